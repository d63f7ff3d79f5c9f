/*
 * Carries ten protobuf fields: eight scalars (an entity id, a buff id and two buff uuids, an
 * append count, left and total time, and a firer uuid) plus two repeated fields, a list of related
 * entity uuids and a list of ROBuffExtraParam sub-messages. The scalars follow proto3 rules, so a
 * zero value is not written, hashed or merged and reads back the same as an absent field. The
 * repeated fields are read-only list properties that callers fill in place. WriteTo and
 * CalculateSize pass them to static codecs whose tags fix their wire form, and both MergeFrom
 * overloads append to them instead of replacing them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  #region Messages
  ///<summary>
/// 战斗buff的同步数据
///</summary>
public sealed class ROBuffInfo : pb::IMessage<ROBuffInfo> {
  private static readonly pb::MessageParser<ROBuffInfo> _parser = new pb::MessageParser<ROBuffInfo>(() => new ROBuffInfo());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ROBuffInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // The descriptor is found by position in the shared generated descriptor's message list, so
    // the index has to follow that list's order.
    get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[40]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ROBuffInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ROBuffInfo(ROBuffInfo other) : this() {
    // Scalars are copied by value. Both lists are cloned, so later Add calls on the copy do not
    // change the source, and RepeatedField.Clone also clones each ROBuffExtraParam element of the
    // message list.
    entityId_ = other.entityId_;
    buffId_ = other.buffId_;
    buffUuid_ = other.buffUuid_;
    replaceBuffUuid_ = other.replaceBuffUuid_;
    appendCount_ = other.appendCount_;
    leftTime_ = other.leftTime_;
    totalTime_ = other.totalTime_;
    firerUuid_ = other.firerUuid_;
    relatedEntityUuids_ = other.relatedEntityUuids_.Clone();
    extraParams_ = other.extraParams_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ROBuffInfo Clone() {
    return new ROBuffInfo(this);
  }

  /// <summary>Field number for the "entityId" field.</summary>
  public const int EntityIdFieldNumber = 1;
  private ulong entityId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong EntityId {
    get { return entityId_; }
    set {
      entityId_ = value;
    }
  }

  /// <summary>Field number for the "buffId" field.</summary>
  public const int BuffIdFieldNumber = 2;
  private int buffId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int BuffId {
    get { return buffId_; }
    set {
      buffId_ = value;
    }
  }

  /// <summary>Field number for the "buffUuid" field.</summary>
  public const int BuffUuidFieldNumber = 3;
  private ulong buffUuid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong BuffUuid {
    get { return buffUuid_; }
    set {
      buffUuid_ = value;
    }
  }

  /// <summary>Field number for the "replaceBuffUuid" field.</summary>
  public const int ReplaceBuffUuidFieldNumber = 4;
  private ulong replaceBuffUuid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong ReplaceBuffUuid {
    get { return replaceBuffUuid_; }
    set {
      replaceBuffUuid_ = value;
    }
  }

  /// <summary>Field number for the "appendCount" field.</summary>
  public const int AppendCountFieldNumber = 5;
  private int appendCount_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int AppendCount {
    get { return appendCount_; }
    set {
      appendCount_ = value;
    }
  }

  /// <summary>Field number for the "leftTime" field.</summary>
  public const int LeftTimeFieldNumber = 6;
  private float leftTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float LeftTime {
    get { return leftTime_; }
    set {
      leftTime_ = value;
    }
  }

  /// <summary>Field number for the "totalTime" field.</summary>
  public const int TotalTimeFieldNumber = 7;
  private float totalTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float TotalTime {
    get { return totalTime_; }
    set {
      totalTime_ = value;
    }
  }

  /// <summary>Field number for the "firerUuid" field.</summary>
  public const int FirerUuidFieldNumber = 8;
  private ulong firerUuid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong FirerUuid {
    get { return firerUuid_; }
    set {
      firerUuid_ = value;
    }
  }

  /// <summary>Field number for the "relatedEntityUuids" field.</summary>
  public const int RelatedEntityUuidsFieldNumber = 9;
  /// <summary>
  /// Tag 74 is field 9 with the length-delimited wire type (9*8+2), so the ulongs are written
  /// packed: one tag, one length, then the varints back to back.
  /// </summary>
  private static readonly pb::FieldCodec<ulong> _repeated_relatedEntityUuids_codec
      = pb::FieldCodec.ForUInt64(74);
  /// <summary>
  /// The list is readonly and created here, so RelatedEntityUuids is never null, and its contents
  /// change in place rather than by assigning a new list.
  /// </summary>
  private readonly pbc::RepeatedField<ulong> relatedEntityUuids_ = new pbc::RepeatedField<ulong>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<ulong> RelatedEntityUuids {
    get { return relatedEntityUuids_; }
  }

  /// <summary>Field number for the "extraParams" field.</summary>
  public const int ExtraParamsFieldNumber = 10;
  /// <summary>
  /// Tag 82 is field 10 length-delimited (10*8+2). Each ROBuffExtraParam is written with its own
  /// tag and length, and is read back through ROBuffExtraParam.Parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.ROBuffExtraParam> _repeated_extraParams_codec
      = pb::FieldCodec.ForMessage(82, global::TALNEVEX.ROBuffExtraParam.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.ROBuffExtraParam> extraParams_ = new pbc::RepeatedField<global::TALNEVEX.ROBuffExtraParam>();
  /// <summary>
  /// buffEffect的auraEffect中extra_param_buff中可能的附带参数
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.ROBuffExtraParam> ExtraParams {
    get { return extraParams_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as ROBuffInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ROBuffInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (EntityId != other.EntityId) return false;
    if (BuffId != other.BuffId) return false;
    if (BuffUuid != other.BuffUuid) return false;
    if (ReplaceBuffUuid != other.ReplaceBuffUuid) return false;
    if (AppendCount != other.AppendCount) return false;
    if (LeftTime != other.LeftTime) return false;
    if (TotalTime != other.TotalTime) return false;
    if (FirerUuid != other.FirerUuid) return false;
    // RepeatedField.Equals compares counts and then elements in order, so the same values in a
    // different order make two messages unequal.
    if(!relatedEntityUuids_.Equals(other.relatedEntityUuids_)) return false;
    if(!extraParams_.Equals(other.extraParams_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (EntityId != 0UL) hash ^= EntityId.GetHashCode();
    if (BuffId != 0) hash ^= BuffId.GetHashCode();
    if (BuffUuid != 0UL) hash ^= BuffUuid.GetHashCode();
    if (ReplaceBuffUuid != 0UL) hash ^= ReplaceBuffUuid.GetHashCode();
    if (AppendCount != 0) hash ^= AppendCount.GetHashCode();
    if (LeftTime != 0F) hash ^= LeftTime.GetHashCode();
    if (TotalTime != 0F) hash ^= TotalTime.GetHashCode();
    if (FirerUuid != 0UL) hash ^= FirerUuid.GetHashCode();
    // Both lists are XORed in even when empty. Their hashes are computed from their elements, so
    // lists that compare equal give equal hashes.
    hash ^= relatedEntityUuids_.GetHashCode();
    hash ^= extraParams_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (EntityId != 0UL) {
      // Tag 8 is field 1 varint, 53 is field 6 fixed32 (6*8+5), 61 is field 7 fixed32 (7*8+5) and
      // 64 is field 8 varint. The repeated fields are written last, after the scalars, in
      // field-number order.
      output.WriteRawTag(8);
      output.WriteUInt64(EntityId);
    }
    if (BuffId != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(BuffId);
    }
    if (BuffUuid != 0UL) {
      output.WriteRawTag(24);
      output.WriteUInt64(BuffUuid);
    }
    if (ReplaceBuffUuid != 0UL) {
      output.WriteRawTag(32);
      output.WriteUInt64(ReplaceBuffUuid);
    }
    if (AppendCount != 0) {
      output.WriteRawTag(40);
      output.WriteInt32(AppendCount);
    }
    if (LeftTime != 0F) {
      output.WriteRawTag(53);
      output.WriteFloat(LeftTime);
    }
    if (TotalTime != 0F) {
      output.WriteRawTag(61);
      output.WriteFloat(TotalTime);
    }
    if (FirerUuid != 0UL) {
      output.WriteRawTag(64);
      output.WriteUInt64(FirerUuid);
    }
    relatedEntityUuids_.WriteTo(output, _repeated_relatedEntityUuids_codec);
    extraParams_.WriteTo(output, _repeated_extraParams_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (EntityId != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(EntityId);
    }
    if (BuffId != 0) {
      // ComputeInt32Size gives 10 bytes for a negative value because int32 varints are
      // sign-extended to 64 bits; for example, BuffId = -1 adds 1 + 10 = 11 bytes, while BuffId =
      // 5 adds 1 + 1 = 2.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(BuffId);
    }
    if (BuffUuid != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(BuffUuid);
    }
    if (ReplaceBuffUuid != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ReplaceBuffUuid);
    }
    if (AppendCount != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(AppendCount);
    }
    if (LeftTime != 0F) {
      // A float always takes a fixed 4 bytes whatever its value, plus the one-byte tag.
      size += 1 + 4;
    }
    if (TotalTime != 0F) {
      size += 1 + 4;
    }
    if (FirerUuid != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(FirerUuid);
    }
    // The repeated sizes come from the same codecs WriteTo uses. For the packed ulongs this covers
    // the single tag, the length prefix and the varints, and it adds nothing when the list is
    // empty.
    size += relatedEntityUuids_.CalculateSize(_repeated_relatedEntityUuids_codec);
    size += extraParams_.CalculateSize(_repeated_extraParams_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(ROBuffInfo other) {
    if (other == null) {
      return;
    }
    // Non-default scalars in other overwrite the ones here, while zeros leave them alone, so a
    // merge can never clear a field back to zero.
    if (other.EntityId != 0UL) {
      EntityId = other.EntityId;
    }
    if (other.BuffId != 0) {
      BuffId = other.BuffId;
    }
    if (other.BuffUuid != 0UL) {
      BuffUuid = other.BuffUuid;
    }
    if (other.ReplaceBuffUuid != 0UL) {
      ReplaceBuffUuid = other.ReplaceBuffUuid;
    }
    if (other.AppendCount != 0) {
      AppendCount = other.AppendCount;
    }
    if (other.LeftTime != 0F) {
      LeftTime = other.LeftTime;
    }
    if (other.TotalTime != 0F) {
      TotalTime = other.TotalTime;
    }
    if (other.FirerUuid != 0UL) {
      FirerUuid = other.FirerUuid;
    }
    // Entries are appended after the existing ones and are not deduplicated, so merging a message
    // into a copy of itself doubles both lists.
    relatedEntityUuids_.Add(other.relatedEntityUuids_);
    extraParams_.Add(other.extraParams_);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // The loop runs until ReadTag returns 0 at the end of the input. Tags this message does not
    // know are skipped, and a repeated scalar tag keeps the last value read.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          EntityId = input.ReadUInt64();
          break;
        }
        case 16: {
          BuffId = input.ReadInt32();
          break;
        }
        case 24: {
          BuffUuid = input.ReadUInt64();
          break;
        }
        case 32: {
          ReplaceBuffUuid = input.ReadUInt64();
          break;
        }
        case 40: {
          AppendCount = input.ReadInt32();
          break;
        }
        case 53: {
          LeftTime = input.ReadFloat();
          break;
        }
        case 61: {
          TotalTime = input.ReadFloat();
          break;
        }
        case 64: {
          FirerUuid = input.ReadUInt64();
          break;
        }
        // Both encodings of field 9 are accepted: 74 for a packed block and 72 (9*8+0) for single
        // varint entries, so data written either way parses. AddEntriesFrom appends in both cases.
        case 74:
        case 72: {
          relatedEntityUuids_.AddEntriesFrom(input, _repeated_relatedEntityUuids_codec);
          break;
        }
        case 82: {
          // Each occurrence of tag 82 parses one ROBuffExtraParam and appends it, keeping the
          // order in which entries appear in the input.
          extraParams_.AddEntriesFrom(input, _repeated_extraParams_codec);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
