/*
 * Defines three message types: a carver record, a helper record and an empty argument. Each class
 * keeps its values in private fields behind properties and has a copy constructor that Clone uses.
 * Equality and hashing cover every field. A binary codec is built from WriteTo, CalculateSize and
 * MergeFrom(CodedInputStream), which must agree on tags and field order. Fields at their default
 * (zero, empty string, false or null) are neither written nor counted in the size, and
 * MergeFrom(other) copies only non-default values. Each descriptor is looked up by its position in
 * the PbcGuildReflection descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX {
  /// <summary>
  /// Carver record with eleven fields, numbered 1 to 11: identity, level, profession, two nested
  /// messages, a packed list of carve times and four flags.
  /// </summary>
  public sealed class GuildStoneCarverInfo : pb::IMessage<GuildStoneCarverInfo> {
    /// <summary>
    /// One parser is shared by all callers; its factory lambda gives each parse a fresh instance,
    /// which MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<GuildStoneCarverInfo> _parser = new pb::MessageParser<GuildStoneCarverInfo>(() => new GuildStoneCarverInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GuildStoneCarverInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Selects the descriptor by its position in the file descriptor's message list, so this
      // index must match where the message sits there; ToString's JSON output depends on it.
      get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[191]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildStoneCarverInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildStoneCarverInfo(GuildStoneCarverInfo other) : this() {
      carverId_ = other.carverId_;
      carverName_ = other.carverName_;
      baseLevel_ = other.baseLevel_;
      profession_ = other.profession_;
      // A null source stays null; a set one is cloned rather than shared, so later edits on either
      // side don't show up in the other.
      PermissionInfo = other.permissionInfo_ != null ? other.PermissionInfo.Clone() : null;
      Outlook = other.outlook_ != null ? other.Outlook.Clone() : null;
      // The list field is readonly, but a constructor may still assign it; RepeatedField.Clone
      // copies the ints into a new list.
      carveTime_ = other.carveTime_.Clone();
      carveProgress_ = other.carveProgress_;
      isAssignedSouvenirCrystal_ = other.isAssignedSouvenirCrystal_;
      isHelped_ = other.isHelped_;
      isAskedHelp_ = other.isAskedHelp_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildStoneCarverInfo Clone() {
      return new GuildStoneCarverInfo(this);
    }

    /// <summary>Field number for the "CarverId" field.</summary>
    public const int CarverIdFieldNumber = 1;
    private ulong carverId_;
    /// <summary>
    ///玩家RoleId
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong CarverId {
      get { return carverId_; }
      set {
        carverId_ = value;
      }
    }

    /// <summary>Field number for the "CarverName" field.</summary>
    public const int CarverNameFieldNumber = 2;
    /// <summary>
    /// Starts empty rather than null, because WriteTo, CalculateSize, GetHashCode and MergeFrom
    /// read Length without a null check; the setter's guard keeps that true.
    /// </summary>
    private string carverName_ = "";
    /// <summary>
    ///角色名字
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CarverName {
      get { return carverName_; }
      set {
        // A null value throws ArgumentNullException; set an empty string to clear the name, which
        // also leaves it off the wire.
        carverName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "BaseLevel" field.</summary>
    public const int BaseLevelFieldNumber = 3;
    private int baseLevel_;
    /// <summary>
    ///玩家等级
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BaseLevel {
      get { return baseLevel_; }
      set {
        baseLevel_ = value;
      }
    }

    /// <summary>Field number for the "Profession" field.</summary>
    public const int ProfessionFieldNumber = 4;
    private int profession_;
    /// <summary>
    ///职业
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Profession {
      get { return profession_; }
      set {
        profession_ = value;
      }
    }

    /// <summary>Field number for the "PermissionInfo" field.</summary>
    public const int PermissionInfoFieldNumber = 5;
    /// <summary>
    /// Null means absent: WriteTo skips it, and Equals treats two nulls as equal. An empty but
    /// non-null instance is still written, as a zero-length sub-message.
    /// </summary>
    private global::TALNEVEX.GuildPermissionInfo permissionInfo_;
    /// <summary>
    ///职位信息
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.GuildPermissionInfo PermissionInfo {
      get { return permissionInfo_; }
      set {
        permissionInfo_ = value;
      }
    }

    /// <summary>Field number for the "Outlook" field.</summary>
    public const int OutlookFieldNumber = 6;
    private global::TALNEVEX.MemberOutLook outlook_;
    /// <summary>
    ///外观信息
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.MemberOutLook Outlook {
      get { return outlook_; }
      set {
        outlook_ = value;
      }
    }

    /// <summary>Field number for the "CarveTime" field.</summary>
    public const int CarveTimeFieldNumber = 7;
    /// <summary>
    /// Tag 58 is field 7 with wire type 2 (7 &lt;&lt; 3 | 2), so the list is written packed: one
    /// tag, a byte length, then each value as a varint.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_carveTime_codec
        = pb::FieldCodec.ForInt32(58);
    /// <summary>
    /// Readonly with no setter: callers change the list in place, for example with Add or Clear,
    /// and can never replace it or set it to null.
    /// </summary>
    private readonly pbc::RepeatedField<int> carveTime_ = new pbc::RepeatedField<int>();
    /// <summary>
    ///雕刻时间如果大于0表示刻过
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> CarveTime {
      get { return carveTime_; }
    }

    /// <summary>Field number for the "CarveProgress" field.</summary>
    public const int CarveProgressFieldNumber = 8;
    private int carveProgress_;
    /// <summary>
    ///雕刻进度
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CarveProgress {
      get { return carveProgress_; }
      set {
        carveProgress_ = value;
      }
    }

    /// <summary>Field number for the "IsAssignedSouvenirCrystal" field.</summary>
    public const int IsAssignedSouvenirCrystalFieldNumber = 9;
    private bool isAssignedSouvenirCrystal_;
    /// <summary>
    ///完成石碑消耗的纪念水晶
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsAssignedSouvenirCrystal {
      get { return isAssignedSouvenirCrystal_; }
      set {
        isAssignedSouvenirCrystal_ = value;
      }
    }

    /// <summary>Field number for the "IsHelped" field.</summary>
    public const int IsHelpedFieldNumber = 10;
    private bool isHelped_;
    /// <summary>
    ///是否收到帮助
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsHelped {
      get { return isHelped_; }
      set {
        isHelped_ = value;
      }
    }

    /// <summary>Field number for the "IsAskedHelp" field.</summary>
    public const int IsAskedHelpFieldNumber = 11;
    private bool isAskedHelp_;
    /// <summary>
    ///是否有求助提示
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsAskedHelp {
      get { return isAskedHelp_; }
      set {
        isAskedHelp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns any non-carver object, including null, into null, which the typed
      // overload then rejects.
      return Equals(other as GuildStoneCarverInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GuildStoneCarverInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in declaration order and the first mismatch returns false. Strings
      // compare by ordinal value. Nested messages use their own Equals through object.Equals,
      // which also counts two nulls as equal.
      if (CarverId != other.CarverId) return false;
      if (CarverName != other.CarverName) return false;
      if (BaseLevel != other.BaseLevel) return false;
      if (Profession != other.Profession) return false;
      if (!object.Equals(PermissionInfo, other.PermissionInfo)) return false;
      if (!object.Equals(Outlook, other.Outlook)) return false;
      // The comparison is element-wise and order-sensitive: [3, 0] and [0, 3] differ, and lists of
      // different length never match.
      if(!carveTime_.Equals(other.carveTime_)) return false;
      if (CarveProgress != other.CarveProgress) return false;
      if (IsAssignedSouvenirCrystal != other.IsAssignedSouvenirCrystal) return false;
      if (IsHelped != other.IsHelped) return false;
      if (IsAskedHelp != other.IsAskedHelp) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field, so an all-default carver
      // hashes to 1.
      int hash = 1;
      if (CarverId != 0UL) hash ^= CarverId.GetHashCode();
      if (CarverName.Length != 0) hash ^= CarverName.GetHashCode();
      if (BaseLevel != 0) hash ^= BaseLevel.GetHashCode();
      if (Profession != 0) hash ^= Profession.GetHashCode();
      if (permissionInfo_ != null) hash ^= PermissionInfo.GetHashCode();
      if (outlook_ != null) hash ^= Outlook.GetHashCode();
      hash ^= carveTime_.GetHashCode();
      if (CarveProgress != 0) hash ^= CarveProgress.GetHashCode();
      if (IsAssignedSouvenirCrystal != false) hash ^= IsAssignedSouvenirCrystal.GetHashCode();
      // When IsHelped and IsAskedHelp are both true, each XORs in 1 (true hashes to 1) and the two
      // cancel out; equal hashes therefore don't prove equal messages, and only Equals decides.
      if (IsHelped != false) hash ^= IsHelped.GetHashCode();
      if (IsAskedHelp != false) hash ^= IsAskedHelp.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the JSON diagnostic form, suited to logs and debugging output.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (CarverId != 0UL) {
        output.WriteRawTag(8);
        // The id is written as a varint of 1 to 10 bytes, depending on its size.
        output.WriteUInt64(CarverId);
      }
      if (CarverName.Length != 0) {
        output.WriteRawTag(18);
        // WriteString emits a varint byte count and then the UTF-8 bytes.
        output.WriteString(CarverName);
      }
      if (BaseLevel != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(BaseLevel);
      }
      if (Profession != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Profession);
      }
      if (permissionInfo_ != null) {
        // 42 = field 5 << 3 | 2. WriteMessage writes the sub-message's length first, then its
        // body.
        output.WriteRawTag(42);
        output.WriteMessage(PermissionInfo);
      }
      if (outlook_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(Outlook);
      }
      // An empty list writes nothing; otherwise one packed block goes out under tag 58.
      carveTime_.WriteTo(output, _repeated_carveTime_codec);
      if (CarveProgress != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(CarveProgress);
      }
      if (IsAssignedSouvenirCrystal != false) {
        output.WriteRawTag(72);
        output.WriteBool(IsAssignedSouvenirCrystal);
      }
      if (IsHelped != false) {
        output.WriteRawTag(80);
        output.WriteBool(IsHelped);
      }
      if (IsAskedHelp != false) {
        output.WriteRawTag(88);
        output.WriteBool(IsAskedHelp);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CarverId != 0UL) {
        // The varint length of the id: 300, for example, takes 2 bytes, so this adds 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(CarverId);
      }
      if (CarverName.Length != 0) {
        // ComputeStringSize counts the length prefix and the UTF-8 bytes: "ab" counts 1 + 2 = 3,
        // and with the tag the total is 4.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CarverName);
      }
      if (BaseLevel != 0) {
        // Negative int32 values are sign-extended to ten bytes on the wire, so BaseLevel = -1 adds
        // 11 here.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BaseLevel);
      }
      if (Profession != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Profession);
      }
      if (permissionInfo_ != null) {
        // The count covers the nested body plus its varint length prefix; an empty non-null
        // message still costs 2 bytes once the tag is added.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PermissionInfo);
      }
      if (outlook_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Outlook);
      }
      // Counts the tag, the packed length prefix and each element's varint: [1, 200] gives 1 + 1 +
      // 1 + 2 = 5. An empty list gives 0.
      size += carveTime_.CalculateSize(_repeated_carveTime_codec);
      if (CarveProgress != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CarveProgress);
      }
      if (IsAssignedSouvenirCrystal != false) {
        // One tag byte and one byte for the bool value.
        size += 1 + 1;
      }
      if (IsHelped != false) {
        size += 1 + 1;
      }
      if (IsAskedHelp != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GuildStoneCarverInfo other) {
      // A null source does nothing rather than throw.
      if (other == null) {
        return;
      }
      if (other.CarverId != 0UL) {
        CarverId = other.CarverId;
      }
      if (other.CarverName.Length != 0) {
        CarverName = other.CarverName;
      }
      if (other.BaseLevel != 0) {
        BaseLevel = other.BaseLevel;
      }
      if (other.Profession != 0) {
        Profession = other.Profession;
      }
      if (other.permissionInfo_ != null) {
        // Creates an empty target first, so the merge fills it field by field instead of sharing
        // other's instance.
        if (permissionInfo_ == null) {
          permissionInfo_ = new global::TALNEVEX.GuildPermissionInfo();
        }
        PermissionInfo.MergeFrom(other.PermissionInfo);
      }
      if (other.outlook_ != null) {
        if (outlook_ == null) {
          outlook_ = new global::TALNEVEX.MemberOutLook();
        }
        Outlook.MergeFrom(other.Outlook);
      }
      // The list is appended to, not replaced: merging [1, 2] into [3] gives [3, 1, 2]. Clear
      // CarveTime first if replacement is wanted.
      carveTime_.Add(other.carveTime_);
      if (other.CarveProgress != 0) {
        CarveProgress = other.CarveProgress;
      }
      // Merging can set a flag to true but can never clear it back to false.
      if (other.IsAssignedSouvenirCrystal != false) {
        IsAssignedSouvenirCrystal = other.IsAssignedSouvenirCrystal;
      }
      if (other.IsHelped != false) {
        IsHelped = other.IsHelped;
      }
      if (other.IsAskedHelp != false) {
        IsAskedHelp = other.IsAskedHelp;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped and not kept, and so is a known field number with an
            // unexpected wire type. A parse followed by a rewrite therefore drops them.
            input.SkipLastField();
            break;
          case 8: {
            CarverId = input.ReadUInt64();
            break;
          }
          case 18: {
            // The value read passes through the setter's null guard.
            CarverName = input.ReadString();
            break;
          }
          case 24: {
            BaseLevel = input.ReadInt32();
            break;
          }
          case 32: {
            Profession = input.ReadInt32();
            break;
          }
          case 42: {
            // An existing instance is reused, so a second occurrence of field 5 merges into it
            // instead of replacing it.
            if (permissionInfo_ == null) {
              permissionInfo_ = new global::TALNEVEX.GuildPermissionInfo();
            }
            input.ReadMessage(permissionInfo_);
            break;
          }
          case 50: {
            if (outlook_ == null) {
              outlook_ = new global::TALNEVEX.MemberOutLook();
            }
            input.ReadMessage(outlook_);
            break;
          }
          // Both encodings of field 7 are accepted: 58 is a packed block (wire type 2), and 56 is
          // a single unpacked varint (7 << 3 | 0). AddEntriesFrom reads according to the tag just
          // read and appends.
          case 58:
          case 56: {
            carveTime_.AddEntriesFrom(input, _repeated_carveTime_codec);
            break;
          }
          case 64: {
            CarveProgress = input.ReadInt32();
            break;
          }
          case 72: {
            IsAssignedSouvenirCrystal = input.ReadBool();
            break;
          }
          case 80: {
            IsHelped = input.ReadBool();
            break;
          }
          case 88: {
            IsAskedHelp = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Helper record with eight fields, numbered 1 to 8. Field numbers differ from the carver's:
  /// permissions are field 4 here (tag 34) but field 5 in the carver (tag 42), so the two encodings
  /// can't stand in for each other.
  /// </summary>
  public sealed class GuildStoneHelper : pb::IMessage<GuildStoneHelper> {
    private static readonly pb::MessageParser<GuildStoneHelper> _parser = new pb::MessageParser<GuildStoneHelper>(() => new GuildStoneHelper());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GuildStoneHelper> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 192 in the same message list, found by index just as the carver's is.
      get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[192]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildStoneHelper() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildStoneHelper(GuildStoneHelper other) : this() {
      roleId_ = other.roleId_;
      name_ = other.name_;
      baseLevel_ = other.baseLevel_;
      PermissionInfo = other.permissionInfo_ != null ? other.PermissionInfo.Clone() : null;
      helpedTimes_ = other.helpedTimes_;
      friendDegree_ = other.friendDegree_;
      isAssignedSouvenirCrystal_ = other.isAssignedSouvenirCrystal_;
      isAssignedFull_ = other.isAssignedFull_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildStoneHelper Clone() {
      return new GuildStoneHelper(this);
    }

    /// <summary>Field number for the "RoleId" field.</summary>
    public const int RoleIdFieldNumber = 1;
    private ulong roleId_;
    /// <summary>
    ///玩家RoleId
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong RoleId {
      get { return roleId_; }
      set {
        roleId_ = value;
      }
    }

    /// <summary>Field number for the "Name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// Empty by default. Name.Length is read without a null check in the codec and hashing, so the
    /// setter's guard has to stay.
    /// </summary>
    private string name_ = "";
    /// <summary>
    ///角色名字
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "BaseLevel" field.</summary>
    public const int BaseLevelFieldNumber = 3;
    private int baseLevel_;
    /// <summary>
    ///玩家等级
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BaseLevel {
      get { return baseLevel_; }
      set {
        baseLevel_ = value;
      }
    }

    /// <summary>Field number for the "PermissionInfo" field.</summary>
    public const int PermissionInfoFieldNumber = 4;
    private global::TALNEVEX.GuildPermissionInfo permissionInfo_;
    /// <summary>
    ///职位信息
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.GuildPermissionInfo PermissionInfo {
      get { return permissionInfo_; }
      set {
        permissionInfo_ = value;
      }
    }

    /// <summary>Field number for the "HelpedTimes" field.</summary>
    public const int HelpedTimesFieldNumber = 5;
    private int helpedTimes_;
    /// <summary>
    ///已协助次数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HelpedTimes {
      get { return helpedTimes_; }
      set {
        helpedTimes_ = value;
      }
    }

    /// <summary>Field number for the "FriendDegree" field.</summary>
    public const int FriendDegreeFieldNumber = 6;
    /// <summary>
    /// A value of 0 is omitted on the wire and reads back as 0, which lies outside the codes listed
    /// below.
    /// </summary>
    private int friendDegree_;
    /// <summary>
    ///好友关系：1：还不是好友2：已申请3：已经是好友
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FriendDegree {
      get { return friendDegree_; }
      set {
        friendDegree_ = value;
      }
    }

    /// <summary>Field number for the "IsAssignedSouvenirCrystal" field.</summary>
    public const int IsAssignedSouvenirCrystalFieldNumber = 7;
    private bool isAssignedSouvenirCrystal_;
    /// <summary>
    ///完成石碑消耗的纪念水晶
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsAssignedSouvenirCrystal {
      get { return isAssignedSouvenirCrystal_; }
      set {
        isAssignedSouvenirCrystal_ = value;
      }
    }

    /// <summary>Field number for the "IsAssignedFull" field.</summary>
    public const int IsAssignedFullFieldNumber = 8;
    /// <summary>
    /// Like every bool here, false is the default and is left out when written.
    /// </summary>
    private bool isAssignedFull_;
    /// <summary>
    ///协助已达上限
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsAssignedFull {
      get { return isAssignedFull_; }
      set {
        isAssignedFull_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GuildStoneHelper);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GuildStoneHelper other) {
      // Null is unequal and the same reference is equal; otherwise each of the eight fields must
      // match, with strings compared ordinally and the nested message through its own Equals.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleId != other.RoleId) return false;
      if (Name != other.Name) return false;
      if (BaseLevel != other.BaseLevel) return false;
      if (!object.Equals(PermissionInfo, other.PermissionInfo)) return false;
      if (HelpedTimes != other.HelpedTimes) return false;
      if (FriendDegree != other.FriendDegree) return false;
      if (IsAssignedSouvenirCrystal != other.IsAssignedSouvenirCrystal) return false;
      if (IsAssignedFull != other.IsAssignedFull) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Default fields add nothing, so an all-default helper hashes to 1; HelpedTimes = 3 alone
      // gives 1 ^ 3 = 2, since an int hashes to itself.
      int hash = 1;
      if (RoleId != 0UL) hash ^= RoleId.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (BaseLevel != 0) hash ^= BaseLevel.GetHashCode();
      if (permissionInfo_ != null) hash ^= PermissionInfo.GetHashCode();
      if (HelpedTimes != 0) hash ^= HelpedTimes.GetHashCode();
      if (FriendDegree != 0) hash ^= FriendDegree.GetHashCode();
      if (IsAssignedSouvenirCrystal != false) hash ^= IsAssignedSouvenirCrystal.GetHashCode();
      if (IsAssignedFull != false) hash ^= IsAssignedFull.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RoleId != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(RoleId);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (BaseLevel != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(BaseLevel);
      }
      if (permissionInfo_ != null) {
        // 34 = field 4 << 3 | 2, length-delimited with a size prefix.
        output.WriteRawTag(34);
        output.WriteMessage(PermissionInfo);
      }
      if (HelpedTimes != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(HelpedTimes);
      }
      if (FriendDegree != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(FriendDegree);
      }
      if (IsAssignedSouvenirCrystal != false) {
        // 56 = field 7 << 3 | 0, a varint bool for this message.
        output.WriteRawTag(56);
        output.WriteBool(IsAssignedSouvenirCrystal);
      }
      if (IsAssignedFull != false) {
        output.WriteRawTag(64);
        output.WriteBool(IsAssignedFull);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoleId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleId);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (BaseLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BaseLevel);
      }
      if (permissionInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PermissionInfo);
      }
      if (HelpedTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HelpedTimes);
      }
      if (FriendDegree != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FriendDegree);
      }
      if (IsAssignedSouvenirCrystal != false) {
        size += 1 + 1;
      }
      if (IsAssignedFull != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GuildStoneHelper other) {
      if (other == null) {
        return;
      }
      if (other.RoleId != 0UL) {
        RoleId = other.RoleId;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.BaseLevel != 0) {
        BaseLevel = other.BaseLevel;
      }
      if (other.permissionInfo_ != null) {
        if (permissionInfo_ == null) {
          permissionInfo_ = new global::TALNEVEX.GuildPermissionInfo();
        }
        PermissionInfo.MergeFrom(other.PermissionInfo);
      }
      if (other.HelpedTimes != 0) {
        HelpedTimes = other.HelpedTimes;
      }
      if (other.FriendDegree != 0) {
        FriendDegree = other.FriendDegree;
      }
      if (other.IsAssignedSouvenirCrystal != false) {
        IsAssignedSouvenirCrystal = other.IsAssignedSouvenirCrystal;
      }
      if (other.IsAssignedFull != false) {
        IsAssignedFull = other.IsAssignedFull;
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
          case 8: {
            RoleId = input.ReadUInt64();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 24: {
            BaseLevel = input.ReadInt32();
            break;
          }
          // Merges into an existing permission instance rather than replacing it, as the carver's
          // parser does.
          case 34: {
            if (permissionInfo_ == null) {
              permissionInfo_ = new global::TALNEVEX.GuildPermissionInfo();
            }
            input.ReadMessage(permissionInfo_);
            break;
          }
          case 40: {
            HelpedTimes = input.ReadInt32();
            break;
          }
          case 48: {
            FriendDegree = input.ReadInt32();
            break;
          }
          case 56: {
            IsAssignedSouvenirCrystal = input.ReadBool();
            break;
          }
          case 64: {
            IsAssignedFull = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// A message with no fields: it encodes to zero bytes, and any two instances compare equal.
  /// </summary>
  public sealed class GetGuildStoneHelperArg : pb::IMessage<GetGuildStoneHelperArg> {
    private static readonly pb::MessageParser<GetGuildStoneHelperArg> _parser = new pb::MessageParser<GetGuildStoneHelperArg>(() => new GetGuildStoneHelperArg());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetGuildStoneHelperArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 193 in the same descriptor message list.
      get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[193]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetGuildStoneHelperArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetGuildStoneHelperArg(GetGuildStoneHelperArg other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetGuildStoneHelperArg Clone() {
      return new GetGuildStoneHelperArg(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetGuildStoneHelperArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetGuildStoneHelperArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields to compare, any non-null instance equals any other.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // A constant 1, consistent with Equals treating all instances as equal.
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing, so the serialized form is empty, matching the 0 that CalculateSize returns.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetGuildStoneHelperArg other) {
      // A null source is ignored, and with no fields there is nothing else to merge.
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Every tag read here is unknown and is skipped until ReadTag returns 0, so a payload that
      // carries fields parses without error but none of them are kept.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

}

#endregion Designer generated code
