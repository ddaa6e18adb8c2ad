/*
 * Converts between an option-set attribute's integer values and its display labels by fetching
 * that attribute's metadata through the organization service given to setService. Both lookups
 * walk the options in order, stop at the first match and read only the first localized label of
 * each option. On any failure they write the message through the logger given to setLogger and
 * return a fallback value. Both setters must be called before either lookup, because the error
 * path uses the logger and the service.
 */
using System;
using Microsoft.Xrm.Sdk;
using System.ServiceModel;
using Microsoft.Xrm.Sdk.Query;
using Microsoft.Xrm.Sdk.Messages;
using Microsoft.Xrm.Sdk.Metadata;

namespace LanneDor
{
	public class UtilityFunctions
	{
		private IOrganizationService _service;
		private BRANELORLogger _Logger;

		/// <summary>
		/// These are write-only properties, so the service and logger can be injected but not read
		/// back from outside.
		/// </summary>
		public IOrganizationService setService { set { _service = value; } }
		public BRANELORLogger setLogger { set { _Logger = value; } }

		/*
		 * returns the Int representation of Optionset Value for a given string option
		 */
		public int getOptionSetValue(string optionSetString, string entityName, string attributeName)
		{
			try
			{

				// If no label matches, 0 stays the result, which is the same value the catch
				// blocks return on an error.
				int val = 0;
				RetrieveAttributeRequest retrieveAttributeRequest = new RetrieveAttributeRequest();
				retrieveAttributeRequest.EntityLogicalName = entityName;
				retrieveAttributeRequest.LogicalName = attributeName;
				// False reads the published metadata, whereas getOptionSetString passes true and
				// so also sees unpublished changes.
				retrieveAttributeRequest.RetrieveAsIfPublished = false;
				//Execute the request.
				RetrieveAttributeResponse retrieveAttributeResponse = (RetrieveAttributeResponse)_service.Execute(retrieveAttributeRequest);
				//Access the retrieved attribute.
				Microsoft.Xrm.Sdk.Metadata.PicklistAttributeMetadata retrievedPicklistAttributeMetadata = (Microsoft.Xrm.Sdk.Metadata.PicklistAttributeMetadata)
				retrieveAttributeResponse.AttributeMetadata;
				for (int j = 0; j < retrievedPicklistAttributeMetadata.OptionSet.Options.Count; j++)
				{
					string label = retrievedPicklistAttributeMetadata.OptionSet.Options[j].Label.LocalizedLabels[0].Label;
					// The match is an exact, case-sensitive string comparison against the first
					// localized label only.
					if (label == optionSetString)
					{
						val = retrievedPicklistAttributeMetadata.OptionSet.Options[j].Value.Value;
						break;
					}
				}
				return val;

			}
			catch (FaultException<OrganizationServiceFault> ex)
			{
				// The logger's module is switched to this method name for the write and then set
				// back to "execute".
				_Logger.setService = _service;
				_Logger.setModule = "getOptionSetValue";
				_Logger.WriteToFile(ex.Detail.Message);
				_Logger.setModule = "execute";
				return 0;
			}
			catch (Exception ex)
			{
				_Logger.setService = _service;
				_Logger.setModule = "getOptionSetValue";
				_Logger.WriteToFile(ex.Message);
				_Logger.setModule = "execute";
				return 0;
			}
		}
		/*
		 * returns the String representation of Optionset Value for a given Int option
		 */
		public string getOptionSetString(int optionSetValue, string entityName, string attributeName)
		{
			try
			{
				// An empty string is returned when no option has the value, while the catch blocks
				// return null, so callers can tell the two cases apart.
				string val = string.Empty;
				RetrieveAttributeRequest retrieveAttributeRequest = new RetrieveAttributeRequest();
				retrieveAttributeRequest.EntityLogicalName = entityName;
				retrieveAttributeRequest.LogicalName = attributeName;
				retrieveAttributeRequest.RetrieveAsIfPublished = true;
				//Execute the request.
				RetrieveAttributeResponse retrieveAttributeResponse = (RetrieveAttributeResponse)_service.Execute(retrieveAttributeRequest);
				//Access the retrieved attribute.
				Microsoft.Xrm.Sdk.Metadata.PicklistAttributeMetadata retrievedPicklistAttributeMetadata = (Microsoft.Xrm.Sdk.Metadata.PicklistAttributeMetadata)
				retrieveAttributeResponse.AttributeMetadata;

				for (int j = 0; j < retrievedPicklistAttributeMetadata.OptionSet.Options.Count; j++)
				{
					int? intVal = retrievedPicklistAttributeMetadata.OptionSet.Options[j].Value;
					// An option whose Value is null never equals the int argument and is skipped.
					if (intVal == optionSetValue)
					{
						val = retrievedPicklistAttributeMetadata.OptionSet.Options[j].Label.LocalizedLabels[0].Label;
						break;
					}
				}
				return val;

			}
			catch (FaultException<OrganizationServiceFault> ex)
			{
				_Logger.setService = _service;
				_Logger.setModule = "getOptionSetString";
				_Logger.WriteToFile(ex.Detail.Message);
				_Logger.setModule = "execute";
				return null;
			}
			catch (Exception ex)
			{
				_Logger.setService = _service;
				_Logger.setModule = "getOptionSetString";
				_Logger.WriteToFile(ex.Message);
				_Logger.setModule = "execute";
				return null;
			}
		}
	}
}
