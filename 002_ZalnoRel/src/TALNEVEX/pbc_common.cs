/*
 * Defines four message types that hold a few integer, string or list fields and convert themselves
 * to and from the Protocol Buffers wire format, and a static class that builds a file descriptor
 * from embedded bytes. Each message follows one cycle: CalculateSize and WriteTo emit only fields
 * that differ from zero or empty, MergeFrom(CodedInputStream) reads tags back until the input
 * ends, and MergeFrom(other), Clone, Equals and GetHashCode all work over the same field set.
 * GetTimeGiftInfoRes nests TimeGiftInfo through that type's static Parser, and each message's
 * Descriptor reads an entry from the descriptor exposed by PbcCommonReflection. PbcCountReflection
 * builds its descriptor once, in its static constructor, after the two descriptors it depends on.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  ///*
  /// 活动状态
  /// 
  /// @include "enumc_common.proto"
  /// </summary>
  public sealed class ActivityState : pb::IMessage<ActivityState> {
    /// <summary>
    /// One shared parser whose factory gives each parse a fresh empty ActivityState, so parsing
    /// fills a new instance instead of changing an existing one.
    /// </summary>
    private static readonly pb::MessageParser<ActivityState> _parser = new pb::MessageParser<ActivityState>(() => new ActivityState());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ActivityState> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this type's entry by position in the PbcCommonReflection descriptor's message list,
      // so the index has to stay in step with where this message sits in that descriptor;
      // ToString's JSON output goes through this descriptor.
      get { return global::TALNEVEX.PbcCommonReflection.Descriptor.MessageTypes[64]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActivityState() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActivityState(ActivityState other) : this() {
      activityType_ = other.activityType_;
      activityId_ = other.activityId_;
      activityState_ = other.activityState_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActivityState Clone() {
      return new ActivityState(this);
    }

    /// <summary>Field number for the "ActivityType" field.</summary>
    public const int ActivityTypeFieldNumber = 1;
    private int activityType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ActivityType {
      get { return activityType_; }
      set {
        activityType_ = value;
      }
    }

    /// <summary>Field number for the "ActivityId" field.</summary>
    public const int ActivityIdFieldNumber = 2;
    private int activityId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ActivityId {
      get { return activityId_; }
      set {
        activityId_ = value;
      }
    }

    /// <summary>Field number for the "ActivityState" field.</summary>
    public const int ActivityState_FieldNumber = 3;
    private int activityState_;
    /// <summary>
    /// The property and its field number constant carry a trailing underscore because C# forbids a
    /// member with the same name as its enclosing type, ActivityState.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ActivityState_ {
      get { return activityState_; }
      set {
        activityState_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ActivityState);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ActivityState other) {
      // Value comparison over all three fields: null is never equal, the same reference
      // short-circuits to true, and the first differing field ends the check.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ActivityType != other.ActivityType) return false;
      if (ActivityId != other.ActivityId) return false;
      if (ActivityState_ != other.ActivityState_) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each non-zero field's hash, so defaulted fields add nothing and
      // messages that are Equals-equal hash alike. Because XOR cancels, ActivityType = 5 with
      // ActivityId = 5 and a zero state gives 1 ^ 5 ^ 5 = 1, the same hash as an empty message.
      int hash = 1;
      if (ActivityType != 0) hash ^= ActivityType.GetHashCode();
      if (ActivityId != 0) hash ^= ActivityId.GetHashCode();
      if (ActivityState_ != 0) hash ^= ActivityState_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON through its descriptor, for logging and debugging output.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A zero field is skipped, since a reader already takes a missing field as 0. Each raw tag
      // is the field number shifted left three bits with wire type 0 for a varint: field 1 gives
      // 8, field 2 gives 16, field 3 gives 24.
      if (ActivityType != 0) {
        output.WriteRawTag(8);
        // Int32 is written as a varint, so a negative value is sign-extended to 10 bytes:
        // ActivityType = -1 costs 11 bytes with its tag, while 1 costs 2.
        output.WriteInt32(ActivityType);
      }
      if (ActivityId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ActivityId);
      }
      if (ActivityState_ != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ActivityState_);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must add up to exactly the bytes WriteTo emits, under the same zero checks. Each present
      // field costs one tag byte plus its varint length, so ActivityId = 300 adds 1 + 2 = 3.
      int size = 0;
      if (ActivityType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActivityType);
      }
      if (ActivityId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActivityId);
      }
      if (ActivityState_ != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActivityState_);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ActivityState other) {
      // A null source is ignored. Only non-zero source fields are copied, so a merge can overwrite
      // a value but never reset it to 0: merging {ActivityType 0, ActivityId 7} into {3, 2} gives
      // {3, 7}.
      if (other == null) {
        return;
      }
      if (other.ActivityType != 0) {
        ActivityType = other.ActivityType;
      }
      if (other.ActivityId != 0) {
        ActivityId = other.ActivityId;
      }
      if (other.ActivityState_ != 0) {
        ActivityState_ = other.ActivityState_;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of the input. A field seen twice keeps its
      // last value, and any tag with an unknown number or wire type falls to default, where
      // SkipLastField discards its payload so the fields after it still parse.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            ActivityType = input.ReadInt32();
            break;
          }
          case 16: {
            ActivityId = input.ReadInt32();
            break;
          }
          case 24: {
            ActivityState_ = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// ====================生日礼包相关 START====================
  /// 获取时间礼包信息参数
  /// </summary>
  public sealed class GetTimeGiftInfoArg : pb::IMessage<GetTimeGiftInfoArg> {
    private static readonly pb::MessageParser<GetTimeGiftInfoArg> _parser = new pb::MessageParser<GetTimeGiftInfoArg>(() => new GetTimeGiftInfoArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetTimeGiftInfoArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcCommonReflection.Descriptor.MessageTypes[65]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetTimeGiftInfoArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetTimeGiftInfoArg(GetTimeGiftInfoArg other) : this() {
      // The single uint field is copied by value.
      lastUpdataTime_ = other.lastUpdataTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetTimeGiftInfoArg Clone() {
      return new GetTimeGiftInfoArg(this);
    }

    /// <summary>Field number for the "LastUpdataTime" field.</summary>
    public const int LastUpdataTimeFieldNumber = 1;
    private uint lastUpdataTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint LastUpdataTime {
      get { return lastUpdataTime_; }
      set {
        lastUpdataTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetTimeGiftInfoArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetTimeGiftInfoArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (LastUpdataTime != other.LastUpdataTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A zero time contributes nothing, so an empty message hashes to 1.
      if (LastUpdataTime != 0) hash ^= LastUpdataTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // The uint is written as an unsigned varint of one to five bytes; a zero time is left off
      // the wire entirely, and a reader gets 0 back for it.
      if (LastUpdataTime != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(LastUpdataTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (LastUpdataTime != 0) {
        // LastUpdataTime = 300 takes 1 tag byte + 2 varint bytes = 3; uint.MaxValue takes 1 + 5 =
        // 6.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LastUpdataTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetTimeGiftInfoArg other) {
      if (other == null) {
        return;
      }
      // Zero in the source counts as unset, so a merge never clears a time this message already
      // holds.
      if (other.LastUpdataTime != 0) {
        LastUpdataTime = other.LastUpdataTime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Only tag 8 (field 1, varint) is read; everything else is skipped, so an empty input or one
      // with only unknown fields leaves the time at 0.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            LastUpdataTime = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 获取时间礼包信息返回
  /// </summary>
  public sealed class GetTimeGiftInfoRes : pb::IMessage<GetTimeGiftInfoRes> {
    private static readonly pb::MessageParser<GetTimeGiftInfoRes> _parser = new pb::MessageParser<GetTimeGiftInfoRes>(() => new GetTimeGiftInfoRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetTimeGiftInfoRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcCommonReflection.Descriptor.MessageTypes[66]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetTimeGiftInfoRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetTimeGiftInfoRes(GetTimeGiftInfoRes other) : this() {
      lastUpdateTime_ = other.lastUpdateTime_;
      // The list is cloned rather than shared, and RepeatedField.Clone also clones each
      // TimeGiftInfo element, so changes to the copy's entries leave the source's entries as they
      // were.
      giftInfoList_ = other.giftInfoList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetTimeGiftInfoRes Clone() {
      return new GetTimeGiftInfoRes(this);
    }

    /// <summary>Field number for the "LastUpdateTime" field.</summary>
    public const int LastUpdateTimeFieldNumber = 1;
    private uint lastUpdateTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint LastUpdateTime {
      get { return lastUpdateTime_; }
      set {
        lastUpdateTime_ = value;
      }
    }

    /// <summary>Field number for the "GiftInfoList" field.</summary>
    public const int GiftInfoListFieldNumber = 2;
    /// <summary>
    /// Codec for field 2 with tag 18 (2 &lt;&lt; 3 | wire type 2, length-delimited): each element
    /// is written as its own tag, a length prefix and the element's bytes, and read back through
    /// TimeGiftInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.TimeGiftInfo> _repeated_giftInfoList_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.TimeGiftInfo.Parser);
    /// <summary>
    /// Readonly and exposed without a setter, so callers can change the list's contents but never
    /// replace or null it; the copy, merge, equality and hashing code dereference it without null
    /// checks.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.TimeGiftInfo> giftInfoList_ = new pbc::RepeatedField<global::TALNEVEX.TimeGiftInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.TimeGiftInfo> GiftInfoList {
      get { return giftInfoList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetTimeGiftInfoRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetTimeGiftInfoRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (LastUpdateTime != other.LastUpdateTime) return false;
      // List equality compares elements in order with TimeGiftInfo.Equals, so the same items in a
      // different order compare unequal.
      if(!giftInfoList_.Equals(other.giftInfoList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (LastUpdateTime != 0) hash ^= LastUpdateTime.GetHashCode();
      // Mixed in without a check, since the list reference is never null.
      hash ^= giftInfoList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (LastUpdateTime != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(LastUpdateTime);
      }
      // Writes every element in list order, each with tag 18; an empty list writes no bytes.
      giftInfoList_.WriteTo(output, _repeated_giftInfoList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (LastUpdateTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LastUpdateTime);
      }
      // Per element: one tag byte, the varint of that element's CalculateSize, then that many
      // bytes, so an element of 5 bytes adds 1 + 1 + 5 = 7.
      size += giftInfoList_.CalculateSize(_repeated_giftInfoList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetTimeGiftInfoRes other) {
      if (other == null) {
        return;
      }
      if (other.LastUpdateTime != 0) {
        LastUpdateTime = other.LastUpdateTime;
      }
      // Appends the source's entries after the existing ones instead of replacing the list, so
      // merging a two-item list into a three-item list leaves five.
      giftInfoList_.Add(other.giftInfoList_);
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
            LastUpdateTime = input.ReadUInt32();
            break;
          }
          case 18: {
            // Each tag-18 record adds one parsed TimeGiftInfo, so entries spread over several
            // records, even with other fields between them, are gathered in arrival order.
            giftInfoList_.AddEntriesFrom(input, _repeated_giftInfoList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 时间礼包信息
  /// </summary>
  public sealed class TimeGiftInfo : pb::IMessage<TimeGiftInfo> {
    private static readonly pb::MessageParser<TimeGiftInfo> _parser = new pb::MessageParser<TimeGiftInfo>(() => new TimeGiftInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TimeGiftInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcCommonReflection.Descriptor.MessageTypes[67]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TimeGiftInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TimeGiftInfo(TimeGiftInfo other) : this() {
      // Ints and the immutable string are copied by value, so neither copy can change the other
      // through them; only the id list needs its own Clone.
      mainId_ = other.mainId_;
      groupId_ = other.groupId_;
      functionId_ = other.functionId_;
      timeLimitId_ = other.timeLimitId_;
      activityName_ = other.activityName_;
      sort_ = other.sort_;
      giftIdList_ = other.giftIdList_.Clone();
      state_ = other.state_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TimeGiftInfo Clone() {
      return new TimeGiftInfo(this);
    }

    /// <summary>Field number for the "MainId" field.</summary>
    public const int MainIdFieldNumber = 1;
    private int mainId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MainId {
      get { return mainId_; }
      set {
        mainId_ = value;
      }
    }

    /// <summary>Field number for the "GroupId" field.</summary>
    public const int GroupIdFieldNumber = 2;
    private int groupId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GroupId {
      get { return groupId_; }
      set {
        groupId_ = value;
      }
    }

    /// <summary>Field number for the "FunctionId" field.</summary>
    public const int FunctionIdFieldNumber = 3;
    private int functionId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FunctionId {
      get { return functionId_; }
      set {
        functionId_ = value;
      }
    }

    /// <summary>Field number for the "TimeLimitId" field.</summary>
    public const int TimeLimitIdFieldNumber = 4;
    private int timeLimitId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TimeLimitId {
      get { return timeLimitId_; }
      set {
        timeLimitId_ = value;
      }
    }

    /// <summary>Field number for the "ActivityName" field.</summary>
    public const int ActivityNameFieldNumber = 5;
    /// <summary>
    /// Starts as empty rather than null, and the setter keeps it non-null, so the Length checks in
    /// the other methods never meet null.
    /// </summary>
    private string activityName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ActivityName {
      get { return activityName_; }
      set {
        // Null is rejected with an ArgumentNullException; assign an empty string to clear the
        // name.
        activityName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Sort" field.</summary>
    public const int SortFieldNumber = 6;
    private int sort_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Sort {
      get { return sort_; }
      set {
        sort_ = value;
      }
    }

    /// <summary>Field number for the "GiftIdList" field.</summary>
    public const int GiftIdListFieldNumber = 7;
    /// <summary>
    /// Tag 58 is field 7 with wire type 2, so the list is written packed: one tag, one byte-length
    /// prefix, then the ids as back-to-back varints.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_giftIdList_codec
        = pb::FieldCodec.ForInt32(58);
    private readonly pbc::RepeatedField<int> giftIdList_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> GiftIdList {
      get { return giftIdList_; }
    }

    /// <summary>Field number for the "State" field.</summary>
    public const int StateFieldNumber = 8;
    private int state_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TimeGiftInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TimeGiftInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MainId != other.MainId) return false;
      if (GroupId != other.GroupId) return false;
      if (FunctionId != other.FunctionId) return false;
      if (TimeLimitId != other.TimeLimitId) return false;
      // The string equality operator compares ordinally and case-sensitively.
      if (ActivityName != other.ActivityName) return false;
      if (Sort != other.Sort) return false;
      if(!giftIdList_.Equals(other.giftIdList_)) return false;
      if (State != other.State) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (MainId != 0) hash ^= MainId.GetHashCode();
      if (GroupId != 0) hash ^= GroupId.GetHashCode();
      if (FunctionId != 0) hash ^= FunctionId.GetHashCode();
      if (TimeLimitId != 0) hash ^= TimeLimitId.GetHashCode();
      // An empty name is skipped like the zero ints, in line with WriteTo leaving an empty name
      // off the wire.
      if (ActivityName.Length != 0) hash ^= ActivityName.GetHashCode();
      if (Sort != 0) hash ^= Sort.GetHashCode();
      hash ^= giftIdList_.GetHashCode();
      if (State != 0) hash ^= State.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MainId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MainId);
      }
      if (GroupId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(GroupId);
      }
      if (FunctionId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(FunctionId);
      }
      if (TimeLimitId != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(TimeLimitId);
      }
      if (ActivityName.Length != 0) {
        // Tag 42 is field 5 with wire type 2; the string goes out as its UTF-8 byte length
        // followed by those bytes.
        output.WriteRawTag(42);
        output.WriteString(ActivityName);
      }
      if (Sort != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Sort);
      }
      // Written between Sort and State to keep field-number order. An empty list writes nothing,
      // not even the tag; ids [3, 300] go out as 58, 3, then 03 AC 02.
      giftIdList_.WriteTo(output, _repeated_giftIdList_codec);
      if (State != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(State);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MainId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MainId);
      }
      if (GroupId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GroupId);
      }
      if (FunctionId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FunctionId);
      }
      if (TimeLimitId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TimeLimitId);
      }
      if (ActivityName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ActivityName);
      }
      if (Sort != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sort);
      }
      // A packed list costs its tag, its length varint and the summed id varints: [3, 300] gives 1
      // + 1 + (1 + 2) = 5, and an empty list gives 0.
      size += giftIdList_.CalculateSize(_repeated_giftIdList_codec);
      if (State != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(State);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TimeGiftInfo other) {
      if (other == null) {
        return;
      }
      if (other.MainId != 0) {
        MainId = other.MainId;
      }
      if (other.GroupId != 0) {
        GroupId = other.GroupId;
      }
      if (other.FunctionId != 0) {
        FunctionId = other.FunctionId;
      }
      if (other.TimeLimitId != 0) {
        TimeLimitId = other.TimeLimitId;
      }
      if (other.ActivityName.Length != 0) {
        ActivityName = other.ActivityName;
      }
      if (other.Sort != 0) {
        Sort = other.Sort;
      }
      // Ids are appended rather than replaced, with duplicates kept: merging [4] into [1, 2]
      // yields [1, 2, 4].
      giftIdList_.Add(other.giftIdList_);
      if (other.State != 0) {
        State = other.State;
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
            MainId = input.ReadInt32();
            break;
          }
          case 16: {
            GroupId = input.ReadInt32();
            break;
          }
          case 24: {
            FunctionId = input.ReadInt32();
            break;
          }
          case 32: {
            TimeLimitId = input.ReadInt32();
            break;
          }
          case 42: {
            // ReadString decodes UTF-8 bytes; a later field-5 record replaces the name instead of
            // adding to it.
            ActivityName = input.ReadString();
            break;
          }
          case 48: {
            Sort = input.ReadInt32();
            break;
          }
          // Both encodings of field 7 are accepted: 58 is the packed form this class writes and 56
          // a single unpacked varint id. AddEntriesFrom picks the decoding from the tag it was
          // handed, and each record appends to the ids already read.
          case 58:
          case 56: {
            giftIdList_.AddEntriesFrom(input, _repeated_giftIdList_codec);
            break;
          }
          case 64: {
            State = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Exposes a file descriptor built on first use from embedded serialized bytes and two dependency
  /// descriptors, binding each message it describes to a CLR type, its parser and its property
  /// names.
  /// </summary>
  public static class PbcCountReflection {

    #region Descriptor
    /// <summary>
    /// Assigned only by the static constructor; the getter returns it as is.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static PbcCountReflection() {
      // Serialized descriptor bytes, kept as base64 text split into pieces that are joined before
      // decoding.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg9wYmNfY291bnQucHJvdG8SBEtLU0caFnBiY191bmNsYXNzaWZpZWQucHJv",
            "dG8aGGVudW1jX3VuY2xhc3NpZmllZC5wcm90byIRCg9HZXRDb3VudEluZm9B",
            "cmciXgoPR2V0Q291bnRJbmZvUmVzEiMKCmVycm9yX2NvZGUYASABKA4yDy5L",
            "S1NHLkVycm9yQ29kZRImCglpdGVtX2xpc3QYAiADKAsyEy5LS1NHLkNvdW50",
            "SXRlbUluZm8iPQoTQ291bnRVcGRhdGVTeW5jSW5mbxImCglpdGVtX2xpc3QY",
            "ASADKAsyEy5LS1NHLkNvdW50SXRlbUluZm8iZQoQQ291bnRJdGVtQWxsSW5m",
            "bxIMCgR0eXBlGAEgASgDEgoKAmlkGAIgASgDEg0KBWNvdW50GAMgASgDEhEK",
            "CXRvcF9saW1pdBgEIAEoAxIVCg1jZF90aW1lX3N0YW1wGAUgASgDIkMKFkNv",
            "dW50VXBkYXRlU3luY0FsbEluZm8SKQoJaXRlbV9saXN0GAEgAygLMhYuS0tT",
            "Ry5Db3VudEl0ZW1BbGxJbmZvIjgKFlN5bmNTZXJ2ZXJDb3VudFRvR1NSZXMS",
            "HgoFZXJyb3IYASABKA4yDy5LS1NHLkVycm9yQ29kZSJcChVPcGVyYXRlU2Vy",
            "dmVyQ291bnRBcmcSDAoEdHlwZRgBIAEoAxIKCgJpZBgCIAEoAxISCgppbmNy",
            "X2NvdW50GAMgASgDEhUKDWNkX3RpbWVfc3RhbXAYBCABKAMiMAoVT3BlcmF0",
            "ZVNlcnZlckNvdW50UmVzEhcKD2NvdW50X3JlYWxfaW5jchgBIAEoA0ICSANi",
            "BnByb3RvMw=="));
      // Reading the two dependency Descriptor properties here runs their static setup before this
      // descriptor is built from them. The eight type entries have to follow the order of the
      // messages in the bytes, and each name array has to match its type's properties, because
      // reflection binds to those properties by name.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::TALNEVEX.PbcUnclassifiedReflection.Descriptor, global::TALNEVEX.EnumcUnclassifiedReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetCountInfoArg), global::TALNEVEX.GetCountInfoArg.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetCountInfoRes), global::TALNEVEX.GetCountInfoRes.Parser, new[]{ "ErrorCode", "ItemList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.CountUpdateSyncInfo), global::TALNEVEX.CountUpdateSyncInfo.Parser, new[]{ "ItemList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.CountItemAllInfo), global::TALNEVEX.CountItemAllInfo.Parser, new[]{ "Type", "Id", "Count", "TopLimit", "CdTimeStamp" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.CountUpdateSyncAllInfo), global::TALNEVEX.CountUpdateSyncAllInfo.Parser, new[]{ "ItemList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SyncServerCountToGSRes), global::TALNEVEX.SyncServerCountToGSRes.Parser, new[]{ "Error" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.OperateServerCountArg), global::TALNEVEX.OperateServerCountArg.Parser, new[]{ "Type", "Id", "IncrCount", "CdTimeStamp" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.OperateServerCountRes), global::TALNEVEX.OperateServerCountRes.Parser, new[]{ "CountRealIncr" }, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
