/*
 * Registers the protobuf descriptor for a set of scene-trigger condition messages and implements
 * one of them, a message with a single int32 field encoded with proto3 rules. The reflection
 * class's static constructor decodes an embedded descriptor, links it to two dependency
 * descriptors, and maps each message type to its CLR type, parser and property names. The message
 * class reads its own descriptor from that result by position. Writing goes through CalculateSize
 * and WriteTo, and reading goes through Parser and MergeFrom; a field left at zero is never
 * written, so it reads back as zero.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PbLocal {

/// <summary>
/// Holds the descriptor built once in the static constructor. Every message here resolves its
/// Descriptor through this class, so the first access to any message's Descriptor runs that
/// constructor.
/// </summary>
public static class PblSTriggerConditionReflection {

  #region Descriptor
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// The GeneratedClrTypeInfo entries follow the order of message types in the embedded descriptor,
  /// because each message class looks itself up with MessageTypes[n] by position. Each string array
  /// names the C# properties for that message's fields, in field order.
  /// </summary>
  static PblSTriggerConditionReflection() {
    // The decoded bytes are only interpreted by the protobuf runtime through FromGeneratedCode
    // below.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "Ch1wYmxfc190cmlnZ2VyX2NvbmRpdGlvbi5wcm90bxIHUGJMb2NhbBoQcGJs",
          "X2NvbW1vbi5wcm90bxoRZW51bWxfc2NlbmUucHJvdG8iPwogTVNTY2VuZVRy",
          "aWdnZXJDb25kaXRpb25DaGVja0J1ZmYSGwoTY2hlY2tfYnVmZl90YWJsZV9p",
          "ZBgBIAEoBSIuCiBNU1NjZW5lVHJpZ2dlckNvbmRpdGlvbkNhcnJ5SXRlbRIK",
          "CgJpZBgBIAEoBSI4CiFNU1NjZW5lVHJpZ2dlckNvbmRpdGlvbkNoZWNrU3Rh",
          "dGUSEwoLdmFsaWRfc3RhdGUYASABKAUiNQocTVNTY2VuZVRyaWdnZXJDb25k",
          "aXRpb25Bd2FyZBIVCg1hY3Rpdml0eV90eXBlGAEgASgFInUKG01TU2NlbmVU",
          "cmlnZ2VyQ29uZGl0aW9uVGltZRIwCgl0aW1lX3R5cGUYASABKA4yHS5QYkxv",
          "Y2FsLlNjZW5lVHJpZ2dlclRpbWVUeXBlEhIKCnN0YXJ0X3RpbWUYAiABKAUS",
          "EAoIZW5kX3RpbWUYAyABKAUiVgoiTVNTY2VuZVRyaWdnZXJDb25kaXRpb25U",
          "ZW1wZXJhdHVyZRIXCg9taW5fdGVtcGVyYXR1cmUYASABKAUSFwoPbWF4X3Rl",
          "bXBlcmF0dXJlGAIgASgFIk0KHk1TU2NlbmVUcmlnZ2VyQ29uZGl0aW9uV2Vh",
          "dGhlchIUCgx3ZWF0aGVyX3R5cGUYASABKAUSFQoNaXNfY3Vycl9zY2VuZRgC",
          "IAEoCCJACilNU1NjZW5lVHJpZ2dlckNvbmRpdGlvbkNhblRyYW5zZmVyVG9T",
          "dGF0ZRITCgt2YWxpZF9zdGF0ZRgBIAEoBSIyCh5NU1NjZW5lVHJpZ2dlckNv",
          "bmRpdGlvblN0YXlOdW0SEAoIc3RheV9udW0YASABKAUiNwogTVNTY2VuZVRy",
          "aWdnZXJDb25kaXRpb25Jc0luRmlnaHQSEwoLdmFsaWRfc3RhdGUYASABKAUi",
          "TQolTVNTY2VuZVRyaWdnZXJDb25kaXRpb25Jc0FjdGl2aXR5T3BlbhITCgth",
          "Y3Rpdml0eV9pZBgBIAEoBRIPCgdpc19vcGVuGAIgASgIQgJIA2IGcHJvdG8z"));
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::PbLocal.PblCommonReflection.Descriptor, global::PbLocal.EnumlSceneReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneTriggerConditionCheckBuff), global::PbLocal.MSSceneTriggerConditionCheckBuff.Parser, new[]{ "CheckBuffTableId" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneTriggerConditionCarryItem), global::PbLocal.MSSceneTriggerConditionCarryItem.Parser, new[]{ "Id" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneTriggerConditionCheckState), global::PbLocal.MSSceneTriggerConditionCheckState.Parser, new[]{ "ValidState" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneTriggerConditionAward), global::PbLocal.MSSceneTriggerConditionAward.Parser, new[]{ "ActivityType" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneTriggerConditionTime), global::PbLocal.MSSceneTriggerConditionTime.Parser, new[]{ "TimeType", "StartTime", "EndTime" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneTriggerConditionTemperature), global::PbLocal.MSSceneTriggerConditionTemperature.Parser, new[]{ "MinTemperature", "MaxTemperature" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneTriggerConditionWeather), global::PbLocal.MSSceneTriggerConditionWeather.Parser, new[]{ "WeatherType", "IsCurrScene" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneTriggerConditionCanTransferToState), global::PbLocal.MSSceneTriggerConditionCanTransferToState.Parser, new[]{ "ValidState" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneTriggerConditionStayNum), global::PbLocal.MSSceneTriggerConditionStayNum.Parser, new[]{ "StayNum" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneTriggerConditionIsInFight), global::PbLocal.MSSceneTriggerConditionIsInFight.Parser, new[]{ "ValidState" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneTriggerConditionIsActivityOpen), global::PbLocal.MSSceneTriggerConditionIsActivityOpen.Parser, new[]{ "ActivityId", "IsOpen" }, null, null, null)
        }));
  }
  #endregion

}

#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class MSSceneTriggerConditionCheckBuff : pb::IMessage<MSSceneTriggerConditionCheckBuff> {
  /// <summary>
  /// The factory lambda gives every parse a fresh instance, so parsed messages never share state.
  /// </summary>
  private static readonly pb::MessageParser<MSSceneTriggerConditionCheckBuff> _parser = new pb::MessageParser<MSSceneTriggerConditionCheckBuff>(() => new MSSceneTriggerConditionCheckBuff());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<MSSceneTriggerConditionCheckBuff> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 ties this class to the first GeneratedClrTypeInfo entry registered above; reordering
    // either side breaks the mapping.
    get { return global::PbLocal.PblSTriggerConditionReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSSceneTriggerConditionCheckBuff() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSSceneTriggerConditionCheckBuff(MSSceneTriggerConditionCheckBuff other) : this() {
    checkBuffTableId_ = other.checkBuffTableId_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSSceneTriggerConditionCheckBuff Clone() {
    return new MSSceneTriggerConditionCheckBuff(this);
  }

  /// <summary>Field number for the "check_buff_table_id" field.</summary>
  public const int CheckBuffTableIdFieldNumber = 1;
  /// <summary>
  /// Proto3 default: zero stands for "not set" and is neither written nor merged over a non-zero
  /// value.
  /// </summary>
  private int checkBuffTableId_ = 0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CheckBuffTableId {
    get { return checkBuffTableId_; }
    set {
      checkBuffTableId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // The as-cast yields null for any other type, and the typed overload then returns false.
    return Equals(other as MSSceneTriggerConditionCheckBuff);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(MSSceneTriggerConditionCheckBuff other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (CheckBuffTableId != other.CheckBuffTableId) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // The hash starts at 1 and a zero field is skipped, so a default instance hashes to 1, which
    // keeps it consistent with Equals treating unset and zero as the same.
    if (CheckBuffTableId != 0) hash ^= CheckBuffTableId.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Tag 8 is field number 1 shifted left by three with wire type 0 (varint). A zero value is
    // skipped entirely, so a default message serializes to zero bytes.
    if (CheckBuffTableId != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(CheckBuffTableId);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (CheckBuffTableId != 0) {
      // One tag byte plus the varint length; for example 300 takes 2 varint bytes, giving 3, while
      // any negative int32 takes 10 varint bytes, giving 11.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(CheckBuffTableId);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(MSSceneTriggerConditionCheckBuff other) {
    // Merging null is a no-op rather than an error.
    if (other == null) {
      return;
    }
    // Only a non-zero value overwrites, so merging from a message holding 0 can never clear an
    // existing id.
    if (other.CheckBuffTableId != 0) {
      CheckBuffTableId = other.CheckBuffTableId;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of an enclosing length limit, which ends the
    // loop. Unknown tags are skipped, and if tag 8 appears more than once the last value wins.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          CheckBuffTableId = input.ReadInt32();
          break;
        }
      }
    }
  }
}

#endregion

}

#endregion Designer generated code
