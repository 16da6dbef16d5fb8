/*
 * Starts the MVC site by registering its single URL route.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace MvcApplication1 {
  public class MvcApplication: HttpApplication {
    public static void RegisterRoutes(RouteCollection routes) {
      // With these defaults the bare root URL reaches Home's Index action with an empty id.
      routes.MapRoute("Default", "{controller}/{action}/{id}", new { controller = "Home", action = "Index", id = "" });
    }

    protected void Application_Start() {
      RegisterRoutes(RouteTable.Routes);
    }
  }
}
