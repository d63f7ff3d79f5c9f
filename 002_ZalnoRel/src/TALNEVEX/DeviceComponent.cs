/*
 * Defines two protobuf messages, DeviceComponent and DeviceInfo, that share one shape: a repeated
 * message list in field 1 and an int32 Dura in field 2. They differ only in the element type,
 * Entry versus AttrBlock. Each class reads itself from a CodedInputStream through MergeFrom,
 * writes itself through WriteTo, and reports its encoded length through CalculateSize, which must
 * agree byte for byte with WriteTo. Parser builds a fresh empty instance and fills it through
 * MergeFrom(CodedInputStream). A zero Dura is never written and never copied in by a merge, so
 * zero and absent are the same value.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  /// 搭配属性组件 多个entry
  /// </summary>
  public sealed partial class DeviceComponent : pb::IMessage<DeviceComponent> {
    /// <summary>
    /// One parser is shared by all parses; the factory lambda gives each parse its own empty
    /// DeviceComponent to merge into.
    /// </summary>
    private static readonly pb::MessageParser<DeviceComponent> _parser = new pb::MessageParser<DeviceComponent>(() => new DeviceComponent());

    /// <summary>
    /// [PBCGameLib]
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DeviceComponent> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 101 in the reflection file's message list; it must match that list's order, or
      // reflection and JSON formatting describe the wrong message.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[101]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface member that forwards to the static descriptor, so code holding only an
      // IMessage gets the same metadata.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeviceComponent() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeviceComponent(DeviceComponent other) : this() {
      // Clone gives this copy its own RepeatedField, so adding or removing entries on one instance
      // leaves the other's list unchanged.
      entrys_ = other.entrys_.Clone();
      dura_ = other.dura_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeviceComponent Clone() {
      return new DeviceComponent(this);
    }

    /// <summary>Field number for the "entrys" field.</summary>
    public const int EntrysFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited): (1 &lt;&lt; 3) | 2 = 10. Each element
    /// is written under its own tag and length prefix and read back through Entry.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.Entry> _repeated_entrys_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.Entry.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.Entry> entrys_ = new pbc::RepeatedField<global::TALNEVEX.Entry>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.Entry> Entrys {
      get { return entrys_; }
    }

    /// <summary>Field number for the "dura" field.</summary>
    public const int DuraFieldNumber = 2;
    /// <summary>
    /// Zero is the protobuf default: WriteTo omits it and MergeFrom never copies it, so a Dura of 0
    /// cannot be told apart from a missing one.
    /// </summary>
    private int dura_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Dura {
      get { return dura_; }
      set {
        dura_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns any argument that is not a DeviceComponent into null, and the typed
      // overload answers null with false.
      return Equals(other as DeviceComponent);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DeviceComponent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares the lists element by element in order, so the same entries
      // in a different order make the messages unequal.
      if(!entrys_.Equals(other.entrys_)) return false;
      if (Dura != other.Dura) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash always goes in, while Dura goes in only when nonzero. Equal instances take
      // the same branches, so their hashes match.
      hash ^= entrys_.GetHashCode();
      if (Dura != 0) hash ^= Dura.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields go out in field-number order: every entry first, then Dura under tag 16, which is
      // field 2 with wire type 0 (varint).
      entrys_.WriteTo(output, _repeated_entrys_codec);
      if (Dura != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Dura);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Must count exactly what WriteTo emits. Example: Dura = 300 costs 1 tag byte plus 2 varint
      // bytes, so 3 in total; a negative Dura is sign-extended to 10 varint bytes, so 11.
      size += entrys_.CalculateSize(_repeated_entrys_codec);
      if (Dura != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Dura);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DeviceComponent other) {
      if (other == null) {
        return;
      }
      // Entries from other are appended after the current ones, not substituted for them, so
      // merging the same message twice doubles the list.
      entrys_.Add(other.entrys_);
      // A nonzero Dura from other overwrites ours; a zero one leaves ours in place.
      if (other.Dura != 0) {
        Dura = other.Dura;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or at the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped rather than rejected, so input carrying fields this class
            // does not know still parses.
            input.SkipLastField();
            break;
          case 10: {
            // Each occurrence of tag 10 adds one Entry, so entries spread across the stream
            // accumulate in arrival order.
            entrys_.AddEntriesFrom(input, _repeated_entrys_codec);
            break;
          }
          case 16: {
            // If tag 16 appears more than once, the last value read wins.
            Dura = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 第二层 装备属性组件
  /// </summary>
  public sealed partial class DeviceInfo : pb::IMessage<DeviceInfo> {
    /// <summary>
    /// One reusable parser, as for DeviceComponent, whose factory supplies a fresh DeviceInfo for
    /// each parse.
    /// </summary>
    private static readonly pb::MessageParser<DeviceInfo> _parser = new pb::MessageParser<DeviceInfo>(() => new DeviceInfo());

    /// <summary>
    /// [PBCGameLib]
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DeviceInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 102 in the reflection file's message list, right after DeviceComponent's 101.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[102]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeviceInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeviceInfo(DeviceInfo other) : this() {
      // Each copy owns its own attribute-block list, while Dura is copied by value.
      attrBlock_ = other.attrBlock_.Clone();
      dura_ = other.dura_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeviceInfo Clone() {
      return new DeviceInfo(this);
    }

    /// <summary>Field number for the "attrBlock" field.</summary>
    public const int AttrBlockFieldNumber = 1;
    /// <summary>
    /// Tag 10 again: field 1, length-delimited, with elements read through AttrBlock.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.AttrBlock> _repeated_attrBlock_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.AttrBlock.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.AttrBlock> attrBlock_ = new pbc::RepeatedField<global::TALNEVEX.AttrBlock>();
    /// <summary>
    ///属性组
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.AttrBlock> AttrBlock {
      get { return attrBlock_; }
    }

    /// <summary>Field number for the "dura" field.</summary>
    public const int DuraFieldNumber = 2;
    private int dura_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Dura {
      get { return dura_; }
      set {
        dura_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DeviceInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DeviceInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Block lists must match in length and order for the messages to compare equal.
      if(!attrBlock_.Equals(other.attrBlock_)) return false;
      if (Dura != other.Dura) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= attrBlock_.GetHashCode();
      if (Dura != 0) hash ^= Dura.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Blocks go out under tag 10, then a nonzero Dura under tag 16; CalculateSize below must
      // count the same bytes.
      attrBlock_.WriteTo(output, _repeated_attrBlock_codec);
      if (Dura != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Dura);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += attrBlock_.CalculateSize(_repeated_attrBlock_codec);
      if (Dura != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Dura);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DeviceInfo other) {
      if (other == null) {
        return;
      }
      // Blocks are appended after the existing ones, and Dura is taken only when other's is
      // nonzero.
      attrBlock_.Add(other.attrBlock_);
      if (other.Dura != 0) {
        Dura = other.Dura;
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
          case 10: {
            // One AttrBlock is added per tag-10 occurrence; tags other than 10 and 16 fall to the
            // skip branch.
            attrBlock_.AddEntriesFrom(input, _repeated_attrBlock_codec);
            break;
          }
          case 16: {
            Dura = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}
