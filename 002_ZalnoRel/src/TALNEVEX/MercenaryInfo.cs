/*
 * Defines four protobuf message classes: one record with thirteen fields, and three wrappers that
 * each hold one repeated list of message entries. Every class can parse itself from a
 * CodedInputStream, write itself to a CodedOutputStream, compute its encoded size, merge, clone,
 * compare and hash. Fields set to zero or null are neither written nor merged, following proto3
 * rules. The record embeds the three wrappers and a base-info message, and its write, size, merge
 * and parse paths call into each nested message's matching method. Each class gets its descriptor
 * by position from a shared reflection class, and its static parser builds empty instances through
 * the parameterless constructor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  #region Messages
  /// <summary>
  /// Message with fields numbered 1 to 13: an int32 id, four optional sub-messages, three int64 and
  /// four int32 scalars, and a repeated list of MapInt32Int32 entries. A null sub-message and a
  /// zero scalar both mean "not present", so they are skipped when writing, sizing, hashing and
  /// merging.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class MercenaryInfo : pb::IMessage<MercenaryInfo> {
    /// <summary>
    /// The factory lambda gives the parser an empty instance, which it then fills through
    /// MergeFrom(CodedInputStream); one parser instance is shared by every caller.
    /// </summary>
    private static readonly pb::MessageParser<MercenaryInfo> _parser = new pb::MessageParser<MercenaryInfo>(() => new MercenaryInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<MercenaryInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Reads this type from the reflection descriptor's MessageTypes list by position. The index
      // must stay in step with the message order in that descriptor, or reflection and the JSON
      // formatting in ToString would describe another type.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[191]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MercenaryInfo() {
    }

    /// <summary>
    /// Deep copy: scalars are copied by value, and each present sub-message is cloned so the copy
    /// and the source share no mutable nested message. A null sub-message stays null rather than
    /// becoming an empty instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MercenaryInfo(MercenaryInfo other) : this() {
      id_ = other.id_;
      BaseInfo = other.baseInfo_ != null ? other.BaseInfo.Clone() : null;
      EquipInfo = other.equipInfo_ != null ? other.EquipInfo.Clone() : null;
      SkillInfo = other.skillInfo_ != null ? other.SkillInfo.Clone() : null;
      TalentInfo = other.talentInfo_ != null ? other.TalentInfo.Clone() : null;
      outTime_ = other.outTime_;
      reviveTimestamp_ = other.reviveTimestamp_;
      lastDeadTimestamp_ = other.lastDeadTimestamp_;
      deadTimes_ = other.deadTimes_;
      status_ = other.status_;
      hp_ = other.hp_;
      sp_ = other.sp_;
      // A readonly field may be assigned here because this runs inside a constructor; the clone
      // replaces the empty list from the field initializer.
      buffList_ = other.buffList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MercenaryInfo Clone() {
      return new MercenaryInfo(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero is the default, so an Id of 0 is never written and cannot be told apart from an unset
    /// Id after a round trip.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "BaseInfo" field.</summary>
    public const int BaseInfoFieldNumber = 2;
    /// <summary>
    /// Null means absent. The setter stores the given reference as is, so a caller that keeps it
    /// and later mutates it also changes this message.
    /// </summary>
    private global::TALNEVEX.MercenaryBaseInfo baseInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.MercenaryBaseInfo BaseInfo {
      get { return baseInfo_; }
      set {
        baseInfo_ = value;
      }
    }

    /// <summary>Field number for the "EquipInfo" field.</summary>
    public const int EquipInfoFieldNumber = 3;
    private global::TALNEVEX.MercenaryEquipInfo equipInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.MercenaryEquipInfo EquipInfo {
      get { return equipInfo_; }
      set {
        equipInfo_ = value;
      }
    }

    /// <summary>Field number for the "SkillInfo" field.</summary>
    public const int SkillInfoFieldNumber = 4;
    private global::TALNEVEX.MercenarySkillInfo skillInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.MercenarySkillInfo SkillInfo {
      get { return skillInfo_; }
      set {
        skillInfo_ = value;
      }
    }

    /// <summary>Field number for the "TalentInfo" field.</summary>
    public const int TalentInfoFieldNumber = 5;
    private global::TALNEVEX.MercenaryTalentInfo talentInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.MercenaryTalentInfo TalentInfo {
      get { return talentInfo_; }
      set {
        talentInfo_ = value;
      }
    }

    /// <summary>Field number for the "OutTime" field.</summary>
    public const int OutTimeFieldNumber = 6;
    /// <summary>
    /// Encoded as a signed varint, which takes 1 to 10 bytes; 0 is treated as absent, like the
    /// other int64 fields below.
    /// </summary>
    private long outTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long OutTime {
      get { return outTime_; }
      set {
        outTime_ = value;
      }
    }

    /// <summary>Field number for the "ReviveTimestamp" field.</summary>
    public const int ReviveTimestampFieldNumber = 7;
    private long reviveTimestamp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long ReviveTimestamp {
      get { return reviveTimestamp_; }
      set {
        reviveTimestamp_ = value;
      }
    }

    /// <summary>Field number for the "LastDeadTimestamp" field.</summary>
    public const int LastDeadTimestampFieldNumber = 8;
    private long lastDeadTimestamp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long LastDeadTimestamp {
      get { return lastDeadTimestamp_; }
      set {
        lastDeadTimestamp_ = value;
      }
    }

    /// <summary>Field number for the "DeadTimes" field.</summary>
    public const int DeadTimesFieldNumber = 9;
    private int deadTimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int DeadTimes {
      get { return deadTimes_; }
      set {
        deadTimes_ = value;
      }
    }

    /// <summary>Field number for the "Status" field.</summary>
    public const int StatusFieldNumber = 10;
    private int status_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    /// <summary>Field number for the "Hp" field.</summary>
    public const int HpFieldNumber = 11;
    private int hp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Hp {
      get { return hp_; }
      set {
        hp_ = value;
      }
    }

    /// <summary>Field number for the "Sp" field.</summary>
    public const int SpFieldNumber = 12;
    private int sp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Sp {
      get { return sp_; }
      set {
        sp_ = value;
      }
    }

    /// <summary>Field number for the "BuffList" field.</summary>
    public const int BuffListFieldNumber = 13;
    /// <summary>
    /// The tag 106 comes from field 13 shifted left by three bits with wire type 2
    /// (length-delimited): 13 * 8 + 2 = 106. The parse switch below matches the same value.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.MapInt32Int32> _repeated_buffList_codec
        = pb::FieldCodec.ForMessage(106, global::TALNEVEX.MapInt32Int32.Parser);
    /// <summary>
    /// There is no setter, so the list object lives as long as the message; callers change it in
    /// place with Add, Remove or Clear.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.MapInt32Int32> buffList_ = new pbc::RepeatedField<global::TALNEVEX.MapInt32Int32>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.MapInt32Int32> BuffList {
      get { return buffList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // The as cast yields null for any other type, and the typed overload returns false on null.
      return Equals(other as MercenaryInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(MercenaryInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals on the sub-messages treats two nulls as equal and one null as unequal, and
      // otherwise calls the nested type's Equals.
      if (Id != other.Id) return false;
      if (!object.Equals(BaseInfo, other.BaseInfo)) return false;
      if (!object.Equals(EquipInfo, other.EquipInfo)) return false;
      if (!object.Equals(SkillInfo, other.SkillInfo)) return false;
      if (!object.Equals(TalentInfo, other.TalentInfo)) return false;
      if (OutTime != other.OutTime) return false;
      if (ReviveTimestamp != other.ReviveTimestamp) return false;
      if (LastDeadTimestamp != other.LastDeadTimestamp) return false;
      if (DeadTimes != other.DeadTimes) return false;
      if (Status != other.Status) return false;
      if (Hp != other.Hp) return false;
      if (Sp != other.Sp) return false;
      // The list comparison needs the same count and pairwise-equal entries in the same order, so
      // a reordered list is not equal.
      if (!buffList_.Equals(other.buffList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field, skipping the same defaults
      // that WriteTo skips. Example: with Id = 5 and nothing else set, the result is 1 ^ 5, XORed
      // with the empty list's hash. Mutating a field changes the hash, so an instance should not
      // be mutated while stored as a dictionary key.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (baseInfo_ != null) hash ^= BaseInfo.GetHashCode();
      if (equipInfo_ != null) hash ^= EquipInfo.GetHashCode();
      if (skillInfo_ != null) hash ^= SkillInfo.GetHashCode();
      if (talentInfo_ != null) hash ^= TalentInfo.GetHashCode();
      if (OutTime != 0L) hash ^= OutTime.GetHashCode();
      if (ReviveTimestamp != 0L) hash ^= ReviveTimestamp.GetHashCode();
      if (LastDeadTimestamp != 0L) hash ^= LastDeadTimestamp.GetHashCode();
      if (DeadTimes != 0) hash ^= DeadTimes.GetHashCode();
      if (Status != 0) hash ^= Status.GetHashCode();
      if (Hp != 0) hash ^= Hp.GetHashCode();
      if (Sp != 0) hash ^= Sp.GetHashCode();
      hash ^= buffList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes present fields in ascending field-number order, each as a one-byte tag followed by
    /// its value. Example: Id = 150 emits tag byte 8 (field 1, varint wire type 0) and then the
    /// varint bytes 0x96 0x01.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (baseInfo_ != null) {
        // Tag 18 is field 2 with wire type 2. WriteMessage writes the nested message's
        // CalculateSize result as a length prefix and then its bytes, so an empty but non-null
        // BaseInfo still costs two bytes.
        output.WriteRawTag(18);
        output.WriteMessage(BaseInfo);
      }
      if (equipInfo_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(EquipInfo);
      }
      if (skillInfo_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(SkillInfo);
      }
      if (talentInfo_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(TalentInfo);
      }
      if (OutTime != 0L) {
        // Tag 48 is field 6 with wire type 0; tags 56 and 64 below follow the same rule for fields
        // 7 and 8.
        output.WriteRawTag(48);
        output.WriteInt64(OutTime);
      }
      if (ReviveTimestamp != 0L) {
        output.WriteRawTag(56);
        output.WriteInt64(ReviveTimestamp);
      }
      if (LastDeadTimestamp != 0L) {
        output.WriteRawTag(64);
        output.WriteInt64(LastDeadTimestamp);
      }
      if (DeadTimes != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(DeadTimes);
      }
      if (Status != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(Status);
      }
      if (Hp != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(Hp);
      }
      if (Sp != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(Sp);
      }
      // Written last. Each entry gets its own tag 106 and length prefix, and an empty list writes
      // nothing.
      buffList_.WriteTo(output, _repeated_buffList_codec);
    }

    /// <summary>
    /// Must agree byte for byte with WriteTo, because callers size buffers and length prefixes from
    /// it. Each "1 +" is the tag byte, since every tag here is below 128. Example: Id = 300 adds 1
    /// + 2 = 3 bytes, and Hp = -1 adds 1 + 10 = 11, because a negative int32 is sign-extended to a
    /// ten-byte varint.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (baseInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BaseInfo);
      }
      if (equipInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EquipInfo);
      }
      if (skillInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SkillInfo);
      }
      if (talentInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TalentInfo);
      }
      if (OutTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(OutTime);
      }
      if (ReviveTimestamp != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ReviveTimestamp);
      }
      if (LastDeadTimestamp != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(LastDeadTimestamp);
      }
      if (DeadTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DeadTimes);
      }
      if (Status != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Status);
      }
      if (Hp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Hp);
      }
      if (Sp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sp);
      }
      // The list's size already includes a tag byte and a length prefix for each entry.
      size += buffList_.CalculateSize(_repeated_buffList_codec);
      return size;
    }

    /// <summary>
    /// A null argument is ignored. Non-zero scalars overwrite this message's values, but a zero in
    /// other never clears a field here. Present sub-messages are merged field by field, and list
    /// entries are appended.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(MercenaryInfo other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.baseInfo_ != null) {
        if (baseInfo_ == null) {
          // An empty instance is created first so that merging fills this message's own object
          // rather than storing other's reference.
          BaseInfo = new global::TALNEVEX.MercenaryBaseInfo();
        }
        BaseInfo.MergeFrom(other.BaseInfo);
      }
      if (other.equipInfo_ != null) {
        if (equipInfo_ == null) {
          EquipInfo = new global::TALNEVEX.MercenaryEquipInfo();
        }
        EquipInfo.MergeFrom(other.EquipInfo);
      }
      if (other.skillInfo_ != null) {
        if (skillInfo_ == null) {
          SkillInfo = new global::TALNEVEX.MercenarySkillInfo();
        }
        SkillInfo.MergeFrom(other.SkillInfo);
      }
      if (other.talentInfo_ != null) {
        if (talentInfo_ == null) {
          TalentInfo = new global::TALNEVEX.MercenaryTalentInfo();
        }
        TalentInfo.MergeFrom(other.TalentInfo);
      }
      if (other.OutTime != 0L) {
        OutTime = other.OutTime;
      }
      if (other.ReviveTimestamp != 0L) {
        ReviveTimestamp = other.ReviveTimestamp;
      }
      if (other.LastDeadTimestamp != 0L) {
        LastDeadTimestamp = other.LastDeadTimestamp;
      }
      if (other.DeadTimes != 0) {
        DeadTimes = other.DeadTimes;
      }
      if (other.Status != 0) {
        Status = other.Status;
      }
      if (other.Hp != 0) {
        Hp = other.Hp;
      }
      if (other.Sp != 0) {
        Sp = other.Sp;
      }
      // Appends after the existing entries; duplicates are kept, so merging the same source twice
      // doubles the list.
      buffList_.Add(other.buffList_);
    }

    /// <summary>
    /// Reads tag/value pairs until ReadTag returns 0, which happens at the end of the input or of
    /// the current nested message's length limit. A scalar that appears more than once takes its
    /// last value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are consumed according to their wire type and not kept, so
            // re-serializing after a parse drops them.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            // A new instance is created only when the field is null, so a field 2 that appears
            // more than once is merged into one object rather than replaced.
            if (baseInfo_ == null) {
              BaseInfo = new global::TALNEVEX.MercenaryBaseInfo();
            }
            input.ReadMessage(baseInfo_);
            break;
          }
          case 26: {
            if (equipInfo_ == null) {
              EquipInfo = new global::TALNEVEX.MercenaryEquipInfo();
            }
            input.ReadMessage(equipInfo_);
            break;
          }
          case 34: {
            if (skillInfo_ == null) {
              SkillInfo = new global::TALNEVEX.MercenarySkillInfo();
            }
            input.ReadMessage(skillInfo_);
            break;
          }
          case 42: {
            if (talentInfo_ == null) {
              TalentInfo = new global::TALNEVEX.MercenaryTalentInfo();
            }
            input.ReadMessage(talentInfo_);
            break;
          }
          case 48: {
            OutTime = input.ReadInt64();
            break;
          }
          case 56: {
            ReviveTimestamp = input.ReadInt64();
            break;
          }
          case 64: {
            LastDeadTimestamp = input.ReadInt64();
            break;
          }
          case 72: {
            DeadTimes = input.ReadInt32();
            break;
          }
          case 80: {
            Status = input.ReadInt32();
            break;
          }
          case 88: {
            Hp = input.ReadInt32();
            break;
          }
          case 96: {
            Sp = input.ReadInt32();
            break;
          }
          case 106: {
            // Each occurrence of tag 106 adds entries to the end of the list and never replaces
            // earlier ones.
            buffList_.AddEntriesFrom(input, _repeated_buffList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Wrapper whose only content is a repeated list of MercenaryEquipSingle entries as field 1.
  /// Writing, sizing, comparing and hashing all delegate to that list, so an instance with no
  /// entries encodes to zero bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class MercenaryEquipInfo : pb::IMessage<MercenaryEquipInfo> {
    private static readonly pb::MessageParser<MercenaryEquipInfo> _parser = new pb::MessageParser<MercenaryEquipInfo>(() => new MercenaryEquipInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<MercenaryEquipInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Position-based descriptor lookup, bound by the same ordering rule as MercenaryInfo's.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[192]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MercenaryEquipInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MercenaryEquipInfo(MercenaryEquipInfo other) : this() {
      // Clones the list so that adding to or removing from the copy's list leaves the source
      // untouched.
      equips_ = other.equips_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MercenaryEquipInfo Clone() {
      return new MercenaryEquipInfo(this);
    }

    /// <summary>Field number for the "Equips" field.</summary>
    public const int EquipsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2; every entry is written as a separate length-delimited
    /// record.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.MercenaryEquipSingle> _repeated_equips_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.MercenaryEquipSingle.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.MercenaryEquipSingle> equips_ = new pbc::RepeatedField<global::TALNEVEX.MercenaryEquipSingle>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.MercenaryEquipSingle> Equips {
      get { return equips_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as MercenaryEquipInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(MercenaryEquipInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when both lists hold pairwise-equal entries in the same order.
      if(!equips_.Equals(other.equips_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // The hash depends only on the list contents, so two wrappers with equal entries hash alike.
      hash ^= equips_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing. The parent still emits tag 26 with a zero length when this
      // object is non-null, which costs the parent 1 + 1 = 2 bytes.
      equips_.WriteTo(output, _repeated_equips_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // Sizing delegates to the list codec so that it matches the bytes WriteTo produces.
      size += equips_.CalculateSize(_repeated_equips_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(MercenaryEquipInfo other) {
      if (other == null) {
        return;
      }
      // Appends; entries are not matched or deduplicated against those already held.
      equips_.Add(other.equips_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Entries read from the stream are added after any already in the list, so parsing into a
      // non-empty instance extends it.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            equips_.AddEntriesFrom(input, _repeated_equips_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Same shape as the equip wrapper, but its list holds MercenarySkillSingle entries as field 1
  /// (tag 10). It appears in MercenaryInfo as field 4 with tag 34.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class MercenarySkillInfo : pb::IMessage<MercenarySkillInfo> {
    private static readonly pb::MessageParser<MercenarySkillInfo> _parser = new pb::MessageParser<MercenarySkillInfo>(() => new MercenarySkillInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<MercenarySkillInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index into the shared MessageTypes list, subject to the same ordering rule as the other
      // descriptors here.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[193]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MercenarySkillInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MercenarySkillInfo(MercenarySkillInfo other) : this() {
      // Only the list needs copying, since it is the sole field.
      skills_ = other.skills_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MercenarySkillInfo Clone() {
      return new MercenarySkillInfo(this);
    }

    /// <summary>Field number for the "Skills" field.</summary>
    public const int SkillsFieldNumber = 1;
    /// <summary>
    /// The codec pairs tag 10 with MercenarySkillSingle's parser, which builds each list entry
    /// during parsing.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.MercenarySkillSingle> _repeated_skills_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.MercenarySkillSingle.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.MercenarySkillSingle> skills_ = new pbc::RepeatedField<global::TALNEVEX.MercenarySkillSingle>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.MercenarySkillSingle> Skills {
      get { return skills_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as MercenarySkillInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(MercenarySkillInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Order-sensitive list comparison, so the same skills in a different order compare unequal.
      if(!skills_.Equals(other.skills_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= skills_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // The parent's CalculateSize depends on this writing exactly what the list codec sizes.
      skills_.WriteTo(output, _repeated_skills_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      size += skills_.CalculateSize(_repeated_skills_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(MercenarySkillInfo other) {
      if (other == null) {
        return;
      }
      // A null argument is a no-op; otherwise the entries of other are added after the current
      // ones.
      skills_.Add(other.skills_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Tag 10 may occur many times, and each occurrence adds entries.
            skills_.AddEntriesFrom(input, _repeated_skills_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Wrapper for a repeated MercenaryTalentSingle list as field 1, nested in MercenaryInfo as field
  /// 5 with tag 42. It has no scalar fields, so an empty list is its whole default state.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class MercenaryTalentInfo : pb::IMessage<MercenaryTalentInfo> {
    private static readonly pb::MessageParser<MercenaryTalentInfo> _parser = new pb::MessageParser<MercenaryTalentInfo>(() => new MercenaryTalentInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<MercenaryTalentInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index into the shared MessageTypes list, subject to the same ordering rule as the other
      // descriptors here.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[194]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MercenaryTalentInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MercenaryTalentInfo(MercenaryTalentInfo other) : this() {
      // The copy gets its own list, so later edits to either one's Talents do not show in the
      // other.
      talents_ = other.talents_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MercenaryTalentInfo Clone() {
      return new MercenaryTalentInfo(this);
    }

    /// <summary>Field number for the "Talents" field.</summary>
    public const int TalentsFieldNumber = 1;
    /// <summary>
    /// Field 1 with length-delimited wire type gives 1 * 8 + 2 = 10, and the parse switch below
    /// matches on that value.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.MercenaryTalentSingle> _repeated_talents_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.MercenaryTalentSingle.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.MercenaryTalentSingle> talents_ = new pbc::RepeatedField<global::TALNEVEX.MercenaryTalentSingle>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.MercenaryTalentSingle> Talents {
      get { return talents_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as MercenaryTalentInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(MercenaryTalentInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Comparison rests entirely on the list: same count and equal entries at each position.
      if(!talents_.Equals(other.talents_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= talents_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // With no entries nothing is written, which parses back to an equal empty instance.
      talents_.WriteTo(output, _repeated_talents_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      size += talents_.CalculateSize(_repeated_talents_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(MercenaryTalentInfo other) {
      if (other == null) {
        return;
      }
      // Merging keeps existing talents and adds other's after them; it never removes entries.
      talents_.Add(other.talents_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each occurrence of tag 10 is passed to the codec, which parses the entries and
            // appends them.
            talents_.AddEntriesFrom(input, _repeated_talents_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
