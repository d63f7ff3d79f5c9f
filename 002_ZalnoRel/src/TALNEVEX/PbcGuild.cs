/*
 * Two message classes hold guild records: one carries a guild's profile, funds, counters and its
 * member, news, permission and gift lists, the other a single membership application. Each class
 * reads itself with MergeFrom(CodedInputStream), which loops over wire tags, and writes itself
 * with WriteTo. CalculateSize must count exactly the bytes WriteTo emits. A scalar equal to zero,
 * false or the empty string is never written and never merged, so it reads back the same as an
 * absent field. Repeated fields are list objects that are never replaced; parsing and merging
 * append to them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  public sealed partial class GuildBriefDbInfo : pb::IMessage<GuildBriefDbInfo> {
    /// <summary>
    /// One shared parser serves every read. It creates an empty instance through the parameterless
    /// constructor and fills it through MergeFrom(CodedInputStream), so that constructor must leave
    /// every field at its default.
    /// </summary>
    private static readonly pb::MessageParser<GuildBriefDbInfo> _parser = new pb::MessageParser<GuildBriefDbInfo>(() => new GuildBriefDbInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GuildBriefDbInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index selects this message by its position in the file descriptor's message list, so
      // it must match the order of messages in PbcGuildReflection's data. JsonFormatter and
      // reflection use this descriptor to name the fields.
      get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildBriefDbInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildBriefDbInfo(GuildBriefDbInfo other) : this() {
      iconId_ = other.iconId_;
      name_ = other.name_;
      otherNameList_ = other.otherNameList_.Clone();
      level_ = other.level_;
      declaration_ = other.declaration_;
      announce_ = other.announce_;
      creator_ = other.creator_;
      memberList_ = other.memberList_.Clone();
      lastRefreshTime_ = other.lastRefreshTime_;
      isAutoApproval_ = other.isAutoApproval_;
      curMoney_ = other.curMoney_;
      activeness_ = other.activeness_;
      newsList_ = other.newsList_.Clone();
      permissionList_ = other.permissionList_.Clone();
      weekMoney_ = other.weekMoney_;
      lastWeekWelfare_ = other.lastWeekWelfare_;
      createTime_ = other.createTime_;
      giftWeekType_ = other.giftWeekType_.Clone();
      giftWeekCount_ = other.giftWeekCount_.Clone();
      giftCount_ = other.giftCount_;
      lastBindingTime_ = other.lastBindingTime_;
      lastDinnerScore_ = other.lastDinnerScore_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildBriefDbInfo Clone() {
      // Clone goes entirely through the copy constructor, so it copies exactly what that
      // constructor copies.
      return new GuildBriefDbInfo(this);
    }

    /// <summary>Field number for the "icon_id_bf" field.</summary>
    public const int IconIdFieldNumber = 1;
    /// <summary>
    /// Field 1 is a varint. Its tag byte is 8, which is the field number shifted left three bits
    /// with wire type 0 for varint. It is written only when the value is nonzero.
    /// </summary>
    private int iconId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IconId {
      get { return iconId_; }
      set {
        iconId_ = value;
      }
    }

    /// <summary>Field number for the "name_bf" field.</summary>
    public const int NameFieldNumber = 2;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull rejects null with an ArgumentNullException, so name_ always holds a string.
        // This lets WriteTo, CalculateSize and GetHashCode call Name.Length without a null check.
        // To clear the name, assign "".
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "other_name_list_bf" field.</summary>
    public const int OtherNameListFieldNumber = 3;
    /// <summary>
    /// Codec tag 26 is field 3 shifted left three bits with wire type 2, length-delimited. Each
    /// string in the list is written as its own tagged, length-prefixed entry.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_otherNameList_codec
        = pb::FieldCodec.ForString(26);
    /// <summary>
    /// The list is readonly and has no setter, so callers change its contents rather than replace
    /// it. The copy constructor, MergeFrom and WriteTo all rely on it never being null.
    /// </summary>
    private readonly pbc::RepeatedField<string> otherNameList_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> OtherNameList {
      get { return otherNameList_; }
    }

    /// <summary>Field number for the "level_bf" field.</summary>
    public const int LevelFieldNumber = 4;
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "declaration_bf" field.</summary>
    public const int DeclarationFieldNumber = 5;
    private string declaration_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Declaration {
      get { return declaration_; }
      set {
        declaration_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "announce_bf" field.</summary>
    public const int AnnounceFieldNumber = 6;
    private string announce_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Announce {
      get { return announce_; }
      set {
        announce_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "creator_bf" field.</summary>
    public const int CreatorFieldNumber = 7;
    /// <summary>
    /// Creator is an unsigned 64-bit varint. Large values take up to ten bytes on the wire.
    /// </summary>
    private ulong creator_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Creator {
      get { return creator_; }
      set {
        creator_ = value;
      }
    }

    /// <summary>Field number for the "member_list_bf_ser" field.</summary>
    public const int MemberListFieldNumber = 8;
    /// <summary>
    /// Tag 66 is field 8 with wire type 2. Each member is a length-prefixed sub-message, decoded
    /// with GuildMemberDbInfo.Parser when the list is read.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.GuildMemberDbInfo> _repeated_memberList_codec
        = pb::FieldCodec.ForMessage(66, global::TALNEVEX.GuildMemberDbInfo.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.GuildMemberDbInfo> memberList_ = new pbc::RepeatedField<global::TALNEVEX.GuildMemberDbInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.GuildMemberDbInfo> MemberList {
      get { return memberList_; }
    }

    /// <summary>Field number for the "last_refresh_time" field.</summary>
    public const int LastRefreshTimeFieldNumber = 9;
    private long lastRefreshTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long LastRefreshTime {
      get { return lastRefreshTime_; }
      set {
        lastRefreshTime_ = value;
      }
    }

    /// <summary>Field number for the "is_auto_approval_bf" field.</summary>
    public const int IsAutoApprovalFieldNumber = 10;
    private bool isAutoApproval_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsAutoApproval {
      get { return isAutoApproval_; }
      set {
        isAutoApproval_ = value;
      }
    }

    /// <summary>Field number for the "cur_money_bf" field.</summary>
    public const int CurMoneyFieldNumber = 11;
    private long curMoney_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long CurMoney {
      get { return curMoney_; }
      set {
        curMoney_ = value;
      }
    }

    /// <summary>Field number for the "activeness_bf" field.</summary>
    public const int ActivenessFieldNumber = 12;
    private long activeness_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Activeness {
      get { return activeness_; }
      set {
        activeness_ = value;
      }
    }

    /// <summary>Field number for the "news_list_bf_ser" field.</summary>
    public const int NewsListFieldNumber = 13;
    /// <summary>
    /// Tag 106 is field 13 with wire type 2. Each news entry is read as a separate length-prefixed
    /// AnnounceData message.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.AnnounceData> _repeated_newsList_codec
        = pb::FieldCodec.ForMessage(106, global::TALNEVEX.AnnounceData.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.AnnounceData> newsList_ = new pbc::RepeatedField<global::TALNEVEX.AnnounceData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.AnnounceData> NewsList {
      get { return newsList_; }
    }

    /// <summary>Field number for the "permission_list_bf_ser" field.</summary>
    public const int PermissionListFieldNumber = 14;
    /// <summary>
    /// Tag 114 is field 14 with wire type 2. Each entry is decoded with
    /// GuildPermissionDbInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.GuildPermissionDbInfo> _repeated_permissionList_codec
        = pb::FieldCodec.ForMessage(114, global::TALNEVEX.GuildPermissionDbInfo.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.GuildPermissionDbInfo> permissionList_ = new pbc::RepeatedField<global::TALNEVEX.GuildPermissionDbInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.GuildPermissionDbInfo> PermissionList {
      get { return permissionList_; }
    }

    /// <summary>Field number for the "week_money_bf" field.</summary>
    public const int WeekMoneyFieldNumber = 15;
    private long weekMoney_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long WeekMoney {
      get { return weekMoney_; }
      set {
        weekMoney_ = value;
      }
    }

    /// <summary>Field number for the "last_week_welfare_bf" field.</summary>
    public const int LastWeekWelfareFieldNumber = 16;
    /// <summary>
    /// Field 16 is the first field whose tag does not fit in one byte. WriteTo emits a two-byte tag
    /// for it, and CalculateSize counts 2 for it.
    /// </summary>
    private long lastWeekWelfare_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long LastWeekWelfare {
      get { return lastWeekWelfare_; }
      set {
        lastWeekWelfare_ = value;
      }
    }

    /// <summary>Field number for the "create_time_bf" field.</summary>
    public const int CreateTimeFieldNumber = 17;
    private long createTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long CreateTime {
      get { return createTime_; }
      set {
        createTime_ = value;
      }
    }

    /// <summary>Field number for the "gift_week_type_bf_ser" field.</summary>
    public const int GiftWeekTypeFieldNumber = 18;
    /// <summary>
    /// Tag 146 is field 18 with wire type 2, so the list is written packed: one tag, one length,
    /// then the varints back to back. For values {1, 300}, the tag 146 takes two bytes, the length
    /// 3 takes one byte, and the values take 1 + 2 bytes, for 6 bytes in total. An empty list
    /// writes nothing.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_giftWeekType_codec
        = pb::FieldCodec.ForInt32(146);
    private readonly pbc::RepeatedField<int> giftWeekType_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> GiftWeekType {
      get { return giftWeekType_; }
    }

    /// <summary>Field number for the "gift_week_count_bf_ser" field.</summary>
    public const int GiftWeekCountFieldNumber = 19;
    /// <summary>
    /// Tag 154 is field 19 with wire type 2. It is packed in the same way as GiftWeekType and is
    /// read by the same two-tag rule in MergeFrom.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_giftWeekCount_codec
        = pb::FieldCodec.ForInt32(154);
    private readonly pbc::RepeatedField<int> giftWeekCount_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> GiftWeekCount {
      get { return giftWeekCount_; }
    }

    /// <summary>Field number for the "gift_count_bf" field.</summary>
    public const int GiftCountFieldNumber = 20;
    private int giftCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GiftCount {
      get { return giftCount_; }
      set {
        giftCount_ = value;
      }
    }

    /// <summary>Field number for the "last_binding_time" field.</summary>
    public const int LastBindingTimeFieldNumber = 21;
    /// <summary>
    /// LastBindingTime is unsigned, unlike the other time fields, which are long. It is written
    /// with WriteUInt64 and read with ReadUInt64.
    /// </summary>
    private ulong lastBindingTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong LastBindingTime {
      get { return lastBindingTime_; }
      set {
        lastBindingTime_ = value;
      }
    }

    /// <summary>Field number for the "last_dinner_score_bf_ser" field.</summary>
    public const int LastDinnerScoreFieldNumber = 22;
    private int lastDinnerScore_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LastDinnerScore {
      get { return lastDinnerScore_; }
      set {
        lastDinnerScore_ = value;
      }
    }

    /// <summary>
    /// A null argument, or an object of another type, becomes null through the as cast and so
    /// compares unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GuildBriefDbInfo);
    }

    /// <summary>
    /// Every field is compared in turn, and the first difference returns false. The lists are
    /// compared by RepeatedField.Equals, which checks length and then each element in order. The
    /// same members stored in a different order therefore make two instances unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GuildBriefDbInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IconId != other.IconId) return false;
      if (Name != other.Name) return false;
      if(!otherNameList_.Equals(other.otherNameList_)) return false;
      if (Level != other.Level) return false;
      if (Declaration != other.Declaration) return false;
      if (Announce != other.Announce) return false;
      if (Creator != other.Creator) return false;
      if(!memberList_.Equals(other.memberList_)) return false;
      if (LastRefreshTime != other.LastRefreshTime) return false;
      if (IsAutoApproval != other.IsAutoApproval) return false;
      if (CurMoney != other.CurMoney) return false;
      if (Activeness != other.Activeness) return false;
      if(!newsList_.Equals(other.newsList_)) return false;
      if(!permissionList_.Equals(other.permissionList_)) return false;
      if (WeekMoney != other.WeekMoney) return false;
      if (LastWeekWelfare != other.LastWeekWelfare) return false;
      if (CreateTime != other.CreateTime) return false;
      if(!giftWeekType_.Equals(other.giftWeekType_)) return false;
      if(!giftWeekCount_.Equals(other.giftWeekCount_)) return false;
      if (GiftCount != other.GiftCount) return false;
      if (LastBindingTime != other.LastBindingTime) return false;
      if (LastDinnerScore != other.LastDinnerScore) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in the hash of each non-default scalar and each list. Equal
      // instances therefore always hash equal, but different instances can collide. For example,
      // IconId 5 with Level 5 cancels out to the same hash as both being 0, because an int hashes
      // to its own value and 5 ^ 5 is 0.
      int hash = 1;
      if (IconId != 0) hash ^= IconId.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      hash ^= otherNameList_.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (Declaration.Length != 0) hash ^= Declaration.GetHashCode();
      if (Announce.Length != 0) hash ^= Announce.GetHashCode();
      if (Creator != 0UL) hash ^= Creator.GetHashCode();
      hash ^= memberList_.GetHashCode();
      if (LastRefreshTime != 0L) hash ^= LastRefreshTime.GetHashCode();
      if (IsAutoApproval != false) hash ^= IsAutoApproval.GetHashCode();
      if (CurMoney != 0L) hash ^= CurMoney.GetHashCode();
      if (Activeness != 0L) hash ^= Activeness.GetHashCode();
      hash ^= newsList_.GetHashCode();
      hash ^= permissionList_.GetHashCode();
      if (WeekMoney != 0L) hash ^= WeekMoney.GetHashCode();
      if (LastWeekWelfare != 0L) hash ^= LastWeekWelfare.GetHashCode();
      if (CreateTime != 0L) hash ^= CreateTime.GetHashCode();
      hash ^= giftWeekType_.GetHashCode();
      hash ^= giftWeekCount_.GetHashCode();
      if (GiftCount != 0) hash ^= GiftCount.GetHashCode();
      if (LastBindingTime != 0UL) hash ^= LastBindingTime.GetHashCode();
      if (LastDinnerScore != 0) hash ^= LastDinnerScore.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // The instance is rendered as JSON for diagnostics. This text is meant for logs and
      // debugging, not as the stored form, which WriteTo produces.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (IconId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(IconId);
      }
      if (Name.Length != 0) {
        // Tag 18 is field 2 with wire type 2. WriteString writes the UTF-8 byte count as a varint,
        // then the bytes.
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      // Each list writes its entries through its codec at this point, which keeps the output in
      // field-number order.
      otherNameList_.WriteTo(output, _repeated_otherNameList_codec);
      if (Level != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Level);
      }
      if (Declaration.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Declaration);
      }
      if (Announce.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Announce);
      }
      if (Creator != 0UL) {
        output.WriteRawTag(56);
        output.WriteUInt64(Creator);
      }
      memberList_.WriteTo(output, _repeated_memberList_codec);
      if (LastRefreshTime != 0L) {
        output.WriteRawTag(72);
        output.WriteInt64(LastRefreshTime);
      }
      if (IsAutoApproval != false) {
        output.WriteRawTag(80);
        // A true bool is written as the single varint byte 1, which is why CalculateSize counts 1
        // + 1 for it.
        output.WriteBool(IsAutoApproval);
      }
      if (CurMoney != 0L) {
        output.WriteRawTag(88);
        output.WriteInt64(CurMoney);
      }
      if (Activeness != 0L) {
        output.WriteRawTag(96);
        output.WriteInt64(Activeness);
      }
      newsList_.WriteTo(output, _repeated_newsList_codec);
      permissionList_.WriteTo(output, _repeated_permissionList_codec);
      if (WeekMoney != 0L) {
        output.WriteRawTag(120);
        output.WriteInt64(WeekMoney);
      }
      if (LastWeekWelfare != 0L) {
        // Field 16 shifted left three bits gives 128, which is above 127, so the varint tag needs
        // two bytes. The low seven bits are 0, with the continuation bit set that gives 128, and
        // 128 >> 7 gives 1, so the bytes are 128, 1.
        output.WriteRawTag(128, 1);
        output.WriteInt64(LastWeekWelfare);
      }
      if (CreateTime != 0L) {
        output.WriteRawTag(136, 1);
        // Field 17 gives tag 136. Its low seven bits are 8, and with the continuation bit set that
        // is again 136, so the bytes are 136, 1. The same rule gives 160, 1 for field 20, 168, 1
        // for field 21 and 176, 1 for field 22.
        output.WriteInt64(CreateTime);
      }
      giftWeekType_.WriteTo(output, _repeated_giftWeekType_codec);
      giftWeekCount_.WriteTo(output, _repeated_giftWeekCount_codec);
      if (GiftCount != 0) {
        output.WriteRawTag(160, 1);
        output.WriteInt32(GiftCount);
      }
      if (LastBindingTime != 0UL) {
        output.WriteRawTag(168, 1);
        output.WriteUInt64(LastBindingTime);
      }
      if (LastDinnerScore != 0) {
        output.WriteRawTag(176, 1);
        output.WriteInt32(LastDinnerScore);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // The sum follows WriteTo branch by branch: tag bytes plus the encoded value for each
      // present scalar, plus each list's own size. For example, IconId 300 adds 1 + 2 = 3 bytes,
      // and Name "ab" adds 1 + (1 length byte + 2) = 4 bytes. A negative int32 such as IconId -1
      // is sign-extended to ten bytes, adding 11.
      int size = 0;
      if (IconId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IconId);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      // An empty list contributes 0 here, which matches WriteTo writing nothing for it.
      size += otherNameList_.CalculateSize(_repeated_otherNameList_codec);
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (Declaration.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Declaration);
      }
      if (Announce.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Announce);
      }
      if (Creator != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Creator);
      }
      size += memberList_.CalculateSize(_repeated_memberList_codec);
      if (LastRefreshTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(LastRefreshTime);
      }
      if (IsAutoApproval != false) {
        size += 1 + 1;
      }
      if (CurMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CurMoney);
      }
      if (Activeness != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Activeness);
      }
      size += newsList_.CalculateSize(_repeated_newsList_codec);
      size += permissionList_.CalculateSize(_repeated_permissionList_codec);
      if (WeekMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(WeekMoney);
      }
      if (LastWeekWelfare != 0L) {
        // The 2 counts the two-byte tag described in WriteTo for fields 16 and above.
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(LastWeekWelfare);
      }
      if (CreateTime != 0L) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(CreateTime);
      }
      size += giftWeekType_.CalculateSize(_repeated_giftWeekType_codec);
      size += giftWeekCount_.CalculateSize(_repeated_giftWeekCount_codec);
      if (GiftCount != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(GiftCount);
      }
      if (LastBindingTime != 0UL) {
        size += 2 + pb::CodedOutputStream.ComputeUInt64Size(LastBindingTime);
      }
      if (LastDinnerScore != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(LastDinnerScore);
      }
      return size;
    }

    /// <summary>
    /// A null argument returns without changing anything. Each non-default scalar in the other
    /// instance overwrites this one's value, so a merge can never reset a field to 0, false or "".
    /// Lists are appended, not replaced, so merging the same instance twice doubles every list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GuildBriefDbInfo other) {
      if (other == null) {
        return;
      }
      if (other.IconId != 0) {
        IconId = other.IconId;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      // Add appends the other list's entries after the existing ones in their order. Duplicates
      // are kept.
      otherNameList_.Add(other.otherNameList_);
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.Declaration.Length != 0) {
        Declaration = other.Declaration;
      }
      if (other.Announce.Length != 0) {
        Announce = other.Announce;
      }
      if (other.Creator != 0UL) {
        Creator = other.Creator;
      }
      memberList_.Add(other.memberList_);
      if (other.LastRefreshTime != 0L) {
        LastRefreshTime = other.LastRefreshTime;
      }
      if (other.IsAutoApproval != false) {
        IsAutoApproval = other.IsAutoApproval;
      }
      if (other.CurMoney != 0L) {
        CurMoney = other.CurMoney;
      }
      if (other.Activeness != 0L) {
        Activeness = other.Activeness;
      }
      newsList_.Add(other.newsList_);
      permissionList_.Add(other.permissionList_);
      if (other.WeekMoney != 0L) {
        WeekMoney = other.WeekMoney;
      }
      if (other.LastWeekWelfare != 0L) {
        LastWeekWelfare = other.LastWeekWelfare;
      }
      if (other.CreateTime != 0L) {
        CreateTime = other.CreateTime;
      }
      giftWeekType_.Add(other.giftWeekType_);
      giftWeekCount_.Add(other.giftWeekCount_);
      if (other.GiftCount != 0) {
        GiftCount = other.GiftCount;
      }
      if (other.LastBindingTime != 0UL) {
        LastBindingTime = other.LastBindingTime;
      }
      if (other.LastDinnerScore != 0) {
        LastDinnerScore = other.LastDinnerScore;
      }
    }

    /// <summary>
    /// ReadTag returns 0 at the end of the input, or at the end of an enclosing length limit, which
    /// ends the loop. A scalar that appears twice keeps the last value read, while lists keep
    /// appending. An unknown tag is skipped by SkipLastField and not stored, so writing the
    /// instance out again drops that data.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            IconId = input.ReadInt32();
            break;
          }
          case 18: {
            // ReadString reads a varint length and then that many UTF-8 bytes, so the Name setter
            // never receives null here.
            Name = input.ReadString();
            break;
          }
          case 26: {
            otherNameList_.AddEntriesFrom(input, _repeated_otherNameList_codec);
            break;
          }
          case 32: {
            Level = input.ReadInt32();
            break;
          }
          case 42: {
            Declaration = input.ReadString();
            break;
          }
          case 50: {
            Announce = input.ReadString();
            break;
          }
          case 56: {
            Creator = input.ReadUInt64();
            break;
          }
          case 66: {
            memberList_.AddEntriesFrom(input, _repeated_memberList_codec);
            break;
          }
          case 72: {
            LastRefreshTime = input.ReadInt64();
            break;
          }
          case 80: {
            IsAutoApproval = input.ReadBool();
            break;
          }
          case 88: {
            CurMoney = input.ReadInt64();
            break;
          }
          case 96: {
            Activeness = input.ReadInt64();
            break;
          }
          case 106: {
            newsList_.AddEntriesFrom(input, _repeated_newsList_codec);
            break;
          }
          case 114: {
            permissionList_.AddEntriesFrom(input, _repeated_permissionList_codec);
            break;
          }
          case 120: {
            WeekMoney = input.ReadInt64();
            break;
          }
          // The case value is the decoded tag number, which is 16 << 3 = 128, even though it
          // occupied the two bytes 128, 1 on the wire.
          case 128: {
            LastWeekWelfare = input.ReadInt64();
            break;
          }
          case 136: {
            CreateTime = input.ReadInt64();
            break;
          }
          // 146 is the packed form (wire type 2) and 144 is a single unpacked varint (wire type
          // 0). Accepting both lets data written either way be read. AddEntriesFrom reads a whole
          // run or one value depending on which tag it sees.
          case 146:
          case 144: {
            giftWeekType_.AddEntriesFrom(input, _repeated_giftWeekType_codec);
            break;
          }
          // As with field 18: 154 is the packed form and 152 is one unpacked varint. Both add to
          // giftWeekCount_.
          case 154:
          case 152: {
            giftWeekCount_.AddEntriesFrom(input, _repeated_giftWeekCount_codec);
            break;
          }
          case 160: {
            GiftCount = input.ReadInt32();
            break;
          }
          case 168: {
            LastBindingTime = input.ReadUInt64();
            break;
          }
          case 176: {
            LastDinnerScore = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class GuildApplicationItemDbInfo : pb::IMessage<GuildApplicationItemDbInfo> {
    /// <summary>
    /// The parser builds application records the same way as the guild parser above: an empty
    /// instance filled by MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<GuildApplicationItemDbInfo> _parser = new pb::MessageParser<GuildApplicationItemDbInfo>(() => new GuildApplicationItemDbInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GuildApplicationItemDbInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index selects this message by its position in PbcGuildReflection's message list and
      // must match that order.
      get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildApplicationItemDbInfo() {
    }

    /// <summary>
    /// All four fields are value types, so plain assignment gives a fully independent copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildApplicationItemDbInfo(GuildApplicationItemDbInfo other) : this() {
      roleId_ = other.roleId_;
      applyTime_ = other.applyTime_;
      isOneKeyApply_ = other.isOneKeyApply_;
      sexType_ = other.sexType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildApplicationItemDbInfo Clone() {
      return new GuildApplicationItemDbInfo(this);
    }

    /// <summary>Field number for the "roleid_bf" field.</summary>
    public const int RoleIdFieldNumber = 1;
    /// <summary>
    /// Tag 8 is field 1 as an unsigned varint. A RoleId of 0 is never written, so it cannot be told
    /// apart from a missing id.
    /// </summary>
    private ulong roleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong RoleId {
      get { return roleId_; }
      set {
        roleId_ = value;
      }
    }

    /// <summary>Field number for the "apply_time_bf" field.</summary>
    public const int ApplyTimeFieldNumber = 2;
    private long applyTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ApplyTime {
      get { return applyTime_; }
      set {
        applyTime_ = value;
      }
    }

    /// <summary>Field number for the "is_one_key_apply_bf" field.</summary>
    public const int IsOneKeyApplyFieldNumber = 3;
    private bool isOneKeyApply_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsOneKeyApply {
      get { return isOneKeyApply_; }
      set {
        isOneKeyApply_ = value;
      }
    }

    /// <summary>Field number for the "sex_type_bf_ser" field.</summary>
    public const int SexTypeFieldNumber = 4;
    /// <summary>
    /// An instance starts as SexMale. WriteTo, CalculateSize, GetHashCode and MergeFrom treat the
    /// enum's zero value as the default, so whichever member has value 0 is never written and never
    /// merged.
    /// </summary>
    private global::TALNEVEX.SexType sexType_ = global::TALNEVEX.SexType.SexMale;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.SexType SexType {
      get { return sexType_; }
      set {
        sexType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GuildApplicationItemDbInfo);
    }

    /// <summary>
    /// The four fields are compared in declaration order. The first mismatch returns false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GuildApplicationItemDbInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleId != other.RoleId) return false;
      if (ApplyTime != other.ApplyTime) return false;
      if (IsOneKeyApply != other.IsOneKeyApply) return false;
      if (SexType != other.SexType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in each non-default field. Equal instances therefore hash
      // equal, though distinct ones can collide.
      int hash = 1;
      if (RoleId != 0UL) hash ^= RoleId.GetHashCode();
      if (ApplyTime != 0L) hash ^= ApplyTime.GetHashCode();
      if (IsOneKeyApply != false) hash ^= IsOneKeyApply.GetHashCode();
      if (SexType != 0) hash ^= SexType.GetHashCode();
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
      if (ApplyTime != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(ApplyTime);
      }
      if (IsOneKeyApply != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsOneKeyApply);
      }
      if (SexType != 0) {
        output.WriteRawTag(32);
        // An enum is written as its int value in varint form. The cast is needed because WriteEnum
        // takes an int.
        output.WriteEnum((int) SexType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoleId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleId);
      }
      if (ApplyTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ApplyTime);
      }
      if (IsOneKeyApply != false) {
        size += 1 + 1;
      }
      if (SexType != 0) {
        // ComputeEnumSize sizes the int value the same way as an int32, so a negative enum value
        // would take ten bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) SexType);
      }
      return size;
    }

    /// <summary>
    /// A null argument returns without changes. Only non-default fields overwrite, so merging
    /// cannot set RoleId back to 0 or IsOneKeyApply back to false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GuildApplicationItemDbInfo other) {
      if (other == null) {
        return;
      }
      if (other.RoleId != 0UL) {
        RoleId = other.RoleId;
      }
      if (other.ApplyTime != 0L) {
        ApplyTime = other.ApplyTime;
      }
      if (other.IsOneKeyApply != false) {
        IsOneKeyApply = other.IsOneKeyApply;
      }
      if (other.SexType != 0) {
        SexType = other.SexType;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop ends when ReadTag returns 0. Unknown tags are skipped and discarded, and a
      // repeated scalar keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            RoleId = input.ReadUInt64();
            break;
          }
          case 16: {
            ApplyTime = input.ReadInt64();
            break;
          }
          case 24: {
            IsOneKeyApply = input.ReadBool();
            break;
          }
          case 32: {
            // The int read from the wire is cast straight into the enum and assigned to the field.
            // Any value is accepted, including one with no named SexType member, and such a value
            // is written back unchanged by WriteTo.
            sexType_ = (global::TALNEVEX.SexType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
