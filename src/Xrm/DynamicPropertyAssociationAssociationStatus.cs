#pragma warning disable CS1591

namespace Xrm
{
	[System.Runtime.Serialization.DataContractAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("CrmSvcUtil", "6.1.0001.0123")]
	public enum DynamicPropertyAssociationAssociationStatus
	{
		[System.Runtime.Serialization.EnumMemberAttribute()]
		Active = 0,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		Deleted = 1,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		Draft = 2,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		DraftAdded = 3,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		DraftDeleted = 4,
	}
}
#pragma warning restore CS1591
