/*
 * After a case is created, pushes its priority up to its parent case. When the new Target carries
 * parentcaseid, SetParentPriority loads the parent through an XrmServiceContext. If the parent has
 * no priority, the child's ftp_priority is copied onto it; otherwise the child's value replaces
 * the parent's when PluginHelper.ComparePriorityValues returns true for the pair. Any failure is
 * written to the log file and rethrown as InvalidPluginExecutionException carrying a generic
 * message.
 */
using System;
using System.Linq;
using Xrm;
using Microsoft.Xrm.Sdk;
using Microsoft.Crm.Sdk.Messages;
using Microsoft.Xrm.Sdk.Query;
using BRANELORPlugins;
using System.ServiceModel;
using PRINENOR.FTP2.Plugins.Helpers;

namespace PRINENOR.FTP2.Plugins.Request
{
    public class RequestCreatePostStage : IPlugin
    {
        public void Execute(System.IServiceProvider serviceProvider)
        {
            RequestCreatePostStageRunner runner = new RequestCreatePostStageRunner(serviceProvider);
            runner.Execute(serviceProvider);
        }
    }

    class RequestCreatePostStageRunner : PluginRunner
    {
        public RequestCreatePostStageRunner(IServiceProvider serviceProvider) : base(serviceProvider)
        {
        }

        internal void Execute(IServiceProvider serviceProvider)
        {
            if (!PluginExecutionContext.InputParameters.Contains("Target") ||
                !(PluginExecutionContext.InputParameters["Target"] is Entity))
            {
                return;
            }

            try
            {
                Entity entity = this.GetPrimaryEntity();

                // nameof gives "parentcaseid"; a Target without that attribute skips the parent
                // update entirely.
                if (entity.Contains(nameof(Xrm.Incident.parentcaseid)))
                {
                    this.SetParentPriority(entity);
                }

            }
            catch (FaultException<OrganizationServiceFault> ex)
            {
                Logger.WriteToFile(ex.Message);
                // Both catch blocks replace the original message with the generic one, so the
                // details reach only the log written just before.
                throw new InvalidPluginExecutionException(BranelorSettings.getUnexpectedErrorMessage);
            }
            catch (Exception ex)
            {
                Logger.WriteToFile(ex.Message);
                throw new InvalidPluginExecutionException(BranelorSettings.getUnexpectedErrorMessage);
            }
        }

        private void SetParentPriority(Entity target)
        {
            EntityReference parentRequestReference = (EntityReference)target[nameof(Incident.parentcaseid)];
            // GetAttributeValue returns null when ftp_priority is absent, rather than throwing.
            OptionSetValue currentPriority = target.GetAttributeValue<OptionSetValue>("ftp_priority");
            // A child with no priority has nothing to raise its parent to.
            if (currentPriority == null)
                return;
            using (var xrm = new Xrm.XrmServiceContext(this.OrganizationService))
            {
                Incident parentRequest = xrm.IncidentSet.FirstOrDefault(x => x.Id == parentRequestReference.Id);
                if (parentRequest.ftp_Priority != null)
                {
                    // The child value goes first and the parent's second; a false result returns
                    // before UpdateObject, so the parent is not saved.
                    if (PluginHelper.ComparePriorityValues(xrm, currentPriority, parentRequest.ftp_Priority))
                    {
                        parentRequest.ftp_Priority = currentPriority;
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    parentRequest.ftp_Priority = currentPriority;
                }

                // UpdateObject marks the tracked parent as changed and SaveChanges sends the
                // update; nothing is written without SaveChanges.
                xrm.UpdateObject(parentRequest);
                xrm.SaveChanges();
            }
        }
        public override string BranelorSettingsDebugField
        {
            get
            {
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
