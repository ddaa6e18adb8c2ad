// Stand-in for the CRM server: an organization service over an in-memory store. It does the
// work that the plug-ins and OrganizationServiceContext ask of the server (records, queries,
// associations, assignment, state changes, closing incidents and option set metadata) and, as
// the server does for an assembly marked ProxyTypesAssembly, returns records as that
// assembly's early-bound classes. Members that nothing calls throw NotSupportedException.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using Microsoft.Crm.Sdk.Messages;
using Microsoft.Xrm.Sdk;
using Microsoft.Xrm.Sdk.Client;
using Microsoft.Xrm.Sdk.Messages;
using Microsoft.Xrm.Sdk.Metadata;
using Microsoft.Xrm.Sdk.Query;

namespace CrmServer
{
    public class InMemoryOrganizationService : IOrganizationService
    {
        public const int ObjectDoesNotExist = -2147220969;

        private readonly Dictionary<string, Dictionary<Guid, Entity>> _tables = new Dictionary<string, Dictionary<Guid, Entity>>();
        private readonly Dictionary<string, AttributeMetadata> _attributes = new Dictionary<string, AttributeMetadata>();
        private readonly Dictionary<string, OptionSetMetadata> _optionSets = new Dictionary<string, OptionSetMetadata>();

        public InMemoryOrganizationService()
        {
            Associations = new List<Association>();
        }

        /// <summary>Each record associated through Associate, in the order it came.</summary>
        public List<Association> Associations { get; private set; }

        /// <summary>Registers a picklist attribute's options, answered by RetrieveAttribute.</summary>
        public void RegisterPicklist(string entityName, string attributeName, params OptionMetadata[] options)
        {
            _attributes[entityName + "." + attributeName] = new PicklistAttributeMetadata
            {
                LogicalName = attributeName,
                OptionSet = new OptionSetMetadata(new OptionMetadataCollection(options.ToList()))
            };
        }

        /// <summary>Registers a global option set, answered by RetrieveOptionSet.</summary>
        public void RegisterOptionSet(string name, params OptionMetadata[] options)
        {
            _optionSets[name] = new OptionSetMetadata(new OptionMetadataCollection(options.ToList())) { Name = name };
        }

        /// <summary>Every record of an entity, with all its columns.</summary>
        public List<Entity> All(string entityName)
        {
            return Table(entityName).Values.Select(record => Project(record, null)).ToList();
        }

        /// <summary>
        /// A record whose id already exists is overwritten here, while the server rejects a
        /// duplicate key. No createdon, ownerid or other system columns are added, only the id
        /// column and a statecode of 0.
        /// </summary>
        public Guid Create(Entity entity)
        {
            Guid id = entity.Id != Guid.Empty ? entity.Id : Guid.NewGuid();
            Entity record = Project(entity, null);
            record.Id = id;
            record[entity.LogicalName + "id"] = id;
            if (!record.Contains("statecode"))
                record["statecode"] = new OptionSetValue(0);
            Table(entity.LogicalName)[id] = record;
            return id;
        }

        public Entity Retrieve(string entityName, Guid id, ColumnSet columnSet)
        {
            return Project(Find(entityName, id), columnSet);
        }

        public void Update(Entity entity)
        {
            Entity record = Find(entity.LogicalName, entity.Id);
            foreach (KeyValuePair<string, object> attribute in entity.Attributes)
                record[attribute.Key] = attribute.Value;
        }

        public void Delete(string entityName, Guid id)
        {
            throw new NotSupportedException("Delete");
        }

        /// <summary>
        /// Associations are only recorded: neither record nor the relationship is checked, whereas
        /// the server fails when one does not exist.
        /// </summary>
        public void Associate(string entityName, Guid entityId, Relationship relationship, EntityReferenceCollection relatedEntities)
        {
            foreach (EntityReference related in relatedEntities)
                Associations.Add(new Association(new EntityReference(entityName, entityId), relationship.SchemaName, related));
        }

        public void Disassociate(string entityName, Guid entityId, Relationship relationship, EntityReferenceCollection relatedEntities)
        {
            throw new NotSupportedException("Disassociate");
        }

