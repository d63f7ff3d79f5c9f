/*
 * Defines three message classes for the Google.Protobuf runtime. Illustration nests a
 * MonsterPlate, Yahh data, research info and three repeated lists; MonsterPlate holds two repeated
 * lists; Health holds experience totals, fight time, a refresh day, two repeated lists and two
 * sub-messages. Each class writes itself in WriteTo, sizes itself in CalculateSize and rebuilds
 * itself in MergeFrom(CodedInputStream), so these three methods must agree on tag values, field
 * order and presence rules. Nested messages are written and read through their own WriteTo and
 * MergeFrom, and repeated message fields go through static FieldCodec instances whose tags match
 * the switch cases.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  #region Messages
  /// <summary>
  /// 图鉴
  /// </summary>
  public sealed class Illustration : pb::IMessage<Illustration> {
    /// <summary>
    /// The parser builds a fresh empty Illustration for each parse and fills it through
    /// MergeFrom(CodedInputStream), so parsing empty input gives an instance whose sub-messages are
    /// null and whose lists are empty.
    /// </summary>
    private static readonly pb::MessageParser<Illustration> _parser = new pb::MessageParser<Illustration>(() => new Illustration());
    /// <summary>
    /// A codec tag is (field number &lt;&lt; 3) | wire type, with wire type 2 for length-delimited
    /// messages: field 3 gives 24 + 2 = 26. This must match case 26 in MergeFrom(CodedInputStream),
    /// or entries would fall into the default branch and be skipped.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.MapInt32Int32> _repeated_killMonsterCount_codec
        = pb::FieldCodec.ForMessage(26, global::TALNEVEX.MapInt32Int32.Parser);
    /// <summary>
    /// Field 4 as a length-delimited message: (4 &lt;&lt; 3) | 2 = 34, matching case 34 below.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.MonsterSingleInfo> _repeated_singleInfo_codec
        = pb::FieldCodec.ForMessage(34, global::TALNEVEX.MonsterSingleInfo.Parser);
    /// <summary>
    /// Field 5 as a length-delimited message: (5 &lt;&lt; 3) | 2 = 42, matching case 42 below.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.MonsterGroupInfo> _repeated_groupInfo_codec
        = pb::FieldCodec.ForMessage(42, global::TALNEVEX.MonsterGroupInfo.Parser);

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Illustration> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by position in the message list of PbcUnclassifiedReflection's
      // file descriptor, so reflection over this type depends on that index matching this
      // message's place in the list.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[600]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Illustration() {
    }

    /// <summary>
    /// Sub-messages are cloned when present and stay null when absent, and each repeated list is
    /// replaced by its own Clone. Adding to or clearing a list on the copy therefore leaves the
    /// source's lists unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Illustration(Illustration other) : this() {
      monster_ = other.monster_ != null ? other.monster_.Clone() : null;
      yahh_ = other.yahh_ != null ? other.yahh_.Clone() : null;
      killMonsterCount_ = other.killMonsterCount_.Clone();
      singleInfo_ = other.singleInfo_.Clone();
      groupInfo_ = other.groupInfo_.Clone();
      researchInfo_ = other.researchInfo_ != null ? other.researchInfo_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Illustration Clone() {
      // Returns a separate instance built by the copy constructor above.
      return new Illustration(this);
    }

    /// <summary>Field number for the "monster" field.</summary>
    public const int MonsterFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent. WriteTo, CalculateSize and GetHashCode test this backing
    /// field for null, so an empty but non-null MonsterPlate is still written as a tag plus a zero
    /// length, which is 2 bytes.
    /// </summary>
    private global::TALNEVEX.MonsterPlate monster_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.MonsterPlate Monster {
      get { return monster_; }
      // The setter stores the reference as given, with no copy and no null check, so the caller
      // and this message share the same MonsterPlate afterwards; assigning null makes the field
      // absent again.
      set {
        monster_ = value;
      }
    }

    /// <summary>Field number for the "yahh" field.</summary>
    public const int YahhFieldNumber = 2;
    private global::TALNEVEX.YaHahaData yahh_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.YaHahaData Yahh {
      get { return yahh_; }
      set {
        yahh_ = value;
      }
    }

    /// <summary>Field number for the "killMonsterCount" field.</summary>
    public const int KillMonsterCountFieldNumber = 3;
    /// <summary>
    /// Readonly and created up front, so the list is never null. There is no setter: callers change
    /// the contents through the getter, and the copy constructor is the only place that replaces
    /// the list.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.MapInt32Int32> killMonsterCount_ = new pbc::RepeatedField<global::TALNEVEX.MapInt32Int32>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.MapInt32Int32> KillMonsterCount {
      get { return killMonsterCount_; }
    }

    /// <summary>Field number for the "singleInfo" field.</summary>
    public const int SingleInfoFieldNumber = 4;
    private readonly pbc::RepeatedField<global::TALNEVEX.MonsterSingleInfo> singleInfo_ = new pbc::RepeatedField<global::TALNEVEX.MonsterSingleInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.MonsterSingleInfo> SingleInfo {
      get { return singleInfo_; }
    }

    /// <summary>Field number for the "groupInfo" field.</summary>
    public const int GroupInfoFieldNumber = 5;
    private readonly pbc::RepeatedField<global::TALNEVEX.MonsterGroupInfo> groupInfo_ = new pbc::RepeatedField<global::TALNEVEX.MonsterGroupInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.MonsterGroupInfo> GroupInfo {
      get { return groupInfo_; }
    }

    /// <summary>Field number for the "researchInfo" field.</summary>
    public const int ResearchInfoFieldNumber = 6;
    /// <summary>
    /// Follows the same null-means-absent rule as monster_ and yahh_ and is written under tag 50,
    /// which is field 6 with wire type 2.
    /// </summary>
    private global::TALNEVEX.MonsterResearchInfo researchInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.MonsterResearchInfo ResearchInfo {
      get { return researchInfo_; }
      set {
        researchInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Illustration);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Illustration other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Monster, other.Monster)) return false;
      if (!object.Equals(Yahh, other.Yahh)) return false;
      if(!killMonsterCount_.Equals(other.killMonsterCount_)) return false;
      if(!singleInfo_.Equals(other.singleInfo_)) return false;
      if(!groupInfo_.Equals(other.groupInfo_)) return false;
      if (!object.Equals(ResearchInfo, other.ResearchInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each present field, so the order in which fields are
      // combined does not matter. Skipping null sub-messages matches Equals, where two null fields
      // count as equal.
      int hash = 1;
      if (monster_ != null) hash ^= Monster.GetHashCode();
      if (yahh_ != null) hash ^= Yahh.GetHashCode();
      hash ^= killMonsterCount_.GetHashCode();
      hash ^= singleInfo_.GetHashCode();
      hash ^= groupInfo_.GetHashCode();
      if (researchInfo_ != null) hash ^= ResearchInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the JSON diagnostic form for logging and debugging. The wire format comes only
      // from WriteTo.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (monster_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Monster);
      }
      if (yahh_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Yahh);
      }
      killMonsterCount_.WriteTo(output, _repeated_killMonsterCount_codec);
      singleInfo_.WriteTo(output, _repeated_singleInfo_codec);
      groupInfo_.WriteTo(output, _repeated_groupInfo_codec);
      if (researchInfo_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(ResearchInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (monster_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Monster);
      }
      if (yahh_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Yahh);
      }
      size += killMonsterCount_.CalculateSize(_repeated_killMonsterCount_codec);
      size += singleInfo_.CalculateSize(_repeated_singleInfo_codec);
      size += groupInfo_.CalculateSize(_repeated_groupInfo_codec);
      if (researchInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ResearchInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Illustration other) {
      if (other == null) {
        return;
      }
      if (other.monster_ != null) {
        if (monster_ == null) {
          Monster = new global::TALNEVEX.MonsterPlate();
        }
        Monster.MergeFrom(other.Monster);
      }
      if (other.yahh_ != null) {
        if (yahh_ == null) {
          Yahh = new global::TALNEVEX.YaHahaData();
        }
        Yahh.MergeFrom(other.Yahh);
      }
      killMonsterCount_.Add(other.killMonsterCount_);
      singleInfo_.Add(other.singleInfo_);
      groupInfo_.Add(other.groupInfo_);
      if (other.researchInfo_ != null) {
        if (researchInfo_ == null) {
          ResearchInfo = new global::TALNEVEX.MonsterResearchInfo();
        }
        ResearchInfo.MergeFrom(other.ResearchInfo);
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
          case 10: {
            // Another occurrence of field 1 merges into the existing MonsterPlate instead of
            // replacing it. ReadMessage reads the length prefix and limits the nested read to that
            // many bytes.
            if (monster_ == null) {
              Monster = new global::TALNEVEX.MonsterPlate();
            }
            input.ReadMessage(Monster);
            break;
          }
          case 18: {
            if (yahh_ == null) {
              Yahh = new global::TALNEVEX.YaHahaData();
            }
            input.ReadMessage(Yahh);
            break;
          }
          case 26: {
            // Appends each decoded entry to what the list already holds, so entries build up
            // across repeated tags and across calls on the same instance.
            killMonsterCount_.AddEntriesFrom(input, _repeated_killMonsterCount_codec);
            break;
          }
          case 34: {
            singleInfo_.AddEntriesFrom(input, _repeated_singleInfo_codec);
            break;
          }
          case 42: {
            groupInfo_.AddEntriesFrom(input, _repeated_groupInfo_codec);
            break;
          }
          case 50: {
            // The sub-message is created only when absent, so parsing into a reused instance
            // merges into its existing ResearchInfo.
            if (researchInfo_ == null) {
              ResearchInfo = new global::TALNEVEX.MonsterResearchInfo();
            }
            input.ReadMessage(ResearchInfo);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// 怪物图鉴
  /// </summary>
  public sealed class MonsterPlate : pb::IMessage<MonsterPlate> {
    /// <summary>
    /// As in Illustration, each parse starts from an empty MonsterPlate with both lists empty.
    /// </summary>
    private static readonly pb::MessageParser<MonsterPlate> _parser = new pb::MessageParser<MonsterPlate>(() => new MonsterPlate());
    /// <summary>
    /// Field 1 as a length-delimited message: (1 &lt;&lt; 3) | 2 = 10, matching case 10 below.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PBint32> _repeated_firstKill_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.PBint32.Parser);
    /// <summary>
    /// Field 2 as a length-delimited message: (2 &lt;&lt; 3) | 2 = 18, matching case 18 below.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PBint32> _repeated_alreadyKill_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.PBint32.Parser);

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MonsterPlate> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Same lookup by position as Illustration, so this index must match this message's place in
      // the reflection list.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[601]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MonsterPlate() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MonsterPlate(MonsterPlate other) : this() {
      firstKill_ = other.firstKill_.Clone();
      alreadyKill_ = other.alreadyKill_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MonsterPlate Clone() {
      return new MonsterPlate(this);
    }

    /// <summary>Field number for the "firstKill" field.</summary>
    public const int FirstKillFieldNumber = 1;
    private readonly pbc::RepeatedField<global::TALNEVEX.PBint32> firstKill_ = new pbc::RepeatedField<global::TALNEVEX.PBint32>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.PBint32> FirstKill {
      get { return firstKill_; }
    }

    /// <summary>Field number for the "alreadyKill" field.</summary>
    public const int AlreadyKillFieldNumber = 2;
    private readonly pbc::RepeatedField<global::TALNEVEX.PBint32> alreadyKill_ = new pbc::RepeatedField<global::TALNEVEX.PBint32>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.PBint32> AlreadyKill {
      get { return alreadyKill_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MonsterPlate);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MonsterPlate other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!firstKill_.Equals(other.firstKill_)) return false;
      if(!alreadyKill_.Equals(other.alreadyKill_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Both lists always go into the hash, because they are never null.
      int hash = 1;
      hash ^= firstKill_.GetHashCode();
      hash ^= alreadyKill_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      firstKill_.WriteTo(output, _repeated_firstKill_codec);
      alreadyKill_.WriteTo(output, _repeated_alreadyKill_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each list's size counts one tag byte plus the length-prefixed body for every element, the
      // same bytes WriteTo emits.
      size += firstKill_.CalculateSize(_repeated_firstKill_codec);
      size += alreadyKill_.CalculateSize(_repeated_alreadyKill_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MonsterPlate other) {
      if (other == null) {
        return;
      }
      firstKill_.Add(other.firstKill_);
      alreadyKill_.Add(other.alreadyKill_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            firstKill_.AddEntriesFrom(input, _repeated_firstKill_codec);
            break;
          }
          case 18: {
            alreadyKill_.AddEntriesFrom(input, _repeated_alreadyKill_codec);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// 角色资源信息
  /// </summary>
  public sealed class Health : pb::IMessage<Health> {
    /// <summary>
    /// Each parse starts from a Health whose scalars are 0, whose lists are empty and whose
    /// sub-messages are null.
    /// </summary>
    private static readonly pb::MessageParser<Health> _parser = new pb::MessageParser<Health>(() => new Health());
    /// <summary>
    /// Field 4 as a length-delimited message gives (4 &lt;&lt; 3) | 2 = 34, and blessExpList's
    /// field 5 gives 42, matching the switch cases below.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.RevenueStatisticsPbInfo> _repeated_todayRevenue_codec
        = pb::FieldCodec.ForMessage(34, global::TALNEVEX.RevenueStatisticsPbInfo.Parser);
    private static readonly pb::FieldCodec<global::TALNEVEX.BlessExpNode> _repeated_blessExpList_codec
        = pb::FieldCodec.ForMessage(42, global::TALNEVEX.BlessExpNode.Parser);

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Health> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Same lookup by position in PbcUnclassifiedReflection's message list as the two classes
      // above.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[602]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Health() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Health(Health other) : this() {
      extraBaseExperience_ = other.extraBaseExperience_;
      extraJobExperience_ = other.extraJobExperience_;
      extraFightTime_ = other.extraFightTime_;
      todayRevenue_ = other.todayRevenue_.Clone();
      blessExpList_ = other.blessExpList_.Clone();
      lastRefreshBlessExpDay_ = other.lastRefreshBlessExpDay_;
      todayBasicExp_ = other.todayBasicExp_ != null ? other.todayBasicExp_.Clone() : null;
      reveItemList_ = other.reveItemList_ != null ? other.reveItemList_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Health Clone() {
      return new Health(this);
    }

    /// <summary>Field number for the "extraBaseExperience" field.</summary>
    public const int ExtraBaseExperienceFieldNumber = 1;
    /// <summary>
    /// 0 is the default and counts as absent: it is not written, it is skipped in GetHashCode and
    /// MergeFrom, and a value set to 0 cannot be told apart from one never set.
    /// </summary>
    private long extraBaseExperience_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ExtraBaseExperience {
      get { return extraBaseExperience_; }
      set {
        extraBaseExperience_ = value;
      }
    }

    /// <summary>Field number for the "extraJobExperience" field.</summary>
    public const int ExtraJobExperienceFieldNumber = 2;
    private long extraJobExperience_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ExtraJobExperience {
      get { return extraJobExperience_; }
      set {
        extraJobExperience_ = value;
      }
    }

    /// <summary>Field number for the "extraFightTime" field.</summary>
    public const int ExtraFightTimeFieldNumber = 3;
    /// <summary>
    /// Written as an int32 varint under tag 24. Negative values are sign-extended to 64 bits on the
    /// wire, so -1 takes 10 bytes plus its 1-byte tag.
    /// </summary>
    private int extraFightTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ExtraFightTime {
      get { return extraFightTime_; }
      set {
        extraFightTime_ = value;
      }
    }

    /// <summary>Field number for the "todayRevenue" field.</summary>
    public const int TodayRevenueFieldNumber = 4;
    private readonly pbc::RepeatedField<global::TALNEVEX.RevenueStatisticsPbInfo> todayRevenue_ = new pbc::RepeatedField<global::TALNEVEX.RevenueStatisticsPbInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.RevenueStatisticsPbInfo> TodayRevenue {
      get { return todayRevenue_; }
    }

    /// <summary>Field number for the "blessExpList" field.</summary>
    public const int BlessExpListFieldNumber = 5;
    private readonly pbc::RepeatedField<global::TALNEVEX.BlessExpNode> blessExpList_ = new pbc::RepeatedField<global::TALNEVEX.BlessExpNode>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.BlessExpNode> BlessExpList {
      get { return blessExpList_; }
    }

    /// <summary>Field number for the "lastRefreshBlessExpDay" field.</summary>
    public const int LastRefreshBlessExpDayFieldNumber = 6;
    /// <summary>
    /// The same zero-as-absent rule as the other scalars applies; it is written under tag 48, which
    /// is field 6 with wire type 0 (varint).
    /// </summary>
    private int lastRefreshBlessExpDay_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LastRefreshBlessExpDay {
      get { return lastRefreshBlessExpDay_; }
      set {
        lastRefreshBlessExpDay_ = value;
      }
    }

    /// <summary>Field number for the "todayBasicExp" field.</summary>
    public const int TodayBasicExpFieldNumber = 7;
    /// <summary>
    /// Shares the RevenueStatisticsPbInfo type with the TodayRevenue elements but is a single field
    /// with its own tag 58; null means absent.
    /// </summary>
    private global::TALNEVEX.RevenueStatisticsPbInfo todayBasicExp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.RevenueStatisticsPbInfo TodayBasicExp {
      get { return todayBasicExp_; }
      set {
        todayBasicExp_ = value;
      }
    }

    /// <summary>Field number for the "reveItemList" field.</summary>
    public const int ReveItemListFieldNumber = 8;
    /// <summary>
    /// Null means absent; when present it is written under tag 66, which is field 8 with wire type
    /// 2.
    /// </summary>
    private global::TALNEVEX.ReveItemContainerPb reveItemList_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ReveItemContainerPb ReveItemList {
      get { return reveItemList_; }
      set {
        reveItemList_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Health);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Health other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ExtraBaseExperience != other.ExtraBaseExperience) return false;
      if (ExtraJobExperience != other.ExtraJobExperience) return false;
      if (ExtraFightTime != other.ExtraFightTime) return false;
      if(!todayRevenue_.Equals(other.todayRevenue_)) return false;
      if(!blessExpList_.Equals(other.blessExpList_)) return false;
      if (LastRefreshBlessExpDay != other.LastRefreshBlessExpDay) return false;
      if (!object.Equals(TodayBasicExp, other.TodayBasicExp)) return false;
      if (!object.Equals(ReveItemList, other.ReveItemList)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The zero and null checks follow WriteTo's presence rules, and XOR combining makes the
      // result independent of field order.
      int hash = 1;
      if (ExtraBaseExperience != 0L) hash ^= ExtraBaseExperience.GetHashCode();
      if (ExtraJobExperience != 0L) hash ^= ExtraJobExperience.GetHashCode();
      if (ExtraFightTime != 0) hash ^= ExtraFightTime.GetHashCode();
      hash ^= todayRevenue_.GetHashCode();
      hash ^= blessExpList_.GetHashCode();
      if (LastRefreshBlessExpDay != 0) hash ^= LastRefreshBlessExpDay.GetHashCode();
      if (todayBasicExp_ != null) hash ^= TodayBasicExp.GetHashCode();
      if (reveItemList_ != null) hash ^= ReveItemList.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ExtraBaseExperience != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(ExtraBaseExperience);
      }
      if (ExtraJobExperience != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(ExtraJobExperience);
      }
      if (ExtraFightTime != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ExtraFightTime);
      }
      todayRevenue_.WriteTo(output, _repeated_todayRevenue_codec);
      blessExpList_.WriteTo(output, _repeated_blessExpList_codec);
      if (LastRefreshBlessExpDay != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(LastRefreshBlessExpDay);
      }
      if (todayBasicExp_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(TodayBasicExp);
      }
      if (reveItemList_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(ReveItemList);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ExtraBaseExperience != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ExtraBaseExperience);
      }
      if (ExtraJobExperience != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ExtraJobExperience);
      }
      if (ExtraFightTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ExtraFightTime);
      }
      size += todayRevenue_.CalculateSize(_repeated_todayRevenue_codec);
      size += blessExpList_.CalculateSize(_repeated_blessExpList_codec);
      if (LastRefreshBlessExpDay != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LastRefreshBlessExpDay);
      }
      if (todayBasicExp_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TodayBasicExp);
      }
      if (reveItemList_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ReveItemList);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Health other) {
      if (other == null) {
        return;
      }
      if (other.ExtraBaseExperience != 0L) {
        ExtraBaseExperience = other.ExtraBaseExperience;
      }
      if (other.ExtraJobExperience != 0L) {
        ExtraJobExperience = other.ExtraJobExperience;
      }
      if (other.ExtraFightTime != 0) {
        ExtraFightTime = other.ExtraFightTime;
      }
      todayRevenue_.Add(other.todayRevenue_);
      blessExpList_.Add(other.blessExpList_);
      if (other.LastRefreshBlessExpDay != 0) {
        LastRefreshBlessExpDay = other.LastRefreshBlessExpDay;
      }
      if (other.todayBasicExp_ != null) {
        if (todayBasicExp_ == null) {
          TodayBasicExp = new global::TALNEVEX.RevenueStatisticsPbInfo();
        }
        TodayBasicExp.MergeFrom(other.TodayBasicExp);
      }
      if (other.reveItemList_ != null) {
        if (reveItemList_ == null) {
          ReveItemList = new global::TALNEVEX.ReveItemContainerPb();
        }
        ReveItemList.MergeFrom(other.ReveItemList);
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
            ExtraBaseExperience = input.ReadInt64();
            break;
          }
          case 16: {
            ExtraJobExperience = input.ReadInt64();
            break;
          }
          case 24: {
            ExtraFightTime = input.ReadInt32();
            break;
          }
          case 34: {
            // Appends each decoded RevenueStatisticsPbInfo to TodayRevenue, keeping any entries
            // already there.
            todayRevenue_.AddEntriesFrom(input, _repeated_todayRevenue_codec);
            break;
          }
          case 42: {
            blessExpList_.AddEntriesFrom(input, _repeated_blessExpList_codec);
            break;
          }
          case 48: {
            LastRefreshBlessExpDay = input.ReadInt32();
            break;
          }
          case 58: {
            // Another occurrence of tag 58 merges into the existing TodayBasicExp, and ReadMessage
            // bounds the nested read by its length prefix.
            if (todayBasicExp_ == null) {
              TodayBasicExp = new global::TALNEVEX.RevenueStatisticsPbInfo();
            }
            input.ReadMessage(TodayBasicExp);
            break;
          }
          case 66: {
            if (reveItemList_ == null) {
              ReveItemList = new global::TALNEVEX.ReveItemContainerPb();
            }
            input.ReadMessage(ReveItemList);
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
