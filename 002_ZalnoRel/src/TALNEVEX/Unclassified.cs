/*
 * Defines five protobuf messages for the Google.Protobuf runtime: a list of guild ids to match, a
 * match status made of matched guild pairs and unmatched guild ids, a pair of two ulong guild ids,
 * a red-envelope send request, and a list of skill slots with a slot type. Each class keeps its
 * fields private. WriteTo emits them in ascending field number, leaving scalar fields at their
 * default value off the wire, and CalculateSize must count exactly the bytes WriteTo emits,
 * because enclosing messages prefix nested ones with that length. MergeFrom(CodedInputStream)
 * reads fields back by switching on the wire tag. Each Descriptor is looked up by position in
 * PbcUnclassifiedReflection's MessageTypes, indexes 0 to 4 in declaration order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using sc = global::System.Collections;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  #region Messages
  /// <summary>
  /// Request message holding one repeated field of PBint64 messages, field number 1; nothing else
  /// is carried.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  public sealed class GuildMatchArg : pb::IMessage<GuildMatchArg> {
    /// <summary>
    /// One parser is shared by all callers; its factory makes an empty instance, which the parser
    /// then fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<GuildMatchArg> _parser = new pb::MessageParser<GuildMatchArg>(() => new GuildMatchArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<GuildMatchArg> Parser { get { return _parser; } }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 binds this class to the first message type of the reflection descriptor, so the
      // order of message types there must stay in step with these indexes.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[0]; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    
    
    #region 字段
    public const int GuildIdsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 shifted left by three bits, combined with wire type 2 (length-delimited).
    /// Each element is written as its own tagged, length-prefixed sub-message.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PBint64> _repeated_guildIds_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.PBint64.Parser);
    /// <summary>
    /// Readonly and never null; the GuildIds property hands out this same list with no setter, so
    /// callers change the contents in place rather than replacing the list.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.PBint64> guildIds_ = new pbc::RepeatedField<global::TALNEVEX.PBint64>();

    #endregion
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildMatchArg() {
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildMatchArg(GuildMatchArg other) : this() {
      // The list is cloned rather than shared, so adding to or removing from the copy leaves the
      // source message's list unchanged.
      guildIds_ = other.guildIds_.Clone();
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildMatchArg Clone() {
      return new GuildMatchArg(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.PBint64> GuildIds {
      get { return guildIds_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as GuildMatchArg);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GuildMatchArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality compares element by element in order, so the same ids in a different order
      // make the messages unequal.
      if(!guildIds_.Equals(other.guildIds_)) return false;
      return true;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the list's hash, so an empty list still contributes its own hash
      // value.
      int hash = 1;
      hash ^= guildIds_.GetHashCode();
      return hash;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing at all, so an empty message serializes to zero bytes.
      guildIds_.WriteTo(output, _repeated_guildIds_codec);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      size += guildIds_.CalculateSize(_repeated_guildIds_codec);
      return size;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GuildMatchArg other) {
      if (other == null) {
        return;
      }
      // Merging appends rather than replaces: merging a list [a, b] into [c] gives [c, a, b], and
      // duplicate ids are kept.
      guildIds_.Add(other.guildIds_);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Unrecognised tags are
      // skipped and not stored anywhere, so they are lost if this message is written out again.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Called once per occurrence of tag 10; each call adds to the entries already read, so
            // split occurrences of the field accumulate into one list.
            guildIds_.AddEntriesFrom(input, _repeated_guildIds_codec);
            break;
          }
        }
      }
    }
    
  }

  /// <summary>
  ///帮派匹配状态
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  public sealed class GuildMatchStatusData : pb::IMessage<GuildMatchStatusData> {
    /// <summary>
    /// Shared parser; each parse starts from a fresh empty instance made by this factory.
    /// </summary>
    private static readonly pb::MessageParser<GuildMatchStatusData> _parser = new pb::MessageParser<GuildMatchStatusData>(() => new GuildMatchStatusData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<GuildMatchStatusData> Parser { get { return _parser; } }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 in the descriptor's message types; this must match this message's position in the
      // reflection descriptor.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[1]; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    
    
    #region 字段
    public const int GuildMatchedPairFieldNumber = 1;
    /// <summary>
    /// Tag 10 means field 1 with wire type 2. Each GuildMatchPair is a length-prefixed sub-message
    /// sized by its own CalculateSize.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.GuildMatchPair> _repeated_guildMatchedPair_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.GuildMatchPair.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.GuildMatchPair> guildMatchedPair_ = new pbc::RepeatedField<global::TALNEVEX.GuildMatchPair>();
    public const int UnmatchedGuildsFieldNumber = 2;
    /// <summary>
    /// Tag 18 means field 2 (2 &lt;&lt; 3 = 16) plus wire type 2. Each unmatched id travels as a
    /// PBuint64 sub-message, not as a bare varint.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PBuint64> _repeated_unmatchedGuilds_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.PBuint64.Parser);
    /// <summary>
    /// Both lists are readonly and exposed through getter-only properties, so they are never null
    /// and are edited in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.PBuint64> unmatchedGuilds_ = new pbc::RepeatedField<global::TALNEVEX.PBuint64>();

    #endregion
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildMatchStatusData() {
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildMatchStatusData(GuildMatchStatusData other) : this() {
      // Both lists are cloned, so the copy's pairs and unmatched ids can change without touching
      // the original.
      guildMatchedPair_ = other.guildMatchedPair_.Clone();
      unmatchedGuilds_ = other.unmatchedGuilds_.Clone();
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildMatchStatusData Clone() {
      return new GuildMatchStatusData(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.GuildMatchPair> GuildMatchedPair {
      get { return guildMatchedPair_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.PBuint64> UnmatchedGuilds {
      get { return unmatchedGuilds_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as GuildMatchStatusData);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GuildMatchStatusData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Pairs are compared before unmatched ids; both comparisons are ordered element by element,
      // and any difference returns false at once.
      if(!guildMatchedPair_.Equals(other.guildMatchedPair_)) return false;
      if(!unmatchedGuilds_.Equals(other.unmatchedGuilds_)) return false;
      return true;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // XORing the two list hashes means swapping contents between the lists could give the same
      // hash. Equals still tells such messages apart.
      hash ^= guildMatchedPair_.GetHashCode();
      hash ^= unmatchedGuilds_.GetHashCode();
      return hash;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Pairs (field 1) are written before unmatched ids (field 2). The reader's switch accepts
      // either order.
      guildMatchedPair_.WriteTo(output, _repeated_guildMatchedPair_codec);
      unmatchedGuilds_.WriteTo(output, _repeated_unmatchedGuilds_codec);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // Each list adds its own tags, length prefixes and element bytes; two empty lists give a
      // size of 0.
      size += guildMatchedPair_.CalculateSize(_repeated_guildMatchedPair_codec);
      size += unmatchedGuilds_.CalculateSize(_repeated_unmatchedGuilds_codec);
      return size;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GuildMatchStatusData other) {
      if (other == null) {
        return;
      }
      // Both lists are appended to, not replaced; merging the same source twice doubles its
      // entries.
      guildMatchedPair_.Add(other.guildMatchedPair_);
      unmatchedGuilds_.Add(other.unmatchedGuilds_);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Pairs and unmatched ids are read independently. Occurrences of either tag may come
          // interleaved, and each adds to its own list.
          case 10: {
            guildMatchedPair_.AddEntriesFrom(input, _repeated_guildMatchedPair_codec);
            break;
          }
          case 18: {
            unmatchedGuilds_.AddEntriesFrom(input, _repeated_unmatchedGuilds_codec);
            break;
          }
        }
      }
    }
    
  }

  /// <summary>
  ///帮派匹配结果对
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  public sealed class GuildMatchPair : pb::IMessage<GuildMatchPair> {
    /// <summary>
    /// Shared parser for pairs. The containing status message's codec also uses it to read each
    /// nested pair.
    /// </summary>
    private static readonly pb::MessageParser<GuildMatchPair> _parser = new pb::MessageParser<GuildMatchPair>(() => new GuildMatchPair());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<GuildMatchPair> Parser { get { return _parser; } }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 in the descriptor's message types.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[2]; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    
    
    #region 字段
    public const int GuildId1FieldNumber = 1;
    /// <summary>
    /// Both ids default to 0, and 0 is never written, so a zero id cannot be told apart from an id
    /// that was never set.
    /// </summary>
    private ulong guildId1_;
    public const int GuildId2FieldNumber = 2;
    private ulong guildId2_;
    #endregion
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildMatchPair() {
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildMatchPair(GuildMatchPair other) : this() {
      // Both ids are plain ulong values, so the copy is fully independent of the source.
      guildId1_ = other.guildId1_;
      guildId2_ = other.guildId2_;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildMatchPair Clone() {
      return new GuildMatchPair(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong GuildId1 {
      get { return guildId1_; }
      set {
        guildId1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong GuildId2 {
      get { return guildId2_; }
      set {
        guildId2_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as GuildMatchPair);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GuildMatchPair other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GuildId1 != other.GuildId1) return false;
      if (GuildId2 != other.GuildId2) return false;
      return true;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Zero ids are left out of the hash, matching how they are left off the wire. Two pairs with
      // both ids zero hash to 1.
      if (GuildId1 != 0UL) hash ^= GuildId1.GetHashCode();
      if (GuildId2 != 0UL) hash ^= GuildId2.GetHashCode();
      return hash;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 with wire type 0 (varint). For example, GuildId1 = 300 writes the tag
      // byte 8 followed by a two-byte varint.
      if (GuildId1 != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(GuildId1);
      }
      if (GuildId2 != 0UL) {
        // Tag 16 is field 2 with wire type 0. The order matches field numbers.
        output.WriteRawTag(16);
        output.WriteUInt64(GuildId2);
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (GuildId1 != 0UL) {
        // One byte for the tag plus the varint length. Following the example above, 300 gives 1 +
        // 2 = 3 bytes; an id at or above 2^63 needs a 10-byte varint, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(GuildId1);
      }
      if (GuildId2 != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(GuildId2);
      }
      return size;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GuildMatchPair other) {
      if (other == null) {
        return;
      }
      // Only non-zero ids overwrite. Merging {0, 5} into {7, 9} gives {7, 5}, so a merge can never
      // reset an id back to 0.
      if (other.GuildId1 != 0UL) {
        GuildId1 = other.GuildId1;
      }
      if (other.GuildId2 != 0UL) {
        GuildId2 = other.GuildId2;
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
            // If a tag appears more than once, the last value read wins.
            GuildId1 = input.ReadUInt64();
            break;
          }
          case 16: {
            GuildId2 = input.ReadUInt64();
            break;
          }
        }
      }
    }
    
  }

  /// <summary>
  ///发送红包请求
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  public sealed class SendRedEnvelopeG2MArg : pb::IMessage<SendRedEnvelopeG2MArg> {
    /// <summary>
    /// Shared parser for the red-envelope request.
    /// </summary>
    private static readonly pb::MessageParser<SendRedEnvelopeG2MArg> _parser = new pb::MessageParser<SendRedEnvelopeG2MArg>(() => new SendRedEnvelopeG2MArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<SendRedEnvelopeG2MArg> Parser { get { return _parser; } }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 in the descriptor's message types.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[3]; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    
    
    #region 字段
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// RedEnvelopeNone is the default and the value treated as unset: it is neither written, hashed
    /// nor merged.
    /// </summary>
    private global::TALNEVEX.RedEnvelopeType type_ = global::TALNEVEX.RedEnvelopeType.RedEnvelopeNone;
    public const int WordsFieldNumber = 2;
    /// <summary>
    /// Starts non-null, and the Words setter refuses null, so Words.Length can be read without a
    /// null check in WriteTo, GetHashCode and MergeFrom.
    /// </summary>
    private string words_ = "";
    public const int IdFieldNumber = 3;
    private int id_;
    public const int NumberFieldNumber = 4;
    private int number_;
    public const int DelayRpcIdFieldNumber = 5;
    private int delayRpcId_;
    public const int NeedReturnFieldNumber = 6;
    /// <summary>
    /// All scalar fields default to 0 or false and are treated as unset at those values, exactly
    /// like Type.
    /// </summary>
    private bool needReturn_;
    #endregion
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SendRedEnvelopeG2MArg() {
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SendRedEnvelopeG2MArg(SendRedEnvelopeG2MArg other) : this() {
      // Every field is a value type or an immutable string, so assigning them field by field gives
      // an independent copy.
      type_ = other.type_;
      words_ = other.words_;
      id_ = other.id_;
      number_ = other.number_;
      delayRpcId_ = other.delayRpcId_;
      needReturn_ = other.needReturn_;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SendRedEnvelopeG2MArg Clone() {
      return new SendRedEnvelopeG2MArg(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.RedEnvelopeType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Words {
      get { return words_; }
      set {
        // CheckNotNull throws on null, so assigning null to Words fails instead of storing it.
        words_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Number {
      get { return number_; }
      set {
        number_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int DelayRpcId {
      get { return delayRpcId_; }
      set {
        delayRpcId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool NeedReturn {
      get { return needReturn_; }
      set {
        needReturn_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as SendRedEnvelopeG2MArg);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(SendRedEnvelopeG2MArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      // String comparison here is by value, so two separately built but identical strings compare
      // equal.
      if (Words != other.Words) return false;
      if (Id != other.Id) return false;
      if (Number != other.Number) return false;
      if (DelayRpcId != other.DelayRpcId) return false;
      if (NeedReturn != other.NeedReturn) return false;
      return true;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Each field is XORed in only when it differs from its default. A message with all defaults
      // therefore hashes to 1, the same value as a freshly constructed one.
      if (Type != global::TALNEVEX.RedEnvelopeType.RedEnvelopeNone) hash ^= Type.GetHashCode();
      if (Words.Length != 0) hash ^= Words.GetHashCode();
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Number != 0) hash ^= Number.GetHashCode();
      if (DelayRpcId != 0) hash ^= DelayRpcId.GetHashCode();
      if (NeedReturn != false) hash ^= NeedReturn.GetHashCode();
      return hash;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags follow field number << 3 with wire type 0 for varints and 2 for the string: 8, 18,
      // 24, 32, 40 and 48 for fields 1 to 6.
      if (Type != global::TALNEVEX.RedEnvelopeType.RedEnvelopeNone) {
        output.WriteRawTag(8);
        // The enum is written as its underlying int value, so any int stored in Type, including
        // values not named in RedEnvelopeType, is sent as is.
        output.WriteEnum((int) Type);
      }
      if (Words.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Words);
      }
      if (Id != 0) {
        output.WriteRawTag(24);
        // WriteInt32 sign-extends negative values into a 10-byte varint. Id = -1 therefore costs 1
        // tag byte plus 10 data bytes.
        output.WriteInt32(Id);
      }
      if (Number != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Number);
      }
      if (DelayRpcId != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(DelayRpcId);
      }
      if (NeedReturn != false) {
        output.WriteRawTag(48);
        output.WriteBool(NeedReturn);
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Type != global::TALNEVEX.RedEnvelopeType.RedEnvelopeNone) {
        // Every tag here fits in one byte, which is the leading 1 in each term. ComputeInt32Size
        // returns 10 for negative ints, matching what WriteInt32 emits.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (Words.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Words);
      }
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Number != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Number);
      }
      if (DelayRpcId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DelayRpcId);
      }
      if (NeedReturn != false) {
        // A true bool is always one tag byte plus one value byte.
        size += 1 + 1;
      }
      return size;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(SendRedEnvelopeG2MArg other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge can set a field but never clear it. A source
      // with NeedReturn false leaves a true target unchanged.
      if (other.Type != global::TALNEVEX.RedEnvelopeType.RedEnvelopeNone) {
        Type = other.Type;
      }
      if (other.Words.Length != 0) {
        Words = other.Words;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Number != 0) {
        Number = other.Number;
      }
      if (other.DelayRpcId != 0) {
        DelayRpcId = other.DelayRpcId;
      }
      if (other.NeedReturn != false) {
        NeedReturn = other.NeedReturn;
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
            // Written straight to the field, bypassing the property. The C# cast keeps numbers
            // that RedEnvelopeType does not name, so they round-trip unchanged.
            type_ = (global::TALNEVEX.RedEnvelopeType) input.ReadEnum();
            break;
          }
          case 18: {
            // Assigned through the property, so the null check applies; ReadString yields a string
            // for any well-formed field.
            Words = input.ReadString();
            break;
          }
          case 24: {
            Id = input.ReadInt32();
            break;
          }
          case 32: {
            Number = input.ReadInt32();
            break;
          }
          case 40: {
            DelayRpcId = input.ReadInt32();
            break;
          }
          case 48: {
            // Last occurrence wins for every scalar tag in this message.
            NeedReturn = input.ReadBool();
            break;
          }
        }
      }
    }
    
  }

  /// <summary>
  ///技能槽
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  public sealed class SkillSlots : pb::IMessage<SkillSlots> {
    /// <summary>
    /// Shared parser for the skill slot list.
    /// </summary>
    private static readonly pb::MessageParser<SkillSlots> _parser = new pb::MessageParser<SkillSlots>(() => new SkillSlots());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<SkillSlots> Parser { get { return _parser; } }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4, the last message type used in this file.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[4]; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    
    
    #region 字段
    public const int SlotsFieldNumber = 1;
    /// <summary>
    /// Tag 10 means field 1, length-delimited; each SkillSlot is its own tagged sub-message.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.SkillSlot> _repeated_slots_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.SkillSlot.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.SkillSlot> slots_ = new pbc::RepeatedField<global::TALNEVEX.SkillSlot>();
    public const int TypeFieldNumber = 2;
    /// <summary>
    /// KSlotTypeManual1 is the default and the value treated as unset, so a message of that type
    /// writes no field 2 at all.
    /// </summary>
    private global::TALNEVEX.SlotType type_ = global::TALNEVEX.SlotType.KSlotTypeManual1;

    #endregion
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SkillSlots() {
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SkillSlots(SkillSlots other) : this() {
      // The slot list is cloned, while the enum is copied by value.
      slots_ = other.slots_.Clone();
      type_ = other.type_;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SkillSlots Clone() {
      return new SkillSlots(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.SkillSlot> Slots {
      get { return slots_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.SlotType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as SkillSlots);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(SkillSlots other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Slots are compared in order first, then the type; either difference returns false.
      if(!slots_.Equals(other.slots_)) return false;
      if (Type != other.Type) return false;
      return true;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= slots_.GetHashCode();
      // Type joins the hash only when it differs from KSlotTypeManual1, matching the rule WriteTo
      // uses for leaving it out.
      if (Type != global::TALNEVEX.SlotType.KSlotTypeManual1) hash ^= Type.GetHashCode();
      return hash;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      slots_.WriteTo(output, _repeated_slots_codec);
      // Tag 16 is field 2 as a varint, written after all slot entries.
      if (Type != global::TALNEVEX.SlotType.KSlotTypeManual1) {
        output.WriteRawTag(16);
        output.WriteEnum((int) Type);
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      size += slots_.CalculateSize(_repeated_slots_codec);
      if (Type != global::TALNEVEX.SlotType.KSlotTypeManual1) {
        // One tag byte plus the varint size of the enum's int value; a negative enum value would
        // take 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      return size;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(SkillSlots other) {
      if (other == null) {
        return;
      }
      // Slots from the source are appended, while Type is replaced only when the source's type is
      // not the default.
      slots_.Add(other.slots_);
      if (other.Type != global::TALNEVEX.SlotType.KSlotTypeManual1) {
        Type = other.Type;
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
            // Slot entries accumulate across every occurrence of tag 10.
            slots_.AddEntriesFrom(input, _repeated_slots_codec);
            break;
          }
          case 16: {
            // Assigned directly, bypassing the property. Numbers that SlotType does not name are
            // kept by the cast.
            type_ = (global::TALNEVEX.SlotType) input.ReadEnum();
            break;
          }
        }
      }
    }
    
  }

  #endregion
  
}

#endregion Designer generated code
