/*
 * Defines four protocol buffer message classes: a designation record with three unsigned IDs and a
 * list of StcDesignationInfo entries, an unsigned Id/Value pair, an unsigned 64-bit key/value
 * pair, and a member record of signed integers and flags. Each class follows the same cycle: the
 * static Parser creates an empty instance and fills it through MergeFrom(CodedInputStream),
 * WriteTo emits the fields in field-number order, and CalculateSize returns the byte count WriteTo
 * will produce. A field holding zero or false is neither written, hashed nor merged, so such a
 * value cannot be told apart from an absent one. Only the descriptor lookups share state, through
 * PbcUnclassifiedReflection.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX {

  /// <summary>
  /// 称号模块数据
  /// </summary>
  public sealed class Designation2DB : pb::IMessage<Designation2DB> {
    /// <summary>
    /// One shared parser for all callers; its factory hands MergeFrom(CodedInputStream) an empty
    /// instance to fill.
    /// </summary>
    private static readonly pb::MessageParser<Designation2DB> _parser = new pb::MessageParser<Designation2DB>(() => new Designation2DB());
    /// <summary>
    /// Codec for the repeated field 4. Tag 34 is (4 &lt;&lt; 3) | 2, the length-delimited wire
    /// type, so each StcDesignationInfo is written as its own length-prefixed entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.StcDesignationInfo> _repeated_designationData_codec
        = pb::FieldCodec.ForMessage(34, global::TALNEVEX.StcDesignationInfo.Parser);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<Designation2DB> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this message's descriptor by position 220 in the shared descriptor's message list,
      // so the position must match the order of the message definitions there.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[220]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Designation2DB() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Designation2DB(Designation2DB other) : this() {
      // Scalar fields are plain values and copy directly; only the list needs separate handling
      // below.
      coverDesignationID_ = other.coverDesignationID_;
      abilityDesignationID_ = other.abilityDesignationID_;
      maxAbilityDesignationID_ = other.maxAbilityDesignationID_;
      // The list is cloned, so adding or removing entries on the copy leaves the source's list
      // unchanged.
      designationData_ = other.designationData_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Designation2DB Clone() {
      return new Designation2DB(this);
    }

    /// <summary>Field number for the "CoverDesignationID" field.</summary>
    public const int CoverDesignationIDFieldNumber = 1;
    /// <summary>
    /// Zero is the default and is treated as unset: it is skipped on write and does not overwrite a
    /// value on merge.
    /// </summary>
    private uint coverDesignationID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint CoverDesignationID {
      get { return coverDesignationID_; }
      set {
        coverDesignationID_ = value;
      }
    }

    /// <summary>Field number for the "AbilityDesignationID" field.</summary>
    public const int AbilityDesignationIDFieldNumber = 2;
    private uint abilityDesignationID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint AbilityDesignationID {
      get { return abilityDesignationID_; }
      set {
        abilityDesignationID_ = value;
      }
    }

    /// <summary>Field number for the "MaxAbilityDesignationID" field.</summary>
    public const int MaxAbilityDesignationIDFieldNumber = 3;
    private uint maxAbilityDesignationID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint MaxAbilityDesignationID {
      get { return maxAbilityDesignationID_; }
      set {
        maxAbilityDesignationID_ = value;
      }
    }

    /// <summary>Field number for the "DesignationData" field.</summary>
    public const int DesignationDataFieldNumber = 4;
    /// <summary>
    /// Readonly and created with the instance, so it is never null; the property has no setter, and
    /// callers change the list in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.StcDesignationInfo> designationData_ = new pbc::RepeatedField<global::TALNEVEX.StcDesignationInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.StcDesignationInfo> DesignationData {
      get { return designationData_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as Designation2DB);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(Designation2DB other) {
      // A null argument is never equal, and the same reference is equal without comparing fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CoverDesignationID != other.CoverDesignationID) return false;
      if (AbilityDesignationID != other.AbilityDesignationID) return false;
      if (MaxAbilityDesignationID != other.MaxAbilityDesignationID) return false;
      // The list comparison is element by element and order matters, so the same entries in a
      // different order make the messages unequal.
      if(!designationData_.Equals(other.designationData_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each nonzero field. For example, with only CoverDesignationID = 5,
      // uint.GetHashCode gives 5 and hash becomes 1 ^ 5 = 4, and then the list's hash is XORed in.
      int hash = 1;
      if (CoverDesignationID != 0) hash ^= CoverDesignationID.GetHashCode();
      if (AbilityDesignationID != 0) hash ^= AbilityDesignationID.GetHashCode();
      if (MaxAbilityDesignationID != 0) hash ^= MaxAbilityDesignationID.GetHashCode();
      hash ^= designationData_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Returns the JSON diagnostic form of the message, meant for logs and debugging rather than
      // for storage.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 with the varint wire type. A zero ID writes no bytes, and reading such a
      // message back leaves the field at its default of zero.
      if (CoverDesignationID != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(CoverDesignationID);
      }
      if (AbilityDesignationID != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(AbilityDesignationID);
      }
      if (MaxAbilityDesignationID != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(MaxAbilityDesignationID);
      }
      // Writes one tag-34 entry per list element, and writes nothing for an empty list.
      designationData_.WriteTo(output, _repeated_designationData_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (CoverDesignationID != 0) {
        // One byte for the tag plus the varint length of the value. For example, 300 needs 2
        // varint bytes, so the field adds 3 to the size.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CoverDesignationID);
      }
      if (AbilityDesignationID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AbilityDesignationID);
      }
      if (MaxAbilityDesignationID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaxAbilityDesignationID);
      }
      // Adds the tag, the length prefix and the body size of every list entry, which matches what
      // WriteTo emits through the same codec.
      size += designationData_.CalculateSize(_repeated_designationData_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(Designation2DB other) {
      // Merging null changes nothing.
      if (other == null) {
        return;
      }
      // Only nonzero values overwrite, so merging cannot reset a field back to zero.
      if (other.CoverDesignationID != 0) {
        CoverDesignationID = other.CoverDesignationID;
      }
      if (other.AbilityDesignationID != 0) {
        AbilityDesignationID = other.AbilityDesignationID;
      }
      if (other.MaxAbilityDesignationID != 0) {
        MaxAbilityDesignationID = other.MaxAbilityDesignationID;
      }
      // Entries are appended, not replaced, so merging the same source twice duplicates its
      // designation entries.
      designationData_.Add(other.designationData_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not kept anywhere, so any fields this class does not
            // declare are lost when the message is written again.
            input.SkipLastField();
            break;
          case 8: {
            // If the same tag appears more than once, the last value read wins.
            CoverDesignationID = input.ReadUInt32();
            break;
          }
          case 16: {
            AbilityDesignationID = input.ReadUInt32();
            break;
          }
          case 24: {
            MaxAbilityDesignationID = input.ReadUInt32();
            break;
          }
          case 34: {
            // Each tag-34 occurrence adds one parsed entry to the existing list without clearing
            // it first.
            designationData_.AddEntriesFrom(input, _repeated_designationData_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 属性信息
  /// </summary>
  public sealed class AttributeInfo : pb::IMessage<AttributeInfo> {
    /// <summary>
    /// Shared parser; it fills each new instance through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<AttributeInfo> _parser = new pb::MessageParser<AttributeInfo>(() => new AttributeInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<AttributeInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor found at position 220 + 1 = 221 in the shared message list, the entry right
      // after Designation2DB's.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[221]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public AttributeInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public AttributeInfo(AttributeInfo other) : this() {
      // Both fields are value types, so the copy shares nothing with the source.
      id_ = other.id_;
      value_ = other.value_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public AttributeInfo Clone() {
      return new AttributeInfo(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Unsigned varint field 1; zero means unset on the wire.
    /// </summary>
    private uint id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "Value" field.</summary>
    public const int ValueFieldNumber = 2;
    private uint value_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint Value {
      get { return value_; }
      set {
        value_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as AttributeInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(AttributeInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two instances are equal only when both Id and Value match.
      if (Id != other.Id) return false;
      if (Value != other.Value) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // With Id = 3 and Value = 0, hash = 1 ^ 3 = 2; with both fields zero the hash stays 1.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Value != 0) hash ^= Value.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8 and 16 are fields 1 and 2 with the varint wire type, written in field-number order.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Id);
      }
      if (Value != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Value);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // Each nonzero field costs one tag byte plus its varint length, so Id = 127 adds 2 bytes
        // and Id = 128 adds 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
      }
      if (Value != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Value);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(AttributeInfo other) {
      if (other == null) {
        return;
      }
      // A zero Id or Value in the source keeps the current value here.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Value != 0) {
        Value = other.Value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until the end of input; unknown tags are skipped and dropped, and repeated tags keep
      // the last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadUInt32();
            break;
          }
          case 16: {
            Value = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 地图key 值
  /// </summary>
  public sealed class MapKeyValue : pb::IMessage<MapKeyValue> {
    /// <summary>
    /// Shared parser used to read this pair from bytes.
    /// </summary>
    private static readonly pb::MessageParser<MapKeyValue> _parser = new pb::MessageParser<MapKeyValue>(() => new MapKeyValue());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<MapKeyValue> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor at position 222 in the shared message list.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[222]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MapKeyValue() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MapKeyValue(MapKeyValue other) : this() {
      key_ = other.key_;
      value_ = other.value_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MapKeyValue Clone() {
      return new MapKeyValue(this);
    }

    /// <summary>Field number for the "key" field.</summary>
    public const int KeyFieldNumber = 1;
    /// <summary>
    /// Unsigned 64-bit key, encoded as a varint of 1 to 10 bytes.
    /// </summary>
    private ulong key_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong Key {
      get { return key_; }
      set {
        key_ = value;
      }
    }

    /// <summary>Field number for the "value" field.</summary>
    public const int ValueFieldNumber = 2;
    private ulong value_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong Value {
      get { return value_; }
      set {
        value_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as MapKeyValue);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(MapKeyValue other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when both Key and Value match.
      if (Key != other.Key) return false;
      if (Value != other.Value) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // ulong.GetHashCode folds the high 32 bits into the low 32 bits, so keys that differ only in
      // their upper half can still collide.
      if (Key != 0UL) hash ^= Key.GetHashCode();
      if (Value != 0UL) hash ^= Value.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Key != 0UL) {
        output.WriteRawTag(8);
        // Both fields use the varint wire type, tags 8 and 16. A value of 0 is skipped, so a key
        // of zero is not written.
        output.WriteUInt64(Key);
      }
      if (Value != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt64(Value);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Key != 0UL) {
        // Up to 10 bytes per value: ulong.MaxValue needs 10 varint bytes, so the field adds 11.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Key);
      }
      if (Value != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Value);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(MapKeyValue other) {
      if (other == null) {
        return;
      }
      // Nonzero fields in the source overwrite; zero fields leave the current value in place.
      if (other.Key != 0UL) {
        Key = other.Key;
      }
      if (other.Value != 0UL) {
        Value = other.Value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until the end of input. The last occurrence of a tag wins, and unknown fields
      // are skipped and discarded.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Key = input.ReadUInt64();
            break;
          }
          case 16: {
            Value = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///会员记录
  /// </summary>
  public sealed class PayMemberRecord : pb::IMessage<PayMemberRecord> {
    /// <summary>
    /// Shared parser for the member record.
    /// </summary>
    private static readonly pb::MessageParser<PayMemberRecord> _parser = new pb::MessageParser<PayMemberRecord>(() => new PayMemberRecord());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<PayMemberRecord> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor at position 223 in the shared message list.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[223]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PayMemberRecord() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PayMemberRecord(PayMemberRecord other) : this() {
      // All eight fields are copied by value; the copy is fully independent of the source.
      iD_ = other.iD_;
      expireTime_ = other.expireTime_;
      isClick_ = other.isClick_;
      buttonStatus_ = other.buttonStatus_;
      lastDragonFlowerTime_ = other.lastDragonFlowerTime_;
      isNotifyExpire_ = other.isNotifyExpire_;
      begintime_ = other.begintime_;
      isNotifyExpireSoon_ = other.isNotifyExpireSoon_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PayMemberRecord Clone() {
      return new PayMemberRecord(this);
    }

    /// <summary>Field number for the "ID" field.</summary>
    public const int IDFieldNumber = 1;
    /// <summary>
    /// Signed 32-bit fields are written as plain varints, so negative values take the full 10 bytes
    /// on the wire.
    /// </summary>
    private int iD_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int ID {
      get { return iD_; }
      set {
        iD_ = value;
      }
    }

    /// <summary>Field number for the "ExpireTime" field.</summary>
    public const int ExpireTimeFieldNumber = 2;
    /// <summary>
    /// Signed integer; its unit and epoch are not fixed here, and the code only copies, compares
    /// and serializes it.
    /// </summary>
    private int expireTime_;
    /// <summary>
    ///到期时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int ExpireTime {
      get { return expireTime_; }
      set {
        expireTime_ = value;
      }
    }

    /// <summary>Field number for the "is_Click" field.</summary>
    public const int IsClickFieldNumber = 3;
    /// <summary>
    /// Flag fields default to false, and false is treated as unset.
    /// </summary>
    private bool isClick_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsClick {
      get { return isClick_; }
      set {
        isClick_ = value;
      }
    }

    /// <summary>Field number for the "ButtonStatus" field.</summary>
    public const int ButtonStatusFieldNumber = 4;
    private int buttonStatus_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int ButtonStatus {
      get { return buttonStatus_; }
      set {
        buttonStatus_ = value;
      }
    }

    /// <summary>Field number for the "last_Dragon_Flower_Time" field.</summary>
    public const int LastDragonFlowerTimeFieldNumber = 5;
    private int lastDragonFlowerTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int LastDragonFlowerTime {
      get { return lastDragonFlowerTime_; }
      set {
        lastDragonFlowerTime_ = value;
      }
    }

    /// <summary>Field number for the "is_Notify_Expire" field.</summary>
    public const int IsNotifyExpireFieldNumber = 6;
    private bool isNotifyExpire_;
    /// <summary>
    ///是否已经通知过期
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsNotifyExpire {
      get { return isNotifyExpire_; }
      set {
        isNotifyExpire_ = value;
      }
    }

    /// <summary>Field number for the "begintime" field.</summary>
    public const int BegintimeFieldNumber = 7;
    private int begintime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Begintime {
      get { return begintime_; }
      set {
        begintime_ = value;
      }
    }

    /// <summary>Field number for the "is_Notify_Expire_Soon" field.</summary>
    public const int IsNotifyExpireSoonFieldNumber = 8;
    private bool isNotifyExpireSoon_;
    /// <summary>
    ///是否通知即将过期
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsNotifyExpireSoon {
      get { return isNotifyExpireSoon_; }
      set {
        isNotifyExpireSoon_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as PayMemberRecord);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(PayMemberRecord other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares all eight fields in turn and returns false at the first field that differs.
      if (ID != other.ID) return false;
      if (ExpireTime != other.ExpireTime) return false;
      if (IsClick != other.IsClick) return false;
      if (ButtonStatus != other.ButtonStatus) return false;
      if (LastDragonFlowerTime != other.LastDragonFlowerTime) return false;
      if (IsNotifyExpire != other.IsNotifyExpire) return false;
      if (Begintime != other.Begintime) return false;
      if (IsNotifyExpireSoon != other.IsNotifyExpireSoon) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // bool.GetHashCode gives 1 for true, so a record with only IsClick set hashes to 1 ^ 1 = 0,
      // the same as an ID of 1 alone.
      int hash = 1;
      if (ID != 0) hash ^= ID.GetHashCode();
      if (ExpireTime != 0) hash ^= ExpireTime.GetHashCode();
      if (IsClick != false) hash ^= IsClick.GetHashCode();
      if (ButtonStatus != 0) hash ^= ButtonStatus.GetHashCode();
      if (LastDragonFlowerTime != 0) hash ^= LastDragonFlowerTime.GetHashCode();
      if (IsNotifyExpire != false) hash ^= IsNotifyExpire.GetHashCode();
      if (Begintime != 0) hash ^= Begintime.GetHashCode();
      if (IsNotifyExpireSoon != false) hash ^= IsNotifyExpireSoon.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in order 1 to 8 with tags (field << 3), from 8 to 64, all using the
      // varint wire type. Fields holding zero or false are skipped.
      if (ID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ID);
      }
      if (ExpireTime != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ExpireTime);
      }
      // A true flag is written as tag 24 followed by a single varint byte of 1.
      if (IsClick != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsClick);
      }
      if (ButtonStatus != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(ButtonStatus);
      }
      if (LastDragonFlowerTime != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(LastDragonFlowerTime);
      }
      if (IsNotifyExpire != false) {
        output.WriteRawTag(48);
        output.WriteBool(IsNotifyExpire);
      }
      if (Begintime != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Begintime);
      }
      if (IsNotifyExpireSoon != false) {
        output.WriteRawTag(64);
        output.WriteBool(IsNotifyExpireSoon);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (ID != 0) {
        // For example, ID = 1 adds 2 bytes, while ID = -1 adds 11 because a negative int32 is
        // sign-extended to a 10-byte varint.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ID);
      }
      if (ExpireTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ExpireTime);
      }
      if (IsClick != false) {
        // A flag costs a fixed 2 bytes, one for the tag and one for the value, and only when it is
        // true.
        size += 1 + 1;
      }
      if (ButtonStatus != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ButtonStatus);
      }
      if (LastDragonFlowerTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LastDragonFlowerTime);
      }
      if (IsNotifyExpire != false) {
        size += 1 + 1;
      }
      if (Begintime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Begintime);
      }
      if (IsNotifyExpireSoon != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(PayMemberRecord other) {
      if (other == null) {
        return;
      }
      // Merging only copies nonzero and true values, so a source with IsNotifyExpire or
      // IsNotifyExpireSoon set to false cannot clear those flags here; assign the properties
      // directly to reset them.
      if (other.ID != 0) {
        ID = other.ID;
      }
      if (other.ExpireTime != 0) {
        ExpireTime = other.ExpireTime;
      }
      if (other.IsClick != false) {
        IsClick = other.IsClick;
      }
      if (other.ButtonStatus != 0) {
        ButtonStatus = other.ButtonStatus;
      }
      if (other.LastDragonFlowerTime != 0) {
        LastDragonFlowerTime = other.LastDragonFlowerTime;
      }
      if (other.IsNotifyExpire != false) {
        IsNotifyExpire = other.IsNotifyExpire;
      }
      if (other.Begintime != 0) {
        Begintime = other.Begintime;
      }
      if (other.IsNotifyExpireSoon != false) {
        IsNotifyExpireSoon = other.IsNotifyExpireSoon;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0, with one case for each of tags 8 to 64. Anything else is
      // skipped and discarded.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            ID = input.ReadInt32();
            break;
          }
          case 16: {
            ExpireTime = input.ReadInt32();
            break;
          }
          case 24: {
            // ReadBool treats any nonzero varint as true.
            IsClick = input.ReadBool();
            break;
          }
          case 32: {
            ButtonStatus = input.ReadInt32();
            break;
          }
          case 40: {
            LastDragonFlowerTime = input.ReadInt32();
            break;
          }
          case 48: {
            IsNotifyExpire = input.ReadBool();
            break;
          }
          case 56: {
            // A later occurrence of tag 56 in the same input replaces the earlier Begintime value.
            Begintime = input.ReadInt32();
            break;
          }
          case 64: {
            IsNotifyExpireSoon = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}
