#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  #region Messages
  /// <summary>
  /// Holds one error result, two plain int counts and two repeated lists of PBint32 wrapper
  /// messages. The class keeps no link between entries of GiftWeekType and GiftWeekCount, so
  /// callers must keep them paired themselves.
  /// </summary>
  public sealed class GuildGiftGetInfoRes : pb::IMessage<GuildGiftGetInfoRes> {
    /// <summary>
    /// Shared by all parses; its factory makes a fresh empty instance for each message read, so
    /// parsed messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<GuildGiftGetInfoRes> _parser = new pb::MessageParser<GuildGiftGetInfoRes>(() => new GuildGiftGetInfoRes());

    /// <summary>Field number for the "ErrorCode" field.</summary>
    public const int ErrorCodeFieldNumber = 1;
    /// <summary>
    /// Starting at ErrSuccess means a new or parsed-but-empty message reads as success, and a
    /// success value is never put on the wire.
    /// </summary>
    private TALNEVEX.ErrorCode errorCode_ = TALNEVEX.ErrorCode.ErrSuccess;

    /// <summary>Field number for the "giftCount" field.</summary>
    public const int GiftCountFieldNumber = 2;
    private int giftCount_;

    /// <summary>Field number for the "giftTotalCount" field.</summary>
    public const int GiftTotalCountFieldNumber = 3;
    private int giftTotalCount_;

    /// <summary>Field number for the "giftWeekType" field.</summary>
    public const int GiftWeekTypeFieldNumber = 4;
    /// <summary>
    /// Tag 34 is (field 4 &lt;&lt; 3) | 2, the length-delimited wire type, so each list element is
    /// written as its own tagged, length-prefixed sub-message.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PBint32> _repeated_giftWeekType_codec
        = pb::FieldCodec.ForMessage(34, global::TALNEVEX.PBint32.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.PBint32> giftWeekType_ = new pbc::RepeatedField<global::TALNEVEX.PBint32>();

    /// <summary>Field number for the "giftWeekCount" field.</summary>
    public const int GiftWeekCountFieldNumber = 5;
    private static readonly pb::FieldCodec<global::TALNEVEX.PBint32> _repeated_giftWeekCount_codec
        = pb::FieldCodec.ForMessage(42, global::TALNEVEX.PBint32.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.PBint32> giftWeekCount_ = new pbc::RepeatedField<global::TALNEVEX.PBint32>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GuildGiftGetInfoRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Points at a fixed position in the shared guild descriptor list; reordering the message
      // types there would make this return the wrong descriptor.
      get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[95]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildGiftGetInfoRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildGiftGetInfoRes(GuildGiftGetInfoRes other) : this() {
      errorCode_ = other.errorCode_;
      giftCount_ = other.giftCount_;
      giftTotalCount_ = other.giftTotalCount_;
      // The lists are cloned rather than shared, so adding to or clearing a list on the copy does
      // not change the source, and the reverse also holds.
      giftWeekType_ = other.giftWeekType_.Clone();
      giftWeekCount_ = other.giftWeekCount_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildGiftGetInfoRes Clone() {
      return new GuildGiftGetInfoRes(this);
    }

    /// <summary>Field number for the "ErrorCode" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TALNEVEX.ErrorCode ErrorCode {
      get { return errorCode_; }
      set {
        errorCode_ = value;
      }
    }

    /// <summary>Field number for the "giftCount" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GiftCount {
      get { return giftCount_; }
      set {
        giftCount_ = value;
      }
    }

    /// <summary>Field number for the "giftTotalCount" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GiftTotalCount {
      get { return giftTotalCount_; }
      set {
        giftTotalCount_ = value;
      }
    }

    /// <summary>Field number for the "giftWeekType" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.PBint32> GiftWeekType {
      // Has a getter only; callers fill or clear the list in place, so the list object here is the
      // same one for the message's whole life.
      get { return giftWeekType_; }
    }

    /// <summary>Field number for the "giftWeekCount" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.PBint32> GiftWeekCount {
      get { return giftWeekCount_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GuildGiftGetInfoRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GuildGiftGetInfoRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares scalars first and then the lists, element by element and in order; two messages
      // with the same entries in a different order are not equal.
      if (ErrorCode != other.ErrorCode) return false;
      if (GiftCount != other.GiftCount) return false;
      if (GiftTotalCount != other.GiftTotalCount) return false;
      if(!giftWeekType_.Equals(other.giftWeekType_)) return false;
      if(!giftWeekCount_.Equals(other.giftWeekCount_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Starts from 1 and XORs in only non-default scalars, so equal messages hash the same. The
      // list hashes are always mixed in, even when the lists are empty.
      if (ErrorCode != TALNEVEX.ErrorCode.ErrSuccess) hash ^= ErrorCode.GetHashCode();
      if (GiftCount != 0) hash ^= GiftCount.GetHashCode();
      if (GiftTotalCount != 0) hash ^= GiftTotalCount.GetHashCode();
      hash ^= giftWeekType_.GetHashCode();
      hash ^= giftWeekCount_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each scalar is written as a one-byte tag plus a varint. Tags 8, 16 and 24 are field
      // numbers 1, 2 and 3 with wire type 0.
      if (ErrorCode != TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) ErrorCode);
      }
      if (GiftCount != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(GiftCount);
      }
      if (GiftTotalCount != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(GiftTotalCount);
      }
      // An empty list writes nothing, so a message with all defaults and empty lists produces zero
      // bytes.
      giftWeekType_.WriteTo(output, _repeated_giftWeekType_codec);
      giftWeekCount_.WriteTo(output, _repeated_giftWeekCount_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ErrorCode != TALNEVEX.ErrorCode.ErrSuccess) {
        // Uses the same default checks as WriteTo, so the two must change together. For example,
        // GiftCount 300 costs 1 tag byte plus 2 varint bytes, which is 3. A negative value costs 1
        // plus 10.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ErrorCode);
      }
      if (GiftCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GiftCount);
      }
      if (GiftTotalCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GiftTotalCount);
      }
      size += giftWeekType_.CalculateSize(_repeated_giftWeekType_codec);
      size += giftWeekCount_.CalculateSize(_repeated_giftWeekCount_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GuildGiftGetInfoRes other) {
      if (other == null) {
        return;
      }
      // A default value in other never overwrites this message, so a merge cannot reset ErrorCode
      // back to ErrSuccess or a count back to 0.
      if (other.ErrorCode != TALNEVEX.ErrorCode.ErrSuccess) {
        ErrorCode = other.ErrorCode;
      }
      if (other.GiftCount != 0) {
        GiftCount = other.GiftCount;
      }
      if (other.GiftTotalCount != 0) {
        GiftTotalCount = other.GiftTotalCount;
      }
      // Lists are appended, not replaced; merging the same source twice doubles its entries.
      giftWeekType_.Add(other.giftWeekType_);
      giftWeekCount_.Add(other.giftWeekCount_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0, which happens at the end of the input or at the current
      // length limit.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unknown tags are skipped and dropped, so fields this class does not know are lost if
          // the message is written again.
          input.SkipLastField();
          break;
        case 8: {
          // The int is cast without a range check, so an enum number missing from ErrorCode is
          // still kept and written back unchanged.
          errorCode_ = (TALNEVEX.ErrorCode) input.ReadEnum();
          break;
        }
        case 16: {
          // If the field appears more than once, the last value read wins.
          GiftCount = input.ReadInt32();
          break;
        }
        case 24: {
          GiftTotalCount = input.ReadInt32();
          break;
        }
        case 34: {
          // Each tag-34 occurrence parses one PBint32 and appends it, so elements keep their wire
          // order.
          giftWeekType_.AddEntriesFrom(input, _repeated_giftWeekType_codec);
          break;
        }
        case 42: {
          giftWeekCount_.AddEntriesFrom(input, _repeated_giftWeekCount_codec);
          break;
        }
      }
      }
    }
  }

  /// <summary>
  /// Request that carries only a repeated list of PBuint64 wrapper messages.
  /// </summary>
  public sealed class GuildGiftHandOutArg : pb::IMessage<GuildGiftHandOutArg> {
    private static readonly pb::MessageParser<GuildGiftHandOutArg> _parser = new pb::MessageParser<GuildGiftHandOutArg>(() => new GuildGiftHandOutArg());

    /// <summary>Field number for the "roleList" field.</summary>
    public const int RoleListFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (field 1 &lt;&lt; 3) | 2; each role entry is a separate length-prefixed PBuint64
    /// message.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PBuint64> _repeated_roleList_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.PBuint64.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.PBuint64> roleList_ = new pbc::RepeatedField<global::TALNEVEX.PBuint64>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GuildGiftHandOutArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[96]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildGiftHandOutArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildGiftHandOutArg(GuildGiftHandOutArg other) : this() {
      // Gives the copy its own list, so edits on either side stay separate.
      roleList_ = other.roleList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildGiftHandOutArg Clone() {
      return new GuildGiftHandOutArg(this);
    }

    /// <summary>Field number for the "roleList" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.PBuint64> RoleList {
      get { return roleList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GuildGiftHandOutArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GuildGiftHandOutArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!roleList_.Equals(other.roleList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= roleList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // With an empty RoleList nothing is written, and CalculateSize returns 0.
      roleList_.WriteTo(output, _repeated_roleList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each element costs one tag byte, a length varint and the element's own size. An element
      // whose own size is 0 still costs 2 bytes.
      size += roleList_.CalculateSize(_repeated_roleList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GuildGiftHandOutArg other) {
      if (other == null) {
        return;
      }
      // Appends every entry of other, including duplicates already present here.
      roleList_.Add(other.roleList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        // One element is appended per occurrence, so repeated tags build the list in wire order.
        case 10: {
          roleList_.AddEntriesFrom(input, _repeated_roleList_codec);
          break;
        }
      }
      }
    }
  }

  /// <summary>
  /// Reply made of a single error result.
  /// </summary>
  public sealed class GuildGiftHandOutRes : pb::IMessage<GuildGiftHandOutRes> {
    private static readonly pb::MessageParser<GuildGiftHandOutRes> _parser = new pb::MessageParser<GuildGiftHandOutRes>(() => new GuildGiftHandOutRes());

    /// <summary>Field number for the "ErrorCode" field.</summary>
    public const int ErrorCodeFieldNumber = 1;
    /// <summary>
    /// When this stays ErrSuccess, the serialized reply is empty.
    /// </summary>
    private TALNEVEX.ErrorCode errorCode_ = TALNEVEX.ErrorCode.ErrSuccess;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GuildGiftHandOutRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[97]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildGiftHandOutRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildGiftHandOutRes(GuildGiftHandOutRes other) : this() {
      errorCode_ = other.errorCode_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildGiftHandOutRes Clone() {
      return new GuildGiftHandOutRes(this);
    }

    /// <summary>Field number for the "ErrorCode" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TALNEVEX.ErrorCode ErrorCode {
      get { return errorCode_; }
      set {
        errorCode_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GuildGiftHandOutRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GuildGiftHandOutRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ErrorCode != other.ErrorCode) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A success reply hashes to 1, the starting value.
      if (ErrorCode != TALNEVEX.ErrorCode.ErrSuccess) hash ^= ErrorCode.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Only a non-success code costs bytes: a 1-byte tag plus the enum varint. A negative enum
      // number costs 10 varint bytes.
      if (ErrorCode != TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) ErrorCode);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ErrorCode != TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ErrorCode);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GuildGiftHandOutRes other) {
      if (other == null) {
        return;
      }
      // Merging a success reply into a failed one keeps the failure, because ErrSuccess is treated
      // as unset.
      if (other.ErrorCode != TALNEVEX.ErrorCode.ErrSuccess) {
        ErrorCode = other.ErrorCode;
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
          // Writes the field directly with an unchecked cast; unknown numbers are kept as they
          // are.
          errorCode_ = (TALNEVEX.ErrorCode) input.ReadEnum();
          break;
        }
      }
      }
    }
  }

  /// <summary>
  /// Stored record with one long timestamp-like value, two repeated ulong lists, one repeated long
  /// list and a repeated list of GuildPersonAwardList messages. The class keeps no link between
  /// entries of GuildQuitMemberList and GuildQuitTimeList.
  /// </summary>
  public sealed class GuildServerDbInfo : pb::IMessage<GuildServerDbInfo> {
    private static readonly pb::MessageParser<GuildServerDbInfo> _parser = new pb::MessageParser<GuildServerDbInfo>(() => new GuildServerDbInfo());

    /// <summary>Field number for the "lastRefreshTime" field.</summary>
    public const int LastRefreshTimeFieldNumber = 1;
    /// <summary>
    /// Zero counts as unset: it is not written, hashed or merged.
    /// </summary>
    private long lastRefreshTime_;

    /// <summary>Field number for the "giftReceiveList" field.</summary>
    public const int GiftReceiveListFieldNumber = 2;
    /// <summary>
    /// Tag 18 is (field 2 &lt;&lt; 3) | 2, so the whole list is written packed as one
    /// length-prefixed block of varints.
    /// </summary>
    private static readonly pb::FieldCodec<ulong> _repeated_giftReceiveList_codec
        = pb::FieldCodec.ForUInt64(18);
    private readonly pbc::RepeatedField<ulong> giftReceiveList_ = new pbc::RepeatedField<ulong>();

    /// <summary>Field number for the "guildQuitMemberList" field.</summary>
    public const int GuildQuitMemberListFieldNumber = 3;
    private static readonly pb::FieldCodec<ulong> _repeated_guildQuitMemberList_codec
        = pb::FieldCodec.ForUInt64(26);
    private readonly pbc::RepeatedField<ulong> guildQuitMemberList_ = new pbc::RepeatedField<ulong>();

    /// <summary>Field number for the "guildQuitTimeList" field.</summary>
    public const int GuildQuitTimeListFieldNumber = 4;
    /// <summary>
    /// Uses packed tag 34 for field 4; each negative long inside the block costs 10 bytes.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_guildQuitTimeList_codec
        = pb::FieldCodec.ForInt64(34);
    private readonly pbc::RepeatedField<long> guildQuitTimeList_ = new pbc::RepeatedField<long>();

    /// <summary>Field number for the "personAwardList" field.</summary>
    public const int PersonAwardListFieldNumber = 5;
    /// <summary>
    /// Message elements cannot be packed, so each award list is written under its own tag 42.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.GuildPersonAwardList> _repeated_personAwardList_codec
        = pb::FieldCodec.ForMessage(42, global::TALNEVEX.GuildPersonAwardList.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.GuildPersonAwardList> personAwardList_ = new pbc::RepeatedField<global::TALNEVEX.GuildPersonAwardList>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GuildServerDbInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[98]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildServerDbInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildServerDbInfo(GuildServerDbInfo other) : this() {
      // The scalar is copied and every list is cloned, so the copy can be changed without touching
      // this record.
      lastRefreshTime_ = other.lastRefreshTime_;
      giftReceiveList_ = other.giftReceiveList_.Clone();
      guildQuitMemberList_ = other.guildQuitMemberList_.Clone();
      guildQuitTimeList_ = other.guildQuitTimeList_.Clone();
      personAwardList_ = other.personAwardList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildServerDbInfo Clone() {
      return new GuildServerDbInfo(this);
    }

    /// <summary>Field number for the "lastRefreshTime" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long LastRefreshTime {
      get { return lastRefreshTime_; }
      set {
        lastRefreshTime_ = value;
      }
    }

    /// <summary>Field number for the "giftReceiveList" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<ulong> GiftReceiveList {
      get { return giftReceiveList_; }
    }

    /// <summary>Field number for the "guildQuitMemberList" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<ulong> GuildQuitMemberList {
      get { return guildQuitMemberList_; }
    }

    /// <summary>Field number for the "guildQuitTimeList" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<long> GuildQuitTimeList {
      get { return guildQuitTimeList_; }
    }

    /// <summary>Field number for the "personAwardList" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.GuildPersonAwardList> PersonAwardList {
      get { return personAwardList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GuildServerDbInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GuildServerDbInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (LastRefreshTime != other.LastRefreshTime) return false;
      if(!giftReceiveList_.Equals(other.giftReceiveList_)) return false;
      if(!guildQuitMemberList_.Equals(other.guildQuitMemberList_)) return false;
      if(!guildQuitTimeList_.Equals(other.guildQuitTimeList_)) return false;
      if(!personAwardList_.Equals(other.personAwardList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The long's own hash is mixed in only when it is non-zero, which matches the skip rule in
      // WriteTo.
      if (LastRefreshTime != 0L) hash ^= LastRefreshTime.GetHashCode();
      hash ^= giftReceiveList_.GetHashCode();
      hash ^= guildQuitMemberList_.GetHashCode();
      hash ^= guildQuitTimeList_.GetHashCode();
      hash ^= personAwardList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 with wire type 0. A value of 1 costs 2 bytes in total, and any negative
      // value costs 11.
      if (LastRefreshTime != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(LastRefreshTime);
      }
      // The packed lists write one tag, one length and then the values; an empty list writes
      // nothing at all.
      giftReceiveList_.WriteTo(output, _repeated_giftReceiveList_codec);
      guildQuitMemberList_.WriteTo(output, _repeated_guildQuitMemberList_codec);
      guildQuitTimeList_.WriteTo(output, _repeated_guildQuitTimeList_codec);
      personAwardList_.WriteTo(output, _repeated_personAwardList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (LastRefreshTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(LastRefreshTime);
      }
      // For packed lists the size is tag plus length varint plus payload. For example, [1, 300]
      // gives 1 + 1 + (1 + 2) = 5 bytes.
      size += giftReceiveList_.CalculateSize(_repeated_giftReceiveList_codec);
      size += guildQuitMemberList_.CalculateSize(_repeated_guildQuitMemberList_codec);
      size += guildQuitTimeList_.CalculateSize(_repeated_guildQuitTimeList_codec);
      size += personAwardList_.CalculateSize(_repeated_personAwardList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GuildServerDbInfo other) {
      if (other == null) {
        return;
      }
      if (other.LastRefreshTime != 0L) {
        LastRefreshTime = other.LastRefreshTime;
      }
      // All four lists are appended in place. LastRefreshTime is replaced only when other's value
      // is non-zero.
      giftReceiveList_.Add(other.giftReceiveList_);
      guildQuitMemberList_.Add(other.guildQuitMemberList_);
      guildQuitTimeList_.Add(other.guildQuitTimeList_);
      personAwardList_.Add(other.personAwardList_);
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
          LastRefreshTime = input.ReadInt64();
          break;
        }
        // Accepts both the packed form (18) and one-value-per-tag entries (16), and AddEntriesFrom
        // handles either. Dropping the 16 case would make such input be skipped as unknown.
        case 18:
        case 16: {
          giftReceiveList_.AddEntriesFrom(input, _repeated_giftReceiveList_codec);
          break;
        }
        case 26:
        // Same dual handling for field 3: tag 26 is a packed block and tag 24 is a single varint
        // entry.
        case 24: {
          guildQuitMemberList_.AddEntriesFrom(input, _repeated_guildQuitMemberList_codec);
          break;
        }
        case 34:
        // Same dual handling for field 4, with tags 34 and 32.
        case 32: {
          guildQuitTimeList_.AddEntriesFrom(input, _repeated_guildQuitTimeList_codec);
          break;
        }
        // Only the length-delimited tag is handled here, since message entries have no packed or
        // varint form.
        case 42: {
          personAwardList_.AddEntriesFrom(input, _repeated_personAwardList_codec);
          break;
        }
      }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
