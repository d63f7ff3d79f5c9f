/*
 * Carries two floats, X and Z, and an unsigned Sceneid as fields 1 to 3 of a protobuf message,
 * with parsing, writing, size calculation, merging, cloning and value equality. Zero is the
 * default for each field and is never written, so X 0, Z 0 with Sceneid 0 serializes to zero
 * bytes. The floats go on the wire as fixed four-byte values, while Sceneid uses a varint. WriteTo
 * and CalculateSize must keep the same per-field tests to stay in step.
 */
using System;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {
  /// <summary>
  /// 到达任务目的地
  /// </summary>
  public sealed class TaskReportPostion : IMessage<TaskReportPostion>, IEquatable<TaskReportPostion>, IDeepCloneable<TaskReportPostion> {
    private static readonly MessageParser<TaskReportPostion> _parser = new MessageParser<TaskReportPostion>(() => new TaskReportPostion());
    [DebuggerNonUserCode]
    public static MessageParser<TaskReportPostion> Parser { get { return _parser; } }

    [DebuggerNonUserCode]
    public static MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[460]; }
    }

    [DebuggerNonUserCode]
    MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    public TaskReportPostion() {
    }

    [DebuggerNonUserCode]
    public TaskReportPostion(TaskReportPostion other) : this() {
      x_ = other.x_;
      z_ = other.z_;
      sceneid_ = other.sceneid_;
    }

    [DebuggerNonUserCode]
    public TaskReportPostion Clone() {
      return new TaskReportPostion(this);
    }

    /// <summary>Field number for the "x" field.</summary>
    public const int XFieldNumber = 1;
    private float x_;
    [DebuggerNonUserCode]
    public float X {
      get { return x_; }
      set {
        x_ = value;
      }
    }

    /// <summary>Field number for the "z" field.</summary>
    public const int ZFieldNumber = 2;
    private float z_;
    [DebuggerNonUserCode]
    public float Z {
      get { return z_; }
      set {
        z_ = value;
      }
    }

    /// <summary>Field number for the "sceneid" field.</summary>
    public const int SceneidFieldNumber = 3;
    private uint sceneid_;
    [DebuggerNonUserCode]
    public uint Sceneid {
      get { return sceneid_; }
      set {
        sceneid_ = value;
      }
    }

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as TaskReportPostion);
    }

    [DebuggerNonUserCode]
    public bool Equals(TaskReportPostion other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Plain float comparison is used, so 0.0 and -0.0 count as equal.
      if (X != other.X) return false;
      if (Z != other.Z) return false;
      if (Sceneid != other.Sceneid) return false;
      return true;
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      // A -0.0 coordinate equals 0F here and so is treated as the default, both in the hash and on
      // the wire.
      if (X != 0F) hash ^= X.GetHashCode();
      if (Z != 0F) hash ^= Z.GetHashCode();
      if (Sceneid != 0) hash ^= Sceneid.GetHashCode();
      return hash;
    }

    [DebuggerNonUserCode]
    public override string ToString() {
      return JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    public void WriteTo(CodedOutputStream output) {
      if (X != 0F) {
        // Tag 13 is field 1 with wire type 5 (1 << 3 | 5), a fixed 32-bit value; tag 21 below is
        // field 2 in the same way.
        output.WriteRawTag(13);
        output.WriteFloat(X);
      }
      if (Z != 0F) {
        output.WriteRawTag(21);
        output.WriteFloat(Z);
      }
      if (Sceneid != 0) {
        // Tag 24 is field 3 with wire type 0 (3 << 3), a varint.
        output.WriteRawTag(24);
        output.WriteUInt32(Sceneid);
      }
    }

    [DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (X != 0F) {
        // A float takes four bytes plus one tag byte whatever its value.
        size += 1 + 4;
      }
      if (Z != 0F) {
        size += 1 + 4;
      }
      if (Sceneid != 0) {
        // For example, Sceneid 1000 needs a two-byte varint, so this adds 3, and an instance with
        // non-zero X and Z and this scene totals 13 bytes.
        size += 1 + CodedOutputStream.ComputeUInt32Size(Sceneid);
      }
      return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(TaskReportPostion other) {
      if (other == null) {
        return;
      }
      // Zero in other is taken as unset, so merging cannot move a coordinate back to 0.
      if (other.X != 0F) {
        X = other.X;
      }
      if (other.Z != 0F) {
        Z = other.Z;
      }
      if (other.Sceneid != 0) {
        Sceneid = other.Sceneid;
      }
    }

    [DebuggerNonUserCode]
    public void MergeFrom(CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          // The tag must carry wire type 5 to match here; a field 1 sent with another wire type
          // falls to the default branch and is skipped.
          case 13: {
            X = input.ReadFloat();
            break;
          }
          case 21: {
            Z = input.ReadFloat();
            break;
          }
          case 24: {
            Sceneid = input.ReadUInt32();
            break;
          }
        }
      }
    }
  }
}
