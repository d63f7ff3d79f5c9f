/*
 * Defines three protobuf messages that form a tree. GuaranteeData holds a list of GuaranteeClass
 * entries. Each GuaranteeClass carries a ulong counter plus four lists of pair messages, two of
 * which hold MapKeyIntValue, a ulong key paired with an int value. Writing walks down this tree:
 * each list writes its elements through a static FieldCodec that frames every element as a
 * length-prefixed submessage under its own tag, and CalculateSize mirrors that walk so the sizes
 * agree. Reading reverses the walk with the same codecs. Merging appends to lists rather than
 * replacing them, so merging the same data twice duplicates entries.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace TALNEVEX {
  /// <summary>
  /// 新的保底机制数据结构
  /// </summary>
  public sealed class GuaranteeData : pb::IMessage<GuaranteeData> {
    /// <summary>
    /// A shared parser whose factory yields an empty GuaranteeData with an empty list, ready to be
    /// filled by MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<GuaranteeData> _parser = new pb::MessageParser<GuaranteeData>(() => new GuaranteeData());
    /// <summary>
    /// Codec for field 1 with wire type 2 (length-delimited): (1&lt;&lt;3)|2 = 10, matching case 10
    /// in MergeFrom. It prefixes each written GuaranteeClass with its length and reads elements
    /// back through GuaranteeClass.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.GuaranteeClass> _repeated_guaranteeClass_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.GuaranteeClass.Parser);
    /// <summary>
    /// Readonly and exposed only through a getter, so callers can change the list's contents but
    /// cannot replace it or set it to null. The copy constructor may still assign it because it
    /// runs during construction.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.GuaranteeClass> guaranteeClass_ = new pbc::RepeatedField<global::TALNEVEX.GuaranteeClass>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GuaranteeData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[553]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuaranteeData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuaranteeData(GuaranteeData other) : this() {
      // Clones the list instead of sharing it. RepeatedField.Clone deep-clones message elements,
      // so edits to the copy's entries do not reach the source.
      guaranteeClass_ = other.guaranteeClass_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuaranteeData Clone() {
      return new GuaranteeData(this);
    }

    /// <summary>Field number for the "guaranteeClass" field.</summary>
    public const int GuaranteeClassFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.GuaranteeClass> GuaranteeClass {
      get { return guaranteeClass_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GuaranteeData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GuaranteeData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality compares element by element, in order, with each GuaranteeClass's own
      // Equals, so the same entries in a different order compare unequal.
      if(!guaranteeClass_.Equals(other.guaranteeClass_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list is always hashed, even when empty, unlike scalar fields that are skipped at zero;
      // an empty list has a fixed hash, so two empty messages still hash equal.
      hash ^= guaranteeClass_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes each element as tag 10, then a length, then the element's bytes. An empty list
      // writes nothing.
      guaranteeClass_.WriteTo(output, _repeated_guaranteeClass_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Adds, for each element, one tag byte, the length varint and the element's own
      // CalculateSize, which is the same framing WriteTo produces.
      size += guaranteeClass_.CalculateSize(_repeated_guaranteeClass_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GuaranteeData other) {
      if (other == null) {
        return;
      }
      // Appends other's elements after the existing ones and does not pair them up by position.
      // For example, 2 entries merged with 3 gives 5.
      guaranteeClass_.Add(other.guaranteeClass_);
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
            // Each occurrence of tag 10 appends one element in arrival order, so entries are
            // collected even when other tags are interleaved between them.
            guaranteeClass_.AddEntriesFrom(input, _repeated_guaranteeClass_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// A ulong total plus four lists: Hit and TryTimes hold MapKeyIntValue pairs, and PairTryTimes
  /// and PairHit hold MapPairKeyIntValue entries. Every list is length-delimited on the wire.
  /// </summary>
  public sealed class GuaranteeClass : pb::IMessage<GuaranteeClass> {
    private static readonly pb::MessageParser<GuaranteeClass> _parser = new pb::MessageParser<GuaranteeClass>(() => new GuaranteeClass());
    /// <summary>
    /// Tags are the field number shifted left three bits, OR wire type 2: Hit (field 2) gets 18,
    /// TryTimes (3) gets 26, PairTryTimes (4) gets 34 and PairHit (5) gets 42. These match the
    /// cases in MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.MapKeyIntValue> _repeated_hit_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.MapKeyIntValue.Parser);
    private static readonly pb::FieldCodec<global::TALNEVEX.MapKeyIntValue> _repeated_tryTimes_codec
        = pb::FieldCodec.ForMessage(26, global::TALNEVEX.MapKeyIntValue.Parser);
    private static readonly pb::FieldCodec<global::TALNEVEX.MapPairKeyIntValue> _repeated_pairTryTimes_codec
        = pb::FieldCodec.ForMessage(34, global::TALNEVEX.MapPairKeyIntValue.Parser);
    private static readonly pb::FieldCodec<global::TALNEVEX.MapPairKeyIntValue> _repeated_pairHit_codec
        = pb::FieldCodec.ForMessage(42, global::TALNEVEX.MapPairKeyIntValue.Parser);
    /// <summary>
    /// The four lists are independent, and nothing here keeps keys unique, so Hit can hold two
    /// entries with the same Key.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.MapKeyIntValue> hit_ = new pbc::RepeatedField<global::TALNEVEX.MapKeyIntValue>();
    private readonly pbc::RepeatedField<global::TALNEVEX.MapKeyIntValue> tryTimes_ = new pbc::RepeatedField<global::TALNEVEX.MapKeyIntValue>();
    private readonly pbc::RepeatedField<global::TALNEVEX.MapPairKeyIntValue> pairTryTimes_ = new pbc::RepeatedField<global::TALNEVEX.MapPairKeyIntValue>();
    private readonly pbc::RepeatedField<global::TALNEVEX.MapPairKeyIntValue> pairHit_ = new pbc::RepeatedField<global::TALNEVEX.MapPairKeyIntValue>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GuaranteeClass> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[554]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuaranteeClass() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuaranteeClass(GuaranteeClass other) : this() {
      // TotalTimes is copied by value, and the four lists are cloned, so later edits to either
      // object do not show in the other.
      totalTimes_ = other.totalTimes_;
      hit_ = other.hit_.Clone();
      tryTimes_ = other.tryTimes_.Clone();
      pairTryTimes_ = other.pairTryTimes_.Clone();
      pairHit_ = other.pairHit_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuaranteeClass Clone() {
      return new GuaranteeClass(this);
    }

    /// <summary>Field number for the "totalTimes" field.</summary>
    public const int TotalTimesFieldNumber = 1;
    /// <summary>
    /// Field 1, written as a uint64 varint only when nonzero.
    /// </summary>
    private ulong totalTimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong TotalTimes {
      get { return totalTimes_; }
      set {
        totalTimes_ = value;
      }
    }

    /// <summary>Field number for the "hit" field.</summary>
    public const int HitFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.MapKeyIntValue> Hit {
      get { return hit_; }
    }

    /// <summary>Field number for the "tryTimes" field.</summary>
    public const int TryTimesFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.MapKeyIntValue> TryTimes {
      get { return tryTimes_; }
    }

    /// <summary>Field number for the "pairTryTimes" field.</summary>
    public const int PairTryTimesFieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.MapPairKeyIntValue> PairTryTimes {
      get { return pairTryTimes_; }
    }

    /// <summary>Field number for the "pairHit" field.</summary>
    public const int PairHitFieldNumber = 5;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.MapPairKeyIntValue> PairHit {
      get { return pairHit_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GuaranteeClass);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GuaranteeClass other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Checks the scalar first and then each list in field order, returning false at the first
      // mismatch. List comparison is order-sensitive.
      if (TotalTimes != other.TotalTimes) return false;
      if(!hit_.Equals(other.hit_)) return false;
      if(!tryTimes_.Equals(other.tryTimes_)) return false;
      if(!pairTryTimes_.Equals(other.pairTryTimes_)) return false;
      if(!pairHit_.Equals(other.pairHit_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only the scalar is skipped when zero. The lists always contribute, so equal objects hash
      // equal even when lists are empty.
      if (TotalTimes != 0UL) hash ^= TotalTimes.GetHashCode();
      hash ^= hit_.GetHashCode();
      hash ^= tryTimes_.GetHashCode();
      hash ^= pairTryTimes_.GetHashCode();
      hash ^= pairHit_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // TotalTimes is field 1 with wire type 0, giving tag 8, and is written first. The lists
      // follow in field order 2 to 5, each writing nothing when empty.
      if (TotalTimes != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(TotalTimes);
      }
      hit_.WriteTo(output, _repeated_hit_codec);
      tryTimes_.WriteTo(output, _repeated_tryTimes_codec);
      pairTryTimes_.WriteTo(output, _repeated_pairTryTimes_codec);
      pairHit_.WriteTo(output, _repeated_pairHit_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TotalTimes != 0UL) {
        // A ulong varint takes 1 to 10 bytes. For example, TotalTimes = 300 needs 2 bytes (300 >=
        // 128), so with its tag the field adds 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(TotalTimes);
      }
      size += hit_.CalculateSize(_repeated_hit_codec);
      size += tryTimes_.CalculateSize(_repeated_tryTimes_codec);
      size += pairTryTimes_.CalculateSize(_repeated_pairTryTimes_codec);
      size += pairHit_.CalculateSize(_repeated_pairHit_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GuaranteeClass other) {
      if (other == null) {
        return;
      }
      // A zero TotalTimes in other leaves this one unchanged, while a nonzero value replaces it.
      if (other.TotalTimes != 0UL) {
        TotalTimes = other.TotalTimes;
      }
      // Lists are concatenated, not merged by Key. If both objects hold key 5 in Hit, the result
      // has two entries with key 5.
      hit_.Add(other.hit_);
      tryTimes_.Add(other.tryTimes_);
      pairTryTimes_.Add(other.pairTryTimes_);
      pairHit_.Add(other.pairHit_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop runs until ReadTag returns 0 at the end of this message's bytes. Tags it does not
      // know are skipped and dropped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // A repeated TotalTimes in the input overwrites the earlier one, whereas list tags
            // below append.
            TotalTimes = input.ReadUInt64();
            break;
          }
          case 18: {
            // Each tag 18 occurrence adds one MapKeyIntValue parsed by that type's Parser.
            hit_.AddEntriesFrom(input, _repeated_hit_codec);
            break;
          }
          case 26: {
            tryTimes_.AddEntriesFrom(input, _repeated_tryTimes_codec);
            break;
          }
          case 34: {
            pairTryTimes_.AddEntriesFrom(input, _repeated_pairTryTimes_codec);
            break;
          }
          case 42: {
            pairHit_.AddEntriesFrom(input, _repeated_pairHit_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 类似map<Ulong,int>的结构，pb生成的代码类似玩意
  /// </summary>
  public sealed class MapKeyIntValue : pb::IMessage<MapKeyIntValue> {
    /// <summary>
    /// A shared parser whose factory yields a pair with Key 0 and Value 0 before input is read.
    /// </summary>
    private static readonly pb::MessageParser<MapKeyIntValue> _parser = new pb::MessageParser<MapKeyIntValue>(() => new MapKeyIntValue());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MapKeyIntValue> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[555]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MapKeyIntValue() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MapKeyIntValue(MapKeyIntValue other) : this() {
      // Both fields are value types, so assignment gives an independent copy.
      key_ = other.key_;
      value_ = other.value_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MapKeyIntValue Clone() {
      return new MapKeyIntValue(this);
    }

    /// <summary>Field number for the "key" field.</summary>
    public const int KeyFieldNumber = 1;
    /// <summary>
    /// Field 1, a ulong written as a uint64 varint, so keys up to 2^64-1 fit.
    /// </summary>
    private ulong key_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Key {
      get { return key_; }
      set {
        key_ = value;
      }
    }

    /// <summary>Field number for the "value" field.</summary>
    public const int ValueFieldNumber = 2;
    /// <summary>
    /// Field 2, a signed int. A negative value takes ten bytes on the wire because int32 is
    /// sign-extended.
    /// </summary>
    private int value_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Value {
      get { return value_; }
      set {
        value_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MapKeyIntValue);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MapKeyIntValue other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Pairs are equal only when both Key and Value match.
      if (Key != other.Key) return false;
      if (Value != other.Value) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Starts at 1 and XORs in each nonzero field's hash. A pair of Key 0 and Value 0 therefore
      // hashes to 1.
      if (Key != 0UL) hash ^= Key.GetHashCode();
      if (Value != 0) hash ^= Value.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Key is field 1 with tag 8, and Value is field 2 with tag 16. A pair with both fields at
      // zero writes no bytes here, but as a list element it is still framed by its list tag and a
      // length of 0, so it survives a round trip.
      if (Key != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Key);
      }
      if (Value != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Value);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For example, Key = 1 adds 1 + 1 = 2 bytes, and Value = -1 adds 1 + 10 = 11 bytes, for a
      // total of 13.
      if (Key != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Key);
      }
      if (Value != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Value);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MapKeyIntValue other) {
      if (other == null) {
        return;
      }
      // Zero values in other are treated as unset and never overwrite.
      if (other.Key != 0UL) {
        Key = other.Key;
      }
      if (other.Value != 0) {
        Value = other.Value;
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
          case 8: {
            // Cases 8 and 16 must match the tags WriteTo emits. Anything else is skipped.
            Key = input.ReadUInt64();
            break;
          }
          case 16: {
            Value = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}
#endregion


#endregion Designer generated code
