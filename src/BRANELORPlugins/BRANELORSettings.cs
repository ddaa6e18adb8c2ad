using Microsoft.Xrm.Sdk;
using Microsoft.Xrm.Sdk.Query;

namespace BRANELORPlugins
{
	/// <summary>
	/// The settings of the running plug-in, read from the first record of the Setting entity.
	/// </summary>
	public class BRANELORSettings
	{
		private readonly PluginRunner _runner;
		private bool? _debug;

		public BRANELORSettings(PluginRunner runner)
		{
			_runner = runner;
		}

		/// <summary>
		/// The text shown to the user when a plug-in fails.
		/// </summary>
		public string getUnexpectedErrorMessage
		{
			get { return "An unexpected error occurred. Please contact your system administrator."; }
		}

		/// <summary>
		/// True when the first ftp_setting record has the runner's debug field set to true; read once.
		/// </summary>
		public bool isDebugOn
		{
			get
			{
				if (_debug == null)
				{
					string field = _runner.BranelorSettingsDebugField;
					QueryExpression query = new QueryExpression("ftp_setting");
					query.ColumnSet = new ColumnSet(field);
					query.TopCount = 1;
					EntityCollection settings = _runner.OrganizationService.RetrieveMultiple(query);
					_debug = settings.Entities.Count > 0 && settings.Entities[0].GetAttributeValue<bool>(field);
				}
				return _debug.Value;
			}
		}
	}
}