        public EntityCollection RetrieveMultiple(QueryBase query)
        {
            QueryExpression expression = query as QueryExpression;
            QueryByAttribute byAttribute = query as QueryByAttribute;
            IEnumerable<Entity> rows;
            ColumnSet columns;
            int? top;
            PagingInfo paging;
            string entityName;
            if (expression != null)
            {
                entityName = expression.EntityName;
                rows = Table(entityName).Values.Where(record => Matches(record, expression.Criteria));
                columns = expression.ColumnSet;
                top = expression.TopCount;
                paging = expression.PageInfo;
            }
            else if (byAttribute != null)
            {
                entityName = byAttribute.EntityName;
                rows = Table(entityName).Values.Where(record => byAttribute.Attributes.Select((name, i) => Same(record.GetAttributeValue<object>(name), byAttribute.Values[i])).All(match => match));
                columns = byAttribute.ColumnSet;
                top = byAttribute.TopCount;
                paging = byAttribute.PageInfo;
            }
            else
            {
                // A FetchExpression ends here with NotSupportedException, whereas the server runs
                // FetchXML queries.
                throw new NotSupportedException(query.GetType().Name);
            }

            // Orders and LinkEntities are never read, so rows come back in store order with no
            // joins. The paging cookie is ignored, and pages are counted from PageNumber alone.
            List<Entity> all = rows.ToList();
            bool more = false;
            if (top.HasValue)
            {
                all = all.Take(top.Value).ToList();
            }
            else if (paging != null && paging.Count > 0)
            {
                int skip = (Math.Max(paging.PageNumber, 1) - 1) * paging.Count;
                more = all.Count > skip + paging.Count;
                all = all.Skip(skip).Take(paging.Count).ToList();
            }
            EntityCollection result = new EntityCollection(all.Select(record => Project(record, columns)).ToList());
            result.EntityName = entityName;
            result.MoreRecords = more;
            return result;
        }

        public OrganizationResponse Execute(OrganizationRequest request)
        {
            OrganizationResponse response;
            if (request is RetrieveMultipleRequest)
            {
                response = new RetrieveMultipleResponse();
                response.Results["EntityCollection"] = RetrieveMultiple(((RetrieveMultipleRequest)request).Query);
            }
            else if (request is UpdateRequest)
            {
                Update(((UpdateRequest)request).Target);
                response = new UpdateResponse();
            }
            else if (request is AssignRequest)
            {
                AssignRequest assign = (AssignRequest)request;
                Entity change = new Entity(assign.Target.LogicalName, assign.Target.Id);
                change["ownerid"] = assign.Assignee;
                Update(change);
                response = new AssignResponse();
            }
            else if (request is SetStateRequest)
            {
                SetStateRequest setState = (SetStateRequest)request;
                SetState(setState.EntityMoniker, setState.State, setState.Status);
                response = new SetStateResponse();
            }
            else if (request is CloseIncidentRequest)
            {
                CloseIncidentRequest close = (CloseIncidentRequest)request;
                EntityReference incident = (EntityReference)close.IncidentResolution["incidentid"];
                Find(incident.LogicalName, incident.Id);
                Create(close.IncidentResolution);
                SetState(incident, new OptionSetValue(1), close.Status);
                response = new CloseIncidentResponse();
            }
            else if (request is RetrieveAttributeRequest)
            {
                RetrieveAttributeRequest retrieve = (RetrieveAttributeRequest)request;
                AttributeMetadata attribute;
                if (!_attributes.TryGetValue(retrieve.EntityLogicalName + "." + retrieve.LogicalName, out attribute))
                    throw Fault(ObjectDoesNotExist, string.Format("Could not find attribute {0} of entity {1}", retrieve.LogicalName, retrieve.EntityLogicalName));
                response = new RetrieveAttributeResponse();
                response.Results["AttributeMetadata"] = attribute;
            }
            else if (request is RetrieveOptionSetRequest)
            {
                RetrieveOptionSetRequest retrieve = (RetrieveOptionSetRequest)request;
                OptionSetMetadata optionSet;
                if (!_optionSets.TryGetValue(retrieve.Name, out optionSet))
                    throw Fault(ObjectDoesNotExist, string.Format("Could not find option set {0}", retrieve.Name));
                response = new RetrieveOptionSetResponse();
                response.Results["OptionSetMetadata"] = optionSet;
            }
            else
            {
                throw new NotSupportedException(request.RequestName);
            }
            return response;
        }

