/*
 * Defines three wire messages for role buff state: RORoleBuff holds one buff's scalar fields plus
 * three repeated lists, RORoleBuffList carries repeated RORoleBuff entries and trigger CD group
 * entries, and MapKeyListValue pairs an int key with a list of PBuint64 messages. All three follow
 * the same pattern. Properties are backed by private fields, a copy constructor backs Clone, and
 * Equals and GetHashCode give value semantics. WriteTo and CalculateSize must agree byte for byte,
 * and one MergeFrom overload merges from another object while the other decodes a stream. A scalar
 * holding its default (0, 0F or false) is never written, so a decoded message cannot tell an unset
 * field from one set to its default. RORoleBuffList decodes each nested buff through
 * RORoleBuff.Parser, so the buff's own decoding rules apply inside the list.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using Google.Protobuf;
using System.Diagnostics;
using System.IO; using System;
namespace TALNEVEX {
  /// <summary>
  ///给前端的有效buff
  /// </summary>
  public sealed partial class RORoleBuff : pb::IMessage<RORoleBuff> {
    /// <summary>
    /// Shared parser whose factory makes an empty RORoleBuff that is then filled through
    /// MergeFrom(CodedInputStream), so every parsed buff starts with all fields at their defaults.
    /// </summary>
    private static readonly pb::MessageParser<RORoleBuff> _parser = new pb::MessageParser<RORoleBuff>(() => new RORoleBuff());
    /// <summary>
    /// The field numbers must stay in step with the hard-coded tags in WriteTo, CalculateSize and
    /// the MergeFrom switch: field 1 with varint wire type 0 gives tag (1 &lt;&lt; 3) | 0 = 8.
    /// </summary>
    public const int UuidFieldNumber = 1;
    private ulong uuid_;
    /// <summary>
    ///唯一Id
    /// </summary>
    public ulong Uuid {
      get { return uuid_; }
      set {
        uuid_ = value;
      }
    }

    public const int BuffTableIdFieldNumber = 2;
    private int buffTableId_;
    public int BuffTableId {
      get { return buffTableId_; }
      set {
        buffTableId_ = value;
      }
    }

    public const int IsValidFieldNumber = 3;
    private bool isValid_;
    /// <summary>
    ///是否有效buff,有效是黄色，无效红色
    /// </summary>
    public bool IsValid {
      get { return isValid_; }
      set {
        isValid_ = value;
      }
    }

    public const int CurrentTriggerCountFieldNumber = 4;
    private int currentTriggerCount_;
    /// <summary>
    ///当前触发技能的次数
    /// </summary>
    public int CurrentTriggerCount {
      get { return currentTriggerCount_; }
      set {
        currentTriggerCount_ = value;
      }
    }

    public const int HpFieldNumber = 5;
    private int hp_;
    /// <summary>
    ///触发技能时需要扣除的hp
    /// </summary>
    public int Hp {
      get { return hp_; }
      set {
        hp_ = value;
      }
    }

    /// <summary>
    /// TimeDuration is a float and goes on the wire as fixed32, so it always takes 4 value bytes;
    /// its tag is (6 &lt;&lt; 3) | 5 = 53.
    /// </summary>
    public const int TimeDurationFieldNumber = 6;
    private float timeDuration_;
    /// <summary>
    ///剩余有效时间
    /// </summary>
    public float TimeDuration {
      get { return timeDuration_; }
      set {
        timeDuration_ = value;
      }
    }

    public const int AppendCountFieldNumber = 7;
    private int appendCount_;
    /// <summary>
    ///可叠加个数
    /// </summary>
    public int AppendCount {
      get { return appendCount_; }
      set {
        appendCount_ = value;
      }
    }

    public const int FirerUuidFieldNumber = 8;
    private ulong firerUuid_;
    /// <summary>
    ///谁丢出的
    /// </summary>
    public ulong FirerUuid {
      get { return firerUuid_; }
      set {
        firerUuid_ = value;
      }
    }

    public const int SaveTimeFieldNumber = 9;
    private ulong saveTime_;
    /// <summary>
    ///死亡后存活的时间，0为永久存活
    /// </summary>
    public ulong SaveTime {
      get { return saveTime_; }
      set {
        saveTime_ = value;
      }
    }

    public const int NeedClearFieldNumber = 10;
    private bool needClear_;
    public bool NeedClear {
      get { return needClear_; }
      set {
        needClear_ = value;
      }
    }

    public const int IsPvpFieldNumber = 11;
    private bool isPvp_;
    public bool IsPvp {
      get { return isPvp_; }
      set {
        isPvp_ = value;
      }
    }

    public const int EquipIdFieldNumber = 12;
    private uint equipId_;
    /// <summary>
    ///后端用于共享设备的CD
    ///是否显示前端显示的有效,前端不用处理这个数据
    /// </summary>
    public uint EquipId {
      get { return equipId_; }
      set {
        equipId_ = value;
      }
    }

    public const int ItemUidFieldNumber = 13;
    private ulong itemUid_;
    /// <summary>
    ///由谁使用的包裹
    /// </summary>
    public ulong ItemUid {
      get { return itemUid_; }
      set {
        itemUid_ = value;
      }
    }

    public const int ExtraParamFieldNumber = 14;
    /// <summary>
    /// Tag 114 is (14 &lt;&lt; 3) | 2, the length-delimited form: each MapInt32Int32 entry is
    /// written as its own tagged, length-prefixed message and read back with MapInt32Int32.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.MapInt32Int32> _repeated_extraParam_codec
        = pb::FieldCodec.ForMessage(114, global::TALNEVEX.MapInt32Int32.Parser);
    /// <summary>
    /// The list is readonly and exposed without a setter, so callers can add or remove entries but
    /// cannot swap in another list; only the copy constructor assigns a new one.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.MapInt32Int32> extraParam_ = new pbc::RepeatedField<global::TALNEVEX.MapInt32Int32>();
    /// <summary>
    ///额外属性 主要用于UI信息展示
    ///前端用于存储buff的特殊属性
    /// </summary>
    public pbc::RepeatedField<global::TALNEVEX.MapInt32Int32> ExtraParam {
      get { return extraParam_; }
    }

    public const int TimerReviveLeftTimeFieldNumber = 15;
    private ulong timerReviveLeftTime_;
    public ulong TimerReviveLeftTime {
      get { return timerReviveLeftTime_; }
      set {
        timerReviveLeftTime_ = value;
      }
    }

    public const int TotalTimeFieldNumber = 16;
    private float totalTime_;
    /// <summary>
    ///总有效时长
    /// </summary>
    public float TotalTime {
      get { return totalTime_; }
      set {
        totalTime_ = value;
      }
    }

    public const int ItemTypeFieldNumber = 17;
    private int itemType_;
    /// <summary>
    ///使用该buff的道具ID
    /// </summary>
    public int ItemType {
      get { return itemType_; }
      set {
        itemType_ = value;
      }
    }

    public const int BuffEffectInfosFieldNumber = 18;
    /// <summary>
    /// Tag 146 is (18 &lt;&lt; 3) | 2; because it exceeds 127 it needs two varint bytes, which the
    /// codec writes for every effect entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.RORoleBuffEffect> _repeated_buffEffectInfos_codec
        = pb::FieldCodec.ForMessage(146, global::TALNEVEX.RORoleBuffEffect.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.RORoleBuffEffect> buffEffectInfos_ = new pbc::RepeatedField<global::TALNEVEX.RORoleBuffEffect>();
    public pbc::RepeatedField<global::TALNEVEX.RORoleBuffEffect> BuffEffectInfos {
      get { return buffEffectInfos_; }
    }

    public const int RelatedEntityUuidsFieldNumber = 19;
    /// <summary>
    /// Tag 154 is (19 &lt;&lt; 3) | 2, the packed form, so the ulongs are written as one
    /// length-prefixed block of varints; MergeFrom also accepts the unpacked tag 152.
    /// </summary>
    private static readonly pb::FieldCodec<ulong> _repeated_relatedEntityUuids_codec
        = pb::FieldCodec.ForUInt64(154);
    private readonly pbc::RepeatedField<ulong> relatedEntityUuids_ = new pbc::RepeatedField<ulong>();
    public pbc::RepeatedField<ulong> RelatedEntityUuids {
      get { return relatedEntityUuids_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RORoleBuff> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by position in PbcGamelibReflection's message list, so index
      // 20 must match this type's place there, just as RORoleBuffList uses 21 and MapKeyListValue
      // 22.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[20]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // This explicit interface member lets code holding an IMessage reach the same static
      // descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RORoleBuff() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RORoleBuff(RORoleBuff other) : this() {
      // Scalars are copied by value; the three repeated fields below are cloned, so later edits to
      // the copy's lists do not show up in the source and the reverse.
      uuid_ = other.uuid_;
      buffTableId_ = other.buffTableId_;
      isValid_ = other.isValid_;
      currentTriggerCount_ = other.currentTriggerCount_;
      hp_ = other.hp_;
      timeDuration_ = other.timeDuration_;
      appendCount_ = other.appendCount_;
      firerUuid_ = other.firerUuid_;
      saveTime_ = other.saveTime_;
      needClear_ = other.needClear_;
      isPvp_ = other.isPvp_;
      equipId_ = other.equipId_;
      itemUid_ = other.itemUid_;
      extraParam_ = other.extraParam_.Clone();
      timerReviveLeftTime_ = other.timerReviveLeftTime_;
      totalTime_ = other.totalTime_;
      itemType_ = other.itemType_;
      buffEffectInfos_ = other.buffEffectInfos_.Clone();
      relatedEntityUuids_ = other.relatedEntityUuids_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RORoleBuff Clone() {
      // Clone goes through the copy constructor, so a new field left out of that constructor would
      // silently keep its default in clones.
      return new RORoleBuff(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for any object that is not a RORoleBuff, and the typed overload
      // returns false for null.
      return Equals(other as RORoleBuff);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RORoleBuff other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Every field is compared in turn, floats with exact inequality; the lists use
      // RepeatedField.Equals, which compares count and elements in order, so the same effects in a
      // different order count as unequal.
      if (Uuid != other.Uuid) return false;
      if (BuffTableId != other.BuffTableId) return false;
      if (IsValid != other.IsValid) return false;
      if (CurrentTriggerCount != other.CurrentTriggerCount) return false;
      if (Hp != other.Hp) return false;
      if (TimeDuration != other.TimeDuration) return false;
      if (AppendCount != other.AppendCount) return false;
      if (FirerUuid != other.FirerUuid) return false;
      if (SaveTime != other.SaveTime) return false;
      if (NeedClear != other.NeedClear) return false;
      if (IsPvp != other.IsPvp) return false;
      if (EquipId != other.EquipId) return false;
      if (ItemUid != other.ItemUid) return false;
      if(!extraParam_.Equals(other.extraParam_)) return false;
      if (TimerReviveLeftTime != other.TimerReviveLeftTime) return false;
      if (TotalTime != other.TotalTime) return false;
      if (ItemType != other.ItemType) return false;
      if(!buffEffectInfos_.Equals(other.buffEffectInfos_)) return false;
      if(!relatedEntityUuids_.Equals(other.relatedEntityUuids_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in only the non-default scalars, so equal messages hash
      // equally. XOR ignores order, so Hp = 3 and AppendCount = 3 cancel each other: 1 ^ 3 ^ 3 =
      // 1.
      int hash = 1;
      if (Uuid != 0UL) hash ^= Uuid.GetHashCode();
      if (BuffTableId != 0) hash ^= BuffTableId.GetHashCode();
      if (IsValid != false) hash ^= IsValid.GetHashCode();
      if (CurrentTriggerCount != 0) hash ^= CurrentTriggerCount.GetHashCode();
      if (Hp != 0) hash ^= Hp.GetHashCode();
      if (TimeDuration != 0F) hash ^= TimeDuration.GetHashCode();
      if (AppendCount != 0) hash ^= AppendCount.GetHashCode();
      if (FirerUuid != 0UL) hash ^= FirerUuid.GetHashCode();
      if (SaveTime != 0UL) hash ^= SaveTime.GetHashCode();
      if (NeedClear != false) hash ^= NeedClear.GetHashCode();
      if (IsPvp != false) hash ^= IsPvp.GetHashCode();
      if (EquipId != 0) hash ^= EquipId.GetHashCode();
      if (ItemUid != 0UL) hash ^= ItemUid.GetHashCode();
      // Repeated fields are XORed in unconditionally, including when they are empty.
      hash ^= extraParam_.GetHashCode();
      if (TimerReviveLeftTime != 0UL) hash ^= TimerReviveLeftTime.GetHashCode();
      if (TotalTime != 0F) hash ^= TotalTime.GetHashCode();
      if (ItemType != 0) hash ^= ItemType.GetHashCode();
      hash ^= buffEffectInfos_.GetHashCode();
      hash ^= relatedEntityUuids_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns the JSON diagnostic form, meant for logs; it is not the binary wire form that
      // WriteTo produces.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field-number order, each only when it differs from its
      // default. The tag bytes are precomputed constants, so WriteRawTag does no arithmetic.
      if (Uuid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Uuid);
      }
      if (BuffTableId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(BuffTableId);
      }
      if (IsValid != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsValid);
      }
      if (CurrentTriggerCount != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(CurrentTriggerCount);
      }
      if (Hp != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Hp);
      }
      if (TimeDuration != 0F) {
        // 53 = (6 << 3) | 5, which marks a fixed32 value, so WriteFloat emits exactly 4 bytes.
        output.WriteRawTag(53);
        output.WriteFloat(TimeDuration);
      }
      if (AppendCount != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(AppendCount);
      }
      if (FirerUuid != 0UL) {
        output.WriteRawTag(64);
        output.WriteUInt64(FirerUuid);
      }
      if (SaveTime != 0UL) {
        output.WriteRawTag(72);
        output.WriteUInt64(SaveTime);
      }
      if (NeedClear != false) {
        output.WriteRawTag(80);
        output.WriteBool(NeedClear);
      }
      if (IsPvp != false) {
        output.WriteRawTag(88);
        output.WriteBool(IsPvp);
      }
      if (EquipId != 0) {
        output.WriteRawTag(96);
        output.WriteUInt32(EquipId);
      }
      if (ItemUid != 0UL) {
        output.WriteRawTag(104);
        output.WriteUInt64(ItemUid);
      }
      // The extra-parameter list is written in its field-number slot, between fields 13 and 15; an
      // empty list writes nothing.
      extraParam_.WriteTo(output, _repeated_extraParam_codec);
      if (TimerReviveLeftTime != 0UL) {
        output.WriteRawTag(120);
        output.WriteUInt64(TimerReviveLeftTime);
      }
      if (TotalTime != 0F) {
        // Field 16's tag value is (16 << 3) | 5 = 133, which as a varint takes two bytes, 0x85
        // then 0x01, written here as 133, 1.
        output.WriteRawTag(133, 1);
        output.WriteFloat(TotalTime);
      }
      if (ItemType != 0) {
        // (17 << 3) | 0 = 136, encoded as the two varint bytes 0x88 and 0x01.
        output.WriteRawTag(136, 1);
        output.WriteInt32(ItemType);
      }
      buffEffectInfos_.WriteTo(output, _repeated_buffEffectInfos_codec);
      // The related entity ids go out as one packed block under tag 154.
      relatedEntityUuids_.WriteTo(output, _repeated_relatedEntityUuids_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must return exactly the number of bytes WriteTo emits. Each present field counts its tag
      // bytes plus its value bytes, so Uuid = 300 adds 1 + 2 = 3.
      int size = 0;
      if (Uuid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Uuid);
      }
      if (BuffTableId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BuffTableId);
      }
      if (IsValid != false) {
        // A bool takes 1 tag byte plus 1 value byte.
        size += 1 + 1;
      }
      if (CurrentTriggerCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentTriggerCount);
      }
      if (Hp != 0) {
        // A negative int32 is sign-extended to a 10-byte varint, so Hp = -1 adds 1 + 10 = 11
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Hp);
      }
      if (TimeDuration != 0F) {
        // A float takes 1 tag byte plus 4 fixed bytes.
        size += 1 + 4;
      }
      if (AppendCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AppendCount);
      }
      if (FirerUuid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(FirerUuid);
      }
      if (SaveTime != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(SaveTime);
      }
      if (NeedClear != false) {
        size += 1 + 1;
      }
      if (IsPvp != false) {
        size += 1 + 1;
      }
      if (EquipId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(EquipId);
      }
      if (ItemUid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ItemUid);
      }
      size += extraParam_.CalculateSize(_repeated_extraParam_codec);
      if (TimerReviveLeftTime != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(TimerReviveLeftTime);
      }
      if (TotalTime != 0F) {
        // Fields 16 and 17 need 2 tag bytes each, matching the two-byte raw tags in WriteTo.
        size += 2 + 4;
      }
      if (ItemType != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ItemType);
      }
      size += buffEffectInfos_.CalculateSize(_repeated_buffEffectInfos_codec);
      size += relatedEntityUuids_.CalculateSize(_repeated_relatedEntityUuids_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RORoleBuff other) {
      // A null source changes nothing. Scalars are copied only when the source holds a non-default
      // value, so a merge cannot clear a field: with Hp = 5 here and other.Hp = 0, Hp stays 5.
      if (other == null) {
        return;
      }
      if (other.Uuid != 0UL) {
        Uuid = other.Uuid;
      }
      if (other.BuffTableId != 0) {
        BuffTableId = other.BuffTableId;
      }
      if (other.IsValid != false) {
        IsValid = other.IsValid;
      }
      if (other.CurrentTriggerCount != 0) {
        CurrentTriggerCount = other.CurrentTriggerCount;
      }
      if (other.Hp != 0) {
        Hp = other.Hp;
      }
      if (other.TimeDuration != 0F) {
        TimeDuration = other.TimeDuration;
      }
      if (other.AppendCount != 0) {
        AppendCount = other.AppendCount;
      }
      if (other.FirerUuid != 0UL) {
        FirerUuid = other.FirerUuid;
      }
      if (other.SaveTime != 0UL) {
        SaveTime = other.SaveTime;
      }
      if (other.NeedClear != false) {
        NeedClear = other.NeedClear;
      }
      if (other.IsPvp != false) {
        IsPvp = other.IsPvp;
      }
      if (other.EquipId != 0) {
        EquipId = other.EquipId;
      }
      if (other.ItemUid != 0UL) {
        ItemUid = other.ItemUid;
      }
      // Lists are appended, not replaced, so merging the same source twice duplicates its entries.
      extraParam_.Add(other.extraParam_);
      if (other.TimerReviveLeftTime != 0UL) {
        TimerReviveLeftTime = other.TimerReviveLeftTime;
      }
      if (other.TotalTime != 0F) {
        TotalTime = other.TotalTime;
      }
      if (other.ItemType != 0) {
        ItemType = other.ItemType;
      }
      buffEffectInfos_.Add(other.buffEffectInfos_);
      relatedEntityUuids_.Add(other.relatedEntityUuids_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Tags are read until ReadTag returns 0 at the end of the input. A scalar that appears more
      // than once ends with its last value, while list entries accumulate.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags, and known fields sent with another wire type, are skipped and dropped,
            // so they are not written back out.
            input.SkipLastField();
            break;
          case 8: {
            Uuid = input.ReadUInt64();
            break;
          }
          case 16: {
            BuffTableId = input.ReadInt32();
            break;
          }
          case 24: {
            IsValid = input.ReadBool();
            break;
          }
          case 32: {
            CurrentTriggerCount = input.ReadInt32();
            break;
          }
          case 40: {
            Hp = input.ReadInt32();
            break;
          }
          case 53: {
            TimeDuration = input.ReadFloat();
            break;
          }
          case 56: {
            AppendCount = input.ReadInt32();
            break;
          }
          case 64: {
            FirerUuid = input.ReadUInt64();
            break;
          }
          case 72: {
            SaveTime = input.ReadUInt64();
            break;
          }
          case 80: {
            NeedClear = input.ReadBool();
            break;
          }
          case 88: {
            IsPvp = input.ReadBool();
            break;
          }
          case 96: {
            EquipId = input.ReadUInt32();
            break;
          }
          case 104: {
            ItemUid = input.ReadUInt64();
            break;
          }
          case 114: {
            extraParam_.AddEntriesFrom(input, _repeated_extraParam_codec);
            break;
          }
          case 120: {
            TimerReviveLeftTime = input.ReadUInt64();
            break;
          }
          // ReadTag returns the decoded varint, so the two-byte tag written as 133, 1 arrives here
          // as the single value 133.
          case 133: {
            TotalTime = input.ReadFloat();
            break;
          }
          case 136: {
            ItemType = input.ReadInt32();
            break;
          }
          case 146: {
            buffEffectInfos_.AddEntriesFrom(input, _repeated_buffEffectInfos_codec);
            break;
          }
          case 152:
          // Both the unpacked tag 152 and the packed tag 154 for field 19 feed the same list.
          case 154: {
            relatedEntityUuids_.AddEntriesFrom(input, _repeated_relatedEntityUuids_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///在RO中添加有效buff时，有时需要压多个buff效果
  ///有些buff压了以后会产生新的buffUuid用于处理，但原来的buffUuid还存在
  ///前端需要知道有哪些buff效果同时存在，比如完全保护其实由多个buff共同产生
  /// </summary>

  public sealed partial class RORoleBuffList : pb::IMessage<RORoleBuffList> {
    /// <summary>
    /// Shared parser for the list message; each nested buff is decoded by RORoleBuff.Parser through
    /// the codec below.
    /// </summary>
    private static readonly pb::MessageParser<RORoleBuffList> _parser = new pb::MessageParser<RORoleBuffList>(() => new RORoleBuffList());
    public const int BuffListFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2: each buff is a length-prefixed nested RORoleBuff message.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.RORoleBuff> _repeated_buffList_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.RORoleBuff.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.RORoleBuff> buffList_ = new pbc::RepeatedField<global::TALNEVEX.RORoleBuff>();
    public pbc::RepeatedField<global::TALNEVEX.RORoleBuff> BuffList {
      get { return buffList_; }
    }

    public const int TriggerCdGroupListFieldNumber = 2;
    /// <summary>
    /// Tag 18 is (2 &lt;&lt; 3) | 2: each CD group entry is a length-prefixed MapUint32ToUint64
    /// message.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.MapUint32ToUint64> _repeated_triggerCdGroupList_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.MapUint32ToUint64.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.MapUint32ToUint64> triggerCdGroupList_ = new pbc::RepeatedField<global::TALNEVEX.MapUint32ToUint64>();
    public pbc::RepeatedField<global::TALNEVEX.MapUint32ToUint64> TriggerCdGroupList {
      get { return triggerCdGroupList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RORoleBuffList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[21]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RORoleBuffList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RORoleBuffList(RORoleBuffList other) : this() {
      // Both lists are cloned so the copy and the source do not share list instances.
      buffList_ = other.buffList_.Clone();
      triggerCdGroupList_ = other.triggerCdGroupList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RORoleBuffList Clone() {
      return new RORoleBuffList(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RORoleBuffList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RORoleBuffList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Order matters here too: the same buffs in another order make the lists unequal.
      if(!buffList_.Equals(other.buffList_)) return false;
      if(!triggerCdGroupList_.Equals(other.triggerCdGroupList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Both list hashes are always XORed in, including when the lists are empty.
      hash ^= buffList_.GetHashCode();
      hash ^= triggerCdGroupList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Buffs are written before CD groups, following field-number order.
      buffList_.WriteTo(output, _repeated_buffList_codec);
      triggerCdGroupList_.WriteTo(output, _repeated_triggerCdGroupList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // The sum of the two list sizes, each including its per-entry tags and length prefixes.
      size += buffList_.CalculateSize(_repeated_buffList_codec);
      size += triggerCdGroupList_.CalculateSize(_repeated_triggerCdGroupList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RORoleBuffList other) {
      if (other == null) {
        return;
      }
      // Both lists are appended without any check on buff Uuid, so a merge can leave two entries
      // with the same Uuid.
      buffList_.Add(other.buffList_);
      triggerCdGroupList_.Add(other.triggerCdGroupList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 record adds one RORoleBuff, so the list grows in the order the records
            // appear in the input.
            buffList_.AddEntriesFrom(input, _repeated_buffList_codec);
            break;
          }
          case 18: {
            triggerCdGroupList_.AddEntriesFrom(input, _repeated_triggerCdGroupList_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class MapKeyListValue : pb::IMessage<MapKeyListValue> {
    /// <summary>
    /// Shared parser; each MapKeyListValue starts with Key 0 and an empty list before decoding.
    /// </summary>
    private static readonly pb::MessageParser<MapKeyListValue> _parser = new pb::MessageParser<MapKeyListValue>(() => new MapKeyListValue());
    public const int KeyFieldNumber = 1;
    private int key_;
    /// <summary>
    ///key值
    /// </summary>
    public int Key {
      get { return key_; }
      set {
        key_ = value;
      }
    }

    public const int BuffUuidFieldNumber = 2;
    /// <summary>
    /// Each id is wrapped in a PBuint64 message and sent as a length-delimited record with tag (2
    /// &lt;&lt; 3) | 2 = 18, unlike RORoleBuff.RelatedEntityUuids, which packs raw ulongs.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PBuint64> _repeated_buffUuid_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.PBuint64.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.PBuint64> buffUuid_ = new pbc::RepeatedField<global::TALNEVEX.PBuint64>();
    public pbc::RepeatedField<global::TALNEVEX.PBuint64> BuffUuid {
      get { return buffUuid_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MapKeyListValue> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[22]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MapKeyListValue() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MapKeyListValue(MapKeyListValue other) : this() {
      key_ = other.key_;
      // The wrapped id list is cloned so the copy does not share the source's list.
      buffUuid_ = other.buffUuid_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MapKeyListValue Clone() {
      return new MapKeyListValue(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MapKeyListValue);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MapKeyListValue other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when the keys match and the id lists match element by element in order.
      if (Key != other.Key) return false;
      if(!buffUuid_.Equals(other.buffUuid_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Key 0 adds nothing to the hash, matching the way it is left out on the wire.
      if (Key != 0) hash ^= Key.GetHashCode();
      hash ^= buffUuid_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Key 0 is not written, so a decoded Key of 0 looks the same as a missing one.
      if (Key != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Key);
      }
      buffUuid_.WriteTo(output, _repeated_buffUuid_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Key != 0) {
        // 1 tag byte plus the varint size of Key; a negative key costs 10 value bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Key);
      }
      size += buffUuid_.CalculateSize(_repeated_buffUuid_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MapKeyListValue other) {
      if (other == null) {
        return;
      }
      // Key is overwritten only by a nonzero source key, while the id list is appended.
      if (other.Key != 0) {
        Key = other.Key;
      }
      buffUuid_.Add(other.buffUuid_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Tag 8 is (1 << 3) | 0, Key as a varint.
          case 8: {
            Key = input.ReadInt32();
            break;
          }
          case 18: {
            buffUuid_.AddEntriesFrom(input, _repeated_buffUuid_codec);
            break;
          }
        }
      }
    }

  }

}
