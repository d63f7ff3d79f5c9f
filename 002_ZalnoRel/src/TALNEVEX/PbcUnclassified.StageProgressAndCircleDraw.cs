/*
 * Defines two Protocol Buffers message types. DEStageProgress holds a scene id and two repeated
 * integer lists. CircleDrawData holds four unsigned integers. To read a message, Parser creates an
 * empty instance and MergeFrom(CodedInputStream) fills it tag by tag. To write one, CalculateSize
 * gives the byte count and WriteTo emits the same bytes. Clone and the copy constructors make
 * copies that share no list with the source. Zero scalar values count as unset: they are neither
 * written nor merged over existing values.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {
#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class DEStageProgress : pb::IMessage<DEStageProgress> {
  /// <summary>
  /// The factory makes a fresh empty instance for every parse, so parsing always starts from
  /// default values before MergeFrom fills it.
  /// </summary>
  private static readonly pb::MessageParser<DEStageProgress> _parser = new pb::MessageParser<DEStageProgress>(() => new DEStageProgress());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<DEStageProgress> Parser { get { return _parser; } }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Position 128 in the reflection descriptor's message list. It must match this type's place in
    // that list, or reflection and JSON formatting would describe a different message.
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[128]; }
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public DEStageProgress() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public DEStageProgress(DEStageProgress other) : this() {
    // Both lists are cloned rather than shared, so adding to the copy's lists leaves the source's
    // lists untouched. The scalar is copied by value.
    sceneid_ = other.sceneid_;
    bossids_ = other.bossids_.Clone();
    bosshppercenet_ = other.bosshppercenet_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public DEStageProgress Clone() {
    return new DEStageProgress(this);
  }

  public const int SceneidFieldNumber = 1;
  private uint sceneid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Sceneid {
    get { return sceneid_; }
    set {
      sceneid_ = value;
    }
  }

  public const int BossidsFieldNumber = 2;
  private static readonly pb::FieldCodec<uint> _repeated_bossids_codec
      = pb::FieldCodec.ForUInt32(18);
  private readonly pbc::RepeatedField<uint> bossids_ = new pbc::RepeatedField<uint>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<uint> Bossids {
    get { return bossids_; }
  }

  public const int BosshppercenetFieldNumber = 3;
  private static readonly pb::FieldCodec<int> _repeated_bosshppercenet_codec
      = pb::FieldCodec.ForInt32(26);
  private readonly pbc::RepeatedField<int> bosshppercenet_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<int> Bosshppercenet {
    get { return bosshppercenet_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as DEStageProgress);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(DEStageProgress other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Sceneid != other.Sceneid) return false;
    // RepeatedField equality compares the count and then each element in order, so the same ids in
    // a different order are unequal.
    if(!bossids_.Equals(other.bossids_)) return false;
    if(!bosshppercenet_.Equals(other.bosshppercenet_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // A zero scene id is left out, so an empty message hashes to 1 no matter how Sceneid reached
    // zero.
    if (Sceneid != 0) hash ^= Sceneid.GetHashCode();
    hash ^= bossids_.GetHashCode();
    hash ^= bosshppercenet_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Tag 8 is field 1 with varint wire type. A zero id is not written at all, so it reads back as
    // the default.
    if (Sceneid != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(Sceneid);
    }
    // An empty list writes nothing, not even a tag.
    bossids_.WriteTo(output, _repeated_bossids_codec);
    bosshppercenet_.WriteTo(output, _repeated_bosshppercenet_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Sceneid != 0) {
      // One byte for tag 8 plus the varint length. For example, Sceneid 300 needs two varint
      // bytes, so this adds 3. The total must agree byte for byte with what WriteTo emits.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Sceneid);
    }
    size += bossids_.CalculateSize(_repeated_bossids_codec);
    size += bosshppercenet_.CalculateSize(_repeated_bosshppercenet_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(DEStageProgress other) {
    if (other == null) {
      return;
    }
    // Only a nonzero id overwrites, so merging can never reset Sceneid to 0. The lists below are
    // appended rather than replaced, so merging the same message twice duplicates its entries.
    if (other.Sceneid != 0) {
      Sceneid = other.Sceneid;
    }
    bossids_.Add(other.bossids_);
    bosshppercenet_.Add(other.bosshppercenet_);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unrecognised tags are skipped and not kept, so such fields are lost if the message is
          // written out again.
          input.SkipLastField();
          break;
        case 8: {
          Sceneid = input.ReadUInt32();
          break;
        }
        // Accepts both the packed form (18) and the one-value-per-tag form (16) of field 2.
        // AddEntriesFrom appends, so entries spread over several tags build up in the order they
        // were read.
        case 18:
        case 16: {
          bossids_.AddEntriesFrom(input, _repeated_bossids_codec);
          break;
        }
        // Same for field 3: 26 is the packed block and 24 is a single varint per tag.
        case 26:
        case 24: {
          bosshppercenet_.AddEntriesFrom(input, _repeated_bosshppercenet_codec);
          break;
        }
      }
    }
  }

}

/// <summary>
/// 圆环数据
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class CircleDrawData : pb::IMessage<CircleDrawData> {
  private static readonly pb::MessageParser<CircleDrawData> _parser = new pb::MessageParser<CircleDrawData>(() => new CircleDrawData());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<CircleDrawData> Parser { get { return _parser; } }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Position 129, right after DEStageProgress in the same descriptor list.
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[129]; }
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CircleDrawData() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CircleDrawData(CircleDrawData other) : this() {
    // All four fields are plain uint values, so this copy shares no state with the source.
    index_ = other.index_;
    itemid_ = other.itemid_;
    itemcount_ = other.itemcount_;
    prob_ = other.prob_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CircleDrawData Clone() {
    return new CircleDrawData(this);
  }

  public const int IndexFieldNumber = 1;
  private uint index_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Index {
    get { return index_; }
    set {
      index_ = value;
    }
  }

  public const int ItemidFieldNumber = 2;
  private uint itemid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Itemid {
    get { return itemid_; }
    set {
      itemid_ = value;
    }
  }

  public const int ItemcountFieldNumber = 3;
  private uint itemcount_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Itemcount {
    get { return itemcount_; }
    set {
      itemcount_ = value;
    }
  }

  public const int ProbFieldNumber = 4;
  private uint prob_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Prob {
    get { return prob_; }
    set {
      prob_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as CircleDrawData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(CircleDrawData other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Every field must match. There are no lists here, so a field-by-field value comparison is the
    // whole test.
    if (Index != other.Index) return false;
    if (Itemid != other.Itemid) return false;
    if (Itemcount != other.Itemcount) return false;
    if (Prob != other.Prob) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Zero fields are left out of the hash. Because the values are combined with XOR, equal values
    // cancel: Index 3 with Itemid 3 gives 1 ^ 3 ^ 3 = 1, the same hash as an empty message.
    if (Index != 0) hash ^= Index.GetHashCode();
    if (Itemid != 0) hash ^= Itemid.GetHashCode();
    if (Itemcount != 0) hash ^= Itemcount.GetHashCode();
    if (Prob != 0) hash ^= Prob.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Tags 8, 16, 24 and 32 are fields 1 to 4 with varint wire type. Zero fields are omitted, so
    // an all-zero message serializes to no bytes.
    if (Index != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(Index);
    }
    if (Itemid != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(Itemid);
    }
    if (Itemcount != 0) {
      output.WriteRawTag(24);
      output.WriteUInt32(Itemcount);
    }
    if (Prob != 0) {
      output.WriteRawTag(32);
      output.WriteUInt32(Prob);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    // Each set field costs one tag byte plus its varint. For example, Prob 100 takes 1 + 1 = 2
    // bytes, while Prob 200 needs a two-byte varint and takes 3.
    if (Index != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Index);
    }
    if (Itemid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Itemid);
    }
    if (Itemcount != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Itemcount);
    }
    if (Prob != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Prob);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(CircleDrawData other) {
    // A null source is ignored rather than treated as an error.
    if (other == null) {
      return;
    }
    // Field by field, a nonzero value in other wins and a zero leaves this instance's value
    // unchanged.
    if (other.Index != 0) {
      Index = other.Index;
    }
    if (other.Itemid != 0) {
      Itemid = other.Itemid;
    }
    if (other.Itemcount != 0) {
      Itemcount = other.Itemcount;
    }
    if (other.Prob != 0) {
      Prob = other.Prob;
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
        // Fields may arrive in any order. If the same tag appears more than once, the last value
        // read is the one kept.
        case 8: {
          Index = input.ReadUInt32();
          break;
        }
        case 16: {
          Itemid = input.ReadUInt32();
          break;
        }
        case 24: {
          Itemcount = input.ReadUInt32();
          break;
        }
        case 32: {
          Prob = input.ReadUInt32();
          break;
        }
      }
    }
  }

}

#endregion
}

#endregion Designer generated code
