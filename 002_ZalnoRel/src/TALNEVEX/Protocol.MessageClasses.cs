/*
 * Defines four Protocol Buffers message classes in namespace TALNEVEX that read and write
 * themselves through Google.Protobuf coded streams. RiskOneMapInfo holds grid and box lists plus
 * position, map and direction integers. IdipMessage holds one string, AbsPartyBase holds two
 * unsigned integers, and IdipData nests an IdipMessage alongside lists, flags and a string. Every
 * class follows one pattern: its static parser makes an empty instance and fills it through
 * MergeFrom(CodedInputStream), WriteTo emits fields in field-number order, and CalculateSize must
 * count exactly the bytes WriteTo emits. Fields at their default (0, false, empty string) are
 * skipped when writing, hashing and merging, so a default value and an absent field look the same.
 */
#region Designer generated code
using gprotocol = global::Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
namespace TALNEVEX {

  #region Messages
  /// <summary>
  /// Wire message with two repeated message fields (numbers 1 and 4) and four int32 scalars.
  /// Nothing here checks the range of the coordinates, map id or direction, so any int value
  /// round-trips.
  /// </summary>
  public sealed class RiskOneMapInfo : pb::IMessage<RiskOneMapInfo> {
    /// <summary>
    /// The factory returns a fresh empty instance for each parse, so parsing always starts from
    /// default values before bytes are merged in.
    /// </summary>
    private static readonly pb::MessageParser<RiskOneMapInfo> _parser = new pb::MessageParser<RiskOneMapInfo>(() => new RiskOneMapInfo());

    public const int GridsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field number 1 shifted left three bits, OR-ed with wire type 2 for
    /// length-delimited data (1&lt;&lt;3|2 = 10). The same codec reads and writes each grid entry
    /// as its own length-prefixed record.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.RiskGridInfo> _repeated_grids_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.RiskGridInfo.Parser);
    /// <summary>
    /// The list is readonly and Grids has no setter, so callers change its contents but cannot swap
    /// in another list. Only the copy constructor assigns a different list.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.RiskGridInfo> grids_ = new pbc::RepeatedField<global::TALNEVEX.RiskGridInfo>();

    public const int CurXFieldNumber = 2;
    /// <summary>
    /// Negative values are accepted, but an int32 varint sign-extends them, so -1 costs 10 bytes on
    /// the wire instead of 1.
    /// </summary>
    private int curX_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurX {
      get { return curX_; }
      set {
        curX_ = value;
      }
    }

    public const int CurYFieldNumber = 3;
    private int curY_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurY {
      get { return curY_; }
      set {
        curY_ = value;
      }
    }

