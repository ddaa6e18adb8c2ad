/*
 * Checks the behaviour shared by the runners behind the plug-ins. A failure is logged as an
 * ftp_log record and surfaces as an InvalidPluginExecutionException with a generic message. Debug
 * logging follows a switch on the ftp_setting record. Option set lookups give 0, an empty label or
 * a logged null when an option or attribute is missing. Each test drives a real plug-in or
 * UtilityFunctions against the in-memory store and reads the ftp_log records back.
 */
using System;
using System.Linq;
using LanneDor;
using Microsoft.Xrm.Sdk;
using PRINENOR.FTP2.Plugins.ActionTaken;
using PRINENOR.FTP2.Plugins.Pact;
using PRINENOR.FTP2.Plugins.Patient;
using Xunit;

namespace PRINENOR.FTP2.Plugins.Tests
{
    /// <summary>
    /// What every runner rests on: its error path, the debug switch and the option set lookups.
    /// </summary>
    public class RunnerRuleTests : PluginTest
    {
        [Fact]
        public void ARunnersErrorIsLoggedAndTheUserGetsTheUnexpectedErrorMessage()
        {
            Service.RegisterPicklist("ftp_pact", "ftp_title", Option("North PACT", 1));
            // This owner is never created, so retrieving it fails inside the pact runner.
            var missingOwner = Guid.NewGuid();
            var pact = new Entity("ftp_pact") { ["ftp_title"] = new OptionSetValue(1), ["ownerid"] = new EntityReference("systemuser", missingOwner) };

            var error = Assert.Throws<InvalidPluginExecutionException>(() => Execute(new PactCreatePreStage(), "Create", 20, "Target", pact));

            Assert.Equal("An unexpected error occurred. Please contact your system administrator.", error.Message);
            var log = Assert.Single(Service.All("ftp_log"));
            // The logged name is the store's own error text; the user only sees the generic
            // message.
            Assert.Equal("systemuser With Id = " + missingOwner + " Does Not Exist", log["ftp_name"]);
            // ftp_module names the runner class where the error was raised.
            Assert.Equal("PactCreatePreStageRunner", log["ftp_module"]);
        }

        [Fact]
        public void DebugMessagesAreWrittenOnlyWhenTheRunnersSwitchIsOn()
        {
            // The patient runner follows ftp_veteranplugins, so it logs nothing while that switch
            // is off even though ftp_requestplugins is on.
            var settingId = Service.Create(new Entity("ftp_setting") { ["ftp_requestplugins"] = true, ["ftp_veteranplugins"] = false });

            Execute(new PatientUpdatePreStage(), "Update", 20, "Target", new Entity("contact", Guid.NewGuid()));
            Assert.Empty(Service.All("ftp_log"));

            Service.Update(new Entity("ftp_setting", settingId) { ["ftp_veteranplugins"] = true });
            Execute(new PatientUpdatePreStage(), "Update", 20, "Target", new Entity("contact", Guid.NewGuid()));

            var messages = Service.All("ftp_log").Select(log => (string)log["ftp_name"]).ToList();
            Assert.Equal(2, messages.Count);
            // Each run with the switch on writes two messages: a timing line with elapsed
            // milliseconds, then a marker naming the runner's full type.
            Assert.Matches(@"^Starting : .*PatientUpdatePreStageRunner \(\d+ ms\)$", messages[0]);
            Assert.EndsWith("At the top of: PRINENOR.FTP2.Plugins.Patient.PatientUpdatePreStageRunner", messages[1]);
        }

        [Fact]
        public void AnOptionThatIsNotInTheListGivesZeroOrAnEmptyLabel()
        {
            Service.RegisterPicklist("incident", "ftp_priority", Option("Low", Low));
            var utility = new UtilityFunctions { setService = Service };

            // A missing label gives 0 and a missing value gives an empty string, not an exception.
            Assert.Equal(0, utility.getOptionSetValue("Urgent", "incident", "ftp_priority"));
            Assert.Equal("", utility.getOptionSetString(High, "incident", "ftp_priority"));
        }

        [Fact]
        public void AnOptionLookupThatFailsIsLoggedAndGivesNoLabel()
        {
            // No picklist is registered for ftp_title, so the label lookup fails; the failure is
            // logged and ftp_name is set to null instead of the run failing.
            var action = new Entity("ftp_actiontaken") { ["ftp_title"] = new OptionSetValue(1) };

            Execute(new ActionTakenCreatePreStage(), "Create", 20, "Target", action);

            Assert.Null(action["ftp_name"]);
            var log = Assert.Single(Service.All("ftp_log"));
            Assert.Equal("getOptionSetString", log["ftp_module"]);
            Assert.Equal("Could not find attribute ftp_title of entity ftp_actiontaken", log["ftp_name"]);
        }
    }
}
