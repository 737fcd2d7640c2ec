/*
 * A static holder whose Descriptor the static constructor sets to null. RegisterAllExtensions
 * registers no extensions in the given registry.
 */
using System.ComponentModel;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;

namespace Proto.Files {
  public static class License {
    internal static readonly object Descriptor;
    #region Extension registration
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    static License() {
      Descriptor = null;
    }
  }
}
