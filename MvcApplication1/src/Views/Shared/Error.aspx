<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage<System.Web.Mvc.HandleErrorInfo>" %>
<!DOCTYPE html>
<html>
<head><title>Error</title></head>
<body>
  <p>Sorry, an error occurred while processing your request.</p>
</body>
</html>
