/*
 * Defines protobuf message classes. Each one pairs a static parser and a descriptor, looked up by
 * index in the shared PbcGuildReflection descriptor, with typed fields, value equality, hashing
 * and binary encoding. A field is written only when it differs from its default (zero, null, an
 * empty list or ErrSuccess), and CalculateSize mirrors WriteTo so a caller can size a buffer
 * before writing. Parsing runs through MergeFrom(CodedInputStream), which dispatches on wire tags:
 * it overwrites scalars, merges nested messages into the existing instance, appends repeated
 * entries and skips unknown tags. MergeFrom(other) applies the same rules between two in-memory
 * instances, and Clone copies nested messages and lists instead of sharing their references.
 */
using System;
using Google.Protobuf.Reflection;
using Pb = global::Google.Protobuf;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using Google.Protobuf.Collections;
using Google.Protobuf;
namespace TALNEVEX
{
  /// <summary>
  /// Holds two int fields and an optional nested MemberBaseInfo. Only the nested field can be
  /// absent, shown as null; the scalars cannot tell zero from unset. The DebuggerNonUserCode
  /// attribute lets debuggers step over these members.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GuildHuntFindMemberInfo : pb::IMessage<GuildHuntFindMemberInfo> {
    /// <summary>
    /// The factory lambda gives each parse a fresh empty instance to merge into, so parsed messages
    /// never share state through the parser.
    /// </summary>
    private static readonly pb::MessageParser<GuildHuntFindMemberInfo> _parser = new pb::MessageParser<GuildHuntFindMemberInfo>(() => new GuildHuntFindMemberInfo());
    public static pb::MessageParser<GuildHuntFindMemberInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
    // Index 175 picks this message's descriptor by its position in the reflection descriptor's
    // message type list, so the index must match where this type sits in that list.
    get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[175]; }
  }

    /// <summary>
    /// The explicit IMessage implementation returns the same static descriptor, so code holding
    /// only the interface sees the same metadata as code using the class.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildHuntFindMemberInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildHuntFindMemberInfo(GuildHuntFindMemberInfo other) : this() {
      // Scalars copy by value. Member goes through Clone, so edits to the copy's nested message do
      // not reach the source, and a null member stays null.
      score_ = other.score_;
      remainCount_ = other.remainCount_;
      Member = other.member_ != null ? other.Member.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildHuntFindMemberInfo Clone() {
      return new GuildHuntFindMemberInfo(this);
    }

    /// <summary>Field number for the "score" field.</summary>
    public const int ScoreFieldNumber = 1;
    /// <summary>
    /// Zero serves both as the unset state and as a real score of zero; WriteTo omits it, so a
    /// reader cannot tell the two apart.
    /// </summary>
    private int score_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Score {
      get { return score_; }
      set {
        score_ = value;
      }
    }

    /// <summary>Field number for the "remainCount" field.</summary>
    public const int RemainCountFieldNumber = 2;
    private int remainCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int RemainCount {
      get { return remainCount_; }
      set {
        remainCount_ = value;
      }
    }

    /// <summary>Field number for the "member" field.</summary>
    public const int MemberFieldNumber = 3;
    /// <summary>
    /// Null means the field is absent and keeps it out of the output. The setter stores the
    /// reference as given, so assigning one instance to two messages makes them share it.
    /// </summary>
    private global::TALNEVEX.MemberBaseInfo member_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.MemberBaseInfo Member {
      get { return member_; }
      set {
        member_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // The as cast yields null for any other type, and the typed overload then returns false.
      return Equals(other as GuildHuntFindMemberInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GuildHuntFindMemberInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the fields one by one. The static object.Equals treats two null members as equal,
      // one null as unequal, and otherwise defers to MemberBaseInfo's own Equals.
      if (Score != other.Score) return false;
      if (RemainCount != other.RemainCount) return false;
      if (!object.Equals(Member, other.Member)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each non-default field, so a default instance hashes to 1. Int32
      // hashes to its own value, so Score 3 with RemainCount 3 gives 1 ^ 3 ^ 3 = 1, a collision
      // with the empty message. Collisions are allowed; only equal instances must hash alike.
      int hash = 1;
      if (Score != 0) hash ^= Score.GetHashCode();
      if (RemainCount != 0) hash ^= RemainCount.GetHashCode();
      if (member_ != null) hash ^= Member.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Renders the message in its JSON form for logs and debugging. It is not meant as the wire
      // format.
      return Pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Score != 0) {
        // Tag 8 is (field 1 << 3) | wire type 0, a varint. A zero score is skipped, and the reader
        // then keeps its own default of 0.
        output.WriteRawTag(8);
        output.WriteInt32(Score);
      }
      if (RemainCount != 0) {
        // Tag 16 is (field 2 << 3) | 0, a varint.
        output.WriteRawTag(16);
        output.WriteInt32(RemainCount);
      }
      if (member_ != null) {
        // Tag 26 is (field 3 << 3) | 2, length-delimited. WriteMessage puts the nested message's
        // size before its bytes.
        output.WriteRawTag(26);
        output.WriteMessage(Member);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Must agree with WriteTo byte for byte, because callers size buffers from it. Each present
      // field costs one tag byte, since field numbers up to 15 fit one varint byte, plus its
      // value. For example, Score 300 is a two-byte varint, giving 3 bytes, while a negative Int32
      // is sign-extended to ten bytes.
      int size = 0;
      if (Score != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Score);
      }
      if (RemainCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RemainCount);
      }
      if (member_ != null) {
        // ComputeMessageSize counts the length prefix as well as the nested message's own
        // CalculateSize.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Member);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GuildHuntFindMemberInfo other) {
      // A null other leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite. Merging an other with Score 0 into one with Score 5
      // leaves 5, because 0 cannot be told from unset.
      if (other.Score != 0) {
        Score = other.Score;
      }
      if (other.RemainCount != 0) {
        RemainCount = other.RemainCount;
      }
      // A present nested message is merged field by field into this instance's own member, created
      // empty first if needed, rather than replacing it. The reference held by other is never
      // stored here.
      if (other.member_ != null) {
        if (member_ == null) {
          member_ = new global::TALNEVEX.MemberBaseInfo();
        }
        Member.MergeFrom(other.Member);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the current length-limited
      // nested message, and that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this class does not handle, including a known field number sent with a
            // different wire type, are consumed and dropped. Parsing continues, but those fields
            // are not kept for re-serialization.
            input.SkipLastField();
            break;
          case 8: {
            // If the same scalar tag appears more than once, each read overwrites the last, so the
            // final value on the wire wins.
            Score = input.ReadInt32();
            break;
          }
          case 16: {
            RemainCount = input.ReadInt32();
            break;
          }
          case 26: {
            // A second tag 26 record merges into the same instance built by the first rather than
            // replacing it, so fields from both records combine.
            if (member_ == null) {
              member_ = new global::TALNEVEX.MemberBaseInfo();
            }
            input.ReadMessage(member_);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Holds a single int count. A zero count encodes as an empty message and parses back as zero.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GuildHuntSealPieceCountData : pb::IMessage<GuildHuntSealPieceCountData> {
    private static readonly pb::MessageParser<GuildHuntSealPieceCountData> _parser = new pb::MessageParser<GuildHuntSealPieceCountData>(() => new GuildHuntSealPieceCountData());
    public static pb::MessageParser<GuildHuntSealPieceCountData> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
    // Index 176 selects this type by its position in the reflection descriptor's message list.
    get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[176]; }
  }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildHuntSealPieceCountData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildHuntSealPieceCountData(GuildHuntSealPieceCountData other) : this() {
      sealPieceCount_ = other.sealPieceCount_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildHuntSealPieceCountData Clone() {
      return new GuildHuntSealPieceCountData(this);
    }

    /// <summary>Field number for the "sealPieceCount" field.</summary>
    public const int SealPieceCountFieldNumber = 1;
    private int sealPieceCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int SealPieceCount {
      get { return sealPieceCount_; }
      set {
        sealPieceCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as GuildHuntSealPieceCountData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GuildHuntSealPieceCountData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SealPieceCount != other.SealPieceCount) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // With one field, the hash is 1 ^ SealPieceCount. For example, a count of 4 gives 5, and
      // zero leaves 1.
      if (SealPieceCount != 0) hash ^= SealPieceCount.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return Pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SealPieceCount != 0) {
        // Tag 8 is field 1 with varint wire type.
        output.WriteRawTag(8);
        output.WriteInt32(SealPieceCount);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (SealPieceCount != 0) {
        // For example, SealPieceCount 1 costs one tag byte plus one value byte, 2 in total.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SealPieceCount);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GuildHuntSealPieceCountData other) {
      if (other == null) {
        return;
      }
      // A zero in other cannot clear a count already stored here.
      if (other.SealPieceCount != 0) {
        SealPieceCount = other.SealPieceCount;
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
            // A repeated tag 8 overwrites, so the last occurrence wins.
            SealPieceCount = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Has no fields. Every non-null instance equals every other, hashes to 1, serializes to zero
  /// bytes, and parsing discards whatever fields arrive.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GuildHuntFinishNtfData : pb::IMessage<GuildHuntFinishNtfData> {
    private static readonly pb::MessageParser<GuildHuntFinishNtfData> _parser = new pb::MessageParser<GuildHuntFinishNtfData>(() => new GuildHuntFinishNtfData());
    public static pb::MessageParser<GuildHuntFinishNtfData> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
    // Index 177 selects this type by its position in the reflection descriptor's message list.
    get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[177]; }
  }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildHuntFinishNtfData() {
    }

    /// <summary>
    /// With no fields, the copy constructor has nothing to copy and only runs the default
    /// constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildHuntFinishNtfData(GuildHuntFinishNtfData other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildHuntFinishNtfData Clone() {
      return new GuildHuntFinishNtfData(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as GuildHuntFinishNtfData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GuildHuntFinishNtfData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Reached for any non-null instance, since there are no fields to differ.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return Pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing, matching CalculateSize's result of 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GuildHuntFinishNtfData other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Every tag falls to the default case and is skipped, leaving the instance as it was.
            input.SkipLastField();
            break;
        }
      }
    }
  }

  /// <summary>
  /// Holds two repeated message lists and an int status.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GuildMatchDbInfo : pb::IMessage<GuildMatchDbInfo> {
    private static readonly pb::MessageParser<GuildMatchDbInfo> _parser = new pb::MessageParser<GuildMatchDbInfo>(() => new GuildMatchDbInfo());
    public static pb::MessageParser<GuildMatchDbInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
    // Index 178 selects this type by its position in the reflection descriptor's message list.
    get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[178]; }
  }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildMatchDbInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildMatchDbInfo(GuildMatchDbInfo other) : this() {
      // The lists are cloned rather than shared, so adding to or removing from the copy's lists
      // leaves the source's lists alone.
      matchInfoList_ = other.matchInfoList_.Clone();
      status_ = other.status_;
      pair_ = other.pair_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildMatchDbInfo Clone() {
      return new GuildMatchDbInfo(this);
    }

    /// <summary>Field number for the "matchInfoList" field.</summary>
    public const int MatchInfoListFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (field 1 &lt;&lt; 3) | 2, length-delimited. The codec writes each element as its
    /// own tagged, length-prefixed record, because message lists cannot be packed.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.GuildMatchPbInfo> _repeated_matchInfoList_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.GuildMatchPbInfo.Parser);
    /// <summary>
    /// Readonly and created with the instance, so the list is never null. With no setter, callers
    /// change it only through the getter's Add, Remove and Clear.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.GuildMatchPbInfo> matchInfoList_ = new pbc::RepeatedField<global::TALNEVEX.GuildMatchPbInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.GuildMatchPbInfo> MatchInfoList {
      get { return matchInfoList_; }
    }

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 2;
    private int status_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    /// <summary>Field number for the "pair" field.</summary>
    public const int PairFieldNumber = 3;
    /// <summary>
    /// Tag 26 is (field 3 &lt;&lt; 3) | 2. The codec works as the one for field 1, one record per
    /// element.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.GuildMatchPair> _repeated_pair_codec
        = pb::FieldCodec.ForMessage(26, global::TALNEVEX.GuildMatchPair.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.GuildMatchPair> pair_ = new pbc::RepeatedField<global::TALNEVEX.GuildMatchPair>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.GuildMatchPair> Pair {
      get { return pair_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as GuildMatchDbInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GuildMatchDbInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField.Equals compares count and elements in order, so the same entries in another
      // order are unequal.
      if(!matchInfoList_.Equals(other.matchInfoList_)) return false;
      if (Status != other.Status) return false;
      if(!pair_.Equals(other.pair_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Both list hashes are mixed in unconditionally, since equal lists give equal hashes. Status
      // follows the same skip-if-zero rule as scalars elsewhere.
      hash ^= matchInfoList_.GetHashCode();
      if (Status != 0) hash ^= Status.GetHashCode();
      hash ^= pair_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return Pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Written in field-number order. An empty list writes nothing, so an instance with empty
      // lists and status 0 encodes to zero bytes.
      matchInfoList_.WriteTo(output, _repeated_matchInfoList_codec);
      if (Status != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Status);
      }
      pair_.WriteTo(output, _repeated_pair_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // Each list's size sums, over its elements, the tag byte, the length prefix and the
      // element's size, computed with the same codec WriteTo uses so the two stay in step.
      size += matchInfoList_.CalculateSize(_repeated_matchInfoList_codec);
      if (Status != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Status);
      }
      size += pair_.CalculateSize(_repeated_pair_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GuildMatchDbInfo other) {
      if (other == null) {
        return;
      }
      // Lists append rather than replace. Merging an other with two entries into one with three
      // gives five, with other's entries after the existing ones.
      matchInfoList_.Add(other.matchInfoList_);
      if (other.Status != 0) {
        Status = other.Status;
      }
      pair_.Add(other.pair_);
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
            // Each tag 10 record adds one element. Records for the list may be interleaved with
            // other fields and still append in arrival order.
            matchInfoList_.AddEntriesFrom(input, _repeated_matchInfoList_codec);
            break;
          }
          case 16: {
            Status = input.ReadInt32();
            break;
          }
          case 26: {
            // Same as field 1: each record appends one element to the list.
            pair_.AddEntriesFrom(input, _repeated_pair_codec);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Has no fields. All instances are equal, hash to 1 and encode to zero bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class EnterGuildMatchWaitingRoomRequestArg : pb::IMessage<EnterGuildMatchWaitingRoomRequestArg> {
    private static readonly pb::MessageParser<EnterGuildMatchWaitingRoomRequestArg> _parser = new pb::MessageParser<EnterGuildMatchWaitingRoomRequestArg>(() => new EnterGuildMatchWaitingRoomRequestArg());
    public static pb::MessageParser<EnterGuildMatchWaitingRoomRequestArg> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
    // Index 179 selects this type by its position in the reflection descriptor's message list.
    get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[179]; }
  }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public EnterGuildMatchWaitingRoomRequestArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public EnterGuildMatchWaitingRoomRequestArg(EnterGuildMatchWaitingRoomRequestArg other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public EnterGuildMatchWaitingRoomRequestArg Clone() {
      return new EnterGuildMatchWaitingRoomRequestArg(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as EnterGuildMatchWaitingRoomRequestArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(EnterGuildMatchWaitingRoomRequestArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // True for any non-null instance, as there is nothing to compare.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return Pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing, and CalculateSize returns 0 to match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(EnterGuildMatchWaitingRoomRequestArg other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // With no known fields, every incoming tag is skipped.
            input.SkipLastField();
            break;
        }
      }
    }
  }

  /// <summary>
  /// Holds a single ErrorCode result that defaults to ErrSuccess.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class EnterGuildMatchWaitingRoomRequestRes : pb::IMessage<EnterGuildMatchWaitingRoomRequestRes> {
    private static readonly pb::MessageParser<EnterGuildMatchWaitingRoomRequestRes> _parser = new pb::MessageParser<EnterGuildMatchWaitingRoomRequestRes>(() => new EnterGuildMatchWaitingRoomRequestRes());
    public static pb::MessageParser<EnterGuildMatchWaitingRoomRequestRes> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
    // Index 180 selects this type by its position in the reflection descriptor's message list.
    get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[180]; }
  }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public EnterGuildMatchWaitingRoomRequestRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public EnterGuildMatchWaitingRoomRequestRes(EnterGuildMatchWaitingRoomRequestRes other) : this() {
      result_ = other.result_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public EnterGuildMatchWaitingRoomRequestRes Clone() {
      return new EnterGuildMatchWaitingRoomRequestRes(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// ErrSuccess is the default that every check below compares against. It is never written, so a
    /// result that reads back as ErrSuccess may just as well have been absent on the wire.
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
      return Equals(other as EnterGuildMatchWaitingRoomRequestRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(EnterGuildMatchWaitingRoomRequestRes other) {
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
      // A result of ErrSuccess leaves the hash at 1, the same as a fresh instance, which keeps the
      // hash consistent with Equals.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return Pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        // Tag 8 is field 1 with varint wire type. The enum goes out as its int value.
        output.WriteEnum((int) Result);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        // ComputeEnumSize sizes the enum's int value as a varint, the same encoding WriteEnum
        // uses.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(EnterGuildMatchWaitingRoomRequestRes other) {
      if (other == null) {
        return;
      }
      // An other holding ErrSuccess cannot reset an error code already stored here, because only
      // non-default values overwrite.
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
            // C# enums can hold any int, so a number with no named ErrorCode member is kept as
            // that numeric value and is written back unchanged. Assigning result_ directly has the
            // same effect as the setter.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Holds a 64-bit guild id and a 32-bit count.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GiveGuildFlowerArg : pb::IMessage<GiveGuildFlowerArg> {
    private static readonly pb::MessageParser<GiveGuildFlowerArg> _parser = new pb::MessageParser<GiveGuildFlowerArg>(() => new GiveGuildFlowerArg());
    public static pb::MessageParser<GiveGuildFlowerArg> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
    // Index 181 selects this type by its position in the reflection descriptor's message list.
    get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[181]; }
  }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GiveGuildFlowerArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GiveGuildFlowerArg(GiveGuildFlowerArg other) : this() {
      guildId_ = other.guildId_;
      num_ = other.num_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GiveGuildFlowerArg Clone() {
      return new GiveGuildFlowerArg(this);
    }

    /// <summary>Field number for the "guildId" field.</summary>
    public const int GuildIdFieldNumber = 1;
    /// <summary>
    /// A 64-bit value, so it is written with WriteInt64 and sized with ComputeInt64Size rather than
    /// the Int32 methods.
    /// </summary>
    private long guildId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long GuildId {
      get { return guildId_; }
      set {
        guildId_ = value;
      }
    }

    /// <summary>Field number for the "num" field.</summary>
    public const int NumFieldNumber = 2;
    private int num_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Num {
      get { return num_; }
      set {
        num_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as GiveGuildFlowerArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GiveGuildFlowerArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GuildId != other.GuildId) return false;
      if (Num != other.Num) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Long's hash XORs its upper and lower 32 bits. For example, GuildId 4294967296 (1 << 32)
      // hashes to 1, so with Num 0 the result is 1 ^ 1 = 0.
      if (GuildId != 0L) hash ^= GuildId.GetHashCode();
      if (Num != 0) hash ^= Num.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return Pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (GuildId != 0L) {
        output.WriteRawTag(8);
        // Tag 8 is field 1 as a varint. Tags are local to each message, so the same value is used
        // by the other classes without conflict.
        output.WriteInt64(GuildId);
      }
      if (Num != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Num);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (GuildId != 0L) {
        // For example, GuildId 100000 lies between 2^14 and 2^21, so it takes a three-byte varint,
        // and with the tag byte the field costs 4 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(GuildId);
      }
      if (Num != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Num);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GiveGuildFlowerArg other) {
      if (other == null) {
        return;
      }
      if (other.GuildId != 0L) {
        // A zero GuildId in other is treated as unset and leaves this id as it was.
        GuildId = other.GuildId;
      }
      if (other.Num != 0) {
        Num = other.Num;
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
            // A repeated tag 8 overwrites, so the last id on the wire wins.
            GuildId = input.ReadInt64();
            break;
          }
          case 16: {
            // Tag 16 is field 2 as a varint. The last occurrence wins here as well.
            Num = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

}
