/*
 * Runs each plug-in once against the in-memory store through the base class's Execute helper, then
 * reads its effect back from the target entity, the context's shared variables or the store. Each
 * test builds its input entity or reference and registers any picklist or related records the
 * plug-in looks up. Stage 20 stands for the pre-operation stage and stage 40 for the
 * post-operation stage. The two Retrieve tests form a pair: the pre stage puts the patient JSON
 * into SharedVariables["data"] and the post stage reads it from there, so the post-stage test
 * seeds that variable by hand.
 */
using System;
using System.IO;
using System.Linq;
using System.Web;
using LanneDor;
using Microsoft.Crm.Sdk.Messages;
using Microsoft.Xrm.Sdk;
using Microsoft.Xrm.Sdk.Query;
using PRINENOR.FTP2.Plugins.ActionTaken;
using PRINENOR.FTP2.Plugins.Helpers;
using PRINENOR.FTP2.Plugins.Pact;
using PRINENOR.FTP2.Plugins.Patient;
using PRINENOR.FTP2.Plugins.Request;
using Xunit;

namespace PRINENOR.FTP2.Plugins.Tests
{
    /// <summary>
    /// Each plug-in run on its event, its result read back.
    /// </summary>
    public class PluginEventTests : PluginTest
    {
        /// <summary>
        /// JSON patient record shared by both Retrieve tests; the post-stage test asserts that its
        /// four keys land in firstname, lastname, ftp_edipi and governmentid on the contact.
        /// </summary>
        private const string Patient = "{\"crme_FirstName\":\"Ann\",\"crme_LastName\":\"Smith\",\"crme_EDIPI\":\"123\",\"crme_SSN\":\"555-00-1111\"}";

        [Fact]
        public void ActionTakenCreateNamesTheActionAfterItsTitle()
        {
            // With two options, the test fails if the plug-in takes the first label instead of the
            // one whose value is 2.
            Service.RegisterPicklist("ftp_actiontaken", "ftp_title", Option("Called patient", 1), Option("Left message", 2));
            var action = new Entity("ftp_actiontaken") { ["ftp_title"] = new OptionSetValue(2) };

            // The target entity is passed by reference, so the name the pre stage sets on it can
            // be read from action afterwards.
            Execute(new ActionTakenCreatePreStage(), "Create", 20, "Target", action);

            Assert.Equal("Left message", action["ftp_name"]);
        }

        [Fact]
        public void PactCreateNamesThePactAndMakesItsTeamWithTheAgentRole()
        {
            Service.RegisterPicklist("ftp_pact", "ftp_title", Option("North PACT", 1));
            var businessUnit = new EntityReference("businessunit", Guid.NewGuid());
            // This business unit is the one that both the new team and the chosen role must share
            // with the owner.
            var userId = Service.Create(new Entity("systemuser") { ["businessunitid"] = businessUnit });
            // Only the third role matches both the name and the owner's business unit; the single
            // association asserted below must point at it, so a lookup by name alone would pick a
            // wrong role.
            Service.Create(new Entity("role") { ["name"] = "Other" });
            Service.Create(new Entity("role") { ["name"] = "FtP Agent", ["businessunitid"] = new EntityReference("businessunit", Guid.NewGuid()) });
            var roleId = Service.Create(new Entity("role") { ["name"] = "FtP Agent", ["businessunitid"] = businessUnit });
            var pact = new Entity("ftp_pact") { ["ftp_title"] = new OptionSetValue(1), ["ownerid"] = new EntityReference("systemuser", userId) };

            Execute(new PactCreatePreStage(), "Create", 20, "Target", pact);

            Assert.Equal("North PACT", pact["ftp_name"]);
            // The plug-in records the new team on the pact's ftp_team, which is how the test finds
            // the team in the store.
            var teamId = ((EntityReference)pact["ftp_team"]).Id;
            var team = Get("team", teamId);
            Assert.Equal("North PACT", team["name"]);
            Assert.Equal(userId, ((EntityReference)team["administratorid"]).Id);
            Assert.Equal(businessUnit.Id, ((EntityReference)team["businessunitid"]).Id);
            // Assert.Single also proves that exactly one team-role association was made.
            var association = Assert.Single(Service.Associations);
            Assert.Equal("teamroles_association", association.RelationshipName);
            Assert.Equal(teamId, association.Entity.Id);
            Assert.Equal(roleId, association.Related.Id);
        }

