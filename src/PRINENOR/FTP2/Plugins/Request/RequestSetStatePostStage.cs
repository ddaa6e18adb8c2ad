/*
 * Reopens a parent case when one of its child cases is set back to active. Only depth-1
 * SetStateDynamicEntity calls with an EntityReference moniker and a target State of 0 continue.
 * The child is then read for parentcaseid, and if the parent's statecode is 1 a SetStateRequest
 * moves it to state 0 with status 2. This mirrors RequestClosePostStage, which closes a parent
 * when all its children are closed, so a parent closed that way opens again once any child is
 * reactivated.
 */
using System;
using Xrm;
using Microsoft.Xrm.Sdk;
using Microsoft.Crm.Sdk.Messages;
using Microsoft.Xrm.Sdk.Query;
using BRANELORPlugins;

namespace PRINENOR.FTP2.Plugins.Request
{
    class RequestSetStatePostStageRunner : PluginRunner
    {
        public RequestSetStatePostStageRunner(IServiceProvider serviceProvider) : base(serviceProvider)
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
            if (this.PluginExecutionContext.MessageName != "SetStateDynamicEntity")
            {
                return;
            }
            if (!PluginExecutionContext.InputParameters.Contains("EntityMoniker") || !(PluginExecutionContext.InputParameters["EntityMoniker"] is EntityReference))
            {
                return;
            }
            // Check to see if this is a transition to active (state code 0).
            OptionSetValue targetState = (OptionSetValue)PluginExecutionContext.InputParameters["State"];
            // Moves to any other state, such as closing the child with state 1, end here.
            if (targetState.Value != 0)
            {
                return;
            }
            
            string[] requestColumns = new string[] { "incidentid", "incidentstagecode", "masterid", "numberofchildincidents", "parentcaseid", "statecode", "statuscode", "servicestage", "title" };
            ColumnSet requestColumnSet = new ColumnSet(requestColumns);
            EntityReference incidentRef = (EntityReference)this.PluginExecutionContext.InputParameters["EntityMoniker"];
            Entity incident = this.OrganizationService.Retrieve(incidentRef.LogicalName, incidentRef.Id, requestColumnSet);

            // A child with no parent has no parentcaseid in the retrieved attributes and ends
            // here.
            if (incident.Attributes.ContainsKey("parentcaseid"))
            {
                EntityReference parentIdRef = (EntityReference)incident["parentcaseid"];
                if (parentIdRef != null)
                {
                    Entity parentIncident = this.OrganizationService.Retrieve("incident", parentIdRef.Id, requestColumnSet);
                    OptionSetValue parentState = (OptionSetValue)parentIncident.Attributes["statecode"];

                    // A parent already in state 0, or in any state other than 1, is not changed.
                    if (parentState.Value == 1)
                    {
                        SetStateRequest setStateRequest = new SetStateRequest()
                        {
                            EntityMoniker = new EntityReference("incident", parentIncident.Id),
                            State = new OptionSetValue(0),
                            Status = new OptionSetValue(2)
                        };
                        // This nested SetState runs at depth 2, so the depth check keeps the step
                        // from reopening further ancestors.
                        OrganizationService.Execute(setStateRequest);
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
            // Returns an attribute-less entity with only the moniker's logical name and id.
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

    /// <summary>
    /// Entry point that builds the runner and forwards the service provider to its Execute.
    /// </summary>
    public class RequestSetStatePostStage : IPlugin
    {
        public void Execute(System.IServiceProvider serviceProvider)
        {
            RequestSetStatePostStageRunner runner = new RequestSetStatePostStageRunner(serviceProvider);
            runner.Execute(serviceProvider);
        }
    }
}
