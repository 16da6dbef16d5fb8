<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage<MvcApplication1.SampleViewModel>" %>
<!DOCTYPE html>
<html>
<head><title>Apples</title></head>
<body>
  <% if (ViewData["Apples"] != null) { %>
  <p><%= Html.Encode(ViewData["Apples"]) %></p>
  <% } %>
  <% using (Html.BeginForm()) { %>
  <p>First name: <%= Html.TextBox("FirstName", Model.FirstName) %></p>
  <p>Last name: <%= Html.TextBox("LastName", Model.LastName) %></p>
  <% foreach (string apple in Model.Apples) { %>
  <p><label><input type="checkbox" name="Apples" value="<%= Html.Encode(apple) %>" checked="checked" /> <%= Html.Encode(apple) %></label></p>
  <% } %>
  <p><input type="submit" value="Send" /></p>
  <% } %>
</body>
</html>
