using LanneDor;
using Microsoft.Xrm.Sdk;

namespace BRANELORPlugins
{
	/// <summary>
	/// Helpers that work on the running plug-in's primary entity.
	/// </summary>
	public class BRANELORHelper
	{
		private readonly PluginRunner _runner;

		public BRANELORHelper(PluginRunner runner)
		{
			_runner = runner;
		}

		/// <summary>
		/// Returns the label of the primary entity's option value in the given attribute.
		/// </summary>
		public string getStringOptionSetValue(string attributeName)
		{
			Entity entity = _runner.GetPrimaryEntity();
			OptionSetValue value = entity.GetAttributeValue<OptionSetValue>(attributeName);
			UtilityFunctions utility = new UtilityFunctions();
			utility.setService = _runner.OrganizationService;
			utility.setLogger = _runner.Logger;
			return utility.getOptionSetString(value.Value, entity.LogicalName, attributeName);
		}
	}
}
