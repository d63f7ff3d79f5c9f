/*
 * Builds the protobuf file descriptor for enuml_ai_s.proto, which imports no other files and maps
 * a single enum to VariableType. The static constructor decodes the embedded base64 bytes and
 * calls FileDescriptor.FromGeneratedCode once. Descriptor then returns that cached instance to
 * every caller.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PbLocal {

  /// <summary>Holder for reflection information generated from enuml_ai_s.proto</summary>
  public static class EnumlSAiReflection {

    #region Descriptor
    /// <summary>File descriptor for enuml_ai_s.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The first read triggers the static constructor, so the returned value is the fully built
      // descriptor.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static EnumlSAiReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChBlbnVtbF9zX2FpLnByb3RvEgdQYkxvY2FsKrECCgxWYXJpYWJsZVR5cGUS",
            "FgoSVmFyaWFibGVUeXBlX0Zsb2F0EAASFQoRVmFyaWFibGVUeXBlX0Jvb2wQ",
            "ARIXChNWYXJpYWJsZVR5cGVfU3RyaW5nEAISFgoSVmFyaWFibGVUeXBlX0lu",
            "dDMyEAMSFgoSVmFyaWFibGVUeXBlX0ludDY0EAQSFQoRVmFyaWFibGVUeXBl",
            "X0VudW0QBRIaChZWYXJpYWJsZVR5cGVfVHJhbnNmb3JtEAYSGAoUVmFyaWFi",
            "bGVUeXBlX1ZlY3RvcjMQBxIdChlWYXJpYWJsZVR5cGVfVmVjdG9yX0ludDMy",
            "EAgSHQoZVmFyaWFibGVUeXBlX1ZlY3Rvcl9JbnQ2NBAJEh4KGlZhcmlhYmxl",
            "VHlwZV9WZWN0b3JfU3RyaW5nEApCAkgDYgZwcm90bzM="));
      // The one-element type array pairs VariableType with the descriptor's enum at position zero.
      // With no dependencies and a null message argument, the enum is the only type this
      // descriptor links.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::PbLocal.VariableType), }, null));
    }
    #endregion

  }
}

#endregion Designer generated code
