/*
 * Holds a stored summary of one role as a protocol buffers message made of scalar, string, enum,
 * nested-message and repeated fields, each tied to a fixed field number used on the wire.
 * CalculateSize and WriteTo walk the fields in the same ascending order and skip any field still
 * at its default. MergeFrom(CodedInputStream) reads tags back in any order and sends each to a
 * case in a switch. The copy constructor, which Clone calls, makes independent copies, and
 * MergeFrom(RoleSummaryStored) folds one instance into another. Equals compares every field, and
 * GetHashCode mixes in only non-default fields, so instances that Equals accepts hash alike.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  /// 服务器角色缓存信息
  /// </summary>
  public sealed class RoleSummaryStored : pb::IMessage<RoleSummaryStored> {
    /// <summary>
    /// The parser builds each instance through this factory, so parsing through Parser starts from
    /// a fresh message with every field at its default instead of merging into an existing one.
    /// </summary>
    private static readonly pb::MessageParser<RoleSummaryStored> _parser = new pb::MessageParser<RoleSummaryStored>(() => new RoleSummaryStored());
    /// <summary>
    /// Static and shared by all callers; its ParseFrom methods return a new instance and throw
    /// InvalidProtocolBufferException on malformed input.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RoleSummaryStored> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Takes the descriptor by its position in the reflection class's message list, so this index
      // must match this message's place in that list; reflection and JSON formatting read the
      // field layout from it.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[274]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves every field at its default: zero numbers, empty strings, null nested messages, empty
    /// lists and StartUpNormal for Starttype.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleSummaryStored() {
    }

    /// <summary>
    /// Produces an independent copy: numbers and immutable strings are assigned directly, nested
    /// messages are cloned when present and stay null otherwise, and each list is cloned so that
    /// changes to the copy's lists leave the original's untouched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleSummaryStored(RoleSummaryStored other) : this() {
      roleID_ = other.roleID_;
      level_ = other.level_;
      profession_ = other.profession_;
      name_ = other.name_;
      Attribute = other.attribute_ != null ? other.Attribute.Clone() : null;
      RoleArenaInfo = other.roleArenaInfo_ != null ? other.RoleArenaInfo.Clone() : null;
      // The readonly list fields can be assigned only here in a constructor; RepeatedField.Clone
      // gives each list its own storage and clones message elements as well.
      fashion_ = other.fashion_.Clone();
      skills_ = other.skills_.Clone();
      equip_ = other.equip_.Clone();
      powerPoint_ = other.powerPoint_;
      emblem_ = other.emblem_.Clone();
      viplevel_ = other.viplevel_;
      timelastlogout_ = other.timelastlogout_;
      pptuptime_ = other.pptuptime_;
      leveluptime_ = other.leveluptime_;
      camp_ = other.camp_;
      desigation_ = other.desigation_;
      sealtype_ = other.sealtype_;
      sealbosscount_ = other.sealbosscount_;
      nickid_ = other.nickid_;
      titleid_ = other.titleid_;
      Op = other.op_ != null ? other.Op.Clone() : null;
      PushInfo = other.pushInfo_ != null ? other.PushInfo.Clone() : null;
      account_ = other.account_;
      deviceId_ = other.deviceId_;
      sprites_ = other.sprites_.Clone();
      platType_ = other.platType_;
      pets_ = other.pets_.Clone();
      fightPetId_ = other.fightPetId_;
      fashionppt_ = other.fashionppt_;
      fashionpptuptime_ = other.fashionpptuptime_;
      bindskills_ = other.bindskills_.Clone();
      privilege_ = other.privilege_.Clone();
      Qqvip = other.qqvip_ != null ? other.Qqvip.Clone() : null;
      starttype_ = other.starttype_;
      enhancemaster_ = other.enhancemaster_;
      pkpoint_ = other.pkpoint_;
      token_ = other.token_;
      MilitaryRecord = other.militaryRecord_ != null ? other.MilitaryRecord.Clone() : null;
      displayFashion_ = other.displayFashion_.Clone();
      artifact_ = other.artifact_.Clone();
      hairColorId_ = other.hairColorId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleSummaryStored Clone() {
      // Delegates to the copy constructor, so the result shares no mutable state with this
      // instance.
      return new RoleSummaryStored(this);
    }

    /// <summary>Field number for the "RoleID" field.</summary>
    public const int RoleIDFieldNumber = 1;
    /// <summary>
    /// Zero counts as unset for this and the other numeric fields: WriteTo and CalculateSize leave
    /// it out, GetHashCode ignores it, and MergeFrom(RoleSummaryStored) never copies a zero over an
    /// existing value.
    /// </summary>
    private ulong roleID_;
    /// <summary>
    /// 角色id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong RoleID {
      get { return roleID_; }
      set {
        roleID_ = value;
      }
    }

    /// <summary>Field number for the "Level" field.</summary>
    public const int LevelFieldNumber = 2;
    private uint level_;
    /// <summary>
    /// 等级
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "Profession" field.</summary>
    public const int ProfessionFieldNumber = 3;
    private uint profession_;
    /// <summary>
    /// 职业
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Profession {
      get { return profession_; }
      set {
        profession_ = value;
      }
    }

    /// <summary>Field number for the "Name" field.</summary>
    public const int NameFieldNumber = 4;
    /// <summary>
    /// Starts empty, and the setter rejects null through CheckNotNull, which throws
    /// ArgumentNullException, so Name.Length can be read elsewhere without a null check; an empty
    /// name counts as unset and is not written.
    /// </summary>
    private string name_ = "";
    /// <summary>
    /// 名字
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "attribute" field.</summary>
    public const int AttributeFieldNumber = 5;
    /// <summary>
    /// Null means the nested message is absent; it is written only when non-null, and reading tag
    /// 42 creates it on demand before merging the encoded bytes into it.
    /// </summary>
    private global::TALNEVEX.Attribute attribute_;
    /// <summary>
    /// 角色属性
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.Attribute Attribute {
      get { return attribute_; }
      set {
        attribute_ = value;
      }
    }

    /// <summary>Field number for the "roleArenaInfo" field.</summary>
    public const int RoleArenaInfoFieldNumber = 6;
    private global::TALNEVEX.RoleArenaInfo roleArenaInfo_;
    /// <summary>
    /// 角色竞技场
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.RoleArenaInfo RoleArenaInfo {
      get { return roleArenaInfo_; }
      set {
        roleArenaInfo_ = value;
      }
    }

    /// <summary>Field number for the "Fashion" field.</summary>
    public const int FashionFieldNumber = 7;
    /// <summary>
    /// Tag 58 is field 7 times 8 plus wire type 2, so the list is written packed as one
    /// length-delimited block of varints; the reader also accepts the unpacked tag 56.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_fashion_codec
        = pb::FieldCodec.ForUInt32(58);
    /// <summary>
    /// Readonly behind a getter-only property: callers change the list in place with Add, Clear and
    /// the like, and cannot swap in another list, so the codec and copy logic always work on this
    /// instance.
    /// </summary>
    private readonly pbc::RepeatedField<uint> fashion_ = new pbc::RepeatedField<uint>();
    /// <summary>
    /// 时装
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> Fashion {
      get { return fashion_; }
    }

    /// <summary>Field number for the "Skills" field.</summary>
    public const int SkillsFieldNumber = 8;
    /// <summary>
    /// Tag 66 is field 8 with wire type 2; messages cannot be packed, so each SkillInfo is written
    /// as its own tag and length, and SkillInfo.Parser builds a new element for each occurrence
    /// read.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.SkillInfo> _repeated_skills_codec
        = pb::FieldCodec.ForMessage(66, global::TALNEVEX.SkillInfo.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.SkillInfo> skills_ = new pbc::RepeatedField<global::TALNEVEX.SkillInfo>();
    /// <summary>
    /// 技能装备信息
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.SkillInfo> Skills {
      get { return skills_; }
    }

    /// <summary>Field number for the "equip" field.</summary>
    public const int EquipFieldNumber = 9;
    private static readonly pb::FieldCodec<global::TALNEVEX.Item> _repeated_equip_codec
        = pb::FieldCodec.ForMessage(74, global::TALNEVEX.Item.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.Item> equip_ = new pbc::RepeatedField<global::TALNEVEX.Item>();
    /// <summary>
    /// 装备信息
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.Item> Equip {
      get { return equip_; }
    }

    /// <summary>Field number for the "PowerPoint" field.</summary>
    public const int PowerPointFieldNumber = 10;
    private uint powerPoint_;
    /// <summary>
    /// 评级
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint PowerPoint {
      get { return powerPoint_; }
      set {
        powerPoint_ = value;
      }
    }

    /// <summary>Field number for the "emblem" field.</summary>
    public const int EmblemFieldNumber = 11;
    /// <summary>
    /// Uses the same Item type as Equip and Artifact but its own tag 90 (field 11 times 8 plus 2),
    /// so the three lists stay apart on the wire although their elements share a shape.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.Item> _repeated_emblem_codec
        = pb::FieldCodec.ForMessage(90, global::TALNEVEX.Item.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.Item> emblem_ = new pbc::RepeatedField<global::TALNEVEX.Item>();
    /// <summary>
    /// 纹章信息
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.Item> Emblem {
      get { return emblem_; }
    }

    /// <summary>Field number for the "viplevel" field.</summary>
    public const int ViplevelFieldNumber = 12;
    private uint viplevel_;
    /// <summary>
    /// vip等级
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Viplevel {
      get { return viplevel_; }
      set {
        viplevel_ = value;
      }
    }

    /// <summary>Field number for the "timelastlogout" field.</summary>
    public const int TimelastlogoutFieldNumber = 13;
    private uint timelastlogout_;
    /// <summary>
    /// 上次登出时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Timelastlogout {
      get { return timelastlogout_; }
      set {
        timelastlogout_ = value;
      }
    }

    /// <summary>Field number for the "pptuptime" field.</summary>
    public const int PptuptimeFieldNumber = 14;
    private uint pptuptime_;
    /// <summary>
    /// 人物ppt 计算时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Pptuptime {
      get { return pptuptime_; }
      set {
        pptuptime_ = value;
      }
    }

    /// <summary>Field number for the "leveluptime" field.</summary>
    public const int LeveluptimeFieldNumber = 15;
    private uint leveluptime_;
    /// <summary>
    /// 上次升级时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Leveluptime {
      get { return leveluptime_; }
      set {
        leveluptime_ = value;
      }
    }

    /// <summary>Field number for the "camp" field.</summary>
    public const int CampFieldNumber = 16;
    /// <summary>
    /// Signed, unlike the neighbouring fields; Int32 varints sign-extend negatives to 64 bits, so a
    /// camp of -1 takes ten value bytes instead of one, as CalculateSize counts.
    /// </summary>
    private int camp_;
    /// <summary>
    /// 阵营
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Camp {
      get { return camp_; }
      set {
        camp_ = value;
      }
    }

    /// <summary>Field number for the "desigation" field.</summary>
    public const int DesigationFieldNumber = 17;
    private uint desigation_;
    /// <summary>
    /// 称号
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Desigation {
      get { return desigation_; }
      set {
        desigation_ = value;
      }
    }

    /// <summary>Field number for the "sealtype" field.</summary>
    public const int SealtypeFieldNumber = 18;
    private uint sealtype_;
    /// <summary>
    /// 天启类型
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Sealtype {
      get { return sealtype_; }
      set {
        sealtype_ = value;
      }
    }

    /// <summary>Field number for the "sealbosscount" field.</summary>
    public const int SealbosscountFieldNumber = 19;
    private uint sealbosscount_;
    /// <summary>
    /// 天启杀死boss数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Sealbosscount {
      get { return sealbosscount_; }
      set {
        sealbosscount_ = value;
      }
    }

    /// <summary>Field number for the "nickid" field.</summary>
    public const int NickidFieldNumber = 20;
    private uint nickid_;
    /// <summary>
    /// 昵称状态
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Nickid {
      get { return nickid_; }
      set {
        nickid_ = value;
      }
    }

    /// <summary>Field number for the "titleid" field.</summary>
    public const int TitleidFieldNumber = 21;
    private uint titleid_;
    /// <summary>
    /// 称号装备
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Titleid {
      get { return titleid_; }
      set {
        titleid_ = value;
      }
    }

    /// <summary>Field number for the "op" field.</summary>
    public const int OpFieldNumber = 22;
    /// <summary>
    /// Like the other nested-message fields, null means absent, and an empty but present message is
    /// still written as a tag with zero length.
    /// </summary>
    private global::TALNEVEX.OutLookOp op_;
    /// <summary>
    /// 外形信息
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.OutLookOp Op {
      get { return op_; }
      set {
        op_ = value;
      }
    }

    /// <summary>Field number for the "PushInfo" field.</summary>
    public const int PushInfoFieldNumber = 23;
    private global::TALNEVEX.RolePushInfo pushInfo_;
    /// <summary>
    /// 推送信息
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.RolePushInfo PushInfo {
      get { return pushInfo_; }
      set {
        pushInfo_ = value;
      }
    }

    /// <summary>Field number for the "Account" field.</summary>
    public const int AccountFieldNumber = 24;
    /// <summary>
    /// Follows the same rule as Name: the setter throws on null, and an empty value counts as
    /// unset, so it is neither written nor copied by MergeFrom(RoleSummaryStored).
    /// </summary>
    private string account_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Account {
      get { return account_; }
      set {
        account_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "DeviceId" field.</summary>
    public const int DeviceIdFieldNumber = 25;
    private string deviceId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DeviceId {
      get { return deviceId_; }
      set {
        deviceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "sprites" field.</summary>
    public const int SpritesFieldNumber = 26;
    /// <summary>
    /// Tag 210 is field 26 times 8 plus 2; it exceeds 127, so each element's tag takes two varint
    /// bytes, which the list's size calculation counts per element.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.SpriteInfo> _repeated_sprites_codec
        = pb::FieldCodec.ForMessage(210, global::TALNEVEX.SpriteInfo.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.SpriteInfo> sprites_ = new pbc::RepeatedField<global::TALNEVEX.SpriteInfo>();
    /// <summary>
    /// 精灵信息
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.SpriteInfo> Sprites {
      get { return sprites_; }
    }

    /// <summary>Field number for the "PlatType" field.</summary>
    public const int PlatTypeFieldNumber = 27;
    private uint platType_;
    /// <summary>
    /// 0:default  1:android  2:ios  PlatTypeUnknown = 0 ;PlatTypeAndroid = 1 ;PlatTypeIos = 2 ;
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint PlatType {
      get { return platType_; }
      set {
        platType_ = value;
      }
    }

    /// <summary>Field number for the "pets" field.</summary>
    public const int PetsFieldNumber = 28;
    private static readonly pb::FieldCodec<global::TALNEVEX.PetSingle> _repeated_pets_codec
        = pb::FieldCodec.ForMessage(226, global::TALNEVEX.PetSingle.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.PetSingle> pets_ = new pbc::RepeatedField<global::TALNEVEX.PetSingle>();
    /// <summary>
    /// 宠物信息
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.PetSingle> Pets {
      get { return pets_; }
    }

    /// <summary>Field number for the "FightPetId" field.</summary>
    public const int FightPetIdFieldNumber = 29;
    private ulong fightPetId_;
    /// <summary>
    /// 出战宠物ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong FightPetId {
      get { return fightPetId_; }
      set {
        fightPetId_ = value;
      }
    }

    /// <summary>Field number for the "fashionppt" field.</summary>
    public const int FashionpptFieldNumber = 30;
    private uint fashionppt_;
    /// <summary>
    /// 时装评分
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Fashionppt {
      get { return fashionppt_; }
      set {
        fashionppt_ = value;
      }
    }

    /// <summary>Field number for the "fashionpptuptime" field.</summary>
    public const int FashionpptuptimeFieldNumber = 31;
    private uint fashionpptuptime_;
    /// <summary>
    /// 时装评分更新时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Fashionpptuptime {
      get { return fashionpptuptime_; }
      set {
        fashionpptuptime_ = value;
      }
    }

    /// <summary>Field number for the "bindskills" field.</summary>
    public const int BindskillsFieldNumber = 32;
    /// <summary>
    /// Tag 258 is field 32 with wire type 2, the packed form written here; when reading, the
    /// unpacked tag 256, with one value per occurrence, is accepted too.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_bindskills_codec
        = pb::FieldCodec.ForUInt32(258);
    private readonly pbc::RepeatedField<uint> bindskills_ = new pbc::RepeatedField<uint>();
    /// <summary>
    /// 绑定随从技能
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> Bindskills {
      get { return bindskills_; }
    }

    /// <summary>Field number for the "privilege" field.</summary>
    public const int PrivilegeFieldNumber = 33;
    private static readonly pb::FieldCodec<global::TALNEVEX.PayMember> _repeated_privilege_codec
        = pb::FieldCodec.ForMessage(266, global::TALNEVEX.PayMember.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.PayMember> privilege_ = new pbc::RepeatedField<global::TALNEVEX.PayMember>();
    /// <summary>
    /// 会员特权
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.PayMember> Privilege {
      get { return privilege_; }
    }

    /// <summary>Field number for the "qqvip" field.</summary>
    public const int QqvipFieldNumber = 34;
    private global::TALNEVEX.QQVipInfo qqvip_;
    /// <summary>
    /// QQ会员
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.QQVipInfo Qqvip {
      get { return qqvip_; }
      set {
        qqvip_ = value;
      }
    }

    /// <summary>Field number for the "starttype" field.</summary>
    public const int StarttypeFieldNumber = 35;
    /// <summary>
    /// Unlike the numeric fields, the unset value here is the StartUpNormal member, and WriteTo,
    /// CalculateSize, GetHashCode and MergeFrom(RoleSummaryStored) all test against that member.
    /// </summary>
    private global::TALNEVEX.StartUpType starttype_ = global::TALNEVEX.StartUpType.StartUpNormal;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.StartUpType Starttype {
      get { return starttype_; }
      set {
        starttype_ = value;
      }
    }

    /// <summary>Field number for the "enhancemaster" field.</summary>
    public const int EnhancemasterFieldNumber = 36;
    private uint enhancemaster_;
    /// <summary>
    /// 强化大师
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Enhancemaster {
      get { return enhancemaster_; }
      set {
        enhancemaster_ = value;
      }
    }

    /// <summary>Field number for the "pkpoint" field.</summary>
    public const int PkpointFieldNumber = 37;
    private uint pkpoint_;
    /// <summary>
    /// 1v1竞技积分
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Pkpoint {
      get { return pkpoint_; }
      set {
        pkpoint_ = value;
      }
    }

    /// <summary>Field number for the "token" field.</summary>
    public const int TokenFieldNumber = 38;
    /// <summary>
    /// Same null and empty rules as the other strings: the setter throws on null, and an empty
    /// token is left out of encoding, hashing and merging.
    /// </summary>
    private string token_ = "";
    /// <summary>
    /// 角色身份标识
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Token {
      get { return token_; }
      set {
        token_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "militaryRecord" field.</summary>
    public const int MilitaryRecordFieldNumber = 39;
    private global::TALNEVEX.MilitaryRecord militaryRecord_;
    /// <summary>
    /// 军团战
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.MilitaryRecord MilitaryRecord {
      get { return militaryRecord_; }
      set {
        militaryRecord_ = value;
      }
    }

    /// <summary>Field number for the "displayFashion" field.</summary>
    public const int DisplayFashionFieldNumber = 40;
    /// <summary>
    /// Tag 322 is field 40 in packed form, and the reader also takes the unpacked tag 320. These
    /// values are kept apart from the Fashion list, and nothing here checks one against the other.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_displayFashion_codec
        = pb::FieldCodec.ForUInt32(322);
    private readonly pbc::RepeatedField<uint> displayFashion_ = new pbc::RepeatedField<uint>();
    /// <summary>
    /// 隐藏时装
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> DisplayFashion {
      get { return displayFashion_; }
    }

    /// <summary>Field number for the "Artifact" field.</summary>
    public const int ArtifactFieldNumber = 41;
    private static readonly pb::FieldCodec<global::TALNEVEX.Item> _repeated_artifact_codec
        = pb::FieldCodec.ForMessage(330, global::TALNEVEX.Item.Parser);
    /// <summary>
    /// Its Item elements go out under tag 330 (field 41 times 8 plus 2), one length-delimited entry
    /// each.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.Item> artifact_ = new pbc::RepeatedField<global::TALNEVEX.Item>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.Item> Artifact {
      get { return artifact_; }
    }

    /// <summary>Field number for the "HairColorId" field.</summary>
    public const int HairColorIdFieldNumber = 42;
    /// <summary>
    /// Highest field number, 42; its tag 336 is written as the varint bytes 208 and 2, so it costs
    /// two tag bytes in CalculateSize.
    /// </summary>
    private uint hairColorId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint HairColorId {
      get { return hairColorId_; }
      set {
        hairColorId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The 'as' cast turns an object of any other type into null, which the typed overload
      // rejects, so a comparison with a different type returns false instead of throwing.
      return Equals(other as RoleSummaryStored);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RoleSummaryStored other) {
      // Null is never equal; the reference check that follows saves comparing every field when an
      // instance is compared with itself.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order, and the first difference returns false.
      if (RoleID != other.RoleID) return false;
      if (Level != other.Level) return false;
      if (Profession != other.Profession) return false;
      // String inequality here compares the characters ordinally, not the references.
      if (Name != other.Name) return false;
      // object.Equals treats two nulls as equal and null against a present message as unequal, so
      // an absent sub-message differs from an empty one that is present, just as the two encode
      // differently.
      if (!object.Equals(Attribute, other.Attribute)) return false;
      if (!object.Equals(RoleArenaInfo, other.RoleArenaInfo)) return false;
      // RepeatedField equality checks the count and then each element in order, so the same values
      // in another order make the messages unequal.
      if(!fashion_.Equals(other.fashion_)) return false;
      if(!skills_.Equals(other.skills_)) return false;
      if(!equip_.Equals(other.equip_)) return false;
      if (PowerPoint != other.PowerPoint) return false;
      if(!emblem_.Equals(other.emblem_)) return false;
      if (Viplevel != other.Viplevel) return false;
      if (Timelastlogout != other.Timelastlogout) return false;
      if (Pptuptime != other.Pptuptime) return false;
      if (Leveluptime != other.Leveluptime) return false;
      if (Camp != other.Camp) return false;
      if (Desigation != other.Desigation) return false;
      if (Sealtype != other.Sealtype) return false;
      if (Sealbosscount != other.Sealbosscount) return false;
      if (Nickid != other.Nickid) return false;
      if (Titleid != other.Titleid) return false;
      if (!object.Equals(Op, other.Op)) return false;
      if (!object.Equals(PushInfo, other.PushInfo)) return false;
      if (Account != other.Account) return false;
      if (DeviceId != other.DeviceId) return false;
      if(!sprites_.Equals(other.sprites_)) return false;
      if (PlatType != other.PlatType) return false;
      if(!pets_.Equals(other.pets_)) return false;
      if (FightPetId != other.FightPetId) return false;
      if (Fashionppt != other.Fashionppt) return false;
      if (Fashionpptuptime != other.Fashionpptuptime) return false;
      if(!bindskills_.Equals(other.bindskills_)) return false;
      if(!privilege_.Equals(other.privilege_)) return false;
      if (!object.Equals(Qqvip, other.Qqvip)) return false;
      if (Starttype != other.Starttype) return false;
      if (Enhancemaster != other.Enhancemaster) return false;
      if (Pkpoint != other.Pkpoint) return false;
      if (Token != other.Token) return false;
      if (!object.Equals(MilitaryRecord, other.MilitaryRecord)) return false;
      if(!displayFashion_.Equals(other.displayFashion_)) return false;
      if(!artifact_.Equals(other.artifact_)) return false;
      if (HairColorId != other.HairColorId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each field's hash, skipping defaults in line with the unset rule.
      // For example, with only Level set to 3, and every list still empty, the scalar part is 1 ^
      // 3 = 2, since a uint hashes to its own value.
      int hash = 1;
      if (RoleID != 0UL) hash ^= RoleID.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (Profession != 0) hash ^= Profession.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (attribute_ != null) hash ^= Attribute.GetHashCode();
      if (roleArenaInfo_ != null) hash ^= RoleArenaInfo.GetHashCode();
      // Lists are mixed in even when empty; RepeatedField derives its hash from its elements, so
      // equal lists give equal values.
      hash ^= fashion_.GetHashCode();
      hash ^= skills_.GetHashCode();
      hash ^= equip_.GetHashCode();
      if (PowerPoint != 0) hash ^= PowerPoint.GetHashCode();
      hash ^= emblem_.GetHashCode();
      if (Viplevel != 0) hash ^= Viplevel.GetHashCode();
      if (Timelastlogout != 0) hash ^= Timelastlogout.GetHashCode();
      if (Pptuptime != 0) hash ^= Pptuptime.GetHashCode();
      if (Leveluptime != 0) hash ^= Leveluptime.GetHashCode();
      if (Camp != 0) hash ^= Camp.GetHashCode();
      if (Desigation != 0) hash ^= Desigation.GetHashCode();
      if (Sealtype != 0) hash ^= Sealtype.GetHashCode();
      if (Sealbosscount != 0) hash ^= Sealbosscount.GetHashCode();
      if (Nickid != 0) hash ^= Nickid.GetHashCode();
      if (Titleid != 0) hash ^= Titleid.GetHashCode();
      if (op_ != null) hash ^= Op.GetHashCode();
      if (pushInfo_ != null) hash ^= PushInfo.GetHashCode();
      if (Account.Length != 0) hash ^= Account.GetHashCode();
      if (DeviceId.Length != 0) hash ^= DeviceId.GetHashCode();
      hash ^= sprites_.GetHashCode();
      if (PlatType != 0) hash ^= PlatType.GetHashCode();
      hash ^= pets_.GetHashCode();
      if (FightPetId != 0UL) hash ^= FightPetId.GetHashCode();
      if (Fashionppt != 0) hash ^= Fashionppt.GetHashCode();
      if (Fashionpptuptime != 0) hash ^= Fashionpptuptime.GetHashCode();
      hash ^= bindskills_.GetHashCode();
      hash ^= privilege_.GetHashCode();
      if (qqvip_ != null) hash ^= Qqvip.GetHashCode();
      if (Starttype != global::TALNEVEX.StartUpType.StartUpNormal) hash ^= Starttype.GetHashCode();
      if (Enhancemaster != 0) hash ^= Enhancemaster.GetHashCode();
      if (Pkpoint != 0) hash ^= Pkpoint.GetHashCode();
      if (Token.Length != 0) hash ^= Token.GetHashCode();
      if (militaryRecord_ != null) hash ^= MilitaryRecord.GetHashCode();
      hash ^= displayFashion_.GetHashCode();
      hash ^= artifact_.GetHashCode();
      if (HairColorId != 0) hash ^= HairColorId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Formats the message as JSON text for logs and debugging through the library's diagnostic
      // formatter.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes fields in ascending field-number order, each only when not at its default. The raw
      // tag is the field number times 8 plus the wire type, so RoleID, a varint, gets 1 × 8 + 0 =
      // 8.
      if (RoleID != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(RoleID);
      }
      if (Level != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Level);
      }
      if (Profession != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(Profession);
      }
      if (Name.Length != 0) {
        // Tag 34 is field 4 with wire type 2; WriteString puts the UTF-8 byte length before the
        // bytes.
        output.WriteRawTag(34);
        output.WriteString(Name);
      }
      if (attribute_ != null) {
        output.WriteRawTag(42);
        // WriteMessage writes the nested message's length, taken from its CalculateSize, and then
        // its fields, so the nested type's CalculateSize and WriteTo must agree.
        output.WriteMessage(Attribute);
      }
      if (roleArenaInfo_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(RoleArenaInfo);
      }
      // An empty list writes nothing. A packed list such as Fashion writes one tag and length
      // followed by all its values, while a message list writes a tag and length for each element.
      fashion_.WriteTo(output, _repeated_fashion_codec);
      skills_.WriteTo(output, _repeated_skills_codec);
      equip_.WriteTo(output, _repeated_equip_codec);
      if (PowerPoint != 0) {
        output.WriteRawTag(80);
        output.WriteUInt32(PowerPoint);
      }
      emblem_.WriteTo(output, _repeated_emblem_codec);
      if (Viplevel != 0) {
        output.WriteRawTag(96);
        output.WriteUInt32(Viplevel);
      }
      if (Timelastlogout != 0) {
        output.WriteRawTag(104);
        output.WriteUInt32(Timelastlogout);
      }
      if (Pptuptime != 0) {
        output.WriteRawTag(112);
        output.WriteUInt32(Pptuptime);
      }
      if (Leveluptime != 0) {
        output.WriteRawTag(120);
        output.WriteUInt32(Leveluptime);
      }
      if (Camp != 0) {
        // From field 16 on, the tag no longer fits in seven bits: 16 × 8 = 128 becomes the varint
        // bytes 128 and 1, which is why CalculateSize adds 2 rather than 1 for these fields.
        output.WriteRawTag(128, 1);
        output.WriteInt32(Camp);
      }
      if (Desigation != 0) {
        output.WriteRawTag(136, 1);
        output.WriteUInt32(Desigation);
      }
      if (Sealtype != 0) {
        output.WriteRawTag(144, 1);
        output.WriteUInt32(Sealtype);
      }
      if (Sealbosscount != 0) {
        output.WriteRawTag(152, 1);
        output.WriteUInt32(Sealbosscount);
      }
      if (Nickid != 0) {
        output.WriteRawTag(160, 1);
        output.WriteUInt32(Nickid);
      }
      if (Titleid != 0) {
        output.WriteRawTag(168, 1);
        output.WriteUInt32(Titleid);
      }
      if (op_ != null) {
        output.WriteRawTag(178, 1);
        output.WriteMessage(Op);
      }
      if (pushInfo_ != null) {
        output.WriteRawTag(186, 1);
        output.WriteMessage(PushInfo);
      }
      if (Account.Length != 0) {
        output.WriteRawTag(194, 1);
        output.WriteString(Account);
      }
      if (DeviceId.Length != 0) {
        output.WriteRawTag(202, 1);
        output.WriteString(DeviceId);
      }
      sprites_.WriteTo(output, _repeated_sprites_codec);
      if (PlatType != 0) {
        output.WriteRawTag(216, 1);
        output.WriteUInt32(PlatType);
      }
      pets_.WriteTo(output, _repeated_pets_codec);
      if (FightPetId != 0UL) {
        output.WriteRawTag(232, 1);
        output.WriteUInt64(FightPetId);
      }
      if (Fashionppt != 0) {
        output.WriteRawTag(240, 1);
        output.WriteUInt32(Fashionppt);
      }
      if (Fashionpptuptime != 0) {
        output.WriteRawTag(248, 1);
        output.WriteUInt32(Fashionpptuptime);
      }
      bindskills_.WriteTo(output, _repeated_bindskills_codec);
      privilege_.WriteTo(output, _repeated_privilege_codec);
      if (qqvip_ != null) {
        // Tag 274 is field 34 times 8 plus 2; as a varint its low seven bits are 274 - 256 = 18,
        // which becomes 146 with the continuation bit set, followed by 2.
        output.WriteRawTag(146, 2);
        output.WriteMessage(Qqvip);
      }
      if (Starttype != global::TALNEVEX.StartUpType.StartUpNormal) {
        output.WriteRawTag(152, 2);
        // The enum goes out as its integer value, so a number that matches no declared member
        // still survives a write and read.
        output.WriteEnum((int) Starttype);
      }
      if (Enhancemaster != 0) {
        output.WriteRawTag(160, 2);
        output.WriteUInt32(Enhancemaster);
      }
      if (Pkpoint != 0) {
        output.WriteRawTag(168, 2);
        output.WriteUInt32(Pkpoint);
      }
      if (Token.Length != 0) {
        output.WriteRawTag(178, 2);
        output.WriteString(Token);
      }
      if (militaryRecord_ != null) {
        output.WriteRawTag(186, 2);
        output.WriteMessage(MilitaryRecord);
      }
      displayFashion_.WriteTo(output, _repeated_displayFashion_codec);
      artifact_.WriteTo(output, _repeated_artifact_codec);
      if (HairColorId != 0) {
        output.WriteRawTag(208, 2);
        output.WriteUInt32(HairColorId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must add up exactly the bytes WriteTo emits, field by field and under the same default
      // checks. A nested message's length prefix comes from this result, so any mismatch would
      // corrupt the enclosing encoding.
      int size = 0;
      if (RoleID != 0UL) {
        // The leading 1 is the one-byte tag, and the rest is the varint length of the value:
        // RoleID = 5 gives 1 + 1 = 2 bytes, and Level = 300 would give 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleID);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Level);
      }
      if (Profession != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Profession);
      }
      if (Name.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes, so a name with
        // non-ASCII characters takes more bytes than Name.Length.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (attribute_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Attribute);
      }
      if (roleArenaInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RoleArenaInfo);
      }
      // Each list computes its own size, including tags, any packed length prefix and the values,
      // and adds 0 when empty.
      size += fashion_.CalculateSize(_repeated_fashion_codec);
      size += skills_.CalculateSize(_repeated_skills_codec);
      size += equip_.CalculateSize(_repeated_equip_codec);
      if (PowerPoint != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PowerPoint);
      }
      size += emblem_.CalculateSize(_repeated_emblem_codec);
      if (Viplevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Viplevel);
      }
      if (Timelastlogout != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Timelastlogout);
      }
      if (Pptuptime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Pptuptime);
      }
      if (Leveluptime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Leveluptime);
      }
      if (Camp != 0) {
        // A Camp of -1 gives 2 + 10 = 12 bytes, because the value is sign-extended to a ten-byte
        // varint.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Camp);
      }
      if (Desigation != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Desigation);
      }
      if (Sealtype != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Sealtype);
      }
      if (Sealbosscount != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Sealbosscount);
      }
      if (Nickid != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Nickid);
      }
      if (Titleid != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Titleid);
      }
      if (op_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Op);
      }
      if (pushInfo_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(PushInfo);
      }
      if (Account.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Account);
      }
      if (DeviceId.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(DeviceId);
      }
      size += sprites_.CalculateSize(_repeated_sprites_codec);
      if (PlatType != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(PlatType);
      }
      size += pets_.CalculateSize(_repeated_pets_codec);
      if (FightPetId != 0UL) {
        size += 2 + pb::CodedOutputStream.ComputeUInt64Size(FightPetId);
      }
      if (Fashionppt != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Fashionppt);
      }
      if (Fashionpptuptime != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Fashionpptuptime);
      }
      size += bindskills_.CalculateSize(_repeated_bindskills_codec);
      size += privilege_.CalculateSize(_repeated_privilege_codec);
      if (qqvip_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Qqvip);
      }
      if (Starttype != global::TALNEVEX.StartUpType.StartUpNormal) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) Starttype);
      }
      if (Enhancemaster != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Enhancemaster);
      }
      if (Pkpoint != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Pkpoint);
      }
      if (Token.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Token);
      }
      if (militaryRecord_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MilitaryRecord);
      }
      size += displayFashion_.CalculateSize(_repeated_displayFashion_codec);
      size += artifact_.CalculateSize(_repeated_artifact_codec);
      if (HairColorId != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(HairColorId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RoleSummaryStored other) {
      // A null source is ignored rather than rejected, leaving this instance unchanged.
      if (other == null) {
        return;
      }
      // Scalars and strings are overwritten only when the source holds a non-default value, so a
      // merge can never reset a field to zero or empty; that takes a direct assignment.
      if (other.RoleID != 0UL) {
        RoleID = other.RoleID;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.Profession != 0) {
        Profession = other.Profession;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      // Nested messages are merged field by field into this instance's own object, which is
      // created empty first if absent, so the source's object is never shared.
      if (other.attribute_ != null) {
        if (attribute_ == null) {
          attribute_ = new global::TALNEVEX.Attribute();
        }
        Attribute.MergeFrom(other.Attribute);
      }
      if (other.roleArenaInfo_ != null) {
        if (roleArenaInfo_ == null) {
          roleArenaInfo_ = new global::TALNEVEX.RoleArenaInfo();
        }
        RoleArenaInfo.MergeFrom(other.RoleArenaInfo);
      }
      // Lists are appended, not replaced or deduplicated: merging a source whose Fashion is [1, 2]
      // into an instance holding [2] gives [2, 1, 2].
      fashion_.Add(other.fashion_);
      skills_.Add(other.skills_);
      equip_.Add(other.equip_);
      if (other.PowerPoint != 0) {
        PowerPoint = other.PowerPoint;
      }
      emblem_.Add(other.emblem_);
      if (other.Viplevel != 0) {
        Viplevel = other.Viplevel;
      }
      if (other.Timelastlogout != 0) {
        Timelastlogout = other.Timelastlogout;
      }
      if (other.Pptuptime != 0) {
        Pptuptime = other.Pptuptime;
      }
      if (other.Leveluptime != 0) {
        Leveluptime = other.Leveluptime;
      }
      if (other.Camp != 0) {
        Camp = other.Camp;
      }
      if (other.Desigation != 0) {
        Desigation = other.Desigation;
      }
      if (other.Sealtype != 0) {
        Sealtype = other.Sealtype;
      }
      if (other.Sealbosscount != 0) {
        Sealbosscount = other.Sealbosscount;
      }
      if (other.Nickid != 0) {
        Nickid = other.Nickid;
      }
      if (other.Titleid != 0) {
        Titleid = other.Titleid;
      }
      if (other.op_ != null) {
        if (op_ == null) {
          op_ = new global::TALNEVEX.OutLookOp();
        }
        Op.MergeFrom(other.Op);
      }
      if (other.pushInfo_ != null) {
        if (pushInfo_ == null) {
          pushInfo_ = new global::TALNEVEX.RolePushInfo();
        }
        PushInfo.MergeFrom(other.PushInfo);
      }
      if (other.Account.Length != 0) {
        Account = other.Account;
      }
      if (other.DeviceId.Length != 0) {
        DeviceId = other.DeviceId;
      }
      sprites_.Add(other.sprites_);
      if (other.PlatType != 0) {
        PlatType = other.PlatType;
      }
      pets_.Add(other.pets_);
      if (other.FightPetId != 0UL) {
        FightPetId = other.FightPetId;
      }
      if (other.Fashionppt != 0) {
        Fashionppt = other.Fashionppt;
      }
      if (other.Fashionpptuptime != 0) {
        Fashionpptuptime = other.Fashionpptuptime;
      }
      bindskills_.Add(other.bindskills_);
      privilege_.Add(other.privilege_);
      if (other.qqvip_ != null) {
        if (qqvip_ == null) {
          qqvip_ = new global::TALNEVEX.QQVipInfo();
        }
        Qqvip.MergeFrom(other.Qqvip);
      }
      // Starttype is copied only when the source's value differs from StartUpNormal, so a merge
      // cannot set it back to that member.
      if (other.Starttype != global::TALNEVEX.StartUpType.StartUpNormal) {
        Starttype = other.Starttype;
      }
      if (other.Enhancemaster != 0) {
        Enhancemaster = other.Enhancemaster;
      }
      if (other.Pkpoint != 0) {
        Pkpoint = other.Pkpoint;
      }
      if (other.Token.Length != 0) {
        Token = other.Token;
      }
      if (other.militaryRecord_ != null) {
        if (militaryRecord_ == null) {
          militaryRecord_ = new global::TALNEVEX.MilitaryRecord();
        }
        MilitaryRecord.MergeFrom(other.MilitaryRecord);
      }
      displayFashion_.Add(other.displayFashion_);
      artifact_.Add(other.artifact_);
      if (other.HairColorId != 0) {
        HairColorId = other.HairColorId;
      }
    }

    /// <summary>
    /// Merges encoded bytes into this instance rather than clearing it first, so fields already set
    /// survive unless the input carries them again.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0, which marks the end of the input or of the current nested
      // message's length limit; a scalar tag seen twice keeps the later value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any tag not listed, including a known field number with an unexpected wire type, is
          // skipped and its data dropped; this class keeps no unknown fields, so they are gone
          // when the message is written again.
          default:
            input.SkipLastField();
            break;
          case 8: {
            RoleID = input.ReadUInt64();
            break;
          }
          case 16: {
            Level = input.ReadUInt32();
            break;
          }
          case 24: {
            Profession = input.ReadUInt32();
            break;
          }
          case 34: {
            // ReadString decodes UTF-8 and stores the result through the Name setter.
            Name = input.ReadString();
            break;
          }
          case 42: {
            // Reusing an existing instance means repeated occurrences of tag 42 merge into one
            // Attribute rather than the last one replacing the rest.
            if (attribute_ == null) {
              attribute_ = new global::TALNEVEX.Attribute();
            }
            input.ReadMessage(attribute_);
            break;
          }
          case 50: {
            if (roleArenaInfo_ == null) {
              roleArenaInfo_ = new global::TALNEVEX.RoleArenaInfo();
            }
            input.ReadMessage(roleArenaInfo_);
            break;
          }
          // Accepts both encodings: 58 carries a packed block of values and 56 a single value.
          // AddEntriesFrom checks which tag it received and appends accordingly.
          case 58:
          case 56: {
            fashion_.AddEntriesFrom(input, _repeated_fashion_codec);
            break;
          }
          // Each occurrence of tag 66 carries one SkillInfo, which is parsed into a new element
          // and appended.
          case 66: {
            skills_.AddEntriesFrom(input, _repeated_skills_codec);
            break;
          }
          case 74: {
            equip_.AddEntriesFrom(input, _repeated_equip_codec);
            break;
          }
          case 80: {
            PowerPoint = input.ReadUInt32();
            break;
          }
          case 90: {
            emblem_.AddEntriesFrom(input, _repeated_emblem_codec);
            break;
          }
          case 96: {
            Viplevel = input.ReadUInt32();
            break;
          }
          case 104: {
            Timelastlogout = input.ReadUInt32();
            break;
          }
          case 112: {
            Pptuptime = input.ReadUInt32();
            break;
          }
          case 120: {
            Leveluptime = input.ReadUInt32();
            break;
          }
          // Two-byte tags such as 128 arrive as one decoded number, so the case labels use the
          // full tag value rather than the raw bytes WriteTo emits.
          case 128: {
            Camp = input.ReadInt32();
            break;
          }
          case 136: {
            Desigation = input.ReadUInt32();
            break;
          }
          case 144: {
            Sealtype = input.ReadUInt32();
            break;
          }
          case 152: {
            Sealbosscount = input.ReadUInt32();
            break;
          }
          case 160: {
            Nickid = input.ReadUInt32();
            break;
          }
          case 168: {
            Titleid = input.ReadUInt32();
            break;
          }
          case 178: {
            if (op_ == null) {
              op_ = new global::TALNEVEX.OutLookOp();
            }
            input.ReadMessage(op_);
            break;
          }
          case 186: {
            if (pushInfo_ == null) {
              pushInfo_ = new global::TALNEVEX.RolePushInfo();
            }
            input.ReadMessage(pushInfo_);
            break;
          }
          case 194: {
            Account = input.ReadString();
            break;
          }
          case 202: {
            DeviceId = input.ReadString();
            break;
          }
          case 210: {
            sprites_.AddEntriesFrom(input, _repeated_sprites_codec);
            break;
          }
          case 216: {
            PlatType = input.ReadUInt32();
            break;
          }
          case 226: {
            pets_.AddEntriesFrom(input, _repeated_pets_codec);
            break;
          }
          case 232: {
            FightPetId = input.ReadUInt64();
            break;
          }
          case 240: {
            Fashionppt = input.ReadUInt32();
            break;
          }
          case 248: {
            Fashionpptuptime = input.ReadUInt32();
            break;
          }
          // 256 is field 32 times 8 with wire type 0, one unpacked value; 258 is the packed block
          // WriteTo produces.
          case 258:
          case 256: {
            bindskills_.AddEntriesFrom(input, _repeated_bindskills_codec);
            break;
          }
          case 266: {
            privilege_.AddEntriesFrom(input, _repeated_privilege_codec);
            break;
          }
          // Tag 274 is the two-byte tag WriteTo writes as 146 and 2; later occurrences merge into
          // the same QQVipInfo instance.
          case 274: {
            if (qqvip_ == null) {
              qqvip_ = new global::TALNEVEX.QQVipInfo();
            }
            input.ReadMessage(qqvip_);
            break;
          }
          // Assigns the backing field directly and casts whatever integer was read, so a number
          // with no matching StartUpType member is kept as is rather than rejected.
          case 280: {
            starttype_ = (global::TALNEVEX.StartUpType) input.ReadEnum();
            break;
          }
          case 288: {
            Enhancemaster = input.ReadUInt32();
            break;
          }
          case 296: {
            Pkpoint = input.ReadUInt32();
            break;
          }
          // Tag 306 is field 38 times 8 plus 2; the string goes through the Token setter like the
          // other strings.
          case 306: {
            Token = input.ReadString();
            break;
          }
          case 314: {
            if (militaryRecord_ == null) {
              militaryRecord_ = new global::TALNEVEX.MilitaryRecord();
            }
            input.ReadMessage(militaryRecord_);
            break;
          }
          // 322 is the packed block WriteTo writes, and 320 is a single unpacked value; both are
          // appended to DisplayFashion.
          case 322:
          case 320: {
            displayFashion_.AddEntriesFrom(input, _repeated_displayFashion_codec);
            break;
          }
          case 330: {
            artifact_.AddEntriesFrom(input, _repeated_artifact_codec);
            break;
          }
          // Tag 336 is field 42 with wire type 0, the value WriteTo emits as the bytes 208 and 2.
          case 336: {
            HairColorId = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  #endregion


}

#pragma warning restore 1591, 0612, 3021
