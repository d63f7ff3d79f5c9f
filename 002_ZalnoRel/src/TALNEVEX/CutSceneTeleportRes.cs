/*
 * Defines six protocol buffer message types that carry a cut-scene teleport result code, treasure
 * chest records, a list of those records, and small messages holding a single Uid or a single
 * ErrorCode. Every type follows the same pattern. Values live in private fields behind properties.
 * WriteTo and CalculateSize cover only fields that differ from their defaults.
 * MergeFrom(CodedInputStream) reads tags until the stream ends, sends each known tag to its field
 * and skips the rest. Each Descriptor reads a fixed slot of
 * PbcSceneReflection.Descriptor.MessageTypes, so those slot numbers must stay in step with the
 * message order of that descriptor. RepeatTreasureChestInfo nests TreasureChestInfo through a
 * codec built on TreasureChestInfo.Parser.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  /// Message with one ErrorCode field, Result, whose default ErrSuccess is never written to the
  /// wire, so an encoded success result is zero bytes long.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CutSceneTeleportRes : pb::IMessage<CutSceneTeleportRes> {
    /// <summary>
    /// Shared by every parse. The factory lambda hands the parser a fresh empty instance, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<CutSceneTeleportRes> _parser = new pb::MessageParser<CutSceneTeleportRes>(() => new CutSceneTeleportRes());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<CutSceneTeleportRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Slot 63 of the file descriptor's message list. The five messages below take slots 64 to 68
      // in the order they appear here, and reordering the messages in the descriptor would point
      // these lookups at the wrong type.
      get { return global::TALNEVEX.PbcSceneReflection.Descriptor.MessageTypes[63]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CutSceneTeleportRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CutSceneTeleportRes(CutSceneTeleportRes other) : this() {
      // The enum is a value type, so copying the field is a full copy and the clone shares nothing
      // with the source.
      result_ = other.result_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CutSceneTeleportRes Clone() {
      return new CutSceneTeleportRes(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// ErrSuccess doubles as "not set". WriteTo, CalculateSize, MergeFrom and GetHashCode all treat
    /// this value as absent.
    /// </summary>
    private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as CutSceneTeleportRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(CutSceneTeleportRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Only the one field decides equality, so two instances are equal whenever their Result
      // values match, whatever the source of each.
      if (Result != other.Result) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Starting at 1 and XOR-ing only non-default fields gives an instance left at ErrSuccess the
      // hash 1. That matches the rule that default and unset are the same value.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        // Tag 8 is field number 1 shifted left three bits with wire type 0 (varint): 1 << 3 | 0 =
        // 8. Both fit in one byte because the field number is below 16.
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        // One byte for the tag plus the varint length of the enum's int value. An enum value of 5
        // costs 1 + 1 = 2 bytes, and a negative int value is sign-extended and costs 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(CutSceneTeleportRes other) {
      if (other == null) {
        return;
      }
      // Merging copies only a non-default value, so merging a message that holds ErrSuccess leaves
      // the current Result unchanged rather than resetting it.
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input is used up, which ends the loop. A field that appears
      // more than once ends up holding the last value read.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag other than 8, including field 1 sent with a different wire type, is stepped
            // over and discarded. This type keeps no store of unknown fields, so re-encoding drops
            // it.
            input.SkipLastField();
            break;
          case 8: {
            // Writes the backing field directly. An integer that matches no named ErrorCode member
            // is still kept as the cast value.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Six scalar fields: Uid (field 1), Type (2), RoleId (3), RoleName (4), FinishTime (5) and
  /// TotalTime (6). Each is treated as absent when it is zero or an empty string.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TreasureChestInfo : pb::IMessage<TreasureChestInfo> {
    private static readonly pb::MessageParser<TreasureChestInfo> _parser = new pb::MessageParser<TreasureChestInfo>(() => new TreasureChestInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<TreasureChestInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcSceneReflection.Descriptor.MessageTypes[64]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public TreasureChestInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public TreasureChestInfo(TreasureChestInfo other) : this() {
      // Every field is a value type or an immutable string, so copying the references and values
      // field by field gives an independent copy.
      uid_ = other.uid_;
      type_ = other.type_;
      roleId_ = other.roleId_;
      roleName_ = other.roleName_;
      finishTime_ = other.finishTime_;
      totalTime_ = other.totalTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public TreasureChestInfo Clone() {
      return new TreasureChestInfo(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private ulong uid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong Uid {
      get { return uid_; }
      set {
        uid_ = value;
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 2;
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "roleId" field.</summary>
    public const int RoleIdFieldNumber = 3;
    private long roleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long RoleId {
      get { return roleId_; }
      set {
        roleId_ = value;
      }
    }

    /// <summary>Field number for the "roleName" field.</summary>
    public const int RoleNameFieldNumber = 4;
    /// <summary>
    /// Starts as an empty string rather than null, so Length checks elsewhere in the class never
    /// meet a null.
    /// </summary>
    private string roleName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string RoleName {
      get { return roleName_; }
      set {
        // The setter rejects null by throwing, so the "empty means absent" checks on
        // RoleName.Length can rely on a non-null string.
        roleName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "finishTime" field.</summary>
    public const int FinishTimeFieldNumber = 5;
    private long finishTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long FinishTime {
      get { return finishTime_; }
      set {
        finishTime_ = value;
      }
    }

    /// <summary>Field number for the "totalTime" field.</summary>
    public const int TotalTimeFieldNumber = 6;
    private long totalTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long TotalTime {
      get { return totalTime_; }
      set {
        totalTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as TreasureChestInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(TreasureChestInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (Type != other.Type) return false;
      if (RoleId != other.RoleId) return false;
      // C# string != compares content ordinally, so two distinct string objects with the same
      // characters count as equal.
      if (RoleName != other.RoleName) return false;
      if (FinishTime != other.FinishTime) return false;
      if (TotalTime != other.TotalTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (Uid != 0UL) hash ^= Uid.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      if (RoleId != 0L) hash ^= RoleId.GetHashCode();
      // Skips an empty RoleName so that an instance with every field at its default hashes to 1,
      // the same as a freshly made one.
      if (RoleName.Length != 0) hash ^= RoleName.GetHashCode();
      if (FinishTime != 0L) hash ^= FinishTime.GetHashCode();
      if (TotalTime != 0L) hash ^= TotalTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field-number order, each behind its own default check. An
      // all-default instance writes nothing at all.
      if (Uid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Uid);
      }
      if (Type != 0) {
        // Tag 16 = 2 << 3 | 0, field 2 as a varint. WriteInt32 sign-extends a negative Type to ten
        // bytes.
        output.WriteRawTag(16);
        output.WriteInt32(Type);
      }
      if (RoleId != 0L) {
        // Tags 24, 40 and 48 follow the same rule for fields 3, 5 and 6 (3 << 3, 5 << 3, 6 << 3,
        // all wire type 0).
        output.WriteRawTag(24);
        output.WriteInt64(RoleId);
      }
      if (RoleName.Length != 0) {
        // Tag 34 = 4 << 3 | 2. Wire type 2 is length-delimited, so WriteString puts the UTF-8 byte
        // count ahead of the bytes.
        output.WriteRawTag(34);
        output.WriteString(RoleName);
      }
      if (FinishTime != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(FinishTime);
      }
      if (TotalTime != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(TotalTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // Must mirror WriteTo check for check, because the size it returns is used to size the
      // buffer before writing. Uid 300 takes a two-byte varint, so it adds 1 + 2 = 3.
      if (Uid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Uid);
      }
      if (Type != 0) {
        // A negative Type is sign-extended, so Type = -1 adds 1 + 10 = 11 bytes, while Type = 1
        // adds only 2.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (RoleId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleId);
      }
      if (RoleName.Length != 0) {
        // The string size includes its length prefix. RoleName "abc" adds 1 tag byte + 1 length
        // byte + 3 data bytes = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RoleName);
      }
      if (FinishTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(FinishTime);
      }
      if (TotalTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TotalTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(TreasureChestInfo other) {
      if (other == null) {
        return;
      }
      // Each field is merged on its own, and only when the source value is non-default. A source
      // with Uid 0 and Type 7 changes Type and leaves the current Uid alone.
      if (other.Uid != 0UL) {
        Uid = other.Uid;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.RoleId != 0L) {
        RoleId = other.RoleId;
      }
      if (other.RoleName.Length != 0) {
        // Goes through the setter. other.RoleName can never be null, so the null check there never
        // throws on this path.
        RoleName = other.RoleName;
      }
      if (other.FinishTime != 0L) {
        FinishTime = other.FinishTime;
      }
      if (other.TotalTime != 0L) {
        TotalTime = other.TotalTime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Same loop as the other messages. Each case matches the full tag, so a field number that
      // arrives with an unexpected wire type falls to default and is skipped.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Uid = input.ReadUInt64();
            break;
          }
          case 16: {
            Type = input.ReadInt32();
            break;
          }
          case 24: {
            RoleId = input.ReadInt64();
            break;
          }
          case 34: {
            // ReadString decodes the length-prefixed UTF-8 bytes that follow tag 34 and returns a
            // non-null string, so the setter's null check passes.
            RoleName = input.ReadString();
            break;
          }
          case 40: {
            FinishTime = input.ReadInt64();
            break;
          }
          case 48: {
            TotalTime = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Wraps one repeated field of TreasureChestInfo messages, field 1. The list itself is the whole
  /// state of the message.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RepeatTreasureChestInfo : pb::IMessage<RepeatTreasureChestInfo> {
    private static readonly pb::MessageParser<RepeatTreasureChestInfo> _parser = new pb::MessageParser<RepeatTreasureChestInfo>(() => new RepeatTreasureChestInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<RepeatTreasureChestInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcSceneReflection.Descriptor.MessageTypes[65]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RepeatTreasureChestInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RepeatTreasureChestInfo(RepeatTreasureChestInfo other) : this() {
      // RepeatedField.Clone deep-clones message elements, so changing a chest in the copy leaves
      // the original untouched.
      detector_ = other.detector_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RepeatTreasureChestInfo Clone() {
      return new RepeatTreasureChestInfo(this);
    }

    /// <summary>Field number for the "detector" field.</summary>
    public const int DetectorFieldNumber = 1;
    /// <summary>
    /// Tag 10 = 1 &lt;&lt; 3 | 2. Every element is written as its own length-delimited record under
    /// that tag, and each record is parsed with TreasureChestInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.TreasureChestInfo> _repeated_detector_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.TreasureChestInfo.Parser);
    /// <summary>
    /// Readonly with a getter only: callers change the contents through Add, Remove or Clear, but
    /// can never swap in another list or set it to null.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.TreasureChestInfo> detector_ = new pbc::RepeatedField<global::TALNEVEX.TreasureChestInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.TreasureChestInfo> Detector {
      get { return detector_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as RepeatTreasureChestInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(RepeatTreasureChestInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares count and then each element in order with
      // TreasureChestInfo.Equals, so the same chests in another order are not equal.
      if(!detector_.Equals(other.detector_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Always folded in, even when the list is empty, because the list's own hash already covers
      // the empty case.
      hash ^= detector_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes nothing for an empty list. For a non-empty one it writes tag 10, the element's
      // length and the element bytes for each element in turn.
      detector_.WriteTo(output, _repeated_detector_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // For each element the codec adds one tag byte, a varint length and the element's
      // CalculateSize. Two chests whose bodies are 5 and 12 bytes give (1+1+5) + (1+1+12) = 21.
      size += detector_.CalculateSize(_repeated_detector_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(RepeatTreasureChestInfo other) {
      if (other == null) {
        return;
      }
      // Appends rather than replaces, so merging two lists of 3 and 2 chests leaves 5. Duplicates
      // are kept.
      detector_.Add(other.detector_);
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
            // Reads a single length-delimited element per tag 10 and appends it. Elements that
            // arrive scattered through the stream all accumulate in arrival order.
            detector_.AddEntriesFrom(input, _repeated_detector_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Single-field message holding a Uid (field 1, unsigned 64-bit). A Uid of 0 is indistinguishable
  /// from an unset one.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class HelpTreasureArg : pb::IMessage<HelpTreasureArg> {
    private static readonly pb::MessageParser<HelpTreasureArg> _parser = new pb::MessageParser<HelpTreasureArg>(() => new HelpTreasureArg());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<HelpTreasureArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcSceneReflection.Descriptor.MessageTypes[66]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public HelpTreasureArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public HelpTreasureArg(HelpTreasureArg other) : this() {
      uid_ = other.uid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public HelpTreasureArg Clone() {
      return new HelpTreasureArg(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private ulong uid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong Uid {
      get { return uid_; }
      set {
        uid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as HelpTreasureArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(HelpTreasureArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // A zero Uid adds nothing, so any instance with Uid 0 hashes to 1.
      if (Uid != 0UL) hash ^= Uid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 marks field 1 as a varint. A Uid of 0 is not written, so the message encodes to zero
      // bytes.
      if (Uid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Uid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Uid != 0UL) {
        // ComputeUInt64Size counts varint bytes at seven bits per byte: Uid 127 takes 1 byte, 128
        // takes 2, and ulong.MaxValue takes 10, so this adds 2 to 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Uid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(HelpTreasureArg other) {
      if (other == null) {
        return;
      }
      // Copies Uid only when the source holds a non-zero value. A merge can never set Uid back to
      // 0.
      if (other.Uid != 0UL) {
        Uid = other.Uid;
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
            // Goes through the property setter, which has no checks, so the effect matches setting
            // the field directly.
            Uid = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Single-field message holding an ErrorCode named Errcode (field 1), encoded the same way as
  /// Result in CutSceneTeleportRes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class HelpTreasureRes : pb::IMessage<HelpTreasureRes> {
    private static readonly pb::MessageParser<HelpTreasureRes> _parser = new pb::MessageParser<HelpTreasureRes>(() => new HelpTreasureRes());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<HelpTreasureRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcSceneReflection.Descriptor.MessageTypes[67]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public HelpTreasureRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public HelpTreasureRes(HelpTreasureRes other) : this() {
      errcode_ = other.errcode_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public HelpTreasureRes Clone() {
      return new HelpTreasureRes(this);
    }

    /// <summary>Field number for the "errcode" field.</summary>
    public const int ErrcodeFieldNumber = 1;
    /// <summary>
    /// ErrSuccess is both the starting value and the value left off the wire, so a decoded message
    /// with no field 1 reports ErrSuccess.
    /// </summary>
    private global::TALNEVEX.ErrorCode errcode_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.ErrorCode Errcode {
      get { return errcode_; }
      set {
        errcode_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as HelpTreasureRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(HelpTreasureRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Errcode != other.Errcode) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Only a non-success code changes the hash from 1.
      if (Errcode != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Errcode.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes tag 8 and the enum's int value as a varint, and only for codes other than
      // ErrSuccess.
      if (Errcode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Errcode);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Errcode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        // One tag byte plus the varint size of the enum's integer value.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Errcode);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(HelpTreasureRes other) {
      if (other == null) {
        return;
      }
      // An incoming ErrSuccess never replaces an error already held by this instance.
      if (other.Errcode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Errcode = other.Errcode;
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
            // Stores the decoded integer cast to ErrorCode, including values that match no defined
            // member.
            errcode_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Single-field message holding a Uid (field 1). Its encoding and merge rules match
  /// HelpTreasureArg exactly, and only its descriptor slot differs.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GetTreasurePanelInfoArg : pb::IMessage<GetTreasurePanelInfoArg> {
    private static readonly pb::MessageParser<GetTreasurePanelInfoArg> _parser = new pb::MessageParser<GetTreasurePanelInfoArg>(() => new GetTreasurePanelInfoArg());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<GetTreasurePanelInfoArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Slot 68, the last of the six consecutive slots used by the messages here.
      get { return global::TALNEVEX.PbcSceneReflection.Descriptor.MessageTypes[68]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetTreasurePanelInfoArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetTreasurePanelInfoArg(GetTreasurePanelInfoArg other) : this() {
      // A value copy of the single ulong field.
      uid_ = other.uid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetTreasurePanelInfoArg Clone() {
      return new GetTreasurePanelInfoArg(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private ulong uid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong Uid {
      get { return uid_; }
      set {
        uid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as GetTreasurePanelInfoArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GetTreasurePanelInfoArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // XOR of 1 with the Uid hash only when Uid is non-zero, which keeps the hash equal for
      // instances that compare equal.
      if (Uid != 0UL) hash ^= Uid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Nothing is emitted for Uid 0, so an all-default message serializes to an empty byte array.
      if (Uid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Uid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Uid != 0UL) {
        // Matches the bytes WriteTo emits: 1 tag byte plus 1 to 10 varint bytes for the Uid.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Uid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GetTreasurePanelInfoArg other) {
      if (other == null) {
        return;
      }
      // A zero source Uid counts as unset and is ignored.
      if (other.Uid != 0UL) {
        Uid = other.Uid;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0. Tag 8 sets Uid, and every other tag is skipped and dropped.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Uid = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
