/*
 * Holds a Descriptor that the static constructor sets to null. RegisterAllExtensions adds no
 * extensions to the registry it receives.
 */
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;

namespace Proto.Files {
  public static class Currency {
    internal static readonly object Descriptor;
    #region Extension registration
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    static Currency() {
      Descriptor = null;
    }
  }
}
