/*
 * Defines three protobuf message types for reading and writing dungeon data in the binary wire
 * format. DungeonsResultData combines scalars, enums, nested messages and four repeated message
 * lists, one of which holds DungeonsAttrData entries. DungeonsEncourageData carries only two
 * 64-bit ids. Each type follows the same cycle: the static Parser builds an empty instance,
 * MergeFrom(CodedInputStream) fills it tag by tag, and CalculateSize and WriteTo serialize it back
 * in field-number order, leaving out default values. MergeFrom(other) overlays one instance onto
 * another, and Descriptor ties each type to an entry in PbcDungeonReflection's file descriptor by
 * index.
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
  /// Mutable message holding the outcome fields for one run. Scalar and enum fields count as unset
  /// when they hold their zero or None value. Nested message fields count as unset when null.
  /// Repeated fields are never null and count as unset when empty. Equality, hashing, sizing,
  /// writing and merging all follow this rule.
  /// </summary>
  public sealed class DungeonsResultData : pb::IMessage<DungeonsResultData>
  {
    /// <summary>
    /// Shared factory used by Parser.ParseFrom and by the codecs of containing messages. Each parse
    /// starts from a fresh instance created by this lambda, so parsed objects never share state.
    /// </summary>
    private static readonly pb::MessageParser<DungeonsResultData> _parser = new pb::MessageParser<DungeonsResultData>(() => new DungeonsResultData());

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 1;
    /// <summary>
    /// KResultNone acts as the unset value: when status holds it, WriteTo and CalculateSize skip
    /// the field and MergeFrom(other) does not copy it.
    /// </summary>
    private DungeonsResultStatus status_ = DungeonsResultStatus.KResultNone;

    /// <summary>Field number for the "dungeons_id" field.</summary>
    public const int DungeonsIdFieldNumber = 2;
    private int dungeonsId_;
    
    /// <summary>Field number for the "pass_time" field.</summary>
    public const int PassTimeFieldNumber = 3;
    private int passTime_;
    
    /// <summary>Field number for the "attrs" field.</summary>
    public const int AttrsFieldNumber = 4;
    /// <summary>
    /// The codec's tag combines field number and wire type as (4 &lt;&lt; 3) | 2 = 34, wire type 2
    /// being length-delimited. Each list element is written as its own tag plus length-prefixed
    /// message. The same number is matched by case 34 in MergeFrom(CodedInputStream), so the two
    /// must change together.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.DungeonsAttrData> _repeated_attrs_codec
        = pb::FieldCodec.ForMessage(34, global::TALNEVEX.DungeonsAttrData.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.DungeonsAttrData> attrs_ = new pbc::RepeatedField<global::TALNEVEX.DungeonsAttrData>();

    /// <summary>Field number for the "cook_result" field.</summary>
    public const int CookResultFieldNumber = 5;
    /// <summary>
    /// Tag 42 = (5 &lt;&lt; 3) | 2. It must match case 42 in the parsing switch.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.CookResultData> _repeated_cookResult_codec
        = pb::FieldCodec.ForMessage(42, global::TALNEVEX.CookResultData.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.CookResultData> cookResult_ = new pbc::RepeatedField<global::TALNEVEX.CookResultData>();

    /// <summary>Field number for the "pvp" field.</summary>
    public const int PvpFieldNumber = 6;
    /// <summary>
    /// Null means the field is absent on the wire. Only a non-null value is written, hashed or
    /// merged.
    /// </summary>
    private global::TALNEVEX.PVPParam pvp_;
    
    /// <summary>Field number for the "award_list" field.</summary>
    public const int AwardListFieldNumber = 7;
    /// <summary>
    /// Tag 58 = (7 &lt;&lt; 3) | 2. It must match case 58 in the parsing switch.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.CounterIntPair> _repeated_awardList_codec
        = pb::FieldCodec.ForMessage(58, global::TALNEVEX.CounterIntPair.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.CounterIntPair> awardList_ = new pbc::RepeatedField<global::TALNEVEX.CounterIntPair>();

    /// <summary>Field number for the "platform_statistics" field.</summary>
    public const int PlatformStatisticsFieldNumber = 8;
    private global::TALNEVEX.PlatformStatistics platformStatistics_;
    
    /// <summary>Field number for the "degree" field.</summary>
    public const int DegreeFieldNumber = 9;
    /// <summary>
    /// As with status, KDungeonsDegreeNone is the unset value and is never written.
    /// </summary>
    private global::TALNEVEX.EnmDungeonsDegree degree_ = global::TALNEVEX.EnmDungeonsDegree.KDungeonsDegreeNone;

    /// <summary>Field number for the "grade" field.</summary>
    public const int GradeFieldNumber = 10;
    private int grade_;
    
    /// <summary>Field number for the "theme_record" field.</summary>
    public const int ThemeRecordFieldNumber = 11;
    private global::TALNEVEX.ThemeDungeonsRecord themeRecord_;
    
    /// <summary>Field number for the "room_type" field.</summary>
    public const int RoomTypeFieldNumber = 12;
    private global::TALNEVEX.MazeRoomType roomType_ = global::TALNEVEX.MazeRoomType.KMazeRoomTypeNone;
    
    /// <summary>Field number for the "guild_match_statistics" field.</summary>
    public const int GuildMatchStatisticsFieldNumber = 13;
    private global::TALNEVEX.GuildMatchStatistics guildMatchStatistics_;

    /// <summary>Field number for the "back_scene_uid" field.</summary>
    public const int BackSceneUidFieldNumber = 14;
    private uint backSceneUid_;
    
    /// <summary>Field number for the "is_assist" field.</summary>
    public const int IsAssistFieldNumber = 15;
    private bool isAssist_;
    
    /// <summary>Field number for the "awardsInfo" field.</summary>
    public const int AwardsInfoFieldNumber = 16;
    /// <summary>
    /// Field 16 is the first number that no longer fits in a one-byte tag: (16 &lt;&lt; 3) | 2 =
    /// 130, which encodes as the two varint bytes 0x82 0x01. The codec accounts for both bytes, so
    /// CalculateSize has no hand-written "1 +" for this field.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.AwardsInfo> _repeated_awardsInfo_codec
        = pb::FieldCodec.ForMessage(130, global::TALNEVEX.AwardsInfo.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.AwardsInfo> awardsInfo_ = new pbc::RepeatedField<global::TALNEVEX.AwardsInfo>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DungeonsResultData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 7 selects this type's position in the file descriptor's list of message types. If
      // messages in the schema are reordered, this index, and the 8 and 9 used by the other two
      // types, must follow.
      get { return global::TALNEVEX.PbcDungeonReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DungeonsResultData() {
    }

    /// <summary>
    /// Copies scalars directly and clones the repeated lists and each non-null nested message.
    /// Afterwards, adding to a list or changing a nested message on the copy does not touch the
    /// source. Nested fields that are null in the source stay null rather than becoming empty
    /// messages.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DungeonsResultData(DungeonsResultData other) : this() {
      status_ = other.status_;
      dungeonsId_ = other.dungeonsId_;
      passTime_ = other.passTime_;
      attrs_ = other.attrs_.Clone();
      cookResult_ = other.cookResult_.Clone();
      // The null check keeps an absent message absent; calling Clone on a null reference would
      // throw.
      Pvp = other.pvp_ != null ? other.Pvp.Clone() : null;
      awardList_ = other.awardList_.Clone();
      PlatformStatistics = other.platformStatistics_ != null ? other.PlatformStatistics.Clone() : null;
      degree_ = other.degree_;
      grade_ = other.grade_;
      ThemeRecord = other.themeRecord_ != null ? other.ThemeRecord.Clone() : null;
      roomType_ = other.roomType_;
      GuildMatchStatistics = other.guildMatchStatistics_ != null ? other.GuildMatchStatistics.Clone() : null;
      backSceneUid_ = other.backSceneUid_;
      isAssist_ = other.isAssist_;
      awardsInfo_ = other.awardsInfo_.Clone();
    }

    /// <summary>
    /// Returns an independent copy through the copy constructor above.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DungeonsResultData Clone() {
      return new DungeonsResultData(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DungeonsResultStatus Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DungeonsId {
      get { return dungeonsId_; }
      set {
        dungeonsId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PassTime {
      get { return passTime_; }
      set {
        passTime_ = value;
      }
    }

    /// <summary>
    /// The list has no setter: callers add to or clear the existing instance. Parsing, merging and
    /// copying likewise fill or replace the backing field only from inside the class.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.DungeonsAttrData> Attrs {
      get { return attrs_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.CookResultData> CookResult {
      get { return cookResult_; }
    }

    /// <summary>
    /// The setter accepts null, which marks the field as absent for writing, hashing and merging.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.PVPParam Pvp {
      get { return pvp_; }
      set {
        pvp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.CounterIntPair> AwardList {
      get { return awardList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.PlatformStatistics PlatformStatistics {
      get { return platformStatistics_; }
      set {
        platformStatistics_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.EnmDungeonsDegree Degree {
      get { return degree_; }
      set {
        degree_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Grade {
      get { return grade_; }
      set {
        grade_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ThemeDungeonsRecord ThemeRecord {
      get { return themeRecord_; }
      set {
        themeRecord_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.MazeRoomType RoomType {
      get { return roomType_; }
      set {
        roomType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.GuildMatchStatistics GuildMatchStatistics {
      get { return guildMatchStatistics_; }
      set {
        guildMatchStatistics_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BackSceneUid {
      get { return backSceneUid_; }
      set {
        backSceneUid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsAssist {
      get { return isAssist_; }
      set {
        isAssist_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.AwardsInfo> AwardsInfo {
      get { return awardsInfo_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DungeonsResultData);
    }

    /// <summary>
    /// Field-by-field value comparison after the null and same-reference short cuts. It returns
    /// false at the first difference, so cost depends on how early the two instances diverge.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DungeonsResultData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Status != other.Status) return false;
      if (DungeonsId != other.DungeonsId) return false;
      if (PassTime != other.PassTime) return false;
      // RepeatedField equality compares element by element in order. Two lists holding the same
      // entries in a different order are therefore unequal.
      if(!attrs_.Equals(other.attrs_)) return false;
      if(!cookResult_.Equals(other.cookResult_)) return false;
      // object.Equals treats two nulls as equal and a null versus a non-null message as unequal,
      // then defers to the message's own Equals.
      if (!object.Equals(Pvp, other.Pvp)) return false;
      if(!awardList_.Equals(other.awardList_)) return false;
      if (!object.Equals(PlatformStatistics, other.PlatformStatistics)) return false;
      if (Degree != other.Degree) return false;
      if (Grade != other.Grade) return false;
      if (!object.Equals(ThemeRecord, other.ThemeRecord)) return false;
      if (RoomType != other.RoomType) return false;
      if (!object.Equals(GuildMatchStatistics, other.GuildMatchStatistics)) return false;
      if (BackSceneUid != other.BackSceneUid) return false;
      if (IsAssist != other.IsAssist) return false;
      if(!awardsInfo_.Equals(other.awardsInfo_)) return false;
      return true;
    }

    /// <summary>
    /// Starts from 1 and XORs in the hash of each set field. Defaults are skipped in the same way
    /// Equals treats them as plain values. Two equal instances produce the same hash, and an
    /// instance with nothing set hashes to 1 XOR the hashes of the four empty lists.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Status != global::TALNEVEX.DungeonsResultStatus.KResultNone) hash ^= Status.GetHashCode();
      if (DungeonsId != 0) hash ^= DungeonsId.GetHashCode();
      if (PassTime != 0) hash ^= PassTime.GetHashCode();
      hash ^= attrs_.GetHashCode();
      hash ^= cookResult_.GetHashCode();
      if (pvp_ != null) hash ^= Pvp.GetHashCode();
      hash ^= awardList_.GetHashCode();
      if (platformStatistics_ != null) hash ^= PlatformStatistics.GetHashCode();
      if (Degree != global::TALNEVEX.EnmDungeonsDegree.KDungeonsDegreeNone) hash ^= Degree.GetHashCode();
      if (Grade != 0) hash ^= Grade.GetHashCode();
      if (themeRecord_ != null) hash ^= ThemeRecord.GetHashCode();
      if (RoomType != global::TALNEVEX.MazeRoomType.KMazeRoomTypeNone) hash ^= RoomType.GetHashCode();
      if (guildMatchStatistics_ != null) hash ^= GuildMatchStatistics.GetHashCode();
      if (BackSceneUid != 0) hash ^= BackSceneUid.GetHashCode();
      if (IsAssist != false) hash ^= IsAssist.GetHashCode();
      hash ^= awardsInfo_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON through the library's diagnostic formatter. It is meant for
      // logs and debugging, not as a stable interchange format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Emits fields in ascending field-number order, each as a raw tag followed by its value. Any
    /// field left at its default is omitted entirely, so a fresh instance writes zero bytes. The
    /// layout must stay consistent with CalculateSize, which predicts the byte count for length
    /// prefixes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 = (1 << 3) | 0, wire type 0 being varint. Enums are written as their int value.
      if (Status != global::TALNEVEX.DungeonsResultStatus.KResultNone) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Status);
      }
      if (DungeonsId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(DungeonsId);
      }
      if (PassTime != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(PassTime);
      }
      // An empty list writes nothing. Otherwise the codec writes each element with tag 34 and a
      // length prefix.
      attrs_.WriteTo(output, _repeated_attrs_codec);
      cookResult_.WriteTo(output, _repeated_cookResult_codec);
      if (pvp_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(Pvp);
      }
      awardList_.WriteTo(output, _repeated_awardList_codec);
      if (platformStatistics_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(PlatformStatistics);
      }
      if (Degree != global::TALNEVEX.EnmDungeonsDegree.KDungeonsDegreeNone) {
        output.WriteRawTag(72);
        output.WriteEnum((int) Degree);
      }
      if (Grade != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(Grade);
      }
      if (themeRecord_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(ThemeRecord);
      }
      if (RoomType != global::TALNEVEX.MazeRoomType.KMazeRoomTypeNone) {
        output.WriteRawTag(96);
        output.WriteEnum((int) RoomType);
      }
      if (guildMatchStatistics_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(GuildMatchStatistics);
      }
      if (BackSceneUid != 0) {
        output.WriteRawTag(112);
        output.WriteUInt32(BackSceneUid);
      }
      if (IsAssist != false) {
        output.WriteRawTag(120);
        output.WriteBool(IsAssist);
      }
      // Written last because field 16 has the highest number. Its two-byte tag comes from the
      // codec.
      awardsInfo_.WriteTo(output, _repeated_awardsInfo_codec);
    }

    /// <summary>
    /// Returns exactly the number of bytes WriteTo will produce. Containing messages use it for
    /// their length prefix, so any change to one method must be mirrored in the other. Each "1 +"
    /// is the one-byte tag that field numbers 1 to 15 need.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Status != global::TALNEVEX.DungeonsResultStatus.KResultNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Status);
      }
      if (DungeonsId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DungeonsId);
      }
      if (PassTime != 0) {
        // ComputeInt32Size sign-extends negatives. PassTime = 300 costs 1 + 2 = 3 bytes, while
        // PassTime = -1 costs 1 + 10 = 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PassTime);
      }
      size += attrs_.CalculateSize(_repeated_attrs_codec);
      size += cookResult_.CalculateSize(_repeated_cookResult_codec);
      if (pvp_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Pvp);
      }
      size += awardList_.CalculateSize(_repeated_awardList_codec);
      if (platformStatistics_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlatformStatistics);
      }
      if (Degree != global::TALNEVEX.EnmDungeonsDegree.KDungeonsDegreeNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Degree);
      }
      if (Grade != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Grade);
      }
      if (themeRecord_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ThemeRecord);
      }
      if (RoomType != global::TALNEVEX.MazeRoomType.KMazeRoomTypeNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RoomType);
      }
      if (guildMatchStatistics_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GuildMatchStatistics);
      }
      if (BackSceneUid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(BackSceneUid);
      }
      if (IsAssist != false) {
        // One tag byte plus one byte for the value. A bool only reaches this point when true,
        // which encodes as a single byte.
        size += 1 + 1;
      }
      // Includes the two-byte tag 130 for each element plus each element's length prefix and body.
      size += awardsInfo_.CalculateSize(_repeated_awardsInfo_codec);
      return size;
    }

    /// <summary>
    /// Overlays other onto this instance. A non-default scalar or enum in other overwrites the
    /// local value, and default values leave the local one in place. Repeated lists are appended,
    /// and nested messages merge recursively. A null other is ignored. Merging therefore cannot
    /// reset a field back to its default.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DungeonsResultData other) {
      if (other == null) {
        return;
      }
      // Example: if this.Status is set and other.Status is KResultNone, this.Status is kept; if
      // other.Status is set, it replaces this one.
      if (other.Status != global::TALNEVEX.DungeonsResultStatus.KResultNone) {
        Status = other.Status;
      }
      if (other.DungeonsId != 0) {
        DungeonsId = other.DungeonsId;
      }
      if (other.PassTime != 0) {
        PassTime = other.PassTime;
      }
      // Appends other's entries after the existing ones, keeping duplicates. Merging the same
      // source twice doubles the list.
      attrs_.Add(other.attrs_);
      cookResult_.Add(other.cookResult_);
      // Creates an empty local message only when needed, then merges into it. An existing local
      // nested message is combined with other's instead of being replaced.
      if (other.pvp_ != null) {
        if (pvp_ == null) {
          Pvp = new global::TALNEVEX.PVPParam();
        }
        Pvp.MergeFrom(other.Pvp);
      }
      awardList_.Add(other.awardList_);
      if (other.platformStatistics_ != null) {
        if (platformStatistics_ == null) {
          PlatformStatistics = new global::TALNEVEX.PlatformStatistics();
        }
        PlatformStatistics.MergeFrom(other.PlatformStatistics);
      }
      if (other.Degree != global::TALNEVEX.EnmDungeonsDegree.KDungeonsDegreeNone) {
        Degree = other.Degree;
      }
      if (other.Grade != 0) {
        Grade = other.Grade;
      }
      if (other.themeRecord_ != null) {
        if (themeRecord_ == null) {
          ThemeRecord = new global::TALNEVEX.ThemeDungeonsRecord();
        }
        ThemeRecord.MergeFrom(other.ThemeRecord);
      }
      if (other.RoomType != global::TALNEVEX.MazeRoomType.KMazeRoomTypeNone) {
        RoomType = other.RoomType;
      }
      if (other.guildMatchStatistics_ != null) {
        if (guildMatchStatistics_ == null) {
          GuildMatchStatistics = new global::TALNEVEX.GuildMatchStatistics();
        }
        GuildMatchStatistics.MergeFrom(other.GuildMatchStatistics);
      }
      if (other.BackSceneUid != 0) {
        BackSceneUid = other.BackSceneUid;
      }
      if (other.IsAssist != false) {
        IsAssist = other.IsAssist;
      }
      awardsInfo_.Add(other.awardsInfo_);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input or of the current length-limited
    /// message, dispatching on the full tag value. Fields may arrive in any order. A scalar seen
    /// twice keeps the last value, repeated entries accumulate, and a nested message seen twice is
    /// merged rather than replaced. Parsing into a non-empty instance therefore behaves like
    /// MergeFrom.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any tag not matched below, whether an unknown field number or a known number with a
          // different wire type, is skipped. Its bytes are consumed and not kept, so
          // re-serializing the message drops it.
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The int is cast without validation. A numeric value with no matching enum member is
            // stored as is and written back unchanged.
            status_ = (global::TALNEVEX.DungeonsResultStatus) input.ReadEnum();
            break;
          }
          case 16: {
            DungeonsId = input.ReadInt32();
            break;
          }
          case 24: {
            PassTime = input.ReadInt32();
            break;
          }
          case 34: {
            attrs_.AddEntriesFrom(input, _repeated_attrs_codec);
            break;
          }
          case 42: {
            cookResult_.AddEntriesFrom(input, _repeated_cookResult_codec);
            break;
          }
          // If a second field-6 record appears, ReadMessage merges it into the existing Pvp
          // instead of starting a new one.
          case 50: {
            if (pvp_ == null) {
              Pvp = new global::TALNEVEX.PVPParam();
            }
            input.ReadMessage(Pvp);
            break;
          }
          case 58: {
            awardList_.AddEntriesFrom(input, _repeated_awardList_codec);
            break;
          }
          case 66: {
            if (platformStatistics_ == null) {
              PlatformStatistics = new global::TALNEVEX.PlatformStatistics();
            }
            input.ReadMessage(PlatformStatistics);
            break;
          }
          case 72: {
            degree_ = (global::TALNEVEX.EnmDungeonsDegree) input.ReadEnum();
            break;
          }
          case 80: {
            Grade = input.ReadInt32();
            break;
          }
          case 90: {
            if (themeRecord_ == null) {
              ThemeRecord = new global::TALNEVEX.ThemeDungeonsRecord();
            }
            input.ReadMessage(ThemeRecord);
            break;
          }
          case 96: {
            roomType_ = (global::TALNEVEX.MazeRoomType) input.ReadEnum();
            break;
          }
          case 106: {
            if (guildMatchStatistics_ == null) {
              GuildMatchStatistics = new global::TALNEVEX.GuildMatchStatistics();
            }
            input.ReadMessage(GuildMatchStatistics);
            break;
          }
          case 112: {
            BackSceneUid = input.ReadUInt32();
            break;
          }
          case 120: {
            IsAssist = input.ReadBool();
            break;
          }
          // Field 16's tag, 130, is read as one uint even though it spans two bytes on the wire.
          case 130: {
            awardsInfo_.AddEntriesFrom(input, _repeated_awardsInfo_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message holding one ulong, a repeated list of PBuint32 messages and a RoleType enum. It
  /// appears as the element type of DungeonsResultData.Attrs and follows the same default-omission,
  /// merge and parse rules.
  /// </summary>
  public sealed class DungeonsAttrData : pb::IMessage<DungeonsAttrData>
  {
    private static readonly pb::MessageParser<DungeonsAttrData> _parser = new pb::MessageParser<DungeonsAttrData>(() => new DungeonsAttrData());

    /// <summary>Field number for the "role_id" field.</summary>
    public const int RoleIdFieldNumber = 1;
    private ulong roleId_;
    
    /// <summary>Field number for the "attr_id" field.</summary>
    public const int AttrIdFieldNumber = 2;
    /// <summary>
    /// Tag 18 = (2 &lt;&lt; 3) | 2. Each id is a separate length-prefixed PBuint32 message, not a
    /// packed list of plain integers.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PBuint32> _repeated_attrId_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.PBuint32.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.PBuint32> attrId_ = new pbc::RepeatedField<global::TALNEVEX.PBuint32>();

    /// <summary>Field number for the "profession" field.</summary>
    public const int ProfessionFieldNumber = 3;
    /// <summary>
    /// RoleNone is the unset value and is skipped by WriteTo, CalculateSize, GetHashCode and
    /// MergeFrom(other).
    /// </summary>
    private global::TALNEVEX.RoleType profession_ = global::TALNEVEX.RoleType.RoleNone;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DungeonsAttrData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcDungeonReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DungeonsAttrData() {
    }

    /// <summary>
    /// Copies the scalars and clones the id list, so adding to the copy's AttrId leaves the
    /// source's list unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DungeonsAttrData(DungeonsAttrData other) : this() {
      roleId_ = other.roleId_;
      attrId_ = other.attrId_.Clone();
      profession_ = other.profession_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DungeonsAttrData Clone() {
      return new DungeonsAttrData(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong RoleId {
      get { return roleId_; }
      set {
        roleId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.PBuint32> AttrId {
      get { return attrId_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.RoleType Profession {
      get { return profession_; }
      set {
        profession_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DungeonsAttrData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DungeonsAttrData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleId != other.RoleId) return false;
      if(!attrId_.Equals(other.attrId_)) return false;
      if (Profession != other.Profession) return false;
      return true;
    }

    /// <summary>
    /// Mirrors Equals: 0 and RoleNone are skipped, and the list hash always contributes, including
    /// when the list is empty.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RoleId != 0UL) hash ^= RoleId.GetHashCode();
      hash ^= attrId_.GetHashCode();
      if (Profession != global::TALNEVEX.RoleType.RoleNone) hash ^= Profession.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 = (1 << 3) | 0. A ulong varint takes 1 to 10 bytes; RoleId = 1 costs 1 + 1 bytes in
      // total.
      if (RoleId != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(RoleId);
      }
      attrId_.WriteTo(output, _repeated_attrId_codec);
      if (Profession != global::TALNEVEX.RoleType.RoleNone) {
        output.WriteRawTag(24);
        output.WriteEnum((int) Profession);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoleId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleId);
      }
      size += attrId_.CalculateSize(_repeated_attrId_codec);
      if (Profession != global::TALNEVEX.RoleType.RoleNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Profession);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DungeonsAttrData other) {
      if (other == null) {
        return;
      }
      if (other.RoleId != 0UL) {
        RoleId = other.RoleId;
      }
      // Appends other's ids after the local ones, keeping duplicates.
      attrId_.Add(other.attrId_);
      if (other.Profession != global::TALNEVEX.RoleType.RoleNone) {
        Profession = other.Profession;
      }
    }

    /// <summary>
    /// Same loop as the other parsers. Tag 18 appends one PBuint32 per occurrence, and unmatched
    /// tags are skipped and discarded.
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
            RoleId = input.ReadUInt64();
            break;
          }
          case 18: {
            attrId_.AddEntriesFrom(input, _repeated_attrId_codec);
            break;
          }
          case 24: {
            profession_ = (global::TALNEVEX.RoleType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message of two ulong ids, one on field 1 (tag 8) and one on field 2 (tag 16), both
  /// varint-encoded. Either id equal to 0 is treated as unset and left off the wire. An instance
  /// with both ids at 0 serializes to zero bytes.
  /// </summary>
  public sealed class DungeonsEncourageData : pb::IMessage<DungeonsEncourageData>
  {
    private static readonly pb::MessageParser<DungeonsEncourageData> _parser = new pb::MessageParser<DungeonsEncourageData>(() => new DungeonsEncourageData());

    /// <summary>Field number for the "src_role_id" field.</summary>
    public const int SrcRoleIdFieldNumber = 1;
    private ulong srcRoleId_;
    
    /// <summary>Field number for the "dest_role_id" field.</summary>
    public const int DestRoleIdFieldNumber = 2;
    private ulong destRoleId_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DungeonsEncourageData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcDungeonReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DungeonsEncourageData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DungeonsEncourageData(DungeonsEncourageData other) : this() {
      srcRoleId_ = other.srcRoleId_;
      destRoleId_ = other.destRoleId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DungeonsEncourageData Clone() {
      return new DungeonsEncourageData(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong SrcRoleId {
      get { return srcRoleId_; }
      set {
        srcRoleId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong DestRoleId {
      get { return destRoleId_; }
      set {
        destRoleId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DungeonsEncourageData);
    }

    /// <summary>
    /// Compares both ids. Two instances with the same values but the ids swapped are unequal,
    /// because source and destination are compared separately.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DungeonsEncourageData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SrcRoleId != other.SrcRoleId) return false;
      if (DestRoleId != other.DestRoleId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (SrcRoleId != 0UL) hash ^= SrcRoleId.GetHashCode();
      if (DestRoleId != 0UL) hash ^= DestRoleId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes field 1 before field 2. A 0 id is omitted, so a reader gets back 0 through the
    /// default rather than through an explicit value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SrcRoleId != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(SrcRoleId);
      }
      if (DestRoleId != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt64(DestRoleId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SrcRoleId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(SrcRoleId);
      }
      if (DestRoleId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(DestRoleId);
      }
      return size;
    }

    /// <summary>
    /// A non-zero id in other replaces the local one and a zero id leaves it alone, so merging
    /// cannot clear an id back to 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DungeonsEncourageData other) {
      if (other == null) {
        return;
      }
      if (other.SrcRoleId != 0UL) {
        SrcRoleId = other.SrcRoleId;
      }
      if (other.DestRoleId != 0UL) {
        DestRoleId = other.DestRoleId;
      }
    }

    /// <summary>
    /// Reads the two varint ids by tag, with the last occurrence winning. Anything else is skipped
    /// and discarded.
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
            SrcRoleId = input.ReadUInt64();
            break;
          }
          case 16: {
            DestRoleId = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}
#endregion Designer generated code
