/*
 * Runs after a contact retrieve and overlays values from a JSON payload onto the record being
 * returned. PatientRetrievePreStage puts that payload into SharedVariables under "data", and this
 * stage reads it from the same key. It deserializes the payload into the nested MviPatient type
 * and copies selected properties onto the BusinessEntity output, so the caller receives the
 * payload values instead of the stored ones.
 */
using System;
using Xrm;
using Microsoft.Xrm.Sdk;
using Microsoft.Crm.Sdk.Messages;
using Microsoft.Xrm.Sdk.Query;
using BRANELORPlugins;
using System.ServiceModel;
using Newtonsoft.Json;

namespace PRINENOR.FTP2.Plugins.Patient
{
    public class PatientRetrievePostStage : IPlugin
    {
        public void Execute(System.IServiceProvider serviceProvider)
        {
            PatientRetrievePostStageRunner runner = new PatientRetrievePostStageRunner(serviceProvider);
            runner.Execute();
        }
    }

    public class PatientRetrievePostStageRunner : PluginRunner
    {
        const string Target = "Target";

        public PatientRetrievePostStageRunner(IServiceProvider serviceProvider) : base (serviceProvider)
        {
        }

        internal void Execute()
        {
            TracingService.Trace("at the top");

            Logger.setMethod = "Execute";
            Logger.WriteTxnTimingMessage(string.Format("Starting : {0}", this.GetType()));
            Logger.WriteDebugMessage(string.Format("At the top of: {0}", this.GetType()));
            
            // check if this is the parent or child level operation
            if (this.PluginExecutionContext.ParentContext != null)
                return;

            // BusinessEntity holds the record the Retrieve is about to return, so attribute
            // changes made here are what the caller sees.
            Entity patient = (Entity)PluginExecutionContext.OutputParameters["BusinessEntity"];

            // With no "data" shared variable the stored values are returned unchanged.
            if (PluginExecutionContext.SharedVariables.Contains("data"))
            {
                // Properties absent from the JSON deserialize to null, and each assignment below
                // then writes null over the stored value rather than skipping it.
                MviPatient jsonResponse = JsonConvert.DeserializeObject<MviPatient>(PluginExecutionContext.SharedVariables["data"].ToString());
                patient["firstname"] = jsonResponse.crme_FirstName;
                patient["lastname"] = jsonResponse.crme_LastName;
                patient["middlename"] = jsonResponse.crme_MiddleName;
                patient["ftp_edipi"] = jsonResponse.crme_EDIPI;
                // The birth date is copied as the raw string from the payload, with no date
                // parsing.
                patient["ftp_dateofbirth"] = jsonResponse.crme_DOBString;
                patient["ftp_mobilephone"] = jsonResponse.crme_PrimaryPhone;
                patient["address1_composite"] = jsonResponse.crme_FullAddress;
                patient["governmentid"] = jsonResponse.crme_SSN;
            }
            Logger.WriteGranularTimingMessage("Finish Retrieve of Person(s)");
        }

        /// <summary>
        /// Returns the string "ftp_veteranplugins" through nameof, so it follows any rename of that
        /// helper member.
        /// </summary>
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
        /// Property names are matched to the JSON keys by Json.NET; only eight of the fourteen
        /// properties are copied onto the contact.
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
