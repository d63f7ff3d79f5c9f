/*
 * Holds seven 32-bit and two 64-bit unsigned scalars plus two repeated lists of
 * ResWarTeamBaseInfo, one named self and one named target, and serializes them in the protobuf
 * binary format. WriteTo writes non-zero scalars and the two lists in field-number order, and
 * CalculateSize must mirror it exactly so buffers are sized right. MergeFrom(CodedInputStream)
 * decodes each tag back into its field. MergeFrom(ResWarSceneInfo) combines two in-memory
 * instances by overwriting non-zero scalars and appending both lists. Copying, equality and
 * hashing cover all eleven fields.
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
public sealed class ResWarSceneInfo : pb::IMessage<ResWarSceneInfo> {
  /// <summary>
  /// Parser that builds each result from a new empty instance before filling it from the stream.
  /// </summary>
  private static readonly pb::MessageParser<ResWarSceneInfo> _parser = new pb::MessageParser<ResWarSceneInfo>(() => new ResWarSceneInfo());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<ResWarSceneInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Looked up by position in the generated descriptor's message list; it stays correct only
    // while that order is unchanged.
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[300]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ResWarSceneInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ResWarSceneInfo(ResWarSceneInfo other) : this() {
    // Scalars copy by value; the two lists below are cloned so the new message owns its own
    // RepeatedField instances.
    mineid_ = other.mineid_;
    teamid_ = other.teamid_;
    groupid_ = other.groupid_;
    endtime_ = other.endtime_;
    self_ = other.self_.Clone();
    target_ = other.target_.Clone();
    selfguildid_ = other.selfguildid_;
    targetguildid_ = other.targetguildid_;
    selfaddtime_ = other.selfaddtime_;
    targetaddtime_ = other.targetaddtime_;
    buffid_ = other.buffid_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ResWarSceneInfo Clone() {
    return new ResWarSceneInfo(this);
  }

  /// <summary>Field number for the "mineid" field.</summary>
  public const int MineidFieldNumber = 1;
  private uint mineid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Mineid {
    get { return mineid_; }
    set {
      mineid_ = value;
    }
  }

  /// <summary>Field number for the "teamid" field.</summary>
  public const int TeamidFieldNumber = 2;
  private uint teamid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Teamid {
    get { return teamid_; }
    set {
      teamid_ = value;
    }
  }

  /// <summary>Field number for the "groupid" field.</summary>
  public const int GroupidFieldNumber = 3;
  private uint groupid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Groupid {
    get { return groupid_; }
    set {
      groupid_ = value;
    }
  }

  /// <summary>Field number for the "endtime" field.</summary>
  public const int EndtimeFieldNumber = 4;
  private uint endtime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Endtime {
    get { return endtime_; }
    set {
      endtime_ = value;
    }
  }

  /// <summary>Field number for the "self" field.</summary>
  public const int SelfFieldNumber = 5;
  /// <summary>
  /// Tag 42 is field 5 with wire type 2 (length-delimited), and the target list uses tag 50 for
  /// field 6. The two lists share an element type but need separate codecs because the tag is part
  /// of each codec.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.ResWarTeamBaseInfo> _repeated_self_codec
      = pb::FieldCodec.ForMessage(42, global::TALNEVEX.ResWarTeamBaseInfo.Parser);
  /// <summary>
  /// Readonly with a getter only, so the list is never null and never swapped out; callers edit it
  /// in place.
  /// </summary>
  private readonly pbc::RepeatedField<global::TALNEVEX.ResWarTeamBaseInfo> self_ = new pbc::RepeatedField<global::TALNEVEX.ResWarTeamBaseInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::TALNEVEX.ResWarTeamBaseInfo> Self {
    get { return self_; }
  }

  /// <summary>Field number for the "target" field.</summary>
  public const int TargetFieldNumber = 6;
  private static readonly pb::FieldCodec<global::TALNEVEX.ResWarTeamBaseInfo> _repeated_target_codec
      = pb::FieldCodec.ForMessage(50, global::TALNEVEX.ResWarTeamBaseInfo.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.ResWarTeamBaseInfo> target_ = new pbc::RepeatedField<global::TALNEVEX.ResWarTeamBaseInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::TALNEVEX.ResWarTeamBaseInfo> Target {
    get { return target_; }
  }

  /// <summary>Field number for the "selfguildid" field.</summary>
  public const int SelfguildidFieldNumber = 7;
  /// <summary>
  /// A 64-bit field; its varint encoding keeps small values short on the wire, from one byte up to
  /// ten for the largest.
  /// </summary>
  private ulong selfguildid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ulong Selfguildid {
    get { return selfguildid_; }
    set {
      selfguildid_ = value;
    }
  }

  /// <summary>Field number for the "targetguildid" field.</summary>
  public const int TargetguildidFieldNumber = 8;
  private ulong targetguildid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ulong Targetguildid {
    get { return targetguildid_; }
    set {
      targetguildid_ = value;
    }
  }

  /// <summary>Field number for the "selfaddtime" field.</summary>
  public const int SelfaddtimeFieldNumber = 9;
  private uint selfaddtime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Selfaddtime {
    get { return selfaddtime_; }
    set {
      selfaddtime_ = value;
    }
  }

  /// <summary>Field number for the "targetaddtime" field.</summary>
  public const int TargetaddtimeFieldNumber = 10;
  private uint targetaddtime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Targetaddtime {
    get { return targetaddtime_; }
    set {
      targetaddtime_ = value;
    }
  }

  /// <summary>Field number for the "buffid" field.</summary>
  public const int BuffidFieldNumber = 11;
  private uint buffid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Buffid {
    get { return buffid_; }
    set {
      buffid_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as ResWarSceneInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(ResWarSceneInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Mineid != other.Mineid) return false;
    if (Teamid != other.Teamid) return false;
    if (Groupid != other.Groupid) return false;
    if (Endtime != other.Endtime) return false;
    // List equality is ordered and element-wise, and self and target are compared separately, so
    // swapping the two lists' contents makes the messages unequal.
    if(!self_.Equals(other.self_)) return false;
    if(!target_.Equals(other.target_)) return false;
    if (Selfguildid != other.Selfguildid) return false;
    if (Targetguildid != other.Targetguildid) return false;
    if (Selfaddtime != other.Selfaddtime) return false;
    if (Targetaddtime != other.Targetaddtime) return false;
    if (Buffid != other.Buffid) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // XOR of each non-zero field's hash starting from 1. Zero fields are left out, so an untouched
    // message and one explicitly set to zeros hash the same, as Equals also treats them as equal.
    int hash = 1;
    if (Mineid != 0) hash ^= Mineid.GetHashCode();
    if (Teamid != 0) hash ^= Teamid.GetHashCode();
    if (Groupid != 0) hash ^= Groupid.GetHashCode();
    if (Endtime != 0) hash ^= Endtime.GetHashCode();
    hash ^= self_.GetHashCode();
    hash ^= target_.GetHashCode();
    if (Selfguildid != 0UL) hash ^= Selfguildid.GetHashCode();
    if (Targetguildid != 0UL) hash ^= Targetguildid.GetHashCode();
    if (Selfaddtime != 0) hash ^= Selfaddtime.GetHashCode();
    if (Targetaddtime != 0) hash ^= Targetaddtime.GetHashCode();
    if (Buffid != 0) hash ^= Buffid.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Zero scalars are omitted, as proto3 does for defaults. Tag 8 is field 1 as a varint, and
    // each later scalar tag adds 8 per field number.
    if (Mineid != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(Mineid);
    }
    if (Teamid != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(Teamid);
    }
    if (Groupid != 0) {
      output.WriteRawTag(24);
      output.WriteUInt32(Groupid);
    }
    if (Endtime != 0) {
      output.WriteRawTag(32);
      output.WriteUInt32(Endtime);
    }
    // All self entries are written before any target entry, each as its own tagged,
    // length-prefixed record; empty lists add nothing.
    self_.WriteTo(output, _repeated_self_codec);
    target_.WriteTo(output, _repeated_target_codec);
    // Tags 56 through 88 are fields 7 to 11, all varints; a 64-bit value such as 2^40 takes six
    // varint bytes.
    if (Selfguildid != 0UL) {
      output.WriteRawTag(56);
      output.WriteUInt64(Selfguildid);
    }
    if (Targetguildid != 0UL) {
      output.WriteRawTag(64);
      output.WriteUInt64(Targetguildid);
    }
    if (Selfaddtime != 0) {
      output.WriteRawTag(72);
      output.WriteUInt32(Selfaddtime);
    }
    if (Targetaddtime != 0) {
      output.WriteRawTag(80);
      output.WriteUInt32(Targetaddtime);
    }
    if (Buffid != 0) {
      output.WriteRawTag(88);
      output.WriteUInt32(Buffid);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // Has to match WriteTo exactly. Every tag is under 128, so each present scalar costs one tag
    // byte plus its varint; for example Endtime = 1000000 needs three varint bytes, adding 4.
    int size = 0;
    if (Mineid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Mineid);
    }
    if (Teamid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Teamid);
    }
    if (Groupid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Groupid);
    }
    if (Endtime != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Endtime);
    }
    // List sizes include each element's tag byte, length prefix and body, so the lists cost
    // nothing when empty.
    size += self_.CalculateSize(_repeated_self_codec);
    size += target_.CalculateSize(_repeated_target_codec);
    if (Selfguildid != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Selfguildid);
    }
    if (Targetguildid != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Targetguildid);
    }
    if (Selfaddtime != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Selfaddtime);
    }
    if (Targetaddtime != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Targetaddtime);
    }
    if (Buffid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Buffid);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(ResWarSceneInfo other) {
    // A null source is ignored rather than throwing.
    if (other == null) {
      return;
    }
    // Non-zero scalars from other win and zeros leave this value in place, so Teamid 3 merged with
    // other.Teamid 0 stays 3.
    if (other.Mineid != 0) {
      Mineid = other.Mineid;
    }
    if (other.Teamid != 0) {
      Teamid = other.Teamid;
    }
    if (other.Groupid != 0) {
      Groupid = other.Groupid;
    }
    if (other.Endtime != 0) {
      Endtime = other.Endtime;
    }
    // Both lists append: merging a message with one self entry into one with two leaves three, and
    // the target lists combine the same way.
    self_.Add(other.self_);
    target_.Add(other.target_);
    if (other.Selfguildid != 0UL) {
      Selfguildid = other.Selfguildid;
    }
    if (other.Targetguildid != 0UL) {
      Targetguildid = other.Targetguildid;
    }
    if (other.Selfaddtime != 0) {
      Selfaddtime = other.Selfaddtime;
    }
    if (other.Targetaddtime != 0) {
      Targetaddtime = other.Targetaddtime;
    }
    if (other.Buffid != 0) {
      Buffid = other.Buffid;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Reads until ReadTag returns 0 at the end of input or of the enclosing length limit.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unrecognised tags, or known field numbers arriving with another wire type, are skipped
          // and not preserved.
          input.SkipLastField();
          break;
        case 8: {
          // Repeated scalar tags overwrite, so the last occurrence wins.
          Mineid = input.ReadUInt32();
          break;
        }
        case 16: {
          Teamid = input.ReadUInt32();
          break;
        }
        case 24: {
          Groupid = input.ReadUInt32();
          break;
        }
        case 32: {
          Endtime = input.ReadUInt32();
          break;
        }
        case 42: {
          // Each tag-42 record adds one ResWarTeamBaseInfo, so self entries scattered through the
          // stream still collect in order of arrival.
          self_.AddEntriesFrom(input, _repeated_self_codec);
          break;
        }
        case 50: {
          // Tag 50 feeds only the target list; elements never cross between self and target during
          // parsing, although they share a type.
          target_.AddEntriesFrom(input, _repeated_target_codec);
          break;
        }
        case 56: {
          // ReadUInt64 accepts the full 64-bit range, up to ten varint bytes.
          Selfguildid = input.ReadUInt64();
          break;
        }
        case 64: {
          Targetguildid = input.ReadUInt64();
          break;
        }
        case 72: {
          Selfaddtime = input.ReadUInt32();
          break;
        }
        case 80: {
          Targetaddtime = input.ReadUInt32();
          break;
        }
        case 88: {
          // Field 11 is the last one known here; anything with a higher field number falls to the
          // default branch.
          Buffid = input.ReadUInt32();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
