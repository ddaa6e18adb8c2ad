#pragma warning disable CS1591

namespace Xrm
{
	/// <summary>
	/// Reason for a request, with the priority that it gives.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("ftp_reasonforrequest")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("CrmSvcUtil", "6.1.0001.0123")]
	public partial class ftp_reasonforrequest : Microsoft.Xrm.Sdk.Entity
	{
		public ftp_reasonforrequest() : 
				base(EntityLogicalName)
		{
		}
		
		public const string EntityLogicalName = "ftp_reasonforrequest";
		
		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("ftp_reasonforrequestid")]
		public System.Nullable<System.Guid> ftp_reasonforrequestId
		{
			get
			{
				return this.GetAttributeValue<System.Nullable<System.Guid>>("ftp_reasonforrequestid");
			}
			set
			{
				this.SetAttributeValue("ftp_reasonforrequestid", value);
				base.Id = value ?? System.Guid.Empty;
			}
		}
		
		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("ftp_reasonforrequestid")]
		public override System.Guid Id
		{
			get
			{
				return base.Id;
			}
			set
			{
				this.ftp_reasonforrequestId = value;
			}
		}
		
		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("ftp_priority")]
		public Microsoft.Xrm.Sdk.OptionSetValue ftp_Priority
		{
			get
			{
				return this.GetAttributeValue<Microsoft.Xrm.Sdk.OptionSetValue>("ftp_priority");
			}
			set
			{
				this.SetAttributeValue("ftp_priority", value);
			}
		}
	}
}
#pragma warning restore CS1591
