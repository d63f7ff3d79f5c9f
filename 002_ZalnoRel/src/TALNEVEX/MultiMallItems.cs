/*
 * Carries a list of MallItem messages together with two int values, MallId and NextFreshTime, and
 * moves them in and out of the protobuf binary format. Parsing runs through
 * MergeFrom(CodedInputStream), which dispatches on each wire tag. WriteTo and CalculateSize cover
 * the same fields in the same order: the two ints only when non-zero, then every list element
 * through one shared codec. Merging overwrites the ints only with non-zero values and appends list
 * entries. Equality, hashing and cloning all include the list.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX {
  public sealed class MultiMallItems : pb::IMessage<MultiMallItems> {
    private static readonly pb::MessageParser<MultiMallItems> _parser = new pb::MessageParser<MultiMallItems>(() => new MultiMallItems());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.MessageParser<MultiMallItems> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Read from position 10 of the PbcMall file descriptor, so this depends on that descriptor's
      // message order.
      get { return global::TALNEVEX.PbcMallReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MultiMallItems() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MultiMallItems(MultiMallItems other) : this() {
      mallId_ = other.mallId_;
      nextFreshTime_ = other.nextFreshTime_;
      // The copy gets its own list through RepeatedField.Clone, so adding to or removing from the
      // copy's Items leaves the source list unchanged.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MultiMallItems Clone() {
      return new MultiMallItems(this);
    }

    /// <summary>Field number for the "MallId" field.</summary>
    public const int MallIdFieldNumber = 1;
    private int mallId_;
    /// <summary>
    ///商场id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MallId {
      get { return mallId_; }
      set {
        mallId_ = value;
      }
    }

    /// <summary>Field number for the "NextFreshTime" field.</summary>
    public const int NextFreshTimeFieldNumber = 2;
    private int nextFreshTime_;
    /// <summary>
    ///下次刷新时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NextFreshTime {
      get { return nextFreshTime_; }
      set {
        nextFreshTime_ = value;
      }
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 3;
    /// <summary>
    /// Codec for field 3: tag 26 = (3 &lt;&lt; 3) | 2, one length-delimited MallItem per element,
    /// each parsed with MallItem.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.MallItem> _repeated_items_codec
        = pb::FieldCodec.ForMessage(26, global::TALNEVEX.MallItem.Parser);
    /// <summary>
    /// Readonly and never null; an empty list writes nothing and adds 0 to the size.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.MallItem> items_ = new pbc::RepeatedField<global::TALNEVEX.MallItem>();
    /// <summary>
    ///商品
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.MallItem> Items {
      // There is no setter, so callers fill or clear the existing list in place.
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MultiMallItems);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MultiMallItems other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MallId != other.MallId) return false;
      if (NextFreshTime != other.NextFreshTime) return false;
      // RepeatedField.Equals compares element by element in order, so the same items in a
      // different order are unequal.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero counts as unset and is left out of the hash, matching WriteTo skipping it.
      if (MallId != 0) hash ^= MallId.GetHashCode();
      if (NextFreshTime != 0) hash ^= NextFreshTime.GetHashCode();
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MallId != 0) {
        // Tag 8 is field 1 as a varint, (1 << 3) | 0.
        output.WriteRawTag(8);
        // A negative int32 is sign-extended to a 10-byte varint, for example ComputeInt32Size(-1)
        // is 10, while 150 takes 2 bytes.
        output.WriteInt32(MallId);
      }
      if (NextFreshTime != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(NextFreshTime);
      }
      // Writes one tag 26 plus a length-prefixed body for each element, in list order, after the
      // two scalar fields.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MallId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MallId);
      }
      if (NextFreshTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NextFreshTime);
      }
      // Adds the list's full encoded size, counting each element's tag byte and length prefix.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MultiMallItems other) {
      if (other == null) {
        return;
      }
      // A zero in other leaves the current value, so merging can never reset MallId or
      // NextFreshTime to 0.
      if (other.MallId != 0) {
        MallId = other.MallId;
      }
      if (other.NextFreshTime != 0) {
        NextFreshTime = other.NextFreshTime;
      }
      // Appends other's items after the existing ones, with no de-duplication.
      items_.Add(other.items_);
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
            // If the tag repeats, the last value read wins.
            MallId = input.ReadInt32();
            break;
          }
          case 16: {
            NextFreshTime = input.ReadInt32();
            break;
          }
          case 26: {
            // Each tag-26 entry parses one MallItem and appends it, keeping wire order.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}
