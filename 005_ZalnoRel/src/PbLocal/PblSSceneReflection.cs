/*
 * Builds and caches the protobuf FileDescriptor for the scene-data schema that defines
 * MSSceneData. A static constructor turns an embedded base64 literal into descriptor bytes and
 * links them against the descriptors of six imported schema files. It also registers the
 * MSSceneData CLR type and its parser, so protobuf reflection can resolve the message. The
 * descriptor is built once, on first use of the class, and after that is only read through the
 * Descriptor property.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;

namespace PbLocal {
  /// <summary>Holder for reflection information generated from pbl_s_scene.proto</summary>
  public static class PblSSceneReflection {
    #region Descriptor
    /// <summary>File descriptor for pbl_s_scene.proto</summary>
    public static FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before Descriptor is first read, so the property getter needs no null check or
    /// locking of its own.
    /// </summary>
    static PblSSceneReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFwYmxfc19zY2VuZS5wcm90bxIHUGJMb2NhbBoRZW51bWxfc2NlbmUucHJv",
            "dG8aEHBibF9jb21tb24ucHJvdG8aGHBibF9jb21tb25fdHJpZ2dlci5wcm90",
            "bxoOcGJsX3dhdmUucHJvdG8aE3BibF9zX3RyaWdnZXIucHJvdG8aD3BibF9z",
            "Y2VuZS5wcm90byL+AgoLTVNTY2VuZURhdGESKgoJd2F2ZURhdGFzGAEgAygL",
            "MhcuUGJMb2NhbC5NU2NlbmVXYXZlRGF0YRIqCgl3YWxsRGF0YXMYAiADKAsy",
            "Fy5QYkxvY2FsLk1TY2VuZVdhbGxEYXRhEj8KFXNjZW5lX3RyaWdnZXJfb2Jq",
            "ZWN0cxgDIAMoCzIgLlBiTG9jYWwuTVNjZW5lVHJpZ2dlck9iamVjdERhdGES",
            "PAoSdHJpZ2dlcl9ncm91cF9saXN0GAQgAygLMiAuUGJMb2NhbC5NU1NjZW5l",
            "VHJpZ2dlckdyb3VwRGF0YRIoCgh3YXlEYXRhcxgFIAMoCzIWLlBiTG9jYWwu",
            "TVNjZW5lV2F5RGF0YRI2Cg9wYXRyb2xQYXRoRGF0YXMYBiADKAsyHS5QYkxv",
            "Y2FsLk1TY2VuZVBhdHJvbFBhdGhEYXRhEjYKD2NvbGxlY3Rpb25EYXRhcxgH",
            "IAMoCzIdLlBiTG9jYWwuTVNjZW5lQ29sbGVjdGlvbkRhdGFCAkgDYgZwcm90",
            "bzM="));
      // Reading each dependency's Descriptor here makes those reflection classes initialize first.
      // The seven property names must stay aligned with the message's fields as declared in the
      // descriptor, or reflection will map them wrongly.
      descriptor = FileDescriptor.FromGeneratedCode(descriptorData,
          new FileDescriptor[] { global::PbLocal.EnumlSceneReflection.Descriptor, global::PbLocal.PblCommonReflection.Descriptor, global::PbLocal.PblCommonTriggerReflection.Descriptor, global::PbLocal.PblWaveReflection.Descriptor, global::PbLocal.PblSTriggerReflection.Descriptor, global::PbLocal.PblSceneReflection.Descriptor, },
          new GeneratedClrTypeInfo(null, new GeneratedClrTypeInfo[] {
            new GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneData), global::PbLocal.MSSceneData.Parser, new[]{ "WaveDatas", "WallDatas", "SceneTriggerObjects", "TriggerGroupList", "WayDatas", "PatrolPathDatas", "CollectionDatas" }, null, null, null)
          }));
    }
    #endregion

  }
}
