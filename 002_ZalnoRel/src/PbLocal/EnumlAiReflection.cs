/*
 * Builds the protobuf file descriptor for enuml_ai.proto and exposes it through Descriptor. The
 * descriptor declares nine enum types and imports no other files. The static constructor decodes
 * an embedded base64 blob into serialized descriptor bytes. It then passes those bytes, along with
 * the CLR enum types, to FileDescriptor.FromGeneratedCode, which links each enum descriptor to its
 * .NET type for reflection. The first access to Descriptor triggers that one-time build, and every
 * later read returns the same shared instance.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PbLocal {

  /// <summary>Holder for reflection information generated from enuml_ai.proto</summary>
  public static class EnumlAiReflection {

    #region Descriptor
    /// <summary>File descriptor for enuml_ai.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor always runs before this getter, so the field is already set here.
      // If the constructor threw, any use of the class raises TypeInitializationException instead
      // of returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Written once by the static constructor and shared by every caller; nothing else in the class
    /// assigns it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once, before the class is first used, so the decode and descriptor
    /// build happen a single time per process domain.
    /// </summary>
    static EnumlAiReflection() {
      // The string pieces are joined into one base64 text before decoding. If that text were
      // malformed, FromBase64String would throw FormatException, which would surface as a type
      // initialization failure.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg5lbnVtbF9haS5wcm90bxIHUGJMb2NhbCrnCQoITm9kZVR5cGUSDAoIU2Vx",
            "dWVuY2UQABIMCghTZWxlY3RvchABEhEKDVJldHVyblN1Y2Nlc3MQAhIRCg1S",
            "ZXR1cm5GYWlsdXJlEAMSEgoOTUFJQ2hlY2tUYXJnZXQQBBIXChNNQUlUYXJn",
            "ZXRGaWx0ZXJCdWZmEAUSGgoWTUFJVGFyZ2V0RmlsdGVyRGVmQXR0chAGEh0K",
            "GU1BSVRhcmdldEZpbHRlckVudGl0eVR5cGUQBxIVChFNQUlUYXJnZXRGaWx0",
            "ZXJIUBAIEhsKF01BSVRhcmdldEZpbHRlckxvY2F0aW9uEAkSFwoTTUFJVGFy",
            "Z2V0RmluZEJ5Q2FtcBAKEhQKEE1BSVRhcmdldEZpbmRFbmQQCxIQCgxNQUlD",
            "YXN0U2tpbGwQDBIfChtNQUlHZXRBdXRvU2xvdFNraWxsVHJlZU5hbWUQDRIU",
            "ChBNQUlIYXNFeGlzdFNraWxsEA4SGAoUTUFJU2VsZWN0QXV0b1VJU2tpbGwQ",
            "DxIYChRNQUlTZWxlY3RNYWluVUlTa2lsbBAQEhsKF01BSUR5bmFtaWNUcmVl",
            "UmVmZXJlbmNlEBESFgoSTUFJRmxvYXRDb21wYXJpc29uEBISGAoUTUFJU2Vs",
            "ZkNvbXBhcmVCeUJ1ZmYQExIWChJNQUlTa2lsbEx1YUNvbnRpb24QFBIWChJN",
            "QUlWZWN0b3IzRGlzdGFuY2UQFRIRCg1NQUlBdXRvRm9sbG93EBYSHgoaTUFJ",
            "R2V0Rm9sbG93VGFyZ2V0RGlzdGFuY2UQFxIMCghNQUlTcGxpdBAYEh8KG01B",
            "SUF1dG9CYXR0bGVDZW50ZXJQb3NpdGlvbhAZEhUKEU1BSUVudGl0eVBvc2l0",
            "aW9uEBoSEwoPTUFJTmF2aWdhdGlvblRvEBsSEwoPTUFJSXNBdXRvRm9sbG93",
            "EBwSGgoWTUFJQXV0b0JhdHRsZUNhc3RTa2lsbBAdEhEKDU1BSUF1dG9IcE1h",
            "bmEQHhIUChBNQUlOb3RTa2lsbFN0YXRlEB8SFgoSTUFJU2VsZkNvbXBhcmVC",
            "eUhQECASGAoUTUFJU2VsZklzVHJhbnNmaWd1cmUQIRIjCh9NQUlBdXRvRm9s",
            "bG93R2V0QXR0YWNrTWVUYXJnZXRzECISKQolTUFJQXV0b0ZvbGxvd0dldEF0",
            "dGFja1RlYW1NYXRlVGFyZ2V0cxAjEiIKHk1BSUF1dG9Gb2xsb3dHZXRDYXB0",
            "YWluVGFyZ2V0cxAkEhkKFUJlaGF2aW9yVHJlZVJlZmVyZW5jZRAlEhgKFENv",
            "bmRpdGlvbmFsRXZhbHVhdG9yECYSDAoISW52ZXJ0ZXIQJxIPCgtTZWxlY3RT",
            "a2lsbBAoEg0KCUVudHJ5VGFzaxApEhoKFk1BSUNoZWNrU2VsZkVudGl0eVR5",
            "cGUQKhIgChxNQUlBdXRvRm9sbG93R2V0T3duZXJUYXJnZXRzECsSEwoPTUFJ",
            "Q2xlYXJUYXJnZXRzECwSEgoOTUFJR2V0QnVmZkluZm8QLRIUChBNQUlJbnRD",
            "b21wYXJpc29uEC4SGgoWTUFJQ2hlY2tTa2lsbEhhdGVkVHlwZRAvEhwKGE1B",
            "SVRhcmdldEZpbHRlckJ1ZmZTdGF0ZRAwEhMKD01BSUdldFNraWxsSW5mbxAx",
            "EhUKEU1BSUNoZWNrQnVmZlN0YXRlEDIqkwEKB1ZhclR5cGUSEQoNc2hhcmVk",
            "X3N0cmluZxAAEg4KCnNoYXJlZF9pbnQQARISCg5zaGFyZWRfdmVjdG9yMxAC",
            "Eg8KC3NoYXJlZF9ib29sEAMSFAoQc2hhcmVkX1RyYW5zZm9ybRAEEhAKDHNo",
            "YXJlZF9mbG9hdBAFEhgKFHNoYXJlZF91bml0eV92ZWN0b3IzEAYqOQoXTUhQ",
            "VmFsdWVUeXBlaHBWYWx1ZVR5cGUSDQoJa0hQX1ZhbHVlEAASDwoLa0hQX1Bl",
            "cmNlbnQQASqzAQoeTU51bWJlckNvbXBhcmlzb25UeXBlaHBDbXBUeXBlEhQK",
            "EGtDbXBUeXBlTGVzc1RoYW4QABIZChVrQ21wVHlwZUxlc3NPckVxdWFsVG8Q",
            "ARITCg9rQ21wVHlwZUVxdWFsVG8QAhIWChJrQ21wVHlwZU5vdEVxdWFsVG8Q",
            "AxIcChhrQ21wVHlwZUdyZWF0ZXJPckVxdWFsVG8QBBIVChFrQ21wVHlwZUdy",
            "ZWF0ZXJUbxAFKlUKEU1DYW1wVHlwZWNhbXBUeXBlEg8KC2tDYW1wX0VuZW15",
            "EAASEAoMa0NhbXBfRnJpZW5kEAESDgoKa0NhbXBfVGVhbRACEg0KCWtDYW1w",
            "X0FsbBADKl4KFU1FbnRpdHlUeXBlZW50aXR5VHlwZRIRCg1rVHlwZV9Nb25z",
            "dGVyEAASDgoKa1R5cGVfUm9sZRABEg0KCWtUeXBlX05wYxACEhMKD2tUeXBl",
            "X01lcmNlbmFyeRADKkgKFkVUYXJnZXRUYWJUeXBlc29ydFR5cGUSDwoLVEFC",
            "X0JZX05VTEwQABIOCgpUQUJfQllfUk5HEAESDQoJVEFCX0JZX0hQEAIqUgoT",
            "TUV4aXN0VHlwZWV4aXN0VHlwZRITCg9rU2tpbGxfQXV0b1Nsb3QQABIVChFr",
            "U2tpbGxfTWFpblVJU2xvdBABEg8KC2tTa2lsbF9PcGVuEAIqZQocQ29tcGFy",
            "aXNvblR5cGVjb21wYXJpc29uVHlwZRIICgRMZXNzEAASEAoMTGVzc0FuZEVx",
            "dWFsEAESCQoFRXF1YWwQAhISCg5CaWdnZXJBbmRFcXVhbBADEgoKBkJpZ2dl",
            "chAEQgJIA2IGcHJvdG8z"));
      // The empty array means the descriptor depends on no other proto files. The enum types are
      // listed in the order the descriptor declares its enums, because they are paired by
      // position. Reordering this array would bind enum descriptors to the wrong CLR types. The
      // null argument attaches no message type info beyond these enums.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::PbLocal.NodeType), typeof(global::PbLocal.VarType), typeof(global::PbLocal.MHPValueTypehpValueType), typeof(global::PbLocal.MNumberComparisonTypehpCmpType), typeof(global::PbLocal.MCampTypecampType), typeof(global::PbLocal.MEntityTypeentityType), typeof(global::PbLocal.ETargetTabTypesortType), typeof(global::PbLocal.MExistTypeexistType), typeof(global::PbLocal.ComparisonTypecomparisonType), }, null));
    }
    #endregion

  }
}

#endregion Designer generated code
