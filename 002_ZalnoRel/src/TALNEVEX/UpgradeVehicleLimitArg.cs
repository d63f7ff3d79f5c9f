/*
 * Defines the wire messages for two vehicle exchanges. The first pairs an empty request with a
 * response holding an error code and a VehicleAttr of the highest attributes allowed at the
 * current quality grade. The second pairs a request to raise quality grade, holding one enum, with
 * a response holding an error code and a VehicleAttr of attribute increments. VehicleAttr is the
 * shared payload, a list of KeyValue32 entries, and both responses nest it as field 2. Each type
 * is written through CalculateSize and WriteTo, which must agree field for field, and is read
 * through its static Parser, which creates an empty instance and runs MergeFrom(CodedInputStream)
 * until the input ends.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {
  /// <summary>
  /// Request with no fields. Every instance encodes to zero bytes, all non-null instances compare
  /// equal, and the hash is always 1, so sending the message is its whole content.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class UpgradeVehicleLimitArg : pb::IMessage<UpgradeVehicleLimitArg> {
    /// <summary>
    /// The parser builds a fresh instance through this factory before reading into it, so each
    /// parse starts from an empty message.
    /// </summary>
    private static readonly pb::MessageParser<UpgradeVehicleLimitArg> _parser = new pb::MessageParser<UpgradeVehicleLimitArg>(() => new UpgradeVehicleLimitArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<UpgradeVehicleLimitArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by position in the shared reflection class's message list, and
      // the index must match this type's place in that list.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[687]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public UpgradeVehicleLimitArg() {
    }

    /// <summary>
    /// With no fields to copy, the source is never read, so the copy is just a new empty instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public UpgradeVehicleLimitArg(UpgradeVehicleLimitArg other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public UpgradeVehicleLimitArg Clone() {
      return new UpgradeVehicleLimitArg(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as UpgradeVehicleLimitArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(UpgradeVehicleLimitArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields to compare, any two distinct non-null instances are equal.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Renders the message as JSON text through the library's diagnostic formatter, which is
      // meant for logging rather than for exchange.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(UpgradeVehicleLimitArg other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Every tag read is skipped
      // because this type declares no fields, so input that carries extra fields still parses.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  /// <summary>
  /// Response with an error code and an optional QualityLimit holding the highest attributes
  /// selectable at the current quality grade. A null QualityLimit means the field is absent, and it
  /// is then neither written, sized nor hashed.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class UpgradeVehicleLimitRes : pb::IMessage<UpgradeVehicleLimitRes> {
    private static readonly pb::MessageParser<UpgradeVehicleLimitRes> _parser = new pb::MessageParser<UpgradeVehicleLimitRes>(() => new UpgradeVehicleLimitRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<UpgradeVehicleLimitRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[688]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public UpgradeVehicleLimitRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public UpgradeVehicleLimitRes(UpgradeVehicleLimitRes other) : this() {
      errorCode_ = other.errorCode_;
      // The attribute message is cloned rather than shared, so later edits to the copy's
      // QualityLimit leave the source untouched, and null stays null.
      QualityLimit = other.qualityLimit_ != null ? other.QualityLimit.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public UpgradeVehicleLimitRes Clone() {
      return new UpgradeVehicleLimitRes(this);
    }

    /// <summary>错误码</summary>
    public const int ErrorCodeFieldNumber = 1;
    /// <summary>
    /// Initialised to ErrSuccess, the value treated as the default below. It is skipped when
    /// writing, sizing, hashing and merging.
    /// </summary>
    private global::TALNEVEX.ErrorCode errorCode_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.ErrorCode ErrorCode {
      get { return errorCode_; }
      set {
        errorCode_ = value;
      }
    }

    /// <summary>当前品级可选择的最大属性</summary>
    public const int QualityLimitFieldNumber = 2;
    /// <summary>
    /// Stays null until it is set, or until a merge or parse meets field 2. Callers must check for
    /// null before reading Attrs through it.
    /// </summary>
    private global::TALNEVEX.VehicleAttr qualityLimit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.VehicleAttr QualityLimit {
      get { return qualityLimit_; }
      set {
        qualityLimit_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as UpgradeVehicleLimitRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(UpgradeVehicleLimitRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ErrorCode != other.ErrorCode) return false;
      // object.Equals copes with null on either side. Two absent limits are equal, an absent and a
      // present one are not, and two present ones compare by their attribute lists.
      if (!object.Equals(QualityLimit, other.QualityLimit)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-default fields are XORed onto a seed of 1, so a message with every field at its
      // default hashes to 1, and equal messages hash alike.
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= ErrorCode.GetHashCode();
      if (qualityLimit_ != null) hash ^= QualityLimit.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        // Raw tag 8 is field 1 with varint wire type (1 << 3 | 0), and 18 below is field 2
        // length-delimited (2 << 3 | 2). Fields are written in field-number order, and a default
        // ErrorCode is left out.
        output.WriteRawTag(8);
        output.WriteEnum((int) ErrorCode);
      }
      if (qualityLimit_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(QualityLimit);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        // Each present field costs one tag byte plus its payload, and this must mirror WriteTo
        // exactly. For example, an ErrorCode with numeric value 3 adds 1 + 1 = 2 bytes, while a
        // negative enum value would take a 10-byte varint and add 11.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ErrorCode);
      }
      if (qualityLimit_ != null) {
        // ComputeMessageSize counts the length prefix plus the nested message's own size. An empty
        // but non-null VehicleAttr therefore still costs 1 + 1 = 2 bytes and is written as
        // present.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(QualityLimit);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(UpgradeVehicleLimitRes other) {
      if (other == null) {
        return;
      }
      // A source value overwrites only when it is not the default, so a merge can never reset
      // ErrorCode back to ErrSuccess.
      if (other.ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        ErrorCode = other.ErrorCode;
      }
      if (other.qualityLimit_ != null) {
        // The nested message is merged rather than replaced. A missing target is first created
        // empty, then VehicleAttr.MergeFrom appends the other message's attribute entries to it.
        if (qualityLimit_ == null) {
          qualityLimit_ = new global::TALNEVEX.VehicleAttr();
        }
        QualityLimit.MergeFrom(other.QualityLimit);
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
          // The enum is stored by cast with no range check, so an unknown numeric code is kept as
          // an out-of-range ErrorCode value rather than rejected.
          case 8: {
            errorCode_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 18: {
            // If field 2 appears more than once, ReadMessage merges each occurrence into the same
            // instance. Attribute entries then accumulate instead of the last occurrence winning.
            if (qualityLimit_ == null) {
              qualityLimit_ = new global::TALNEVEX.VehicleAttr();
            }
            input.ReadMessage(qualityLimit_);
            break;
          }
        }
      }
    }

  }

  #region 升品级

  /// <summary>交通工具属性</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class VehicleAttr : pb::IMessage<VehicleAttr> {
    /// <summary>
    /// Vehicle attribute set, held as a list of KeyValue32 entries. It is the payload of
    /// QualityLimit in the limit response and of Increment in the quality response.
    /// </summary>
    private static readonly pb::MessageParser<VehicleAttr> _parser = new pb::MessageParser<VehicleAttr>(() => new VehicleAttr());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<VehicleAttr> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[689]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public VehicleAttr() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public VehicleAttr(VehicleAttr other) : this() {
      // RepeatedField.Clone also clones each message element, so the copy shares no KeyValue32
      // objects with the source.
      attrs_ = other.attrs_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public VehicleAttr Clone() {
      return new VehicleAttr(this);
    }

    /// <summary>Field number for the "attrs" field.</summary>
    public const int AttrsFieldNumber = 1;
    /// <summary>
    /// The codec for field 1 uses tag 10 (1 &lt;&lt; 3 | 2, length-delimited) and writes each entry
    /// as its own tagged sub-message. WriteTo, CalculateSize and AddEntriesFrom all use this one
    /// codec, so they agree.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.KeyValue32> _repeated_attrs_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.KeyValue32.Parser);
    /// <summary>
    /// Readonly and never null. Callers edit the list in place through Attrs, and there is no
    /// setter to replace it.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.KeyValue32> attrs_ = new pbc::RepeatedField<global::TALNEVEX.KeyValue32>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.KeyValue32> Attrs {
      get { return attrs_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as VehicleAttr);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(VehicleAttr other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality checks element by element in order, so the same entries in a different order
      // make two messages unequal.
      if(!attrs_.Equals(other.attrs_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Unlike the optional fields elsewhere, the list hash is always mixed in. Empty lists give a
      // fixed value, so all empty messages hash alike.
      hash ^= attrs_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing. Otherwise each entry is written as tag 10, then its length,
      // then the entry's bytes.
      attrs_.WriteTo(output, _repeated_attrs_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // For example, two entries that each encode to 4 bytes add 2 × (1 tag + 1 length + 4) = 12
      // bytes.
      size += attrs_.CalculateSize(_repeated_attrs_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(VehicleAttr other) {
      if (other == null) {
        return;
      }
      // A merge appends rather than replaces, so merging the same source twice leaves each of its
      // entries in the list twice.
      attrs_.Add(other.attrs_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 occurrence adds one parsed KeyValue32, and later occurrences keep
            // appending in stream order.
            attrs_.AddEntriesFrom(input, _repeated_attrs_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>升品级</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class DevelopVehicleQualityArg : pb::IMessage<DevelopVehicleQualityArg> {
    /// <summary>
    /// Request to raise a vehicle's quality grade, carrying only the kind of raise as a
    /// VehicleQualityDevelopType. VehicleQualityNone is the default and is never put on the wire.
    /// </summary>
    private static readonly pb::MessageParser<DevelopVehicleQualityArg> _parser = new pb::MessageParser<DevelopVehicleQualityArg>(() => new DevelopVehicleQualityArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<DevelopVehicleQualityArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[690]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DevelopVehicleQualityArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DevelopVehicleQualityArg(DevelopVehicleQualityArg other) : this() {
      type_ = other.type_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DevelopVehicleQualityArg Clone() {
      return new DevelopVehicleQualityArg(this);
    }

    public const int TypeFieldNumber = 1;
    private global::TALNEVEX.VehicleQualityDevelopType type_ = global::TALNEVEX.VehicleQualityDevelopType.VehicleQualityNone;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.VehicleQualityDevelopType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as DevelopVehicleQualityArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(DevelopVehicleQualityArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // A default Type leaves the hash at 1, matching how that value is left out of the encoding.
      if (Type != global::TALNEVEX.VehicleQualityDevelopType.VehicleQualityNone) hash ^= Type.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Type is written only when it differs from VehicleQualityNone, so a request with None
      // encodes to zero bytes and parses back as None.
      if (Type != global::TALNEVEX.VehicleQualityDevelopType.VehicleQualityNone) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Type != global::TALNEVEX.VehicleQualityDevelopType.VehicleQualityNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(DevelopVehicleQualityArg other) {
      if (other == null) {
        return;
      }
      // A source left at VehicleQualityNone changes nothing, so a merge cannot clear a Type that
      // is already set.
      if (other.Type != global::TALNEVEX.VehicleQualityDevelopType.VehicleQualityNone) {
        Type = other.Type;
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
            // An unknown numeric value is kept by cast rather than rejected.
            type_ = (global::TALNEVEX.VehicleQualityDevelopType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>升品级 </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class DevelopVehicleQualityRes : pb::IMessage<DevelopVehicleQualityRes> {
    /// <summary>
    /// Response to the quality raise, with an error code and an optional VehicleAttr of attribute
    /// increments. Its encoding, merge and equality rules match the limit response, with Increment
    /// in place of QualityLimit.
    /// </summary>
    private static readonly pb::MessageParser<DevelopVehicleQualityRes> _parser = new pb::MessageParser<DevelopVehicleQualityRes>(() => new DevelopVehicleQualityRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<DevelopVehicleQualityRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[691]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DevelopVehicleQualityRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DevelopVehicleQualityRes(DevelopVehicleQualityRes other) : this() {
      errorCode_ = other.errorCode_;
      // Increment is deep-copied through VehicleAttr.Clone, so the two responses do not share one
      // entry list.
      Increment = other.increment_ != null ? other.Increment.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DevelopVehicleQualityRes Clone() {
      return new DevelopVehicleQualityRes(this);
    }

    /// <summary>错误码</summary>
    public const int ErrorCodeFieldNumber = 1;
    private global::TALNEVEX.ErrorCode errorCode_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.ErrorCode ErrorCode {
      get { return errorCode_; }
      set {
        errorCode_ = value;
      }
    }

    public const int IncrementFieldNumber = 2;
    /// <summary>
    /// Null means no increment was sent. Parsing or merging field 2 creates it on demand.
    /// </summary>
    private global::TALNEVEX.VehicleAttr increment_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.VehicleAttr Increment {
      get { return increment_; }
      set {
        increment_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as DevelopVehicleQualityRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(DevelopVehicleQualityRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ErrorCode != other.ErrorCode) return false;
      if (!object.Equals(Increment, other.Increment)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= ErrorCode.GetHashCode();
      // Increment adds to the hash only when present, so an absent increment and the default error
      // code together hash to 1.
      if (increment_ != null) hash ^= Increment.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) ErrorCode);
      }
      // Only a non-null Increment is written, as tag 18, then its length, then the VehicleAttr
      // bytes. An empty but non-null one still writes a zero-length entry.
      if (increment_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Increment);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ErrorCode);
      }
      if (increment_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Increment);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(DevelopVehicleQualityRes other) {
      if (other == null) {
        return;
      }
      if (other.ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        ErrorCode = other.ErrorCode;
      }
      if (other.increment_ != null) {
        // The merge builds an empty target when one is needed and appends the source's entries to
        // it, so existing increment entries are kept.
        if (increment_ == null) {
          increment_ = new global::TALNEVEX.VehicleAttr();
        }
        Increment.MergeFrom(other.Increment);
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
            errorCode_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 18: {
            // Repeated field-2 occurrences merge into one instance, so their entries accumulate.
            if (increment_ == null) {
              increment_ = new global::TALNEVEX.VehicleAttr();
            }
            input.ReadMessage(increment_);
            break;
          }
        }
      }
    }

  }

  #endregion 升品级

}

#endregion Designer generated code
