/*
 * Defines two protobuf message types for gift limits, each of which can serialize itself, parse
 * itself, compare by value, deep copy and merge. GiftLimitTimesPb carries three scalar values plus
 * a list of GiftLimitPbInfo entries, which the shared static codec reads and writes. GiftTimesPair
 * is a flat record of three integers. In both types, WriteTo and CalculateSize skip the same zero
 * or false fields, so the size they report matches the bytes written. Parsing goes through
 * MergeFrom(CodedInputStream), usually reached through the static Parser, and it adds onto an
 * instance rather than resetting it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  #region Messages
  /// <summary>
  /// Protobuf message holding a gift type, a recipient count, a list of per-gift limit entries and
  /// a flag, all read and written under field numbers 1 to 4.
  /// </summary>
  public sealed class GiftLimitTimesPb : pb::IMessage<GiftLimitTimesPb> {
    private static readonly pb::MessageParser<GiftLimitTimesPb> _parser = new pb::MessageParser<GiftLimitTimesPb>(() => new GiftLimitTimesPb());
    /// <summary>
    /// Readonly and never null, so callers change the list in place through GiftLimits rather than
    /// assigning a new one. An empty list writes nothing and adds no bytes to the size.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.GiftLimitPbInfo> giftLimits_ = new pbc::RepeatedField<global::TALNEVEX.GiftLimitPbInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GiftLimitTimesPb> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up the descriptor by position 10 in the file descriptor's message list, so that
      // index must keep matching this type's position in the schema.
      get { return global::TALNEVEX.PbcGiftReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GiftLimitTimesPb() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GiftLimitTimesPb(GiftLimitTimesPb other) : this() {
      giftType_ = other.giftType_;
      giftRecipientTimes_ = other.giftRecipientTimes_;
      // Clones the list so the copy and the original do not share one list object. The scalar
      // fields are copied by value.
      giftLimits_ = other.giftLimits_.Clone();
      beAddCount_ = other.beAddCount_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GiftLimitTimesPb Clone() {
      return new GiftLimitTimesPb(this);
    }

    /// <summary>Field number for the "GiftType" field.</summary>
    public const int GiftTypeFieldNumber = 1;
    private int giftType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GiftType {
      get { return giftType_; }
      set {
        giftType_ = value;
      }
    }

    /// <summary>Field number for the "GiftRecipientTimes" field.</summary>
    public const int GiftRecipientTimesFieldNumber = 2;
    private int giftRecipientTimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GiftRecipientTimes {
      get { return giftRecipientTimes_; }
      set {
        giftRecipientTimes_ = value;
      }
    }

    /// <summary>Field number for the "giftLimits" field.</summary>
    public const int GiftLimitsFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 shifted left by three bits, joined with wire type 2 for length-delimited
    /// data. Each list entry is written as its own tagged, length-prefixed message.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.GiftLimitPbInfo> _repeated_giftLimits_codec
        = pb::FieldCodec.ForMessage(26, global::TALNEVEX.GiftLimitPbInfo.Parser);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.GiftLimitPbInfo> GiftLimits {
      get { return giftLimits_; }
    }

    /// <summary>Field number for the "BeAddCount" field.</summary>
    public const int BeAddCountFieldNumber = 4;
    private bool beAddCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BeAddCount {
      get { return beAddCount_; }
      set {
        beAddCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GiftLimitTimesPb);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GiftLimitTimesPb other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GiftType != other.GiftType) return false;
      if (GiftRecipientTimes != other.GiftRecipientTimes) return false;
      // RepeatedField equality compares the entries in order, so the same entries in a different
      // order count as unequal.
      if(!giftLimits_.Equals(other.giftLimits_)) return false;
      if (BeAddCount != other.BeAddCount) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so unset fields leave the hash unchanged.
      // For example, GiftType 5 alone gives 1 ^ 5 = 4, because an int's hash is the int itself.
      int hash = 1;
      if (GiftType != 0) hash ^= GiftType.GetHashCode();
      if (GiftRecipientTimes != 0) hash ^= GiftRecipientTimes.GetHashCode();
      hash ^= giftLimits_.GetHashCode();
      if (BeAddCount != false) hash ^= BeAddCount.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Zero or false values are not written, because a reader that finds no field already leaves
      // it at that default. Tags 8, 16 and 32 are fields 1, 2 and 4 with the varint wire type.
      if (GiftType != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(GiftType);
      }
      if (GiftRecipientTimes != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(GiftRecipientTimes);
      }
      giftLimits_.WriteTo(output, _repeated_giftLimits_codec);
      if (BeAddCount != false) {
        output.WriteRawTag(32);
        output.WriteBool(BeAddCount);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (GiftType != 0) {
        // Each tag takes one byte here because field numbers below 16 fit in one varint byte. For
        // example, GiftType 300 needs a two-byte varint, adding 3 in total, while a negative value
        // is sign-extended to ten bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GiftType);
      }
      if (GiftRecipientTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GiftRecipientTimes);
      }
      size += giftLimits_.CalculateSize(_repeated_giftLimits_codec);
      if (BeAddCount != false) {
        // One byte for tag 32 and one for the bool value.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GiftLimitTimesPb other) {
      // A null source is ignored and changes nothing.
      if (other == null) {
        return;
      }
      // A scalar is copied only when the source value is non-zero, so merging can never reset a
      // field back to 0 or false.
      if (other.GiftType != 0) {
        GiftType = other.GiftType;
      }
      if (other.GiftRecipientTimes != 0) {
        GiftRecipientTimes = other.GiftRecipientTimes;
      }
      // The source's list entries are added after the existing ones, not put in their place.
      giftLimits_.Add(other.giftLimits_);
      if (other.BeAddCount != false) {
        BeAddCount = other.BeAddCount;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A scalar field that
      // appears more than once keeps the last value read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped without being stored, so they are lost if this message is
            // written again.
            input.SkipLastField();
            break;
          case 8: {
            GiftType = input.ReadInt32();
            break;
          }
          case 16: {
            GiftRecipientTimes = input.ReadInt32();
            break;
          }
          case 26: {
            // Parses one length-delimited GiftLimitPbInfo for each tag-26 record and adds it to
            // the list.
            giftLimits_.AddEntriesFrom(input, _repeated_giftLimits_codec);
            break;
          }
          case 32: {
            BeAddCount = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Protobuf message of three int32 values, a limit type, a remaining count and a total, under
  /// field numbers 1 to 3, with no nested messages.
  /// </summary>
  public sealed class GiftTimesPair : pb::IMessage<GiftTimesPair> {
    private static readonly pb::MessageParser<GiftTimesPair> _parser = new pb::MessageParser<GiftTimesPair>(() => new GiftTimesPair());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GiftTimesPair> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Uses position 11 in the same file descriptor's message list, the slot right after
      // GiftLimitTimesPb.
      get { return global::TALNEVEX.PbcGiftReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GiftTimesPair() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GiftTimesPair(GiftTimesPair other) : this() {
      // All fields are value types, so copying them field by field gives a fully separate
      // instance.
      limitType_ = other.limitType_;
      leftTimes_ = other.leftTimes_;
      totalCount_ = other.totalCount_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GiftTimesPair Clone() {
      return new GiftTimesPair(this);
    }

    /// <summary>Field number for the "limitType" field.</summary>
    public const int LimitTypeFieldNumber = 1;
    private int limitType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LimitType {
      get { return limitType_; }
      set {
        limitType_ = value;
      }
    }

    /// <summary>Field number for the "leftTimes" field.</summary>
    public const int LeftTimesFieldNumber = 2;
    private int leftTimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LeftTimes {
      get { return leftTimes_; }
      set {
        leftTimes_ = value;
      }
    }

    /// <summary>Field number for the "totalCount" field.</summary>
    public const int TotalCountFieldNumber = 3;
    private int totalCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TotalCount {
      get { return totalCount_; }
      set {
        totalCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GiftTimesPair);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GiftTimesPair other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two instances are equal only when all three integers match.
      if (LimitType != other.LimitType) return false;
      if (LeftTimes != other.LeftTimes) return false;
      if (TotalCount != other.TotalCount) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // For example, LimitType 2 and LeftTimes 3 give 1 ^ 2 ^ 3 = 0. Different field values can
      // therefore share a hash, but equal messages always hash the same.
      if (LimitType != 0) hash ^= LimitType.GetHashCode();
      if (LeftTimes != 0) hash ^= LeftTimes.GetHashCode();
      if (TotalCount != 0) hash ^= TotalCount.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8, 16 and 24 mark fields 1, 2 and 3 as varints. Zero values are left out, so an
      // all-zero pair writes no bytes.
      if (LimitType != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(LimitType);
      }
      if (LeftTimes != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(LeftTimes);
      }
      if (TotalCount != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(TotalCount);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (LimitType != 0) {
        // The size must follow the same zero checks as WriteTo, or length prefixes written by an
        // enclosing message would be wrong.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LimitType);
      }
      if (LeftTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LeftTimes);
      }
      if (TotalCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalCount);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GiftTimesPair other) {
      if (other == null) {
        return;
      }
      // As in the other type, only non-zero source values overwrite, so a LeftTimes of 0 in the
      // source cannot clear a non-zero count here.
      if (other.LimitType != 0) {
        LimitType = other.LimitType;
      }
      if (other.LeftTimes != 0) {
        LeftTimes = other.LeftTimes;
      }
      if (other.TotalCount != 0) {
        TotalCount = other.TotalCount;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until the input ends, writing each known field as it arrives. Any other tag is
      // skipped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            LimitType = input.ReadInt32();
            break;
          }
          case 16: {
            LeftTimes = input.ReadInt32();
            break;
          }
          case 24: {
            // TotalCount is read as a varint int32 from tag 24, which is the form WriteTo
            // produces.
            TotalCount = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
