/*
 * Defines two protobuf messages: IdipEntryTableId pairs a 32-bit table id with a double, and
 * IdipEquipEnchantData holds an ordered list of those pairs. IdipEquipEnchantData writes each list
 * element as its own length-delimited record under field 1 and reads them back one record at a
 * time through the shared element parser. In the pair, 0 and 0.0 mean unset: such values are
 * neither written nor merged over existing data. In the list, merging appends and never replaces,
 * so order and duplicates are kept.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  /// idip往玩家的数据表里面填
  /// </summary>
  public sealed class IdipEntryTableId : pb::IMessage<IdipEntryTableId> {
    private static readonly pb::MessageParser<IdipEntryTableId> _parser = new pb::MessageParser<IdipEntryTableId>(() => new IdipEntryTableId());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<IdipEntryTableId> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 633 of the shared descriptor list; the index must match that list's order.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[633]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public const int TableIdFieldNumber = 1;
    private int tableId_;

    /// <summary>
    /// A double travels as wire type 1, a fixed 8-byte value, unlike the varint TableId.
    /// </summary>
    public const int PercentFieldNumber = 2;
    private double percent_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IdipEntryTableId() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IdipEntryTableId(IdipEntryTableId other) : this() {
      tableId_ = other.tableId_;
      percent_ = other.percent_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IdipEntryTableId Clone() {
      return new IdipEntryTableId(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TableId {
      get { return tableId_; }
      set {
        tableId_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double Percent {
      get { return percent_; }
      set {
        percent_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as IdipEntryTableId);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(IdipEntryTableId other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TableId != other.TableId) return false;
      // Plain double comparison, so 0.0 and -0.0 count as equal here.
      if (Percent != other.Percent) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (TableId != 0) hash ^= TableId.GetHashCode();
      // -0.0 also compares equal to 0D, so it is skipped here and in WriteTo, and reads back as 0.
      if (Percent != 0D) hash ^= Percent.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (TableId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(TableId);
      }
      if (Percent != 0D) {
        // Tag 17 is 2<<3|1, field 2 with the fixed 64-bit wire type.
        output.WriteRawTag(17);
        output.WriteDouble(Percent);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TableId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TableId);
      }
      if (Percent != 0D) {
        // Always 9 bytes when set. Example: TableId 5 and Percent 0.5 give (1 + 1) + (1 + 8) = 11
        // bytes in total.
        size += 1 + 8;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(IdipEntryTableId other) {
      if (other == null) {
        return;
      }
      if (other.TableId != 0) {
        TableId = other.TableId;
      }
      // A zero Percent in other cannot overwrite a nonzero one, and the same holds for TableId
      // above.
      if (other.Percent != 0D) {
        Percent = other.Percent;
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
            TableId = input.ReadInt32();
            break;
          }
          // Only tag 17 is read as a double; field 2 sent with any other wire type falls to the
          // default branch and is skipped.
          case 17: {
            Percent = input.ReadDouble();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 装备强化 数据
  /// </summary>
  public sealed class IdipEquipEnchantData : pb::IMessage<IdipEquipEnchantData> {
    private static readonly pb::MessageParser<IdipEquipEnchantData> _parser = new pb::MessageParser<IdipEquipEnchantData>(() => new IdipEquipEnchantData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<IdipEquipEnchantData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 634 of the same descriptor list.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[634]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public const int EntrysFieldNumber = 1;
    /// <summary>
    /// Tag 10 is 1&lt;&lt;3|2: every element is written as a separate length-delimited record, and
    /// the same codec parses each one with IdipEntryTableId.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.IdipEntryTableId> _repeated_entrys_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.IdipEntryTableId.Parser);
    /// <summary>
    /// Readonly with no setter, so callers change the list in place through Entrys; only the copy
    /// constructor swaps in a new list.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.IdipEntryTableId> entrys_ = new pbc::RepeatedField<global::TALNEVEX.IdipEntryTableId>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IdipEquipEnchantData() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IdipEquipEnchantData(IdipEquipEnchantData other) : this() {
      // The copy gets its own list, so adding or removing items on either side does not affect the
      // other.
      entrys_ = other.entrys_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IdipEquipEnchantData Clone() {
      return new IdipEquipEnchantData(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.IdipEntryTableId> Entrys {
      get { return entrys_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as IdipEquipEnchantData);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(IdipEquipEnchantData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares count and elements in order, so the same entries in a
      // different order are not equal.
      if(!entrys_.Equals(other.entrys_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash also depends on element order, matching Equals.
      hash ^= entrys_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing. Example: one 11-byte entry costs 1 tag byte + 1 length byte
      // + 11 = 13 bytes.
      entrys_.WriteTo(output, _repeated_entrys_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += entrys_.CalculateSize(_repeated_entrys_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(IdipEquipEnchantData other) {
      if (other == null) {
        return;
      }
      // Appends other's entries after the current ones, so merging the same data twice leaves
      // duplicates.
      entrys_.Add(other.entrys_);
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
            // Each occurrence of tag 10 adds one element, so entries may be spread across the
            // input and are kept in arrival order.
            entrys_.AddEntriesFrom(input, _repeated_entrys_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
