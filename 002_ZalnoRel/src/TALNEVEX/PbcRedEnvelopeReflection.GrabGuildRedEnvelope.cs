/*
 * Defines four protobuf messages for guild red envelopes: a grab response, a per-role grab result,
 * a request carrying an envelope id, and a response with envelope info plus a list of results.
 * Each type has a static parser, a descriptor looked up by index in PbcRedEnvelopeReflection's
 * file descriptor, a deep-copying Clone, value equality and hashing, and paired
 * WriteTo/CalculateSize and MergeFrom methods that must agree on tags. GrabGuildRedEnvelopeResult
 * is used as the repeated element of both response types, so a change to it changes both wire
 * formats. Fields at their default value are never written, and tags no case handles are skipped
 * when parsing.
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
/// Response to a grab attempt: an error code, a new-grab flag, an optional envelope snapshot in
/// field 3 and a repeated list of per-role results in field 4.
/// </summary>
public sealed class GrabGuildRedEnvelopeRes : pb::IMessage<GrabGuildRedEnvelopeRes> {
  /// <summary>
  /// The factory lambda gives each parse a fresh empty instance, so parsed messages never share
  /// state.
  /// </summary>
  private static readonly pb::MessageParser<GrabGuildRedEnvelopeRes> _parser = new pb::MessageParser<GrabGuildRedEnvelopeRes>(() => new GrabGuildRedEnvelopeRes());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<GrabGuildRedEnvelopeRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 6 must match this message's position among the top-level messages of the red envelope
    // proto file; messages 7, 8 and 9 below follow in order.
    get { return global::TALNEVEX.PbcRedEnvelopeReflection.Descriptor.MessageTypes[6]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GrabGuildRedEnvelopeRes() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GrabGuildRedEnvelopeRes(GrabGuildRedEnvelopeRes other) : this() {
    // Enum and bool fields are value types, so copying them is enough.
    errorCode_ = other.errorCode_;
    isNewGrab_ = other.isNewGrab_;
    // The nested envelope info is cloned rather than shared, so editing the copy never changes the
    // original; null stays null.
    GrabGuildRedEnvelopeInfo = other.grabGuildRedEnvelopeInfo_ != null ? other.GrabGuildRedEnvelopeInfo.Clone() : null;
    // RepeatedField.Clone also clones each message element, giving a full deep copy of the list.
    grabGuildRedEnvelopeList_ = other.grabGuildRedEnvelopeList_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GrabGuildRedEnvelopeRes Clone() {
    return new GrabGuildRedEnvelopeRes(this);
  }

  public const int ErrorCodeFieldNumber = 1;
  /// <summary>
  /// ErrSuccess is the default, so a success response carries no bytes for this field on the wire.
  /// </summary>
  private global::TALNEVEX.ErrorCode errorCode_ = global::TALNEVEX.ErrorCode.ErrSuccess;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.ErrorCode ErrorCode {
    get { return errorCode_; }
    set {
      errorCode_ = value;
    }
  }

  public const int IsNewGrabFieldNumber = 2;
  private bool isNewGrab_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IsNewGrab {
    get { return isNewGrab_; }
    set {
      isNewGrab_ = value;
    }
  }

  public const int GrabGuildRedEnvelopeInfoFieldNumber = 3;
  private global::TALNEVEX.GuildRedEnvelopeInfo grabGuildRedEnvelopeInfo_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.GuildRedEnvelopeInfo GrabGuildRedEnvelopeInfo {
    get { return grabGuildRedEnvelopeInfo_; }
    set {
      grabGuildRedEnvelopeInfo_ = value;
    }
  }

  public const int GrabGuildRedEnvelopeListFieldNumber = 4;
  private static readonly pb::FieldCodec<global::TALNEVEX.GrabGuildRedEnvelopeResult> _repeated_grabGuildRedEnvelopeList_codec
      = pb::FieldCodec.ForMessage(34, global::TALNEVEX.GrabGuildRedEnvelopeResult.Parser);
  /// <summary>
  /// The list is readonly and has no setter; callers fill it through Add or clear it, and the
  /// instance is never replaced.
  /// </summary>
  private readonly pbc::RepeatedField<global::TALNEVEX.GrabGuildRedEnvelopeResult> grabGuildRedEnvelopeList_ = new pbc::RepeatedField<global::TALNEVEX.GrabGuildRedEnvelopeResult>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.GrabGuildRedEnvelopeResult> GrabGuildRedEnvelopeList {
    get { return grabGuildRedEnvelopeList_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // The "as" cast turns a different type into null, which the typed overload reports as not
    // equal.
    return Equals(other as GrabGuildRedEnvelopeRes);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(GrabGuildRedEnvelopeRes other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (ErrorCode != other.ErrorCode) return false;
    if (IsNewGrab != other.IsNewGrab) return false;
    // object.Equals handles both sides being null and otherwise calls the nested message's own
    // value equality.
    if (!object.Equals(GrabGuildRedEnvelopeInfo, other.GrabGuildRedEnvelopeInfo)) return false;
    // RepeatedField equality compares counts and then elements pairwise in order, so the same
    // results in a different order are not equal.
    if(!grabGuildRedEnvelopeList_.Equals(other.grabGuildRedEnvelopeList_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Default-valued fields are left out of the hash, matching WriteTo, so a message with only
    // defaults hashes to 1.
    if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= ErrorCode.GetHashCode();
    if (IsNewGrab != false) hash ^= IsNewGrab.GetHashCode();
    if (grabGuildRedEnvelopeInfo_ != null) hash ^= GrabGuildRedEnvelopeInfo.GetHashCode();
    hash ^= grabGuildRedEnvelopeList_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Produces JSON meant for logs and debugging, not a wire format.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
      // Tag 8 is field 1 with wire type 0 (varint), i.e. (1 << 3) | 0.
      output.WriteRawTag(8);
      output.WriteEnum((int) ErrorCode);
    }
    if (IsNewGrab != false) {
      // Tag 16 is field 2 as a varint; false is skipped entirely.
      output.WriteRawTag(16);
      output.WriteBool(IsNewGrab);
    }
    if (grabGuildRedEnvelopeInfo_ != null) {
      // Tag 26 is field 3 with wire type 2 (length-delimited); WriteMessage writes the nested size
      // first and then its bytes.
      output.WriteRawTag(26);
      output.WriteMessage(GrabGuildRedEnvelopeInfo);
    }
    // Each list element is written with its own tag 34 (field 4, length-delimited) through the
    // codec; an empty list writes nothing.
    grabGuildRedEnvelopeList_.WriteTo(output, _repeated_grabGuildRedEnvelopeList_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
      // The single-byte tag plus the enum's varint size; for example, value 5 costs 1 + 1 = 2
      // bytes, while a negative value takes a 10-byte varint.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ErrorCode);
    }
    if (IsNewGrab != false) {
      // One tag byte plus one byte for the bool varint.
      size += 1 + 1;
    }
    if (grabGuildRedEnvelopeInfo_ != null) {
      // ComputeMessageSize already includes the length prefix, so only the tag byte is added here.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(GrabGuildRedEnvelopeInfo);
    }
    // The codec counts one tag byte plus the length-prefixed size for each element.
    size += grabGuildRedEnvelopeList_.CalculateSize(_repeated_grabGuildRedEnvelopeList_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(GrabGuildRedEnvelopeRes other) {
    // A null source is a no-op rather than an error.
    if (other == null) {
      return;
    }
    // Only non-default values overwrite, so merging can never reset ErrorCode back to ErrSuccess
    // or IsNewGrab back to false.
    if (other.ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
      ErrorCode = other.ErrorCode;
    }
    if (other.IsNewGrab != false) {
      IsNewGrab = other.IsNewGrab;
    }
    // A present nested message is merged field by field into the existing one, creating it first
    // if needed, rather than replacing it.
    if (other.grabGuildRedEnvelopeInfo_ != null) {
      if (grabGuildRedEnvelopeInfo_ == null) {
        grabGuildRedEnvelopeInfo_ = new global::TALNEVEX.GuildRedEnvelopeInfo();
      }
      GrabGuildRedEnvelopeInfo.MergeFrom(other.GrabGuildRedEnvelopeInfo);
    }
    // Repeated entries are appended after the current ones, never deduplicated or replaced.
    grabGuildRedEnvelopeList_.Add(other.grabGuildRedEnvelopeList_);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at end of input or at the end of the current length limit, which ends the
    // loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unknown tags are skipped, and this class keeps no unknown-field set, so they are
          // dropped when the message is written again.
          input.SkipLastField();
          break;
        case 8: {
          // The raw integer is cast straight to the enum, so numbers the enum does not define are
          // kept as they arrive.
          errorCode_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
          break;
        }
        case 16: {
          IsNewGrab = input.ReadBool();
          break;
        }
        case 26: {
          // If field 3 appears more than once in the stream, later occurrences merge into the same
          // object, as protobuf requires.
          if (grabGuildRedEnvelopeInfo_ == null) {
            grabGuildRedEnvelopeInfo_ = new global::TALNEVEX.GuildRedEnvelopeInfo();
          }
          input.ReadMessage(grabGuildRedEnvelopeInfo_);
          break;
        }
        case 34: {
          // Each tag-34 occurrence adds one element; the list is not packed because its elements
          // are messages.
          grabGuildRedEnvelopeList_.AddEntriesFrom(input, _repeated_grabGuildRedEnvelopeList_codec);
          break;
        }
      }
    }
  }

}

/// <summary>
///抢红包结果
/// </summary>
public sealed class GrabGuildRedEnvelopeResult : pb::IMessage<GrabGuildRedEnvelopeResult> {
  /// <summary>
  /// Same parser pattern as above; this type is the element of
  /// GrabGuildRedEnvelopeRes.GrabGuildRedEnvelopeList and
  /// GetGuildRedEnvelopeResultRes.GrabGuildRedEnvelopeResult.
  /// </summary>
  private static readonly pb::MessageParser<GrabGuildRedEnvelopeResult> _parser = new pb::MessageParser<GrabGuildRedEnvelopeResult>(() => new GrabGuildRedEnvelopeResult());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<GrabGuildRedEnvelopeResult> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Descriptor slot 7 in the same file as the other three messages here.
    get { return global::TALNEVEX.PbcRedEnvelopeReflection.Descriptor.MessageTypes[7]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GrabGuildRedEnvelopeResult() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GrabGuildRedEnvelopeResult(GrabGuildRedEnvelopeResult other) : this() {
    roleId_ = other.roleId_;
    roleName_ = other.roleName_;
    // The item list is deep-cloned before assignment, and the readonly field is set here because
    // this is a constructor.
    items_ = other.items_.Clone();
    // The member info is cloned when present so copies never alias it.
    MemberBaseInfo = other.memberBaseInfo_ != null ? other.MemberBaseInfo.Clone() : null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GrabGuildRedEnvelopeResult Clone() {
    return new GrabGuildRedEnvelopeResult(this);
  }

  public const int RoleIdFieldNumber = 1;
  /// <summary>
  /// Zero is both the default and the "not set" value; a zero id is not written to the wire.
  /// </summary>
  private ulong roleId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong RoleId {
    get { return roleId_; }
    set {
      roleId_ = value;
    }
  }

  public const int RoleNameFieldNumber = 2;
  /// <summary>
  /// Strings default to empty rather than null, so Length checks elsewhere never meet a null.
  /// </summary>
  private string roleName_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string RoleName {
    get { return roleName_; }
    set {
      // Assigning null throws ArgumentNullException; use an empty string to clear the name.
      roleName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int ItemsFieldNumber = 3;
  private static readonly pb::FieldCodec<global::TALNEVEX.ItemBrief> _repeated_items_codec
      = pb::FieldCodec.ForMessage(26, global::TALNEVEX.ItemBrief.Parser);
  /// <summary>
  /// Readonly list of item messages; it is filled only by Add, MergeFrom or parsing.
  /// </summary>
  private readonly pbc::RepeatedField<global::TALNEVEX.ItemBrief> items_ = new pbc::RepeatedField<global::TALNEVEX.ItemBrief>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.ItemBrief> Items {
    get { return items_; }
  }

  public const int MemberBaseInfoFieldNumber = 4;
  private global::TALNEVEX.MemberBaseInfo memberBaseInfo_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.MemberBaseInfo MemberBaseInfo {
    get { return memberBaseInfo_; }
    set {
      memberBaseInfo_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as GrabGuildRedEnvelopeResult);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(GrabGuildRedEnvelopeResult other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (RoleId != other.RoleId) return false;
    // Ordinal string comparison, so names differing only in case are different.
    if (RoleName != other.RoleName) return false;
    if(!items_.Equals(other.items_)) return false;
    if (!object.Equals(MemberBaseInfo, other.MemberBaseInfo)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (RoleId != 0UL) hash ^= RoleId.GetHashCode();
    // An empty name adds nothing to the hash, matching the rule that empty strings are not
    // serialized.
    if (RoleName.Length != 0) hash ^= RoleName.GetHashCode();
    hash ^= items_.GetHashCode();
    if (memberBaseInfo_ != null) hash ^= MemberBaseInfo.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (RoleId != 0UL) {
      output.WriteRawTag(8);
      // Tag 8 marks field 1 as a varint; the id is written as an unsigned 64-bit varint.
      output.WriteUInt64(RoleId);
    }
    if (RoleName.Length != 0) {
      // Tag 18 is field 2, length-delimited; WriteString writes the UTF-8 byte length and then the
      // bytes.
      output.WriteRawTag(18);
      output.WriteString(RoleName);
    }
    // Items go out between the name and the member info, keeping fields in ascending number order
    // 1 to 4.
    items_.WriteTo(output, _repeated_items_codec);
    if (memberBaseInfo_ != null) {
      // Tag 34 is field 4, length-delimited, holding the nested member info.
      output.WriteRawTag(34);
      output.WriteMessage(MemberBaseInfo);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (RoleId != 0UL) {
      // For example, RoleId 300 needs a 2-byte varint, so the field costs 1 + 2 = 3 bytes.
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleId);
    }
    if (RoleName.Length != 0) {
      // ComputeStringSize counts the length prefix and the UTF-8 bytes; a name of three ASCII
      // letters costs 1 + (1 + 3) = 5 bytes.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(RoleName);
    }
    // Adds one tag byte plus a length-prefixed size for each item; zero when the list is empty.
    size += items_.CalculateSize(_repeated_items_codec);
    if (memberBaseInfo_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(MemberBaseInfo);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(GrabGuildRedEnvelopeResult other) {
    if (other == null) {
      return;
    }
    // As in the other merges, a zero id or empty name in the source leaves the current value in
    // place.
    if (other.RoleId != 0UL) {
      RoleId = other.RoleId;
    }
    if (other.RoleName.Length != 0) {
      RoleName = other.RoleName;
    }
    // Items are appended, so merging the same source twice doubles the list.
    items_.Add(other.items_);
    if (other.memberBaseInfo_ != null) {
      if (memberBaseInfo_ == null) {
        memberBaseInfo_ = new global::TALNEVEX.MemberBaseInfo();
      }
      // The member info is merged recursively, not swapped for the source object.
      MemberBaseInfo.MergeFrom(other.MemberBaseInfo);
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
          // A repeated field 1 in the stream simply overwrites, so the last value wins.
          RoleId = input.ReadUInt64();
          break;
        }
        case 18: {
          // ReadString decodes UTF-8; the setter's null check never fires here because ReadString
          // never yields null.
          RoleName = input.ReadString();
          break;
        }
        case 26: {
          // Each tag-26 occurrence parses and appends one item.
          items_.AddEntriesFrom(input, _repeated_items_codec);
          break;
        }
        case 34: {
          // The member info is created lazily, so a message without field 4 keeps it null.
          if (memberBaseInfo_ == null) {
            memberBaseInfo_ = new global::TALNEVEX.MemberBaseInfo();
          }
          input.ReadMessage(memberBaseInfo_);
          break;
        }
      }
    }
  }

}

/// <summary>
///(客户端 -> 客户端(通信服务器))
/// </summary>
public sealed class GetGuildRedEnvelopeResultArg : pb::IMessage<GetGuildRedEnvelopeResultArg> {
  /// <summary>
  /// Request holding only the envelope id; slot 8 in the file descriptor.
  /// </summary>
  private static readonly pb::MessageParser<GetGuildRedEnvelopeResultArg> _parser = new pb::MessageParser<GetGuildRedEnvelopeResultArg>(() => new GetGuildRedEnvelopeResultArg());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<GetGuildRedEnvelopeResultArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcRedEnvelopeReflection.Descriptor.MessageTypes[8]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GetGuildRedEnvelopeResultArg() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GetGuildRedEnvelopeResultArg(GetGuildRedEnvelopeResultArg other) : this() {
    // The only field is a value, so the copy is already independent.
    redEnvelopeId_ = other.redEnvelopeId_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GetGuildRedEnvelopeResultArg Clone() {
    return new GetGuildRedEnvelopeResultArg(this);
  }

  public const int RedEnvelopeIdFieldNumber = 1;
  /// <summary>
  /// An id of 0 cannot be told apart from "unset", since it is never serialized.
  /// </summary>
  private ulong redEnvelopeId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong RedEnvelopeId {
    get { return redEnvelopeId_; }
    set {
      redEnvelopeId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as GetGuildRedEnvelopeResultArg);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(GetGuildRedEnvelopeResultArg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (RedEnvelopeId != other.RedEnvelopeId) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // With id 0 the hash stays 1, the same as an empty message.
    if (RedEnvelopeId != 0UL) hash ^= RedEnvelopeId.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (RedEnvelopeId != 0UL) {
      // Tag 8 marks field 1 as a varint; when the id is 0 nothing is written and the message
      // encodes to zero bytes.
      output.WriteRawTag(8);
      output.WriteUInt64(RedEnvelopeId);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (RedEnvelopeId != 0UL) {
      // For example, id 1 gives 1 + 1 = 2 bytes, and the largest ulong needs a 10-byte varint,
      // giving 11.
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RedEnvelopeId);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(GetGuildRedEnvelopeResultArg other) {
    if (other == null) {
      return;
    }
    // Merging a zero id never clears an id already set on this instance.
    if (other.RedEnvelopeId != 0UL) {
      RedEnvelopeId = other.RedEnvelopeId;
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
          // Ids are read as unsigned varints to match WriteUInt64 in WriteTo.
          RedEnvelopeId = input.ReadUInt64();
          break;
        }
      }
    }
  }

}

/// <summary>
///(客户端 -> 客户端(通信服务器))
/// </summary>
public sealed class GetGuildRedEnvelopeResultRes : pb::IMessage<GetGuildRedEnvelopeResultRes> {
  /// <summary>
  /// Response carrying an error code, an envelope snapshot and the list of grab results, stored in
  /// descriptor slot 9.
  /// </summary>
  private static readonly pb::MessageParser<GetGuildRedEnvelopeResultRes> _parser = new pb::MessageParser<GetGuildRedEnvelopeResultRes>(() => new GetGuildRedEnvelopeResultRes());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<GetGuildRedEnvelopeResultRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcRedEnvelopeReflection.Descriptor.MessageTypes[9]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GetGuildRedEnvelopeResultRes() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GetGuildRedEnvelopeResultRes(GetGuildRedEnvelopeResultRes other) : this() {
    errorCode_ = other.errorCode_;
    // Same null-preserving deep copy as the grab response.
    GuildRedEnvelopeInfo = other.guildRedEnvelopeInfo_ != null ? other.GuildRedEnvelopeInfo.Clone() : null;
    // Clones the list and each result element in it.
    grabGuildRedEnvelopeResult_ = other.grabGuildRedEnvelopeResult_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GetGuildRedEnvelopeResultRes Clone() {
    return new GetGuildRedEnvelopeResultRes(this);
  }

  public const int ErrorCodeFieldNumber = 1;
  private global::TALNEVEX.ErrorCode errorCode_ = global::TALNEVEX.ErrorCode.ErrSuccess;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.ErrorCode ErrorCode {
    get { return errorCode_; }
    set {
      errorCode_ = value;
    }
  }

  /// <summary>
  /// Unlike GrabGuildRedEnvelopeRes, envelope info here is field 2 (tag 18) and the result list is
  /// field 3 (tag 26), so the two responses' numbers must not be mixed up.
  /// </summary>
  public const int GuildRedEnvelopeInfoFieldNumber = 2;
  private global::TALNEVEX.GuildRedEnvelopeInfo guildRedEnvelopeInfo_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.GuildRedEnvelopeInfo GuildRedEnvelopeInfo {
    get { return guildRedEnvelopeInfo_; }
    set {
      guildRedEnvelopeInfo_ = value;
    }
  }

  public const int GrabGuildRedEnvelopeResultFieldNumber = 3;
  private static readonly pb::FieldCodec<global::TALNEVEX.GrabGuildRedEnvelopeResult> _repeated_grabGuildRedEnvelopeResult_codec
      = pb::FieldCodec.ForMessage(26, global::TALNEVEX.GrabGuildRedEnvelopeResult.Parser);
  /// <summary>
  /// Readonly repeated field; it has no setter, so it is cleared or filled in place.
  /// </summary>
  private readonly pbc::RepeatedField<global::TALNEVEX.GrabGuildRedEnvelopeResult> grabGuildRedEnvelopeResult_ = new pbc::RepeatedField<global::TALNEVEX.GrabGuildRedEnvelopeResult>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.GrabGuildRedEnvelopeResult> GrabGuildRedEnvelopeResult {
    get { return grabGuildRedEnvelopeResult_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as GetGuildRedEnvelopeResultRes);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(GetGuildRedEnvelopeResultRes other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (ErrorCode != other.ErrorCode) return false;
    // Null-safe comparison of the nested envelope info by value.
    if (!object.Equals(GuildRedEnvelopeInfo, other.GuildRedEnvelopeInfo)) return false;
    if(!grabGuildRedEnvelopeResult_.Equals(other.grabGuildRedEnvelopeResult_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= ErrorCode.GetHashCode();
    // The envelope info adds to the hash only when it is present.
    if (guildRedEnvelopeInfo_ != null) hash ^= GuildRedEnvelopeInfo.GetHashCode();
    hash ^= grabGuildRedEnvelopeResult_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
      output.WriteRawTag(8);
      // The enum is written as a signed int32 varint after tag 8.
      output.WriteEnum((int) ErrorCode);
    }
    if (guildRedEnvelopeInfo_ != null) {
      output.WriteRawTag(18);
      // Tag 18 is field 2, length-delimited: a size prefix and then the nested message bytes.
      output.WriteMessage(GuildRedEnvelopeInfo);
    }
    // Each result is written as its own tag-26 record in list order.
    grabGuildRedEnvelopeResult_.WriteTo(output, _repeated_grabGuildRedEnvelopeResult_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
      // One tag byte plus the varint size of the enum value, zero when the code is ErrSuccess.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ErrorCode);
    }
    if (guildRedEnvelopeInfo_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(GuildRedEnvelopeInfo);
    }
    // Sums each result's tag byte and length-prefixed size.
    size += grabGuildRedEnvelopeResult_.CalculateSize(_repeated_grabGuildRedEnvelopeResult_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(GetGuildRedEnvelopeResultRes other) {
    if (other == null) {
      return;
    }
    // A success code in the source cannot overwrite an error code already held here.
    if (other.ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
      ErrorCode = other.ErrorCode;
    }
    if (other.guildRedEnvelopeInfo_ != null) {
      if (guildRedEnvelopeInfo_ == null) {
        // Creates the target envelope info only when the source has one, then merges into it.
        guildRedEnvelopeInfo_ = new global::TALNEVEX.GuildRedEnvelopeInfo();
      }
      GuildRedEnvelopeInfo.MergeFrom(other.GuildRedEnvelopeInfo);
    }
    // Results from the source are appended after any existing ones.
    grabGuildRedEnvelopeResult_.Add(other.grabGuildRedEnvelopeResult_);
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
          // The field is assigned directly; values outside the enum are kept as raw numbers.
          errorCode_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
          break;
        }
        case 18: {
          if (guildRedEnvelopeInfo_ == null) {
            guildRedEnvelopeInfo_ = new global::TALNEVEX.GuildRedEnvelopeInfo();
          }
          // ReadMessage reads the length prefix and limits parsing of the nested message to that
          // many bytes.
          input.ReadMessage(guildRedEnvelopeInfo_);
          break;
        }
        case 26: {
          // One result is parsed and appended for each tag 26 the stream contains.
          grabGuildRedEnvelopeResult_.AddEntriesFrom(input, _repeated_grabGuildRedEnvelopeResult_codec);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
