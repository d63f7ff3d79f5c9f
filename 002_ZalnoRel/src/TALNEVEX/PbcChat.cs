/*
 * Holds four protobuf message classes for chat traffic: a horn request carrying a channel, text
 * and attached items, its error-code reply, announcement data, and chat bubble data. Each class
 * keeps private fields behind properties and follows the same cycle. A shared parser creates an
 * empty instance, and MergeFrom(CodedInputStream) fills it by switching on wire tags.
 * CalculateSize and WriteTo emit only fields that differ from their defaults, while Clone, Equals
 * and GetHashCode copy or compare field by field. Each class finds its descriptor by a fixed index
 * into PbcChatReflection's message list.
 */
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX {
  #region Messages
  public sealed partial class SendHornArg : pb::IMessage<SendHornArg> {
    /// <summary>
    /// Shared parser. Its factory builds an empty SendHornArg that MergeFrom then fills, so parsing
    /// relies on the parameterless constructor leaving every field at its default.
    /// </summary>
    private static readonly pb::MessageParser<SendHornArg> _parser = new pb::MessageParser<SendHornArg>(() => new SendHornArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<SendHornArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 into the message types of PbcChatReflection's file descriptor. Reflection and JSON
      // formatting for this class depend on that entry being the SendHornArg descriptor.
      get { return global::TALNEVEX.PbcChatReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SendHornArg() {
    }

    /// <summary>
    /// The enum and the string are immutable, so sharing them is enough. The item list is cloned,
    /// so the two messages do not share one list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SendHornArg(SendHornArg other) : this() {
      channel_ = other.channel_;
      content_ = other.content_;
      item_ = other.item_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SendHornArg Clone() {
      return new SendHornArg(this);
    }

    public const int ChannelFieldNumber = 1;
    /// <summary>
    /// World is the value treated as unset. WriteTo, CalculateSize, GetHashCode and MergeFrom all
    /// skip the channel when it equals World, so World is never put on the wire, and a reader gets
    /// World back as the default.
    /// </summary>
    private global::TALNEVEX.ChatChannel channel_ = global::TALNEVEX.ChatChannel.World;
    /// <summary>
    /// 频道
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.ChatChannel Channel {
      get { return channel_; }
      set {
        channel_ = value;
      }
    }

    public const int ContentFieldNumber = 2;
    private string content_ = "";
    /// <summary>
    /// 内容
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Content {
      get { return content_; }
      set {
        // CheckNotNull throws on null, so Content can never hold null. An empty string is allowed
        // and counts as unset for serialization.
        content_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int ItemFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 shifted left by three (24) plus wire type 2 for length-delimited data.
    /// Each Item is written as its own tagged, length-prefixed entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.Item> _repeated_item_codec
        = pb::FieldCodec.ForMessage(26, global::TALNEVEX.Item.Parser);
    /// <summary>
    /// The list is readonly and has no setter. Callers add or clear entries but cannot replace the
    /// list, so the read and write paths always see this one instance.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.Item> item_ = new pbc::RepeatedField<global::TALNEVEX.Item>();
    /// <summary>
    /// ITEM 
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.Item> Item {
      get { return item_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // The as cast turns an object of any other type into null, and the typed overload reports
      // null as not equal.
      return Equals(other as SendHornArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(SendHornArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Item lists compare element by element in order, so the same items in a different order
      // make the messages unequal.
      if (Channel != other.Channel) return false;
      if (Content != other.Content) return false;
      if(!item_.Equals(other.item_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each scalar's hash only when the scalar is non-default, so default
      // fields leave the hash unchanged.
      int hash = 1;
      if (Channel != global::TALNEVEX.ChatChannel.World) hash ^= Channel.GetHashCode();
      if (Content.Length != 0) hash ^= Content.GetHashCode();
      hash ^= item_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 with varint wire type (1 << 3 | 0). The enum is cast to int and written
      // as a varint.
      if (Channel != global::TALNEVEX.ChatChannel.World) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Channel);
      }
      // Tag 18 is field 2, length-delimited (2 << 3 | 2). The string goes out as a length prefix
      // followed by its UTF-8 bytes.
      if (Content.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Content);
      }
      // Writes each item with tag 26. An empty list writes nothing.
      item_.WriteTo(output, _repeated_item_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Channel != global::TALNEVEX.ChatChannel.World) {
        // The leading 1 counts the tag, which fits in one byte because field numbers up to 15 need
        // only one varint byte. An enum value of 3, for example, adds 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Channel);
      }
      if (Content.Length != 0) {
        // Example: Content "hi" adds 1 tag byte, 1 length byte and 2 UTF-8 bytes, 4 in total.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Content);
      }
      size += item_.CalculateSize(_repeated_item_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(SendHornArg other) {
      // A null source is ignored rather than rejected.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite. Merging a message whose channel is World leaves this
      // channel unchanged, so a merge can never reset the channel to World.
      if (other.Channel != global::TALNEVEX.ChatChannel.World) {
        Channel = other.Channel;
      }
      if (other.Content.Length != 0) {
        Content = other.Content;
      }
      // Items are appended, not replaced: merging a source with 2 items into a message with 1
      // leaves 3.
      item_.Add(other.item_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. For a nested message read from
      // a length-limited stream, that is also the end of that message.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags are skipped rather than stored, and so is a known field number arriving
          // with an unexpected wire type. They are lost when this message is written again.
          default:
            input.SkipLastField();
            break;
          case 8: {
            // Assigns the field directly with a plain cast, so an int with no ChatChannel member
            // is still kept.
            channel_ = (global::TALNEVEX.ChatChannel) input.ReadEnum();
            break;
          }
          case 18: {
            // Goes through the property, so the null check runs on every string read.
            Content = input.ReadString();
            break;
          }
          case 26: {
            // AddEntriesFrom appends, so items spread over several occurrences of field 3 in the
            // input accumulate.
            item_.AddEntriesFrom(input, _repeated_item_codec);
            break;
          }
        }
      }
    }
  }

  public sealed partial class SendHornRes : pb::IMessage<SendHornRes> {
    /// <summary>
    /// Shared parser for the reply. An empty instance stands for a success reply.
    /// </summary>
    private static readonly pb::MessageParser<SendHornRes> _parser = new pb::MessageParser<SendHornRes>(() => new SendHornRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<SendHornRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 6 into PbcChatReflection's message types.
      get { return global::TALNEVEX.PbcChatReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SendHornRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SendHornRes(SendHornRes other) : this() {
      // The only field is an enum, so copying it by value gives a fully independent copy.
      error_ = other.error_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SendHornRes Clone() {
      return new SendHornRes(this);
    }

    public const int ErrorFieldNumber = 1;
    /// <summary>
    /// ErrSuccess is the default and counts as unset. A success reply serializes to zero bytes, and
    /// an empty input parses back to ErrSuccess.
    /// </summary>
    private global::TALNEVEX.ErrorCode error_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    /// <summary>
    /// 错误码
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.ErrorCode Error {
      get { return error_; }
      set {
        error_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as SendHornRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(SendHornRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Error != other.Error) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // With ErrSuccess the hash stays 1, matching every other success reply.
      if (Error != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Error.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 as a varint. It is written only for codes other than ErrSuccess.
      if (Error != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Error);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Error != global::TALNEVEX.ErrorCode.ErrSuccess) {
        // The size is 0 for success. Otherwise it is 1 tag byte plus the varint length of the
        // code.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Error);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(SendHornRes other) {
      if (other == null) {
        return;
      }
      // A success code in the source never overwrites an error code already held here.
      if (other.Error != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Error = other.Error;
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
            // A plain cast with no range check, so error numbers this enum does not name are kept
            // as raw values.
            error_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
        }
      }
    }
  }

  public sealed partial class AnnounceData : pb::IMessage<AnnounceData> {
    /// <summary>
    /// Shared parser for announcement data.
    /// </summary>
    private static readonly pb::MessageParser<AnnounceData> _parser = new pb::MessageParser<AnnounceData>(() => new AnnounceData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<AnnounceData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 7 into PbcChatReflection's message types.
      get { return global::TALNEVEX.PbcChatReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public AnnounceData() {
    }

    /// <summary>
    /// Scalars are copied by value. Both repeated fields are cloned, so the copy and the source do
    /// not share lists.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public AnnounceData(AnnounceData other) : this() {
      id_ = other.id_;
      sessionIds_ = other.sessionIds_.Clone();
      uuid_ = other.uuid_;
      type_ = other.type_;
      announceMsg_ = other.announceMsg_.Clone();
      sendTime_ = other.sendTime_;
      endTime_ = other.endTime_;
      showInterval_ = other.showInterval_;
      outlookId_ = other.outlookId_;
      isClose_ = other.isClose_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public AnnounceData Clone() {
      return new AnnounceData(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero is the unset value for Id. WriteTo, CalculateSize and MergeFrom skip it when it is 0.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "sessionIds" field.</summary>
    public const int SessionIdsFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2, length-delimited. Each PBuint64 is written as its own nested message, not
    /// as a packed number.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PBuint64> _repeated_sessionIds_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.PBuint64.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.PBuint64> sessionIds_ = new pbc::RepeatedField<global::TALNEVEX.PBuint64>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.PBuint64> SessionIds {
      get { return sessionIds_; }
    }

    /// <summary>Field number for the "uuid" field.</summary>
    public const int UuidFieldNumber = 3;
    /// <summary>
    /// Zero counts as unset, so a Uuid of 0 is never written and cannot overwrite another value
    /// through MergeFrom.
    /// </summary>
    private long uuid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long Uuid {
      get { return uuid_; }
      set {
        uuid_ = value;
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 4;
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "announceMsg" field.</summary>
    public const int AnnounceMsgFieldNumber = 5;
    /// <summary>
    /// Tag 42 is field 5 (5 &lt;&lt; 3 = 40) plus wire type 2. Each AnnounceMsg is a separate
    /// length-prefixed entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.AnnounceMsg> _repeated_announceMsg_codec
        = pb::FieldCodec.ForMessage(42, global::TALNEVEX.AnnounceMsg.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.AnnounceMsg> announceMsg_ = new pbc::RepeatedField<global::TALNEVEX.AnnounceMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.AnnounceMsg> AnnounceMsg {
      get { return announceMsg_; }
    }

    /// <summary>Field number for the "sendTime" field.</summary>
    public const int SendTimeFieldNumber = 6;
    /// <summary>
    /// SendTime, EndTime and ShowInterval are int64 values written as plain varints, not zigzag. A
    /// negative value takes 10 bytes on the wire.
    /// </summary>
    private long sendTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long SendTime {
      get { return sendTime_; }
      set {
        sendTime_ = value;
      }
    }

    /// <summary>Field number for the "endTime" field.</summary>
    public const int EndTimeFieldNumber = 7;
    private long endTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long EndTime {
      get { return endTime_; }
      set {
        endTime_ = value;
      }
    }

    /// <summary>Field number for the "showInterval" field.</summary>
    public const int ShowIntervalFieldNumber = 8;
    private long showInterval_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long ShowInterval {
      get { return showInterval_; }
      set {
        showInterval_ = value;
      }
    }

    /// <summary>Field number for the "outlookId" field.</summary>
    public const int OutlookIdFieldNumber = 9;
    /// <summary>
    /// Int32 like Id and Type, and unset when 0.
    /// </summary>
    private int outlookId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int OutlookId {
      get { return outlookId_; }
      set {
        outlookId_ = value;
      }
    }

    /// <summary>Field number for the "isClose" field.</summary>
    public const int IsCloseFieldNumber = 10;
    /// <summary>
    /// False is the default, so only true is ever written.
    /// </summary>
    private bool isClose_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsClose {
      get { return isClose_; }
      set {
        isClose_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as AnnounceData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(AnnounceData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Scalars are compared directly. Both lists must match element by element in the same order.
      if (Id != other.Id) return false;
      if(!sessionIds_.Equals(other.sessionIds_)) return false;
      if (Uuid != other.Uuid) return false;
      if (Type != other.Type) return false;
      if(!announceMsg_.Equals(other.announceMsg_)) return false;
      if (SendTime != other.SendTime) return false;
      if (EndTime != other.EndTime) return false;
      if (ShowInterval != other.ShowInterval) return false;
      if (OutlookId != other.OutlookId) return false;
      if (IsClose != other.IsClose) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Each scalar is mixed in only when non-default. The two list hashes are always mixed in,
      // even when the lists are empty.
      if (Id != 0) hash ^= Id.GetHashCode();
      hash ^= sessionIds_.GetHashCode();
      if (Uuid != 0L) hash ^= Uuid.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      hash ^= announceMsg_.GetHashCode();
      if (SendTime != 0L) hash ^= SendTime.GetHashCode();
      if (EndTime != 0L) hash ^= EndTime.GetHashCode();
      if (ShowInterval != 0L) hash ^= ShowInterval.GetHashCode();
      if (OutlookId != 0) hash ^= OutlookId.GetHashCode();
      if (IsClose != false) hash ^= IsClose.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order 1 to 10, with the lists in slots 2 and 5. Each
      // tag is the field number shifted left by three, plus the wire type; for example Uuid gives
      // 3 << 3 = 24 and IsClose gives 10 << 3 = 80.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      sessionIds_.WriteTo(output, _repeated_sessionIds_codec);
      if (Uuid != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(Uuid);
      }
      if (Type != 0) {
        // Int32 values are sign-extended on the wire, so a negative Type takes 10 value bytes, not
        // 5.
        output.WriteRawTag(32);
        output.WriteInt32(Type);
      }
      announceMsg_.WriteTo(output, _repeated_announceMsg_codec);
      if (SendTime != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(SendTime);
      }
      if (EndTime != 0L) {
        output.WriteRawTag(56);
        output.WriteInt64(EndTime);
      }
      if (ShowInterval != 0L) {
        output.WriteRawTag(64);
        output.WriteInt64(ShowInterval);
      }
      if (OutlookId != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(OutlookId);
      }
      if (IsClose != false) {
        output.WriteRawTag(80);
        output.WriteBool(IsClose);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // Example: Id 300 needs two 7-bit groups, so it adds 1 + 2 = 3 bytes.
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      size += sessionIds_.CalculateSize(_repeated_sessionIds_codec);
      if (Uuid != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Uuid);
      }
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      size += announceMsg_.CalculateSize(_repeated_announceMsg_codec);
      if (SendTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SendTime);
      }
      if (EndTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EndTime);
      }
      if (ShowInterval != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ShowInterval);
      }
      if (OutlookId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(OutlookId);
      }
      if (IsClose != false) {
        // A bool is one tag byte plus one value byte, so true always adds exactly 2.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(AnnounceData other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      // Both lists are appended here, not replaced, while scalars overwrite only when the source
      // value is non-zero.
      sessionIds_.Add(other.sessionIds_);
      if (other.Uuid != 0L) {
        Uuid = other.Uuid;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      announceMsg_.Add(other.announceMsg_);
      if (other.SendTime != 0L) {
        SendTime = other.SendTime;
      }
      if (other.EndTime != 0L) {
        EndTime = other.EndTime;
      }
      if (other.ShowInterval != 0L) {
        ShowInterval = other.ShowInterval;
      }
      if (other.OutlookId != 0) {
        OutlookId = other.OutlookId;
      }
      if (other.IsClose != false) {
        IsClose = other.IsClose;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The same tag loop as the other messages: it stops at tag 0 and skips unknown fields.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            // Appends one PBuint64 per occurrence of tag 18, keeping their order of arrival.
            sessionIds_.AddEntriesFrom(input, _repeated_sessionIds_codec);
            break;
          }
          case 24: {
            Uuid = input.ReadInt64();
            break;
          }
          case 32: {
            Type = input.ReadInt32();
            break;
          }
          case 42: {
            // Appends one AnnounceMsg per occurrence of tag 42.
            announceMsg_.AddEntriesFrom(input, _repeated_announceMsg_codec);
            break;
          }
          case 48: {
            SendTime = input.ReadInt64();
            break;
          }
          case 56: {
            EndTime = input.ReadInt64();
            break;
          }
          case 64: {
            ShowInterval = input.ReadInt64();
            break;
          }
          case 72: {
            OutlookId = input.ReadInt32();
            break;
          }
          case 80: {
            // Tag 80 is field 10 as a varint. ReadBool treats any non-zero value as true.
            IsClose = input.ReadBool();
            break;
          }
        }
      }
    }
  }

  public sealed partial class ChatBubbleData : pb::IMessage<ChatBubbleData> {
    /// <summary>
    /// Shared parser for chat bubble data.
    /// </summary>
    private static readonly pb::MessageParser<ChatBubbleData> _parser = new pb::MessageParser<ChatBubbleData>(() => new ChatBubbleData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ChatBubbleData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 8 into PbcChatReflection's message types.
      get { return global::TALNEVEX.PbcChatReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ChatBubbleData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ChatBubbleData(ChatBubbleData other) : this() {
      // Both fields are value types, so this is a full copy.
      entityUid_ = other.entityUid_;
      chatId_ = other.chatId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ChatBubbleData Clone() {
      return new ChatBubbleData(this);
    }

    public const int EntityUidFieldNumber = 1;
    /// <summary>
    /// An unsigned 64-bit value, written as a uint64 varint. Zero counts as unset.
    /// </summary>
    private ulong entityUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong EntityUid {
      get { return entityUid_; }
      set {
        entityUid_ = value;
      }
    }

    public const int ChatIdFieldNumber = 2;
    private int chatId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int ChatId {
      get { return chatId_; }
      set {
        chatId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as ChatBubbleData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ChatBubbleData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two bubbles are equal only when both the entity and the chat id match.
      if (EntityUid != other.EntityUid) return false;
      if (ChatId != other.ChatId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // An all-default bubble hashes to 1.
      if (EntityUid != 0UL) hash ^= EntityUid.GetHashCode();
      if (ChatId != 0) hash ^= ChatId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 as a varint. An EntityUid of 0 is not written.
      if (EntityUid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(EntityUid);
      }
      if (ChatId != 0) {
        // Tag 16 is field 2 (2 << 3) with wire type 0.
        output.WriteRawTag(16);
        output.WriteInt32(ChatId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (EntityUid != 0UL) {
        // Example: EntityUid 1 adds 1 + 1 = 2 bytes. The largest ulong needs 10 varint bytes, so
        // it adds 11.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(EntityUid);
      }
      if (ChatId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChatId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ChatBubbleData other) {
      if (other == null) {
        return;
      }
      // Zero values in the source leave this bubble's fields unchanged.
      if (other.EntityUid != 0UL) {
        EntityUid = other.EntityUid;
      }
      if (other.ChatId != 0) {
        ChatId = other.ChatId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until tag 0 and skips any tag other than 8 or 16.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // Reads an unsigned varint into the property. Unlike the enum fields above, this
            // assignment goes through the setter.
            EntityUid = input.ReadUInt64();
            break;
          }
          case 16: {
            ChatId = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
