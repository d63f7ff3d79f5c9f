/*
 * Holds an unsigned item id and four signed 64-bit counts, and converts them to and from the
 * protobuf wire format. Values come in through the property setters, MergeFrom(CodedInputStream)
 * or MergeFrom of another instance, and go out through WriteTo. CalculateSize gives the exact byte
 * count that WriteTo will produce. Every field follows the proto3 rule that zero means absent: a
 * zero is never written, never merged over an existing value and never mixed into the hash.
 * StallSaveRecordToDBInfo reads its list entries through this type's shared Parser.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  #region Messages
  public sealed class StallItemRecordDbInfo : pb::IMessage<StallItemRecordDbInfo> {
    /// <summary>
    /// Shared parser whose factory builds an empty instance for each parse.
    /// StallSaveRecordToDBInfo's list codec uses it to read every entry.
    /// </summary>
    private static readonly pb::MessageParser<StallItemRecordDbInfo> _parser = new pb::MessageParser<StallItemRecordDbInfo>(() => new StallItemRecordDbInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<StallItemRecordDbInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this message's descriptor by its position in the PbcStallReflection message list.
      // The index has to match the message's place there, or reflection and JSON output would
      // describe a different message.
      get { return global::TALNEVEX.PbcStallReflection.Descriptor.MessageTypes[32]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public StallItemRecordDbInfo() {
    }

    /// <summary>
    /// Copies all five fields, and all of them are value types, so the copy shares no state with
    /// other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public StallItemRecordDbInfo(StallItemRecordDbInfo other) : this() {
      itemId_ = other.itemId_;
      sellCount_ = other.sellCount_;
      buyCount_ = other.buyCount_;
      buyTotalMoney_ = other.buyTotalMoney_;
      buyTotalTime_ = other.buyTotalTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public StallItemRecordDbInfo Clone() {
      return new StallItemRecordDbInfo(this);
    }

    /// <summary>Field number for the "ItemId" field.</summary>
    public const int ItemIdFieldNumber = 1;
    private uint itemId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint ItemId {
      get { return itemId_; }
      set {
        itemId_ = value;
      }
    }

    /// <summary>Field number for the "SellCount" field.</summary>
    public const int SellCountFieldNumber = 2;
    private long sellCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long SellCount {
      get { return sellCount_; }
      set {
        sellCount_ = value;
      }
    }

    /// <summary>Field number for the "BuyCount" field.</summary>
    public const int BuyCountFieldNumber = 3;
    private long buyCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long BuyCount {
      get { return buyCount_; }
      set {
        buyCount_ = value;
      }
    }

    /// <summary>Field number for the "BuyTotalMoney" field.</summary>
    public const int BuyTotalMoneyFieldNumber = 4;
    private long buyTotalMoney_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long BuyTotalMoney {
      get { return buyTotalMoney_; }
      set {
        buyTotalMoney_ = value;
      }
    }

    /// <summary>Field number for the "BuyTotalTime" field.</summary>
    public const int BuyTotalTimeFieldNumber = 5;
    private long buyTotalTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long BuyTotalTime {
      get { return buyTotalTime_; }
      set {
        buyTotalTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as StallItemRecordDbInfo);
    }

    /// <summary>
    /// Compares all five fields by value. A null argument gives false, and so does an object of
    /// another type passed through the override above. The same reference gives true without
    /// comparing any fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(StallItemRecordDbInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ItemId != other.ItemId) return false;
      if (SellCount != other.SellCount) return false;
      if (BuyCount != other.BuyCount) return false;
      if (BuyTotalMoney != other.BuyTotalMoney) return false;
      if (BuyTotalTime != other.BuyTotalTime) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each non-zero field, so a record whose fields are all
    /// zero hashes to 1. Equal records have identical fields and therefore always hash alike.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (ItemId != 0) hash ^= ItemId.GetHashCode();
      if (SellCount != 0L) hash ^= SellCount.GetHashCode();
      if (BuyCount != 0L) hash ^= BuyCount.GetHashCode();
      if (BuyTotalMoney != 0L) hash ^= BuyTotalMoney.GetHashCode();
      if (BuyTotalTime != 0L) hash ^= BuyTotalTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each non-zero field in field-number order, each after one tag byte. The tag is the
    /// field number shifted left three bits plus wire type 0 (varint), so field 1 gives 8, field 2
    /// gives 16 and field 5 gives 40. Any change here must be mirrored in CalculateSize and in the
    /// read switch below.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ItemId != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(ItemId);
      }
      if (SellCount != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(SellCount);
      }
      if (BuyCount != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(BuyCount);
      }
      if (BuyTotalMoney != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(BuyTotalMoney);
      }
      if (BuyTotalTime != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(BuyTotalTime);
      }
    }

    /// <summary>
    /// Must equal the byte count WriteTo emits: one tag byte plus the varint length of each
    /// non-zero field. For example, ItemId 5 and SellCount 300 give (1 + 1) + (1 + 2) = 5 bytes. A
    /// negative count always takes 10 varint bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (ItemId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ItemId);
      }
      if (SellCount != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SellCount);
      }
      if (BuyCount != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BuyCount);
      }
      if (BuyTotalMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BuyTotalMoney);
      }
      if (BuyTotalTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BuyTotalTime);
      }
      return size;
    }

    /// <summary>
    /// Overwrites only the fields that are non-zero in other, so a merge can never reset a field to
    /// zero. A null other is ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(StallItemRecordDbInfo other) {
      if (other == null) {
        return;
      }
      if (other.ItemId != 0) {
        ItemId = other.ItemId;
      }
      if (other.SellCount != 0L) {
        SellCount = other.SellCount;
      }
      if (other.BuyCount != 0L) {
        BuyCount = other.BuyCount;
      }
      if (other.BuyTotalMoney != 0L) {
        BuyTotalMoney = other.BuyTotalMoney;
      }
      if (other.BuyTotalTime != 0L) {
        BuyTotalTime = other.BuyTotalTime;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input, and a field seen twice keeps its
    /// last value. Unknown tags are skipped, including a known field number with the wrong wire
    /// type, such as tag 10 for field 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            ItemId = input.ReadUInt32();
            break;
          }
          case 16: {
            SellCount = input.ReadInt64();
            break;
          }
          case 24: {
            BuyCount = input.ReadInt64();
            break;
          }
          case 32: {
            BuyTotalMoney = input.ReadInt64();
            break;
          }
          case 40: {
            BuyTotalTime = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}
