/*
 * Stores a task's id, state and progress as three unsigned 32-bit numbers and converts them to and
 * from protobuf bytes. A parse goes through Parser, which makes an empty instance and fills it via
 * MergeFrom(CodedInputStream). WriteTo emits fields 1 to 3 in order, using the same tags that
 * MergeFrom switches on. Zero counts as unset throughout, so a task whose fields are all zero
 * writes no bytes and has a hash of 1.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

#region Messages
/// <summary>
/// 任务 - 对应服务器 SpActivityTask （Client用来作活动的记录）
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class SpActivityTask : pb::IMessage<SpActivityTask> {
  private static readonly pb::MessageParser<SpActivityTask> _parser = new pb::MessageParser<SpActivityTask>(() => new SpActivityTask());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<SpActivityTask> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Position 156 in the shared message list identifies this type; the order of messages in the
    // reflection file decides it.
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[156]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SpActivityTask() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SpActivityTask(SpActivityTask other) : this() {
    // Plain value copies suffice because no field holds a reference.
    taskid_ = other.taskid_;
    state_ = other.state_;
    progress_ = other.progress_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SpActivityTask Clone() {
    return new SpActivityTask(this);
  }

  /// <summary>Field number for the "taskid" field.</summary>
  public const int TaskidFieldNumber = 1;
  private uint taskid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Taskid {
    get { return taskid_; }
    set {
      taskid_ = value;
    }
  }

  /// <summary>Field number for the "state" field.</summary>
  public const int StateFieldNumber = 2;
  private uint state_;
  /// <summary>
  /// 参看对象描述符SP_ActivityTask.taskState
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint State {
    get { return state_; }
    set {
      // There is no range check: any uint is accepted and serialised as given.
      state_ = value;
    }
  }

  /// <summary>Field number for the "progress" field.</summary>
  public const int ProgressFieldNumber = 3;
  private uint progress_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Progress {
    get { return progress_; }
    set {
      progress_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as SpActivityTask);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(SpActivityTask other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // After the null and same-instance shortcuts, fields are compared one by one. A null argument
    // makes the result unequal rather than raising an error.
    if (Taskid != other.Taskid) return false;
    if (State != other.State) return false;
    if (Progress != other.Progress) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Zero fields are left out so the hash and Equals agree on defaults. For example, Taskid 5
    // alone yields 1 ^ 5 = 4.
    if (Taskid != 0) hash ^= Taskid.GetHashCode();
    if (State != 0) hash ^= State.GetHashCode();
    if (Progress != 0) hash ^= Progress.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Taskid != 0) {
      // Tag 8 = (1 << 3) | 0, tag 16 = (2 << 3) | 0 and tag 24 = (3 << 3) | 0, so all three are
      // varint fields.
      output.WriteRawTag(8);
      output.WriteUInt32(Taskid);
    }
    if (State != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(State);
    }
    if (Progress != 0) {
      output.WriteRawTag(24);
      output.WriteUInt32(Progress);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Taskid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Taskid);
    }
    if (State != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(State);
    }
    if (Progress != 0) {
      // A progress of 127 costs 1 + 1 bytes and 128 costs 1 + 2, because each varint byte carries
      // seven bits.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Progress);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(SpActivityTask other) {
    if (other == null) {
      return;
    }
    if (other.Taskid != 0) {
      Taskid = other.Taskid;
    }
    // A zero State in other cannot be told apart from unset, so it cannot reset a non-zero state
    // here.
    if (other.State != 0) {
      State = other.State;
    }
    if (other.Progress != 0) {
      Progress = other.Progress;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Input carrying fields beyond 1 to 3 still parses because unknown tags are skipped.
          input.SkipLastField();
          break;
        case 8: {
          Taskid = input.ReadUInt32();
          break;
        }
        case 16: {
          State = input.ReadUInt32();
          break;
        }
        case 24: {
          // A later tag 24 overwrites an earlier one, so the last value read wins.
          Progress = input.ReadUInt32();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
