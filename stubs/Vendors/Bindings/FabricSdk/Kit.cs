// Stands in for the Fabric SDK binding's Kit (Bindings.FabricSdk.Kit): what Fabric.With starts.
namespace Bindings.FabricSdk
{
    public abstract class Kit
    {
    }
}