        [Fact]
        public void PatientRetrievePreSharesTheDataAndCreatesAMissingPatient()
        {
            var id = Guid.NewGuid();
            // The pre stage reads the patient JSON from the request's data_0 field, so a fake
            // HttpContext carries it URL-escaped in the query string.
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", "data_0=" + Uri.EscapeDataString(Patient)), new HttpResponse(new StringWriter()));
            try
            {
                // No contact with this id exists yet; the test expects the pre stage to create it
                // in the store before the core Retrieve would run.
                var context = Execute(new PatientRetrievePreStage(), "Retrieve", 20, "Target", new EntityReference("contact", id),
                    c => c.InputParameters["ColumnSet"] = new ColumnSet(true));

                // The JSON is handed on unchanged for the post stage to read.
                Assert.Equal(Patient, context.SharedVariables["data"]);
                Assert.Equal("Smith", Get("contact", id)["lastname"]);
            }
            finally
            {
                // HttpContext.Current is static, so it is cleared even on failure to keep the fake
                // request out of other tests.
                HttpContext.Current = null;
            }
        }

        [Fact]
        public void PatientRetrievePostFillsThePatientFromTheSharedData()
        {
            var patient = new Entity("contact", Guid.NewGuid());

            // SharedVariables and OutputParameters are seeded as the pre stage and the core
            // Retrieve would leave them; the plug-in fills the returned BusinessEntity in place.
            Execute(new PatientRetrievePostStage(), "Retrieve", 40, "Target", patient.ToEntityReference(), c =>
            {
                c.SharedVariables["data"] = Patient;
                c.OutputParameters["BusinessEntity"] = patient;
            });

            Assert.Equal("Ann", patient["firstname"]);
            Assert.Equal("Smith", patient["lastname"]);
            Assert.Equal("123", patient["ftp_edipi"]);
            Assert.Equal("555-00-1111", patient["governmentid"]);
        }

        [Fact]
        public void PatientUpdateCarriesNoAttributes()
        {
            var patient = new Entity("contact", Guid.NewGuid()) { ["lastname"] = "Smith" };

            // The target is expected to come back with no attributes at all, so the update writes
            // nothing to the contact.
            Execute(new PatientUpdatePreStage(), "Update", 20, "Target", patient);

            Assert.Empty(patient.Attributes);
        }

        [Fact]
        public void RequestPreCreateTakesThePriorityOfItsReason()
        {
            // The reason carries priority High, which the plug-in copies onto the new request's
            // ftp_priority.
            var request = new Entity("incident") { ["ftp_reasonforrequest"] = new EntityReference("ftp_reasonforrequest", Reason(High)) };

            Execute(new RequestPreCreate(), "Create", 20, "Target", request);

            Assert.Equal(High, ((OptionSetValue)request["ftp_priority"]).Value);
        }

        [Fact]
        public void RequestCreatePostRaisesTheParentsPriority()
        {
            // Priorities are compared through the ftp_priority option list, so it must be
            // registered before the run.
            RegisterPriorities();
            var parentId = Request(Low);
            var childId = Request(High, parentId);

            // A High child created under a Low parent raises the parent to High.
            Execute(new RequestCreatePostStage(), "Create", 40, "Target", Get("incident", childId));

            Assert.Equal(High, ((OptionSetValue)Get("incident", parentId)["ftp_priority"]).Value);

            // A second child with no priority must leave the parent at High rather than clearing
            // or lowering it.
            Execute(new RequestCreatePostStage(), "Create", 40, "Target", Get("incident", Request(parentId: parentId)));

            Assert.Equal(High, ((OptionSetValue)Get("incident", parentId)["ftp_priority"]).Value);
        }

