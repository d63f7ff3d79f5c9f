#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PbLocal {

  #region Messages
  /// <summary>
  /// Has value semantics: Equals and GetHashCode compare field contents, and Clone gives a copy
  /// with its own list.
  /// </summary>
  public sealed class MTerrainTypeData : pb::IMessage<MTerrainTypeData>
  {
    /// <summary>
    /// Shared parser whose factory returns a fresh empty instance for each parse, so parsed
    /// messages never share state through it.
    /// </summary>
    private static readonly pb::MessageParser<MTerrainTypeData> _parser = new pb::MessageParser<MTerrainTypeData>(() => new MTerrainTypeData());
    public static pb::MessageParser<MTerrainTypeData> Parser { get { return _parser; } }

    /// <summary>
    /// Found by position 0 in the terrain file descriptor's message list, so a different order in
    /// that descriptor would point this class at another type.
    /// </summary>
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PbLocal.PblTerrainReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MTerrainTypeData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MTerrainTypeData(MTerrainTypeData other) : this() {
      minX_ = other.minX_;
      minZ_ = other.minZ_;
      xBlocksNum_ = other.xBlocksNum_;
      zBlocksNum_ = other.zBlocksNum_;
      // The list is cloned rather than shared, so adding to the copy's BlockTypes leaves the
      // source untouched; the scalar fields are plain value copies.
      blockTypes_ = other.blockTypes_.Clone();
      blockSideLength_ = other.blockSideLength_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MTerrainTypeData Clone() {
      return new MTerrainTypeData(this);
    }

    public const int MinXFieldNumber = 1;
    private float minX_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float MinX {
      get { return minX_; }
      set {
        minX_ = value;
      }
    }

    public const int MinZFieldNumber = 2;
    private float minZ_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float MinZ {
      get { return minZ_; }
      set {
        minZ_ = value;
      }
    }

    /// <summary>Field number for the "x_blocks_num" field.</summary>
    public const int XBlocksNumFieldNumber = 3;
    private int xBlocksNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int XBlocksNum {
      get { return xBlocksNum_; }
      set {
        xBlocksNum_ = value;
      }
    }

    /// <summary>Field number for the "z_blocks_num" field.</summary>
    public const int ZBlocksNumFieldNumber = 4;
    private int zBlocksNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ZBlocksNum {
      get { return zBlocksNum_; }
      set {
        zBlocksNum_ = value;
      }
    }

    public const int BlockTypesFieldNumber = 5;
    /// <summary>
    /// Tag 42 = (5 &lt;&lt; 3) | 2 is the length-delimited wire type, so the list is written
    /// packed: one tag, a byte length, then each value as a varint.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_blockTypes_codec
        = pb::FieldCodec.ForUInt32(42);
    /// <summary>
    /// Readonly and never null; with no setter, callers change the contents through the getter.
    /// </summary>
    private readonly pbc::RepeatedField<uint> blockTypes_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> BlockTypes {
      get { return blockTypes_; }
    }

    /// <summary>Field number for the "block_side_length" field.</summary>
    public const int BlockSideLengthFieldNumber = 6;
    private float blockSideLength_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float BlockSideLength {
      get { return blockSideLength_; }
      set {
        blockSideLength_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MTerrainTypeData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MTerrainTypeData other) {
      // Null never equals; the same reference is equal without any field check.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in declaration order, and RepeatedField.Equals compares the lists
      // element by element.
      if (MinX != other.MinX) return false;
      if (MinZ != other.MinZ) return false;
      if (XBlocksNum != other.XBlocksNum) return false;
      if (ZBlocksNum != other.ZBlocksNum) return false;
      if(!blockTypes_.Equals(other.blockTypes_)) return false;
      if (BlockSideLength != other.BlockSideLength) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default scalars, mirroring how WriteTo omits defaults;
      // the list hash is always mixed in.
      int hash = 1;
      if (MinX != 0F) hash ^= MinX.GetHashCode();
      if (MinZ != 0F) hash ^= MinZ.GetHashCode();
      if (XBlocksNum != 0) hash ^= XBlocksNum.GetHashCode();
      if (ZBlocksNum != 0) hash ^= ZBlocksNum.GetHashCode();
      hash ^= blockTypes_.GetHashCode();
      if (BlockSideLength != 0F) hash ^= BlockSideLength.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 13 = (1 << 3) | 5 is field 1 with the fixed 32-bit wire type used for float; an
      // all-default message writes zero bytes.
      if (MinX != 0F) {
        output.WriteRawTag(13);
        output.WriteFloat(MinX);
      }
      if (MinZ != 0F) {
        output.WriteRawTag(21);
        output.WriteFloat(MinZ);
      }
      if (XBlocksNum != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(XBlocksNum);
      }
      if (ZBlocksNum != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(ZBlocksNum);
      }
      // Writes nothing for an empty list, otherwise one packed block between fields 4 and 6,
      // keeping field-number order.
      blockTypes_.WriteTo(output, _repeated_blockTypes_codec);
      if (BlockSideLength != 0F) {
        output.WriteRawTag(53);
        output.WriteFloat(BlockSideLength);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MinX != 0F) {
        // One tag byte plus four fixed float bytes; each tag in this message fits in one byte
        // because all field numbers are below 16.
        size += 1 + 4;
      }
      if (MinZ != 0F) {
        size += 1 + 4;
      }
      if (XBlocksNum != 0) {
        // Varint length of the value: 100 takes 1 byte for 2 in total, 300 takes 2 for 3, and any
        // negative count takes 10 for 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(XBlocksNum);
      }
      if (ZBlocksNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ZBlocksNum);
      }
      // Adds the packed block size, tag plus length prefix plus varint payload, or 0 when the list
      // is empty.
      size += blockTypes_.CalculateSize(_repeated_blockTypes_codec);
      if (BlockSideLength != 0F) {
        size += 1 + 4;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MTerrainTypeData other) {
      // Merging null is a no-op.
      if (other == null) {
        return;
      }
      // Scalars overwrite only when the source value is non-default, so a source with MinX = 0
      // cannot reset a non-zero MinX here.
      if (other.MinX != 0F) {
        MinX = other.MinX;
      }
      if (other.MinZ != 0F) {
        MinZ = other.MinZ;
      }
      if (other.XBlocksNum != 0) {
        XBlocksNum = other.XBlocksNum;
      }
      if (other.ZBlocksNum != 0) {
        ZBlocksNum = other.ZBlocksNum;
      }
      // The list is appended, not replaced: merging [1, 2] into [3] gives [3, 1, 2].
      blockTypes_.Add(other.blockTypes_);
      if (other.BlockSideLength != 0F) {
        BlockSideLength = other.BlockSideLength;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at the end of input or the current limit; when a scalar tag
      // appears more than once, the last value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and their data is dropped; nothing keeps them for writing
            // back out.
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
          case 24: {
            XBlocksNum = input.ReadInt32();
            break;
          }
          case 32: {
            ZBlocksNum = input.ReadInt32();
            break;
          }
          // Accepts both the packed form (42) and the unpacked varint form (40 = (5 << 3) | 0) for
          // BlockTypes, appending values from either to the list.
          case 42:
          case 40: {
            blockTypes_.AddEntriesFrom(input, _repeated_blockTypes_codec);
            break;
          }
          case 53: {
            BlockSideLength = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
