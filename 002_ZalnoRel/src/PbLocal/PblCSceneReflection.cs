/*
 * Builds the protobuf file descriptor for the scene message set once and shares it through
 * Descriptor. The static constructor decodes an embedded Base64 descriptor, links it to six
 * dependency descriptors and binds the MCSceneData type to it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PbLocal {

  /// <summary>Holder for reflection information generated from pbl_c_scene.proto</summary>
  public static class PblCSceneReflection {
    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once by the static constructor, and read only through Descriptor afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static PblCSceneReflection() {
      // The Base64 text is decoded into the serialized descriptor bytes that FromGeneratedCode
      // parses.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFwYmxfY19zY2VuZS5wcm90bxIHUGJMb2NhbBoRZW51bWxfc2NlbmUucHJv",
            "dG8aEHBibF9jb21tb24ucHJvdG8aGHBibF9jb21tb25fdHJpZ2dlci5wcm90",
            "bxoOcGJsX3dhdmUucHJvdG8aE3BibF9jX3RyaWdnZXIucHJvdG8aD3BibF9z",
            "Y2VuZS5wcm90byKmAgoLTUNTY2VuZURhdGESKgoJd2F2ZURhdGFzGAEgAygL",
            "MhcuUGJMb2NhbC5NU2NlbmVXYXZlRGF0YRIqCgl3YWxsRGF0YXMYAiADKAsy",
            "Fy5QYkxvY2FsLk1TY2VuZVdhbGxEYXRhEj8KFXNjZW5lX3RyaWdnZXJfb2Jq",
            "ZWN0cxgDIAMoCzIgLlBiTG9jYWwuTVNjZW5lVHJpZ2dlck9iamVjdERhdGES",
            "PAoSdHJpZ2dlcl9ncm91cF9saXN0GAQgAygLMiAuUGJMb2NhbC5NQ1NjZW5l",
            "VHJpZ2dlckdyb3VwRGF0YRJAChZjbGllbnRfdHJpZ2dlcl9vYmplY3RzGAUg",
            "AygLMiAuUGJMb2NhbC5NU2NlbmVUcmlnZ2VyT2JqZWN0RGF0YUICSANiBnBy",
            "b3RvMw=="));
      // Reading each dependency's Descriptor in the array forces that class to initialise first.
      // The outer null means the file declares no enums of its own. In MCSceneData's entry, the
      // property names must follow the field order, and the three trailing nulls mean no oneofs,
      // nested enums or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::PbLocal.EnumlSceneReflection.Descriptor, global::PbLocal.PblCommonReflection.Descriptor, global::PbLocal.PblCommonTriggerReflection.Descriptor, global::PbLocal.PblWaveReflection.Descriptor, global::PbLocal.PblCTriggerReflection.Descriptor, global::PbLocal.PblSceneReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MCSceneData), global::PbLocal.MCSceneData.Parser, new[]{ "WaveDatas", "WallDatas", "SceneTriggerObjects", "TriggerGroupList", "ClientTriggerObjects" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
