/*
 * Its static constructor assigns null to Descriptor. RegisterAllExtensions does nothing with the
 * registry passed in.
 */
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;

namespace Proto.Files {
  public static class FinanceAnalytic {
    internal static readonly object Descriptor;
    #region Extension registration
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    static FinanceAnalytic() {
      Descriptor = null;
    }
  }
}
