using Microsoft.Crm.Sdk.Messages;
using Microsoft.Xrm.Sdk;
using Microsoft.Xrm.Sdk.Messages;
using Microsoft.Xrm.Sdk.Metadata;
using Microsoft.Xrm.Sdk.Query;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.ServiceModel;
using PRINENOR.FTP2.Plugins.Helpers;
using Xrm;

namespace PRINENOR.FTP2.Plugins.Request
{
    public class RequestUpdatePreStage : IPlugin
    {
        /// <summary>
        /// Lower-case property names on Addendum match the stored JSON; Json.NET also matches names
        /// case-insensitively when deserializing.
        /// </summary>
        public class owner
        {
            public string Id { get; set; }
            public string Text { get; set; }
            public string LogicalName { get; set; }
        }
        public class Addendum
        {
            public string id { get; set; }
            public string text { get; set; }
            public owner owner { get; set; }
        }
        public void Execute(IServiceProvider serviceProvider)
        {
            var runner = new RequestUpdatePreStageRunner(serviceProvider);
            runner.Execute(serviceProvider);
        }

        /// <summary>
        /// Sets priority from the reason's configured priority except for one specific reason id,
        /// which leaves the current priority unchanged.
        /// </summary>
        private void SetSingleRequestPriority(Entity target, IOrganizationService OrganizationService)
        {
            //Get the request's reasonforrequest lookup
            EntityReference reasonLookup = (EntityReference)target["ftp_reasonforrequest"];

            //If the reasonforrequest is set and is not the general request, do this
            if (reasonLookup != null && reasonLookup.Id.ToString() != "156db634-ee0d-e511-8108-00155d14711e")
            {
                //Get priority and set it
                var priority = PluginHelper.GetPriority(reasonLookup, OrganizationService);
                // A reason with no priority leaves the field as it is rather than clearing it.
                if (priority != null)
                {
                    //Set priority
                    target["ftp_priority"] = priority;
                }
            }
        }

        /// <summary>
        /// Reassigns the request to the owner encoded in ftp_assignment through an AssignRequest
        /// executed straight away.
        /// </summary>
        private void AssignRequest(Entity target, IOrganizationService OrganizationService)
        {
            // Create the request
            string assignment = (string)target["ftp_assignment"];
            if (string.IsNullOrEmpty(assignment))
                return;
            // The value must be "guid|logicalname"; the Guid comes first, then the assignee entity
            // name.
            string[] values = assignment.Split('|');
            var assignRequest = new AssignRequest()
            {
                Assignee = new EntityReference(values[1], new Guid(values[0])),
                Target = new EntityReference(target.LogicalName, target.Id)
            };
            // Execute the request
            OrganizationService.Execute(assignRequest);
        }

