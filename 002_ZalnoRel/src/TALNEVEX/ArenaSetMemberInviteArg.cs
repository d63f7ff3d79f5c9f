/*
 * Holds one boolean, Can, as field 1 of a protobuf message, with parsing, writing, size
 * calculation, merging, cloning and value equality. False is the default and is never written. An
 * instance with Can false therefore serializes to zero bytes and parses back unchanged. WriteTo
 * and CalculateSize share the same test on Can, which keeps the predicted size equal to the bytes
 * written.
 */
using System;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {
  /// <summary>
  /// Arena_SetMemberInvite_Arg
  /// </summary>
  public sealed class ArenaSetMemberInviteArg : IMessage<ArenaSetMemberInviteArg>, IEquatable<ArenaSetMemberInviteArg>, IDeepCloneable<ArenaSetMemberInviteArg> {
    private static readonly MessageParser<ArenaSetMemberInviteArg> _parser = new MessageParser<ArenaSetMemberInviteArg>(() => new ArenaSetMemberInviteArg());
    [DebuggerNonUserCode]
    public static MessageParser<ArenaSetMemberInviteArg> Parser { get { return _parser; } }

    [DebuggerNonUserCode]
    public static MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[457]; }
    }

    [DebuggerNonUserCode]
    MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    public ArenaSetMemberInviteArg() {
    }

    [DebuggerNonUserCode]
    public ArenaSetMemberInviteArg(ArenaSetMemberInviteArg other) : this() {
      can_ = other.can_;
    }

    [DebuggerNonUserCode]
    public ArenaSetMemberInviteArg Clone() {
      return new ArenaSetMemberInviteArg(this);
    }

    /// <summary>Field number for the "can" field.</summary>
    public const int CanFieldNumber = 1;
    private bool can_;
    [DebuggerNonUserCode]
    public bool Can {
      get { return can_; }
      set {
        can_ = value;
      }
    }

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as ArenaSetMemberInviteArg);
    }

    [DebuggerNonUserCode]
    public bool Equals(ArenaSetMemberInviteArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Can != other.Can) return false;
      return true;
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      // Only true contributes: bool true hashes to 1, so Can true gives 1 ^ 1 = 0, while Can false
      // keeps the seed 1.
      if (Can != false) hash ^= Can.GetHashCode();
      return hash;
    }

    [DebuggerNonUserCode]
    public override string ToString() {
      return JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    public void WriteTo(CodedOutputStream output) {
      if (Can != false) {
        // Tag 8 is field 1 with wire type 0, a varint.
        output.WriteRawTag(8);
        output.WriteBool(Can);
      }
    }

    [DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (Can != false) {
        // One tag byte and one byte for the bool varint, matching what WriteTo emits when Can is
        // true.
        size += 1 + 1;
      }
      return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(ArenaSetMemberInviteArg other) {
      if (other == null) {
        return;
      }
      // Because false is treated as unset, merging can turn Can on but never back off.
      if (other.Can != false) {
        Can = other.Can;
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
          case 8: {
            // The last field 1 in the input wins, and a value read as false is stored as false.
            Can = input.ReadBool();
            break;
          }
        }
      }
    }
  }
}
