/*
 * Exposes a protobuf file descriptor as a static read-only property that is backed by a private
 * static field.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {
public static partial class EnumcUnclassifiedReflection {
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// Returns the field as it stands at the time of the call, without building or caching anything.
  /// </summary>
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
}
}
#endregion Designer generated code
