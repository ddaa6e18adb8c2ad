/*
 * Provides static lookups for plugins. They load a user's first and last name by id and read a
 * reason-for-request row's priority. They also order two priority values by where they sit in the
 * ftp_priority global option set. ComparePriorityValues gets that ordering from GetOptionList.
 */
using System;
using Microsoft.Xrm.Sdk;
using Microsoft.Xrm.Sdk.Messages;
using Microsoft.Xrm.Sdk.Metadata;
using Microsoft.Xrm.Sdk.Query;
using System.Linq;

namespace PRINENOR.FTP2.Plugins.Helpers
{
	public class PluginHelper
	{
		public class User
		{

			public string FirstName { get; set; }

			public string LastName { get; set; }

		}



		/// <summary>
		/// tries to get a user by id and extract 
		/// first name and last name to the user object
		/// </summary>
		public static User TryGetUserName(Guid userId, IOrganizationService service)
		{
			var filter = new FilterExpression(LogicalOperator.And);
			filter.AddCondition("systemuserid", ConditionOperator.Equal, userId);

			var query = new QueryExpression("systemuser");
			query.ColumnSet = new ColumnSet("firstname", "lastname");
			query.Criteria = filter;

			EntityCollection results;
			results = service.RetrieveMultiple(query);

			// An id that matches no user gives an empty collection, and indexing it throws instead
			// of returning null.
			var user = results[0];
			return new User()
			{
				FirstName = user.GetAttributeValue<string>("firstname"),
				LastName = user.GetAttributeValue<string>("lastname")
			};

		}

		private static DateTime? ParseMviDate(string mviDate)
		{
			int year;
			// The string is read as yyyyMMdd: four digits for the year, then two for the month and
			// two for the day. Input shorter than eight characters makes Substring throw, and
			// numbers that parse but form no valid date make the DateTime constructor throw.
			if (!int.TryParse(mviDate.Substring(0, 4), out year))
			{
				return null;
			}
			int month;
			if (!int.TryParse(mviDate.Substring(4, 2), out month))
			{
				return null;
			}
			int day;
			if (!int.TryParse(mviDate.Substring(6, 2), out day))
			{
				return null;
			}
			return new DateTime(year, month, day);
		}

		public static OptionSetValue GetPriority(EntityReference reasonReference, IOrganizationService orgService)
		{
			using (Xrm.XrmServiceContext xrm = new Xrm.XrmServiceContext(orgService))
			{
				var reason = xrm.ftp_reasonforrequestSet.FirstOrDefault(x => x.ftp_reasonforrequestId == reasonReference.Id);
				// Null is returned when no reason row has this id or when that row has no
				// priority. A null reasonReference throws.
				if (reason != null)
				{
					return reason.ftp_Priority;
				}
			}

			return null;
		}

		public static OptionMetadata[] GetOptionList(string optionSetName, Xrm.XrmServiceContext xrm)
		{
			var retrieveOptionSetRequest = new RetrieveOptionSetRequest { Name = optionSetName };

			var retrieveOptionSetResponse = (RetrieveOptionSetResponse)xrm.Execute(retrieveOptionSetRequest);

			var optionSetMetadata = (OptionSetMetadata)retrieveOptionSetResponse.OptionSetMetadata;

			// The options are returned in the order the metadata lists them, and
			// ComparePriorityValues relies on that order.
			return optionSetMetadata.Options.ToArray();
		}

        public static bool ComparePriorityValues(Xrm.XrmServiceContext xrm,OptionSetValue firstPriority, OptionSetValue secondPriority)
        {
            var options = GetOptionList("ftp_priority", xrm);
            var optionArr = new int[options.Length];
        for (var i = 0; i < options.Length; i++)
        {
            optionArr[i] = options[i].Value.Value;
        }

        // A value that is not in the option set gives -1, so it sorts ahead of every real option.
        // A null priority throws.
        var firstIndex = Array.IndexOf(optionArr, firstPriority.Value);
        var secondIndex = Array.IndexOf(optionArr, secondPriority.Value);

        // With option values listed as 1, 2, 3 and priorities first=3 and second=1, the indexes
        // are 2 and 0, so the result is true: the second priority comes earlier in the list.
        return secondIndex < firstIndex;
    }
}
}
