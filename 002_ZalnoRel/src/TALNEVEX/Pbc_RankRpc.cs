/*
 * Defines five Google.Protobuf message classes that convert themselves to and from the protobuf
 * binary wire format: a leaderboard rank query and its result, a rank mail request and its result,
 * and a pair of board and index lists. Each class keeps its data in private backing fields and
 * exposes scalars through settable properties. Repeated fields are get-only lists that callers
 * fill in place. To serialize, a caller sizes the message with CalculateSize and then calls
 * WriteTo, which emits only non-default scalars and non-empty lists in field-number order. To
 * parse, a caller uses the static Parser, which builds an empty instance and fills it through
 * MergeFrom(CodedInputStream). Descriptor lookups go through PbcRankReflection by each message's
 * position in that file descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace TALNEVEX {

  /// <summary>
  /// Carries an int board id, a uint date index, a uint query type and two ulong lists (keyIdList
  /// and param). Scalars left at zero are omitted from the wire, so a default instance serializes
  /// to zero bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GetRoleLeaderBoardRankArg : pb::IMessage<GetRoleLeaderBoardRankArg> {
    /// <summary>Field number for the "boardId" field.</summary>
    public const int BoardIdFieldNumber = 1;
    /// <summary>
    /// Backing field for field 1, encoded as a varint. A negative value sign-extends to 64 bits on
    /// the wire and takes 10 bytes.
    /// </summary>
    private int boardId_;

    /// <summary>Field number for the "dateIndex" field.</summary>
    public const int DateIndexFieldNumber = 2;
    private uint dateIndex_;

    /// <summary>Field number for the "keyIdList" field.</summary>
    public const int KeyIdListFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with wire type 2, i.e. (3 &lt;&lt; 3) | 2. That tells RepeatedField to
    /// write the list as one packed, length-prefixed block of varints.
    /// </summary>
    private static readonly pb::FieldCodec<ulong> _repeated_keyIdList_codec
        = pb::FieldCodec.ForUInt64(26);
    /// <summary>
    /// Readonly and never null, so callers change the contents through KeyIdList instead of
    /// replacing the list. Only the copy constructor reassigns it.
    /// </summary>
    private readonly pbc::RepeatedField<ulong> keyIdList_ = new pbc::RepeatedField<ulong>();

    /// <summary>Field number for the "queryType" field.</summary>
    public const int QueryTypeFieldNumber = 4;
    private uint queryType_;

    /// <summary>Field number for the "param" field.</summary>
    public const int ParamFieldNumber = 5;
    /// <summary>
    /// Tag 42 is (5 &lt;&lt; 3) | 2, so param is also written packed, like keyIdList.
    /// </summary>
    private static readonly pb::FieldCodec<ulong> _repeated_param_codec
        = pb::FieldCodec.ForUInt64(42);
    private readonly pbc::RepeatedField<ulong> param_ = new pbc::RepeatedField<ulong>();

    /// <summary>
    /// Shared by every caller. The factory lambda hands the parser a fresh empty instance, and the
    /// parser then fills it via MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<GetRoleLeaderBoardRankArg> _parser = new pb::MessageParser<GetRoleLeaderBoardRankArg>(() => new GetRoleLeaderBoardRankArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<GetRoleLeaderBoardRankArg> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 22 is this message's position in the file descriptor's message list. It has to stay
      // in step with the descriptor, or reflection and JSON formatting will describe the wrong
      // message.
      get { return global::TALNEVEX.PbcRankReflection.Descriptor.MessageTypes[22]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetRoleLeaderBoardRankArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetRoleLeaderBoardRankArg(GetRoleLeaderBoardRankArg other) : this() {
      // Scalars are value copies. The two lists are cloned below, so adding to or clearing a list
      // on the copy does not change the source's list.
      boardId_ = other.boardId_;
      dateIndex_ = other.dateIndex_;
      keyIdList_ = other.keyIdList_.Clone();
      queryType_ = other.queryType_;
      param_ = other.param_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetRoleLeaderBoardRankArg Clone() {
      return new GetRoleLeaderBoardRankArg(this);
    }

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
    public pbc::RepeatedField<ulong> KeyIdList {
      // There is no setter, so callers Add, Clear or index into the returned list directly.
      // Whatever it holds at WriteTo time is what gets sent.
      get { return keyIdList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint QueryType {
      get { return queryType_; }
      set {
        queryType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<ulong> Param {
      get { return param_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as GetRoleLeaderBoardRankArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GetRoleLeaderBoardRankArg other) {
      // A null argument compares unequal. Comparing with itself short-circuits to true without
      // walking the lists.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BoardId != other.BoardId) return false;
      if (DateIndex != other.DateIndex) return false;
      // The lists are compared element by element, so the same values in a different order count
      // as unequal.
      if(!keyIdList_.Equals(other.keyIdList_)) return false;
      if (QueryType != other.QueryType) return false;
      if(!param_.Equals(other.param_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each field's hash. Zero scalars are skipped, which keeps the
      // result consistent with Equals for default-valued fields.
      int hash = 1;
      if (BoardId != 0) hash ^= BoardId.GetHashCode();
      if (DateIndex != 0) hash ^= DateIndex.GetHashCode();
      hash ^= keyIdList_.GetHashCode();
      if (QueryType != 0) hash ^= QueryType.GetHashCode();
      hash ^= param_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Zero is the default and is not written. A reader that sees no field 1 leaves BoardId at 0,
      // so the round trip still matches.
      if (BoardId != 0) {
        // Raw tag 8 is (1 << 3) | 0: field 1 as a varint. The tag is one byte because field
        // numbers up to 15 fit in a single tag byte.
        output.WriteRawTag(8);
        output.WriteInt32(BoardId);
      }
      if (DateIndex != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(DateIndex);
      }
      // An empty list writes nothing. A non-empty list writes tag 26, the byte length, then each
      // value as a varint.
      keyIdList_.WriteTo(output, _repeated_keyIdList_codec);
      if (QueryType != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(QueryType);
      }
      // Written last to follow field-number order. Readers accept fields in any order, so the
      // order matters only for byte-for-byte output.
      param_.WriteTo(output, _repeated_param_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (BoardId != 0) {
        // One tag byte plus the varint length. For example, BoardId 300 needs two varint bytes,
        // giving 3 in total, while BoardId -1 gives 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BoardId);
      }
      if (DateIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DateIndex);
      }
      // Includes the tag, the length prefix and the packed varints. An empty list contributes 0.
      size += keyIdList_.CalculateSize(_repeated_keyIdList_codec);
      if (QueryType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(QueryType);
      }
      size += param_.CalculateSize(_repeated_param_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GetRoleLeaderBoardRankArg other) {
      // Merging null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite the current ones, so a merge can never reset a scalar back
      // to 0.
      if (other.BoardId != 0) {
        BoardId = other.BoardId;
      }
      if (other.DateIndex != 0) {
        DateIndex = other.DateIndex;
      }
      // Appends rather than replaces. For example, merging [1, 2] into [3] leaves [3, 1, 2].
      keyIdList_.Add(other.keyIdList_);
      if (other.QueryType != 0) {
        QueryType = other.QueryType;
      }
      param_.Add(other.param_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input is exhausted, which ends the loop. Fields arrive in
      // whatever order the sender chose.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // An unrecognized tag is read past and discarded. It is not stored, so serializing
            // this instance again drops such fields.
            input.SkipLastField();
            break;
          case 8: {
            // If field 1 occurs more than once, each read overwrites the last, so the final value
            // in the stream wins.
            BoardId = input.ReadInt32();
            break;
          }
          case 16: {
            DateIndex = input.ReadUInt32();
            break;
          }
          // Both encodings of field 3 are accepted: 26 (packed block) and 24, (3 << 3) | 0, for
          // one unpacked varint per tag. Each adds to the existing list.
          case 26:
          case 24: {
            keyIdList_.AddEntriesFrom(input, _repeated_keyIdList_codec);
            break;
          }
          case 32: {
            QueryType = input.ReadUInt32();
            break;
          }
          // The same two-form handling as keyIdList, for field 5: 42 packed and 40 unpacked.
          case 42:
          case 40: {
            param_.AddEntriesFrom(input, _repeated_param_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Pairs an ErrorCode result with a list of RoleLeaderBoardRank messages. Each entry is encoded
  /// and decoded by RoleLeaderBoardRank itself.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GetRoleLeaderBoardRankRes : pb::IMessage<GetRoleLeaderBoardRankRes> {
    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// ErrSuccess is the default. It is never written, and it is what a reader sees when field 1 is
    /// absent.
    /// </summary>
    private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;

    /// <summary>Field number for the "datas" field.</summary>
    public const int DatasFieldNumber = 2;
    /// <summary>
    /// Tag 18 is (2 &lt;&lt; 3) | 2. Message elements cannot be packed, so each entry is written as
    /// its own tag, length and body.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.RoleLeaderBoardRank> _repeated_datas_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.RoleLeaderBoardRank.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.RoleLeaderBoardRank> datas_ = new pbc::RepeatedField<global::TALNEVEX.RoleLeaderBoardRank>();

    private static readonly pb::MessageParser<GetRoleLeaderBoardRankRes> _parser = new pb::MessageParser<GetRoleLeaderBoardRankRes>(() => new GetRoleLeaderBoardRankRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<GetRoleLeaderBoardRankRes> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcRankReflection.Descriptor.MessageTypes[23]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetRoleLeaderBoardRankRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetRoleLeaderBoardRankRes(GetRoleLeaderBoardRankRes other) : this() {
      result_ = other.result_;
      // Gives the copy its own list container. The elements are handled by RepeatedField.Clone.
      datas_ = other.datas_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetRoleLeaderBoardRankRes Clone() {
      return new GetRoleLeaderBoardRankRes(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.RoleLeaderBoardRank> Datas {
      get { return datas_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as GetRoleLeaderBoardRankRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GetRoleLeaderBoardRankRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if(!datas_.Equals(other.datas_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // ErrSuccess is skipped, as zero scalars are elsewhere, so a default result does not change
      // the hash.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      hash ^= datas_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // A successful result with an empty list therefore serializes to zero bytes.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
      // Each element's size and bytes come from the element type's own CalculateSize and WriteTo.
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
    public void MergeFrom(GetRoleLeaderBoardRankRes other) {
      if (other == null) {
        return;
      }
      // An ErrSuccess in the source cannot override a failure code already held here.
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
      }
      // Appends the source's entries after the existing ones.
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
            // Writes the backing field directly. The cast keeps any numeric value, including ones
            // not named in ErrorCode, rather than rejecting it.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 18: {
            // Each tag-18 occurrence parses one length-delimited RoleLeaderBoardRank and appends
            // it.
            datas_.AddEntriesFrom(input, _repeated_datas_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Wraps a single repeated list of MailAwardNode messages as field 1, with no scalar fields.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RankSendMailArg : pb::IMessage<RankSendMailArg> {
    /// <summary>Field number for the "mails" field.</summary>
    public const int MailsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2: one length-delimited MailAwardNode per occurrence.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.MailAwardNode> _repeated_mails_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.MailAwardNode.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.MailAwardNode> mails_ = new pbc::RepeatedField<global::TALNEVEX.MailAwardNode>();

    private static readonly pb::MessageParser<RankSendMailArg> _parser = new pb::MessageParser<RankSendMailArg>(() => new RankSendMailArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<RankSendMailArg> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcRankReflection.Descriptor.MessageTypes[24]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RankSendMailArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RankSendMailArg(RankSendMailArg other) : this() {
      // The list is the only state, so cloning it makes the copy independent of the source's list.
      mails_ = other.mails_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RankSendMailArg Clone() {
      return new RankSendMailArg(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.MailAwardNode> Mails {
      get { return mails_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as RankSendMailArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(RankSendMailArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!mails_.Equals(other.mails_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= mails_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // With no mails this writes nothing, and the whole message is zero bytes long.
      mails_.WriteTo(output, _repeated_mails_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      size += mails_.CalculateSize(_repeated_mails_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(RankSendMailArg other) {
      if (other == null) {
        return;
      }
      // Appends, so merging the same source twice duplicates its mails.
      mails_.Add(other.mails_);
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
            // Each tag-10 occurrence adds one MailAwardNode, parsed by MailAwardNode.Parser.
            mails_.AddEntriesFrom(input, _repeated_mails_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries only an ErrorCode result. Success is encoded as an empty message.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RankSendMailRes : pb::IMessage<RankSendMailRes> {
    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;

    private static readonly pb::MessageParser<RankSendMailRes> _parser = new pb::MessageParser<RankSendMailRes>(() => new RankSendMailRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<RankSendMailRes> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcRankReflection.Descriptor.MessageTypes[25]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RankSendMailRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RankSendMailRes(RankSendMailRes other) : this() {
      // The enum is a value type, so a plain assignment yields an independent copy.
      result_ = other.result_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RankSendMailRes Clone() {
      return new RankSendMailRes(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as RankSendMailRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(RankSendMailRes other) {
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
      // When the result is ErrSuccess nothing is written. A receiver parsing the empty payload
      // gets ErrSuccess from the field initializer.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        // A non-success code costs one tag byte plus its varint length, e.g. 2 bytes for any code
        // from 1 to 127.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(RankSendMailRes other) {
      if (other == null) {
        return;
      }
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
            // A repeated field 1 leaves the last value read. Other tags are skipped by the default
            // branch.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds a uint mail id, a list of strings and a list of ulong ids. Nothing here ties a string or
  /// id to another entry by position.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class MailAwardNode : pb::IMessage<MailAwardNode> {
    /// <summary>Field number for the "mailId" field.</summary>
    public const int MailIdFieldNumber = 1;
    /// <summary>
    /// Field 1, written as a varint only when non-zero.
    /// </summary>
    private uint mailId_;

    /// <summary>Field number for the "args" field.</summary>
    public const int ArgsFieldNumber = 2;
    /// <summary>
    /// Tag 18 is (2 &lt;&lt; 3) | 2. Strings are always length-delimited and cannot be packed, so
    /// each string gets its own tag.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_args_codec
        = pb::FieldCodec.ForString(18);
    private readonly pbc::RepeatedField<string> args_ = new pbc::RepeatedField<string>();

    /// <summary>Field number for the "roleIds" field.</summary>
    public const int RoleIdsFieldNumber = 3;
    /// <summary>
    /// Tag 26 marks field 3 as packed, the same layout as keyIdList in GetRoleLeaderBoardRankArg.
    /// </summary>
    private static readonly pb::FieldCodec<ulong> _repeated_roleIds_codec
        = pb::FieldCodec.ForUInt64(26);
    private readonly pbc::RepeatedField<ulong> roleIds_ = new pbc::RepeatedField<ulong>();

    private static readonly pb::MessageParser<MailAwardNode> _parser = new pb::MessageParser<MailAwardNode>(() => new MailAwardNode());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<MailAwardNode> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcRankReflection.Descriptor.MessageTypes[26]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MailAwardNode() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MailAwardNode(MailAwardNode other) : this() {
      mailId_ = other.mailId_;
      // Strings are immutable, so cloning the list is enough to keep the two lists independent.
      args_ = other.args_.Clone();
      roleIds_ = other.roleIds_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MailAwardNode Clone() {
      return new MailAwardNode(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint MailId {
      get { return mailId_; }
      set {
        mailId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<string> Args {
      get { return args_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<ulong> RoleIds {
      get { return roleIds_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as MailAwardNode);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(MailAwardNode other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MailId != other.MailId) return false;
      if(!args_.Equals(other.args_)) return false;
      if(!roleIds_.Equals(other.roleIds_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // MailId 0 is left out of the hash, matching how WriteTo omits it.
      if (MailId != 0) hash ^= MailId.GetHashCode();
      hash ^= args_.GetHashCode();
      hash ^= roleIds_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MailId != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(MailId);
      }
      // Each string is written as tag 18, its UTF-8 byte length, then the bytes. Empty strings in
      // the list are still written.
      args_.WriteTo(output, _repeated_args_codec);
      roleIds_.WriteTo(output, _repeated_roleIds_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (MailId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MailId);
      }
      // Sums every string's tag, length prefix and UTF-8 bytes. The ulong ids are sized next as a
      // single packed block.
      size += args_.CalculateSize(_repeated_args_codec);
      size += roleIds_.CalculateSize(_repeated_roleIds_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(MailAwardNode other) {
      if (other == null) {
        return;
      }
      // As in the other messages, a zero MailId in the source leaves the current one untouched.
      if (other.MailId != 0) {
        MailId = other.MailId;
      }
      // Both lists grow by appending, in the source's order.
      args_.Add(other.args_);
      roleIds_.Add(other.roleIds_);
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
            MailId = input.ReadUInt32();
            break;
          }
          case 18: {
            // Each tag-18 occurrence appends one string.
            args_.AddEntriesFrom(input, _repeated_args_codec);
            break;
          }
          // Accepts field 3 either packed (26) or as single varints (24), appending in stream
          // order.
          case 26:
          case 24: {
            roleIds_.AddEntriesFrom(input, _repeated_roleIds_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds two independent repeated fields, int board ids and uint indexes. The code does not keep
  /// their lengths equal or pair their entries.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class BoardCurDateIndexs : pb::IMessage<BoardCurDateIndexs> {
    /// <summary>Field number for the "boardId" field.</summary>
    public const int BoardIdFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2, so boardId is written packed. A negative id still takes 10
    /// varint bytes inside the packed block.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_boardId_codec
        = pb::FieldCodec.ForInt32(10);
    private readonly pbc::RepeatedField<int> boardId_ = new pbc::RepeatedField<int>();

    /// <summary>Field number for the "index" field.</summary>
    public const int IndexFieldNumber = 2;
    /// <summary>
    /// Tag 18 is (2 &lt;&lt; 3) | 2, so index is also packed.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_index_codec
        = pb::FieldCodec.ForUInt32(18);
    private readonly pbc::RepeatedField<uint> index_ = new pbc::RepeatedField<uint>();

    private static readonly pb::MessageParser<BoardCurDateIndexs> _parser = new pb::MessageParser<BoardCurDateIndexs>(() => new BoardCurDateIndexs());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<BoardCurDateIndexs> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcRankReflection.Descriptor.MessageTypes[27]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public BoardCurDateIndexs() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public BoardCurDateIndexs(BoardCurDateIndexs other) : this() {
      // Both lists are cloned, so the copy and the source can be edited separately.
      boardId_ = other.boardId_.Clone();
      index_ = other.index_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public BoardCurDateIndexs Clone() {
      return new BoardCurDateIndexs(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<int> BoardId {
      get { return boardId_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<uint> Index {
      get { return index_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as BoardCurDateIndexs);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(BoardCurDateIndexs other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both lists must match element by element, in order, for the messages to be equal.
      if(!boardId_.Equals(other.boardId_)) return false;
      if(!index_.Equals(other.index_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Both list hashes are XORed in unconditionally. An empty list's hash is whatever
      // RepeatedField returns for it.
      hash ^= boardId_.GetHashCode();
      hash ^= index_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each non-empty list is written as one packed block. Empty lists are skipped, so a default
      // instance is zero bytes.
      boardId_.WriteTo(output, _repeated_boardId_codec);
      index_.WriteTo(output, _repeated_index_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      size += boardId_.CalculateSize(_repeated_boardId_codec);
      size += index_.CalculateSize(_repeated_index_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(BoardCurDateIndexs other) {
      if (other == null) {
        return;
      }
      // Each list is appended separately. If the two sources have different lengths, the result's
      // lengths differ by the same amount.
      boardId_.Add(other.boardId_);
      index_.Add(other.index_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Field 1 in either form: 10 for a packed block, 8 for a single unpacked varint.
          case 10:
          case 8: {
            boardId_.AddEntriesFrom(input, _repeated_boardId_codec);
            break;
          }
          case 18:
          case 16: {
            // Field 2 in either form: 18 packed or 16 unpacked. Both append to the existing index
            // list.
            index_.AddEntriesFrom(input, _repeated_index_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
