using Microsoft.Xrm.Sdk;
using Microsoft.Xrm.Sdk.Messages;
using Microsoft.Xrm.Sdk.Query;
using System;
using System.Linq;
using System.ServiceModel;

namespace PRINENOR.FTP2.Plugins.Pact
{
    class PactCreatePreStageRunner : BRANELORPlugins.PluginRunner
    {
        public PactCreatePreStageRunner(IServiceProvider serviceProvider) : base(serviceProvider)
        {
        }

        internal void Execute(IServiceProvider serviceProvider)
        {

            // Leaves quietly when Target is missing or is not an Entity.
            if (!PluginExecutionContext.InputParameters.Contains("Target") ||
                !(PluginExecutionContext.InputParameters["Target"] is Entity))
                return;

            // The name is written into Target, so it goes into the record being created when this
            // runs before the core create.
            try
            {
                var action = GetPrimaryEntity();
                action["ftp_name"]=BranelorHelper.getStringOptionSetValue(Pact_Attribute.Pact.Title);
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



        public override string BranelorSettingsDebugField
        {
            get { return BRANELORPlugins.PluginName.PactPlugins.Description(); }
        }

        public override Entity GetPrimaryEntity()
        {
            return (Entity)PluginExecutionContext.InputParameters["Target"];
        }

        /// <summary>
        /// Returns the same Target as GetPrimaryEntity.
        /// </summary>
        public override Entity GetSecondaryEntity()
        {
            return (Entity)PluginExecutionContext.InputParameters["Target"];
        }
    }
}
