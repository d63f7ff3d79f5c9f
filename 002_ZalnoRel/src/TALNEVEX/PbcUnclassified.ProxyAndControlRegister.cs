/*
 * Defines six Protocol Buffers message classes: a response with an ErrorCode and five unsigned
 * numbers, a notification holding a list of ProxyAddr entries, a request of three unsigned
 * numbers, a response pairing an ErrorCode with a ProxyAddr list, ProxyAddr itself (a nested
 * ListenAddress plus a number), and a record with one signed counter. Every class follows the same
 * pattern: a shared static parser, a descriptor fetched by index from PbcUnclassifiedReflection, a
 * copy constructor behind Clone, plain properties, value equality, and a WriteTo, CalculateSize
 * and MergeFrom set that converts to and from the protobuf wire format. Scalar fields left at
 * their default value are skipped when writing, sizing, hashing and merging, so an unset field and
 * one set to its default cannot be told apart. The only shared state is static readonly parsers
 * and codecs.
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
/// Response message with an ErrorCode in field 1 and five uint32 values in fields 2 to 6, all of
/// them scalars.
/// </summary>
public sealed class AnyRegister2ProxyRes : pb::IMessage<AnyRegister2ProxyRes> {
  /// <summary>
  /// One parser is shared by all callers; its factory makes an empty instance, which
  /// MergeFrom(CodedInputStream) then fills from the input bytes.
  /// </summary>
  private static readonly pb::MessageParser<AnyRegister2ProxyRes> _parser = new pb::MessageParser<AnyRegister2ProxyRes>(() => new AnyRegister2ProxyRes());
  /// <summary>
  /// DebuggerNonUserCode tells the debugger to step over these members rather than into them.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<AnyRegister2ProxyRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 560 must match this message's position in the reflection descriptor's message list; if
    // the order there changes, this lookup would return a different message's descriptor.
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[560]; }
  }

  /// <summary>
  /// The explicit interface member lets code that holds only an IMessage reference reach the same
  /// static descriptor.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public AnyRegister2ProxyRes() {
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public AnyRegister2ProxyRes(AnyRegister2ProxyRes other) : this() {
    errcode_ = other.errcode_;
    proxyserverid_ = other.proxyserverid_;
    proxyline_ = other.proxyline_;
    fromservertype_ = other.fromservertype_;
    appType_ = other.appType_;
    platType_ = other.platType_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public AnyRegister2ProxyRes Clone() {
    return new AnyRegister2ProxyRes(this);
  }
  public const int ErrcodeFieldNumber = 1;
  /// <summary>
  /// ErrSuccess is the default; a message holding it writes nothing for field 1, so a reader sees
  /// the same value whether the sender set it or not.
  /// </summary>
  private ErrorCode errcode_ = ErrorCode.ErrSuccess;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ErrorCode Errcode {
    get { return errcode_; }
    set {
      errcode_ = value;
    }
  }

  public const int ProxyserveridFieldNumber = 2;
  private uint proxyserverid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Proxyserverid {
    get { return proxyserverid_; }
    set {
      proxyserverid_ = value;
    }
  }

  public const int ProxylineFieldNumber = 3;
  private uint proxyline_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Proxyline {
    get { return proxyline_; }
    set {
      proxyline_ = value;
    }
  }

  public const int FromservertypeFieldNumber = 4;
  private uint fromservertype_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Fromservertype {
    get { return fromservertype_; }
    set {
      fromservertype_ = value;
    }
  }

  public const int AppTypeFieldNumber = 5;
  private uint appType_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint AppType {
    get { return appType_; }
    set {
      appType_ = value;
    }
  }

  public const int PlatTypeFieldNumber = 6;
  private uint platType_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint PlatType {
    get { return platType_; }
    set {
      platType_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as AnyRegister2ProxyRes);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(AnyRegister2ProxyRes other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Fields are compared one by one by value, with no presence tracking, so a field explicitly
    // set to its default equals one never set.
    if (Errcode != other.Errcode) return false;
    if (Proxyserverid != other.Proxyserverid) return false;
    if (Proxyline != other.Proxyline) return false;
    if (Fromservertype != other.Fromservertype) return false;
    if (AppType != other.AppType) return false;
    if (PlatType != other.PlatType) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // The hash starts at 1 and XORs in only non-default fields, skipping exactly what WriteTo
    // skips, so any two messages that Equals calls equal also produce the same hash.
    int hash = 1;
    if (Errcode != ErrorCode.ErrSuccess) hash ^= Errcode.GetHashCode();
    if (Proxyserverid != 0) hash ^= Proxyserverid.GetHashCode();
    if (Proxyline != 0) hash ^= Proxyline.GetHashCode();
    if (Fromservertype != 0) hash ^= Fromservertype.GetHashCode();
    if (AppType != 0) hash ^= AppType.GetHashCode();
    if (PlatType != 0) hash ^= PlatType.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Each tag byte is the field number shifted left three bits ORed with wire type 0 (varint):
    // field 1 gives 8, field 2 gives 16, up to field 6 giving 48.
    if (Errcode != ErrorCode.ErrSuccess) {
      output.WriteRawTag(8);
      // The enum goes out as its integer value in varint form, the same encoding used for an
      // int32.
      output.WriteEnum((int) Errcode);
    }
    if (Proxyserverid != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(Proxyserverid);
    }
    if (Proxyline != 0) {
      output.WriteRawTag(24);
      output.WriteUInt32(Proxyline);
    }
    if (Fromservertype != 0) {
      output.WriteRawTag(32);
      output.WriteUInt32(Fromservertype);
    }
    if (AppType != 0) {
      output.WriteRawTag(40);
      output.WriteUInt32(AppType);
    }
    if (PlatType != 0) {
      output.WriteRawTag(48);
      output.WriteUInt32(PlatType);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // Must mirror WriteTo exactly, since callers rely on it to size buffers and length prefixes:
    // one tag byte plus the varint length for each non-default field. For example Proxyserverid =
    // 300 adds 1 + 2 = 3 bytes, and a message with every field at its default has size 0.
    int size = 0;
    if (Errcode != ErrorCode.ErrSuccess) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Errcode);
    }
    if (Proxyserverid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Proxyserverid);
    }
    if (Proxyline != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Proxyline);
    }
    if (Fromservertype != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Fromservertype);
    }
    if (AppType != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AppType);
    }
    if (PlatType != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PlatType);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(AnyRegister2ProxyRes other) {
    // Merging from null leaves this message unchanged rather than throwing.
    if (other == null) {
      return;
    }
    // A source field is copied only when non-default, so merging can never reset a value here back
    // to its default.
    if (other.Errcode != ErrorCode.ErrSuccess) {
      Errcode = other.Errcode;
    }
    if (other.Proxyserverid != 0) {
      Proxyserverid = other.Proxyserverid;
    }
    if (other.Proxyline != 0) {
      Proxyline = other.Proxyline;
    }
    if (other.Fromservertype != 0) {
      Fromservertype = other.Fromservertype;
    }
    if (other.AppType != 0) {
      AppType = other.AppType;
    }
    if (other.PlatType != 0) {
      PlatType = other.PlatType;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop; unknown tags are skipped and
    // dropped, so writing the message back out loses them.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          // The raw integer is cast straight to ErrorCode, so a number with no named member is
          // still stored as is.
          errcode_ = (ErrorCode) input.ReadEnum();
          break;
        }
        case 16: {
          // If the same field appears more than once in the input, each read overwrites the last,
          // so the final occurrence wins.
          Proxyserverid = input.ReadUInt32();
          break;
        }
        case 24: {
          Proxyline = input.ReadUInt32();
          break;
        }
        case 32: {
          Fromservertype = input.ReadUInt32();
          break;
        }
        case 40: {
          AppType = input.ReadUInt32();
          break;
        }
        case 48: {
          PlatType = input.ReadUInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Notification message whose only content is a repeated list of ProxyAddr entries in field 1.
/// </summary>
public sealed class ProxyAddrNotify : pb::IMessage<ProxyAddrNotify> {
  private static readonly pb::MessageParser<ProxyAddrNotify> _parser = new pb::MessageParser<ProxyAddrNotify>(() => new ProxyAddrNotify());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<ProxyAddrNotify> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[561]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ProxyAddrNotify() {
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ProxyAddrNotify(ProxyAddrNotify other) : this() {
    // The list is cloned rather than shared, so adding to or removing from the copy's list leaves
    // the source's list unchanged.
    proxyaddr_ = other.proxyaddr_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ProxyAddrNotify Clone() {
    return new ProxyAddrNotify(this);
  }
  public const int ProxyaddrFieldNumber = 1;
  /// <summary>
  /// Codec tag 10 is field 1 with wire type 2 (length-delimited); each list entry is written as its
  /// own tag, length prefix and message bytes.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.ProxyAddr> _repeated_proxyaddr_codec
      = pb::FieldCodec.ForMessage(10, global::TALNEVEX.ProxyAddr.Parser);
  /// <summary>
  /// The field is readonly and the property has no setter, so callers change the contents through
  /// Proxyaddr but can never swap in a new list or make it null.
  /// </summary>
  private readonly pbc::RepeatedField<global::TALNEVEX.ProxyAddr> proxyaddr_ = new pbc::RepeatedField<global::TALNEVEX.ProxyAddr>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::TALNEVEX.ProxyAddr> Proxyaddr {
    get { return proxyaddr_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as ProxyAddrNotify);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(ProxyAddrNotify other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // List equality needs the same count and equal ProxyAddr entries at each position, so the same
    // entries in a different order are not equal.
    if(!proxyaddr_.Equals(other.proxyaddr_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // The list hash is always XORed in, even for an empty list, which keeps it consistent with the
    // list comparison in Equals.
    hash ^= proxyaddr_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // An empty list writes no bytes at all.
    proxyaddr_.WriteTo(output, _repeated_proxyaddr_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    // The codec accounts for the tag byte and length prefix of every entry, so the result grows
    // with both entry count and entry size.
    size += proxyaddr_.CalculateSize(_repeated_proxyaddr_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(ProxyAddrNotify other) {
    if (other == null) {
      return;
    }
    // The other message's entries are appended after the existing ones, never replacing them, and
    // duplicates are kept.
    proxyaddr_.Add(other.proxyaddr_);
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
          // Each occurrence of tag 10 adds one entry, so entries spread across the input are
          // appended in the order they are read.
          proxyaddr_.AddEntriesFrom(input, _repeated_proxyaddr_codec);
          break;
        }
      }
    }
  }

}

/// <summary>
/// Request message of three uint32 fields numbered 1 to 3.
/// </summary>
public sealed class AnyRegister2ControlArg : pb::IMessage<AnyRegister2ControlArg> {
  private static readonly pb::MessageParser<AnyRegister2ControlArg> _parser = new pb::MessageParser<AnyRegister2ControlArg>(() => new AnyRegister2ControlArg());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<AnyRegister2ControlArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[562]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public AnyRegister2ControlArg() {
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public AnyRegister2ControlArg(AnyRegister2ControlArg other) : this() {
    // Plain value copies; the three fields hold no references to share.
    servertype_ = other.servertype_;
    serverid_ = other.serverid_;
    line_ = other.line_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public AnyRegister2ControlArg Clone() {
    return new AnyRegister2ControlArg(this);
  }
  public const int ServertypeFieldNumber = 1;
  private uint servertype_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Servertype {
    get { return servertype_; }
    set {
      servertype_ = value;
    }
  }

  public const int ServeridFieldNumber = 2;
  private uint serverid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Serverid {
    get { return serverid_; }
    set {
      serverid_ = value;
    }
  }

  public const int LineFieldNumber = 3;
  private uint line_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Line {
    get { return line_; }
    set {
      line_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as AnyRegister2ControlArg);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(AnyRegister2ControlArg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // All three fields must match by value; nothing records whether a field was explicitly set.
    if (Servertype != other.Servertype) return false;
    if (Serverid != other.Serverid) return false;
    if (Line != other.Line) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Only non-default fields feed the hash, matching what WriteTo writes.
    if (Servertype != 0) hash ^= Servertype.GetHashCode();
    if (Serverid != 0) hash ^= Serverid.GetHashCode();
    if (Line != 0) hash ^= Line.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Tags 8, 16 and 24 are fields 1, 2 and 3 with varint wire type; fields equal to zero are
    // skipped entirely.
    if (Servertype != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(Servertype);
    }
    if (Serverid != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(Serverid);
    }
    if (Line != 0) {
      output.WriteRawTag(24);
      output.WriteUInt32(Line);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    // For example Line = 5 adds 1 + 1 = 2 bytes and Servertype = 128 adds 1 + 2 = 3, because 128
    // needs a second varint byte.
    if (Servertype != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Servertype);
    }
    if (Serverid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Serverid);
    }
    if (Line != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Line);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(AnyRegister2ControlArg other) {
    if (other == null) {
      return;
    }
    // Zero in the source is treated as unset and does not overwrite the value here.
    if (other.Servertype != 0) {
      Servertype = other.Servertype;
    }
    if (other.Serverid != 0) {
      Serverid = other.Serverid;
    }
    if (other.Line != 0) {
      Line = other.Line;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Loops until ReadTag returns 0 at the end of the input; tags other than 8, 16 and 24 are
    // skipped.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          Servertype = input.ReadUInt32();
          break;
        }
        case 16: {
          Serverid = input.ReadUInt32();
          break;
        }
        case 24: {
          Line = input.ReadUInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Response message with an ErrorCode in field 1 and a repeated list of ProxyAddr entries in field
/// 2.
/// </summary>
public sealed class AnyRegister2ControlRes : pb::IMessage<AnyRegister2ControlRes> {
  private static readonly pb::MessageParser<AnyRegister2ControlRes> _parser = new pb::MessageParser<AnyRegister2ControlRes>(() => new AnyRegister2ControlRes());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<AnyRegister2ControlRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[563]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public AnyRegister2ControlRes() {
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public AnyRegister2ControlRes(AnyRegister2ControlRes other) : this() {
    errcode_ = other.errcode_;
    // The error code is copied by value and the list is cloned, so the copy does not share its
    // list with the source.
    proxyaddrs_ = other.proxyaddrs_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public AnyRegister2ControlRes Clone() {
    return new AnyRegister2ControlRes(this);
  }
  public const int ErrcodeFieldNumber = 1;
  private ErrorCode errcode_ = ErrorCode.ErrSuccess;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ErrorCode Errcode {
    get { return errcode_; }
    set {
      errcode_ = value;
    }
  }

  public const int ProxyaddrsFieldNumber = 2;
  /// <summary>
  /// Codec tag 18 is field 2 with wire type 2, so each entry is written as a length-delimited
  /// ProxyAddr.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.ProxyAddr> _repeated_proxyaddrs_codec
      = pb::FieldCodec.ForMessage(18, global::TALNEVEX.ProxyAddr.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.ProxyAddr> proxyaddrs_ = new pbc::RepeatedField<global::TALNEVEX.ProxyAddr>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::TALNEVEX.ProxyAddr> Proxyaddrs {
    get { return proxyaddrs_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as AnyRegister2ControlRes);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(AnyRegister2ControlRes other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Errcode != other.Errcode) return false;
    // Both the error code and the list, including entry order, must match.
    if(!proxyaddrs_.Equals(other.proxyaddrs_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // A non-success error code and the list hash are XORed together, starting from 1.
    if (Errcode != ErrorCode.ErrSuccess) hash ^= Errcode.GetHashCode();
    hash ^= proxyaddrs_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // The error code is written first and the list after it, following field-number order.
    if (Errcode != ErrorCode.ErrSuccess) {
      output.WriteRawTag(8);
      output.WriteEnum((int) Errcode);
    }
    proxyaddrs_.WriteTo(output, _repeated_proxyaddrs_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Errcode != ErrorCode.ErrSuccess) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Errcode);
    }
    // The list size includes the tag and length prefix of every entry; an empty list adds 0.
    size += proxyaddrs_.CalculateSize(_repeated_proxyaddrs_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(AnyRegister2ControlRes other) {
    if (other == null) {
      return;
    }
    if (other.Errcode != ErrorCode.ErrSuccess) {
      Errcode = other.Errcode;
    }
    // The error code is overwritten only when the source holds a non-success value, while the
    // source's list entries are always appended.
    proxyaddrs_.Add(other.proxyaddrs_);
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
          // As in the other response, the integer is cast straight to ErrorCode without checking
          // it against the named values.
          errcode_ = (ErrorCode) input.ReadEnum();
          break;
        }
        case 18: {
          // Each tag-18 occurrence appends one parsed ProxyAddr to the end of the list.
          proxyaddrs_.AddEntriesFrom(input, _repeated_proxyaddrs_codec);
          break;
        }
      }
    }
  }

}

/// <summary>
/// Message pairing an optional ListenAddress sub-message (field 1) with a uint32 (field 2); it is
/// the element type of both lists above.
/// </summary>
public sealed class ProxyAddr : pb::IMessage<ProxyAddr> {
  private static readonly pb::MessageParser<ProxyAddr> _parser = new pb::MessageParser<ProxyAddr>(() => new ProxyAddr());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<ProxyAddr> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[564]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ProxyAddr() {
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ProxyAddr(ProxyAddr other) : this() {
    // A present Addr is cloned, so the copy gets its own ListenAddress; a null Addr stays null.
    Addr = other.addr_ != null ? other.Addr.Clone() : null;
    line_ = other.line_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ProxyAddr Clone() {
    return new ProxyAddr(this);
  }
  public const int AddrFieldNumber = 1;
  /// <summary>
  /// Null means absent; unlike the scalar fields, this sub-message field does record whether it was
  /// set.
  /// </summary>
  private global::TALNEVEX.ListenAddress addr_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.ListenAddress Addr {
    get { return addr_; }
    set {
      addr_ = value;
    }
  }

  public const int LineFieldNumber = 2;
  private uint line_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Line {
    get { return line_; }
    set {
      line_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as ProxyAddr);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(ProxyAddr other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals treats two nulls as equal and a null and a non-null as unequal before calling
    // ListenAddress.Equals.
    if (!object.Equals(Addr, other.Addr)) return false;
    if (Line != other.Line) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // The Addr hash is included only when Addr is set, matching the null handling in Equals.
    if (addr_ != null) hash ^= Addr.GetHashCode();
    if (Line != 0) hash ^= Line.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Tag 10 is field 1 with wire type 2; WriteMessage writes the sub-message's length first and
    // then its bytes.
    if (addr_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(Addr);
    }
    if (Line != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(Line);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (addr_ != null) {
      // ComputeMessageSize includes the length prefix, so an Addr that is set but has no fields
      // still costs 1 + 1 = 2 bytes, while a null Addr costs nothing.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Addr);
    }
    if (Line != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Line);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(ProxyAddr other) {
    if (other == null) {
      return;
    }
    // A present source Addr is merged field by field into this one rather than replacing it; an
    // empty ListenAddress is created first when this side has none.
    if (other.addr_ != null) {
      if (addr_ == null) {
        addr_ = new global::TALNEVEX.ListenAddress();
      }
      Addr.MergeFrom(other.Addr);
    }
    if (other.Line != 0) {
      Line = other.Line;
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
        case 10: {
          // A second occurrence of field 1 merges into the same ListenAddress instead of replacing
          // it, so later fields overlay earlier ones.
          if (addr_ == null) {
            addr_ = new global::TALNEVEX.ListenAddress();
          }
          // ReadMessage reads the length prefix and merges exactly that many bytes into addr_.
          input.ReadMessage(addr_);
          break;
        }
        case 16: {
          Line = input.ReadUInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Record message with one signed int32 counter in field 1.
/// </summary>
public sealed class HSDungeonsRecord : pb::IMessage<HSDungeonsRecord> {
  private static readonly pb::MessageParser<HSDungeonsRecord> _parser = new pb::MessageParser<HSDungeonsRecord>(() => new HSDungeonsRecord());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<HSDungeonsRecord> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[565]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public HSDungeonsRecord() {
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public HSDungeonsRecord(HSDungeonsRecord other) : this() {
    usedTimes_ = other.usedTimes_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public HSDungeonsRecord Clone() {
    return new HSDungeonsRecord(this);
  }
  public const int UsedTimesFieldNumber = 1;
  /// <summary>
  /// Signed int32, so negative values are stored and sent as they are.
  /// </summary>
  private int usedTimes_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int UsedTimes {
    get { return usedTimes_; }
    set {
      usedTimes_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as HSDungeonsRecord);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(HSDungeonsRecord other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (UsedTimes != other.UsedTimes) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Zero is left out of the hash, matching what WriteTo leaves out of the output.
    if (UsedTimes != 0) hash ^= UsedTimes.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (UsedTimes != 0) {
      output.WriteRawTag(8);
      // WriteInt32 sign-extends a negative value, so it always takes 10 varint bytes on the wire.
      output.WriteInt32(UsedTimes);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (UsedTimes != 0) {
      // For example UsedTimes = 5 adds 1 + 1 = 2 bytes, while UsedTimes = -1 adds 1 + 10 = 11.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(UsedTimes);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(HSDungeonsRecord other) {
    if (other == null) {
      return;
    }
    // Zero in the source counts as unset, so merging cannot reset a counter here to 0.
    if (other.UsedTimes != 0) {
      UsedTimes = other.UsedTimes;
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
          // Reading tag 8 replaces the counter rather than adding to it; if the field appears
          // twice, the last value read is kept.
          UsedTimes = input.ReadInt32();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
