/*
 * Defines four protocol buffer messages that carry GM arguments: an announcement, a role ban, an
 * announcement clear and a table reload command. Each class looks up its schema through an index
 * into PbcGmReflection.Descriptor, so indices 3 to 6 must follow the order of messages in that
 * descriptor. Data goes out through CalculateSize and WriteTo, which both skip fields still at
 * their default value. It comes back in through the static Parser or MergeFrom(CodedInputStream),
 * which dispatches on each wire tag. Clone, Equals, GetHashCode and both MergeFrom overloads walk
 * the same field list, so a new field must be added to every one of them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  #region Messages
    public sealed partial class GMAnnounceArg : pb::IMessage<GMAnnounceArg> {
      /// <summary>
      /// Parser.ParseFrom creates an empty instance with this factory and then fills it through
      /// MergeFrom(CodedInputStream).
      /// </summary>
      private static readonly pb::MessageParser<GMAnnounceArg> _parser = new pb::MessageParser<GMAnnounceArg>(() => new GMAnnounceArg());
      public static pb::MessageParser<GMAnnounceArg> Parser { get { return _parser; } }

      public static pbr::MessageDescriptor Descriptor {
        // Index 3 picks this message out of the file descriptor's message list; if the schema's
        // message order changes, this index and those of the sibling classes must change too, or
        // reflection and ToString will describe the wrong type.
        get { return global::TALNEVEX.PbcGmReflection.Descriptor.MessageTypes[3]; }
      }

      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      public GMAnnounceArg() {
      }

      /// <summary>
      /// Copy constructor behind Clone: the role id list is cloned so later edits to either copy
      /// stay separate, while content_ is shared, which cannot leak edits because ByteString is
      /// immutable.
      /// </summary>
      public GMAnnounceArg(GMAnnounceArg other) : this() {
        roleIds_ = other.roleIds_.Clone();
        type_ = other.type_;
        content_ = other.content_;
        sendTime_ = other.sendTime_;
        endTime_ = other.endTime_;
        showInterval_ = other.showInterval_;
        requestId_ = other.requestId_;
      }

      public GMAnnounceArg Clone() {
        return new GMAnnounceArg(this);
      }

      public const int RoleIdsFieldNumber = 1;
      private static readonly pb::FieldCodec<ulong> _repeated_roleIds_codec
          = pb::FieldCodec.ForUInt64(10);
      private readonly pbc::RepeatedField<ulong> roleIds_ = new pbc::RepeatedField<ulong>();
      public pbc::RepeatedField<ulong> RoleIds {
        get { return roleIds_; }
      }

      public const int TypeFieldNumber = 2;
      private uint type_;
      public uint Type {
        get { return type_; }
        set {
          type_ = value;
        }
      }

      public const int ContentFieldNumber = 3;
      private pb::ByteString content_ = pb::ByteString.Empty;
      public pb::ByteString Content {
        get { return content_; }
        set {
          // CheckNotNull throws ArgumentNullException on null, so Content is never null and an
          // empty payload is always ByteString.Empty.
          content_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      public const int SendTimeFieldNumber = 4;
      private ulong sendTime_;
      public ulong SendTime {
        get { return sendTime_; }
        set {
          sendTime_ = value;
        }
      }

      public const int EndTimeFieldNumber = 5;
      private ulong endTime_;
      public ulong EndTime {
        get { return endTime_; }
        set {
          endTime_ = value;
        }
      }

      public const int ShowIntervalFieldNumber = 6;
      private uint showInterval_;
      public uint ShowInterval {
        get { return showInterval_; }
        set {
          showInterval_ = value;
        }
      }

      public const int RequestIdFieldNumber = 7;
      private uint requestId_;
      public uint RequestId {
        get { return requestId_; }
        set {
          requestId_ = value;
        }
      }

      public override bool Equals(object other) {
        return Equals(other as GMAnnounceArg);
      }

      /// <summary>
      /// Equality compares values field by field; RepeatedField.Equals checks count and element
      /// order, so the same role ids in a different order make two messages unequal.
      /// </summary>
      public bool Equals(GMAnnounceArg other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        if(!roleIds_.Equals(other.roleIds_)) return false;
        if (Type != other.Type) return false;
        if (Content != other.Content) return false;
        if (SendTime != other.SendTime) return false;
        if (EndTime != other.EndTime) return false;
        if (ShowInterval != other.ShowInterval) return false;
        if (RequestId != other.RequestId) return false;
        return true;
      }

      /// <summary>
      /// Only non-default fields are mixed into the XOR, which keeps the hash consistent with
      /// Equals: a field set to 0 and one never set compare equal and hash the same.
      /// </summary>
      public override int GetHashCode() {
        int hash = 1;
        hash ^= roleIds_.GetHashCode();
        if (Type != 0) hash ^= Type.GetHashCode();
        if (Content.Length != 0) hash ^= Content.GetHashCode();
        if (SendTime != 0UL) hash ^= SendTime.GetHashCode();
        if (EndTime != 0UL) hash ^= EndTime.GetHashCode();
        if (ShowInterval != 0) hash ^= ShowInterval.GetHashCode();
        if (RequestId != 0) hash ^= RequestId.GetHashCode();
        return hash;
      }

      public override string ToString() {
        // The diagnostic JSON is built through reflection, so it depends on Descriptor pointing at
        // the right message.
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      /// <summary>
      /// Fields are written in field number order, and a scalar still at 0 or empty is omitted
      /// entirely; a reader gets the same default back, so the round trip holds. Example: Type = 0
      /// writes nothing for field 2.
      /// </summary>
      public void WriteTo(pb::CodedOutputStream output) {
        roleIds_.WriteTo(output, _repeated_roleIds_codec);
        if (Type != 0) {
          // A raw tag is (field number << 3) | wire type: 16 is field 2 as a varint, 26 is field 3
          // length-delimited (3<<3|2), and 32, 40, 48 and 56 are fields 4 to 7 as varints.
          output.WriteRawTag(16);
          output.WriteUInt32(Type);
        }
        if (Content.Length != 0) {
          output.WriteRawTag(26);
          output.WriteBytes(Content);
        }
        if (SendTime != 0UL) {
          output.WriteRawTag(32);
          output.WriteUInt64(SendTime);
        }
        if (EndTime != 0UL) {
          output.WriteRawTag(40);
          output.WriteUInt64(EndTime);
        }
        if (ShowInterval != 0) {
          output.WriteRawTag(48);
          output.WriteUInt32(ShowInterval);
        }
        if (RequestId != 0) {
          output.WriteRawTag(56);
          output.WriteUInt32(RequestId);
        }
      }

      /// <summary>
      /// Must agree byte for byte with WriteTo, since buffers are sized from it. Every field number
      /// here is at most 15, so each tag fits in one byte, hence the leading 1; e.g. Type = 300
      /// needs a 2-byte varint, adding 1 + 2 = 3.
      /// </summary>
      public int CalculateSize() {
        int size = 0;
        size += roleIds_.CalculateSize(_repeated_roleIds_codec);
        if (Type != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Type);
        }
        if (Content.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeBytesSize(Content);
        }
        if (SendTime != 0UL) {
          size += 1 + pb::CodedOutputStream.ComputeUInt64Size(SendTime);
        }
        if (EndTime != 0UL) {
          size += 1 + pb::CodedOutputStream.ComputeUInt64Size(EndTime);
        }
        if (ShowInterval != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ShowInterval);
        }
        if (RequestId != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RequestId);
        }
        return size;
      }

      /// <summary>
      /// Role ids from other are appended, not replaced, and each scalar is copied only when it is
      /// non-default in other, so a merge can never reset a field to 0 or empty. Example: this.Type
      /// = 5 merged with other.Type = 0 keeps 5.
      /// </summary>
      public void MergeFrom(GMAnnounceArg other) {
        if (other == null) {
          return;
        }
        roleIds_.Add(other.roleIds_);
        if (other.Type != 0) {
          Type = other.Type;
        }
        if (other.Content.Length != 0) {
          Content = other.Content;
        }
        if (other.SendTime != 0UL) {
          SendTime = other.SendTime;
        }
        if (other.EndTime != 0UL) {
          EndTime = other.EndTime;
        }
        if (other.ShowInterval != 0) {
          ShowInterval = other.ShowInterval;
        }
        if (other.RequestId != 0) {
          RequestId = other.RequestId;
        }
      }

      public void MergeFrom(pb::CodedInputStream input) {
        uint tag;
        // ReadTag returns 0 at the end of the input, which ends the loop; when a scalar field
        // appears more than once, the last value read wins.
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              // Tags not listed below, such as fields from a newer schema, are skipped and their
              // data dropped instead of failing the parse.
              input.SkipLastField();
              break;
            // Case 8 is field 1 as a single unpacked varint and case 10 is the packed form;
            // accepting both reads role ids in either encoding, and AddEntriesFrom appends to ids
            // already present.
            case 8:
            case 10: {
              roleIds_.AddEntriesFrom(input, _repeated_roleIds_codec);
              break;
            }
            case 16: {
              Type = input.ReadUInt32();
              break;
            }
            case 26: {
              Content = input.ReadBytes();
              break;
            }
            case 32: {
              SendTime = input.ReadUInt64();
              break;
            }
            case 40: {
              EndTime = input.ReadUInt64();
              break;
            }
            case 48: {
              ShowInterval = input.ReadUInt32();
              break;
            }
            case 56: {
              RequestId = input.ReadUInt32();
              break;
            }
          }
        }
      }
    }

    /// <summary>
    /// 封禁玩家
    /// </summary>
    public sealed partial class GMBanRoleArg : pb::IMessage<GMBanRoleArg> {
      private static readonly pb::MessageParser<GMBanRoleArg> _parser = new pb::MessageParser<GMBanRoleArg>(() => new GMBanRoleArg());
      public static pb::MessageParser<GMBanRoleArg> Parser { get { return _parser; } }

      public static pbr::MessageDescriptor Descriptor {
        // Index 4 in the same descriptor list; it moves with the schema's message order just like
        // the sibling classes.
        get { return global::TALNEVEX.PbcGmReflection.Descriptor.MessageTypes[4]; }
      }

      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      public GMBanRoleArg() {
      }

      /// <summary>
      /// banInfo_.Clone deep-copies each BanRoleInfo element, and BanAccount is cloned only when
      /// set, so a missing sub-message stays null in the copy instead of turning into an empty
      /// instance.
      /// </summary>
      public GMBanRoleArg(GMBanRoleArg other) : this() {
        operateRoleUid_ = other.operateRoleUid_;
        operateType_ = other.operateType_;
        requestId_ = other.requestId_;
        banInfo_ = other.banInfo_.Clone();
        isOperateAccount_ = other.isOperateAccount_;
        serverId_ = other.serverId_;
        openId_ = other.openId_;
        BanAccount = other.banAccount_ != null ? other.BanAccount.Clone() : null;
      }

      public GMBanRoleArg Clone() {
        return new GMBanRoleArg(this);
      }

      public const int OperateRoleUidFieldNumber = 1;
      private ulong operateRoleUid_;
      public ulong OperateRoleUid {
        get { return operateRoleUid_; }
        set {
          operateRoleUid_ = value;
        }
      }

      public const int OperateTypeFieldNumber = 2;
      /// <summary>
      /// OperateQuery is this field's default: WriteTo, CalculateSize, GetHashCode and MergeFrom
      /// all treat it as unset, so a query operation is never written to the wire and the receiver
      /// gets it back as the default.
      /// </summary>
      private global::TALNEVEX.BanRoleOperate operateType_ = global::TALNEVEX.BanRoleOperate.OperateQuery;
      public global::TALNEVEX.BanRoleOperate OperateType {
        get { return operateType_; }
        set {
          operateType_ = value;
        }
      }

      public const int RequestIdFieldNumber = 3;
      private uint requestId_;
      public uint RequestId {
        get { return requestId_; }
        set {
          requestId_ = value;
        }
      }

      public const int BanInfoFieldNumber = 4;
      private static readonly pb::FieldCodec<global::TALNEVEX.BanRoleInfo> _repeated_banInfo_codec
          = pb::FieldCodec.ForMessage(34, global::TALNEVEX.BanRoleInfo.Parser);
      private readonly pbc::RepeatedField<global::TALNEVEX.BanRoleInfo> banInfo_ = new pbc::RepeatedField<global::TALNEVEX.BanRoleInfo>();
      public pbc::RepeatedField<global::TALNEVEX.BanRoleInfo> BanInfo {
        get { return banInfo_; }
      }

      public const int IsOperateAccountFieldNumber = 5;
      private bool isOperateAccount_;
      public bool IsOperateAccount {
        get { return isOperateAccount_; }
        set {
          isOperateAccount_ = value;
        }
      }

      public const int ServerIdFieldNumber = 6;
      private int serverId_;
      public int ServerId {
        get { return serverId_; }
        set {
          serverId_ = value;
        }
      }

      public const int OpenIdFieldNumber = 7;
      /// <summary>
      /// OpenId starts empty and its setter rejects null, so Length checks below are always valid.
      /// </summary>
      private string openId_ = "";
      public string OpenId {
        get { return openId_; }
        set {
          openId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      public const int BanAccountFieldNumber = 8;
      /// <summary>
      /// BanAccount has no default instance: null means absent, and only a non-null value is
      /// written, sized, hashed or merged.
      /// </summary>
      private global::TALNEVEX.PlatBanAccount banAccount_;
      public global::TALNEVEX.PlatBanAccount BanAccount {
        get { return banAccount_; }
        set {
          banAccount_ = value;
        }
      }

      public override bool Equals(object other) {
        return Equals(other as GMBanRoleArg);
      }

      public bool Equals(GMBanRoleArg other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        if (OperateRoleUid != other.OperateRoleUid) return false;
        if (OperateType != other.OperateType) return false;
        if (RequestId != other.RequestId) return false;
        if(!banInfo_.Equals(other.banInfo_)) return false;
        if (IsOperateAccount != other.IsOperateAccount) return false;
        if (ServerId != other.ServerId) return false;
        if (OpenId != other.OpenId) return false;
        // object.Equals handles null on either side, so two messages both lacking BanAccount
        // compare equal, while one holding an empty PlatBanAccount and one holding null do not.
        if (!object.Equals(BanAccount, other.BanAccount)) return false;
        return true;
      }

      public override int GetHashCode() {
        int hash = 1;
        if (OperateRoleUid != 0UL) hash ^= OperateRoleUid.GetHashCode();
        if (OperateType != global::TALNEVEX.BanRoleOperate.OperateQuery) hash ^= OperateType.GetHashCode();
        if (RequestId != 0) hash ^= RequestId.GetHashCode();
        hash ^= banInfo_.GetHashCode();
        if (IsOperateAccount != false) hash ^= IsOperateAccount.GetHashCode();
        if (ServerId != 0) hash ^= ServerId.GetHashCode();
        if (OpenId.Length != 0) hash ^= OpenId.GetHashCode();
        if (banAccount_ != null) hash ^= BanAccount.GetHashCode();
        return hash;
      }

      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      public void WriteTo(pb::CodedOutputStream output) {
        if (OperateRoleUid != 0UL) {
          output.WriteRawTag(8);
          output.WriteUInt64(OperateRoleUid);
        }
        if (OperateType != global::TALNEVEX.BanRoleOperate.OperateQuery) {
          output.WriteRawTag(16);
          // The enum is written as its integer value, so numbers that BanRoleOperate does not name
          // still round-trip unchanged.
          output.WriteEnum((int) OperateType);
        }
        if (RequestId != 0) {
          output.WriteRawTag(24);
          output.WriteUInt32(RequestId);
        }
        banInfo_.WriteTo(output, _repeated_banInfo_codec);
        if (IsOperateAccount != false) {
          output.WriteRawTag(40);
          output.WriteBool(IsOperateAccount);
        }
        if (ServerId != 0) {
          output.WriteRawTag(48);
          output.WriteInt32(ServerId);
        }
        if (OpenId.Length != 0) {
          output.WriteRawTag(58);
          output.WriteString(OpenId);
        }
        if (banAccount_ != null) {
          output.WriteRawTag(66);
          output.WriteMessage(BanAccount);
        }
      }

      public int CalculateSize() {
        int size = 0;
        if (OperateRoleUid != 0UL) {
          size += 1 + pb::CodedOutputStream.ComputeUInt64Size(OperateRoleUid);
        }
        if (OperateType != global::TALNEVEX.BanRoleOperate.OperateQuery) {
          size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) OperateType);
        }
        if (RequestId != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RequestId);
        }
        size += banInfo_.CalculateSize(_repeated_banInfo_codec);
        if (IsOperateAccount != false) {
          // A bool is encoded as a one-byte varint, so true costs the tag byte plus one.
          size += 1 + 1;
        }
        if (ServerId != 0) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(ServerId);
        }
        if (OpenId.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(OpenId);
        }
        if (banAccount_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(BanAccount);
        }
        return size;
      }

      public void MergeFrom(GMBanRoleArg other) {
        if (other == null) {
          return;
        }
        if (other.OperateRoleUid != 0UL) {
          OperateRoleUid = other.OperateRoleUid;
        }
        if (other.OperateType != global::TALNEVEX.BanRoleOperate.OperateQuery) {
          OperateType = other.OperateType;
        }
        if (other.RequestId != 0) {
          RequestId = other.RequestId;
        }
        banInfo_.Add(other.banInfo_);
        if (other.IsOperateAccount != false) {
          IsOperateAccount = other.IsOperateAccount;
        }
        if (other.ServerId != 0) {
          ServerId = other.ServerId;
        }
        if (other.OpenId.Length != 0) {
          OpenId = other.OpenId;
        }
        // Unlike the scalars, the sub-message is merged field by field into the existing
        // BanAccount, created here if absent, so fields set only on this side survive the merge.
        if (other.banAccount_ != null) {
          if (banAccount_ == null) {
            banAccount_ = new global::TALNEVEX.PlatBanAccount();
          }
          BanAccount.MergeFrom(other.BanAccount);
        }
      }

      public void MergeFrom(pb::CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              input.SkipLastField();
              break;
            case 8: {
              OperateRoleUid = input.ReadUInt64();
              break;
            }
            case 16: {
              // The value goes straight into the backing field; any integer from the stream is
              // accepted, including ones with no BanRoleOperate name.
              operateType_ = (global::TALNEVEX.BanRoleOperate) input.ReadEnum();
              break;
            }
            case 24: {
              RequestId = input.ReadUInt32();
              break;
            }
            case 34: {
              banInfo_.AddEntriesFrom(input, _repeated_banInfo_codec);
              break;
            }
            case 40: {
              IsOperateAccount = input.ReadBool();
              break;
            }
            case 48: {
              ServerId = input.ReadInt32();
              break;
            }
            case 58: {
              OpenId = input.ReadString();
              break;
            }
            case 66: {
              // If field 8 occurs more than once in the stream, later occurrences merge into the
              // same instance rather than replacing it.
              if (banAccount_ == null) {
                banAccount_ = new global::TALNEVEX.PlatBanAccount();
              }
              input.ReadMessage(banAccount_);
              break;
            }
          }
        }
      }
    }

    public sealed partial class GMAnnounceClearArg : pb::IMessage<GMAnnounceClearArg> {
      private static readonly pb::MessageParser<GMAnnounceClearArg> _parser = new pb::MessageParser<GMAnnounceClearArg>(() => new GMAnnounceClearArg());
      public static pb::MessageParser<GMAnnounceClearArg> Parser { get { return _parser; } }

      public static pbr::MessageDescriptor Descriptor {
        get { return global::TALNEVEX.PbcGmReflection.Descriptor.MessageTypes[5]; }
      }

      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      public GMAnnounceClearArg() {
      }

      /// <summary>
      /// Both fields are value types, so the copy shares nothing with the source.
      /// </summary>
      public GMAnnounceClearArg(GMAnnounceClearArg other) : this() {
        requestId_ = other.requestId_;
        announceId_ = other.announceId_;
      }

      public GMAnnounceClearArg Clone() {
        return new GMAnnounceClearArg(this);
      }

      public const int RequestIdFieldNumber = 1;
      private uint requestId_;
      public uint RequestId {
        get { return requestId_; }
        set {
          requestId_ = value;
        }
      }

      public const int AnnounceIdFieldNumber = 2;
      private ulong announceId_;
      public ulong AnnounceId {
        get { return announceId_; }
        set {
          announceId_ = value;
        }
      }

      public override bool Equals(object other) {
        return Equals(other as GMAnnounceClearArg);
      }

      public bool Equals(GMAnnounceClearArg other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        if (RequestId != other.RequestId) return false;
        if (AnnounceId != other.AnnounceId) return false;
        return true;
      }

      public override int GetHashCode() {
        int hash = 1;
        if (RequestId != 0) hash ^= RequestId.GetHashCode();
        if (AnnounceId != 0UL) hash ^= AnnounceId.GetHashCode();
        return hash;
      }

      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      /// <summary>
      /// A message whose two fields are both zero serializes to zero bytes, and CalculateSize
      /// returns 0 for it.
      /// </summary>
      public void WriteTo(pb::CodedOutputStream output) {
        if (RequestId != 0) {
          output.WriteRawTag(8);
          output.WriteUInt32(RequestId);
        }
        if (AnnounceId != 0UL) {
          // Tag 16 is field 2 as a varint; a large AnnounceId can take up to 10 bytes, which
          // ComputeUInt64Size accounts for.
          output.WriteRawTag(16);
          output.WriteUInt64(AnnounceId);
        }
      }

      public int CalculateSize() {
        int size = 0;
        if (RequestId != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RequestId);
        }
        if (AnnounceId != 0UL) {
          size += 1 + pb::CodedOutputStream.ComputeUInt64Size(AnnounceId);
        }
        return size;
      }

      public void MergeFrom(GMAnnounceClearArg other) {
        if (other == null) {
          return;
        }
        if (other.RequestId != 0) {
          RequestId = other.RequestId;
        }
        if (other.AnnounceId != 0UL) {
          AnnounceId = other.AnnounceId;
        }
      }

      public void MergeFrom(pb::CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              input.SkipLastField();
              break;
            case 8: {
              RequestId = input.ReadUInt32();
              break;
            }
            case 16: {
              AnnounceId = input.ReadUInt64();
              break;
            }
          }
        }
      }
    }

    public sealed partial class GMReloadTableCmdArg : pb::IMessage<GMReloadTableCmdArg> {
      private static readonly pb::MessageParser<GMReloadTableCmdArg> _parser = new pb::MessageParser<GMReloadTableCmdArg>(() => new GMReloadTableCmdArg());
      public static pb::MessageParser<GMReloadTableCmdArg> Parser { get { return _parser; } }

      public static pbr::MessageDescriptor Descriptor {
        get { return global::TALNEVEX.PbcGmReflection.Descriptor.MessageTypes[6]; }
      }

      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      public GMReloadTableCmdArg() {
      }

      public GMReloadTableCmdArg(GMReloadTableCmdArg other) : this() {
        // Strings are immutable, so cloning the list is enough to keep the two messages' argument
        // lists independent.
        args_ = other.args_.Clone();
        requestId_ = other.requestId_;
      }

      public GMReloadTableCmdArg Clone() {
        return new GMReloadTableCmdArg(this);
      }

      public const int ArgsFieldNumber = 1;
      private static readonly pb::FieldCodec<string> _repeated_args_codec
          = pb::FieldCodec.ForString(10);
      private readonly pbc::RepeatedField<string> args_ = new pbc::RepeatedField<string>();
      public pbc::RepeatedField<string> Args {
        get { return args_; }
      }

      public const int RequestIdFieldNumber = 2;
      private uint requestId_;
      public uint RequestId {
        get { return requestId_; }
        set {
          requestId_ = value;
        }
      }

      public override bool Equals(object other) {
        return Equals(other as GMReloadTableCmdArg);
      }

      public bool Equals(GMReloadTableCmdArg other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Argument order and count both matter: ["a","b"] and ["b","a"] are unequal.
        if(!args_.Equals(other.args_)) return false;
        if (RequestId != other.RequestId) return false;
        return true;
      }

      public override int GetHashCode() {
        int hash = 1;
        hash ^= args_.GetHashCode();
        if (RequestId != 0) hash ^= RequestId.GetHashCode();
        return hash;
      }

      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      public void WriteTo(pb::CodedOutputStream output) {
        args_.WriteTo(output, _repeated_args_codec);
        if (RequestId != 0) {
          output.WriteRawTag(16);
          output.WriteUInt32(RequestId);
        }
      }

      public int CalculateSize() {
        int size = 0;
        size += args_.CalculateSize(_repeated_args_codec);
        if (RequestId != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RequestId);
        }
        return size;
      }

      public void MergeFrom(GMReloadTableCmdArg other) {
        if (other == null) {
          return;
        }
        // Arguments from other are appended after the existing ones, e.g. ["a"] merged with
        // ["b","c"] gives ["a","b","c"]; RequestId follows the non-zero-only rule.
        args_.Add(other.args_);
        if (other.RequestId != 0) {
          RequestId = other.RequestId;
        }
      }

      public void MergeFrom(pb::CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              input.SkipLastField();
              break;
            // Each occurrence of tag 10 adds one string decoded from UTF-8, so argument order on
            // the wire becomes list order.
            case 10: {
              args_.AddEntriesFrom(input, _repeated_args_codec);
              break;
            }
            case 16: {
              RequestId = input.ReadUInt32();
              break;
            }
          }
        }
      }
    }

    #endregion

}

#endregion Designer generated code
