using PRINENOR.FTP2.Plugins.Helpers;
using Microsoft.Crm.Sdk.Messages;
using Microsoft.Xrm.Sdk;
using Microsoft.Xrm.Sdk.Client;
using Microsoft.Xrm.Sdk.Messages;
using Microsoft.Xrm.Sdk.Query;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Web;
using Xrm;

namespace PRINENOR.FTP2.Plugins.Request
{
    internal class RequestUpdatePreStageRunner : BRANELORPlugins.PluginRunner
    {
        public RequestUpdatePreStageRunner(IServiceProvider serviceProvider)
            : base(serviceProvider)
        {
        }

        internal void Execute(IServiceProvider serviceProvider)
        {
            ITracingService pluginTracer = (ITracingService)serviceProvider.GetService(typeof(ITracingService));

            // check if input parameters is the target entity
            if (!PluginExecutionContext.InputParameters.Contains("Target") || !(PluginExecutionContext.InputParameters["Target"] is Entity))
                return;

            try
            {
                // reached only when valid target
                pluginTracer.Trace("Reached first try method");

                var target = this.GetPrimaryEntity();

                pluginTracer.Trace("target set");

                // The step must register an image named "PreImage"; the addendum branch reads
                // customer, callback number and reason from it.
                Entity preImage = this.PluginExecutionContext.PreEntityImages["PreImage"];

                pluginTracer.Trace("preImage set");

                //Auto update the Priority of the case if the Reason for request is updated to one other than Single Request
                if (target.Contains("ftp_reasonforrequest"))
                    SetSingleRequestPriority(target, OrganizationService);

                pluginTracer.Trace("target contains reason for request");

                //has stage to status code mapping
                if (target.Contains("stageid"))
                    ServiceStageStatusCodeMapping(target);

                pluginTracer.Trace("target contains stage id");

                //Now create a child for each addendum that was entered on creation, now handles duping
                if(!string.IsNullOrEmpty(target.GetAttributeValue<string>("ftp_addendumstore")) && PluginExecutionContext.Depth < 2)
                    HandleAddendum(target, preImage);

                pluginTracer.Trace("passed handle addendum");

                //Assigns the current case to the user from which it was automatically generated from
                //  This is handled in pre-create to avoid errors when assigning in the post publish.
                if (target.Contains("ftp_assignment"))
                    AssignRequest(target);

                pluginTracer.Trace("assigned request");

            }
            catch (FaultException<OrganizationServiceFault> e)
            {
                // Both handlers log only the message text and show the user a generic error, so
                // the real cause is found in the log file.
                Logger.WriteToFile(e.Message);
                throw new InvalidPluginExecutionException(BranelorSettings.getUnexpectedErrorMessage);
            }
            catch (Exception ex)
            {
                Logger.WriteToFile(ex.Message);
                throw new InvalidPluginExecutionException(BranelorSettings.getUnexpectedErrorMessage);
            }
        }


        /// <summary>
        /// Update the new requests priority according to the reason of the request & whether or not it's a Single request
        /// </summary>
        /// <param name="target"></param>
        internal static void SetSingleRequestPriority(Entity target, IOrganizationService OrganizationService)
        {
            var reasonLookup = (EntityReference)target["ftp_reasonforrequest"];

            //Skip and leave the default priority if the reason is cleared or is the default selection
            if (reasonLookup != null && reasonLookup.Id.ToString() != "156db634-ee0d-e511-8108-00155d14711e")
            {
                var requestPriority = PluginHelper.GetPriority(reasonLookup, OrganizationService);

                if (requestPriority != null)
                {
                    target["ftp_priority"] = requestPriority;
                }
            }        
        }

        /// <summary>
        /// Assigns the request to the users 
        /// </summary>
        /// <param name="target"></param>
        private void AssignRequest(Entity target)
        {
            //Intended format = userId|userLogicalname
            string assigneeStr = (string)target["ftp_assignment"];
            if (string.IsNullOrEmpty(assigneeStr))
                return;
            // The value must hold "id|logicalname"; without the separator, indexing the second
            // part throws.
            string[] assignee = assigneeStr.Split('|');

            AssignRequest request = new AssignRequest
            {
                Assignee = new EntityReference(assignee[1], new Guid(assignee[0])),
                Target = new EntityReference(target.LogicalName, target.Id),
            };

            // The assignment runs as its own request, separate from the pending update of the
            // target.
            OrganizationService.Execute(request);
        }

