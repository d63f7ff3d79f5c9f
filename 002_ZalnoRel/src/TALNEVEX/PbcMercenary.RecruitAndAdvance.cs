/*
 * Defines five message types that each hold a few fields and convert to and from the Protocol
 * Buffers binary wire format: an ErrorCode with two int32 counters, an id with one skill
 * sub-message, two ids with equipment and skill sub-messages, an int64 team id, and an ErrorCode
 * with a list of MercenaryBrief entries. Each type has a shared static parser and a descriptor
 * found by position in PbcMercenaryReflection. CalculateSize and WriteTo skip the same
 * default-valued fields, so the size reported matches the bytes written.
 * MergeFrom(CodedInputStream) folds wire fields into the current instance. Copy constructors clone
 * nested messages and the list so a copy does not share them with its source.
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
  /// Carries an ErrorCode result and two int32 counters on fields 1 to 3; a message whose three
  /// fields all hold their defaults (ErrSuccess, 0, 0) encodes to zero bytes.
  /// </summary>
  public sealed class MercenaryRequestUpgradeRes : pb::IMessage<MercenaryRequestUpgradeRes> {
    /// <summary>
    /// One parser is shared per type; its factory lambda supplies a fresh empty instance, which
    /// parsing then fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<MercenaryRequestUpgradeRes> _parser = new pb::MessageParser<MercenaryRequestUpgradeRes>(() => new MercenaryRequestUpgradeRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MercenaryRequestUpgradeRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 7 ties this class to the eighth message in the reflection descriptor; the types here
      // use consecutive indices 7 through 11, so reordering the messages there would make
      // Descriptor describe the wrong type.
      get { return global::TALNEVEX.PbcMercenaryReflection.Descriptor.MessageTypes[7]; }
    }

    /// <summary>
    /// The explicit interface implementation lets code that holds only an IMessage reach the same
    /// static descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MercenaryRequestUpgradeRes() {
    }

    /// <summary>
    /// Copies the three scalars directly; the enum and ints are value types, so the copy shares
    /// nothing with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MercenaryRequestUpgradeRes(MercenaryRequestUpgradeRes other) : this() {
      result_ = other.result_;
      curLevel_ = other.curLevel_;
      curExp_ = other.curExp_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MercenaryRequestUpgradeRes Clone() {
      return new MercenaryRequestUpgradeRes(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Starts as ErrSuccess, the value that every default check below compares against, so a new
    /// response reports success until Result is set.
    /// </summary>
    private ErrorCode result_ = ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "curLevel" field.</summary>
    public const int CurLevelFieldNumber = 2;
    private int curLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurLevel {
      get { return curLevel_; }
      set {
        curLevel_ = value;
      }
    }

    /// <summary>Field number for the "curExp" field.</summary>
    public const int CurExpFieldNumber = 3;
    private int curExp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurExp {
      get { return curExp_; }
      set {
        curExp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MercenaryRequestUpgradeRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MercenaryRequestUpgradeRes other) {
      // Null is never equal, the same reference is equal at once, and otherwise all three fields
      // must match.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (CurLevel != other.CurLevel) return false;
      if (CurExp != other.CurExp) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each field that differs from its default, so an all-default
      // message hashes to 1; for example CurLevel 5 with the other fields at default gives 1 ^ 5 =
      // 4, because an int hashes to itself. Equal values in two fields cancel out: CurLevel 5 and
      // CurExp 5 give 1 again.
      int hash = 1;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      if (CurLevel != 0) hash ^= CurLevel.GetHashCode();
      if (CurExp != 0) hash ^= CurExp.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text for logs and debugging, not as wire data.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A raw tag is the field number shifted left three bits plus the wire type, so 8, 16 and 24
      // are fields 1, 2 and 3 as varints. Fields at their default are skipped, in the same way as
      // in CalculateSize, so the size that method reports equals the bytes written here.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
      if (CurLevel != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CurLevel);
      }
      if (CurExp != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(CurExp);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        // Each tag takes one byte because the field numbers are below 16, and the value adds its
        // varint length. For example CurLevel 5 costs 1 + 1 = 2 bytes and CurExp 300 costs 1 + 2 =
        // 3, while any negative int32 takes 10 value bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (CurLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurLevel);
      }
      if (CurExp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurExp);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MercenaryRequestUpgradeRes other) {
      // A null source is ignored. Only fields of other that are not at their default overwrite
      // this message, so merging a source whose CurLevel is 0 keeps the current level; a default
      // value can never replace a set one through this method.
      if (other == null) {
        return;
      }
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
      }
      if (other.CurLevel != 0) {
        CurLevel = other.CurLevel;
      }
      if (other.CurExp != 0) {
        CurExp = other.CurExp;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; if a scalar field appears
      // twice, the last occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and their data is dropped. This includes a known field
            // number sent with an unexpected wire type, because that produces a different tag
            // value.
            input.SkipLastField();
            break;
          case 8: {
            // The raw number is cast straight to ErrorCode, so a value with no named member is
            // kept as that number rather than rejected.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 16: {
            CurLevel = input.ReadInt32();
            break;
          }
          case 24: {
            CurExp = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Pairs an int32 id on field 1 with an optional MercenarySkillInfo on field 2; a null
  /// DefaultSkills means the field is absent and is left out of the encoding.
  /// </summary>
  public sealed class MercenaryRecruitData : pb::IMessage<MercenaryRecruitData> {
    private static readonly pb::MessageParser<MercenaryRecruitData> _parser = new pb::MessageParser<MercenaryRecruitData>(() => new MercenaryRecruitData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MercenaryRecruitData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcMercenaryReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MercenaryRecruitData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MercenaryRecruitData(MercenaryRecruitData other) : this() {
      mercenaryId_ = other.mercenaryId_;
      // A null sub-message stays null in the copy, so the field stays absent; otherwise the copy
      // gets its own clone, so editing it leaves the source unchanged.
      DefaultSkills = other.defaultSkills_ != null ? other.DefaultSkills.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MercenaryRecruitData Clone() {
      return new MercenaryRecruitData(this);
    }

    /// <summary>Field number for the "mercenaryId" field.</summary>
    public const int MercenaryIdFieldNumber = 1;
    private int mercenaryId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MercenaryId {
      get { return mercenaryId_; }
      set {
        mercenaryId_ = value;
      }
    }

    /// <summary>Field number for the "defaultSkills" field.</summary>
    public const int DefaultSkillsFieldNumber = 2;
    private global::TALNEVEX.MercenarySkillInfo defaultSkills_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.MercenarySkillInfo DefaultSkills {
      get { return defaultSkills_; }
      set {
        // Stores the given reference as it is, so after assignment the caller and this message
        // share that object; assigning null clears the field.
        defaultSkills_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MercenaryRecruitData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MercenaryRecruitData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MercenaryId != other.MercenaryId) return false;
      // object.Equals treats two nulls as equal and a null against a non-null as different, and
      // otherwise calls the sub-message's own Equals.
      if (!object.Equals(DefaultSkills, other.DefaultSkills)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (MercenaryId != 0) hash ^= MercenaryId.GetHashCode();
      if (defaultSkills_ != null) hash ^= DefaultSkills.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MercenaryId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MercenaryId);
      }
      if (defaultSkills_ != null) {
        // Tag 18 is field 2 with wire type 2 (length-delimited); WriteMessage writes the
        // sub-message's length and then its bytes.
        output.WriteRawTag(18);
        output.WriteMessage(DefaultSkills);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MercenaryId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MercenaryId);
      }
      if (defaultSkills_ != null) {
        // ComputeMessageSize includes the length prefix, so an empty but non-null DefaultSkills
        // still costs 1 + 1 = 2 bytes, while a null one costs nothing.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DefaultSkills);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MercenaryRecruitData other) {
      if (other == null) {
        return;
      }
      if (other.MercenaryId != 0) {
        MercenaryId = other.MercenaryId;
      }
      // The sub-message is merged field by field rather than replaced: a local instance is created
      // if there is none, then the fields set in the source are folded into it.
      if (other.defaultSkills_ != null) {
        if (defaultSkills_ == null) {
          defaultSkills_ = new global::TALNEVEX.MercenarySkillInfo();
        }
        DefaultSkills.MergeFrom(other.DefaultSkills);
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
            MercenaryId = input.ReadInt32();
            break;
          }
          case 18: {
            // ReadMessage fills the existing instance, so when field 2 occurs more than once the
            // occurrences are merged into one object instead of the last one winning.
            if (defaultSkills_ == null) {
              defaultSkills_ = new global::TALNEVEX.MercenarySkillInfo();
            }
            input.ReadMessage(defaultSkills_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds two int32 ids on fields 1 and 2, plus two optional sub-messages: MercenaryEquipInfo on
  /// field 3 and MercenarySkillInfo on field 4.
  /// </summary>
  public sealed class MercenaryAdvanceData : pb::IMessage<MercenaryAdvanceData> {
    private static readonly pb::MessageParser<MercenaryAdvanceData> _parser = new pb::MessageParser<MercenaryAdvanceData>(() => new MercenaryAdvanceData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MercenaryAdvanceData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcMercenaryReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MercenaryAdvanceData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MercenaryAdvanceData(MercenaryAdvanceData other) : this() {
      lastMercenaryId_ = other.lastMercenaryId_;
      afterMercenaryId_ = other.afterMercenaryId_;
      // Each sub-message is cloned on its own, and each stays null when the source had none.
      EquipInfo = other.equipInfo_ != null ? other.EquipInfo.Clone() : null;
      SkillInfo = other.skillInfo_ != null ? other.SkillInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MercenaryAdvanceData Clone() {
      return new MercenaryAdvanceData(this);
    }

    /// <summary>Field number for the "lastMercenaryId" field.</summary>
    public const int LastMercenaryIdFieldNumber = 1;
    private int lastMercenaryId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LastMercenaryId {
      get { return lastMercenaryId_; }
      set {
        lastMercenaryId_ = value;
      }
    }

    /// <summary>Field number for the "afterMercenaryId" field.</summary>
    public const int AfterMercenaryIdFieldNumber = 2;
    private int afterMercenaryId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AfterMercenaryId {
      get { return afterMercenaryId_; }
      set {
        afterMercenaryId_ = value;
      }
    }

    /// <summary>Field number for the "equipInfo" field.</summary>
    public const int EquipInfoFieldNumber = 3;
    private global::TALNEVEX.MercenaryEquipInfo equipInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.MercenaryEquipInfo EquipInfo {
      get { return equipInfo_; }
      set {
        equipInfo_ = value;
      }
    }

    /// <summary>Field number for the "skillInfo" field.</summary>
    public const int SkillInfoFieldNumber = 4;
    private global::TALNEVEX.MercenarySkillInfo skillInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.MercenarySkillInfo SkillInfo {
      get { return skillInfo_; }
      set {
        skillInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MercenaryAdvanceData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MercenaryAdvanceData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (LastMercenaryId != other.LastMercenaryId) return false;
      if (AfterMercenaryId != other.AfterMercenaryId) return false;
      if (!object.Equals(EquipInfo, other.EquipInfo)) return false;
      if (!object.Equals(SkillInfo, other.SkillInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (LastMercenaryId != 0) hash ^= LastMercenaryId.GetHashCode();
      if (AfterMercenaryId != 0) hash ^= AfterMercenaryId.GetHashCode();
      // Only present sub-messages add their hash, matching WriteTo and CalculateSize, which also
      // skip null ones.
      if (equipInfo_ != null) hash ^= EquipInfo.GetHashCode();
      if (skillInfo_ != null) hash ^= SkillInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (LastMercenaryId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(LastMercenaryId);
      }
      if (AfterMercenaryId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(AfterMercenaryId);
      }
      if (equipInfo_ != null) {
        // Tags 26 and 34 are fields 3 and 4 with wire type 2; all fields are written in ascending
        // field-number order.
        output.WriteRawTag(26);
        output.WriteMessage(EquipInfo);
      }
      if (skillInfo_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(SkillInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (LastMercenaryId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LastMercenaryId);
      }
      if (AfterMercenaryId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AfterMercenaryId);
      }
      // Each present sub-message costs a one-byte tag plus its length-prefixed size.
      if (equipInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EquipInfo);
      }
      if (skillInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SkillInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MercenaryAdvanceData other) {
      if (other == null) {
        return;
      }
      if (other.LastMercenaryId != 0) {
        LastMercenaryId = other.LastMercenaryId;
      }
      if (other.AfterMercenaryId != 0) {
        AfterMercenaryId = other.AfterMercenaryId;
      }
      // As with the ids, an absent sub-message in other leaves the local one untouched; a present
      // one is merged into a local instance that is created when needed.
      if (other.equipInfo_ != null) {
        if (equipInfo_ == null) {
          equipInfo_ = new global::TALNEVEX.MercenaryEquipInfo();
        }
        EquipInfo.MergeFrom(other.EquipInfo);
      }
      if (other.skillInfo_ != null) {
        if (skillInfo_ == null) {
          skillInfo_ = new global::TALNEVEX.MercenarySkillInfo();
        }
        SkillInfo.MergeFrom(other.SkillInfo);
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
            LastMercenaryId = input.ReadInt32();
            break;
          }
          case 16: {
            AfterMercenaryId = input.ReadInt32();
            break;
          }
          // Each sub-message case creates its object only when needed and reads into the existing
          // one, so data for field 3 or 4 that is spread over several occurrences is combined.
          case 26: {
            if (equipInfo_ == null) {
              equipInfo_ = new global::TALNEVEX.MercenaryEquipInfo();
            }
            input.ReadMessage(equipInfo_);
            break;
          }
          case 34: {
            if (skillInfo_ == null) {
              skillInfo_ = new global::TALNEVEX.MercenarySkillInfo();
            }
            input.ReadMessage(skillInfo_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries a single int64 team id on field 1.
  /// </summary>
  public sealed class GetTeamAllMercenaryArgs : pb::IMessage<GetTeamAllMercenaryArgs> {
    private static readonly pb::MessageParser<GetTeamAllMercenaryArgs> _parser = new pb::MessageParser<GetTeamAllMercenaryArgs>(() => new GetTeamAllMercenaryArgs());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetTeamAllMercenaryArgs> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcMercenaryReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetTeamAllMercenaryArgs() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetTeamAllMercenaryArgs(GetTeamAllMercenaryArgs other) : this() {
      teamId_ = other.teamId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetTeamAllMercenaryArgs Clone() {
      return new GetTeamAllMercenaryArgs(this);
    }

    /// <summary>Field number for the "teamId" field.</summary>
    public const int TeamIdFieldNumber = 1;
    private long teamId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TeamId {
      get { return teamId_; }
      set {
        teamId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetTeamAllMercenaryArgs);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetTeamAllMercenaryArgs other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TeamId != other.TeamId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // long.GetHashCode XORs the low and high 32 bits, so TeamId 7 hashes to 7 and the result is
      // 1 ^ 7 = 6.
      if (TeamId != 0L) hash ^= TeamId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (TeamId != 0L) {
        output.WriteRawTag(8);
        // Tag 8 is field 1 as a varint; an id below 128 takes one value byte and a negative id
        // takes 10.
        output.WriteInt64(TeamId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TeamId != 0L) {
        // For example TeamId 300 adds 1 + 2 = 3 bytes; TeamId 0 adds nothing, so a zero id and a
        // missing id look the same on the wire.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TeamId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetTeamAllMercenaryArgs other) {
      if (other == null) {
        return;
      }
      if (other.TeamId != 0L) {
        TeamId = other.TeamId;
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
            // If field 1 appears more than once, the last value read is kept.
            TeamId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries an ErrorCode result on field 1 and a repeated list of MercenaryBrief messages on field
  /// 2.
  /// </summary>
  public sealed class GetTeamAllMercenaryRes : pb::IMessage<GetTeamAllMercenaryRes> {
    private static readonly pb::MessageParser<GetTeamAllMercenaryRes> _parser = new pb::MessageParser<GetTeamAllMercenaryRes>(() => new GetTeamAllMercenaryRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetTeamAllMercenaryRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcMercenaryReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetTeamAllMercenaryRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetTeamAllMercenaryRes(GetTeamAllMercenaryRes other) : this() {
      result_ = other.result_;
      // The list is replaced by a clone, so adding to or removing from the copy's list does not
      // change the source's list.
      mercenaryList_ = other.mercenaryList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetTeamAllMercenaryRes Clone() {
      return new GetTeamAllMercenaryRes(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    private ErrorCode result_ = ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "mercenaryList" field.</summary>
    public const int MercenaryListFieldNumber = 2;
    /// <summary>
    /// This one static codec, built with tag 18 and MercenaryBrief's parser, writes, sizes and
    /// reads every list element, so its tag must match field 2 with wire type 2.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.MercenaryBrief> _repeated_mercenaryList_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.MercenaryBrief.Parser);
    /// <summary>
    /// The list is readonly and created up front, so MercenaryList is never null and can only be
    /// changed in place through the list's own methods; there is no setter.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.MercenaryBrief> mercenaryList_ = new pbc::RepeatedField<global::TALNEVEX.MercenaryBrief>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.MercenaryBrief> MercenaryList {
      get { return mercenaryList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetTeamAllMercenaryRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetTeamAllMercenaryRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      // RepeatedField equality compares elements in order, so the same briefs in a different order
      // make two messages unequal.
      if(!mercenaryList_.Equals(other.mercenaryList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      // The list hash is mixed in every time, even when the list is empty, unlike Result, which is
      // skipped at its default.
      hash ^= mercenaryList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
      // Each element is written as its own tag-18 record with a length prefix; an empty list
      // writes nothing.
      mercenaryList_.WriteTo(output, _repeated_mercenaryList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      // Adds, for each element, a one-byte tag, a length prefix and the body; for example two
      // empty briefs add 2 + 2 = 4 bytes.
      size += mercenaryList_.CalculateSize(_repeated_mercenaryList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetTeamAllMercenaryRes other) {
      if (other == null) {
        return;
      }
      // A success result in the source never overwrites a different result already held here.
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
      }
      // Appends the source's elements after the existing ones instead of replacing the list, so
      // merging the same source twice gives duplicate entries.
      mercenaryList_.Add(other.mercenaryList_);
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
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 18: {
            // Each tag-18 record adds one element; records for this field need not be next to each
            // other in the input, and all of them are appended in the order they arrive.
            mercenaryList_.AddEntriesFrom(input, _repeated_mercenaryList_codec);
            break;
          }
        }
      }
    }

  }

  #endregion
}

#endregion Designer generated code
