/*
 * Defines two protobuf messages on the Google.Protobuf runtime: IBShopAllRecord carries three uint
 * scalars, a bool and two message lists, while RolePushInfo carries two message lists. Bytes come
 * in through MergeFrom(CodedInputStream), which switches on wire tags, and go out through WriteTo,
 * whose byte count CalculateSize must match exactly. A scalar equal to zero or false is neither
 * written nor counted, so on the wire a default value looks the same as a missing one. Clone,
 * Equals, GetHashCode and MergeFrom(other) all work over the same field set.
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
/// Six fields with numbers 1 to 6, read and written under tags 8, 18, 24, 32, 42 and 48.
/// </summary>
public sealed class IBShopAllRecord : pb::IMessage<IBShopAllRecord> {
  /// <summary>
  /// The factory returns an empty instance for the parser to fill, so each parse gets a fresh
  /// object.
  /// </summary>
  private static readonly pb::MessageParser<IBShopAllRecord> _parser = new pb::MessageParser<IBShopAllRecord>(() => new IBShopAllRecord());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<IBShopAllRecord> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 183 must match this message's position in the reflection descriptor's message list, or
    // Descriptor returns a different type.
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[183]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public IBShopAllRecord() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public IBShopAllRecord(IBShopAllRecord other) : this() {
    nLastTime_ = other.nLastTime_;
    allIBShopItems_ = other.allIBShopItems_.Clone();
    nVipLv_ = other.nVipLv_;
    bLimitHot_ = other.bLimitHot_;
    orders_ = other.orders_.Clone();
    paydegree_ = other.paydegree_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public IBShopAllRecord Clone() {
    return new IBShopAllRecord(this);
  }

  /// <summary>Field number for the "nLastTime" field.</summary>
  public const int NLastTimeFieldNumber = 1;
  private uint nLastTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint NLastTime {
    get { return nLastTime_; }
    set {
      nLastTime_ = value;
    }
  }

  /// <summary>Field number for the "allIBShopItems" field.</summary>
  public const int AllIBShopItemsFieldNumber = 2;
  /// <summary>
  /// Tag 18 is field 2 with wire type 2 (2 &lt;&lt; 3 | 2), so each element is written as a
  /// length-prefixed IBShopOneRecord.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.IBShopOneRecord> _repeated_allIBShopItems_codec
      = pb::FieldCodec.ForMessage(18, global::TALNEVEX.IBShopOneRecord.Parser);
  /// <summary>
  /// The list is readonly and has no setter, so callers edit it in place; because it is never null,
  /// Equals, GetHashCode and WriteTo need no null checks.
  /// </summary>
  private readonly pbc::RepeatedField<global::TALNEVEX.IBShopOneRecord> allIBShopItems_ = new pbc::RepeatedField<global::TALNEVEX.IBShopOneRecord>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.IBShopOneRecord> AllIBShopItems {
    get { return allIBShopItems_; }
  }

  /// <summary>Field number for the "nVipLv" field.</summary>
  public const int NVipLvFieldNumber = 3;
  private uint nVipLv_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint NVipLv {
    get { return nVipLv_; }
    set {
      nVipLv_ = value;
    }
  }

  /// <summary>Field number for the "bLimitHot" field.</summary>
  public const int BLimitHotFieldNumber = 4;
  private bool bLimitHot_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool BLimitHot {
    get { return bLimitHot_; }
    set {
      bLimitHot_ = value;
    }
  }

  /// <summary>Field number for the "orders" field.</summary>
  public const int OrdersFieldNumber = 5;
  /// <summary>
  /// Tag 42 is 5 &lt;&lt; 3 | 2, the length-delimited form used for field 5.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.IBGiftOrder> _repeated_orders_codec
      = pb::FieldCodec.ForMessage(42, global::TALNEVEX.IBGiftOrder.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.IBGiftOrder> orders_ = new pbc::RepeatedField<global::TALNEVEX.IBGiftOrder>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.IBGiftOrder> Orders {
    get { return orders_; }
  }

  /// <summary>Field number for the "paydegree" field.</summary>
  public const int PaydegreeFieldNumber = 6;
  private uint paydegree_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Paydegree {
    get { return paydegree_; }
    set {
      paydegree_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as IBShopAllRecord);
  }

  /// <summary>
  /// A null argument gives false and the same reference gives true before any field is read; after
  /// that, lists are compared element by element in order.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(IBShopAllRecord other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (NLastTime != other.NLastTime) return false;
    if(!allIBShopItems_.Equals(other.allIBShopItems_)) return false;
    if (NVipLv != other.NVipLv) return false;
    if (BLimitHot != other.BLimitHot) return false;
    if(!orders_.Equals(other.orders_)) return false;
    if (Paydegree != other.Paydegree) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // XORs the field hashes onto a start value of 1, skipping zero or false scalars as WriteTo
    // does; the lists always contribute, even when empty.
    int hash = 1;
    if (NLastTime != 0) hash ^= NLastTime.GetHashCode();
    hash ^= allIBShopItems_.GetHashCode();
    if (NVipLv != 0) hash ^= NVipLv.GetHashCode();
    if (BLimitHot != false) hash ^= BLimitHot.GetHashCode();
    hash ^= orders_.GetHashCode();
    if (Paydegree != 0) hash ^= Paydegree.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Fields go out in field-number order, and NLastTime = 0 writes no bytes; tag 8 is field 1
    // with wire type 0 (1 << 3 | 0), a varint.
    if (NLastTime != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(NLastTime);
    }
    // An empty list writes nothing, and each element gets its own tag 18 and length prefix.
    allIBShopItems_.WriteTo(output, _repeated_allIBShopItems_codec);
    if (NVipLv != 0) {
      output.WriteRawTag(24);
      output.WriteUInt32(NVipLv);
    }
    if (BLimitHot != false) {
      output.WriteRawTag(32);
      output.WriteBool(BLimitHot);
    }
    orders_.WriteTo(output, _repeated_orders_codec);
    if (Paydegree != 0) {
      output.WriteRawTag(48);
      output.WriteUInt32(Paydegree);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Every field number here is below 16, so each tag takes one byte; for example, NLastTime =
    // 300 needs a 2-byte varint and adds 1 + 2 = 3.
    int size = 0;
    if (NLastTime != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(NLastTime);
    }
    size += allIBShopItems_.CalculateSize(_repeated_allIBShopItems_codec);
    if (NVipLv != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(NVipLv);
    }
    if (BLimitHot != false) {
      // One tag byte plus one byte for the bool, which is encoded as a single varint byte.
      size += 1 + 1;
    }
    size += orders_.CalculateSize(_repeated_orders_codec);
    if (Paydegree != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Paydegree);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(IBShopAllRecord other) {
    // A null source leaves this message unchanged.
    if (other == null) {
      return;
    }
    // Only nonzero scalars overwrite, so merging a source whose NLastTime is 0 keeps the current
    // value, and a merge can never set a scalar back to zero.
    if (other.NLastTime != 0) {
      NLastTime = other.NLastTime;
    }
    // Lists are appended rather than replaced, so merging two records with two items each leaves
    // four.
    allIBShopItems_.Add(other.allIBShopItems_);
    if (other.NVipLv != 0) {
      NVipLv = other.NVipLv;
    }
    if (other.BLimitHot != false) {
      BLimitHot = other.BLimitHot;
    }
    orders_.Add(other.orders_);
    if (other.Paydegree != 0) {
      Paydegree = other.Paydegree;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 when the input runs out, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag not listed below is skipped and its data dropped, including a known field
          // number sent with another wire type (field 1 as wire type 2 arrives as tag 10). No
          // unknown-field store is kept, so these bytes do not survive a later WriteTo.
          input.SkipLastField();
          break;
        case 8: {
          // If tag 8 appears more than once, each read overwrites the last, so the final value in
          // the stream wins.
          NLastTime = input.ReadUInt32();
          break;
        }
        case 18: {
          // Each occurrence adds entries to whatever the list already holds, so merging into a
          // non-empty message accumulates.
          allIBShopItems_.AddEntriesFrom(input, _repeated_allIBShopItems_codec);
          break;
        }
        case 24: {
          NVipLv = input.ReadUInt32();
          break;
        }
        case 32: {
          BLimitHot = input.ReadBool();
          break;
        }
        case 42: {
          orders_.AddEntriesFrom(input, _repeated_orders_codec);
          break;
        }
        case 48: {
          Paydegree = input.ReadUInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Made only of two repeated message lists: PushInfo entries under tag 10 (field 1) and PushConfig
/// entries under tag 18 (field 2).
/// </summary>
public sealed class RolePushInfo : pb::IMessage<RolePushInfo> {
  private static readonly pb::MessageParser<RolePushInfo> _parser = new pb::MessageParser<RolePushInfo>(() => new RolePushInfo());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<RolePushInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 184 must match this message's position in the reflection descriptor's message list.
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[184]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public RolePushInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public RolePushInfo(RolePushInfo other) : this() {
    infos_ = other.infos_.Clone();
    configs_ = other.configs_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public RolePushInfo Clone() {
    return new RolePushInfo(this);
  }

  /// <summary>Field number for the "infos" field.</summary>
  public const int InfosFieldNumber = 1;
  private static readonly pb::FieldCodec<global::TALNEVEX.PushInfo> _repeated_infos_codec
      = pb::FieldCodec.ForMessage(10, global::TALNEVEX.PushInfo.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.PushInfo> infos_ = new pbc::RepeatedField<global::TALNEVEX.PushInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.PushInfo> Infos {
    get { return infos_; }
  }

  /// <summary>Field number for the "configs" field.</summary>
  public const int ConfigsFieldNumber = 2;
  private static readonly pb::FieldCodec<global::TALNEVEX.PushConfig> _repeated_configs_codec
      = pb::FieldCodec.ForMessage(18, global::TALNEVEX.PushConfig.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.PushConfig> configs_ = new pbc::RepeatedField<global::TALNEVEX.PushConfig>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.PushConfig> Configs {
    get { return configs_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as RolePushInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(RolePushInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Lists are compared element by element in order, so the same entries in a different order are
    // not equal.
    if(!infos_.Equals(other.infos_)) return false;
    if(!configs_.Equals(other.configs_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Both lists always contribute, even when empty; an empty message still hashes from the start
    // value of 1.
    hash ^= infos_.GetHashCode();
    hash ^= configs_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Infos is written before Configs to follow field-number order, and an empty list writes no
    // bytes.
    infos_.WriteTo(output, _repeated_infos_codec);
    configs_.WriteTo(output, _repeated_configs_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    size += infos_.CalculateSize(_repeated_infos_codec);
    size += configs_.CalculateSize(_repeated_configs_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(RolePushInfo other) {
    if (other == null) {
      return;
    }
    // Appends the source's entries after the existing ones and never clears either list.
    infos_.Add(other.infos_);
    configs_.Add(other.configs_);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Tags other than 10 and 18 are skipped and their data dropped.
          input.SkipLastField();
          break;
        case 10: {
          // Each tag-10 occurrence adds parsed PushInfo entries to the end of the list.
          infos_.AddEntriesFrom(input, _repeated_infos_codec);
          break;
        }
        case 18: {
          configs_.AddEntriesFrom(input, _repeated_configs_codec);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
