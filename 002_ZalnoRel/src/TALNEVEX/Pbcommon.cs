/*
 * Defines five Protocol Buffers messages: a holder for a list of strings, a message with one
 * unsigned number, one with a result code plus a string list, one with a byte buffer plus an
 * unsigned number, and one with only a result code. Each class reads and writes the protobuf wire
 * format itself. WriteTo emits tags and values, CalculateSize predicts the exact byte count
 * WriteTo will produce, and MergeFrom(CodedInputStream) decodes tags back into fields. The static
 * Parser builds an empty instance and fills it through that MergeFrom. Descriptor links each class
 * to an entry in PbcCommonReflection for reflection and JSON output, and fields at their default
 * value are left off the wire.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

#region Designer generated code
namespace TALNEVEX
{

	#region Messages
    #region WhileListData

    /// <summary>
    /// Holds a single repeated string field, number 1. The list is created once and handed out by
    /// reference, so callers change its contents in place rather than replacing it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public sealed class WhileListData : pb::IMessage<WhileListData> {
	  /// <summary>
	  /// Shared parser whose factory makes a fresh empty instance for each parse, which
	  /// MergeFrom(CodedInputStream) then fills.
	  /// </summary>
	  private static readonly pb::MessageParser<WhileListData> _parser = new pb::MessageParser<WhileListData>(() => new WhileListData());

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public static pb::MessageParser<WhileListData> Parser { get { return _parser; } }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public static pbr::MessageDescriptor Descriptor {
		// Takes entry 20 of the message list in PbcCommonReflection.Descriptor. The index must
		// point at this message's schema entry, or reflection and JSON output will describe the
		// wrong fields.
		get { return global::TALNEVEX.PbcCommonReflection.Descriptor.MessageTypes[20]; }
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  pbr::MessageDescriptor pb::IMessage.Descriptor {
		get { return Descriptor; }
	  }

	  /// <summary>
	  /// Tag 10 is field 1 with wire type 2 (length-delimited): (1 &lt;&lt; 3) | 2 = 10. The codec
	  /// writes this tag before each string, and case 10 in MergeFrom(CodedInputStream) matches it.
	  /// </summary>
	  private static readonly pb::FieldCodec<string> _repeated_openids_codec
		  = pb::FieldCodec.ForString(10);
	  private readonly pbc::RepeatedField<string> openids_ = new pbc::RepeatedField<string>();

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public WhileListData() {
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public WhileListData(WhileListData other) : this() {
		// Cloning the list gives the copy its own RepeatedField, so adding to one message's
		// Openids leaves the other unchanged; the strings themselves are immutable and can be
		// shared.
		openids_ = other.openids_.Clone();
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public WhileListData Clone() {
		return new WhileListData(this);
	  }

	  /// <summary>Field number for the "openids" field.</summary>
	  public const int OpenidsFieldNumber = 1;

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public pbc::RepeatedField<string> Openids {
		get { return openids_; }
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public override bool Equals(object other) {
		return Equals(other as WhileListData);
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public bool Equals(WhileListData other) {
		// A null argument is never equal, and the same instance is always equal without comparing
		// fields.
		if (ReferenceEquals(other, null)) {
		  return false;
		}
		if (ReferenceEquals(other, this)) {
		  return true;
		}
		// RepeatedField equality compares count and each element in order, so the same ids in a
		// different order are unequal.
		if(!openids_.Equals(other.openids_)) return false;
		return true;
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public override int GetHashCode() {
		int hash = 1;
		// Starting from 1 and XOR-ing in the list hash keeps messages that Equals treats as equal
		// on equal hashes.
		hash ^= openids_.GetHashCode();
		return hash;
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public override string ToString() {
		// Renders the message as JSON through the library formatter, for logs and debugging rather
		// than as a wire form.
		return pb::JsonFormatter.ToDiagnosticString(this);
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public void WriteTo(pb::CodedOutputStream output) {
		  // Writes tag, length prefix and UTF-8 text for each string; an empty list writes
		  // nothing.
		  openids_.WriteTo(output, _repeated_openids_codec);
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public int CalculateSize() {
		int size = 0;
		// Must stay in step with WriteTo. For example, ids "ab" and "xyz" take (1+1+2) + (1+1+3) =
		// 9 bytes: tag, length byte and text for each.
		size += openids_.CalculateSize(_repeated_openids_codec);
		return size;
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public void MergeFrom(WhileListData other) {
		// A null source makes the merge a no-op rather than an error.
		if (other == null) {
		  return;
		}
		// Appends rather than replaces, and keeps duplicates: merging ["a","b"] into ["a"] gives
		// ["a","a","b"].
		openids_.Add(other.openids_);
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public void MergeFrom(pb::CodedInputStream input) {
		uint tag;
		// ReadTag returns 0 at the end of input, which ends the loop; each other tag is handled
		// once per field occurrence on the wire.
		while ((tag = input.ReadTag()) != 0) {
		  switch(tag) {
			default:
			  // Unknown fields are read past and dropped, so re-serializing a message decoded from
			  // a wider schema loses them.
			  input.SkipLastField();
			  break;
			case 10: {
			  // Each occurrence of tag 10 appends one string, so entries build up in wire order.
			  openids_.AddEntriesFrom(input, _repeated_openids_codec);
			  break;
			}
		  }
		}
	  }
	}
    #endregion
    #region GetWhiteListFromLoginArg

    /// <summary>
    /// Carries one unsigned 32-bit field, number 1, encoded as a varint; zero is the default and is
    /// never written, so a zero message encodes to no bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public sealed class GetWhiteListFromLoginArg : pb::IMessage<GetWhiteListFromLoginArg> {
	  private static readonly pb::MessageParser<GetWhiteListFromLoginArg> _parser = new pb::MessageParser<GetWhiteListFromLoginArg>(() => new GetWhiteListFromLoginArg());

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public static pb::MessageParser<GetWhiteListFromLoginArg> Parser { get { return _parser; } }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public static pbr::MessageDescriptor Descriptor {
		get { return global::TALNEVEX.PbcCommonReflection.Descriptor.MessageTypes[21]; }
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  pbr::MessageDescriptor pb::IMessage.Descriptor {
		get { return Descriptor; }
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public GetWhiteListFromLoginArg() {
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public GetWhiteListFromLoginArg(GetWhiteListFromLoginArg other) : this() {
		serverId_ = other.serverId_;
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public GetWhiteListFromLoginArg Clone() {
		return new GetWhiteListFromLoginArg(this);
	  }

	  /// <summary>Field number for the "serverId" field.</summary>
	  public const int ServerIdFieldNumber = 1;
	  private uint serverId_;

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public uint ServerId {
		get { return serverId_; }
		set {
		  serverId_ = value;
		}
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public override bool Equals(object other) {
		return Equals(other as GetWhiteListFromLoginArg);
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public bool Equals(GetWhiteListFromLoginArg other) {
		if (ReferenceEquals(other, null)) {
		  return false;
		}
		if (ReferenceEquals(other, this)) {
		  return true;
		}
		if (ServerId != other.ServerId) return false;
		return true;
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public override int GetHashCode() {
		int hash = 1;
		// Zero is skipped, which fits Equals: two zero values are equal and both hash to 1.
		if (ServerId != 0) hash ^= ServerId.GetHashCode();
		return hash;
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public override string ToString() {
		return pb::JsonFormatter.ToDiagnosticString(this);
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public void WriteTo(pb::CodedOutputStream output) {
		if (ServerId != 0) {
		  // Tag 8 is field 1 with wire type 0 (varint): (1 << 3) | 0 = 8.
		  output.WriteRawTag(8);
		  output.WriteUInt32(ServerId);
		}
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public int CalculateSize() {
		int size = 0;
		if (ServerId != 0) {
		  // One byte for the tag plus the varint length of the value. 300 needs two 7-bit groups,
		  // so the size is 1 + 2 = 3; any value up to 127 gives 2.
		  size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ServerId);
		}
		return size;
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public void MergeFrom(GetWhiteListFromLoginArg other) {
		if (other == null) {
		  return;
		}
		// Only a nonzero source value overwrites, so merging a message whose ServerId is 0 cannot
		// reset this one to 0.
		if (other.ServerId != 0) {
		  ServerId = other.ServerId;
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
			  // If field 1 appears more than once in the input, the last value read wins.
			  ServerId = input.ReadUInt32();
			  break;
			}
		  }
		}
	  }
	}
    #endregion
    #region GetWhiteListFromLoginRes

    /// <summary>
    /// Pairs an ErrorCode in field 1 with a repeated string list in field 2. ErrSuccess is treated
    /// as the default, so a message holding ErrSuccess and no ids encodes to zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public sealed class GetWhiteListFromLoginRes : pb::IMessage<GetWhiteListFromLoginRes> {
	  private static readonly pb::MessageParser<GetWhiteListFromLoginRes> _parser = new pb::MessageParser<GetWhiteListFromLoginRes>(() => new GetWhiteListFromLoginRes());

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public static pb::MessageParser<GetWhiteListFromLoginRes> Parser { get { return _parser; } }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public static pbr::MessageDescriptor Descriptor {
		get { return global::TALNEVEX.PbcCommonReflection.Descriptor.MessageTypes[22]; }
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  pbr::MessageDescriptor pb::IMessage.Descriptor {
		get { return Descriptor; }
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public GetWhiteListFromLoginRes() {
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public GetWhiteListFromLoginRes(GetWhiteListFromLoginRes other) : this() {
		result_ = other.result_;
		// Result is a value copy; the list is cloned so the two messages do not share it.
		openids_ = other.openids_.Clone();
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public GetWhiteListFromLoginRes Clone() {
		return new GetWhiteListFromLoginRes(this);
	  }

	  /// <summary>Field number for the "result" field.</summary>
	  public const int ResultFieldNumber = 1;
	  /// <summary>
	  /// Starts at ErrSuccess. Because WriteTo omits that value, a decoded message with no field 1
	  /// reads back as ErrSuccess.
	  /// </summary>
	  private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public global::TALNEVEX.ErrorCode Result {
		get { return result_; }
		set {
		  result_ = value;
		}
	  }

	  /// <summary>Field number for the "openids" field.</summary>
	  public const int OpenidsFieldNumber = 2;
	  /// <summary>
	  /// Tag 18 is field 2, length-delimited: (2 &lt;&lt; 3) | 2 = 18.
	  /// </summary>
	  private static readonly pb::FieldCodec<string> _repeated_openids_codec
		  = pb::FieldCodec.ForString(18);
	  private readonly pbc::RepeatedField<string> openids_ = new pbc::RepeatedField<string>();

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public pbc::RepeatedField<string> Openids {
		get { return openids_; }
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public override bool Equals(object other) {
		return Equals(other as GetWhiteListFromLoginRes);
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public bool Equals(GetWhiteListFromLoginRes other) {
		if (ReferenceEquals(other, null)) {
		  return false;
		}
		if (ReferenceEquals(other, this)) {
		  return true;
		}
		if (Result != other.Result) return false;
		if(!openids_.Equals(other.openids_)) return false;
		return true;
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public override int GetHashCode() {
		int hash = 1;
		if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
		hash ^= openids_.GetHashCode();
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
		  // The enum goes out as its integer value in a varint.
		  output.WriteEnum((int) Result);
		}
		openids_.WriteTo(output, _repeated_openids_codec);
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public int CalculateSize() {
		int size = 0;
		if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
		  size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
		}
		// For example, Result left at ErrSuccess with one id "a" gives 0 + (1 + 1 + 1) = 3 bytes.
		size += openids_.CalculateSize(_repeated_openids_codec);
		return size;
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public void MergeFrom(GetWhiteListFromLoginRes other) {
		if (other == null) {
		  return;
		}
		// A source still at ErrSuccess leaves this Result untouched, so a merge cannot clear an
		// existing code; the id lists are then concatenated.
		if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
		  Result = other.Result;
		}
		openids_.Add(other.openids_);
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
			  // Assigns the backing field after a plain cast, so an integer with no matching
			  // ErrorCode member is kept as that raw number rather than rejected.
			  result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
			  break;
			}
			case 18: {
			  openids_.AddEntriesFrom(input, _repeated_openids_codec);
			  break;
			}
		  }
		}
	  }
	}
    #endregion
    #region CheckStringUsableArg

    /// <summary>
    /// Holds a byte buffer in field 1 and an unsigned number in field 2; each is left off the wire
    /// when empty or zero.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public sealed class CheckStringUsableArg : pb::IMessage<CheckStringUsableArg> {
	  private static readonly pb::MessageParser<CheckStringUsableArg> _parser = new pb::MessageParser<CheckStringUsableArg>(() => new CheckStringUsableArg());

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public static pb::MessageParser<CheckStringUsableArg> Parser { get { return _parser; } }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public static pbr::MessageDescriptor Descriptor {
		get { return global::TALNEVEX.PbcCommonReflection.Descriptor.MessageTypes[23]; }
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  pbr::MessageDescriptor pb::IMessage.Descriptor {
		get { return Descriptor; }
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public CheckStringUsableArg() {
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public CheckStringUsableArg(CheckStringUsableArg other) : this() {
		// ByteString is immutable, so sharing the same instance between original and copy is
		// enough.
		strBuff_ = other.strBuff_;
		delayRpc_ = other.delayRpc_;
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public CheckStringUsableArg Clone() {
		return new CheckStringUsableArg(this);
	  }

	  /// <summary>Field number for the "strBuff" field.</summary>
	  public const int StrBuffFieldNumber = 1;
	  /// <summary>
	  /// Starts as ByteString.Empty rather than null, so the Length checks in WriteTo,
	  /// CalculateSize, GetHashCode and MergeFrom never see null.
	  /// </summary>
	  private pb::ByteString strBuff_ = pb::ByteString.Empty;

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public pb::ByteString StrBuff {
		get { return strBuff_; }
		set {
		  // Throws ArgumentNullException on null; assign ByteString.Empty to clear the buffer.
		  strBuff_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
		}
	  }

	  /// <summary>Field number for the "delayRpc" field.</summary>
	  public const int DelayRpcFieldNumber = 2;
	  private uint delayRpc_;

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public uint DelayRpc {
		get { return delayRpc_; }
		set {
		  delayRpc_ = value;
		}
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public override bool Equals(object other) {
		return Equals(other as CheckStringUsableArg);
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public bool Equals(CheckStringUsableArg other) {
		if (ReferenceEquals(other, null)) {
		  return false;
		}
		if (ReferenceEquals(other, this)) {
		  return true;
		}
		// ByteString's inequality operator compares contents byte by byte, not references.
		if (StrBuff != other.StrBuff) return false;
		if (DelayRpc != other.DelayRpc) return false;
		return true;
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public override int GetHashCode() {
		int hash = 1;
		if (StrBuff.Length != 0) hash ^= StrBuff.GetHashCode();
		if (DelayRpc != 0) hash ^= DelayRpc.GetHashCode();
		return hash;
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public override string ToString() {
		return pb::JsonFormatter.ToDiagnosticString(this);
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public void WriteTo(pb::CodedOutputStream output) {
		if (StrBuff.Length != 0) {
		  // Tag 10 is field 1, length-delimited; the bytes follow a varint length prefix.
		  output.WriteRawTag(10);
		  output.WriteBytes(StrBuff);
		}
		if (DelayRpc != 0) {
		  // Tag 16 is field 2 with wire type 0: (2 << 3) | 0 = 16.
		  output.WriteRawTag(16);
		  output.WriteUInt32(DelayRpc);
		}
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public int CalculateSize() {
		int size = 0;
		if (StrBuff.Length != 0) {
		  // A 5-byte buffer costs 1 (tag) + 1 (length) + 5 = 7 bytes; lengths above 127 need a
		  // longer prefix.
		  size += 1 + pb::CodedOutputStream.ComputeBytesSize(StrBuff);
		}
		if (DelayRpc != 0) {
		  size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DelayRpc);
		}
		return size;
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public void MergeFrom(CheckStringUsableArg other) {
		if (other == null) {
		  return;
		}
		// An empty source buffer does not overwrite, so a merge cannot clear StrBuff. DelayRpc
		// follows the same nonzero rule below.
		if (other.StrBuff.Length != 0) {
		  StrBuff = other.StrBuff;
		}
		if (other.DelayRpc != 0) {
		  DelayRpc = other.DelayRpc;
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
			  // Goes through the StrBuff setter and its null check; a later tag 10 replaces the
			  // earlier buffer rather than appending to it.
			  StrBuff = input.ReadBytes();
			  break;
			}
			case 16: {
			  DelayRpc = input.ReadUInt32();
			  break;
			}
		  }
		}
	  }
	}
    #endregion
    #region CheckStringUsableRes

    /// <summary>
    /// Carries only an ErrorCode in field 1; a message holding ErrSuccess encodes to zero bytes and
    /// decodes back to ErrSuccess.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public sealed class CheckStringUsableRes : pb::IMessage<CheckStringUsableRes> {
	  private static readonly pb::MessageParser<CheckStringUsableRes> _parser = new pb::MessageParser<CheckStringUsableRes>(() => new CheckStringUsableRes());

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public static pb::MessageParser<CheckStringUsableRes> Parser { get { return _parser; } }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public static pbr::MessageDescriptor Descriptor {
		get { return global::TALNEVEX.PbcCommonReflection.Descriptor.MessageTypes[24]; }
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  pbr::MessageDescriptor pb::IMessage.Descriptor {
		get { return Descriptor; }
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public CheckStringUsableRes() {
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public CheckStringUsableRes(CheckStringUsableRes other) : this() {
		result_ = other.result_;
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public CheckStringUsableRes Clone() {
		return new CheckStringUsableRes(this);
	  }

	  /// <summary>Field number for the "result" field.</summary>
	  public const int ResultFieldNumber = 1;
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
		return Equals(other as CheckStringUsableRes);
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public bool Equals(CheckStringUsableRes other) {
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
		  output.WriteRawTag(8);
		  output.WriteEnum((int) Result);
		}
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public int CalculateSize() {
		int size = 0;
		if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
		  // For example, an ErrorCode with integer value 5 costs 1 + 1 = 2 bytes, while a negative
		  // value is sign-extended and takes a 10-byte varint, so 11 in all.
		  size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
		}
		return size;
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public void MergeFrom(CheckStringUsableRes other) {
		if (other == null) {
		  return;
		}
		// Only a non-ErrSuccess source overwrites; merging a default message keeps the current
		// code.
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
			  // Same plain cast as in GetWhiteListFromLoginRes: integers outside ErrorCode's
			  // members survive as raw values.
			  result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
			  break;
			}
		  }
		}
	  }
	}
    #endregion
	#endregion
}
#endregion Designer generated code
