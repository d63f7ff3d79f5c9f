/*
 * Defines six protocol-buffer message classes for guild organizations, guild dinners, activities
 * and personal awards: MemberOrganization, CheckGuildDinnerOpenRes, ActivityData,
 * GuildBeautyUpdateNtfArg, GetGuildOrganizationPersonalAwardArg and
 * GetGuildOrganizationPersonalAwardRes. Each class works the same way: its static Parser builds an
 * empty instance and fills it through MergeFrom(CodedInputStream), and WriteTo emits the same
 * fields back out in ascending field-number order. CalculateSize predicts the byte count WriteTo
 * will produce, so the two must always change together. Fields left at their default value (0,
 * false, ErrSuccess or null) are never written, hashed or merged, so "unset" and "default" cannot
 * be told apart. Only GuildBeautyUpdateNtfArg holds shared state, a nested FetchMirrorRoleDataRes,
 * which Clone copies and merges recursively.
 */
namespace TALNEVEX
{
    /// <summary>
    /// Pairs a signed 64-bit role id (field 1) with an int organization value (field 2). An
    /// instance with both fields at zero serializes to zero bytes.
    /// </summary>
    public sealed class MemberOrganization : Google.Protobuf.IMessage<MemberOrganization>
    {
        /// <summary>
        /// One parser is shared by every caller. Its factory returns a fresh empty message, which
        /// the parser then fills from the input, so parsing never reuses a caller's instance.
        /// </summary>
        private static readonly Google.Protobuf.MessageParser<MemberOrganization> _parser = new Google.Protobuf.MessageParser<MemberOrganization>(() => new MemberOrganization());
        [System.Diagnostics.DebuggerNonUserCode]
        public static Google.Protobuf.MessageParser<MemberOrganization> Parser { get { return _parser; } }

