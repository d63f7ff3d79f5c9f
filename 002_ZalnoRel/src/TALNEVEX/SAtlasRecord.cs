/*
 * Holds two lists, one of unsigned numbers and one of atlasdata records, and moves them to and
 * from the protobuf binary format. The two static codecs at the end fix each list's tag and
 * element encoding. WriteTo, CalculateSize and MergeFrom(CodedInputStream) all go through those
 * codecs, so a change to one codec affects all three. The lists have no setter, so callers change
 * their content in place, and merging appends entries instead of replacing them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  public sealed class SAtlasRecord : pb::IMessage<SAtlasRecord> {
    private static readonly pb::MessageParser<SAtlasRecord> _parser = new pb::MessageParser<SAtlasRecord>(() => new SAtlasRecord());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SAtlasRecord> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor { 
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[196]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SAtlasRecord() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SAtlasRecord(SAtlasRecord other) : this() {
      // Each list is cloned rather than shared, so editing the copy's lists does not touch the
      // source's lists.
      atlas_ = other.atlas_.Clone();
      finishdata_ = other.finishdata_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SAtlasRecord Clone() {
      return new SAtlasRecord(this);
    }

    /// <summary>Field number for the "atlas" field.</summary>
    public const int AtlasFieldNumber = 1;
    /// <summary>
    /// Readonly and created once, so the Atlas property never returns null, though the list may be
    /// empty.
    /// </summary>
    private readonly pbc::RepeatedField<uint> atlas_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> Atlas {
      get { return atlas_; }
    }

    /// <summary>Field number for the "finishdata" field.</summary>
    public const int FinishdataFieldNumber = 2;
    private readonly pbc::RepeatedField<global::TALNEVEX.atlasdata> finishdata_ = new pbc::RepeatedField<global::TALNEVEX.atlasdata>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.atlasdata> Finishdata {
      get { return finishdata_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SAtlasRecord);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SAtlasRecord other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!atlas_.Equals(other.atlas_)) return false;
      if(!finishdata_.Equals(other.finishdata_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Unlike scalar fields, the lists are hashed even when empty. Both the list hash and Equals
      // depend on element order.
      hash ^= atlas_.GetHashCode();
      hash ^= finishdata_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing. atlas_ is written packed: tag 10, one length, then the
      // varints. For example, [1, 2, 300] gives 10, then 4, then 1, 2 and the two bytes of 300,
      // six bytes in all.
      atlas_.WriteTo(output, _repeated_atlas_codec);
      finishdata_.WriteTo(output, _repeated_finishdata_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += atlas_.CalculateSize(_repeated_atlas_codec);
      size += finishdata_.CalculateSize(_repeated_finishdata_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SAtlasRecord other) {
      if (other == null) {
        return;
      }
      // Appends the source's entries after the current ones, so merging the same record twice
      // leaves duplicates.
      atlas_.Add(other.atlas_);
      finishdata_.Add(other.finishdata_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Tag 8 is a single unpacked value and tag 10 a packed block. Both are accepted, and
          // values are added in the order read.
          case 8:
          case 10: {
            atlas_.AddEntriesFrom(input, _repeated_atlas_codec);
            break;
          }
          case 18: {
            finishdata_.AddEntriesFrom(input, _repeated_finishdata_codec);
            break;
          }
        }
      }
    }

    #region Codecs
    private static readonly pb::FieldCodec<uint> _repeated_atlas_codec
        = pb::FieldCodec.ForUInt32(10);
    /// <summary>
    /// Each atlasdata element gets its own tag 18 and length prefix, and is parsed with
    /// atlasdata.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.atlasdata> _repeated_finishdata_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.atlasdata.Parser);
    #endregion

  }

}

#endregion Designer generated code
