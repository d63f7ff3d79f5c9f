/*
 * Defines protobuf message classes for chat traffic, each serializing itself through
 * Google.Protobuf coded streams. ChatMsg is the core payload and nests ChatMsgHead, AudioChat,
 * ExtraParam, GuildRedEnvelopeInfo and StickerBaseInfo. ChatMsgWithLists wraps one ChatMsg with
 * two lists of unsigned 64-bit values, PullChatArg carries only a head, and PullChatRes returns an
 * error code plus a list of ChatMsg. Every class follows the same pattern: a shared static parser,
 * a descriptor looked up by index in PbcChatReflection, a deep-copying constructor, value
 * equality, and paired WriteTo/CalculateSize and MergeFrom methods keyed on the same wire tags.
 * Fields holding their default value are neither written nor counted, so WriteTo and CalculateSize
 * must stay in step.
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
  /// Holds one chat message: the head in field 1, text in 2, the medium enum in 3, audio in 4,
  /// repeated extra params in 5, red envelope info in 6 and stickers in 7. An absent sub-message is
  /// null rather than an empty instance, and the null checks throughout decide whether a field goes
  /// on the wire.
  /// </summary>
  public sealed class ChatMsg : pb::IMessage<ChatMsg> {
    /// <summary>
    /// One parser instance is shared by all callers, and its factory lambda gives each parse a
    /// fresh ChatMsg to merge into.
    /// </summary>
    private static readonly pb::MessageParser<ChatMsg> _parser = new pb::MessageParser<ChatMsg>(() => new ChatMsg());
    public static pb::MessageParser<ChatMsg> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 18 picks this type from the reflection descriptor's message list, so it has to match
      // the position of ChatMsg in that list; a wrong index returns another message's descriptor.
      get { return global::TALNEVEX.PbcChatReflection.Descriptor.MessageTypes[18]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public const int MsgHeadFieldNumber = 1;
    private global::TALNEVEX.ChatMsgHead msgHead_;
    public const int MsgContentFieldNumber = 2;
    private string msgContent_ = "";
    public const int MediumFieldNumber = 3;
    private global::TALNEVEX.ChatMediumType medium_ = global::TALNEVEX.ChatMediumType.None;
    public const int AudioFieldNumber = 4;
    private global::TALNEVEX.AudioChat audio_;
    public const int ExtraParamFieldNumber = 5;
    /// <summary>
    /// Tag 42 is field 5 with wire type 2 (5 &lt;&lt; 3 | 2), the length-delimited form each
    /// ExtraParam entry is written with. The same codec is used for writing, sizing and reading, so
    /// the three agree.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.ExtraParam> _repeated_extraParam_codec
        = pb::FieldCodec.ForMessage(42, global::TALNEVEX.ExtraParam.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.ExtraParam> extraParam_ = new pbc::RepeatedField<global::TALNEVEX.ExtraParam>();
    public const int RedEnvelopeInfoFieldNumber = 6;
    private global::TALNEVEX.GuildRedEnvelopeInfo redEnvelopeInfo_;
    public const int StickersFieldNumber = 7;
    private global::TALNEVEX.StickerBaseInfo stickers_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChatMsg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChatMsg(ChatMsg other) : this() {
      // Sub-messages are cloned rather than shared, so edits to the copy do not reach the
      // original, and a null source field stays null. Strings and the enum are copied directly
      // because they cannot be mutated through the copy.
      MsgHead = other.msgHead_ != null ? other.MsgHead.Clone() : null;
      msgContent_ = other.msgContent_;
      medium_ = other.medium_;
      Audio = other.audio_ != null ? other.Audio.Clone() : null;
      // The repeated field is replaced by a clone; the field is readonly, but the constructor may
      // still assign it.
      extraParam_ = other.extraParam_.Clone();
      RedEnvelopeInfo = other.redEnvelopeInfo_ != null ? other.RedEnvelopeInfo.Clone() : null;
      Stickers = other.stickers_ != null ? other.Stickers.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChatMsg Clone() {
      return new ChatMsg(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ChatMsgHead MsgHead {
      get { return msgHead_; }
      set {
        // Null is accepted here and means the head is absent, in which case WriteTo and
        // CalculateSize leave it out.
        msgHead_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string MsgContent {
      get { return msgContent_; }
      set {
        // Rejects null with an ArgumentNullException, so MsgContent is never null and the Length
        // checks elsewhere need no null guard. An empty string is the default and is not
        // serialized.
        msgContent_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ChatMediumType Medium {
      get { return medium_; }
      set {
        medium_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.AudioChat Audio {
      get { return audio_; }
      set {
        audio_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.ExtraParam> ExtraParam {
      // Has no setter: callers add to or clear the returned list in place, and it is the same
      // instance that WriteTo and MergeFrom use.
      get { return extraParam_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.GuildRedEnvelopeInfo RedEnvelopeInfo {
      get { return redEnvelopeInfo_; }
      set {
        redEnvelopeInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.StickerBaseInfo Stickers {
      get { return stickers_; }
      set {
        stickers_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChatMsg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChatMsg other) {
      // Null never equals an instance, and the same reference returns true before any field is
      // compared.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two null sub-messages as equal and a null against a non-null one as
      // unequal. Otherwise it defers to the nested message's own Equals.
      if (!object.Equals(MsgHead, other.MsgHead)) return false;
      if (MsgContent != other.MsgContent) return false;
      if (Medium != other.Medium) return false;
      if (!object.Equals(Audio, other.Audio)) return false;
      // RepeatedField equality is element-wise and order-sensitive, so the same params in a
      // different order make the messages unequal.
      if(!extraParam_.Equals(other.extraParam_)) return false;
      if (!object.Equals(RedEnvelopeInfo, other.RedEnvelopeInfo)) return false;
      if (!object.Equals(Stickers, other.Stickers)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts from 1 and XORs in only the fields that differ from their default. This follows the
      // same presence rule that WriteTo uses.
      int hash = 1;
      if (msgHead_ != null) hash ^= MsgHead.GetHashCode();
      if (MsgContent.Length != 0) hash ^= MsgContent.GetHashCode();
      if (Medium != global::TALNEVEX.ChatMediumType.None) hash ^= Medium.GetHashCode();
      if (audio_ != null) hash ^= Audio.GetHashCode();
      hash ^= extraParam_.GetHashCode();
      if (redEnvelopeInfo_ != null) hash ^= RedEnvelopeInfo.GetHashCode();
      if (stickers_ != null) hash ^= Stickers.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces a JSON rendering for debugging, not the wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (msgHead_ != null) {
        // Each raw tag byte is the field number shifted left three bits, ORed with the wire type.
        // Here 10 is field 1 length-delimited, 18 is field 2, 24 is field 3 as a varint (3 << 3 |
        // 0), 34 is field 4, 50 is field 6 and 58 is field 7.
        output.WriteRawTag(10);
        output.WriteMessage(MsgHead);
      }
      if (MsgContent.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(MsgContent);
      }
      // The enum is written only when it differs from None, its declared default, so a reader that
      // sees no field 3 keeps None.
      if (Medium != global::TALNEVEX.ChatMediumType.None) {
        output.WriteRawTag(24);
        output.WriteEnum((int) Medium);
      }
      if (audio_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(Audio);
      }
      // The codec writes one tagged, length-prefixed entry per element and nothing for an empty
      // list, so no guard is needed here.
      extraParam_.WriteTo(output, _repeated_extraParam_codec);
      if (redEnvelopeInfo_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(RedEnvelopeInfo);
      }
      if (stickers_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(Stickers);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must mirror WriteTo field for field: each present field costs one tag byte plus the
      // encoded size of its value. A mismatch breaks code that allocates exactly CalculateSize
      // bytes before writing.
      int size = 0;
      if (msgHead_ != null) {
        // The one-byte tag fits because field numbers up to 15 give tags below 128.
        // ComputeMessageSize adds the length prefix to the nested size, so a 5-byte head costs 1 +
        // 1 + 5 = 7 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MsgHead);
      }
      if (MsgContent.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MsgContent);
      }
      if (Medium != global::TALNEVEX.ChatMediumType.None) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Medium);
      }
      if (audio_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Audio);
      }
      size += extraParam_.CalculateSize(_repeated_extraParam_codec);
      if (redEnvelopeInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RedEnvelopeInfo);
      }
      if (stickers_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Stickers);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChatMsg other) {
      // Merging null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Sub-messages merge recursively. An absent local head is first created empty, then the
      // other head's set fields are merged in, so fields set only locally survive.
      if (other.msgHead_ != null) {
        if (msgHead_ == null) {
          msgHead_ = new global::TALNEVEX.ChatMsgHead();
        }
        MsgHead.MergeFrom(other.MsgHead);
      }
      // Scalars are overwritten only when the other side holds a non-default value, so an empty
      // string or None in other never clears a local value.
      if (other.MsgContent.Length != 0) {
        MsgContent = other.MsgContent;
      }
      if (other.Medium != global::TALNEVEX.ChatMediumType.None) {
        Medium = other.Medium;
      }
      if (other.audio_ != null) {
        if (audio_ == null) {
          audio_ = new global::TALNEVEX.AudioChat();
        }
        Audio.MergeFrom(other.Audio);
      }
      // Repeated entries are appended after the existing ones, so merging the same source twice
      // leaves each of its params in the list twice.
      extraParam_.Add(other.extraParam_);
      if (other.redEnvelopeInfo_ != null) {
        if (redEnvelopeInfo_ == null) {
          redEnvelopeInfo_ = new global::TALNEVEX.GuildRedEnvelopeInfo();
        }
        RedEnvelopeInfo.MergeFrom(other.RedEnvelopeInfo);
      }
      if (other.stickers_ != null) {
        if (stickers_ == null) {
          stickers_ = new global::TALNEVEX.StickerBaseInfo();
        }
        Stickers.MergeFrom(other.Stickers);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop. Nested messages read through ReadMessage run this same loop inside their own limit.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags are skipped and dropped rather than rejected. This includes known field
          // numbers that arrive with an unexpected wire type.
          default:
            input.SkipLastField();
            break;
          case 10: {
            // A repeated occurrence of tag 10 merges into the existing head instead of replacing
            // it, which is the protobuf rule for singular message fields.
            if (msgHead_ == null) {
              msgHead_ = new global::TALNEVEX.ChatMsgHead();
            }
            input.ReadMessage(msgHead_);
            break;
          }
          case 18: {
            MsgContent = input.ReadString();
            break;
          }
          case 24: {
            // The raw integer is cast without a range check, so values with no named member are
            // kept as plain numbers of the enum type.
            medium_ = (global::TALNEVEX.ChatMediumType) input.ReadEnum();
            break;
          }
          case 34: {
            if (audio_ == null) {
              audio_ = new global::TALNEVEX.AudioChat();
            }
            input.ReadMessage(audio_);
            break;
          }
          case 42: {
            // AddEntriesFrom reads one element per occurrence of tag 42 and appends it, so entries
            // spread across the stream accumulate in order.
            extraParam_.AddEntriesFrom(input, _repeated_extraParam_codec);
            break;
          }
          case 50: {
            if (redEnvelopeInfo_ == null) {
              redEnvelopeInfo_ = new global::TALNEVEX.GuildRedEnvelopeInfo();
            }
            input.ReadMessage(redEnvelopeInfo_);
            break;
          }
          case 58: {
            if (stickers_ == null) {
              stickers_ = new global::TALNEVEX.StickerBaseInfo();
            }
            input.ReadMessage(stickers_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Pairs a ChatMsg in field 1 with two repeated unsigned 64-bit lists, ReceiverList in field 2
  /// and ExcludeList in field 3.
  /// </summary>
  public sealed class ChatMsgWithLists : pb::IMessage<ChatMsgWithLists> {
    private static readonly pb::MessageParser<ChatMsgWithLists> _parser = new pb::MessageParser<ChatMsgWithLists>(() => new ChatMsgWithLists());
    public static pb::MessageParser<ChatMsgWithLists> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcChatReflection.Descriptor.MessageTypes[19]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public const int ChatMsgFieldNumber = 1;
    private global::TALNEVEX.ChatMsg chatMsg_;
    public const int ReceiverListFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2, the packed form in which all values share one
    /// length-prefixed block of varints. Writing uses this form, and reading also accepts the
    /// unpacked tag 16.
    /// </summary>
    private static readonly pb::FieldCodec<ulong> _repeated_receiverList_codec
        = pb::FieldCodec.ForUInt64(18);
    private readonly pbc::RepeatedField<ulong> receiverList_ = new pbc::RepeatedField<ulong>();
    public const int ExcludeListFieldNumber = 3;
    private static readonly pb::FieldCodec<ulong> _repeated_excludeList_codec
        = pb::FieldCodec.ForUInt64(26);
    private readonly pbc::RepeatedField<ulong> excludeList_ = new pbc::RepeatedField<ulong>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChatMsgWithLists() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChatMsgWithLists(ChatMsgWithLists other) : this() {
      // Only the nested ChatMsg needs a null check. The lists are always present and are cloned,
      // so the copy shares no list instance with the source.
      ChatMsg = other.chatMsg_ != null ? other.ChatMsg.Clone() : null;
      receiverList_ = other.receiverList_.Clone();
      excludeList_ = other.excludeList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChatMsgWithLists Clone() {
      return new ChatMsgWithLists(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ChatMsg ChatMsg {
      get { return chatMsg_; }
      set {
        chatMsg_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<ulong> ReceiverList {
      get { return receiverList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<ulong> ExcludeList {
      get { return excludeList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChatMsgWithLists);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChatMsgWithLists other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(ChatMsg, other.ChatMsg)) return false;
      if(!receiverList_.Equals(other.receiverList_)) return false;
      if(!excludeList_.Equals(other.excludeList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (chatMsg_ != null) hash ^= ChatMsg.GetHashCode();
      hash ^= receiverList_.GetHashCode();
      hash ^= excludeList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (chatMsg_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(ChatMsg);
      }
      // Writes nothing for an empty list. Otherwise, in packed form, it writes one tag, one length
      // and then each value as a varint.
      receiverList_.WriteTo(output, _repeated_receiverList_codec);
      excludeList_.WriteTo(output, _repeated_excludeList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (chatMsg_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ChatMsg);
      }
      // For a packed list, the size is the tag, the length prefix and the varint sizes. For
      // example, values 1 and 300 take 1 + 2 = 3 data bytes, plus 1 length byte and 1 tag byte, so
      // 5 in all.
      size += receiverList_.CalculateSize(_repeated_receiverList_codec);
      size += excludeList_.CalculateSize(_repeated_excludeList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChatMsgWithLists other) {
      if (other == null) {
        return;
      }
      if (other.chatMsg_ != null) {
        if (chatMsg_ == null) {
          chatMsg_ = new global::TALNEVEX.ChatMsg();
        }
        ChatMsg.MergeFrom(other.ChatMsg);
      }
      // Both lists append the other side's values, keeping duplicates and order.
      receiverList_.Add(other.receiverList_);
      excludeList_.Add(other.excludeList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (chatMsg_ == null) {
              chatMsg_ = new global::TALNEVEX.ChatMsg();
            }
            input.ReadMessage(chatMsg_);
            break;
          }
          // Accepts both wire forms of field 2: 18 for a packed block and 16 (2 << 3 | 0) for a
          // single unpacked varint. AddEntriesFrom handles either form based on the tag it was
          // called on.
          case 18:
          case 16: {
            receiverList_.AddEntriesFrom(input, _repeated_receiverList_codec);
            break;
          }
          // Field 3 works the same way: 26 is the packed form and 24 (3 << 3 | 0) is one unpacked
          // value.
          case 26:
          case 24: {
            excludeList_.AddEntriesFrom(input, _repeated_excludeList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries only a ChatMsgHead in field 1; when the head is null, the message serializes to zero
  /// bytes.
  /// </summary>
  public sealed class PullChatArg : pb::IMessage<PullChatArg> {
    private static readonly pb::MessageParser<PullChatArg> _parser = new pb::MessageParser<PullChatArg>(() => new PullChatArg());
    public static pb::MessageParser<PullChatArg> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcChatReflection.Descriptor.MessageTypes[20]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public const int MsgheadFieldNumber = 1;
    private global::TALNEVEX.ChatMsgHead msghead_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PullChatArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PullChatArg(PullChatArg other) : this() {
      // A copy of a headless message stays headless; otherwise the head is cloned so the two
      // messages do not share it.
      Msghead = other.msghead_ != null ? other.Msghead.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PullChatArg Clone() {
      return new PullChatArg(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ChatMsgHead Msghead {
      get { return msghead_; }
      set {
        msghead_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PullChatArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PullChatArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Msghead, other.Msghead)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (msghead_ != null) hash ^= Msghead.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (msghead_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Msghead);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (msghead_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Msghead);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PullChatArg other) {
      if (other == null) {
        return;
      }
      if (other.msghead_ != null) {
        if (msghead_ == null) {
          msghead_ = new global::TALNEVEX.ChatMsgHead();
        }
        Msghead.MergeFrom(other.Msghead);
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
          case 10: {
            if (msghead_ == null) {
              msghead_ = new global::TALNEVEX.ChatMsgHead();
            }
            input.ReadMessage(msghead_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Returns an ErrorCode in field 1 and any number of ChatMsg entries in field 2.
  /// </summary>
  public sealed class PullChatRes : pb::IMessage<PullChatRes> {
    private static readonly pb::MessageParser<PullChatRes> _parser = new pb::MessageParser<PullChatRes>(() => new PullChatRes());
    public static pb::MessageParser<PullChatRes> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcChatReflection.Descriptor.MessageTypes[21]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public const int ErrorFieldNumber = 1;
    /// <summary>
    /// ErrSuccess is the default, so a successful response carries no field 1 on the wire, and the
    /// reader keeps ErrSuccess from this initializer.
    /// </summary>
    private global::TALNEVEX.ErrorCode error_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    public const int MsgFieldNumber = 2;
    private static readonly pb::FieldCodec<global::TALNEVEX.ChatMsg> _repeated_msg_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.ChatMsg.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.ChatMsg> msg_ = new pbc::RepeatedField<global::TALNEVEX.ChatMsg>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PullChatRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PullChatRes(PullChatRes other) : this() {
      // The error is a value type and is copied as is; the message list is cloned, so the copy's
      // list is separate.
      error_ = other.error_;
      msg_ = other.msg_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PullChatRes Clone() {
      return new PullChatRes(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ErrorCode Error {
      get { return error_; }
      set {
        error_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.ChatMsg> Msg {
      get { return msg_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PullChatRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PullChatRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Error != other.Error) return false;
      if(!msg_.Equals(other.msg_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Error != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Error.GetHashCode();
      hash ^= msg_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 as a varint (1 << 3 | 0), and it is emitted only for a non-success code.
      if (Error != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Error);
      }
      msg_.WriteTo(output, _repeated_msg_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Error != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Error);
      }
      size += msg_.CalculateSize(_repeated_msg_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PullChatRes other) {
      if (other == null) {
        return;
      }
      // A success code in other never overwrites a local error, because ErrSuccess counts as
      // unset.
      if (other.Error != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Error = other.Error;
      }
      // Messages from other are appended after the local ones, in their original order.
      msg_.Add(other.msg_);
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
            Error = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 18: {
            // Each occurrence of tag 18 parses one ChatMsg with ChatMsg.Parser and appends it.
            msg_.AddEntriesFrom(input, _repeated_msg_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds an audio entry: a string id in field 1, text in field 2 and a float duration in field 3.
  /// </summary>
  public sealed class AudioChat : pb::IMessage<AudioChat> {
    private static readonly pb::MessageParser<AudioChat> _parser = new pb::MessageParser<AudioChat>(() => new AudioChat());
    public static pb::MessageParser<AudioChat> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcChatReflection.Descriptor.MessageTypes[22]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public const int AudioIdFieldNumber = 1;
    private string audioId_ = "";
    public const int TextFieldNumber = 2;
    private string text_ = "";
    public const int DurationFieldNumber = 3;
    /// <summary>
    /// A 32-bit float, written as a fixed four-byte value rather than a varint.
    /// </summary>
    private float duration_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AudioChat() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AudioChat(AudioChat other) : this() {
      audioId_ = other.audioId_;
      text_ = other.text_;
      // All three fields are strings or value types, so a field-by-field copy already gives an
      // independent instance.
      duration_ = other.duration_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AudioChat Clone() {
      return new AudioChat(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AudioId {
      get { return audioId_; }
      set {
        audioId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Text {
      get { return text_; }
      set {
        text_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Duration {
      get { return duration_; }
      set {
        duration_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AudioChat);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AudioChat other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AudioId != other.AudioId) return false;
      if (Text != other.Text) return false;
      // Compares with the float != operator, so 0 and -0 count as equal here.
      if (Duration != other.Duration) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (AudioId.Length != 0) hash ^= AudioId.GetHashCode();
      if (Text.Length != 0) hash ^= Text.GetHashCode();
      // A duration of 0 (or -0, which compares equal to it) adds nothing, the same rule WriteTo
      // uses to leave the field out.
      if (Duration != 0F) hash ^= Duration.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (AudioId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(AudioId);
      }
      if (Text.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Text);
      }
      if (Duration != 0F) {
        // Tag 29 is field 3 with wire type 5 (3 << 3 | 5), the fixed 32-bit encoding used for
        // float.
        output.WriteRawTag(29);
        output.WriteFloat(Duration);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (AudioId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AudioId);
      }
      if (Text.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Text);
      }
      if (Duration != 0F) {
        // One tag byte plus exactly four bytes for the fixed32 float, whatever its value, so a
        // duration of 2.5 costs 5 bytes.
        size += 1 + 4;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AudioChat other) {
      if (other == null) {
        return;
      }
      if (other.AudioId.Length != 0) {
        AudioId = other.AudioId;
      }
      if (other.Text.Length != 0) {
        Text = other.Text;
      }
      // A zero duration in other leaves the local duration unchanged, so merging cannot reset it
      // to 0.
      if (other.Duration != 0F) {
        Duration = other.Duration;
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
          case 10: {
            // Assigns through the property, so the same null check as a caller's assignment
            // applies.
            AudioId = input.ReadString();
            break;
          }
          case 18: {
            Text = input.ReadString();
            break;
          }
          case 29: {
            Duration = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
