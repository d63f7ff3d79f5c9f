/*
 * A protobuf message of fourteen fields (six 32-bit numbers, two bools, an enum, one nested
 * message and four lists) that is copied, compared, hashed, measured, written and parsed through
 * the same field set. Callers set the scalar properties and fill the lists in place. CalculateSize
 * gives the byte count and WriteTo emits those bytes. The stream MergeFrom rebuilds the message,
 * and the message MergeFrom folds another instance in. Scalars at their default (zero, false,
 * EnterSceneNone) are never written, so a reader cannot tell an unset scalar from one set to its
 * default. Any new field has to be handled in every one of these methods to keep them consistent.
 */
namespace TALNEVEX {
using System;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
public sealed class EnterSceneArg : pb::IMessage<EnterSceneArg> {
  /// <summary>
  /// Shared parser whose factory makes an empty instance that the stream MergeFrom then fills, so
  /// every parse starts from all defaults.
  /// </summary>
  private static readonly pb::MessageParser<EnterSceneArg> _parser = new pb::MessageParser<EnterSceneArg>(() => new EnterSceneArg());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<EnterSceneArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Picks this type by its position in the containing file descriptor's message list, which
    // follows declaration order there, so the index has to stay in step with that order.
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[74]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public EnterSceneArg() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public EnterSceneArg(EnterSceneArg other) : this() {
    mapID_ = other.mapID_;
    roleDataList_ = other.roleDataList_.Clone();
    roleSessionList_ = other.roleSessionList_.Clone();
    rpcid_ = other.rpcid_;
    isgm_ = other.isgm_;
    destSceneID_ = other.destSceneID_;
    newSceneUniqueID_ = other.newSceneUniqueID_;
    cliInfoList_ = other.cliInfoList_.Clone();
    type_ = other.type_;
    // Null stays null, so the copy keeps the same presence that WriteTo, Equals and GetHashCode
    // check.
    SwitchData = other.switchData_ != null ? other.SwitchData.Clone() : null;
    readRoleList_ = other.readRoleList_.Clone();
    sceneLine_ = other.sceneLine_;
    serverId_ = other.serverId_;
    useGm_ = other.useGm_;
  }

  public const int MapIDFieldNumber = 1;
  private uint mapID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint MapID {
    get { return mapID_; }
    set {
      mapID_ = value;
    }
  }

  public const int RoleDataListFieldNumber = 2;
  /// <summary>
  /// Tag 18 is field 2 with wire type 2 (2 &lt;&lt; 3 | 2), so each RoleAllInfo is written as its
  /// own tag plus length-prefixed record.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.RoleAllInfo> _repeated_roleDataList_codec
      = pb::FieldCodec.ForMessage(18, global::TALNEVEX.RoleAllInfo.Parser);
  /// <summary>
  /// Readonly and exposed without a setter, so the list is never null and callers add to or clear
  /// it in place.
  /// </summary>
  private readonly pbc::RepeatedField<global::TALNEVEX.RoleAllInfo> roleDataList_ = new pbc::RepeatedField<global::TALNEVEX.RoleAllInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.RoleAllInfo> RoleDataList {
    get { return roleDataList_; }
  }

  public const int RoleSessionListFieldNumber = 3;
  /// <summary>
  /// Tag 26 is field 3 with wire type 2, so the numbers are written packed: one tag, one length,
  /// then all varints; for [1, 300] that is 1 tag byte, 1 length byte and 1 + 2 data bytes, 5 bytes
  /// in all.
  /// </summary>
  private static readonly pb::FieldCodec<ulong> _repeated_roleSessionList_codec
      = pb::FieldCodec.ForUInt64(26);
  private readonly pbc::RepeatedField<ulong> roleSessionList_ = new pbc::RepeatedField<ulong>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<ulong> RoleSessionList {
    get { return roleSessionList_; }
  }

  public const int RpcidFieldNumber = 4;
  private uint rpcid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Rpcid {
    get { return rpcid_; }
    set {
      rpcid_ = value;
    }
  }

  public const int IsgmFieldNumber = 5;
  private bool isgm_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Isgm {
    get { return isgm_; }
    set {
      isgm_ = value;
    }
  }

  public const int DestSceneIDFieldNumber = 6;
  private uint destSceneID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint DestSceneID {
    get { return destSceneID_; }
    set {
      destSceneID_ = value;
    }
  }

  public const int NewSceneUniqueIDFieldNumber = 7;
  private uint newSceneUniqueID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint NewSceneUniqueID {
    get { return newSceneUniqueID_; }
    set {
      newSceneUniqueID_ = value;
    }
  }

