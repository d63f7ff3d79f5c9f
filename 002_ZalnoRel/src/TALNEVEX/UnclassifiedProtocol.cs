/*
 * Defines five Protocol Buffers message types for `Google.Protobuf`: a line-change notice, a list
 * of unit appearances, a scene-empty notice, a login challenge and a broadcast envelope. Each
 * class follows the same path: a shared static parser builds an empty instance and fills it
 * through `MergeFrom(CodedInputStream)`, while `WriteTo` and `CalculateSize` serialize only fields
 * that differ from their proto3 defaults. `Equals`, `GetHashCode`, the copy constructor and
 * `MergeFrom(other)` all walk the same field set, so adding a field means touching every one of
 * these members together. Each `Descriptor` is looked up by index in the reflection class's
 * message list.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  ///军团管理员同意邀请 通知GS切线
  /// </summary>
  public sealed class ChangeGsLineData : pb::IMessage<ChangeGsLineData> {
    /// <summary>
    /// One parser instance per type is shared statically; its factory supplies a fresh empty
    /// message, which the library then fills by calling `MergeFrom` on the input.
    /// </summary>
    private static readonly pb::MessageParser<ChangeGsLineData> _parser = new pb::MessageParser<ChangeGsLineData>(() => new ChangeGsLineData());
    public static pb::MessageParser<ChangeGsLineData> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 77 is this message's position in the message list of the `PbcUnclassifiedReflection`
      // descriptor, so it must stay in step with that order.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[77]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ChangeGsLineData() {
    }

    /// <summary>
    /// Copies every field, and all four are value types, so the new instance shares no state with
    /// `other`.
    /// </summary>
    public ChangeGsLineData(ChangeGsLineData other) : this() {
      sessionID_ = other.sessionID_;
      line_ = other.line_;
      isCrossGs_ = other.isCrossGs_;
      keepalive_ = other.keepalive_;
    }

    public ChangeGsLineData Clone() {
      return new ChangeGsLineData(this);
    }

    /// <summary>Field number for the "sessionID" field.</summary>
    public const int SessionIDFieldNumber = 1;
    /// <summary>
    /// Zero is the proto3 default, so a zero session is never written, and a reader cannot tell it
    /// apart from an absent field.
    /// </summary>
    private ulong sessionID_;
    public ulong SessionID {
      get { return sessionID_; }
      set {
        sessionID_ = value;
      }
    }

    /// <summary>Field number for the "line" field.</summary>
    public const int LineFieldNumber = 2;
    private uint line_;
    public uint Line {
      get { return line_; }
      set {
        line_ = value;
      }
    }

    /// <summary>Field number for the "isCrossGs" field.</summary>
    public const int IsCrossGsFieldNumber = 3;
    /// <summary>
    /// False is the default, so it is omitted on the wire, and `MergeFrom(other)` can never turn a
    /// true back to false.
    /// </summary>
    private bool isCrossGs_;
    /// <summary>
    /// true为前往的gs为切线的源gs false为前往服务器其他任意gs
    /// </summary>
    public bool IsCrossGs {
      get { return isCrossGs_; }
      set {
        isCrossGs_ = value;
      }
    }

    /// <summary>Field number for the "keepalive" field.</summary>
    public const int KeepaliveFieldNumber = 4;
    private bool keepalive_;
    /// <summary>
    /// true为跨线后原有的论剑之路关卡需保留 false为仅保留家园关卡
    /// </summary>
    public bool Keepalive {
      get { return keepalive_; }
      set {
        keepalive_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ChangeGsLineData);
    }

    /// <summary>
    /// Compares all four fields in order and returns on the first mismatch; a null argument is
    /// unequal, and the same reference is equal without any field checks.
    /// </summary>
    public bool Equals(ChangeGsLineData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SessionID != other.SessionID) return false;
      if (Line != other.Line) return false;
      if (IsCrossGs != other.IsCrossGs) return false;
      if (Keepalive != other.Keepalive) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each non-default field, so a message with all defaults
    /// hashes to 1, which stays consistent with `Equals`.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (SessionID != 0UL) hash ^= SessionID.GetHashCode();
      if (Line != 0) hash ^= Line.GetHashCode();
      if (IsCrossGs != false) hash ^= IsCrossGs.GetHashCode();
      if (Keepalive != false) hash ^= Keepalive.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each raw tag is the field number shifted left three bits, OR'd with wire type 0 (varint):
    /// field 1 gives 8, field 2 gives 16, field 3 gives 24 and field 4 gives 32.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (SessionID != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(SessionID);
      }
      if (Line != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Line);
      }
      if (IsCrossGs != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsCrossGs);
      }
      if (Keepalive != false) {
        output.WriteRawTag(32);
        output.WriteBool(Keepalive);
      }
    }

    /// <summary>
    /// Must agree byte for byte with `WriteTo`. Each tag fits in one byte because the field numbers
    /// are below 16. For example, SessionID 300 is a two-byte varint, so 1 + 2 = 3 bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (SessionID != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(SessionID);
      }
      if (Line != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Line);
      }
      if (IsCrossGs != false) {
        // A bool is encoded as a one-byte varint, so each true flag costs exactly one tag byte
        // plus one value byte.
        size += 1 + 1;
      }
      if (Keepalive != false) {
        size += 1 + 1;
      }
      return size;
    }

    /// <summary>
    /// Overwrites only the fields that are non-default in `other`; a null `other` leaves this
    /// message unchanged.
    /// </summary>
    public void MergeFrom(ChangeGsLineData other) {
      if (other == null) {
        return;
      }
      if (other.SessionID != 0UL) {
        SessionID = other.SessionID;
      }
      if (other.Line != 0) {
        Line = other.Line;
      }
      if (other.IsCrossGs != false) {
        IsCrossGs = other.IsCrossGs;
      }
      if (other.Keepalive != false) {
        Keepalive = other.Keepalive;
      }
    }

    /// <summary>
    /// Reads tags until `ReadTag` returns 0 at the end of input. A field that appears twice keeps
    /// its last value.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags, including a known field number sent with the wrong wire type, are
            // skipped and discarded rather than treated as an error.
            input.SkipLastField();
            break;
          case 8: {
            SessionID = input.ReadUInt64();
            break;
          }
          case 16: {
            Line = input.ReadUInt32();
            break;
          }
          case 24: {
            IsCrossGs = input.ReadBool();
            break;
          }
          case 32: {
            Keepalive = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Wraps one repeated message field. An empty list serializes to zero bytes.
  /// </summary>
  public sealed class UnitAppearList : pb::IMessage<UnitAppearList> {
    private static readonly pb::MessageParser<UnitAppearList> _parser = new pb::MessageParser<UnitAppearList>(() => new UnitAppearList());
    public static pb::MessageParser<UnitAppearList> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[78]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public UnitAppearList() {
    }

    public UnitAppearList(UnitAppearList other) : this() {
      units_ = other.units_.Clone();
    }

    public UnitAppearList Clone() {
      return new UnitAppearList(this);
    }

    /// <summary>Field number for the "units" field.</summary>
    public const int UnitsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited), and each `UnitAppearance` is written
    /// as its own tagged entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.UnitAppearance> _repeated_units_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.UnitAppearance.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.UnitAppearance> units_ = new pbc::RepeatedField<global::TALNEVEX.UnitAppearance>();
    /// <summary>
    /// 传当前需要感知的新生成的出生表现
    /// </summary>
    public pbc::RepeatedField<global::TALNEVEX.UnitAppearance> Units {
      get { return units_; }
    }

    public override bool Equals(object other) {
      return Equals(other as UnitAppearList);
    }

    public bool Equals(UnitAppearList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // `RepeatedField` equality compares the count and then each element in order, so the same
      // units in a different order are unequal.
      if(!units_.Equals(other.units_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      hash ^= units_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Writes nothing when the list is empty; otherwise it writes one tag-10 record per element,
      // each prefixed with that element's size.
      units_.WriteTo(output, _repeated_units_codec);
    }

    public int CalculateSize() {
      int size = 0;
      size += units_.CalculateSize(_repeated_units_codec);
      return size;
    }

    public void MergeFrom(UnitAppearList other) {
      if (other == null) {
        return;
      }
      // Appends rather than replaces, so merging two lists keeps duplicates and concatenates them
      // in order.
      units_.Add(other.units_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 occurrence in the input adds one element, so repeated merges from the
            // stream keep growing the list.
            units_.AddEntriesFrom(input, _repeated_units_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries two unsigned ids, both encoded as varints under tags 8 and 16.
  /// </summary>
  public sealed class SceneEmptyNotify : pb::IMessage<SceneEmptyNotify> {
    private static readonly pb::MessageParser<SceneEmptyNotify> _parser = new pb::MessageParser<SceneEmptyNotify>(() => new SceneEmptyNotify());
    public static pb::MessageParser<SceneEmptyNotify> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[79]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public SceneEmptyNotify() {
    }

    public SceneEmptyNotify(SceneEmptyNotify other) : this() {
      sceneuid_ = other.sceneuid_;
      mapid_ = other.mapid_;
    }

    public SceneEmptyNotify Clone() {
      return new SceneEmptyNotify(this);
    }

    /// <summary>Field number for the "sceneuid" field.</summary>
    public const int SceneuidFieldNumber = 1;
    private uint sceneuid_;
    public uint Sceneuid {
      get { return sceneuid_; }
      set {
        sceneuid_ = value;
      }
    }

    /// <summary>Field number for the "mapid" field.</summary>
    public const int MapidFieldNumber = 2;
    private uint mapid_;
    public uint Mapid {
      get { return mapid_; }
      set {
        mapid_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as SceneEmptyNotify);
    }

    public bool Equals(SceneEmptyNotify other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Sceneuid != other.Sceneuid) return false;
      if (Mapid != other.Mapid) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Zero ids are left out of the hash, matching the rule that zero is never serialized.
      if (Sceneuid != 0) hash ^= Sceneuid.GetHashCode();
      if (Mapid != 0) hash ^= Mapid.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Sceneuid != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Sceneuid);
      }
      if (Mapid != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Mapid);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Sceneuid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Sceneuid);
      }
      if (Mapid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Mapid);
      }
      return size;
    }

    public void MergeFrom(SceneEmptyNotify other) {
      if (other == null) {
        return;
      }
      if (other.Sceneuid != 0) {
        Sceneuid = other.Sceneuid;
      }
      if (other.Mapid != 0) {
        Mapid = other.Mapid;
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
            Sceneuid = input.ReadUInt32();
            break;
          }
          case 16: {
            Mapid = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///// 玩家发送请求前，先发送challenge确定；主要防止重放和伪造；----客户端重连网关会直接发送challenge 来根据challenge找到原先player上下文信息
  ////// 逻辑上互斥， 其他所有包头部都会加上challenge_，会省掉challenge 协议！
  /// </summary>
  public sealed class LoginChallenge : pb::IMessage<LoginChallenge> {
    private static readonly pb::MessageParser<LoginChallenge> _parser = new pb::MessageParser<LoginChallenge>(() => new LoginChallenge());
    public static pb::MessageParser<LoginChallenge> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[80]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public LoginChallenge() {
    }

    public LoginChallenge(LoginChallenge other) : this() {
      challenge_ = other.challenge_;
      session_ = other.session_;
    }

    public LoginChallenge Clone() {
      return new LoginChallenge(this);
    }

    /// <summary>Field number for the "challenge" field.</summary>
    public const int ChallengeFieldNumber = 1;
    /// <summary>
    /// Starts as an empty string, and the setter throws on null, so `Challenge.Length` can be read
    /// without a null check everywhere below.
    /// </summary>
    private string challenge_ = "";
    public string Challenge {
      get { return challenge_; }
      set {
        challenge_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "session" field.</summary>
    public const int SessionFieldNumber = 2;
    private ulong session_;
    /// <summary>
    /// 由网关分配唯一roleid 和连接建立呢1:1绑定（--配合reconnect使用），
    /// </summary>
    public ulong Session {
      get { return session_; }
      set {
        session_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as LoginChallenge);
    }

    public bool Equals(LoginChallenge other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String equality here compares content with ordinal `==`, not by reference.
      if (Challenge != other.Challenge) return false;
      if (Session != other.Session) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // An empty challenge is skipped, matching its omission in `WriteTo`.
      if (Challenge.Length != 0) hash ^= Challenge.GetHashCode();
      if (Session != 0UL) hash ^= Session.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Challenge.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Challenge);
      }
      if (Session != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt64(Session);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Challenge.Length != 0) {
        // `ComputeStringSize` counts the UTF-8 byte length plus its varint length prefix; for
        // "abc" that is 1 + 3, so with the tag the total is 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Challenge);
      }
      if (Session != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Session);
      }
      return size;
    }

    public void MergeFrom(LoginChallenge other) {
      if (other == null) {
        return;
      }
      if (other.Challenge.Length != 0) {
        Challenge = other.Challenge;
      }
      if (other.Session != 0UL) {
        Session = other.Session;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Assigns through the setter, and `ReadString` decodes UTF-8 into a non-null string.
            Challenge = input.ReadString();
            break;
          }
          case 16: {
            Session = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///广播T-&gt;G 数据格式,这个东西会有一封装冗余过程
  /// </summary>
  public sealed class BroadCastDataM2T : pb::IMessage<BroadCastDataM2T> {
    private static readonly pb::MessageParser<BroadCastDataM2T> _parser = new pb::MessageParser<BroadCastDataM2T>(() => new BroadCastDataM2T());
    public static pb::MessageParser<BroadCastDataM2T> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[81]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public BroadCastDataM2T() {
    }

    public BroadCastDataM2T(BroadCastDataM2T other) : this() {
      sessionList_ = other.sessionList_.Clone();
      data_ = other.data_;
      type_ = other.type_;
    }

    public BroadCastDataM2T Clone() {
      return new BroadCastDataM2T(this);
    }

    /// <summary>Field number for the "session_list" field.</summary>
    public const int SessionListFieldNumber = 1;
    /// <summary>
    /// Tag 10 (field 1, length-delimited) makes the list be written in packed form: one tag, one
    /// total length, then the varints back to back.
    /// </summary>
    private static readonly pb::FieldCodec<ulong> _repeated_sessionList_codec
        = pb::FieldCodec.ForUInt64(10);
    private readonly pbc::RepeatedField<ulong> sessionList_ = new pbc::RepeatedField<ulong>();
    /// <summary>
    /// meta数据，用来标识
    /// </summary>
    public pbc::RepeatedField<ulong> SessionList {
      get { return sessionList_; }
    }

    /// <summary>Field number for the "data" field.</summary>
    public const int DataFieldNumber = 2;
    /// <summary>
    /// Initialised to the shared empty `ByteString`, and the setter throws on null, so
    /// `Data.Length` is always readable.
    /// </summary>
    private pb::ByteString data_ = pb::ByteString.Empty;
    /// <summary>
    /// 数据包，需要下发给对应client 的 数据体，之所以这个是bytes类型，因为想传入可序列化的任意类-&gt;统一到bytes-&gt;这样就具备通用性
    /// </summary>
    public pb::ByteString Data {
      get { return data_; }
      set {
        data_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 3;
    /// <summary>
    /// `BroadCastToAll` is the default for this field, so that value is never written and reads
    /// back as the default.
    /// </summary>
    private global::TALNEVEX.BroadCastType type_ = global::TALNEVEX.BroadCastType.BroadCastToAll;
    public global::TALNEVEX.BroadCastType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as BroadCastDataM2T);
    }

    public bool Equals(BroadCastDataM2T other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!sessionList_.Equals(other.sessionList_)) return false;
      // `ByteString`'s `==` compares byte contents, and sharing the same instance between copies
      // is sound because `ByteString` is immutable.
      if (Data != other.Data) return false;
      if (Type != other.Type) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      hash ^= sessionList_.GetHashCode();
      if (Data.Length != 0) hash ^= Data.GetHashCode();
      if (Type != global::TALNEVEX.BroadCastType.BroadCastToAll) hash ^= Type.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Writes nothing for an empty list. For example, [1, 2] becomes tag 10, length 2, then bytes
      // 1 and 2, which is 4 bytes in all.
      sessionList_.WriteTo(output, _repeated_sessionList_codec);
      if (Data.Length != 0) {
        output.WriteRawTag(18);
        output.WriteBytes(Data);
      }
      if (Type != global::TALNEVEX.BroadCastType.BroadCastToAll) {
        output.WriteRawTag(24);
        // The enum is written as its underlying int varint, so values the enum does not name are
        // still carried.
        output.WriteEnum((int) Type);
      }
    }

    public int CalculateSize() {
      int size = 0;
      size += sessionList_.CalculateSize(_repeated_sessionList_codec);
      if (Data.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(Data);
      }
      if (Type != global::TALNEVEX.BroadCastType.BroadCastToAll) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      return size;
    }

    public void MergeFrom(BroadCastDataM2T other) {
      if (other == null) {
        return;
      }
      // Session numbers from `other` are appended after the existing ones, so duplicates remain.
      sessionList_.Add(other.sessionList_);
      if (other.Data.Length != 0) {
        Data = other.Data;
      }
      if (other.Type != global::TALNEVEX.BroadCastType.BroadCastToAll) {
        Type = other.Type;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Accepts the list in both packed form (tag 10) and one-value-per-tag form (tag 8,
          // varint); `AddEntriesFrom` picks its decoding from the tag it just read.
          case 10:
          case 8: {
            sessionList_.AddEntriesFrom(input, _repeated_sessionList_codec);
            break;
          }
          case 18: {
            Data = input.ReadBytes();
            break;
          }
          case 24: {
            // Writes the backing field directly, and the cast keeps any integer even when
            // `BroadCastType` names no member for it.
            type_ = (global::TALNEVEX.BroadCastType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

}

#endregion
