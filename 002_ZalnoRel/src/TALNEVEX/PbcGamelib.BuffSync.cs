/*
 * Defines six protocol buffer message classes in TALNEVEX: an error code with an int id, a room
 * summary, an id with a string list, two lists of wrapped ints, and a message pairing a list of
 * ROBuffInfo with a nested RemoveBuffSyncInfo. Each class pairs a static parser with a descriptor
 * taken by position from PbcGamelibReflection.Descriptor and moves data through the same cycle.
 * Properties hold field values, CalculateSize and WriteTo encode them, and MergeFrom reads them
 * back from a CodedInputStream or copies them from another instance. Scalar fields left at their
 * default are skipped on the wire, repeated fields go through static FieldCodec instances, and
 * unknown tags are skipped while parsing. BuffSyncToMsData creates its nested RemoveBuffSyncInfo
 * on demand when merging or parsing.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  /// Carries a result ErrorCode as field 1 and an int doodadid as field 2; both are plain scalars,
  /// so a default-valued instance encodes to zero bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PickUpBuffRes : pb::IMessage<PickUpBuffRes> {
    /// <summary>
    /// Shared parser whose factory lambda supplies the empty instance that parsing merges into, so
    /// every parse starts from default field values.
    /// </summary>
    private static readonly pb::MessageParser<PickUpBuffRes> _parser = new pb::MessageParser<PickUpBuffRes>(() => new PickUpBuffRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<PickUpBuffRes> Parser { get { return _parser; } }

    /// <summary>
    /// Looks up the descriptor at position 126 in the file descriptor's message list; the index
    /// must match this message's place there, or reflection and JSON formatting would describe the
    /// wrong type.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[126]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PickUpBuffRes() {
    }

    /// <summary>
    /// Both fields are value types, so the copy shares nothing with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PickUpBuffRes(PickUpBuffRes other) : this() {
      code_ = other.code_;
      doodadid_ = other.doodadid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PickUpBuffRes Clone() {
      return new PickUpBuffRes(this);
    }

    /// <summary>Field number for the "code" field.</summary>
    public const int CodeFieldNumber = 1;
    /// <summary>
    /// Initialised to ErrSuccess, which every method in this class treats as the field's default:
    /// that value is never written, hashed or merged.
    /// </summary>
    private global::TALNEVEX.ErrorCode code_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.ErrorCode Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    /// <summary>Field number for the "doodadid" field.</summary>
    public const int DoodadidFieldNumber = 2;
    private int doodadid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Doodadid {
      get { return doodadid_; }
      set {
        doodadid_ = value;
      }
    }

    /// <summary>
    /// The as-cast turns any argument that is not a PickUpBuffRes into null, which the typed
    /// overload answers with false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as PickUpBuffRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(PickUpBuffRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      if (Doodadid != other.Doodadid) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in only fields that differ from their defaults, so a default instance
    /// hashes to 1 and instances that Equals accepts always hash alike.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (Code != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Code.GetHashCode();
      if (Doodadid != 0) hash ^= Doodadid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each field is preceded by its tag, the field number shifted left by 3 plus the wire type: 8
    /// is field 1 as a varint, 16 is field 2 as a varint. Fields at their default are omitted, so a
    /// reader sees them as absent and keeps its own default.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Code);
      }
      if (Doodadid != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Doodadid);
      }
    }

    /// <summary>
    /// Must agree byte for byte with WriteTo. Each present field costs one tag byte plus its
    /// varint; Doodadid = 300 needs 2 varint bytes, giving 3, while a negative Doodadid takes 10
    /// varint bytes, giving 11.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Code != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Code);
      }
      if (Doodadid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Doodadid);
      }
      return size;
    }

    /// <summary>
    /// Overwrites a field only when the source value is non-default, so merging can never reset
    /// Code to ErrSuccess or Doodadid to 0; a null source is ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(PickUpBuffRes other) {
      if (other == null) {
        return;
      }
      if (other.Code != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Code = other.Code;
      }
      if (other.Doodadid != 0) {
        Doodadid = other.Doodadid;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input or the current message limit. A
    /// repeated tag overwrites the earlier value, so the last occurrence wins; unrecognised tags
    /// are skipped and dropped, not kept for re-serialisation.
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
            // Assigns the backing field directly; the cast keeps any integer the stream carries,
            // including values with no named ErrorCode member.
            code_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 16: {
            Doodadid = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds a ulong uid, a string name and two bool flags as fields 1 to 4, all scalars that are
  /// omitted when at their default.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ChatRoomBrief : pb::IMessage<ChatRoomBrief> {
    private static readonly pb::MessageParser<ChatRoomBrief> _parser = new pb::MessageParser<ChatRoomBrief>(() => new ChatRoomBrief());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ChatRoomBrief> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Position 127 in the shared message list; the classes that follow continue with 128 through
      // 131.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[127]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ChatRoomBrief() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ChatRoomBrief(ChatRoomBrief other) : this() {
      roomUid_ = other.roomUid_;
      name_ = other.name_;
      haveCode_ = other.haveCode_;
      isCaptain_ = other.isCaptain_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ChatRoomBrief Clone() {
      return new ChatRoomBrief(this);
    }

    /// <summary>Field number for the "RoomUid" field.</summary>
    public const int RoomUidFieldNumber = 1;
    private ulong roomUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong RoomUid {
      get { return roomUid_; }
      set {
        roomUid_ = value;
      }
    }

    /// <summary>Field number for the "Name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// Starts empty rather than null, and the setter throws ArgumentNullException on null, so
    /// Name.Length is read without a null check throughout this class.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "HaveCode" field.</summary>
    public const int HaveCodeFieldNumber = 3;
    private bool haveCode_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool HaveCode {
      get { return haveCode_; }
      set {
        haveCode_ = value;
      }
    }

    /// <summary>Field number for the "IsCaptain" field.</summary>
    public const int IsCaptainFieldNumber = 4;
    private bool isCaptain_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsCaptain {
      get { return isCaptain_; }
      set {
        isCaptain_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as ChatRoomBrief);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ChatRoomBrief other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoomUid != other.RoomUid) return false;
      if (Name != other.Name) return false;
      if (HaveCode != other.HaveCode) return false;
      if (IsCaptain != other.IsCaptain) return false;
      return true;
    }

    /// <summary>
    /// An empty Name, a zero uid and false flags add nothing to the hash, keeping it aligned with
    /// Equals.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (RoomUid != 0UL) hash ^= RoomUid.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (HaveCode != false) hash ^= HaveCode.GetHashCode();
      if (IsCaptain != false) hash ^= IsCaptain.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags follow the same scheme: 8 is field 1 as a varint, 18 is field 2 length-delimited (2
    /// shifted left by 3, plus wire type 2), and 24 and 32 are fields 3 and 4 as varints. Only true
    /// flags are written.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RoomUid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(RoomUid);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (HaveCode != false) {
        output.WriteRawTag(24);
        output.WriteBool(HaveCode);
      }
      if (IsCaptain != false) {
        output.WriteRawTag(32);
        output.WriteBool(IsCaptain);
      }
    }

    /// <summary>
    /// A true bool always costs one tag byte plus one value byte, hence the fixed 1 + 1.
    /// ComputeStringSize counts the length prefix and the UTF-8 bytes, so Name "ab" adds 1 + 3 = 4.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (RoomUid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoomUid);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (HaveCode != false) {
        size += 1 + 1;
      }
      if (IsCaptain != false) {
        size += 1 + 1;
      }
      return size;
    }

    /// <summary>
    /// A false source flag or an empty source Name leaves this instance unchanged, so merging can
    /// set flags but never clear them.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ChatRoomBrief other) {
      if (other == null) {
        return;
      }
      if (other.RoomUid != 0UL) {
        RoomUid = other.RoomUid;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.HaveCode != false) {
        HaveCode = other.HaveCode;
      }
      if (other.IsCaptain != false) {
        IsCaptain = other.IsCaptain;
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
            RoomUid = input.ReadUInt64();
            break;
          }
          case 18: {
            // Goes through the property setter, unlike the enum case in PickUpBuffRes, so the null
            // check applies here too.
            Name = input.ReadString();
            break;
          }
          case 24: {
            HaveCode = input.ReadBool();
            break;
          }
          case 32: {
            IsCaptain = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Pairs an int announce id as field 1 with a repeated string list as field 2. The list is
  /// exposed by reference without a setter and is changed through its own methods.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PVPBroadcastNotice : pb::IMessage<PVPBroadcastNotice> {
    private static readonly pb::MessageParser<PVPBroadcastNotice> _parser = new pb::MessageParser<PVPBroadcastNotice>(() => new PVPBroadcastNotice());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<PVPBroadcastNotice> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[128]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PVPBroadcastNotice() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PVPBroadcastNotice(PVPBroadcastNotice other) : this() {
      announceId_ = other.announceId_;
      // Clones the list so that later edits to either instance's list do not reach the other; the
      // strings themselves are immutable and can be shared.
      message_ = other.message_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PVPBroadcastNotice Clone() {
      return new PVPBroadcastNotice(this);
    }

    /// <summary>Field number for the "AnnounceId" field.</summary>
    public const int AnnounceIdFieldNumber = 1;
    private int announceId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int AnnounceId {
      get { return announceId_; }
      set {
        announceId_ = value;
      }
    }

    /// <summary>Field number for the "message" field.</summary>
    public const int MessageFieldNumber = 2;
    /// <summary>
    /// Each string is written as its own tag-18 record with a length prefix; string lists are not
    /// packed.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_message_codec
        = pb::FieldCodec.ForString(18);
    /// <summary>
    /// Readonly and created with the instance, so it is never null; an empty list writes nothing.
    /// </summary>
    private readonly pbc::RepeatedField<string> message_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<string> Message {
      get { return message_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as PVPBroadcastNotice);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(PVPBroadcastNotice other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AnnounceId != other.AnnounceId) return false;
      if(!message_.Equals(other.message_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (AnnounceId != 0) hash ^= AnnounceId.GetHashCode();
      // The list is hashed unconditionally, and its hash depends only on its elements, so equal
      // lists give equal hashes.
      hash ^= message_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (AnnounceId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(AnnounceId);
      }
      // Writes one tag-18 record per element in list order.
      message_.WriteTo(output, _repeated_message_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (AnnounceId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AnnounceId);
      }
      size += message_.CalculateSize(_repeated_message_codec);
      return size;
    }

    /// <summary>
    /// Appends every string from the source after this instance's entries rather than replacing
    /// them: merging ["b"] into ["a"] yields ["a", "b"]. AnnounceId follows the non-default
    /// overwrite rule.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(PVPBroadcastNotice other) {
      if (other == null) {
        return;
      }
      if (other.AnnounceId != 0) {
        AnnounceId = other.AnnounceId;
      }
      message_.Add(other.message_);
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
            AnnounceId = input.ReadInt32();
            break;
          }
          // Each tag-18 record adds one string, so elements spread across the stream are gathered
          // in arrival order.
          case 18: {
            message_.AddEntriesFrom(input, _repeated_message_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds two separate lists of PBint32 messages as fields 1 and 2; nothing here ties their
  /// lengths or positions together, so any pairing between them is up to callers.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class BuffSkill : pb::IMessage<BuffSkill> {
    private static readonly pb::MessageParser<BuffSkill> _parser = new pb::MessageParser<BuffSkill>(() => new BuffSkill());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<BuffSkill> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[129]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public BuffSkill() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public BuffSkill(BuffSkill other) : this() {
      // The lists are cloned, not shared, so adding to the copy's lists leaves the source
      // unchanged.
      skillId_ = other.skillId_.Clone();
      skillLv_ = other.skillLv_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public BuffSkill Clone() {
      return new BuffSkill(this);
    }

    /// <summary>Field number for the "skillId" field.</summary>
    public const int SkillIdFieldNumber = 1;
    /// <summary>
    /// Each element is a nested message written as its own tag-10 record with a length prefix; the
    /// list is not packed.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PBint32> _repeated_skillId_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.PBint32.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.PBint32> skillId_ = new pbc::RepeatedField<global::TALNEVEX.PBint32>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.PBint32> SkillId {
      get { return skillId_; }
    }

    /// <summary>Field number for the "skillLv" field.</summary>
    public const int SkillLvFieldNumber = 2;
    private static readonly pb::FieldCodec<global::TALNEVEX.PBint32> _repeated_skillLv_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.PBint32.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.PBint32> skillLv_ = new pbc::RepeatedField<global::TALNEVEX.PBint32>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.PBint32> SkillLv {
      get { return skillLv_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as BuffSkill);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(BuffSkill other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!skillId_.Equals(other.skillId_)) return false;
      if(!skillLv_.Equals(other.skillLv_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= skillId_.GetHashCode();
      hash ^= skillLv_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// All skillId records precede all skillLv records on the wire. A reader routes records by tag,
    /// so only the order within each list is preserved.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      skillId_.WriteTo(output, _repeated_skillId_codec);
      skillLv_.WriteTo(output, _repeated_skillLv_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      size += skillId_.CalculateSize(_repeated_skillId_codec);
      size += skillLv_.CalculateSize(_repeated_skillLv_codec);
      return size;
    }

    /// <summary>
    /// Appends both source lists onto this instance's lists; a null source is ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(BuffSkill other) {
      if (other == null) {
        return;
      }
      skillId_.Add(other.skillId_);
      skillLv_.Add(other.skillLv_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Tag 10 is field 1 and 18 is field 2, both length-delimited; each record is parsed into
          // one PBint32 through the codec's parser and appended.
          case 10: {
            skillId_.AddEntriesFrom(input, _repeated_skillId_codec);
            break;
          }
          case 18: {
            skillLv_.AddEntriesFrom(input, _repeated_skillLv_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Combines a repeated list of ROBuffInfo messages as field 1 with an optional RemoveBuffSyncInfo
  /// as field 2. The nested message's presence is tracked by null, not by value, so an empty but
  /// non-null RemoveInfo is still sent.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class BuffSyncToMsData : pb::IMessage<BuffSyncToMsData> {
    private static readonly pb::MessageParser<BuffSyncToMsData> _parser = new pb::MessageParser<BuffSyncToMsData>(() => new BuffSyncToMsData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<BuffSyncToMsData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[130]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public BuffSyncToMsData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public BuffSyncToMsData(BuffSyncToMsData other) : this() {
      addInfo_ = other.addInfo_.Clone();
      // Goes through the property, keeping null as null and otherwise cloning, so the copy never
      // shares the nested message with the source.
      RemoveInfo = other.removeInfo_ != null ? other.RemoveInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public BuffSyncToMsData Clone() {
      return new BuffSyncToMsData(this);
    }

    /// <summary>Field number for the "AddInfo" field.</summary>
    public const int AddInfoFieldNumber = 1;
    private static readonly pb::FieldCodec<global::TALNEVEX.ROBuffInfo> _repeated_addInfo_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.ROBuffInfo.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.ROBuffInfo> addInfo_ = new pbc::RepeatedField<global::TALNEVEX.ROBuffInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.ROBuffInfo> AddInfo {
      get { return addInfo_; }
    }

    /// <summary>Field number for the "RemoveInfo" field.</summary>
    public const int RemoveInfoFieldNumber = 2;
    /// <summary>
    /// Null means the field is absent; the setter accepts null, which clears it.
    /// </summary>
    private global::TALNEVEX.RemoveBuffSyncInfo removeInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.RemoveBuffSyncInfo RemoveInfo {
      get { return removeInfo_; }
      set {
        removeInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as BuffSyncToMsData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(BuffSyncToMsData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!addInfo_.Equals(other.addInfo_)) return false;
      // object.Equals handles null on either side: two nulls match, a null and an instance do not,
      // and otherwise RemoveBuffSyncInfo.Equals compares contents.
      if (!object.Equals(RemoveInfo, other.RemoveInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= addInfo_.GetHashCode();
      if (removeInfo_ != null) hash ^= RemoveInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// A non-null RemoveInfo is written even when empty, as tag 18 and a zero length byte, which a
    /// reader turns into a non-null empty instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      addInfo_.WriteTo(output, _repeated_addInfo_codec);
      if (removeInfo_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(RemoveInfo);
      }
    }

    /// <summary>
    /// ComputeMessageSize covers both the nested length prefix and the body, so an empty RemoveInfo
    /// adds 1 + 1 = 2 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      size += addInfo_.CalculateSize(_repeated_addInfo_codec);
      if (removeInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RemoveInfo);
      }
      return size;
    }

    /// <summary>
    /// The source's nested message is merged field by field into this instance's own one, created
    /// first if missing, so this instance never takes a reference to the source's RemoveInfo.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(BuffSyncToMsData other) {
      if (other == null) {
        return;
      }
      addInfo_.Add(other.addInfo_);
      if (other.removeInfo_ != null) {
        if (removeInfo_ == null) {
          removeInfo_ = new global::TALNEVEX.RemoveBuffSyncInfo();
        }
        RemoveInfo.MergeFrom(other.RemoveInfo);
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
            addInfo_.AddEntriesFrom(input, _repeated_addInfo_codec);
            break;
          }
          // Reuses any existing nested instance, so several tag-18 records in one stream merge
          // into a single RemoveInfo instead of the last one replacing the earlier ones.
          case 18: {
            if (removeInfo_ == null) {
              removeInfo_ = new global::TALNEVEX.RemoveBuffSyncInfo();
            }
            input.ReadMessage(removeInfo_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds a ulong entity id as field 1 and a list of PBuint64 messages as field 2.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RemoveBuffSyncInfo : pb::IMessage<RemoveBuffSyncInfo> {
    private static readonly pb::MessageParser<RemoveBuffSyncInfo> _parser = new pb::MessageParser<RemoveBuffSyncInfo>(() => new RemoveBuffSyncInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<RemoveBuffSyncInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[131]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RemoveBuffSyncInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RemoveBuffSyncInfo(RemoveBuffSyncInfo other) : this() {
      entityId_ = other.entityId_;
      // Clones the list so the copy can be edited on its own; EntityId is a value copy.
      buffUuidList_ = other.buffUuidList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RemoveBuffSyncInfo Clone() {
      return new RemoveBuffSyncInfo(this);
    }

    /// <summary>Field number for the "EntityId" field.</summary>
    public const int EntityIdFieldNumber = 1;
    private ulong entityId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong EntityId {
      get { return entityId_; }
      set {
        entityId_ = value;
      }
    }

    /// <summary>Field number for the "BuffUuidList" field.</summary>
    public const int BuffUuidListFieldNumber = 2;
    /// <summary>
    /// Each PBuint64 is its own tag-18 length-delimited record; the list is not packed.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PBuint64> _repeated_buffUuidList_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.PBuint64.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.PBuint64> buffUuidList_ = new pbc::RepeatedField<global::TALNEVEX.PBuint64>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.PBuint64> BuffUuidList {
      get { return buffUuidList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as RemoveBuffSyncInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(RemoveBuffSyncInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (EntityId != other.EntityId) return false;
      if(!buffUuidList_.Equals(other.buffUuidList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (EntityId != 0UL) hash ^= EntityId.GetHashCode();
      hash ^= buffUuidList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (EntityId != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(EntityId);
      }
      buffUuidList_.WriteTo(output, _repeated_buffUuidList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (EntityId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(EntityId);
      }
      size += buffUuidList_.CalculateSize(_repeated_buffUuidList_codec);
      return size;
    }

    /// <summary>
    /// A zero source EntityId leaves this EntityId as it is, while the source's list is always
    /// appended, so merging can grow the list but never shrink it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(RemoveBuffSyncInfo other) {
      if (other == null) {
        return;
      }
      if (other.EntityId != 0UL) {
        EntityId = other.EntityId;
      }
      buffUuidList_.Add(other.buffUuidList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Tag 8 is field 1 as a varint; a repeated occurrence overwrites the earlier value, so
          // the last EntityId read wins.
          case 8: {
            EntityId = input.ReadUInt64();
            break;
          }
          case 18: {
            buffUuidList_.AddEntriesFrom(input, _repeated_buffUuidList_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
