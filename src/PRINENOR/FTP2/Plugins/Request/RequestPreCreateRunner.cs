/*
 * Runs the request pre-create step. When the event's Target is an entity that names a reason for
 * request, it hands that entity and the organization service to
 * RequestUpdatePreStageRunner.SetSingleRequestPriority before the record is saved. Any failure is
 * logged through the runner's Logger and replaced by one generic InvalidPluginExecutionException.
 * The user sees only the settings' error text, while the real message goes to the log.
 */
using System;
using Microsoft.Xrm.Sdk;
using BRANELORPlugins;
using System.ServiceModel;

namespace PRINENOR.FTP2.Plugins.Request
{
    class RequestPreCreateRunner : PluginRunner
    {
        public RequestPreCreateRunner(IServiceProvider serviceProvider) : base(serviceProvider)
        {
        }

        internal void Execute(IServiceProvider serviceProvider)
        {
            // A Target that is missing or not an Entity, such as an EntityReference, ends the step
            // with no change. This check also keeps the casts in GetPrimaryEntity and
            // GetSecondaryEntity from failing.
            if (!PluginExecutionContext.InputParameters.Contains("Target") ||
                !(PluginExecutionContext.InputParameters["Target"] is Entity))
            {
                return;
            }

            // The priority is written into Target, so it is saved with the record being created.
            try
            {
                Entity target = this.GetPrimaryEntity();

                if (target.Contains("ftp_reasonforrequest"))
                {
                    RequestUpdatePreStageRunner.SetSingleRequestPriority(target, OrganizationService);
                }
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
            get
            {
                // nameof gives the constant's name, "ftp_requestplugins", which BRANELORSettings
                // reads as the ftp_setting column that turns debug logging on.
                return nameof(Helpers.FieldsHelper.ftp_requestplugins);
            }
        }

        public override Entity GetPrimaryEntity()
        {
            return (Entity)PluginExecutionContext.InputParameters["Target"];
        }

        public override Entity GetSecondaryEntity()
        {
            return (Entity)PluginExecutionContext.InputParameters["Target"];
        }
    }
}
