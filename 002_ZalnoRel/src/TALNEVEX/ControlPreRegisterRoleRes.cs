/*
 * Four protobuf message classes are declared here. MasterPreRegisterRoleArg carries an optional
 * PreRegisterRoleData and an ErrorCode. ControlPreRegisterRoleRes and MasterPreRegisterRoleRes
 * each wrap one optional PreRegisterRoleRes, which holds an ErrorCode and two ulong values. Every
 * class follows the same cycle. CalculateSize and WriteTo emit only fields that differ from their
 * defaults (null message, ErrSuccess, zero). MergeFrom(CodedInputStream) switches on wire tags
 * until ReadTag returns 0, and MergeFrom(other) overlays only the non-default fields of another
 * instance. Nested messages are held by reference, so Clone deep-copies them through their own
 * Clone while the property setters store the given instance as is.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbd = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  /// Holds one optional nested PreRegisterRoleRes in field 1. A null reference means the field is
  /// absent, and then nothing is written, sized or hashed for it.
  /// </summary>
  public sealed class ControlPreRegisterRoleRes : pb::IMessage<ControlPreRegisterRoleRes>
  {
    public const int PreRegisterResFieldNumber = 1;
    /// <summary>
    /// The parser's factory builds a fresh empty instance for every parse, so parsed results never
    /// share state with each other.
    /// </summary>
    private static readonly pb::MessageParser<ControlPreRegisterRoleRes> _parser = new pb::MessageParser<ControlPreRegisterRoleRes>(() => new ControlPreRegisterRoleRes());
    private PreRegisterRoleRes preRegisterRes_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ControlPreRegisterRoleRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbd::MessageDescriptor Descriptor {
      // Looks up entry 60 of the message type list in the file descriptor exposed by
      // PbcGmReflection. Equals and serialization do not depend on it; it serves reflection and
      // JSON formatting.
      get { return global::TALNEVEX.PbcGmReflection.Descriptor.MessageTypes[60]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbd::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ControlPreRegisterRoleRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ControlPreRegisterRoleRes(ControlPreRegisterRoleRes other) : this() {
      // This is a deep copy: the nested message is cloned rather than shared, so later edits to
      // the copy's PreRegisterRes don't reach the source. A null source field stays null.
      PreRegisterRes = other.preRegisterRes_ != null ? other.PreRegisterRes.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ControlPreRegisterRoleRes Clone() {
      return new ControlPreRegisterRoleRes(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PreRegisterRoleRes PreRegisterRes {
      get { return preRegisterRes_; }
      set {
        // There is no null check. Assigning null clears the field, and any other instance is
        // stored by reference, so the caller and this message share it afterwards.
        preRegisterRes_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ControlPreRegisterRoleRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ControlPreRegisterRoleRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and otherwise calls the nested message's Equals,
      // so the comparison is by field values, not by reference.
      if (!object.Equals(PreRegisterRes, other.PreRegisterRes)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only present fields, so a message with no nested result hashes to
      // 1. Equal messages get equal hashes because both methods look at the same field.
      int hash = 1;
      if (preRegisterRes_ != null) hash ^= PreRegisterRes.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message in JSON form for logs and the debugger. It is not the wire format that
      // WriteTo produces.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (preRegisterRes_ != null) {
        // Tag 10 is (field 1 << 3) | wire type 2, the length-delimited form used for nested
        // messages. WriteMessage then writes a varint length prefix followed by the body.
        output.WriteRawTag(10);
        output.WriteMessage(PreRegisterRes);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (preRegisterRes_ != null) {
        // The leading 1 counts the one-byte tag 10, and ComputeMessageSize adds the length prefix
        // to the body size. For example, a nested body of 4 bytes gives 1 + 1 + 4 = 6.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PreRegisterRes);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ControlPreRegisterRoleRes other) {
      if (other == null) {
        return;
      }
      if (other.preRegisterRes_ != null) {
        // Merging recurses into the existing nested message instead of replacing it, so fields
        // already set here that are unset in other survive the merge.
        if (preRegisterRes_ == null) {
          preRegisterRes_ = new global::TALNEVEX.PreRegisterRoleRes();
        }
        PreRegisterRes.MergeFrom(other.PreRegisterRes);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the enclosing length-limited
      // message, and that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Fields with unrecognised tags are skipped and not stored, so a later WriteTo does
            // not reproduce them.
            input.SkipLastField();
            break;
          case 10: {
            // If field 1 appears twice in the stream, the second occurrence merges into the
            // instance built by the first, following the protobuf rule that embedded messages
            // concatenate.
            if (preRegisterRes_ == null) {
              preRegisterRes_ = new global::TALNEVEX.PreRegisterRoleRes();
            }
            input.ReadMessage(preRegisterRes_);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Carries an optional PreRegisterRoleData in field 1 and an ErrorCode in field 2. Its default,
  /// ErrSuccess, is treated as absent on the wire.
  /// </summary>
  public sealed class MasterPreRegisterRoleArg : pb::IMessage<MasterPreRegisterRoleArg>
  {
    public const int PreRegisterDataFieldNumber = 1;
    private static readonly pb::MessageParser<MasterPreRegisterRoleArg> _parser = new pb::MessageParser<MasterPreRegisterRoleArg>(() => new MasterPreRegisterRoleArg());
    private PreRegisterRoleData preRegisterData_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MasterPreRegisterRoleArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbd::MessageDescriptor Descriptor {
      // Entry 61 of the same PbcGmReflection message list.
      get { return global::TALNEVEX.PbcGmReflection.Descriptor.MessageTypes[61]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbd::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MasterPreRegisterRoleArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MasterPreRegisterRoleArg(MasterPreRegisterRoleArg other) : this() {
      // The nested data is deep-copied through Clone, while the enum is a value type and is copied
      // directly.
      PreRegisterData = other.preRegisterData_ != null ? other.PreRegisterData.Clone() : null;
      result_ = other.result_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MasterPreRegisterRoleArg Clone() {
      return new MasterPreRegisterRoleArg(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PreRegisterRoleData PreRegisterData {
      get { return preRegisterData_; }
      set {
        preRegisterData_ = value;
      }
    }

    public const int ResultFieldNumber = 2;
    /// <summary>
    /// Initialised to ErrSuccess, which WriteTo, CalculateSize, GetHashCode and MergeFrom all treat
    /// as unset.
    /// </summary>
    private ErrorCode result_ = ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MasterPreRegisterRoleArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MasterPreRegisterRoleArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(PreRegisterData, other.PreRegisterData)) return false;
      // Unlike the hash, equality compares Result even when it is ErrSuccess. This is still
      // consistent, because equal values hash alike.
      if (Result != other.Result) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (preRegisterData_ != null) hash ^= PreRegisterData.GetHashCode();
      if (Result != ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (preRegisterData_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(PreRegisterData);
      }
      if (Result != ErrorCode.ErrSuccess) {
        // Tag 16 is (field 2 << 3) | wire type 0 (varint), and the enum goes out as its int value.
        output.WriteRawTag(16);
        output.WriteEnum((int) Result);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (preRegisterData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PreRegisterData);
      }
      if (Result != ErrorCode.ErrSuccess) {
        // ComputeEnumSize sizes the int as a varint. A small non-negative code takes one byte,
        // giving 2 with the tag, while a negative code is sign-extended to 10 bytes, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MasterPreRegisterRoleArg other) {
      if (other == null) {
        return;
      }
      if (other.preRegisterData_ != null) {
        if (preRegisterData_ == null) {
          preRegisterData_ = new global::TALNEVEX.PreRegisterRoleData();
        }
        PreRegisterData.MergeFrom(other.PreRegisterData);
      }
      // A source still at ErrSuccess leaves this Result untouched, so MergeFrom cannot reset an
      // error code back to ErrSuccess; assign Result directly for that.
      if (other.Result != ErrorCode.ErrSuccess) {
        Result = other.Result;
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
            if (preRegisterData_ == null) {
              preRegisterData_ = new global::TALNEVEX.PreRegisterRoleData();
            }
            input.ReadMessage(preRegisterData_);
            break;
          }
          case 16: {
            // The raw int is cast without a range check, so a number matching no ErrorCode member
            // is kept as an unnamed enum value instead of failing the parse.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Has the same shape as ControlPreRegisterRoleRes but a separate descriptor entry. Because the
  /// field number and type match, bytes written by one class parse into the other.
  /// </summary>
  public sealed class MasterPreRegisterRoleRes : pb::IMessage<MasterPreRegisterRoleRes>
  {
    public const int PreRegisterResFieldNumber = 1;
    private static readonly pb::MessageParser<MasterPreRegisterRoleRes> _parser = new pb::MessageParser<MasterPreRegisterRoleRes>(() => new MasterPreRegisterRoleRes());
    private PreRegisterRoleRes preRegisterRes_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MasterPreRegisterRoleRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbd::MessageDescriptor Descriptor {
      // Entry 62 of the PbcGmReflection message list.
      get { return global::TALNEVEX.PbcGmReflection.Descriptor.MessageTypes[62]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbd::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MasterPreRegisterRoleRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MasterPreRegisterRoleRes(MasterPreRegisterRoleRes other) : this() {
      // Clones the nested result so the two instances stay independent; null is copied as null.
      PreRegisterRes = other.preRegisterRes_ != null ? other.PreRegisterRes.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MasterPreRegisterRoleRes Clone() {
      return new MasterPreRegisterRoleRes(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PreRegisterRoleRes PreRegisterRes {
      get { return preRegisterRes_; }
      set {
        preRegisterRes_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MasterPreRegisterRoleRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MasterPreRegisterRoleRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(PreRegisterRes, other.PreRegisterRes)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // With no nested result the hash stays at its seed of 1.
      if (preRegisterRes_ != null) hash ^= PreRegisterRes.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (preRegisterRes_ != null) {
        output.WriteRawTag(10);
        // Field 1 is written as tag 10, then the length-prefixed nested body. An empty nested
        // PreRegisterRoleRes still emits the two bytes 0x0A 0x00, so presence survives a round
        // trip.
        output.WriteMessage(PreRegisterRes);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (preRegisterRes_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PreRegisterRes);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MasterPreRegisterRoleRes other) {
      if (other == null) {
        return;
      }
      if (other.preRegisterRes_ != null) {
        if (preRegisterRes_ == null) {
          preRegisterRes_ = new global::TALNEVEX.PreRegisterRoleRes();
        }
        // Nested merge: only the non-default scalars of other's PreRegisterRoleRes overwrite the
        // ones held here.
        PreRegisterRes.MergeFrom(other.PreRegisterRes);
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
            // The nested instance is created on first sight of tag 10 and reused for any later
            // occurrence.
            if (preRegisterRes_ == null) {
              preRegisterRes_ = new global::TALNEVEX.PreRegisterRoleRes();
            }
            input.ReadMessage(preRegisterRes_);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// A flat message of three scalars: ErrorCode Result (field 1), ulong Timestamp (field 2) and
  /// ulong RoleUuid (field 3). With no nested messages, copying it is a plain field copy.
  /// </summary>
  public sealed class PreRegisterRoleRes : pb::IMessage<PreRegisterRoleRes>
  {
    public const int ResultFieldNumber = 1;
    private static readonly pb::MessageParser<PreRegisterRoleRes> _parser = new pb::MessageParser<PreRegisterRoleRes>(() => new PreRegisterRoleRes());
    private ErrorCode result_ = ErrorCode.ErrSuccess;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PreRegisterRoleRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbd::MessageDescriptor Descriptor {
      // Entry 63 of the PbcGmReflection message list.
      get { return global::TALNEVEX.PbcGmReflection.Descriptor.MessageTypes[63]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbd::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PreRegisterRoleRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PreRegisterRoleRes(PreRegisterRoleRes other) : this() {
      // All three fields are value types, so this member-wise copy is already a full deep copy.
      result_ = other.result_;
      timestamp_ = other.timestamp_;
      roleUuid_ = other.roleUuid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PreRegisterRoleRes Clone() {
      return new PreRegisterRoleRes(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    public const int TimestampFieldNumber = 2;
    /// <summary>
    /// Zero is the unset value, so a Timestamp of 0 cannot be told apart from an absent one after a
    /// round trip.
    /// </summary>
    private ulong timestamp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Timestamp {
      get { return timestamp_; }
      set {
        timestamp_ = value;
      }
    }

    public const int RoleUuidFieldNumber = 3;
    private ulong roleUuid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong RoleUuid {
      get { return roleUuid_; }
      set {
        roleUuid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PreRegisterRoleRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PreRegisterRoleRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (Timestamp != other.Timestamp) return false;
      if (RoleUuid != other.RoleUuid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Result != ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      // Zero-valued fields are left out of the XOR, so an all-default message hashes to 1.
      if (Timestamp != 0UL) hash ^= Timestamp.GetHashCode();
      if (RoleUuid != 0UL) hash ^= RoleUuid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != ErrorCode.ErrSuccess) {
        // Tags 8, 16 and 24 are fields 1, 2 and 3 with wire type 0, so each value follows as a
        // varint.
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
      if (Timestamp != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt64(Timestamp);
      }
      if (RoleUuid != 0UL) {
        output.WriteRawTag(24);
        output.WriteUInt64(RoleUuid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Result != ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (Timestamp != 0UL) {
        // ComputeUInt64Size counts 7-bit groups, from 1 to 10 bytes. For example, 300 has 9
        // significant bits and needs 2 bytes, so this adds 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Timestamp);
      }
      if (RoleUuid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleUuid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PreRegisterRoleRes other) {
      if (other == null) {
        return;
      }
      if (other.Result != ErrorCode.ErrSuccess) {
        Result = other.Result;
      }
      // Zero in other means unset and is not copied, so a merge can raise these values but never
      // clear them to 0.
      if (other.Timestamp != 0UL) {
        Timestamp = other.Timestamp;
      }
      if (other.RoleUuid != 0UL) {
        RoleUuid = other.RoleUuid;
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
            // Writes the backing field directly. The effect matches the setter used for the other
            // two fields, since the setters only assign.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 16: {
            Timestamp = input.ReadUInt64();
            break;
          }
          case 24: {
            // A later duplicate of tag 24 overwrites the earlier value; the last occurrence wins.
            RoleUuid = input.ReadUInt64();
            break;
          }
        }
      }
    }
  }

}
