/*
 * Builds and exposes the protobuf file descriptor for enuml_unclassified.proto. It decodes a small
 * embedded serialized descriptor once in the static constructor, caches it, and returns it through
 * Descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PbLocal {

  /// <summary>Holder for reflection information generated from enuml_unclassified.proto</summary>
  public static class EnumlUnclassifiedReflection {
    #region Descriptor
    /// <summary>File descriptor for enuml_unclassified.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static EnumlUnclassifiedReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChhlbnVtbF91bmNsYXNzaWZpZWQucHJvdG8SB1BiTG9jYWxCAkgDYgZwcm90",
            "bzM="));
      // Both nulls mean the file declares no enums or messages to bind to C# types, and the empty
      // array means it imports nothing else.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null));
    }
    #endregion
  }
}

#endregion Designer generated code
