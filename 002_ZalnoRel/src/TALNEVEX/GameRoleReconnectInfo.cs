/*
 * Holds a role's state for reconnect as one protobuf message of fourteen fields: seven nested
 * messages, three repeated skill lists, and four scalars (vehicle id, fight group, facing and
 * transfigure id). WriteTo emits each field under its fixed tag in field-number order, and
 * CalculateSize must count exactly the same bytes, because an enclosing message uses that count as
 * this one's length prefix. Reading goes through MergeFrom(CodedInputStream), which creates a
 * nested message the first time it appears and merges any later occurrence into it;
 * MergeFrom(GameRoleReconnectInfo) follows the same rules from an object. A null nested message,
 * an empty list and a zero scalar all mean absent and are never written.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  public sealed partial class GameRoleReconnectInfo : pb::IMessage<GameRoleReconnectInfo> {
    /// <summary>
    /// One shared parser; its factory gives every parse a new empty GameRoleReconnectInfo to merge
    /// into.
    /// </summary>
    private static readonly pb::MessageParser<GameRoleReconnectInfo> _parser = new pb::MessageParser<GameRoleReconnectInfo>(() => new GameRoleReconnectInfo());

    /// <summary>
    /// [PBCGameLib]
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GameRoleReconnectInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 100 in the reflection file's message list; reordering that list breaks this lookup.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[100]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameRoleReconnectInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameRoleReconnectInfo(GameRoleReconnectInfo other) : this() {
      // Each non-null nested message is replaced in the copy by the result of its own Clone; a
      // null one stays null.
      BuffList = other.buffList_ != null ? other.BuffList.Clone() : null;
      CarryItem = other.carryItem_ != null ? other.CarryItem.Clone() : null;
      // Scalars copy by value, and the three lists are cloned into new RepeatedField instances.
      battleVehicleId_ = other.battleVehicleId_;
      skillList_ = other.skillList_.Clone();
      qteSkillList_ = other.qteSkillList_.Clone();
      skillGroupList_ = other.skillGroupList_.Clone();
      fightGroup_ = other.fightGroup_;
      face_ = other.face_;
      Pos = other.pos_ != null ? other.Pos.Clone() : null;
      transfigureId_ = other.transfigureId_;
      DungeonData = other.dungeonData_ != null ? other.DungeonData.Clone() : null;
      FishInfo = other.fishInfo_ != null ? other.FishInfo.Clone() : null;
      EquipBuffSkill = other.equipBuffSkill_ != null ? other.EquipBuffSkill.Clone() : null;
      DanceInfo = other.danceInfo_ != null ? other.DanceInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameRoleReconnectInfo Clone() {
      return new GameRoleReconnectInfo(this);
    }

    /// <summary>Field number for the "buffList" field.</summary>
    public const int BuffListFieldNumber = 1;
    /// <summary>
    /// Null means absent: WriteTo skips it, Equals compares it through object.Equals, and both
    /// merge paths allocate it only when incoming data carries it.
    /// </summary>
    private global::TALNEVEX.ROBuffInfos buffList_;
    /// <summary>
    ///掉线buff
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ROBuffInfos BuffList {
      get { return buffList_; }
      set {
        buffList_ = value;
      }
    }

    /// <summary>Field number for the "carryItem" field.</summary>
    public const int CarryItemFieldNumber = 2;
    private global::TALNEVEX.CarryItem carryItem_;
    /// <summary>
    ///掉线 携带物品
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.CarryItem CarryItem {
      get { return carryItem_; }
      set {
        carryItem_ = value;
      }
    }

    /// <summary>Field number for the "battleVehicleId" field.</summary>
    public const int BattleVehicleIdFieldNumber = 3;
    /// <summary>
    /// As with the other int32 fields here, 0 means absent: it is not written and does not
    /// overwrite an existing value during a merge.
    /// </summary>
    private int battleVehicleId_;
    /// <summary>
    ///掉线 骑乘Id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BattleVehicleId {
      get { return battleVehicleId_; }
      set {
        battleVehicleId_ = value;
      }
    }

    /// <summary>Field number for the "skillList" field.</summary>
    public const int SkillListFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4 with wire type 2 (length-delimited): (4 &lt;&lt; 3) | 2 = 34.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.GameRoleSkillInfo> _repeated_skillList_codec
        = pb::FieldCodec.ForMessage(34, global::TALNEVEX.GameRoleSkillInfo.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.GameRoleSkillInfo> skillList_ = new pbc::RepeatedField<global::TALNEVEX.GameRoleSkillInfo>();
    /// <summary>
    ///专精技能列表
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.GameRoleSkillInfo> SkillList {
      get { return skillList_; }
    }

    /// <summary>Field number for the "qteSkillList" field.</summary>
    public const int QteSkillListFieldNumber = 5;
    /// <summary>
    /// Tag 42 is field 5, length-delimited.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.QteSkillSyncInfo> _repeated_qteSkillList_codec
        = pb::FieldCodec.ForMessage(42, global::TALNEVEX.QteSkillSyncInfo.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.QteSkillSyncInfo> qteSkillList_ = new pbc::RepeatedField<global::TALNEVEX.QteSkillSyncInfo>();
    /// <summary>
    ///QTE技能列表
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.QteSkillSyncInfo> QteSkillList {
      get { return qteSkillList_; }
    }

    /// <summary>Field number for the "skillGroupList" field.</summary>
    public const int SkillGroupListFieldNumber = 6;
    /// <summary>
    /// Tag 50 is field 6, length-delimited.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.GameRoleSkillGroupInfo> _repeated_skillGroupList_codec
        = pb::FieldCodec.ForMessage(50, global::TALNEVEX.GameRoleSkillGroupInfo.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.GameRoleSkillGroupInfo> skillGroupList_ = new pbc::RepeatedField<global::TALNEVEX.GameRoleSkillGroupInfo>();
    /// <summary>
    ///通用技能组
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.GameRoleSkillGroupInfo> SkillGroupList {
      get { return skillGroupList_; }
    }

    /// <summary>Field number for the "fightGroup" field.</summary>
    public const int FightGroupFieldNumber = 7;
    private int fightGroup_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FightGroup {
      get { return fightGroup_; }
      set {
        fightGroup_ = value;
      }
    }

    /// <summary>Field number for the "face" field.</summary>
    public const int FaceFieldNumber = 8;
    /// <summary>
    /// Written as a fixed 4-byte float under tag 69, which is field 8 with wire type 5 (32-bit): (8
    /// &lt;&lt; 3) | 5 = 69.
    /// </summary>
    private float face_;
    /// <summary>
    ///朝向
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Face {
      get { return face_; }
      set {
        face_ = value;
      }
    }

    /// <summary>Field number for the "pos" field.</summary>
    public const int PosFieldNumber = 9;
    /// <summary>
    /// Null means absent; on reading, a second pos occurrence merges into this instance rather than
    /// replacing it.
    /// </summary>
    private global::TALNEVEX.Vec3 pos_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.Vec3 Pos {
      get { return pos_; }
      set {
        pos_ = value;
      }
    }

    /// <summary>Field number for the "transfigureId" field.</summary>
    public const int TransfigureIdFieldNumber = 10;
    private int transfigureId_;
    /// <summary>
    ///幻化id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TransfigureId {
      get { return transfigureId_; }
      set {
        transfigureId_ = value;
      }
    }

    /// <summary>Field number for the "dungeonData" field.</summary>
    public const int DungeonDataFieldNumber = 11;
    private global::TALNEVEX.DungeonReconnectData dungeonData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.DungeonReconnectData DungeonData {
      get { return dungeonData_; }
      set {
        dungeonData_ = value;
      }
    }

    /// <summary>Field number for the "fishInfo" field.</summary>
    public const int FishInfoFieldNumber = 12;
    private global::TALNEVEX.GameRoleReconnectFishInfo fishInfo_;
    /// <summary>
    ///钓鱼信息
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.GameRoleReconnectFishInfo FishInfo {
      get { return fishInfo_; }
      set {
        fishInfo_ = value;
      }
    }

    /// <summary>Field number for the "equipBuffSkill" field.</summary>
    public const int EquipBuffSkillFieldNumber = 13;
    private global::TALNEVEX.BuffSkill equipBuffSkill_;
    /// <summary>
    ///装备buff
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.BuffSkill EquipBuffSkill {
      get { return equipBuffSkill_; }
      set {
        equipBuffSkill_ = value;
      }
    }

    /// <summary>Field number for the "danceInfo" field.</summary>
    public const int DanceInfoFieldNumber = 14;
    private global::TALNEVEX.DanceActionInfo danceInfo_;
    /// <summary>
    /// 决斗场的舞蹈
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.DanceActionInfo DanceInfo {
      get { return danceInfo_; }
      set {
        danceInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns any argument of another type into null, which the typed overload answers
      // with false.
      return Equals(other as GameRoleReconnectInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GameRoleReconnectInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and a single null as unequal; otherwise it defers
      // to the nested message's own Equals.
      if (!object.Equals(BuffList, other.BuffList)) return false;
      if (!object.Equals(CarryItem, other.CarryItem)) return false;
      if (BattleVehicleId != other.BattleVehicleId) return false;
      // Each list must match element by element in the same order.
      if(!skillList_.Equals(other.skillList_)) return false;
      if(!qteSkillList_.Equals(other.qteSkillList_)) return false;
      if(!skillGroupList_.Equals(other.skillGroupList_)) return false;
      if (FightGroup != other.FightGroup) return false;
      if (Face != other.Face) return false;
      if (!object.Equals(Pos, other.Pos)) return false;
      if (TransfigureId != other.TransfigureId) return false;
      if (!object.Equals(DungeonData, other.DungeonData)) return false;
      if (!object.Equals(FishInfo, other.FishInfo)) return false;
      if (!object.Equals(EquipBuffSkill, other.EquipBuffSkill)) return false;
      if (!object.Equals(DanceInfo, other.DanceInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Null nested messages and zero scalars are left out, and the lists always go in. Equal
      // instances take identical branches, so their hashes match.
      if (buffList_ != null) hash ^= BuffList.GetHashCode();
      if (carryItem_ != null) hash ^= CarryItem.GetHashCode();
      if (BattleVehicleId != 0) hash ^= BattleVehicleId.GetHashCode();
      hash ^= skillList_.GetHashCode();
      hash ^= qteSkillList_.GetHashCode();
      hash ^= skillGroupList_.GetHashCode();
      if (FightGroup != 0) hash ^= FightGroup.GetHashCode();
      if (Face != 0F) hash ^= Face.GetHashCode();
      if (pos_ != null) hash ^= Pos.GetHashCode();
      if (TransfigureId != 0) hash ^= TransfigureId.GetHashCode();
      if (dungeonData_ != null) hash ^= DungeonData.GetHashCode();
      if (fishInfo_ != null) hash ^= FishInfo.GetHashCode();
      if (equipBuffSkill_ != null) hash ^= EquipBuffSkill.GetHashCode();
      if (danceInfo_ != null) hash ^= DanceInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Every tag here is below 128, so each fits in one byte. Nested messages are written as tag,
      // length varint and body, and int32 values as tag plus varint.
      if (buffList_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(BuffList);
      }
      if (carryItem_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(CarryItem);
      }
      // Tag 24 is field 3, varint.
      if (BattleVehicleId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(BattleVehicleId);
      }
      // The three lists sit between fields 3 and 7 to keep field-number order, and an empty list
      // writes nothing.
      skillList_.WriteTo(output, _repeated_skillList_codec);
      qteSkillList_.WriteTo(output, _repeated_qteSkillList_codec);
      skillGroupList_.WriteTo(output, _repeated_skillGroupList_codec);
      if (FightGroup != 0) {
        // Tag 56 is field 7, varint.
        output.WriteRawTag(56);
        output.WriteInt32(FightGroup);
      }
      // A Face of -0F compares equal to 0F, so it is skipped like zero and reads back as 0.
      if (Face != 0F) {
        output.WriteRawTag(69);
        output.WriteFloat(Face);
      }
      if (pos_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(Pos);
      }
      if (TransfigureId != 0) {
        // Tag 80 is field 10, varint.
        output.WriteRawTag(80);
        output.WriteInt32(TransfigureId);
      }
      if (dungeonData_ != null) {
        // Tags 90, 98, 106 and 114 are fields 11 to 14, each length-delimited: (11 << 3) | 2 = 90,
        // and so on in steps of 8.
        output.WriteRawTag(90);
        output.WriteMessage(DungeonData);
      }
      if (fishInfo_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(FishInfo);
      }
      if (equipBuffSkill_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(EquipBuffSkill);
      }
      if (danceInfo_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(DanceInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each term mirrors one branch of WriteTo under the same condition, so the two stay in step
      // field by field.
      if (buffList_ != null) {
        // ComputeMessageSize counts the body plus its length varint; for example, a 5-byte
        // BuffList costs 1 tag byte + 1 length byte + 5 = 7.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BuffList);
      }
      if (carryItem_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CarryItem);
      }
      if (BattleVehicleId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BattleVehicleId);
      }
      // Each list's size covers one tag and one length prefix per element, and is 0 for an empty
      // list.
      size += skillList_.CalculateSize(_repeated_skillList_codec);
      size += qteSkillList_.CalculateSize(_repeated_qteSkillList_codec);
      size += skillGroupList_.CalculateSize(_repeated_skillGroupList_codec);
      if (FightGroup != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FightGroup);
      }
      if (Face != 0F) {
        // 1 tag byte plus a fixed 4-byte float, whatever the value.
        size += 1 + 4;
      }
      if (pos_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Pos);
      }
      if (TransfigureId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TransfigureId);
      }
      if (dungeonData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DungeonData);
      }
      if (fishInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FishInfo);
      }
      if (equipBuffSkill_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EquipBuffSkill);
      }
      if (danceInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DanceInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GameRoleReconnectInfo other) {
      if (other == null) {
        return;
      }
      // A present nested message is merged field by field into ours, and an empty one is created
      // first if ours is null; an absent one leaves ours as it is.
      if (other.buffList_ != null) {
        if (buffList_ == null) {
          buffList_ = new global::TALNEVEX.ROBuffInfos();
        }
        BuffList.MergeFrom(other.BuffList);
      }
      if (other.carryItem_ != null) {
        if (carryItem_ == null) {
          carryItem_ = new global::TALNEVEX.CarryItem();
        }
        CarryItem.MergeFrom(other.CarryItem);
      }
      // Scalars are overwritten only by nonzero values, so a merge can never clear a field back to
      // 0.
      if (other.BattleVehicleId != 0) {
        BattleVehicleId = other.BattleVehicleId;
      }
      // Lists are appended, keeping existing elements ahead of other's.
      skillList_.Add(other.skillList_);
      qteSkillList_.Add(other.qteSkillList_);
      skillGroupList_.Add(other.skillGroupList_);
      if (other.FightGroup != 0) {
        FightGroup = other.FightGroup;
      }
      // A -0F Face from other is skipped, just like 0F.
      if (other.Face != 0F) {
        Face = other.Face;
      }
      if (other.pos_ != null) {
        if (pos_ == null) {
          pos_ = new global::TALNEVEX.Vec3();
        }
        // Pos and the remaining nested fields below follow the same create-if-null-then-merge rule
        // as BuffList.
        Pos.MergeFrom(other.Pos);
      }
      if (other.TransfigureId != 0) {
        TransfigureId = other.TransfigureId;
      }
      if (other.dungeonData_ != null) {
        if (dungeonData_ == null) {
          dungeonData_ = new global::TALNEVEX.DungeonReconnectData();
        }
        DungeonData.MergeFrom(other.DungeonData);
      }
      if (other.fishInfo_ != null) {
        if (fishInfo_ == null) {
          fishInfo_ = new global::TALNEVEX.GameRoleReconnectFishInfo();
        }
        FishInfo.MergeFrom(other.FishInfo);
      }
      if (other.equipBuffSkill_ != null) {
        if (equipBuffSkill_ == null) {
          equipBuffSkill_ = new global::TALNEVEX.BuffSkill();
        }
        EquipBuffSkill.MergeFrom(other.EquipBuffSkill);
      }
      if (other.danceInfo_ != null) {
        if (danceInfo_ == null) {
          danceInfo_ = new global::TALNEVEX.DanceActionInfo();
        }
        DanceInfo.MergeFrom(other.DanceInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop ends when ReadTag returns 0, at the end of input or at the current length limit.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped rather than rejected, so input with extra fields still
            // parses.
            input.SkipLastField();
            break;
          case 10: {
            // A repeated tag 10 merges into the existing instance instead of replacing it, which
            // follows the protobuf rule for embedded messages.
            if (buffList_ == null) {
              buffList_ = new global::TALNEVEX.ROBuffInfos();
            }
            input.ReadMessage(buffList_);
            break;
          }
          case 18: {
            if (carryItem_ == null) {
              carryItem_ = new global::TALNEVEX.CarryItem();
            }
            input.ReadMessage(carryItem_);
            break;
          }
          case 24: {
            // For scalar tags, the last value read wins.
            BattleVehicleId = input.ReadInt32();
            break;
          }
          case 34: {
            // Tags 34, 42 and 50 each add one element per occurrence to their list, in arrival
            // order.
            skillList_.AddEntriesFrom(input, _repeated_skillList_codec);
            break;
          }
          case 42: {
            qteSkillList_.AddEntriesFrom(input, _repeated_qteSkillList_codec);
            break;
          }
          case 50: {
            skillGroupList_.AddEntriesFrom(input, _repeated_skillGroupList_codec);
            break;
          }
          case 56: {
            FightGroup = input.ReadInt32();
            break;
          }
          case 69: {
            // Tag 69 carries a little-endian 4-byte float.
            Face = input.ReadFloat();
            break;
          }
          case 74: {
            // Field 9 and the later message tags 90, 98, 106 and 114 repeat the pattern of
            // creating if null, then calling ReadMessage into the instance.
            if (pos_ == null) {
              pos_ = new global::TALNEVEX.Vec3();
            }
            input.ReadMessage(pos_);
            break;
          }
          case 80: {
            TransfigureId = input.ReadInt32();
            break;
          }
          case 90: {
            if (dungeonData_ == null) {
              dungeonData_ = new global::TALNEVEX.DungeonReconnectData();
            }
            input.ReadMessage(dungeonData_);
            break;
          }
          case 98: {
            if (fishInfo_ == null) {
              fishInfo_ = new global::TALNEVEX.GameRoleReconnectFishInfo();
            }
            input.ReadMessage(fishInfo_);
            break;
          }
          case 106: {
            if (equipBuffSkill_ == null) {
              equipBuffSkill_ = new global::TALNEVEX.BuffSkill();
            }
            input.ReadMessage(equipBuffSkill_);
            break;
          }
          case 114: {
            if (danceInfo_ == null) {
              danceInfo_ = new global::TALNEVEX.DanceActionInfo();
            }
            // ReadMessage reads this field's length prefix and parses the body within that limit,
            // then returns to the outer loop.
            input.ReadMessage(danceInfo_);
            break;
          }
        }
      }
    }

  }

}
