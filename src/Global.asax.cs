using System;
using System.Web;
using System.Web.SessionState;

namespace studenthostel
{
	public class Global : System.Web.HttpApplication
	{
		private void Application_Start(object sender, System.EventArgs e)
		{
			// Fires when the application is started
			log4net.Config.XmlConfigurator.Configure();
		}

		private void Application_End(object sender, System.EventArgs e)
		{
			// Fires when the application ends
		}

		private void Application_Error(object sender, System.EventArgs e)
		{

		}
	}
}
