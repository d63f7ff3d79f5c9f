/*
 * Defines a protobuf message that holds two unsigned IDs and a list of signed ints, along with its
 * parsing, serialization, merging, cloning and equality logic. Parsing goes through Parser, which
 * builds an empty instance and fills it via MergeFrom(CodedInputStream). WriteTo and CalculateSize
 * walk the same fields in the same order and both skip zero scalars, so the computed size matches
 * the bytes written. Each instance owns its list: Clone copies it, while merging appends to it.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace TALNEVEX {
  public sealed class EffectMultiParams : pb::IMessage<EffectMultiParams>
      , global::System.IEquatable<EffectMultiParams>, pb::IDeepCloneable<EffectMultiParams> {
    /// <summary>
    /// Shared parser whose factory returns a fresh EffectMultiParams, so each parse fills a new
    /// instance through MergeFrom(CodedInputStream) instead of reusing one.
    /// </summary>
    private static readonly pb::MessageParser<EffectMultiParams> _parser = new pb::MessageParser<EffectMultiParams>(() => new EffectMultiParams());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EffectMultiParams> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Reads entry 151 of the message list in PbcUnclassifiedReflection's descriptor; the index
      // must match this message's position there, or reflection and ToString would describe
      // another message's fields.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[151]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Readonly and exposed only through a getter, so callers edit the list in place; it starts
    /// empty and is never null.
    /// </summary>
    private readonly pbc::RepeatedField<int> effectParams_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EffectMultiParams() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EffectMultiParams(EffectMultiParams other) : this() {
      iDType_ = other.iDType_;
      iD_ = other.iD_;
      // Cloning the list gives the copy its own storage, so adding to one instance's EffectParams
      // leaves the other unchanged.
      effectParams_ = other.effectParams_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EffectMultiParams Clone() {
      return new EffectMultiParams(this);
    }

    /// <summary>Field number for the "IDType" field.</summary>
    public const int IDTypeFieldNumber = 1;
    private uint iDType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint IDType {
      get { return iDType_; }
      set {
        iDType_ = value;
      }
    }

    /// <summary>Field number for the "ID" field.</summary>
    public const int IDFieldNumber = 2;
    private uint iD_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ID {
      get { return iD_; }
      set {
        iD_ = value;
      }
    }

    /// <summary>Field number for the "EffectParams" field.</summary>
    public const int EffectParamsFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with wire type 2, so the list is written packed: one tag, one length, then
    /// each value as a varint, where a negative int takes ten bytes.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_effectParams_codec
        = pb::FieldCodec.ForInt32(26);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> EffectParams {
      get { return effectParams_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as EffectMultiParams);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EffectMultiParams other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IDType != other.IDType) return false;
      if (ID != other.ID) return false;
      // List equality compares elements pairwise in order, so [1,2] and [2,1] are not equal.
      if(!effectParams_.Equals(other.effectParams_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (IDType != 0) hash ^= IDType.GetHashCode();
      if (ID != 0) hash ^= ID.GetHashCode();
      hash ^= effectParams_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (IDType != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(IDType);
      }
      if (ID != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(ID);
      }
      // An empty list writes nothing, which matches CalculateSize adding zero for it.
      effectParams_.WriteTo(output, _repeated_effectParams_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (IDType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(IDType);
      }
      if (ID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ID);
      }
      size += effectParams_.CalculateSize(_repeated_effectParams_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EffectMultiParams other) {
      if (other == null) {
        return;
      }
      if (other.IDType != 0) {
        IDType = other.IDType;
      }
      if (other.ID != 0) {
        ID = other.ID;
      }
      // Scalars are overwritten only when other's value is nonzero, but list entries are appended,
      // so merging [1] into [1] yields [1,1].
      effectParams_.Add(other.effectParams_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags are skipped and dropped, so a parse followed by a write loses any field
          // not handled below.
          default:
            input.SkipLastField();
            break;
          case 8: {
            IDType = input.ReadUInt32();
            break;
          }
          case 16: {
            ID = input.ReadUInt32();
            break;
          }
          // Accepts both the packed form (26) and the unpacked form (24, field 3 with wire type
          // 0), so input from either kind of writer fills the same list.
          case 26:
          case 24: {
            effectParams_.AddEntriesFrom(input, _repeated_effectParams_codec);
            break;
          }
        }
      }
    }
  }

}

#endregion


#pragma warning restore 1591, 0612, 3021
