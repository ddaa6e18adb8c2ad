/*
 * Handles create for a pact record when the Target is an Entity. It sets ftp_name from the
 * option-set value named by Pact_Attribute.Pact.Title and then calls CreatePactTeam. Errors are
 * logged and rethrown as InvalidPluginExecutionException with the unexpected-error message.
 */
using Microsoft.Xrm.Sdk;
using Microsoft.Xrm.Sdk.Messages;
using Microsoft.Xrm.Sdk.Query;
using System;
using System.Linq;
using System.ServiceModel;

namespace PRINENOR.FTP2.Plugins.Pact
{
    partial class PactCreatePreStageRunner : BRANELORPlugins.PluginRunner
    {
        public PactCreatePreStageRunner(IServiceProvider serviceProvider) : base(serviceProvider)
        {
        }

        internal void Execute(IServiceProvider serviceProvider)
        {

            if (!PluginExecutionContext.InputParameters.Contains("Target") ||
                !(PluginExecutionContext.InputParameters["Target"] is Entity))
                return;

            try
            {
                var pact = GetPrimaryEntity();
                pact["ftp_name"]=BranelorHelper.getStringOptionSetValue(Pact_Attribute.Pact.Title);
                // This runs after the name is set and inside the same try, so a failure while
                // creating the team also surfaces only as the generic error message.
                this.CreatePactTeam();
            }
            catch (FaultException<OrganizationServiceFault> ex)
            {
                Logger.WriteToFile(ex.Message);
                throw new InvalidPluginExecutionException(BranelorSettings.getUnexpectedErrorMessage);
            }
            catch (Exception ex)
            {
                Logger.WriteToFile(ex.Message);
                throw new InvalidPluginExecutionException(BranelorSettings.getUnexpectedErrorMessage);
            }
        }
    }
}
