/*
 * Builds once and exposes the protobuf file descriptor for the single team enum,
 * CaptainChangeType, decoded in the static constructor from the embedded Base64 text.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>Holder for reflection information generated from enumc_team.proto</summary>
  public static class EnumcTeamReflection {
    #region Descriptor
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Runs before Descriptor is first read. A decoding or build failure makes the class unusable
    /// for the rest of the process.
    /// </summary>
    static EnumcTeamReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChBlbnVtY190ZWFtLnByb3RvEgRLS1NHKrIBChFDYXB0YWluQ2hhbmdlVHlw",
            "ZRIcChhDSEFOR0VfQ0FQVEFJTl9UWVBFX05PTkUQABIgChxDSEFOR0VfQ0FQ",
            "VEFJTl9UWVBFX0hBTkRPVkVSEAESHwobQ0hBTkdFX0NBUFRBSU5fVFlQRV9P",
            "RkZMSU5FEAISHQoZQ0hBTkdFX0NBUFRBSU5fVFlQRV9BUFBMWRADEh0KGUNI",
            "QU5HRV9DQVBUQUlOX1RZUEVfTEVBVkUQBEICSANiBnByb3RvMw=="));
      // With one enum type, the array holds just CaptainChangeType, bound to the first enum in the
      // data. There are no imports and no messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::TALNEVEX.CaptainChangeType), }, null));
    }
    #endregion

  }
}

#endregion Designer generated code
