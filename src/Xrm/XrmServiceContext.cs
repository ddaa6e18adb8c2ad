#pragma warning disable CS1591

[assembly: Microsoft.Xrm.Sdk.Client.ProxyTypesAssemblyAttribute()]

namespace Xrm
{
	/// <summary>
	/// Early-bound context: a query set for each entity that the plug-ins read.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("CrmSvcUtil", "6.1.0001.0123")]
	public partial class XrmServiceContext : Microsoft.Xrm.Sdk.Client.OrganizationServiceContext
	{
		public XrmServiceContext(Microsoft.Xrm.Sdk.IOrganizationService service) : 
				base(service)
		{
		}
		
		public System.Linq.IQueryable<Xrm.Incident> IncidentSet
		{
			get
			{
				return this.CreateQuery<Xrm.Incident>();
			}
		}
		
		public System.Linq.IQueryable<Xrm.ftp_reasonforrequest> ftp_reasonforrequestSet
		{
			get
			{
				return this.CreateQuery<Xrm.ftp_reasonforrequest>();
			}
		}
	}
}
#pragma warning restore CS1591
