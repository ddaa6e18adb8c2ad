// Stand-in for the CRM server: the service provider that the server passes to IPlugin.Execute,
// giving the execution context, the organization service factory and the tracing service.
using System;
using Microsoft.Xrm.Sdk;

namespace CrmServer
{
    public class PluginServiceProvider : IServiceProvider, IOrganizationServiceFactory, ITracingService
    {
        private readonly IPluginExecutionContext _context;
        private readonly IOrganizationService _service;

        public PluginServiceProvider(IPluginExecutionContext context, IOrganizationService service)
        {
            _context = context;
            _service = service;
        }

        public object GetService(Type serviceType)
        {
            if (serviceType == typeof(IPluginExecutionContext))
                return _context;
            if (serviceType == typeof(IOrganizationServiceFactory) || serviceType == typeof(ITracingService))
                return this;
            return null;
        }

        /// <summary>The store has no security, so every user gets the same service.</summary>
        public IOrganizationService CreateOrganizationService(Guid? userId)
        {
            return _service;
        }

        /// <summary>The server's trace log: each line goes to System.Diagnostics.Trace.</summary>
        public void Trace(string format, params object[] args)
        {
            System.Diagnostics.Trace.WriteLine(args == null || args.Length == 0 ? format : string.Format(format, args));
        }
    }
}