        [Fact]
        public void RequestUpdateTakesThePriorityOfItsReasonAndReassigns()
        {
            var requestId = Request(Low);
            var userId = Guid.NewGuid();
            var target = new Entity("incident", requestId)
            {
                ["ftp_reasonforrequest"] = new EntityReference("ftp_reasonforrequest", Reason(High)),
                ["ftp_assignment"] = userId + "|systemuser"
            };

            // An empty pre-image with the same id is supplied under the PreImage key, so no
            // earlier value bears on the result.
            Execute(new RequestUpdatePreStage(), "Update", 20, "Target", target, c => c.PreEntityImages["PreImage"] = new Entity("incident", requestId));

            Assert.Equal(High, ((OptionSetValue)target["ftp_priority"]).Value);
            // The reassignment is read back from the store, not from the target.
            Assert.Equal(userId, ((EntityReference)Get("incident", requestId)["ownerid"]).Id);
        }

        [Fact]
        public void RequestSetStateReactivatesAResolvedParent()
        {
            // The parent starts with statecode 1; moving its child to state 0, status 1 must bring
            // the parent back to state 0 with status 2.
            var parentId = Request(state: 1);
            var childId = Request(parentId: parentId);

            Execute(new RequestSetStatePostStage(), "SetStateDynamicEntity", 40, "EntityMoniker", new EntityReference("incident", childId), c =>
            {
                c.InputParameters["State"] = new OptionSetValue(0);
                c.InputParameters["Status"] = new OptionSetValue(1);
            });

            var parent = Get("incident", parentId);
            Assert.Equal(0, ((OptionSetValue)parent["statecode"]).Value);
            Assert.Equal(2, ((OptionSetValue)parent["statuscode"]).Value);
        }

        [Fact]
        public void RequestCloseClosesTheParentWhenAllChildrenAreResolved()
        {
            var parentId = Request();
            Request(parentId: parentId, state: 1);
            var resolution = new Entity("incidentresolution") { ["incidentid"] = new EntityReference("incident", Request(parentId: parentId)) };
            // One sibling is already in state 1 and this one is closed first, so when the post
            // stage runs no child of the parent is active.
            Service.Execute(new CloseIncidentRequest { IncidentResolution = resolution, Status = new OptionSetValue(5) });

            Execute(new RequestClosePostStage(), "Close", 40, "IncidentResolution", resolution);

            var parent = Get("incident", parentId);
            // The parent is expected to take state 1 and the same status 5 that closed the child.
            Assert.Equal(1, ((OptionSetValue)parent["statecode"]).Value);
            Assert.Equal(5, ((OptionSetValue)parent["statuscode"]).Value);
            // Closing the parent also leaves a resolution record for it with this fixed subject.
            Assert.Contains(Service.All("incidentresolution"), r => ((EntityReference)r["incidentid"]).Id == parentId
                && (string)r["subject"] == "Automatically closed due to All Addendum Closed");
        }

        [Fact]
        public void UtilityFunctionsTranslateBetweenLabelAndValue()
        {
            Service.RegisterPicklist("incident", "ftp_priority", Option("Low", Low), Option("High", High));
            // setService hands the store to the utility directly, outside any plug-in run.
            var utility = new UtilityFunctions { setService = Service };

            Assert.Equal(High, utility.getOptionSetValue("High", "incident", "ftp_priority"));
            Assert.Equal("Low", utility.getOptionSetString(Low, "incident", "ftp_priority"));
        }

        [Fact]
        public void TryGetUserNameReadsTheUsersNames()
        {
            var userId = Service.Create(new Entity("systemuser") { ["firstname"] = "Ann", ["lastname"] = "Smith" });

            var user = PluginHelper.TryGetUserName(userId, Service);

            Assert.Equal("Ann", user.FirstName);
            Assert.Equal("Smith", user.LastName);

            // A user without firstname must give a null FirstName rather than throw, while the
            // last name is still read.
            var withoutFirstName = PluginHelper.TryGetUserName(Service.Create(new Entity("systemuser") { ["lastname"] = "Jones" }), Service);

            Assert.Null(withoutFirstName.FirstName);
            Assert.Equal("Jones", withoutFirstName.LastName);
        }
    }
}
