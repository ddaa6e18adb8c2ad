#pragma warning disable CS1591

namespace Xrm
{
	[System.Runtime.Serialization.DataContractAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("CrmSvcUtil", "6.1.0001.0123")]
	public enum DynamicPropertyDataType
	{
		[System.Runtime.Serialization.EnumMemberAttribute()]
		OptionSet = 0,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		Decimal = 1,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		FloatingPointNumber = 2,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		SingleLineOfText = 3,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		WholeNumber = 4,
	}
}
#pragma warning restore CS1591
