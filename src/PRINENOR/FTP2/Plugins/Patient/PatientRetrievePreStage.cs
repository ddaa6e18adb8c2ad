/*
 * Runs before a contact retrieve and makes sure a record exists for the requested id. The entry
 * class passes the "data_0" query-string value of the current HTTP request to the runner. The
 * runner stores that value in SharedVariables under "data" for PatientRetrievePostStage, then
 * probes for the contact with the caller's column set. If the probe fails with one specific fault
 * code, a placeholder contact is created under that same id, carrying the payload's last name when
 * there is one, so the Retrieve that follows can find a record.
 */
using System;
using Xrm;
using Microsoft.Xrm.Sdk;
using Microsoft.Crm.Sdk.Messages;
using Microsoft.Xrm.Sdk.Query;
using BRANELORPlugins;
using System.ServiceModel;
using Newtonsoft.Json;
using System.Web;

namespace PRINENOR.FTP2.Plugins.Patient
{
    public class PatientRetrievePreStage : IPlugin
    {
        public void Execute(System.IServiceProvider serviceProvider)
        {
            PatientRetrievePreStageRunner runner = new PatientRetrievePreStageRunner(serviceProvider);
            // HttpContext.Current is null when no ASP.NET request is in progress, and this line
            // then throws before the runner runs.
            runner.Execute(HttpContext.Current.Request.QueryString["data_0"]);
        }
    }

    public class PatientRetrievePreStageRunner : PluginRunner
    {
        const string Target = "Target";

        public PatientRetrievePreStageRunner(IServiceProvider serviceProvider) : base (serviceProvider)
        {
        }

        internal void Execute(string dataMvi)
        {
            TracingService.Trace("at the top");

            Logger.setMethod = "Execute";
            Logger.WriteTxnTimingMessage(string.Format("Starting : {0}", this.GetType()));
            Logger.WriteDebugMessage(string.Format("At the top of: {0}", this.GetType()));
            // check if this is the parent or child level operation
            if (this.PluginExecutionContext.ParentContext != null)
                return;

            // Only calls whose Target is an EntityReference continue, since the id is read from it
            // below.
            if (!PluginExecutionContext.InputParameters.Contains(Target) ||
                !(PluginExecutionContext.InputParameters[Target] is EntityReference)) return;
            
            if (dataMvi != null)
            {
                PluginExecutionContext.SharedVariables.Add("data", dataMvi);
            }

            var id = ((EntityReference)PluginExecutionContext.InputParameters[Target]).Id;

            try
            {
                // The result is discarded; the call only tests whether the contact exists, using
                // the same ColumnSet the caller asked for.
                OrganizationService.Retrieve("contact", id,
                (ColumnSet)PluginExecutionContext.InputParameters["ColumnSet"]);
            }
            catch (FaultException <OrganizationServiceFault> ex)
            {
                // Only this fault code leads to a placeholder; any other OrganizationServiceFault
                // is caught and dropped, and execution continues to the timing message.
                if (ex.Detail.InnerFault.ErrorCode == -2147220969)
                {
                    //record not found. This may be a search id. Create a placeholder.
                    Entity newPerson = new Entity("contact");
                    newPerson.Id = id;
                    newPerson["contactid"] = id;

                    // With no payload an empty MviPatient is used, so the placeholder gets no last
                    // name.
                    MviPatient jsonResponse = dataMvi == null ? new MviPatient() : JsonConvert.DeserializeObject<MviPatient>(dataMvi);
                    if (jsonResponse.crme_LastName != null)
                    {
                        newPerson["lastname"] = jsonResponse.crme_LastName;
                    }
                    // Created with the requested id so the main Retrieve, which runs after this
                    // step, returns the placeholder instead of failing.
                    OrganizationService.Create(newPerson);
                    return;
                }
            }
            Logger.WriteGranularTimingMessage("Finish Retrieve of Person(s)");
        }

        public override string BranelorSettingsDebugField
        {
            get
            {
                return nameof(Helpers.FieldsHelper.ftp_veteranplugins);
            }
        }

        public override Entity GetPrimaryEntity()
        {
            return (Entity)PluginExecutionContext.InputParameters[Target];
        }

        public override Entity GetSecondaryEntity()
        {
            return (Entity)PluginExecutionContext.InputParameters[Target];
        }

        /// <summary>
        /// A separate type from the post stage's nested MviPatient, with the same properties; only
        /// crme_LastName is read here.
        /// </summary>
        public class MviPatient
        {
            public string crme_FirstName { get; set; }

            public string crme_LastName { get; set; }

            public string crme_SSN { get; set; }

            public string crme_Alias { get; set; }

            public string crme_DeceasedDate { get; set; }

            public string crme_EDIPI { get; set; }

            public string crme_FullAddress { get; set; }

            public string crme_FullName { get; set; }

            public string crme_Gender { get; set; }

            public string crme_IdentityTheft { get; set; }

            public string crme_MiddleName { get; set; }

            public string crme_PrimaryPhone { get; set; }

            public string crme_ParticipantID { get; set; }

            public string crme_DOBString { get; set; }
        }


    }
}
