/*
 * Checks the rules behind the request plug-ins against the in-memory store: how addenda become
 * child requests, how stage ids map to status codes, how priorities rank and when a parent is
 * closed. The addendum tests put a JSON array built from Addendum strings into ftp_addendumstore
 * and run the update pre stage through Update. They then read the child requests, titles and
 * priorities back from the store. Priority ranks come from the position of each value in the
 * registered ftp_priority list.
 */
using System;
using System.Linq;
using Microsoft.Xrm.Sdk;
using PRINENOR.FTP2.Plugins.Helpers;
using PRINENOR.FTP2.Plugins.Request;
using Xrm;
using Xunit;

namespace PRINENOR.FTP2.Plugins.Tests
{
    /// <summary>
    /// The rules that the request plug-ins rest on: addenda, stages, priorities and closing.
    /// </summary>
    public class RequestRuleTests : PluginTest
    {
        /// <summary>
        /// The text is inserted unescaped, so it must not contain quotes or backslashes.
        /// </summary>
        private static string Addendum(Guid reasonId, string text, Guid ownerId)
        {
            return "{\"id\":\"" + reasonId + "\",\"text\":\"" + text + "\",\"owner\":{\"Id\":\"" + ownerId + "\",\"LogicalName\":\"systemuser\"}}";
        }

        private void Update(Guid requestId, Entity target, Entity preImage = null)
        {
            // Targets are built without an id, so they get the request's id here, as a real Update
            // target carries one.
            target.Id = requestId;
            Execute(new RequestUpdatePreStage(), "Update", 20, "Target", target,
                c => c.PreEntityImages["PreImage"] = preImage ?? new Entity("incident", requestId));
        }

        private int Priority(Guid requestId)
        {
            return ((OptionSetValue)Get("incident", requestId)["ftp_priority"]).Value;
        }

        [Fact]
        public void AddendaOfOneOwnerBecomeOneGroupedChild()
        {
            RegisterPriorities();
            var parentId = Request(Low);
            var parentReason = new EntityReference("ftp_reasonforrequest", Reason(Low));
            var customer = new EntityReference("contact", Guid.NewGuid());
            Guid owner = Guid.NewGuid(), otherOwner = Guid.NewGuid(), otherReason = Reason(Low);
            var noPriority = Service.Create(new Entity("ftp_reasonforrequest"));
            // The owner gets A (Medium), B (High) and D (reason without priority); the other owner
            // gets only C, so two children are expected, one per owner.
            var store = "[" + Addendum(Reason(Medium), "A", owner) + "," + Addendum(otherReason, "C", otherOwner) + ","
                + Addendum(Reason(High), "B", owner) + "," + Addendum(noPriority, "D", owner) + "]";
            var preImage = new Entity("incident", parentId) { ["customerid"] = customer, ["ftp_callbacknumber"] = "555-0100", ["ftp_reasonforrequest"] = parentReason };

            Update(parentId, new Entity("incident") { ["ftp_addendumstore"] = store }, preImage);

            var children = Service.All("incident").Where(r => r.Contains("parentcaseid") && ((EntityReference)r["parentcaseid"]).Id == parentId).ToList();
            Assert.Equal(2, children.Count);
            var grouped = children.Single(r => ((EntityReference)r["ownerid"]).Id == owner);
            // Grouped texts are joined with " / " in the order they appear in the store.
            Assert.Equal("A / B / D", grouped["title"]);
            Assert.Equal(true, grouped["ftp_grouped"]);
            // The grouped child takes the highest priority of its addenda, High from B; D's
            // missing priority is skipped.
            Assert.Equal(High, ((OptionSetValue)grouped["ftp_priority"]).Value);
            // The grouped child takes the parent's reason from the pre-image, while the single
            // child below keeps its own addendum's reason.
            Assert.Equal(parentReason.Id, ((EntityReference)grouped["ftp_reasonforrequest"]).Id);
            Assert.Equal(customer.Id, ((EntityReference)grouped["customerid"]).Id);
            var single = children.Single(r => ((EntityReference)r["ownerid"]).Id == otherOwner);
            Assert.Equal("C", single["title"]);
            // The callback number and customer come from the parent's pre-image.
            Assert.Equal("555-0100", single["ftp_callbacknumber"]);
            Assert.Equal(otherReason, ((EntityReference)single["ftp_reasonforrequest"]).Id);
            // On a child made from one addendum, ftp_grouped is left unset, not false.
            Assert.False(single.Contains("ftp_grouped"));
        }

