// Stand-in: the base class of the deployment settings contracts in
// src/Microsoft/Xrm/Sdk/Deployment. Its SDK package is not served here, so this plain
// data contract takes its place; nothing in the plug-ins calls a member of it.
namespace Microsoft.Xrm.Sdk.Deployment
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.microsoft.com/xrm/2011/Contracts/Deployment")]
    public class DeploymentConfigSettings
    {
    }
}
