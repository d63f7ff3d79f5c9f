/*
 * Holds five protobuf fields (three scalar ids, a repeated list of KMatchRole messages and a
 * 64-bit value) and converts them to and from the protobuf binary wire format. WriteTo and
 * CalculateSize walk the fields in field-number order and skip any scalar still at zero, so the
 * two must stay in step. MergeFrom(CodedInputStream) reverses WriteTo by dispatching on each wire
 * tag. Copy construction, Equals and GetHashCode cover the same five fields, and merging from
 * another instance overwrites only non-zero scalars while appending list items.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {
#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class KMatchUnit : pb::IMessage<KMatchUnit> {
  /// <summary>
  /// Shared parser whose factory hands out a fresh empty KMatchUnit for each parse, which
  /// MergeFrom(CodedInputStream) then fills.
  /// </summary>
  private static readonly pb::MessageParser<KMatchUnit> _parser = new pb::MessageParser<KMatchUnit>(() => new KMatchUnit());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<KMatchUnit> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // The descriptor is picked by position in the generated file descriptor's message list, so
    // this index stays right only while that list keeps its order.
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[299]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public KMatchUnit() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public KMatchUnit(KMatchUnit other) : this() {
    serverid_ = other.serverid_;
    roleid_ = other.roleid_;
    teamid_ = other.teamid_;
    // The list is cloned rather than assigned so the copy and the source do not share one mutable
    // RepeatedField; the scalar fields are plain values.
    roles_ = other.roles_.Clone();
    param_ = other.param_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public KMatchUnit Clone() {
    return new KMatchUnit(this);
  }

  /// <summary>Field number for the "serverid" field.</summary>
  public const int ServeridFieldNumber = 1;
  private uint serverid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Serverid {
    get { return serverid_; }
    set {
      serverid_ = value;
    }
  }

  /// <summary>Field number for the "roleid" field.</summary>
  public const int RoleidFieldNumber = 2;
  private ulong roleid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ulong Roleid {
    get { return roleid_; }
    set {
      roleid_ = value;
    }
  }

  /// <summary>Field number for the "teamid" field.</summary>
  public const int TeamidFieldNumber = 3;
  private int teamid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Teamid {
    get { return teamid_; }
    set {
      teamid_ = value;
    }
  }

  /// <summary>Field number for the "roles" field.</summary>
  public const int RolesFieldNumber = 4;
  /// <summary>
  /// Tag 34 is field 4 shifted left three bits with wire type 2 (length-delimited), so each role is
  /// written as its own tagged, length-prefixed message.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.KMatchRole> _repeated_roles_codec
      = pb::FieldCodec.ForMessage(34, global::TALNEVEX.KMatchRole.Parser);
  /// <summary>
  /// Readonly and exposed without a setter, so callers change the list's contents but can never
  /// replace or null it; every method below can therefore use roles_ without null checks.
  /// </summary>
  private readonly pbc::RepeatedField<global::TALNEVEX.KMatchRole> roles_ = new pbc::RepeatedField<global::TALNEVEX.KMatchRole>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::TALNEVEX.KMatchRole> Roles {
    get { return roles_; }
  }

  /// <summary>Field number for the "param" field.</summary>
  public const int ParamFieldNumber = 5;
  private ulong param_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ulong Param {
    get { return param_; }
    set {
      param_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as KMatchUnit);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(KMatchUnit other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Serverid != other.Serverid) return false;
    if (Roleid != other.Roleid) return false;
    if (Teamid != other.Teamid) return false;
    // RepeatedField equality compares element by element in order, so the same roles in a
    // different order make the messages unequal.
    if(!roles_.Equals(other.roles_)) return false;
    if (Param != other.Param) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Each non-zero field is XORed in and zero fields are skipped, so a message with all defaults
    // hashes to 1 and messages that Equals accepts hash alike.
    int hash = 1;
    if (Serverid != 0) hash ^= Serverid.GetHashCode();
    if (Roleid != 0UL) hash ^= Roleid.GetHashCode();
    if (Teamid != 0) hash ^= Teamid.GetHashCode();
    hash ^= roles_.GetHashCode();
    if (Param != 0UL) hash ^= Param.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Zero is the proto3 default and is not written, so a field set to 0 cannot be told apart from
    // one never set after a round trip. Tag 8 is field 1 with wire type 0 (varint).
    if (Serverid != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(Serverid);
    }
    if (Roleid != 0UL) {
      output.WriteRawTag(16);
      output.WriteUInt64(Roleid);
    }
    if (Teamid != 0) {
      // Teamid is signed; WriteInt32 sign-extends negative values, so for example -1 takes ten
      // varint bytes rather than one.
      output.WriteRawTag(24);
      output.WriteInt32(Teamid);
    }
    // Writes one tag-34 record per element and nothing at all for an empty list.
    roles_.WriteTo(output, _repeated_roles_codec);
    if (Param != 0UL) {
      output.WriteRawTag(40);
      output.WriteUInt64(Param);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // Must agree byte for byte with WriteTo. Every tag here is below 128 and so costs one byte;
    // for example Serverid = 300 needs a two-byte varint, giving 1 + 2 = 3.
    int size = 0;
    if (Serverid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Serverid);
    }
    if (Roleid != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Roleid);
    }
    if (Teamid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Teamid);
    }
    size += roles_.CalculateSize(_repeated_roles_codec);
    if (Param != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Param);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(KMatchUnit other) {
    if (other == null) {
      return;
    }
    // Only non-zero scalars overwrite, so merging cannot reset a field to zero: with Serverid 5
    // here and 0 in other, Serverid stays 5.
    if (other.Serverid != 0) {
      Serverid = other.Serverid;
    }
    if (other.Roleid != 0UL) {
      Roleid = other.Roleid;
    }
    if (other.Teamid != 0) {
      Teamid = other.Teamid;
    }
    // Roles are appended, not replaced: merging two units with two roles each leaves four.
    roles_.Add(other.roles_);
    if (other.Param != 0UL) {
      Param = other.Param;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or the current length limit, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unknown tags, including a known field number sent with another wire type, are skipped
          // and not kept, so they are lost if this message is written back out.
          input.SkipLastField();
          break;
        case 8: {
          // A scalar tag that appears more than once ends with the last value read.
          Serverid = input.ReadUInt32();
          break;
        }
        case 16: {
          Roleid = input.ReadUInt64();
          break;
        }
        case 24: {
          Teamid = input.ReadInt32();
          break;
        }
        case 34: {
          // Each tag-34 occurrence adds one KMatchRole parsed from its length-delimited bytes.
          roles_.AddEntriesFrom(input, _repeated_roles_codec);
          break;
        }
        case 40: {
          Param = input.ReadUInt64();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
