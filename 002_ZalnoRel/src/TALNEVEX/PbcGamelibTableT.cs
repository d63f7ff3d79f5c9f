/*
 * Defines two protocol buffer message types: a pair of integer ids, and a larger record mixing
 * numbers, enums, strings, two nested messages and a repeated list. Each type is read and written
 * by the same cycle. The static parser makes an empty instance, and MergeFrom(CodedInputStream)
 * fills it tag by tag until the input ends. WriteTo emits only fields that differ from their
 * defaults, in field-number order, and CalculateSize must add up exactly the bytes WriteTo
 * produces. Equality, hashing and message-to-message merging all use the same rule: a field
 * holding its default value is treated as absent.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace TALNEVEX
{
    /// <summary>
    /// Message with two int32 fields, numbered 1 and 2; both default to 0, and 0 is never put on
    /// the wire.
    /// </summary>
    public sealed class SceneTriggerGroupInfo : pb::IMessage<SceneTriggerGroupInfo>
    {
        /// <summary>
        /// One shared parser per type; its factory yields a fresh empty instance, which the parser
        /// then fills through MergeFrom(CodedInputStream).
        /// </summary>
        private static readonly pb::MessageParser<SceneTriggerGroupInfo> _parser = new pb::MessageParser<SceneTriggerGroupInfo>(() => new SceneTriggerGroupInfo());

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<global::TALNEVEX.SceneTriggerGroupInfo> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
            // The index selects this type's entry in the shared file descriptor's message list, so
            // it must stay in step with the order of messages in that descriptor.
            get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[175]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SceneTriggerGroupInfo() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SceneTriggerGroupInfo(SceneTriggerGroupInfo other) : this() {
          triggerGroupId_ = other.triggerGroupId_;
          sceneTriggerObjId_ = other.sceneTriggerObjId_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SceneTriggerGroupInfo Clone() {
          return new SceneTriggerGroupInfo(this);
        }

        /// <summary>
        /// Field numbers fix the wire tags used below: tag = field number × 8 + wire type, so field
        /// 1 as a varint (type 0) gives 8 and field 2 gives 16.
        /// </summary>
        public const int TriggerGroupIdFieldNumber = 1;
        private int triggerGroupId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int TriggerGroupId {
          get { return triggerGroupId_; }
          set {
            triggerGroupId_ = value;
          }
        }

        public const int SceneTriggerObjIdFieldNumber = 2;
        private int sceneTriggerObjId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int SceneTriggerObjId {
          get { return sceneTriggerObjId_; }
          set {
            sceneTriggerObjId_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          // The "as" cast turns an object of any other type into null, which the typed overload
          // answers with false.
          return Equals(other as SceneTriggerGroupInfo);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(SceneTriggerGroupInfo other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Equality is by value: two distinct instances with the same ids compare equal.
          if (TriggerGroupId != other.TriggerGroupId) return false;
          if (SceneTriggerObjId != other.SceneTriggerObjId) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          // The hash starts at 1 and XORs in each non-zero field, so an empty message hashes to 1.
          // For example, ids 3 and 5 give 1^3 = 2, then 2^5 = 7, since an int hashes to itself.
          int hash = 1;
          if (TriggerGroupId != 0) hash ^= TriggerGroupId.GetHashCode();
          if (SceneTriggerObjId != 0) hash ^= SceneTriggerObjId.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          // A zero field is skipped entirely; on reading, its absence leaves the field at 0, so
          // the round trip still holds.
          if (TriggerGroupId != 0) {
            output.WriteRawTag(8);
            output.WriteInt32(TriggerGroupId);
          }
          if (SceneTriggerObjId != 0) {
            output.WriteRawTag(16);
            output.WriteInt32(SceneTriggerObjId);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          // Each present field costs one tag byte plus its varint length; for example,
          // TriggerGroupId = 300 needs 2 varint bytes, for a total of 3. A negative int32 is
          // written as a 10-byte varint.
          int size = 0;
          if (TriggerGroupId != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(TriggerGroupId);
          }
          if (SceneTriggerObjId != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(SceneTriggerObjId);
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(SceneTriggerGroupInfo other) {
          // Merging from null is a no-op rather than an error.
          if (other == null) {
            return;
          }
          // Only non-zero source values overwrite, so a merge can never reset a field back to 0.
          if (other.TriggerGroupId != 0) {
            TriggerGroupId = other.TriggerGroupId;
          }
          if (other.SceneTriggerObjId != 0) {
            SceneTriggerObjId = other.SceneTriggerObjId;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          // ReadTag returns 0 once the input is exhausted, which ends the loop; fields may arrive
          // in any order, and a repeated tag simply overwrites the earlier value.
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                // Unrecognised tags are skipped and not kept, so re-serialising drops any fields
                // this type does not know.
                input.SkipLastField();
                break;
              case 8: {
                TriggerGroupId = input.ReadInt32();
                break;
              }
              case 16: {
                SceneTriggerObjId = input.ReadInt32();
                break;
              }
            }
          }
        }
    }


}
namespace TALNEVEX
{
    /// <summary>
    /// Message of 21 fields: scalars, three enums, three strings, two optional nested messages
    /// (fields 7 and 16) and a repeated list of PBuint32 messages (field 8).
    /// </summary>
    public sealed class MemberBaseInfo : pb::IMessage<MemberBaseInfo>
    {
        private static readonly pb::MessageParser<MemberBaseInfo> _parser = new pb::MessageParser<MemberBaseInfo>(() => new MemberBaseInfo());

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<global::TALNEVEX.MemberBaseInfo> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
            // Looks up this type's descriptor by its position in the shared file descriptor; the
            // index must match that descriptor's message order.
            get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[176]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public MemberBaseInfo() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public MemberBaseInfo(MemberBaseInfo other) : this() {
          roleUid_ = other.roleUid_;
          type_ = other.type_;
          // Strings are immutable in .NET, so sharing the reference with the source is enough for
          // an independent copy.
          name_ = other.name_;
          sex_ = other.sex_;
          baseLevel_ = other.baseLevel_;
          jobLevel_ = other.jobLevel_;
          // Nested messages are cloned rather than shared, so editing the copy's Outlook leaves
          // the source untouched; a null source stays null.
          Outlook = other.outlook_ != null ? other.Outlook.Clone() : null;
          // The list is copied through RepeatedField.Clone, so adding or removing entries on the
          // copy does not change the source's list.
          equipIds_ = other.equipIds_.Clone();
          status_ = other.status_;
          mapId_ = other.mapId_;
          guildId_ = other.guildId_;
          guildName_ = other.guildName_;
          guildLevel_ = other.guildLevel_;
          guildPermission_ = other.guildPermission_;
          account_ = other.account_;
          ExtraInfo = other.extraInfo_ != null ? other.ExtraInfo.Clone() : null;
          lineId_ = other.lineId_;
          tag_ = other.tag_;
          sceneUid_ = other.sceneUid_;
          chatTag_ = other.chatTag_;
          chatFrame_ = other.chatFrame_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public MemberBaseInfo Clone() {
          return new MemberBaseInfo(this);
        }

        public const int RoleUidFieldNumber = 1;
        private ulong roleUid_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ulong RoleUid {
          get { return roleUid_; }
          set {
            roleUid_ = value;
          }
        }

        public const int TypeFieldNumber = 2;
        /// <summary>
        /// Enum fields start at a named default member, and that member is the value treated as
        /// "unset" everywhere below.
        /// </summary>
        private global::TALNEVEX.RoleType type_ = global::TALNEVEX.RoleType.RoleNone;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::TALNEVEX.RoleType Type {
          get { return type_; }
          set {
            type_ = value;
          }
        }

        public const int NameFieldNumber = 3;
        /// <summary>
        /// String fields start as empty strings, and the setters reject null, so these fields are
        /// never null; an empty string means "not present".
        /// </summary>
        private string name_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Name {
          get { return name_; }
          set {
            // CheckNotNull throws ArgumentNullException for null and otherwise returns the value
            // unchanged.
            name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        public const int SexFieldNumber = 4;
        /// <summary>
        /// SexMale is the default here, so a member with SexMale is not written, hashed or merged;
        /// a reader sees it only through the field's initial value.
        /// </summary>
        private global::TALNEVEX.SexType sex_ = global::TALNEVEX.SexType.SexMale;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::TALNEVEX.SexType Sex {
          get { return sex_; }
          set {
            sex_ = value;
          }
        }

        public const int BaseLevelFieldNumber = 5;
        private int baseLevel_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int BaseLevel {
          get { return baseLevel_; }
          set {
            baseLevel_ = value;
          }
        }

        public const int JobLevelFieldNumber = 6;
        private int jobLevel_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int JobLevel {
          get { return jobLevel_; }
          set {
            jobLevel_ = value;
          }
        }

        public const int OutlookFieldNumber = 7;
        /// <summary>
        /// Unlike the scalars, a nested message may be null, and null means the field is absent;
        /// WriteTo, CalculateSize and both merges test it for null.
        /// </summary>
        private global::TALNEVEX.MemberOutLook outlook_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::TALNEVEX.MemberOutLook Outlook {
          get { return outlook_; }
          set {
            outlook_ = value;
          }
        }

        public const int EquipIdsFieldNumber = 8;
        /// <summary>
        /// The codec writes and reads each list element as its own length-delimited entry with tag
        /// 66 (field 8 × 8 + wire type 2).
        /// </summary>
        private static readonly pb::FieldCodec<global::TALNEVEX.PBuint32> _repeated_equipIds_codec
            = pb::FieldCodec.ForMessage<global::TALNEVEX.PBuint32>(66, global::TALNEVEX.PBuint32.Parser);
        /// <summary>
        /// The list has no setter; callers change its contents in place, and a fresh instance
        /// starts with an empty list, never null.
        /// </summary>
        private readonly pbc::RepeatedField<global::TALNEVEX.PBuint32> equipIds_ = new pbc::RepeatedField<global::TALNEVEX.PBuint32>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::TALNEVEX.PBuint32> EquipIds {
          get { return equipIds_; }
        }

        public const int StatusFieldNumber = 9;
        private global::TALNEVEX.MemberStatus status_ = global::TALNEVEX.MemberStatus.MemberNone;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::TALNEVEX.MemberStatus Status {
          get { return status_; }
          set {
            status_ = value;
          }
        }

        public const int MapIdFieldNumber = 10;
        private uint mapId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint MapId {
          get { return mapId_; }
          set {
            mapId_ = value;
          }
        }

        public const int GuildIdFieldNumber = 11;
        private long guildId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long GuildId {
          get { return guildId_; }
          set {
            guildId_ = value;
          }
        }

        public const int GuildNameFieldNumber = 12;
        private string guildName_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string GuildName {
          get { return guildName_; }
          set {
            guildName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        public const int GuildLevelFieldNumber = 13;
        private int guildLevel_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int GuildLevel {
          get { return guildLevel_; }
          set {
            guildLevel_ = value;
          }
        }

        public const int GuildPermissionFieldNumber = 14;
        private int guildPermission_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int GuildPermission {
          get { return guildPermission_; }
          set {
            guildPermission_ = value;
          }
        }

        public const int AccountFieldNumber = 15;
        private string account_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Account {
          get { return account_; }
          set {
            account_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        public const int ExtraInfoFieldNumber = 16;
        /// <summary>
        /// Field 16 is the first field here whose tag needs two varint bytes; see WriteTo and
        /// CalculateSize.
        /// </summary>
        private global::TALNEVEX.MemberBaseInfoExt extraInfo_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::TALNEVEX.MemberBaseInfoExt ExtraInfo {
          get { return extraInfo_; }
          set {
            extraInfo_ = value;
          }
        }

        public const int LineIdFieldNumber = 17;
        private uint lineId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint LineId {
          get { return lineId_; }
          set {
            lineId_ = value;
          }
        }

        /// <summary>
        /// The Tag property is ordinary data in field 18, unrelated to the wire tag read in
        /// MergeFrom(CodedInputStream).
        /// </summary>
        public const int TagFieldNumber = 18;
        private int tag_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Tag {
          get { return tag_; }
          set {
            tag_ = value;
          }
        }

        public const int SceneUidFieldNumber = 19;
        private uint sceneUid_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint SceneUid {
          get { return sceneUid_; }
          set {
            sceneUid_ = value;
          }
        }

        public const int ChatTagFieldNumber = 20;
        private int chatTag_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int ChatTag {
          get { return chatTag_; }
          set {
            chatTag_ = value;
          }
        }

        public const int ChatFrameFieldNumber = 21;
        private int chatFrame_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int ChatFrame {
          get { return chatFrame_; }
          set {
            chatFrame_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as MemberBaseInfo);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(MemberBaseInfo other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (RoleUid != other.RoleUid) return false;
          if (Type != other.Type) return false;
          // String == compares by content, ordinally, not by reference.
          if (Name != other.Name) return false;
          if (Sex != other.Sex) return false;
          if (BaseLevel != other.BaseLevel) return false;
          if (JobLevel != other.JobLevel) return false;
          // object.Equals treats two nulls as equal and null versus non-null as unequal, then
          // defers to the nested type's own Equals.
          if (!object.Equals(Outlook, other.Outlook)) return false;
          // RepeatedField equality requires the same count and pairwise-equal elements in the same
          // order.
          if(!equipIds_.Equals(other.equipIds_)) return false;
          if (Status != other.Status) return false;
          if (MapId != other.MapId) return false;
          if (GuildId != other.GuildId) return false;
          if (GuildName != other.GuildName) return false;
          if (GuildLevel != other.GuildLevel) return false;
          if (GuildPermission != other.GuildPermission) return false;
          if (Account != other.Account) return false;
          if (!object.Equals(ExtraInfo, other.ExtraInfo)) return false;
          if (LineId != other.LineId) return false;
          if (Tag != other.Tag) return false;
          if (SceneUid != other.SceneUid) return false;
          if (ChatTag != other.ChatTag) return false;
          if (ChatFrame != other.ChatFrame) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          // The hash XORs each non-default field onto a starting value of 1; equal messages
          // therefore hash equally, because both skip exactly the same defaults.
          if (RoleUid != 0UL) hash ^= RoleUid.GetHashCode();
          if (Type != global::TALNEVEX.RoleType.RoleNone) hash ^= Type.GetHashCode();
          if (Name.Length != 0) hash ^= Name.GetHashCode();
          if (Sex != global::TALNEVEX.SexType.SexMale) hash ^= Sex.GetHashCode();
          if (BaseLevel != 0) hash ^= BaseLevel.GetHashCode();
          if (JobLevel != 0) hash ^= JobLevel.GetHashCode();
          if (outlook_ != null) hash ^= Outlook.GetHashCode();
          // The list is mixed in unconditionally; an empty list contributes its own hash instead
          // of being skipped.
          hash ^= equipIds_.GetHashCode();
          if (Status != global::TALNEVEX.MemberStatus.MemberNone) hash ^= Status.GetHashCode();
          if (MapId != 0) hash ^= MapId.GetHashCode();
          if (GuildId != 0L) hash ^= GuildId.GetHashCode();
          if (GuildName.Length != 0) hash ^= GuildName.GetHashCode();
          if (GuildLevel != 0) hash ^= GuildLevel.GetHashCode();
          if (GuildPermission != 0) hash ^= GuildPermission.GetHashCode();
          if (Account.Length != 0) hash ^= Account.GetHashCode();
          if (extraInfo_ != null) hash ^= ExtraInfo.GetHashCode();
          if (LineId != 0) hash ^= LineId.GetHashCode();
          if (Tag != 0) hash ^= Tag.GetHashCode();
          if (SceneUid != 0) hash ^= SceneUid.GetHashCode();
          if (ChatTag != 0) hash ^= ChatTag.GetHashCode();
          if (ChatFrame != 0) hash ^= ChatFrame.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          // Fields go out in ascending field-number order; each single-byte tag encodes field × 8
          // + wire type, such as 26 for the string in field 3 (3 × 8 + 2).
          if (RoleUid != 0UL) {
            output.WriteRawTag(8);
            output.WriteUInt64(RoleUid);
          }
          if (Type != global::TALNEVEX.RoleType.RoleNone) {
            output.WriteRawTag(16);
            output.WriteEnum((int) Type);
          }
          if (Name.Length != 0) {
            output.WriteRawTag(26);
            output.WriteString(Name);
          }
          if (Sex != global::TALNEVEX.SexType.SexMale) {
            output.WriteRawTag(32);
            output.WriteEnum((int) Sex);
          }
          if (BaseLevel != 0) {
            output.WriteRawTag(40);
            output.WriteInt32(BaseLevel);
          }
          if (JobLevel != 0) {
            output.WriteRawTag(48);
            output.WriteInt32(JobLevel);
          }
          if (outlook_ != null) {
            output.WriteRawTag(58);
            output.WriteMessage(Outlook);
          }
          // Writes nothing for an empty list; otherwise writes one tag 66 entry per element, in
          // list order.
          equipIds_.WriteTo(output, _repeated_equipIds_codec);
          if (Status != global::TALNEVEX.MemberStatus.MemberNone) {
            output.WriteRawTag(72);
            output.WriteEnum((int) Status);
          }
          if (MapId != 0) {
            output.WriteRawTag(80);
            output.WriteUInt32(MapId);
          }
          if (GuildId != 0L) {
            output.WriteRawTag(88);
            output.WriteInt64(GuildId);
          }
          if (GuildName.Length != 0) {
            output.WriteRawTag(98);
            output.WriteString(GuildName);
          }
          if (GuildLevel != 0) {
            output.WriteRawTag(104);
            output.WriteInt32(GuildLevel);
          }
          if (GuildPermission != 0) {
            output.WriteRawTag(112);
            output.WriteInt32(GuildPermission);
          }
          if (Account.Length != 0) {
            output.WriteRawTag(122);
            output.WriteString(Account);
          }
          if (extraInfo_ != null) {
            // Tag 130 (field 16 × 8 + 2) does not fit in 7 bits, so its varint takes two bytes:
            // 130 & 0x7F = 2 with the continuation bit set gives 130, then 130 >> 7 = 1.
            output.WriteRawTag(130, 1);
            output.WriteMessage(ExtraInfo);
          }
          if (LineId != 0) {
            output.WriteRawTag(136, 1);
            output.WriteUInt32(LineId);
          }
          if (Tag != 0) {
            output.WriteRawTag(144, 1);
            output.WriteInt32(Tag);
          }
          if (SceneUid != 0) {
            output.WriteRawTag(152, 1);
            output.WriteUInt32(SceneUid);
          }
          if (ChatTag != 0) {
            output.WriteRawTag(160, 1);
            output.WriteInt32(ChatTag);
          }
          if (ChatFrame != 0) {
            output.WriteRawTag(168, 1);
            output.WriteInt32(ChatFrame);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          // Must mirror WriteTo exactly, field for field, since the result sizes buffers and
          // length prefixes for this message.
          int size = 0;
          if (RoleUid != 0UL) {
            size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleUid);
          }
          if (Type != global::TALNEVEX.RoleType.RoleNone) {
            size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
          }
          if (Name.Length != 0) {
            // A string costs its tag, a length varint and its UTF-8 bytes; for example, Name =
            // "Ann" adds 1 + 1 + 3 = 5.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
          }
          if (Sex != global::TALNEVEX.SexType.SexMale) {
            size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Sex);
          }
          if (BaseLevel != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(BaseLevel);
          }
          if (JobLevel != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(JobLevel);
          }
          if (outlook_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Outlook);
          }
          // The list codec adds a tag byte, a length prefix and the encoded body for each element,
          // and 0 for an empty list.
          size += equipIds_.CalculateSize(_repeated_equipIds_codec);
          if (Status != global::TALNEVEX.MemberStatus.MemberNone) {
            size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Status);
          }
          if (MapId != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MapId);
          }
          if (GuildId != 0L) {
            size += 1 + pb::CodedOutputStream.ComputeInt64Size(GuildId);
          }
          if (GuildName.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(GuildName);
          }
          if (GuildLevel != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(GuildLevel);
          }
          if (GuildPermission != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(GuildPermission);
          }
          if (Account.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Account);
          }
          if (extraInfo_ != null) {
            // Fields 16 to 21 have tags of 128 or more, which need two varint bytes, hence 2
            // instead of 1 here and below.
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(ExtraInfo);
          }
          if (LineId != 0) {
            size += 2 + pb::CodedOutputStream.ComputeUInt32Size(LineId);
          }
          if (Tag != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(Tag);
          }
          if (SceneUid != 0) {
            size += 2 + pb::CodedOutputStream.ComputeUInt32Size(SceneUid);
          }
          if (ChatTag != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(ChatTag);
          }
          if (ChatFrame != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(ChatFrame);
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(MemberBaseInfo other) {
          // A null source is ignored; otherwise every non-default source field overwrites the
          // matching field here.
          if (other == null) {
            return;
          }
          if (other.RoleUid != 0UL) {
            RoleUid = other.RoleUid;
          }
          if (other.Type != global::TALNEVEX.RoleType.RoleNone) {
            Type = other.Type;
          }
          if (other.Name.Length != 0) {
            Name = other.Name;
          }
          if (other.Sex != global::TALNEVEX.SexType.SexMale) {
            Sex = other.Sex;
          }
          if (other.BaseLevel != 0) {
            BaseLevel = other.BaseLevel;
          }
          if (other.JobLevel != 0) {
            JobLevel = other.JobLevel;
          }
          // A nested message is merged field by field into an existing one rather than replaced,
          // and is created first if absent, so fields set only on the target survive.
          if (other.outlook_ != null) {
            if (outlook_ == null) {
              outlook_ = new global::TALNEVEX.MemberOutLook();
            }
            Outlook.MergeFrom(other.Outlook);
          }
          // Repeated entries are appended after the existing ones, never replaced, so merging the
          // same source twice doubles its list.
          equipIds_.Add(other.equipIds_);
          if (other.Status != global::TALNEVEX.MemberStatus.MemberNone) {
            Status = other.Status;
          }
          if (other.MapId != 0) {
            MapId = other.MapId;
          }
          if (other.GuildId != 0L) {
            GuildId = other.GuildId;
          }
          if (other.GuildName.Length != 0) {
            GuildName = other.GuildName;
          }
          if (other.GuildLevel != 0) {
            GuildLevel = other.GuildLevel;
          }
          if (other.GuildPermission != 0) {
            GuildPermission = other.GuildPermission;
          }
          if (other.Account.Length != 0) {
            Account = other.Account;
          }
          if (other.extraInfo_ != null) {
            if (extraInfo_ == null) {
              extraInfo_ = new global::TALNEVEX.MemberBaseInfoExt();
            }
            ExtraInfo.MergeFrom(other.ExtraInfo);
          }
          if (other.LineId != 0) {
            LineId = other.LineId;
          }
          if (other.Tag != 0) {
            Tag = other.Tag;
          }
          if (other.SceneUid != 0) {
            SceneUid = other.SceneUid;
          }
          if (other.ChatTag != 0) {
            ChatTag = other.ChatTag;
          }
          if (other.ChatFrame != 0) {
            ChatFrame = other.ChatFrame;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          // Each pass reads one tag and dispatches on its full value; later occurrences of a
          // scalar field override earlier ones.
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                input.SkipLastField();
                break;
              case 8: {
                RoleUid = input.ReadUInt64();
                break;
              }
              case 16: {
                // The number read is cast straight to the enum with no range check, so values that
                // no named member covers are stored as is; the backing field is written directly,
                // which has the same effect as the setter.
                type_ = (global::TALNEVEX.RoleType) input.ReadEnum();
                break;
              }
              case 26: {
                // Goes through the setter; a decoded string is never null, so the null check there
                // always passes.
                Name = input.ReadString();
                break;
              }
              case 32: {
                sex_ = (global::TALNEVEX.SexType) input.ReadEnum();
                break;
              }
              case 40: {
                BaseLevel = input.ReadInt32();
                break;
              }
              case 48: {
                JobLevel = input.ReadInt32();
                break;
              }
              case 58: {
                // A repeated occurrence of a nested field merges into the instance already read
                // instead of starting over.
                if (outlook_ == null) {
                  outlook_ = new global::TALNEVEX.MemberOutLook();
                }
                input.ReadMessage(outlook_);
                break;
              }
              case 66: {
                // Each occurrence of tag 66 parses one more element and appends it.
                equipIds_.AddEntriesFrom(input, _repeated_equipIds_codec);
                break;
              }
              case 72: {
                status_ = (global::TALNEVEX.MemberStatus) input.ReadEnum();
                break;
              }
              case 80: {
                MapId = input.ReadUInt32();
                break;
              }
              case 88: {
                GuildId = input.ReadInt64();
                break;
              }
              case 98: {
                GuildName = input.ReadString();
                break;
              }
              case 104: {
                GuildLevel = input.ReadInt32();
                break;
              }
              case 112: {
                GuildPermission = input.ReadInt32();
                break;
              }
              case 122: {
                Account = input.ReadString();
                break;
              }
              // ReadTag returns the decoded tag value, so the two-byte encoding written as 130, 1
              // arrives here as the single number 130.
              case 130: {
                if (extraInfo_ == null) {
                  extraInfo_ = new global::TALNEVEX.MemberBaseInfoExt();
                }
                input.ReadMessage(extraInfo_);
                break;
              }
              // 136 is field 17 × 8 + 0; like the other fields from 16 on, it is written as two
              // bytes but matched here as one decoded number.
              case 136: {
                LineId = input.ReadUInt32();
                break;
              }
              case 144: {
                Tag = input.ReadInt32();
                break;
              }
              case 152: {
                SceneUid = input.ReadUInt32();
                break;
              }
              case 160: {
                ChatTag = input.ReadInt32();
                break;
              }
              // 168 (field 21 × 8 + 0) is the highest tag this type handles; any larger tag falls
              // to the skip branch and is dropped.
              case 168: {
                ChatFrame = input.ReadInt32();
                break;
              }
            }
          }
        }

    }

}

#endregion Designer generated code
