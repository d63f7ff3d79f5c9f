/*
 * Defines three protobuf message classes. The first holds an unsigned main value and two lists of
 * unsigned ids. The second adds an ErrorCode result to those same fields. The third holds two
 * strings. Each class pairs CalculateSize with WriteTo, which must agree byte for byte, and reads
 * input through MergeFrom(CodedInputStream), which is driven by the static parser. Scalar fields
 * equal to their default are never written and never overwrite on merge, while repeated fields are
 * always appended. The only shared state is the static readonly parsers and field codecs, which
 * are built once and never mutated.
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
  /// Message with a field-1 uint and two repeated uint fields (2 and 3), whose shape is fixed by
  /// the field numbers and wire tags below.
  /// </summary>
  public sealed class PushSwitchModifyArg : pb::IMessage<PushSwitchModifyArg> {
    /// <summary>
    /// The parser builds each instance through this empty-constructor factory and then fills it
    /// with MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<PushSwitchModifyArg> _parser = new pb::MessageParser<PushSwitchModifyArg>(() => new PushSwitchModifyArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushSwitchModifyArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up the entry at index 2 of the file descriptor's message list, so that index must
      // stay in step with the message order the reflection class registers.
      get { return global::TALNEVEX.PbcPushMessageReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushSwitchModifyArg() {
    }

    /// <summary>
    /// Copy constructor used by Clone; the lists are cloned so that appending to the copy later
    /// leaves the source's lists unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushSwitchModifyArg(PushSwitchModifyArg other) : this() {
      mainSwitch_ = other.mainSwitch_;
      allSwitchOn_ = other.allSwitchOn_.Clone();
      allSwitchOff_ = other.allSwitchOff_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushSwitchModifyArg Clone() {
      return new PushSwitchModifyArg(this);
    }

    public const int MainSwitchFieldNumber = 1;
    /// <summary>
    /// Zero is the proto3 default, so a zero value is omitted on the wire and reads back as zero.
    /// </summary>
    private uint mainSwitch_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MainSwitch {
      get { return mainSwitch_; }
      set {
        mainSwitch_ = value;
      }
    }

    public const int AllSwitchOnFieldNumber = 2;
    /// <summary>
    /// Wire tag 18 is field 2 shifted left by three with wire type 2, so the list is written packed
    /// as one length-delimited block.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_allSwitchOn_codec
        = pb::FieldCodec.ForUInt32(18);
    /// <summary>
    /// Readonly with a getter only: callers change the contents through Add or Clear, but can never
    /// replace or null the list.
    /// </summary>
    private readonly pbc::RepeatedField<uint> allSwitchOn_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> AllSwitchOn {
      get { return allSwitchOn_; }
    }

    public const int AllSwitchOffFieldNumber = 3;
    private static readonly pb::FieldCodec<uint> _repeated_allSwitchOff_codec
        = pb::FieldCodec.ForUInt32(26);
    private readonly pbc::RepeatedField<uint> allSwitchOff_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> AllSwitchOff {
      get { return allSwitchOff_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns any object of another type, or null, into null, which the typed overload
      // reports as unequal.
      return Equals(other as PushSwitchModifyArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushSwitchModifyArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MainSwitch != other.MainSwitch) return false;
      // RepeatedField equality compares count and elements in order, so [1,2] and [2,1] are
      // unequal.
      if(!allSwitchOn_.Equals(other.allSwitchOn_)) return false;
      if(!allSwitchOff_.Equals(other.allSwitchOff_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default scalars, so a zero MainSwitch contributes
      // nothing, matching how Equals treats it.
      int hash = 1;
      if (MainSwitch != 0) hash ^= MainSwitch.GetHashCode();
      hash ^= allSwitchOn_.GetHashCode();
      hash ^= allSwitchOff_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MainSwitch != 0) {
        // Tag 8 is field 1 with wire type 0 (varint), followed by the value as a varint.
        output.WriteRawTag(8);
        output.WriteUInt32(MainSwitch);
      }
      // An empty list writes no bytes at all, not even a zero-length block.
      allSwitchOn_.WriteTo(output, _repeated_allSwitchOn_codec);
      allSwitchOff_.WriteTo(output, _repeated_allSwitchOff_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MainSwitch != 0) {
        // One byte for the tag plus the varint length, e.g. 300 needs two varint bytes, giving 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MainSwitch);
      }
      size += allSwitchOn_.CalculateSize(_repeated_allSwitchOn_codec);
      size += allSwitchOff_.CalculateSize(_repeated_allSwitchOff_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushSwitchModifyArg other) {
      if (other == null) {
        return;
      }
      // A zero in the source never clears a value already set here; only a nonzero value
      // overwrites.
      if (other.MainSwitch != 0) {
        MainSwitch = other.MainSwitch;
      }
      // Lists append rather than replace: [1,2] merged with [2,3] gives [1,2,2,3], with duplicates
      // kept.
      allSwitchOn_.Add(other.allSwitchOn_);
      allSwitchOff_.Add(other.allSwitchOff_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; a repeated field-1 tag
      // overwrites earlier values, so the last one wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped and their data is dropped, so it is not re-emitted by
            // WriteTo.
            input.SkipLastField();
            break;
          case 8: {
            MainSwitch = input.ReadUInt32();
            break;
          }
          case 18:
          // Tag 18 is the packed block and 16 a single unpacked varint; AddEntriesFrom accepts
          // either, so both encodings decode into the same list.
          case 16: {
            allSwitchOn_.AddEntriesFrom(input, _repeated_allSwitchOn_codec);
            break;
          }
          case 26:
          case 24: {
            allSwitchOff_.AddEntriesFrom(input, _repeated_allSwitchOff_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Same lists and main value as the request message, but shifted to fields 2–4, with an ErrorCode
  /// result in field 1.
  /// </summary>
  public sealed class PushSwitchModifyRes : pb::IMessage<PushSwitchModifyRes> {
    private static readonly pb::MessageParser<PushSwitchModifyRes> _parser = new pb::MessageParser<PushSwitchModifyRes>(() => new PushSwitchModifyRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushSwitchModifyRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcPushMessageReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushSwitchModifyRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushSwitchModifyRes(PushSwitchModifyRes other) : this() {
      result_ = other.result_;
      mainSwitch_ = other.mainSwitch_;
      allSwitchOn_ = other.allSwitchOn_.Clone();
      allSwitchOff_ = other.allSwitchOff_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushSwitchModifyRes Clone() {
      return new PushSwitchModifyRes(this);
    }

    public const int ResultFieldNumber = 1;
    /// <summary>
    /// ErrSuccess is treated as the default everywhere below: it is not written, not hashed, and
    /// not copied on merge.
    /// </summary>
    private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    public const int MainSwitchFieldNumber = 2;
    private uint mainSwitch_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MainSwitch {
      get { return mainSwitch_; }
      set {
        mainSwitch_ = value;
      }
    }

    public const int AllSwitchOnFieldNumber = 3;
    private static readonly pb::FieldCodec<uint> _repeated_allSwitchOn_codec
        = pb::FieldCodec.ForUInt32(26);
    private readonly pbc::RepeatedField<uint> allSwitchOn_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> AllSwitchOn {
      get { return allSwitchOn_; }
    }

    public const int AllSwitchOffFieldNumber = 4;
    private static readonly pb::FieldCodec<uint> _repeated_allSwitchOff_codec
        = pb::FieldCodec.ForUInt32(34);
    private readonly pbc::RepeatedField<uint> allSwitchOff_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> AllSwitchOff {
      get { return allSwitchOff_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushSwitchModifyRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushSwitchModifyRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (MainSwitch != other.MainSwitch) return false;
      if(!allSwitchOn_.Equals(other.allSwitchOn_)) return false;
      if(!allSwitchOff_.Equals(other.allSwitchOff_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Hashing skips the result when it equals ErrSuccess, mirroring WriteTo's rule for omitting
      // it.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      if (MainSwitch != 0) hash ^= MainSwitch.GetHashCode();
      hash ^= allSwitchOn_.GetHashCode();
      hash ^= allSwitchOff_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        // Enum values are written as their int value in varint form.
        output.WriteEnum((int) Result);
      }
      if (MainSwitch != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(MainSwitch);
      }
      allSwitchOn_.WriteTo(output, _repeated_allSwitchOn_codec);
      allSwitchOff_.WriteTo(output, _repeated_allSwitchOff_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (MainSwitch != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MainSwitch);
      }
      size += allSwitchOn_.CalculateSize(_repeated_allSwitchOn_codec);
      size += allSwitchOff_.CalculateSize(_repeated_allSwitchOff_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushSwitchModifyRes other) {
      if (other == null) {
        return;
      }
      // A source result of ErrSuccess leaves the current result untouched, so a merge cannot reset
      // an error back to success.
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
      }
      if (other.MainSwitch != 0) {
        MainSwitch = other.MainSwitch;
      }
      allSwitchOn_.Add(other.allSwitchOn_);
      allSwitchOff_.Add(other.allSwitchOff_);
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
            // The int is cast straight to the enum, so a number with no named member is kept as
            // that raw value rather than rejected.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 16: {
            // Only the varint tag 16 is accepted for this scalar; any other wire type for field 2
            // falls to the default branch and is skipped.
            MainSwitch = input.ReadUInt32();
            break;
          }
          case 26:
          case 24: {
            allSwitchOn_.AddEntriesFrom(input, _repeated_allSwitchOn_codec);
            break;
          }
          case 34:
          case 32: {
            // Tag 34 is the packed form and 32 the unpacked form of field 4.
            allSwitchOff_.AddEntriesFrom(input, _repeated_allSwitchOff_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with two string fields (1 and 2), both defaulting to the empty string rather than
  /// null.
  /// </summary>
  public sealed class PushMsgTokenData : pb::IMessage<PushMsgTokenData> {
    private static readonly pb::MessageParser<PushMsgTokenData> _parser = new pb::MessageParser<PushMsgTokenData>(() => new PushMsgTokenData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushMsgTokenData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcPushMessageReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushMsgTokenData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushMsgTokenData(PushMsgTokenData other) : this() {
      accountId_ = other.accountId_;
      pushToken_ = other.pushToken_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushMsgTokenData Clone() {
      return new PushMsgTokenData(this);
    }

    public const int AccountIdFieldNumber = 1;
    private string accountId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AccountId {
      get { return accountId_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so the field is never null and the
        // Length checks below cannot fail.
        accountId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int PushTokenFieldNumber = 2;
    private string pushToken_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PushToken {
      get { return pushToken_; }
      set {
        pushToken_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushMsgTokenData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushMsgTokenData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The string != operator compares by ordinal content, so case differences make messages
      // unequal.
      if (AccountId != other.AccountId) return false;
      if (PushToken != other.PushToken) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Empty strings are treated as unset and left out of the hash, matching the serialization
      // rule.
      if (AccountId.Length != 0) hash ^= AccountId.GetHashCode();
      if (PushToken.Length != 0) hash ^= PushToken.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (AccountId.Length != 0) {
        // Tag 10 is field 1 with wire type 2, a length-prefixed UTF-8 string.
        output.WriteRawTag(10);
        output.WriteString(AccountId);
      }
      if (PushToken.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(PushToken);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (AccountId.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes, e.g. "abc" gives 1 + 3,
        // plus 1 for the tag, for 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AccountId);
      }
      if (PushToken.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PushToken);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushMsgTokenData other) {
      if (other == null) {
        return;
      }
      if (other.AccountId.Length != 0) {
        // Going through the property setter keeps the non-null check, and an empty source string
        // never clears a set value.
        AccountId = other.AccountId;
      }
      if (other.PushToken.Length != 0) {
        PushToken = other.PushToken;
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
            // ReadString decodes the length-prefixed UTF-8 bytes, and a repeated tag replaces the
            // earlier value.
            AccountId = input.ReadString();
            break;
          }
          case 18: {
            PushToken = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion


}

#endregion Designer generated code
