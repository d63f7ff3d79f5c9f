/*
 * Six message types are defined here, all using the protocol buffers wire format:
 * RegisterGt2RankArg and RegisterGt2RankRes, RoleLeaderBoardRank, GetLeaderBoardDataByRankArg and
 * GetLeaderBoardDataByRankRes, and BoardReawardInfo. Every type follows the same cycle. Data is
 * held in private backing fields and exposed through properties. WriteTo and CalculateSize emit
 * only fields that differ from their default. MergeFrom(CodedInputStream) reads tags back into
 * those fields, and MergeFrom(other) copies over the other message's non-default values. The
 * static Parser makes a fresh instance and fills it from input. Descriptor points to entries 28 to
 * 33 of PbcRankReflection.Descriptor.MessageTypes, so those indexes must follow that list's order.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {
#region Messages
/// <summary>
/// RegisterGt2RankArg carries two unsigned 32-bit values, Serverid in field 1 and Line in field 2,
/// both varint-encoded; a value of 0 counts as unset and is never put on the wire.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class RegisterGt2RankArg : pb::IMessage<RegisterGt2RankArg> {
  /// <summary>
  /// A wire tag is (field number &lt;&lt; 3) | wire type, and varints use wire type 0, so field 1
  /// gives tag 8 and field 2 gives tag 16; these are the literal tags used in WriteTo and MergeFrom
  /// below.
  /// </summary>
  public const int ServeridFieldNumber = 1;
  private uint serverid_;

  public const int LineFieldNumber = 2;
  private uint line_;

  #region Static members
  /// <summary>
  /// One parser is shared per type, and its factory lambda builds a new empty instance for each
  /// parse, so parsed messages never share field state.
  /// </summary>
  private static readonly pb::MessageParser<RegisterGt2RankArg> _parser = new pb::MessageParser<RegisterGt2RankArg>(() => new RegisterGt2RankArg());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<RegisterGt2RankArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 28 selects this type's entry in the reflection list; the following types use 29 to 33,
    // so inserting or reordering entries there changes which descriptor each type reports.
    get { return global::TALNEVEX.PbcRankReflection.Descriptor.MessageTypes[28]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  #endregion
  #region Constructors

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public RegisterGt2RankArg() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public RegisterGt2RankArg(RegisterGt2RankArg other) : this() {
    serverid_ = other.serverid_;
    line_ = other.line_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public RegisterGt2RankArg Clone() {
    return new RegisterGt2RankArg(this);
  }

  #endregion

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Serverid {
    get { return serverid_; }
    set {
      serverid_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Line {
    get { return line_; }
    set {
      line_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    // The `as` cast turns null or an object of any other type into null, which the typed overload
    // then reports as not equal.
    return Equals(other as RegisterGt2RankArg);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(RegisterGt2RankArg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Serverid != other.Serverid) return false;
    if (Line != other.Line) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (Serverid != 0) hash ^= Serverid.GetHashCode();
    if (Line != 0) hash ^= Line.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    // The message is rendered as JSON text through the library's diagnostic formatter, which suits
    // log output.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Zero fields are skipped, so an all-zero message serializes to no bytes at all and a receiver
    // cannot tell an explicit 0 from a field that was never set.
    if (Serverid != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(Serverid);
    }
    if (Line != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(Line);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Serverid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Serverid);
    }
    if (Line != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Line);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(RegisterGt2RankArg other) {
    // A null argument is a no-op; only non-zero values overwrite, so merging can set a field but
    // can never clear it back to 0.
    if (other == null) {
      return;
    }
    if (other.Serverid != 0) {
      Serverid = other.Serverid;
    }
    if (other.Line != 0) {
      Line = other.Line;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of input or at the current message's length limit, which ends
    // the loop; fields may come in any order, and a repeated scalar tag simply overwrites the
    // earlier value.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // A tag this type does not define is skipped and dropped rather than failing the parse,
          // so extra fields from other senders are tolerated but lost on re-serialization.
          input.SkipLastField();
          break;
        case 8: {
          Serverid = input.ReadUInt32();
          break;
        }
        case 16: {
          Line = input.ReadUInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// RegisterGt2RankRes holds only an ErrorCode in field 1, encoded as a varint with tag 8.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class RegisterGt2RankRes : pb::IMessage<RegisterGt2RankRes> {
  public const int ResultFieldNumber = 1;
  /// <summary>
  /// Because the initial value is ErrSuccess, a new instance, or one parsed from an empty payload,
  /// reports success.
  /// </summary>
  private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;

  #region Static members
  private static readonly pb::MessageParser<RegisterGt2RankRes> _parser = new pb::MessageParser<RegisterGt2RankRes>(() => new RegisterGt2RankRes());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<RegisterGt2RankRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcRankReflection.Descriptor.MessageTypes[29]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  #endregion
  #region Constructors

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public RegisterGt2RankRes() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public RegisterGt2RankRes(RegisterGt2RankRes other) : this() {
    result_ = other.result_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public RegisterGt2RankRes Clone() {
    return new RegisterGt2RankRes(this);
  }

  #endregion

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.ErrorCode Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as RegisterGt2RankRes);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(RegisterGt2RankRes other) {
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
    // ErrSuccess is left out of the hash for the same reason WriteTo leaves it off the wire, which
    // keeps the hash consistent with Equals.
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // A success result writes nothing, so a success reply is an empty payload; other codes are
    // written as their integer value.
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
  public void MergeFrom(RegisterGt2RankRes other) {
    if (other == null) {
      return;
    }
    // Since ErrSuccess is the default, a success value in other cannot overwrite an error code
    // already stored here.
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
          // The int-to-enum cast accepts any integer, so a code not declared in ErrorCode is kept
          // as its raw number instead of being rejected; assigning result_ directly has the same
          // effect as the plain setter.
          result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
          break;
        }
      }
    }
  }

}

/// <summary>
/// RoleLeaderBoardRank pairs a 64-bit RoleId (field 1, varint, tag 8) with an optional nested
/// RankRowData (field 2, length-delimited, tag 2 &lt;&lt; 3 | 2 = 18).
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class RoleLeaderBoardRank : pb::IMessage<RoleLeaderBoardRank> {
  public const int RoleIdFieldNumber = 1;
  private ulong roleId_;

  public const int RowFieldNumber = 2;
  /// <summary>
  /// A null row_ means absent and is not written, while an empty RankRowData is still sent as a tag
  /// plus a zero length prefix, 2 bytes.
  /// </summary>
  private global::TALNEVEX.RankRowData row_;

  #region Static members
  private static readonly pb::MessageParser<RoleLeaderBoardRank> _parser = new pb::MessageParser<RoleLeaderBoardRank>(() => new RoleLeaderBoardRank());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<RoleLeaderBoardRank> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcRankReflection.Descriptor.MessageTypes[30]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  #endregion
  #region Constructors

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public RoleLeaderBoardRank() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public RoleLeaderBoardRank(RoleLeaderBoardRank other) : this() {
    roleId_ = other.roleId_;
    // The nested row is cloned so that the copy and the source do not share one RankRowData; a
    // null row stays null.
    Row = other.row_ != null ? other.Row.Clone() : null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public RoleLeaderBoardRank Clone() {
    return new RoleLeaderBoardRank(this);
  }

  #endregion

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ulong RoleId {
    get { return roleId_; }
    set {
      roleId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.RankRowData Row {
    get { return row_; }
    set {
      row_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as RoleLeaderBoardRank);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(RoleLeaderBoardRank other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (RoleId != other.RoleId) return false;
    // object.Equals handles nulls: two null rows count as equal, a single null counts as
    // different, and otherwise RankRowData's own Equals compares contents.
    if (!object.Equals(Row, other.Row)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (RoleId != 0UL) hash ^= RoleId.GetHashCode();
    if (row_ != null) hash ^= Row.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (RoleId != 0UL) {
      output.WriteRawTag(8);
      output.WriteUInt64(RoleId);
    }
    if (row_ != null) {
      output.WriteRawTag(18);
      // WriteMessage writes the nested message's length prefix followed by its bytes;
      // ComputeMessageSize in CalculateSize counts that prefix, and the 1 added counts the tag
      // byte.
      output.WriteMessage(Row);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (RoleId != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleId);
    }
    if (row_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Row);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(RoleLeaderBoardRank other) {
    if (other == null) {
      return;
    }
    if (other.RoleId != 0UL) {
      RoleId = other.RoleId;
    }
    // The nested merge is recursive: an existing row_ keeps its fields and takes on other's
    // non-default ones instead of being replaced, and an empty RankRowData is created first when
    // this side has none.
    if (other.row_ != null) {
      if (row_ == null) {
        row_ = new global::TALNEVEX.RankRowData();
      }
      Row.MergeFrom(other.Row);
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
          RoleId = input.ReadUInt64();
          break;
        }
        case 18: {
          // If field 2 occurs more than once in the input, each later occurrence merges into the
          // same row_ instead of replacing it, which is the usual protobuf handling for embedded
          // messages.
          if (row_ == null) {
            row_ = new global::TALNEVEX.RankRowData();
          }
          input.ReadMessage(row_);
          break;
        }
      }
    }
  }

}

/// <summary>
///   查询请求包体
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class GetLeaderBoardDataByRankArg : pb::IMessage<GetLeaderBoardDataByRankArg> {
  /// <summary>
  /// GetLeaderBoardDataByRankArg has six scalar fields, numbered 1 to 6 with tags 8, 16, 24, 32, 40
  /// and 48; BoardId is the only signed one and is written as int32.
  /// </summary>
  public const int BoardIdFieldNumber = 1;
  /// <summary>
  /// As an int32 varint, a negative BoardId is sign-extended to 10 bytes, so ComputeInt32Size
  /// returns 10 for it, and BoardId -1 costs 11 bytes including its tag.
  /// </summary>
  private int boardId_;

  public const int DateIndexFieldNumber = 2;
  private uint dateIndex_;

  public const int BeginRankFieldNumber = 3;
  /// <summary>
  /// Nothing in this type checks that BeginRank is at most EndRank, or that either is non-zero; the
  /// values are carried exactly as set.
  /// </summary>
  private uint beginRank_;

  public const int EndRankFieldNumber = 4;
  private uint endRank_;

  public const int QueryTypeFieldNumber = 5;
  private uint queryType_;

  public const int RpcIdFieldNumber = 6;
  /// <summary>
  /// To this code RpcId is an ordinary uint field: it is copied, compared, hashed and serialized
  /// the same way as the other five.
  /// </summary>
  private uint rpcId_;

  #region Static members
  private static readonly pb::MessageParser<GetLeaderBoardDataByRankArg> _parser = new pb::MessageParser<GetLeaderBoardDataByRankArg>(() => new GetLeaderBoardDataByRankArg());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GetLeaderBoardDataByRankArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcRankReflection.Descriptor.MessageTypes[31]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  #endregion
  #region Constructors

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetLeaderBoardDataByRankArg() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetLeaderBoardDataByRankArg(GetLeaderBoardDataByRankArg other) : this() {
    boardId_ = other.boardId_;
    dateIndex_ = other.dateIndex_;
    beginRank_ = other.beginRank_;
    endRank_ = other.endRank_;
    queryType_ = other.queryType_;
    rpcId_ = other.rpcId_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetLeaderBoardDataByRankArg Clone() {
    return new GetLeaderBoardDataByRankArg(this);
  }

  #endregion

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int BoardId {
    get { return boardId_; }
    set {
      boardId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint DateIndex {
    get { return dateIndex_; }
    set {
      dateIndex_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint BeginRank {
    get { return beginRank_; }
    set {
      beginRank_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint EndRank {
    get { return endRank_; }
    set {
      endRank_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint QueryType {
    get { return queryType_; }
    set {
      queryType_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint RpcId {
    get { return rpcId_; }
    set {
      rpcId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GetLeaderBoardDataByRankArg);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GetLeaderBoardDataByRankArg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (BoardId != other.BoardId) return false;
    if (DateIndex != other.DateIndex) return false;
    if (BeginRank != other.BeginRank) return false;
    if (EndRank != other.EndRank) return false;
    if (QueryType != other.QueryType) return false;
    if (RpcId != other.RpcId) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // The same rule as the other types applies here: each non-zero field is XORed into a hash that
    // starts at 1.
    if (BoardId != 0) hash ^= BoardId.GetHashCode();
    if (DateIndex != 0) hash ^= DateIndex.GetHashCode();
    if (BeginRank != 0) hash ^= BeginRank.GetHashCode();
    if (EndRank != 0) hash ^= EndRank.GetHashCode();
    if (QueryType != 0) hash ^= QueryType.GetHashCode();
    if (RpcId != 0) hash ^= RpcId.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Fields are written in field-number order, although the parsing loop accepts them in any
    // order.
    if (BoardId != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(BoardId);
    }
    if (DateIndex != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(DateIndex);
    }
    if (BeginRank != 0) {
      output.WriteRawTag(24);
      output.WriteUInt32(BeginRank);
    }
    if (EndRank != 0) {
      output.WriteRawTag(32);
      output.WriteUInt32(EndRank);
    }
    if (QueryType != 0) {
      output.WriteRawTag(40);
      output.WriteUInt32(QueryType);
    }
    if (RpcId != 0) {
      output.WriteRawTag(48);
      output.WriteUInt32(RpcId);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // For example, BoardId 1, BeginRank 1 and EndRank 100 with the rest 0 cost 2 + 2 + 2 = 6
    // bytes, since each of those values fits in a one-byte varint.
    int size = 0;
    if (BoardId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(BoardId);
    }
    if (DateIndex != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DateIndex);
    }
    if (BeginRank != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(BeginRank);
    }
    if (EndRank != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(EndRank);
    }
    if (QueryType != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(QueryType);
    }
    if (RpcId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RpcId);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GetLeaderBoardDataByRankArg other) {
    if (other == null) {
      return;
    }
    // Zero fields in other leave this message's values alone, so merging a query whose BeginRank
    // is 0 cannot reset a BeginRank of 10 already set here.
    if (other.BoardId != 0) {
      BoardId = other.BoardId;
    }
    if (other.DateIndex != 0) {
      DateIndex = other.DateIndex;
    }
    if (other.BeginRank != 0) {
      BeginRank = other.BeginRank;
    }
    if (other.EndRank != 0) {
      EndRank = other.EndRank;
    }
    if (other.QueryType != 0) {
      QueryType = other.QueryType;
    }
    if (other.RpcId != 0) {
      RpcId = other.RpcId;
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
          BoardId = input.ReadInt32();
          break;
        }
        case 16: {
          DateIndex = input.ReadUInt32();
          break;
        }
        case 24: {
          BeginRank = input.ReadUInt32();
          break;
        }
        case 32: {
          EndRank = input.ReadUInt32();
          break;
        }
        case 40: {
          QueryType = input.ReadUInt32();
          break;
        }
        case 48: {
          RpcId = input.ReadUInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
///   返回包体
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class GetLeaderBoardDataByRankRes : pb::IMessage<GetLeaderBoardDataByRankRes> {
  /// <summary>
  /// GetLeaderBoardDataByRankRes pairs an ErrorCode result in field 1 with a repeated list of
  /// RankRowData rows in field 2.
  /// </summary>
  public const int ResultFieldNumber = 1;
  private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;

  public const int DatasFieldNumber = 2;
  /// <summary>
  /// The codec is built with tag 18 (field 2, length-delimited) and the RankRowData parser;
  /// WriteTo, CalculateSize and AddEntriesFrom all go through it, so each row is one tag-18 record.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.RankRowData> _repeated_datas_codec
      = pb::FieldCodec.ForMessage(18, global::TALNEVEX.RankRowData.Parser);
  /// <summary>
  /// The list is readonly and exposed only through a getter, so callers change rows in place but
  /// cannot swap the list; the copy constructor may still assign it because constructors can set
  /// readonly fields.
  /// </summary>
  private readonly pbc::RepeatedField<global::TALNEVEX.RankRowData> datas_ = new pbc::RepeatedField<global::TALNEVEX.RankRowData>();

  #region Static members
  private static readonly pb::MessageParser<GetLeaderBoardDataByRankRes> _parser = new pb::MessageParser<GetLeaderBoardDataByRankRes>(() => new GetLeaderBoardDataByRankRes());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GetLeaderBoardDataByRankRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcRankReflection.Descriptor.MessageTypes[32]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  #endregion
  #region Constructors

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetLeaderBoardDataByRankRes() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetLeaderBoardDataByRankRes(GetLeaderBoardDataByRankRes other) : this() {
    result_ = other.result_;
    // Cloning gives the copy its own list, so adding or removing rows in one message's Datas does
    // not show up in the other's.
    datas_ = other.datas_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetLeaderBoardDataByRankRes Clone() {
    return new GetLeaderBoardDataByRankRes(this);
  }

  #endregion

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.ErrorCode Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::TALNEVEX.RankRowData> Datas {
    get { return datas_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GetLeaderBoardDataByRankRes);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GetLeaderBoardDataByRankRes other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Result != other.Result) return false;
    // RepeatedField.Equals compares the lists element by element in order, so the same rows in a
    // different order are not equal.
    if(!datas_.Equals(other.datas_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
    // The list's hash is XORed in even when the list is empty, which matches Equals treating the
    // list as part of the value.
    hash ^= datas_.GetHashCode();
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
    // Each row is written as its own tag-18 record with a length prefix, after the result field;
    // an empty list writes nothing.
    datas_.WriteTo(output, _repeated_datas_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
    }
    size += datas_.CalculateSize(_repeated_datas_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GetLeaderBoardDataByRankRes other) {
    if (other == null) {
      return;
    }
    if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      Result = other.Result;
    }
    // The merge appends other's rows after this message's rows without replacing or removing
    // duplicates, so merging the same source twice doubles the list.
    datas_.Add(other.datas_);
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
          result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
          break;
        }
        case 18: {
          // Each tag-18 record adds one row, so rows keep their wire order and are appended after
          // any rows already present.
          datas_.AddEntriesFrom(input, _repeated_datas_codec);
          break;
        }
      }
    }
  }

}

/// <summary>
///   结算的时候给出各个阶段的阶段奖励领取情况
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class BoardReawardInfo : pb::IMessage<BoardReawardInfo> {
  /// <summary>
  /// BoardReawardInfo holds one repeated list of LeaderBoardTimeInfo at field 1; its codec tag is 1
  /// &lt;&lt; 3 | 2 = 10.
  /// </summary>
  public const int ValuesFieldNumber = 1;
  private static readonly pb::FieldCodec<global::TALNEVEX.LeaderBoardTimeInfo> _repeated_values_codec
      = pb::FieldCodec.ForMessage(10, global::TALNEVEX.LeaderBoardTimeInfo.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.LeaderBoardTimeInfo> values_ = new pbc::RepeatedField<global::TALNEVEX.LeaderBoardTimeInfo>();

  #region Static members
  private static readonly pb::MessageParser<BoardReawardInfo> _parser = new pb::MessageParser<BoardReawardInfo>(() => new BoardReawardInfo());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<BoardReawardInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcRankReflection.Descriptor.MessageTypes[33]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  #endregion
  #region Constructors

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public BoardReawardInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public BoardReawardInfo(BoardReawardInfo other) : this() {
    // The clone gets its own list, so later changes to either message's Values stay separate.
    values_ = other.values_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public BoardReawardInfo Clone() {
    return new BoardReawardInfo(this);
  }

  #endregion

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::TALNEVEX.LeaderBoardTimeInfo> Values {
    get { return values_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as BoardReawardInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(BoardReawardInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if(!values_.Equals(other.values_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // With no scalar fields, the hash is 1 XOR the list's element-wise hash.
    hash ^= values_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // An empty Values list writes no bytes, so an empty BoardReawardInfo and an empty payload
    // parse to the same message.
    values_.WriteTo(output, _repeated_values_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    size += values_.CalculateSize(_repeated_values_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(BoardReawardInfo other) {
    if (other == null) {
      return;
    }
    // Other's entries are appended after this message's entries; nothing is replaced or
    // deduplicated.
    values_.Add(other.values_);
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
          // Each tag-10 record parses into one LeaderBoardTimeInfo and is appended in wire order.
          values_.AddEntriesFrom(input, _repeated_values_codec);
          break;
        }
      }
    }
  }

}

#endregion
}
