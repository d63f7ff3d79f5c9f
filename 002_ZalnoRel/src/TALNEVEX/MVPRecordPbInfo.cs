/*
 * Holds one outcome record as a protobuf message: integer and unsigned ids, names, a kill time,
 * counters, a next-create time and an optional nested MVPRecordRankPbInfo in BestTeam.
 * MergeFrom(CodedInputStream) fills it by decoding wire tags into the properties, and MergeFrom of
 * another instance overlays it with that instance's values. WriteTo turns it back into bytes, and
 * CalculateSize predicts that byte count. Zero numbers and empty strings count as unset, so they
 * are skipped when writing, sizing, hashing and merging, and WriteTo, CalculateSize and
 * GetHashCode must keep the same field conditions. BestTeam is the only field that holds a mutable
 * object.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {
public sealed partial class MVPRecordPbInfo : pb::IMessage<MVPRecordPbInfo> {
  /// <summary>
  /// Shared parser whose factory makes an empty instance; parsing then fills that instance through
  /// MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly pb::MessageParser<MVPRecordPbInfo> _parser = new pb::MessageParser<MVPRecordPbInfo>(() => new MVPRecordPbInfo());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<MVPRecordPbInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Takes entry 7 (zero-based) of the message types in PbcSceneEventReflection's file
    // descriptor. The index must match this message's position there, or reflection and the JSON
    // text from ToString would use another message's field list.
    get { return global::TALNEVEX.PbcSceneEventReflection.Descriptor.MessageTypes[7]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MVPRecordPbInfo() {
    // OnConstruction is a partial hook; it does something only if another part of this partial
    // class implements it.
    OnConstruction();
  }

  /// <summary>
  /// Copies every field from other, which must not be null because its fields are read without a
  /// check. Numbers and strings are copied directly, since strings are immutable, while BestTeam is
  /// cloned so the copy and the source do not share the nested message.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MVPRecordPbInfo(MVPRecordPbInfo other) : this() {
    mvpId_ = other.mvpId_;
    eventId_ = other.eventId_;
    eventInstanceId_ = other.eventInstanceId_;
    firstAttackId_ = other.firstAttackId_;
    firstAttackName_ = other.firstAttackName_;
    finalKillerId_ = other.finalKillerId_;
    finalKillerName_ = other.finalKillerName_;
    finalKillTime_ = other.finalKillTime_;
    // Goes through the BestTeam setter; a null source stays null rather than becoming an empty
    // message, which keeps the field absent on the wire.
    BestTeam = other.bestTeam_ != null ? other.BestTeam.Clone() : null;
    beKilledCount_ = other.beKilledCount_;
    maxInjuryId_ = other.maxInjuryId_;
    maxInjuryName_ = other.maxInjuryName_;
    maxCureId_ = other.maxCureId_;
    maxCureName_ = other.maxCureName_;
    maxDpsId_ = other.maxDpsId_;
    maxDpsName_ = other.maxDpsName_;
    roleDeadCount_ = other.roleDeadCount_;
    nextCreateTime_ = other.nextCreateTime_;
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MVPRecordPbInfo Clone() {
    // Deep copy through the copy constructor, so changing the clone's BestTeam leaves this
    // instance untouched.
    return new MVPRecordPbInfo(this);
  }

  /// <summary>Field number for the "mvp_id" field.</summary>
  public const int MvpIdFieldNumber = 1;
  /// <summary>
  /// Proto3 scalar: 0 is the default and means not present, so WriteTo emits nothing for it, and
  /// merging from another message can never reset it to 0.
  /// </summary>
  private int mvpId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int MvpId {
    get { return mvpId_; }
    set {
      mvpId_ = value;
    }
  }

  /// <summary>Field number for the "event_id" field.</summary>
  public const int EventIdFieldNumber = 2;
  private int eventId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int EventId {
    get { return eventId_; }
    set {
      eventId_ = value;
    }
  }

  /// <summary>Field number for the "event_instance_id" field.</summary>
  public const int EventInstanceIdFieldNumber = 3;
  /// <summary>
  /// Unsigned 64-bit values are written as uint64 varints: values below 128 take one byte, and the
  /// largest values take ten.
  /// </summary>
  private ulong eventInstanceId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong EventInstanceId {
    get { return eventInstanceId_; }
    set {
      eventInstanceId_ = value;
    }
  }

  /// <summary>Field number for the "first_attack_id" field.</summary>
  public const int FirstAttackIdFieldNumber = 4;
  private ulong firstAttackId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong FirstAttackId {
    get { return firstAttackId_; }
    set {
      firstAttackId_ = value;
    }
  }

  /// <summary>Field number for the "first_attack_name" field.</summary>
  public const int FirstAttackNameFieldNumber = 5;
  /// <summary>
  /// Strings start as empty rather than null, and the setters reject null with an
  /// ArgumentNullException, so the Length checks in WriteTo, CalculateSize, GetHashCode and
  /// MergeFrom never meet null.
  /// </summary>
  private string firstAttackName_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string FirstAttackName {
    get { return firstAttackName_; }
    set {
      firstAttackName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "final_killer_id" field.</summary>
  public const int FinalKillerIdFieldNumber = 6;
  private ulong finalKillerId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong FinalKillerId {
    get { return finalKillerId_; }
    set {
      finalKillerId_ = value;
    }
  }

  /// <summary>Field number for the "final_killer_name" field.</summary>
  public const int FinalKillerNameFieldNumber = 7;
  private string finalKillerName_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string FinalKillerName {
    get { return finalKillerName_; }
    set {
      finalKillerName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "final_kill_time" field.</summary>
  public const int FinalKillTimeFieldNumber = 8;
  /// <summary>
  /// Signed 64-bit value written as an int64 varint, so a negative time still takes ten bytes on
  /// the wire.
  /// </summary>
  private long finalKillTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long FinalKillTime {
    get { return finalKillTime_; }
    set {
      finalKillTime_ = value;
    }
  }

  /// <summary>Field number for the "best_team" field.</summary>
  public const int BestTeamFieldNumber = 9;
  /// <summary>
  /// Null means the field is absent. The setter stores the given reference as is, so the caller and
  /// this record then share one mutable object.
  /// </summary>
  private global::TALNEVEX.MVPRecordRankPbInfo bestTeam_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.MVPRecordRankPbInfo BestTeam {
    get { return bestTeam_; }
    set {
      bestTeam_ = value;
    }
  }

  /// <summary>Field number for the "be_killed_count" field.</summary>
  public const int BeKilledCountFieldNumber = 10;
  private int beKilledCount_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int BeKilledCount {
    get { return beKilledCount_; }
    set {
      beKilledCount_ = value;
    }
  }

  /// <summary>Field number for the "max_injury_id" field.</summary>
  public const int MaxInjuryIdFieldNumber = 11;
  private ulong maxInjuryId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong MaxInjuryId {
    get { return maxInjuryId_; }
    set {
      maxInjuryId_ = value;
    }
  }

  /// <summary>Field number for the "max_injury_name" field.</summary>
  public const int MaxInjuryNameFieldNumber = 12;
  private string maxInjuryName_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string MaxInjuryName {
    get { return maxInjuryName_; }
    set {
      maxInjuryName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "max_cure_id" field.</summary>
  public const int MaxCureIdFieldNumber = 13;
  private ulong maxCureId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong MaxCureId {
    get { return maxCureId_; }
    set {
      maxCureId_ = value;
    }
  }

  /// <summary>Field number for the "max_cure_name" field.</summary>
  public const int MaxCureNameFieldNumber = 14;
  private string maxCureName_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string MaxCureName {
    get { return maxCureName_; }
    set {
      maxCureName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "max_dps_id" field.</summary>
  public const int MaxDpsIdFieldNumber = 15;
  private ulong maxDpsId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong MaxDpsId {
    get { return maxDpsId_; }
    set {
      maxDpsId_ = value;
    }
  }

  /// <summary>Field number for the "max_dps_name" field.</summary>
  public const int MaxDpsNameFieldNumber = 16;
  private string maxDpsName_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string MaxDpsName {
    get { return maxDpsName_; }
    set {
      maxDpsName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "role_dead_count" field.</summary>
  public const int RoleDeadCountFieldNumber = 17;
  private int roleDeadCount_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int RoleDeadCount {
    get { return roleDeadCount_; }
    set {
      roleDeadCount_ = value;
    }
  }

  /// <summary>Field number for the "next_create_time" field.</summary>
  public const int NextCreateTimeFieldNumber = 18;
  private ulong nextCreateTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong NextCreateTime {
    get { return nextCreateTime_; }
    set {
      nextCreateTime_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as MVPRecordPbInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(MVPRecordPbInfo other) {
    // A null argument returns false, and so does an object of another type passed through
    // Equals(object), since the as cast turns it into null; the same reference returns true at
    // once.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Fields are compared in field-number order, and the first difference returns false; string
    // fields compare by value.
    if (MvpId != other.MvpId) return false;
    if (EventId != other.EventId) return false;
    if (EventInstanceId != other.EventInstanceId) return false;
    if (FirstAttackId != other.FirstAttackId) return false;
    if (FirstAttackName != other.FirstAttackName) return false;
    if (FinalKillerId != other.FinalKillerId) return false;
    if (FinalKillerName != other.FinalKillerName) return false;
    if (FinalKillTime != other.FinalKillTime) return false;
    // object.Equals treats two nulls as equal and otherwise calls the nested message's own Equals,
    // so the comparison reaches into the team's fields.
    if (!object.Equals(BestTeam, other.BestTeam)) return false;
    if (BeKilledCount != other.BeKilledCount) return false;
    if (MaxInjuryId != other.MaxInjuryId) return false;
    if (MaxInjuryName != other.MaxInjuryName) return false;
    if (MaxCureId != other.MaxCureId) return false;
    if (MaxCureName != other.MaxCureName) return false;
    if (MaxDpsId != other.MaxDpsId) return false;
    if (MaxDpsName != other.MaxDpsName) return false;
    if (RoleDeadCount != other.RoleDeadCount) return false;
    if (NextCreateTime != other.NextCreateTime) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each field that differs from its default, so messages
    // that Equals accepts hash alike. For example, a message with only MvpId = 5 set hashes to 1 ^
    // 5 = 4, because an int hashes to its own value.
    int hash = 1;
    if (MvpId != 0) hash ^= MvpId.GetHashCode();
    if (EventId != 0) hash ^= EventId.GetHashCode();
    if (EventInstanceId != 0UL) hash ^= EventInstanceId.GetHashCode();
    if (FirstAttackId != 0UL) hash ^= FirstAttackId.GetHashCode();
    if (FirstAttackName.Length != 0) hash ^= FirstAttackName.GetHashCode();
    if (FinalKillerId != 0UL) hash ^= FinalKillerId.GetHashCode();
    if (FinalKillerName.Length != 0) hash ^= FinalKillerName.GetHashCode();
    if (FinalKillTime != 0L) hash ^= FinalKillTime.GetHashCode();
    if (bestTeam_ != null) hash ^= BestTeam.GetHashCode();
    if (BeKilledCount != 0) hash ^= BeKilledCount.GetHashCode();
    if (MaxInjuryId != 0UL) hash ^= MaxInjuryId.GetHashCode();
    if (MaxInjuryName.Length != 0) hash ^= MaxInjuryName.GetHashCode();
    if (MaxCureId != 0UL) hash ^= MaxCureId.GetHashCode();
    if (MaxCureName.Length != 0) hash ^= MaxCureName.GetHashCode();
    if (MaxDpsId != 0UL) hash ^= MaxDpsId.GetHashCode();
    if (MaxDpsName.Length != 0) hash ^= MaxDpsName.GetHashCode();
    if (RoleDeadCount != 0) hash ^= RoleDeadCount.GetHashCode();
    if (NextCreateTime != 0UL) hash ^= NextCreateTime.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Renders the message as JSON text through the protobuf JsonFormatter for logs and debugging;
    // it relies on the descriptor above.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes each non-default field as a tag and then its value, in ascending field-number order. A
  /// tag is the field number shifted left three bits plus the wire type: MvpId is field 1 with
  /// varint type 0, giving 8, and FirstAttackName is field 5 with length-delimited type 2, giving
  /// 5*8+2 = 42. The conditions must match CalculateSize, or a length prefix taken from it would
  /// disagree with the bytes written.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (MvpId != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(MvpId);
    }
    if (EventId != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(EventId);
    }
    if (EventInstanceId != 0UL) {
      output.WriteRawTag(24);
      output.WriteUInt64(EventInstanceId);
    }
    if (FirstAttackId != 0UL) {
      output.WriteRawTag(32);
      output.WriteUInt64(FirstAttackId);
    }
    if (FirstAttackName.Length != 0) {
      output.WriteRawTag(42);
      output.WriteString(FirstAttackName);
    }
    if (FinalKillerId != 0UL) {
      output.WriteRawTag(48);
      output.WriteUInt64(FinalKillerId);
    }
    if (FinalKillerName.Length != 0) {
      output.WriteRawTag(58);
      output.WriteString(FinalKillerName);
    }
    if (FinalKillTime != 0L) {
      output.WriteRawTag(64);
      output.WriteInt64(FinalKillTime);
    }
    // Tag 74 is field 9 with type 2. WriteMessage puts the nested message's size before its bytes,
    // so a non-null but empty BestTeam still writes the tag and a zero length.
    if (bestTeam_ != null) {
      output.WriteRawTag(74);
      output.WriteMessage(BestTeam);
    }
    if (BeKilledCount != 0) {
      output.WriteRawTag(80);
      output.WriteInt32(BeKilledCount);
    }
    if (MaxInjuryId != 0UL) {
      output.WriteRawTag(88);
      output.WriteUInt64(MaxInjuryId);
    }
    if (MaxInjuryName.Length != 0) {
      output.WriteRawTag(98);
      output.WriteString(MaxInjuryName);
    }
    if (MaxCureId != 0UL) {
      output.WriteRawTag(104);
      output.WriteUInt64(MaxCureId);
    }
    if (MaxCureName.Length != 0) {
      output.WriteRawTag(114);
      output.WriteString(MaxCureName);
    }
    if (MaxDpsId != 0UL) {
      output.WriteRawTag(120);
      output.WriteUInt64(MaxDpsId);
    }
    if (MaxDpsName.Length != 0) {
      // Field numbers from 16 up no longer fit a one-byte tag: 16*8+2 = 130 is a two-byte varint,
      // 130 then 1, and tags 136 (field 17) and 144 (field 18) work the same way.
      output.WriteRawTag(130, 1);
      output.WriteString(MaxDpsName);
    }
    if (RoleDeadCount != 0) {
      output.WriteRawTag(136, 1);
      output.WriteInt32(RoleDeadCount);
    }
    if (NextCreateTime != 0UL) {
      output.WriteRawTag(144, 1);
      output.WriteUInt64(NextCreateTime);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Adds tag length plus encoded value length for every field that WriteTo would emit. For
    // example, MvpId = 300 is a two-byte varint, so it adds 1 + 2 = 3; an empty FirstAttackName
    // adds nothing, while "ab" adds 1 tag byte + 1 length byte + 2 = 4.
    int size = 0;
    if (MvpId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(MvpId);
    }
    if (EventId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(EventId);
    }
    if (EventInstanceId != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(EventInstanceId);
    }
    if (FirstAttackId != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(FirstAttackId);
    }
    if (FirstAttackName.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(FirstAttackName);
    }
    if (FinalKillerId != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(FinalKillerId);
    }
    if (FinalKillerName.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(FinalKillerName);
    }
    if (FinalKillTime != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(FinalKillTime);
    }
    if (bestTeam_ != null) {
      // ComputeMessageSize counts the nested message's length prefix as well as its bytes,
      // matching WriteMessage.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(BestTeam);
    }
    if (BeKilledCount != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(BeKilledCount);
    }
    if (MaxInjuryId != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(MaxInjuryId);
    }
    if (MaxInjuryName.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(MaxInjuryName);
    }
    if (MaxCureId != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(MaxCureId);
    }
    if (MaxCureName.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(MaxCureName);
    }
    if (MaxDpsId != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(MaxDpsId);
    }
    if (MaxDpsName.Length != 0) {
      // Fields 16 to 18 count two tag bytes, matching the two-byte raw tags in WriteTo.
      size += 2 + pb::CodedOutputStream.ComputeStringSize(MaxDpsName);
    }
    if (RoleDeadCount != 0) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(RoleDeadCount);
    }
    if (NextCreateTime != 0UL) {
      size += 2 + pb::CodedOutputStream.ComputeUInt64Size(NextCreateTime);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(MVPRecordPbInfo other) {
    if (other == null) {
      return;
    }
    if (other.MvpId != 0) {
      MvpId = other.MvpId;
    }
    if (other.EventId != 0) {
      EventId = other.EventId;
    }
    if (other.EventInstanceId != 0UL) {
      EventInstanceId = other.EventInstanceId;
    }
    if (other.FirstAttackId != 0UL) {
      FirstAttackId = other.FirstAttackId;
    }
    if (other.FirstAttackName.Length != 0) {
      FirstAttackName = other.FirstAttackName;
    }
    if (other.FinalKillerId != 0UL) {
      FinalKillerId = other.FinalKillerId;
    }
    if (other.FinalKillerName.Length != 0) {
      FinalKillerName = other.FinalKillerName;
    }
    if (other.FinalKillTime != 0L) {
      FinalKillTime = other.FinalKillTime;
    }
    // BestTeam is merged rather than replaced: a missing local message is first created empty, and
    // then the nested MergeFrom applies other's values, so other's nested object itself is not
    // stored here.
    if (other.bestTeam_ != null) {
      if (bestTeam_ == null) {
        bestTeam_ = new global::TALNEVEX.MVPRecordRankPbInfo();
      }
      BestTeam.MergeFrom(other.BestTeam);
    }
    if (other.BeKilledCount != 0) {
      BeKilledCount = other.BeKilledCount;
    }
    if (other.MaxInjuryId != 0UL) {
      MaxInjuryId = other.MaxInjuryId;
    }
    if (other.MaxInjuryName.Length != 0) {
      MaxInjuryName = other.MaxInjuryName;
    }
    if (other.MaxCureId != 0UL) {
      MaxCureId = other.MaxCureId;
    }
    if (other.MaxCureName.Length != 0) {
      MaxCureName = other.MaxCureName;
    }
    if (other.MaxDpsId != 0UL) {
      MaxDpsId = other.MaxDpsId;
    }
    if (other.MaxDpsName.Length != 0) {
      MaxDpsName = other.MaxDpsName;
    }
    if (other.RoleDeadCount != 0) {
      RoleDeadCount = other.RoleDeadCount;
    }
    if (other.NextCreateTime != 0UL) {
      NextCreateTime = other.NextCreateTime;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          MvpId = input.ReadInt32();
          break;
        }
        case 16: {
          EventId = input.ReadInt32();
          break;
        }
        case 24: {
          EventInstanceId = input.ReadUInt64();
          break;
        }
        case 32: {
          FirstAttackId = input.ReadUInt64();
          break;
        }
        case 42: {
          FirstAttackName = input.ReadString();
          break;
        }
        case 48: {
          FinalKillerId = input.ReadUInt64();
          break;
        }
        case 58: {
          FinalKillerName = input.ReadString();
          break;
        }
        case 64: {
          FinalKillTime = input.ReadInt64();
          break;
        }
        case 74: {
          // Reuses an existing BestTeam, so data already there, whether set before the call or
          // read earlier in the stream, is merged into rather than thrown away.
          if (bestTeam_ == null) {
            bestTeam_ = new global::TALNEVEX.MVPRecordRankPbInfo();
          }
          input.ReadMessage(bestTeam_);
          break;
        }
        case 80: {
          BeKilledCount = input.ReadInt32();
          break;
        }
        case 88: {
          MaxInjuryId = input.ReadUInt64();
          break;
        }
        case 98: {
          MaxInjuryName = input.ReadString();
          break;
        }
        case 104: {
          MaxCureId = input.ReadUInt64();
          break;
        }
        case 114: {
          MaxCureName = input.ReadString();
          break;
        }
        case 120: {
          MaxDpsId = input.ReadUInt64();
          break;
        }
        // ReadTag returns the whole decoded varint, so the two-byte tag written as 130, 1 arrives
        // here as the single value 130.
        case 130: {
          MaxDpsName = input.ReadString();
          break;
        }
        case 136: {
          RoleDeadCount = input.ReadInt32();
          break;
        }
        case 144: {
          NextCreateTime = input.ReadUInt64();
          break;
        }
      }
    }
  }

}
}
