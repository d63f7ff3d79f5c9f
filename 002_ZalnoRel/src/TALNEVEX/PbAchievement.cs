/*
 * Defines Protocol Buffers message classes for achievement and badge data: a stored record of
 * achievement and badge lists with progress values and a time value, request messages carrying an
 * achievement ID, no fields, or a badge level, and a response with an error code, wrapped ID and
 * rate lists, and a badge rate. Every class follows the same cycle: WriteTo emits fields in
 * field-number order, CalculateSize predicts exactly those bytes, and MergeFrom reads tags until
 * the stream ends. Scalar fields at their default value (zero or ErrSuccess) are never written,
 * merged over, or hashed, so an unset field and a zero field cannot be told apart. Each static
 * Descriptor points at a fixed position in the PbcAchievementReflection file descriptor.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

namespace TALNEVEX {

  /// <summary>
  ///成就数据 用于返回到客户端
  /// </summary>
  public sealed class AchievementDbInfo : pb::IMessage<AchievementDbInfo>
  {
    /// <summary>
    /// Shared by all callers; the factory builds an empty AchievementDbInfo, which the parser then
    /// fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<AchievementDbInfo> _parser = new pb::MessageParser<AchievementDbInfo>(() => new AchievementDbInfo());
    /// <summary>Field number for the "achievementList" field.</summary>
    public const int AchievementListFieldNumber = 1;
    /// <summary>
    /// Readonly, so callers change its contents through AchievementList rather than replacing it;
    /// only the copy constructor assigns a new list.
    /// </summary>
    private readonly pbc::RepeatedField<uint> achievementList_ = new pbc::RepeatedField<uint>();
    /// <summary>
    /// 成就列表
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> AchievementList {
      get { return achievementList_; }
    }

    /// <summary>
    /// Tag 10 is field 1 shifted left by 3 with wire type 2, so the list is written packed: for [1,
    /// 2, 300] that is tag 10, length 4 (1 + 1 + 2 varint bytes), then the values, 6 bytes in all.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_achievementList_codec
        = pb::FieldCodec.ForUInt32(10);
    /// <summary>Field number for the "achievementCountList" field.</summary>
    public const int AchievementCountListFieldNumber = 2;
    /// <summary>
    /// Nothing in this class keeps this list the same length as AchievementList, so pairing by
    /// index is up to the code that fills them.
    /// </summary>
    private readonly pbc::RepeatedField<long> achievementCountList_ = new pbc::RepeatedField<long>();
    /// <summary>
    ///[col = "非标识", des = "index对应的值 成就类型对应进度"] 
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<long> AchievementCountList {
      get { return achievementCountList_; }
    }

    /// <summary>
    /// Tag 18 is field 2 packed; an int64 value below zero is written as a 10-byte varint, so
    /// negative progress values cost the most space.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_achievementCountList_codec
        = pb::FieldCodec.ForInt64(18);
    /// <summary>Field number for the "badgeList" field.</summary>
    public const int BadgeListFieldNumber = 3;
    private readonly pbc::RepeatedField<uint> badgeList_ = new pbc::RepeatedField<uint>();
    /// <summary>
    /// 勋章列表
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> BadgeList {
      get { return badgeList_; }
    }

    /// <summary>
    /// Tag 26 is field 3 with wire type 2, so badge IDs are written packed like the achievement
    /// IDs.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_badgeList_codec
        = pb::FieldCodec.ForUInt32(26);
    /// <summary>Field number for the "badgeCountList" field.</summary>
    public const int BadgeCountListFieldNumber = 4;
    private readonly pbc::RepeatedField<long> badgeCountList_ = new pbc::RepeatedField<long>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<long> BadgeCountList {
      get { return badgeCountList_; }
    }

    /// <summary>
    /// Tag 34 is field 4 packed, with the same int64 varint sizes as AchievementCountList.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_badgeCountList_codec
        = pb::FieldCodec.ForInt64(34);
    /// <summary>Field number for the "mtime" field.</summary>
    public const int MtimeFieldNumber = 5;
    /// <summary>
    /// Zero is the default, so a Mtime of 0 is not written and reads back as 0 whether or not it
    /// was set.
    /// </summary>
    private ulong mtime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Mtime {
      get { return mtime_; }
      set {
        mtime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AchievementDbInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 must match this message's position among the message types of the reflection
      // descriptor, or reflection and JSON formatting would describe the wrong message.
      get { return global::TALNEVEX.PbcAchievementReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchievementDbInfo() {
    }

    /// <summary>
    /// The this() call runs the field initializers first; the lists are then replaced by clones so
    /// the copy and the original can be changed without affecting each other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchievementDbInfo(AchievementDbInfo other) : this() {
      achievementList_ = other.achievementList_.Clone();
      achievementCountList_ = other.achievementCountList_.Clone();
      badgeList_ = other.badgeList_.Clone();
      badgeCountList_ = other.badgeCountList_.Clone();
      mtime_ = other.mtime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchievementDbInfo Clone() {
      return new AchievementDbInfo(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AchievementDbInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AchievementDbInfo other) {
      // A null argument is never equal, and the same instance is equal without comparing fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Repeated fields compare element by element in order, so [1, 2] and [2, 1] make the
      // messages unequal.
      if(!achievementList_.Equals(other.achievementList_)) return false;
      if(!achievementCountList_.Equals(other.achievementCountList_)) return false;
      if(!badgeList_.Equals(other.badgeList_)) return false;
      if(!badgeCountList_.Equals(other.badgeCountList_)) return false;
      if (Mtime != other.Mtime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each part; Mtime is skipped at 0 so two messages that compare
      // equal also give equal hashes.
      int hash = 1;
      hash ^= achievementList_.GetHashCode();
      hash ^= achievementCountList_.GetHashCode();
      hash ^= badgeList_.GetHashCode();
      hash ^= badgeCountList_.GetHashCode();
      if (Mtime != 0UL) hash ^= Mtime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the JSON form of the message for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields go out in field-number order; an empty list writes no bytes, not even its tag.
      achievementList_.WriteTo(output, _repeated_achievementList_codec);
      achievementCountList_.WriteTo(output, _repeated_achievementCountList_codec);
      badgeList_.WriteTo(output, _repeated_badgeList_codec);
      badgeCountList_.WriteTo(output, _repeated_badgeCountList_codec);
      if (Mtime != 0UL) {
        // Tag 40 is field 5 with wire type 0, a plain varint.
        output.WriteRawTag(40);
        output.WriteUInt64(Mtime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += achievementList_.CalculateSize(_repeated_achievementList_codec);
      size += achievementCountList_.CalculateSize(_repeated_achievementCountList_codec);
      size += badgeList_.CalculateSize(_repeated_badgeList_codec);
      size += badgeCountList_.CalculateSize(_repeated_badgeCountList_codec);
      if (Mtime != 0UL) {
        // One tag byte plus the varint length, for example Mtime = 300 takes 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Mtime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AchievementDbInfo other) {
      if (other == null) {
        return;
      }
      // Lists from other are appended after the current entries, while Mtime is copied only when
      // nonzero, so merging a message with Mtime 0 keeps the current value, e.g. 5 stays 5.
      achievementList_.Add(other.achievementList_);
      achievementCountList_.Add(other.achievementCountList_);
      badgeList_.Add(other.badgeList_);
      badgeCountList_.Add(other.badgeCountList_);
      if (other.Mtime != 0UL) {
        Mtime = other.Mtime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this class does not know are skipped, so input with extra fields still parses.
            input.SkipLastField();
            break;
          // Both the packed form (wire type 2, tag 10) and single unpacked varints (wire type 0,
          // tag 8) are accepted, and each adds entries to the end of the list.
          case 10:
          case 8: {
            achievementList_.AddEntriesFrom(input, _repeated_achievementList_codec);
            break;
          }
          case 18:
          case 16: {
            // Tags 18 and 16 are field 2 in packed and unpacked form.
            achievementCountList_.AddEntriesFrom(input, _repeated_achievementCountList_codec);
            break;
          }
          case 26:
          case 24: {
            // Tags 26 and 24 are field 3 in packed and unpacked form.
            badgeList_.AddEntriesFrom(input, _repeated_badgeList_codec);
            break;
          }
          case 34:
          case 32: {
            // Tags 34 and 32 are field 4 in packed and unpacked form.
            badgeCountList_.AddEntriesFrom(input, _repeated_badgeCountList_codec);
            break;
          }
          case 40: {
            // If the field appears more than once, the last value read wins.
            Mtime = input.ReadUInt64();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Single-field request message holding one achievement ID; an ID of 0 is the default and
  /// produces an empty encoding.
  /// </summary>
  public sealed class AchievementGetFinishRateInfoArg : pb::IMessage<AchievementGetFinishRateInfoArg>
  {
    private static readonly pb::MessageParser<AchievementGetFinishRateInfoArg> _parser = new pb::MessageParser<AchievementGetFinishRateInfoArg>(() => new AchievementGetFinishRateInfoArg());
    /// <summary>Field number for the "achievementID" field.</summary>
    public const int AchievementIdFieldNumber = 1;
    private uint achievementId_;
    /// <summary>
    ///[col = "m", des = "成就ID"] 
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint AchievementId {
      get { return achievementId_; }
      set {
        achievementId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AchievementGetFinishRateInfoArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 must stay matched to this message's position in the reflection descriptor.
      get { return global::TALNEVEX.PbcAchievementReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchievementGetFinishRateInfoArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchievementGetFinishRateInfoArg(AchievementGetFinishRateInfoArg other) : this() {
      achievementId_ = other.achievementId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchievementGetFinishRateInfoArg Clone() {
      return new AchievementGetFinishRateInfoArg(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AchievementGetFinishRateInfoArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AchievementGetFinishRateInfoArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AchievementId != other.AchievementId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An ID of 0 is skipped so the default instance hashes to 1, the same as a fresh object.
      if (AchievementId != 0) hash ^= AchievementId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Written only when nonzero, for example ID 1 gives two bytes: tag 8 then the value 1.
      if (AchievementId != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(AchievementId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (AchievementId != 0) {
        // Tag byte plus the varint size of the ID, 2 for ID 1 and 1 + 5 for the largest uint32.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AchievementId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AchievementGetFinishRateInfoArg other) {
      if (other == null) {
        return;
      }
      // A zero ID in other never overwrites a nonzero ID here.
      if (other.AchievementId != 0) {
        AchievementId = other.AchievementId;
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
            // A repeated occurrence of field 1 replaces the earlier value.
            AchievementId = input.ReadUInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Message with no fields: any two non-null instances are equal, every hash is 1, it encodes to
  /// zero bytes, and reading skips every field it meets.
  /// </summary>
  public sealed class AchievementGetInfoArg : pb::IMessage<AchievementGetInfoArg>
  {
    private static readonly pb::MessageParser<AchievementGetInfoArg> _parser = new pb::MessageParser<AchievementGetInfoArg>(() => new AchievementGetInfoArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AchievementGetInfoArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 must stay matched to this message's position in the reflection descriptor.
      get { return global::TALNEVEX.PbcAchievementReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchievementGetInfoArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchievementGetInfoArg(AchievementGetInfoArg other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchievementGetInfoArg Clone() {
      return new AchievementGetInfoArg(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AchievementGetInfoArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AchievementGetInfoArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AchievementGetInfoArg other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Every tag is unknown here, so the whole input is consumed and discarded.
            input.SkipLastField();
            break;
        }
      }
    }
  }

  /// <summary>
  /// Response message whose error code and badge rate follow the default-skipping rules, while its
  /// two lists hold wrapper messages and not plain numbers.
  /// </summary>
  public sealed class AchievementGetInfoRes : pb::IMessage<AchievementGetInfoRes>
  {
    private static readonly pb::MessageParser<AchievementGetInfoRes> _parser = new pb::MessageParser<AchievementGetInfoRes>(() => new AchievementGetInfoRes());
    /// <summary>Field number for the "errorCode" field.</summary>
    public const int ErrorCodeFieldNumber = 1;
    /// <summary>
    /// ErrSuccess is treated as the default: it is not written, not hashed, and not copied by
    /// MergeFrom.
    /// </summary>
    private ErrorCode errorCode_ = ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ErrorCode ErrorCode {
      get { return errorCode_; }
      set {
        errorCode_ = value;
      }
    }

    /// <summary>Field number for the "achievementList" field.</summary>
    public const int AchievementListFieldNumber = 2;
    /// <summary>
    /// Each element is a PBuint32 message, written as its own length-delimited record with tag 18
    /// and never packed.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.PBuint32> achievementList_ = new pbc::RepeatedField<global::TALNEVEX.PBuint32>();
    /// <summary>
    ///[col = "m", des = "已领取成就ID列表"] 
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.PBuint32> AchievementList {
      get { return achievementList_; }
    }

    /// <summary>
    /// Tag 18 is field 2 with wire type 2, and the parser of PBuint32 rebuilds each element on
    /// read.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PBuint32> _repeated_achievementList_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.PBuint32.Parser);
    /// <summary>Field number for the "achievementRateList" field.</summary>
    public const int AchievementRateListFieldNumber = 3;
    /// <summary>
    /// Nothing in this class keeps this list aligned by index with AchievementList.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.PBdouble> achievementRateList_ = new pbc::RepeatedField<global::TALNEVEX.PBdouble>();
    /// <summary>
    ///[col = "m", des = "已领取成就完成度百分比 0~100"] 
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.PBdouble> AchievementRateList {
      get { return achievementRateList_; }
    }

    /// <summary>
    /// Tag 26 is field 3 with wire type 2, one record per PBdouble element.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PBdouble> _repeated_achievementRateList_codec
        = pb::FieldCodec.ForMessage(26, global::TALNEVEX.PBdouble.Parser);
    /// <summary>Field number for the "badgeRate" field.</summary>
    public const int BadgeRateFieldNumber = 4;
    /// <summary>
    /// Nothing here checks that the value stays within any range.
    /// </summary>
    private double badgeRate_;
    /// <summary>
    ///[col = "m", des = "勋章完成度百分比 0~100"] 
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double BadgeRate {
      get { return badgeRate_; }
      set {
        badgeRate_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AchievementGetInfoRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 must stay matched to this message's position in the reflection descriptor.
      get { return global::TALNEVEX.PbcAchievementReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchievementGetInfoRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchievementGetInfoRes(AchievementGetInfoRes other) : this() {
      // Scalar fields are copied by value and both lists are cloned into new RepeatedField
      // instances.
      errorCode_ = other.errorCode_;
      achievementList_ = other.achievementList_.Clone();
      achievementRateList_ = other.achievementRateList_.Clone();
      badgeRate_ = other.badgeRate_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchievementGetInfoRes Clone() {
      return new AchievementGetInfoRes(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AchievementGetInfoRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AchievementGetInfoRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ErrorCode != other.ErrorCode) return false;
      if(!achievementList_.Equals(other.achievementList_)) return false;
      if(!achievementRateList_.Equals(other.achievementRateList_)) return false;
      // Doubles compare with !=, so 0.0 and -0.0 count as equal.
      if (BadgeRate != other.BadgeRate) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Default values are left out of the hash, matching the fields that WriteTo leaves out.
      if (ErrorCode != ErrorCode.ErrSuccess) hash ^= ErrorCode.GetHashCode();
      hash ^= achievementList_.GetHashCode();
      hash ^= achievementRateList_.GetHashCode();
      if (BadgeRate != 0D) hash ^= BadgeRate.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // With ErrSuccess, empty lists and a rate of 0, the whole response encodes to zero bytes.
      if (ErrorCode != ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) ErrorCode);
      }
      achievementList_.WriteTo(output, _repeated_achievementList_codec);
      achievementRateList_.WriteTo(output, _repeated_achievementRateList_codec);
      if (BadgeRate != 0D) {
        // Tag 33 is field 4 with wire type 1, a fixed 8-byte value, so the double is written
        // without varint encoding.
        output.WriteRawTag(33);
        output.WriteDouble(BadgeRate);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ErrorCode != ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ErrorCode);
      }
      size += achievementList_.CalculateSize(_repeated_achievementList_codec);
      size += achievementRateList_.CalculateSize(_repeated_achievementRateList_codec);
      if (BadgeRate != 0D) {
        // The tag is one byte and a double always takes 8 bytes, so the size is constant at 9.
        size += 1 + 8;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AchievementGetInfoRes other) {
      if (other == null) {
        return;
      }
      // Only a non-success code in other replaces the current one.
      if (other.ErrorCode != ErrorCode.ErrSuccess) {
        ErrorCode = other.ErrorCode;
      }
      // Wrapper elements from other are appended after the existing ones.
      achievementList_.Add(other.achievementList_);
      achievementRateList_.Add(other.achievementRateList_);
      // A rate of 0 in other does not reset the current rate.
      if (other.BadgeRate != 0D) {
        BadgeRate = other.BadgeRate;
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
            // Any integer read is cast to ErrorCode, so a number with no named member is kept as
            // is.
            errorCode_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 18: {
            // Each tag-18 record adds one PBuint32 to the end of the list.
            achievementList_.AddEntriesFrom(input, _repeated_achievementList_codec);
            break;
          }
          case 26: {
            // Each tag-26 record adds one PBdouble to the end of the list.
            achievementRateList_.AddEntriesFrom(input, _repeated_achievementRateList_codec);
            break;
          }
          case 33: {
            // Reads the 8 fixed bytes that follow tag 33; a later occurrence replaces this value.
            BadgeRate = input.ReadDouble();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Single-field request carrying a badge level; level 0 is the default and is not written.
  /// </summary>
  public sealed class AchievementGetServerInfoArg : pb::IMessage<AchievementGetServerInfoArg>
  {
    private static readonly pb::MessageParser<AchievementGetServerInfoArg> _parser = new pb::MessageParser<AchievementGetServerInfoArg>(() => new AchievementGetServerInfoArg());
    /// <summary>Field number for the "badgeLevel" field.</summary>
    public const int BadgeLevelFieldNumber = 1;
    private uint badgeLevel_;
    /// <summary>
    ///[col = "m", des = "当前勋章等级"] 
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BadgeLevel {
      get { return badgeLevel_; }
      set {
        badgeLevel_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AchievementGetServerInfoArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 6 must stay matched to this message's position in the reflection descriptor.
      get { return global::TALNEVEX.PbcAchievementReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchievementGetServerInfoArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchievementGetServerInfoArg(AchievementGetServerInfoArg other) : this() {
      badgeLevel_ = other.badgeLevel_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchievementGetServerInfoArg Clone() {
      return new AchievementGetServerInfoArg(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AchievementGetServerInfoArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AchievementGetServerInfoArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BadgeLevel != other.BadgeLevel) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A level of 0 is skipped so the default instance hashes to 1.
      if (BadgeLevel != 0) hash ^= BadgeLevel.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Level 3, for example, is written as tag 8 then the byte 3, two bytes in all.
      if (BadgeLevel != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(BadgeLevel);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BadgeLevel != 0) {
        // One tag byte plus the varint size of the level.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(BadgeLevel);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AchievementGetServerInfoArg other) {
      if (other == null) {
        return;
      }
      // A zero level in other never overwrites the current level.
      if (other.BadgeLevel != 0) {
        BadgeLevel = other.BadgeLevel;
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
            // A later occurrence of field 1 replaces the earlier level.
            BadgeLevel = input.ReadUInt32();
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
