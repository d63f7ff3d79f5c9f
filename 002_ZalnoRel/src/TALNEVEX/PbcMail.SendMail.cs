/*
 * Defines four protocol-buffer messages for mail. The first is a send-mail request: a role id, a
 * mail id, a list of items, three localized text containers, a sender id, two reason enums and a
 * creation time. The second is its reply, holding one error code, followed by a one-flag tip
 * message and five integer fields of extra auction logging data. In each class the static Parser
 * builds a fresh instance and fills it through MergeFrom(CodedInputStream), WriteTo emits only
 * fields that differ from their defaults, and CalculateSize must predict exactly the bytes WriteTo
 * produces. Descriptors are looked up in PbcMailReflection by position, so the message order there
 * and the indexes here must agree.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  ///CSendMailArg
  /// </summary>
  public sealed partial class GsSendMailArg : pb::IMessage<GsSendMailArg> {
    /// <summary>
    /// Parsing entry point; each parse gets its own new instance from the factory in _parser, so
    /// parsed messages never share field state.
    /// </summary>
    public static pb::MessageParser<GsSendMailArg> Parser { get { return _parser; } }
    public static pbr::MessageDescriptor Descriptor {
      // Index 21 is this message's position among the types of PbcMailReflection's file
      // descriptor. Inserting or reordering messages there shifts the index, and reflection and
      // JSON formatting would then describe the wrong message.
      get { return global::TALNEVEX.PbcMailReflection.Descriptor.MessageTypes[21]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Created once and readonly, so Items is never null; callers change this list in place instead
    /// of replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.Item> items_ = new pbc::RepeatedField<global::TALNEVEX.Item>();

    private static readonly pb::MessageParser<GsSendMailArg> _parser = new pb::MessageParser<GsSendMailArg>(() => new GsSendMailArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GsSendMailArg() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GsSendMailArg(GsSendMailArg other) : this() {
      roleUid_ = other.roleUid_;
      mailId_ = other.mailId_;
      items_ = other.items_.Clone();
      // The null test reads the backing field and the clone goes through the property; both refer
      // to the same object.
      MatchContent = other.matchContent_ != null ? other.MatchContent.Clone() : null;
      MatchTitle = other.matchTitle_ != null ? other.MatchTitle.Clone() : null;
      sendUid_ = other.sendUid_;
      MatchSendName = other.matchSendName_ != null ? other.MatchSendName.Clone() : null;
      reason_ = other.reason_;
      itemReason_ = other.itemReason_;
      createTime_ = other.createTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GsSendMailArg Clone() {
      return new GsSendMailArg(this);
    }

    /// <summary>Field number for the "RoleUid" field.</summary>
    public const int RoleUidFieldNumber = 1;
    /// <summary>
    /// Zero means unset. WriteTo, CalculateSize, GetHashCode and MergeFrom all skip a RoleUid of 0,
    /// so a zero id is never sent and never overwrites another value during a merge.
    /// </summary>
    private ulong roleUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong RoleUid {
      get { return roleUid_; }
      set {
        roleUid_ = value;
      }
    }

    /// <summary>Field number for the "MailId" field.</summary>
    public const int MailIdFieldNumber = 2;
    private int mailId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MailId {
      get { return mailId_; }
      set {
        mailId_ = value;
      }
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.Item> Items {
      get { return items_; }
    }

    /// <summary>Field number for the "MatchContent" field.</summary>
    public const int MatchContentFieldNumber = 4;
    /// <summary>
    /// Null means absent, and presence is tracked for this field, unlike the scalar fields. WriteTo
    /// emits tag 34 whenever the reference is set, even if the container holds only defaults, in
    /// which case it writes a zero length.
    /// </summary>
    private global::TALNEVEX.LocalizationNameContainer matchContent_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.LocalizationNameContainer MatchContent {
      get { return matchContent_; }
      set {
        matchContent_ = value;
      }
    }

    /// <summary>Field number for the "MatchTitle" field.</summary>
    public const int MatchTitleFieldNumber = 5;
    private global::TALNEVEX.LocalizationNameContainer matchTitle_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.LocalizationNameContainer MatchTitle {
      get { return matchTitle_; }
      set {
        matchTitle_ = value;
      }
    }

    /// <summary>Field number for the "SendUid" field.</summary>
    public const int SendUidFieldNumber = 6;
    private ulong sendUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong SendUid {
      get { return sendUid_; }
      set {
        sendUid_ = value;
      }
    }

    /// <summary>Field number for the "MatchSendName" field.</summary>
    public const int MatchSendNameFieldNumber = 7;
    private global::TALNEVEX.LocalizationNameContainer matchSendName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.LocalizationNameContainer MatchSendName {
      get { return matchSendName_; }
      set {
        matchSendName_ = value;
      }
    }

    /// <summary>Field number for the "Reason" field.</summary>
    public const int ReasonFieldNumber = 8;
    /// <summary>
    /// Defaults to MailReason.None, which is never serialized. Any other value is written as its
    /// integer, including numbers that have no named member.
    /// </summary>
    private global::TALNEVEX.MailReason reason_ = global::TALNEVEX.MailReason.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.MailReason Reason {
      get { return reason_; }
      set {
        reason_ = value;
      }
    }

    /// <summary>Field number for the "ItemReason" field.</summary>
    public const int ItemReasonFieldNumber = 9;
    /// <summary>
    /// Same rule as Reason: ItemReasonNone is the unsent default.
    /// </summary>
    private global::TALNEVEX.ItemChangeReason itemReason_ = global::TALNEVEX.ItemChangeReason.ItemReasonNone;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ItemChangeReason ItemReason {
      get { return itemReason_; }
      set {
        itemReason_ = value;
      }
    }

    /// <summary>Field number for the "CreateTime" field.</summary>
    public const int CreateTimeFieldNumber = 10;
    private ulong createTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong CreateTime {
      get { return createTime_; }
      set {
        createTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for any other type, and the typed overload then reports the
      // objects as unequal.
      return Equals(other as GsSendMailArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GsSendMailArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleUid != other.RoleUid) return false;
      if (MailId != other.MailId) return false;
      // RepeatedField equality compares counts and then each element in order, so the same items
      // in a different order make the messages unequal.
      if(!items_.Equals(other.items_)) return false;
      // object.Equals counts two nulls as equal and a null against a set container as unequal, and
      // otherwise defers to the container's own Equals.
      if (!object.Equals(MatchContent, other.MatchContent)) return false;
      if (!object.Equals(MatchTitle, other.MatchTitle)) return false;
      if (SendUid != other.SendUid) return false;
      if (!object.Equals(MatchSendName, other.MatchSendName)) return false;
      if (Reason != other.Reason) return false;
      if (ItemReason != other.ItemReason) return false;
      if (CreateTime != other.CreateTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each non-default field, skipping defaults just as WriteTo does.
      // Every hashed field is also compared in Equals, so equal messages always produce equal
      // hashes.
      int hash = 1;
      if (RoleUid != 0UL) hash ^= RoleUid.GetHashCode();
      if (MailId != 0) hash ^= MailId.GetHashCode();
      // The list's hash is mixed in unconditionally, even when the list is empty.
      hash ^= items_.GetHashCode();
      if (matchContent_ != null) hash ^= MatchContent.GetHashCode();
      if (matchTitle_ != null) hash ^= MatchTitle.GetHashCode();
      if (SendUid != 0UL) hash ^= SendUid.GetHashCode();
      if (matchSendName_ != null) hash ^= MatchSendName.GetHashCode();
      if (Reason != global::TALNEVEX.MailReason.None) hash ^= Reason.GetHashCode();
      if (ItemReason != global::TALNEVEX.ItemChangeReason.ItemReasonNone) hash ^= ItemReason.GetHashCode();
      if (CreateTime != 0UL) hash ^= CreateTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending field-number order. Each tag byte is (field number &lt;&lt; 3) |
    /// wire type: 8 is field 1 as a varint, 34 is field 4 length-delimited (4 &lt;&lt; 3 | 2), and
    /// 80 is field 10 as a varint.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RoleUid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(RoleUid);
      }
      if (MailId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(MailId);
      }
      // An empty list writes nothing. Otherwise each Item gets its own tag 26 followed by its
      // length and bytes, as configured in _repeated_items_codec.
      items_.WriteTo(output, _repeated_items_codec);
      if (matchContent_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(MatchContent);
      }
      if (matchTitle_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(MatchTitle);
      }
      if (SendUid != 0UL) {
        output.WriteRawTag(48);
        output.WriteUInt64(SendUid);
      }
      if (matchSendName_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(MatchSendName);
      }
      if (Reason != global::TALNEVEX.MailReason.None) {
        output.WriteRawTag(64);
        output.WriteEnum((int) Reason);
      }
      if (ItemReason != global::TALNEVEX.ItemChangeReason.ItemReasonNone) {
        output.WriteRawTag(72);
        output.WriteEnum((int) ItemReason);
      }
      if (CreateTime != 0UL) {
        output.WriteRawTag(80);
        output.WriteUInt64(CreateTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must total exactly what WriteTo emits, because an enclosing message writes this value as
      // the length prefix. Every field number here is below 16, so each present field costs one
      // tag byte plus its encoded value. For example, RoleUid 300 is the varint AC 02 and adds 1 +
      // 2 = 3 bytes.
      int size = 0;
      if (RoleUid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleUid);
      }
      if (MailId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MailId);
      }
      // The codec counts, for each item, one tag byte, a length prefix and the item's own size.
      size += items_.CalculateSize(_repeated_items_codec);
      if (matchContent_ != null) {
        // ComputeMessageSize covers the nested length prefix plus the container's CalculateSize.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MatchContent);
      }
      if (matchTitle_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MatchTitle);
      }
      if (SendUid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(SendUid);
      }
      if (matchSendName_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MatchSendName);
      }
      if (Reason != global::TALNEVEX.MailReason.None) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Reason);
      }
      if (ItemReason != global::TALNEVEX.ItemChangeReason.ItemReasonNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ItemReason);
      }
      if (CreateTime != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(CreateTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GsSendMailArg other) {
      if (other == null) {
        return;
      }
      if (other.RoleUid != 0UL) {
        RoleUid = other.RoleUid;
      }
      if (other.MailId != 0) {
        MailId = other.MailId;
      }
      // Appends rather than replaces, so merging the same source twice lists its items twice.
      items_.Add(other.items_);
      if (other.matchContent_ != null) {
        // An absent container is first created empty so the source can be merged into it. An
        // existing one keeps whichever of its fields the source leaves at default.
        if (matchContent_ == null) {
          matchContent_ = new global::TALNEVEX.LocalizationNameContainer();
        }
        MatchContent.MergeFrom(other.MatchContent);
      }
      if (other.matchTitle_ != null) {
        if (matchTitle_ == null) {
          matchTitle_ = new global::TALNEVEX.LocalizationNameContainer();
        }
        MatchTitle.MergeFrom(other.MatchTitle);
      }
      if (other.SendUid != 0UL) {
        SendUid = other.SendUid;
      }
      if (other.matchSendName_ != null) {
        if (matchSendName_ == null) {
          matchSendName_ = new global::TALNEVEX.LocalizationNameContainer();
        }
        MatchSendName.MergeFrom(other.MatchSendName);
      }
      if (other.Reason != global::TALNEVEX.MailReason.None) {
        Reason = other.Reason;
      }
      if (other.ItemReason != global::TALNEVEX.ItemChangeReason.ItemReasonNone) {
        ItemReason = other.ItemReason;
      }
      if (other.CreateTime != 0UL) {
        CreateTime = other.CreateTime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Skips tags with unknown field numbers, or known numbers carrying an unexpected wire
            // type, so fields from a newer schema are dropped rather than kept.
            input.SkipLastField();
            break;
          case 8: {
            RoleUid = input.ReadUInt64();
            break;
          }
          case 16: {
            MailId = input.ReadInt32();
            break;
          }
          case 26: {
            // Each tag 26 appends one parsed Item. The list is not cleared first, so parsing into
            // an instance that already has items adds to them.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
          case 34: {
            // If the container is already present, ReadMessage merges into it instead of replacing
            // it, so a field that occurs twice in the input combines both occurrences.
            if (matchContent_ == null) {
              matchContent_ = new global::TALNEVEX.LocalizationNameContainer();
            }
            input.ReadMessage(matchContent_);
            break;
          }
          case 42: {
            if (matchTitle_ == null) {
              matchTitle_ = new global::TALNEVEX.LocalizationNameContainer();
            }
            input.ReadMessage(matchTitle_);
            break;
          }
          case 48: {
            SendUid = input.ReadUInt64();
            break;
          }
          case 58: {
            if (matchSendName_ == null) {
              matchSendName_ = new global::TALNEVEX.LocalizationNameContainer();
            }
            input.ReadMessage(matchSendName_);
            break;
          }
          case 64: {
            // The raw number is cast without checking it; a value with no named MailReason member
            // is kept as that number.
            reason_ = (global::TALNEVEX.MailReason) input.ReadEnum();
            break;
          }
          case 72: {
            itemReason_ = (global::TALNEVEX.ItemChangeReason) input.ReadEnum();
            break;
          }
          case 80: {
            CreateTime = input.ReadUInt64();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Pairs tag 26 with Item.Parser for reading, writing and sizing the list. The tag must stay in
    /// step with case 26 in MergeFrom and with ItemsFieldNumber.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.Item> _repeated_items_codec
        = pb::FieldCodec.ForMessage(26, global::TALNEVEX.Item.Parser);
  }

  /// <summary>
  /// CSendMailRes
  /// </summary>
  public sealed partial class GsSendMailRes : pb::IMessage<GsSendMailRes> {
    public static pb::MessageParser<GsSendMailRes> Parser { get { return _parser; } }
    public static pbr::MessageDescriptor Descriptor {
      // Position 22, directly after the request at 21 in the reflection descriptor.
      get { return global::TALNEVEX.PbcMailReflection.Descriptor.MessageTypes[22]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    private static readonly pb::MessageParser<GsSendMailRes> _parser = new pb::MessageParser<GsSendMailRes>(() => new GsSendMailRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GsSendMailRes() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GsSendMailRes(GsSendMailRes other) : this() {
      // The message's only field is an enum, so copying it by value already makes the clone
      // independent.
      result_ = other.result_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GsSendMailRes Clone() {
      return new GsSendMailRes(this);
    }

    /// <summary>Field number for the "Result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// ErrSuccess is the default and is never written, so a successful reply serializes to zero
    /// bytes and an empty payload parses as ErrSuccess.
    /// </summary>
    private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GsSendMailRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GsSendMailRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A success result leaves the hash at 1.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 as a varint, and the enum travels as its int value. A negative value
      // would take ten bytes, as with any int32 varint.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GsSendMailRes other) {
      if (other == null) {
        return;
      }
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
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
            // An error number unknown to ErrorCode is kept as the cast raw value.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///邮件提示信息
  /// </summary>
  public sealed partial class ActivityMailTipData : pb::IMessage<ActivityMailTipData> {
    public static pb::MessageParser<ActivityMailTipData> Parser { get { return _parser; } }
    public static pbr::MessageDescriptor Descriptor {
      // Position 23 in PbcMailReflection's message list.
      get { return global::TALNEVEX.PbcMailReflection.Descriptor.MessageTypes[23]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    private static readonly pb::MessageParser<ActivityMailTipData> _parser = new pb::MessageParser<ActivityMailTipData>(() => new ActivityMailTipData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActivityMailTipData() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActivityMailTipData(ActivityMailTipData other) : this() {
      isHint_ = other.isHint_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActivityMailTipData Clone() {
      return new ActivityMailTipData(this);
    }

    /// <summary>Field number for the "IsHint" field.</summary>
    public const int IsHintFieldNumber = 1;
    /// <summary>
    /// false is the default and is never written, so only a true flag appears on the wire.
    /// </summary>
    private bool isHint_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsHint {
      get { return isHint_; }
      set {
        isHint_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ActivityMailTipData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ActivityMailTipData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IsHint != other.IsHint) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // false contributes nothing, so an unset tip hashes to 1.
      if (IsHint != false) hash ^= IsHint.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (IsHint != false) {
        output.WriteRawTag(8);
        output.WriteBool(IsHint);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (IsHint != false) {
        // One tag byte plus one value byte, since a bool varint is always a single byte.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ActivityMailTipData other) {
      if (other == null) {
        return;
      }
      if (other.IsHint != false) {
        // A merge can only set the flag to true; a false source never clears a true target.
        IsHint = other.IsHint;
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
            // Any nonzero varint in the input reads as true.
            IsHint = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 交易行埋点采集额外信息
  /// </summary>
  public sealed partial class AuctionTlogExtraInfo : pb::IMessage<AuctionTlogExtraInfo> {
    public static pb::MessageParser<AuctionTlogExtraInfo> Parser { get { return _parser; } }
    public static pbr::MessageDescriptor Descriptor {
      // Position 24 in PbcMailReflection's message list.
      get { return global::TALNEVEX.PbcMailReflection.Descriptor.MessageTypes[24]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    private static readonly pb::MessageParser<AuctionTlogExtraInfo> _parser = new pb::MessageParser<AuctionTlogExtraInfo>(() => new AuctionTlogExtraInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AuctionTlogExtraInfo() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AuctionTlogExtraInfo(AuctionTlogExtraInfo other) : this() {
      // All five fields are ints, so copying them one by one already gives an independent clone.
      moneyType_ = other.moneyType_;
      price_ = other.price_;
      auctionType_ = other.auctionType_;
      reason_ = other.reason_;
      subReason_ = other.subReason_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AuctionTlogExtraInfo Clone() {
      return new AuctionTlogExtraInfo(this);
    }

    /// <summary>Field number for the "MoneyType" field.</summary>
    public const int MoneyTypeFieldNumber = 1;
    /// <summary>
    /// All five int fields treat 0 as absent, so a real zero price or type cannot be told apart
    /// from an unset one on the wire or in a merge.
    /// </summary>
    private int moneyType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MoneyType {
      get { return moneyType_; }
      set {
        moneyType_ = value;
      }
    }

    /// <summary>Field number for the "Price" field.</summary>
    public const int PriceFieldNumber = 2;
    private int price_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Price {
      get { return price_; }
      set {
        price_ = value;
      }
    }

    /// <summary>Field number for the "AuctionType" field.</summary>
    public const int AuctionTypeFieldNumber = 3;
    private int auctionType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AuctionType {
      get { return auctionType_; }
      set {
        auctionType_ = value;
      }
    }

    /// <summary>Field number for the "Reason" field.</summary>
    public const int ReasonFieldNumber = 4;
    private int reason_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Reason {
      get { return reason_; }
      set {
        reason_ = value;
      }
    }

    /// <summary>Field number for the "SubReason" field.</summary>
    public const int SubReasonFieldNumber = 5;
    private int subReason_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SubReason {
      get { return subReason_; }
      set {
        subReason_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AuctionTlogExtraInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AuctionTlogExtraInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MoneyType != other.MoneyType) return false;
      if (Price != other.Price) return false;
      if (AuctionType != other.AuctionType) return false;
      if (Reason != other.Reason) return false;
      if (SubReason != other.SubReason) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each field at zero is left out, so a message with every field zero hashes to 1.
      if (MoneyType != 0) hash ^= MoneyType.GetHashCode();
      if (Price != 0) hash ^= Price.GetHashCode();
      if (AuctionType != 0) hash ^= AuctionType.GetHashCode();
      if (Reason != 0) hash ^= Reason.GetHashCode();
      if (SubReason != 0) hash ^= SubReason.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8, 16, 24, 32 and 40 are fields 1 to 5, each with wire type 0 (field number << 3).
      if (MoneyType != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MoneyType);
      }
      if (Price != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Price);
      }
      if (AuctionType != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(AuctionType);
      }
      if (Reason != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Reason);
      }
      if (SubReason != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(SubReason);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MoneyType != 0) {
        // ComputeInt32Size returns 10 for any negative value, because int32 varints are
        // sign-extended to 64 bits. A Price of -1 therefore costs 1 + 10 = 11 bytes, while a Price
        // of 100 costs 1 + 1 = 2.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MoneyType);
      }
      if (Price != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Price);
      }
      if (AuctionType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AuctionType);
      }
      if (Reason != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Reason);
      }
      if (SubReason != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SubReason);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AuctionTlogExtraInfo other) {
      if (other == null) {
        return;
      }
      if (other.MoneyType != 0) {
        MoneyType = other.MoneyType;
      }
      if (other.Price != 0) {
        Price = other.Price;
      }
      if (other.AuctionType != 0) {
        AuctionType = other.AuctionType;
      }
      if (other.Reason != 0) {
        Reason = other.Reason;
      }
      if (other.SubReason != 0) {
        SubReason = other.SubReason;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Same loop as the request's parser: tags 8 to 40 set the five ints, the last occurrence of
      // each wins, and anything else is skipped.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            MoneyType = input.ReadInt32();
            break;
          }
          case 16: {
            Price = input.ReadInt32();
            break;
          }
          case 24: {
            AuctionType = input.ReadInt32();
            break;
          }
          case 32: {
            Reason = input.ReadInt32();
            break;
          }
          case 40: {
            SubReason = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
