/*
 * Five message types in the TALNEVEX namespace use protocol-buffer wire encoding: SevenLoginInfo,
 * LifeSkillInfo, LifeSkillRecord, YuanQiRequestArg and YuanQiRequestRes. Each type writes itself
 * through WriteTo, with CalculateSize giving the matching byte count. Each type is read back
 * through its static Parser, which creates an empty instance and fills it through
 * MergeFrom(CodedInputStream). LifeSkillRecord holds a list of LifeSkillInfo entries, and
 * LifeSkillInfo and YuanQiRequestArg both carry a LifeSkillType. A field at its zero or default
 * enum value is not written, not copied by MergeFrom and not hashed, so a default field and an
 * absent field read back the same.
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
public sealed partial class SevenLoginInfo : pb::IMessage<SevenLoginInfo> {
  /// <summary>
  /// Shared parser whose factory makes an empty SevenLoginInfo, which parsing then fills through
  /// MergeFrom(CodedInputStream).
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<SevenLoginInfo> Parser { get { return _parser; } }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Finds this type's schema by its position in the MessageTypes list of
    // PbcUnclassifiedReflection.Descriptor. The index must match that list's order, or reflection
    // and the JSON form from ToString would use the wrong schema.
    get { return PbcUnclassifiedReflection.Descriptor.MessageTypes[572]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SevenLoginInfo() {
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SevenLoginInfo(SevenLoginInfo other) : this() {
    curReward_ = other.curReward_;
    rewardGetList_ = other.rewardGetList_.Clone();
    lastRefreshTime_ = other.lastRefreshTime_;
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SevenLoginInfo Clone() {
    return new SevenLoginInfo(this);
  }

  /// <summary>Field number for the "curReward" field.</summary>
  public const int CurRewardFieldNumber = 1;
  private int curReward_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CurReward {
    get { return curReward_; }
    set {
      curReward_ = value;
    }
  }

  /// <summary>Field number for the "rewardGetList" field.</summary>
  public const int RewardGetListFieldNumber = 2;
  /// <summary>
  /// Readonly and created along with the instance, so RewardGetList is never null. Callers change
  /// its contents but cannot replace the list.
  /// </summary>
  private readonly pbc::RepeatedField<PBint32> rewardGetList_ = new pbc::RepeatedField<PBint32>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<PBint32> RewardGetList {
    get { return rewardGetList_; }
  }

  /// <summary>Field number for the "lastRefreshTime" field.</summary>
  public const int LastRefreshTimeFieldNumber = 3;
  private long lastRefreshTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public long LastRefreshTime {
    get { return lastRefreshTime_; }
    set {
      lastRefreshTime_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as SevenLoginInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(SevenLoginInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (CurReward != other.CurReward) return false;
    // RepeatedField equality compares the count and then each element in order, so the same
    // entries in a different order make the messages unequal.
    if(!rewardGetList_.Equals(other.rewardGetList_)) return false;
    if (LastRefreshTime != other.LastRefreshTime) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Starts at 1 and XORs in each field's hash. Fields at zero are skipped, so two instances that
    // Equals treats as the same also hash the same.
    int hash = 1;
    if (CurReward != 0) hash ^= CurReward.GetHashCode();
    hash ^= rewardGetList_.GetHashCode();
    if (LastRefreshTime != 0L) hash ^= LastRefreshTime.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    // Builds a diagnostic JSON text from the descriptor's field names and values.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (CurReward != 0) {
      // Tag 8 is (field 1 << 3) | wire type 0, a varint. A CurReward of 0 writes nothing, and the
      // reader then sees the default 0.
      output.WriteRawTag(8);
      output.WriteInt32(CurReward);
    }
    // Writes each element under tag 18, which is field 2 with wire type 2 (length-delimited),
    // followed by its length and body. An empty list writes nothing.
    rewardGetList_.WriteTo(output, _repeated_rewardGetList_codec);
    if (LastRefreshTime != 0L) {
      // Tag 24 is field 3 as a varint.
      output.WriteRawTag(24);
      output.WriteInt64(LastRefreshTime);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // Must use the same conditions as WriteTo. A set scalar costs one tag byte, because field
    // numbers below 16 fit in one byte, plus its varint. CurReward 5 costs 1 + 1 = 2 bytes and 300
    // costs 1 + 2 = 3. Any negative value costs 1 + 10 = 11, because int32 varints are
    // sign-extended to 64 bits.
    int size = 0;
    if (CurReward != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurReward);
    }
    size += rewardGetList_.CalculateSize(_repeated_rewardGetList_codec);
    if (LastRefreshTime != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(LastRefreshTime);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(SevenLoginInfo other) {
    // A null source leaves this instance unchanged.
    if (other == null) {
      return;
    }
    // Only non-zero values overwrite, so merging can never reset a field back to 0.
    if (other.CurReward != 0) {
      CurReward = other.CurReward;
    }
    // Lists are appended, not replaced. Merging a source list [a] into [b] gives [b, a].
    rewardGetList_.Add(other.rewardGetList_);
    if (other.LastRefreshTime != 0L) {
      LastRefreshTime = other.LastRefreshTime;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of input, which ends the loop. A scalar field that appears
    // twice keeps the last value read.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // An unknown tag is skipped, and so is a known field number with a different wire type,
          // because the switch matches whole tags only. Input carrying fields this type does not
          // know still parses.
          input.SkipLastField();
          break;
        case 8: {
          CurReward = input.ReadInt32();
          break;
        }
        case 18: {
          // Each tag-18 record decodes one element and appends it, so elements spread through the
          // stream collect in order.
          rewardGetList_.AddEntriesFrom(input, _repeated_rewardGetList_codec);
          break;
        }
        case 24: {
          LastRefreshTime = input.ReadInt64();
          break;
        }
      }
    }
  }

  private static readonly pb::MessageParser<SevenLoginInfo> _parser = new pb::MessageParser<SevenLoginInfo>(() => new SevenLoginInfo());
  /// <summary>
  /// Codec for tag 18 built on PBint32.Parser. WriteTo, CalculateSize and parsing all use this one
  /// instance, so they agree on how elements are encoded.
  /// </summary>
  private static readonly pb::FieldCodec<PBint32> _repeated_rewardGetList_codec
      = pb::FieldCodec.ForMessage(18, PBint32.Parser);
}

#endregion


#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class LifeSkillInfo : pb::IMessage<LifeSkillInfo> {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<LifeSkillInfo> Parser { get { return _parser; } }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index into the same MessageTypes list; it must stay matched to that list's order.
    get { return PbcUnclassifiedReflection.Descriptor.MessageTypes[573]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public LifeSkillInfo() {
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public LifeSkillInfo(LifeSkillInfo other) : this() {
    // All three fields are value types, so copying them one by one fully separates the clone.
    type_ = other.type_;
    level_ = other.level_;
    exp_ = other.exp_;
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public LifeSkillInfo Clone() {
    return new LifeSkillInfo(this);
  }

  /// <summary>Field number for the "type" field.</summary>
  public const int TypeFieldNumber = 1;
  /// <summary>
  /// Starts as LifeSkillType.None. WriteTo, CalculateSize, MergeFrom and GetHashCode all treat None
  /// as unset.
  /// </summary>
  private global::TALNEVEX.LifeSkillType type_ = global::TALNEVEX.LifeSkillType.None;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.LifeSkillType Type {
    get { return type_; }
    set {
      type_ = value;
    }
  }

  /// <summary>Field number for the "level" field.</summary>
  public const int LevelFieldNumber = 2;
  private int level_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Level {
    get { return level_; }
    set {
      level_ = value;
    }
  }

  /// <summary>Field number for the "exp" field.</summary>
  public const int ExpFieldNumber = 3;
  private int exp_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Exp {
    get { return exp_; }
    set {
      exp_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as LifeSkillInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(LifeSkillInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Type != other.Type) return false;
    if (Level != other.Level) return false;
    if (Exp != other.Exp) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // None, 0 and 0 are left out, so a fresh instance hashes to 1.
    if (Type != global::TALNEVEX.LifeSkillType.None) hash ^= Type.GetHashCode();
    if (Level != 0) hash ^= Level.GetHashCode();
    if (Exp != 0) hash ^= Exp.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Type != global::TALNEVEX.LifeSkillType.None) {
      output.WriteRawTag(8);
      // The enum goes out as its int value under tag 8, field 1 as a varint.
      output.WriteEnum((int) Type);
    }
    if (Level != 0) {
      // Tag 16 is field 2 as a varint. Exp follows under tag 24, field 3.
      output.WriteRawTag(16);
      output.WriteInt32(Level);
    }
    if (Exp != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(Exp);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Type != global::TALNEVEX.LifeSkillType.None) {
      // ComputeEnumSize sizes the int as an int32 varint. An enum value of 3 adds 1 + 1 = 2 bytes.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
    }
    if (Level != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
    }
    if (Exp != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Exp);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(LifeSkillInfo other) {
    if (other == null) {
      return;
    }
    // A None Type or a zero Level or Exp in the source never overwrites this instance's values.
    if (other.Type != global::TALNEVEX.LifeSkillType.None) {
      Type = other.Type;
    }
    if (other.Level != 0) {
      Level = other.Level;
    }
    if (other.Exp != 0) {
      Exp = other.Exp;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          // Assigns the cast int straight to the field. A number with no named LifeSkillType
          // member is kept as it is and written back unchanged.
          type_ = (global::TALNEVEX.LifeSkillType) input.ReadEnum();
          break;
        }
        case 16: {
          Level = input.ReadInt32();
          break;
        }
        case 24: {
          Exp = input.ReadInt32();
          break;
        }
      }
    }
  }

  /// <summary>
  /// Factory used by Parser; every parse starts from the None, 0, 0 defaults.
  /// </summary>
  private static readonly pb::MessageParser<LifeSkillInfo> _parser = new pb::MessageParser<LifeSkillInfo>(() => new LifeSkillInfo());
}

#endregion


#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class LifeSkillRecord : pb::IMessage<LifeSkillRecord> {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<LifeSkillRecord> Parser { get { return _parser; } }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return PbcUnclassifiedReflection.Descriptor.MessageTypes[574]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public LifeSkillRecord() {
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public LifeSkillRecord(LifeSkillRecord other) : this() {
    // The list is cloned. LifeSkillInfo implements IMessage, which in this library also means
    // IDeepCloneable, so each entry is copied too. Editing an entry in the copy leaves the source
    // alone.
    info_ = other.info_.Clone();
    gatherBuffEndTime_ = other.gatherBuffEndTime_;
    miningBuffEndTime_ = other.miningBuffEndTime_;
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public LifeSkillRecord Clone() {
    return new LifeSkillRecord(this);
  }

  /// <summary>Field number for the "info" field.</summary>
  public const int InfoFieldNumber = 1;
  /// <summary>
  /// Tag 10 is field 1 with wire type 2. Each LifeSkillInfo is written as its own tag, length and
  /// body.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.LifeSkillInfo> _repeated_info_codec
      = pb::FieldCodec.ForMessage(10, global::TALNEVEX.LifeSkillInfo.Parser);
  /// <summary>
  /// Readonly and never null. Entries are added through Info, MergeFrom or parsing.
  /// </summary>
  private readonly pbc::RepeatedField<global::TALNEVEX.LifeSkillInfo> info_ = new pbc::RepeatedField<global::TALNEVEX.LifeSkillInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::TALNEVEX.LifeSkillInfo> Info {
    get { return info_; }
  }

  /// <summary>Field number for the "gatherBuffEndTime" field.</summary>
  public const int GatherBuffEndTimeFieldNumber = 2;
  /// <summary>
  /// Unsigned 64-bit, encoded as a plain varint. 0 means unset and is never written.
  /// MiningBuffEndTime below follows the same rule.
  /// </summary>
  private ulong gatherBuffEndTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ulong GatherBuffEndTime {
    get { return gatherBuffEndTime_; }
    set {
      gatherBuffEndTime_ = value;
    }
  }

  /// <summary>Field number for the "miningBuffEndTime" field.</summary>
  public const int MiningBuffEndTimeFieldNumber = 3;
  private ulong miningBuffEndTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ulong MiningBuffEndTime {
    get { return miningBuffEndTime_; }
    set {
      miningBuffEndTime_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as LifeSkillRecord);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(LifeSkillRecord other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares entries in order through LifeSkillInfo.Equals, so the same skills in a different
    // order count as different.
    if(!info_.Equals(other.info_)) return false;
    if (GatherBuffEndTime != other.GatherBuffEndTime) return false;
    if (MiningBuffEndTime != other.MiningBuffEndTime) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // The list hash is always mixed in, while the two times are added only when non-zero.
    hash ^= info_.GetHashCode();
    if (GatherBuffEndTime != 0UL) hash ^= GatherBuffEndTime.GetHashCode();
    if (MiningBuffEndTime != 0UL) hash ^= MiningBuffEndTime.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Info is written first as repeated tag-10 records, and then the two end times under tags 16
    // and 24.
    info_.WriteTo(output, _repeated_info_codec);
    if (GatherBuffEndTime != 0UL) {
      output.WriteRawTag(16);
      output.WriteUInt64(GatherBuffEndTime);
    }
    if (MiningBuffEndTime != 0UL) {
      output.WriteRawTag(24);
      output.WriteUInt64(MiningBuffEndTime);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    size += info_.CalculateSize(_repeated_info_codec);
    if (GatherBuffEndTime != 0UL) {
      // A UInt64 varint takes one byte for each 7 bits of value: 127 costs 1 byte, 128 costs 2,
      // and the largest ulong costs 10.
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(GatherBuffEndTime);
    }
    if (MiningBuffEndTime != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(MiningBuffEndTime);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(LifeSkillRecord other) {
    if (other == null) {
      return;
    }
    // Appends the source's entries after this instance's own. Entries with the same Type are not
    // combined, so after a merge one skill type can appear more than once.
    info_.Add(other.info_);
    if (other.GatherBuffEndTime != 0UL) {
      GatherBuffEndTime = other.GatherBuffEndTime;
    }
    if (other.MiningBuffEndTime != 0UL) {
      MiningBuffEndTime = other.MiningBuffEndTime;
    }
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
          // Each tag-10 record is parsed into a new LifeSkillInfo and appended to the end of the
          // list.
          info_.AddEntriesFrom(input, _repeated_info_codec);
          break;
        }
        case 16: {
          GatherBuffEndTime = input.ReadUInt64();
          break;
        }
        case 24: {
          MiningBuffEndTime = input.ReadUInt64();
          break;
        }
      }
    }
  }

  /// <summary>
  /// Factory used by Parser; every parse starts with an empty Info list and zero times.
  /// </summary>
  private static readonly pb::MessageParser<LifeSkillRecord> _parser = new pb::MessageParser<LifeSkillRecord>(() => new LifeSkillRecord());
}

#endregion


#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class YuanQiRequestArg : pb::IMessage<YuanQiRequestArg> {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<YuanQiRequestArg> Parser { get { return _parser; } }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index into the shared MessageTypes list; it must keep that list's order.
    get { return PbcUnclassifiedReflection.Descriptor.MessageTypes[575]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public YuanQiRequestArg() {
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public YuanQiRequestArg(YuanQiRequestArg other) : this() {
    type_ = other.type_;
    recipeId_ = other.recipeId_;
    count_ = other.count_;
    wallId_ = other.wallId_;
    entityId_ = other.entityId_;
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public YuanQiRequestArg Clone() {
    return new YuanQiRequestArg(this);
  }

  /// <summary>Field number for the "type" field.</summary>
  public const int TypeFieldNumber = 1;
  /// <summary>
  /// None is treated as unset here too, so a request left at None writes no type field.
  /// </summary>
  private global::TALNEVEX.LifeSkillType type_ = global::TALNEVEX.LifeSkillType.None;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.LifeSkillType Type {
    get { return type_; }
    set {
      type_ = value;
    }
  }

  /// <summary>Field number for the "recipeId" field.</summary>
  public const int RecipeIdFieldNumber = 2;
  private int recipeId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int RecipeId {
    get { return recipeId_; }
    set {
      recipeId_ = value;
    }
  }

  /// <summary>Field number for the "count" field.</summary>
  public const int CountFieldNumber = 3;
  private int count_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Count {
    get { return count_; }
    set {
      count_ = value;
    }
  }

  /// <summary>Field number for the "wallId" field.</summary>
  public const int WallIdFieldNumber = 4;
  private ulong wallId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ulong WallId {
    get { return wallId_; }
    set {
      wallId_ = value;
    }
  }

  /// <summary>Field number for the "entityId" field.</summary>
  public const int EntityIdFieldNumber = 5;
  private ulong entityId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ulong EntityId {
    get { return entityId_; }
    set {
      entityId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as YuanQiRequestArg);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(YuanQiRequestArg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Type != other.Type) return false;
    if (RecipeId != other.RecipeId) return false;
    if (Count != other.Count) return false;
    if (WallId != other.WallId) return false;
    if (EntityId != other.EntityId) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Each field is XORed in only when it is set. A request with only RecipeId = 7 hashes to 1 ^
    // 7.GetHashCode().
    if (Type != global::TALNEVEX.LifeSkillType.None) hash ^= Type.GetHashCode();
    if (RecipeId != 0) hash ^= RecipeId.GetHashCode();
    if (Count != 0) hash ^= Count.GetHashCode();
    if (WallId != 0UL) hash ^= WallId.GetHashCode();
    if (EntityId != 0UL) hash ^= EntityId.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Type != global::TALNEVEX.LifeSkillType.None) {
      output.WriteRawTag(8);
      output.WriteEnum((int) Type);
    }
    if (RecipeId != 0) {
      // Tags 16 and 24 are fields 2 and 3 as varints. A negative RecipeId or Count costs 10 bytes
      // on the wire.
      output.WriteRawTag(16);
      output.WriteInt32(RecipeId);
    }
    if (Count != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(Count);
    }
    if (WallId != 0UL) {
      // Tags 32 and 40 are fields 4 and 5 as varints, written only when non-zero.
      output.WriteRawTag(32);
      output.WriteUInt64(WallId);
    }
    if (EntityId != 0UL) {
      output.WriteRawTag(40);
      output.WriteUInt64(EntityId);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    // Uses the same conditions and order as WriteTo, so the total matches the bytes written. Type
    // 1 alone comes to 2 bytes.
    if (Type != global::TALNEVEX.LifeSkillType.None) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
    }
    if (RecipeId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(RecipeId);
    }
    if (Count != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
    }
    if (WallId != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(WallId);
    }
    if (EntityId != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(EntityId);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(YuanQiRequestArg other) {
    if (other == null) {
      return;
    }
    // Each field is copied only when set in the source. Merging a request whose only set field is
    // Count = 2 changes only Count.
    if (other.Type != global::TALNEVEX.LifeSkillType.None) {
      Type = other.Type;
    }
    if (other.RecipeId != 0) {
      RecipeId = other.RecipeId;
    }
    if (other.Count != 0) {
      Count = other.Count;
    }
    if (other.WallId != 0UL) {
      WallId = other.WallId;
    }
    if (other.EntityId != 0UL) {
      EntityId = other.EntityId;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          // Keeps the raw cast value even when it names no LifeSkillType member.
          type_ = (global::TALNEVEX.LifeSkillType) input.ReadEnum();
          break;
        }
        case 16: {
          RecipeId = input.ReadInt32();
          break;
        }
        case 24: {
          Count = input.ReadInt32();
          break;
        }
        case 32: {
          WallId = input.ReadUInt64();
          break;
        }
        case 40: {
          EntityId = input.ReadUInt64();
          break;
        }
      }
    }
  }

  /// <summary>
  /// Factory used by Parser; every field starts at its default.
  /// </summary>
  private static readonly pb::MessageParser<YuanQiRequestArg> _parser = new pb::MessageParser<YuanQiRequestArg>(() => new YuanQiRequestArg());
}

#endregion


#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class YuanQiRequestRes : pb::IMessage<YuanQiRequestRes> {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<YuanQiRequestRes> Parser { get { return _parser; } }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index into the shared MessageTypes list; it must keep that list's order.
    get { return PbcUnclassifiedReflection.Descriptor.MessageTypes[576]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public YuanQiRequestRes() {
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public YuanQiRequestRes(YuanQiRequestRes other) : this() {
    // The only field is an enum value, so copying it is enough.
    result_ = other.result_;
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public YuanQiRequestRes Clone() {
    return new YuanQiRequestRes(this);
  }

  /// <summary>Field number for the "result" field.</summary>
  public const int ResultFieldNumber = 1;
  /// <summary>
  /// Starts as ErrorCode.ErrSuccess, which counts as unset. A success result encodes to zero bytes,
  /// and an empty message parses back as ErrSuccess.
  /// </summary>
  private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.ErrorCode Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as YuanQiRequestRes);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(YuanQiRequestRes other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Result != other.Result) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // A success result hashes to 1. Any other code XORs in its enum hash.
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      output.WriteRawTag(8);
      // Only a code other than ErrSuccess is written, under tag 8, field 1 as a varint.
      output.WriteEnum((int) Result);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      // Zero for success, otherwise one tag byte plus the code's int32 varint size.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(YuanQiRequestRes other) {
    if (other == null) {
      return;
    }
    // Merging a success result never replaces an error code already held, because ErrSuccess
    // counts as unset.
    if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      Result = other.Result;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          // Assigns the raw cast value, so a code with no named ErrorCode member is kept as
          // received.
          result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
          break;
        }
      }
    }
  }

  /// <summary>
  /// Factory used by Parser; a parse with no tag-8 record leaves Result at ErrSuccess.
  /// </summary>
  private static readonly pb::MessageParser<YuanQiRequestRes> _parser = new pb::MessageParser<YuanQiRequestRes>(() => new YuanQiRequestRes());
}

#endregion

}

#endregion Designer generated code
