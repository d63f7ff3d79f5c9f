/*
 * Carries one optional nested role summary, NewOwner, as field 1 of a protobuf message, with
 * parsing, writing, size calculation, merging, cloning and value equality. The shared Parser
 * creates empty instances, and MergeFrom(CodedInputStream) fills them. WriteTo emits bytes whose
 * length CalculateSize predicts, so both must test the same null condition. A null NewOwner is
 * simply absent on the wire. Both merge paths merge into an existing nested instance instead of
 * replacing it.
 */
using System;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {
  /// <summary>
  /// Arena_ChangeOwner_Data
  /// </summary>
  public sealed class ArenaRoomChangeOwnerData : IMessage<ArenaRoomChangeOwnerData>, IEquatable<ArenaRoomChangeOwnerData>, IDeepCloneable<ArenaRoomChangeOwnerData> {
    private static readonly MessageParser<ArenaRoomChangeOwnerData> _parser = new MessageParser<ArenaRoomChangeOwnerData>(() => new ArenaRoomChangeOwnerData());
    [DebuggerNonUserCode]
    public static MessageParser<ArenaRoomChangeOwnerData> Parser { get { return _parser; } }

    [DebuggerNonUserCode]
    public static MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[458]; }
    }

    [DebuggerNonUserCode]
    MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    public ArenaRoomChangeOwnerData() {
    }

    [DebuggerNonUserCode]
    public ArenaRoomChangeOwnerData(ArenaRoomChangeOwnerData other) : this() {
      // Copies by calling Clone on the nested summary rather than sharing the reference; a null
      // source stays null.
      NewOwner = other.newOwner_ != null ? other.NewOwner.Clone() : null;
    }

    [DebuggerNonUserCode]
    public ArenaRoomChangeOwnerData Clone() {
      return new ArenaRoomChangeOwnerData(this);
    }

    /// <summary>Field number for the "new_owner" field.</summary>
    public const int NewOwnerFieldNumber = 1;
    private global::TALNEVEX.RoleBriefInfo newOwner_;
    [DebuggerNonUserCode]
    public global::TALNEVEX.RoleBriefInfo NewOwner {
      get { return newOwner_; }
      set {
        newOwner_ = value;
      }
    }

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as ArenaRoomChangeOwnerData);
    }

    [DebuggerNonUserCode]
    public bool Equals(ArenaRoomChangeOwnerData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(NewOwner, other.NewOwner)) return false;
      return true;
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      // Starts from 1 and mixes in the nested hash only when a summary is present, so an instance
      // with no owner always hashes to 1.
      if (newOwner_ != null) hash ^= NewOwner.GetHashCode();
      return hash;
    }

    [DebuggerNonUserCode]
    public override string ToString() {
      return JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    public void WriteTo(CodedOutputStream output) {
      if (newOwner_ != null) {
        // Tag 10 is field 1 with wire type 2 (1 << 3 | 2), the length-delimited form a nested
        // message needs.
        output.WriteRawTag(10);
        output.WriteMessage(NewOwner);
      }
    }

    [DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (newOwner_ != null) {
        // One tag byte plus what ComputeMessageSize returns, which covers both the length prefix
        // and the nested body.
        size += 1 + CodedOutputStream.ComputeMessageSize(NewOwner);
      }
      return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(ArenaRoomChangeOwnerData other) {
      if (other == null) {
        return;
      }
      if (other.newOwner_ != null) {
        // Creates an empty target on first use so that the fields of other are merged into it
        // rather than its reference being taken over.
        if (newOwner_ == null) {
          newOwner_ = new global::TALNEVEX.RoleBriefInfo();
        }
        NewOwner.MergeFrom(other.NewOwner);
      }
    }

    [DebuggerNonUserCode]
    public void MergeFrom(CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped, so input that carries other field numbers still parses.
            input.SkipLastField();
            break;
          case 10: {
            if (newOwner_ == null) {
              newOwner_ = new global::TALNEVEX.RoleBriefInfo();
            }
            // A repeated field 1 merges into the same instance, so a later occurrence adds to or
            // overwrites an earlier one field by field.
            input.ReadMessage(newOwner_);
            break;
          }
        }
      }
    }
  }
}
