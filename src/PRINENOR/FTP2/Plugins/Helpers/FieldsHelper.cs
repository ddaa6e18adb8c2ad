namespace PRINENOR.FTP2.Plugins.Helpers
{
	/// <summary>
	/// Names of the debug switches of the Setting entity (ftp_setting).
	/// </summary>
	public static class FieldsHelper
	{
		public const string ftp_pactplugins = "ftp_pactplugins";

		public const string ftp_veteranplugins = "ftp_veteranplugins";

		public const string ftp_requestplugins = "ftp_requestplugins";
	}
}
