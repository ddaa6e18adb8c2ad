/*
 * Plugin entry point for request pre-create: builds a RequestPreCreateRunner from the service
 * provider and passes that same provider to its Execute.
 */
using System;
using Xrm;
using Microsoft.Xrm.Sdk;
using Microsoft.Crm.Sdk.Messages;
using Microsoft.Xrm.Sdk.Query;
using BRANELORPlugins;

namespace PRINENOR.FTP2.Plugins.Request
{
    public class RequestPreCreate : IPlugin
    {
        public void Execute(System.IServiceProvider serviceProvider)
        {
            RequestPreCreateRunner runner = new RequestPreCreateRunner(serviceProvider);
            runner.Execute(serviceProvider);
        }
    }
}
