/*
 * Defines six protobuf message classes for theme-party requests and replies, each mapping plain
 * fields to the Google.Protobuf wire format. Every class follows one pattern. Its static Parser
 * creates a blank instance and fills it through MergeFrom(CodedInputStream), which reads tags
 * until ReadTag returns 0. WriteTo emits each non-default field in ascending field order, and
 * CalculateSize must predict exactly those bytes. Values equal to their defaults (false, 0,
 * ErrSuccess, ItemReasonNone, an empty list) are never written and are skipped in hashing and in
 * message-to-message merges. Each Descriptor picks its schema from the shared
 * PbcThemePartyReflection descriptor by position, so the message order there must match the
 * indexes used here.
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
  /// Carries two bool flags and a 64-bit Mtime as fields 1 to 3, all encoded on the wire as
  /// varints.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class DeleteThemePartyRoleInfoArg : pb::IMessage<DeleteThemePartyRoleInfoArg> {
    /// <summary>
    /// The backing fields start at false, false and 0, which are the proto3 defaults, so a freshly
    /// constructed instance serialises to zero bytes.
    /// </summary>
    private bool isDeleteLove_;
    private bool isDeleteLuckyno_;
    private ulong mtime_;

    /// <summary>
    /// A single shared parser whose factory returns a new empty instance for each parse; parsed
    /// values are merged into that blank object rather than into an existing one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<DeleteThemePartyRoleInfoArg> Parser { get { return _parser; } }

    /// <summary>
    /// Index 0 binds this class to the first message type in the reflection descriptor; the indexes
    /// 0 to 5 used in this file must follow the order of the messages in that descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcThemePartyReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DeleteThemePartyRoleInfoArg() {
    }

    /// <summary>
    /// Chains to the empty constructor, then copies all three value-type fields, so the copy and
    /// other can be changed independently afterwards.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DeleteThemePartyRoleInfoArg(DeleteThemePartyRoleInfoArg other) : this() {
      isDeleteLove_ = other.isDeleteLove_;
      isDeleteLuckyno_ = other.isDeleteLuckyno_;
      mtime_ = other.mtime_;
    }

    /// <summary>
    /// Returns an independent copy through the copy constructor; later changes to either object
    /// leave the other unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DeleteThemePartyRoleInfoArg Clone() {
      return new DeleteThemePartyRoleInfoArg(this);
    }

    /// <summary>Field number for the "isDeleteLove" field.</summary>
    public const int IsDeleteLoveFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsDeleteLove {
      get { return isDeleteLove_; }
      // The setter accepts any value with no check or change notification; setting false simply
      // means the flag is left out of the next WriteTo.
      set {
        isDeleteLove_ = value;
      }
    }

    /// <summary>Field number for the "isDeleteLuckyno" field.</summary>
    public const int IsDeleteLuckynoFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsDeleteLuckyno {
      get { return isDeleteLuckyno_; }
      set {
        isDeleteLuckyno_ = value;
      }
    }

    /// <summary>Field number for the "mtime" field.</summary>
    public const int MtimeFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong Mtime {
      get { return mtime_; }
      set {
        mtime_ = value;
      }
    }

    /// <summary>
    /// The as cast yields null for null or for any other type, which the typed overload below then
    /// reports as not equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as DeleteThemePartyRoleInfoArg);
    }

    /// <summary>
    /// After the null and same-reference shortcuts, compares every field by value, so two distinct
    /// instances holding the same three values are equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(DeleteThemePartyRoleInfoArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IsDeleteLove != other.IsDeleteLove) return false;
      if (IsDeleteLuckyno != other.IsDeleteLuckyno) return false;
      if (Mtime != other.Mtime) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in only non-default fields, so every all-default instance hashes to 1.
    /// Since a true bool hashes to 1 in .NET, setting only IsDeleteLove gives 1 ^ 1 = 0, and
    /// setting both flags gives 1 ^ 1 ^ 1 = 1, the same hash as the empty message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (IsDeleteLove != false) hash ^= IsDeleteLove.GetHashCode();
      if (IsDeleteLuckyno != false) hash ^= IsDeleteLuckyno.GetHashCode();
      if (Mtime != 0UL) hash ^= Mtime.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Produces diagnostic JSON text of the current field values for logs and debugging.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Emits only non-default fields, in field-number order. Each raw tag is the field number
    /// shifted left by three bits, with wire type 0 (varint) in the low bits: field 1 gives 8,
    /// field 2 gives 16, field 3 gives 24. With both flags false and Mtime 0, nothing is written.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (IsDeleteLove != false) {
        output.WriteRawTag(8);
        output.WriteBool(IsDeleteLove);
      }
      if (IsDeleteLuckyno != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsDeleteLuckyno);
      }
      if (Mtime != 0UL) {
        output.WriteRawTag(24);
        output.WriteUInt64(Mtime);
      }
    }

    /// <summary>
    /// Must equal the byte count WriteTo produces. A true flag costs one tag byte plus one value
    /// byte. Mtime costs one tag byte plus its varint length at seven bits per byte, so Mtime 300
    /// needs 2 bytes and adds 3 in all, while the largest ulong needs 10.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (IsDeleteLove != false) {
        size += 1 + 1;
      }
      if (IsDeleteLuckyno != false) {
        size += 1 + 1;
      }
      if (Mtime != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Mtime);
      }
      return size;
    }

    /// <summary>
    /// Copies a field only when other holds a non-default value, so a merge can turn a flag on but
    /// never back off, and cannot reset Mtime to 0. A null other leaves this instance unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(DeleteThemePartyRoleInfoArg other) {
      if (other == null) {
        return;
      }
      if (other.IsDeleteLove != false) {
        IsDeleteLove = other.IsDeleteLove;
      }
      if (other.IsDeleteLuckyno != false) {
        IsDeleteLuckyno = other.IsDeleteLuckyno;
      }
      if (other.Mtime != 0UL) {
        Mtime = other.Mtime;
      }
    }

    /// <summary>
    /// Reads until ReadTag returns 0 at the end of input. A known tag overwrites its field, so when
    /// a field appears more than once the last value wins. Any other tag goes to SkipLastField,
    /// which moves past its data without storing it.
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
            IsDeleteLove = input.ReadBool();
            break;
          }
          case 16: {
            IsDeleteLuckyno = input.ReadBool();
            break;
          }
          case 24: {
            Mtime = input.ReadUInt64();
            break;
          }
        }
      }
    }

    #region Static variables
    /// <summary>
    /// Created once per type and shared by every call to Parser.
    /// </summary>
    private static readonly pb::MessageParser<DeleteThemePartyRoleInfoArg> _parser = new pb::MessageParser<DeleteThemePartyRoleInfoArg>(() => new DeleteThemePartyRoleInfoArg());
    #endregion

  }

  /// <summary>
  /// Carries a list of ThemePartyRoleInfo messages as field 1 and a 64-bit Mtime as field 2.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SaveThemePartyRoleInfoArg : pb::IMessage<SaveThemePartyRoleInfoArg> {
    /// <summary>
    /// Readonly and never null; callers change the list's contents through AllRoles instead of
    /// replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.ThemePartyRoleInfo> allRoles_ = new pbc::RepeatedField<global::TALNEVEX.ThemePartyRoleInfo>();
    private ulong mtime_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<SaveThemePartyRoleInfoArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcThemePartyReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SaveThemePartyRoleInfoArg() {
    }

    /// <summary>
    /// Gives the copy its own cloned list so the two messages never share one list object; adding a
    /// role to the copy does not change the original's list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SaveThemePartyRoleInfoArg(SaveThemePartyRoleInfoArg other) : this() {
      allRoles_ = other.allRoles_.Clone();
      mtime_ = other.mtime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SaveThemePartyRoleInfoArg Clone() {
      return new SaveThemePartyRoleInfoArg(this);
    }

    /// <summary>Field number for the "allRoles" field.</summary>
    public const int AllRolesFieldNumber = 1;
    /// <summary>
    /// Has no setter. To change the roles, add, remove or clear entries on the returned list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.ThemePartyRoleInfo> AllRoles {
      get { return allRoles_; }
    }

    /// <summary>Field number for the "mtime" field.</summary>
    public const int MtimeFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong Mtime {
      get { return mtime_; }
      set {
        mtime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as SaveThemePartyRoleInfoArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(SaveThemePartyRoleInfoArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists are compared with RepeatedField equality, which compares their entries in order.
      if(!allRoles_.Equals(other.allRoles_)) return false;
      if (Mtime != other.Mtime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // The list's hash is always mixed in, even when the list is empty, unlike Mtime, which is
      // skipped at 0.
      hash ^= allRoles_.GetHashCode();
      if (Mtime != 0UL) hash ^= Mtime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // The codec writes each role as a separate field-1 record: tag 10 (field 1, wire type 2,
      // length-delimited), then the role's byte length, then its bytes. An empty list writes
      // nothing.
      allRoles_.WriteTo(output, _repeated_allRoles_codec);
      if (Mtime != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt64(Mtime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // Uses the same codec as WriteTo, so the predicted list size stays in step with what is
      // actually written.
      size += allRoles_.CalculateSize(_repeated_allRoles_codec);
      if (Mtime != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Mtime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(SaveThemePartyRoleInfoArg other) {
      if (other == null) {
        return;
      }
      // Appends other's roles after the current ones instead of replacing them, so merging the
      // same message twice doubles the list. Mtime is copied only when it is non-zero.
      allRoles_.Add(other.allRoles_);
      if (other.Mtime != 0UL) {
        Mtime = other.Mtime;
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
            // Each tag-10 record adds one role parsed by ThemePartyRoleInfo.Parser, in stream
            // order. Roles therefore accumulate, including across repeated MergeFrom calls on the
            // same instance.
            allRoles_.AddEntriesFrom(input, _repeated_allRoles_codec);
            break;
          }
          case 16: {
            Mtime = input.ReadUInt64();
            break;
          }
        }
      }
    }

    #region Static variables
    private static readonly pb::MessageParser<SaveThemePartyRoleInfoArg> _parser = new pb::MessageParser<SaveThemePartyRoleInfoArg>(() => new SaveThemePartyRoleInfoArg());
    /// <summary>
    /// Built with tag 10 so that reading and writing of the list agree on field 1 carrying
    /// length-delimited message data.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.ThemePartyRoleInfo> _repeated_allRoles_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.ThemePartyRoleInfo.Parser);
    #endregion

  }

  /// <summary>
  /// Has no fields: every instance encodes to zero bytes, any two instances are equal, and each one
  /// hashes to 1.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GetThemePartyInvitationArg : pb::IMessage<GetThemePartyInvitationArg> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<GetThemePartyInvitationArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcThemePartyReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetThemePartyInvitationArg() {
    }

    /// <summary>
    /// There are no fields to copy, so the copy is just another empty instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetThemePartyInvitationArg(GetThemePartyInvitationArg other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetThemePartyInvitationArg Clone() {
      return new GetThemePartyInvitationArg(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as GetThemePartyInvitationArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GetThemePartyInvitationArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing, matching the 0 that CalculateSize returns.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GetThemePartyInvitationArg other) {
      if (other == null) {
        return;
      }
    }

    /// <summary>
    /// Still reads to the end of the input, so any fields present are passed to SkipLastField and
    /// discarded, leaving the stream after the message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

    #region Static variables
    private static readonly pb::MessageParser<GetThemePartyInvitationArg> _parser = new pb::MessageParser<GetThemePartyInvitationArg>(() => new GetThemePartyInvitationArg());
    #endregion

  }

  /// <summary>
  /// A reply carrying an ErrorCode Result as field 1 and an unsigned LuckyNo as field 2.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GetThemePartyInvitationRes : pb::IMessage<GetThemePartyInvitationRes> {
    /// <summary>
    /// Starts at ErrSuccess, the value WriteTo leaves out, so a reply with no result on the wire
    /// reads back as success.
    /// </summary>
    private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    private uint luckyNo_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<GetThemePartyInvitationRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcThemePartyReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetThemePartyInvitationRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetThemePartyInvitationRes(GetThemePartyInvitationRes other) : this() {
      result_ = other.result_;
      luckyNo_ = other.luckyNo_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetThemePartyInvitationRes Clone() {
      return new GetThemePartyInvitationRes(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "luckyNo" field.</summary>
    public const int LuckyNoFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint LuckyNo {
      get { return luckyNo_; }
      set {
        luckyNo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as GetThemePartyInvitationRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GetThemePartyInvitationRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (LuckyNo != other.LuckyNo) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // ErrSuccess and a LuckyNo of 0 are left out of the hash, so a successful reply with no
      // LuckyNo hashes to 1.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      if (LuckyNo != 0) hash ^= LuckyNo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Result is written as its enum number under tag 8 and left out when it is ErrSuccess. LuckyNo
    /// uses tag 16 and is left out at 0. A successful reply with LuckyNo 0 is therefore an empty
    /// message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
      if (LuckyNo != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(LuckyNo);
      }
    }

    /// <summary>
    /// Each present field adds one tag byte plus its varint length. For example, LuckyNo 5 adds 1 +
    /// 1 = 2 bytes, and LuckyNo 200 adds 1 + 2 = 3.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (LuckyNo != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LuckyNo);
      }
      return size;
    }

    /// <summary>
    /// Because ErrSuccess in other is treated as unset, merging a successful reply never replaces
    /// an error already held here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GetThemePartyInvitationRes other) {
      if (other == null) {
        return;
      }
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
      }
      if (other.LuckyNo != 0) {
        LuckyNo = other.LuckyNo;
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
            // Casts the raw number straight to ErrorCode and stores it in the backing field. The
            // cast does not check the number against the enum's named values, so an unlisted code
            // is kept as its number.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 16: {
            LuckyNo = input.ReadUInt32();
            break;
          }
        }
      }
    }

    #region Static variables
    private static readonly pb::MessageParser<GetThemePartyInvitationRes> _parser = new pb::MessageParser<GetThemePartyInvitationRes>(() => new GetThemePartyInvitationRes());
    #endregion

  }

  /// <summary>
  /// Carries a DelayRpcId (field 1, uint32) and an ItemChangeReason (field 2, enum), both written
  /// as varints.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GetInvitationArg : pb::IMessage<GetInvitationArg> {
    private uint delayRpcId_;
    /// <summary>
    /// Starts at ItemReasonNone, which is treated as unset: it is never written, hashed or merged.
    /// </summary>
    private global::TALNEVEX.ItemChangeReason itemChangeReason_ = global::TALNEVEX.ItemChangeReason.ItemReasonNone;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<GetInvitationArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcThemePartyReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetInvitationArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetInvitationArg(GetInvitationArg other) : this() {
      delayRpcId_ = other.delayRpcId_;
      itemChangeReason_ = other.itemChangeReason_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetInvitationArg Clone() {
      return new GetInvitationArg(this);
    }

    /// <summary>Field number for the "delayRpcId" field.</summary>
    public const int DelayRpcIdFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint DelayRpcId {
      get { return delayRpcId_; }
      set {
        delayRpcId_ = value;
      }
    }

    /// <summary>Field number for the "itemChangeReason" field.</summary>
    public const int ItemChangeReasonFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.ItemChangeReason ItemChangeReason {
      get { return itemChangeReason_; }
      set {
        itemChangeReason_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as GetInvitationArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GetInvitationArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares both fields by value; two instances with the same DelayRpcId and reason are
      // equal.
      if (DelayRpcId != other.DelayRpcId) return false;
      if (ItemChangeReason != other.ItemChangeReason) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // DelayRpcId 0 and ItemReasonNone are both skipped, so the default instance hashes to 1.
      if (DelayRpcId != 0) hash ^= DelayRpcId.GetHashCode();
      if (ItemChangeReason != global::TALNEVEX.ItemChangeReason.ItemReasonNone) hash ^= ItemChangeReason.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 carries DelayRpcId and tag 16 carries the reason's enum number. Each is omitted at
      // its default, so an instance with both unset writes zero bytes.
      if (DelayRpcId != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(DelayRpcId);
      }
      if (ItemChangeReason != global::TALNEVEX.ItemChangeReason.ItemReasonNone) {
        output.WriteRawTag(16);
        output.WriteEnum((int) ItemChangeReason);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // DelayRpcId 127 fits in one varint byte and adds 2 in all, while DelayRpcId 128 needs two
      // bytes and adds 3.
      if (DelayRpcId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DelayRpcId);
      }
      if (ItemChangeReason != global::TALNEVEX.ItemChangeReason.ItemReasonNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ItemChangeReason);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GetInvitationArg other) {
      if (other == null) {
        return;
      }
      // Only non-default values in other overwrite this instance, so a merge cannot reset
      // DelayRpcId to 0 or the reason back to ItemReasonNone.
      if (other.DelayRpcId != 0) {
        DelayRpcId = other.DelayRpcId;
      }
      if (other.ItemChangeReason != global::TALNEVEX.ItemChangeReason.ItemReasonNone) {
        ItemChangeReason = other.ItemChangeReason;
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
            DelayRpcId = input.ReadUInt32();
            break;
          }
          case 16: {
            // Casts the raw number to ItemChangeReason without checking it against the enum's
            // names, and writes the backing field directly.
            itemChangeReason_ = (global::TALNEVEX.ItemChangeReason) input.ReadEnum();
            break;
          }
        }
      }
    }

    #region Static variables
    private static readonly pb::MessageParser<GetInvitationArg> _parser = new pb::MessageParser<GetInvitationArg>(() => new GetInvitationArg());
    #endregion

  }

  /// <summary>
  /// A reply holding only an ErrorCode Result as field 1; a successful reply serialises to zero
  /// bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GetInvitationRes : pb::IMessage<GetInvitationRes> {
    private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<GetInvitationRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcThemePartyReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetInvitationRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetInvitationRes(GetInvitationRes other) : this() {
      // Copies the single enum value, so the copy's Result can change without touching other.
      result_ = other.result_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetInvitationRes Clone() {
      return new GetInvitationRes(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as GetInvitationRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GetInvitationRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Only a non-success Result changes the hash from its starting value of 1.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // The result is written under tag 8 as its enum number, and only when it is not ErrSuccess.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GetInvitationRes other) {
      if (other == null) {
        return;
      }
      // An ErrSuccess result in other never overwrites an error already set here.
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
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
            // Stores the cast enum number directly, keeping any number the enum does not name;
            // every other tag is skipped and discarded.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
        }
      }
    }

    #region Static variables
    /// <summary>
    /// Shared parser for this reply type; each parse starts from a new empty instance.
    /// </summary>
    private static readonly pb::MessageParser<GetInvitationRes> _parser = new pb::MessageParser<GetInvitationRes>(() => new GetInvitationRes());
    #endregion

  }

  #endregion

}

#endregion Designer generated code
