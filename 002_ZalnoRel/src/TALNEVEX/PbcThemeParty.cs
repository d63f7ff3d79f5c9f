/*
 * Defines six protobuf message classes for a theme party feature: a role's lottery entry, a
 * delete-invitation request and its reply, a prize member, and a tip request and tip payload. Each
 * class follows the Google.Protobuf IMessage pattern. The static parser makes an empty instance
 * and fills it through MergeFrom(CodedInputStream), which reads tags until the input ends. WriteTo
 * and CalculateSize agree on which fields to emit and skip any scalar at its default.
 * MergeFrom(other) overlays only the non-default fields of another instance and appends repeated
 * ones. Each Descriptor reads a fixed position, 28 to 33, of PbcThemePartyReflection's message
 * list.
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
  /// Holds a role uid, a lucky number and a name as protobuf fields 1, 2 and 3. Throughout
  /// equality, hashing, writing and merging, a value equal to its default (0 or the empty string)
  /// is treated as absent.
  /// </summary>
  public sealed class ThemePartyRoleLotteryInfo : pb::IMessage<ThemePartyRoleLotteryInfo> {
    /// <summary>
    /// The parser's factory builds an empty instance that MergeFrom then fills, so the
    /// parameterless constructor must leave every field at its default.
    /// </summary>
    private static readonly pb::MessageParser<ThemePartyRoleLotteryInfo> _parser = new pb::MessageParser<ThemePartyRoleLotteryInfo>(() => new ThemePartyRoleLotteryInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ThemePartyRoleLotteryInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Position 28 of the file descriptor's message list. Reflection-based code such as the JSON
      // formatter in ToString reads field names and types from whatever descriptor sits at that
      // position.
      get { return global::TALNEVEX.PbcThemePartyReflection.Descriptor.MessageTypes[28]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ThemePartyRoleLotteryInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ThemePartyRoleLotteryInfo(ThemePartyRoleLotteryInfo other) : this() {
      // Copies every field by plain assignment; Clone is built on this constructor.
      roleUid_ = other.roleUid_;
      luckyNo_ = other.luckyNo_;
      name_ = other.name_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ThemePartyRoleLotteryInfo Clone() {
      return new ThemePartyRoleLotteryInfo(this);
    }

    /// <summary>Field number for the "roleUid" field.</summary>
    public const int RoleUidFieldNumber = 1;
    private ulong roleUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong RoleUid {
      get { return roleUid_; }
      set {
        roleUid_ = value;
      }
    }

    /// <summary>Field number for the "luckyNo" field.</summary>
    public const int LuckyNoFieldNumber = 2;
    private uint luckyNo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint LuckyNo {
      get { return luckyNo_; }
      set {
        luckyNo_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 3;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull throws on null, so Name is never null and the Name.Length checks in the
        // other methods cannot fail on a null reference.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as ThemePartyRoleLotteryInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ThemePartyRoleLotteryInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Every field is compared whatever its value, so two instances holding the same values are
      // equal however they were filled.
      if (RoleUid != other.RoleUid) return false;
      if (LuckyNo != other.LuckyNo) return false;
      if (Name != other.Name) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the non-default fields, so an instance with every field at
      // its default hashes to 1. Equal instances hash alike because the same three fields feed
      // both methods.
      int hash = 1;
      if (RoleUid != 0UL) hash ^= RoleUid.GetHashCode();
      if (LuckyNo != 0) hash ^= LuckyNo.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Renders the message in JSON form for logs and the debugger; the output is not meant to be
      // parsed back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 with wire type 0 (varint), (1 << 3) | 0. A zero uid is not written, so a
      // reader that finds no field 1 sees 0.
      if (RoleUid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(RoleUid);
      }
      if (LuckyNo != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(LuckyNo);
      }
      if (Name.Length != 0) {
        // Tag 26 is field 3 with wire type 2 (length-delimited), (3 << 3) | 2. WriteString emits
        // the UTF-8 byte length and then the bytes.
        output.WriteRawTag(26);
        output.WriteString(Name);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Must mirror WriteTo field for field. Each present field costs one tag byte, since field
      // numbers below 16 fit in one, plus its encoded value. For example, RoleUid = 300 needs a
      // 2-byte varint, so with LuckyNo = 0 and an empty Name the total is 3.
      int size = 0;
      if (RoleUid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleUid);
      }
      if (LuckyNo != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LuckyNo);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ThemePartyRoleLotteryInfo other) {
      // A null source is ignored rather than raising an error.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge can never reset a field to 0 or to the empty
      // string; assign the property directly for that.
      if (other.RoleUid != 0UL) {
        RoleUid = other.RoleUid;
      }
      if (other.LuckyNo != 0) {
        LuckyNo = other.LuckyNo;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the current length-limited
      // nested message, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this class does not know are skipped and discarded, so input carrying extra
            // fields still parses.
            input.SkipLastField();
            break;
          case 8: {
            // If the same tag appears twice, the later value overwrites the earlier one.
            RoleUid = input.ReadUInt64();
            break;
          }
          case 16: {
            LuckyNo = input.ReadUInt32();
            break;
          }
          case 26: {
            Name = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Request listing role uids as repeated uint64 field 1. The property has no setter, but callers
  /// change the list in place through RoleUids.
  /// </summary>
  public sealed class ThemePartyDeleteInvitationArg : pb::IMessage<ThemePartyDeleteInvitationArg> {
    private static readonly pb::MessageParser<ThemePartyDeleteInvitationArg> _parser = new pb::MessageParser<ThemePartyDeleteInvitationArg>(() => new ThemePartyDeleteInvitationArg());
    /// <summary>
    /// Codec for tag 10, which is field 1 with wire type 2. WriteTo therefore emits the uids
    /// packed: one tag, a byte length, then the varints back to back.
    /// </summary>
    private static readonly pb::FieldCodec<ulong> _repeated_roleUids_codec = pb::FieldCodec.ForUInt64(10);
    /// <summary>
    /// Readonly and initialised here, so the list is never null; an empty list is the default
    /// state.
    /// </summary>
    private readonly pbc::RepeatedField<ulong> roleUids_ = new pbc::RepeatedField<ulong>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ThemePartyDeleteInvitationArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcThemePartyReflection.Descriptor.MessageTypes[29]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ThemePartyDeleteInvitationArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ThemePartyDeleteInvitationArg(ThemePartyDeleteInvitationArg other) : this() {
      // The list is cloned so the copy and the source can be changed independently. A readonly
      // field may still be assigned inside a constructor.
      roleUids_ = other.roleUids_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ThemePartyDeleteInvitationArg Clone() {
      return new ThemePartyDeleteInvitationArg(this);
    }

    /// <summary>Field number for the "roleUids" field.</summary>
    public const int RoleUidsFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<ulong> RoleUids {
      get { return roleUids_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as ThemePartyDeleteInvitationArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ThemePartyDeleteInvitationArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares count and elements in order, so [1, 2] and [2, 1] are not
      // equal.
      if(!roleUids_.Equals(other.roleUids_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // The list is always hashed, even when empty, because a repeated field has no separate
      // absent state.
      hash ^= roleUids_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing at all, not even the tag.
      roleUids_.WriteTo(output, _repeated_roleUids_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      size += roleUids_.CalculateSize(_repeated_roleUids_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ThemePartyDeleteInvitationArg other) {
      if (other == null) {
        return;
      }
      // Appends rather than replaces: merging [2, 3] into [1, 2] gives [1, 2, 2, 3], and
      // duplicates are kept.
      roleUids_.Add(other.roleUids_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Case 10 is the packed form and case 8 a single unpacked varint. AddEntriesFrom tells
          // them apart by the tag's wire type, so both encodings parse, and both append to any
          // uids already held.
          case 10:
          case 8: {
            roleUids_.AddEntriesFrom(input, _repeated_roleUids_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Reply to the delete request, with an ErrorCode result as field 1 and a repeated uint64 uid
  /// list as field 2.
  /// </summary>
  public sealed class ThemePartyDeleteInvitationRes : pb::IMessage<ThemePartyDeleteInvitationRes> {
    private static readonly pb::MessageParser<ThemePartyDeleteInvitationRes> _parser = new pb::MessageParser<ThemePartyDeleteInvitationRes>(() => new ThemePartyDeleteInvitationRes());
    /// <summary>
    /// Tag 18 is field 2 with wire type 2, (2 &lt;&lt; 3) | 2, so FailUids is written packed.
    /// </summary>
    private static readonly pb::FieldCodec<ulong> _repeated_failUids_codec = pb::FieldCodec.ForUInt64(18);
    private readonly pbc::RepeatedField<ulong> failUids_ = new pbc::RepeatedField<ulong>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ThemePartyDeleteInvitationRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcThemePartyReflection.Descriptor.MessageTypes[30]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ThemePartyDeleteInvitationRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ThemePartyDeleteInvitationRes(ThemePartyDeleteInvitationRes other) : this() {
      result_ = other.result_;
      failUids_ = other.failUids_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ThemePartyDeleteInvitationRes Clone() {
      return new ThemePartyDeleteInvitationRes(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// ErrSuccess is the default, so a success result is never written, and a reader that finds no
    /// field 1 gets ErrSuccess.
    /// </summary>
    private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "failUids" field.</summary>
    public const int FailUidsFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<ulong> FailUids {
      get { return failUids_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as ThemePartyDeleteInvitationRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ThemePartyDeleteInvitationRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if(!failUids_.Equals(other.failUids_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Result enters the hash only when it is not ErrSuccess, matching how WriteTo treats
      // ErrSuccess as absent.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      hash ^= failUids_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        // The enum is written as its int value in a varint. CalculateSize passes the same int to
        // ComputeEnumSize so the two agree.
        output.WriteEnum((int) Result);
      }
      failUids_.WriteTo(output, _repeated_failUids_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      size += failUids_.CalculateSize(_repeated_failUids_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ThemePartyDeleteInvitationRes other) {
      if (other == null) {
        return;
      }
      // A source holding ErrSuccess cannot overwrite a non-success code already held by this
      // instance.
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
      }
      failUids_.Add(other.failUids_);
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
            // Assigns the backing field through a cast, so an int with no named ErrorCode member
            // is still kept as that number.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          // 18 is the packed form and 16 the unpacked form of field 2; either one appends to the
          // list.
          case 18:
          case 16: {
            failUids_.AddEntriesFrom(input, _repeated_failUids_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Pairs a nested MemberBaseInfo (field 1, a message) with a lucky number (field 2). A null
  /// member_ means the field is absent.
  /// </summary>
  public sealed class ThemePartyPrizeMember : pb::IMessage<ThemePartyPrizeMember> {
    private static readonly pb::MessageParser<ThemePartyPrizeMember> _parser = new pb::MessageParser<ThemePartyPrizeMember>(() => new ThemePartyPrizeMember());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ThemePartyPrizeMember> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcThemePartyReflection.Descriptor.MessageTypes[31]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ThemePartyPrizeMember() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ThemePartyPrizeMember(ThemePartyPrizeMember other) : this() {
      // Deep-copies the nested member through its own Clone so the two instances do not share it;
      // null stays null.
      Member = other.member_ != null ? other.Member.Clone() : null;
      luckyNo_ = other.luckyNo_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ThemePartyPrizeMember Clone() {
      return new ThemePartyPrizeMember(this);
    }

    /// <summary>Field number for the "member" field.</summary>
    public const int MemberFieldNumber = 1;
    private global::TALNEVEX.MemberBaseInfo member_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.MemberBaseInfo Member {
      get { return member_; }
      set {
        member_ = value;
      }
    }

    /// <summary>Field number for the "luckyNo" field.</summary>
    public const int LuckyNoFieldNumber = 2;
    private uint luckyNo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint LuckyNo {
      get { return luckyNo_; }
      set {
        luckyNo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as ThemePartyPrizeMember);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ThemePartyPrizeMember other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and one null as different; otherwise
      // MemberBaseInfo's own Equals compares the contents.
      if (!object.Equals(Member, other.Member)) return false;
      if (LuckyNo != other.LuckyNo) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // An absent member adds nothing to the hash, so it matches an instance whose Member was
      // never set.
      if (member_ != null) hash ^= Member.GetHashCode();
      if (LuckyNo != 0) hash ^= LuckyNo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (member_ != null) {
        // Tag 10 is field 1 with wire type 2. WriteMessage prefixes the nested message's byte
        // length, which is why CalculateSize uses ComputeMessageSize, a size that includes that
        // prefix.
        output.WriteRawTag(10);
        output.WriteMessage(Member);
      }
      if (LuckyNo != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(LuckyNo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (member_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Member);
      }
      if (LuckyNo != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LuckyNo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ThemePartyPrizeMember other) {
      if (other == null) {
        return;
      }
      // A present source member is merged field by field into this one, which is created empty
      // first if needed, rather than replacing the reference. Fields of the existing member that
      // the source leaves at default are kept.
      if (other.member_ != null) {
        if (member_ == null) {
          member_ = new global::TALNEVEX.MemberBaseInfo();
        }
        Member.MergeFrom(other.Member);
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
          case 10: {
            // ReadMessage merges into the existing instance, so two field-1 entries on the wire
            // combine instead of the second replacing the first.
            if (member_ == null) {
              member_ = new global::TALNEVEX.MemberBaseInfo();
            }
            input.ReadMessage(member_);
            break;
          }
          case 16: {
            LuckyNo = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Request carrying a single int32 tip id as field 1; an id of 0 is treated as absent.
  /// </summary>
  public sealed class SendThemePartyTipArg : pb::IMessage<SendThemePartyTipArg> {
    private static readonly pb::MessageParser<SendThemePartyTipArg> _parser = new pb::MessageParser<SendThemePartyTipArg>(() => new SendThemePartyTipArg());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<SendThemePartyTipArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcThemePartyReflection.Descriptor.MessageTypes[32]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SendThemePartyTipArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SendThemePartyTipArg(SendThemePartyTipArg other) : this() {
      tipId_ = other.tipId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SendThemePartyTipArg Clone() {
      return new SendThemePartyTipArg(this);
    }

    /// <summary>Field number for the "tipID" field.</summary>
    public const int TipIdFieldNumber = 1;
    private int tipId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int TipId {
      get { return tipId_; }
      set {
        tipId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as SendThemePartyTipArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(SendThemePartyTipArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TipId != other.TipId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (TipId != 0) hash ^= TipId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (TipId != 0) {
        output.WriteRawTag(8);
        // A negative id is sign-extended to 64 bits and takes a 10-byte varint. ComputeInt32Size
        // also returns 10 for it, so the size and the written bytes stay in step.
        output.WriteInt32(TipId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (TipId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TipId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(SendThemePartyTipArg other) {
      if (other == null) {
        return;
      }
      // A source id of 0 leaves the current id unchanged.
      if (other.TipId != 0) {
        TipId = other.TipId;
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
            TipId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Tip payload holding an int32 tip id, a uint32 scene uid and a nested LocalizationNameContainer
  /// as fields 1 to 3.
  /// </summary>
  public sealed class SendThemePartyTipData : pb::IMessage<SendThemePartyTipData> {
    private static readonly pb::MessageParser<SendThemePartyTipData> _parser = new pb::MessageParser<SendThemePartyTipData>(() => new SendThemePartyTipData());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<SendThemePartyTipData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcThemePartyReflection.Descriptor.MessageTypes[33]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SendThemePartyTipData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SendThemePartyTipData(SendThemePartyTipData other) : this() {
      tipId_ = other.tipId_;
      sceneUid_ = other.sceneUid_;
      // Content is deep-cloned through its own Clone, keeping null as null, so changes to the
      // copy's content do not reach the source.
      Content = other.content_ != null ? other.Content.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SendThemePartyTipData Clone() {
      return new SendThemePartyTipData(this);
    }

    /// <summary>Field number for the "tipID" field.</summary>
    public const int TipIdFieldNumber = 1;
    private int tipId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int TipId {
      get { return tipId_; }
      set {
        tipId_ = value;
      }
    }

    /// <summary>Field number for the "sceneUid" field.</summary>
    public const int SceneUidFieldNumber = 2;
    private uint sceneUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint SceneUid {
      get { return sceneUid_; }
      set {
        sceneUid_ = value;
      }
    }

    /// <summary>Field number for the "content" field.</summary>
    public const int ContentFieldNumber = 3;
    private global::TALNEVEX.LocalizationNameContainer content_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.LocalizationNameContainer Content {
      get { return content_; }
      set {
        content_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as SendThemePartyTipData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(SendThemePartyTipData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TipId != other.TipId) return false;
      if (SceneUid != other.SceneUid) return false;
      // Content is compared by value through its own Equals, not by reference; two null contents
      // count as equal.
      if (!object.Equals(Content, other.Content)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (TipId != 0) hash ^= TipId.GetHashCode();
      if (SceneUid != 0) hash ^= SceneUid.GetHashCode();
      if (content_ != null) hash ^= Content.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (TipId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(TipId);
      }
      if (SceneUid != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(SceneUid);
      }
      // Any non-null container is written, even an empty one: that costs 2 bytes, the tag 26 and a
      // length of 0. On the wire, an empty container therefore differs from no container.
      if (content_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Content);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (TipId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TipId);
      }
      if (SceneUid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SceneUid);
      }
      if (content_ != null) {
        // ComputeMessageSize counts the nested message's bytes plus its length prefix; the 1 added
        // covers tag 26.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Content);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(SendThemePartyTipData other) {
      if (other == null) {
        return;
      }
      if (other.TipId != 0) {
        TipId = other.TipId;
      }
      if (other.SceneUid != 0) {
        SceneUid = other.SceneUid;
      }
      // As in ThemePartyPrizeMember, the source content is merged into the existing container,
      // created empty if needed, instead of replacing the reference.
      if (other.content_ != null) {
        if (content_ == null) {
          content_ = new global::TALNEVEX.LocalizationNameContainer();
        }
        Content.MergeFrom(other.Content);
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
            TipId = input.ReadInt32();
            break;
          }
          case 16: {
            SceneUid = input.ReadUInt32();
            break;
          }
          case 26: {
            // A missing container is created before reading, and a repeated field 3 on the wire
            // merges into the same instance.
            if (content_ == null) {
              content_ = new global::TALNEVEX.LocalizationNameContainer();
            }
            input.ReadMessage(content_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