        [Fact]
        public void AddendumForAnOwnerWithAChildExtendsItAndOnlyRaisesPriorities()
        {
            RegisterPriorities();
            var parentId = Request(Low);
            var owner = Guid.NewGuid();
            var child = new Entity("incident") { ["title"] = "First", ["ftp_priority"] = new OptionSetValue(Low),
                ["ownerid"] = new EntityReference("systemuser", owner), ["parentcaseid"] = new EntityReference("incident", parentId) };
            var childId = Service.Create(child);

            // An existing child of the same owner is extended instead of a new one being made; a
            // High addendum raises both it and the parent from Low.
            Update(parentId, new Entity("incident") { ["ftp_addendumstore"] = "[" + Addendum(Reason(High), "Second", owner) + "]" });

            Assert.Equal("First / Second", Get("incident", childId)["title"]);
            Assert.Equal(High, Priority(childId));
            Assert.Equal(High, Priority(parentId));

            // A Medium addendum appends its text but leaves child and parent at High, because
            // priorities only go up.
            Update(parentId, new Entity("incident") { ["ftp_addendumstore"] = "[" + Addendum(Reason(Medium), "Third", owner) + "]" });

            Assert.Equal("First / Second / Third", Get("incident", childId)["title"]);
            Assert.Equal(High, Priority(childId));
            Assert.Equal(High, Priority(parentId));

            var noPriority = Service.Create(new Entity("ftp_reasonforrequest"));
            // Neither a reason without priority nor a Low one lowers the child, yet both texts are
            // appended in order.
            Update(parentId, new Entity("incident") { ["ftp_addendumstore"] = "[" + Addendum(noPriority, "Fourth", owner) + "," + Addendum(Reason(Low), "Fifth", owner) + "]" });

            Assert.Equal("First / Second / Third / Fourth / Fifth", Get("incident", childId)["title"]);
            Assert.Equal(High, Priority(childId));
            // There is still exactly one child, so every addendum of this owner went into it.
            Assert.Single(Service.All("incident"), r => r.Contains("parentcaseid"));
        }

        [Fact]
        public void AddendaForARequestWithoutPriorityReasonOrCallbackNumber()
        {
            RegisterPriorities();
            var parentId = Request();
            Guid owner = Guid.NewGuid(), otherOwner = Guid.NewGuid();
            var childId = Service.Create(new Entity("incident") { ["title"] = "First",
                ["ownerid"] = new EntityReference("systemuser", owner), ["parentcaseid"] = new EntityReference("incident", parentId) });

            // The parent and child start without a priority, and the empty pre-image gives no
            // reason or callback number.
            Update(parentId, new Entity("incident") { ["ftp_addendumstore"] = "[" + Addendum(Reason(Medium), "Second", owner) + ","
                + Addendum(Reason(Low), "Other", otherOwner) + "," + Addendum(Reason(Low), "More", otherOwner) + "]" });

            // A Medium addendum sets both the child and the parent to Medium, since nothing
            // outranks it.
            Assert.Equal(Medium, Priority(childId));
            Assert.Equal(Medium, Priority(parentId));
            var other = Service.All("incident").Single(r => r.Contains("ownerid") && ((EntityReference)r["ownerid"]).Id == otherOwner);
            Assert.Equal("Other / More", other["title"]);
            // Both attributes exist with null values; the indexer would throw on a missing one.
            Assert.Null(other["ftp_callbacknumber"]);
            Assert.Null(other["ftp_reasonforrequest"]);
        }

