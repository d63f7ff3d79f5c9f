/*
 * Models a protobuf message of one int32 Key (field 1) and one int32 Value (field 2), the shape of
 * a single integer-to-integer pair. Both are varints on the wire, and both follow the
 * zero-is-absent rule. WriteTo, CalculateSize, GetHashCode and MergeFrom(MapInt32Int32) each skip
 * a zero, so a pair of 0 and 0 encodes to no bytes at all. Parsing runs through Parser into
 * MergeFrom(CodedInputStream).
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  public sealed class MapInt32Int32 : pb::IMessage<MapInt32Int32> {
    private static readonly pb::MessageParser<MapInt32Int32> _parser = new pb::MessageParser<MapInt32Int32>(() => new MapInt32Int32());
    public static pb::MessageParser<MapInt32Int32> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Picked by position in the message list of PbcGamelibReflection.Descriptor, so the index
      // must stay aligned with that list.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[88]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MapInt32Int32() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MapInt32Int32(MapInt32Int32 other) : this() {
      // Both fields are plain ints, so the copy is independent of the source.
      key_ = other.key_;
      value_ = other.value_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MapInt32Int32 Clone() {
      return new MapInt32Int32(this);
    }

    /// <summary>Field number for the "key" field.</summary>
    public const int KeyFieldNumber = 1;
    private int key_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Key {
      get { return key_; }
      set {
        key_ = value;
      }
    }

    /// <summary>Field number for the "value" field.</summary>
    public const int ValueFieldNumber = 2;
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
      return Equals(other as MapInt32Int32);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MapInt32Int32 other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // A pair is equal only when both Key and Value match; a missing field and an explicit 0
      // count as the same.
      if (Key != other.Key) return false;
      if (Value != other.Value) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // With Key 3 and Value 5 the hash is 1 ^ 3 ^ 5 = 7. Key 5 and Value 3 also give 7, which
      // Equals still tells apart.
      if (Key != 0) hash ^= Key.GetHashCode();
      if (Value != 0) hash ^= Value.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Key != 0) {
        // Tag 8 is field 1 as a varint and tag 16 is field 2 as a varint.
        output.WriteRawTag(8);
        output.WriteInt32(Key);
      }
      if (Value != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Value);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Key != 0) {
        // Key 1 with Value 0 costs 1 + 1 = 2 bytes, because the zero Value adds nothing.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Key);
      }
      if (Value != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Value);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MapInt32Int32 other) {
      if (other == null) {
        return;
      }
      // Zeros in other do not overwrite. Merging Key 0, Value 9 into Key 4, Value 2 gives Key 4,
      // Value 9.
      if (other.Key != 0) {
        Key = other.Key;
      }
      if (other.Value != 0) {
        Value = other.Value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop runs until ReadTag returns 0 at the end of the input. A repeated Key or Value tag
      // overwrites the earlier one, so the last value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not kept, so writing the message again drops them.
            input.SkipLastField();
            break;
          case 8: {
            Key = input.ReadInt32();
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

#endregion Designer generated code
