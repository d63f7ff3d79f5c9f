/*
 * Builds the file descriptor for pbc_worldevent.proto once from an embedded serialized descriptor.
 * It then binds WorldEventDB, AllWorldEventDB and WorldEventNtf to that descriptor, so reflection,
 * parsing and JSON formatting can find their field metadata.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>Holder for reflection information generated from pbc_worldevent.proto</summary>
  public static class PbcWorldeventReflection {
    #region Descriptor
    /// <summary>File descriptor for pbc_worldevent.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set only in the static constructor, which the runtime runs before the first read of
    /// Descriptor, so readers never see null.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static PbcWorldeventReflection() {
      // The Base64 pieces are joined and decoded into descriptor bytes; changing any piece breaks
      // either the decode or the descriptor parse.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRwYmNfd29ybGRldmVudC5wcm90bxIES0tTRyLcAQoMV29ybGRFdmVudERC",
            "EhQKDHdvcmxkZXZlbnRpZBgBIAEoDRITCgtldmVudF9sZXZlbBgCIAEoBRIP",
            "CgdzY2VuZWlkGAMgASgNEgkKAXgYBCABKAISCQoBeRgFIAEoAhIJCgF6GAYg",
            "ASgCEgkKAXIYByABKAISFgoOZmF0aGVyX3Rhc2tfaWQYCCABKA0SEQoJZXZl",
            "bnR0eXBlGAkgASgNEhIKCmV2ZW50b2JqaWQYCiABKA0SEAoIZW5kX3RpbWUY",
            "CyABKAQSEwoLcG9pbnRfaW5kZXgYDCABKA0iOQoPQWxsV29ybGRFdmVudERC",
            "EiYKCmFsbF9ldmVudHMYASADKAsyEi5LS1NHLldvcmxkRXZlbnREQiJVCg1X",
            "b3JsZEV2ZW50TnRmEhQKDGlzX2FkZF9ldmVudBgBIAEoCBIuCg9hbGx3b3Js",
            "ZGV2ZW50ZGIYAiABKAsyFS5LS1NHLkFsbFdvcmxkRXZlbnREQkICSANiBnBy",
            "b3RvMw=="));
      // The empty array means the file depends on no other descriptor. Each entry lists a
      // message's property names in field order, and its nulls mean no oneofs, nested enums or
      // nested types. Entries must follow the message order inside the descriptor.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.WorldEventDB), global::TALNEVEX.WorldEventDB.Parser, new[]{ "Worldeventid", "EventLevel", "Sceneid", "X", "Y", "Z", "R", "FatherTaskId", "Eventtype", "Eventobjid", "EndTime", "PointIndex" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.AllWorldEventDB), global::TALNEVEX.AllWorldEventDB.Parser, new[]{ "AllEvents" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.WorldEventNtf), global::TALNEVEX.WorldEventNtf.Parser, new[]{ "IsAddEvent", "Allworldeventdb" }, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
