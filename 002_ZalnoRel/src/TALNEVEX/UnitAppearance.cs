/*
 * Holds the state of one scene unit as a protobuf message and converts it to and from the protobuf
 * binary format through Google.Protobuf's coded streams. Scalar, enum and nested-message fields
 * that sit at their default (zero, false, null, or the enum's initial value) are skipped by
 * WriteTo, CalculateSize, GetHashCode and the merge from another instance, so a default value and
 * an absent field look the same. CalculateSize must count exactly the bytes WriteTo emits, and the
 * tags WriteTo emits must match the case labels in MergeFrom(CodedInputStream). A field change
 * therefore has to be repeated in both of those, in Equals, GetHashCode, the copy constructor and
 * MergeFrom(UnitAppearance). Repeated fields are appended, not replaced, when merging or parsing,
 * and field numbers with no matching case are skipped during parsing and not kept.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX {

  /// <summary>
  /// Instances are mutable: setters store the reference they are given and the repeated-field
  /// getters return the live lists, so code that needs an independent copy to keep or hand on
  /// should take one with Clone.
  /// </summary>
  public sealed class UnitAppearance : pb::IMessage<UnitAppearance> {
    /// <summary>
    /// The factory gives the parser a fresh empty instance for each parse, which
    /// MergeFrom(CodedInputStream) then fills from the input.
    /// </summary>
    private static readonly pb::MessageParser<UnitAppearance> _parser = new pb::MessageParser<UnitAppearance>(() => new UnitAppearance());

    /// <summary>Field number for the "UID" field.</summary>
    public const int UIDFieldNumber = 1;
    /// <summary>
    /// Written as a varint under tag 8, which is field 1 shifted left by three with wire type 0; a
    /// value of 0 is never written and so reads back as 0.
    /// </summary>
    private ulong uID_;

    /// <summary>Field number for the "UnitName" field.</summary>
    public const int UnitNameFieldNumber = 2;
    /// <summary>
    /// The codec tag 18 is field 2 shifted left by three with wire type 2 (length-delimited); each
    /// list element is written as its own tagged, length-prefixed entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.LocalizationName> _repeated_unitName_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.LocalizationName.Parser);
    /// <summary>
    /// Never null: it is created here and only ever replaced by a clone in the copy constructor, so
    /// every method can call into it without a null check.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.LocalizationName> unitName_ = new pbc::RepeatedField<global::TALNEVEX.LocalizationName>();

    /// <summary>Field number for the "UnitType" field.</summary>
    public const int UnitTypeFieldNumber = 3;
    private uint unitType_;

    /// <summary>Field number for the "Level" field.</summary>
    public const int LevelFieldNumber = 4;
    private uint level_;

    /// <summary>Field number for the "Category" field.</summary>
    public const int CategoryFieldNumber = 5;
    /// <summary>
    /// CategoryInvalid is this field's default: it is never written, never mixed into the hash, and
    /// never copied over an existing value by MergeFrom(UnitAppearance).
    /// </summary>
    private global::TALNEVEX.EntityCategory category_ = global::TALNEVEX.EntityCategory.CategoryInvalid;

    /// <summary>Field number for the "Outlook" field.</summary>
    public const int OutlookFieldNumber = 6;
    /// <summary>
    /// Null means the nested message is absent; parsing and merging allocate it only when the
    /// source actually carries the field.
    /// </summary>
    private global::TALNEVEX.OutLook outlook_;

    /// <summary>Field number for the "UnitSex" field.</summary>
    public const int UnitSexFieldNumber = 7;
    /// <summary>
    /// SexMale is this field's default, so a unit set to SexMale is written exactly like one that
    /// never had the field set, and merging from another instance can never change a value back to
    /// SexMale.
    /// </summary>
    private global::TALNEVEX.SexType unitSex_ = global::TALNEVEX.SexType.SexMale;

    /// <summary>Field number for the "Skills" field.</summary>
    public const int SkillsFieldNumber = 8;
    /// <summary>
    /// Tag 66 is field 8 shifted left by three with wire type 2; it must equal the case label that
    /// parsing uses for this list.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.SkillInfo> _repeated_skills_codec
        = pb::FieldCodec.ForMessage(66, global::TALNEVEX.SkillInfo.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.SkillInfo> skills_ = new pbc::RepeatedField<global::TALNEVEX.SkillInfo>();

    /// <summary>Field number for the "AttrList" field.</summary>
    public const int AttrListFieldNumber = 9;
    /// <summary>
    /// Tag 74 is field 9 shifted left by three with wire type 2, matching the case label 74 in the
    /// parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.AttrInfo> _repeated_attrList_codec
        = pb::FieldCodec.ForMessage(74, global::TALNEVEX.AttrInfo.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.AttrInfo> attrList_ = new pbc::RepeatedField<global::TALNEVEX.AttrInfo>();

    /// <summary>Field number for the "FightGroup" field.</summary>
    public const int FightGroupFieldNumber = 10;
    private int fightGroup_;

    /// <summary>Field number for the "DropItem" field.</summary>
    public const int DropItemFieldNumber = 11;
    private global::TALNEVEX.DropItemInfo dropItem_;

    /// <summary>Field number for the "Buffs" field.</summary>
    public const int BuffsFieldNumber = 12;
    private global::TALNEVEX.ROBuffInfos buffs_;

    /// <summary>Field number for the "OwnerUID" field.</summary>
    public const int OwnerUIDFieldNumber = 13;
    private ulong ownerUID_;

    /// <summary>Field number for the "UnitTransfigureID" field.</summary>
    public const int UnitTransfigureIDFieldNumber = 14;
    private int unitTransfigureID_;

    /// <summary>Field number for the "WallData" field.</summary>
    public const int WallDataFieldNumber = 15;
    private global::TALNEVEX.WallData wallData_;

    /// <summary>Field number for the "Vehicle" field.</summary>
    public const int VehicleFieldNumber = 16;
    private global::TALNEVEX.TakeVehicleInfo vehicle_;

    /// <summary>Field number for the "StepSyncInfo" field.</summary>
    public const int StepSyncInfoFieldNumber = 17;
    private global::TALNEVEX.StepSyncInfo stepSyncInfo_;

    /// <summary>Field number for the "Position" field.</summary>
    public const int PositionFieldNumber = 18;
    private global::TALNEVEX.Vec3 position_;

    /// <summary>Field number for the "Direction" field.</summary>
    public const int DirectionFieldNumber = 19;
    /// <summary>
    /// Sent as a 32-bit fixed-width float (wire type 5), so its payload is always four bytes
    /// regardless of value.
    /// </summary>
    private float direction_;

    /// <summary>Field number for the "InBattle" field.</summary>
    public const int InBattleFieldNumber = 20;
    private bool inBattle_;

    /// <summary>Field number for the "CommonVehicle" field.</summary>
    public const int CommonVehicleFieldNumber = 21;
    private global::TALNEVEX.VehicleEntityData commonVehicle_;

    /// <summary>Field number for the "CarryItem" field.</summary>
    public const int CarryItemFieldNumber = 22;
    private global::TALNEVEX.CarryItem carryItem_;

    /// <summary>Field number for the "CommonVehicleUuid" field.</summary>
    public const int CommonVehicleUuidFieldNumber = 23;
    private ulong commonVehicleUuid_;

    /// <summary>Field number for the "EquipData" field.</summary>
    public const int EquipDataFieldNumber = 24;
    private global::TALNEVEX.EquipData equipData_;

    /// <summary>Field number for the "EffectId" field.</summary>
    public const int EffectIdFieldNumber = 25;
    private int effectId_;

    /// <summary>Field number for the "OutwardInfo" field.</summary>
    public const int OutwardInfoFieldNumber = 26;
    private global::TALNEVEX.OutwardInfo outwardInfo_;


    /// <summary>Field number for the "CollectionData" field.</summary>
    public const int CollectionDataFieldNumber = 27;
    private global::TALNEVEX.CollectionData collectionData_;

    /// <summary>Field number for the "ShowWeights" field.</summary>
    public const int ShowWeightsFieldNumber = 28;
    private int showWeights_;

    /// <summary>Field number for the "GuildInfo" field.</summary>
    public const int GuildInfoFieldNumber = 29;
    private global::TALNEVEX.RoleGuildInfo guildInfo_;

    /// <summary>Field number for the "AffixIds" field.</summary>
    public const int AffixIdsFieldNumber = 30;
    /// <summary>
    /// Tag 242 is field 30 shifted left by three with wire type 2; because 242 is above 127, the
    /// tag takes two bytes on the wire, which the codec accounts for in its size calculation.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PBint32> _repeated_affixIds_codec
        = pb::FieldCodec.ForMessage(242, global::TALNEVEX.PBint32.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.PBint32> affixIds_ = new pbc::RepeatedField<global::TALNEVEX.PBint32>();

    /// <summary>Field number for the "SkillStartInfo" field.</summary>
    public const int SkillStartInfoFieldNumber = 31;
    /// <summary>
    /// Tag 250 is field 31 shifted left by three with wire type 2 and, like the list above, costs
    /// two bytes per element tag.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.SkillStartInfo> _repeated_skillStartInfo_codec
        = pb::FieldCodec.ForMessage(250, global::TALNEVEX.SkillStartInfo.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.SkillStartInfo> skillStartInfo_ = new pbc::RepeatedField<global::TALNEVEX.SkillStartInfo>();

    /// <summary>Field number for the "PlatformFloor" field.</summary>
    public const int PlatformFloorFieldNumber = 32;
    /// <summary>
    /// Field 32 is the first field whose varint tag (256) needs the byte pair 128, 2 instead of a
    /// single byte.
    /// </summary>
    private int platformFloor_;

    /// <summary>Field number for the "TriggerObjectInfo" field.</summary>
    public const int TriggerObjectInfoFieldNumber = 33;
    private global::TALNEVEX.SceneTriggerObjectInfo triggerObjectInfo_;

    /// <summary>Field number for the "DropBuff" field.</summary>
    public const int DropBuffFieldNumber = 34;
    private global::TALNEVEX.DropBuffInfo dropBuff_;

    /// <summary>Field number for the "RoomInfo" field.</summary>
    public const int RoomInfoFieldNumber = 35;
    private global::TALNEVEX.ChatRoomBrief roomInfo_;

    /// <summary>Field number for the "WatchRoomUid" field.</summary>
    public const int WatchRoomUidFieldNumber = 36;
    private uint watchRoomUid_;

    /// <summary>Field number for the "IsHitOutlookWhenBewatched" field.</summary>
    public const int IsHitOutlookWhenBewatchedFieldNumber = 37;
    private bool isHitOutlookWhenBewatched_;

    /// <summary>Field number for the "TitleId" field.</summary>
    public const int TitleIdFieldNumber = 38;
    private int titleId_;

    /// <summary>Field number for the "Tag" field.</summary>
    public const int TagFieldNumber = 39;
    private int tag_;


    /// <summary>Field number for the "BelluzEffectid" field.</summary>
    public const int BelluzEffectidFieldNumber = 40;
    private int belluzEffectid_;

    /// <summary>
    /// Shared by every caller; parsing through it always starts from a new empty instance, so no
    /// state from one parse carries into another.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<UnitAppearance> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 6 picks this message's entry from the reflection descriptor's list of message types,
      // so it must stay in step with that descriptor's ordering or reflection and JSON formatting
      // would describe the wrong type.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The explicit interface implementation just forwards to the static descriptor, so both
      // access paths return the same object.
      get { return Descriptor; }
    }

    
    /// <summary>
    /// All defaults come from the field initializers, so an instance built here writes zero bytes
    /// and compares equal to any other freshly built instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UnitAppearance() {
    }

    /// <summary>
    /// Deep copy: scalar and enum fields are copied by value, each non-null nested message is
    /// cloned, and each repeated field is replaced by RepeatedField.Clone, so the new instance
    /// shares no singular nested message object with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UnitAppearance(UnitAppearance other) : this() {
      uID_ = other.uID_;
      // Replacing the readonly list is allowed here only because this runs inside a constructor;
      // elsewhere the list can only be mutated.
      unitName_ = other.unitName_.Clone();
      unitType_ = other.unitType_;
      level_ = other.level_;
      category_ = other.category_;
      // The null check reads the backing field directly and only then calls Clone through the
      // property, so an absent nested message stays null in the copy instead of becoming an empty
      // instance.
      Outlook = other.outlook_ != null ? other.Outlook.Clone() : null;
      unitSex_ = other.unitSex_;
      skills_ = other.skills_.Clone();
      attrList_ = other.attrList_.Clone();
      fightGroup_ = other.fightGroup_;
      DropItem = other.dropItem_ != null ? other.DropItem.Clone() : null;
      Buffs = other.buffs_ != null ? other.Buffs.Clone() : null;
      ownerUID_ = other.ownerUID_;
      unitTransfigureID_ = other.unitTransfigureID_;
      WallData = other.wallData_ != null ? other.WallData.Clone() : null;
      Vehicle = other.vehicle_ != null ? other.Vehicle.Clone() : null;
      StepSyncInfo = other.stepSyncInfo_ != null ? other.StepSyncInfo.Clone() : null;
      Position = other.position_ != null ? other.Position.Clone() : null;
      direction_ = other.direction_;
      inBattle_ = other.inBattle_;
      CommonVehicle = other.commonVehicle_ != null ? other.CommonVehicle.Clone() : null;
      CarryItem = other.carryItem_ != null ? other.CarryItem.Clone() : null;
      commonVehicleUuid_ = other.commonVehicleUuid_;
      EquipData = other.equipData_ != null ? other.EquipData.Clone() : null;
      effectId_ = other.effectId_;
      OutwardInfo = other.outwardInfo_ != null ? other.OutwardInfo.Clone() : null;
      CollectionData =  other.collectionData_ != null ? other.CollectionData.Clone() : null;
      showWeights_ = other.showWeights_;
      GuildInfo = other.guildInfo_ != null ? other.GuildInfo.Clone() : null;
      affixIds_ = other.affixIds_.Clone();
      skillStartInfo_ = other.skillStartInfo_.Clone();
      platformFloor_ = other.platformFloor_;
      TriggerObjectInfo = other.triggerObjectInfo_ != null ? other.TriggerObjectInfo.Clone() : null;
      DropBuff = other.dropBuff_ != null ? other.DropBuff.Clone() : null;
      RoomInfo = other.roomInfo_ != null ? other.RoomInfo.Clone() : null;
      watchRoomUid_ = other.watchRoomUid_;
      isHitOutlookWhenBewatched_ = other.isHitOutlookWhenBewatched_;
      titleId_ = other.titleId_;
      tag_ = other.tag_;
      belluzEffectid_ = other.belluzEffectid_;
    }

    /// <summary>
    /// Produces the same deep copy as the copy constructor; edits to the result do not reach this
    /// instance's scalar fields or its singular nested messages.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UnitAppearance Clone() {
      return new UnitAppearance(this);
    }

    /// <summary>
    /// No range check on set; 0 is treated as absent by serialization, so a unit whose UID is 0
    /// cannot be told apart from one with no UID once written.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong UID {
      get { return uID_; }
      set {
        uID_ = value;
      }
    }

    /// <summary>
    /// Get-only: callers add, remove or clear entries on the returned list itself rather than
    /// assigning a new list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.LocalizationName> UnitName {
      get { return unitName_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint UnitType {
      get { return unitType_; }
      set {
        unitType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.EntityCategory Category {
      get { return category_; }
      set {
        category_ = value;
      }
    }

    /// <summary>
    /// The setter accepts null, which removes the nested message: WriteTo and CalculateSize then
    /// skip field 6 and Equals treats it as absent.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.OutLook Outlook {
      get { return outlook_; }
      set {
        outlook_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.SexType UnitSex {
      get { return unitSex_; }
      set {
        unitSex_ = value;
      }
    }
    /// <summary>
    /// Get-only like the other repeated fields; the returned list is the one WriteTo and MergeFrom
    /// use, so changes to it show up in the next serialization.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.SkillInfo> Skills {
      get { return skills_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.AttrInfo> AttrList {
      get { return attrList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FightGroup {
      get { return fightGroup_; }
      set {
        fightGroup_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.DropItemInfo DropItem {
      get { return dropItem_; }
      set {
        dropItem_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ROBuffInfos Buffs {
      get { return buffs_; }
      set {
        buffs_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong OwnerUID {
      get { return ownerUID_; }
      set {
        ownerUID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UnitTransfigureID {
      get { return unitTransfigureID_; }
      set {
        unitTransfigureID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.WallData WallData {
      get { return wallData_; }
      set {
        wallData_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.TakeVehicleInfo Vehicle {
      get { return vehicle_; }
      set {
        vehicle_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.StepSyncInfo StepSyncInfo {
      get { return stepSyncInfo_; }
      set {
        stepSyncInfo_ = value;
      }
    }

    /// <summary>
    /// Setting null removes the position; setting an instance stores that exact object, so later
    /// edits to it through another reference are seen here too.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.Vec3 Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }

    /// <summary>
    /// A value of 0 (and also -0, since -0F compares equal to 0F) is not written, so after a round
    /// trip a negative zero comes back as 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Direction {
      get { return direction_; }
      set {
        direction_ = value;
      }
    }

    /// <summary>
    /// Only true is written; false is the default and produces no bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool InBattle {
      get { return inBattle_; }
      set {
        inBattle_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.VehicleEntityData CommonVehicle {
      get { return commonVehicle_; }
      set {
        commonVehicle_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.CarryItem CarryItem {
      get { return carryItem_; }
      set {
        carryItem_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong CommonVehicleUuid {
      get { return commonVehicleUuid_; }
      set {
        commonVehicleUuid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.EquipData EquipData {
      get { return equipData_; }
      set {
        equipData_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EffectId {
      get { return effectId_; }
      set {
        effectId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.OutwardInfo OutwardInfo {
      get { return outwardInfo_; }
      set {
        outwardInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.CollectionData CollectionData {
      get { return collectionData_; }
      set {
        collectionData_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ShowWeights {
      get { return showWeights_; }
      set {
        showWeights_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.RoleGuildInfo GuildInfo {
      get { return guildInfo_; }
      set {
        guildInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.PBint32> AffixIds {
      get { return affixIds_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.SkillStartInfo> SkillStartInfo {
      get { return skillStartInfo_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlatformFloor {
      get { return platformFloor_; }
      set {
        platformFloor_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.SceneTriggerObjectInfo TriggerObjectInfo {
      get { return triggerObjectInfo_; }
      set {
        triggerObjectInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.DropBuffInfo DropBuff {
      get { return dropBuff_; }
      set {
        dropBuff_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ChatRoomBrief RoomInfo {
      get { return roomInfo_; }
      set {
        roomInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint WatchRoomUid {
      get { return watchRoomUid_; }
      set {
        watchRoomUid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsHitOutlookWhenBewatched {
      get { return isHitOutlookWhenBewatched_; }
      set {
        isHitOutlookWhenBewatched_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TitleId {
      get { return titleId_; }
      set {
        titleId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Tag {
      get { return tag_; }
      set {
        tag_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BelluzEffectid {
      get { return belluzEffectid_; }
      set {
        belluzEffectid_ = value;
      }
    }

    /// <summary>
    /// Routes every non-UnitAppearance argument, including null, to the typed overload as null,
    /// which returns false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as UnitAppearance);
    }

    /// <summary>
    /// Field-by-field equality: the reference checks short-circuit null and self, then each field
    /// is compared in field-number order and the first difference returns false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(UnitAppearance other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (UID != other.UID) return false;
      // RepeatedField.Equals compares the lists element by element in order, so the same entries
      // in a different order count as unequal.
      if(!unitName_.Equals(other.unitName_)) return false;
      if (UnitType != other.UnitType) return false;
      if (Level != other.Level) return false;
      if (Category != other.Category) return false;
      // object.Equals treats two nulls as equal and a null against a non-null as unequal before
      // calling the nested message's own Equals.
      if (!object.Equals(Outlook, other.Outlook)) return false;
      if (UnitSex != other.UnitSex) return false;
      if(!skills_.Equals(other.skills_)) return false;
      if(!attrList_.Equals(other.attrList_)) return false;
      if (FightGroup != other.FightGroup) return false;
      if (!object.Equals(DropItem, other.DropItem)) return false;
      if (!object.Equals(Buffs, other.Buffs)) return false;
      if (OwnerUID != other.OwnerUID) return false;
      if (UnitTransfigureID != other.UnitTransfigureID) return false;
      if (!object.Equals(WallData, other.WallData)) return false;
      if (!object.Equals(Vehicle, other.Vehicle)) return false;
      if (!object.Equals(StepSyncInfo, other.StepSyncInfo)) return false;
      if (!object.Equals(Position, other.Position)) return false;
      if (Direction != other.Direction) return false;
      if (InBattle != other.InBattle) return false;
      if (!object.Equals(CommonVehicle, other.CommonVehicle)) return false;
      if (!object.Equals(CarryItem, other.CarryItem)) return false;
      if (CommonVehicleUuid != other.CommonVehicleUuid) return false;
      if (!object.Equals(EquipData, other.EquipData)) return false;
      if (EffectId != other.EffectId) return false;
      if (!object.Equals(OutwardInfo, other.OutwardInfo)) return false;
      if (!object.Equals(CollectionData, other.CollectionData)) return false;
      if (ShowWeights != other.ShowWeights) return false;
      if (!object.Equals(GuildInfo, other.GuildInfo)) return false;
      if(!affixIds_.Equals(other.affixIds_)) return false;
      if(!skillStartInfo_.Equals(other.skillStartInfo_)) return false;
      if (PlatformFloor != other.PlatformFloor) return false;
      if (!object.Equals(TriggerObjectInfo, other.TriggerObjectInfo)) return false;
      if (!object.Equals(DropBuff, other.DropBuff)) return false;
      if (!object.Equals(RoomInfo, other.RoomInfo)) return false;
      if (WatchRoomUid != other.WatchRoomUid) return false;
      if (IsHitOutlookWhenBewatched != other.IsHitOutlookWhenBewatched) return false;
      if (TitleId != other.TitleId) return false;
      if (Tag != other.Tag) return false;
      if (BelluzEffectid != other.BelluzEffectid) return false;
      return true;
    }

    /// <summary>
    /// Combines field hashes with XOR starting from 1, skipping each scalar or message at its
    /// default so that instances Equals calls equal also produce equal hashes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (UID != 0UL) hash ^= UID.GetHashCode();
      // Repeated fields are always mixed in, even when empty, because their hash is computed from
      // their contents and an empty list hashes the same every time.
      hash ^= unitName_.GetHashCode();
      if (UnitType != 0) hash ^= UnitType.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      // Skipping the default CategoryInvalid keeps this in line with WriteTo, which also treats it
      // as absent.
      if (Category != global::TALNEVEX.EntityCategory.CategoryInvalid) hash ^= Category.GetHashCode();
      if (outlook_ != null) hash ^= Outlook.GetHashCode();
      if (UnitSex != global::TALNEVEX.SexType.SexMale) hash ^= UnitSex.GetHashCode();
      hash ^= skills_.GetHashCode();
      hash ^= attrList_.GetHashCode();
      if (FightGroup != 0) hash ^= FightGroup.GetHashCode();
      if (dropItem_ != null) hash ^= DropItem.GetHashCode();
      if (buffs_ != null) hash ^= Buffs.GetHashCode();
      if (OwnerUID != 0UL) hash ^= OwnerUID.GetHashCode();
      if (UnitTransfigureID != 0) hash ^= UnitTransfigureID.GetHashCode();
      if (wallData_ != null) hash ^= WallData.GetHashCode();
      if (vehicle_ != null) hash ^= Vehicle.GetHashCode();
      if (stepSyncInfo_ != null) hash ^= StepSyncInfo.GetHashCode();
      if (position_ != null) hash ^= Position.GetHashCode();
      if (Direction != 0F) hash ^= Direction.GetHashCode();
      if (InBattle != false) hash ^= InBattle.GetHashCode();
      if (commonVehicle_ != null) hash ^= CommonVehicle.GetHashCode();
      if (carryItem_ != null) hash ^= CarryItem.GetHashCode();
      if (CommonVehicleUuid != 0UL) hash ^= CommonVehicleUuid.GetHashCode();
      if (equipData_ != null) hash ^= EquipData.GetHashCode();
      if (EffectId != 0) hash ^= EffectId.GetHashCode();
      if (outwardInfo_ != null) hash ^= OutwardInfo.GetHashCode();
      if (collectionData_ != null) hash ^= CollectionData.GetHashCode();
      if (ShowWeights != 0) hash ^= ShowWeights.GetHashCode();
      if (guildInfo_ != null) hash ^= GuildInfo.GetHashCode();
      hash ^= affixIds_.GetHashCode();
      hash ^= skillStartInfo_.GetHashCode();
      if (PlatformFloor != 0) hash ^= PlatformFloor.GetHashCode();
      if (triggerObjectInfo_ != null) hash ^= TriggerObjectInfo.GetHashCode();
      if (dropBuff_ != null) hash ^= DropBuff.GetHashCode();
      if (roomInfo_ != null) hash ^= RoomInfo.GetHashCode();
      if (WatchRoomUid != 0) hash ^= WatchRoomUid.GetHashCode();
      if (IsHitOutlookWhenBewatched != false) hash ^= IsHitOutlookWhenBewatched.GetHashCode();
      if (TitleId != 0) hash ^= TitleId.GetHashCode();
      if (Tag != 0) hash ^= Tag.GetHashCode();
      if (BelluzEffectid != 0) hash ^= BelluzEffectid.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Produces JSON through Google.Protobuf's diagnostic formatter, which uses the descriptor
    /// above to name the fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Emits fields in ascending field-number order, each as a tag followed by its value; fields at
    /// their default are left out, so an all-default instance writes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (UID != 0UL) {
        // Tag 8 is field 1 with wire type 0 (varint), matching case 8 in the parser.
        output.WriteRawTag(8);
        output.WriteUInt64(UID);
      }
      // An empty list writes nothing; otherwise each element gets its own tag 18 and length prefix
      // through the codec.
      unitName_.WriteTo(output, _repeated_unitName_codec);
      if (UnitType != 0) {
        // The argument evaluates to 24, which equals field 3 shifted left by three with wire type
        // 0, the tag the parser expects as case 24.
        output.WriteRawTag(EquipDataFieldNumber);
        output.WriteUInt32(UnitType);
      }
      if (Level != 0) {
        // The argument evaluates to 32, equal to field 4 shifted left by three with wire type 0,
        // matching case 32 in the parser.
        output.WriteRawTag(PlatformFloorFieldNumber);
        output.WriteUInt32(Level);
      }
      if (Category != global::TALNEVEX.EntityCategory.CategoryInvalid) {
        // The argument evaluates to 40, equal to field 5 shifted left by three with wire type 0,
        // matching case 40 in the parser.
        output.WriteRawTag(BelluzEffectidFieldNumber);
        output.WriteEnum((int)Category);
      }
      if (outlook_ != null) {
        // Tag 50 is field 6 with wire type 2; WriteMessage writes the nested message's length
        // before its bytes, which is why the parser can read it back with ReadMessage.
        output.WriteRawTag(50);
        output.WriteMessage(Outlook);
      }
      if (UnitSex != global::TALNEVEX.SexType.SexMale) {
        output.WriteRawTag(56);
        // The enum is written through its int value, so a value outside the declared members is
        // still written as that integer.
        output.WriteEnum((int) UnitSex);
      }
      // These two lists sit between fields 7 and 10 in the output to keep the field numbers
      // ascending.
      skills_.WriteTo(output, _repeated_skills_codec);
      attrList_.WriteTo(output, _repeated_attrList_codec);
      if (FightGroup != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(FightGroup);
      }
      if (dropItem_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(DropItem);
      }
      if (buffs_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(Buffs);
      }
      if (OwnerUID != 0UL) {
        output.WriteRawTag(104);
        output.WriteUInt64(OwnerUID);
      }
      if (UnitTransfigureID != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(UnitTransfigureID);
      }
      if (wallData_ != null) {
        output.WriteRawTag(122);
        output.WriteMessage(WallData);
      }
      if (vehicle_ != null) {
        // Field 16 with wire type 2 gives tag 130; as a varint that is byte 130 (low seven bits 2
        // plus the continuation bit) followed by byte 1.
        output.WriteRawTag(130, 1);
        output.WriteMessage(Vehicle);
      }
      if (stepSyncInfo_ != null) {
        output.WriteRawTag(138, 1);
        output.WriteMessage(StepSyncInfo);
      }
      if (position_ != null) {
        output.WriteRawTag(146, 1);
        output.WriteMessage(Position);
      }
      if (Direction != 0F) {
        // Field 19 with wire type 5 gives tag 157, written as bytes 157 and 1, followed by the
        // four raw float bytes.
        output.WriteRawTag(157, 1);
        output.WriteFloat(Direction);
      }
      if (InBattle != false) {
        // Field 20 with wire type 0 gives tag 160, written as bytes 160 and 1; the bool then takes
        // one byte.
        output.WriteRawTag(160, 1);
        output.WriteBool(InBattle);
      }
      if (commonVehicle_ != null) {
        output.WriteRawTag(170, 1);
        output.WriteMessage(CommonVehicle);
      }
      if (carryItem_ != null) {
        output.WriteRawTag(178, 1);
        output.WriteMessage(CarryItem);
      }
      if (CommonVehicleUuid != 0UL) {
        // Field 23 with wire type 0 gives tag 184, written as bytes 184 and 1, followed by the
        // 64-bit varint.
        output.WriteRawTag(184, 1);
        output.WriteUInt64(CommonVehicleUuid);
      }
      if (equipData_ != null) {
        output.WriteRawTag(194, 1);
        output.WriteMessage(EquipData);
      }
      if (EffectId != 0) {
        output.WriteRawTag(200, 1);
        output.WriteInt32(EffectId);
      }
      if (outwardInfo_ != null) {
        output.WriteRawTag(210, 1);
        output.WriteMessage(OutwardInfo);
      }
      if (collectionData_ != null) {
        output.WriteRawTag(218, 1);
        output.WriteMessage(CollectionData);
      }
      if (ShowWeights != 0) {
        output.WriteRawTag(224, 1);
        output.WriteInt32(ShowWeights);
      }
      if (guildInfo_ != null) {
        output.WriteRawTag(234, 1);
        output.WriteMessage(GuildInfo);
      }
      // Fields 30 and 31 are written here, between field 29 and field 32, so the output stays in
      // field-number order.
      affixIds_.WriteTo(output, _repeated_affixIds_codec);
      skillStartInfo_.WriteTo(output, _repeated_skillStartInfo_codec);
      if (PlatformFloor != 0) {
        // Field 32 with wire type 0 gives tag 256, whose varint bytes are 128 (low seven bits 0
        // plus continuation) and 2.
        output.WriteRawTag(128, 2);
        output.WriteInt32(PlatformFloor);
      }
      if (triggerObjectInfo_ != null) {
        output.WriteRawTag(138, 2);
        output.WriteMessage(TriggerObjectInfo);
      }
      if (dropBuff_ != null) {
        output.WriteRawTag(146, 2);
        output.WriteMessage(DropBuff);
      }
      if (roomInfo_ != null) {
        output.WriteRawTag(154, 2);
        output.WriteMessage(RoomInfo);
      }
      if (WatchRoomUid != 0) {
        // Field 36 with wire type 0 gives tag 288, written as bytes 160 and 2.
        output.WriteRawTag(160, 2);
        output.WriteUInt32(WatchRoomUid);
      }
      if (IsHitOutlookWhenBewatched != false) {
        output.WriteRawTag(168, 2);
        output.WriteBool(IsHitOutlookWhenBewatched);
      }
      if (TitleId != 0) {
        output.WriteRawTag(176, 2);
        output.WriteInt32(TitleId);
      }
      if (Tag != 0) {
        output.WriteRawTag(184, 2);
        output.WriteInt32(Tag);
      }
      if (BelluzEffectid != 0) {
        // Field 40 with wire type 0 gives tag 320; its low seven bits are 64, so the first byte is
        // 64 plus 128, giving 192, and the second byte is 320 shifted right by seven, giving 2.
        output.WriteRawTag(192, 2);
        output.WriteInt32(BelluzEffectid);
      }
    }

    /// <summary>
    /// Mirrors WriteTo condition by condition: each present field adds its tag length plus its
    /// encoded value length, so the result equals the number of bytes WriteTo will write.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (UID != 0UL) {
        // Fields 1 to 15 have tags below 128, so their tag costs one byte.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(UID);
      }
      // The codec counts every element's tag, length prefix and body, and returns 0 for an empty
      // list.
      size += unitName_.CalculateSize(_repeated_unitName_codec);
      if (UnitType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(UnitType);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Level);
      }
      if (Category != global::TALNEVEX.EntityCategory.CategoryInvalid) {
        // ComputeEnumSize sizes the int value as a varint, so a negative enum value costs ten
        // bytes, the same as a negative Int32.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Category);
      }
      if (outlook_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Outlook);
      }
      if (UnitSex != global::TALNEVEX.SexType.SexMale) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) UnitSex);
      }
      size += skills_.CalculateSize(_repeated_skills_codec);
      size += attrList_.CalculateSize(_repeated_attrList_codec);
      if (FightGroup != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FightGroup);
      }
      if (dropItem_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DropItem);
      }
      if (buffs_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Buffs);
      }
      if (OwnerUID != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(OwnerUID);
      }
      if (UnitTransfigureID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UnitTransfigureID);
      }
      if (wallData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(WallData);
      }
      if (vehicle_ != null) {
        // From field 16 on, tags are 128 or more and need two varint bytes; all tags up to field
        // 40 stay below 16384, so two bytes are enough for every one of them.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Vehicle);
      }
      if (stepSyncInfo_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(StepSyncInfo);
      }
      if (position_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Position);
      }
      if (Direction != 0F) {
        // Two tag bytes plus a fixed four-byte float payload, for 6 bytes in total whenever
        // Direction is nonzero.
        size += 2 + 4;
      }
      if (InBattle != false) {
        // Two tag bytes plus one byte for true, for 3 bytes in total.
        size += 2 + 1;
      }
      if (commonVehicle_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CommonVehicle);
      }
      if (carryItem_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CarryItem);
      }
      if (CommonVehicleUuid != 0UL) {
        size += 2 + pb::CodedOutputStream.ComputeUInt64Size(CommonVehicleUuid);
      }
      if (equipData_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(EquipData);
      }
      if (EffectId != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(EffectId);
      }
      if (outwardInfo_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(OutwardInfo);
      }
      if (collectionData_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CollectionData);
      }
      if (ShowWeights != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ShowWeights);
      }
      if (guildInfo_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(GuildInfo);
      }
      size += affixIds_.CalculateSize(_repeated_affixIds_codec);
      size += skillStartInfo_.CalculateSize(_repeated_skillStartInfo_codec);
      if (PlatformFloor != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(PlatformFloor);
      }
      if (triggerObjectInfo_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(TriggerObjectInfo);
      }
      if (dropBuff_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(DropBuff);
      }
      if (roomInfo_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(RoomInfo);
      }
      if (WatchRoomUid != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(WatchRoomUid);
      }
      if (IsHitOutlookWhenBewatched != false) {
        size += 2 + 1;
      }
      if (TitleId != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TitleId);
      }
      if (Tag != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Tag);
      }
      if (BelluzEffectid != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(BelluzEffectid);
      }
      return size;
    }

    /// <summary>
    /// Merges another instance into this one: present scalars overwrite, nested messages merge
    /// field by field, and repeated fields are appended.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(UnitAppearance other) {
      // A null source leaves this instance unchanged instead of throwing.
      if (other == null) {
        return;
      }
      // Only a nonzero source value overwrites: merging a source with UID 0 into one with UID 7
      // keeps 7, while a source with UID 9 replaces it with 9.
      if (other.UID != 0UL) {
        UID = other.UID;
      }
      // Appends the source entries after the existing ones without removing duplicates: merging 3
      // names into a list of 2 leaves 5.
      unitName_.Add(other.unitName_);
      if (other.UnitType != 0) {
        UnitType = other.UnitType;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.Category != global::TALNEVEX.EntityCategory.CategoryInvalid) {
        Category = other.Category;
      }
      if (other.outlook_ != null) {
        // A missing target message is created empty and then merged into, so this instance gets
        // its own object and never shares the source's.
        if (outlook_ == null) {
          outlook_ = new global::TALNEVEX.OutLook();
        }
        Outlook.MergeFrom(other.Outlook);
      }
      // Because SexMale is the default, merging a source set to SexMale into a target holding
      // another value leaves the target's value in place.
      if (other.UnitSex != global::TALNEVEX.SexType.SexMale) {
        UnitSex = other.UnitSex;
      }
      skills_.Add(other.skills_);
      attrList_.Add(other.attrList_);
      if (other.FightGroup != 0) {
        FightGroup = other.FightGroup;
      }
      if (other.dropItem_ != null) {
        if (dropItem_ == null) {
          dropItem_ = new global::TALNEVEX.DropItemInfo();
        }
        DropItem.MergeFrom(other.DropItem);
      }
      if (other.buffs_ != null) {
        if (buffs_ == null) {
          buffs_ = new global::TALNEVEX.ROBuffInfos();
        }
        Buffs.MergeFrom(other.Buffs);
      }
      if (other.OwnerUID != 0UL) {
        OwnerUID = other.OwnerUID;
      }
      if (other.UnitTransfigureID != 0) {
        UnitTransfigureID = other.UnitTransfigureID;
      }
      if (other.wallData_ != null) {
        if (wallData_ == null) {
          wallData_ = new global::TALNEVEX.WallData();
        }
        WallData.MergeFrom(other.WallData);
      }
      if (other.vehicle_ != null) {
        if (vehicle_ == null) {
          vehicle_ = new global::TALNEVEX.TakeVehicleInfo();
        }
        Vehicle.MergeFrom(other.Vehicle);
      }
      if (other.stepSyncInfo_ != null) {
        if (stepSyncInfo_ == null) {
          stepSyncInfo_ = new global::TALNEVEX.StepSyncInfo();
        }
        StepSyncInfo.MergeFrom(other.StepSyncInfo);
      }
      if (other.position_ != null) {
        if (position_ == null) {
          position_ = new global::TALNEVEX.Vec3();
        }
        Position.MergeFrom(other.Position);
      }
      // A source Direction of 0 or -0 never overwrites, so merging cannot reset a direction back
      // to zero.
      if (other.Direction != 0F) {
        Direction = other.Direction;
      }
      // Only true is copied; a false in the source cannot clear a true already held here.
      if (other.InBattle != false) {
        InBattle = other.InBattle;
      }
      if (other.commonVehicle_ != null) {
        if (commonVehicle_ == null) {
          commonVehicle_ = new global::TALNEVEX.VehicleEntityData();
        }
        CommonVehicle.MergeFrom(other.CommonVehicle);
      }
      if (other.carryItem_ != null) {
        if (carryItem_ == null) {
          carryItem_ = new global::TALNEVEX.CarryItem();
        }
        CarryItem.MergeFrom(other.CarryItem);
      }
      if (other.CommonVehicleUuid != 0UL) {
        CommonVehicleUuid = other.CommonVehicleUuid;
      }
      if (other.equipData_ != null) {
        if (equipData_ == null) {
          equipData_ = new global::TALNEVEX.EquipData();
        }
        EquipData.MergeFrom(other.EquipData);
      }
      if (other.EffectId != 0) {
        EffectId = other.EffectId;
      }
      if (other.outwardInfo_ != null) {
        if (outwardInfo_ == null) {
          outwardInfo_ = new global::TALNEVEX.OutwardInfo();
        }
        OutwardInfo.MergeFrom(other.OutwardInfo);
      }
      if (other.collectionData_ != null) {
        if (collectionData_ == null) {
          collectionData_ = new global::TALNEVEX.CollectionData();
        }
        CollectionData.MergeFrom(other.CollectionData);
      }
      if (other.ShowWeights != 0) {
        ShowWeights = other.ShowWeights;
      }
      if (other.guildInfo_ != null) {
        if (guildInfo_ == null) {
          guildInfo_ = new global::TALNEVEX.RoleGuildInfo();
        }
        GuildInfo.MergeFrom(other.GuildInfo);
      }
      // Both lists append the source's entries in order after the existing ones, as with the other
      // repeated fields.
      affixIds_.Add(other.affixIds_);
      skillStartInfo_.Add(other.skillStartInfo_);
      if (other.PlatformFloor != 0) {
        PlatformFloor = other.PlatformFloor;
      }
      if (other.triggerObjectInfo_ != null) {
        if (triggerObjectInfo_ == null) {
          triggerObjectInfo_ = new global::TALNEVEX.SceneTriggerObjectInfo();
        }
        TriggerObjectInfo.MergeFrom(other.TriggerObjectInfo);
      }
      if (other.dropBuff_ != null) {
        if (dropBuff_ == null) {
          dropBuff_ = new global::TALNEVEX.DropBuffInfo();
        }
        DropBuff.MergeFrom(other.DropBuff);
      }
      if (other.roomInfo_ != null) {
        if (roomInfo_ == null) {
          roomInfo_ = new global::TALNEVEX.ChatRoomBrief();
        }
        RoomInfo.MergeFrom(other.RoomInfo);
      }
      if (other.WatchRoomUid != 0) {
        WatchRoomUid = other.WatchRoomUid;
      }
      // As with InBattle, merging can set this flag but never clear it.
      if (other.IsHitOutlookWhenBewatched != false) {
        IsHitOutlookWhenBewatched = other.IsHitOutlookWhenBewatched;
      }
      if (other.TitleId != 0) {
        TitleId = other.TitleId;
      }
      if (other.Tag != 0) {
        Tag = other.Tag;
      }
      if (other.BelluzEffectid != 0) {
        BelluzEffectid = other.BelluzEffectid;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input, applying each field as it
    /// appears; a scalar that appears more than once keeps its last value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any tag without a case, including a known field number sent with a different wire type
          // (for example field 1 as tag 10), is skipped and its data is not kept anywhere.
          default:
            input.SkipLastField();
            break;
          case 8: {
            UID = input.ReadUInt64();
            break;
          }
          case 18: {
            // AddEntriesFrom appends the element read for this tag to the list, so entries spread
            // across the input accumulate in the order they appear.
            unitName_.AddEntriesFrom(input, _repeated_unitName_codec);
            break;
          }
          case 24: {
            UnitType = input.ReadUInt32();
            break;
          }
          case 32: {
            Level = input.ReadUInt32();
            break;
          }
          case 40: {
            // The raw int is cast straight to the enum, so a number the enum does not declare is
            // stored as is rather than rejected.
            category_ = (global::TALNEVEX.EntityCategory) input.ReadEnum();
            break;
          }
          case 50: {
            // A nested message that appears more than once is merged into the same object rather
            // than replaced, so later occurrences add to or overwrite fields of the earlier one.
            if (outlook_ == null) {
              outlook_ = new global::TALNEVEX.OutLook();
            }
            input.ReadMessage(outlook_);
            break;
          }
          case 56: {
            unitSex_ = (global::TALNEVEX.SexType) input.ReadEnum();
            break;
          }
          case 66: {
            skills_.AddEntriesFrom(input, _repeated_skills_codec);
            break;
          }
          case 74: {
            attrList_.AddEntriesFrom(input, _repeated_attrList_codec);
            break;
          }
          case 80: {
            FightGroup = input.ReadInt32();
            break;
          }
          case 90: {
            if (dropItem_ == null) {
              dropItem_ = new global::TALNEVEX.DropItemInfo();
            }
            input.ReadMessage(dropItem_);
            break;
          }
          case 98: {
            if (buffs_ == null) {
              buffs_ = new global::TALNEVEX.ROBuffInfos();
            }
            input.ReadMessage(buffs_);
            break;
          }
          case 104: {
            OwnerUID = input.ReadUInt64();
            break;
          }
          case 112: {
            UnitTransfigureID = input.ReadInt32();
            break;
          }
          case 122: {
            if (wallData_ == null) {
              wallData_ = new global::TALNEVEX.WallData();
            }
            input.ReadMessage(wallData_);
            break;
          }
          case 130: {
            if (vehicle_ == null) {
              vehicle_ = new global::TALNEVEX.TakeVehicleInfo();
            }
            input.ReadMessage(vehicle_);
            break;
          }
          case 138: {
            if (stepSyncInfo_ == null) {
              stepSyncInfo_ = new global::TALNEVEX.StepSyncInfo();
            }
            input.ReadMessage(stepSyncInfo_);
            break;
          }
          case 146: {
            if (position_ == null) {
              position_ = new global::TALNEVEX.Vec3();
            }
            input.ReadMessage(position_);
            break;
          }
          // 157 is field 19 with wire type 5, so ReadFloat takes exactly four bytes.
          case 157: {
            Direction = input.ReadFloat();
            break;
          }
          case 160: {
            InBattle = input.ReadBool();
            break;
          }
          case 170: {
            if (commonVehicle_ == null) {
              commonVehicle_ = new global::TALNEVEX.VehicleEntityData();
            }
            input.ReadMessage(commonVehicle_);
            break;
          }
          case 178: {
            if (carryItem_ == null) {
              carryItem_ = new global::TALNEVEX.CarryItem();
            }
            input.ReadMessage(carryItem_);
            break;
          }
          case 184: {
            CommonVehicleUuid = input.ReadUInt64();
            break;
          }
          case 194: {
            if (equipData_ == null) {
              equipData_ = new global::TALNEVEX.EquipData();
            }
            input.ReadMessage(equipData_);
            break;
          }
          case 200: {
            EffectId = input.ReadInt32();
            break;
          }
          case 210: {
            if (outwardInfo_ == null) {
              outwardInfo_ = new global::TALNEVEX.OutwardInfo();
            }
            input.ReadMessage(outwardInfo_);
            break;
          }
          case 218: {
            if (collectionData_ == null) {
              collectionData_ = new global::TALNEVEX.CollectionData();
            }
            input.ReadMessage(collectionData_);
            break;
          }
          case 224: {
            ShowWeights = input.ReadInt32();
            break;
          }
          case 234: {
            if (guildInfo_ == null) {
              guildInfo_ = new global::TALNEVEX.RoleGuildInfo();
            }
            input.ReadMessage(guildInfo_);
            break;
          }
          case 242: {
            affixIds_.AddEntriesFrom(input, _repeated_affixIds_codec);
            break;
          }
          case 250: {
            skillStartInfo_.AddEntriesFrom(input, _repeated_skillStartInfo_codec);
            break;
          }
          // 256 is field 32 with wire type 0, the first case whose tag needs two bytes; the value
          // passed to the switch is the full decoded tag, not its bytes.
          case 256: {
            PlatformFloor = input.ReadInt32();
            break;
          }
          case 266: {
            if (triggerObjectInfo_ == null) {
              triggerObjectInfo_ = new global::TALNEVEX.SceneTriggerObjectInfo();
            }
            input.ReadMessage(triggerObjectInfo_);
            break;
          }
          case 274: {
            if (dropBuff_ == null) {
              dropBuff_ = new global::TALNEVEX.DropBuffInfo();
            }
            input.ReadMessage(dropBuff_);
            break;
          }
          case 282: {
            if (roomInfo_ == null) {
              roomInfo_ = new global::TALNEVEX.ChatRoomBrief();
            }
            input.ReadMessage(roomInfo_);
            break;
          }
          case 288: {
            WatchRoomUid = input.ReadUInt32();
            break;
          }
          case 296: {
            IsHitOutlookWhenBewatched = input.ReadBool();
            break;
          }
          case 304: {
            TitleId = input.ReadInt32();
            break;
          }
          case 312: {
            Tag = input.ReadInt32();
            break;
          }
          // 320 is field 40 with wire type 0, the highest field number this parser recognizes.
          case 320: {
            BelluzEffectid = input.ReadInt32();
            break;
          }
        }
      }
    }

  }
}
