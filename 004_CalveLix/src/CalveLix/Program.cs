using System.ServiceProcess;

namespace CalveLix
{
    /// <summary>
    /// Hosts the service process; ServiceBase.Run blocks until the service control manager stops
    /// every listed service.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main()
        {
            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[] 
			{ 
				new CalveLix_ServicePage() 
			};
            // Must be started by the service control manager, not run directly from a console.
            ServiceBase.Run(ServicesToRun);
        }
    }
}
