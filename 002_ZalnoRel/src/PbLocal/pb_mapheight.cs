/*
 * Holds two protobuf messages and the static class that builds their shared file descriptor.
 * MHeightMapData carries three floats (MinX, MinZ, GridSize), two ints (ColNum, RowNum) and a
 * repeated list of MGridHeightData. Each MGridHeightData carries two repeated lists, Indexs of int
 * and Heights of float. Both Descriptor properties index into
 * PblMapHeightReflection.Descriptor.MessageTypes, so the first access to either runs that class's
 * static constructor. When MHeightMapData writes or sizes itself, each grid entry passes through
 * the message codec, which calls MGridHeightData's own CalculateSize and WriteTo to produce a
 * length-delimited block.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages

namespace PbLocal {

  /// <summary>
  /// Owns the file descriptor for both messages below, built once and shared by their Descriptor
  /// properties.
  /// </summary>
  public static class PblMapHeightReflection {

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this constructor once, before the first use of Descriptor. The descriptor
    /// is built from the embedded bytes with an empty dependency array.
    /// </summary>
    static PblMapHeightReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRwYmxfbWFwX2hlaWdodC5wcm90bxIHUGJMb2NhbCKHAQoOTUhlaWdodE1h",
            "cERhdGESDAoEbWluWBgBIAEoAhIMCgRtaW5aGAIgASgCEhAKCGdyaWRTaXpl",
            "GAMgASgCEicKBWdyaWRzGAQgAygLMhguUGJMb2NhbC5NR3JpZEhlaWdodERh",
            "dGESDgoGY29sTnVtGAUgASgFEg4KBnJvd051bRgGIAEoBSIyCg9NR3JpZEhl",
            "aWdodERhdGESDgoGaW5kZXhzGAEgAygFEg8KB2hlaWdodHMYAiADKAJCAkgD",
            "YgZwcm90bzM="));
      // The type-info entries must stay in the same order as the Descriptor properties expect:
      // MHeightMapData at 0 and MGridHeightData at 1. Each name array must also list the
      // properties in the descriptor's field order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MHeightMapData), global::PbLocal.MHeightMapData.Parser, new[]{ "MinX", "MinZ", "GridSize", "Grids", "ColNum", "RowNum" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MGridHeightData), global::PbLocal.MGridHeightData.Parser, new[]{ "Indexs", "Heights" }, null, null, null)
          }));
    }

  }

  /// <summary>
  /// <attribute name="desc">
  /// 地图高度图
  /// </attribute>
  /// </summary>
  public sealed class MHeightMapData : pb::IMessage<MHeightMapData> {
    /// <summary>
    /// Parsing always starts from a default instance, whose scalars are 0 and whose Grids list is
    /// empty.
    /// </summary>
    private static readonly pb::MessageParser<MHeightMapData> _parser = new pb::MessageParser<MHeightMapData>(() => new MHeightMapData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<MHeightMapData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Position 0 in MessageTypes must match the first type-info entry registered by
      // PblMapHeightReflection.
      get { return global::PbLocal.PblMapHeightReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MHeightMapData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MHeightMapData(MHeightMapData other) : this() {
      minX_ = other.minX_;
      minZ_ = other.minZ_;
      gridSize_ = other.gridSize_;
      // The copy gets its own list from Clone, so adding or removing grid entries on one instance
      // does not affect the other.
      grids_ = other.grids_.Clone();
      colNum_ = other.colNum_;
      rowNum_ = other.rowNum_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MHeightMapData Clone() {
      return new MHeightMapData(this);
    }

    /// <summary>
    /// MinX is field 1 and, as a float, always takes a fixed 4 bytes on the wire when it is
    /// written.
    /// </summary>
    public const int MinXFieldNumber = 1;
    private float minX_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public float MinX {
      get { return minX_; }
      set {
        minX_ = value;
      }
    }

    public const int MinZFieldNumber = 2;
    private float minZ_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public float MinZ {
      get { return minZ_; }
      set {
        minZ_ = value;
      }
    }

    public const int GridSizeFieldNumber = 3;
    private float gridSize_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public float GridSize {
      get { return gridSize_; }
      set {
        gridSize_ = value;
      }
    }

    public const int GridsFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4 shifted left by 3 with wire type 2 (length-delimited), so each grid is
    /// written as its own block.
    /// </summary>
    private static readonly pb::FieldCodec<global::PbLocal.MGridHeightData> _repeated_grids_codec
        = pb::FieldCodec.ForMessage(34, global::PbLocal.MGridHeightData.Parser);
    /// <summary>
    /// The list is readonly and Grids has no setter, so callers change its contents in place rather
    /// than replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::PbLocal.MGridHeightData> grids_ = new pbc::RepeatedField<global::PbLocal.MGridHeightData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::PbLocal.MGridHeightData> Grids {
      get { return grids_; }
    }

    public const int ColNumFieldNumber = 5;
    private int colNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int ColNum {
      get { return colNum_; }
      set {
        colNum_ = value;
      }
    }

    public const int RowNumFieldNumber = 6;
    private int rowNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int RowNum {
      get { return rowNum_; }
      set {
        rowNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as MHeightMapData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(MHeightMapData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MinX != other.MinX) return false;
      if (MinZ != other.MinZ) return false;
      if (GridSize != other.GridSize) return false;
      // The list comparison checks the count and then each element in order, so the same grids in
      // a different order are unequal.
      if(!grids_.Equals(other.grids_)) return false;
      if (ColNum != other.ColNum) return false;
      if (RowNum != other.RowNum) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Zero scalars leave the hash unchanged. For example, ColNum 4 alone gives 1 ^ 4 = 5 before
      // the list hash is XORed in.
      if (MinX != 0F) hash ^= MinX.GetHashCode();
      if (MinZ != 0F) hash ^= MinZ.GetHashCode();
      if (GridSize != 0F) hash ^= GridSize.GetHashCode();
      hash ^= grids_.GetHashCode();
      if (ColNum != 0) hash ^= ColNum.GetHashCode();
      if (RowNum != 0) hash ^= RowNum.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Because -0F == 0F holds in C#, a negative-zero MinX is also omitted and reads back as
      // positive zero.
      if (MinX != 0F) {
        // Tag 13 is field 1 with wire type 5 (fixed 32-bit); tags 21 and 29 below follow the same
        // pattern for fields 2 and 3.
        output.WriteRawTag(13);
        output.WriteFloat(MinX);
      }
      if (MinZ != 0F) {
        output.WriteRawTag(21);
        output.WriteFloat(MinZ);
      }
      if (GridSize != 0F) {
        output.WriteRawTag(29);
        output.WriteFloat(GridSize);
      }
      // Each grid is written as tag 34, a length varint, then its body. An empty list writes
      // nothing, and fields are written in ascending field-number order.
      grids_.WriteTo(output, _repeated_grids_codec);
      if (ColNum != 0) {
        // Tags 40 and 48 are fields 5 and 6 with wire type 0 (varint).
        output.WriteRawTag(40);
        output.WriteInt32(ColNum);
      }
      if (RowNum != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(RowNum);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (MinX != 0F) {
        // One tag byte plus four float bytes, so all three floats set costs 3 × 5 = 15 bytes.
        size += 1 + 4;
      }
      if (MinZ != 0F) {
        size += 1 + 4;
      }
      if (GridSize != 0F) {
        size += 1 + 4;
      }
      // Each grid costs one tag byte, plus its length varint, plus the size returned by that
      // grid's CalculateSize.
      size += grids_.CalculateSize(_repeated_grids_codec);
      if (ColNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ColNum);
      }
      if (RowNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RowNum);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(MHeightMapData other) {
      if (other == null) {
        return;
      }
      if (other.MinX != 0F) {
        MinX = other.MinX;
      }
      if (other.MinZ != 0F) {
        MinZ = other.MinZ;
      }
      if (other.GridSize != 0F) {
        GridSize = other.GridSize;
      }
      // Grids from the other message are appended after the existing ones rather than replacing
      // them, so merging twice duplicates them.
      grids_.Add(other.grids_);
      if (other.ColNum != 0) {
        ColNum = other.ColNum;
      }
      if (other.RowNum != 0) {
        RowNum = other.RowNum;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop runs until ReadTag returns 0 at end of input. For scalars, a later tag overwrites
      // an earlier one.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 13: {
            MinX = input.ReadFloat();
            break;
          }
          case 21: {
            MinZ = input.ReadFloat();
            break;
          }
          case 29: {
            GridSize = input.ReadFloat();
            break;
          }
          // Each tag 34 block parses one MGridHeightData and appends it, so entries keep their
          // wire order.
          case 34: {
            grids_.AddEntriesFrom(input, _repeated_grids_codec);
            break;
          }
          case 40: {
            ColNum = input.ReadInt32();
            break;
          }
          case 48: {
            RowNum = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Pairs two repeated lists, Indexs and Heights, which are serialized independently; nothing here
  /// checks that they have equal lengths.
  /// </summary>
  public sealed class MGridHeightData : pb::IMessage<MGridHeightData> {
    private static readonly pb::MessageParser<MGridHeightData> _parser = new pb::MessageParser<MGridHeightData>(() => new MGridHeightData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<MGridHeightData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PbLocal.PblMapHeightReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MGridHeightData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MGridHeightData(MGridHeightData other) : this() {
      // Both lists are cloned separately, so the copy's lists can be changed without touching the
      // source's.
      indexs_ = other.indexs_.Clone();
      heights_ = other.heights_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MGridHeightData Clone() {
      return new MGridHeightData(this);
    }

    public const int IndexsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, so Indexs is written packed: one tag, one length, then
    /// every value as a varint.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_indexs_codec
        = pb::FieldCodec.ForInt32(10);
    private readonly pbc::RepeatedField<int> indexs_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<int> Indexs {
      get { return indexs_; }
    }

    public const int HeightsFieldNumber = 2;
    private static readonly pb::FieldCodec<float> _repeated_heights_codec
        = pb::FieldCodec.ForFloat(18);
    /// <summary>
    /// Tag 18 is field 2 with wire type 2, so Heights is written packed with 4 bytes per value.
    /// </summary>
    private readonly pbc::RepeatedField<float> heights_ = new pbc::RepeatedField<float>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<float> Heights {
      get { return heights_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as MGridHeightData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(MGridHeightData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!indexs_.Equals(other.indexs_)) return false;
      if(!heights_.Equals(other.heights_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= indexs_.GetHashCode();
      hash ^= heights_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Example: Indexs [1, 2, 300] writes tag 10, length 4 and 4 payload bytes (6 bytes in all);
      // Heights [0.5, 1.0] writes tag 18, length 8 and 8 payload bytes (10 bytes). An empty list
      // writes nothing.
      indexs_.WriteTo(output, _repeated_indexs_codec);
      heights_.WriteTo(output, _repeated_heights_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      size += indexs_.CalculateSize(_repeated_indexs_codec);
      size += heights_.CalculateSize(_repeated_heights_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(MGridHeightData other) {
      if (other == null) {
        return;
      }
      // Both lists are appended to, so a merge keeps any pairing by position only if both sides
      // had equal lengths.
      indexs_.Add(other.indexs_);
      heights_.Add(other.heights_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Both the packed form (tag 10) and the one-value-per-tag varint form (tag 8) are
          // accepted, and either appends to Indexs.
          case 10:
          case 8: {
            indexs_.AddEntriesFrom(input, _repeated_indexs_codec);
            break;
          }
          // Tag 18 is the packed form and tag 21 is a single fixed 32-bit float, and both append
          // to Heights.
          case 18:
          case 21: {
            heights_.AddEntriesFrom(input, _repeated_heights_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
