/*
 * Plugin entry point that builds an ActionTakenCreatePreStageRunner from the service provider and
 * passes that same provider to its Execute method.
 */
using Microsoft.Xrm.Sdk;
using Microsoft.Xrm.Sdk.Messages;
using Microsoft.Xrm.Sdk.Query;
using System;
using System.ServiceModel;

namespace PRINENOR.FTP2.Plugins.ActionTaken
{
    public class ActionTakenCreatePreStage : IPlugin
    {
        public void Execute(IServiceProvider serviceProvider)
        {
			
				var runner = new ActionTakenCreatePreStageRunner(serviceProvider);
				runner.Execute(serviceProvider);
        }
    }
}
