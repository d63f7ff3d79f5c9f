/*
 * Builds the protobuf file descriptor for one message type, MTerrainTypeData, once in the static
 * constructor. It decodes an embedded base64 descriptor and binds it to the CLR type, its parser
 * and the property names MinX through BlockSideLength. Readers reach the result through
 * Descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PbLocal {

  /// <summary>Holder for reflection information generated from pblTerrain.proto</summary>
  public static partial class PblTerrainReflection {

    #region Descriptor
    /// <summary>File descriptor for pblTerrain.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static PblTerrainReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFwYmxfVGVycmFpbi5wcm90bxIHUGJMb2NhbCKMAQoQTVRlcnJhaW5UeXBl",
            "RGF0YRINCgVtaW5feBgBIAEoAhINCgVtaW5fehgCIAEoAhIUCgx4X2Jsb2Nr",
            "c19udW0YAyABKAUSFAoMel9ibG9ja3NfbnVtGAQgASgFEhMKC2Jsb2NrX3R5",
            "cGVzGAUgAygNEhkKEWJsb2NrX3NpZGVfbGVuZ3RoGAYgASgCQgJIA2IGcHJv",
            "dG8z"));
      // Passes an empty dependency array. The property-name order must follow the field order in
      // the decoded descriptor for reflection to map fields to properties.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MTerrainTypeData), global::PbLocal.MTerrainTypeData.Parser, new[]{ "MinX", "MinZ", "XBlocksNum", "ZBlocksNum", "BlockTypes", "BlockSideLength" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
