/*
 * Three protobuf message classes each hold a fixed set of scalar, string, enum, nested-message and
 * repeated fields and convert them to and from the protobuf binary wire format. Each class follows
 * one path: CalculateSize predicts the encoded byte count, WriteTo emits every non-default field
 * as a one-byte tag plus value in field-number order, and MergeFrom(CodedInputStream) reads tags
 * until the stream yields 0, dispatching on each tag and skipping unknown ones. The two MergeFrom
 * overloads, the copy constructor, Equals and GetHashCode all treat default values (0, false,
 * empty string, null message, the first enum value used here) as absent. RoleBriefInfo embeds an
 * OutLook message and a list of PBuint32 messages, so its copy, merge, size and equality steps
 * recurse into them. Descriptors are fetched by index from a shared reflection class, so these
 * classes depend on that list's order.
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
  /// 等级封印
  /// </summary>
  public sealed class LevelSealRecord : pb::IMessage<LevelSealRecord> {
    /// <summary>
    /// A single shared parser whose factory creates an empty record; parsing fills that record
    /// through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<LevelSealRecord> _parser = new pb::MessageParser<LevelSealRecord>(() => new LevelSealRecord());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LevelSealRecord> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 140 selects this message's descriptor from the shared reflection descriptor's
      // message list; ToString's JSON formatting relies on it to name and order the fields.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[140]; }
    }

    /// <summary>
    /// The explicit IMessage implementation returns the same static descriptor, so code that holds
    /// only the interface sees identical metadata.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LevelSealRecord() {
    }

    /// <summary>
    /// All five fields are value types, so a field-by-field copy gives a record that shares nothing
    /// with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LevelSealRecord(LevelSealRecord other) : this() {
      type_ = other.type_;
      selfCollectCount_ = other.selfCollectCount_;
      selfAwardCountIndex_ = other.selfAwardCountIndex_;
      levelSealButtonStatus_ = other.levelSealButtonStatus_;
      lastLevelSealStatus_ = other.lastLevelSealStatus_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LevelSealRecord Clone() {
      return new LevelSealRecord(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Zero is the proto3 default and is never written, so a record with Type 0 and one whose Type
    /// field was absent on the wire read back identically.
    /// </summary>
    private uint type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "self_collect_count" field.</summary>
    public const int SelfCollectCountFieldNumber = 2;
    private uint selfCollectCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint SelfCollectCount {
      get { return selfCollectCount_; }
      set {
        selfCollectCount_ = value;
      }
    }

    /// <summary>Field number for the "self_award_count_index" field.</summary>
    public const int SelfAwardCountIndexFieldNumber = 3;
    /// <summary>
    /// Signed int32: a negative value is sign-extended to ten varint bytes, so for example -1 costs
    /// 1 tag byte plus 10, which is 11 bytes in CalculateSize.
    /// </summary>
    private int selfAwardCountIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SelfAwardCountIndex {
      get { return selfAwardCountIndex_; }
      set {
        selfAwardCountIndex_ = value;
      }
    }

    /// <summary>Field number for the "level_seal_button_status" field.</summary>
    public const int LevelSealButtonStatusFieldNumber = 4;
    private uint levelSealButtonStatus_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint LevelSealButtonStatus {
      get { return levelSealButtonStatus_; }
      set {
        levelSealButtonStatus_ = value;
      }
    }

    /// <summary>Field number for the "last_level_seal_status" field.</summary>
    public const int LastLevelSealStatusFieldNumber = 5;
    /// <summary>
    /// False is the default and, like the zero numbers, is left off the wire.
    /// </summary>
    private bool lastLevelSealStatus_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool LastLevelSealStatus {
      get { return lastLevelSealStatus_; }
      set {
        lastLevelSealStatus_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns null or any other type into null, which the typed Equals then rejects.
      return Equals(other as LevelSealRecord);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LevelSealRecord other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares all five fields by value; the order of checks only decides how soon a mismatch
      // returns false.
      if (Type != other.Type) return false;
      if (SelfCollectCount != other.SelfCollectCount) return false;
      if (SelfAwardCountIndex != other.SelfAwardCountIndex) return false;
      if (LevelSealButtonStatus != other.LevelSealButtonStatus) return false;
      if (LastLevelSealStatus != other.LastLevelSealStatus) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field, so default fields contribute
      // nothing and records that are Equals also hash equal. Example: only Type=3 set gives 1 ^ 3
      // = 2, since a uint hashes to its own value; Type=5 with SelfCollectCount=5 cancels back to
      // 1.
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (SelfCollectCount != 0) hash ^= SelfCollectCount.GetHashCode();
      if (SelfAwardCountIndex != 0) hash ^= SelfAwardCountIndex.GetHashCode();
      if (LevelSealButtonStatus != 0) hash ^= LevelSealButtonStatus.GetHashCode();
      if (LastLevelSealStatus != false) hash ^= LastLevelSealStatus.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the record as diagnostic JSON through the descriptor, leaving default fields out.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is (field number << 3) | wire type; varint wire type 0 gives 8, 16, 24, 32, 40
      // for fields 1 to 5. The non-default conditions here must match CalculateSize exactly, or
      // length prefixes computed by an enclosing message would be wrong.
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Type);
      }
      if (SelfCollectCount != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(SelfCollectCount);
      }
      if (SelfAwardCountIndex != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(SelfAwardCountIndex);
      }
      if (LevelSealButtonStatus != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(LevelSealButtonStatus);
      }
      if (LastLevelSealStatus != false) {
        output.WriteRawTag(40);
        output.WriteBool(LastLevelSealStatus);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Adds one tag byte plus the varint length for each non-default field; every tag fits in one
      // byte because the field numbers are below 16. Example: Type=300 needs a 2-byte varint, so
      // it adds 3.
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Type);
      }
      if (SelfCollectCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SelfCollectCount);
      }
      if (SelfAwardCountIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SelfAwardCountIndex);
      }
      if (LevelSealButtonStatus != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LevelSealButtonStatus);
      }
      if (LastLevelSealStatus != false) {
        // True is encoded as the single varint byte 1, so the size is the fixed tag byte plus one.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LevelSealRecord other) {
      // A null source is a no-op. Only non-default source values overwrite, so a merge can never
      // reset a field back to 0 or false; assign the property directly for that.
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.SelfCollectCount != 0) {
        SelfCollectCount = other.SelfCollectCount;
      }
      if (other.SelfAwardCountIndex != 0) {
        SelfAwardCountIndex = other.SelfAwardCountIndex;
      }
      if (other.LevelSealButtonStatus != 0) {
        LevelSealButtonStatus = other.LevelSealButtonStatus;
      }
      if (other.LastLevelSealStatus != false) {
        LastLevelSealStatus = other.LastLevelSealStatus;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of an enclosing length limit, which ends the
      // loop. A field that appears twice is simply overwritten, so its last occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags, including a known field number sent with an unexpected wire type such
            // as 10 for field 1, are skipped and not kept, so they vanish on a read-then-write
            // round trip.
            input.SkipLastField();
            break;
          case 8: {
            Type = input.ReadUInt32();
            break;
          }
          case 16: {
            SelfCollectCount = input.ReadUInt32();
            break;
          }
          case 24: {
            SelfAwardCountIndex = input.ReadInt32();
            break;
          }
          case 32: {
            LevelSealButtonStatus = input.ReadUInt32();
            break;
          }
          case 40: {
            LastLevelSealStatus = input.ReadBool();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// 外观装备
  /// </summary>
  public sealed class OutLookEquip : pb::IMessage<OutLookEquip> {
    private static readonly pb::MessageParser<OutLookEquip> _parser = new pb::MessageParser<OutLookEquip>(() => new OutLookEquip());
    /// <summary>
    /// Codec tags use wire type 2: 10, 18 and 26 are (n &lt;&lt; 3) | 2 for fields 1 to 3, so each
    /// list is written packed as one length-prefixed block of varints.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_itemid_codec
        = pb::FieldCodec.ForUInt32(10);
    private static readonly pb::FieldCodec<uint> _repeated_enhancelevel_codec
        = pb::FieldCodec.ForUInt32(18);
    private static readonly pb::FieldCodec<uint> _repeated_slot_codec
        = pb::FieldCodec.ForUInt32(26);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<OutLookEquip> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[141]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OutLookEquip() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OutLookEquip(OutLookEquip other) : this() {
      // Each list is cloned into a new RepeatedField, so editing the copy's lists leaves the
      // source's lists unchanged; Enhancemaster is a plain value copy.
      itemid_ = other.itemid_.Clone();
      enhancelevel_ = other.enhancelevel_.Clone();
      slot_ = other.slot_.Clone();
      enhancemaster_ = other.enhancemaster_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OutLookEquip Clone() {
      return new OutLookEquip(this);
    }

    /// <summary>Field number for the "itemid" field.</summary>
    public const int ItemidFieldNumber = 1;
    /// <summary>
    /// The readonly list is exposed only through a getter: callers add and remove items in place
    /// but cannot replace the list object. Nothing in this class keeps the three lists the same
    /// length.
    /// </summary>
    private readonly pbc::RepeatedField<uint> itemid_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> Itemid {
      get { return itemid_; }
    }

    /// <summary>Field number for the "enhancelevel" field.</summary>
    public const int EnhancelevelFieldNumber = 2;
    private readonly pbc::RepeatedField<uint> enhancelevel_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> Enhancelevel {
      get { return enhancelevel_; }
    }

    /// <summary>Field number for the "slot" field.</summary>
    public const int SlotFieldNumber = 3;
    private readonly pbc::RepeatedField<uint> slot_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> Slot {
      get { return slot_; }
    }

    /// <summary>Field number for the "enhancemaster" field.</summary>
    public const int EnhancemasterFieldNumber = 4;
    private uint enhancemaster_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Enhancemaster {
      get { return enhancemaster_; }
      set {
        enhancemaster_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as OutLookEquip);
    }

    /// <summary>
    /// RepeatedField.Equals compares lists element by element in order, so the same values in a
    /// different order make the messages unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(OutLookEquip other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!itemid_.Equals(other.itemid_)) return false;
      if(!enhancelevel_.Equals(other.enhancelevel_)) return false;
      if(!slot_.Equals(other.slot_)) return false;
      if (Enhancemaster != other.Enhancemaster) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Lists are hashed even when empty, whereas the scalar is skipped at 0; an empty list hashes
      // the same in every instance, so Equals-equal messages still agree.
      hash ^= itemid_.GetHashCode();
      hash ^= enhancelevel_.GetHashCode();
      hash ^= slot_.GetHashCode();
      if (Enhancemaster != 0) hash ^= Enhancemaster.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing; a non-empty one writes its tag, the byte length, then the
      // packed values, keeping field order 1 to 4.
      itemid_.WriteTo(output, _repeated_itemid_codec);
      enhancelevel_.WriteTo(output, _repeated_enhancelevel_codec);
      slot_.WriteTo(output, _repeated_slot_codec);
      if (Enhancemaster != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(Enhancemaster);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Example: Itemid {1, 300} packs into 1 + 2 = 3 data bytes, plus 1 length byte and 1 tag
      // byte, so it adds 5.
      size += itemid_.CalculateSize(_repeated_itemid_codec);
      size += enhancelevel_.CalculateSize(_repeated_enhancelevel_codec);
      size += slot_.CalculateSize(_repeated_slot_codec);
      if (Enhancemaster != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Enhancemaster);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(OutLookEquip other) {
      if (other == null) {
        return;
      }
      // Lists append rather than replace, so a.MergeFrom(a.Clone()) doubles each list, while
      // Enhancemaster is overwritten only by a non-zero value.
      itemid_.Add(other.itemid_);
      enhancelevel_.Add(other.enhancelevel_);
      slot_.Add(other.slot_);
      if (other.Enhancemaster != 0) {
        Enhancemaster = other.Enhancemaster;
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
          // Each list accepts both its packed tag (10, 18, 26; wire type 2) and its unpacked tag
          // (8, 16, 24; wire type 0), as proto3 readers must, and AddEntriesFrom appends either
          // form to the existing entries.
          case 10:
          case 8: {
            itemid_.AddEntriesFrom(input, _repeated_itemid_codec);
            break;
          }
          case 18:
          case 16: {
            enhancelevel_.AddEntriesFrom(input, _repeated_enhancelevel_codec);
            break;
          }
          case 26:
          case 24: {
            slot_.AddEntriesFrom(input, _repeated_slot_codec);
            break;
          }
          // Enhancemaster is read only from varint tag 32; a repeat overwrites the earlier value.
          case 32: {
            Enhancemaster = input.ReadUInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  ///角色或玩家简略信息
  /// </summary>
  public sealed class RoleBriefInfo : pb::IMessage<RoleBriefInfo> {
    private static readonly pb::MessageParser<RoleBriefInfo> _parser = new pb::MessageParser<RoleBriefInfo>(() => new RoleBriefInfo());
    /// <summary>
    /// Tag 66 is field 8 with wire type 2, and each PBuint32 element is written as its own
    /// length-prefixed nested message rather than packed.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PBuint32> _repeated_equipIds_codec
        = pb::FieldCodec.ForMessage(66, global::TALNEVEX.PBuint32.Parser);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RoleBriefInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 142 selects this message's descriptor from the same shared list that the other two
      // classes index.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[142]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleBriefInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleBriefInfo(RoleBriefInfo other) : this() {
      // Strings are immutable, so copying their references is enough; Outlook is cloned when
      // present and equipIds_ becomes a new list, so the copy's nested state can change
      // independently.
      type_ = other.type_;
      roleID_ = other.roleID_;
      name_ = other.name_;
      level_ = other.level_;
      sex_ = other.sex_;
      jobLevel_ = other.jobLevel_;
      // A null source Outlook leaves the copy's Outlook null, not an empty message, which keeps
      // Equals and WriteTo agreeing with the source.
      Outlook = other.outlook_ != null ? other.Outlook.Clone() : null;
      equipIds_ = other.equipIds_.Clone();
      status_ = other.status_;
      deleteTime_ = other.deleteTime_;
      roleIndex_ = other.roleIndex_;
      platid_ = other.platid_;
      account_ = other.account_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleBriefInfo Clone() {
      return new RoleBriefInfo(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// RoleNone is the default that WriteTo omits and GetHashCode skips.
    /// </summary>
    private global::TALNEVEX.RoleType type_ = global::TALNEVEX.RoleType.RoleNone;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.RoleType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "roleID" field.</summary>
    public const int RoleIDFieldNumber = 2;
    private ulong roleID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong RoleID {
      get { return roleID_; }
      set {
        roleID_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 3;
    /// <summary>
    /// Empty string is the default. The setter passes through CheckNotNull, which throws
    /// ArgumentNullException on null, so the Name.Length checks below never meet a null.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 4;
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "sex" field.</summary>
    public const int SexFieldNumber = 5;
    /// <summary>
    /// SexMale is treated as the default: it is never sent, and a reader that receives no sex field
    /// reports SexMale.
    /// </summary>
    private global::TALNEVEX.SexType sex_ = global::TALNEVEX.SexType.SexMale;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.SexType Sex {
      get { return sex_; }
      set {
        sex_ = value;
      }
    }

    /// <summary>Field number for the "jobLevel" field.</summary>
    public const int JobLevelFieldNumber = 6;
    private int jobLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int JobLevel {
      get { return jobLevel_; }
      set {
        jobLevel_ = value;
      }
    }

    /// <summary>Field number for the "outlook" field.</summary>
    public const int OutlookFieldNumber = 7;
    /// <summary>
    /// Null means absent. A present but empty OutLook is still written as its tag plus a zero
    /// length byte and reads back non-null, unlike a zero scalar.
    /// </summary>
    private global::TALNEVEX.OutLook outlook_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.OutLook Outlook {
      get { return outlook_; }
      set {
        outlook_ = value;
      }
    }

    /// <summary>Field number for the "equipIds" field.</summary>
    public const int EquipIdsFieldNumber = 8;
    /// <summary>
    /// Readonly list of nested PBuint32 messages; callers change its contents in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.PBuint32> equipIds_ = new pbc::RepeatedField<global::TALNEVEX.PBuint32>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.PBuint32> EquipIds {
      get { return equipIds_; }
    }

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 9;
    private global::TALNEVEX.RoleStatusType status_ = global::TALNEVEX.RoleStatusType.RoleStatusNone;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.RoleStatusType Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    /// <summary>Field number for the "DeleteTime" field.</summary>
    public const int DeleteTimeFieldNumber = 10;
    private ulong deleteTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong DeleteTime {
      get { return deleteTime_; }
      set {
        deleteTime_ = value;
      }
    }

    /// <summary>Field number for the "RoleIndex" field.</summary>
    public const int RoleIndexFieldNumber = 11;
    private int roleIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RoleIndex {
      get { return roleIndex_; }
      set {
        roleIndex_ = value;
      }
    }

    /// <summary>Field number for the "Platid" field.</summary>
    public const int PlatidFieldNumber = 12;
    private int platid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Platid {
      get { return platid_; }
      set {
        platid_ = value;
      }
    }

    /// <summary>Field number for the "Account" field.</summary>
    public const int AccountFieldNumber = 13;
    /// <summary>
    /// Like Name, Account defaults to empty and rejects null in its setter.
    /// </summary>
    private string account_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Account {
      get { return account_; }
      set {
        account_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RoleBriefInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RoleBriefInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings are compared with ==, which is ordinal and case-sensitive.
      if (Type != other.Type) return false;
      if (RoleID != other.RoleID) return false;
      if (Name != other.Name) return false;
      if (Level != other.Level) return false;
      if (Sex != other.Sex) return false;
      if (JobLevel != other.JobLevel) return false;
      // object.Equals treats two null Outlooks as equal and a single null as unequal before
      // deferring to OutLook's own Equals.
      if (!object.Equals(Outlook, other.Outlook)) return false;
      if(!equipIds_.Equals(other.equipIds_)) return false;
      if (Status != other.Status) return false;
      if (DeleteTime != other.DeleteTime) return false;
      if (RoleIndex != other.RoleIndex) return false;
      if (Platid != other.Platid) return false;
      if (Account != other.Account) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Uses the same XOR scheme as the other classes; each skip test mirrors the default test in
      // WriteTo, so empty Name and Account or a null Outlook add nothing.
      int hash = 1;
      if (Type != global::TALNEVEX.RoleType.RoleNone) hash ^= Type.GetHashCode();
      if (RoleID != 0UL) hash ^= RoleID.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (Sex != global::TALNEVEX.SexType.SexMale) hash ^= Sex.GetHashCode();
      if (JobLevel != 0) hash ^= JobLevel.GetHashCode();
      if (outlook_ != null) hash ^= Outlook.GetHashCode();
      hash ^= equipIds_.GetHashCode();
      if (Status != global::TALNEVEX.RoleStatusType.RoleStatusNone) hash ^= Status.GetHashCode();
      if (DeleteTime != 0UL) hash ^= DeleteTime.GetHashCode();
      if (RoleIndex != 0) hash ^= RoleIndex.GetHashCode();
      if (Platid != 0) hash ^= Platid.GetHashCode();
      if (Account.Length != 0) hash ^= Account.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Enums go out as their int value through WriteEnum as a varint, so a value with no declared
      // name is still written as its number.
      if (Type != global::TALNEVEX.RoleType.RoleNone) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (RoleID != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt64(RoleID);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Name);
      }
      if (Level != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Level);
      }
      if (Sex != global::TALNEVEX.SexType.SexMale) {
        output.WriteRawTag(40);
        output.WriteEnum((int) Sex);
      }
      if (JobLevel != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(JobLevel);
      }
      // Tag 58 is field 7 with wire type 2; WriteMessage then writes the OutLook's length, taken
      // from its CalculateSize, followed by its bytes.
      if (outlook_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(Outlook);
      }
      // The list is written between fields 7 and 9 to keep the output in field-number order.
      equipIds_.WriteTo(output, _repeated_equipIds_codec);
      if (Status != global::TALNEVEX.RoleStatusType.RoleStatusNone) {
        output.WriteRawTag(72);
        output.WriteEnum((int) Status);
      }
      if (DeleteTime != 0UL) {
        output.WriteRawTag(80);
        output.WriteUInt64(DeleteTime);
      }
      if (RoleIndex != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(RoleIndex);
      }
      if (Platid != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(Platid);
      }
      if (Account.Length != 0) {
        output.WriteRawTag(106);
        output.WriteString(Account);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Example: Name "ab" adds 1 tag byte, 1 length byte and 2 data bytes, 4 in total; a
      // DeleteTime at ulong's maximum adds 1 + 10 = 11.
      if (Type != global::TALNEVEX.RoleType.RoleNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (RoleID != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleID);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (Sex != global::TALNEVEX.SexType.SexMale) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Sex);
      }
      if (JobLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(JobLevel);
      }
      if (outlook_ != null) {
        // ComputeMessageSize already includes the nested length prefix, so only the tag byte is
        // added here.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Outlook);
      }
      size += equipIds_.CalculateSize(_repeated_equipIds_codec);
      if (Status != global::TALNEVEX.RoleStatusType.RoleStatusNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Status);
      }
      if (DeleteTime != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(DeleteTime);
      }
      if (RoleIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoleIndex);
      }
      if (Platid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Platid);
      }
      if (Account.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Account);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RoleBriefInfo other) {
      if (other == null) {
        return;
      }
      // Scalars and strings are overwritten only by non-default source values; for example a
      // source Level of 0 leaves this Level unchanged.
      if (other.Type != global::TALNEVEX.RoleType.RoleNone) {
        Type = other.Type;
      }
      if (other.RoleID != 0UL) {
        RoleID = other.RoleID;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.Sex != global::TALNEVEX.SexType.SexMale) {
        Sex = other.Sex;
      }
      if (other.JobLevel != 0) {
        JobLevel = other.JobLevel;
      }
      // The source's Outlook is merged into an existing or newly created OutLook rather than
      // replacing it, so fields the source leaves at default keep their current values here.
      if (other.outlook_ != null) {
        if (outlook_ == null) {
          outlook_ = new global::TALNEVEX.OutLook();
        }
        Outlook.MergeFrom(other.Outlook);
      }
      // EquipIds entries are appended after the existing ones, not merged by position.
      equipIds_.Add(other.equipIds_);
      if (other.Status != global::TALNEVEX.RoleStatusType.RoleStatusNone) {
        Status = other.Status;
      }
      if (other.DeleteTime != 0UL) {
        DeleteTime = other.DeleteTime;
      }
      if (other.RoleIndex != 0) {
        RoleIndex = other.RoleIndex;
      }
      if (other.Platid != 0) {
        Platid = other.Platid;
      }
      if (other.Account.Length != 0) {
        Account = other.Account;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop is the same as in the other readers; a later Name or Account overwrites the
      // earlier value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // Enums are cast straight into the backing field, so an unrecognised number is kept as
            // an undeclared enum value rather than rejected.
            type_ = (global::TALNEVEX.RoleType) input.ReadEnum();
            break;
          }
          case 16: {
            RoleID = input.ReadUInt64();
            break;
          }
          case 26: {
            Name = input.ReadString();
            break;
          }
          case 32: {
            Level = input.ReadInt32();
            break;
          }
          case 40: {
            sex_ = (global::TALNEVEX.SexType) input.ReadEnum();
            break;
          }
          case 48: {
            JobLevel = input.ReadInt32();
            break;
          }
          case 58: {
            // A second field-7 entry merges into the existing OutLook instead of replacing it,
            // following protobuf's rule that repeated occurrences of a nested message combine.
            if (outlook_ == null) {
              outlook_ = new global::TALNEVEX.OutLook();
            }
            input.ReadMessage(outlook_);
            break;
          }
          case 66: {
            // Each tag-66 occurrence parses one PBuint32 and appends it to the list.
            equipIds_.AddEntriesFrom(input, _repeated_equipIds_codec);
            break;
          }
          case 72: {
            status_ = (global::TALNEVEX.RoleStatusType) input.ReadEnum();
            break;
          }
          case 80: {
            DeleteTime = input.ReadUInt64();
            break;
          }
          case 88: {
            RoleIndex = input.ReadInt32();
            break;
          }
          case 96: {
            Platid = input.ReadInt32();
            break;
          }
          case 106: {
            // Account goes through its setter, and ReadString never returns null, so the setter's
            // check cannot throw here.
            Account = input.ReadString();
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
