/*
 * Defines four protobuf message classes for the scene protocol. The first carries timing, depth,
 * role, award and help values plus a nested Vec3 position. The second pairs a uid with two collect
 * counters, the third has no fields, and the fourth pairs an error code with an int result. In
 * each class a static parser builds empty instances, Descriptor looks up the class's entry in
 * PbcSceneReflection's message list, WriteTo and CalculateSize have to agree byte for byte, and
 * the two MergeFrom overloads fill fields from another instance or from a stream. Fields at their
 * default value are never written and read back as that default, so an unset field and a zero
 * field look the same.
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
///寻宝获取宝藏位置信息
/// </summary>
public sealed class GetTreasurePanelInfoRes : pb::IMessage<GetTreasurePanelInfoRes> {
  /// <summary>
  /// The factory lambda makes a fresh empty instance for each parse, which the stream MergeFrom
  /// then fills; Parser exposes this one shared parser.
  /// </summary>
  private static readonly pb::MessageParser<GetTreasurePanelInfoRes> _parser = new pb::MessageParser<GetTreasurePanelInfoRes>(() => new GetTreasurePanelInfoRes());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<GetTreasurePanelInfoRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Takes entry 69 of the reflection descriptor's message list; the index has to match this
    // message's position in that descriptor, or this property would describe a different message.
    get { return global::TALNEVEX.PbcSceneReflection.Descriptor.MessageTypes[69]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GetTreasurePanelInfoRes() {
  }

  /// <summary>
  /// The copy constructor copies the scalars and the string directly and gives Pos its own clone,
  /// so later edits to the copy's position don't reach the source; a null Pos stays null.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GetTreasurePanelInfoRes(GetTreasurePanelInfoRes other) : this() {
    errcode_ = other.errcode_;
    finishTime_ = other.finishTime_;
    totalTime_ = other.totalTime_;
    totalDepth_ = other.totalDepth_;
    currentDepth_ = other.currentDepth_;
    roleId_ = other.roleId_;
    roleName_ = other.roleName_;
    treasureAwardId_ = other.treasureAwardId_;
    sceneLine_ = other.sceneLine_;
    Pos = other.pos_ != null ? other.Pos.Clone() : null;
    awardId_ = other.awardId_;
    isHelp_ = other.isHelp_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GetTreasurePanelInfoRes Clone() {
    return new GetTreasurePanelInfoRes(this);
  }

  /// <summary>Field number for the "errcode" field.</summary>
  public const int ErrcodeFieldNumber = 1;
  /// <summary>
  /// Starts at ErrSuccess; the writer, hash and merge code compare against 0, so whichever
  /// ErrorCode member has the value 0 counts as unset and is never sent.
  /// </summary>
  private ErrorCode errcode_ = ErrorCode.ErrSuccess;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ErrorCode Errcode {
    get { return errcode_; }
    set {
      errcode_ = value;
    }
  }

  /// <summary>Field number for the "FinishTime" field.</summary>
  public const int FinishTimeFieldNumber = 2;
  private ulong finishTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong FinishTime {
    get { return finishTime_; }
    set {
      finishTime_ = value;
    }
  }

  /// <summary>Field number for the "TotalTime" field.</summary>
  public const int TotalTimeFieldNumber = 3;
  private int totalTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int TotalTime {
    get { return totalTime_; }
    set {
      totalTime_ = value;
    }
  }

  /// <summary>Field number for the "TotalDepth" field.</summary>
  public const int TotalDepthFieldNumber = 4;
  private int totalDepth_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int TotalDepth {
    get { return totalDepth_; }
    set {
      totalDepth_ = value;
    }
  }

  /// <summary>Field number for the "CurrentDepth" field.</summary>
  public const int CurrentDepthFieldNumber = 5;
  private int currentDepth_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CurrentDepth {
    get { return currentDepth_; }
    set {
      currentDepth_ = value;
    }
  }

  /// <summary>Field number for the "RoleId" field.</summary>
  public const int RoleIdFieldNumber = 6;
  private long roleId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long RoleId {
    get { return roleId_; }
    set {
      roleId_ = value;
    }
  }

  /// <summary>Field number for the "RoleName" field.</summary>
  public const int RoleNameFieldNumber = 7;
  /// <summary>
  /// Starts as the empty string and the setter throws ArgumentNullException on null, so the Length
  /// checks in GetHashCode, WriteTo, CalculateSize and MergeFrom can rely on a non-null value.
  /// </summary>
  private string roleName_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string RoleName {
    get { return roleName_; }
    set {
      roleName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "TreasureAwardId" field.</summary>
  public const int TreasureAwardIdFieldNumber = 8;
  private int treasureAwardId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int TreasureAwardId {
    get { return treasureAwardId_; }
    set {
      treasureAwardId_ = value;
    }
  }

  /// <summary>Field number for the "SceneLine" field.</summary>
  public const int SceneLineFieldNumber = 9;
  private int sceneLine_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int SceneLine {
    get { return sceneLine_; }
    set {
      sceneLine_ = value;
    }
  }

  /// <summary>Field number for the "Pos" field.</summary>
  public const int PosFieldNumber = 10;
  /// <summary>
  /// This is the only message-typed field, and null means absent; it is tested for null rather than
  /// for a zero value, so a present but empty Vec3 is still written as a tag with a zero length.
  /// </summary>
  private global::TALNEVEX.Vec3 pos_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.Vec3 Pos {
    get { return pos_; }
    set {
      pos_ = value;
    }
  }

  /// <summary>Field number for the "AwardId" field.</summary>
  public const int AwardIdFieldNumber = 11;
  private int awardId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int AwardId {
    get { return awardId_; }
    set {
      awardId_ = value;
    }
  }

  /// <summary>Field number for the "IsHelp" field.</summary>
  public const int IsHelpFieldNumber = 12;
  private bool isHelp_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IsHelp {
    get { return isHelp_; }
    set {
      isHelp_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as GetTreasurePanelInfoRes);
  }

  /// <summary>
  /// Compares fields in declaration order and stops at the first difference; Pos goes through
  /// object.Equals, which is true when both are null, false when only one is, and otherwise defers
  /// to Pos.Equals.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(GetTreasurePanelInfoRes other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Errcode != other.Errcode) return false;
    if (FinishTime != other.FinishTime) return false;
    if (TotalTime != other.TotalTime) return false;
    if (TotalDepth != other.TotalDepth) return false;
    if (CurrentDepth != other.CurrentDepth) return false;
    if (RoleId != other.RoleId) return false;
    if (RoleName != other.RoleName) return false;
    if (TreasureAwardId != other.TreasureAwardId) return false;
    if (SceneLine != other.SceneLine) return false;
    if (!object.Equals(Pos, other.Pos)) return false;
    if (AwardId != other.AwardId) return false;
    if (IsHelp != other.IsHelp) return false;
    return true;
  }

  /// <summary>
  /// Starts at 1 and XORs in the hash of each non-default field, so an all-default message hashes
  /// to 1 and Equal messages hash alike. For example, TotalTime 5 and TotalDepth 5 XOR in the same
  /// 5 twice and cancel back to 1, which is allowed because Equals still tells such messages apart.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (Errcode != 0) hash ^= Errcode.GetHashCode();
    if (FinishTime != 0UL) hash ^= FinishTime.GetHashCode();
    if (TotalTime != 0) hash ^= TotalTime.GetHashCode();
    if (TotalDepth != 0) hash ^= TotalDepth.GetHashCode();
    if (CurrentDepth != 0) hash ^= CurrentDepth.GetHashCode();
    if (RoleId != 0L) hash ^= RoleId.GetHashCode();
    if (RoleName.Length != 0) hash ^= RoleName.GetHashCode();
    if (TreasureAwardId != 0) hash ^= TreasureAwardId.GetHashCode();
    if (SceneLine != 0) hash ^= SceneLine.GetHashCode();
    if (pos_ != null) hash ^= Pos.GetHashCode();
    if (AwardId != 0) hash ^= AwardId.GetHashCode();
    if (IsHelp != false) hash ^= IsHelp.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Returns the fields as JSON text through JsonFormatter's diagnostic form.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes each non-default field as a one-byte tag followed by its value, in field-number order.
  /// A tag is the field number times 8 plus the wire type: 8 is field 1 as a varint, 58 is field 7
  /// (7*8+2) as a length-prefixed string, and 82 is field 10 (10*8+2) as a nested message. All
  /// field numbers here are at most 12, so every tag fits in one byte, which CalculateSize counts
  /// as 1.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Errcode != 0) {
      output.WriteRawTag(8);
      output.WriteEnum((int) Errcode);
    }
    if (FinishTime != 0UL) {
      output.WriteRawTag(16);
      output.WriteUInt64(FinishTime);
    }
    if (TotalTime != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(TotalTime);
    }
    if (TotalDepth != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(TotalDepth);
    }
    if (CurrentDepth != 0) {
      output.WriteRawTag(40);
      output.WriteInt32(CurrentDepth);
    }
    if (RoleId != 0L) {
      output.WriteRawTag(48);
      output.WriteInt64(RoleId);
    }
    // The string goes out as a length prefix followed by its UTF-8 bytes.
    if (RoleName.Length != 0) {
      output.WriteRawTag(58);
      output.WriteString(RoleName);
    }
    if (TreasureAwardId != 0) {
      output.WriteRawTag(64);
      output.WriteInt32(TreasureAwardId);
    }
    if (SceneLine != 0) {
      output.WriteRawTag(72);
      output.WriteInt32(SceneLine);
    }
    // WriteMessage puts Pos's encoded length before its bytes so a reader knows where the nested
    // message ends.
    if (pos_ != null) {
      output.WriteRawTag(82);
      output.WriteMessage(Pos);
    }
    if (AwardId != 0) {
      output.WriteRawTag(88);
      output.WriteInt32(AwardId);
    }
    if (IsHelp != false) {
      output.WriteRawTag(96);
      output.WriteBool(IsHelp);
    }
  }

  /// <summary>
  /// Adds one tag byte plus the encoded value size for each field WriteTo would write, and must
  /// match WriteTo exactly. For example, TotalTime 300 is a two-byte varint (0xAC 0x02), giving 3
  /// bytes. A negative int32 such as CurrentDepth -1 is sign-extended to a ten-byte varint, giving
  /// 11.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Errcode != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Errcode);
    }
    if (FinishTime != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(FinishTime);
    }
    if (TotalTime != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalTime);
    }
    if (TotalDepth != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalDepth);
    }
    if (CurrentDepth != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentDepth);
    }
    if (RoleId != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleId);
    }
    if (RoleName.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(RoleName);
    }
    if (TreasureAwardId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(TreasureAwardId);
    }
    if (SceneLine != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(SceneLine);
    }
    if (pos_ != null) {
      // ComputeMessageSize already includes Pos's length prefix, so only the tag byte is added
      // here.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Pos);
    }
    if (AwardId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(AwardId);
    }
    // The bool is written only when true and takes one varint byte, hence one tag byte plus one
    // value byte.
    if (IsHelp != false) {
      size += 1 + 1;
    }
    return size;
  }

  /// <summary>
  /// Copies only the fields that are non-default in other, so a zero, empty or false value there
  /// never clears a value here; a null other is ignored.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(GetTreasurePanelInfoRes other) {
    if (other == null) {
      return;
    }
    if (other.Errcode != 0) {
      Errcode = other.Errcode;
    }
    if (other.FinishTime != 0UL) {
      FinishTime = other.FinishTime;
    }
    if (other.TotalTime != 0) {
      TotalTime = other.TotalTime;
    }
    if (other.TotalDepth != 0) {
      TotalDepth = other.TotalDepth;
    }
    if (other.CurrentDepth != 0) {
      CurrentDepth = other.CurrentDepth;
    }
    if (other.RoleId != 0L) {
      RoleId = other.RoleId;
    }
    if (other.RoleName.Length != 0) {
      RoleName = other.RoleName;
    }
    if (other.TreasureAwardId != 0) {
      TreasureAwardId = other.TreasureAwardId;
    }
    if (other.SceneLine != 0) {
      SceneLine = other.SceneLine;
    }
    // When this instance has no Pos, an empty Vec3 is created first and other's position is merged
    // into it field by field, so the two messages never share one Vec3 object.
    if (other.pos_ != null) {
      if (pos_ == null) {
        pos_ = new global::TALNEVEX.Vec3();
      }
      Pos.MergeFrom(other.Pos);
    }
    if (other.AwardId != 0) {
      AwardId = other.AwardId;
    }
    if (other.IsHelp != false) {
      IsHelp = other.IsHelp;
    }
  }

  /// <summary>
  /// Reads tags until ReadTag returns 0 at the end of input. A known tag sets its field, and a
  /// later occurrence overwrites an earlier one. Any other tag is skipped by SkipLastField,
  /// including a known field number with a different wire type: field 1 as length-delimited would
  /// be tag 10 and lands in default. Fields missing from the stream keep their current values, so
  /// parsing into a filled instance merges into it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          // The read int is cast straight into the field; a C# enum cast accepts any int, so
          // numbers with no named ErrorCode member are kept as they are.
          errcode_ = (ErrorCode) input.ReadEnum();
          break;
        }
        case 16: {
          FinishTime = input.ReadUInt64();
          break;
        }
        case 24: {
          TotalTime = input.ReadInt32();
          break;
        }
        case 32: {
          TotalDepth = input.ReadInt32();
          break;
        }
        case 40: {
          CurrentDepth = input.ReadInt32();
          break;
        }
        case 48: {
          RoleId = input.ReadInt64();
          break;
        }
        case 58: {
          RoleName = input.ReadString();
          break;
        }
        case 64: {
          TreasureAwardId = input.ReadInt32();
          break;
        }
        case 72: {
          SceneLine = input.ReadInt32();
          break;
        }
        // Repeated Pos entries in the stream merge into the same Vec3 instead of replacing it.
        case 82: {
          if (pos_ == null) {
            pos_ = new global::TALNEVEX.Vec3();
          }
          input.ReadMessage(pos_);
          break;
        }
        case 88: {
          AwardId = input.ReadInt32();
          break;
        }
        case 96: {
          IsHelp = input.ReadBool();
          break;
        }
      }
    }
  }

}

/// <summary>
///宝藏基本信息
/// </summary>
public sealed class TreasureData : pb::IMessage<TreasureData> {
  private static readonly pb::MessageParser<TreasureData> _parser = new pb::MessageParser<TreasureData>(() => new TreasureData());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<TreasureData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Takes entry 70 of the reflection descriptor's message list, which has to line up with this
    // message's position there.
    get { return global::TALNEVEX.PbcSceneReflection.Descriptor.MessageTypes[70]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public TreasureData() {
  }

  /// <summary>
  /// All three fields are value types, so the copy shares no state with the source.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public TreasureData(TreasureData other) : this() {
    treasureUid_ = other.treasureUid_;
    ownerCollectTimes_ = other.ownerCollectTimes_;
    otherCollectTimes_ = other.otherCollectTimes_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public TreasureData Clone() {
    return new TreasureData(this);
  }

  /// <summary>Field number for the "treasure_uid" field.</summary>
  public const int TreasureUidFieldNumber = 1;
  /// <summary>
  /// A uid of 0 counts as unset and is never written, so on the wire it can't be told apart from a
  /// missing uid.
  /// </summary>
  private ulong treasureUid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong TreasureUid {
    get { return treasureUid_; }
    set {
      treasureUid_ = value;
    }
  }

  /// <summary>Field number for the "owner_collect_times" field.</summary>
  public const int OwnerCollectTimesFieldNumber = 2;
  private int ownerCollectTimes_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int OwnerCollectTimes {
    get { return ownerCollectTimes_; }
    set {
      ownerCollectTimes_ = value;
    }
  }

  /// <summary>Field number for the "other_collect_times" field.</summary>
  public const int OtherCollectTimesFieldNumber = 3;
  private int otherCollectTimes_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int OtherCollectTimes {
    get { return otherCollectTimes_; }
    set {
      otherCollectTimes_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as TreasureData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(TreasureData other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (TreasureUid != other.TreasureUid) return false;
    if (OwnerCollectTimes != other.OwnerCollectTimes) return false;
    if (OtherCollectTimes != other.OtherCollectTimes) return false;
    return true;
  }

  /// <summary>
  /// Starts at 1 and XORs in each non-zero field's hash, so a message with all three fields at zero
  /// hashes to 1.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (TreasureUid != 0UL) hash ^= TreasureUid.GetHashCode();
    if (OwnerCollectTimes != 0) hash ^= OwnerCollectTimes.GetHashCode();
    if (OtherCollectTimes != 0) hash ^= OtherCollectTimes.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Tags 8, 16 and 24 are fields 1 to 3 as varints. For example, TreasureUid 1 and
  /// OwnerCollectTimes 2 give the bytes 08 01 10 02, and OtherCollectTimes 0 adds nothing.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (TreasureUid != 0UL) {
      output.WriteRawTag(8);
      output.WriteUInt64(TreasureUid);
    }
    if (OwnerCollectTimes != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(OwnerCollectTimes);
    }
    if (OtherCollectTimes != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(OtherCollectTimes);
    }
  }

  /// <summary>
  /// For the example above this returns (1+1)+(1+1)=4, matching the four bytes WriteTo emits.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (TreasureUid != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(TreasureUid);
    }
    if (OwnerCollectTimes != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(OwnerCollectTimes);
    }
    if (OtherCollectTimes != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(OtherCollectTimes);
    }
    return size;
  }

  /// <summary>
  /// Only non-zero counters and uid in other overwrite values here, so merging a zero count never
  /// resets a count.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(TreasureData other) {
    if (other == null) {
      return;
    }
    if (other.TreasureUid != 0UL) {
      TreasureUid = other.TreasureUid;
    }
    if (other.OwnerCollectTimes != 0) {
      OwnerCollectTimes = other.OwnerCollectTimes;
    }
    if (other.OtherCollectTimes != 0) {
      OtherCollectTimes = other.OtherCollectTimes;
    }
  }

  /// <summary>
  /// Parses tags 8, 16 and 24 into the three fields and skips any other tag; a repeated tag
  /// overwrites the earlier value.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          TreasureUid = input.ReadUInt64();
          break;
        }
        case 16: {
          OwnerCollectTimes = input.ReadInt32();
          break;
        }
        case 24: {
          OtherCollectTimes = input.ReadInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// 开始掘地三尺
/// </summary>
public sealed class StartTreasureHunterArg : pb::IMessage<StartTreasureHunterArg> {
  private static readonly pb::MessageParser<StartTreasureHunterArg> _parser = new pb::MessageParser<StartTreasureHunterArg>(() => new StartTreasureHunterArg());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<StartTreasureHunterArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Takes entry 71 of the reflection descriptor's message list, which has to line up with this
    // message's position there.
    get { return global::TALNEVEX.PbcSceneReflection.Descriptor.MessageTypes[71]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public StartTreasureHunterArg() {
  }

  /// <summary>
  /// There are no fields, so the copy constructor has nothing to copy.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public StartTreasureHunterArg(StartTreasureHunterArg other) : this() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public StartTreasureHunterArg Clone() {
    return new StartTreasureHunterArg(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as StartTreasureHunterArg);
  }

  /// <summary>
  /// With no fields, any two non-null instances are equal; only a null argument gives false.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(StartTreasureHunterArg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    return true;
  }

  /// <summary>
  /// The hash is always 1, consistent with all instances being equal.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes nothing, so an instance encodes to zero bytes, matching the 0 from CalculateSize.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    return size;
  }

  /// <summary>
  /// Only the null check is needed, since there is nothing to merge.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(StartTreasureHunterArg other) {
    if (other == null) {
      return;
    }
  }

  /// <summary>
  /// Every tag read falls to default and is skipped, so any well-formed input is consumed and the
  /// instance stays unchanged.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
      }
    }
  }

}

/// <summary>
///开始掘地三尺 Res
/// </summary>
public sealed class StartTreasureHunterRes : pb::IMessage<StartTreasureHunterRes> {
  private static readonly pb::MessageParser<StartTreasureHunterRes> _parser = new pb::MessageParser<StartTreasureHunterRes>(() => new StartTreasureHunterRes());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<StartTreasureHunterRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Takes entry 72 of the reflection descriptor's message list, which has to line up with this
    // message's position there.
    get { return global::TALNEVEX.PbcSceneReflection.Descriptor.MessageTypes[72]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public StartTreasureHunterRes() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public StartTreasureHunterRes(StartTreasureHunterRes other) : this() {
    err_ = other.err_;
    result_ = other.result_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public StartTreasureHunterRes Clone() {
    return new StartTreasureHunterRes(this);
  }

  /// <summary>Field number for the "err" field.</summary>
  public const int ErrFieldNumber = 1;
  /// <summary>
  /// Starts at ErrSuccess; like Errcode above, the member with value 0 counts as unset and is never
  /// written.
  /// </summary>
  private ErrorCode err_ = ErrorCode.ErrSuccess;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ErrorCode Err {
    get { return err_; }
    set {
      err_ = value;
    }
  }

  /// <summary>Field number for the "result" field.</summary>
  public const int ResultFieldNumber = 2;
  /// <summary>
  /// A Result of 0 is never written and reads back as 0, the same as a missing result.
  /// </summary>
  private int result_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as StartTreasureHunterRes);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(StartTreasureHunterRes other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Err != other.Err) return false;
    if (Result != other.Result) return false;
    return true;
  }

  /// <summary>
  /// Starts at 1 and XORs in the hash of Err and Result when each is non-zero, so a default
  /// instance hashes to 1.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (Err != 0) hash ^= Err.GetHashCode();
    if (Result != 0) hash ^= Result.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Tag 8 is field 1 as a varint enum and tag 16 is field 2 as a varint. For example, Result 1
  /// with Err at 0 gives just the bytes 10 01.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Err != 0) {
      output.WriteRawTag(8);
      output.WriteEnum((int) Err);
    }
    if (Result != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(Result);
    }
  }

  /// <summary>
  /// For Result 1 alone this returns 1+1=2, matching WriteTo; a negative Result takes ten value
  /// bytes, giving 11.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Err != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Err);
    }
    if (Result != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Result);
    }
    return size;
  }

  /// <summary>
  /// A zero Err or Result in other leaves this instance's value untouched.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(StartTreasureHunterRes other) {
    if (other == null) {
      return;
    }
    if (other.Err != 0) {
      Err = other.Err;
    }
    if (other.Result != 0) {
      Result = other.Result;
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
          // The cast keeps any int, including numbers with no named ErrorCode member.
          err_ = (ErrorCode) input.ReadEnum();
          break;
        }
        case 16: {
          Result = input.ReadInt32();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
