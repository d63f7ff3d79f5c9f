/*
 * Defines three protocol buffer message types in the TALNEVEX namespace. SkillRecord groups skill
 * slot lists, profession skills, profession level pairs, plans, a flag and a current plan id;
 * PaytssInfo holds three int32 values; and Buff holds two int32 and two uint32 values. Each type
 * follows the same cycle: its static Parser creates an empty instance and fills it through
 * MergeFrom(CodedInputStream), WriteTo serialises the non-default fields in field-number order,
 * and CalculateSize must agree byte for byte with what WriteTo emits. Equality, hashing, writing
 * and merging all treat a zero or false scalar as unset, so such a value is never written, hashed
 * or merged over an existing one.
 */
using System;
using System.Diagnostics;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace TALNEVEX {
/// <summary>
/// 技能记录
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class SkillRecord : pb::IMessage<SkillRecord> {
  /// <summary>
  /// This parser is shared by every caller. Its factory supplies a fresh empty SkillRecord, which
  /// the parser then fills via MergeFrom, so parsing never reuses an existing instance.
  /// </summary>
  private static readonly pb::MessageParser<SkillRecord> _parser = new pb::MessageParser<SkillRecord>(() => new SkillRecord());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<SkillRecord> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 167 must be this message's position in the reflection descriptor's message list. If
    // messages were reordered there, reflection and the JSON produced by ToString would describe a
    // different type.
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[167]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SkillRecord() {
  }

  /// <summary>
  /// Clone uses this copy constructor. Each list is replaced by its own Clone, so adding to or
  /// removing from the copy's lists leaves the source's lists unchanged. The bool and uint fields
  /// are plain value copies.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SkillRecord(SkillRecord other) : this() {
    manualSlot1_ = other.manualSlot1_.Clone();
    manualSlot2_ = other.manualSlot2_.Clone();
    automaticSlot_ = other.automaticSlot_.Clone();
    allSkill_ = other.allSkill_.Clone();
    firstLearnRangeAttack_ = other.firstLearnRangeAttack_;
    jobAward_ = other.jobAward_.Clone();
    plans_ = other.plans_.Clone();
    curPlanId_ = other.curPlanId_;
  }

  /// <summary>
  /// Clone goes through the copy constructor above, so it has the same list-copy behaviour.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SkillRecord Clone() {
    return new SkillRecord(this);
  }

  /// <summary>Field number for the "ManualSlot1" field.</summary>
  public const int ManualSlot1FieldNumber = 1;
  /// <summary>
  /// This codec serves field 1. Tag 10 is (1 &lt;&lt; 3) | 2, meaning field number 1 with the
  /// length-delimited wire type that embedded messages use. The same rule gives tags 18, 26, 34, 50
  /// and 58 for fields 2, 3, 4, 6 and 7 below.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.SkillSlot> _repeated_manualSlot1_codec
      = pb::FieldCodec.ForMessage(10, global::TALNEVEX.SkillSlot.Parser);
  /// <summary>
  /// The list is readonly and exposed without a setter, so it is never null. Callers change its
  /// contents in place through the property.
  /// </summary>
  private readonly pbc::RepeatedField<global::TALNEVEX.SkillSlot> manualSlot1_ = new pbc::RepeatedField<global::TALNEVEX.SkillSlot>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::TALNEVEX.SkillSlot> ManualSlot1 {
    get { return manualSlot1_; }
  }

  /// <summary>Field number for the "ManualSlot2" field.</summary>
  public const int ManualSlot2FieldNumber = 2;
  private static readonly pb::FieldCodec<global::TALNEVEX.SkillSlot> _repeated_manualSlot2_codec
      = pb::FieldCodec.ForMessage(18, global::TALNEVEX.SkillSlot.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.SkillSlot> manualSlot2_ = new pbc::RepeatedField<global::TALNEVEX.SkillSlot>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::TALNEVEX.SkillSlot> ManualSlot2 {
    get { return manualSlot2_; }
  }

  /// <summary>Field number for the "AutomaticSlot" field.</summary>
  public const int AutomaticSlotFieldNumber = 3;
  private static readonly pb::FieldCodec<global::TALNEVEX.SkillSlot> _repeated_automaticSlot_codec
      = pb::FieldCodec.ForMessage(26, global::TALNEVEX.SkillSlot.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.SkillSlot> automaticSlot_ = new pbc::RepeatedField<global::TALNEVEX.SkillSlot>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::TALNEVEX.SkillSlot> AutomaticSlot {
    get { return automaticSlot_; }
  }

  /// <summary>Field number for the "AllSkill" field.</summary>
  public const int AllSkillFieldNumber = 4;
  private static readonly pb::FieldCodec<global::TALNEVEX.ProfessionSkill> _repeated_allSkill_codec
      = pb::FieldCodec.ForMessage(34, global::TALNEVEX.ProfessionSkill.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.ProfessionSkill> allSkill_ = new pbc::RepeatedField<global::TALNEVEX.ProfessionSkill>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::TALNEVEX.ProfessionSkill> AllSkill {
    get { return allSkill_; }
  }

  /// <summary>Field number for the "FirstLearnRangeAttack" field.</summary>
  public const int FirstLearnRangeAttackFieldNumber = 5;
  /// <summary>
  /// Field 5 is a bool encoded as a varint. Because false is the default and is not written, a
  /// record left unset and one set to false serialise identically.
  /// </summary>
  private bool firstLearnRangeAttack_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool FirstLearnRangeAttack {
    get { return firstLearnRangeAttack_; }
    set {
      firstLearnRangeAttack_ = value;
    }
  }

  /// <summary>Field number for the "JobAward" field.</summary>
  public const int JobAwardFieldNumber = 6;
  private static readonly pb::FieldCodec<global::TALNEVEX.ProfessionLevelPair> _repeated_jobAward_codec
      = pb::FieldCodec.ForMessage(50, global::TALNEVEX.ProfessionLevelPair.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.ProfessionLevelPair> jobAward_ = new pbc::RepeatedField<global::TALNEVEX.ProfessionLevelPair>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::TALNEVEX.ProfessionLevelPair> JobAward {
    get { return jobAward_; }
  }

  /// <summary>Field number for the "Plans" field.</summary>
  public const int PlansFieldNumber = 7;
  private static readonly pb::FieldCodec<global::TALNEVEX.SkillPlan> _repeated_plans_codec
      = pb::FieldCodec.ForMessage(58, global::TALNEVEX.SkillPlan.Parser);
  /// <summary>
  /// Plans and CurPlanId are independent fields. Nothing in this class checks that CurPlanId refers
  /// to any entry in this list.
  /// </summary>
  private readonly pbc::RepeatedField<global::TALNEVEX.SkillPlan> plans_ = new pbc::RepeatedField<global::TALNEVEX.SkillPlan>();
  /// <summary>
  /// 预设
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::TALNEVEX.SkillPlan> Plans {
    get { return plans_; }
  }

  /// <summary>Field number for the "CurPlanId" field.</summary>
  public const int CurPlanIdFieldNumber = 8;
  /// <summary>
  /// Field 8 defaults to zero, and zero is never written. After a round trip, an explicit zero
  /// cannot be told apart from an absent value.
  /// </summary>
  private uint curPlanId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint CurPlanId {
    get { return curPlanId_; }
    set {
      curPlanId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as SkillRecord);
  }

  /// <summary>
  /// Fields are compared in declaration order, and the method returns at the first difference. List
  /// comparisons are element-wise and order-sensitive, so the same slots in a different order make
  /// two records unequal.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(SkillRecord other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if(!manualSlot1_.Equals(other.manualSlot1_)) return false;
    if(!manualSlot2_.Equals(other.manualSlot2_)) return false;
    if(!automaticSlot_.Equals(other.automaticSlot_)) return false;
    if(!allSkill_.Equals(other.allSkill_)) return false;
    if (FirstLearnRangeAttack != other.FirstLearnRangeAttack) return false;
    if(!jobAward_.Equals(other.jobAward_)) return false;
    if(!plans_.Equals(other.plans_)) return false;
    if (CurPlanId != other.CurPlanId) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // The hash starts from 1 and XORs each part in. Scalars are skipped at their default, so a
    // false or zero field leaves the hash exactly as if the field were absent, which keeps it
    // consistent with Equals.
    int hash = 1;
    hash ^= manualSlot1_.GetHashCode();
    hash ^= manualSlot2_.GetHashCode();
    hash ^= automaticSlot_.GetHashCode();
    hash ^= allSkill_.GetHashCode();
    if (FirstLearnRangeAttack != false) hash ^= FirstLearnRangeAttack.GetHashCode();
    hash ^= jobAward_.GetHashCode();
    hash ^= plans_.GetHashCode();
    if (CurPlanId != 0) hash ^= CurPlanId.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    // Renders the message as JSON for logging and debugging. Field names are taken from the
    // descriptor.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Fields are written in ascending field-number order. Each list emits one tagged,
  /// length-prefixed entry per element and nothing when empty. Scalars are written only when
  /// non-default.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    manualSlot1_.WriteTo(output, _repeated_manualSlot1_codec);
    manualSlot2_.WriteTo(output, _repeated_manualSlot2_codec);
    automaticSlot_.WriteTo(output, _repeated_automaticSlot_codec);
    allSkill_.WriteTo(output, _repeated_allSkill_codec);
    if (FirstLearnRangeAttack != false) {
      // Tag 40 is (5 << 3) | 0, field 5 with the varint wire type.
      output.WriteRawTag(40);
      output.WriteBool(FirstLearnRangeAttack);
    }
    jobAward_.WriteTo(output, _repeated_jobAward_codec);
    plans_.WriteTo(output, _repeated_plans_codec);
    if (CurPlanId != 0) {
      // Tag 64 is (8 << 3) | 0, field 8 as a varint.
      output.WriteRawTag(64);
      output.WriteUInt32(CurPlanId);
    }
  }

  /// <summary>
  /// The result must equal the exact byte count WriteTo produces, because the library relies on it
  /// for buffer sizes and for the length prefix when this record is nested inside another message.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    size += manualSlot1_.CalculateSize(_repeated_manualSlot1_codec);
    size += manualSlot2_.CalculateSize(_repeated_manualSlot2_codec);
    size += automaticSlot_.CalculateSize(_repeated_automaticSlot_codec);
    size += allSkill_.CalculateSize(_repeated_allSkill_codec);
    if (FirstLearnRangeAttack != false) {
      // This is one byte for tag 40 plus one byte for the bool, whose varint is always a single
      // byte.
      size += 1 + 1;
    }
    size += jobAward_.CalculateSize(_repeated_jobAward_codec);
    size += plans_.CalculateSize(_repeated_plans_codec);
    if (CurPlanId != 0) {
      // This is one byte for tag 64 plus the varint length of the value. For example, CurPlanId 5
      // needs 1 byte for a total of 2, while 300 needs 2 bytes for a total of 3.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CurPlanId);
    }
    return size;
  }

  /// <summary>
  /// A null argument is ignored. Lists are appended after the existing entries rather than
  /// replaced. Scalars are copied only when the other side is non-default, so a merge can set
  /// FirstLearnRangeAttack to true or change CurPlanId, but can never reset either to false or 0.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(SkillRecord other) {
    if (other == null) {
      return;
    }
    // Because lists are appended, merging the same record twice duplicates every slot, skill,
    // award and plan it contains.
    manualSlot1_.Add(other.manualSlot1_);
    manualSlot2_.Add(other.manualSlot2_);
    automaticSlot_.Add(other.automaticSlot_);
    allSkill_.Add(other.allSkill_);
    if (other.FirstLearnRangeAttack != false) {
      FirstLearnRangeAttack = other.FirstLearnRangeAttack;
    }
    jobAward_.Add(other.jobAward_);
    plans_.Add(other.plans_);
    if (other.CurPlanId != 0) {
      CurPlanId = other.CurPlanId;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Tags are read until ReadTag returns 0, which marks the end of the input or of the current
    // length-limited nested message.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unrecognised tags are skipped and their data is dropped, not kept. This includes a
          // known field number arriving with a different wire type, since its tag matches no case.
          input.SkipLastField();
          break;
        case 10: {
          // Each occurrence of tag 10 carries one length-prefixed SkillSlot, which is parsed and
          // appended. Occurrences accumulate, so entries spread across several parts of the input
          // end up concatenated in read order.
          manualSlot1_.AddEntriesFrom(input, _repeated_manualSlot1_codec);
          break;
        }
        case 18: {
          manualSlot2_.AddEntriesFrom(input, _repeated_manualSlot2_codec);
          break;
        }
        case 26: {
          automaticSlot_.AddEntriesFrom(input, _repeated_automaticSlot_codec);
          break;
        }
        case 34: {
          allSkill_.AddEntriesFrom(input, _repeated_allSkill_codec);
          break;
        }
        case 40: {
          // If a scalar field appears more than once in the input, the last value read wins.
          FirstLearnRangeAttack = input.ReadBool();
          break;
        }
        case 50: {
          jobAward_.AddEntriesFrom(input, _repeated_jobAward_codec);
          break;
        }
        case 58: {
          plans_.AddEntriesFrom(input, _repeated_plans_codec);
          break;
        }
        case 64: {
          CurPlanId = input.ReadUInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// PaytssInfo holds begintime, endtime and last_get_award_time as int32 values. All three default
/// to 0, and a field at 0 is never written, hashed or merged.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class PaytssInfo : pb::IMessage<PaytssInfo> {
  private static readonly pb::MessageParser<PaytssInfo> _parser = new pb::MessageParser<PaytssInfo>(() => new PaytssInfo());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<PaytssInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 168 comes directly after SkillRecord's 167. It must stay aligned with the message
    // order in the reflection descriptor.
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[168]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PaytssInfo() {
  }

  /// <summary>
  /// All three fields are value types, so the copy shares nothing with the source.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PaytssInfo(PaytssInfo other) : this() {
    begintime_ = other.begintime_;
    endtime_ = other.endtime_;
    lastGetAwardTime_ = other.lastGetAwardTime_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PaytssInfo Clone() {
    return new PaytssInfo(this);
  }

  /// <summary>Field number for the "begintime" field.</summary>
  public const int BegintimeFieldNumber = 1;
  private int begintime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Begintime {
    get { return begintime_; }
    set {
      begintime_ = value;
    }
  }

  /// <summary>Field number for the "endtime" field.</summary>
  public const int EndtimeFieldNumber = 2;
  private int endtime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Endtime {
    get { return endtime_; }
    set {
      endtime_ = value;
    }
  }

  /// <summary>Field number for the "last_get_award_time" field.</summary>
  public const int LastGetAwardTimeFieldNumber = 3;
  private int lastGetAwardTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int LastGetAwardTime {
    get { return lastGetAwardTime_; }
    set {
      lastGetAwardTime_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as PaytssInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(PaytssInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Begintime != other.Begintime) return false;
    if (Endtime != other.Endtime) return false;
    if (LastGetAwardTime != other.LastGetAwardTime) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Only non-zero fields are XORed into the hash, matching the rule that zero means unset.
    if (Begintime != 0) hash ^= Begintime.GetHashCode();
    if (Endtime != 0) hash ^= Endtime.GetHashCode();
    if (LastGetAwardTime != 0) hash ^= LastGetAwardTime.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Tags 8, 16 and 24 are fields 1, 2 and 3 with the varint wire type, each computed as (n
  /// &lt;&lt; 3) | 0.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Begintime != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Begintime);
    }
    if (Endtime != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(Endtime);
    }
    if (LastGetAwardTime != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(LastGetAwardTime);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    // A negative int32 is encoded as a sign-extended 10-byte varint. So Begintime -1 costs 1 + 10
    // = 11 bytes, while Begintime 100 costs 1 + 1 = 2.
    if (Begintime != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Begintime);
    }
    if (Endtime != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Endtime);
    }
    if (LastGetAwardTime != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(LastGetAwardTime);
    }
    return size;
  }

  /// <summary>
  /// A non-zero field in other overwrites the matching field here, while a zero field keeps the
  /// current value. As a result, merging can never clear a time back to 0.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(PaytssInfo other) {
    if (other == null) {
      return;
    }
    if (other.Begintime != 0) {
      Begintime = other.Begintime;
    }
    if (other.Endtime != 0) {
      Endtime = other.Endtime;
    }
    if (other.LastGetAwardTime != 0) {
      LastGetAwardTime = other.LastGetAwardTime;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // The loop has the same shape as SkillRecord's: unknown tags are skipped, and a repeated field
    // number keeps the last value read.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          Begintime = input.ReadInt32();
          break;
        }
        case 16: {
          Endtime = input.ReadInt32();
          break;
        }
        case 24: {
          LastGetAwardTime = input.ReadInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// buff
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class Buff : pb::IMessage<Buff> {
  /// <summary>
  /// Buff carries BuffID and BuffLevel as int32 and Effecttime and SkillID as uint32. Each pair
  /// must stay matched with the Read, Write and Compute calls of the same signedness used below, or
  /// sizes and decoded values stop agreeing.
  /// </summary>
  private static readonly pb::MessageParser<Buff> _parser = new pb::MessageParser<Buff>(() => new Buff());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<Buff> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 169 is this message's position in the reflection descriptor's message list.
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[169]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Buff() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Buff(Buff other) : this() {
    buffID_ = other.buffID_;
    buffLevel_ = other.buffLevel_;
    effecttime_ = other.effecttime_;
    skillID_ = other.skillID_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Buff Clone() {
    return new Buff(this);
  }

  /// <summary>Field number for the "BuffID" field.</summary>
  public const int BuffIDFieldNumber = 1;
  private int buffID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int BuffID {
    get { return buffID_; }
    set {
      buffID_ = value;
    }
  }

  /// <summary>Field number for the "BuffLevel" field.</summary>
  public const int BuffLevelFieldNumber = 2;
  private int buffLevel_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int BuffLevel {
    get { return buffLevel_; }
    set {
      buffLevel_ = value;
    }
  }

  /// <summary>Field number for the "Effecttime" field.</summary>
  public const int EffecttimeFieldNumber = 3;
  private uint effecttime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Effecttime {
    get { return effecttime_; }
    set {
      effecttime_ = value;
    }
  }

  /// <summary>Field number for the "SkillID" field.</summary>
  public const int SkillIDFieldNumber = 4;
  private uint skillID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint SkillID {
    get { return skillID_; }
    set {
      skillID_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as Buff);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(Buff other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (BuffID != other.BuffID) return false;
    if (BuffLevel != other.BuffLevel) return false;
    if (Effecttime != other.Effecttime) return false;
    if (SkillID != other.SkillID) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // As in the other types, only non-zero fields are XORed in, so a zero field hashes the same as
    // an absent one.
    if (BuffID != 0) hash ^= BuffID.GetHashCode();
    if (BuffLevel != 0) hash ^= BuffLevel.GetHashCode();
    if (Effecttime != 0) hash ^= Effecttime.GetHashCode();
    if (SkillID != 0) hash ^= SkillID.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Fields are written in order 1 to 4 with tags 8, 16, 24 and 32, each (n << 3) | 0 for a
    // varint. Zero values are omitted.
    if (BuffID != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(BuffID);
    }
    if (BuffLevel != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(BuffLevel);
    }
    if (Effecttime != 0) {
      output.WriteRawTag(24);
      output.WriteUInt32(Effecttime);
    }
    if (SkillID != 0) {
      output.WriteRawTag(32);
      output.WriteUInt32(SkillID);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (BuffID != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(BuffID);
    }
    if (BuffLevel != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(BuffLevel);
    }
    // Unsigned values never take the 10-byte negative form. A uint32 fits in at most 5 varint
    // bytes, so Effecttime 4294967295 costs 1 + 5 = 6 bytes.
    if (Effecttime != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Effecttime);
    }
    if (SkillID != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SkillID);
    }
    return size;
  }

  /// <summary>
  /// The rule matches the other types: null is ignored, non-zero fields from other win, and zero
  /// fields keep the current value.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(Buff other) {
    if (other == null) {
      return;
    }
    if (other.BuffID != 0) {
      BuffID = other.BuffID;
    }
    if (other.BuffLevel != 0) {
      BuffLevel = other.BuffLevel;
    }
    if (other.Effecttime != 0) {
      Effecttime = other.Effecttime;
    }
    if (other.SkillID != 0) {
      SkillID = other.SkillID;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Tags 8, 16, 24 and 32 map to fields 1 to 4. Any other tag is skipped and its data discarded,
    // and a field seen twice keeps the last value read.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          BuffID = input.ReadInt32();
          break;
        }
        case 16: {
          BuffLevel = input.ReadInt32();
          break;
        }
        case 24: {
          Effecttime = input.ReadUInt32();
          break;
        }
        case 32: {
          SkillID = input.ReadUInt32();
          break;
        }
      }
    }
  }

}

}
#endregion
