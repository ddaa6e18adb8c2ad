/*
 * Gives a newly created PACT record its own team. The owner's business unit is read first. A team
 * named after the record is then created in that unit, with the owner as administrator, and the
 * team is written back onto the incoming Target. Finally the role named "FtP Agent" in the same
 * unit is associated with the team; the role query needs the unit from the first retrieve, so that
 * retrieve must come first.
 */
using System;
using BRANELORPlugins;
using Microsoft.Xrm.Sdk;
using Microsoft.Xrm.Sdk.Query;
using System.ServiceModel;

namespace PRINENOR.FTP2.Plugins.Pact
{
    partial class PactCreatePreStageRunner : PluginRunner
    {
        private void CreatePactTeam()
        {
            Entity entity = GetPrimaryEntity();
            // The Target must carry ownerid; the attribute indexer throws if it is absent.
            EntityReference ownerReference = (EntityReference)entity["ownerid"];

            Entity user = this.OrganizationService.Retrieve("systemuser", ownerReference.Id, new ColumnSet("businessunitid"));


            Entity team = new Entity("team");
            team["name"] = entity["ftp_name"];
            team["administratorid"] = user.ToEntityReference();
            team["businessunitid"] = user["businessunitid"];
            Guid teamId = this.OrganizationService.Create(team);

            // Set on the Target rather than by a separate update, so it is saved along with the
            // record's own create.
            entity["ftp_team"] = new EntityReference("team", teamId);

            // Find the PACT role entity of the owner's business unit, which holds its own copy of the role
            QueryExpression query = new QueryExpression
            {
                EntityName = "role",
                ColumnSet = new ColumnSet("roleid"),
                Criteria = new FilterExpression()
                {
                    Conditions = {
                            new ConditionExpression()
                            {
                                AttributeName = "name",
                                Operator = ConditionOperator.Equal,
                                Values = { "FtP Agent" }
                            },
                            new ConditionExpression("businessunitid", ConditionOperator.Equal, ((EntityReference)user["businessunitid"]).Id)}
                }
            };

            // If no role matches, indexing [0] throws and the create fails.
            Entity role = this.OrganizationService.RetrieveMultiple(query).Entities[0];
            Relationship teamRoles = new Relationship("teamroles_association");

            this.OrganizationService.Associate("team", teamId, teamRoles, new EntityReferenceCollection() { role.ToEntityReference() });
        }

        public override string BranelorSettingsDebugField
        {
            get
            {
                return nameof(Helpers.FieldsHelper.ftp_pactplugins);
            }
        }

        public override Entity GetPrimaryEntity()
        {
            return (Entity)PluginExecutionContext.InputParameters["Target"];
        }

        public override Entity GetSecondaryEntity()
        {
            return (Entity)PluginExecutionContext.InputParameters["Target"];
        }
    }
}
