/*
 * Defines five protocol buffer message classes for skill point and skill slot payloads, built on
 * Google.Protobuf. SkillPointRes carries an error code, a list of SkillPointData and a list of
 * SkillSlot. Each SkillPointData pairs a role type with a list of PerSkillPoint entries, and
 * SkillSlotArg wraps one optional SkillSlotData that holds four SkillSlot lists. Every class
 * follows the same cycle: CalculateSize and WriteTo encode only non-default fields in field-number
 * order, MergeFrom(CodedInputStream) decodes by matching wire tags, and MergeFrom(other) folds one
 * instance into another. Static parsers and codecs are shared by all instances, but no mutable
 * state is shared between instances.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX {

  /// <summary>
  /// Response message with an error code at field 1, SkillPointData entries at field 2 and
  /// SkillSlot entries at field 3. A fresh instance has Err at ErrSuccess and both lists empty.
  /// </summary>
  public sealed class SkillPointRes : pb::IMessage<SkillPointRes> {
    /// <summary>
    /// Shared parser whose factory builds an empty SkillPointRes, which parsing then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<SkillPointRes> _parser = new pb::MessageParser<SkillPointRes>(() => new SkillPointRes());
    public const int ErrFieldNumber = 1;
    /// <summary>
    /// ErrSuccess is the starting value and acts as unset: WriteTo, CalculateSize and GetHashCode
    /// skip it, and MergeFrom(other) never copies it over another code.
    /// </summary>
    private ErrorCode err_ = ErrorCode.ErrSuccess;
    /// <summary>Field number for the "data" field.</summary>
    public const int DataFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 shifted left three bits plus wire type 2 for length-delimited data
    /// (2*8+2). The same codec drives writing, sizing and reading of every element.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.SkillPointData> _repeated_data_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.SkillPointData.Parser);
    /// <summary>
    /// Readonly, so callers change the list's contents through Data but cannot swap the list
    /// itself; only a constructor may assign it.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.SkillPointData> data_ = new pbc::RepeatedField<global::TALNEVEX.SkillPointData>();
    public const int LearnSkillSlotFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with wire type 2 (3*8+2).
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.SkillSlot> _repeated_learnSkillSlot_codec
        = pb::FieldCodec.ForMessage(26, global::TALNEVEX.SkillSlot.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.SkillSlot> learnSkillSlot_ = new pbc::RepeatedField<global::TALNEVEX.SkillSlot>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SkillPointRes() {
    }

    /// <summary>
    /// Calls this() first so the field initializers run, then replaces the empty lists with clones.
    /// RepeatedField.Clone clones each message element, so edits to the copy's entries do not reach
    /// the original.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SkillPointRes(SkillPointRes other) : this() {
      err_ = other.err_;
      data_ = other.data_.Clone();
      learnSkillSlot_ = other.learnSkillSlot_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SkillPointRes Clone() {
      return new SkillPointRes(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<SkillPointRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 402 picks this message's descriptor from PbcUnclassifiedReflection's list. The next
      // four classes use 403 through 406, so each index must match its class's position in that
      // list.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[402]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ErrorCode Err {
      get { return err_; }
      set {
        err_ = value;
      }
    }

    /// <summary>
    /// There is only a getter, so entries are added to the returned list, for example
    /// res.Data.Add(item).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.SkillPointData> Data {
      get { return data_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.SkillSlot> LearnSkillSlot {
      get { return learnSkillSlot_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as SkillPointRes);
    }

    /// <summary>
    /// Checks null, then identity, then Err and both lists. List equality needs the same count and
    /// equal elements in the same order, so two responses holding the same entries in swapped order
    /// are not equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(SkillPointRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Err != other.Err) return false;
      if(!data_.Equals(other.data_)) return false;
      if(!learnSkillSlot_.Equals(other.learnSkillSlot_)) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in each field's hash. Err is left out while it is ErrSuccess, and both
    /// lists always join, so equal messages get equal hashes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (Err != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Err.GetHashCode();
      hash ^= data_.GetHashCode();
      hash ^= learnSkillSlot_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Renders the message as JSON text through the library's diagnostic formatter, for logs and
      // debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags and field order here must match CalculateSize and MergeFrom(CodedInputStream). A parent
    /// that nests this message writes a length prefix taken from CalculateSize, so any mismatch
    /// corrupts the stream.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Err != global::TALNEVEX.ErrorCode.ErrSuccess) {
        // Tag 8 is field 1 with wire type 0, a varint (1*8+0).
        output.WriteRawTag(8);
        output.WriteEnum((int) Err);
      }
      // An empty list writes nothing. Otherwise each element is written as tag 18, its byte
      // length, then its bytes.
      data_.WriteTo(output, _repeated_data_codec);
      learnSkillSlot_.WriteTo(output, _repeated_learnSkillSlot_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Err != global::TALNEVEX.ErrorCode.ErrSuccess) {
        // One byte for tag 8 plus the varint length of the code. A value of 5 costs 1+1=2 bytes
        // and a value of 200 costs 1+2=3, while a negative value is sign-extended to ten bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Err);
      }
      size += data_.CalculateSize(_repeated_data_codec);
      size += learnSkillSlot_.CalculateSize(_repeated_learnSkillSlot_codec);
      return size;
    }

    /// <summary>
    /// Overwrites Err only when other holds a code other than ErrSuccess, and appends other's
    /// entries after the current ones. Merging a response with two entries into one with three
    /// leaves five, and a null argument changes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(SkillPointRes other) {
      if (other == null) {
        return;
      }
      if (other.Err != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Err = other.Err;
      }
      data_.Add(other.data_);
      learnSkillSlot_.Add(other.learnSkillSlot_);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input. A known tag decodes into this
    /// instance, and any other tag is skipped, so unknown fields are dropped rather than kept.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The cast accepts any integer, so a code not defined in ErrorCode is stored as read.
            // A later tag 8 replaces an earlier one.
            err_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 18: {
            // Each tag 18 adds one SkillPointData in arrival order. Parsing into a non-empty
            // message appends to what is already there.
            data_.AddEntriesFrom(input, _repeated_data_codec);
            break;
          }
          case 26: {
            learnSkillSlot_.AddEntriesFrom(input, _repeated_learnSkillSlot_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Scalar-only message with a skill id (uint, field 1), a point value (int, field 2), an operate
  /// type (enum, field 3) and a recommend id (int, field 4). It holds no nested objects.
  /// </summary>
  public sealed class PerSkillPoint : pb::IMessage<PerSkillPoint> {
    private static readonly pb::MessageParser<PerSkillPoint> _parser = new pb::MessageParser<PerSkillPoint>(() => new PerSkillPoint());
    /// <summary>Field number for the "skillId" field.</summary>
    public const int SkillIdFieldNumber = 1;
    private uint skillId_;
    /// <summary>Field number for the "skillPoint" field.</summary>
    public const int SkillPointFieldNumber = 2;
    private int skillPoint_;
    /// <summary>Field number for the "skillOperatetype" field.</summary>
    public const int SkillOperatetypeFieldNumber = 3;
    /// <summary>
    /// QualityPointReset is the starting value and plays the role of unset: it is never written,
    /// never merged over another value and left out of the hash.
    /// </summary>
    private global::TALNEVEX.QualityPointOperateType skillOperatetype_ = global::TALNEVEX.QualityPointOperateType.QualityPointReset;
    public const int SkillRecommendIdFieldNumber = 4;
    private int skillRecommendId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PerSkillPoint() {
    }

    /// <summary>
    /// All four fields are value types, so plain assignment gives a fully independent copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PerSkillPoint(PerSkillPoint other) : this() {
      skillId_ = other.skillId_;
      skillPoint_ = other.skillPoint_;
      skillOperatetype_ = other.skillOperatetype_;
      skillRecommendId_ = other.skillRecommendId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PerSkillPoint Clone() {
      return new PerSkillPoint(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<PerSkillPoint> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[403]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint SkillId {
      get { return skillId_; }
      set {
        skillId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int SkillPoint {
      get { return skillPoint_; }
      set {
        skillPoint_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.QualityPointOperateType SkillOperatetype {
      get { return skillOperatetype_; }
      set {
        skillOperatetype_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int SkillRecommendId {
      get { return skillRecommendId_; }
      set {
        skillRecommendId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as PerSkillPoint);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(PerSkillPoint other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SkillId != other.SkillId) return false;
      if (SkillPoint != other.SkillPoint) return false;
      if (SkillOperatetype != other.SkillOperatetype) return false;
      if (SkillRecommendId != other.SkillRecommendId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Each field joins the hash only when it differs from its starting value, mirroring the
      // checks in WriteTo.
      if (SkillId != 0) hash ^= SkillId.GetHashCode();
      if (SkillPoint != 0) hash ^= SkillPoint.GetHashCode();
      if (SkillOperatetype != global::TALNEVEX.QualityPointOperateType.QualityPointReset) hash ^= SkillOperatetype.GetHashCode();
      if (SkillRecommendId != 0) hash ^= SkillRecommendId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags are field*8 plus wire type 0, giving 8, 16, 24 and 32. A field equal to its starting
    /// value writes nothing, so a reader cannot tell an explicit 0 from an absent field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SkillId != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(SkillId);
      }
      if (SkillPoint != 0) {
        output.WriteRawTag(16);
        // WriteInt32 sign-extends negatives, so SkillPoint = -1 takes ten bytes after its tag.
        output.WriteInt32(SkillPoint);
      }
      if (SkillOperatetype != global::TALNEVEX.QualityPointOperateType.QualityPointReset) {
        output.WriteRawTag(24);
        output.WriteEnum((int) SkillOperatetype);
      }
      if (SkillRecommendId != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(SkillRecommendId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (SkillId != 0) {
        // Sizes mirror WriteTo. SkillId = 300 needs nine bits, which is two seven-bit varint
        // bytes, so the field costs 1+2=3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SkillId);
      }
      if (SkillPoint != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SkillPoint);
      }
      if (SkillOperatetype != global::TALNEVEX.QualityPointOperateType.QualityPointReset) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) SkillOperatetype);
      }
      if (SkillRecommendId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SkillRecommendId);
      }
      return size;
    }

    /// <summary>
    /// Copies a field only when other's value differs from its starting value. Merging SkillPoint =
    /// 0 over SkillPoint = 5 therefore leaves 5, and merging can never reset a field to 0 or to
    /// QualityPointReset.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(PerSkillPoint other) {
      if (other == null) {
        return;
      }
      if (other.SkillId != 0) {
        SkillId = other.SkillId;
      }
      if (other.SkillPoint != 0) {
        SkillPoint = other.SkillPoint;
      }
      if (other.SkillOperatetype != global::TALNEVEX.QualityPointOperateType.QualityPointReset) {
        SkillOperatetype = other.SkillOperatetype;
      }
      if (other.SkillRecommendId != 0) {
        SkillRecommendId = other.SkillRecommendId;
      }
    }

    /// <summary>
    /// Each case assigns a single field, so a later occurrence of the same tag overwrites the
    /// earlier value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            SkillId = input.ReadUInt32();
            break;
          }
          case 16: {
            SkillPoint = input.ReadInt32();
            break;
          }
          case 24: {
            // Assigns the backing field through a raw cast, so operate type values that the enum
            // does not define are kept unchanged.
            skillOperatetype_ = (global::TALNEVEX.QualityPointOperateType) input.ReadEnum();
            break;
          }
          case 32: {
            SkillRecommendId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Groups PerSkillPoint entries under one role type, with the RoleType enum at field 1 and the
  /// entry list at field 2.
  /// </summary>
  public sealed class SkillPointData : pb::IMessage<SkillPointData> {
    private static readonly pb::MessageParser<SkillPointData> _parser = new pb::MessageParser<SkillPointData>(() => new SkillPointData());
    /// <summary>Field number for the "roleType" field.</summary>
    public const int RoleTypeFieldNumber = 1;
    /// <summary>
    /// RoleNone is the starting value and is treated as unset: it is skipped in writing, sizing,
    /// hashing and merging.
    /// </summary>
    private global::TALNEVEX.RoleType roleType_ = global::TALNEVEX.RoleType.RoleNone;
    /// <summary>Field number for the "points" field.</summary>
    public const int PointsFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2 for a length-delimited nested message.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PerSkillPoint> _repeated_points_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.PerSkillPoint.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.PerSkillPoint> points_ = new pbc::RepeatedField<global::TALNEVEX.PerSkillPoint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SkillPointData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SkillPointData(SkillPointData other) : this() {
      roleType_ = other.roleType_;
      // Cloning the list gives the copy its own PerSkillPoint objects, while the role type is a
      // value and is copied directly.
      points_ = other.points_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SkillPointData Clone() {
      return new SkillPointData(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<SkillPointData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[404]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.RoleType RoleType {
      get { return roleType_; }
      set {
        roleType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.PerSkillPoint> Points {
      get { return points_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as SkillPointData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(SkillPointData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleType != other.RoleType) return false;
      // The role type must match, and then every entry must match in order.
      if(!points_.Equals(other.points_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (RoleType != global::TALNEVEX.RoleType.RoleNone) hash ^= RoleType.GetHashCode();
      hash ^= points_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes the role type first under tag 8, then each entry under tag 18 with its length
      // prefix.
      if (RoleType != global::TALNEVEX.RoleType.RoleNone) {
        output.WriteRawTag(8);
        output.WriteEnum((int) RoleType);
      }
      points_.WriteTo(output, _repeated_points_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (RoleType != global::TALNEVEX.RoleType.RoleNone) {
        // For example, a RoleType value of 3 costs one tag byte plus one varint byte.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RoleType);
      }
      size += points_.CalculateSize(_repeated_points_codec);
      return size;
    }

    /// <summary>
    /// Replaces RoleType only with a value other than RoleNone and appends entries. Merging two
    /// blocks for the same role concatenates their points, duplicates included.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(SkillPointData other) {
      if (other == null) {
        return;
      }
      if (other.RoleType != global::TALNEVEX.RoleType.RoleNone) {
        RoleType = other.RoleType;
      }
      points_.Add(other.points_);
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
            // The cast accepts any integer, so unknown role values are stored as read.
            roleType_ = (global::TALNEVEX.RoleType) input.ReadEnum();
            break;
          }
          case 18: {
            // Entries accumulate across repeated tag 18 occurrences in the order they arrive.
            points_.AddEntriesFrom(input, _repeated_points_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Four independent SkillSlot lists at fields 1 to 4: manualSlot1, manualSlot2, autoSlot and
  /// manualSlot3. With no scalar fields, an empty instance encodes to zero bytes.
  /// </summary>
  public sealed class SkillSlotData : pb::IMessage<SkillSlotData> {
    private static readonly pb::MessageParser<SkillSlotData> _parser = new pb::MessageParser<SkillSlotData>(() => new SkillSlotData());
    /// <summary>Field number for the "manualSlot1" field.</summary>
    public const int ManualSlot1FieldNumber = 1;
    /// <summary>
    /// Tags follow field*8+2, giving 10, 18, 26 and 34. Field numbers, not list names, decide which
    /// list each tag fills.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.SkillSlot> _repeated_manualSlot1_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.SkillSlot.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.SkillSlot> manualSlot1_ = new pbc::RepeatedField<global::TALNEVEX.SkillSlot>();
    /// <summary>Field number for the "manualSlot2" field.</summary>
    public const int ManualSlot2FieldNumber = 2;
    private static readonly pb::FieldCodec<global::TALNEVEX.SkillSlot> _repeated_manualSlot2_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.SkillSlot.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.SkillSlot> manualSlot2_ = new pbc::RepeatedField<global::TALNEVEX.SkillSlot>();
    /// <summary>Field number for the "autoSlot" field.</summary>
    public const int AutoSlotFieldNumber = 3;
    private static readonly pb::FieldCodec<global::TALNEVEX.SkillSlot> _repeated_autoSlot_codec
        = pb::FieldCodec.ForMessage(26, global::TALNEVEX.SkillSlot.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.SkillSlot> autoSlot_ = new pbc::RepeatedField<global::TALNEVEX.SkillSlot>();
    /// <summary>Field number for the "manualSlot3" field.</summary>
    public const int ManualSlot3FieldNumber = 4;
    /// <summary>
    /// ManualSlot3 is field 4 while autoSlot holds field 3. Swapping these numbers would make
    /// existing encoded data fill the wrong lists.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.SkillSlot> _repeated_manualSlot3_codec
        = pb::FieldCodec.ForMessage(34, global::TALNEVEX.SkillSlot.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.SkillSlot> manualSlot3_ = new pbc::RepeatedField<global::TALNEVEX.SkillSlot>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SkillSlotData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SkillSlotData(SkillSlotData other) : this() {
      manualSlot1_ = other.manualSlot1_.Clone();
      manualSlot2_ = other.manualSlot2_.Clone();
      autoSlot_ = other.autoSlot_.Clone();
      manualSlot3_ = other.manualSlot3_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SkillSlotData Clone() {
      return new SkillSlotData(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<SkillSlotData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[405]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.SkillSlot> ManualSlot1 {
      get { return manualSlot1_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.SkillSlot> ManualSlot2 {
      get { return manualSlot2_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.SkillSlot> AutoSlot {
      get { return autoSlot_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.SkillSlot> ManualSlot3 {
      get { return manualSlot3_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as SkillSlotData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(SkillSlotData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists are compared one pair at a time in field order. The same slots placed in different
      // lists make two messages unequal.
      if(!manualSlot1_.Equals(other.manualSlot1_)) return false;
      if(!manualSlot2_.Equals(other.manualSlot2_)) return false;
      if(!autoSlot_.Equals(other.autoSlot_)) return false;
      if(!manualSlot3_.Equals(other.manualSlot3_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // All four lists always join the hash, whether empty or not.
      hash ^= manualSlot1_.GetHashCode();
      hash ^= manualSlot2_.GetHashCode();
      hash ^= autoSlot_.GetHashCode();
      hash ^= manualSlot3_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes the lists in field-number order, and empty lists emit nothing.
      manualSlot1_.WriteTo(output, _repeated_manualSlot1_codec);
      manualSlot2_.WriteTo(output, _repeated_manualSlot2_codec);
      autoSlot_.WriteTo(output, _repeated_autoSlot_codec);
      manualSlot3_.WriteTo(output, _repeated_manualSlot3_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      size += manualSlot1_.CalculateSize(_repeated_manualSlot1_codec);
      size += manualSlot2_.CalculateSize(_repeated_manualSlot2_codec);
      size += autoSlot_.CalculateSize(_repeated_autoSlot_codec);
      size += manualSlot3_.CalculateSize(_repeated_manualSlot3_codec);
      return size;
    }

    /// <summary>
    /// Appends each of other's lists to the matching list here, so slot counts add up: two slots
    /// merged onto three give five.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(SkillSlotData other) {
      if (other == null) {
        return;
      }
      manualSlot1_.Add(other.manualSlot1_);
      manualSlot2_.Add(other.manualSlot2_);
      autoSlot_.Add(other.autoSlot_);
      manualSlot3_.Add(other.manualSlot3_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Each tag adds one slot to its list. Entries for one list that appear at separate points in
      // the input are rebuilt in arrival order.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            manualSlot1_.AddEntriesFrom(input, _repeated_manualSlot1_codec);
            break;
          }
          case 18: {
            manualSlot2_.AddEntriesFrom(input, _repeated_manualSlot2_codec);
            break;
          }
          case 26: {
            autoSlot_.AddEntriesFrom(input, _repeated_autoSlot_codec);
            break;
          }
          case 34: {
            manualSlot3_.AddEntriesFrom(input, _repeated_manualSlot3_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Wraps one optional SkillSlotData at field 1. This reference can be null, and null means the
  /// field is absent.
  /// </summary>
  public sealed class SkillSlotArg : pb::IMessage<SkillSlotArg> {
    private static readonly pb::MessageParser<SkillSlotArg> _parser = new pb::MessageParser<SkillSlotArg>(() => new SkillSlotArg());
    /// <summary>Field number for the "data" field.</summary>
    public const int DataFieldNumber = 1;
    /// <summary>
    /// Starts null, so a fresh SkillSlotArg has no data and encodes to zero bytes.
    /// </summary>
    private global::TALNEVEX.SkillSlotData data_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SkillSlotArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SkillSlotArg(SkillSlotArg other) : this() {
      // Deep-copies Data through SkillSlotData.Clone when it is present and keeps null otherwise,
      // so the copy shares no lists with the source.
      Data = other.data_ != null ? other.Data.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SkillSlotArg Clone() {
      return new SkillSlotArg(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<SkillSlotArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[406]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.SkillSlotData Data {
      get { return data_; }
      // Stores the given object by reference without copying it. Null removes the field from the
      // encoding.
      set {
        data_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as SkillSlotArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(SkillSlotArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals returns true when both are null and false when only one is, and otherwise
      // calls SkillSlotData.Equals.
      if (!object.Equals(Data, other.Data)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Absent data leaves the hash at 1.
      if (data_ != null) hash ^= Data.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (data_ != null) {
        // Tag 10 is field 1 with wire type 2. WriteMessage writes the nested length taken from
        // Data's CalculateSize, then its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(Data);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (data_ != null) {
        // An empty but non-null SkillSlotData still costs 2 bytes: the tag and a zero length.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Data);
      }
      return size;
    }

    /// <summary>
    /// Merges rather than replaces. When other has data, an empty SkillSlotData is created here if
    /// needed and other's lists are appended into it, so other's object is never stored here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(SkillSlotArg other) {
      if (other == null) {
        return;
      }
      if (other.data_ != null) {
        if (data_ == null) {
          data_ = new global::TALNEVEX.SkillSlotData();
        }
        Data.MergeFrom(other.Data);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      // Each tag 10 merges into the existing data_ instead of replacing it, so two occurrences of
      // field 1 in one input combine their slot lists.
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (data_ == null) {
              data_ = new global::TALNEVEX.SkillSlotData();
            }
            // ReadMessage reads the length prefix and decodes only that many bytes into data_.
            input.ReadMessage(data_);
            break;
          }
        }
      }
    }

  }

}
