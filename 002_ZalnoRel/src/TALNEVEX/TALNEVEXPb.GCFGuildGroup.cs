/*
 * Pairs an unsigned 64-bit Guildid with an unsigned 32-bit Group as a protobuf message that parses
 * from and writes to the wire format, clones, merges field by field, and compares and hashes by
 * value. Guildid is field 1 under tag 8 and Group is field 2 under tag 16, both varints. WriteTo
 * leaves either field off the wire when it is zero and emits them in field-number order, while
 * parsing accepts any order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  public sealed class GCFGuildGroup : pb::IMessage<GCFGuildGroup> {
    private static readonly pb::MessageParser<GCFGuildGroup> _parser = new pb::MessageParser<GCFGuildGroup>(() => new GCFGuildGroup());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GCFGuildGroup> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looked up by position 288 in the shared reflection list.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[288]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GCFGuildGroup() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GCFGuildGroup(GCFGuildGroup other) : this() {
      // Both fields are plain values, so the copy shares nothing with the source.
      guildid_ = other.guildid_;
      group_ = other.group_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GCFGuildGroup Clone() {
      return new GCFGuildGroup(this);
    }

    /// <summary>Field number for the "guildid" field.</summary>
    public const int GuildidFieldNumber = 1;
    private ulong guildid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Guildid {
      get { return guildid_; }
      set {
        guildid_ = value;
      }
    }

    /// <summary>Field number for the "group" field.</summary>
    public const int GroupFieldNumber = 2;
    private uint group_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Group {
      get { return group_; }
      set {
        group_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GCFGuildGroup);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GCFGuildGroup other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Guildid != other.Guildid) return false;
      if (Group != other.Group) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each non-zero field is XORed into a start value of 1. Because XOR ignores order, Guildid 3
      // with Group 5 hashes the same as Guildid 5 with Group 3; Equals then tells them apart.
      if (Guildid != 0UL) hash ^= Guildid.GetHashCode();
      if (Group != 0) hash ^= Group.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Guildid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Guildid);
      }
      // Tag 16 is field 2 shifted left three bits, with varint wire type 0. Comparing the uint to
      // 0UL behaves the same as comparing it to 0.
      if (Group != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt32(Group);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Guildid != 0UL) {
        // Each present field costs one tag byte plus its varint length. For example, Guildid
        // 4294967296 needs 5 varint bytes and Group 1 needs 1, so the total is 6 + 2 = 8. These
        // conditions must match WriteTo.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Guildid);
      }
      if (Group != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Group);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GCFGuildGroup other) {
      if (other == null) {
        return;
      }
      // Only non-zero source values are copied, so a merge can set fields but never reset one to
      // zero.
      if (other.Guildid != 0UL) {
        Guildid = other.Guildid;
      }
      if (other.Group != 0UL) {
        Group = other.Group;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of input. A repeated tag overwrites the
      // earlier value, and unknown tags are skipped and dropped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Guildid = input.ReadUInt64();
            break;
          }
          case 16: {
            Group = input.ReadUInt32();
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
