// Stands in for the Fabric SDK binding (Bindings.FabricSdk.Fabric): With starts the kits, which GetKit then hands out.
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Vendors;

namespace Bindings.FabricSdk
{
    public static class Fabric
    {
        static readonly List<Kit> kits = new List<Kit>();

        public static void With(Context context, params Kit[] kits)
        {
            lock (Fabric.kits)
                Fabric.kits.AddRange(kits);
            Journal.Add("[Fabric] With " + string.Join(", ", kits.Select(k => k.GetType().Name)));
        }

        internal static T GetKit<T>() where T : Kit
        {
            lock (kits)
                return kits.OfType<T>().LastOrDefault();
        }
    }
}
