/*
 * Holds one protobuf message of 29 numbered fields: ids, names, scene and guild positions, levels,
 * counters, timestamps, flags and a repeated list of item entries, built on the Google.Protobuf
 * runtime. Values live in private fields behind properties. WriteTo and CalculateSize visit the
 * same non-default fields in ascending field-number order, so the computed size matches the bytes
 * written. MergeFrom(CodedInputStream) reads tags in whatever order they arrive and sends each to
 * its field. MergeFrom(RoleBrief), Equals and GetHashCode all use the same per-field default
 * checks.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
namespace TALNEVEX {

  /// <summary>
  /// Sealed message type implementing IMessage&lt;RoleBrief&gt;. A scalar field at its initial
  /// value (0, false, empty string, or the enum value it is initialized to) counts as unset. A
  /// message-typed field counts as unset only when it is null.
  /// </summary>
  public sealed class RoleBrief : pb::IMessage<RoleBrief> {
    /// <summary>
    /// Shared by every instance. Its factory makes an empty RoleBrief, which ParseFrom then fills
    /// through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<RoleBrief> _parser = new pb::MessageParser<RoleBrief>(() => new RoleBrief());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RoleBrief> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this message's descriptor by its fixed position in the reflection class's message
      // list. Reordering messages in that list without changing this index would return the wrong
      // descriptor.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[44]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleBrief() {
    }

    /// <summary>
    /// Copy constructor used by Clone. Scalars and strings are assigned directly; strings are
    /// immutable, so sharing them is harmless. Each non-null message field gets the result of the
    /// source's Clone, and a null one stays null. The repeated list is cloned instead of shared, so
    /// adding to the copy's list leaves the source's list unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleBrief(RoleBrief other) : this() {
      roleid_ = other.roleid_;
      type_ = other.type_;
      name_ = other.name_;
      accountID_ = other.accountID_;
      Position = other.position_ != null ? other.Position.Clone() : null;
      sceneID_ = other.sceneID_;
      face_ = other.face_;
      roleIndex_ = other.roleIndex_;
      sex_ = other.sex_;
      inittime_ = other.inittime_;
      onlinetime_ = other.onlinetime_;
      level_ = other.level_;
      jobLevel_ = other.jobLevel_;
      ReviveRecord = other.reviveRecord_ != null ? other.ReviveRecord.Clone() : null;
      TargetPosition = other.targetPosition_ != null ? other.TargetPosition.Clone() : null;
      needTargetPosition_ = other.needTargetPosition_;
      GuildInfo = other.guildInfo_ != null ? other.GuildInfo.Clone() : null;
      recordSceneId_ = other.recordSceneId_;
      guildSceneFace_ = other.guildSceneFace_;
      GuildScenePosition = other.guildScenePosition_ != null ? other.GuildScenePosition.Clone() : null;
      changenamecount_ = other.changenamecount_;
      serverId_ = other.serverId_;
      baseVirtualItems_ = other.baseVirtualItems_.Clone();
      viewLayer_ = other.viewLayer_;
      lastGuildSceneTime_ = other.lastGuildSceneTime_;
      lastSceneTime_ = other.lastSceneTime_;
      lastSceneUid_ = other.lastSceneUid_;
      accountCreateTime_ = other.accountCreateTime_;
      isPreRegister_ = other.isPreRegister_;
    }

    /// <summary>
    /// Returns a new instance built by the copy constructor, so Equals(original, clone) is true
    /// right after the call.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleBrief Clone() {
      return new RoleBrief(this);
    }

    /// <summary>Field number for the "roleid" field.</summary>
    public const int RoleidFieldNumber = 1;
    private ulong roleid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Roleid {
      get { return roleid_; }
      set {
        roleid_ = value;
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 2;
    /// <summary>
    /// Starts at RoleType.RoleNone. Every other method uses that value as "unset": it is not
    /// written, hashed or merged.
    /// </summary>
    private RoleType type_ = RoleType.RoleNone;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 3;
    /// <summary>
    /// Strings start as "" and never hold null, because the setter runs CheckNotNull, which throws
    /// ArgumentNullException on null. That is why later code can test Name.Length without a null
    /// check.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "accountID" field.</summary>
    public const int AccountIDFieldNumber = 4;
    private string accountID_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AccountID {
      get { return accountID_; }
      set {
        accountID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "position" field.</summary>
    public const int PositionFieldNumber = 5;
    /// <summary>
    /// Message-typed fields start as null, and null means absent. The setter accepts null and
    /// stores the given instance without copying it, so later changes to that object show through
    /// this message.
    /// </summary>
    private global::TALNEVEX.Vec3 position_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.Vec3 Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }

    /// <summary>Field number for the "sceneID" field.</summary>
    public const int SceneIDFieldNumber = 6;
    private int sceneID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SceneID {
      get { return sceneID_; }
      set {
        sceneID_ = value;
      }
    }

    /// <summary>Field number for the "face" field.</summary>
    public const int FaceFieldNumber = 7;
    /// <summary>
    /// Floats are written as fixed 4-byte values (wire type 5). A value of exactly 0F counts as
    /// unset and is skipped.
    /// </summary>
    private float face_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Face {
      get { return face_; }
      set {
        face_ = value;
      }
    }

    /// <summary>Field number for the "roleIndex" field.</summary>
    public const int RoleIndexFieldNumber = 8;
    private int roleIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RoleIndex {
      get { return roleIndex_; }
      set {
        roleIndex_ = value;
      }
    }

    /// <summary>Field number for the "sex" field.</summary>
    public const int SexFieldNumber = 9;
    /// <summary>
    /// Starts at SexType.SexMale, which serves as this field's unset value. A SexMale value is
    /// therefore never written and never overwrites a target in MergeFrom.
    /// </summary>
    private SexType sex_ = SexType.SexMale;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SexType Sex {
      get { return sex_; }
      set {
        sex_ = value;
      }
    }

    /// <summary>Field number for the "inittime" field.</summary>
    public const int InittimeFieldNumber = 10;
    private ulong inittime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Inittime {
      get { return inittime_; }
      set {
        inittime_ = value;
      }
    }

    /// <summary>Field number for the "onlinetime" field.</summary>
    public const int OnlinetimeFieldNumber = 11;
    private uint onlinetime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Onlinetime {
      get { return onlinetime_; }
      set {
        onlinetime_ = value;
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 12;
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "jobLevel" field.</summary>
    public const int JobLevelFieldNumber = 13;
    private int jobLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int JobLevel {
      get { return jobLevel_; }
      set {
        jobLevel_ = value;
      }
    }

    /// <summary>Field number for the "reviveRecord" field.</summary>
    public const int ReviveRecordFieldNumber = 14;
    private global::TALNEVEX.ReviveRecord reviveRecord_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ReviveRecord ReviveRecord {
      get { return reviveRecord_; }
      set {
        reviveRecord_ = value;
      }
    }

    /// <summary>Field number for the "targetPosition" field.</summary>
    public const int TargetPositionFieldNumber = 15;
    private global::TALNEVEX.Vec3 targetPosition_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.Vec3 TargetPosition {
      get { return targetPosition_; }
      set {
        targetPosition_ = value;
      }
    }

    /// <summary>Field number for the "needTargetPosition" field.</summary>
    public const int NeedTargetPositionFieldNumber = 16;
    /// <summary>
    /// Bool field 16 needs a two-byte tag, because its tag value 16&lt;&lt;3 = 128 no longer fits
    /// in one varint byte.
    /// </summary>
    private bool needTargetPosition_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool NeedTargetPosition {
      get { return needTargetPosition_; }
      set {
        needTargetPosition_ = value;
      }
    }

    /// <summary>Field number for the "guildInfo" field.</summary>
    public const int GuildInfoFieldNumber = 17;
    private global::TALNEVEX.RoleGuildInfo guildInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.RoleGuildInfo GuildInfo {
      get { return guildInfo_; }
      set {
        guildInfo_ = value;
      }
    }

    /// <summary>Field number for the "recordSceneId" field.</summary>
    public const int RecordSceneIdFieldNumber = 18;
    private int recordSceneId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RecordSceneId {
      get { return recordSceneId_; }
      set {
        recordSceneId_ = value;
      }
    }

    /// <summary>Field number for the "guildSceneFace" field.</summary>
    public const int GuildSceneFaceFieldNumber = 19;
    private float guildSceneFace_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float GuildSceneFace {
      get { return guildSceneFace_; }
      set {
        guildSceneFace_ = value;
      }
    }

    /// <summary>Field number for the "guildScenePosition" field.</summary>
    public const int GuildScenePositionFieldNumber = 20;
    private global::TALNEVEX.Vec3 guildScenePosition_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.Vec3 GuildScenePosition {
      get { return guildScenePosition_; }
      set {
        guildScenePosition_ = value;
      }
    }

    /// <summary>Field number for the "changenamecount" field.</summary>
    public const int ChangenamecountFieldNumber = 21;
    private uint changenamecount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Changenamecount {
      get { return changenamecount_; }
      set {
        changenamecount_ = value;
      }
    }

    /// <summary>Field number for the "serverId" field.</summary>
    public const int ServerIdFieldNumber = 22;
    private uint serverId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ServerId {
      get { return serverId_; }
      set {
        serverId_ = value;
      }
    }

    /// <summary>Field number for the "baseVirtualItems" field.</summary>
    public const int BaseVirtualItemsFieldNumber = 23;
    /// <summary>
    /// Codec for field 23 with length-delimited wire type: 23&lt;&lt;3 | 2 = 186. It writes each
    /// element's tag and length itself, which is why CalculateSize adds no separate tag bytes for
    /// this list.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.VirtualItemData> _repeated_baseVirtualItems_codec
        = pb::FieldCodec.ForMessage(186, global::TALNEVEX.VirtualItemData.Parser);
    /// <summary>
    /// Read-only reference with no setter. Callers change the contents through Add and Clear, so
    /// the list itself is never replaced and is never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.VirtualItemData> baseVirtualItems_ = new pbc::RepeatedField<global::TALNEVEX.VirtualItemData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.VirtualItemData> BaseVirtualItems {
      get { return baseVirtualItems_; }
    }

    /// <summary>Field number for the "viewLayer" field.</summary>
    public const int ViewLayerFieldNumber = 24;
    private int viewLayer_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ViewLayer {
      get { return viewLayer_; }
      set {
        viewLayer_ = value;
      }
    }

    /// <summary>Field number for the "lastGuildSceneTime" field.</summary>
    public const int LastGuildSceneTimeFieldNumber = 25;
    private ulong lastGuildSceneTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong LastGuildSceneTime {
      get { return lastGuildSceneTime_; }
      set {
        lastGuildSceneTime_ = value;
      }
    }

    /// <summary>Field number for the "lastSceneTime" field.</summary>
    public const int LastSceneTimeFieldNumber = 26;
    private ulong lastSceneTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong LastSceneTime {
      get { return lastSceneTime_; }
      set {
        lastSceneTime_ = value;
      }
    }

    /// <summary>Field number for the "lastSceneUid" field.</summary>
    public const int LastSceneUidFieldNumber = 27;
    private uint lastSceneUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint LastSceneUid {
      get { return lastSceneUid_; }
      set {
        lastSceneUid_ = value;
      }
    }

    /// <summary>Field number for the "accountCreateTime" field.</summary>
    public const int AccountCreateTimeFieldNumber = 28;
    /// <summary>
    /// Held as a plain string, not a number. Like the other strings, it is omitted from output when
    /// empty.
    /// </summary>
    private string accountCreateTime_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AccountCreateTime {
      get { return accountCreateTime_; }
      set {
        accountCreateTime_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "isPreRegister" field.</summary>
    public const int IsPreRegisterFieldNumber = 29;
    private bool isPreRegister_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsPreRegister {
      get { return isPreRegister_; }
      set {
        isPreRegister_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RoleBrief);
    }

    /// <summary>
    /// Null gives false and the same reference gives true. Otherwise fields are compared one by one
    /// in field-number order, and the first mismatch returns false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RoleBrief other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Roleid != other.Roleid) return false;
      if (Type != other.Type) return false;
      if (Name != other.Name) return false;
      if (AccountID != other.AccountID) return false;
      // object.Equals covers the null cases: two nulls are equal, and null against a non-null
      // value is not. Both non-null calls the sub-message's own Equals.
      if (!object.Equals(Position, other.Position)) return false;
      if (SceneID != other.SceneID) return false;
      if (Face != other.Face) return false;
      if (RoleIndex != other.RoleIndex) return false;
      if (Sex != other.Sex) return false;
      if (Inittime != other.Inittime) return false;
      if (Onlinetime != other.Onlinetime) return false;
      if (Level != other.Level) return false;
      if (JobLevel != other.JobLevel) return false;
      if (!object.Equals(ReviveRecord, other.ReviveRecord)) return false;
      if (!object.Equals(TargetPosition, other.TargetPosition)) return false;
      if (NeedTargetPosition != other.NeedTargetPosition) return false;
      if (!object.Equals(GuildInfo, other.GuildInfo)) return false;
      if (RecordSceneId != other.RecordSceneId) return false;
      if (GuildSceneFace != other.GuildSceneFace) return false;
      if (!object.Equals(GuildScenePosition, other.GuildScenePosition)) return false;
      if (Changenamecount != other.Changenamecount) return false;
      if (ServerId != other.ServerId) return false;
      // RepeatedField.Equals compares length and then each element in order. The same items in a
      // different order count as unequal.
      if(!baseVirtualItems_.Equals(other.baseVirtualItems_)) return false;
      if (ViewLayer != other.ViewLayer) return false;
      if (LastGuildSceneTime != other.LastGuildSceneTime) return false;
      if (LastSceneTime != other.LastSceneTime) return false;
      if (LastSceneUid != other.LastSceneUid) return false;
      if (AccountCreateTime != other.AccountCreateTime) return false;
      if (IsPreRegister != other.IsPreRegister) return false;
      return true;
    }

    /// <summary>
    /// Starts from 1 and XORs in the hash of each field that differs from its unset value. Skipping
    /// unset fields keeps messages that Equals treats as equal on the same hash.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Roleid != 0UL) hash ^= Roleid.GetHashCode();
      if (Type != global::TALNEVEX.RoleType.RoleNone) hash ^= Type.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (AccountID.Length != 0) hash ^= AccountID.GetHashCode();
      if (position_ != null) hash ^= Position.GetHashCode();
      if (SceneID != 0) hash ^= SceneID.GetHashCode();
      if (Face != 0F) hash ^= Face.GetHashCode();
      if (RoleIndex != 0) hash ^= RoleIndex.GetHashCode();
      if (Sex != global::TALNEVEX.SexType.SexMale) hash ^= Sex.GetHashCode();
      if (Inittime != 0UL) hash ^= Inittime.GetHashCode();
      if (Onlinetime != 0) hash ^= Onlinetime.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (JobLevel != 0) hash ^= JobLevel.GetHashCode();
      if (reviveRecord_ != null) hash ^= ReviveRecord.GetHashCode();
      if (targetPosition_ != null) hash ^= TargetPosition.GetHashCode();
      if (NeedTargetPosition != false) hash ^= NeedTargetPosition.GetHashCode();
      if (guildInfo_ != null) hash ^= GuildInfo.GetHashCode();
      if (RecordSceneId != 0) hash ^= RecordSceneId.GetHashCode();
      if (GuildSceneFace != 0F) hash ^= GuildSceneFace.GetHashCode();
      if (guildScenePosition_ != null) hash ^= GuildScenePosition.GetHashCode();
      if (Changenamecount != 0) hash ^= Changenamecount.GetHashCode();
      if (ServerId != 0) hash ^= ServerId.GetHashCode();
      // Always XORed, even when empty, because an empty list still gives a stable hash for equal
      // empty lists.
      hash ^= baseVirtualItems_.GetHashCode();
      if (ViewLayer != 0) hash ^= ViewLayer.GetHashCode();
      if (LastGuildSceneTime != 0UL) hash ^= LastGuildSceneTime.GetHashCode();
      if (LastSceneTime != 0UL) hash ^= LastSceneTime.GetHashCode();
      if (LastSceneUid != 0) hash ^= LastSceneUid.GetHashCode();
      if (AccountCreateTime.Length != 0) hash ^= AccountCreateTime.GetHashCode();
      if (IsPreRegister != false) hash ^= IsPreRegister.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Produces JSON text through JsonFormatter's diagnostic mode, meant for logs and debugging
    /// rather than as a wire format.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes only fields that are set, in ascending field-number order. Each tag is (field number
    /// &lt;&lt; 3) | wire type, in varint form. For field 1 as a varint that is 1&lt;&lt;3 | 0 = 8.
    /// Any condition changed here must be changed the same way in CalculateSize, or length prefixes
    /// computed from it will not match the bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Roleid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Roleid);
      }
      if (Type != global::TALNEVEX.RoleType.RoleNone) {
        output.WriteRawTag(16);
        output.WriteEnum((int) Type);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Name);
      }
      if (AccountID.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(AccountID);
      }
      if (position_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(Position);
      }
      if (SceneID != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(SceneID);
      }
      if (Face != 0F) {
        // Tag 61 = 7<<3 | 5 marks field 7 as a fixed 32-bit value, followed by exactly four bytes.
        output.WriteRawTag(61);
        output.WriteFloat(Face);
      }
      if (RoleIndex != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(RoleIndex);
      }
      if (Sex != global::TALNEVEX.SexType.SexMale) {
        output.WriteRawTag(72);
        output.WriteEnum((int) Sex);
      }
      if (Inittime != 0UL) {
        output.WriteRawTag(80);
        output.WriteUInt64(Inittime);
      }
      if (Onlinetime != 0) {
        output.WriteRawTag(88);
        output.WriteUInt32(Onlinetime);
      }
      if (Level != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(Level);
      }
      if (JobLevel != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(JobLevel);
      }
      if (reviveRecord_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(ReviveRecord);
      }
      if (targetPosition_ != null) {
        output.WriteRawTag(122);
        output.WriteMessage(TargetPosition);
      }
      if (NeedTargetPosition != false) {
        // Tag value 128 in varint form is two bytes: the low seven bits with the continuation bit
        // set (128), then 1. Every field from 16 upward uses a two-byte tag for the same reason.
        output.WriteRawTag(128, 1);
        output.WriteBool(NeedTargetPosition);
      }
      if (guildInfo_ != null) {
        output.WriteRawTag(138, 1);
        output.WriteMessage(GuildInfo);
      }
      if (RecordSceneId != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(RecordSceneId);
      }
      if (GuildSceneFace != 0F) {
        output.WriteRawTag(157, 1);
        output.WriteFloat(GuildSceneFace);
      }
      if (guildScenePosition_ != null) {
        output.WriteRawTag(162, 1);
        output.WriteMessage(GuildScenePosition);
      }
      if (Changenamecount != 0) {
        output.WriteRawTag(168, 1);
        output.WriteUInt32(Changenamecount);
      }
      if (ServerId != 0) {
        output.WriteRawTag(176, 1);
        output.WriteUInt32(ServerId);
      }
      // Writes one tagged, length-prefixed entry per element. An empty list writes nothing.
      baseVirtualItems_.WriteTo(output, _repeated_baseVirtualItems_codec);
      if (ViewLayer != 0) {
        output.WriteRawTag(192, 1);
        output.WriteInt32(ViewLayer);
      }
      if (LastGuildSceneTime != 0UL) {
        output.WriteRawTag(200, 1);
        output.WriteUInt64(LastGuildSceneTime);
      }
      if (LastSceneTime != 0UL) {
        output.WriteRawTag(208, 1);
        output.WriteUInt64(LastSceneTime);
      }
      if (LastSceneUid != 0) {
        output.WriteRawTag(216, 1);
        output.WriteUInt32(LastSceneUid);
      }
      if (AccountCreateTime.Length != 0) {
        output.WriteRawTag(226, 1);
        output.WriteString(AccountCreateTime);
      }
      if (IsPreRegister != false) {
        output.WriteRawTag(232, 1);
        output.WriteBool(IsPreRegister);
      }
    }

    /// <summary>
    /// Returns the exact byte count WriteTo will produce. It mirrors WriteTo's conditions and adds
    /// tag bytes plus encoded value size for each set field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Roleid != 0UL) {
        // The 1 is the single tag byte used by fields 1 through 15. Fields 16 and up add 2 below
        // for their two-byte tags.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Roleid);
      }
      if (Type != global::TALNEVEX.RoleType.RoleNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (AccountID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AccountID);
      }
      if (position_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
      }
      if (SceneID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SceneID);
      }
      if (Face != 0F) {
        // A float is always four bytes after its one-byte tag, so the size needs no computation: 1
        // + 4 = 5.
        size += 1 + 4;
      }
      if (RoleIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoleIndex);
      }
      if (Sex != global::TALNEVEX.SexType.SexMale) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Sex);
      }
      if (Inittime != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Inittime);
      }
      if (Onlinetime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Onlinetime);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (JobLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(JobLevel);
      }
      if (reviveRecord_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ReviveRecord);
      }
      if (targetPosition_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TargetPosition);
      }
      if (NeedTargetPosition != false) {
        // Two tag bytes plus one byte for the bool, since a true bool encodes as a single varint
        // byte.
        size += 2 + 1;
      }
      if (guildInfo_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(GuildInfo);
      }
      if (RecordSceneId != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RecordSceneId);
      }
      if (GuildSceneFace != 0F) {
        size += 2 + 4;
      }
      if (guildScenePosition_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(GuildScenePosition);
      }
      if (Changenamecount != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Changenamecount);
      }
      if (ServerId != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(ServerId);
      }
      // The codec counts each element's tag, length prefix and body. For example, two entries of 3
      // bytes each take 2 × (2 + 1 + 3) = 12 bytes.
      size += baseVirtualItems_.CalculateSize(_repeated_baseVirtualItems_codec);
      if (ViewLayer != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ViewLayer);
      }
      if (LastGuildSceneTime != 0UL) {
        size += 2 + pb::CodedOutputStream.ComputeUInt64Size(LastGuildSceneTime);
      }
      if (LastSceneTime != 0UL) {
        size += 2 + pb::CodedOutputStream.ComputeUInt64Size(LastSceneTime);
      }
      if (LastSceneUid != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(LastSceneUid);
      }
      if (AccountCreateTime.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(AccountCreateTime);
      }
      if (IsPreRegister != false) {
        size += 2 + 1;
      }
      return size;
    }

    /// <summary>
    /// Overlays another message onto this one. A null argument does nothing. Set scalar and string
    /// fields in other overwrite this one's, and unset ones leave the current values alone, so a
    /// field can't be reset to its unset value by merging. Message fields merge recursively, and
    /// the list is appended to.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RoleBrief other) {
      if (other == null) {
        return;
      }
      if (other.Roleid != 0UL) {
        Roleid = other.Roleid;
      }
      if (other.Type != global::TALNEVEX.RoleType.RoleNone) {
        Type = other.Type;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.AccountID.Length != 0) {
        AccountID = other.AccountID;
      }
      // When other has the sub-message and this one does not, an empty instance is created first.
      // The merge then fills that new object instead of sharing other's reference.
      if (other.position_ != null) {
        if (position_ == null) {
          position_ = new global::TALNEVEX.Vec3();
        }
        Position.MergeFrom(other.Position);
      }
      if (other.SceneID != 0) {
        SceneID = other.SceneID;
      }
      if (other.Face != 0F) {
        Face = other.Face;
      }
      if (other.RoleIndex != 0) {
        RoleIndex = other.RoleIndex;
      }
      if (other.Sex != global::TALNEVEX.SexType.SexMale) {
        Sex = other.Sex;
      }
      if (other.Inittime != 0UL) {
        Inittime = other.Inittime;
      }
      if (other.Onlinetime != 0) {
        Onlinetime = other.Onlinetime;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.JobLevel != 0) {
        JobLevel = other.JobLevel;
      }
      if (other.reviveRecord_ != null) {
        if (reviveRecord_ == null) {
          reviveRecord_ = new global::TALNEVEX.ReviveRecord();
        }
        ReviveRecord.MergeFrom(other.ReviveRecord);
      }
      if (other.targetPosition_ != null) {
        if (targetPosition_ == null) {
          targetPosition_ = new global::TALNEVEX.Vec3();
        }
        TargetPosition.MergeFrom(other.TargetPosition);
      }
      if (other.NeedTargetPosition != false) {
        NeedTargetPosition = other.NeedTargetPosition;
      }
      if (other.guildInfo_ != null) {
        if (guildInfo_ == null) {
          guildInfo_ = new global::TALNEVEX.RoleGuildInfo();
        }
        GuildInfo.MergeFrom(other.GuildInfo);
      }
      if (other.RecordSceneId != 0) {
        RecordSceneId = other.RecordSceneId;
      }
      if (other.GuildSceneFace != 0F) {
        GuildSceneFace = other.GuildSceneFace;
      }
      if (other.guildScenePosition_ != null) {
        if (guildScenePosition_ == null) {
          guildScenePosition_ = new global::TALNEVEX.Vec3();
        }
        GuildScenePosition.MergeFrom(other.GuildScenePosition);
      }
      if (other.Changenamecount != 0) {
        Changenamecount = other.Changenamecount;
      }
      if (other.ServerId != 0) {
        ServerId = other.ServerId;
      }
      // Appends other's entries after the existing ones instead of replacing them. Merging a
      // message into itself would therefore double the list.
      baseVirtualItems_.Add(other.baseVirtualItems_);
      if (other.ViewLayer != 0) {
        ViewLayer = other.ViewLayer;
      }
      if (other.LastGuildSceneTime != 0UL) {
        LastGuildSceneTime = other.LastGuildSceneTime;
      }
      if (other.LastSceneTime != 0UL) {
        LastSceneTime = other.LastSceneTime;
      }
      if (other.LastSceneUid != 0) {
        LastSceneUid = other.LastSceneUid;
      }
      if (other.AccountCreateTime.Length != 0) {
        AccountCreateTime = other.AccountCreateTime;
      }
      if (other.IsPreRegister != false) {
        IsPreRegister = other.IsPreRegister;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0, which marks the end of input. Each known tag is
    /// dispatched to its field. Because assignments overwrite and sub-messages merge, a field that
    /// shows up twice ends with its last scalar value or a merged message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input){
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Tags not listed below are skipped whole, including unknown field numbers or a known
          // number with an unexpected wire type. They are not stored, so WriteTo will not put them
          // back out.
          default:
            input.SkipLastField();
            break;
          case 8: {
            Roleid = input.ReadUInt64();
            break;
          }
          case 16: {
            // The raw enum number is cast directly, without a range check. A number the enum does
            // not name is kept as that integer value.
            type_ = (global::TALNEVEX.RoleType) input.ReadEnum();
            break;
          }
          case 26: {
            Name = input.ReadString();
            break;
          }
          case 34: {
            AccountID = input.ReadString();
            break;
          }
          // A repeated occurrence of field 5 merges into the existing Vec3 instead of replacing
          // it, so fields missing from the later copy keep their earlier values.
          case 42: {
            if (position_ == null) {
              position_ = new global::TALNEVEX.Vec3();
            }
            input.ReadMessage(position_);
            break;
          }
          case 48: {
            SceneID = input.ReadInt32();
            break;
          }
          case 61: {
            Face = input.ReadFloat();
            break;
          }
          case 64: {
            RoleIndex = input.ReadInt32();
            break;
          }
          case 72: {
            sex_ = (global::TALNEVEX.SexType) input.ReadEnum();
            break;
          }
          case 80: {
            Inittime = input.ReadUInt64();
            break;
          }
          case 88: {
            Onlinetime = input.ReadUInt32();
            break;
          }
          case 96: {
            Level = input.ReadInt32();
            break;
          }
          case 104: {
            JobLevel = input.ReadInt32();
            break;
          }
          case 114: {
            if (reviveRecord_ == null) {
              reviveRecord_ = new global::TALNEVEX.ReviveRecord();
            }
            input.ReadMessage(reviveRecord_);
            break;
          }
          case 122: {
            if (targetPosition_ == null) {
              targetPosition_ = new global::TALNEVEX.Vec3();
            }
            input.ReadMessage(targetPosition_);
            break;
          }
          // The switch matches the full tag value, 128 here, not the two bytes written to the
          // stream. ReadTag has already decoded the varint.
          case 128: {
            NeedTargetPosition = input.ReadBool();
            break;
          }
          case 138: {
            if (guildInfo_ == null) {
              guildInfo_ = new global::TALNEVEX.RoleGuildInfo();
            }
            input.ReadMessage(guildInfo_);
            break;
          }
          case 144: {
            RecordSceneId = input.ReadInt32();
            break;
          }
          case 157: {
            GuildSceneFace = input.ReadFloat();
            break;
          }
          case 162: {
            if (guildScenePosition_ == null) {
              guildScenePosition_ = new global::TALNEVEX.Vec3();
            }
            input.ReadMessage(guildScenePosition_);
            break;
          }
          case 168: {
            Changenamecount = input.ReadUInt32();
            break;
          }
          case 176: {
            ServerId = input.ReadUInt32();
            break;
          }
          // Each occurrence of tag 186 holds one length-delimited element, and AddEntriesFrom
          // appends it. Elements spread through the stream end up in the order they were read.
          case 186: {
            baseVirtualItems_.AddEntriesFrom(input, _repeated_baseVirtualItems_codec);
            break;
          }
          case 192: {
            ViewLayer = input.ReadInt32();
            break;
          }
          case 200: {
            LastGuildSceneTime = input.ReadUInt64();
            break;
          }
          case 208: {
            LastSceneTime = input.ReadUInt64();
            break;
          }
          case 216: {
            LastSceneUid = input.ReadUInt32();
            break;
          }
          case 226: {
            AccountCreateTime = input.ReadString();
            break;
          }
          case 232: {
            IsPreRegister = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}