        /// <summary>
        /// State and status are stored as given, without the server's check that the status belongs
        /// to the state.
        /// </summary>
        private void SetState(EntityReference moniker, OptionSetValue state, OptionSetValue status)
        {
            Entity change = new Entity(moniker.LogicalName, moniker.Id);
            change["statecode"] = state;
            change["statuscode"] = status;
            Update(change);
        }

        private Dictionary<Guid, Entity> Table(string entityName)
        {
            Dictionary<Guid, Entity> table;
            if (!_tables.TryGetValue(entityName, out table))
            {
                table = new Dictionary<Guid, Entity>();
                _tables[entityName] = table;
            }
            return table;
        }

        private Entity Find(string entityName, Guid id)
        {
            Entity record;
            if (!Table(entityName).TryGetValue(id, out record))
                throw Fault(ObjectDoesNotExist, string.Format("{0} With Id = {1} Does Not Exist", entityName, id));
            return record;
        }

        private static FaultException<OrganizationServiceFault> Fault(int errorCode, string message)
        {
            OrganizationServiceFault fault = new OrganizationServiceFault
            {
                ErrorCode = errorCode,
                Message = message,
                InnerFault = new OrganizationServiceFault { ErrorCode = errorCode, Message = message }
            };
            return new FaultException<OrganizationServiceFault>(fault, new FaultReason(message));
        }

        private static bool Matches(Entity record, FilterExpression filter)
        {
            List<bool> results = filter.Conditions.Select(condition => Test(record, condition))
                .Concat(filter.Filters.Select(child => Matches(record, child))).ToList();
            return filter.FilterOperator == LogicalOperator.And ? results.All(match => match) : results.Count == 0 || results.Any(match => match);
        }

        private static bool Test(Entity record, ConditionExpression condition)
        {
            // Only Equal conditions are supported here; the server accepts the other condition
            // operators as well.
            if (condition.Operator != ConditionOperator.Equal)
                throw new NotSupportedException(condition.Operator.ToString());
            return Same(record.GetAttributeValue<object>(condition.AttributeName), condition.Values[0]);
        }

        /// <summary>The value that a condition compares: the id of a reference, the number of an option.</summary>
        private static object Plain(object value)
        {
            if (value is EntityReference)
                return ((EntityReference)value).Id;
            if (value is OptionSetValue)
                return ((OptionSetValue)value).Value;
            return value;
        }

        private static bool Same(object stored, object wanted)
        {
            stored = Plain(stored);
            wanted = Plain(wanted);
            if (stored is string && wanted is string)
                return string.Equals((string)stored, (string)wanted, StringComparison.OrdinalIgnoreCase);
            return Equals(stored, wanted);
        }

        /// <summary>
        /// A copy of the record with the wanted columns, as the early-bound class that has its
        /// logical name where one is loaded.
        /// </summary>
        private static Entity Project(Entity source, ColumnSet columns)
        {
            Type proxy = AppDomain.CurrentDomain.GetAssemblies()
                .Where(assembly => assembly.IsDefined(typeof(ProxyTypesAssemblyAttribute), false))
                .SelectMany(assembly => assembly.GetTypes())
                .FirstOrDefault(type => typeof(Entity).IsAssignableFrom(type)
                    && type.GetCustomAttribute<EntityLogicalNameAttribute>()?.LogicalName == source.LogicalName);
            Entity copy = proxy != null ? (Entity)Activator.CreateInstance(proxy) : new Entity(source.LogicalName);
            foreach (KeyValuePair<string, object> attribute in source.Attributes)
            {
                if (columns == null || columns.AllColumns || columns.Columns.Contains(attribute.Key) || attribute.Key == source.LogicalName + "id")
                    copy[attribute.Key] = attribute.Value;
            }
            copy.Id = source.Id;
            return copy;
        }
    }

    /// <summary>One record associated with another through a relationship.</summary>
    public class Association
    {
        public Association(EntityReference entity, string relationshipName, EntityReference related)
        {
            Entity = entity;
            RelationshipName = relationshipName;
            Related = related;
        }

        public EntityReference Entity { get; private set; }
        public string RelationshipName { get; private set; }
        public EntityReference Related { get; private set; }
    }
}
