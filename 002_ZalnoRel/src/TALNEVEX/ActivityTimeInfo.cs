/*
 * Three protobuf message classes hold integers, 64-bit values, nested pair or list messages and an
 * int list, and convert them to and from the protobuf wire format. Reading goes through the static
 * Parser into MergeFrom(CodedInputStream), which dispatches on each tag. Writing calls
 * CalculateSize and then WriteTo, and the two must agree field for field, because the byte count
 * of a nested message comes from ComputeMessageSize. Clone makes a deep copy through the copy
 * constructor, while MergeFrom(other) lays the other message's set fields over this one. The three
 * classes share no state beyond their own static parser and codec fields.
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
  /// Message with two PairInt64Int64 fields, one RepeatPairIntInt field, an int32 and an int64; a
  /// null nested field means the field is absent on the wire.
  /// </summary>
  public sealed class BackstageActTimeData : pb::IMessage<BackstageActTimeData>
      , global::System.IEquatable<BackstageActTimeData>, pb::IDeepCloneable<BackstageActTimeData> {
    /// <summary>
    /// One shared parser whose factory returns a fresh empty instance, so parsing never reuses an
    /// earlier object.
    /// </summary>
    private static readonly pb::MessageParser<BackstageActTimeData> _parser = new pb::MessageParser<BackstageActTimeData>(() => new BackstageActTimeData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BackstageActTimeData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this class's descriptor by its fixed position in the message list of
      // PbcActivityReflection; the index must match that list's order.
      get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[68]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BackstageActTimeData() {
    }

    /// <summary>
    /// Deep copy: each nested message is cloned rather than shared, and a null stays null, so later
    /// edits to the copy never reach the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BackstageActTimeData(BackstageActTimeData other) : this() {
      DisplayTime = other.displayTime_ != null ? other.DisplayTime.Clone() : null;
      ActualTime = other.actualTime_ != null ? other.ActualTime.Clone() : null;
      OpenTimeRepeatPair = other.openTimeRepeatPair_ != null ? other.OpenTimeRepeatPair.Clone() : null;
      delayTime_ = other.delayTime_;
      lastBeginTime_ = other.lastBeginTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BackstageActTimeData Clone() {
      return new BackstageActTimeData(this);
    }

    /// <summary>Field number for the "DisplayTime" field.</summary>
    public const int DisplayTimeFieldNumber = 1;
    /// <summary>
    /// Held as a nested message; the setter does no null check, and assigning null removes the
    /// field from output, equality and hashing.
    /// </summary>
    private global::TALNEVEX.PairInt64Int64 displayTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.PairInt64Int64 DisplayTime {
      get { return displayTime_; }
      set {
        displayTime_ = value;
      }
    }

    /// <summary>Field number for the "ActualTime" field.</summary>
    public const int ActualTimeFieldNumber = 2;
    private global::TALNEVEX.PairInt64Int64 actualTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.PairInt64Int64 ActualTime {
      get { return actualTime_; }
      set {
        actualTime_ = value;
      }
    }

    /// <summary>Field number for the "OpenTimeRepeatPair" field.</summary>
    public const int OpenTimeRepeatPairFieldNumber = 3;
    private global::TALNEVEX.RepeatPairIntInt openTimeRepeatPair_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.RepeatPairIntInt OpenTimeRepeatPair {
      get { return openTimeRepeatPair_; }
      set {
        openTimeRepeatPair_ = value;
      }
    }

    /// <summary>Field number for the "DelayTime" field.</summary>
    public const int DelayTimeFieldNumber = 4;
    /// <summary>
    /// Proto3 scalar: zero is the default and is never written, so a message with 0 and one with
    /// the field unset serialize the same.
    /// </summary>
    private int delayTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DelayTime {
      get { return delayTime_; }
      set {
        delayTime_ = value;
      }
    }

    /// <summary>Field number for the "LastBeginTime" field.</summary>
    public const int LastBeginTimeFieldNumber = 5;
    private long lastBeginTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long LastBeginTime {
      get { return lastBeginTime_; }
      set {
        lastBeginTime_ = value;
      }
    }

    /// <summary>
    /// A non-BackstageActTimeData argument becomes null through "as", so the typed overload returns
    /// false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BackstageActTimeData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BackstageActTimeData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals compares the nested messages by value, but null and an empty instance are
      // not equal, although both write no bytes for an empty nested message only when null.
      if (!object.Equals(DisplayTime, other.DisplayTime)) return false;
      if (!object.Equals(ActualTime, other.ActualTime)) return false;
      if (!object.Equals(OpenTimeRepeatPair, other.OpenTimeRepeatPair)) return false;
      if (DelayTime != other.DelayTime) return false;
      if (LastBeginTime != other.LastBeginTime) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in only the fields that are set, so unset fields add nothing and equal
    /// messages hash the same.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (displayTime_ != null) hash ^= DisplayTime.GetHashCode();
      if (actualTime_ != null) hash ^= ActualTime.GetHashCode();
      if (openTimeRepeatPair_ != null) hash ^= OpenTimeRepeatPair.GetHashCode();
      if (DelayTime != 0) hash ^= DelayTime.GetHashCode();
      if (LastBeginTime != 0L) hash ^= LastBeginTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Fields are written in field-number order and each is skipped when null or zero; the output
    /// therefore has no bytes for unset fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (displayTime_ != null) {
        // Tag 10 is field 1 shifted left by 3 with wire type 2 (length-delimited), the form used
        // for nested messages; WriteMessage writes the length and then the body.
        output.WriteRawTag(10);
        output.WriteMessage(DisplayTime);
      }
      if (actualTime_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(ActualTime);
      }
      if (openTimeRepeatPair_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(OpenTimeRepeatPair);
      }
      if (DelayTime != 0) {
        // Tag 32 is field 4 with wire type 0 (varint); a negative DelayTime is sign-extended and
        // takes 10 bytes.
        output.WriteRawTag(32);
        output.WriteInt32(DelayTime);
      }
      if (LastBeginTime != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(LastBeginTime);
      }
    }

    /// <summary>
    /// Each set field costs one tag byte, since every field number here is below 16, plus its
    /// encoded value. Example: DelayTime 300 alone gives 1 + 2 = 3 bytes, as 300 needs two varint
    /// bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (displayTime_ != null) {
        // ComputeMessageSize counts the length prefix as well as the nested body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DisplayTime);
      }
      if (actualTime_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ActualTime);
      }
      if (openTimeRepeatPair_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(OpenTimeRepeatPair);
      }
      if (DelayTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DelayTime);
      }
      if (LastBeginTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(LastBeginTime);
      }
      return size;
    }

    /// <summary>
    /// Nested messages are merged recursively, creating an empty one first if this side has none;
    /// scalars are copied only when nonzero, so merging can never reset a field back to 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BackstageActTimeData other) {
      if (other == null) {
        return;
      }
      if (other.displayTime_ != null) {
        if (displayTime_ == null) {
          displayTime_ = new global::TALNEVEX.PairInt64Int64();
        }
        DisplayTime.MergeFrom(other.DisplayTime);
      }
      if (other.actualTime_ != null) {
        if (actualTime_ == null) {
          actualTime_ = new global::TALNEVEX.PairInt64Int64();
        }
        ActualTime.MergeFrom(other.ActualTime);
      }
      if (other.openTimeRepeatPair_ != null) {
        if (openTimeRepeatPair_ == null) {
          openTimeRepeatPair_ = new global::TALNEVEX.RepeatPairIntInt();
        }
        OpenTimeRepeatPair.MergeFrom(other.OpenTimeRepeatPair);
      }
      if (other.DelayTime != 0) {
        DelayTime = other.DelayTime;
      }
      if (other.LastBeginTime != 0L) {
        LastBeginTime = other.LastBeginTime;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at end of input; a field seen twice keeps its last scalar
    /// value, and repeated nested messages are merged into one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // An unknown tag has its value skipped and is not kept, so WriteTo will not reproduce
          // it.
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (displayTime_ == null) {
              displayTime_ = new global::TALNEVEX.PairInt64Int64();
            }
            // ReadMessage merges into the existing nested object instead of replacing it, so
            // earlier data in it survives unless overwritten.
            input.ReadMessage(displayTime_);
            break;
          }
          case 18: {
            if (actualTime_ == null) {
              actualTime_ = new global::TALNEVEX.PairInt64Int64();
            }
            input.ReadMessage(actualTime_);
            break;
          }
          case 26: {
            if (openTimeRepeatPair_ == null) {
              openTimeRepeatPair_ = new global::TALNEVEX.RepeatPairIntInt();
            }
            input.ReadMessage(openTimeRepeatPair_);
            break;
          }
          case 32: {
            // Tag 32 decodes as field 4 varint, read back as int32.
            DelayTime = input.ReadInt32();
            break;
          }
          case 40: {
            LastBeginTime = input.ReadInt64();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Message of six int32 fields and two nested list messages (RepeatedString and
  /// RepeatPairIntInt), keyed by field numbers 1 to 8.
  /// </summary>
  public sealed class BackstageActServerData : pb::IMessage<BackstageActServerData>
      , global::System.IEquatable<BackstageActServerData>, pb::IDeepCloneable<BackstageActServerData> {
    private static readonly pb::MessageParser<BackstageActServerData> _parser = new pb::MessageParser<BackstageActServerData>(() => new BackstageActServerData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BackstageActServerData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor for this class sits at the next position in the same reflection list as
      // BackstageActTimeData.
      get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[69]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BackstageActServerData() {
    }

    /// <summary>
    /// Ints are copied by value; only the two nested messages need cloning so the copy does not
    /// share them.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BackstageActServerData(BackstageActServerData other) : this() {
      fatherId_ = other.fatherId_;
      actTid_ = other.actTid_;
      actType_ = other.actType_;
      isShow_ = other.isShow_;
      systemId_ = other.systemId_;
      OpenParams = other.openParams_ != null ? other.OpenParams.Clone() : null;
      serverLevel_ = other.serverLevel_;
      GiftList = other.giftList_ != null ? other.GiftList.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BackstageActServerData Clone() {
      return new BackstageActServerData(this);
    }

    /// <summary>Field number for the "FatherId" field.</summary>
    public const int FatherIdFieldNumber = 1;
    private int fatherId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FatherId {
      get { return fatherId_; }
      set {
        fatherId_ = value;
      }
    }

    /// <summary>Field number for the "ActTid" field.</summary>
    public const int ActTidFieldNumber = 2;
    private int actTid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ActTid {
      get { return actTid_; }
      set {
        actTid_ = value;
      }
    }

    /// <summary>Field number for the "ActType" field.</summary>
    public const int ActTypeFieldNumber = 3;
    private int actType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ActType {
      get { return actType_; }
      set {
        actType_ = value;
      }
    }

    /// <summary>Field number for the "IsShow" field.</summary>
    public const int IsShowFieldNumber = 4;
    private int isShow_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsShow {
      get { return isShow_; }
      set {
        isShow_ = value;
      }
    }

    /// <summary>Field number for the "SystemId" field.</summary>
    public const int SystemIdFieldNumber = 5;
    private int systemId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SystemId {
      get { return systemId_; }
      set {
        systemId_ = value;
      }
    }

    /// <summary>Field number for the "OpenParams" field.</summary>
    public const int OpenParamsFieldNumber = 6;
    /// <summary>
    /// Null means the field is absent; MergeFrom and parsing create an instance on first use.
    /// </summary>
    private global::TALNEVEX.RepeatedString openParams_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.RepeatedString OpenParams {
      get { return openParams_; }
      set {
        openParams_ = value;
      }
    }

    /// <summary>Field number for the "ServerLevel" field.</summary>
    public const int ServerLevelFieldNumber = 7;
    private int serverLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ServerLevel {
      get { return serverLevel_; }
      set {
        serverLevel_ = value;
      }
    }

    /// <summary>Field number for the "GiftList" field.</summary>
    public const int GiftListFieldNumber = 8;
    private global::TALNEVEX.RepeatPairIntInt giftList_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.RepeatPairIntInt GiftList {
      get { return giftList_; }
      set {
        giftList_ = value;
      }
    }

    /// <summary>
    /// A non-BackstageActServerData argument becomes null and compares unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BackstageActServerData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BackstageActServerData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (FatherId != other.FatherId) return false;
      if (ActTid != other.ActTid) return false;
      if (ActType != other.ActType) return false;
      if (IsShow != other.IsShow) return false;
      if (SystemId != other.SystemId) return false;
      // Null and an empty list message compare unequal here even though their other fields may
      // match.
      if (!object.Equals(OpenParams, other.OpenParams)) return false;
      if (ServerLevel != other.ServerLevel) return false;
      if (!object.Equals(GiftList, other.GiftList)) return false;
      return true;
    }

    /// <summary>
    /// Zero ints and null messages are left out of the XOR so unset fields do not change the hash.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (FatherId != 0) hash ^= FatherId.GetHashCode();
      if (ActTid != 0) hash ^= ActTid.GetHashCode();
      if (ActType != 0) hash ^= ActType.GetHashCode();
      if (IsShow != 0) hash ^= IsShow.GetHashCode();
      if (SystemId != 0) hash ^= SystemId.GetHashCode();
      if (openParams_ != null) hash ^= OpenParams.GetHashCode();
      if (ServerLevel != 0) hash ^= ServerLevel.GetHashCode();
      if (giftList_ != null) hash ^= GiftList.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Ints use varint tags (field number times 8, wire type 0), nested lists use wire type 2;
    /// field order 1 to 8 is kept.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (FatherId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(FatherId);
      }
      if (ActTid != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ActTid);
      }
      if (ActType != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ActType);
      }
      if (IsShow != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(IsShow);
      }
      if (SystemId != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(SystemId);
      }
      if (openParams_ != null) {
        // Tag 50 is field 6 with wire type 2, a length-prefixed message.
        output.WriteRawTag(50);
        output.WriteMessage(OpenParams);
      }
      if (ServerLevel != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(ServerLevel);
      }
      if (giftList_ != null) {
        // Tag 66 is field 8 with wire type 2.
        output.WriteRawTag(66);
        output.WriteMessage(GiftList);
      }
    }

    /// <summary>
    /// Must mirror WriteTo: the same fields, the same zero and null checks, one tag byte each.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (FatherId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FatherId);
      }
      if (ActTid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActTid);
      }
      if (ActType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActType);
      }
      if (IsShow != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsShow);
      }
      if (SystemId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SystemId);
      }
      if (openParams_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(OpenParams);
      }
      if (ServerLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ServerLevel);
      }
      if (giftList_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GiftList);
      }
      return size;
    }

    /// <summary>
    /// Scalars overwrite only when the other side is nonzero; the nested lists are merged, so their
    /// contents depend on the MergeFrom of those list types.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BackstageActServerData other) {
      if (other == null) {
        return;
      }
      if (other.FatherId != 0) {
        FatherId = other.FatherId;
      }
      if (other.ActTid != 0) {
        ActTid = other.ActTid;
      }
      if (other.ActType != 0) {
        ActType = other.ActType;
      }
      if (other.IsShow != 0) {
        IsShow = other.IsShow;
      }
      if (other.SystemId != 0) {
        SystemId = other.SystemId;
      }
      if (other.openParams_ != null) {
        if (openParams_ == null) {
          openParams_ = new global::TALNEVEX.RepeatedString();
        }
        OpenParams.MergeFrom(other.OpenParams);
      }
      if (other.ServerLevel != 0) {
        ServerLevel = other.ServerLevel;
      }
      if (other.giftList_ != null) {
        if (giftList_ == null) {
          giftList_ = new global::TALNEVEX.RepeatPairIntInt();
        }
        GiftList.MergeFrom(other.GiftList);
      }
    }

    /// <summary>
    /// Tags are matched exactly, so a field arriving with a different wire type than expected goes
    /// to the default branch and is skipped.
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
            FatherId = input.ReadInt32();
            break;
          }
          case 16: {
            ActTid = input.ReadInt32();
            break;
          }
          case 24: {
            ActType = input.ReadInt32();
            break;
          }
          case 32: {
            IsShow = input.ReadInt32();
            break;
          }
          case 40: {
            SystemId = input.ReadInt32();
            break;
          }
          case 50: {
            // Creates the list message on first sight so later occurrences of tag 50 merge into
            // the same instance.
            if (openParams_ == null) {
              openParams_ = new global::TALNEVEX.RepeatedString();
            }
            input.ReadMessage(openParams_);
            break;
          }
          case 56: {
            ServerLevel = input.ReadInt32();
            break;
          }
          case 66: {
            if (giftList_ == null) {
              giftList_ = new global::TALNEVEX.RepeatPairIntInt();
            }
            input.ReadMessage(giftList_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with two int32 fields, a repeated int32 list and four uint32 fields; the list is never
  /// null and cannot be replaced, only changed in place.
  /// </summary>
  public sealed class ActivityTimeInfo : pb::IMessage<ActivityTimeInfo>
      , global::System.IEquatable<ActivityTimeInfo>, pb::IDeepCloneable<ActivityTimeInfo> {
    private static readonly pb::MessageParser<ActivityTimeInfo> _parser = new pb::MessageParser<ActivityTimeInfo>(() => new ActivityTimeInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ActivityTimeInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[70]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActivityTimeInfo() {
    }

    /// <summary>
    /// The uint fields copy by value; the list must be cloned because it is readonly and would
    /// otherwise be shared with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActivityTimeInfo(ActivityTimeInfo other) : this() {
      timeId_ = other.timeId_;
      loopType_ = other.loopType_;
      // No null check is needed since loopDay_ is created with the object and is readonly.
      loopDay_ = other.loopDay_.Clone();
      showBeginTime_ = other.showBeginTime_;
      showEndTime_ = other.showEndTime_;
      realBeginTime_ = other.realBeginTime_;
      realEndTime_ = other.realEndTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActivityTimeInfo Clone() {
      return new ActivityTimeInfo(this);
    }

    /// <summary>Field number for the "TimeId" field.</summary>
    public const int TimeIdFieldNumber = 1;
    private int timeId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TimeId {
      get { return timeId_; }
      set {
        timeId_ = value;
      }
    }

    /// <summary>Field number for the "LoopType" field.</summary>
    public const int LoopTypeFieldNumber = 2;
    private int loopType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LoopType {
      get { return loopType_; }
      set {
        loopType_ = value;
      }
    }

    /// <summary>Field number for the "LoopDay" field.</summary>
    public const int LoopDayFieldNumber = 3;
    /// <summary>
    /// Codec built with tag 26, field 3 with wire type 2, so the list is written packed: one tag,
    /// one length, then all values as varints.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_loopDay_codec
        = pb::FieldCodec.ForInt32(26);
    /// <summary>
    /// Readonly and initialised here, so LoopDay never returns null; an empty list writes nothing.
    /// </summary>
    private readonly pbc::RepeatedField<int> loopDay_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> LoopDay {
      get { return loopDay_; }
    }

    /// <summary>Field number for the "ShowBeginTime" field.</summary>
    public const int ShowBeginTimeFieldNumber = 4;
    /// <summary>
    /// Unsigned, so it is written with WriteUInt32 and never sign-extended; 0 counts as unset.
    /// </summary>
    private uint showBeginTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ShowBeginTime {
      get { return showBeginTime_; }
      set {
        showBeginTime_ = value;
      }
    }

    /// <summary>Field number for the "ShowEndTime" field.</summary>
    public const int ShowEndTimeFieldNumber = 5;
    private uint showEndTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ShowEndTime {
      get { return showEndTime_; }
      set {
        showEndTime_ = value;
      }
    }

    /// <summary>Field number for the "RealBeginTime" field.</summary>
    public const int RealBeginTimeFieldNumber = 6;
    private uint realBeginTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RealBeginTime {
      get { return realBeginTime_; }
      set {
        realBeginTime_ = value;
      }
    }

    /// <summary>Field number for the "RealEndTime" field.</summary>
    public const int RealEndTimeFieldNumber = 7;
    private uint realEndTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RealEndTime {
      get { return realEndTime_; }
      set {
        realEndTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ActivityTimeInfo);
    }

    /// <summary>
    /// Field by field comparison after the null and same-reference shortcuts; any difference
    /// returns false at once.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ActivityTimeInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TimeId != other.TimeId) return false;
      if (LoopType != other.LoopType) return false;
      // RepeatedField.Equals compares count and elements in order, so [1,2] and [2,1] differ.
      if(!loopDay_.Equals(other.loopDay_)) return false;
      if (ShowBeginTime != other.ShowBeginTime) return false;
      if (ShowEndTime != other.ShowEndTime) return false;
      if (RealBeginTime != other.RealBeginTime) return false;
      if (RealEndTime != other.RealEndTime) return false;
      return true;
    }

    /// <summary>
    /// Same XOR scheme as the other classes; the list's hash is always mixed in since the list is
    /// never null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (TimeId != 0) hash ^= TimeId.GetHashCode();
      if (LoopType != 0) hash ^= LoopType.GetHashCode();
      // An empty list still contributes its own hash value, so this line always runs.
      hash ^= loopDay_.GetHashCode();
      if (ShowBeginTime != 0) hash ^= ShowBeginTime.GetHashCode();
      if (ShowEndTime != 0) hash ^= ShowEndTime.GetHashCode();
      if (RealBeginTime != 0) hash ^= RealBeginTime.GetHashCode();
      if (RealEndTime != 0) hash ^= RealEndTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (TimeId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(TimeId);
      }
      if (LoopType != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(LoopType);
      }
      // Writes nothing for an empty list; otherwise one packed block with tag 26 and a length
      // prefix.
      loopDay_.WriteTo(output, _repeated_loopDay_codec);
      if (ShowBeginTime != 0) {
        // Tag 32 is field 4 with wire type 0.
        output.WriteRawTag(32);
        output.WriteUInt32(ShowBeginTime);
      }
      if (ShowEndTime != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(ShowEndTime);
      }
      if (RealBeginTime != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(RealBeginTime);
      }
      if (RealEndTime != 0) {
        output.WriteRawTag(56);
        output.WriteUInt32(RealEndTime);
      }
    }

    /// <summary>
    /// Same field set as WriteTo; the list codec supplies its tag, length and element sizes
    /// together.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TimeId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TimeId);
      }
      if (LoopType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LoopType);
      }
      // Example: LoopDay [1,2,3] costs 1 tag byte, 1 length byte and 3 value bytes, 5 in all.
      size += loopDay_.CalculateSize(_repeated_loopDay_codec);
      if (ShowBeginTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ShowBeginTime);
      }
      if (ShowEndTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ShowEndTime);
      }
      if (RealBeginTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RealBeginTime);
      }
      if (RealEndTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RealEndTime);
      }
      return size;
    }

    /// <summary>
    /// Scalars follow the nonzero rule; the list is appended to, not replaced.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ActivityTimeInfo other) {
      if (other == null) {
        return;
      }
      if (other.TimeId != 0) {
        TimeId = other.TimeId;
      }
      if (other.LoopType != 0) {
        LoopType = other.LoopType;
      }
      // Appends every element of the other list, keeping duplicates: [1,2] merged with [2,3] gives
      // [1,2,2,3].
      loopDay_.Add(other.loopDay_);
      if (other.ShowBeginTime != 0) {
        ShowBeginTime = other.ShowBeginTime;
      }
      if (other.ShowEndTime != 0) {
        ShowEndTime = other.ShowEndTime;
      }
      if (other.RealBeginTime != 0) {
        RealBeginTime = other.RealBeginTime;
      }
      if (other.RealEndTime != 0) {
        RealEndTime = other.RealEndTime;
      }
    }

    /// <summary>
    /// Loops until ReadTag returns 0; unknown tags are skipped and dropped.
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
            TimeId = input.ReadInt32();
            break;
          }
          case 16: {
            LoopType = input.ReadInt32();
            break;
          }
          // Accepts the list both packed (26) and as single varints (24), so either encoding of
          // field 3 parses into the same list.
          case 26:
          case 24: {
            loopDay_.AddEntriesFrom(input, _repeated_loopDay_codec);
            break;
          }
          case 32: {
            // Tags 32 to 56 are fields 4 to 7 as varints, read back as unsigned 32-bit values.
            ShowBeginTime = input.ReadUInt32();
            break;
          }
          case 40: {
            ShowEndTime = input.ReadUInt32();
            break;
          }
          case 48: {
            RealBeginTime = input.ReadUInt32();
            break;
          }
          case 56: {
            RealEndTime = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
