/*
 * Holds two ordered lists of PBint32 messages, Grid and GridUnlockStatus, and converts them to and
 * from the Protocol Buffers wire format. Each list belongs to the instance and has no setter, so
 * callers change its contents in place. One static codec per list fixes its tag and element
 * parser, and WriteTo, CalculateSize and MergeFrom(CodedInputStream) all go through those same
 * codecs, which keeps the bytes and the computed size in step.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace TALNEVEX
{

  /// <summary>
  /// 贴纸（含邮票）基础信息
  /// </summary>
  public sealed partial class StickerBaseInfo : pb::IMessage<StickerBaseInfo> {

    private static readonly pb::MessageParser<StickerBaseInfo> _parser = new pb::MessageParser<StickerBaseInfo>(() => new StickerBaseInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StickerBaseInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[180]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StickerBaseInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StickerBaseInfo(StickerBaseInfo other) : this() {
      // RepeatedField.Clone copies the list and also clones each message element, so the copy and
      // the source share no entries.
      grid_ = other.grid_.Clone();
      gridUnlockStatus_ = other.gridUnlockStatus_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StickerBaseInfo Clone() {
      return new StickerBaseInfo(this);
    }

    /// <summary>Field number for the "grid" field.</summary>
    public const int GridFieldNumber = 1;
    private static readonly pb::FieldCodec<global::TALNEVEX.PBint32> _repeated_grid_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.PBint32.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.PBint32> grid_ = new pbc::RepeatedField<global::TALNEVEX.PBint32>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.PBint32> Grid {
      get { return grid_; }
    }

    /// <summary>Field number for the "gridUnlockStatus" field.</summary>
    public const int GridUnlockStatusFieldNumber = 2;
    private static readonly pb::FieldCodec<global::TALNEVEX.PBint32> _repeated_gridUnlockStatus_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.PBint32.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.PBint32> gridUnlockStatus_ = new pbc::RepeatedField<global::TALNEVEX.PBint32>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.PBint32> GridUnlockStatus {
      get { return gridUnlockStatus_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as StickerBaseInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StickerBaseInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality needs the same count and equal elements in the same order.
      if(!grid_.Equals(other.grid_)) return false;
      if(!gridUnlockStatus_.Equals(other.gridUnlockStatus_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= grid_.GetHashCode();
      hash ^= gridUnlockStatus_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing, and CalculateSize gives 0 for it.
      grid_.WriteTo(output, _repeated_grid_codec);
      gridUnlockStatus_.WriteTo(output, _repeated_gridUnlockStatus_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += grid_.CalculateSize(_repeated_grid_codec);
      size += gridUnlockStatus_.CalculateSize(_repeated_gridUnlockStatus_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StickerBaseInfo other) {
      if (other == null) {
        return;
      }
      // Appends rather than replaces: merging [a, b] with [c] gives [a, b, c], and merging the
      // same message twice duplicates its entries.
      grid_.Add(other.grid_);
      gridUnlockStatus_.Add(other.gridUnlockStatus_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Other tags are skipped and not kept.
            input.SkipLastField();
            break;
          case 10: {
            // Each occurrence of tag 10 adds one element to the end, so records from the two lists
            // may be interleaved in the input and each list still keeps its own order.
            grid_.AddEntriesFrom(input, _repeated_grid_codec);
            break;
          }
          case 18: {
            gridUnlockStatus_.AddEntriesFrom(input, _repeated_gridUnlockStatus_codec);
            break;
          }
        }
      }
    }

  }

}
