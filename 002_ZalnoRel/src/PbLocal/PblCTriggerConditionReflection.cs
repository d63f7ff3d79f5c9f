/*
 * Builds the trigger-condition file descriptor once, in the static constructor, from embedded
 * bytes plus the descriptors of the two files it imports, and exposes it through Descriptor. It
 * registers MCSceneTriggerConditionClientNpcDistance, the type behind
 * MCSceneTriggerConditionData.NpcDistance.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PbLocal {

  /// <summary>Holder for reflection information generated from pbl_c_trigger_condition.proto</summary>
  public static class PblCTriggerConditionReflection {
    #region Descriptor
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static PblCTriggerConditionReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch1wYmxfY190cmlnZ2VyX2NvbmRpdGlvbi5wcm90bxIHUGJMb2NhbBoQcGJs",
            "X2NvbW1vbi5wcm90bxoRZW51bWxfc2NlbmUucHJvdG8ifQooTUNTY2VuZVRy",
            "aWdnZXJDb25kaXRpb25DbGllbnROcGNEaXN0YW5jZRINCgVucGNpZBgBIAEo",
            "BRIQCghkaXN0YW5jZRgCIAEoAhIwCgxjb21wYXJlX3R5cGUYAyABKA4yGi5Q",
            "YkxvY2FsLkNvbXBhcmVOdW1iZXJUeXBlQgJIA2IGcHJvdG8z"));
      // Reading the two dependency descriptors runs their own static setup first. The property
      // names Npcid, Distance and CompareType are matched to the message's fields in order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::PbLocal.PblCommonReflection.Descriptor, global::PbLocal.EnumlSceneReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MCSceneTriggerConditionClientNpcDistance), global::PbLocal.MCSceneTriggerConditionClientNpcDistance.Parser, new[]{ "Npcid", "Distance", "CompareType" }, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