        /// <summary>
        /// Turns the stored add-on list into child requests of the target. Existing children with
        /// the same owner are updated; new ones are collected first so those sharing an owner can
        /// become a single request.
        /// </summary>
        private void HandleAddendum(Entity target, Entity preImage, IOrganizationService OrganizationService)
        {
            EntityCollection requestCollection = new EntityCollection();

            //deserialize the list
            List<Addendum> AddendumList = JsonConvert.DeserializeObject<List<Addendum>>((string)target["ftp_addendumstore"]);

            using (var ctx = new XrmServiceContext(OrganizationService))
            {
                // Queries refresh the records that the context already holds, so a second addendum
                // for the same child reads the title and priority that the first one wrote.
                ctx.MergeOption = Microsoft.Xrm.Sdk.Client.MergeOption.OverwriteChanges;
                foreach (Addendum subrequest in AddendumList)
                {
                    EntityReference reasonLookup = new EntityReference("ftp_reasonforrequest", new Guid(subrequest.id));
                    EntityReference ownerRef = new EntityReference(subrequest.owner.LogicalName, new Guid(subrequest.owner.Id));
                    Entity request = new Entity(Incident.EntityLogicalName);

                    // A child that already exists under this request for the same owner is
                    // extended instead of duplicated; its title gets the new text appended after "
                    // / ".
                    var matchedRequest = (from r in ctx.IncidentSet
                                          where (r.OwnerId == ownerRef) && (r.ParentCaseId == target.ToEntityReference())
                                          select r).FirstOrDefault();
                    if (matchedRequest != null)
                    {
                        request.Id = matchedRequest.Id;
                        request[Incident.Fields.Title] = matchedRequest.Title + " / " + subrequest.text;

                        OptionSetValue originalPriority = matchedRequest.ftp_Priority ?? new OptionSetValue();

                        var reasonforRequest = (from r in ctx.ftp_reasonforrequestSet
                                                where r.Id == reasonLookup.Id
                                                select r).FirstOrDefault();

                        var childPriority = new OptionSetValue();
                        if (reasonforRequest != null && reasonforRequest.ftp_Priority != null)
                        {
                            childPriority = reasonforRequest.ftp_Priority;
                        }

                        // Priority is only raised, never lowered: the child's priority is written
                        // only when ComparePriorityValues favours it over the existing one. If the
                        // reason is not found or has no priority, childPriority keeps a default value,
                        // and a child or parent with no priority compares as that default too.
                        if (originalPriority.Value != childPriority.Value)
                        {
                            if (PluginHelper.ComparePriorityValues(ctx, childPriority, originalPriority))
                            {
                                request["ftp_priority"] = childPriority;
                            }
                        }

                        // Saved before the parent lookup so the matched child holds its new title
                        // and priority even if the parent update is skipped.
                        OrganizationService.Update(request);

                        //Update the case if primary incident

                        var primaryIncidentToUpdate = (from r in ctx.IncidentSet
                                                                 where r.IncidentId == matchedRequest.ParentCaseId.Id
                                                                 select r).FirstOrDefault();

                        // The same priority rule is applied to the parent of the matched child, so
                        // a higher child priority lifts the parent as well.
                        OptionSetValue parentPriority = primaryIncidentToUpdate?.ftp_Priority ?? new OptionSetValue();
                        if((primaryIncidentToUpdate != null) && (parentPriority.Value != childPriority.Value))
                        {
                            if (PluginHelper.ComparePriorityValues(ctx, childPriority, parentPriority))
                            {
                                primaryIncidentToUpdate.ftp_Priority = childPriority;
                                ctx.UpdateObject(primaryIncidentToUpdate);
                                ctx.SaveChanges();
                            }
                        }

                    }
                    else
                    {
                        // Customer and callback number come from the pre-image because the target
                        // carries only changed attributes and may lack them.
                        request[Incident.Fields.OwnerId] = ownerRef;
                        request[Incident.Fields.CustomerId] = preImage.GetAttributeValue<EntityReference>(Incident.Fields.CustomerId);
                        request[Incident.Fields.ParentCaseId] = target.ToEntityReference();
                        request["ftp_reasonforrequest"] = reasonLookup;
                        request[Incident.Fields.Title] = subrequest.text;
                        request["ftp_callbacknumber"] = preImage.GetAttributeValue<string>("ftp_callbacknumber");
                        requestCollection.Entities.Add(request);
                    }
                }
            }
            //Group the new requests by their ownerid attribute
            var groupedRequests = requestCollection.Entities.GroupBy(x => x["ownerid"]);
            //Loop through each of the groups
            foreach (var grouping in groupedRequests)
            {
                // Several new children with the same owner are merged into one request: titles
                // joined with " / ", the highest priority kept, and the parent's reason copied in.
                // A single child is created as is.
                if (grouping.Count() > 1)
                {
                    //create entity
                    Entity updatedRequest = grouping.First();
                    string finalTitle = "";
                    int highestPriorityOptionValueIndex = 0;

                    using (var ctx = new XrmServiceContext(OrganizationService))
                    {
                        var optionMetadata = PluginHelper.GetOptionList("ftp_priority", ctx);

                        //We want priority order start at the end of the list,
                        //because the last value in the priority option list is the highest value
                        int[] optionValueList = new int[optionMetadata.Length];
                        for (int i = 0; i < optionMetadata.Length; i++)
                        {
                            optionValueList[i] = optionMetadata[i].Value.Value;
                        }
                        //Get the reason entity's priority
                        //if higher priority than the set value, set the priority


                        foreach (Entity childRequest in grouping)
                        {
                            finalTitle = finalTitle == "" ? (string)childRequest[Incident.Fields.Title] : finalTitle + " / " + childRequest[Incident.Fields.Title];

                            var childPriority = PluginHelper.GetPriority((EntityReference)childRequest.Attributes["ftp_reasonforrequest"], OrganizationService) ?? new OptionSetValue();

                            // For each child, finds the index of its priority value in
                            // optionValueList and keeps the largest index seen; the Select repeats
                            // the same lookup once per option, so only the max matters. Example:
                            // options [1,2,3] and children with priorities 2 and 3 give index 2,
                            // so value 3 is used. A value not in the list, or a reason with no
                            // priority, yields -1 and is ignored because the running max starts at 0.
                            highestPriorityOptionValueIndex = Math.Max(optionMetadata.Select(option => Array.IndexOf(optionValueList, childPriority.Value)).Concat(new[] { highestPriorityOptionValueIndex }).Max(), highestPriorityOptionValueIndex);
                        }

                        updatedRequest[Incident.Fields.Title] = finalTitle;
                        updatedRequest["ftp_grouped"] = true;
                        updatedRequest["ftp_priority"] = new OptionSetValue(optionValueList[highestPriorityOptionValueIndex]);
                        updatedRequest["ftp_reasonforrequest"] = preImage.GetAttributeValue<EntityReference>("ftp_reasonforrequest");
                        OrganizationService.Create(updatedRequest);

                    }

                }
                else
                {
                    OrganizationService.Create(grouping.First());
                }
            }

        }

        /// <summary>
        /// Maps the process stage to a status code; it writes into the target so it is saved with
        /// this update.
        /// </summary>
        private void ServiceStageStatusCodeMapping(Entity target)
        {
            Guid stage = (Guid)target["stageid"];
            OptionSetValue statuscode = new OptionSetValue();
            // Upper-cased so the comparison with these ids does not depend on Guid string case.
            switch (stage.ToString().ToUpper())
            {
                case "15322A8F-67B8-47FB-8763-13A28686C29D":
                    statuscode.Value = 1;
                    break;
                case "60CB4C39-D46B-C4EB-20AB-3C162E1BE671":
                    statuscode.Value = 2;
                    break;
                // Any other stage leaves statuscode untouched.
                default:
                    return;
            }
            target["statuscode"] = statuscode;

        }
    }
}