        public class owner
        {
            public string Id { get; set; }
            public string Text { get; set; }
            public string LogicalName { get; set; }
        }

        public class Addendum {
            public string id { get; set; }
            public string text { get; set; }
            public owner owner { get; set; }
        }

        /// <summary>
        /// Handles all of the addendums and generates a child request for each of them that was created in pre-create
        /// </summary>
        /// <param name="target"></param>
        /// <param name="preImage"></param>
        private void HandleAddendum(Entity target, Entity preImage)
        {
            EntityCollection createCollection = new EntityCollection();
            // The store holds a JSON array of addenda, each with a reason id, text and owner; a
            // malformed id or missing owner throws and is reported as the generic error.
            List<Addendum> addendumList = JsonConvert.DeserializeObject<List<Addendum>>((string)target["ftp_addendumstore"]);
            using (XrmServiceContext xrm = new XrmServiceContext(OrganizationService))
            {
                // Queries refresh the records that the context already holds, so a second addendum
                // for the same child reads the title and priority that the first one wrote.
                xrm.MergeOption = MergeOption.OverwriteChanges;
                foreach (var addendumItem in addendumList)
                {
                    var reasonLookup = new EntityReference("ftp_reasonforrequest", new Guid(addendumItem.id));
                    var newReq = new Entity(Incident.EntityLogicalName);
                    var ownerRef = new EntityReference(addendumItem.owner.LogicalName, new Guid(addendumItem.owner.Id));

                    // A child is matched only when it has the same owner and this request as its
                    // parent; the first match is updated and later addenda for that owner update
                    // the same record again.
                    var matchedRequest = xrm.IncidentSet
                        .Where(x => (x.OwnerId == ownerRef
                            && x.ParentCaseId == target.ToEntityReference()))
                            .FirstOrDefault();

                    //If the owner is the same as a request we're creating from the addendum, we will update that request 
                    //  to reflect the addendum instead of creating a new addendum entirely.
                    if (matchedRequest != null)
                    {
                        newReq.Id = matchedRequest.Id;
                        newReq["title"] = matchedRequest.Title + " / " + addendumItem.text;


                        var priority = matchedRequest.ftp_Priority ?? new OptionSetValue();

                        var reason = xrm.ftp_reasonforrequestSet.Where(x => x.Id == reasonLookup.Id).FirstOrDefault();
                        // When the reason is not found or has no priority the option value stays at
                        // its default of zero, and that zero is what gets compared below; a child or
                        // parent with no priority compares as zero too.
                        OptionSetValue reasonPriority = new OptionSetValue();
                        if (reason != null && reason.ftp_Priority != null)
                        {
                            reasonPriority = reason.ftp_Priority;
                        }

                        // The priority is only raised when ComparePriorityValues accepts the
                        // reason's priority over the current one; equal values skip the lookup.
                        if (priority.Value != reasonPriority.Value)
                        {
                            if (PluginHelper.ComparePriorityValues(xrm, reasonPriority, priority))
                            {
                                newReq["ftp_priority"] = reasonPriority;
                            }
                        }

                        // The update is sent even when only the title changed, so each matched
                        // addendum appends its text to the child title.
                        OrganizationService.Update(newReq);

                        // The parent priority is raised through the same comparison so it follows
                        // its highest child.
                        var parentRequest = xrm.IncidentSet.Where(x => x.IncidentId == matchedRequest.ParentCaseId.Id).FirstOrDefault();
                        var parentPriority = parentRequest?.ftp_Priority ?? new OptionSetValue();
                        if (parentRequest != null && parentPriority.Value != reasonPriority.Value)
                        {
                            if (PluginHelper.ComparePriorityValues(xrm, reasonPriority, parentPriority))
                            {
                                parentRequest.ftp_Priority = reasonPriority;
                                xrm.UpdateObject(parentRequest);
                                xrm.SaveChanges();
                            }
                        }

                    }
                    else
                    {
                        //assigns the ownerid, parent and reason for the request
                        newReq["ownerid"] = ownerRef;
                        newReq["customerid"] = preImage.GetAttributeValue<EntityReference>("customerid");
                        newReq["parentcaseid"] = target.ToEntityReference();
                        newReq["ftp_reasonforrequest"] = reasonLookup;
                        newReq["title"] = addendumItem.text;
                        newReq["ftp_callbacknumber"] = preImage.GetAttributeValue<string>("ftp_callbacknumber");
                        createCollection.Entities.Add(newReq);
                    }
                }
            }

            // Grouping is by the owner reference, so addenda for one owner become one child
            // record. Only new children are grouped here; children updated in place above are
            // already written.
            var groups = createCollection.Entities.GroupBy(x => x["ownerid"]);

            foreach (var group in groups)
            {
                if (group.Count() > 1)
                {
                    //First we have to find the highest priority out of the entire group of records that have the same owner and create that as an addendum 
                    var originalrecord = group.First();

                    var title = "";
                    int maxPriorityIndex = 0;

                    using (XrmServiceContext xrm = new XrmServiceContext(OrganizationService)) {
                        var optionlist = PluginHelper.GetOptionList("ftp_priority", xrm);

                        int[] optionValueList = new int[optionlist.Length];

                        for (int i = 0; i < optionlist.Length; i++)
                        {
                            optionValueList[i] = optionlist[i].Value.Value;
                        }

                        foreach (var item in group)
                        {
                            // Titles join in list order with " / ", for example "A", "B" and "C"
                            // becoming "A / B / C".
                            title = title == "" ? (string)item["title"] : title + " / " + item["title"];
                            var childPriority = PluginHelper.GetPriority((EntityReference)item.Attributes["ftp_reasonforrequest"], OrganizationService) ?? new OptionSetValue();

                            // The lambda ignores its argument, so every element yields the index
                            // of this child's priority value; the outer Max keeps the running
                            // highest index. A value missing from the option list, or a reason with
                            // no priority, gives -1, which never wins over the starting 0.
                            maxPriorityIndex = Math.Max(optionlist.Select(
                                (optionMetadata) => { return Array.IndexOf(optionValueList, childPriority.Value); })
                                .Concat(new int[] { maxPriorityIndex }).Max(), maxPriorityIndex);
                        }

                        originalrecord["title"] = title;
                        originalrecord["ftp_grouped"] = true;

                        // Index order follows the option list as returned, so "highest" means the
                        // latest option in metadata order, not the largest numeric value. Example:
                        // options 100, 200, 300 with children at 200 and 100 give index 1 and
                        // priority 200.
                        originalrecord["ftp_priority"] = new OptionSetValue(optionValueList[maxPriorityIndex]);

                        // A grouped child takes the parent's previous reason rather than any
                        // single addendum's reason, since it stands for several.
                        originalrecord["ftp_reasonforrequest"] = preImage.GetAttributeValue<EntityReference>("ftp_reasonforrequest");
                    }


                    OrganizationService.Create(originalrecord);

                }
                else
                {
                    OrganizationService.Create(group.First());
                }
            }
        }

