/*
 * After a case is closed, closes its parent automatically once every case under that parent is in
 * statecode 1. The closed case is read through the IncidentResolution input and its parentcaseid
 * is followed. When that parent is still active (statecode 0), all cases pointing to it are
 * queried. If none has a statecode other than 1, a CloseIncidentRequest with a fixed subject and
 * status 5 closes the parent. Only depth-1 executions run, so the close issued here does not climb
 * on to a grandparent.
 */
using System;
using Xrm;
using Microsoft.Xrm.Sdk;
using Microsoft.Crm.Sdk.Messages;
using Microsoft.Xrm.Sdk.Query;
using BRANELORPlugins;

namespace PRINENOR.FTP2.Plugins.Request
{
    public class RequestClosePostStage : IPlugin
    {
        public void Execute(System.IServiceProvider serviceProvider)
        {
            RequestClosePostStageRunner runner = new RequestClosePostStageRunner(serviceProvider);
            runner.Execute(serviceProvider);
        }
    }

    class RequestClosePostStageRunner : PluginRunner
    {
        public RequestClosePostStageRunner(IServiceProvider serviceProvider) : base(serviceProvider)
        {
        }

        internal void Execute(IServiceProvider serviceProvider)
        {
            // Check to see if this is being run is depth of 1. This means the plugin IS NOT recursive.
            if (this.PluginExecutionContext.Depth != 1)
            {
                return;
            }
            // Check the name of the triggering action to continue.
            if (this.PluginExecutionContext.MessageName != "Close")
            {
                return;
            }

            if (!PluginExecutionContext.InputParameters.Contains("IncidentResolution") || !(PluginExecutionContext.InputParameters["IncidentResolution"] is Entity))
            {
                return;
            }

            Entity incidentResolution = (Entity)PluginExecutionContext.InputParameters["IncidentResolution"];
            // The resolution entity names the case being closed; its incidentid attribute must be
            // present or the indexer throws.
            EntityReference incidentRef = (EntityReference)incidentResolution["incidentid"];

            string[] requestColumns = new string[] { "incidentid", "incidentstagecode", "masterid", "numberofchildincidents", "parentcaseid", "statecode", "statuscode", "servicestage", "title" };
            ColumnSet requestColumnSet = new ColumnSet(requestColumns);

            Entity incident = this.OrganizationService.Retrieve(incidentRef.LogicalName, incidentRef.Id, requestColumnSet);

            // Retrieved entities omit attributes with no value, so a case without a parent
            // normally fails this check and the plugin ends.
            if (incident.Attributes.ContainsKey("parentcaseid"))
            {
                EntityReference parentIdRef = (EntityReference)incident["parentcaseid"];
                if (parentIdRef != null)
                {
                    Entity parentIncident = this.OrganizationService.Retrieve("incident", parentIdRef.Id, requestColumnSet);
                    OptionSetValue parentState = (OptionSetValue)parentIncident.Attributes["statecode"];

                    // A parent in any state other than 0 is left alone.
                    if (parentState.Value == 0)
                    {
                        QueryByAttribute query = new QueryByAttribute()
                        {
                            ColumnSet = requestColumnSet,
                            EntityName = "incident"
                        };
                        // Results include the case just closed, so it must already read as
                        // statecode 1 here for the parent to close.
                        query.AddAttributeValue("parentcaseid", parentIdRef.Id);
                        EntityCollection queryResults = this.OrganizationService.RetrieveMultiple(query);

                        // Stays true for an empty result; for children with statecodes 1, 1 and 2
                        // the third one sets it false and the loop stops.
                        bool allChildrenClosed = true;

                        foreach (Entity child in queryResults.Entities)
                        {
                            OptionSetValue childState = (OptionSetValue)child["statecode"];
                            if (childState.Value != 1)
                            {
                                allChildrenClosed = false;
                                break;
                            }
                        }

                        if (allChildrenClosed)
                        {
                            Entity newResolution = new Entity("incidentresolution");
                            newResolution["subject"] = "Automatically closed due to All Addendum Closed";
                            newResolution["incidentid"] = parentIdRef;
                            CloseIncidentRequest closeRequest = new CloseIncidentRequest()
                            {
                                IncidentResolution = newResolution,
                                Status = new OptionSetValue(5)
                            };
                            // This close runs at depth 2, so the depth check above stops the same
                            // step from handling it.
                            this.OrganizationService.Execute(closeRequest);
                        }
                    }
                }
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
            // Builds an entity holding only the logical name and id from EntityMoniker, with no
            // attributes.
            EntityReference baseRef = (EntityReference)this.PluginExecutionContext.InputParameters["EntityMoniker"];
            return new Entity(baseRef.LogicalName)
            {
                Id = baseRef.Id
            };
        }

        public override Entity GetSecondaryEntity()
        {
            return null;
        }
    }
}
