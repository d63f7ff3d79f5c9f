/*
 * Defines four message classes that use the Google.Protobuf runtime: a list-of-words request and
 * reply, and two chat-share requests plus the reply that carries the shared content. Every class
 * keeps its fields in private members and follows the same cycle. CalculateSize predicts the byte
 * count, WriteTo emits the fields in field-number order, and MergeFrom(CodedInputStream) reads
 * tags back until the stream ends. Scalar fields left at their default value (zero, ErrSuccess or
 * ChatShareNone) are never written, hashed or merged, so a default value and an absent field look
 * the same on the wire. Each class's static Parser builds an empty instance and fills it through
 * MergeFrom.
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
  /// Request message whose only content is a repeated list of FreqWords entries (field 1); an
  /// instance with an empty list serializes to zero bytes.
  /// </summary>
  public sealed class FrequentWordsArg : pb::IMessage<FrequentWordsArg> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FrequentWordsArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by position in the shared reflection descriptor's MessageTypes
      // list, so the index must match that file's message order; each class in this file uses the
      // next consecutive index.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[665]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// The list is created once and never set to null, so callers add or remove entries through the
    /// FreqWords getter rather than assigning a new list.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.FreqWords> freqWords_ = new pbc::RepeatedField<global::TALNEVEX.FreqWords>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FrequentWordsArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FrequentWordsArg(FrequentWordsArg other) : this() {
      // The readonly field can still be reassigned here because this is a constructor; it replaces
      // the empty list from the initializer with a Clone of the source list, so later additions to
      // either instance do not show up in the other.
      freqWords_ = other.freqWords_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FrequentWordsArg Clone() {
      return new FrequentWordsArg(this);
    }

    /// <summary>Field number for the "freqWords" field.</summary>
    public const int FreqWordsFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.FreqWords> FreqWords {
      get { return freqWords_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The 'as' cast turns null or an object of another type into null, which the typed overload
      // then rejects.
      return Equals(other as FrequentWordsArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FrequentWordsArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares the two lists element by element in order, so the same
      // entries in a different order make the messages unequal.
      if(!freqWords_.Equals(other.freqWords_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in each part, which keeps it consistent with Equals: equal
      // lists give equal list hashes.
      int hash = 1;
      hash ^= freqWords_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces a JSON rendering that is intended for logging and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // The codec writes one tag-plus-length-prefixed record per element, so an empty list writes
      // nothing.
      freqWords_.WriteTo(output, _repeated_freqWords_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // This sum must equal what WriteTo emits, because the size is used for length prefixes when
      // this message is nested in another.
      size += freqWords_.CalculateSize(_repeated_freqWords_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FrequentWordsArg other) {
      if (other == null) {
        return;
      }
      // Merging appends the other message's entries after the existing ones instead of replacing
      // them; merging twice duplicates every entry.
      freqWords_.Add(other.freqWords_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; a message with no fields
      // therefore reads as an empty instance.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this class does not know are skipped, not stored, so unknown fields are lost
            // when the message is re-serialized.
            input.SkipLastField();
            break;
          // Under protobuf tag encoding, tag 10 is field 1 (1 << 3 = 8) plus wire type 2
          // (length-delimited), so each occurrence adds one FreqWords entry to the list.
          case 10: {
            freqWords_.AddEntriesFrom(input, _repeated_freqWords_codec);
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory hands the parser a fresh empty instance to merge into, so a parsed message never
    /// shares state with earlier ones.
    /// </summary>
    private static readonly pb::MessageParser<FrequentWordsArg> _parser = new pb::MessageParser<FrequentWordsArg>(() => new FrequentWordsArg());
    /// <summary>
    /// The tag given to the codec must be the same value as the case label in MergeFrom; otherwise
    /// written entries would not be recognized when read back.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.FreqWords> _repeated_freqWords_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.FreqWords.Parser);
  }

  /// <summary>
  /// Reply to the word-list request: an error code (field 1) followed by a repeated FreqWords list
  /// (field 2).
  /// </summary>
  public sealed class FrequentWordsRes : pb::IMessage<FrequentWordsRes> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FrequentWordsRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[666]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// ErrSuccess is the default, so a successful reply with an empty list is zero bytes long.
    /// </summary>
    private ErrorCode errorCode_ = global::TALNEVEX.ErrorCode.ErrSuccess;

    private readonly pbc::RepeatedField<global::TALNEVEX.FreqWords> freqWords_ = new pbc::RepeatedField<global::TALNEVEX.FreqWords>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FrequentWordsRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FrequentWordsRes(FrequentWordsRes other) : this() {
      errorCode_ = other.errorCode_;
      freqWords_ = other.freqWords_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FrequentWordsRes Clone() {
      return new FrequentWordsRes(this);
    }

    /// <summary>Field number for the "errorCode" field.</summary>
    public const int ErrorCodeFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ErrorCode ErrorCode {
      get { return errorCode_; }
      set {
        errorCode_ = value;
      }
    }

    /// <summary>Field number for the "freqWords" field.</summary>
    public const int FreqWordsFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.FreqWords> FreqWords {
      get { return freqWords_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as FrequentWordsRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FrequentWordsRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ErrorCode != other.ErrorCode) return false;
      if(!freqWords_.Equals(other.freqWords_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The error code only enters the hash when it differs from the default, which matches
      // WriteTo's rule for omitting it.
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= ErrorCode.GetHashCode();
      hash ^= freqWords_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 with wire type 0 (varint); when the code is ErrSuccess both the tag and
      // the value are skipped.
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) ErrorCode);
      }
      freqWords_.WriteTo(output, _repeated_freqWords_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        // One byte for the tag plus the varint size of the enum value; for example, a code with
        // value 5 adds 1 + 1 = 2 bytes, and one with value 300 adds 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ErrorCode);
      }
      size += freqWords_.CalculateSize(_repeated_freqWords_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FrequentWordsRes other) {
      if (other == null) {
        return;
      }
      // Because only a non-default code is copied, merging a successful reply can never clear an
      // error code that is already set.
      if (other.ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        ErrorCode = other.ErrorCode;
      }
      freqWords_.Add(other.freqWords_);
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
            // The cast accepts any integer read from the wire, including values with no named
            // ErrorCode member, and keeps them as they are.
            errorCode_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          // Tag 18 is field 2 (2 << 3 = 16) with wire type 2, which differs from the request
          // class, where the same list sits at tag 10.
          case 18: {
            freqWords_.AddEntriesFrom(input, _repeated_freqWords_codec);
            break;
          }
        }
      }
    }

    private static readonly pb::MessageParser<FrequentWordsRes> _parser = new pb::MessageParser<FrequentWordsRes>(() => new FrequentWordsRes());
    /// <summary>
    /// Matches the case 18 label above; if one of them changes, the other must change with it.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.FreqWords> _repeated_freqWords_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.FreqWords.Parser);
  }

  /// <summary>
  /// Chat-share request carrying a ShareType, two unsigned 64-bit identifiers and a signed RpcId,
  /// all plain scalars, so Clone and the copy constructor copy values only.
  /// </summary>
  public sealed class ChatShareM2AArg : pb::IMessage<ChatShareM2AArg> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChatShareM2AArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[667]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// ChatShareNone is the default that WriteTo, CalculateSize, GetHashCode and MergeFrom all
    /// treat as unset.
    /// </summary>
    private ShareType shareType_ = global::TALNEVEX.ShareType.ChatShareNone;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChatShareM2AArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChatShareM2AArg(ChatShareM2AArg other) : this() {
      shareType_ = other.shareType_;
      // All four fields are value types, so a plain assignment is already an independent copy.
      uid_ = other.uid_;
      roleId_ = other.roleId_;
      rpcId_ = other.rpcId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChatShareM2AArg Clone() {
      return new ChatShareM2AArg(this);
    }

    /// <summary>Field number for the "shareType" field.</summary>
    public const int ShareTypeFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShareType ShareType {
      get { return shareType_; }
      set {
        shareType_ = value;
      }
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 2;
    private ulong uid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Uid {
      get { return uid_; }
      set {
        uid_ = value;
      }
    }

    /// <summary>Field number for the "roleId" field.</summary>
    public const int RoleIdFieldNumber = 3;
    private ulong roleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong RoleId {
      get { return roleId_; }
      set {
        roleId_ = value;
      }
    }

    /// <summary>Field number for the "rpcId" field.</summary>
    public const int RpcIdFieldNumber = 4;
    /// <summary>
    /// RpcId is signed; zero counts as unset and is omitted, but negative values are written.
    /// </summary>
    private int rpcId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RpcId {
      get { return rpcId_; }
      set {
        rpcId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChatShareM2AArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChatShareM2AArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ShareType != other.ShareType) return false;
      if (Uid != other.Uid) return false;
      if (RoleId != other.RoleId) return false;
      if (RpcId != other.RpcId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each field contributes to the hash only when it is not the default, so an all-default
      // instance hashes to 1.
      if (ShareType != global::TALNEVEX.ShareType.ChatShareNone) hash ^= ShareType.GetHashCode();
      if (Uid != 0UL) hash ^= Uid.GetHashCode();
      if (RoleId != 0UL) hash ^= RoleId.GetHashCode();
      if (RpcId != 0) hash ^= RpcId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order; tags 8, 16, 24 and 32 are fields 1 to 4, each
      // with varint wire type 0.
      if (ShareType != global::TALNEVEX.ShareType.ChatShareNone) {
        output.WriteRawTag(8);
        output.WriteEnum((int) ShareType);
      }
      if (Uid != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt64(Uid);
      }
      if (RoleId != 0UL) {
        output.WriteRawTag(24);
        output.WriteUInt64(RoleId);
      }
      if (RpcId != 0) {
        output.WriteRawTag(32);
        // WriteInt32 sign-extends negative values, so a negative RpcId always takes a 10-byte
        // varint.
        output.WriteInt32(RpcId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ShareType != global::TALNEVEX.ShareType.ChatShareNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ShareType);
      }
      if (Uid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Uid);
      }
      if (RoleId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleId);
      }
      if (RpcId != 0) {
        // For example, RpcId 1 costs 1 + 1 = 2 bytes, while RpcId -1 costs 1 + 10 = 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RpcId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChatShareM2AArg other) {
      if (other == null) {
        return;
      }
      // Each field is overwritten only by a non-default value from other, so merging cannot reset
      // Uid, RoleId or RpcId back to zero.
      if (other.ShareType != global::TALNEVEX.ShareType.ChatShareNone) {
        ShareType = other.ShareType;
      }
      if (other.Uid != 0UL) {
        Uid = other.Uid;
      }
      if (other.RoleId != 0UL) {
        RoleId = other.RoleId;
      }
      if (other.RpcId != 0) {
        RpcId = other.RpcId;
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
            // Unlike the other cases, this one assigns the backing field directly; the setter does
            // nothing extra, so the two forms behave the same.
            shareType_ = (global::TALNEVEX.ShareType) input.ReadEnum();
            break;
          }
          case 16: {
            // If a field appears more than once in the input, the last value read wins.
            Uid = input.ReadUInt64();
            break;
          }
          case 24: {
            RoleId = input.ReadUInt64();
            break;
          }
          case 32: {
            RpcId = input.ReadInt32();
            break;
          }
        }
      }
    }

    private static readonly pb::MessageParser<ChatShareM2AArg> _parser = new pb::MessageParser<ChatShareM2AArg>(() => new ChatShareM2AArg());
  }

  /// <summary>
  /// Reply to a chat-share request: an error code plus five optional nested messages (fields 2 to
  /// 6), each stored as a reference that is null when absent.
  /// </summary>
  public sealed class ChatShareM2ARes : pb::IMessage<ChatShareM2ARes> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChatShareM2ARes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[668]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    private ErrorCode errorCode_ = global::TALNEVEX.ErrorCode.ErrSuccess;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChatShareM2ARes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChatShareM2ARes(ChatShareM2ARes other) : this() {
      errorCode_ = other.errorCode_;
      // Each nested message is deep-copied with its own Clone; a null source field stays null, so
      // absence is preserved in the copy.
      Achievement = other.achievement_ != null ? other.Achievement.Clone() : null;
      QualityPointPageInfo = other.qualityPointPageInfo_ != null ? other.QualityPointPageInfo.Clone() : null;
      SkillPlanShare = other.skillPlanShare_ != null ? other.SkillPlanShare.Clone() : null;
      WardrobeShare = other.wardrobeShare_ != null ? other.WardrobeShare.Clone() : null;
      FashionPhoto = other.fashionPhoto_ != null ? other.FashionPhoto.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChatShareM2ARes Clone() {
      return new ChatShareM2ARes(this);
    }

    /// <summary>Field number for the "errorCode" field.</summary>
    public const int ErrorCodeFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ErrorCode ErrorCode {
      get { return errorCode_; }
      set {
        errorCode_ = value;
      }
    }

    /// <summary>Field number for the "achievement" field.</summary>
    public const int AchievementFieldNumber = 2;
    private global::TALNEVEX.Achievement achievement_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.Achievement Achievement {
      get { return achievement_; }
      set {
        achievement_ = value;
      }
    }

    /// <summary>Field number for the "qualityPointPageInfo" field.</summary>
    public const int QualityPointPageInfoFieldNumber = 3;
    private global::TALNEVEX.QualityPointPageInfo qualityPointPageInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.QualityPointPageInfo QualityPointPageInfo {
      get { return qualityPointPageInfo_; }
      set {
        qualityPointPageInfo_ = value;
      }
    }

    /// <summary>Field number for the "skillPlanShare" field.</summary>
    public const int SkillPlanShareFieldNumber = 4;
    private global::TALNEVEX.SkillPlanShare skillPlanShare_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.SkillPlanShare SkillPlanShare {
      get { return skillPlanShare_; }
      set {
        skillPlanShare_ = value;
      }
    }

    /// <summary>Field number for the "wardrobeShare" field.</summary>
    public const int WardrobeShareFieldNumber = 5;
    private global::TALNEVEX.WardrobeShare wardrobeShare_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.WardrobeShare WardrobeShare {
      get { return wardrobeShare_; }
      set {
        wardrobeShare_ = value;
      }
    }

    /// <summary>Field number for the "fashionPhoto" field.</summary>
    public const int FashionPhotoFieldNumber = 6;
    private global::TALNEVEX.FashionPhotoShareData fashionPhoto_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.FashionPhotoShareData FashionPhoto {
      get { return fashionPhoto_; }
      set {
        fashionPhoto_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChatShareM2ARes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChatShareM2ARes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ErrorCode != other.ErrorCode) return false;
      // object.Equals treats two nulls as equal and a null against a non-null as unequal;
      // otherwise it calls the nested message's Equals.
      if (!object.Equals(Achievement, other.Achievement)) return false;
      if (!object.Equals(QualityPointPageInfo, other.QualityPointPageInfo)) return false;
      if (!object.Equals(SkillPlanShare, other.SkillPlanShare)) return false;
      if (!object.Equals(WardrobeShare, other.WardrobeShare)) return false;
      if (!object.Equals(FashionPhoto, other.FashionPhoto)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= ErrorCode.GetHashCode();
      // A present sub-message contributes its hash even if it is empty, so an empty sub-message
      // and a null one hash differently, as they differ under Equals.
      if (achievement_ != null) hash ^= Achievement.GetHashCode();
      if (qualityPointPageInfo_ != null) hash ^= QualityPointPageInfo.GetHashCode();
      if (skillPlanShare_ != null) hash ^= SkillPlanShare.GetHashCode();
      if (wardrobeShare_ != null) hash ^= WardrobeShare.GetHashCode();
      if (fashionPhoto_ != null) hash ^= FashionPhoto.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) ErrorCode);
      }
      // Tag 18 is field 2 with wire type 2; WriteMessage writes the nested message's length and
      // then its bytes. An empty but non-null sub-message still writes its tag and a zero length.
      if (achievement_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Achievement);
      }
      if (qualityPointPageInfo_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(QualityPointPageInfo);
      }
      if (skillPlanShare_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(SkillPlanShare);
      }
      if (wardrobeShare_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(WardrobeShare);
      }
      if (fashionPhoto_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(FashionPhoto);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ErrorCode);
      }
      if (achievement_ != null) {
        // ComputeMessageSize includes the length prefix, so a nested message with a 200-byte body
        // adds 1 + 2 + 200 = 203 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Achievement);
      }
      if (qualityPointPageInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(QualityPointPageInfo);
      }
      if (skillPlanShare_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SkillPlanShare);
      }
      if (wardrobeShare_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(WardrobeShare);
      }
      if (fashionPhoto_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FashionPhoto);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChatShareM2ARes other) {
      if (other == null) {
        return;
      }
      if (other.ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        ErrorCode = other.ErrorCode;
      }
      // A nested message in other is merged field by field into this one, creating an empty target
      // first if needed, rather than replacing the existing reference.
      if (other.achievement_ != null) {
        if (achievement_ == null) {
          achievement_ = new global::TALNEVEX.Achievement();
        }
        Achievement.MergeFrom(other.Achievement);
      }
      if (other.qualityPointPageInfo_ != null) {
        if (qualityPointPageInfo_ == null) {
          qualityPointPageInfo_ = new global::TALNEVEX.QualityPointPageInfo();
        }
        QualityPointPageInfo.MergeFrom(other.QualityPointPageInfo);
      }
      if (other.skillPlanShare_ != null) {
        if (skillPlanShare_ == null) {
          skillPlanShare_ = new global::TALNEVEX.SkillPlanShare();
        }
        SkillPlanShare.MergeFrom(other.SkillPlanShare);
      }
      if (other.wardrobeShare_ != null) {
        if (wardrobeShare_ == null) {
          wardrobeShare_ = new global::TALNEVEX.WardrobeShare();
        }
        WardrobeShare.MergeFrom(other.WardrobeShare);
      }
      if (other.fashionPhoto_ != null) {
        if (fashionPhoto_ == null) {
          fashionPhoto_ = new global::TALNEVEX.FashionPhotoShareData();
        }
        FashionPhoto.MergeFrom(other.FashionPhoto);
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
            errorCode_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 18: {
            // The sub-message is created only when absent, and ReadMessage merges into it, so
            // repeated occurrences of field 2 in the input combine into a single Achievement.
            if (achievement_ == null) {
              achievement_ = new global::TALNEVEX.Achievement();
            }
            input.ReadMessage(achievement_);
            break;
          }
          case 26: {
            if (qualityPointPageInfo_ == null) {
              qualityPointPageInfo_ = new global::TALNEVEX.QualityPointPageInfo();
            }
            input.ReadMessage(qualityPointPageInfo_);
            break;
          }
          case 34: {
            if (skillPlanShare_ == null) {
              skillPlanShare_ = new global::TALNEVEX.SkillPlanShare();
            }
            input.ReadMessage(skillPlanShare_);
            break;
          }
          case 42: {
            if (wardrobeShare_ == null) {
              wardrobeShare_ = new global::TALNEVEX.WardrobeShare();
            }
            input.ReadMessage(wardrobeShare_);
            break;
          }
          case 50: {
            if (fashionPhoto_ == null) {
              fashionPhoto_ = new global::TALNEVEX.FashionPhotoShareData();
            }
            input.ReadMessage(fashionPhoto_);
            break;
          }
        }
      }
    }

    private static readonly pb::MessageParser<ChatShareM2ARes> _parser = new pb::MessageParser<ChatShareM2ARes>(() => new ChatShareM2ARes());
  }

  /// <summary>
  /// Smaller chat-share request with only the ShareType (field 1) and Uid (field 2); the wire
  /// layout of these two fields matches the first two fields of ChatShareM2AArg.
  /// </summary>
  public sealed class ChatShareC2MArg : pb::IMessage<ChatShareC2MArg> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChatShareC2MArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[669]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    private ShareType shareType_ = global::TALNEVEX.ShareType.ChatShareNone;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChatShareC2MArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChatShareC2MArg(ChatShareC2MArg other) : this() {
      shareType_ = other.shareType_;
      // Both fields are value types, so this copy is already complete and independent.
      uid_ = other.uid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChatShareC2MArg Clone() {
      return new ChatShareC2MArg(this);
    }

    /// <summary>Field number for the "shareType" field.</summary>
    public const int ShareTypeFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShareType ShareType {
      get { return shareType_; }
      set {
        shareType_ = value;
      }
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 2;
    private ulong uid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Uid {
      get { return uid_; }
      set {
        uid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChatShareC2MArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChatShareC2MArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ShareType != other.ShareType) return false;
      if (Uid != other.Uid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ShareType != global::TALNEVEX.ShareType.ChatShareNone) hash ^= ShareType.GetHashCode();
      // Uid is hashed only when non-zero; a message with both fields at default hashes to 1.
      if (Uid != 0UL) hash ^= Uid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ShareType != global::TALNEVEX.ShareType.ChatShareNone) {
        output.WriteRawTag(8);
        output.WriteEnum((int) ShareType);
      }
      // Tag 16 is field 2 with varint wire type 0; Uid 0 is omitted, so it cannot be told apart
      // from an unset Uid.
      if (Uid != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt64(Uid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ShareType != global::TALNEVEX.ShareType.ChatShareNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ShareType);
      }
      if (Uid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Uid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChatShareC2MArg other) {
      if (other == null) {
        return;
      }
      if (other.ShareType != global::TALNEVEX.ShareType.ChatShareNone) {
        ShareType = other.ShareType;
      }
      if (other.Uid != 0UL) {
        Uid = other.Uid;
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
            // The enum cast keeps unrecognized share types as their raw integer value instead of
            // rejecting them.
            shareType_ = (global::TALNEVEX.ShareType) input.ReadEnum();
            break;
          }
          case 16: {
            Uid = input.ReadUInt64();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Backs the static Parser property; ParseFrom calls on it yield a new ChatShareC2MArg filled
    /// through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<ChatShareC2MArg> _parser = new pb::MessageParser<ChatShareC2MArg>(() => new ChatShareC2MArg());
  }

  #endregion

}

#endregion Designer generated code
