/*
 * Encodes, decodes, compares and copies four protobuf messages for private chat. PrivateChatInfo
 * and PrivateDetailChatInfo each hold scalar fields, an optional nested AudioChat and a list of
 * ExtraParam. ReadPrivateMessageArg holds a uid and a Squence value, and ReadPrivateMessageRes
 * returns an ErrorCode with a list of PrivateDetailChatInfo. Every class uses the same pattern:
 * CalculateSize and WriteTo test the same fields in field-number order and skip defaults, and
 * MergeFrom(CodedInputStream) loops over tags until the input ends. MergeFrom(other), the copy
 * constructor and Clone combine or duplicate instances, and each Descriptor property indexes
 * PbcChatReflection's message list.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  /// A single private chat entry with six fields, numbered 1 to 6, declared out of numeric order in
  /// the source. Serialization still follows field-number order.
  /// </summary>
  public sealed class PrivateChatInfo : pb::IMessage<PrivateChatInfo> {
    /// <summary>
    /// One shared parser whose factory returns a fresh empty instance, which parsing then fills
    /// through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<PrivateChatInfo> _parser = new pb::MessageParser<PrivateChatInfo>(() => new PrivateChatInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PrivateChatInfo> Parser { get { return _parser; } }

    /// <summary>
    /// Starts as the empty string rather than null, so the Content.Length checks in WriteTo,
    /// CalculateSize, GetHashCode and MergeFrom cannot meet a null.
    /// </summary>
    private string content_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Content {
      get { return content_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps content_ non-null after
        // construction.
        content_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// None is the default and is treated as unset, so it is never written to the wire.
    /// </summary>
    private ChatMediumType mediumType_ = ChatMediumType.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChatMediumType MediumType {
      get { return mediumType_; }
      set {
        mediumType_ = value;
      }
    }

    /// <summary>
    /// Tag 42 is (5 &lt;&lt; 3) | 2, meaning field 5, length-delimited. The codec writes this tag
    /// before each element and reads elements with ExtraParam.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.ExtraParam> _repeated_extraParam_codec
        = pb::FieldCodec.ForMessage(42, global::TALNEVEX.ExtraParam.Parser);
    /// <summary>
    /// Readonly and exposed only through a getter, so callers can add or remove elements but cannot
    /// replace the list or set it to null.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.ExtraParam> extraParam_ = new pbc::RepeatedField<global::TALNEVEX.ExtraParam>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.ExtraParam> ExtraParam {
      get { return extraParam_; }
    }

    /// <summary>
    /// False is the default and is omitted on the wire, as 0 is for Uid.
    /// </summary>
    private bool serverTrigger_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool ServerTrigger {
      get { return serverTrigger_; }
      set {
        serverTrigger_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 9 in PbcChatReflection's message list. The index must match this message's position
      // there, or reflection will describe the wrong type.
      get { return global::TALNEVEX.PbcChatReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PrivateChatInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PrivateChatInfo(PrivateChatInfo other) : this() {
      // Scalars and the string are copied directly. Strings are immutable, so sharing the
      // reference is harmless.
      uid_ = other.uid_;
      content_ = other.content_;
      mediumType_ = other.mediumType_;
      // Calls Clone on Audio instead of copying the reference, and a null Audio stays null.
      Audio = other.audio_ != null ? other.Audio.Clone() : null;
      // A readonly field may still be assigned in a constructor. This replaces the initializer's
      // empty list with a clone of the other list.
      extraParam_ = other.extraParam_.Clone();
      serverTrigger_ = other.serverTrigger_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PrivateChatInfo Clone() {
      return new PrivateChatInfo(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Uid {
      get { return uid_; }
      set {
        uid_ = value;
      }
    }

    /// <summary>
    /// Field 1 is a varint, so its tag byte is (1 &lt;&lt; 3) | 0 = 8, as used in WriteTo and
    /// MergeFrom.
    /// </summary>
    public const int UidFieldNumber = 1;
    private ulong uid_;

    public const int ContentFieldNumber = 2;

    public const int MediumTypeFieldNumber = 3;

    public const int AudioFieldNumber = 4;
    /// <summary>
    /// Null means absent. A non-null but empty AudioChat is still written, as tag 34 followed by
    /// length 0.
    /// </summary>
    private global::TALNEVEX.AudioChat audio_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.AudioChat Audio {
      get { return audio_; }
      set {
        audio_ = value;
      }
    }

    public const int ExtraParamFieldNumber = 5;

    public const int ServerTriggerFieldNumber = 6;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PrivateChatInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PrivateChatInfo other) {
      // A null argument is unequal and the same reference is equal. Otherwise fields are compared
      // in turn, and the first difference returns false.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (Content != other.Content) return false;
      if (MediumType != other.MediumType) return false;
      // object.Equals treats two nulls as equal and one null as unequal before calling AudioChat's
      // own Equals.
      if (!object.Equals(Audio, other.Audio)) return false;
      // The RepeatedField comparison requires the same count and equal elements in the same order.
      if(!extraParam_.Equals(other.extraParam_)) return false;
      if (ServerTrigger != other.ServerTrigger) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field. Equal instances therefore hash
      // equally. For example, Uid = 5 alone gives 1 ^ 5 = 4.
      int hash = 1;
      if (Uid != 0UL) hash ^= Uid.GetHashCode();
      if (Content.Length != 0) hash ^= Content.GetHashCode();
      if (MediumType != global::TALNEVEX.ChatMediumType.None) hash ^= MediumType.GetHashCode();
      if (audio_ != null) hash ^= Audio.GetHashCode();
      hash ^= extraParam_.GetHashCode();
      if (ServerTrigger != false) hash ^= ServerTrigger.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns a JSON-style rendering for logs and debugging, not for data exchange.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each field is written only when it differs from its default, preceded by its one-byte tag.
      // Tag 8 is field 1 as a varint.
      if (Uid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Uid);
      }
      if (Content.Length != 0) {
        // Tag 18 is (2 << 3) | 2. WriteString emits the UTF-8 byte length and then the bytes.
        output.WriteRawTag(18);
        output.WriteString(Content);
      }
      if (MediumType != global::TALNEVEX.ChatMediumType.None) {
        output.WriteRawTag(24);
        // The enum goes out as its int value in varint form.
        output.WriteEnum((int) MediumType);
      }
      if (audio_ != null) {
        // Tag 34 is field 4, length-delimited. WriteMessage writes the nested message's size and
        // then its body.
        output.WriteRawTag(34);
        output.WriteMessage(Audio);
      }
      // Writes tag 42, a length and the body for each element, and nothing for an empty list.
      extraParam_.WriteTo(output, _repeated_extraParam_codec);
      // Tag 48 is (6 << 3) | 0, field 6 as a varint.
      if (ServerTrigger != false) {
        output.WriteRawTag(48);
        output.WriteBool(ServerTrigger);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must match WriteTo byte for byte, using the same conditions. Each tag costs 1 byte because
      // all field numbers are below 16.
      int size = 0;
      if (Uid != 0UL) {
        // For example, Uid = 300 is a 2-byte varint, so it adds 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Uid);
      }
      if (Content.Length != 0) {
        // ComputeStringSize includes the length prefix. "hi" costs 1 + 1 + 2 = 4 bytes with its
        // tag.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Content);
      }
      if (MediumType != global::TALNEVEX.ChatMediumType.None) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) MediumType);
      }
      if (audio_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Audio);
      }
      size += extraParam_.CalculateSize(_repeated_extraParam_codec);
      if (ServerTrigger != false) {
        // One tag byte plus one byte for true.
        size += 2;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PrivateChatInfo other) {
      // Merging null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Non-default scalars in other overwrite this instance's values, while defaults leave them
      // unchanged. Merging therefore cannot reset a field to 0, "" or false.
      if (other.Uid != 0UL) {
        Uid = other.Uid;
      }
      if (other.Content.Length != 0) {
        Content = other.Content;
      }
      if (other.MediumType != global::TALNEVEX.ChatMediumType.None) {
        MediumType = other.MediumType;
      }
      // Merges other's Audio into the existing Audio, creating one first if absent, instead of
      // replacing it.
      if (other.audio_ != null) {
        if (audio_ == null) {
          audio_ = new global::TALNEVEX.AudioChat();
        }
        Audio.MergeFrom(other.Audio);
      }
      // Appends rather than replaces. Merging a list of 2 with a list of 3 gives 5 elements.
      extraParam_.Add(other.extraParam_);
      if (other.ServerTrigger != false) {
        ServerTrigger = other.ServerTrigger;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current message's limit, which ends
      // the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // An unrecognized tag's value is skipped and discarded, so it is lost if this instance
            // is written out again.
            input.SkipLastField();
            break;
          case 8: {
            Uid = input.ReadUInt64();
            break;
          }
          case 18: {
            Content = input.ReadString();
            break;
          }
          case 24: {
            // The cast keeps the numeric value even if ChatMediumType defines no member for it.
            mediumType_ = (global::TALNEVEX.ChatMediumType) input.ReadEnum();
            break;
          }
          case 34: {
            // If field 4 appears more than once, later occurrences merge into the same AudioChat.
            if (audio_ == null) {
              audio_ = new global::TALNEVEX.AudioChat();
            }
            input.ReadMessage(audio_);
            break;
          }
          case 42: {
            // Each tag-42 record appends one ExtraParam parsed from the input.
            extraParam_.AddEntriesFrom(input, _repeated_extraParam_codec);
            break;
          }
          case 48: {
            ServerTrigger = input.ReadBool();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// A chat entry with nine fields: seven scalars or strings, an optional AudioChat and an
  /// ExtraParam list. It is the element type of ReadPrivateMessageRes's list.
  /// </summary>
  public sealed class PrivateDetailChatInfo : pb::IMessage<PrivateDetailChatInfo> {
    private static readonly pb::MessageParser<PrivateDetailChatInfo> _parser = new pb::MessageParser<PrivateDetailChatInfo>(() => new PrivateDetailChatInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PrivateDetailChatInfo> Parser { get { return _parser; } }

    public const int ChatUidFieldNumber = 1;

    private ulong chatUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong ChatUid {
      get { return chatUid_; }
      set {
        chatUid_ = value;
      }
    }

    public const int ChatTypeFieldNumber = 2;

    /// <summary>
    /// Held as a plain int, not an enum, so any int value is stored and written unchanged.
    /// </summary>
    private int chatType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ChatType {
      get { return chatType_; }
      set {
        chatType_ = value;
      }
    }

    public const int IdFieldNumber = 3;

    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    public const int ContentFieldNumber = 4;

    /// <summary>
    /// Same non-null invariant as in PrivateChatInfo: it starts as "" and the setter rejects null.
    /// </summary>
    private string content_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Content {
      get { return content_; }
      set {
        content_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int ChatTimeFieldNumber = 5;

    private ulong chatTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong ChatTime {
      get { return chatTime_; }
      set {
        chatTime_ = value;
      }
    }

    public const int WhoTypeFieldNumber = 6;

    private int whoType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WhoType {
      get { return whoType_; }
      set {
        whoType_ = value;
      }
    }

    public const int SquenceFieldNumber = 7;

    private int squence_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Squence {
      get { return squence_; }
      set {
        squence_ = value;
      }
    }

    public const int AudioFieldNumber = 8;

    /// <summary>
    /// Field 8. Its tag 66 is (8 &lt;&lt; 3) | 2, length-delimited.
    /// </summary>
    private global::TALNEVEX.AudioChat audio_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.AudioChat Audio {
      get { return audio_; }
      set {
        audio_ = value;
      }
    }

    public const int ExtraParamFieldNumber = 9;

    /// <summary>
    /// Tag 74 is (9 &lt;&lt; 3) | 2, field 9, length-delimited.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.ExtraParam> _repeated_extraParam_codec
        = pb::FieldCodec.ForMessage(74, global::TALNEVEX.ExtraParam.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.ExtraParam> extraParam_ = new pbc::RepeatedField<global::TALNEVEX.ExtraParam>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.ExtraParam> ExtraParam {
      get { return extraParam_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 10 in PbcChatReflection's message list, which must stay aligned with this message's
      // position.
      get { return global::TALNEVEX.PbcChatReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PrivateDetailChatInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PrivateDetailChatInfo(PrivateDetailChatInfo other) : this() {
      chatUid_ = other.chatUid_;
      chatType_ = other.chatType_;
      id_ = other.id_;
      content_ = other.content_;
      chatTime_ = other.chatTime_;
      whoType_ = other.whoType_;
      squence_ = other.squence_;
      // Audio is cloned when present, and the list is cloned on the next line, so the copy holds
      // its own list instance.
      Audio = other.audio_ != null ? other.Audio.Clone() : null;
      extraParam_ = other.extraParam_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PrivateDetailChatInfo Clone() {
      return new PrivateDetailChatInfo(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PrivateDetailChatInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PrivateDetailChatInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares every field in declaration order and stops at the first mismatch. Audio uses
      // null-aware object.Equals.
      if (ChatUid != other.ChatUid) return false;
      if (ChatType != other.ChatType) return false;
      if (Id != other.Id) return false;
      if (Content != other.Content) return false;
      if (ChatTime != other.ChatTime) return false;
      if (WhoType != other.WhoType) return false;
      if (Squence != other.Squence) return false;
      if (!object.Equals(Audio, other.Audio)) return false;
      if(!extraParam_.Equals(other.extraParam_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Same scheme as PrivateChatInfo: start at 1 and XOR hashes of non-default fields. ChatType
      // = 3 alone gives 1 ^ 3 = 2.
      int hash = 1;
      if (ChatUid != 0UL) hash ^= ChatUid.GetHashCode();
      if (ChatType != 0) hash ^= ChatType.GetHashCode();
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Content.Length != 0) hash ^= Content.GetHashCode();
      if (ChatTime != 0UL) hash ^= ChatTime.GetHashCode();
      if (WhoType != 0) hash ^= WhoType.GetHashCode();
      if (Squence != 0) hash ^= Squence.GetHashCode();
      if (audio_ != null) hash ^= Audio.GetHashCode();
      hash ^= extraParam_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields 1 to 9 are written in order, and each scalar is skipped when it equals 0 or "".
      if (ChatUid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(ChatUid);
      }
      if (ChatType != 0) {
        // Tag 16 is (2 << 3) | 0, field 2 as a varint.
        output.WriteRawTag(16);
        output.WriteInt32(ChatType);
      }
      if (Id != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Id);
      }
      if (Content.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Content);
      }
      if (ChatTime != 0UL) {
        // Tag 40 is field 5 as a varint. The other scalar tags follow the same (number << 3) | 0
        // rule.
        output.WriteRawTag(40);
        output.WriteUInt64(ChatTime);
      }
      if (WhoType != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(WhoType);
      }
      if (Squence != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Squence);
      }
      if (audio_ != null) {
        // Tag 66 carries the nested AudioChat with a length prefix.
        output.WriteRawTag(66);
        output.WriteMessage(Audio);
      }
      extraParam_.WriteTo(output, _repeated_extraParam_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ChatUid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ChatUid);
      }
      if (ChatType != 0) {
        // A negative int32 is sign-extended to a 10-byte varint. ChatType = -1 therefore costs 1 +
        // 10 = 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChatType);
      }
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Content.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Content);
      }
      if (ChatTime != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ChatTime);
      }
      if (WhoType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WhoType);
      }
      if (Squence != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Squence);
      }
      if (audio_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Audio);
      }
      // Adds the tag, length prefix and body size of every ExtraParam, and adds 0 for an empty
      // list.
      size += extraParam_.CalculateSize(_repeated_extraParam_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PrivateDetailChatInfo other) {
      if (other == null) {
        return;
      }
      // Only non-default values in other overwrite this instance, so zeros and "" never clear
      // existing data.
      if (other.ChatUid != 0UL) {
        ChatUid = other.ChatUid;
      }
      if (other.ChatType != 0) {
        ChatType = other.ChatType;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Content.Length != 0) {
        Content = other.Content;
      }
      if (other.ChatTime != 0UL) {
        ChatTime = other.ChatTime;
      }
      if (other.WhoType != 0) {
        WhoType = other.WhoType;
      }
      if (other.Squence != 0) {
        Squence = other.Squence;
      }
      // Audio merges field by field into an existing or newly created AudioChat.
      if (other.audio_ != null) {
        if (audio_ == null) {
          audio_ = new global::TALNEVEX.AudioChat();
        }
        Audio.MergeFrom(other.Audio);
      }
      // ExtraParam entries from other are appended after the existing ones.
      extraParam_.Add(other.extraParam_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until the input is exhausted and dispatches on the full tag value, which
      // includes the wire type.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            ChatUid = input.ReadUInt64();
            break;
          }
          case 16: {
            // ReadInt32 also decodes the 10-byte form of negative values written by WriteInt32.
            ChatType = input.ReadInt32();
            break;
          }
          case 24: {
            Id = input.ReadInt32();
            break;
          }
          case 34: {
            Content = input.ReadString();
            break;
          }
          case 40: {
            ChatTime = input.ReadUInt64();
            break;
          }
          case 48: {
            WhoType = input.ReadInt32();
            break;
          }
          case 56: {
            Squence = input.ReadInt32();
            break;
          }
          case 66: {
            // A repeated field-8 record merges into the existing AudioChat rather than replacing
            // it.
            if (audio_ == null) {
              audio_ = new global::TALNEVEX.AudioChat();
            }
            input.ReadMessage(audio_);
            break;
          }
          case 74: {
            // Appends one PrivateDetailChatInfo-owned ExtraParam per tag-74 record.
            extraParam_.AddEntriesFrom(input, _repeated_extraParam_codec);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Two scalar fields, uid and Squence, with no nested messages, so the copy constructor is a
  /// complete copy.
  /// </summary>
  public sealed class ReadPrivateMessageArg : pb::IMessage<ReadPrivateMessageArg> {
    private static readonly pb::MessageParser<ReadPrivateMessageArg> _parser = new pb::MessageParser<ReadPrivateMessageArg>(() => new ReadPrivateMessageArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReadPrivateMessageArg> Parser { get { return _parser; } }

    public const int UidFieldNumber = 1;

    private ulong uid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Uid {
      get { return uid_; }
      set {
        uid_ = value;
      }
    }

    public const int SquenceFieldNumber = 2;

    private int squence_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Squence {
      get { return squence_; }
      set {
        squence_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 11 in PbcChatReflection's message list.
      get { return global::TALNEVEX.PbcChatReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReadPrivateMessageArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReadPrivateMessageArg(ReadPrivateMessageArg other) : this() {
      uid_ = other.uid_;
      squence_ = other.squence_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReadPrivateMessageArg Clone() {
      return new ReadPrivateMessageArg(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReadPrivateMessageArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReadPrivateMessageArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (Squence != other.Squence) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // With Uid = 0 and Squence = 0 the hash stays 1, the same as any other all-default instance.
      if (Uid != 0UL) hash ^= Uid.GetHashCode();
      if (Squence != 0) hash ^= Squence.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An instance with both fields at 0 serializes to zero bytes and parses back equal to a new
      // instance.
      if (Uid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Uid);
      }
      if (Squence != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Squence);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Uid = 1 and Squence = 2 give (1 + 1) + (1 + 1) = 4 bytes.
      int size = 0;
      if (Uid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Uid);
      }
      if (Squence != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Squence);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReadPrivateMessageArg other) {
      if (other == null) {
        return;
      }
      // A zero in other leaves the corresponding field unchanged.
      if (other.Uid != 0UL) {
        Uid = other.Uid;
      }
      if (other.Squence != 0) {
        Squence = other.Squence;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Fields other than 1 and 2 are skipped by the default branch and dropped.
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
            Squence = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// A reply carrying an ErrorCode and a list of PrivateDetailChatInfo entries.
  /// </summary>
  public sealed class ReadPrivateMessageRes : pb::IMessage<ReadPrivateMessageRes> {
    private static readonly pb::MessageParser<ReadPrivateMessageRes> _parser = new pb::MessageParser<ReadPrivateMessageRes>(() => new ReadPrivateMessageRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReadPrivateMessageRes> Parser { get { return _parser; } }

    public const int ResultFieldNumber = 1;

    /// <summary>
    /// ErrSuccess is the default, so a successful Result is never written. A message with no field
    /// 1 reads back as ErrSuccess.
    /// </summary>
    private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    public const int PrivateChatListFieldNumber = 2;

    /// <summary>
    /// Tag 18 is (2 &lt;&lt; 3) | 2. Each list entry is written as its own length-delimited record.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PrivateDetailChatInfo> _repeated_privateChatList_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.PrivateDetailChatInfo.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.PrivateDetailChatInfo> privateChatList_ = new pbc::RepeatedField<global::TALNEVEX.PrivateDetailChatInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.PrivateDetailChatInfo> PrivateChatList {
      get { return privateChatList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 12 in PbcChatReflection's message list.
      get { return global::TALNEVEX.PbcChatReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReadPrivateMessageRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReadPrivateMessageRes(ReadPrivateMessageRes other) : this() {
      result_ = other.result_;
      // Gives the copy its own list instance, so adding to or removing from one list does not
      // affect the other.
      privateChatList_ = other.privateChatList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReadPrivateMessageRes Clone() {
      return new ReadPrivateMessageRes(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReadPrivateMessageRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReadPrivateMessageRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      // The lists must match in length and element by element, in order.
      if(!privateChatList_.Equals(other.privateChatList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Result contributes only when it is not ErrSuccess, matching the omission rule in WriteTo.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      hash ^= privateChatList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // With ErrSuccess and an empty list, WriteTo emits nothing at all.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
      // Each entry is written with tag 18, its size and its body, in list order.
      privateChatList_.WriteTo(output, _repeated_privateChatList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      size += privateChatList_.CalculateSize(_repeated_privateChatList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReadPrivateMessageRes other) {
      if (other == null) {
        return;
      }
      // An ErrSuccess result in other cannot overwrite an existing error result here.
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
      }
      // Entries from other are appended, so merging two replies concatenates their lists.
      privateChatList_.Add(other.privateChatList_);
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
            // The cast keeps any numeric value, including values that ErrorCode does not define.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 18: {
            // Each tag-18 record is parsed into a new PrivateDetailChatInfo and appended.
            privateChatList_.AddEntriesFrom(input, _repeated_privateChatList_codec);
            break;
          }
        }
      }
    }
  }

}
