/*
 * Handles create for an action-taken record by writing the value of
 * BranelorHelper.getStringOptionSetValue("ftp_title") into the ftp_name attribute of the Target
 * entity in the input parameters. Any exception is logged and rethrown as
 * InvalidPluginExecutionException carrying BranelorSettings' unexpected-error message.
 */
using Microsoft.Xrm.Sdk;
using Microsoft.Xrm.Sdk.Messages;
using Microsoft.Xrm.Sdk.Query;
using System;
using System.Linq;
using System.ServiceModel;

namespace PRINENOR.FTP2.Plugins.ActionTaken
{
	class ActionTakenCreatePreStageRunner : BRANELORPlugins.PluginRunner
    {
        public ActionTakenCreatePreStageRunner(IServiceProvider serviceProvider) : base(serviceProvider)
        {
        }

        internal void Execute(IServiceProvider serviceProvider)
        {

            // This guard returns without changes when there is no Target or the Target is an
            // EntityReference rather than an Entity.
            if (!PluginExecutionContext.InputParameters.Contains("Target") ||
                !(PluginExecutionContext.InputParameters["Target"] is Entity))
                return;

            try
            {
                var action = GetPrimaryEntity();
                // Because the Target entity itself is modified, the value is carried with the
                // record that is being created.
                action["ftp_name"]=BranelorHelper.getStringOptionSetValue("ftp_title");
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
            get { return "ftp_actiontakenplugins"; }
        }

        public override Entity GetPrimaryEntity()
        {
            return (Entity)PluginExecutionContext.InputParameters["Target"];
        }

        /// <summary>
        /// This returns the same Target entity as GetPrimaryEntity.
        /// </summary>
        public override Entity GetSecondaryEntity()
        {
            return (Entity)PluginExecutionContext.InputParameters["Target"];
        }
    }
}
