/*
 * Defines four protobuf messages: one holding a single string, one holding a 64-bit id, one
 * pairing an npc id with an on/off flag, and one holding a single ErrorCode. Each type works the
 * same way. Parser builds an empty instance and fills it through MergeFrom(CodedInputStream),
 * which reads tags until the input ends. WriteTo emits only fields that differ from their defaults
 * (empty string, zero, false, ErrSuccess), and CalculateSize counts exactly the bytes WriteTo
 * would write. Equals and GetHashCode compare field values, and Clone goes through the copy
 * constructor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CommandScriptInfo : pb::IMessage<CommandScriptInfo> {
    /// <summary>
    /// The factory yields a fresh empty instance for every parse, so parsed messages never share
    /// state through the parser.
    /// </summary>
    private static readonly pb::MessageParser<CommandScriptInfo> _parser = new pb::MessageParser<CommandScriptInfo>(() => new CommandScriptInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<CommandScriptInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the type up by its position in the PbcSceneReflection file descriptor's message
      // list; the index has to stay in step with the message order in that descriptor.
      get { return global::TALNEVEX.PbcSceneReflection.Descriptor.MessageTypes[46]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CommandScriptInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CommandScriptInfo(CommandScriptInfo other) : this() {
      // Strings are immutable, so sharing the reference still gives the copy an independent value.
      name_ = other.name_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CommandScriptInfo Clone() {
      return new CommandScriptInfo(this);
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 1;
    /// <summary>
    /// Starts as an empty string rather than null, so the Length checks below never see null; empty
    /// counts as unset and is not serialized.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull throws on null, which keeps name_ non-null for Equals, GetHashCode, WriteTo
        // and CalculateSize.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as CommandScriptInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(CommandScriptInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The string != operator compares ordinally, character by character, so case differences
      // make messages unequal.
      if (Name != other.Name) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // An empty Name leaves the hash at 1, so every default instance hashes to 1; otherwise the
      // string's hash is XORed in.
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Name.Length != 0) {
        // Tag 10 is (field 1 << 3) | wire type 2, meaning length-delimited: (1 << 3) | 2 = 10.
        output.WriteRawTag(10);
        output.WriteString(Name);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Name.Length != 0) {
        // One byte for the tag plus the varint length prefix and the UTF-8 bytes; "abc" gives 1 +
        // (1 + 3) = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(CommandScriptInfo other) {
      if (other == null) {
        return;
      }
      // An empty Name in other counts as unset and leaves this Name untouched, so a merge can
      // replace a name but never clear it.
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the enclosing length when
      // nested, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped and not stored anywhere, so such fields are lost if
            // the message is written out again.
            input.SkipLastField();
            break;
          case 10: {
            // If field 1 occurs more than once in the input, the last value read wins.
            Name = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 获取Elf相关信息的请求
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class FindElfArg : pb::IMessage<FindElfArg> {
    private static readonly pb::MessageParser<FindElfArg> _parser = new pb::MessageParser<FindElfArg>(() => new FindElfArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<FindElfArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Position 47 in the same descriptor message list; it follows the same ordering rule as the
      // other Descriptor getters.
      get { return global::TALNEVEX.PbcSceneReflection.Descriptor.MessageTypes[47]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public FindElfArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public FindElfArg(FindElfArg other) : this() {
      elfUuid_ = other.elfUuid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public FindElfArg Clone() {
      return new FindElfArg(this);
    }

    /// <summary>Field number for the "elfUuid" field.</summary>
    public const int ElfUuidFieldNumber = 1;
    /// <summary>
    /// Zero is the default and is never written, so a reader cannot tell an explicit 0 from an
    /// absent field.
    /// </summary>
    private ulong elfUuid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong ElfUuid {
      get { return elfUuid_; }
      set {
        elfUuid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as FindElfArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(FindElfArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ElfUuid != other.ElfUuid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Only a non-zero id changes the hash, so an instance with ElfUuid 0 hashes to 1 like an
      // empty one.
      if (ElfUuid != 0UL) hash ^= ElfUuid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ElfUuid != 0UL) {
        // Tag 8 is (field 1 << 3) | wire type 0 (varint).
        output.WriteRawTag(8);
        output.WriteUInt64(ElfUuid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (ElfUuid != 0UL) {
        // A varint uses 7 bits per byte, so it takes 1 to 10 bytes; ElfUuid = 300 needs 2 bytes,
        // giving 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ElfUuid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(FindElfArg other) {
      if (other == null) {
        return;
      }
      // A zero id in other is treated as unset and does not overwrite the current value.
      if (other.ElfUuid != 0UL) {
        ElfUuid = other.ElfUuid;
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
            ElfUuid = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries an npc id and a boolean; both are value types with defaults of 0 and false, and
  /// neither is written while at its default.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NpcTalkArgs : pb::IMessage<NpcTalkArgs> {
    private static readonly pb::MessageParser<NpcTalkArgs> _parser = new pb::MessageParser<NpcTalkArgs>(() => new NpcTalkArgs());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<NpcTalkArgs> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcSceneReflection.Descriptor.MessageTypes[48]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public NpcTalkArgs() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public NpcTalkArgs(NpcTalkArgs other) : this() {
      // Both fields are value types, so a plain assignment gives a full copy.
      npcUuid_ = other.npcUuid_;
      enable_ = other.enable_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public NpcTalkArgs Clone() {
      return new NpcTalkArgs(this);
    }

    /// <summary>Field number for the "npcUuid" field.</summary>
    public const int NpcUuidFieldNumber = 1;
    private ulong npcUuid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong NpcUuid {
      get { return npcUuid_; }
      set {
        npcUuid_ = value;
      }
    }

    /// <summary>Field number for the "enable" field.</summary>
    public const int EnableFieldNumber = 2;
    private bool enable_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Enable {
      get { return enable_; }
      set {
        enable_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as NpcTalkArgs);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(NpcTalkArgs other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (NpcUuid != other.NpcUuid) return false;
      if (Enable != other.Enable) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (NpcUuid != 0UL) hash ^= NpcUuid.GetHashCode();
      // The flag only enters the hash when it is true, matching the rule that false is the unset
      // value.
      if (Enable != false) hash ^= Enable.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (NpcUuid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(NpcUuid);
      }
      if (Enable != false) {
        // Tag 16 is (field 2 << 3) | wire type 0 (varint).
        output.WriteRawTag(16);
        output.WriteBool(Enable);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (NpcUuid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(NpcUuid);
      }
      if (Enable != false) {
        // A true bool is one tag byte plus one varint byte, so it always adds exactly 2.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(NpcTalkArgs other) {
      if (other == null) {
        return;
      }
      if (other.NpcUuid != 0UL) {
        NpcUuid = other.NpcUuid;
      }
      // Because false counts as unset, merging can switch Enable on but never switch it back off.
      if (other.Enable != false) {
        Enable = other.Enable;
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
            // Tag 8 carries field 1 and tag 16 carries field 2; any other tag is skipped by the
            // default branch.
            NpcUuid = input.ReadUInt64();
            break;
          }
          case 16: {
            Enable = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 获取Elf相关信息的响应
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class FindElfRes : pb::IMessage<FindElfRes> {
    private static readonly pb::MessageParser<FindElfRes> _parser = new pb::MessageParser<FindElfRes>(() => new FindElfRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<FindElfRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Position 49 in the PbcSceneReflection message list.
      get { return global::TALNEVEX.PbcSceneReflection.Descriptor.MessageTypes[49]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public FindElfRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public FindElfRes(FindElfRes other) : this() {
      res_ = other.res_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public FindElfRes Clone() {
      return new FindElfRes(this);
    }

    /// <summary>Field number for the "res" field.</summary>
    public const int ResFieldNumber = 1;
    /// <summary>
    /// ErrSuccess is the default, so a success result is omitted from the wire and an empty message
    /// reads back as success.
    /// </summary>
    private global::TALNEVEX.ErrorCode res_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.ErrorCode Res {
      get { return res_; }
      set {
        res_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as FindElfRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(FindElfRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Res != other.Res) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Only a non-success code changes the hash, so all success responses hash to 1.
      if (Res != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Res.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Res != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        // The enum goes out as the varint of its int value, under tag 8 (field 1, varint).
        output.WriteEnum((int) Res);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Res != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Res);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(FindElfRes other) {
      if (other == null) {
        return;
      }
      // A success code in other counts as unset and never overwrites an error code already held
      // here.
      if (other.Res != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Res = other.Res;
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
            // The int read from the stream is cast directly, so numbers with no named ErrorCode
            // member are kept as raw values rather than rejected.
            Res = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
