/*
 * Defines five protobuf message types for a chat feature: a request and response pair for fetching
 * chat records, a single chat entry, and a request and response pair for looking up a sender by
 * uid. Every class follows the same cycle: CalculateSize predicts the byte count, WriteTo emits
 * fields in field-number order, and MergeFrom(CodedInputStream) reads tags back. A field added to
 * one class must therefore also be added to its Equals, GetHashCode, copy constructor and both
 * MergeFrom overloads. Scalar and message fields holding their default value (zero, empty string,
 * false, ErrSuccess, World or null) are not written, hashed or copied by merge, which matches
 * proto3 presence rules.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX {
  /// <summary>聊天记录</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ReqChatRecordRes : pb::IMessage<ReqChatRecordRes> {
    /// <summary>
    /// Shared parser whose factory yields a fresh empty instance, which the library's ParseFrom
    /// calls then fill through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<ReqChatRecordRes> _parser = new pb::MessageParser<ReqChatRecordRes>(() => new ReqChatRecordRes());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ReqChatRecordRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 into PbcChatReflection's message list; the index must match the position of this
      // message there, or ToString and reflection-based code would describe the wrong message.
      get { return global::TALNEVEX.PbcChatReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ReqChatRecordRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ReqChatRecordRes(ReqChatRecordRes other) : this() {
      result_ = other.result_;
      Records = other.records_ != null ? other.Records.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ReqChatRecordRes Clone() {
      return new ReqChatRecordRes(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// ErrSuccess is also the unset value: WriteTo, CalculateSize, GetHashCode and MergeFrom all
    /// skip it, so a success result takes zero bytes on the wire.
    /// </summary>
    private global::TALNEVEX.ErrorCode result_ = ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "records" field.</summary>
    public const int RecordsFieldNumber = 2;
    /// <summary>
    /// Null means field 2 is absent; WriteTo and CalculateSize test this field rather than the
    /// property, and a non-null but empty list is still written as tag 18 followed by its length.
    /// </summary>
    private global::TALNEVEX.ChatRecordList records_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.ChatRecordList Records {
      get { return records_; }
      set {
        records_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as ReqChatRecordRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ReqChatRecordRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (!object.Equals(Records, other.Records)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so messages that are Equals hash alike;
      // for example, Result ErrSuccess with no Records hashes to exactly 1.
      int hash = 1;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      if (records_ != null) hash ^= Records.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        // Tag 8 is (1 << 3) | 0: field 1 with wire type 0, a varint.
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
      if (records_ != null) {
        // Tag 18 is (2 << 3) | 2: field 2 with wire type 2, length-delimited; WriteMessage puts
        // the sub-message's size before its bytes.
        output.WriteRawTag(18);
        output.WriteMessage(Records);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Must agree byte for byte with WriteTo, because the library relies on it to size output
      // buffers and length prefixes; each "1 +" is a one-byte tag, enough since both field numbers
      // are below 16.
      int size = 0;
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
    size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
    }
      if (records_ != null) {
        // ComputeMessageSize counts the length prefix as well as the sub-message body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Records);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ReqChatRecordRes other) {
      if (other == null) {
        return;
      }
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
      }
      if (other.records_ != null) {
        if (records_ == null) {
          records_ = new global::TALNEVEX.ChatRecordList();
        }
        Records.MergeFrom(other.Records);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The cast does no validation, so a number not named in ErrorCode is kept as that raw
            // integer value.
            Result = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 18: {
            if (records_ == null) {
              records_ = new global::TALNEVEX.ChatRecordList();
            }
            input.ReadMessage(records_);
            break;
          }
        }
      }
    }

  }

  /// <summary>聊天记录req</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ReqChatRecordArg : pb::IMessage<ReqChatRecordArg> {
    private static readonly pb::MessageParser<ReqChatRecordArg> _parser = new pb::MessageParser<ReqChatRecordArg>(() => new ReqChatRecordArg());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ReqChatRecordArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 into PbcChatReflection's message list; it must stay in step with the order there.
      get { return global::TALNEVEX.PbcChatReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ReqChatRecordArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ReqChatRecordArg(ReqChatRecordArg other) : this() {
      rpcId_ = other.rpcId_;
      sequenceId_ = other.sequenceId_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ReqChatRecordArg Clone() {
      return new ReqChatRecordArg(this);
    }

    /// <summary>Field number for the "rpcId" field.</summary>
    public const int RpcIdFieldNumber = 1;
    /// <summary>
    /// Zero is the unset value: WriteTo skips it and MergeFrom(other) never copies a zero over a
    /// non-zero RpcId.
    /// </summary>
    private uint rpcId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint RpcId {
      get { return rpcId_; }
      set {
        rpcId_ = value;
      }
    }

    /// <summary>Field number for the "sequenceId" field.</summary>
    public const int SequenceIdFieldNumber = 2;
    /// <summary>
    /// Codec for the repeated message field; its tag 18 must match the case 18 label below, and it
    /// is written before every element, so a list of three entries yields three separate tag-18
    /// records.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PBuint64> _repeated_sequenceId_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.PBuint64.Parser);
    /// <summary>
    /// Readonly with a getter only: callers edit the list in place through SequenceId instead of
    /// assigning a new one, and because it is never null, the other methods use it without null
    /// checks.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.PBuint64> sequenceId_ = new pbc::RepeatedField<global::TALNEVEX.PBuint64>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.PBuint64> SequenceId {
      get { return sequenceId_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as ReqChatRecordArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ReqChatRecordArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RpcId != other.RpcId) return false;
      // RepeatedField.Equals compares counts and then elements in order, so the same values in a
      // different order make the messages unequal.
      if(!sequenceId_.Equals(other.sequenceId_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (RpcId != 0) hash ^= RpcId.GetHashCode();
      // The list's hash is mixed in even when empty, and it depends on element order just as
      // Equals does.
      hash ^= sequenceId_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RpcId != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(RpcId);
      }
      // Writes nothing for an empty list; otherwise each PBuint64 becomes its own tag-18,
      // length-prefixed record.
      sequenceId_.WriteTo(output, _repeated_sequenceId_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (RpcId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RpcId);
      }
      // Adds a tag byte, a length prefix and the body for every element, and nothing for an empty
      // list.
      size += sequenceId_.CalculateSize(_repeated_sequenceId_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ReqChatRecordArg other) {
      if (other == null) {
        return;
      }
      if (other.RpcId != 0) {
        RpcId = other.RpcId;
      }
      // Appends rather than replaces: merging [a, b] into [c] gives [c, a, b], and merging the
      // same message twice duplicates every entry.
      sequenceId_.Add(other.sequenceId_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            RpcId = input.ReadUInt32();
            break;
          }
          case 18: {
            // Each tag-18 occurrence parses one PBuint64 and appends it, so entries accumulate in
            // stream order across the whole input.
            sequenceId_.AddEntriesFrom(input, _repeated_sequenceId_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>聊天内容</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ChatInfo : pb::IMessage<ChatInfo> {
    private static readonly pb::MessageParser<ChatInfo> _parser = new pb::MessageParser<ChatInfo>(() => new ChatInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ChatInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 into PbcChatReflection's message list.
      get { return global::TALNEVEX.PbcChatReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ChatInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ChatInfo(ChatInfo other) : this() {
      uid_ = other.uid_;
      channel_ = other.channel_;
      content_ = other.content_;
      name_ = other.name_;
      contentKey_ = other.contentKey_;
      isShowInChat_ = other.isShowInChat_;
      showTime_ = other.showTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ChatInfo Clone() {
      return new ChatInfo(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private ulong uid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong Uid {
      get { return uid_; }
      set {
        uid_ = value;
      }
    }

    /// <summary>Field number for the "channel" field.</summary>
    public const int ChannelFieldNumber = 2;
    /// <summary>
    /// World is the unset value: a World-channel message writes no channel bytes, and
    /// MergeFrom(other) cannot switch an existing channel back to World.
    /// </summary>
    private global::TALNEVEX.ChatChannel channel_ = ChatChannel.World;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.ChatChannel Channel {
      get { return channel_; }
      set {
        channel_ = value;
      }
    }

    /// <summary>Field number for the "content" field.</summary>
    public const int ContentFieldNumber = 3;
    /// <summary>
    /// Starts empty and the setter rejects null through CheckNotNull, so content_ is never null and
    /// the Length checks elsewhere need no null test; an empty Content is left off the wire.
    /// </summary>
    private string content_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Content {
      get { return content_; }
      set {
        content_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 4;
    /// <summary>
    /// Same non-null rule as Content; an empty Name is neither written nor merged.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "contentKey" field.</summary>
    public const int ContentKeyFieldNumber = 5;
    /// <summary>
    /// Same non-null rule as Content; an empty ContentKey is neither written nor merged.
    /// </summary>
    private string contentKey_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string ContentKey {
      get { return contentKey_; }
      set {
        contentKey_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "isShowInChat" field.</summary>
    public const int IsShowInChatFieldNumber = 6;
    /// <summary>
    /// False is the unset value, so MergeFrom(other) can set this to true but never reset it to
    /// false.
    /// </summary>
    private bool isShowInChat_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsShowInChat {
      get { return isShowInChat_; }
      set {
        isShowInChat_ = value;
      }
    }

    /// <summary>Field number for the "showTime" field.</summary>
    public const int ShowTimeFieldNumber = 7;
    /// <summary>
    /// Signed, with zero as unset; a negative ShowTime is encoded by WriteInt32 as a ten-byte
    /// varint, and ComputeInt32Size counts it the same way.
    /// </summary>
    private int showTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int ShowTime {
      get { return showTime_; }
      set {
        showTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as ChatInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ChatInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (Channel != other.Channel) return false;
      // String != is ordinal value comparison, so text differing only in letter case is unequal.
      if (Content != other.Content) return false;
      if (Name != other.Name) return false;
      if (ContentKey != other.ContentKey) return false;
      if (IsShowInChat != other.IsShowInChat) return false;
      if (ShowTime != other.ShowTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // ulong.GetHashCode folds both 32-bit halves into one int, so large uids still affect the
      // hash.
      if (Uid != 0UL) hash ^= Uid.GetHashCode();
      if (Channel != global::TALNEVEX.ChatChannel.World) hash ^= Channel.GetHashCode();
      if (Content.Length != 0) hash ^= Content.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (ContentKey.Length != 0) hash ^= ContentKey.GetHashCode();
      if (IsShowInChat != false) hash ^= IsShowInChat.GetHashCode();
      if (ShowTime != 0) hash ^= ShowTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Uid);
      }
      if (Channel != global::TALNEVEX.ChatChannel.World) {
        // Tag 16 is (2 << 3) | 0: field 2 as a varint here, unlike the length-delimited tag 18
        // that field 2 uses in the other messages.
        output.WriteRawTag(16);
        output.WriteEnum((int) Channel);
      }
      if (Content.Length != 0) {
        // Tags 26, 34 and 42 are fields 3, 4 and 5 with wire type 2; WriteString writes the UTF-8
        // byte length and then the bytes.
        output.WriteRawTag(26);
        output.WriteString(Content);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Name);
      }
      if (ContentKey.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(ContentKey);
      }
      if (IsShowInChat != false) {
        // Tags 48 and 56 are (6 << 3) and (7 << 3), fields 6 and 7 as varints.
        output.WriteRawTag(48);
        output.WriteBool(IsShowInChat);
      }
      if (ShowTime != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(ShowTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Uid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Uid);
      }
      if (Channel != global::TALNEVEX.ChatChannel.World) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Channel);
      }
      if (Content.Length != 0) {
        // ComputeStringSize counts UTF-8 bytes plus the length prefix, not characters: two
        // three-byte characters cost 1 + 1 + 6 = 8 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Content);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (ContentKey.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ContentKey);
      }
      if (IsShowInChat != false) {
        // One byte for tag 48 and one for the value, since true encodes as a single varint byte.
        size += 1 + 1;
      }
      if (ShowTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShowTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ChatInfo other) {
      if (other == null) {
        return;
      }
      if (other.Uid != 0UL) {
        Uid = other.Uid;
      }
      if (other.Channel != global::TALNEVEX.ChatChannel.World) {
        Channel = other.Channel;
      }
      if (other.Content.Length != 0) {
        Content = other.Content;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.ContentKey.Length != 0) {
        ContentKey = other.ContentKey;
      }
      if (other.IsShowInChat != false) {
        IsShowInChat = other.IsShowInChat;
      }
      if (other.ShowTime != 0) {
        ShowTime = other.ShowTime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // A later occurrence of a tag overwrites the earlier one, so of two tag-26 entries the last
      // Content wins; unknown tags are skipped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Uid = input.ReadUInt64();
            break;
          }
          case 16: {
            // Cast without validation; an undefined channel number is kept as its raw integer.
            Channel = (global::TALNEVEX.ChatChannel) input.ReadEnum();
            break;
          }
          case 26: {
            Content = input.ReadString();
            break;
          }
          case 34: {
            Name = input.ReadString();
            break;
          }
          case 42: {
            ContentKey = input.ReadString();
            break;
          }
          case 48: {
            IsShowInChat = input.ReadBool();
            break;
          }
          case 56: {
            ShowTime = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>请求发送者信息</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ChatSenderInfoRes : pb::IMessage<ChatSenderInfoRes> {
    private static readonly pb::MessageParser<ChatSenderInfoRes> _parser = new pb::MessageParser<ChatSenderInfoRes>(() => new ChatSenderInfoRes());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ChatSenderInfoRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 into PbcChatReflection's message list.
      get { return global::TALNEVEX.PbcChatReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ChatSenderInfoRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ChatSenderInfoRes(ChatSenderInfoRes other) : this() {
      error_ = other.error_;
      MemberInfo = other.memberInfo_ != null ? other.MemberInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ChatSenderInfoRes Clone() {
      return new ChatSenderInfoRes(this);
    }

    /// <summary>Field number for the "error" field.</summary>
    public const int ErrorFieldNumber = 1;
    /// <summary>
    /// ErrSuccess doubles as the unset value, so a successful reply writes no error bytes.
    /// </summary>
    private global::TALNEVEX.ErrorCode error_ = ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.ErrorCode Error {
      get { return error_; }
      set {
        error_ = value;
      }
    }

    /// <summary>Field number for the "memberInfo" field.</summary>
    public const int MemberInfoFieldNumber = 2;
    /// <summary>
    /// Null means no member data; WriteTo, CalculateSize and GetHashCode all test this field
    /// directly.
    /// </summary>
    private global::TALNEVEX.MemberBaseInfo memberInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.MemberBaseInfo MemberInfo {
      get { return memberInfo_; }
      set {
        memberInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as ChatSenderInfoRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ChatSenderInfoRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Error != other.Error) return false;
      // Two null MemberInfo values compare equal; otherwise the comparison is handed to
      // MemberBaseInfo's Equals.
      if (!object.Equals(MemberInfo, other.MemberInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // As in the other messages, only non-default fields are XORed into the starting value 1.
      if (Error != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Error.GetHashCode();
      if (memberInfo_ != null) hash ^= MemberInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Error != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Error);
      }
      if (memberInfo_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(MemberInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Error != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Error);
      }
      if (memberInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MemberInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ChatSenderInfoRes other) {
      if (other == null) {
        return;
      }
      if (other.Error != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Error = other.Error;
      }
      // MemberInfo is merged into the existing instance, created empty first if needed, instead of
      // being replaced, so fields the other side leaves unset survive.
      if (other.memberInfo_ != null) {
        if (memberInfo_ == null) {
          memberInfo_ = new global::TALNEVEX.MemberBaseInfo();
        }
        MemberInfo.MergeFrom(other.MemberInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
            // Repeated tag-18 blocks merge into one MemberBaseInfo rather than each replacing the
            // previous one.
            if (memberInfo_ == null) {
              memberInfo_ = new global::TALNEVEX.MemberBaseInfo();
            }
            input.ReadMessage(memberInfo_);
            break;
          }
        }
      }
    }

  }

  /// <summary>获取某人信息</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ChatSenderInfoArg : pb::IMessage<ChatSenderInfoArg> {
    private static readonly pb::MessageParser<ChatSenderInfoArg> _parser = new pb::MessageParser<ChatSenderInfoArg>(() => new ChatSenderInfoArg());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ChatSenderInfoArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 into PbcChatReflection's message list.
      get { return global::TALNEVEX.PbcChatReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ChatSenderInfoArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ChatSenderInfoArg(ChatSenderInfoArg other) : this() {
      uid_ = other.uid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ChatSenderInfoArg Clone() {
      return new ChatSenderInfoArg(this);
    }

    /// <summary>Field number for the "Uid" field.</summary>
    public const int UidFieldNumber = 1;
    /// <summary>
    /// The only field; a zero Uid serialises to an empty message and CalculateSize returns 0.
    /// </summary>
    private ulong uid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong Uid {
      get { return uid_; }
      set {
        uid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as ChatSenderInfoArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ChatSenderInfoArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (Uid != 0UL) hash ^= Uid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Uid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Uid != 0UL) {
        // For example, Uid 300 needs nine bits, so a two-byte varint, giving a size of 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Uid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ChatSenderInfoArg other) {
      if (other == null) {
        return;
      }
      if (other.Uid != 0UL) {
        Uid = other.Uid;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Any tag other than 8 is skipped, so input carrying extra fields still parses to just the
      // uid.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Uid = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

}
