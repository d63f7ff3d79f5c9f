/*
 * Carries NFloor, NGames, NGroupID, Endtime and the BWaitRoom flag together with three lists, and
 * converts them to and from Protocol Buffers bytes. Two lists, Self and Target, hold
 * SkyCityTeamBaseInfo, and the third, RolsStatistics, holds SCRoleStatistics. Self and Target
 * share an element type but each has its own codec, because the codec sets the tag, and the tag is
 * what tells the parser which list an entry belongs to. The scalars follow proto3 defaults: zero
 * or false is skipped when writing, when hashing and when merging. WriteTo emits fields in
 * field-number order with lists and scalars interleaved, and CalculateSize follows it step for
 * step.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

public sealed class SkyCitySceneInfo : pb::IMessage<SkyCitySceneInfo> {
  private static readonly pb::MessageParser<SkyCitySceneInfo> _parser = new pb::MessageParser<SkyCitySceneInfo>(() => new SkyCitySceneInfo());
  /// <summary>
  /// Tag 18 is field 2 with length-delimited wire type, (2 &lt;&lt; 3) | 2.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.SkyCityTeamBaseInfo> _repeated_self_codec
      = pb::FieldCodec.ForMessage(18, global::TALNEVEX.SkyCityTeamBaseInfo.Parser);
  /// <summary>
  /// Tag 26 is field 3, (3 &lt;&lt; 3) | 2. If this tag were swapped with the Self codec's, every
  /// entry would be read into the other list.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.SkyCityTeamBaseInfo> _repeated_target_codec
      = pb::FieldCodec.ForMessage(26, global::TALNEVEX.SkyCityTeamBaseInfo.Parser);
  /// <summary>
  /// Tag 58 is field 7, (7 &lt;&lt; 3) | 2.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.SCRoleStatistics> _repeated_rolsStatistics_codec
      = pb::FieldCodec.ForMessage(58, global::TALNEVEX.SCRoleStatistics.Parser);

  private uint nFloor_;
  private readonly pbc::RepeatedField<global::TALNEVEX.SkyCityTeamBaseInfo> self_ = new pbc::RepeatedField<global::TALNEVEX.SkyCityTeamBaseInfo>();
  private readonly pbc::RepeatedField<global::TALNEVEX.SkyCityTeamBaseInfo> target_ = new pbc::RepeatedField<global::TALNEVEX.SkyCityTeamBaseInfo>();
  private uint nGames_;
  private uint nGroupID_;
  private bool bWaitRoom_;
  private readonly pbc::RepeatedField<global::TALNEVEX.SCRoleStatistics> rolsStatistics_ = new pbc::RepeatedField<global::TALNEVEX.SCRoleStatistics>();
  private uint endtime_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<SkyCitySceneInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // The index must match this message's position in the shared descriptor's message list.
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[295]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SkyCitySceneInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SkyCitySceneInfo(SkyCitySceneInfo other) : this() {
    nFloor_ = other.nFloor_;
    // Each list is cloned separately, so the copy owns three new lists and later changes to one
    // message's lists do not reach the other.
    self_ = other.self_.Clone();
    target_ = other.target_.Clone();
    nGames_ = other.nGames_;
    nGroupID_ = other.nGroupID_;
    bWaitRoom_ = other.bWaitRoom_;
    rolsStatistics_ = other.rolsStatistics_.Clone();
    endtime_ = other.endtime_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SkyCitySceneInfo Clone() {
    return new SkyCitySceneInfo(this);
  }

  /// <summary>Field number for the "nFloor" field.</summary>
  public const int NFloorFieldNumber = 1;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint NFloor {
    get { return nFloor_; }
    set {
      nFloor_ = value;
    }
  }

  /// <summary>Field number for the "self" field.</summary>
  public const int SelfFieldNumber = 2;
  /// <summary>
  /// Self has only a getter, so it is filled in place and is never null.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.SkyCityTeamBaseInfo> Self {
    get { return self_; }
  }

  /// <summary>Field number for the "target" field.</summary>
  public const int TargetFieldNumber = 3;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.SkyCityTeamBaseInfo> Target {
    get { return target_; }
  }

  /// <summary>Field number for the "nGames" field.</summary>
  public const int NGamesFieldNumber = 4;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint NGames {
    get { return nGames_; }
    set {
      nGames_ = value;
    }
  }

  /// <summary>Field number for the "nGroupID" field.</summary>
  public const int NGroupIDFieldNumber = 5;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint NGroupID {
    get { return nGroupID_; }
    set {
      nGroupID_ = value;
    }
  }

  /// <summary>Field number for the "bWaitRoom" field.</summary>
  public const int BWaitRoomFieldNumber = 6;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool BWaitRoom {
    get { return bWaitRoom_; }
    set {
      bWaitRoom_ = value;
    }
  }

  /// <summary>Field number for the "rolsStatistics" field.</summary>
  public const int RolsStatisticsFieldNumber = 7;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.SCRoleStatistics> RolsStatistics {
    get { return rolsStatistics_; }
  }

  /// <summary>Field number for the "endtime" field.</summary>
  public const int EndtimeFieldNumber = 8;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Endtime {
    get { return endtime_; }
    set {
      endtime_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as SkyCitySceneInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(SkyCitySceneInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (NFloor != other.NFloor) return false;
    // Self and Target are each compared element by element in order. Moving an entry from one list
    // to the other makes the messages unequal even though the same entries are present.
    if(!self_.Equals(other.self_)) return false;
    if(!target_.Equals(other.target_)) return false;
    if (NGames != other.NGames) return false;
    if (NGroupID != other.NGroupID) return false;
    if (BWaitRoom != other.BWaitRoom) return false;
    if(!rolsStatistics_.Equals(other.rolsStatistics_)) return false;
    if (Endtime != other.Endtime) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (NFloor != 0) hash ^= NFloor.GetHashCode();
    hash ^= self_.GetHashCode();
    hash ^= target_.GetHashCode();
    if (NGames != 0) hash ^= NGames.GetHashCode();
    if (NGroupID != 0) hash ^= NGroupID.GetHashCode();
    // A false flag is skipped like a zero, in step with WriteTo, which omits false.
    if (BWaitRoom != false) hash ^= BWaitRoom.GetHashCode();
    hash ^= rolsStatistics_.GetHashCode();
    if (Endtime != 0) hash ^= Endtime.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (NFloor != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(NFloor);
    }
    // Lists are written between the scalars in field-number order, and an empty list writes
    // nothing.
    self_.WriteTo(output, _repeated_self_codec);
    target_.WriteTo(output, _repeated_target_codec);
    if (NGames != 0) {
      output.WriteRawTag(32);
      output.WriteUInt32(NGames);
    }
    if (NGroupID != 0) {
      output.WriteRawTag(40);
      output.WriteUInt32(NGroupID);
    }
    // Tag 48 is field 6 as a varint; true goes out as the single byte 1.
    if (BWaitRoom != false) {
      output.WriteRawTag(48);
      output.WriteBool(BWaitRoom);
    }
    rolsStatistics_.WriteTo(output, _repeated_rolsStatistics_codec);
    if (Endtime != 0) {
      output.WriteRawTag(64);
      output.WriteUInt32(Endtime);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (NFloor != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(NFloor);
    }
    size += self_.CalculateSize(_repeated_self_codec);
    size += target_.CalculateSize(_repeated_target_codec);
    if (NGames != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(NGames);
    }
    if (NGroupID != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(NGroupID);
    }
    if (BWaitRoom != false) {
      // A bool always takes one tag byte and one value byte, so a true BWaitRoom adds 2.
      size += 1 + 1;
    }
    size += rolsStatistics_.CalculateSize(_repeated_rolsStatistics_codec);
    if (Endtime != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Endtime);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(SkyCitySceneInfo other) {
    if (other == null) {
      return;
    }
    if (other.NFloor != 0) {
      NFloor = other.NFloor;
    }
    // Source entries are appended to each list. For example, a Self of 1 entry merged with a Self
    // of 2 gives 3.
    self_.Add(other.self_);
    target_.Add(other.target_);
    if (other.NGames != 0) {
      NGames = other.NGames;
    }
    if (other.NGroupID != 0) {
      NGroupID = other.NGroupID;
    }
    // A merge can set BWaitRoom to true but never back to false, because a false source value is
    // ignored.
    if (other.BWaitRoom != false) {
      BWaitRoom = other.BWaitRoom;
    }
    rolsStatistics_.Add(other.rolsStatistics_);
    if (other.Endtime != 0) {
      Endtime = other.Endtime;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Reading stops when ReadTag returns 0 at the end of the input. A scalar that appears twice
    // keeps the last value read.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        // Unknown tags are skipped and dropped, so fields this message does not define are lost
        // when it is written again.
        default:
          input.SkipLastField();
          break;
        case 8: {
          NFloor = input.ReadUInt32();
          break;
        }
        // Entries tagged 18 go to Self and entries tagged 26 go to Target. Each occurrence appends
        // one parsed SkyCityTeamBaseInfo.
        case 18: {
          self_.AddEntriesFrom(input, _repeated_self_codec);
          break;
        }
        case 26: {
          target_.AddEntriesFrom(input, _repeated_target_codec);
          break;
        }
        case 32: {
          NGames = input.ReadUInt32();
          break;
        }
        case 40: {
          NGroupID = input.ReadUInt32();
          break;
        }
        case 48: {
          BWaitRoom = input.ReadBool();
          break;
        }
        // Each tag-58 entry appends one SCRoleStatistics, in the order it appears on the wire.
        case 58: {
          rolsStatistics_.AddEntriesFrom(input, _repeated_rolsStatistics_codec);
          break;
        }
        case 64: {
          Endtime = input.ReadUInt32();
          break;
        }
      }
    }
  }
}

}

#endregion Designer generated code
