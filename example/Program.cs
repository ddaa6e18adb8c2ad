/*
 * Runs the two request plug-ins against an in-memory organization service in the order the server
 * would. It sets up an option set, a reason record and a parent request. A new request that refers
 * to both then passes through the pre-create step, is saved, and passes through the post-create
 * step, with the parent's priority printed before and after. The same Entity object is the Target
 * for both steps, so whatever the first step writes into it is stored by Create, which copies
 * every attribute.
 */
using System;
using CrmServer;
using Microsoft.Xrm.Sdk;
using Microsoft.Xrm.Sdk.Metadata;
using PRINENOR.FTP2.Plugins.Request;

namespace Example
{
    /// <summary>
    /// Plays the server's part for one request: the pre-create plug-in sets its priority from its
    /// reason, and the post-create plug-in raises the parent request's priority to match.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var service = new InMemoryOrganizationService();
            service.RegisterOptionSet("ftp_priority",
                new OptionMetadata(new Label("Low", 1033), 100000000),
                new OptionMetadata(new Label("Medium", 1033), 100000001),
                new OptionMetadata(new Label("High", 1033), 100000002));

            var reason = new Entity("ftp_reasonforrequest");
            reason["ftp_name"] = "Medication refill";
            reason["ftp_priority"] = new OptionSetValue(100000002);
            var reasonId = service.Create(reason);

            var parent = new Entity("incident");
            parent["title"] = "Parent request";
            parent["ftp_priority"] = new OptionSetValue(100000000);
            var parentId = service.Create(parent);
            Console.WriteLine("Parent priority before: {0}", Priority(service, parentId));

            var request = new Entity("incident");
            request["title"] = "Refill";
            request["ftp_reasonforrequest"] = new EntityReference("ftp_reasonforrequest", reasonId);
            request["parentcaseid"] = new EntityReference("incident", parentId);

            // Stage 20 is pre-operation: it runs before the record exists, so request has no Id
            // yet.
            Run(new RequestPreCreate(), service, "Create", 20, request);
            // Create returns the new id, and setting it on request means the Target given to the
            // stage 40 step carries the saved record's id.
            request.Id = service.Create(request);
            Console.WriteLine("Request priority: {0}", Priority(service, request.Id));

            Run(new RequestCreatePostStage(), service, "Create", 40, request);
            Console.WriteLine("Parent priority after: {0}", Priority(service, parentId));
        }

        private static void Run(IPlugin plugin, IOrganizationService service, string message, int stage, Entity target)
        {
            var context = new PluginContext(message, stage) { PrimaryEntityName = target.LogicalName };
            context.InputParameters["Target"] = target;
            plugin.Execute(new PluginServiceProvider(context, service));
        }

        private static int Priority(IOrganizationService service, Guid incidentId)
        {
            // The incident must hold ftp_priority; otherwise GetAttributeValue gives null and
            // reading Value throws.
            var incident = service.Retrieve("incident", incidentId, new Microsoft.Xrm.Sdk.Query.ColumnSet("ftp_priority"));
            return incident.GetAttributeValue<OptionSetValue>("ftp_priority").Value;
        }
    }
}
