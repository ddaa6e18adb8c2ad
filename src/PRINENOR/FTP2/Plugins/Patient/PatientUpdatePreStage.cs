/*
 * Runs before a contact update and strips every attribute from the incoming Target, so the update
 * carries no field values; the entry class only builds the runner and calls Execute.
 */
using System;
using Xrm;
using Microsoft.Xrm.Sdk;
using Microsoft.Crm.Sdk.Messages;
using Microsoft.Xrm.Sdk.Query;
using BRANELORPlugins;

namespace PRINENOR.FTP2.Plugins.Patient
{
    public class PatientUpdatePreStage : IPlugin
    {
        public void Execute(System.IServiceProvider serviceProvider)
        {
            PatientUpdatePreStageRunner runner = new PatientUpdatePreStageRunner(serviceProvider);
            runner.Execute();
        }
    }

    public class PatientUpdatePreStageRunner : PluginRunner
    {
        public PatientUpdatePreStageRunner(IServiceProvider serviceProvider) : base (serviceProvider)
        {
        }

        internal void Execute()
        {
            TracingService.Trace("at the top");

            Logger.setMethod = "Execute";
            Logger.WriteTxnTimingMessage(string.Format("Starting : {0}", this.GetType()));
            Logger.WriteDebugMessage(string.Format("At the top of: {0}", this.GetType()));
            Entity target = GetPrimaryEntity();
            // Clearing is done in place on the Target from InputParameters, so all requested field
            // changes are dropped while the Update itself goes ahead.
            target.Attributes.Clear();
        }

        public override string BranelorSettingsDebugField
        {
            get
            {
                return nameof(Helpers.FieldsHelper.ftp_veteranplugins);
            }
        }

        public override Entity GetPrimaryEntity()
        {
            // Target must hold an Entity, as it does for Update; the cast throws otherwise.
            return (Entity)PluginExecutionContext.InputParameters["Target"];
        }

        public override Entity GetSecondaryEntity()
        {
            return (Entity)PluginExecutionContext.InputParameters["Target"];
        }

    }
}
