/*
 * Defines three protocol buffer message types for a login prize feature: a status record holding a
 * login count and four lists of unsigned indices, a request carrying a daily flag and an index,
 * and a response that adds an error code to those two values. Each type writes itself with
 * WriteTo, sizes itself with CalculateSize, and is read through its static Parser, which feeds a
 * fresh instance to MergeFrom(CodedInputStream). Every type looks up its descriptor by position in
 * the shared PbcReturnprizeReflection descriptor. Fields holding their default value are left out
 * of the encoding, so an all-default message encodes to zero bytes.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX {
  /// <summary>
  /// Status message with one scalar count and four repeated uint fields; the lists are exposed only
  /// through getters, so callers change their contents in place rather than replacing them.
  /// </summary>
  public sealed class ReturnPrizeLoginAward : pb::IMessage<ReturnPrizeLoginAward> {
    /// <summary>
    /// One parser instance is shared by all callers; its factory supplies a new empty message each
    /// time, which MergeFrom then fills from the input.
    /// </summary>
    private static readonly pb::MessageParser<ReturnPrizeLoginAward> _parser = new pb::MessageParser<ReturnPrizeLoginAward>(() => new ReturnPrizeLoginAward());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ReturnPrizeLoginAward> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Position 8 in the reflection descriptor's message list; this lookup returns the wrong
      // descriptor if that list's order changes without this index changing too.
      get { return global::TALNEVEX.PbcReturnprizeReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ReturnPrizeLoginAward() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ReturnPrizeLoginAward(ReturnPrizeLoginAward other) : this() {
      // The count is copied as a value, and each list is cloned, so adding to or removing from the
      // copy's lists leaves the source message's lists unchanged.
      logincount_ = other.logincount_;
      dailyawardsindex_ = other.dailyawardsindex_.Clone();
      sumdayawardsindex_ = other.sumdayawardsindex_.Clone();
      finisheddailyawardsindex_ = other.finisheddailyawardsindex_.Clone();
      finishedsumdayawardsindex_ = other.finishedsumdayawardsindex_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ReturnPrizeLoginAward Clone() {
      return new ReturnPrizeLoginAward(this);
    }

    /// <summary>Field number for the "logincount" field.</summary>
    public const int LogincountFieldNumber = 1;
    private uint logincount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint Logincount {
      get { return logincount_; }
      set {
        logincount_ = value;
      }
    }

    /// <summary>Field number for the "dailyawardsindex" field.</summary>
    public const int DailyawardsindexFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2, so the codec writes this list packed: one tag, a byte
    /// length, then the values as back-to-back varints.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_dailyawardsindex_codec
        = pb::FieldCodec.ForUInt32(18);
    private readonly pbc::RepeatedField<uint> dailyawardsindex_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<uint> Dailyawardsindex {
      get { return dailyawardsindex_; }
    }

    /// <summary>Field number for the "sumdayawardsindex" field.</summary>
    public const int SumdayawardsindexFieldNumber = 3;
    private static readonly pb::FieldCodec<uint> _repeated_sumdayawardsindex_codec
        = pb::FieldCodec.ForUInt32(26);
    private readonly pbc::RepeatedField<uint> sumdayawardsindex_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<uint> Sumdayawardsindex {
      get { return sumdayawardsindex_; }
    }

    /// <summary>Field number for the "finisheddailyawardsindex" field.</summary>
    public const int FinisheddailyawardsindexFieldNumber = 4;
    private static readonly pb::FieldCodec<uint> _repeated_finisheddailyawardsindex_codec
        = pb::FieldCodec.ForUInt32(34);
    private readonly pbc::RepeatedField<uint> finisheddailyawardsindex_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<uint> Finisheddailyawardsindex {
      get { return finisheddailyawardsindex_; }
    }

    /// <summary>Field number for the "finishedsumdayawardsindex" field.</summary>
    public const int FinishedsumdayawardsindexFieldNumber = 5;
    private static readonly pb::FieldCodec<uint> _repeated_finishedsumdayawardsindex_codec
        = pb::FieldCodec.ForUInt32(42);
    private readonly pbc::RepeatedField<uint> finishedsumdayawardsindex_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<uint> Finishedsumdayawardsindex {
      get { return finishedsumdayawardsindex_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as ReturnPrizeLoginAward);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ReturnPrizeLoginAward other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The list comparisons check length and each element in order, so [1, 2] and [2, 1] make two
      // messages unequal.
      if (Logincount != other.Logincount) return false;
      if(!dailyawardsindex_.Equals(other.dailyawardsindex_)) return false;
      if(!sumdayawardsindex_.Equals(other.sumdayawardsindex_)) return false;
      if(!finisheddailyawardsindex_.Equals(other.finisheddailyawardsindex_)) return false;
      if(!finishedsumdayawardsindex_.Equals(other.finishedsumdayawardsindex_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // A zero count adds nothing, so a zero count and an empty list both leave the hash as it
      // was.
      if (Logincount != 0) hash ^= Logincount.GetHashCode();
      hash ^= dailyawardsindex_.GetHashCode();
      hash ^= sumdayawardsindex_.GetHashCode();
      hash ^= finisheddailyawardsindex_.GetHashCode();
      hash ^= finishedsumdayawardsindex_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order; a zero count is skipped, because a reader treats
      // a missing field as zero anyway.
      if (Logincount != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Logincount);
      }
      // An empty list writes no bytes at all; a non-empty one writes a single packed record using
      // the codec's tag.
      dailyawardsindex_.WriteTo(output, _repeated_dailyawardsindex_codec);
      sumdayawardsindex_.WriteTo(output, _repeated_sumdayawardsindex_codec);
      finisheddailyawardsindex_.WriteTo(output, _repeated_finisheddailyawardsindex_codec);
      finishedsumdayawardsindex_.WriteTo(output, _repeated_finishedsumdayawardsindex_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Logincount != 0) {
        // One byte for tag 8 plus the varint length, for example a count of 300 needs nine bits,
        // so two varint bytes, and the field adds 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Logincount);
      }
      // Packed size example: [1, 200] costs one tag byte, one length byte, one byte for 1 and two
      // for 200, so 5 bytes in all.
      size += dailyawardsindex_.CalculateSize(_repeated_dailyawardsindex_codec);
      size += sumdayawardsindex_.CalculateSize(_repeated_sumdayawardsindex_codec);
      size += finisheddailyawardsindex_.CalculateSize(_repeated_finisheddailyawardsindex_codec);
      size += finishedsumdayawardsindex_.CalculateSize(_repeated_finishedsumdayawardsindex_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ReturnPrizeLoginAward other) {
      if (other == null) {
        return;
      }
      // A zero count in the source never overwrites this one, so merging cannot reset a count back
      // to zero.
      if (other.Logincount != 0) {
        Logincount = other.Logincount;
      }
      // Lists are appended, not replaced, and duplicates are kept: [1, 2] merged with [2, 3] gives
      // [1, 2, 2, 3].
      dailyawardsindex_.Add(other.dailyawardsindex_);
      sumdayawardsindex_.Add(other.sumdayawardsindex_);
      finisheddailyawardsindex_.Add(other.finisheddailyawardsindex_);
      finishedsumdayawardsindex_.Add(other.finishedsumdayawardsindex_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input or the current length limit is used up, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // An unrecognised tag has its value skipped and discarded, so such fields are not kept
            // and do not return when the message is written again.
            input.SkipLastField();
            break;
          case 8: {
            Logincount = input.ReadUInt32();
            break;
          }
          // Both encodings of field 2 are accepted: 18 is the packed, length-delimited form and 16
          // is one unpacked varint per element, and AddEntriesFrom works out which form it has
          // from the tag.
          case 18:
          case 16: {
            dailyawardsindex_.AddEntriesFrom(input, _repeated_dailyawardsindex_codec);
            break;
          }
          case 26:
          case 24: {
            sumdayawardsindex_.AddEntriesFrom(input, _repeated_sumdayawardsindex_codec);
            break;
          }
          case 34:
          case 32: {
            finisheddailyawardsindex_.AddEntriesFrom(input, _repeated_finisheddailyawardsindex_codec);
            break;
          }
          case 42:
          case 40: {
            finishedsumdayawardsindex_.AddEntriesFrom(input, _repeated_finishedsumdayawardsindex_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Request message with a daily flag and an index; both are plain scalars, so copies and merges
  /// involve no lists.
  /// </summary>
  public sealed class GetReturnLoginPrizeReq : pb::IMessage<GetReturnLoginPrizeReq> {
    private static readonly pb::MessageParser<GetReturnLoginPrizeReq> _parser = new pb::MessageParser<GetReturnLoginPrizeReq>(() => new GetReturnLoginPrizeReq());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<GetReturnLoginPrizeReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcReturnprizeReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetReturnLoginPrizeReq() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetReturnLoginPrizeReq(GetReturnLoginPrizeReq other) : this() {
      // Both fields are value types, so copying them field by field gives a copy that shares
      // nothing with the source.
      isdaily_ = other.isdaily_;
      index_ = other.index_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetReturnLoginPrizeReq Clone() {
      return new GetReturnLoginPrizeReq(this);
    }

    /// <summary>Field number for the "isdaily" field.</summary>
    public const int IsdailyFieldNumber = 1;
    private bool isdaily_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Isdaily {
      get { return isdaily_; }
      set {
        isdaily_ = value;
      }
    }

    /// <summary>Field number for the "index" field.</summary>
    public const int IndexFieldNumber = 2;
    private uint index_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint Index {
      get { return index_; }
      set {
        index_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as GetReturnLoginPrizeReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GetReturnLoginPrizeReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Isdaily != other.Isdaily) return false;
      if (Index != other.Index) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // A false flag and a zero index are skipped, so a default request hashes to 1.
      if (Isdaily != false) hash ^= Isdaily.GetHashCode();
      if (Index != 0) hash ^= Index.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 as a varint; when the flag is false and the index is 0, nothing is
      // written and the encoded request is empty.
      if (Isdaily != false) {
        output.WriteRawTag(8);
        output.WriteBool(Isdaily);
      }
      if (Index != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Index);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Isdaily != false) {
        // A bool costs the one-byte tag plus a single value byte.
        size += 1 + 1;
      }
      if (Index != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Index);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GetReturnLoginPrizeReq other) {
      if (other == null) {
        return;
      }
      // Only a true flag is copied, so merging can set Isdaily but can never clear it back to
      // false.
      if (other.Isdaily != false) {
        Isdaily = other.Isdaily;
      }
      if (other.Index != 0) {
        Index = other.Index;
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
            Isdaily = input.ReadBool();
            break;
          }
          // Tag 16 is field 2 as a varint; the response numbers its index as field 3, so the same
          // value uses tag 24 there and the two types cannot be parsed as each other.
          case 16: {
            Index = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Response message that carries an error code along with the daily flag and index from the
  /// request.
  /// </summary>
  public sealed class GetReturnLoginPrizeRsp : pb::IMessage<GetReturnLoginPrizeRsp> {
    private static readonly pb::MessageParser<GetReturnLoginPrizeRsp> _parser = new pb::MessageParser<GetReturnLoginPrizeRsp>(() => new GetReturnLoginPrizeRsp());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<GetReturnLoginPrizeRsp> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcReturnprizeReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetReturnLoginPrizeRsp() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetReturnLoginPrizeRsp(GetReturnLoginPrizeRsp other) : this() {
      result_ = other.result_;
      isdaily_ = other.isdaily_;
      index_ = other.index_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetReturnLoginPrizeRsp Clone() {
      return new GetReturnLoginPrizeRsp(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// ErrSuccess is the starting value and counts as the default: it is never written, and a
    /// reader sees a missing field as ErrSuccess.
    /// </summary>
    private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "isdaily" field.</summary>
    public const int IsdailyFieldNumber = 2;
    private bool isdaily_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Isdaily {
      get { return isdaily_; }
      set {
        isdaily_ = value;
      }
    }

    /// <summary>Field number for the "index" field.</summary>
    public const int IndexFieldNumber = 3;
    private uint index_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint Index {
      get { return index_; }
      set {
        index_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as GetReturnLoginPrizeRsp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GetReturnLoginPrizeRsp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (Isdaily != other.Isdaily) return false;
      if (Index != other.Index) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // A result equal to ErrSuccess leaves the hash alone, matching the rule used when writing,
      // so a default response hashes to 1.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      if (Isdaily != false) hash ^= Isdaily.GetHashCode();
      if (Index != 0) hash ^= Index.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // The enum is written as its integer value in a varint after tag 8; a successful response
      // with a false flag and a zero index encodes to zero bytes.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
      if (Isdaily != false) {
        output.WriteRawTag(16);
        output.WriteBool(Isdaily);
      }
      if (Index != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(Index);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        // ComputeEnumSize sizes the integer value of the enum, so the byte count depends on that
        // value and not on the member's name.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (Isdaily != false) {
        size += 1 + 1;
      }
      if (Index != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Index);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GetReturnLoginPrizeRsp other) {
      if (other == null) {
        return;
      }
      // A source result of ErrSuccess is ignored, so merging cannot turn an error result back into
      // success.
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
      }
      if (other.Isdaily != false) {
        Isdaily = other.Isdaily;
      }
      if (other.Index != 0) {
        Index = other.Index;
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
            // The integer read from the input is cast straight to the enum, so a number with no
            // named member is still stored and returned as that number.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 16: {
            Isdaily = input.ReadBool();
            break;
          }
          case 24: {
            Index = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

}
