/*
 * Defines a protobuf message for one item, in fields 1 to 5. Three fields are signed 32-bit
 * integers: sequence id, bought times and money type. Two are signed 64-bit prices. All five are
 * plain varints, so field n uses tag n << 3: 8, 16, 24, 32 and 40. A zero value counts as unset:
 * WriteTo and CalculateSize leave it out, GetHashCode ignores it and MergeFrom(MallServerItem)
 * never copies it. Parser fills a fresh instance through MergeFrom(CodedInputStream).
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class MallServerItem : pb::IMessage<MallServerItem> {
    private static readonly pb::MessageParser<MallServerItem> _parser = new pb::MessageParser<MallServerItem>(() => new MallServerItem());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MallServerItem> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[653]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MallServerItem() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MallServerItem(MallServerItem other) : this() {
      // Every field is an int or a long, so the copy is independent of the source.
      seqId_ = other.seqId_;
      boughtTimes_ = other.boughtTimes_;
      moneyType_ = other.moneyType_;
      originPrice_ = other.originPrice_;
      nowPrice_ = other.nowPrice_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MallServerItem Clone() {
      return new MallServerItem(this);
    }

    /// <summary>Field number for the "SeqId" field.</summary>
    public const int SeqIdFieldNumber = 1;
    private int seqId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SeqId {
      get { return seqId_; }
      set {
        seqId_ = value;
      }
    }

    /// <summary>Field number for the "BoughtTimes" field.</summary>
    public const int BoughtTimesFieldNumber = 2;
    private int boughtTimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BoughtTimes {
      get { return boughtTimes_; }
      set {
        boughtTimes_ = value;
      }
    }

    /// <summary>Field number for the "MoneyType" field.</summary>
    public const int MoneyTypeFieldNumber = 3;
    private int moneyType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MoneyType {
      get { return moneyType_; }
      set {
        moneyType_ = value;
      }
    }

    /// <summary>Field number for the "OriginPrice" field.</summary>
    public const int OriginPriceFieldNumber = 4;
    /// <summary>
    /// Both prices are stored as raw long values; nothing in this class relates OriginPrice to
    /// NowPrice or assigns a unit.
    /// </summary>
    private long originPrice_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long OriginPrice {
      get { return originPrice_; }
      set {
        originPrice_ = value;
      }
    }

    /// <summary>Field number for the "NowPrice" field.</summary>
    public const int NowPriceFieldNumber = 5;
    private long nowPrice_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long NowPrice {
      get { return nowPrice_; }
      set {
        nowPrice_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MallServerItem);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MallServerItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Each field is compared in declaration order, and any single difference makes the items
      // unequal.
      if (SeqId != other.SeqId) return false;
      if (BoughtTimes != other.BoughtTimes) return false;
      if (MoneyType != other.MoneyType) return false;
      if (OriginPrice != other.OriginPrice) return false;
      if (NowPrice != other.NowPrice) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (SeqId != 0) hash ^= SeqId.GetHashCode();
      if (BoughtTimes != 0) hash ^= BoughtTimes.GetHashCode();
      if (MoneyType != 0) hash ^= MoneyType.GetHashCode();
      // long.GetHashCode folds the 64 bits into an int. Zero prices are skipped like the other
      // defaults, so an all-zero item hashes to 1.
      if (OriginPrice != 0L) hash ^= OriginPrice.GetHashCode();
      if (NowPrice != 0L) hash ^= NowPrice.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SeqId != 0) {
        output.WriteRawTag(8);
        // WriteInt32 sign-extends a negative value to 64 bits, so -1 takes 10 varint bytes rather
        // than 5.
        output.WriteInt32(SeqId);
      }
      if (BoughtTimes != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(BoughtTimes);
      }
      if (MoneyType != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(MoneyType);
      }
      if (OriginPrice != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(OriginPrice);
      }
      if (NowPrice != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(NowPrice);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SeqId != 0) {
        // Mirrors WriteTo with a tag byte plus the varint length: SeqId 5 costs 1 + 1 = 2 bytes
        // and SeqId -1 costs 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SeqId);
      }
      if (BoughtTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BoughtTimes);
      }
      if (MoneyType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MoneyType);
      }
      if (OriginPrice != 0L) {
        // A price of 1000 is above 127 and below 16384, so it takes 2 varint bytes and the field
        // costs 3; any negative price takes 10 varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(OriginPrice);
      }
      if (NowPrice != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(NowPrice);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MallServerItem other) {
      if (other == null) {
        return;
      }
      // Zero in the source counts as unset, so merging an item with BoughtTimes 0 keeps this
      // item's count instead of resetting it.
      if (other.SeqId != 0) {
        SeqId = other.SeqId;
      }
      if (other.BoughtTimes != 0) {
        BoughtTimes = other.BoughtTimes;
      }
      if (other.MoneyType != 0) {
        MoneyType = other.MoneyType;
      }
      if (other.OriginPrice != 0L) {
        OriginPrice = other.OriginPrice;
      }
      if (other.NowPrice != 0L) {
        NowPrice = other.NowPrice;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Stops when ReadTag returns 0 at the end of the input; a repeated tag overwrites the
      // earlier value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Other tags are skipped, so they are lost on a later WriteTo.
            input.SkipLastField();
            break;
          case 8: {
            SeqId = input.ReadInt32();
            break;
          }
          case 16: {
            BoughtTimes = input.ReadInt32();
            break;
          }
          case 24: {
            MoneyType = input.ReadInt32();
            break;
          }
          case 32: {
            // ReadInt64 reverses WriteInt64, so a negative price round-trips as the same value.
            OriginPrice = input.ReadInt64();
            break;
          }
          case 40: {
            NowPrice = input.ReadInt64();
            break;
          }
        }
      }
    }

  }
  #endregion

}

#endregion Designer generated code
