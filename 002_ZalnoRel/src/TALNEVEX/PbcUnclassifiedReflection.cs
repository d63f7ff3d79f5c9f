/*
 * Holds a Protocol Buffers file descriptor in a static class, kept in a private static field and
 * read through a get-only property, so callers can read it but cannot replace it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using gpr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>Holder for reflection information generated from pbc_unclassified.proto</summary>
  public static partial class PbcUnclassifiedReflection {

    #region Descriptor
    private static gpr::FileDescriptor descriptor;
    /// <summary>
    /// Returns whatever the field holds at the time of the call, with no caching or checks.
    /// </summary>
    public static gpr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    #endregion
  }
}

#endregion Designer generated code
