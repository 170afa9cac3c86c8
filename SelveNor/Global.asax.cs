/*
 * Starts the Web API application: configures log4net for the shared static log, which other
 * classes write errors to, and maps one route taking controller, action and optional id.
 */
using System.Web.Http;

namespace SelveNor
{
    public class WebApiApplication : System.Web.HttpApplication
    {
        public static log4net.ILog log = log4net.LogManager.GetLogger("SelveNor");

        protected void Application_Start()
        {
            log4net.Config.XmlConfigurator.Configure();
            GlobalConfiguration.Configure(config =>
                config.Routes.MapHttpRoute("DefaultApi", "api/{controller}/{action}/{id}", new { id = RouteParameter.Optional }));
        }
    }
}
