/*
 * Holds one role record of 28 fields (ids, names, levels, currency totals, channels, address text
 * and client version text) as a Google.Protobuf message, and converts it to and from the protobuf
 * binary wire format. WriteTo and CalculateSize walk the fields in the same ascending field-number
 * order, and both skip any field at its default of 0 or empty string, so the reported size matches
 * the bytes written. MergeFrom(CodedInputStream) is the reverse path: it reads tags until the
 * input ends and routes each one to a property setter. The static Parser builds an empty instance
 * and fills it that way. Equals, GetHashCode, Clone and MergeFrom(other) all work over the same 28
 * backing fields, so a field added to one of them must be added to every one.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  #region Messages

  /// <summary>
  /// Trade的角色信息
  /// </summary>
  public sealed class TradeRoleTlogInfo : pb::IMessage<TradeRoleTlogInfo> {
    /// <summary>
    /// One parser is shared by all callers. Its factory returns a fresh empty message, which the
    /// library then fills from input through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<TradeRoleTlogInfo> _parser = new pb::MessageParser<TradeRoleTlogInfo>(() => new TradeRoleTlogInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TradeRoleTlogInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up entry 24 in the message types listed by PbcTradeReflection's file descriptor. The
      // index must follow the order of messages in that descriptor, so reordering messages there
      // would tie this class to a different message's schema.
      get { return global::TALNEVEX.PbcTradeReflection.Descriptor.MessageTypes[24]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // This explicit interface member lets code that holds only an IMessage reach the same static
      // descriptor.
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves every string empty and every number 0, which is the state Parser starts from before
    /// it reads input.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TradeRoleTlogInfo() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TradeRoleTlogInfo(TradeRoleTlogInfo other) : this() {
      serverId_ = other.serverId_;
      gameAppid_ = other.gameAppid_;
      platformId_ = other.platformId_;
      zoneAreaId_ = other.zoneAreaId_;
      openId_ = other.openId_;
      roleId_ = other.roleId_;
      roleName_ = other.roleName_;
      jobId_ = other.jobId_;
      gender_ = other.gender_;
      level_ = other.level_;
      jobLevel_ = other.jobLevel_;
      friendNum_ = other.friendNum_;
      chargeGold_ = other.chargeGold_;
      roleVip_ = other.roleVip_;
      createTime_ = other.createTime_;
      power_ = other.power_;
      unionId_ = other.unionId_;
      unionName_ = other.unionName_;
      regChannel_ = other.regChannel_;
      loginChannel_ = other.loginChannel_;
      ip_ = other.ip_;
      zoneid_ = other.zoneid_;
      areaid_ = other.areaid_;
      currentdiamond_ = other.currentdiamond_;
      currentrob_ = other.currentrob_;
      currentzeny_ = other.currentzeny_;
      serverlevel_ = other.serverlevel_;
      clientVersion_ = other.clientVersion_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TradeRoleTlogInfo Clone() {
      // The copy constructor covers every field, and none of them holds a nested message or a
      // list, so the clone is fully independent: changing one afterwards never affects the other.
      return new TradeRoleTlogInfo(this);
    }

    /// <summary>Field number for the "serverId" field.</summary>
    public const int ServerIdFieldNumber = 1;
    /// <summary>
    /// Strings start empty rather than null, and the setter's null check keeps them that way. That
    /// is what lets Equals, GetHashCode, WriteTo, CalculateSize and MergeFrom read .Length on this
    /// field without testing for null.
    /// </summary>
    private string serverId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ServerId {
      get { return serverId_; }
      set {
        // Assigning null throws instead of storing null. To clear the field, assign an empty
        // string; it then counts as unset and is left out of the encoded bytes.
        serverId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "gameAppid" field.</summary>
    public const int GameAppidFieldNumber = 2;
    private string gameAppid_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GameAppid {
      get { return gameAppid_; }
      set {
        gameAppid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "platformId" field.</summary>
    public const int PlatformIdFieldNumber = 3;
    /// <summary>
    /// Numeric fields default to 0, and 0 is treated as not present: it is neither written nor
    /// merged. A value of 0 therefore cannot be told apart from a field that was never set.
    /// </summary>
    private uint platformId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint PlatformId {
      get { return platformId_; }
      set {
        platformId_ = value;
      }
    }

    /// <summary>Field number for the "zoneAreaId" field.</summary>
    public const int ZoneAreaIdFieldNumber = 4;
    private uint zoneAreaId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ZoneAreaId {
      get { return zoneAreaId_; }
      set {
        zoneAreaId_ = value;
      }
    }

    /// <summary>Field number for the "openId" field.</summary>
    public const int OpenIdFieldNumber = 5;
    private string openId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string OpenId {
      get { return openId_; }
      set {
        openId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "roleId" field.</summary>
    public const int RoleIdFieldNumber = 6;
    /// <summary>
    /// Unlike the 32-bit fields, this one is written and read as a 64-bit varint, so values up to
    /// ulong.MaxValue survive a round trip. For example, 300 encodes as the two bytes 0xAC 0x02.
    /// </summary>
    private ulong roleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong RoleId {
      get { return roleId_; }
      set {
        roleId_ = value;
      }
    }

    /// <summary>Field number for the "roleName" field.</summary>
    public const int RoleNameFieldNumber = 7;
    private string roleName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string RoleName {
      get { return roleName_; }
      set {
        roleName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "jobId" field.</summary>
    public const int JobIdFieldNumber = 8;
    private uint jobId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint JobId {
      get { return jobId_; }
      set {
        jobId_ = value;
      }
    }

    /// <summary>Field number for the "gender" field.</summary>
    public const int GenderFieldNumber = 9;
    private uint gender_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Gender {
      get { return gender_; }
      set {
        gender_ = value;
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 10;
    private uint level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "jobLevel" field.</summary>
    public const int JobLevelFieldNumber = 11;
    private uint jobLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint JobLevel {
      get { return jobLevel_; }
      set {
        jobLevel_ = value;
      }
    }

    /// <summary>Field number for the "friendNum" field.</summary>
    public const int FriendNumFieldNumber = 12;
    private uint friendNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint FriendNum {
      get { return friendNum_; }
      set {
        friendNum_ = value;
      }
    }

    /// <summary>Field number for the "chargeGold" field.</summary>
    public const int ChargeGoldFieldNumber = 13;
    private uint chargeGold_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ChargeGold {
      get { return chargeGold_; }
      set {
        chargeGold_ = value;
      }
    }

    /// <summary>Field number for the "roleVip" field.</summary>
    public const int RoleVipFieldNumber = 14;
    private uint roleVip_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RoleVip {
      get { return roleVip_; }
      set {
        roleVip_ = value;
      }
    }

    /// <summary>Field number for the "createTime" field.</summary>
    public const int CreateTimeFieldNumber = 15;
    /// <summary>
    /// The value is held as text, not as a number, so no format is checked. Any string, including
    /// one that is not a time, is stored and sent as given.
    /// </summary>
    private string createTime_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CreateTime {
      get { return createTime_; }
      set {
        createTime_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "power" field.</summary>
    public const int PowerFieldNumber = 16;
    /// <summary>
    /// From field 16 on, the field number shifted left by three is at least 128, so the tag needs
    /// two varint bytes. WriteTo writes a two-byte tag for these fields, and CalculateSize counts 2
    /// for it.
    /// </summary>
    private uint power_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Power {
      get { return power_; }
      set {
        power_ = value;
      }
    }

    /// <summary>Field number for the "unionId" field.</summary>
    public const int UnionIdFieldNumber = 17;
    private ulong unionId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong UnionId {
      get { return unionId_; }
      set {
        unionId_ = value;
      }
    }

    /// <summary>Field number for the "unionName" field.</summary>
    public const int UnionNameFieldNumber = 18;
    private string unionName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UnionName {
      get { return unionName_; }
      set {
        unionName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "regChannel" field.</summary>
    public const int RegChannelFieldNumber = 19;
    private uint regChannel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RegChannel {
      get { return regChannel_; }
      set {
        regChannel_ = value;
      }
    }

    /// <summary>Field number for the "loginChannel" field.</summary>
    public const int LoginChannelFieldNumber = 20;
    private uint loginChannel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint LoginChannel {
      get { return loginChannel_; }
      set {
        loginChannel_ = value;
      }
    }

    /// <summary>Field number for the "ip" field.</summary>
    public const int IpFieldNumber = 21;
    private string ip_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Ip {
      get { return ip_; }
      set {
        ip_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "zoneid" field.</summary>
    public const int ZoneidFieldNumber = 22;
    private uint zoneid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Zoneid {
      get { return zoneid_; }
      set {
        zoneid_ = value;
      }
    }

    /// <summary>Field number for the "areaid" field.</summary>
    public const int AreaidFieldNumber = 23;
    private uint areaid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Areaid {
      get { return areaid_; }
      set {
        areaid_ = value;
      }
    }

    /// <summary>Field number for the "currentdiamond" field.</summary>
    public const int CurrentdiamondFieldNumber = 24;
    private ulong currentdiamond_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Currentdiamond {
      get { return currentdiamond_; }
      set {
        currentdiamond_ = value;
      }
    }

    /// <summary>Field number for the "currentrob" field.</summary>
    public const int CurrentrobFieldNumber = 25;
    private ulong currentrob_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Currentrob {
      get { return currentrob_; }
      set {
        currentrob_ = value;
      }
    }

    /// <summary>Field number for the "currentzeny" field.</summary>
    public const int CurrentzenyFieldNumber = 26;
    private ulong currentzeny_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Currentzeny {
      get { return currentzeny_; }
      set {
        currentzeny_ = value;
      }
    }

    /// <summary>Field number for the "serverlevel" field.</summary>
    public const int ServerlevelFieldNumber = 27;
    private uint serverlevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Serverlevel {
      get { return serverlevel_; }
      set {
        serverlevel_ = value;
      }
    }

    /// <summary>Field number for the "client_version" field.</summary>
    public const int ClientVersionFieldNumber = 28;
    /// <summary>
    /// This is the last field, number 28. Its tag is 28 &lt;&lt; 3 | 2 = 226, which WriteTo emits
    /// as the two bytes 226, 1 and MergeFrom matches as case 226.
    /// </summary>
    private string clientVersion_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ClientVersion {
      get { return clientVersion_; }
      set {
        clientVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The 'as' cast yields null for any object that is not a TradeRoleTlogInfo, and the typed
      // overload returns false on null. A value of another type is therefore never equal.
      return Equals(other as TradeRoleTlogInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TradeRoleTlogInfo other) {
      // A null argument is unequal. Comparing an instance with itself returns true at once,
      // without checking any field.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings compare by value with ordinal character equality, and every field must match. The
      // first difference ends the check.
      if (ServerId != other.ServerId) return false;
      if (GameAppid != other.GameAppid) return false;
      if (PlatformId != other.PlatformId) return false;
      if (ZoneAreaId != other.ZoneAreaId) return false;
      if (OpenId != other.OpenId) return false;
      if (RoleId != other.RoleId) return false;
      if (RoleName != other.RoleName) return false;
      if (JobId != other.JobId) return false;
      if (Gender != other.Gender) return false;
      if (Level != other.Level) return false;
      if (JobLevel != other.JobLevel) return false;
      if (FriendNum != other.FriendNum) return false;
      if (ChargeGold != other.ChargeGold) return false;
      if (RoleVip != other.RoleVip) return false;
      if (CreateTime != other.CreateTime) return false;
      if (Power != other.Power) return false;
      if (UnionId != other.UnionId) return false;
      if (UnionName != other.UnionName) return false;
      if (RegChannel != other.RegChannel) return false;
      if (LoginChannel != other.LoginChannel) return false;
      if (Ip != other.Ip) return false;
      if (Zoneid != other.Zoneid) return false;
      if (Areaid != other.Areaid) return false;
      if (Currentdiamond != other.Currentdiamond) return false;
      if (Currentrob != other.Currentrob) return false;
      if (Currentzeny != other.Currentzeny) return false;
      if (Serverlevel != other.Serverlevel) return false;
      if (ClientVersion != other.ClientVersion) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that is not at its default, so fields at 0
      // or empty add nothing. Two equal messages have the same fields set to the same values, so
      // they get the same hash.
      int hash = 1;
      if (ServerId.Length != 0) hash ^= ServerId.GetHashCode();
      if (GameAppid.Length != 0) hash ^= GameAppid.GetHashCode();
      if (PlatformId != 0) hash ^= PlatformId.GetHashCode();
      if (ZoneAreaId != 0) hash ^= ZoneAreaId.GetHashCode();
      if (OpenId.Length != 0) hash ^= OpenId.GetHashCode();
      if (RoleId != 0UL) hash ^= RoleId.GetHashCode();
      if (RoleName.Length != 0) hash ^= RoleName.GetHashCode();
      if (JobId != 0) hash ^= JobId.GetHashCode();
      if (Gender != 0) hash ^= Gender.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (JobLevel != 0) hash ^= JobLevel.GetHashCode();
      if (FriendNum != 0) hash ^= FriendNum.GetHashCode();
      if (ChargeGold != 0) hash ^= ChargeGold.GetHashCode();
      if (RoleVip != 0) hash ^= RoleVip.GetHashCode();
      if (CreateTime.Length != 0) hash ^= CreateTime.GetHashCode();
      if (Power != 0) hash ^= Power.GetHashCode();
      if (UnionId != 0UL) hash ^= UnionId.GetHashCode();
      if (UnionName.Length != 0) hash ^= UnionName.GetHashCode();
      if (RegChannel != 0) hash ^= RegChannel.GetHashCode();
      if (LoginChannel != 0) hash ^= LoginChannel.GetHashCode();
      if (Ip.Length != 0) hash ^= Ip.GetHashCode();
      if (Zoneid != 0) hash ^= Zoneid.GetHashCode();
      if (Areaid != 0) hash ^= Areaid.GetHashCode();
      if (Currentdiamond != 0UL) hash ^= Currentdiamond.GetHashCode();
      if (Currentrob != 0UL) hash ^= Currentrob.GetHashCode();
      if (Currentzeny != 0UL) hash ^= Currentzeny.GetHashCode();
      if (Serverlevel != 0) hash ^= Serverlevel.GetHashCode();
      if (ClientVersion.Length != 0) hash ^= ClientVersion.GetHashCode();
      // Numbers that Equals treats as equal give the same term here, which keeps hashing
      // consistent with Equals.
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text for logs and debugging. As in the binary form, fields at
      // their defaults are left out.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields go out in ascending field-number order and only when they are non-default. This
      // matches, field by field, the count made in CalculateSize.
      if (ServerId.Length != 0) {
        // The tag byte is the field number shifted left by three, OR'd with the wire type: 1 << 3
        // | 2 = 10. Wire type 2 means length-prefixed, and WriteString then puts out the UTF-8
        // length followed by the bytes.
        output.WriteRawTag(10);
        output.WriteString(ServerId);
      }
      if (GameAppid.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(GameAppid);
      }
      if (PlatformId != 0) {
        // Integer fields use wire type 0 (varint): field 3 gives 3 << 3 | 0 = 24.
        output.WriteRawTag(24);
        output.WriteUInt32(PlatformId);
      }
      if (ZoneAreaId != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(ZoneAreaId);
      }
      if (OpenId.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(OpenId);
      }
      // Field 6 uses tag 6 << 3 | 0 = 48 and WriteUInt64, so the full 64-bit range is kept on the
      // wire.
      if (RoleId != 0UL) {
        output.WriteRawTag(48);
        output.WriteUInt64(RoleId);
      }
      if (RoleName.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(RoleName);
      }
      if (JobId != 0) {
        output.WriteRawTag(64);
        output.WriteUInt32(JobId);
      }
      if (Gender != 0) {
        output.WriteRawTag(72);
        output.WriteUInt32(Gender);
      }
      if (Level != 0) {
        output.WriteRawTag(80);
        output.WriteUInt32(Level);
      }
      if (JobLevel != 0) {
        output.WriteRawTag(88);
        output.WriteUInt32(JobLevel);
      }
      if (FriendNum != 0) {
        output.WriteRawTag(96);
        output.WriteUInt32(FriendNum);
      }
      if (ChargeGold != 0) {
        output.WriteRawTag(104);
        output.WriteUInt32(ChargeGold);
      }
      if (RoleVip != 0) {
        output.WriteRawTag(112);
        output.WriteUInt32(RoleVip);
      }
      if (CreateTime.Length != 0) {
        output.WriteRawTag(122);
        output.WriteString(CreateTime);
      }
      if (Power != 0) {
        // Field 16 gives 16 << 3 | 0 = 128, which does not fit in one 7-bit varint group. It is
        // written as 128 (low bits 0 plus the continuation bit), followed by 1.
        output.WriteRawTag(128, 1);
        output.WriteUInt32(Power);
      }
      if (UnionId != 0UL) {
        output.WriteRawTag(136, 1);
        output.WriteUInt64(UnionId);
      }
      if (UnionName.Length != 0) {
        output.WriteRawTag(146, 1);
        output.WriteString(UnionName);
      }
      if (RegChannel != 0) {
        output.WriteRawTag(152, 1);
        output.WriteUInt32(RegChannel);
      }
      if (LoginChannel != 0) {
        output.WriteRawTag(160, 1);
        output.WriteUInt32(LoginChannel);
      }
      if (Ip.Length != 0) {
        output.WriteRawTag(170, 1);
        output.WriteString(Ip);
      }
      if (Zoneid != 0) {
        output.WriteRawTag(176, 1);
        output.WriteUInt32(Zoneid);
      }
      if (Areaid != 0) {
        output.WriteRawTag(184, 1);
        output.WriteUInt32(Areaid);
      }
      if (Currentdiamond != 0UL) {
        output.WriteRawTag(192, 1);
        output.WriteUInt64(Currentdiamond);
      }
      if (Currentrob != 0UL) {
        output.WriteRawTag(200, 1);
        output.WriteUInt64(Currentrob);
      }
      if (Currentzeny != 0UL) {
        output.WriteRawTag(208, 1);
        output.WriteUInt64(Currentzeny);
      }
      if (Serverlevel != 0) {
        output.WriteRawTag(216, 1);
        output.WriteUInt32(Serverlevel);
      }
      if (ClientVersion.Length != 0) {
        // Field 28 is written as the two tag bytes 226, 1 (traced at the field), then the
        // length-prefixed text.
        output.WriteRawTag(226, 1);
        output.WriteString(ClientVersion);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // The total must equal exactly the bytes WriteTo produces for the same state, because the
      // library sizes its output buffers from this result. Each field adds its tag length plus its
      // value's encoded size.
      int size = 0;
      if (ServerId.Length != 0) {
        // ComputeStringSize counts the length prefix and the UTF-8 bytes. For example, a ServerId
        // of "ab" adds 1 + (1 + 2) = 4 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ServerId);
      }
      if (GameAppid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GameAppid);
      }
      if (PlatformId != 0) {
        // Varint sizes grow with the value: 127 takes 1 byte and 128 takes 2. A PlatformId of 128
        // therefore adds 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PlatformId);
      }
      if (ZoneAreaId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ZoneAreaId);
      }
      if (OpenId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(OpenId);
      }
      if (RoleId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleId);
      }
      if (RoleName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RoleName);
      }
      if (JobId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(JobId);
      }
      if (Gender != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Gender);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Level);
      }
      if (JobLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(JobLevel);
      }
      if (FriendNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(FriendNum);
      }
      if (ChargeGold != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ChargeGold);
      }
      if (RoleVip != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RoleVip);
      }
      if (CreateTime.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CreateTime);
      }
      if (Power != 0) {
        // The tag counts as 2 bytes here to match the two-byte tag 128, 1 that WriteTo writes for
        // field 16. The same holds for every field through 28.
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Power);
      }
      if (UnionId != 0UL) {
        size += 2 + pb::CodedOutputStream.ComputeUInt64Size(UnionId);
      }
      if (UnionName.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(UnionName);
      }
      if (RegChannel != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(RegChannel);
      }
      if (LoginChannel != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(LoginChannel);
      }
      if (Ip.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Ip);
      }
      if (Zoneid != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Zoneid);
      }
      if (Areaid != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Areaid);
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
      if (Serverlevel != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Serverlevel);
      }
      if (ClientVersion.Length != 0) {
        // This is the last term. With every field set, the tags alone add 15 × 1 + 13 × 2 = 41
        // bytes.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ClientVersion);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TradeRoleTlogInfo other) {
      // A null source is ignored instead of throwing, and this message stays unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values in the source overwrite this message. A field that the source
      // holds at 0 or empty keeps its current value here, so merging can never clear a field.
      if (other.ServerId.Length != 0) {
        ServerId = other.ServerId;
      }
      if (other.GameAppid.Length != 0) {
        GameAppid = other.GameAppid;
      }
      // For example, this.PlatformId = 5 merged with other.PlatformId = 0 stays 5, while
      // other.PlatformId = 7 replaces it with 7.
      if (other.PlatformId != 0) {
        PlatformId = other.PlatformId;
      }
      if (other.ZoneAreaId != 0) {
        ZoneAreaId = other.ZoneAreaId;
      }
      if (other.OpenId.Length != 0) {
        OpenId = other.OpenId;
      }
      if (other.RoleId != 0UL) {
        RoleId = other.RoleId;
      }
      if (other.RoleName.Length != 0) {
        RoleName = other.RoleName;
      }
      if (other.JobId != 0) {
        JobId = other.JobId;
      }
      if (other.Gender != 0) {
        Gender = other.Gender;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.JobLevel != 0) {
        JobLevel = other.JobLevel;
      }
      if (other.FriendNum != 0) {
        FriendNum = other.FriendNum;
      }
      if (other.ChargeGold != 0) {
        ChargeGold = other.ChargeGold;
      }
      if (other.RoleVip != 0) {
        RoleVip = other.RoleVip;
      }
      if (other.CreateTime.Length != 0) {
        CreateTime = other.CreateTime;
      }
      if (other.Power != 0) {
        Power = other.Power;
      }
      if (other.UnionId != 0UL) {
        UnionId = other.UnionId;
      }
      if (other.UnionName.Length != 0) {
        UnionName = other.UnionName;
      }
      if (other.RegChannel != 0) {
        RegChannel = other.RegChannel;
      }
      if (other.LoginChannel != 0) {
        LoginChannel = other.LoginChannel;
      }
      if (other.Ip.Length != 0) {
        Ip = other.Ip;
      }
      if (other.Zoneid != 0) {
        Zoneid = other.Zoneid;
      }
      if (other.Areaid != 0) {
        Areaid = other.Areaid;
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
      if (other.Serverlevel != 0) {
        Serverlevel = other.Serverlevel;
      }
      if (other.ClientVersion.Length != 0) {
        ClientVersion = other.ClientVersion;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Each tag arrives as the
      // whole decoded varint, so a two-byte tag shows up here as a single number such as 128.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags not listed below are skipped and their data dropped, so WriteTo never writes
            // them back. This includes a known field number sent with a different wire type, such
            // as field 1 arriving as tag 8.
            input.SkipLastField();
            break;
          // If a field appears more than once in the input, each read overwrites the last, so the
          // final occurrence wins. Values read here go on top of whatever the message already
          // holds; nothing is cleared first.
          case 10: {
            ServerId = input.ReadString();
            break;
          }
          case 18: {
            GameAppid = input.ReadString();
            break;
          }
          case 24: {
            PlatformId = input.ReadUInt32();
            break;
          }
          case 32: {
            ZoneAreaId = input.ReadUInt32();
            break;
          }
          case 42: {
            OpenId = input.ReadString();
            break;
          }
          case 48: {
            RoleId = input.ReadUInt64();
            break;
          }
          case 58: {
            RoleName = input.ReadString();
            break;
          }
          case 64: {
            JobId = input.ReadUInt32();
            break;
          }
          case 72: {
            Gender = input.ReadUInt32();
            break;
          }
          case 80: {
            Level = input.ReadUInt32();
            break;
          }
          case 88: {
            JobLevel = input.ReadUInt32();
            break;
          }
          case 96: {
            FriendNum = input.ReadUInt32();
            break;
          }
          case 104: {
            ChargeGold = input.ReadUInt32();
            break;
          }
          case 112: {
            RoleVip = input.ReadUInt32();
            break;
          }
          case 122: {
            CreateTime = input.ReadString();
            break;
          }
          // The bytes 128, 1 decode to tag 128, which is field 16 with wire type 0.
          case 128: {
            Power = input.ReadUInt32();
            break;
          }
          case 136: {
            UnionId = input.ReadUInt64();
            break;
          }
          case 146: {
            UnionName = input.ReadString();
            break;
          }
          case 152: {
            RegChannel = input.ReadUInt32();
            break;
          }
          case 160: {
            LoginChannel = input.ReadUInt32();
            break;
          }
          case 170: {
            Ip = input.ReadString();
            break;
          }
          case 176: {
            Zoneid = input.ReadUInt32();
            break;
          }
          case 184: {
            Areaid = input.ReadUInt32();
            break;
          }
          case 192: {
            Currentdiamond = input.ReadUInt64();
            break;
          }
          case 200: {
            Currentrob = input.ReadUInt64();
            break;
          }
          case 208: {
            Currentzeny = input.ReadUInt64();
            break;
          }
          case 216: {
            Serverlevel = input.ReadUInt32();
            break;
          }
          // A length prefix that runs past the end of the input makes the read throw. Fields
          // already assigned earlier in this call keep their new values.
          case 226: {
            ClientVersion = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}
