/*
 * Carries 23 fields (signed and unsigned integers, longs, one enum, two lists of unsigned ids and
 * six nested messages) as a Protocol Buffers message, and converts them to and from the binary
 * wire format. Writing goes through CalculateSize and WriteTo, which skip every field left at its
 * default, so zero, RoleNone, null and empty lists cost no bytes. Reading goes through Parser or
 * MergeFrom(CodedInputStream), which dispatches on each tag and fills the private backing fields.
 * Equals, GetHashCode, the copy constructor, both MergeFrom overloads, WriteTo and CalculateSize
 * each walk the same fields, so adding or renumbering a field means editing all of them together.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SyncRoleInfoChangeToMsData : pb::IMessage<SyncRoleInfoChangeToMsData> {
    /// <summary>
    /// One shared parser for the type; its factory lambda hands it a fresh empty instance for each
    /// parse, which it then fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<SyncRoleInfoChangeToMsData> _parser = new pb::MessageParser<SyncRoleInfoChangeToMsData>(() => new SyncRoleInfoChangeToMsData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<SyncRoleInfoChangeToMsData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up entry 8 of the message-type list in the PbcRoleReflection file descriptor, so the
      // position of this message in that file must not shift without this index shifting with it.
      get { return global::TALNEVEX.PbcRoleReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Tag 66 is field 8 shifted left three bits with wire type 2 (8 &lt;&lt; 3 | 2), so the list
    /// is written packed: one tag, one length, then the values back to back. For [1, 300] that is
    /// tag 66, length 3, byte 1, then 300 as two varint bytes, five bytes in all.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_openedSystemList_codec
        = pb::FieldCodec.ForUInt32(66);
    /// <summary>
    /// Same packed scheme for field 9: 9 &lt;&lt; 3 | 2 gives tag 74.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_closedSystemList_codec
        = pb::FieldCodec.ForUInt32(74);

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SyncRoleInfoChangeToMsData() {
    }

    /// <summary>
    /// Deep copy: scalars and the enum are copied by value, each nested message through its own
    /// Clone, and the two lists are replaced by cloned lists, so changing the copy never reaches
    /// the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SyncRoleInfoChangeToMsData(SyncRoleInfoChangeToMsData other) : this() {
      level_ = other.level_;
      jobLv_ = other.jobLv_;
      roleType_ = other.roleType_;
      // A null source field stays null in the copy instead of becoming an empty message, which
      // keeps the copy equal to the source under Equals and writes the same bytes.
      FashionRecord = other.fashionRecord_ != null ? other.FashionRecord.Clone() : null;
      Equips = other.equips_ != null ? other.Equips.Clone() : null;
      elo_ = other.elo_;
      recentTenWinTimes_ = other.recentTenWinTimes_;
      // The readonly list may be reassigned here because this is a constructor; the empty list
      // made by the field initializer is discarded.
      openedSystemList_ = other.openedSystemList_.Clone();
      closedSystemList_ = other.closedSystemList_.Clone();
      SetupInfo = other.setupInfo_ != null ? other.SetupInfo.Clone() : null;
      changeNameCount_ = other.changeNameCount_;
      achievementPoint_ = other.achievementPoint_;
      currentdiamond_ = other.currentdiamond_;
      currentrob_ = other.currentrob_;
      currentzeny_ = other.currentzeny_;
      Sticker = other.sticker_ != null ? other.Sticker.Clone() : null;
      PersonalSetting = other.personalSetting_ != null ? other.PersonalSetting.Clone() : null;
      titleId_ = other.titleId_;
      tag_ = other.tag_;
      totalRecharge_ = other.totalRecharge_;
      totalLoginDays_ = other.totalLoginDays_;
      currentcoin104_ = other.currentcoin104_;
      ChatIcons = other.chatIcons_ != null ? other.ChatIcons.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SyncRoleInfoChangeToMsData Clone() {
      // Delegates to the copy constructor, so the result shares no mutable state with this
      // instance.
      return new SyncRoleInfoChangeToMsData(this);
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 1;
    /// <summary>
    /// Zero is the default for this and every other numeric field; a zero value is never written
    /// and cannot be told apart from an absent field after a round trip.
    /// </summary>
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "jobLv" field.</summary>
    public const int JobLvFieldNumber = 2;
    private int jobLv_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int JobLv {
      get { return jobLv_; }
      set {
        jobLv_ = value;
      }
    }

    /// <summary>Field number for the "roleType" field.</summary>
    public const int RoleTypeFieldNumber = 3;
    /// <summary>
    /// RoleNone plays the same role as zero for the enum: it is the starting value and the one
    /// value WriteTo leaves out.
    /// </summary>
    private global::TALNEVEX.RoleType roleType_ = global::TALNEVEX.RoleType.RoleNone;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.RoleType RoleType {
      get { return roleType_; }
      set {
        roleType_ = value;
      }
    }

    /// <summary>Field number for the "fashionRecord" field.</summary>
    public const int FashionRecordFieldNumber = 4;
    /// <summary>
    /// Null means the nested record is absent; the setter accepts null, and WriteTo, CalculateSize
    /// and GetHashCode test this backing field rather than calling into a null object.
    /// </summary>
    private global::TALNEVEX.FashionRecord fashionRecord_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.FashionRecord FashionRecord {
      get { return fashionRecord_; }
      set {
        fashionRecord_ = value;
      }
    }

    /// <summary>Field number for the "equips" field.</summary>
    public const int EquipsFieldNumber = 5;
    private global::TALNEVEX.Equips equips_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.Equips Equips {
      get { return equips_; }
      set {
        equips_ = value;
      }
    }

    /// <summary>Field number for the "elo" field.</summary>
    public const int EloFieldNumber = 6;
    private int elo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Elo {
      get { return elo_; }
      set {
        elo_ = value;
      }
    }

    /// <summary>Field number for the "recentTenWinTimes" field.</summary>
    public const int RecentTenWinTimesFieldNumber = 7;
    private int recentTenWinTimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int RecentTenWinTimes {
      get { return recentTenWinTimes_; }
      set {
        recentTenWinTimes_ = value;
      }
    }

    /// <summary>Field number for the "openedSystemList" field.</summary>
    public const int OpenedSystemListFieldNumber = 8;
    /// <summary>
    /// The list has no setter, so callers change it in place with Add, Clear and the like; readonly
    /// keeps the reference fixed after construction.
    /// </summary>
    private readonly pbc::RepeatedField<uint> openedSystemList_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<uint> OpenedSystemList {
      get { return openedSystemList_; }
    }

    /// <summary>Field number for the "closedSystemList" field.</summary>
    public const int ClosedSystemListFieldNumber = 9;
    private readonly pbc::RepeatedField<uint> closedSystemList_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<uint> ClosedSystemList {
      get { return closedSystemList_; }
    }

    /// <summary>Field number for the "setupInfo" field.</summary>
    public const int SetupInfoFieldNumber = 10;
    private global::TALNEVEX.SetupInfoData setupInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.SetupInfoData SetupInfo {
      get { return setupInfo_; }
      set {
        setupInfo_ = value;
      }
    }

    /// <summary>Field number for the "changeNameCount" field.</summary>
    public const int ChangeNameCountFieldNumber = 11;
    private int changeNameCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int ChangeNameCount {
      get { return changeNameCount_; }
      set {
        changeNameCount_ = value;
      }
    }

    /// <summary>Field number for the "achievementPoint" field.</summary>
    public const int AchievementPointFieldNumber = 12;
    private uint achievementPoint_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint AchievementPoint {
      get { return achievementPoint_; }
      set {
        achievementPoint_ = value;
      }
    }

    /// <summary>Field number for the "currentdiamond" field.</summary>
    public const int CurrentdiamondFieldNumber = 13;
    private long currentdiamond_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long Currentdiamond {
      get { return currentdiamond_; }
      set {
        currentdiamond_ = value;
      }
    }

    /// <summary>Field number for the "currentrob" field.</summary>
    public const int CurrentrobFieldNumber = 14;
    private long currentrob_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long Currentrob {
      get { return currentrob_; }
      set {
        currentrob_ = value;
      }
    }

    /// <summary>Field number for the "currentzeny" field.</summary>
    public const int CurrentzenyFieldNumber = 15;
    private long currentzeny_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long Currentzeny {
      get { return currentzeny_; }
      set {
        currentzeny_ = value;
      }
    }

    /// <summary>Field number for the "sticker" field.</summary>
    public const int StickerFieldNumber = 16;
    private global::TALNEVEX.StickerBaseInfo sticker_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.StickerBaseInfo Sticker {
      get { return sticker_; }
      set {
        sticker_ = value;
      }
    }

    /// <summary>Field number for the "personalSetting" field.</summary>
    public const int PersonalSettingFieldNumber = 17;
    private global::TALNEVEX.PearsonalSetting personalSetting_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.PearsonalSetting PersonalSetting {
      get { return personalSetting_; }
      set {
        personalSetting_ = value;
      }
    }

    /// <summary>Field number for the "titleId" field.</summary>
    public const int TitleIdFieldNumber = 18;
    private int titleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int TitleId {
      get { return titleId_; }
      set {
        titleId_ = value;
      }
    }

    /// <summary>Field number for the "tag" field.</summary>
    public const int TagFieldNumber = 19;
    private int tag_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Tag {
      get { return tag_; }
      set {
        tag_ = value;
      }
    }

    /// <summary>Field number for the "totalRecharge" field.</summary>
    public const int TotalRechargeFieldNumber = 20;
    private long totalRecharge_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long TotalRecharge {
      get { return totalRecharge_; }
      set {
        totalRecharge_ = value;
      }
    }

    /// <summary>Field number for the "totalLoginDays" field.</summary>
    public const int TotalLoginDaysFieldNumber = 21;
    private uint totalLoginDays_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint TotalLoginDays {
      get { return totalLoginDays_; }
      set {
        totalLoginDays_ = value;
      }
    }

    /// <summary>Field number for the "currentcoin104" field.</summary>
    public const int Currentcoin104FieldNumber = 22;
    private long currentcoin104_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long Currentcoin104 {
      get { return currentcoin104_; }
      set {
        currentcoin104_ = value;
      }
    }

    /// <summary>Field number for the "chatIcons" field.</summary>
    public const int ChatIconsFieldNumber = 23;
    private global::TALNEVEX.ChatTagRecord chatIcons_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.ChatTagRecord ChatIcons {
      get { return chatIcons_; }
      set {
        chatIcons_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // The as cast turns any object of another type into null, which the typed overload reports
      // as not equal.
      return Equals(other as SyncRoleInfoChangeToMsData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(SyncRoleInfoChangeToMsData other) {
      // Null is never equal to an instance, and comparing an instance with itself short-circuits
      // to true before any field is inspected.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order and the first difference returns false, so
      // fields later in the list are not examined once one differs.
      if (Level != other.Level) return false;
      if (JobLv != other.JobLv) return false;
      if (RoleType != other.RoleType) return false;
      // object.Equals treats two nulls as equal and a null against a non-null record as unequal
      // before it calls the nested message's own Equals.
      if (!object.Equals(FashionRecord, other.FashionRecord)) return false;
      if (!object.Equals(Equips, other.Equips)) return false;
      if (Elo != other.Elo) return false;
      if (RecentTenWinTimes != other.RecentTenWinTimes) return false;
      // The lists compare element by element in order, so [1, 2] and [2, 1] are not equal, and
      // duplicate entries count.
      if(!openedSystemList_.Equals(other.openedSystemList_)) return false;
      if(!closedSystemList_.Equals(other.closedSystemList_)) return false;
      if (!object.Equals(SetupInfo, other.SetupInfo)) return false;
      if (ChangeNameCount != other.ChangeNameCount) return false;
      if (AchievementPoint != other.AchievementPoint) return false;
      if (Currentdiamond != other.Currentdiamond) return false;
      if (Currentrob != other.Currentrob) return false;
      if (Currentzeny != other.Currentzeny) return false;
      if (!object.Equals(Sticker, other.Sticker)) return false;
      if (!object.Equals(PersonalSetting, other.PersonalSetting)) return false;
      if (TitleId != other.TitleId) return false;
      if (Tag != other.Tag) return false;
      if (TotalRecharge != other.TotalRecharge) return false;
      if (TotalLoginDays != other.TotalLoginDays) return false;
      if (Currentcoin104 != other.Currentcoin104) return false;
      if (!object.Equals(ChatIcons, other.ChatIcons)) return false;

      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Each field is folded in with XOR, and fields at their default are skipped, matching
      // WriteTo, so two messages that compare equal under Equals always produce the same hash.
      int hash = 1;
      if (Level != 0) hash ^= Level.GetHashCode();
      if (JobLv != 0) hash ^= JobLv.GetHashCode();
      if (RoleType != global::TALNEVEX.RoleType.RoleNone) hash ^= RoleType.GetHashCode();
      if (fashionRecord_ != null) hash ^= FashionRecord.GetHashCode();
      if (equips_ != null) hash ^= Equips.GetHashCode();
      if (Elo != 0) hash ^= Elo.GetHashCode();
      if (RecentTenWinTimes != 0) hash ^= RecentTenWinTimes.GetHashCode();
      // The lists are folded in even when empty, since an empty list contributes the same value on
      // both sides of any equal pair.
      hash ^= openedSystemList_.GetHashCode();
      hash ^= closedSystemList_.GetHashCode();
      if (setupInfo_ != null) hash ^= SetupInfo.GetHashCode();
      if (ChangeNameCount != 0) hash ^= ChangeNameCount.GetHashCode();
      if (AchievementPoint != 0) hash ^= AchievementPoint.GetHashCode();
      if (Currentdiamond != 0L) hash ^= Currentdiamond.GetHashCode();
      if (Currentrob != 0L) hash ^= Currentrob.GetHashCode();
      if (Currentzeny != 0L) hash ^= Currentzeny.GetHashCode();
      if (sticker_ != null) hash ^= Sticker.GetHashCode();
      if (personalSetting_ != null) hash ^= PersonalSetting.GetHashCode();
      if (TitleId != 0) hash ^= TitleId.GetHashCode();
      if (Tag != 0) hash ^= Tag.GetHashCode();
      if (TotalRecharge != 0L) hash ^= TotalRecharge.GetHashCode();
      if (TotalLoginDays != 0) hash ^= TotalLoginDays.GetHashCode();
      if (Currentcoin104 != 0L) hash ^= Currentcoin104.GetHashCode();
      if (chatIcons_ != null) hash ^= ChatIcons.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Renders the message as JSON text through the library's diagnostic formatter, meant for
      // logs and debugging rather than as a stable format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields go out in ascending field number. Each tag is the field number shifted left three
      // bits plus the wire type, so Level with varint type 0 gives 1 << 3 | 0 = 8.
      if (Level != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Level);
      }
      if (JobLv != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(JobLv);
      }
      if (RoleType != global::TALNEVEX.RoleType.RoleNone) {
        output.WriteRawTag(24);
        output.WriteEnum((int) RoleType);
      }
      if (fashionRecord_ != null) {
        // 34 is 4 << 3 | 2, the length-delimited wire type; WriteMessage writes the nested
        // message's size and then its bytes, so the reader knows where it ends.
        output.WriteRawTag(34);
        output.WriteMessage(FashionRecord);
      }
      if (equips_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(Equips);
      }
      if (Elo != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Elo);
      }
      if (RecentTenWinTimes != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(RecentTenWinTimes);
      }
      // Each list writes nothing when empty, otherwise one packed block under its codec's tag.
      openedSystemList_.WriteTo(output, _repeated_openedSystemList_codec);
      closedSystemList_.WriteTo(output, _repeated_closedSystemList_codec);
      if (setupInfo_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(SetupInfo);
      }
      if (ChangeNameCount != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(ChangeNameCount);
      }
      if (AchievementPoint != 0) {
        output.WriteRawTag(96);
        output.WriteUInt32(AchievementPoint);
      }
      if (Currentdiamond != 0L) {
        output.WriteRawTag(104);
        output.WriteInt64(Currentdiamond);
      }
      if (Currentrob != 0L) {
        output.WriteRawTag(112);
        output.WriteInt64(Currentrob);
      }
      if (Currentzeny != 0L) {
        output.WriteRawTag(120);
        output.WriteInt64(Currentzeny);
      }
      if (sticker_ != null) {
        // Field 16 with wire type 2 gives 130, which needs two varint bytes: the low seven bits
        // with the continuation bit set (130) followed by 1. Every tag from field 16 on is written
        // this way as two bytes.
        output.WriteRawTag(130, 1);
        output.WriteMessage(Sticker);
      }
      if (personalSetting_ != null) {
        output.WriteRawTag(138, 1);
        output.WriteMessage(PersonalSetting);
      }
      if (TitleId != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(TitleId);
      }
      if (Tag != 0) {
        output.WriteRawTag(152, 1);
        output.WriteInt32(Tag);
      }
      if (TotalRecharge != 0L) {
        output.WriteRawTag(160, 1);
        output.WriteInt64(TotalRecharge);
      }
      if (TotalLoginDays != 0) {
        output.WriteRawTag(168, 1);
        output.WriteUInt32(TotalLoginDays);
      }
      if (Currentcoin104 != 0L) {
        output.WriteRawTag(176, 1);
        output.WriteInt64(Currentcoin104);
      }
      if (chatIcons_ != null) {
        output.WriteRawTag(186, 1);
        output.WriteMessage(ChatIcons);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Must add up to exactly the bytes WriteTo emits, because nested messages are
      // length-prefixed with this figure. For Level = 300 alone: one tag byte plus a two-byte
      // varint, so 3. A negative int32 is sign-extended and always costs ten value bytes.
      int size = 0;
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (JobLv != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(JobLv);
      }
      if (RoleType != global::TALNEVEX.RoleType.RoleNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RoleType);
      }
      if (fashionRecord_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FashionRecord);
      }
      if (equips_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Equips);
      }
      if (Elo != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Elo);
      }
      if (RecentTenWinTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RecentTenWinTimes);
      }
      // The list codecs include the tag and the packed length prefix in their result, so no tag
      // byte is added here.
      size += openedSystemList_.CalculateSize(_repeated_openedSystemList_codec);
      size += closedSystemList_.CalculateSize(_repeated_closedSystemList_codec);
      if (setupInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SetupInfo);
      }
      if (ChangeNameCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChangeNameCount);
      }
      if (AchievementPoint != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AchievementPoint);
      }
      if (Currentdiamond != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Currentdiamond);
      }
      if (Currentrob != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Currentrob);
      }
      if (Currentzeny != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Currentzeny);
      }
      if (sticker_ != null) {
        // The leading 2 is the two-byte tag that fields 16 to 23 need, matching the two-byte
        // WriteRawTag calls in WriteTo.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Sticker);
      }
      if (personalSetting_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(PersonalSetting);
      }
      if (TitleId != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TitleId);
      }
      if (Tag != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Tag);
      }
      if (TotalRecharge != 0L) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(TotalRecharge);
      }
      if (TotalLoginDays != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(TotalLoginDays);
      }
      if (Currentcoin104 != 0L) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(Currentcoin104);
      }
      if (chatIcons_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ChatIcons);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(SyncRoleInfoChangeToMsData other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Scalars follow proto3 merge rules: a non-zero value in the source overwrites this one, but
      // a zero in the source never clears a value already set here.
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.JobLv != 0) {
        JobLv = other.JobLv;
      }
      if (other.RoleType != global::TALNEVEX.RoleType.RoleNone) {
        RoleType = other.RoleType;
      }
      if (other.fashionRecord_ != null) {
        // A missing nested record is created empty first, so the merge is always recursive field
        // by field and never replaces the object by reference with the source's instance.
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
      if (other.Elo != 0) {
        Elo = other.Elo;
      }
      if (other.RecentTenWinTimes != 0) {
        RecentTenWinTimes = other.RecentTenWinTimes;
      }
      // Lists are appended, not replaced; merging [1, 2] into [2] gives [2, 1, 2], with duplicates
      // kept.
      openedSystemList_.Add(other.openedSystemList_);
      closedSystemList_.Add(other.closedSystemList_);
      if (other.setupInfo_ != null) {
        if (setupInfo_ == null) {
          setupInfo_ = new global::TALNEVEX.SetupInfoData();
        }
        SetupInfo.MergeFrom(other.SetupInfo);
      }
      if (other.ChangeNameCount != 0) {
        ChangeNameCount = other.ChangeNameCount;
      }
      if (other.AchievementPoint != 0) {
        AchievementPoint = other.AchievementPoint;
      }
      if (other.Currentdiamond != 0L) {
        Currentdiamond = other.Currentdiamond;
      }
      if (other.Currentrob != 0L) {
        Currentrob = other.Currentrob;
      }
      if (other.Currentzeny != 0L) {
        Currentzeny = other.Currentzeny;
      }
      if (other.sticker_ != null) {
        if (sticker_ == null) {
          sticker_ = new global::TALNEVEX.StickerBaseInfo();
        }
        Sticker.MergeFrom(other.Sticker);
      }
      if (other.personalSetting_ != null) {
        if (personalSetting_ == null) {
          personalSetting_ = new global::TALNEVEX.PearsonalSetting();
        }
        PersonalSetting.MergeFrom(other.PersonalSetting);
      }
      if (other.TitleId != 0) {
        TitleId = other.TitleId;
      }
      if (other.Tag != 0) {
        Tag = other.Tag;
      }
      if (other.TotalRecharge != 0L) {
        TotalRecharge = other.TotalRecharge;
      }
      if (other.TotalLoginDays != 0) {
        TotalLoginDays = other.TotalLoginDays;
      }
      if (other.Currentcoin104 != 0L) {
        Currentcoin104 = other.Currentcoin104;
      }
      if (other.chatIcons_ != null) {
        if (chatIcons_ == null) {
          chatIcons_ = new global::TALNEVEX.ChatTagRecord();
        }
        ChatIcons.MergeFrom(other.ChatIcons);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop; the same method thus reads both a whole buffer and a nested message body.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed below, including a known field sent with an unexpected wire type,
            // is skipped and its data dropped, so it is not kept for writing back out.
            input.SkipLastField();
            break;
          case 8: {
            Level = input.ReadInt32();
            break;
          }
          case 16: {
            JobLv = input.ReadInt32();
            break;
          }
          case 24: {
            // The integer is cast to the enum without a range check, so a value with no named
            // member is kept as its number.
            roleType_ = (global::TALNEVEX.RoleType) input.ReadEnum();
            break;
          }
          case 34: {
            // If the same message field appears more than once, each occurrence is merged into the
            // existing object instead of replacing it.
            if (fashionRecord_ == null) {
              fashionRecord_ = new global::TALNEVEX.FashionRecord();
            }
            input.ReadMessage(fashionRecord_);
            break;
          }
          case 42: {
            if (equips_ == null) {
              equips_ = new global::TALNEVEX.Equips();
            }
            input.ReadMessage(equips_);
            break;
          }
          case 48: {
            Elo = input.ReadInt32();
            break;
          }
          case 56: {
            RecentTenWinTimes = input.ReadInt32();
            break;
          }
          // Both wire forms are accepted: 66 for a packed block and 64 (8 << 3 | 0) for a single
          // unpacked varint, so input from writers using either form decodes into the same list.
          case 66:
          case 64: {
            openedSystemList_.AddEntriesFrom(input, _repeated_openedSystemList_codec);
            break;
          }
          case 74:
          case 72: {
            closedSystemList_.AddEntriesFrom(input, _repeated_closedSystemList_codec);
            break;
          }
          case 82: {
            if (setupInfo_ == null) {
              setupInfo_ = new global::TALNEVEX.SetupInfoData();
            }
            input.ReadMessage(setupInfo_);
            break;
          }
          case 88: {
            ChangeNameCount = input.ReadInt32();
            break;
          }
          case 96: {
            AchievementPoint = input.ReadUInt32();
            break;
          }
          case 104: {
            Currentdiamond = input.ReadInt64();
            break;
          }
          case 112: {
            Currentrob = input.ReadInt64();
            break;
          }
          case 120: {
            Currentzeny = input.ReadInt64();
            break;
          }
          // These case values are the decoded varint tags, so the two bytes 130, 1 written by
          // WriteTo arrive here as the single number 130.
          case 130: {
            if (sticker_ == null) {
              sticker_ = new global::TALNEVEX.StickerBaseInfo();
            }
            input.ReadMessage(sticker_);
            break;
          }
          case 138: {
            if (personalSetting_ == null) {
              personalSetting_ = new global::TALNEVEX.PearsonalSetting();
            }
            input.ReadMessage(personalSetting_);
            break;
          }
          case 144: {
            TitleId = input.ReadInt32();
            break;
          }
          case 152: {
            Tag = input.ReadInt32();
            break;
          }
          case 160: {
            TotalRecharge = input.ReadInt64();
            break;
          }
          case 168: {
            // TotalLoginDays and AchievementPoint are read as unsigned varints to match
            // WriteUInt32, so values above int.MaxValue survive the round trip.
            TotalLoginDays = input.ReadUInt32();
            break;
          }
          case 176: {
            Currentcoin104 = input.ReadInt64();
            break;
          }
          case 186: {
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

  #endregion

}
