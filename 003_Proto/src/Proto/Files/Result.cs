/*
 * A static class with a Descriptor set to null by its static constructor. RegisterAllExtensions
 * does nothing with the registry.
 */
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;

namespace Proto.Files {
  public static class Result {
    internal static readonly object Descriptor;
    #region Extension registration
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    static Result() {
      Descriptor = null;
    }
  }
}
