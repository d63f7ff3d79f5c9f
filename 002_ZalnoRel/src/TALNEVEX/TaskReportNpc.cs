/*
 * Carries two unsigned ids, Npcid and Taskid, as fields 1 and 2 of a protobuf message, with
 * parsing, writing, size calculation, merging, cloning and value equality. Zero is the default for
 * both and is never written, so each field costs bytes only when it is set. Parsing, merging and
 * equality treat the two ids independently, and neither depends on the other. WriteTo and
 * CalculateSize must keep the same zero tests per field.
 */
using System;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {
  /// <summary>
  /// 汇报与npc互动，(对话，动作)
  /// </summary>
  public sealed class TaskReportNpc : IMessage<TaskReportNpc>, IEquatable<TaskReportNpc>, IDeepCloneable<TaskReportNpc> {
    private static readonly MessageParser<TaskReportNpc> _parser = new MessageParser<TaskReportNpc>(() => new TaskReportNpc());
    [DebuggerNonUserCode]
    public static MessageParser<TaskReportNpc> Parser { get { return _parser; } }

    [DebuggerNonUserCode]
    public static MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[459]; }
    }

    [DebuggerNonUserCode]
    MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    public TaskReportNpc() {
    }

    [DebuggerNonUserCode]
    public TaskReportNpc(TaskReportNpc other) : this() {
      npcid_ = other.npcid_;
      taskid_ = other.taskid_;
    }

    [DebuggerNonUserCode]
    public TaskReportNpc Clone() {
      return new TaskReportNpc(this);
    }

    /// <summary>Field number for the "npcid" field.</summary>
    public const int NpcidFieldNumber = 1;
    private uint npcid_;
    [DebuggerNonUserCode]
    public uint Npcid {
      get { return npcid_; }
      set {
        npcid_ = value;
      }
    }

    /// <summary>Field number for the "taskid" field.</summary>
    public const int TaskidFieldNumber = 2;
    private uint taskid_;
    [DebuggerNonUserCode]
    public uint Taskid {
      get { return taskid_; }
      set {
        taskid_ = value;
      }
    }

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as TaskReportNpc);
    }

    [DebuggerNonUserCode]
    public bool Equals(TaskReportNpc other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Npcid != other.Npcid) return false;
      if (Taskid != other.Taskid) return false;
      return true;
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      // The two hashes are combined by XOR, starting from 1. Swapping the values between the
      // fields gives the same hash, but Equals still tells the two instances apart.
      if (Npcid != 0) hash ^= Npcid.GetHashCode();
      if (Taskid != 0) hash ^= Taskid.GetHashCode();
      return hash;
    }

    [DebuggerNonUserCode]
    public override string ToString() {
      return JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    public void WriteTo(CodedOutputStream output) {
      if (Npcid != 0) {
        output.WriteRawTag(8);
        // Tag 8 is field 1 as a varint, and tag 16 below is field 2 in the same way.
        output.WriteUInt32(Npcid);
      }
      if (Taskid != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Taskid);
      }
    }

    [DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (Npcid != 0) {
        // For example, Npcid 300 is a two-byte varint and adds 3, while Npcid 5 adds 2.
        size += 1 + CodedOutputStream.ComputeUInt32Size(Npcid);
      }
      if (Taskid != 0) {
        size += 1 + CodedOutputStream.ComputeUInt32Size(Taskid);
      }
      return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(TaskReportNpc other) {
      if (other == null) {
        return;
      }
      // A zero id in other is taken as unset and leaves the current id alone.
      if (other.Npcid != 0) {
        Npcid = other.Npcid;
      }
      if (other.Taskid != 0) {
        Taskid = other.Taskid;
      }
    }

    [DebuggerNonUserCode]
    public void MergeFrom(CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown fields are skipped, and a repeated id in the input overwrites the earlier
            // one.
            input.SkipLastField();
            break;
          case 8: {
            Npcid = input.ReadUInt32();
            break;
          }
          case 16: {
            Taskid = input.ReadUInt32();
            break;
          }
        }
      }
    }
  }
}
