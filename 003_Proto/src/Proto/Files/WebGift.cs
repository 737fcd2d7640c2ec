/*
 * Descriptor is set to null here. ApplyWebGiftResponse's static constructor reads it only so that
 * this class is constructed first.
 */
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;

namespace Proto.Files {
  public static class WebGift {
    internal static readonly object Descriptor;
    #region Extension registration
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    static WebGift() {
      Descriptor = null;
    }
  }
}
