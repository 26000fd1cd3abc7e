/*
 * Registers the default route at startup and puts the precompiled view engine ahead of the others.
 */
using System.Web.Mvc;
using System.Web.Routing;

public class global_asax : System.Web.HttpApplication
{
    protected void Application_Start()
    {
        // With id optional, "/" maps to Home/Index and /Invoice/GetInvoiceDetails/3 binds id 3.
        RouteTable.Routes.MapRoute("Default", "{controller}/{action}/{id}", new { controller = "Home", action = "Index", id = UrlParameter.Optional });
        // Inserting at index 0 makes this engine searched before those already registered.
        ViewEngines.Engines.Insert(0, new RazorGenerator.Mvc.PrecompiledMvcEngine(typeof(global_asax).Assembly));
    }
}
