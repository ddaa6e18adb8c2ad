#pragma warning disable CS1591

namespace Xrm
{
	[System.Runtime.Serialization.DataContractAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("CrmSvcUtil", "6.1.0001.0123")]
	public enum DynamicPropertyAssociationInheritanceState
	{
		[System.Runtime.Serialization.EnumMemberAttribute()]
		Inherited = 0,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		Overridden = 1,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		Owned = 2,
	}
}
#pragma warning restore CS1591
