/*
 * Defines four protobuf messages for guild data: a detailed member record, a request and a
 * response for a guild list, and a name search request. Each class keeps its values in private
 * backing fields behind properties and runs the same cycle: CalculateSize predicts the encoded
 * byte count, WriteTo emits only non-default fields in ascending field-number order, and
 * MergeFrom(CodedInputStream) reads tags back into the same fields. The static Parser builds an
 * empty instance and fills it through MergeFrom, and Descriptor looks up the schema by position in
 * PbcGuildReflection. Clone, Equals and GetHashCode each walk the same field set, so a copy
 * compares equal to its source.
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
/// 冗余工会成员数据结构
/// </summary>
public sealed class GuildMemberDetailInfo : pb::IMessage<GuildMemberDetailInfo>
    , global::System.IEquatable<GuildMemberDetailInfo>
    , pb::IDeepCloneable<GuildMemberDetailInfo>
{
    /// <summary>
    /// Shared decoding entry point: it creates an instance with the parameterless constructor and
    /// then passes the input bytes to MergeFrom(CodedInputStream).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<GuildMemberDetailInfo> Parser { get { return _parser; } }

    /// <summary>
    /// A field number fixes the wire tag as (number &lt;&lt; 3) | wire type. Field 1 holds a nested
    /// message (wire type 2), so its tag is 10, the value used in WriteTo and in the reader switch.
    /// </summary>
    public const int BaseInfoFieldNumber = 1;
    /// <summary>
    /// Null means the nested member record is absent. It is then not written, not hashed and not
    /// counted in the size, and both MergeFrom overloads allocate it on first use.
    /// </summary>
    private TALNEVEX.MemberBaseInfo baseInfo_;

    public const int PermissionFieldNumber = 2;
    /// <summary>
    /// Written as an int32 varint. A negative value is sign-extended and takes 10 bytes on the
    /// wire, while small positive values take 1 or 2.
    /// </summary>
    private int permission_;

    public const int CurContributeFieldNumber = 3;
    /// <summary>
    /// Int64 varint. A value of 0 is never written, so a reader cannot tell 0 apart from an unset
    /// field.
    /// </summary>
    private long curContribute_;

    public const int TotalContributeFieldNumber = 4;
    private long totalContribute_;

    public const int AchievementFieldNumber = 5;
    private long achievement_;

    public const int IsOnlineFieldNumber = 6;
    /// <summary>
    /// Bool fields are written only when true, so false and missing decode to the same value.
    /// </summary>
    private bool isOnline_;

    public const int LastOfflineTimeFieldNumber = 7;
    private long lastOfflineTime_;

    public const int JoinTimeFieldNumber = 8;
    private long joinTime_;

    public const int ActiveChatFieldNumber = 9;
    private int activeChat_;

    public const int ActiveFightFieldNumber = 10;
    private int activeFight_;

    public const int GiftIsGetFieldNumber = 11;
    private bool giftIsGet_;

    public const int GuildRedEnvelopeInfoFieldNumber = 12;
    /// <summary>
    /// Readonly and created eagerly, so the list is never null. Callers change its contents through
    /// the GuildRedEnvelopeInfo property rather than replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.GuildRedEnvelopeInfo> guildRedEnvelopeInfo_ = new pbc::RepeatedField<global::TALNEVEX.GuildRedEnvelopeInfo>();

    public const int IsOpenChampagneFieldNumber = 13;
    private bool isOpenChampagne_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
        // Selects this message by its position (12) in the guild schema's message list. The index
        // must match the order of messages in PbcGuildReflection, or the lookup returns another
        // message's descriptor.
        get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildMemberDetailInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildMemberDetailInfo(GuildMemberDetailInfo other) : this() {
        // The nested record is cloned rather than shared, so editing the copy's BaseInfo leaves
        // the source untouched. A null source stays null.
        BaseInfo = other.baseInfo_ != null ? other.BaseInfo.Clone() : null;
        permission_ = other.permission_;
        curContribute_ = other.curContribute_;
        totalContribute_ = other.totalContribute_;
        achievement_ = other.achievement_;
        isOnline_ = other.isOnline_;
        lastOfflineTime_ = other.lastOfflineTime_;
        joinTime_ = other.joinTime_;
        activeChat_ = other.activeChat_;
        activeFight_ = other.activeFight_;
        giftIsGet_ = other.giftIsGet_;
        // The list gets its own clone because the field is readonly and has no setter. This
        // constructor is the only place the copy can receive a separate list, so adds and removes
        // on one message do not reach the other.
        guildRedEnvelopeInfo_ = other.guildRedEnvelopeInfo_.Clone();
        isOpenChampagne_ = other.isOpenChampagne_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildMemberDetailInfo Clone() {
        return new GuildMemberDetailInfo(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public TALNEVEX.MemberBaseInfo BaseInfo {
        get { return baseInfo_; }
        set {
            baseInfo_ = value;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Permission {
        get { return permission_; }
        set {
            permission_ = value;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long CurContribute {
        get { return curContribute_; }
        set {
            curContribute_ = value;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long TotalContribute {
        get { return totalContribute_; }
        set {
            totalContribute_ = value;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long Achievement {
        get { return achievement_; }
        set {
            achievement_ = value;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsOnline {
        get { return isOnline_; }
        set {
            isOnline_ = value;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long LastOfflineTime {
        get { return lastOfflineTime_; }
        set {
            lastOfflineTime_ = value;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long JoinTime {
        get { return joinTime_; }
        set {
            joinTime_ = value;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int ActiveChat {
        get { return activeChat_; }
        set {
            activeChat_ = value;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int ActiveFight {
        get { return activeFight_; }
        set {
            activeFight_ = value;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool GiftIsGet {
        get { return giftIsGet_; }
        set {
            giftIsGet_ = value;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.GuildRedEnvelopeInfo> GuildRedEnvelopeInfo {
        get { return guildRedEnvelopeInfo_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsOpenChampagne {
        get { return isOpenChampagne_; }
        set {
            isOpenChampagne_ = value;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
        // `as` turns an object of any other type into null, and the typed overload answers false
        // for null.
        return Equals(other as GuildMemberDetailInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GuildMemberDetailInfo other) {
        if (ReferenceEquals(other, null)) {
            return false;
        }
        if (ReferenceEquals(other, this)) {
            return true;
        }
        // object.Equals treats two nulls as equal and one null as unequal. Otherwise it defers to
        // MemberBaseInfo's own Equals, so the comparison is deep.
        if (!object.Equals(BaseInfo, other.BaseInfo)) return false;
        if (Permission != other.Permission) return false;
        if (CurContribute != other.CurContribute) return false;
        if (TotalContribute != other.TotalContribute) return false;
        if (Achievement != other.Achievement) return false;
        if (IsOnline != other.IsOnline) return false;
        if (LastOfflineTime != other.LastOfflineTime) return false;
        if (JoinTime != other.JoinTime) return false;
        if (ActiveChat != other.ActiveChat) return false;
        if (ActiveFight != other.ActiveFight) return false;
        if (GiftIsGet != other.GiftIsGet) return false;
        // RepeatedField equality compares the count and the elements in order. The same envelopes
        // in a different order make two messages unequal.
        if(!guildRedEnvelopeInfo_.Equals(other.guildRedEnvelopeInfo_)) return false;
        if (IsOpenChampagne != other.IsOpenChampagne) return false;
        return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
        // Starts at 1 and XORs in the hashes of non-default fields only. Equal messages therefore
        // hash equally, since default fields add nothing on either side. Example: Permission = 3
        // and ActiveChat = 3 XOR to 0 and give the same hash as both being 0, which is allowed
        // because equal hashes need not mean equal messages.
        int hash = 1;
        if (baseInfo_ != null) hash ^= BaseInfo.GetHashCode();
        if (Permission != 0) hash ^= Permission.GetHashCode();
        if (CurContribute != 0L) hash ^= CurContribute.GetHashCode();
        if (TotalContribute != 0L) hash ^= TotalContribute.GetHashCode();
        if (Achievement != 0L) hash ^= Achievement.GetHashCode();
        if (IsOnline != false) hash ^= IsOnline.GetHashCode();
        if (LastOfflineTime != 0L) hash ^= LastOfflineTime.GetHashCode();
        if (JoinTime != 0L) hash ^= JoinTime.GetHashCode();
        if (ActiveChat != 0) hash ^= ActiveChat.GetHashCode();
        if (ActiveFight != 0) hash ^= ActiveFight.GetHashCode();
        if (GiftIsGet != false) hash ^= GiftIsGet.GetHashCode();
        hash ^= guildRedEnvelopeInfo_.GetHashCode();
        if (IsOpenChampagne != false) hash ^= IsOpenChampagne.GetHashCode();
        return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
        // Renders the message as JSON text for logs and the debugger; it is not used for the
        // binary encoding.
        return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
        if (baseInfo_ != null) {
            // Tag 10 is field 1 with wire type 2. WriteMessage prefixes the nested bytes with
            // their length.
            output.WriteRawTag(10);
            output.WriteMessage(BaseInfo);
        }
        if (Permission != 0) {
            // Tag 16 is field 2 with wire type 0 (varint). Every other scalar below follows the
            // same rule: 24, 32 and so on up to 88 for fields 3 through 11.
            output.WriteRawTag(16);
            output.WriteInt32(Permission);
        }
        if (CurContribute != 0L) {
            output.WriteRawTag(24);
            output.WriteInt64(CurContribute);
        }
        if (TotalContribute != 0L) {
            output.WriteRawTag(32);
            output.WriteInt64(TotalContribute);
        }
        if (Achievement != 0L) {
            output.WriteRawTag(40);
            output.WriteInt64(Achievement);
        }
        if (IsOnline != false) {
            output.WriteRawTag(48);
            output.WriteBool(IsOnline);
        }
        if (LastOfflineTime != 0L) {
            output.WriteRawTag(56);
            output.WriteInt64(LastOfflineTime);
        }
        if (JoinTime != 0L) {
            output.WriteRawTag(64);
            output.WriteInt64(JoinTime);
        }
        if (ActiveChat != 0) {
            output.WriteRawTag(72);
            output.WriteInt32(ActiveChat);
        }
        if (ActiveFight != 0) {
            output.WriteRawTag(80);
            output.WriteInt32(ActiveFight);
        }
        if (GiftIsGet != false) {
            output.WriteRawTag(88);
            output.WriteBool(GiftIsGet);
        }
        // Writes one tag-98 entry per element (field 12, wire type 2) through the codec and
        // nothing when the list is empty, so no guard is needed.
        guildRedEnvelopeInfo_.WriteTo(output, _repeated_guildRedEnvelopeInfo_codec);
        if (IsOpenChampagne != false) {
            // Tag 104 is field 13 with wire type 0.
            output.WriteRawTag(104);
            output.WriteBool(IsOpenChampagne);
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
        int size = 0;
        if (baseInfo_ != null) {
            // ComputeMessageSize counts the nested body plus its length prefix.
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(BaseInfo);
        }
        if (Permission != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Permission);
        }
        if (CurContribute != 0L) {
            size += 1 + pb::CodedOutputStream.ComputeInt64Size(CurContribute);
        }
        if (TotalContribute != 0L) {
            size += 1 + pb::CodedOutputStream.ComputeInt64Size(TotalContribute);
        }
        if (Achievement != 0L) {
            size += 1 + pb::CodedOutputStream.ComputeInt64Size(Achievement);
        }
        if (IsOnline != false) {
            // One tag byte plus a 1-byte bool payload.
            size += 1 + 1;
        }
        if (LastOfflineTime != 0L) {
            size += 1 + pb::CodedOutputStream.ComputeInt64Size(LastOfflineTime);
        }
        if (JoinTime != 0L) {
            size += 1 + pb::CodedOutputStream.ComputeInt64Size(JoinTime);
        }
        if (ActiveChat != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActiveChat);
        }
        if (ActiveFight != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActiveFight);
        }
        if (GiftIsGet != false) {
            size += 1 + 1;
        }
        // The codec counts a tag, a length prefix and a body for each element. An empty list adds
        // 0.
        size += guildRedEnvelopeInfo_.CalculateSize(_repeated_guildRedEnvelopeInfo_codec);
        if (IsOpenChampagne != false) {
            size += 1 + 1;
        }
        return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GuildMemberDetailInfo other) {
        // A null source is a no-op rather than an error.
        if (other == null) {
            return;
        }
        if (other.baseInfo_ != null) {
            // A fresh instance is allocated and merged into, instead of taking other's reference,
            // so later edits to one message do not leak into the other.
            if (baseInfo_ == null) {
                baseInfo_ = new global::TALNEVEX.MemberBaseInfo();
            }
            BaseInfo.MergeFrom(other.BaseInfo);
        }
        if (other.Permission != 0) {
            Permission = other.Permission;
        }
        if (other.CurContribute != 0L) {
            CurContribute = other.CurContribute;
        }
        if (other.TotalContribute != 0L) {
            TotalContribute = other.TotalContribute;
        }
        if (other.Achievement != 0L) {
            Achievement = other.Achievement;
        }
        if (other.IsOnline != false) {
            IsOnline = other.IsOnline;
        }
        if (other.LastOfflineTime != 0L) {
            LastOfflineTime = other.LastOfflineTime;
        }
        if (other.JoinTime != 0L) {
            JoinTime = other.JoinTime;
        }
        if (other.ActiveChat != 0) {
            ActiveChat = other.ActiveChat;
        }
        if (other.ActiveFight != 0) {
            ActiveFight = other.ActiveFight;
        }
        if (other.GiftIsGet != false) {
            GiftIsGet = other.GiftIsGet;
        }
        // Appends every element of other after the existing ones, keeping duplicates. Merging the
        // same message twice therefore doubles its envelopes.
        guildRedEnvelopeInfo_.Add(other.guildRedEnvelopeInfo_);
        if (other.IsOpenChampagne != false) {
            IsOpenChampagne = other.IsOpenChampagne;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                default:
                    // Unrecognised tags are skipped and dropped, so such fields are not kept for
                    // re-encoding.
                    input.SkipLastField();
                    break;
                case 10: {
                    if (baseInfo_ == null) {
                        baseInfo_ = new global::TALNEVEX.MemberBaseInfo();
                    }
                    // ReadMessage reads the length prefix and merges into the existing instance,
                    // so two occurrences of field 1 combine rather than replace.
                    input.ReadMessage(baseInfo_);
                    break;
                }
                case 16: {
                    Permission = input.ReadInt32();
                    break;
                }
                case 24: {
                    CurContribute = input.ReadInt64();
                    break;
                }
                case 32: {
                    TotalContribute = input.ReadInt64();
                    break;
                }
                case 40: {
                    Achievement = input.ReadInt64();
                    break;
                }
                case 48: {
                    IsOnline = input.ReadBool();
                    break;
                }
                case 56: {
                    LastOfflineTime = input.ReadInt64();
                    break;
                }
                case 64: {
                    JoinTime = input.ReadInt64();
                    break;
                }
                case 72: {
                    ActiveChat = input.ReadInt32();
                    break;
                }
                case 80: {
                    ActiveFight = input.ReadInt32();
                    break;
                }
                case 88: {
                    GiftIsGet = input.ReadBool();
                    break;
                }
                case 98: {
                    // Each tag-98 occurrence appends one decoded envelope.
                    guildRedEnvelopeInfo_.AddEntriesFrom(input, _repeated_guildRedEnvelopeInfo_codec);
                    break;
                }
                case 104: {
                    IsOpenChampagne = input.ReadBool();
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Factory for Parser; every parse starts from an all-default message.
    /// </summary>
    private static readonly pb::MessageParser<GuildMemberDetailInfo> _parser = new pb::MessageParser<GuildMemberDetailInfo>(() => new GuildMemberDetailInfo());
    /// <summary>
    /// Bound to tag 98 so that WriteTo, CalculateSize and AddEntriesFrom agree on the encoding of
    /// field 12.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.GuildRedEnvelopeInfo> _repeated_guildRedEnvelopeInfo_codec
        = pb::FieldCodec.ForMessage(98, global::TALNEVEX.GuildRedEnvelopeInfo.Parser);
}

/// <summary>
/// 工会大厅列表
/// </summary>
public sealed class GuildGetListArg : pb::IMessage<GuildGetListArg>
    , global::System.IEquatable<GuildGetListArg>
    , pb::IDeepCloneable<GuildGetListArg>
{
    /// <summary>
    /// Decodes through the parameterless constructor and MergeFrom(CodedInputStream), as with the
    /// other messages here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<GuildGetListArg> Parser { get { return _parser; } }

    /// <summary>
    /// Field 1, int64 varint, tag 8. Like Count, it is omitted when 0, so 0 and unset look the same
    /// to a reader.
    /// </summary>
    public const int LastGuildIdFieldNumber = 1;
    private long lastGuildId_;

    public const int CountFieldNumber = 2;
    private int count_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
        // Position 13 in the guild schema's message list; it must stay aligned with
        // PbcGuildReflection.
        get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildGetListArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildGetListArg(GuildGetListArg other) : this() {
        // Only two value fields are copied, so there is nothing to clone deeply.
        lastGuildId_ = other.lastGuildId_;
        count_ = other.count_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildGetListArg Clone() {
        return new GuildGetListArg(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long LastGuildId {
        get { return lastGuildId_; }
        set {
            lastGuildId_ = value;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Count {
        get { return count_; }
        set {
            count_ = value;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
        return Equals(other as GuildGetListArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GuildGetListArg other) {
        if (ReferenceEquals(other, null)) {
            return false;
        }
        if (ReferenceEquals(other, this)) {
            return true;
        }
        // Both fields are plain numbers, so value comparison is the whole equality.
        if (LastGuildId != other.LastGuildId) return false;
        if (Count != other.Count) return false;
        return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
        int hash = 1;
        // Example: LastGuildId = 0 and Count = 5 give 1 ^ 5 = 4, the same hash as Count = 5 alone.
        if (LastGuildId != 0L) hash ^= LastGuildId.GetHashCode();
        if (Count != 0) hash ^= Count.GetHashCode();
        return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
        if (LastGuildId != 0L) {
            // Tag 8 is field 1 with wire type 0.
            output.WriteRawTag(8);
            output.WriteInt64(LastGuildId);
        }
        if (Count != 0) {
            output.WriteRawTag(16);
            output.WriteInt32(Count);
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
        int size = 0;
        if (LastGuildId != 0L) {
            // Example: LastGuildId = 0 and Count = 20 give 0 + (1 + 1) = 2 bytes. An all-default
            // request encodes to 0 bytes.
            size += 1 + pb::CodedOutputStream.ComputeInt64Size(LastGuildId);
        }
        if (Count != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
        }
        return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GuildGetListArg other) {
        if (other == null) {
            return;
        }
        // A zero in other never overwrites, so merging cannot clear LastGuildId or Count.
        if (other.LastGuildId != 0L) {
            LastGuildId = other.LastGuildId;
        }
        if (other.Count != 0) {
            Count = other.Count;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
        uint tag;
        // Loops until the end of the input. Repeated tags 8 or 16 overwrite, so the last value
        // wins.
        while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                default:
                    // Unknown fields are skipped and discarded.
                    input.SkipLastField();
                    break;
                case 8: {
                    LastGuildId = input.ReadInt64();
                    break;
                }
                case 16: {
                    Count = input.ReadInt32();
                    break;
                }
            }
        }
    }

    private static readonly pb::MessageParser<GuildGetListArg> _parser = new pb::MessageParser<GuildGetListArg>(() => new GuildGetListArg());
}

/// <summary>
/// The response wraps a single repeated field, so every operation below delegates to the list and
/// its codec.
/// </summary>
public sealed class GuildGetListRes : pb::IMessage<GuildGetListRes>
    , global::System.IEquatable<GuildGetListRes>
    , pb::IDeepCloneable<GuildGetListRes>
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<GuildGetListRes> Parser { get { return _parser; } }

    public const int GuildListFieldNumber = 1;
    /// <summary>
    /// Readonly and never null. Callers fill it through GuildList; an empty list is the default.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.GuildDetailInfo> guildList_ = new pbc::RepeatedField<global::TALNEVEX.GuildDetailInfo>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
        // Position 14 in the guild schema's message list.
        get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildGetListRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildGetListRes(GuildGetListRes other) : this() {
        // The clone gives the copy its own list, so adding or removing guilds on one message does
        // not affect the other.
        guildList_ = other.guildList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildGetListRes Clone() {
        return new GuildGetListRes(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.GuildDetailInfo> GuildList {
        get { return guildList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
        return Equals(other as GuildGetListRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GuildGetListRes other) {
        if (ReferenceEquals(other, null)) {
            return false;
        }
        if (ReferenceEquals(other, this)) {
            return true;
        }
        // Order-sensitive: the same guilds in another order compare unequal.
        if(!guildList_.Equals(other.guildList_)) return false;
        return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
        int hash = 1;
        hash ^= guildList_.GetHashCode();
        return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
        // An empty list writes nothing, so an empty response encodes to zero bytes.
        guildList_.WriteTo(output, _repeated_guildList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
        int size = 0;
        // Each guild costs one tag byte, a length prefix and its body.
        size += guildList_.CalculateSize(_repeated_guildList_codec);
        return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GuildGetListRes other) {
        if (other == null) {
            return;
        }
        // Appends other's guilds after the existing ones and keeps duplicates.
        guildList_.Add(other.guildList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                default:
                    input.SkipLastField();
                    break;
                case 10: {
                    // Each tag-10 occurrence decodes and appends one guild. Entries spread across
                    // the input are collected in order.
                    guildList_.AddEntriesFrom(input, _repeated_guildList_codec);
                    break;
                }
            }
        }
    }

    private static readonly pb::MessageParser<GuildGetListRes> _parser = new pb::MessageParser<GuildGetListRes>(() => new GuildGetListRes());
    /// <summary>
    /// Tag 10 is field 1 with wire type 2. WriteTo, CalculateSize and the reader all use this
    /// codec.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.GuildDetailInfo> _repeated_guildList_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.GuildDetailInfo.Parser);
}

/// <summary>
/// 搜索
/// </summary>
public sealed class GuildSearchArg : pb::IMessage<GuildSearchArg>
    , global::System.IEquatable<GuildSearchArg>
    , pb::IDeepCloneable<GuildSearchArg>
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<GuildSearchArg> Parser { get { return _parser; } }

    /// <summary>
    /// Field 1 is a string, encoded as length-delimited tag 10.
    /// </summary>
    public const int NameFieldNumber = 1;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
        // Position 15 in the guild schema's message list.
        get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
    }

    /// <summary>
    /// Starts as "" rather than null, so the Name.Length checks below never meet null.
    /// </summary>
    private string name_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildSearchArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildSearchArg(GuildSearchArg other) : this() {
        // Strings are immutable in .NET, so sharing the reference between copies is enough.
        name_ = other.name_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildSearchArg Clone() {
        return new GuildSearchArg(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Name {
        get { return name_; }
        set {
            // CheckNotNull throws ArgumentNullException for null, keeping name_ non-null at all
            // times.
            name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
        return Equals(other as GuildSearchArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GuildSearchArg other) {
        if (ReferenceEquals(other, null)) {
            return false;
        }
        if (ReferenceEquals(other, this)) {
            return true;
        }
        // The string != operator compares ordinally, so the comparison is case-sensitive and
        // culture-independent.
        if (Name != other.Name) return false;
        return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
        int hash = 1;
        // An empty name adds nothing, matching the way WriteTo omits it.
        if (Name.Length != 0) hash ^= Name.GetHashCode();
        return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
        if (Name.Length != 0) {
            output.WriteRawTag(10);
            // WriteString emits a length prefix followed by the UTF-8 bytes.
            output.WriteString(Name);
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
        int size = 0;
        if (Name.Length != 0) {
            // Counts the UTF-8 byte length plus its varint prefix. Example: "abc" gives 1 + 1 + 3
            // = 5 bytes, and a multi-byte character adds more than one byte each.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
        }
        return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GuildSearchArg other) {
        if (other == null) {
            return;
        }
        // An empty name in other never overwrites the current one.
        if (other.Name.Length != 0) {
            Name = other.Name;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                default:
                    input.SkipLastField();
                    break;
                case 10: {
                    // Decodes UTF-8. If tag 10 appears more than once, the last value wins.
                    Name = input.ReadString();
                    break;
                }
            }
        }
    }

    private static readonly pb::MessageParser<GuildSearchArg> _parser = new pb::MessageParser<GuildSearchArg>(() => new GuildSearchArg());
}

#endregion
}
#endregion Designer generated code