        /// <summary>
        /// Handles the stage to status code mapping for the incident entity. Setting the status code to 'In Review' when the request moves to Execute
        /// </summary>
        /// <param name="target">The target entity</param>
        private void ServiceStageStatusCodeMapping(Entity target)
        {
            var stageId = (Guid)target["stageid"];
            var statusCode = new OptionSetValue();

            // Stage ids are compared in upper case so the match does not depend on the casing of
            // the Guid string.
            switch (stageId.ToString().ToUpper())
            {
                case "15322A8F-67B8-47FB-8763-13A28686C29D" : //execute
                    statusCode.Value = 1;//in review
                    break;

                case "60CB4C39-D46B-C4EB-20AB-3C162E1BE671": //Add Document workflow
                    statusCode.Value = 2; //awaiting addrressee response
                    break;

                default: //keep value if the stage is unmapped
                    return;
            }
            // Setting the status on the target in this pre-stage step saves it with the same
            // update, with no extra call.
            target["statuscode"] = statusCode;
        }

        public override string BranelorSettingsDebugField
        {
            get
            {
                return "ftp_requestplugins";
            }
        }

        public override Entity GetPrimaryEntity()
        {
            return (Entity)this.PluginExecutionContext.InputParameters["Target"];
        }

        public override Entity GetSecondaryEntity()
        {
            return (Entity)this.PluginExecutionContext.InputParameters["Target"];
        }
    }
}
