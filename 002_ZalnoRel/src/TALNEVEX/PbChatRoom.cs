#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  #region Messages
  /// <summary>
  /// Request holding one optional RoomSetting; a null setting means the field is absent and nothing
  /// is written for it.
  /// </summary>
  public sealed class CreateChatRoomArg : pb::IMessage<CreateChatRoomArg> {
    /// <summary>
    /// The factory makes an empty instance that the library then fills through
    /// MergeFrom(CodedInputStream) when parsing.
    /// </summary>
    private static readonly pb::MessageParser<CreateChatRoomArg> _parser = new pb::MessageParser<CreateChatRoomArg>(() => new CreateChatRoomArg());
    public static pb::MessageParser<CreateChatRoomArg> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // The index picks this message from the message types listed in the chat-room file
      // descriptor, so it has to match that descriptor's ordering.
      get { return global::TALNEVEX.PbcChatRoomReflection.Descriptor.MessageTypes[2]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CreateChatRoomArg() {
    }

    public CreateChatRoomArg(CreateChatRoomArg other) : this() {
      // Deep copy: the nested setting is cloned rather than referenced, and a null setting stays
      // null.
      Setting = other.setting_ != null ? other.Setting.Clone() : null;
    }

    public CreateChatRoomArg Clone() {
      return new CreateChatRoomArg(this);
    }

    /// <summary>Field number for the "setting" field.</summary>
    public const int SettingFieldNumber = 1;
    private global::TALNEVEX.RoomSetting setting_;
    public RoomSetting Setting {
      get { return setting_; }
      // Null is accepted with no check and clears the field, so WriteTo then omits it.
      set {
        setting_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CreateChatRoomArg);
    }

    public bool Equals(CreateChatRoomArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles null on either side and otherwise defers to RoomSetting's own value
      // equality.
      if (!object.Equals(Setting, other.Setting)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // The hash starts at 1 and folds in the setting only when it is present, so two empty
      // messages hash alike, as Equals requires.
      if (setting_ != null) hash ^= Setting.GetHashCode();
      return hash;
    }

    public override string ToString() {
      // Renders the message as JSON for logging and debugging; this is not the wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (setting_ != null) {
        // Tag 10 is field number 1 shifted left by three, combined with wire type 2
        // (length-delimited): (1 << 3) | 2 = 10.
        output.WriteRawTag(10);
        output.WriteMessage(Setting);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (setting_ != null) {
        // One tag byte plus the nested size including its length prefix; a setting whose body is 5
        // bytes costs 1 + 1 + 5 = 7 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Setting);
      }
      return size;
    }

    public void MergeFrom(CreateChatRoomArg other) {
      if (other == null) {
        return;
      }
      // An existing setting is merged field by field instead of being replaced; a missing one is
      // created first so the merge has a target.
      if (other.setting_ != null) {
        if (setting_ == null) {
          setting_ = new global::TALNEVEX.RoomSetting();
        }
        Setting.MergeFrom(other.Setting);
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped, so input carrying fields this class does not know still
            // parses.
            input.SkipLastField();
            break;
          case 10: {
            // If field 1 appears more than once, later occurrences are merged into the same
            // instance rather than replacing it.
            if (setting_ == null) {
              setting_ = new global::TALNEVEX.RoomSetting();
            }
            input.ReadMessage(setting_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Reply to the create request carrying a single ErrorCode.
  /// </summary>
  public sealed class CreateChatRoomRes : pb::IMessage<CreateChatRoomRes> {
    private static readonly pb::MessageParser<CreateChatRoomRes> _parser = new pb::MessageParser<CreateChatRoomRes>(() => new CreateChatRoomRes());
    public static pb::MessageParser<CreateChatRoomRes> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcChatRoomReflection.Descriptor.MessageTypes[3]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CreateChatRoomRes() {
    }

    public CreateChatRoomRes(CreateChatRoomRes other) : this() {
      result_ = other.result_;
    }

    public CreateChatRoomRes Clone() {
      return new CreateChatRoomRes(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// ErrSuccess is this field's default, and that value is never put on the wire.
    /// </summary>
    private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    public ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CreateChatRoomRes);
    }

    public bool Equals(CreateChatRoomRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Enum values are compared directly; there is no nested object to null-check.
      if (Result != other.Result) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // The result is folded into the hash only when it differs from ErrSuccess, keeping a default
      // reply's hash at 1.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // A successful reply encodes to zero bytes, and a receiver that reads nothing keeps
      // ErrSuccess.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        // Tag 8 is (1 << 3) | 0, meaning field 1 with varint wire type.
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        // The enum is sized as a varint of its integer value, plus one tag byte.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      return size;
    }

    public void MergeFrom(CreateChatRoomRes other) {
      if (other == null) {
        return;
      }
      // Merging never resets a result back to ErrSuccess, because that value in the source is
      // treated as "not set".
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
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
            // The raw integer is cast without a range check, so a number the enum does not name is
            // kept as-is.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Record pairing the new captain's UserID with the code of the room it applies to.
  /// </summary>
  public sealed class RoomChangeCaptainData : pb::IMessage<RoomChangeCaptainData> {
    private static readonly pb::MessageParser<RoomChangeCaptainData> _parser = new pb::MessageParser<RoomChangeCaptainData>(() => new RoomChangeCaptainData());
    public static pb::MessageParser<RoomChangeCaptainData> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcChatRoomReflection.Descriptor.MessageTypes[4]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public RoomChangeCaptainData() {
    }

    public RoomChangeCaptainData(RoomChangeCaptainData other) : this() {
      // The captain is deep-cloned; the room code is assigned directly, since strings are
      // immutable.
      Captain = other.captain_ != null ? other.Captain.Clone() : null;
      roomCode_ = other.roomCode_;
    }

    public RoomChangeCaptainData Clone() {
      return new RoomChangeCaptainData(this);
    }

    /// <summary>Field number for the "captain" field.</summary>
    public const int CaptainFieldNumber = 1;
    private global::TALNEVEX.UserID captain_;
    public UserID Captain {
      get { return captain_; }
      set {
        captain_ = value;
      }
    }

    /// <summary>Field number for the "roomCode" field.</summary>
    public const int RoomCodeFieldNumber = 2;
    /// <summary>
    /// Starts as the empty string, never null, so the Length checks below are always safe.
    /// </summary>
    private string roomCode_ = "";
    public string RoomCode {
      get { return roomCode_; }
      set {
        // Null is rejected with ArgumentNullException; use "" to clear the code.
        roomCode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as RoomChangeCaptainData);
    }

    public bool Equals(RoomChangeCaptainData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Captain, other.Captain)) return false;
      // The string == operator compares ordinally and treats two empty codes as equal.
      if (RoomCode != other.RoomCode) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (captain_ != null) hash ^= Captain.GetHashCode();
      // An empty code counts as unset and is left out of the hash.
      if (RoomCode.Length != 0) hash ^= RoomCode.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (captain_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Captain);
      }
      if (RoomCode.Length != 0) {
        // Tag 18 is (2 << 3) | 2, meaning field 2 carried length-delimited as UTF-8.
        output.WriteRawTag(18);
        output.WriteString(RoomCode);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (captain_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Captain);
      }
      if (RoomCode.Length != 0) {
        // For RoomCode "ab": a 1-byte length plus 2 UTF-8 bytes is 3, and with the tag byte the
        // total is 4.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RoomCode);
      }
      return size;
    }

    public void MergeFrom(RoomChangeCaptainData other) {
      if (other == null) {
        return;
      }
      // The captain is merged into an existing or new UserID, so fields set only on this side
      // survive.
      if (other.captain_ != null) {
        if (captain_ == null) {
          captain_ = new global::TALNEVEX.UserID();
        }
        Captain.MergeFrom(other.Captain);
      }
      // An empty code in the source leaves the current code untouched.
      if (other.RoomCode.Length != 0) {
        RoomCode = other.RoomCode;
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
            if (captain_ == null) {
              captain_ = new global::TALNEVEX.UserID();
            }
            input.ReadMessage(captain_);
            break;
          }
          case 18: {
            // A repeated field 2 overwrites, so the last occurrence wins, unlike the captain,
            // whose occurrences are merged.
            RoomCode = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Settings-change request with the same single-setting layout and encoding as CreateChatRoomArg,
  /// under its own descriptor entry.
  /// </summary>
  public sealed class ChangeRoomSettingArg : pb::IMessage<ChangeRoomSettingArg> {
    private static readonly pb::MessageParser<ChangeRoomSettingArg> _parser = new pb::MessageParser<ChangeRoomSettingArg>(() => new ChangeRoomSettingArg());
    public static pb::MessageParser<ChangeRoomSettingArg> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcChatRoomReflection.Descriptor.MessageTypes[5]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ChangeRoomSettingArg() {
    }

    public ChangeRoomSettingArg(ChangeRoomSettingArg other) : this() {
      // The clone owns its own copy of the setting, so editing one does not touch the other.
      Setting = other.setting_ != null ? other.Setting.Clone() : null;
    }

    public ChangeRoomSettingArg Clone() {
      return new ChangeRoomSettingArg(this);
    }

    /// <summary>Field number for the "setting" field.</summary>
    public const int SettingFieldNumber = 1;
    private global::TALNEVEX.RoomSetting setting_;
    public RoomSetting Setting {
      get { return setting_; }
      set {
        setting_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ChangeRoomSettingArg);
    }

    public bool Equals(ChangeRoomSettingArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Setting, other.Setting)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // An absent setting leaves the hash at 1.
      if (setting_ != null) hash ^= Setting.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (setting_ != null) {
        output.WriteRawTag(10);
        // Written as tag 10, then the setting's byte length, then its body.
        output.WriteMessage(Setting);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (setting_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Setting);
      }
      return size;
    }

    public void MergeFrom(ChangeRoomSettingArg other) {
      if (other == null) {
        return;
      }
      if (other.setting_ != null) {
        if (setting_ == null) {
          setting_ = new global::TALNEVEX.RoomSetting();
        }
        // Fields already present here but absent in the source's setting are kept.
        Setting.MergeFrom(other.Setting);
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
            if (setting_ == null) {
              setting_ = new global::TALNEVEX.RoomSetting();
            }
            // Reads into the existing instance, so repeated occurrences accumulate.
            input.ReadMessage(setting_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Reply to the settings-change request carrying a single ErrorCode, encoded the same way as
  /// CreateChatRoomRes.
  /// </summary>
  public sealed class ChangeRoomSettingRes : pb::IMessage<ChangeRoomSettingRes> {
    private static readonly pb::MessageParser<ChangeRoomSettingRes> _parser = new pb::MessageParser<ChangeRoomSettingRes>(() => new ChangeRoomSettingRes());
    public static pb::MessageParser<ChangeRoomSettingRes> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcChatRoomReflection.Descriptor.MessageTypes[6]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ChangeRoomSettingRes() {
    }

    public ChangeRoomSettingRes(ChangeRoomSettingRes other) : this() {
      result_ = other.result_;
    }

    public ChangeRoomSettingRes Clone() {
      return new ChangeRoomSettingRes(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    public ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ChangeRoomSettingRes);
    }

    public bool Equals(ChangeRoomSettingRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // ErrSuccess produces no bytes at all.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      return size;
    }

    public void MergeFrom(ChangeRoomSettingRes other) {
      if (other == null) {
        return;
      }
      // Only a non-default result in the source overwrites this one.
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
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
            // The value is stored as cast, even when it names no enum member.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries an ordered list of MemberBaseInfo entries under field 1.
  /// </summary>
  public sealed class RoomMemberInfo : pb::IMessage<RoomMemberInfo> {
    private static readonly pb::MessageParser<RoomMemberInfo> _parser = new pb::MessageParser<RoomMemberInfo>(() => new RoomMemberInfo());
    public static pb::MessageParser<RoomMemberInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcChatRoomReflection.Descriptor.MessageTypes[7]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public RoomMemberInfo() {
    }

    public RoomMemberInfo(RoomMemberInfo other) : this() {
      // RepeatedField.Clone builds a new list, so adding to or removing from the clone leaves the
      // source list alone.
      info_ = other.info_.Clone();
    }

    public RoomMemberInfo Clone() {
      return new RoomMemberInfo(this);
    }

    /// <summary>Field number for the "info" field.</summary>
    public const int InfoFieldNumber = 1;
    private static readonly pb::FieldCodec<global::TALNEVEX.MemberBaseInfo> _repeated_info_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.MemberBaseInfo.Parser);
    /// <summary>
    /// Readonly and never null: callers change the contents through Info but cannot swap in a new
    /// list.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.MemberBaseInfo> info_ = new pbc::RepeatedField<global::TALNEVEX.MemberBaseInfo>();
    public pbc::RepeatedField<global::TALNEVEX.MemberBaseInfo> Info {
      get { return info_; }
    }

    public override bool Equals(object other) {
      return Equals(other as RoomMemberInfo);
    }

    public bool Equals(RoomMemberInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists are equal only with the same length and pairwise-equal elements in the same order.
      if(!info_.Equals(other.info_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // The list hash is always folded in; an empty list still has a hash of its own.
      hash ^= info_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Each element is written as its own tag 10 with a length prefix; an empty list writes
      // nothing.
      info_.WriteTo(output, _repeated_info_codec);
    }

    public int CalculateSize() {
      int size = 0;
      // Sums the tag, length prefix and body for every element, matching WriteTo.
      size += info_.CalculateSize(_repeated_info_codec);
      return size;
    }

    public void MergeFrom(RoomMemberInfo other) {
      if (other == null) {
        return;
      }
      // Appends the source's entries after the current ones, with no removal of duplicates.
      info_.Add(other.info_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag 10 found in the stream appends one decoded member, in stream order.
            info_.AddEntriesFrom(input, _repeated_info_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Request to remove a room member, naming it by a 64-bit role uid.
  /// </summary>
  public sealed class KickRoomMemberArg : pb::IMessage<KickRoomMemberArg> {
    private static readonly pb::MessageParser<KickRoomMemberArg> _parser = new pb::MessageParser<KickRoomMemberArg>(() => new KickRoomMemberArg());
    public static pb::MessageParser<KickRoomMemberArg> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcChatRoomReflection.Descriptor.MessageTypes[8]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public KickRoomMemberArg() {
    }

    public KickRoomMemberArg(KickRoomMemberArg other) : this() {
      kickRoleUid_ = other.kickRoleUid_;
    }

    public KickRoomMemberArg Clone() {
      return new KickRoomMemberArg(this);
    }

    /// <summary>Field number for the "kickRoleUid" field.</summary>
    public const int KickRoleUidFieldNumber = 1;
    /// <summary>
    /// Zero is the default and marks the uid as unset.
    /// </summary>
    private ulong kickRoleUid_;
    public ulong KickRoleUid {
      get { return kickRoleUid_; }
      set {
        kickRoleUid_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as KickRoomMemberArg);
    }

    public bool Equals(KickRoomMemberArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (KickRoleUid != other.KickRoleUid) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // A zero uid is left out, so an unset request hashes to 1.
      if (KickRoleUid != 0UL) hash ^= KickRoleUid.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (KickRoleUid != 0UL) {
        // Tag 8 marks field 1 as a varint; a uid of 300 encodes as the bytes 0xAC 0x02 after the
        // tag.
        output.WriteRawTag(8);
        output.WriteUInt64(KickRoleUid);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (KickRoleUid != 0UL) {
        // A varint takes one byte per 7 bits of value, so 300 needs 2 bytes and 3 with the tag.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(KickRoleUid);
      }
      return size;
    }

    public void MergeFrom(KickRoomMemberArg other) {
      if (other == null) {
        return;
      }
      // A zero uid in the source never clears a uid set here.
      if (other.KickRoleUid != 0UL) {
        KickRoleUid = other.KickRoleUid;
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
            // A repeated field 1 overwrites, so the last value read wins.
            KickRoleUid = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
