namespace PRINENOR.FTP2.Plugins.Pact_Attribute
{
	/// <summary>
	/// Attribute names of the PACT entity (ftp_pact).
	/// </summary>
	public static class Pact
	{
		public const string Title = "ftp_title";
	}
}