    public const int BoxInfosFieldNumber = 4;
    /// <summary>
    /// Same tag rule for field 4: 4&lt;&lt;3|2 = 34.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.RiskBoxInfo> _repeated_boxInfos_codec
        = pb::FieldCodec.ForMessage(34, global::TALNEVEX.RiskBoxInfo.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.RiskBoxInfo> boxInfos_ = new pbc::RepeatedField<global::TALNEVEX.RiskBoxInfo>();

    public const int MapidFieldNumber = 5;
    private int mapid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Mapid {
      get { return mapid_; }
      set {
        mapid_ = value;
      }
    }

    public const int MoveDirectionFieldNumber = 6;
    private int moveDirection_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MoveDirection {
      get { return moveDirection_; }
      set {
        moveDirection_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RiskOneMapInfo> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static gprotocol::MessageDescriptor Descriptor {
      // Reads entry 144 of the descriptor list held by PbcUnclassifiedReflection. Reflection and
      // ToString depend on this index pointing at this message's schema.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[144]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    gprotocol::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RiskOneMapInfo() {
    }

    /// <summary>
    /// The lists are cloned, so appending to the copy's Grids or BoxInfos leaves the source's lists
    /// untouched. The scalars are copied by value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RiskOneMapInfo(RiskOneMapInfo other) : this() {
      grids_ = other.grids_.Clone();
      curX_ = other.curX_;
      curY_ = other.curY_;
      boxInfos_ = other.boxInfos_.Clone();
      mapid_ = other.mapid_;
      moveDirection_ = other.moveDirection_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RiskOneMapInfo Clone() {
      return new RiskOneMapInfo(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.RiskGridInfo> Grids {
      get { return grids_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.RiskBoxInfo> BoxInfos {
      get { return boxInfos_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RiskOneMapInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RiskOneMapInfo other) {
      // Null is never equal and the same reference is always equal. After that, fields are
      // compared one by one, and the first difference returns false.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Repeated fields compare element by element in order, so the same grids listed in a
      // different order make the messages unequal.
      if(!grids_.Equals(other.grids_)) return false;
      if (CurX != other.CurX) return false;
      if (CurY != other.CurY) return false;
      if(!boxInfos_.Equals(other.boxInfos_)) return false;
      if (Mapid != other.Mapid) return false;
      if (MoveDirection != other.MoveDirection) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each field's hash, skipping scalars that are 0. Equal messages
      // therefore get equal hashes, which keeps the hash consistent with Equals.
      int hash = 1;
      hash ^= grids_.GetHashCode();
      if (CurX != 0) hash ^= CurX.GetHashCode();
      if (CurY != 0) hash ^= CurY.GetHashCode();
      hash ^= boxInfos_.GetHashCode();
      if (Mapid != 0) hash ^= Mapid.GetHashCode();
      if (MoveDirection != 0) hash ^= MoveDirection.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the JSON diagnostic form, which is meant for logs and debugging, not for the
      // wire.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each grid is written as tag 10, then a length, then its body. An empty list writes nothing
      // at all.
      grids_.WriteTo(output, _repeated_grids_codec);
      if (CurX != 0) {
        // 16 is field 2 with wire type 0 (varint): 2<<3|0.
        output.WriteRawTag(16);
        output.WriteInt32(CurX);
      }
      if (CurY != 0) {
        // 24 = 3<<3|0, for CurY as a varint.
        output.WriteRawTag(24);
        output.WriteInt32(CurY);
      }
      boxInfos_.WriteTo(output, _repeated_boxInfos_codec);
      if (Mapid != 0) {
        // 40 = 5<<3|0, for Mapid.
        output.WriteRawTag(40);
        output.WriteInt32(Mapid);
      }
      if (MoveDirection != 0) {
        // 48 = 6<<3|0, for MoveDirection.
        output.WriteRawTag(48);
        output.WriteInt32(MoveDirection);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += grids_.CalculateSize(_repeated_grids_codec);
      if (CurX != 0) {
        // One tag byte plus the varint length. For example, CurX = 300 encodes as two bytes,
        // giving 1 + 2 = 3, while CurX = -1 gives 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurX);
      }
      if (CurY != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurY);
      }
      size += boxInfos_.CalculateSize(_repeated_boxInfos_codec);
      if (Mapid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Mapid);
      }
      if (MoveDirection != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MoveDirection);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RiskOneMapInfo other) {
      // A null source leaves this message unchanged instead of throwing.
      if (other == null) {
        return;
      }
      // Repeated fields are appended, not replaced: merging a source with 2 grids into a target
      // with 3 leaves 5.
      grids_.Add(other.grids_);
      // A scalar is overwritten only when the source's value is non-zero, so a merge can never
      // reset a field back to 0.
      if (other.CurX != 0) {
        CurX = other.CurX;
      }
      if (other.CurY != 0) {
        CurY = other.CurY;
      }
      boxInfos_.Add(other.boxInfos_);
      if (other.Mapid != 0) {
        Mapid = other.Mapid;
      }
      if (other.MoveDirection != 0) {
        MoveDirection = other.MoveDirection;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Any tag not listed below,
      // including a known field number arriving with a different wire type, is skipped instead of
      // failing.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each occurrence of tag 10 appends one grid, so grids spread across the stream
            // accumulate in arrival order.
            grids_.AddEntriesFrom(input, _repeated_grids_codec);
            break;
          }
          case 16: {
            // If the same scalar tag appears twice, the later value wins.
            CurX = input.ReadInt32();
            break;
          }
          case 24: {
            CurY = input.ReadInt32();
            break;
          }
          case 34: {
            boxInfos_.AddEntriesFrom(input, _repeated_boxInfos_codec);
            break;
          }
          case 40: {
            Mapid = input.ReadInt32();
            break;
          }
          case 48: {
            MoveDirection = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Wire message with a single string field, number 1.
  /// </summary>
  public sealed class IdipMessage : pb::IMessage<IdipMessage> {
    private static readonly pb::MessageParser<IdipMessage> _parser = new pb::MessageParser<IdipMessage>(() => new IdipMessage());

    public const int MessageFieldNumber = 1;
    /// <summary>
    /// The field starts as an empty string, and the setter rejects null with ArgumentNullException,
    /// so the Length checks below never see null.
    /// </summary>
    private string message_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Message {
      get { return message_; }
      set {
        message_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<IdipMessage> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static gprotocol::MessageDescriptor Descriptor {
      // Entry 145 of the shared descriptor list identifies this message's schema.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[145]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    gprotocol::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IdipMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IdipMessage(IdipMessage other) : this() {
      message_ = other.message_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IdipMessage Clone() {
      return new IdipMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as IdipMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(IdipMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Message != other.Message) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An empty string is skipped, matching WriteTo, which omits it.
      if (Message.Length != 0) hash ^= Message.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Message.Length != 0) {
        // Tag 10 is field 1, length-delimited. WriteString emits a length prefix followed by the
        // UTF-8 bytes.
        output.WriteRawTag(10);
        output.WriteString(Message);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Message.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 byte count. For example, "abc"
        // gives 1 + 3 = 4, and the tag byte makes it 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Message);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(IdipMessage other) {
      if (other == null) {
        return;
      }
      // An empty source string does not clear the current value.
      if (other.Message.Length != 0) {
        Message = other.Message;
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
            // Decodes UTF-8 text. If field 1 occurs twice, the last occurrence wins.
            Message = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Wire message with two uint32 fields, numbers 1 and 2.
  /// </summary>
  public sealed class AbsPartyBase : pb::IMessage<AbsPartyBase> {
    private static readonly pb::MessageParser<AbsPartyBase> _parser = new pb::MessageParser<AbsPartyBase>(() => new AbsPartyBase());

    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Unsigned varint: values from 0 to 127 take one byte, and 300 takes two. Unlike int32, large
    /// values never grow to 10 bytes.
    /// </summary>
    private uint type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    public const int DiffFieldNumber = 2;
    private uint diff_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Diff {
      get { return diff_; }
      set {
        diff_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AbsPartyBase> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static gprotocol::MessageDescriptor Descriptor {
      // Entry 146 of the shared descriptor list identifies this message's schema.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[146]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    gprotocol::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AbsPartyBase() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AbsPartyBase(AbsPartyBase other) : this() {
      type_ = other.type_;
      diff_ = other.diff_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AbsPartyBase Clone() {
      return new AbsPartyBase(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AbsPartyBase);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AbsPartyBase other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Diff != other.Diff) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Diff != 0) hash ^= Diff.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != 0) {
        // 8 is field 1 with wire type 0: 1<<3|0.
        output.WriteRawTag(8);
        output.WriteUInt32(Type);
      }
      if (Diff != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Diff);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        // For example, Type = 1 and Diff = 0 gives 1 + 1 = 2 bytes, and Diff adds nothing because
        // it is skipped.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Type);
      }
      if (Diff != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Diff);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AbsPartyBase other) {
      if (other == null) {
        return;
      }
      // As elsewhere, a zero in the source never overwrites a value already set here.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Diff != 0) {
        Diff = other.Diff;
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
            Type = input.ReadUInt32();
            break;
          }
          case 16: {
            Diff = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Wire message combining a nested IdipMessage (field 1), two repeated message lists (fields 2
  /// and 6), a uint32 (3), two bools (4 and 7) and a string (5).
  /// </summary>
  public sealed class IdipData : pb::IMessage<IdipData> {
    private static readonly pb::MessageParser<IdipData> _parser = new pb::MessageParser<IdipData>(() => new IdipData());

    public const int MessFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent. The getter returns null rather than an empty message, so
    /// callers must check before use.
    /// </summary>
    private global::TALNEVEX.IdipMessage mess_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.IdipMessage Mess {
      get { return mess_; }
      set {
        mess_ = value;
      }
    }

    public const int PunishInfoFieldNumber = 2;
    /// <summary>
    /// 2&lt;&lt;3|2 = 18, for length-delimited punish entries.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.IdipPunishData> _repeated_punishInfo_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.IdipPunishData.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.IdipPunishData> punishInfo_ = new pbc::RepeatedField<global::TALNEVEX.IdipPunishData>();

    public const int LastSendAntiAddictionTimeFieldNumber = 3;
    private uint lastSendAntiAddictionTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint LastSendAntiAddictionTime {
      get { return lastSendAntiAddictionTime_; }
      set {
        lastSendAntiAddictionTime_ = value;
      }
    }

    public const int IsSendAntiAddictionRemindFieldNumber = 4;
    private bool isSendAntiAddictionRemind_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsSendAntiAddictionRemind {
      get { return isSendAntiAddictionRemind_; }
      set {
        isSendAntiAddictionRemind_ = value;
      }
    }

    public const int PicUrlFieldNumber = 5;
    /// <summary>
    /// Like Message, this starts empty and the setter refuses null, so the Length checks never see
    /// null.
    /// </summary>
    private string picUrl_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PicUrl {
      get { return picUrl_; }
      set {
        picUrl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int NoticeFieldNumber = 6;
    private static readonly pb::FieldCodec<global::TALNEVEX.PlatNotice> _repeated_notice_codec
        = pb::FieldCodec.ForMessage(50, global::TALNEVEX.PlatNotice.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.PlatNotice> notice_ = new pbc::RepeatedField<global::TALNEVEX.PlatNotice>();

    public const int XinyueHintFieldNumber = 7;
    private bool xinyueHint_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool XinyueHint {
      get { return xinyueHint_; }
      set {
        xinyueHint_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<IdipData> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static gprotocol::MessageDescriptor Descriptor {
      // Entry 147 of the shared descriptor list identifies this message's schema.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[147]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    gprotocol::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IdipData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IdipData(IdipData other) : this() {
      // The nested message is cloned only when it is set, so an absent Mess stays null in the
      // copy.
      Mess = other.mess_ != null ? other.Mess.Clone() : null;
      punishInfo_ = other.punishInfo_.Clone();
      lastSendAntiAddictionTime_ = other.lastSendAntiAddictionTime_;
      isSendAntiAddictionRemind_ = other.isSendAntiAddictionRemind_;
      picUrl_ = other.picUrl_;
      notice_ = other.notice_.Clone();
      xinyueHint_ = other.xinyueHint_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IdipData Clone() {
      return new IdipData(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.IdipPunishData> PunishInfo {
      get { return punishInfo_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.PlatNotice> Notice {
      get { return notice_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as IdipData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(IdipData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats null against an empty IdipMessage as unequal. That matches the wire,
      // where a set but empty Mess is still written.
      if (!object.Equals(Mess, other.Mess)) return false;
      if(!punishInfo_.Equals(other.punishInfo_)) return false;
      if (LastSendAntiAddictionTime != other.LastSendAntiAddictionTime) return false;
      if (IsSendAntiAddictionRemind != other.IsSendAntiAddictionRemind) return false;
      if (PicUrl != other.PicUrl) return false;
      if(!notice_.Equals(other.notice_)) return false;
      if (XinyueHint != other.XinyueHint) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash of an unset Mess is skipped, so an unset Mess and one whose own hash XORs to
      // nothing can still differ in Equals.
      if (mess_ != null) hash ^= Mess.GetHashCode();
      hash ^= punishInfo_.GetHashCode();
      if (LastSendAntiAddictionTime != 0) hash ^= LastSendAntiAddictionTime.GetHashCode();
      if (IsSendAntiAddictionRemind != false) hash ^= IsSendAntiAddictionRemind.GetHashCode();
      if (PicUrl.Length != 0) hash ^= PicUrl.GetHashCode();
      hash ^= notice_.GetHashCode();
      if (XinyueHint != false) hash ^= XinyueHint.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Mess is written whenever it is non-null, even when empty, as tag 10 plus a zero length (2
      // bytes). Presence is therefore preserved on the wire.
      if (mess_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Mess);
      }
      punishInfo_.WriteTo(output, _repeated_punishInfo_codec);
      if (LastSendAntiAddictionTime != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(LastSendAntiAddictionTime);
      }
      if (IsSendAntiAddictionRemind != false) {
        // 32 is field 4 as a varint. A bool is one varint byte, and false is never written.
        output.WriteRawTag(32);
        output.WriteBool(IsSendAntiAddictionRemind);
      }
      if (PicUrl.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(PicUrl);
      }
      notice_.WriteTo(output, _repeated_notice_codec);
      if (XinyueHint != false) {
        output.WriteRawTag(56);
        output.WriteBool(XinyueHint);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (mess_ != null) {
        // ComputeMessageSize counts the nested body plus its length prefix. For an empty Mess that
        // is 1, so the field totals 2, matching WriteTo.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Mess);
      }
      size += punishInfo_.CalculateSize(_repeated_punishInfo_codec);
      if (LastSendAntiAddictionTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LastSendAntiAddictionTime);
      }
      if (IsSendAntiAddictionRemind != false) {
        // One tag byte plus one value byte, because true is always the single byte 1.
        size += 1 + 1;
      }
      if (PicUrl.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PicUrl);
      }
      size += notice_.CalculateSize(_repeated_notice_codec);
      if (XinyueHint != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(IdipData other) {
      if (other == null) {
        return;
      }
      if (other.mess_ != null) {
        // If Mess is unset here, an empty one is created first, and then the source is merged into
        // it field by field. The object is not replaced, so the source instance is not shared.
        if (mess_ == null) {
          mess_ = new global::TALNEVEX.IdipMessage();
        }
        Mess.MergeFrom(other.Mess);
      }
      // Both lists append the source's entries, as in RiskOneMapInfo.
      punishInfo_.Add(other.punishInfo_);
      if (other.LastSendAntiAddictionTime != 0) {
        LastSendAntiAddictionTime = other.LastSendAntiAddictionTime;
      }
      // Only true is copied, so merging can set a flag but never clear it.
      if (other.IsSendAntiAddictionRemind != false) {
        IsSendAntiAddictionRemind = other.IsSendAntiAddictionRemind;
      }
      if (other.PicUrl.Length != 0) {
        PicUrl = other.PicUrl;
      }
      notice_.Add(other.notice_);
      if (other.XinyueHint != false) {
        XinyueHint = other.XinyueHint;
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
            // ReadMessage merges into the existing instance. Two occurrences of tag 10 therefore
            // combine, and the later non-empty Message string wins.
            if (mess_ == null) {
              mess_ = new global::TALNEVEX.IdipMessage();
            }
            input.ReadMessage(mess_);
            break;
          }
          case 18: {
            punishInfo_.AddEntriesFrom(input, _repeated_punishInfo_codec);
            break;
          }
          case 24: {
            LastSendAntiAddictionTime = input.ReadUInt32();
            break;
          }
          case 32: {
            // 32 is field 4. The later occurrence wins if the tag is repeated.
            IsSendAntiAddictionRemind = input.ReadBool();
            break;
          }
          case 42: {
            PicUrl = input.ReadString();
            break;
          }
          case 50: {
            notice_.AddEntriesFrom(input, _repeated_notice_codec);
            break;
          }
          case 56: {
            // 56 = 7<<3|0, for XinyueHint read as a varint bool.
            XinyueHint = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