        [Fact]
        public void StagesMapToStatusCodesAndAnUnmappedStageLeavesTheStatus()
        {
            var requestId = Request();
            var execute = new Entity("incident") { ["stageid"] = new Guid("15322a8f-67b8-47fb-8763-13a28686c29d") };
            // Two fixed stage ids that the plug-in maps to status codes 1 and 2; any other stage
            // id leaves statuscode off the target.
            var addDocument = new Entity("incident") { ["stageid"] = new Guid("60cb4c39-d46b-c4eb-20ab-3c162e1be671") };
            var other = new Entity("incident") { ["stageid"] = Guid.NewGuid() };

            // Each run sets the status on its own target, so the three can share one request.
            Update(requestId, execute);
            Update(requestId, addDocument);
            Update(requestId, other);

            Assert.Equal(1, ((OptionSetValue)execute["statuscode"]).Value);
            Assert.Equal(2, ((OptionSetValue)addDocument["statuscode"]).Value);
            Assert.False(other.Contains("statuscode"));
        }

        [Fact]
        public void TheGeneralRequestReasonOrClearedFieldsKeepThePriorityAndOwner()
        {
            // A reason created with this fixed id is expected to be skipped, so its High priority
            // is not copied.
            var general = new Entity("ftp_reasonforrequest", new Guid("156db634-ee0d-e511-8108-00155d14711e")) { ["ftp_priority"] = new OptionSetValue(High) };
            var target = new Entity("incident") { ["ftp_reasonforrequest"] = new EntityReference("ftp_reasonforrequest", Service.Create(general)) };
            // Fields set to null count as cleared and yield neither a priority nor a new owner.
            var cleared = new Entity("incident") { ["ftp_reasonforrequest"] = null, ["ftp_addendumstore"] = null, ["ftp_assignment"] = null };
            var requestId = Request(Low);

            Update(requestId, target);
            Update(requestId, cleared);

            Assert.False(target.Contains("ftp_priority"));
            Assert.False(cleared.Contains("ftp_priority"));
            // The request was created without ownerid, so its absence shows that neither update
            // reassigned it.
            Assert.False(Get("incident", requestId).Contains("ownerid"));
        }

        [Fact]
        public void PriorityOrderIsThePositionInTheOptionList()
        {
            // Options are registered out of value order, so ranking must follow list position: 5,
            // then 1, then 3.
            Service.RegisterOptionSet("ftp_priority", Option("Urgent", 5), Option("Routine", 1), Option("Soon", 3));
            using (var xrm = new XrmServiceContext(Service))
            {
                // The result is true when the second value ranks higher: 5 at position 0 beats 3
                // at position 2, and equal values give false.
                Assert.True(PluginHelper.ComparePriorityValues(xrm, new OptionSetValue(3), new OptionSetValue(5)));
                Assert.False(PluginHelper.ComparePriorityValues(xrm, new OptionSetValue(5), new OptionSetValue(3)));
                Assert.False(PluginHelper.ComparePriorityValues(xrm, new OptionSetValue(1), new OptionSetValue(1)));
                // A value not in the list, 7 here, is expected to outrank even the first option.
                Assert.True(PluginHelper.ComparePriorityValues(xrm, new OptionSetValue(5), new OptionSetValue(7)));
            }
        }

        [Fact]
        public void CloseLeavesTheParentOpenWhileAChildIsActive()
        {
            var parentId = Request();
            Request(parentId: parentId);
            var closedId = Request(parentId: parentId, state: 1);
            var resolution = new Entity("incidentresolution") { ["incidentid"] = new EntityReference("incident", closedId) };

            // One child is still active, so closing the other must leave the parent at statecode 0
            // and create no resolution.
            Execute(new RequestClosePostStage(), "Close", 40, "IncidentResolution", resolution);

            Assert.Equal(0, ((OptionSetValue)Get("incident", parentId)["statecode"]).Value);
            Assert.Empty(Service.All("incidentresolution"));
        }
    }
}
