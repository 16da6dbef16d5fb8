/*
 * Passes a request for this page to MVC by rewriting the path to the application root, letting
 * MvcHttpHandler process it, and then restoring the original path.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;

namespace MvcApplication1 {
  public class _Default: Page {
    public void Page_Load(object sender, EventArgs e) {
      var requestPath = Request.Path;
      HttpContext.Current.RewritePath(Request.ApplicationPath, false);
      IHttpHandler httpHandler = new MvcHttpHandler();
      httpHandler.ProcessRequest(HttpContext.Current);
      HttpContext.Current.RewritePath(requestPath, false);
    }
  }
}