  public const int CliInfoListFieldNumber = 8;
  private static readonly pb::FieldCodec<global::TALNEVEX.ClientInfo> _repeated_cliInfoList_codec
      = pb::FieldCodec.ForMessage(66, global::TALNEVEX.ClientInfo.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.ClientInfo> cliInfoList_ = new pbc::RepeatedField<global::TALNEVEX.ClientInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.ClientInfo> CliInfoList {
    get { return cliInfoList_; }
  }

  public const int TypeFieldNumber = 9;
  /// <summary>
  /// EnterSceneNone acts as the unset value: WriteTo, CalculateSize and GetHashCode leave it out,
  /// and MergeFrom(EnterSceneArg) does not copy it over an existing value.
  /// </summary>
  private global::TALNEVEX.EnterSceneType type_ = global::TALNEVEX.EnterSceneType.EnterSceneNone;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.EnterSceneType Type {
    get { return type_; }
    set {
      type_ = value;
    }
  }

  public const int SwitchDataFieldNumber = 10;
  /// <summary>
  /// Null means absent; unlike the scalars, presence is tracked, so an empty SwitchData is still
  /// written as its tag plus a zero length, two bytes.
  /// </summary>
  private global::TALNEVEX.SceneSwitchData switchData_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.SceneSwitchData SwitchData {
    get { return switchData_; }
    set {
      switchData_ = value;
    }
  }

  public const int ReadRoleListFieldNumber = 11;
  private static readonly pb::FieldCodec<global::TALNEVEX.ReadRoleBriefInfo> _repeated_readRoleList_codec
      = pb::FieldCodec.ForMessage(90, global::TALNEVEX.ReadRoleBriefInfo.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.ReadRoleBriefInfo> readRoleList_ = new pbc::RepeatedField<global::TALNEVEX.ReadRoleBriefInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.ReadRoleBriefInfo> ReadRoleList {
    get { return readRoleList_; }
  }

  public const int SceneLineFieldNumber = 12;
  private uint sceneLine_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint SceneLine {
    get { return sceneLine_; }
    set {
      sceneLine_ = value;
    }
  }

  public const int ServerIdFieldNumber = 13;
  private uint serverId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint ServerId {
    get { return serverId_; }
    set {
      serverId_ = value;
    }
  }

  public const int UseGmFieldNumber = 14;
  private bool useGm_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool UseGm {
    get { return useGm_; }
    set {
      useGm_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public EnterSceneArg Clone() {
    return new EnterSceneArg(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as EnterSceneArg);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(EnterSceneArg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (MapID != other.MapID) return false;
    if(!roleDataList_.Equals(other.roleDataList_)) return false;
    if(!roleSessionList_.Equals(other.roleSessionList_)) return false;
    if (Rpcid != other.Rpcid) return false;
    if (Isgm != other.Isgm) return false;
    if (DestSceneID != other.DestSceneID) return false;
    if (NewSceneUniqueID != other.NewSceneUniqueID) return false;
    if(!cliInfoList_.Equals(other.cliInfoList_)) return false;
    if (Type != other.Type) return false;
    if (!object.Equals(SwitchData, other.SwitchData)) return false;
    if(!readRoleList_.Equals(other.readRoleList_)) return false;
    if (SceneLine != other.SceneLine) return false;
    if (ServerId != other.ServerId) return false;
    if (UseGm != other.UseGm) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (MapID != 0) hash ^= MapID.GetHashCode();
    hash ^= roleDataList_.GetHashCode();
    hash ^= roleSessionList_.GetHashCode();
    if (Rpcid != 0) hash ^= Rpcid.GetHashCode();
    if (Isgm != false) hash ^= Isgm.GetHashCode();
    if (DestSceneID != 0) hash ^= DestSceneID.GetHashCode();
    if (NewSceneUniqueID != 0) hash ^= NewSceneUniqueID.GetHashCode();
    hash ^= cliInfoList_.GetHashCode();
    if (type_ != global::TALNEVEX.EnterSceneType.EnterSceneNone) hash ^= Type.GetHashCode();
    if (switchData_ != null) hash ^= SwitchData.GetHashCode();
    hash ^= readRoleList_.GetHashCode();
    if (SceneLine != 0) hash ^= SceneLine.GetHashCode();
    if (ServerId != 0) hash ^= ServerId.GetHashCode();
    if (UseGm != false) hash ^= UseGm.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (MapID != 0) {
      // Tag 8 is field 1 as a varint; the other scalar tags follow the same rule, for example 72
      // for field 9 and 112 for field 14.
      output.WriteRawTag(8);
      output.WriteUInt32(MapID);
    }
    roleDataList_.WriteTo(output, _repeated_roleDataList_codec);
    roleSessionList_.WriteTo(output, _repeated_roleSessionList_codec);
    if (Rpcid != 0) {
      output.WriteRawTag(32);
      output.WriteUInt32(Rpcid);
    }
    if (Isgm != false) {
      output.WriteRawTag(40);
      output.WriteBool(Isgm);
    }
    if (DestSceneID != 0) {
      output.WriteRawTag(48);
      output.WriteUInt32(DestSceneID);
    }
    if (NewSceneUniqueID != 0) {
      output.WriteRawTag(56);
      output.WriteUInt32(NewSceneUniqueID);
    }
    cliInfoList_.WriteTo(output, _repeated_cliInfoList_codec);
    if (type_ != global::TALNEVEX.EnterSceneType.EnterSceneNone) {
      output.WriteRawTag(72);
      // The enum goes out as its raw int, so a number outside the named members is written
      // unchanged.
      output.WriteEnum((int) Type);
    }
    if (switchData_ != null) {
      output.WriteRawTag(82);
      output.WriteMessage(SwitchData);
    }
    readRoleList_.WriteTo(output, _repeated_readRoleList_codec);
    if (SceneLine != 0) {
      output.WriteRawTag(96);
      output.WriteUInt32(SceneLine);
    }
    if (ServerId != 0) {
      output.WriteRawTag(104);
      output.WriteUInt32(ServerId);
    }
    if (UseGm != false) {
      output.WriteRawTag(112);
      output.WriteBool(UseGm);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (MapID != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MapID);
    }
    size += roleDataList_.CalculateSize(_repeated_roleDataList_codec);
    size += roleSessionList_.CalculateSize(_repeated_roleSessionList_codec);
    if (Rpcid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Rpcid);
    }
    if (Isgm != false) {
      size += 1 + 1;
    }
    if (DestSceneID != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DestSceneID);
    }
    if (NewSceneUniqueID != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(NewSceneUniqueID);
    }
    size += cliInfoList_.CalculateSize(_repeated_cliInfoList_codec);
    if (Type != global::TALNEVEX.EnterSceneType.EnterSceneNone) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
    }
    if (switchData_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(SwitchData);
    }
    size += readRoleList_.CalculateSize(_repeated_readRoleList_codec);
    if (SceneLine != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SceneLine);
    }
    if (ServerId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ServerId);
    }
    if (UseGm != false) {
      size += 1 + 1;
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(EnterSceneArg other) {
    if (other == null) {
      return;
    }
    if (other.MapID != 0) {
      MapID = other.MapID;
    }
    // Appending means merging the same message twice leaves every list entry in twice.
    roleDataList_.Add(other.roleDataList_);
    roleSessionList_.Add(other.roleSessionList_);
    if (other.Rpcid != 0) {
      Rpcid = other.Rpcid;
    }
    if (other.Isgm != false) {
      Isgm = other.Isgm;
    }
    if (other.DestSceneID != 0) {
      DestSceneID = other.DestSceneID;
    }
    if (other.NewSceneUniqueID != 0) {
      NewSceneUniqueID = other.NewSceneUniqueID;
    }
    cliInfoList_.Add(other.cliInfoList_);
    if (other.Type != global::TALNEVEX.EnterSceneType.EnterSceneNone) {
      Type = other.Type;
    }
    if (other.switchData_ != null) {
      // A fresh SwitchData is made before merging so this instance gets its own object rather than
      // a reference to other's.
      if (switchData_ == null) {
        switchData_ = new global::TALNEVEX.SceneSwitchData();
      }
      SwitchData.MergeFrom(other.SwitchData);
    }
    readRoleList_.Add(other.readRoleList_);
    if (other.SceneLine != 0) {
      SceneLine = other.SceneLine;
    }
    if (other.ServerId != 0) {
      ServerId = other.ServerId;
    }
    if (other.UseGm != false) {
      UseGm = other.UseGm;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unknown tags, including a known field number arriving with another wire type, are
          // skipped so parsing goes on; their bytes are not kept, so they are lost on a later
          // WriteTo.
          input.SkipLastField();
          break;
        case 8: {
          MapID = input.ReadUInt32();
          break;
        }
        case 18: {
          roleDataList_.AddEntriesFrom(input, _repeated_roleDataList_codec);
          break;
        }
        // Both encodings of field 3 are accepted: 26 for the packed form WriteTo produces and 24
        // for one plain varint per element; AddEntriesFrom reads whichever the tag announces.
        case 26:
        case 24: {
          roleSessionList_.AddEntriesFrom(input, _repeated_roleSessionList_codec);
          break;
        }
        case 32: {
          Rpcid = input.ReadUInt32();
          break;
        }
        case 40: {
          Isgm = input.ReadBool();
          break;
        }
        case 48: {
          DestSceneID = input.ReadUInt32();
          break;
        }
        case 56: {
          NewSceneUniqueID = input.ReadUInt32();
          break;
        }
        case 66: {
          cliInfoList_.AddEntriesFrom(input, _repeated_cliInfoList_codec);
          break;
        }
        case 72: {
          // The raw number is cast to EnterSceneType with no range check, so an unknown value
          // survives a read and write round trip.
          type_ = (global::TALNEVEX.EnterSceneType) input.ReadEnum();
          break;
        }
        case 82: {
          if (switchData_ == null) {
            switchData_ = new global::TALNEVEX.SceneSwitchData();
          }
          input.ReadMessage(switchData_);
          break;
        }
        case 90: {
          readRoleList_.AddEntriesFrom(input, _repeated_readRoleList_codec);
          break;
        }
        case 96: {
          SceneLine = input.ReadUInt32();
          break;
        }
        case 104: {
          ServerId = input.ReadUInt32();
          break;
        }
        case 112: {
          UseGm = input.ReadBool();
          break;
        }
      }
    }
  }

}
}
