/*
 * Holds one role's record as a protobuf message: account and role identity, location, login
 * details, appearance, currencies, timestamps, a list of unsigned ids, and nested messages for
 * equipment, fashion, client data, settings and chat tags. Callers set values through properties.
 * CalculateSize and WriteTo turn the message into bytes, and the static Parser or
 * MergeFrom(CodedInputStream) rebuilds it by reading tags. A field holding its default (zero,
 * empty string, null message or the named default enum member) is not written, and the same test
 * decides what MergeFrom(RoleInfoOnMs) copies and which single fields GetHashCode mixes in.
 * Equals, Clone and the copy constructor compare or copy nested messages and the repeated list by
 * content, not by reference.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {
  /// <summary>
  /// Every backing field starts at its wire default: empty strings, zero numbers, the default enum
  /// members, null nested messages and an empty list. A freshly constructed instance therefore
  /// writes zero bytes and reports CalculateSize of 0.
  /// </summary>
  public sealed class RoleInfoOnMs : pb::IMessage<RoleInfoOnMs> {
    /// <summary>
    /// One static parser serves all callers. Its factory makes a fresh empty instance for each
    /// parse, which MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<RoleInfoOnMs> _parser = new pb::MessageParser<RoleInfoOnMs>(() => new RoleInfoOnMs());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RoleInfoOnMs> Parser { get { return _parser; } }

    /// <summary>
    /// A field number fixes the wire tag: the tag is the field number times 8 plus the wire type.
    /// Field 1 sent as a length-delimited string (wire type 2) becomes tag 10, the value WriteTo
    /// writes and MergeFrom(CodedInputStream) matches.
    /// </summary>
    public const int AccountIDFieldNumber = 1;
    /// <summary>
    /// String fields start as "" rather than null, so the Length checks in WriteTo, CalculateSize,
    /// GetHashCode and MergeFrom never meet a null.
    /// </summary>
    private string accountID_ = "";
    /// <summary>
    /// 账号
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AccountID {
      get { return accountID_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, which keeps the non-null rule the
        // serializer depends on. To drop the field, assign "", which is then left off the wire.
        accountID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int RoleidFieldNumber = 2;
    /// <summary>
    /// Field 2 is an unsigned 64-bit varint with tag 16 (2*8+0). Zero is the default and is never
    /// sent, so a role id of 0 reads back the same as an unset one.
    /// </summary>
    private ulong roleid_;
    /// <summary>
    /// 角色ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Roleid {
      get { return roleid_; }
      set {
        roleid_ = value;
      }
    }

    public const int NameFieldNumber = 3;
    /// <summary>
    /// Field 3, tag 26 = 3*8+2. The setter rejects null in the same way as AccountID.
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

    public const int MapidFieldNumber = 4;
    /// <summary>
    /// Field 4 is a varint with tag 32 = 4*8. A value of 0 is not written, and a receiver also sees
    /// 0 when the field is missing.
    /// </summary>
    private uint mapid_;
    /// <summary>
    /// 场景
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Mapid {
      get { return mapid_; }
      set {
        mapid_ = value;
      }
    }

    public const int SceneidFieldNumber = 5;
    private uint sceneid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Sceneid {
      get { return sceneid_; }
      set {
        sceneid_ = value;
      }
    }

    public const int RoleCreatedTimeFieldNumber = 6;
    private uint roleCreatedTime_;
    /// <summary>
    /// 角色创建时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RoleCreatedTime {
      get { return roleCreatedTime_; }
      set {
        roleCreatedTime_ = value;
      }
    }

    public const int IdipdataFieldNumber = 7;
    /// <summary>
    /// Stays null until it is assigned or read from input. Null means absent: WriteTo and
    /// CalculateSize skip it, and Equals counts two nulls as equal.
    /// </summary>
    private global::TALNEVEX.IdipData idipdata_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.IdipData Idipdata {
      get { return idipdata_; }
      set {
        // Unlike the string setters, this one accepts null, which removes the nested message from
        // serialization.
        idipdata_ = value;
      }
    }

    public const int ClientIPFieldNumber = 8;
    /// <summary>
    /// Field 8, tag 66 = 8*8+2. The not-null rule applies as for the other strings.
    /// </summary>
    private string clientIP_ = "";
    /// <summary>
    /// 客户端ip
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ClientIP {
      get { return clientIP_; }
      set {
        clientIP_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int LevelFieldNumber = 9;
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

    public const int LastLoginTimeFieldNumber = 10;
    private uint lastLoginTime_;
    /// <summary>
    /// 角色最后登陆时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint LastLoginTime {
      get { return lastLoginTime_; }
      set {
        lastLoginTime_ = value;
      }
    }

    public const int TokenFieldNumber = 11;
    /// <summary>
    /// Field 11, tag 90 = 11*8+2. The setter rejects null like the other string setters.
    /// </summary>
    private string token_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Token {
      get { return token_; }
      set {
        token_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int LogintypeFieldNumber = 12;
    /// <summary>
    /// LoginPassword is the default member, so a value equal to it counts as unset and is never
    /// written. A receiver therefore sees LoginPassword whenever the field is missing.
    /// </summary>
    private global::TALNEVEX.LoginType logintype_ = global::TALNEVEX.LoginType.LoginPassword;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.LoginType Logintype {
      get { return logintype_; }
      set {
        logintype_ = value;
      }
    }

    public const int LoginplatidFieldNumber = 13;
    /// <summary>
    /// Written with WriteInt32, which sign-extends to 64 bits, so any negative value costs ten
    /// varint bytes on the wire.
    /// </summary>
    private int loginplatid_;
    /// <summary>
    /// 平台id(ios， android.pc之类的)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Loginplatid {
      get { return loginplatid_; }
      set {
        loginplatid_ = value;
      }
    }

    public const int TypeFieldNumber = 14;
    /// <summary>
    /// RoleNone acts as the unset value here, in the same way LoginPassword does for Logintype.
    /// </summary>
    private global::TALNEVEX.RoleType type_ = global::TALNEVEX.RoleType.RoleNone;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.RoleType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    public const int SexFieldNumber = 15;
    /// <summary>
    /// SexMale is the default member, so a role with SexMale writes no Sex field.
    /// MergeFrom(RoleInfoOnMs) also cannot switch another message back to SexMale.
    /// </summary>
    private global::TALNEVEX.SexType sex_ = global::TALNEVEX.SexType.SexMale;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.SexType Sex {
      get { return sex_; }
      set {
        sex_ = value;
      }
    }

    public const int FashionRecordFieldNumber = 16;
    private global::TALNEVEX.FashionRecord fashionRecord_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.FashionRecord FashionRecord {
      get { return fashionRecord_; }
      set {
        fashionRecord_ = value;
      }
    }

    public const int EquipsFieldNumber = 17;
    private global::TALNEVEX.Equips equips_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.Equips Equips {
      get { return equips_; }
      set {
        equips_ = value;
      }
    }

    /// <summary>
    /// Field 18 is past 15, so its tag no longer fits in one varint byte: 18*8 = 144 is sent as
    /// (144, 1). For this reason CalculateSize adds 2 rather than 1 for every field from 16 on.
    /// </summary>
    public const int JobLvFieldNumber = 18;
    private int jobLv_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int JobLv {
      get { return jobLv_; }
      set {
        jobLv_ = value;
      }
    }

    public const int SystemOpenListFieldNumber = 19;
    /// <summary>
    /// The codec is built with tag 154 = 19*8+2, the length-delimited form, so WriteTo emits the
    /// list packed. That means one tag, one length prefix, then each value as a varint.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_systemOpenList_codec
        = pb::FieldCodec.ForUInt32(154);
    /// <summary>
    /// Readonly and never null. The list is changed in place through SystemOpenList, since no
    /// setter can replace it.
    /// </summary>
    private readonly pbc::RepeatedField<uint> systemOpenList_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> SystemOpenList {
      // Callers edit the returned list directly. Order and duplicate values are kept exactly as
      // given.
      get { return systemOpenList_; }
    }

    public const int ClientBigVersionFieldNumber = 20;
    /// <summary>
    /// Field 20 varint, tag 160 = 20*8. Because 160 is above 127 it takes two bytes, (160, 1).
    /// </summary>
    private uint clientBigVersion_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ClientBigVersion {
      get { return clientBigVersion_; }
      set {
        clientBigVersion_ = value;
      }
    }

    public const int ChangeNameCountFieldNumber = 21;
    private int changeNameCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ChangeNameCount {
      get { return changeNameCount_; }
      set {
        changeNameCount_ = value;
      }
    }

    public const int IsChatLevelLimitFieldNumber = 22;
    private bool isChatLevelLimit_;
    /// <summary>
    /// 聊天等级限制
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsChatLevelLimit {
      get { return isChatLevelLimit_; }
      set {
        isChatLevelLimit_ = value;
      }
    }

    public const int ServerIdFieldNumber = 23;
    private uint serverId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ServerId {
      get { return serverId_; }
      set {
        serverId_ = value;
      }
    }

    public const int AchievementPointFieldNumber = 24;
    private uint achievementPoint_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint AchievementPoint {
      get { return achievementPoint_; }
      set {
        achievementPoint_ = value;
      }
    }

    public const int ClientinfoFieldNumber = 25;
    /// <summary>
    /// Field 25, tag 202 = 25*8+2, sent as (202, 1). A null value leaves the field off the wire.
    /// </summary>
    private global::TALNEVEX.ClientInfo clientinfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ClientInfo Clientinfo {
      get { return clientinfo_; }
      set {
        clientinfo_ = value;
      }
    }

    public const int CurrentdiamondFieldNumber = 26;
    private ulong currentdiamond_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Currentdiamond {
      get { return currentdiamond_; }
      set {
        currentdiamond_ = value;
      }
    }

    public const int CurrentrobFieldNumber = 27;
    private ulong currentrob_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Currentrob {
      get { return currentrob_; }
      set {
        currentrob_ = value;
      }
    }

    public const int CurrentzenyFieldNumber = 28;
    private ulong currentzeny_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Currentzeny {
      get { return currentzeny_; }
      set {
        currentzeny_ = value;
      }
    }

    public const int ZeroProfitTimeFieldNumber = 29;
    private ulong zeroProfitTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong ZeroProfitTime {
      get { return zeroProfitTime_; }
      set {
        zeroProfitTime_ = value;
      }
    }

    public const int ZeroProfitReasonFieldNumber = 30;
    private string zeroProfitReason_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ZeroProfitReason {
      get { return zeroProfitReason_; }
      set {
        zeroProfitReason_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int LastLogoutTimeFieldNumber = 31;
    private ulong lastLogoutTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong LastLogoutTime {
      get { return lastLogoutTime_; }
      set {
        lastLogoutTime_ = value;
      }
    }

    public const int RoleIndexFieldNumber = 32;
    private int roleIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RoleIndex {
      get { return roleIndex_; }
      set {
        roleIndex_ = value;
      }
    }

    public const int OnlineTimeFieldNumber = 33;
    private uint onlineTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint OnlineTime {
      get { return onlineTime_; }
      set {
        onlineTime_ = value;
      }
    }

    public const int StickerFieldNumber = 34;
    /// <summary>
    /// Field 34, tag 274 = 34*8+2, sent as (146, 2) since 274 - 256 = 18 and 18 | 128 = 146.
    /// </summary>
    private global::TALNEVEX.StickerBaseInfo sticker_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.StickerBaseInfo Sticker {
      get { return sticker_; }
      set {
        sticker_ = value;
      }
    }

    public const int LineIdFieldNumber = 35;
    /// <summary>
    /// Field 35 varint, tag 280 = 35*8, sent as (152, 2): 280 &amp; 127 = 24, 24 | 128 = 152, and
    /// 280 &gt;&gt; 7 = 2.
    /// </summary>
    private uint lineId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint LineId {
      get { return lineId_; }
      set {
        lineId_ = value;
      }
    }

    public const int PearsonSettingFieldNumber = 36;
    private global::TALNEVEX.PearsonalSetting pearsonSetting_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.PearsonalSetting PearsonSetting {
      get { return pearsonSetting_; }
      set {
        pearsonSetting_ = value;
      }
    }

    public const int TitleIdFieldNumber = 37;
    private int titleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TitleId {
      get { return titleId_; }
      set {
        titleId_ = value;
      }
    }

    public const int TagFieldNumber = 38;
    private int tag_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Tag {
      get { return tag_; }
      set {
        tag_ = value;
      }
    }

    public const int TotalRechargeFieldNumber = 39;
    /// <summary>
    /// Signed 64-bit value written as a plain varint, so a negative total takes ten bytes.
    /// </summary>
    private long totalRecharge_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TotalRecharge {
      get { return totalRecharge_; }
      set {
        totalRecharge_ = value;
      }
    }

    public const int LoginDaysFieldNumber = 40;
    private uint loginDays_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint LoginDays {
      get { return loginDays_; }
      set {
        loginDays_ = value;
      }
    }

    public const int RegisterTimeFieldNumber = 41;
    private uint registerTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RegisterTime {
      get { return registerTime_; }
      set {
        registerTime_ = value;
      }
    }

    public const int ChatIconsFieldNumber = 42;
    private global::TALNEVEX.ChatTagRecord chatIcons_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ChatTagRecord ChatIcons {
      get { return chatIcons_; }
      set {
        chatIcons_ = value;
      }
    }

    /// <summary>
    /// This explicit interface member forwards to the static Descriptor. Code holding only an
    /// IMessage therefore sees the same descriptor as code that names the type.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Finds the descriptor by position in the message list of PbcUnclassifiedReflection. The
      // index must match this message's place in that list, or reflection and JSON formatting
      // would describe a different type.
      get { return PbcUnclassifiedReflection.Descriptor.MessageTypes[329]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleInfoOnMs() {
    }

    /// <summary>
    /// Copies all 42 fields. Scalars and strings are copied by value, and sharing the strings is
    /// harmless because they are immutable. Each non-null nested message is replaced by its own
    /// Clone(), and the list is cloned.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleInfoOnMs(RoleInfoOnMs other) : this() {
      accountID_ = other.accountID_;
      roleid_ = other.roleid_;
      name_ = other.name_;
      mapid_ = other.mapid_;
      sceneid_ = other.sceneid_;
      roleCreatedTime_ = other.roleCreatedTime_;
      // A null nested message stays null instead of becoming an empty instance, so an absent field
      // stays absent in the copy and the copy still equals the source.
      Idipdata = other.idipdata_ != null ? other.Idipdata.Clone() : null;
      clientIP_ = other.clientIP_;
      level_ = other.level_;
      lastLoginTime_ = other.lastLoginTime_;
      token_ = other.token_;
      logintype_ = other.logintype_;
      loginplatid_ = other.loginplatid_;
      type_ = other.type_;
      sex_ = other.sex_;
      FashionRecord = other.fashionRecord_ != null ? other.FashionRecord.Clone() : null;
      Equips = other.equips_ != null ? other.Equips.Clone() : null;
      jobLv_ = other.jobLv_;
      // RepeatedField.Clone builds a new list, so adding to one instance's SystemOpenList leaves
      // the other's unchanged.
      systemOpenList_ = other.systemOpenList_.Clone();
      clientBigVersion_ = other.clientBigVersion_;
      changeNameCount_ = other.changeNameCount_;
      isChatLevelLimit_ = other.isChatLevelLimit_;
      serverId_ = other.serverId_;
      achievementPoint_ = other.achievementPoint_;
      Clientinfo = other.clientinfo_ != null ? other.Clientinfo.Clone() : null;
      currentdiamond_ = other.currentdiamond_;
      currentrob_ = other.currentrob_;
      currentzeny_ = other.currentzeny_;
      zeroProfitTime_ = other.zeroProfitTime_;
      zeroProfitReason_ = other.zeroProfitReason_;
      lastLogoutTime_ = other.lastLogoutTime_;
      roleIndex_ = other.roleIndex_;
      onlineTime_ = other.onlineTime_;
      Sticker = other.sticker_ != null ? other.Sticker.Clone() : null;
      lineId_ = other.lineId_;
      PearsonSetting = other.pearsonSetting_ != null ? other.PearsonSetting.Clone() : null;
      titleId_ = other.titleId_;
      tag_ = other.tag_;
      totalRecharge_ = other.totalRecharge_;
      loginDays_ = other.loginDays_;
      registerTime_ = other.registerTime_;
      ChatIcons = other.chatIcons_ != null ? other.ChatIcons.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleInfoOnMs Clone() {
      return new RoleInfoOnMs(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns an argument of any other type into null, which the typed overload
      // reports as unequal.
      return Equals(other as RoleInfoOnMs);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RoleInfoOnMs other) {
      // Null is never equal. The reference check that follows lets an instance equal itself
      // without comparing its fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AccountID != other.AccountID) return false;
      if (Roleid != other.Roleid) return false;
      if (Name != other.Name) return false;
      if (Mapid != other.Mapid) return false;
      if (Sceneid != other.Sceneid) return false;
      if (RoleCreatedTime != other.RoleCreatedTime) return false;
      // object.Equals is null-aware: two nulls match and null against non-null does not. Otherwise
      // the nested type's own Equals decides.
      if (!object.Equals(Idipdata, other.Idipdata)) return false;
      if (ClientIP != other.ClientIP) return false;
      if (Level != other.Level) return false;
      if (LastLoginTime != other.LastLoginTime) return false;
      if (Token != other.Token) return false;
      if (Logintype != other.Logintype) return false;
      if (Loginplatid != other.Loginplatid) return false;
      if (Type != other.Type) return false;
      if (Sex != other.Sex) return false;
      if (!object.Equals(FashionRecord, other.FashionRecord)) return false;
      if (!object.Equals(Equips, other.Equips)) return false;
      if (JobLv != other.JobLv) return false;
      // Two lists match only when they have the same length and the same values in the same order.
      if(!systemOpenList_.Equals(other.systemOpenList_)) return false;
      if (ClientBigVersion != other.ClientBigVersion) return false;
      if (ChangeNameCount != other.ChangeNameCount) return false;
      if (IsChatLevelLimit != other.IsChatLevelLimit) return false;
      if (ServerId != other.ServerId) return false;
      if (AchievementPoint != other.AchievementPoint) return false;
      if (!object.Equals(Clientinfo, other.Clientinfo)) return false;
      if (Currentdiamond != other.Currentdiamond) return false;
      if (Currentrob != other.Currentrob) return false;
      if (Currentzeny != other.Currentzeny) return false;
      if (ZeroProfitTime != other.ZeroProfitTime) return false;
      if (ZeroProfitReason != other.ZeroProfitReason) return false;
      if (LastLogoutTime != other.LastLogoutTime) return false;
      if (RoleIndex != other.RoleIndex) return false;
      if (OnlineTime != other.OnlineTime) return false;
      if (!object.Equals(Sticker, other.Sticker)) return false;
      if (LineId != other.LineId) return false;
      if (!object.Equals(PearsonSetting, other.PearsonSetting)) return false;
      if (TitleId != other.TitleId) return false;
      if (Tag != other.Tag) return false;
      if (TotalRecharge != other.TotalRecharge) return false;
      if (LoginDays != other.LoginDays) return false;
      if (RegisterTime != other.RegisterTime) return false;
      if (!object.Equals(ChatIcons, other.ChatIcons)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that differs from its default, so default
      // fields leave the hash unchanged and equal messages hash alike. Example: with only Level =
      // 5 set, the result is 1 ^ 5 = 4, because a uint hashes to its own value.
      int hash = 1;
      if (AccountID.Length != 0) hash ^= AccountID.GetHashCode();
      if (Roleid != 0UL) hash ^= Roleid.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Mapid != 0 || false) hash ^= Mapid.GetHashCode();
      if (Sceneid != 0 || false) hash ^= Sceneid.GetHashCode();
      if (RoleCreatedTime != 0 || false) hash ^= RoleCreatedTime.GetHashCode();
      if (idipdata_ != null) hash ^= Idipdata.GetHashCode();
      if (ClientIP.Length != 0) hash ^= ClientIP.GetHashCode();
      if (Level != 0 || false) hash ^= Level.GetHashCode();
      if (LastLoginTime != 0 || false) hash ^= LastLoginTime.GetHashCode();
      if (Token.Length != 0) hash ^= Token.GetHashCode();
      if (Logintype != global::TALNEVEX.LoginType.LoginPassword) hash ^= Logintype.GetHashCode();
      if (Loginplatid != 0) hash ^= Loginplatid.GetHashCode();
      if (Type != global::TALNEVEX.RoleType.RoleNone) hash ^= Type.GetHashCode();
      if (Sex != global::TALNEVEX.SexType.SexMale) hash ^= Sex.GetHashCode();
      if (fashionRecord_ != null) hash ^= FashionRecord.GetHashCode();
      if (equips_ != null) hash ^= Equips.GetHashCode();
      if (JobLv != 0 || false) hash ^= JobLv.GetHashCode();
      // The list is mixed in unconditionally. An empty list gives the same contribution in every
      // instance, so that stays consistent with Equals.
      hash ^= systemOpenList_.GetHashCode();
      if (ClientBigVersion != 0 || false) hash ^= ClientBigVersion.GetHashCode();
      if (ChangeNameCount != 0 || false) hash ^= ChangeNameCount.GetHashCode();
      if (IsChatLevelLimit != false) hash ^= IsChatLevelLimit.GetHashCode();
      if (ServerId != 0 || false) hash ^= ServerId.GetHashCode();
      if (AchievementPoint != 0 || false) hash ^= AchievementPoint.GetHashCode();
      if (clientinfo_ != null) hash ^= Clientinfo.GetHashCode();
      if (Currentdiamond != 0UL) hash ^= Currentdiamond.GetHashCode();
      if (Currentrob != 0UL) hash ^= Currentrob.GetHashCode();
      if (Currentzeny != 0UL) hash ^= Currentzeny.GetHashCode();
      if (ZeroProfitTime != 0UL) hash ^= ZeroProfitTime.GetHashCode();
      if (ZeroProfitReason.Length != 0) hash ^= ZeroProfitReason.GetHashCode();
      if (LastLogoutTime != 0UL) hash ^= LastLogoutTime.GetHashCode();
      if (RoleIndex != 0 || false) hash ^= RoleIndex.GetHashCode();
      if (OnlineTime != 0 || false) hash ^= OnlineTime.GetHashCode();
      if (sticker_ != null) hash ^= Sticker.GetHashCode();
      if (LineId != 0 || false) hash ^= LineId.GetHashCode();
      if (pearsonSetting_ != null) hash ^= PearsonSetting.GetHashCode();
      if (TitleId != 0 || false) hash ^= TitleId.GetHashCode();
      if (Tag != 0 || false) hash ^= Tag.GetHashCode();
      if (TotalRecharge != 0L || false) hash ^= TotalRecharge.GetHashCode();
      if (LoginDays != 0 || false) hash ^= LoginDays.GetHashCode();
      if (RegisterTime != 0 || false) hash ^= RegisterTime.GetHashCode();
      if (chatIcons_ != null) hash ^= ChatIcons.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // JsonFormatter produces JSON text for diagnostics. The binary form comes from WriteTo.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes present fields in ascending field-number order, each as a raw tag followed by its
    /// value. When the stream wraps a fixed byte array, CalculateSize gives the length that array
    /// needs.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (AccountID.Length != 0) {
        // Tag 10 is field 1 with wire type 2. WriteString then emits the UTF-8 byte count followed
        // by the bytes.
        output.WriteRawTag(10);
        output.WriteString(AccountID);
      }
      if (Roleid != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt64(Roleid);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Name);
      }
      if (Mapid != 0 || false) {
        output.WriteRawTag(32);
        output.WriteUInt32(Mapid);
      }
      if (Sceneid != 0 || false) {
        output.WriteRawTag(40);
        output.WriteUInt32(Sceneid);
      }
      if (RoleCreatedTime != 0 || false) {
        output.WriteRawTag(48);
        output.WriteUInt32(RoleCreatedTime);
      }
      if (idipdata_ != null) {
        output.WriteRawTag(58);
        // WriteMessage writes the nested message's length before its content, so a reader can stop
        // at the right byte without knowing the inner fields.
        output.WriteMessage(Idipdata);
      }
      if (ClientIP.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(ClientIP);
      }
      if (Level != 0 || false) {
        output.WriteRawTag(72);
        output.WriteUInt32(Level);
      }
      if (LastLoginTime != 0 || false) {
        output.WriteRawTag(80);
        output.WriteUInt32(LastLoginTime);
      }
      if (Token.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(Token);
      }
      if (Logintype != global::TALNEVEX.LoginType.LoginPassword) {
        output.WriteRawTag(96);
        // The enum travels as its int value, so only the numeric values of the LoginType members
        // matter on the wire, not their order.
        output.WriteEnum((int) Logintype);
      }
      if (Loginplatid != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(Loginplatid);
      }
      if (Type != global::TALNEVEX.RoleType.RoleNone) {
        output.WriteRawTag(112);
        output.WriteEnum((int) Type);
      }
      if (Sex != global::TALNEVEX.SexType.SexMale) {
        output.WriteRawTag(120);
        output.WriteEnum((int) Sex);
      }
      if (fashionRecord_ != null) {
        // Field 16 length-delimited is tag 130, which as a varint is two bytes. The first is (130
        // & 127) | 128 = 130 and the second is 130 >> 7 = 1, giving (130, 1).
        output.WriteRawTag(130, 1);
        output.WriteMessage(FashionRecord);
      }
      if (equips_ != null) {
        output.WriteRawTag(138, 1);
        output.WriteMessage(Equips);
      }
      if (JobLv != 0 || false) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(JobLv);
      }
      // The list writes itself with the packed codec and writes nothing when empty, so it needs no
      // emptiness check here.
      systemOpenList_.WriteTo(output, _repeated_systemOpenList_codec);
      if (ClientBigVersion != 0 || false) {
        output.WriteRawTag(160, 1);
        output.WriteUInt32(ClientBigVersion);
      }
      if (ChangeNameCount != 0 || false) {
        output.WriteRawTag(168, 1);
        output.WriteInt32(ChangeNameCount);
      }
      if (IsChatLevelLimit != false) {
        output.WriteRawTag(176, 1);
        // A bool is a single varint byte, 1 for true. False is never written.
        output.WriteBool(IsChatLevelLimit);
      }
      if (ServerId != 0 || false) {
        output.WriteRawTag(184, 1);
        output.WriteUInt32(ServerId);
      }
      if (AchievementPoint != 0 || false) {
        output.WriteRawTag(192, 1);
        output.WriteUInt32(AchievementPoint);
      }
      if (clientinfo_ != null) {
        output.WriteRawTag(202, 1);
        output.WriteMessage(Clientinfo);
      }
      if (Currentdiamond != 0UL) {
        output.WriteRawTag(208, 1);
        output.WriteUInt64(Currentdiamond);
      }
      if (Currentrob != 0UL) {
        output.WriteRawTag(216, 1);
        output.WriteUInt64(Currentrob);
      }
      if (Currentzeny != 0UL) {
        output.WriteRawTag(224, 1);
        output.WriteUInt64(Currentzeny);
      }
      if (ZeroProfitTime != 0UL) {
        output.WriteRawTag(232, 1);
        output.WriteUInt64(ZeroProfitTime);
      }
      if (ZeroProfitReason.Length != 0) {
        output.WriteRawTag(242, 1);
        output.WriteString(ZeroProfitReason);
      }
      if (LastLogoutTime != 0UL) {
        output.WriteRawTag(248, 1);
        output.WriteUInt64(LastLogoutTime);
      }
      if (RoleIndex != 0 || false) {
        // Field 32 varint is tag 256, encoded as (128, 2): the low seven bits are 0 with the
        // continuation bit set, then 256 >> 7 = 2.
        output.WriteRawTag(128, 2);
        output.WriteInt32(RoleIndex);
      }
      if (OnlineTime != 0 || false) {
        output.WriteRawTag(136, 2);
        output.WriteUInt32(OnlineTime);
      }
      if (sticker_ != null) {
        output.WriteRawTag(146, 2);
        output.WriteMessage(Sticker);
      }
      if (LineId != 0 || false) {
        output.WriteRawTag(152, 2);
        output.WriteUInt32(LineId);
      }
      if (pearsonSetting_ != null) {
        output.WriteRawTag(162, 2);
        output.WriteMessage(PearsonSetting);
      }
      if (TitleId != 0 || false) {
        output.WriteRawTag(168, 2);
        output.WriteInt32(TitleId);
      }
      if (Tag != 0 || false) {
        output.WriteRawTag(176, 2);
        output.WriteInt32(Tag);
      }
      if (TotalRecharge != 0L || false) {
        output.WriteRawTag(184, 2);
        // WriteInt64 emits the two's-complement value as a varint of one to ten bytes.
        output.WriteInt64(TotalRecharge);
      }
      if (LoginDays != 0 || false) {
        output.WriteRawTag(192, 2);
        output.WriteUInt32(LoginDays);
      }
      if (RegisterTime != 0 || false) {
        output.WriteRawTag(200, 2);
        output.WriteUInt32(RegisterTime);
      }
      if (chatIcons_ != null) {
        // Last field: 42 as length-delimited gives 42*8+2 = 338, written as (210, 2) because 338 -
        // 256 = 82 and 82 | 128 = 210.
        output.WriteRawTag(210, 2);
        output.WriteMessage(ChatIcons);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo branch for branch. Each present field adds its tag length (1 byte for
      // fields 1 to 15, 2 for 16 to 42) plus its encoded value. A condition changed in one method
      // must be changed in the other, or the written bytes and the computed size disagree.
      int size = 0;
      if (AccountID.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes. For example, a
        // four-character ASCII account id costs 1 + 1 + 4 = 6 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AccountID);
      }
      if (Roleid != 0UL) {
        // Varint size grows with the value: a Roleid of 300 needs 2 bytes, so the whole field
        // costs 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Roleid);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Mapid != 0 || false) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Mapid);
      }
      if (Sceneid != 0 || false) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Sceneid);
      }
      if (RoleCreatedTime != 0 || false) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RoleCreatedTime);
      }
      if (idipdata_ != null) {
        // ComputeMessageSize includes the nested message's length prefix as well as its body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Idipdata);
      }
      if (ClientIP.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ClientIP);
      }
      if (Level != 0 || false) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Level);
      }
      if (LastLoginTime != 0 || false) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LastLoginTime);
      }
      if (Token.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Token);
      }
      if (Logintype != global::TALNEVEX.LoginType.LoginPassword) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Logintype);
      }
      if (Loginplatid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Loginplatid);
      }
      if (Type != global::TALNEVEX.RoleType.RoleNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (Sex != global::TALNEVEX.SexType.SexMale) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Sex);
      }
      if (fashionRecord_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(FashionRecord);
      }
      if (equips_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Equips);
      }
      if (JobLv != 0 || false) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(JobLv);
      }
      // The packed list reports 0 when empty. Otherwise it counts its tag, its length prefix and
      // each element's varint size.
      size += systemOpenList_.CalculateSize(_repeated_systemOpenList_codec);
      if (ClientBigVersion != 0 || false) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(ClientBigVersion);
      }
      if (ChangeNameCount != 0 || false) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ChangeNameCount);
      }
      if (IsChatLevelLimit != false) {
        // Two tag bytes plus one value byte, since WriteBool always writes a single byte.
        size += 2 + 1;
      }
      if (ServerId != 0 || false) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(ServerId);
      }
      if (AchievementPoint != 0 || false) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(AchievementPoint);
      }
      if (clientinfo_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Clientinfo);
      }
      if (Currentdiamond != 0UL) {
        size += 2 + pb::CodedOutputStream.ComputeUInt64Size(Currentdiamond);
      }
      if (Currentrob != 0UL) {
        size += 2 + pb::CodedOutputStream.ComputeUInt64Size(Currentrob);
      }
      if (Currentzeny != 0UL) {
        size += 2 + pb::CodedOutputStream.ComputeUInt64Size(Currentzeny);
      }
      if (ZeroProfitTime != 0UL) {
        size += 2 + pb::CodedOutputStream.ComputeUInt64Size(ZeroProfitTime);
      }
      if (ZeroProfitReason.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ZeroProfitReason);
      }
      if (LastLogoutTime != 0UL) {
        size += 2 + pb::CodedOutputStream.ComputeUInt64Size(LastLogoutTime);
      }
      if (RoleIndex != 0 || false) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RoleIndex);
      }
      if (OnlineTime != 0 || false) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(OnlineTime);
      }
      if (sticker_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Sticker);
      }
      if (LineId != 0 || false) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(LineId);
      }
      if (pearsonSetting_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(PearsonSetting);
      }
      if (TitleId != 0 || false) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TitleId);
      }
      if (Tag != 0 || false) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Tag);
      }
      if (TotalRecharge != 0L || false) {
        // ComputeInt64Size returns 10 for any negative value. For example, a TotalRecharge of -1
        // adds 2 + 10 = 12 bytes.
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(TotalRecharge);
      }
      if (LoginDays != 0 || false) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(LoginDays);
      }
      if (RegisterTime != 0 || false) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(RegisterTime);
      }
      if (chatIcons_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ChatIcons);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RoleInfoOnMs other) {
      if (other == null) {
        return;
      }
      if (other.AccountID.Length != 0) {
        // Goes through the property, so the null check runs, though other's string is never null.
        AccountID = other.AccountID;
      }
      if (other.Roleid != 0UL) {
        Roleid = other.Roleid;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Mapid != 0 || false) {
        Mapid = other.Mapid;
      }
      if (other.Sceneid != 0 || false) {
        Sceneid = other.Sceneid;
      }
      if (other.RoleCreatedTime != 0 || false) {
        RoleCreatedTime = other.RoleCreatedTime;
      }
      if (other.idipdata_ != null) {
        // An empty nested message is created first so the merge has a target. other's fields are
        // then merged into whatever this instance already holds, not copied over it.
        if (idipdata_ == null) {
          idipdata_ = new global::TALNEVEX.IdipData();
        }
        Idipdata.MergeFrom(other.Idipdata);
      }
      if (other.ClientIP.Length != 0) {
        ClientIP = other.ClientIP;
      }
      if (other.Level != 0 || false) {
        Level = other.Level;
      }
      if (other.LastLoginTime != 0 || false) {
        LastLoginTime = other.LastLoginTime;
      }
      if (other.Token.Length != 0) {
        Token = other.Token;
      }
      if (other.Logintype != global::TALNEVEX.LoginType.LoginPassword) {
        Logintype = other.Logintype;
      }
      if (other.Loginplatid != 0) {
        Loginplatid = other.Loginplatid;
      }
      if (other.Type != global::TALNEVEX.RoleType.RoleNone) {
        Type = other.Type;
      }
      if (other.Sex != global::TALNEVEX.SexType.SexMale) {
        Sex = other.Sex;
      }
      if (other.fashionRecord_ != null) {
        if (fashionRecord_ == null) {
          fashionRecord_ = new global::TALNEVEX.FashionRecord();
        }
        FashionRecord.MergeFrom(other.FashionRecord);
      }
      if (other.equips_ != null) {
        if (equips_ == null) {
          equips_ = new global::TALNEVEX.Equips();
        }
        Equips.MergeFrom(other.Equips);
      }
      if (other.JobLv != 0 || false) {
        JobLv = other.JobLv;
      }
      // Appends rather than replaces. With this list [2, 3] and other's [1, 2], the result is [2,
      // 3, 1, 2], duplicates included.
      systemOpenList_.Add(other.systemOpenList_);
      if (other.ClientBigVersion != 0 || false) {
        ClientBigVersion = other.ClientBigVersion;
      }
      if (other.ChangeNameCount != 0 || false) {
        ChangeNameCount = other.ChangeNameCount;
      }
      if (other.IsChatLevelLimit != false) {
        // Only true is copied, so a merge can set the flag but never clear it.
        IsChatLevelLimit = other.IsChatLevelLimit;
      }
      if (other.ServerId != 0 || false) {
        ServerId = other.ServerId;
      }
      if (other.AchievementPoint != 0 || false) {
        AchievementPoint = other.AchievementPoint;
      }
      if (other.clientinfo_ != null) {
        if (clientinfo_ == null) {
          clientinfo_ = new global::TALNEVEX.ClientInfo();
        }
        Clientinfo.MergeFrom(other.Clientinfo);
      }
      if (other.Currentdiamond != 0UL) {
        Currentdiamond = other.Currentdiamond;
      }
      if (other.Currentrob != 0UL) {
        Currentrob = other.Currentrob;
      }
      if (other.Currentzeny != 0UL) {
        Currentzeny = other.Currentzeny;
      }
      if (other.ZeroProfitTime != 0UL) {
        ZeroProfitTime = other.ZeroProfitTime;
      }
      if (other.ZeroProfitReason.Length != 0) {
        ZeroProfitReason = other.ZeroProfitReason;
      }
      if (other.LastLogoutTime != 0UL) {
        LastLogoutTime = other.LastLogoutTime;
      }
      if (other.RoleIndex != 0 || false) {
        RoleIndex = other.RoleIndex;
      }
      if (other.OnlineTime != 0 || false) {
        OnlineTime = other.OnlineTime;
      }
      if (other.sticker_ != null) {
        if (sticker_ == null) {
          sticker_ = new global::TALNEVEX.StickerBaseInfo();
        }
        Sticker.MergeFrom(other.Sticker);
      }
      if (other.LineId != 0 || false) {
        LineId = other.LineId;
      }
      if (other.pearsonSetting_ != null) {
        if (pearsonSetting_ == null) {
          pearsonSetting_ = new global::TALNEVEX.PearsonalSetting();
        }
        PearsonSetting.MergeFrom(other.PearsonSetting);
      }
      if (other.TitleId != 0 || false) {
        TitleId = other.TitleId;
      }
      if (other.Tag != 0 || false) {
        Tag = other.Tag;
      }
      if (other.TotalRecharge != 0L || false) {
        TotalRecharge = other.TotalRecharge;
      }
      if (other.LoginDays != 0 || false) {
        LoginDays = other.LoginDays;
      }
      if (other.RegisterTime != 0 || false) {
        RegisterTime = other.RegisterTime;
      }
      if (other.chatIcons_ != null) {
        if (chatIcons_ == null) {
          chatIcons_ = new global::TALNEVEX.ChatTagRecord();
        }
        ChatIcons.MergeFrom(other.ChatIcons);
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input, switching on the whole tag
    /// (field number and wire type together). A scalar read overwrites the current value, so when a
    /// field appears twice the last one wins. Nested messages merge into any existing instance, and
    /// list entries pile up.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags not listed, including a known field number arriving with a different wire type,
            // are skipped. They are not kept, so they are lost when the message is parsed and
            // written again.
            input.SkipLastField();
            break;
          case 10: {
            AccountID = input.ReadString();
            break;
          }
          case 16: {
            Roleid = input.ReadUInt64();
            break;
          }
          case 26: {
            Name = input.ReadString();
            break;
          }
          case 32: {
            Mapid = input.ReadUInt32();
            break;
          }
          case 40: {
            Sceneid = input.ReadUInt32();
            break;
          }
          case 48: {
            RoleCreatedTime = input.ReadUInt32();
            break;
          }
          case 58: {
            // An existing nested instance is reused, so repeated occurrences of field 7 merge
            // together instead of the last one replacing the rest.
            if (idipdata_ == null) {
              idipdata_ = new global::TALNEVEX.IdipData();
            }
            input.ReadMessage(idipdata_);
            break;
          }
          case 66: {
            ClientIP = input.ReadString();
            break;
          }
          case 72: {
            Level = input.ReadUInt32();
            break;
          }
          case 80: {
            LastLoginTime = input.ReadUInt32();
            break;
          }
          case 90: {
            Token = input.ReadString();
            break;
          }
          case 96: {
            // The number read is cast straight to the enum, so a number with no named member is
            // still stored, and WriteTo sends it back unchanged.
            logintype_ = (global::TALNEVEX.LoginType) input.ReadEnum();
            break;
          }
          case 104: {
            Loginplatid = input.ReadInt32();
            break;
          }
          case 112: {
            type_ = (global::TALNEVEX.RoleType) input.ReadEnum();
            break;
          }
          case 120: {
            // Sex is read the same way as Logintype and Type, assigned directly to the field
            // without a range check.
            sex_ = (global::TALNEVEX.SexType) input.ReadEnum();
            break;
          }
          case 130: {
            if (fashionRecord_ == null) {
              fashionRecord_ = new global::TALNEVEX.FashionRecord();
            }
            input.ReadMessage(fashionRecord_);
            break;
          }
          case 138: {
            if (equips_ == null) {
              equips_ = new global::TALNEVEX.Equips();
            }
            input.ReadMessage(equips_);
            break;
          }
          case 144: {
            JobLv = input.ReadInt32();
            break;
          }
          // Both encodings of field 19 are accepted. 152 (19*8+0) is one unpacked varint and 154
          // (19*8+2) is a packed run; AddEntriesFrom handles either form.
          case 152:
          case 154: {
            systemOpenList_.AddEntriesFrom(input, _repeated_systemOpenList_codec);
            break;
          }
          case 160: {
            ClientBigVersion = input.ReadUInt32();
            break;
          }
          case 168: {
            ChangeNameCount = input.ReadInt32();
            break;
          }
          case 176: {
            // ReadBool treats any non-zero varint as true.
            IsChatLevelLimit = input.ReadBool();
            break;
          }
          case 184: {
            ServerId = input.ReadUInt32();
            break;
          }
          case 192: {
            AchievementPoint = input.ReadUInt32();
            break;
          }
          case 202: {
            if (clientinfo_ == null) {
              clientinfo_ = new global::TALNEVEX.ClientInfo();
            }
            input.ReadMessage(clientinfo_);
            break;
          }
          case 208: {
            Currentdiamond = input.ReadUInt64();
            break;
          }
          case 216: {
            Currentrob = input.ReadUInt64();
            break;
          }
          case 224: {
            Currentzeny = input.ReadUInt64();
            break;
          }
          case 232: {
            ZeroProfitTime = input.ReadUInt64();
            break;
          }
          case 242: {
            ZeroProfitReason = input.ReadString();
            break;
          }
          case 248: {
            LastLogoutTime = input.ReadUInt64();
            break;
          }
          // ReadTag returns the decoded value, so the two-byte tag (128, 2) arrives here as 256 =
          // 32*8.
          case 256: {
            RoleIndex = input.ReadInt32();
            break;
          }
          case 264: {
            OnlineTime = input.ReadUInt32();
            break;
          }
          case 274: {
            if (sticker_ == null) {
              sticker_ = new global::TALNEVEX.StickerBaseInfo();
            }
            input.ReadMessage(sticker_);
            break;
          }
          case 280: {
            LineId = input.ReadUInt32();
            break;
          }
          case 290: {
            if (pearsonSetting_ == null) {
              pearsonSetting_ = new global::TALNEVEX.PearsonalSetting();
            }
            input.ReadMessage(pearsonSetting_);
            break;
          }
          case 296: {
            TitleId = input.ReadInt32();
            break;
          }
          case 304: {
            Tag = input.ReadInt32();
            break;
          }
          case 312: {
            // ReadInt64 reads the varint as two's complement, matching how WriteInt64 encoded it.
            TotalRecharge = input.ReadInt64();
            break;
          }
          case 320: {
            LoginDays = input.ReadUInt32();
            break;
          }
          case 328: {
            RegisterTime = input.ReadUInt32();
            break;
          }
          // 338 = 42*8+2 is the length-delimited tag of the last field. While ChatTagRecord reads
          // the nested body, input is limited to that body's stated length.
          case 338: {
            if (chatIcons_ == null) {
              chatIcons_ = new global::TALNEVEX.ChatTagRecord();
            }
            input.ReadMessage(chatIcons_);
            break;
          }
        }
      }
    }
  }
}
