/*
 * Defines the Item protobuf message: an item's scalar fields plus optional nested sub-messages,
 * with binary serialization, parsing, deep copying, merging and value equality. A scalar equal to
 * its default (0 or false) or a null sub-message is skipped when writing, when hashing and by
 * MergeFrom(Item), so "unset" and "default" cannot be told apart. WriteTo and CalculateSize must
 * stay in step, because Google.Protobuf length-prefixes an embedded message using the size
 * CalculateSize reports. Parsing fills an existing instance in place and creates a sub-message
 * only when its tag first appears.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using sys = global::System;



namespace TALNEVEX {

  #region Messages
  /// <summary>
  /// 物品, 装备
  /// </summary>
  public sealed class Item : pb::IMessage<Item> {
    /// <summary>
    /// The factory gives every parse a fresh, empty Item, which MergeFrom(CodedInputStream) then
    /// fills, so parsed messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<Item> _parser = new pb::MessageParser<Item>(() => new Item());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Item> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Reflection reads this message's metadata by position from the shared file descriptor, so
      // the index has to follow this type's place in that descriptor's message list.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The interface member forwards to the static descriptor so instance-based and type-based
      // reflection see the same object.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Item() {
    }

    /// <summary>
    /// Deep copy: scalars are copied by value, and each non-null sub-message is replaced by its own
    /// Clone, so editing the copy's nested messages leaves the source untouched; a null sub-message
    /// stays null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Item(Item other) : this() {
      uid_ = other.uid_;
      itemID_ = other.itemID_;
      itemCount_ = other.itemCount_;
      isBind_ = other.isBind_;
      extraDesc_ = other.extraDesc_;
      Fashion = other.fashion_ != null ? other.Fashion.Clone() : null;
      Ornament = other.ornament_ != null ? other.Ornament.Clone() : null;
      EquipComponent = other.equipComponent_ != null ? other.EquipComponent.Clone() : null;
      avgPrice_ = other.avgPrice_;
      DeviceComponent = other.deviceComponent_ != null ? other.DeviceComponent.Clone() : null;
      HeadPortrait = other.headPortrait_ != null ? other.HeadPortrait.Clone() : null;
      createTime_ = other.createTime_;
      RebornInfo = other.rebornInfo_ != null ? other.RebornInfo.Clone() : null;
      ExtraData = other.extraData_ != null ? other.ExtraData.Clone() : null;
      itemPos_ = other.itemPos_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Item Clone() {
      // Returns an independent deep copy through the copy constructor.
      return new Item(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    /// <summary>
    /// Field 1, varint wire type 0, so its tag byte is 1*8+0 = 8, the value matched in WriteTo and
    /// in the parser's switch.
    /// </summary>
    private ulong uid_;
    /// <summary>
    /// 唯一id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Uid {
      get { return uid_; }
      set {
        uid_ = value;
      }
    }

    /// <summary>Field number for the "itemID" field.</summary>
    public const int ItemIDFieldNumber = 2;
    /// <summary>
    /// Field 2, encoded with tag 2*8+0 = 16; a value of 0 is never written.
    /// </summary>
    private uint itemID_;
    /// <summary>
    ///物品id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ItemID {
      get { return itemID_; }
      set {
        itemID_ = value;
      }
    }

    /// <summary>Field number for the "itemCount" field.</summary>
    public const int ItemCountFieldNumber = 3;
    /// <summary>
    /// Field 3, encoded with tag 24; 0 counts as unset and is never written.
    /// </summary>
    private uint itemCount_;
    /// <summary>
    ///数量
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ItemCount {
      get { return itemCount_; }
      set {
        itemCount_ = value;
      }
    }

    /// <summary>Field number for the "isBind" field.</summary>
    public const int IsBindFieldNumber = 4;
    /// <summary>
    /// Field 4, tag 32; only true goes on the wire, taking one tag byte and one value byte.
    /// </summary>
    private bool isBind_;
    /// <summary>
    ///是否绑定
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsBind {
      get { return isBind_; }
      set {
        isBind_ = value;
      }
    }

    /// <summary>Field number for the "extraDesc" field.</summary>
    public const int ExtraDescFieldNumber = 5;
    /// <summary>
    /// Field 5, tag 40, written as an unsigned 64-bit varint.
    /// </summary>
    private ulong extraDesc_;
    /// <summary>
    ///额外描述
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong ExtraDesc {
      get { return extraDesc_; }
      set {
        extraDesc_ = value;
      }
    }

    /// <summary>Field number for the "fashion" field.</summary>
    public const int FashionFieldNumber = 6;
    /// <summary>
    /// Field 6 is a sub-message and uses wire type 2 (length-delimited), so its tag is 6*8+2 = 50;
    /// null means the field is absent.
    /// </summary>
    private global::TALNEVEX.FashionInfo fashion_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.FashionInfo Fashion {
      get { return fashion_; }
      set {
        fashion_ = value;
      }
    }

    /// <summary>Field number for the "ornament" field.</summary>
    public const int OrnamentFieldNumber = 7;
    private global::TALNEVEX.OrnamentInfo ornament_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.OrnamentInfo Ornament {
      get { return ornament_; }
      set {
        ornament_ = value;
      }
    }

    /// <summary>Field number for the "equipComponent" field.</summary>
    public const int EquipComponentFieldNumber = 8;
    private global::TALNEVEX.EquipComponent equipComponent_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.EquipComponent EquipComponent {
      get { return equipComponent_; }
      set {
        equipComponent_ = value;
      }
    }

    /// <summary>Field number for the "avgPrice" field.</summary>
    public const int AvgPriceFieldNumber = 9;
    /// <summary>
    /// Field 9, tag 72, written as a signed int64 varint, so any negative price costs ten bytes on
    /// the wire.
    /// </summary>
    private long avgPrice_;
    /// <summary>
    ///出售均价
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long AvgPrice {
      get { return avgPrice_; }
      set {
        avgPrice_ = value;
      }
    }

    /// <summary>Field number for the "deviceComponent" field.</summary>
    public const int DeviceComponentFieldNumber = 10;
    /// <summary>
    /// Field 10, length-delimited, tag 10*8+2 = 82.
    /// </summary>
    private global::TALNEVEX.DeviceComponent deviceComponent_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.DeviceComponent DeviceComponent {
      get { return deviceComponent_; }
      set {
        deviceComponent_ = value;
      }
    }

    /// <summary>Field number for the "headPortrait" field.</summary>
    public const int HeadPortraitFieldNumber = 11;
    private global::TALNEVEX.HeadPortrait headPortrait_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.HeadPortrait HeadPortrait {
      get { return headPortrait_; }
      set {
        headPortrait_ = value;
      }
    }

    /// <summary>Field number for the "createTime" field.</summary>
    public const int CreateTimeFieldNumber = 12;
    /// <summary>
    /// Field 12, tag 96, unsigned 64-bit varint; 0 is treated as not set.
    /// </summary>
    private ulong createTime_;
    /// <summary>
    ///获取时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong CreateTime {
      get { return createTime_; }
      set {
        createTime_ = value;
      }
    }

    /// <summary>Field number for the "rebornInfo" field.</summary>
    public const int RebornInfoFieldNumber = 13;
    private global::TALNEVEX.RebornInfo rebornInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.RebornInfo RebornInfo {
      get { return rebornInfo_; }
      set {
        rebornInfo_ = value;
      }
    }

    /// <summary>Field number for the "extraData" field.</summary>
    public const int ExtraDataFieldNumber = 14;
    /// <summary>
    /// Field 14, length-delimited, tag 14*8+2 = 114.
    /// </summary>
    private global::TALNEVEX.ExtraData extraData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ExtraData ExtraData {
      get { return extraData_; }
      set {
        extraData_ = value;
      }
    }

    /// <summary>Field number for the "itemPos" field.</summary>
    public const int ItemPosFieldNumber = 15;
    /// <summary>
    /// Field 15, tag 120, int32 varint; a negative value is sign-extended and takes ten bytes.
    /// </summary>
    private int itemPos_;
    /// <summary>
    ///背包位置
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ItemPos {
      get { return itemPos_; }
      set {
        itemPos_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns a non-Item argument into null, which the typed overload reports as not
      // equal.
      return Equals(other as Item);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Item other) {
      // Null is never equal; the identity check that follows avoids comparing every field of the
      // same instance.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (ItemID != other.ItemID) return false;
      if (ItemCount != other.ItemCount) return false;
      if (IsBind != other.IsBind) return false;
      if (ExtraDesc != other.ExtraDesc) return false;
      // object.Equals counts two null sub-messages as equal, one null as unequal, and otherwise
      // defers to the sub-message's own Equals.
      if (!object.Equals(Fashion, other.Fashion)) return false;
      if (!object.Equals(Ornament, other.Ornament)) return false;
      if (!object.Equals(EquipComponent, other.EquipComponent)) return false;
      if (AvgPrice != other.AvgPrice) return false;
      if (!object.Equals(DeviceComponent, other.DeviceComponent)) return false;
      if (!object.Equals(HeadPortrait, other.HeadPortrait)) return false;
      if (CreateTime != other.CreateTime) return false;
      if (!object.Equals(RebornInfo, other.RebornInfo)) return false;
      if (!object.Equals(ExtraData, other.ExtraData)) return false;
      if (ItemPos != other.ItemPos) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field; fields equal under Equals
      // contribute identically, keeping the hash consistent with Equals. Example: an Item with
      // only ItemID 5 set hashes to 1 ^ 5 = 4.
      int hash = 1;
      if (Uid != 0UL) hash ^= Uid.GetHashCode();
      if (ItemID != 0) hash ^= ItemID.GetHashCode();
      if (ItemCount != 0) hash ^= ItemCount.GetHashCode();
      if (IsBind != false) hash ^= IsBind.GetHashCode();
      if (ExtraDesc != 0UL) hash ^= ExtraDesc.GetHashCode();
      if (fashion_ != null) hash ^= Fashion.GetHashCode();
      if (ornament_ != null) hash ^= Ornament.GetHashCode();
      if (equipComponent_ != null) hash ^= EquipComponent.GetHashCode();
      if (AvgPrice != 0L) hash ^= AvgPrice.GetHashCode();
      if (deviceComponent_ != null) hash ^= DeviceComponent.GetHashCode();
      if (headPortrait_ != null) hash ^= HeadPortrait.GetHashCode();
      if (CreateTime != 0UL) hash ^= CreateTime.GetHashCode();
      if (rebornInfo_ != null) hash ^= RebornInfo.GetHashCode();
      if (extraData_ != null) hash ^= ExtraData.GetHashCode();
      if (ItemPos != 0) hash ^= ItemPos.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the JSON diagnostic form of the message, useful for logging and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes fields in ascending field-number order, each as a one-byte tag then its value.
      // Example: Uid 300 becomes tag byte 8 then varint bytes 0xAC 0x02.
      if (Uid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Uid);
      }
      if (ItemID != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(ItemID);
      }
      if (ItemCount != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(ItemCount);
      }
      if (IsBind != false) {
        output.WriteRawTag(32);
        // Only reached for true, so the bool value on the wire is always 1 when present.
        output.WriteBool(IsBind);
      }
      if (ExtraDesc != 0UL) {
        output.WriteRawTag(40);
        output.WriteUInt64(ExtraDesc);
      }
      if (fashion_ != null) {
        output.WriteRawTag(50);
        // WriteMessage emits the sub-message's length, then its bytes, which is why the
        // sub-message's CalculateSize must be accurate.
        output.WriteMessage(Fashion);
      }
      if (ornament_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(Ornament);
      }
      if (equipComponent_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(EquipComponent);
      }
      if (AvgPrice != 0L) {
        output.WriteRawTag(72);
        output.WriteInt64(AvgPrice);
      }
      if (deviceComponent_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(DeviceComponent);
      }
      if (headPortrait_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(HeadPortrait);
      }
      if (CreateTime != 0UL) {
        output.WriteRawTag(96);
        output.WriteUInt64(CreateTime);
      }
      if (rebornInfo_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(RebornInfo);
      }
      if (extraData_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(ExtraData);
      }
      if (ItemPos != 0) {
        output.WriteRawTag(120);
        // Signed int32 encoding; keep this matching the ComputeInt32Size call in CalculateSize.
        output.WriteInt32(ItemPos);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Every field number here is at most 15, so each tag fits in one byte, which is the constant
      // 1 added per field. Example: Uid 300 alone gives 1 + 2 = 3 bytes.
      int size = 0;
      if (Uid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Uid);
      }
      if (ItemID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ItemID);
      }
      if (ItemCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ItemCount);
      }
      if (IsBind != false) {
        // One tag byte plus the single byte a bool varint takes.
        size += 1 + 1;
      }
      if (ExtraDesc != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ExtraDesc);
      }
      if (fashion_ != null) {
        // ComputeMessageSize already includes the sub-message's length prefix, so only the tag
        // byte is added here.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Fashion);
      }
      if (ornament_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Ornament);
      }
      if (equipComponent_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EquipComponent);
      }
      if (AvgPrice != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(AvgPrice);
      }
      if (deviceComponent_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DeviceComponent);
      }
      if (headPortrait_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HeadPortrait);
      }
      if (CreateTime != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(CreateTime);
      }
      if (rebornInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RebornInfo);
      }
      if (extraData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ExtraData);
      }
      if (ItemPos != 0) {
        // A negative ItemPos adds 1 + 10 = 11 bytes, matching the sign-extended varint WriteTo
        // emits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemPos);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Item other) {
      // A null source is a no-op. A scalar is copied only when the source value is non-default, so
      // merging cannot reset a field back to 0 or false.
      if (other == null) {
        return;
      }
      if (other.Uid != 0UL) {
        Uid = other.Uid;
      }
      if (other.ItemID != 0) {
        ItemID = other.ItemID;
      }
      if (other.ItemCount != 0) {
        ItemCount = other.ItemCount;
      }
      if (other.IsBind != false) {
        IsBind = other.IsBind;
      }
      if (other.ExtraDesc != 0UL) {
        ExtraDesc = other.ExtraDesc;
      }
      if (other.fashion_ != null) {
        // Sub-messages are merged field by field rather than replaced; an empty target is created
        // first so the source's nested fields have somewhere to land.
        if (fashion_ == null) {
          fashion_ = new global::TALNEVEX.FashionInfo();
        }
        Fashion.MergeFrom(other.Fashion);
      }
      if (other.ornament_ != null) {
        if (ornament_ == null) {
          ornament_ = new global::TALNEVEX.OrnamentInfo();
        }
        Ornament.MergeFrom(other.Ornament);
      }
      if (other.equipComponent_ != null) {
        if (equipComponent_ == null) {
          equipComponent_ = new global::TALNEVEX.EquipComponent();
        }
        EquipComponent.MergeFrom(other.EquipComponent);
      }
      if (other.AvgPrice != 0L) {
        AvgPrice = other.AvgPrice;
      }
      if (other.deviceComponent_ != null) {
        if (deviceComponent_ == null) {
          deviceComponent_ = new global::TALNEVEX.DeviceComponent();
        }
        DeviceComponent.MergeFrom(other.DeviceComponent);
      }
      if (other.headPortrait_ != null) {
        if (headPortrait_ == null) {
          headPortrait_ = new global::TALNEVEX.HeadPortrait();
        }
        HeadPortrait.MergeFrom(other.HeadPortrait);
      }
      if (other.CreateTime != 0UL) {
        CreateTime = other.CreateTime;
      }
      if (other.rebornInfo_ != null) {
        if (rebornInfo_ == null) {
          rebornInfo_ = new global::TALNEVEX.RebornInfo();
        }
        RebornInfo.MergeFrom(other.RebornInfo);
      }
      if (other.extraData_ != null) {
        if (extraData_ == null) {
          extraData_ = new global::TALNEVEX.ExtraData();
        }
        ExtraData.MergeFrom(other.ExtraData);
      }
      if (other.ItemPos != 0) {
        ItemPos = other.ItemPos;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and discarded, since this class keeps no unknown-field set.
            // A known field number with an unexpected wire type also lands here, for example tag
            // 10 (field 1 as length-delimited) does not match case 8.
            input.SkipLastField();
            break;
          // For a scalar that appears more than once in the stream, each read overwrites the last,
          // so the final occurrence wins.
          case 8: {
            Uid = input.ReadUInt64();
            break;
          }
          case 16: {
            ItemID = input.ReadUInt32();
            break;
          }
          case 24: {
            ItemCount = input.ReadUInt32();
            break;
          }
          case 32: {
            IsBind = input.ReadBool();
            break;
          }
          case 40: {
            ExtraDesc = input.ReadUInt64();
            break;
          }
          case 50: {
            // The existing instance is reused, so a sub-message that appears twice is merged
            // rather than replaced.
            if (fashion_ == null) {
              fashion_ = new global::TALNEVEX.FashionInfo();
            }
            input.ReadMessage(fashion_);
            break;
          }
          case 58: {
            if (ornament_ == null) {
              ornament_ = new global::TALNEVEX.OrnamentInfo();
            }
            input.ReadMessage(ornament_);
            break;
          }
          case 66: {
            if (equipComponent_ == null) {
              equipComponent_ = new global::TALNEVEX.EquipComponent();
            }
            input.ReadMessage(equipComponent_);
            break;
          }
          case 72: {
            AvgPrice = input.ReadInt64();
            break;
          }
          case 82: {
            if (deviceComponent_ == null) {
              deviceComponent_ = new global::TALNEVEX.DeviceComponent();
            }
            input.ReadMessage(deviceComponent_);
            break;
          }
          case 90: {
            if (headPortrait_ == null) {
              headPortrait_ = new global::TALNEVEX.HeadPortrait();
            }
            input.ReadMessage(headPortrait_);
            break;
          }
          case 96: {
            CreateTime = input.ReadUInt64();
            break;
          }
          case 106: {
            if (rebornInfo_ == null) {
              rebornInfo_ = new global::TALNEVEX.RebornInfo();
            }
            input.ReadMessage(rebornInfo_);
            break;
          }
          case 114: {
            if (extraData_ == null) {
              extraData_ = new global::TALNEVEX.ExtraData();
            }
            input.ReadMessage(extraData_);
            break;
          }
          case 120: {
            // Reads the sign-extended int32 varint that WriteTo produces for ItemPos.
            ItemPos = input.ReadInt32();
            break;
          }
        }
      }
    }

  }
  #endregion
}