        [System.Diagnostics.DebuggerNonUserCode]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            // Index 209 ties this class to its entry in the guild reflection descriptor's message
            // list. The class at that position must have the same fields, or reflection and JSON
            // formatting will describe the wrong message.
            get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[209]; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public MemberOrganization() {
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public MemberOrganization(MemberOrganization other) : this() {
          roleId_ = other.roleId_;
          organization_ = other.organization_;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public MemberOrganization Clone() {
          return new MemberOrganization(this);
        }

        /// <summary>Field number for the "roleId" field.</summary>
        public const int RoleIdFieldNumber = 1;
        /// <summary>
        /// Backing store for field 1, encoded as a varint int64. A negative id takes the full 10
        /// varint bytes on the wire.
        /// </summary>
        private long roleId_;
        [System.Diagnostics.DebuggerNonUserCode]
        public long RoleId {
          get { return roleId_; }
          set {
            roleId_ = value;
          }
        }

        /// <summary>Field number for the "organization" field.</summary>
        public const int OrganizationFieldNumber = 2;
        private int organization_;
        [System.Diagnostics.DebuggerNonUserCode]
        public int Organization {
          get { return organization_; }
          set {
            organization_ = value;
          }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other) {
          return Equals(other as MemberOrganization);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(MemberOrganization other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (RoleId != other.RoleId) return false;
          if (Organization != other.Organization) return false;
          return true;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode() {
          // The hash starts at 1 and XORs in each non-default field's hash. A message with RoleId
          // 0 and Organization 0 therefore hashes to 1, the same as a freshly built instance.
          int hash = 1;
          if (RoleId != 0L) hash ^= RoleId.GetHashCode();
          if (Organization != 0) hash ^= Organization.GetHashCode();
          return hash;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override string ToString() {
          return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(Google.Protobuf.CodedOutputStream output) {
          if (RoleId != 0L) {
            // Tag 8 is (field 1 << 3) | wire type 0 (varint). MergeFrom(CodedInputStream) matches
            // on the same value, so the two must stay in step.
            output.WriteRawTag(8);
            output.WriteInt64(RoleId);
          }
          if (Organization != 0) {
            // Tag 16 is field 2 with varint wire type.
            output.WriteRawTag(16);
            output.WriteInt32(Organization);
          }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize() {
          int size = 0;
          if (RoleId != 0L) {
            size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt64Size(RoleId);
          }
          if (Organization != 0) {
            size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Organization);
          }
          return size;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(MemberOrganization other) {
          if (other == null) {
            return;
          }
          if (other.RoleId != 0L) {
            RoleId = other.RoleId;
          }
          if (other.Organization != 0) {
            Organization = other.Organization;
          }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(Google.Protobuf.CodedInputStream input) {
          uint tag;
          // ReadTag returns 0 at the end of the input, which ends the loop. A field that appears
          // twice is simply assigned again, so the last value read wins.
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
              default:
                // Tags this class does not know are skipped and discarded, not kept.
                // Re-serializing a parsed message therefore drops them.
                input.SkipLastField();
                break;
              case 8: {
                RoleId = input.ReadInt64();
                break;
              }
              case 16: {
                Organization = input.ReadInt32();
                break;
              }
            }
          }
        }
    }

    /// <summary>
    /// Reply carrying an error code (field 1) and an open flag (field 2). With ErrSuccess and
    /// false, it serializes to zero bytes.
    /// </summary>
    public sealed class CheckGuildDinnerOpenRes : Google.Protobuf.IMessage<CheckGuildDinnerOpenRes>
    {
        private static readonly Google.Protobuf.MessageParser<CheckGuildDinnerOpenRes> _parser = new Google.Protobuf.MessageParser<CheckGuildDinnerOpenRes>(() => new CheckGuildDinnerOpenRes());
        [System.Diagnostics.DebuggerNonUserCode]
        public static Google.Protobuf.MessageParser<CheckGuildDinnerOpenRes> Parser { get { return _parser; } }

        [System.Diagnostics.DebuggerNonUserCode]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[210]; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public CheckGuildDinnerOpenRes() {
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public CheckGuildDinnerOpenRes(CheckGuildDinnerOpenRes other) : this() {
          // Enum and bool are both value types, so the copy shares nothing with the source.
          errcode_ = other.errcode_;
          isOpen_ = other.isOpen_;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public CheckGuildDinnerOpenRes Clone() {
          return new CheckGuildDinnerOpenRes(this);
        }

        /// <summary>Field number for the "errcode" field.</summary>
        public const int ErrcodeFieldNumber = 1;
        /// <summary>
        /// ErrSuccess is the default value. WriteTo, CalculateSize, GetHashCode and MergeFrom all
        /// treat it as "absent", so a success reply sends no error field at all.
        /// </summary>
        private global::TALNEVEX.ErrorCode errcode_ = global::TALNEVEX.ErrorCode.ErrSuccess;
        [System.Diagnostics.DebuggerNonUserCode]
        public global::TALNEVEX.ErrorCode Errcode {
          get { return errcode_; }
          set {
            errcode_ = value;
          }
        }

        /// <summary>Field number for the "IsOpen" field.</summary>
        public const int IsOpenFieldNumber = 2;
        /// <summary>
        /// Backing store for field 2. Only true is ever written, and a missing field reads back as
        /// false.
        /// </summary>
        private bool isOpen_;
        [System.Diagnostics.DebuggerNonUserCode]
        public bool IsOpen {
          get { return isOpen_; }
          set {
            isOpen_ = value;
          }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other) {
          return Equals(other as CheckGuildDinnerOpenRes);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(CheckGuildDinnerOpenRes other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (Errcode != other.Errcode) return false;
          if (IsOpen != other.IsOpen) return false;
          return true;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode() {
          int hash = 1;
          // Defaults are skipped, so a reply with ErrSuccess and IsOpen false hashes to 1.
          if (Errcode != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Errcode.GetHashCode();
          if (IsOpen != false) hash ^= IsOpen.GetHashCode();
          return hash;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override string ToString() {
          return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(Google.Protobuf.CodedOutputStream output) {
          if (Errcode != global::TALNEVEX.ErrorCode.ErrSuccess) {
            output.WriteRawTag(8);
            // The enum is written as its integer value on the wire, so renumbering ErrorCode
            // members would change what existing senders and receivers mean.
            output.WriteEnum((int) Errcode);
          }
          if (IsOpen != false) {
            output.WriteRawTag(16);
            output.WriteBool(IsOpen);
          }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize() {
          int size = 0;
          if (Errcode != global::TALNEVEX.ErrorCode.ErrSuccess) {
            size += 1 + Google.Protobuf.CodedOutputStream.ComputeEnumSize((int) Errcode);
          }
          if (IsOpen != false) {
            // A bool always encodes as one varint byte, so a true IsOpen costs exactly 1 tag byte
            // plus 1 value byte, with no size call needed.
            size += 1 + 1;
          }
          return size;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(CheckGuildDinnerOpenRes other) {
          if (other == null) {
            return;
          }
          // A false IsOpen in other cannot clear a true IsOpen here, and an ErrSuccess in other
          // cannot reset an error already set here.
          if (other.Errcode != global::TALNEVEX.ErrorCode.ErrSuccess) {
            Errcode = other.Errcode;
          }
          if (other.IsOpen != false) {
            IsOpen = other.IsOpen;
          }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(Google.Protobuf.CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
              default:
                input.SkipLastField();
                break;
              case 8: {
                // The integer read is cast straight into the backing field. A value with no
                // matching ErrorCode member is still stored as that number rather than rejected.
                errcode_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
                break;
              }
              case 16: {
                IsOpen = input.ReadBool();
                break;
              }
            }
          }
        }
    }

    /// <summary>
    /// Three int fields, EndTime, Round and Type, as fields 1 to 3. All are plain varints, and zero
    /// means absent for each.
    /// </summary>
    public sealed class ActivityData : Google.Protobuf.IMessage<ActivityData>
    {
        private static readonly Google.Protobuf.MessageParser<ActivityData> _parser = new Google.Protobuf.MessageParser<ActivityData>(() => new ActivityData());
        [System.Diagnostics.DebuggerNonUserCode]
        public static Google.Protobuf.MessageParser<ActivityData> Parser { get { return _parser; } }

        [System.Diagnostics.DebuggerNonUserCode]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[211]; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public ActivityData() {
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public ActivityData(ActivityData other) : this() {
          // All three fields are ints, so the copy is independent of the source.
          endTime_ = other.endTime_;
          round_ = other.round_;
          type_ = other.type_;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public ActivityData Clone() {
          return new ActivityData(this);
        }

        /// <summary>Field number for the "EndTime" field.</summary>
        public const int EndTimeFieldNumber = 1;
        private int endTime_;
        [System.Diagnostics.DebuggerNonUserCode]
        public int EndTime {
          get { return endTime_; }
          set {
            endTime_ = value;
          }
        }

        /// <summary>Field number for the "Round" field.</summary>
        public const int RoundFieldNumber = 2;
        private int round_;
        [System.Diagnostics.DebuggerNonUserCode]
        public int Round {
          get { return round_; }
          set {
            round_ = value;
          }
        }

        /// <summary>Field number for the "Type" field.</summary>
        public const int TypeFieldNumber = 3;
        private int type_;
        [System.Diagnostics.DebuggerNonUserCode]
        public int Type {
          get { return type_; }
          set {
            type_ = value;
          }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other) {
          return Equals(other as ActivityData);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(ActivityData other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (EndTime != other.EndTime) return false;
          if (Round != other.Round) return false;
          if (Type != other.Type) return false;
          return true;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode() {
          int hash = 1;
          // Each non-zero field is XORed into the starting value 1. For example, EndTime 0, Round
          // 0 and Type 0 give a hash of 1.
          if (EndTime != 0) hash ^= EndTime.GetHashCode();
          if (Round != 0) hash ^= Round.GetHashCode();
          if (Type != 0) hash ^= Type.GetHashCode();
          return hash;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override string ToString() {
          return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(Google.Protobuf.CodedOutputStream output) {
          if (EndTime != 0) {
            output.WriteRawTag(8);
            output.WriteInt32(EndTime);
          }
          if (Round != 0) {
            output.WriteRawTag(16);
            output.WriteInt32(Round);
          }
          if (Type != 0) {
            // Tag 24 is (field 3 << 3) | 0, the varint wire type.
            output.WriteRawTag(24);
            output.WriteInt32(Type);
          }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize() {
          int size = 0;
          if (EndTime != 0) {
            // EndTime is an int32 varint. A large positive value such as 1,000,000,000 needs 5
            // bytes plus the tag, 6 in all, and a negative one needs 11.
            size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(EndTime);
          }
          if (Round != 0) {
            size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Round);
          }
          if (Type != 0) {
            size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Type);
          }
          return size;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(ActivityData other) {
          if (other == null) {
            return;
          }
          // Each field is copied only when non-zero in other, so merging a message with Round 0
          // keeps this message's Round unchanged.
          if (other.EndTime != 0) {
            EndTime = other.EndTime;
          }
          if (other.Round != 0) {
            Round = other.Round;
          }
          if (other.Type != 0) {
            Type = other.Type;
          }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(Google.Protobuf.CodedInputStream input) {
          uint tag;
          // The same read loop as the other classes, with tags 8, 16 and 24 mapping to fields 1 to
          // 3. Any other tag is skipped.
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
              default:
                input.SkipLastField();
                break;
              case 8: {
                EndTime = input.ReadInt32();
                break;
              }
              case 16: {
                Round = input.ReadInt32();
                break;
              }
              case 24: {
                Type = input.ReadInt32();
                break;
              }
            }
          }
        }
    }

    /// <summary>
    /// Carries a guild id, a scene id, a type, an unsigned role id and an optional nested
    /// FetchMirrorRoleDataRes. It is the only class here whose copying and merging must handle a
    /// reference-typed field.
    /// </summary>
    public sealed class GuildBeautyUpdateNtfArg : Google.Protobuf.IMessage<GuildBeautyUpdateNtfArg>
    {
        private static readonly Google.Protobuf.MessageParser<GuildBeautyUpdateNtfArg> _parser = new Google.Protobuf.MessageParser<GuildBeautyUpdateNtfArg>(() => new GuildBeautyUpdateNtfArg());
        [System.Diagnostics.DebuggerNonUserCode]
        public static Google.Protobuf.MessageParser<GuildBeautyUpdateNtfArg> Parser { get { return _parser; } }

        [System.Diagnostics.DebuggerNonUserCode]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[212]; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public GuildBeautyUpdateNtfArg() {
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public GuildBeautyUpdateNtfArg(GuildBeautyUpdateNtfArg other) : this() {
          guildId_ = other.guildId_;
          sceneUniqueId_ = other.sceneUniqueId_;
          type_ = other.type_;
          roleId_ = other.roleId_;
          // The nested message is replaced by the result of its own Clone rather than by the
          // reference. Editing the copy's MirrorData then cannot change the source, and a null
          // stays null.
          MirrorData = other.mirrorData_ != null ? other.MirrorData.Clone() : null;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public GuildBeautyUpdateNtfArg Clone() {
          return new GuildBeautyUpdateNtfArg(this);
        }

        /// <summary>Field number for the "guildId" field.</summary>
        public const int GuildIdFieldNumber = 1;
        private long guildId_;
        [System.Diagnostics.DebuggerNonUserCode]
        public long GuildId {
          get { return guildId_; }
          set {
            guildId_ = value;
          }
        }

        /// <summary>Field number for the "sceneUniqueId" field.</summary>
        public const int SceneUniqueIdFieldNumber = 2;
        /// <summary>
        /// Field 2 is unsigned and written with WriteUInt32, so it never takes the 10-byte encoding
        /// that negative int32 values use.
        /// </summary>
        private uint sceneUniqueId_;
        [System.Diagnostics.DebuggerNonUserCode]
        public uint SceneUniqueId {
          get { return sceneUniqueId_; }
          set {
            sceneUniqueId_ = value;
          }
        }

        /// <summary>Field number for the "type" field.</summary>
        public const int TypeFieldNumber = 3;
        private int type_;
        [System.Diagnostics.DebuggerNonUserCode]
        public int Type {
          get { return type_; }
          set {
            type_ = value;
          }
        }

        /// <summary>Field number for the "roleId" field.</summary>
        public const int RoleIdFieldNumber = 4;
        /// <summary>
        /// Unlike MemberOrganization.RoleId, this role id is unsigned 64-bit and written as uint64.
        /// The two fields are not interchangeable without a conversion.
        /// </summary>
        private ulong roleId_;
        [System.Diagnostics.DebuggerNonUserCode]
        public ulong RoleId {
          get { return roleId_; }
          set {
            roleId_ = value;
          }
        }

        /// <summary>Field number for the "mirrorData" field.</summary>
        public const int MirrorDataFieldNumber = 5;
        /// <summary>
        /// A null value means the field is absent. Every member checks for null before touching it,
        /// and the property setter accepts null.
        /// </summary>
        private global::TALNEVEX.FetchMirrorRoleDataRes mirrorData_;
        [System.Diagnostics.DebuggerNonUserCode]
        public global::TALNEVEX.FetchMirrorRoleDataRes MirrorData {
          get { return mirrorData_; }
          set {
            mirrorData_ = value;
          }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other) {
          return Equals(other as GuildBeautyUpdateNtfArg);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(GuildBeautyUpdateNtfArg other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (GuildId != other.GuildId) return false;
          if (SceneUniqueId != other.SceneUniqueId) return false;
          if (Type != other.Type) return false;
          if (RoleId != other.RoleId) return false;
          // object.Equals treats two nulls as equal and a null and a non-null as unequal before it
          // calls the nested message's Equals.
          if (!object.Equals(MirrorData, other.MirrorData)) return false;
          return true;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode() {
          int hash = 1;
          if (GuildId != 0L) hash ^= GuildId.GetHashCode();
          if (SceneUniqueId != 0) hash ^= SceneUniqueId.GetHashCode();
          if (Type != 0) hash ^= Type.GetHashCode();
          if (RoleId != 0UL) hash ^= RoleId.GetHashCode();
          // Only a present nested message contributes to the hash, which keeps the hash consistent
          // with Equals for a null MirrorData.
          if (mirrorData_ != null) hash ^= MirrorData.GetHashCode();
          return hash;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override string ToString() {
          return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(Google.Protobuf.CodedOutputStream output) {
          if (GuildId != 0L) {
            output.WriteRawTag(8);
            output.WriteInt64(GuildId);
          }
          if (SceneUniqueId != 0) {
            output.WriteRawTag(16);
            output.WriteUInt32(SceneUniqueId);
          }
          if (Type != 0) {
            output.WriteRawTag(24);
            output.WriteInt32(Type);
          }
          if (RoleId != 0UL) {
            output.WriteRawTag(32);
            output.WriteUInt64(RoleId);
          }
          if (mirrorData_ != null) {
            // Tag 42 is (field 5 << 3) | wire type 2 (length-delimited). WriteMessage writes the
            // nested message's length before its bytes.
            output.WriteRawTag(42);
            output.WriteMessage(MirrorData);
          }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize() {
          int size = 0;
          if (GuildId != 0L) {
            size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt64Size(GuildId);
          }
          if (SceneUniqueId != 0) {
            size += 1 + Google.Protobuf.CodedOutputStream.ComputeUInt32Size(SceneUniqueId);
          }
          if (Type != 0) {
            size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Type);
          }
          if (RoleId != 0UL) {
            size += 1 + Google.Protobuf.CodedOutputStream.ComputeUInt64Size(RoleId);
          }
          if (mirrorData_ != null) {
            // ComputeMessageSize already includes the length prefix. For example, a nested body of
            // 20 bytes gives 1 + 20 = 21, plus 1 tag byte, for 22 in all.
            size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(MirrorData);
          }
          return size;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(GuildBeautyUpdateNtfArg other) {
          if (other == null) {
            return;
          }
          if (other.GuildId != 0L) {
            GuildId = other.GuildId;
          }
          if (other.SceneUniqueId != 0) {
            SceneUniqueId = other.SceneUniqueId;
          }
          if (other.Type != 0) {
            Type = other.Type;
          }
          if (other.RoleId != 0UL) {
            RoleId = other.RoleId;
          }
          if (other.mirrorData_ != null) {
            // The nested message is merged field by field rather than replaced. A missing one is
            // created empty first, so fields already set in this.MirrorData survive unless other
            // overrides them.
            if (mirrorData_ == null) {
              mirrorData_ = new global::TALNEVEX.FetchMirrorRoleDataRes();
            }
            MirrorData.MergeFrom(other.MirrorData);
          }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(Google.Protobuf.CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
              default:
                input.SkipLastField();
                break;
              case 8: {
                GuildId = input.ReadInt64();
                break;
              }
              case 16: {
                SceneUniqueId = input.ReadUInt32();
                break;
              }
              case 24: {
                Type = input.ReadInt32();
                break;
              }
              case 32: {
                RoleId = input.ReadUInt64();
                break;
              }
              case 42: {
                // A repeated tag 42 merges into the same nested instance instead of replacing it,
                // which matches how MergeFrom(GuildBeautyUpdateNtfArg) combines nested messages.
                if (mirrorData_ == null) {
                  mirrorData_ = new global::TALNEVEX.FetchMirrorRoleDataRes();
                }
                input.ReadMessage(mirrorData_);
                break;
              }
            }
          }
        }
    }

    /// <summary>
    /// Request with a single int award stage as field 1. A stage of 0 is not sent and reads back as
    /// 0.
    /// </summary>
    public sealed class GetGuildOrganizationPersonalAwardArg : Google.Protobuf.IMessage<GetGuildOrganizationPersonalAwardArg>
    {
        private static readonly Google.Protobuf.MessageParser<GetGuildOrganizationPersonalAwardArg> _parser = new Google.Protobuf.MessageParser<GetGuildOrganizationPersonalAwardArg>(() => new GetGuildOrganizationPersonalAwardArg());
        [System.Diagnostics.DebuggerNonUserCode]
        public static Google.Protobuf.MessageParser<GetGuildOrganizationPersonalAwardArg> Parser { get { return _parser; } }

        [System.Diagnostics.DebuggerNonUserCode]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[213]; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public GetGuildOrganizationPersonalAwardArg() {
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public GetGuildOrganizationPersonalAwardArg(GetGuildOrganizationPersonalAwardArg other) : this() {
          // Only one value-type field exists, so this is a full copy.
          awardStage_ = other.awardStage_;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public GetGuildOrganizationPersonalAwardArg Clone() {
          return new GetGuildOrganizationPersonalAwardArg(this);
        }

        /// <summary>Field number for the "awardStage" field.</summary>
        public const int AwardStageFieldNumber = 1;
        private int awardStage_;
        [System.Diagnostics.DebuggerNonUserCode]
        public int AwardStage {
          get { return awardStage_; }
          set {
            awardStage_ = value;
          }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other) {
          return Equals(other as GetGuildOrganizationPersonalAwardArg);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(GetGuildOrganizationPersonalAwardArg other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (AwardStage != other.AwardStage) return false;
          return true;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode() {
          int hash = 1;
          if (AwardStage != 0) hash ^= AwardStage.GetHashCode();
          return hash;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override string ToString() {
          return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(Google.Protobuf.CodedOutputStream output) {
          if (AwardStage != 0) {
            // Tag 8 for field 1. A stage of 3 encodes as the two bytes 8 and 3, which
            // CalculateSize reports as 1 + 1.
            output.WriteRawTag(8);
            output.WriteInt32(AwardStage);
          }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize() {
          int size = 0;
          if (AwardStage != 0) {
            size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(AwardStage);
          }
          return size;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(GetGuildOrganizationPersonalAwardArg other) {
          if (other == null) {
            return;
          }
          // A zero stage in other leaves this stage unchanged.
          if (other.AwardStage != 0) {
            AwardStage = other.AwardStage;
          }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(Google.Protobuf.CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
              default:
                input.SkipLastField();
                break;
              case 8: {
                AwardStage = input.ReadInt32();
                break;
              }
            }
          }
        }
    }

    /// <summary>
    /// Reply with a single ErrorCode field, err. On success, ErrSuccess is sent as an empty
    /// message.
    /// </summary>
    public sealed class GetGuildOrganizationPersonalAwardRes : Google.Protobuf.IMessage<GetGuildOrganizationPersonalAwardRes>
    {
        private static readonly Google.Protobuf.MessageParser<GetGuildOrganizationPersonalAwardRes> _parser = new Google.Protobuf.MessageParser<GetGuildOrganizationPersonalAwardRes>(() => new GetGuildOrganizationPersonalAwardRes());
        [System.Diagnostics.DebuggerNonUserCode]
        public static Google.Protobuf.MessageParser<GetGuildOrganizationPersonalAwardRes> Parser { get { return _parser; } }

        [System.Diagnostics.DebuggerNonUserCode]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[214]; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public GetGuildOrganizationPersonalAwardRes() {
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public GetGuildOrganizationPersonalAwardRes(GetGuildOrganizationPersonalAwardRes other) : this() {
          err_ = other.err_;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public GetGuildOrganizationPersonalAwardRes Clone() {
          return new GetGuildOrganizationPersonalAwardRes(this);
        }

        /// <summary>Field number for the "err" field.</summary>
        public const int ErrFieldNumber = 1;
        /// <summary>
        /// Default ErrSuccess. As in CheckGuildDinnerOpenRes, this value is never written, hashed
        /// or merged.
        /// </summary>
        private global::TALNEVEX.ErrorCode err_ = global::TALNEVEX.ErrorCode.ErrSuccess;
        [System.Diagnostics.DebuggerNonUserCode]
        public global::TALNEVEX.ErrorCode Err {
          get { return err_; }
          set {
            err_ = value;
          }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other) {
          return Equals(other as GetGuildOrganizationPersonalAwardRes);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(GetGuildOrganizationPersonalAwardRes other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (Err != other.Err) return false;
          return true;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode() {
          int hash = 1;
          if (Err != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Err.GetHashCode();
          return hash;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override string ToString() {
          return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(Google.Protobuf.CodedOutputStream output) {
          if (Err != global::TALNEVEX.ErrorCode.ErrSuccess) {
            output.WriteRawTag(8);
            output.WriteEnum((int) Err);
          }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize() {
          int size = 0;
          if (Err != global::TALNEVEX.ErrorCode.ErrSuccess) {
            // ComputeEnumSize measures the enum's integer as a varint, so small codes cost 1 + 1
            // bytes and a negative code would cost 1 + 10.
            size += 1 + Google.Protobuf.CodedOutputStream.ComputeEnumSize((int) Err);
          }
          return size;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(GetGuildOrganizationPersonalAwardRes other) {
          if (other == null) {
            return;
          }
          if (other.Err != global::TALNEVEX.ErrorCode.ErrSuccess) {
            Err = other.Err;
          }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(Google.Protobuf.CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
              default:
                input.SkipLastField();
                break;
              case 8: {
                // The read value is cast into err_ without checking it against the defined
                // ErrorCode members, so an unknown code is kept as its raw number.
                err_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
                break;
              }
            }
          }
        }
    }
}
