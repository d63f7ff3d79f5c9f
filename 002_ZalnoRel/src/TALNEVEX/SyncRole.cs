/*
 * Carries a single role-type enum as field 1 of a protobuf message, with parsing, writing, size
 * calculation, merging, cloning and value equality. RoleNone is the default. It is not written,
 * not merged and not hashed, so an instance holding RoleNone serializes to zero bytes. WriteTo and
 * CalculateSize apply the same RoleNone test and must stay in step.
 */
using System;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {
  /// <summary>
  /// 同步职业
  /// </summary>
  public sealed class SyncRole : IMessage<SyncRole>, IEquatable<SyncRole>, IDeepCloneable<SyncRole> {
    private static readonly MessageParser<SyncRole> _parser = new MessageParser<SyncRole>(() => new SyncRole());
    [DebuggerNonUserCode]
    public static MessageParser<SyncRole> Parser { get { return _parser; } }

    [DebuggerNonUserCode]
    public static MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[456]; }
    }

    [DebuggerNonUserCode]
    MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    public SyncRole() {
    }

    [DebuggerNonUserCode]
    public SyncRole(SyncRole other) : this() {
      roleType_ = other.roleType_;
    }

    [DebuggerNonUserCode]
    public SyncRole Clone() {
      return new SyncRole(this);
    }

    /// <summary>Field number for the "role_type" field.</summary>
    public const int RoleTypeFieldNumber = 1;
    /// <summary>
    /// Initialised to RoleNone so that an absent field 1 reads back as RoleNone.
    /// </summary>
    private global::TALNEVEX.RoleType roleType_ = global::TALNEVEX.RoleType.RoleNone;
    [DebuggerNonUserCode]
    public global::TALNEVEX.RoleType RoleType {
      get { return roleType_; }
      set {
        roleType_ = value;
      }
    }

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as SyncRole);
    }

    [DebuggerNonUserCode]
    public bool Equals(SyncRole other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleType != other.RoleType) return false;
      return true;
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      // Only a non-default role changes the seed of 1, so every RoleNone instance hashes to 1.
      if (RoleType != global::TALNEVEX.RoleType.RoleNone) hash ^= RoleType.GetHashCode();
      return hash;
    }

    [DebuggerNonUserCode]
    public override string ToString() {
      return JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    public void WriteTo(CodedOutputStream output) {
      if (RoleType != global::TALNEVEX.RoleType.RoleNone) {
        output.WriteRawTag(8);
        // Tag 8 is field 1 as a varint holding the enum's int value.
        output.WriteEnum((int) RoleType);
      }
    }

    [DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (RoleType != global::TALNEVEX.RoleType.RoleNone) {
        // ComputeEnumSize gives the varint length of the int value, one byte for values 0 to 127,
        // plus one byte for the tag.
        size += 1 + CodedOutputStream.ComputeEnumSize((int) RoleType);
      }
      return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(SyncRole other) {
      if (other == null) {
        return;
      }
      if (other.RoleType != global::TALNEVEX.RoleType.RoleNone) {
        // Merging can replace the role with another non-default role but cannot reset it to
        // RoleNone.
        RoleType = other.RoleType;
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
            // Unrecognised numbers are cast through unchanged, and the last field 1 in the input
            // wins.
            roleType_ = (global::TALNEVEX.RoleType) input.ReadEnum();
            break;
          }
        }
      }
    }
  }
}
