/*
 * Gives each test class an in-memory organization service plus helpers that seed it and run a
 * plug-in the way the server would. Execute builds a PluginContext for the message and stage, puts
 * the value under the named input parameter and lets setUp add more. It then wraps the context and
 * the store in a PluginServiceProvider, so whatever the plug-in writes lands in the store the
 * tests read through Get. xUnit creates a new instance per test, so each test starts with an empty
 * store.
 */
using System;
using CrmServer;
using Microsoft.Xrm.Sdk;
using Microsoft.Xrm.Sdk.Metadata;

namespace PRINENOR.FTP2.Plugins.Tests
{
    /// <summary>
    /// Plays the server's part: a store, and a plug-in run on one event with its context.
    /// </summary>
    public abstract class PluginTest
    {
        /// <summary>
        /// Values of the ftp_priority options, listed Low, Medium, High in the order
        /// RegisterPriorities registers them.
        /// </summary>
        protected const int Low = 100000000, Medium = 100000001, High = 100000002;

        protected readonly InMemoryOrganizationService Service = new InMemoryOrganizationService();

        protected void RegisterPriorities()
        {
            // Registered by option set name, not by entity and attribute as RegisterPicklist is.
            Service.RegisterOptionSet("ftp_priority", Option("Low", Low), Option("Medium", Medium), Option("High", High));
        }

        protected static OptionMetadata Option(string label, int value)
        {
            // 1033 is the English (United States) locale id of the label.
            return new OptionMetadata(new Label(label, 1033), value);
        }

        protected Guid Reason(int priority)
        {
            var reason = new Entity("ftp_reasonforrequest");
            reason["ftp_priority"] = new OptionSetValue(priority);
            return Service.Create(reason);
        }

        /// <summary>
        /// The defaults give a request with statecode 0, no priority and no parent, so each test
        /// passes only what it checks.
        /// </summary>
        protected Guid Request(int? priority = null, Guid? parentId = null, int state = 0)
        {
            var request = new Entity("incident");
            request["title"] = "Request";
            request["statecode"] = new OptionSetValue(state);
            if (priority != null)
                request["ftp_priority"] = new OptionSetValue(priority.Value);
            if (parentId != null)
                request["parentcaseid"] = new EntityReference("incident", parentId.Value);
            return Service.Create(request);
        }

        protected Entity Get(string entityName, Guid id)
        {
            return Service.Retrieve(entityName, id, new Microsoft.Xrm.Sdk.Query.ColumnSet(true));
        }

        protected PluginContext Execute(IPlugin plugin, string message, int stage, string parameter, object value, Action<PluginContext> setUp = null)
        {
            var context = new PluginContext(message, stage);
            context.InputParameters[parameter] = value;
            // setUp runs after the input parameter is set, so it can add images, shared variables
            // or further inputs.
            if (setUp != null)
                setUp(context);
            plugin.Execute(new PluginServiceProvider(context, Service));
            // The context is returned so tests can read what the plug-in left in SharedVariables.
            return context;
        }
    }
}
