/*
 * Defines three protobuf message classes on the Google.Protobuf runtime. OneLiveRecordInfo has
 * sixteen fields, including a repeated list of LiveNameInfo messages; IdipPunishData has three
 * integers and a string; ActivateHairColor has an id and a repeated list of unsigned ids. Each
 * class's static Parser creates an empty instance and fills it through
 * MergeFrom(CodedInputStream), which reads tags until the input ends. WriteTo emits only fields
 * that differ from their default, and CalculateSize must predict exactly those bytes. The copy
 * constructor, Clone and MergeFrom(other) move values between instances, while Equals and
 * GetHashCode work field by field.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

#region Designer generated code
namespace TALNEVEX {
  public sealed partial class OneLiveRecordInfo : pb::IMessage<OneLiveRecordInfo> {
    /// <summary>
    /// Shared parser: each parse builds a new OneLiveRecordInfo through this factory and fills it
    /// with MergeFrom(CodedInputStream), so parsed instances never share state.
    /// </summary>
    private static readonly pb::MessageParser<OneLiveRecordInfo> _parser = new pb::MessageParser<OneLiveRecordInfo>(() => new OneLiveRecordInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<OneLiveRecordInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the message up by its position in the file descriptor's MessageTypes list. The index
      // has to match where this message sits in that list, or reflection and JSON formatting would
      // describe a different message.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[204]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public OneLiveRecordInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public OneLiveRecordInfo(OneLiveRecordInfo other) : this() {
      liveID_ = other.liveID_;
      dNExpID_ = other.dNExpID_;
      watchNum_ = other.watchNum_;
      commendNum_ = other.commendNum_;
      hasFriend_ = other.hasFriend_;
      beginTime_ = other.beginTime_;
      tianTiLevel_ = other.tianTiLevel_;
      guildBattleLevel_ = other.guildBattleLevel_;
      nameInfos_ = other.nameInfos_.Clone();
      liveType_ = other.liveType_;
      hasGuild_ = other.hasGuild_;
      canEnter_ = other.canEnter_;
      sceneID_ = other.sceneID_;
      curWatchNum_ = other.curWatchNum_;
      mapID_ = other.mapID_;
      isCross_ = other.isCross_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public OneLiveRecordInfo Clone() {
      return new OneLiveRecordInfo(this);
    }

    /// <summary>Field number for the "liveID" field.</summary>
    public const int LiveIDFieldNumber = 1;
    /// <summary>
    /// Field 1 is a varint with tag 8 (1 &lt;&lt; 3 | 0). Zero is its default and is never written.
    /// </summary>
    private uint liveID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint LiveID {
      get { return liveID_; }
      set {
        liveID_ = value;
      }
    }

    /// <summary>Field number for the "DNExpID" field.</summary>
    public const int DNExpIDFieldNumber = 2;
    private int dNExpID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int DNExpID {
      get { return dNExpID_; }
      set {
        dNExpID_ = value;
      }
    }

    /// <summary>Field number for the "watchNum" field.</summary>
    public const int WatchNumFieldNumber = 3;
    private int watchNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int WatchNum {
      get { return watchNum_; }
      set {
        watchNum_ = value;
      }
    }

    /// <summary>Field number for the "commendNum" field.</summary>
    public const int CommendNumFieldNumber = 4;
    private int commendNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CommendNum {
      get { return commendNum_; }
      set {
        commendNum_ = value;
      }
    }

    /// <summary>Field number for the "hasFriend" field.</summary>
    public const int HasFriendFieldNumber = 5;
    private bool hasFriend_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool HasFriend {
      get { return hasFriend_; }
      set {
        hasFriend_ = value;
      }
    }

    /// <summary>Field number for the "beginTime" field.</summary>
    public const int BeginTimeFieldNumber = 6;
    private int beginTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int BeginTime {
      get { return beginTime_; }
      set {
        beginTime_ = value;
      }
    }

    /// <summary>Field number for the "tianTiLevel" field.</summary>
    public const int TianTiLevelFieldNumber = 7;
    private int tianTiLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int TianTiLevel {
      get { return tianTiLevel_; }
      set {
        tianTiLevel_ = value;
      }
    }

    /// <summary>Field number for the "guildBattleLevel" field.</summary>
    public const int GuildBattleLevelFieldNumber = 8;
    private int guildBattleLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int GuildBattleLevel {
      get { return guildBattleLevel_; }
      set {
        guildBattleLevel_ = value;
      }
    }

    /// <summary>Field number for the "nameInfos" field.</summary>
    public const int NameInfosFieldNumber = 9;
    /// <summary>
    /// Codec for field 9 with tag 74: 9 &lt;&lt; 3 = 72, plus wire type 2 for length-delimited.
    /// Each LiveNameInfo is written as its own tagged, length-prefixed entry and read back with
    /// LiveNameInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.LiveNameInfo> _repeated_nameInfos_codec
        = pb::FieldCodec.ForMessage(74, global::TALNEVEX.LiveNameInfo.Parser);
    /// <summary>
    /// Readonly and created once, so the property below has no setter and never returns null.
    /// Callers change the list in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.LiveNameInfo> nameInfos_ = new pbc::RepeatedField<global::TALNEVEX.LiveNameInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.LiveNameInfo> NameInfos {
      get { return nameInfos_; }
    }

    /// <summary>Field number for the "liveType" field.</summary>
    public const int LiveTypeFieldNumber = 10;
    /// <summary>
    /// Starts at LiveRecommend, and every check in this class compares against LiveRecommend rather
    /// than zero. That value is treated as the default: it is left out of WriteTo, CalculateSize
    /// and the hash, and merging it never overwrites a value already set.
    /// </summary>
    private global::TALNEVEX.LiveType liveType_ = global::TALNEVEX.LiveType.LiveRecommend;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.LiveType LiveType {
      get { return liveType_; }
      set {
        liveType_ = value;
      }
    }

    /// <summary>Field number for the "hasGuild" field.</summary>
    public const int HasGuildFieldNumber = 11;
    private bool hasGuild_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool HasGuild {
      get { return hasGuild_; }
      set {
        hasGuild_ = value;
      }
    }

    /// <summary>Field number for the "canEnter" field.</summary>
    public const int CanEnterFieldNumber = 12;
    private bool canEnter_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool CanEnter {
      get { return canEnter_; }
      set {
        canEnter_ = value;
      }
    }

    /// <summary>Field number for the "sceneID" field.</summary>
    public const int SceneIDFieldNumber = 13;
    private uint sceneID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint SceneID {
      get { return sceneID_; }
      set {
        sceneID_ = value;
      }
    }

    /// <summary>Field number for the "curWatchNum" field.</summary>
    public const int CurWatchNumFieldNumber = 14;
    private uint curWatchNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint CurWatchNum {
      get { return curWatchNum_; }
      set {
        curWatchNum_ = value;
      }
    }

    /// <summary>Field number for the "mapID" field.</summary>
    public const int MapIDFieldNumber = 15;
    private uint mapID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint MapID {
      get { return mapID_; }
      set {
        mapID_ = value;
      }
    }

    /// <summary>Field number for the "isCross" field.</summary>
    public const int IsCrossFieldNumber = 16;
    /// <summary>
    /// Field 16 is the first field whose tag no longer fits in one varint byte, which is why
    /// WriteTo and CalculateSize handle it differently.
    /// </summary>
    private bool isCross_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsCross {
      get { return isCross_; }
      set {
        isCross_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as OneLiveRecordInfo);
    }

    /// <summary>
    /// Returns false on null and true on the same reference. Otherwise it compares every field in
    /// declaration order and stops at the first difference. nameInfos_ is compared through
    /// RepeatedField.Equals, which checks the count and each element in order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(OneLiveRecordInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (LiveID != other.LiveID) return false;
      if (DNExpID != other.DNExpID) return false;
      if (WatchNum != other.WatchNum) return false;
      if (CommendNum != other.CommendNum) return false;
      if (HasFriend != other.HasFriend) return false;
      if (BeginTime != other.BeginTime) return false;
      if (TianTiLevel != other.TianTiLevel) return false;
      if (GuildBattleLevel != other.GuildBattleLevel) return false;
      if(!nameInfos_.Equals(other.nameInfos_)) return false;
      if (LiveType != other.LiveType) return false;
      if (HasGuild != other.HasGuild) return false;
      if (CanEnter != other.CanEnter) return false;
      if (SceneID != other.SceneID) return false;
      if (CurWatchNum != other.CurWatchNum) return false;
      if (MapID != other.MapID) return false;
      if (IsCross != other.IsCross) return false;
      return true;
    }

    /// <summary>
    /// Starts from 1 and XORs in the hash of each field that is not at its default, so two messages
    /// that are Equal give the same hash. The repeated list is always mixed in, whether empty or
    /// not.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (LiveID != 0) hash ^= LiveID.GetHashCode();
      if (DNExpID != 0) hash ^= DNExpID.GetHashCode();
      if (WatchNum != 0) hash ^= WatchNum.GetHashCode();
      if (CommendNum != 0) hash ^= CommendNum.GetHashCode();
      if (HasFriend != false) hash ^= HasFriend.GetHashCode();
      if (BeginTime != 0) hash ^= BeginTime.GetHashCode();
      if (TianTiLevel != 0) hash ^= TianTiLevel.GetHashCode();
      if (GuildBattleLevel != 0) hash ^= GuildBattleLevel.GetHashCode();
      hash ^= nameInfos_.GetHashCode();
      if (LiveType != global::TALNEVEX.LiveType.LiveRecommend) hash ^= LiveType.GetHashCode();
      if (HasGuild != false) hash ^= HasGuild.GetHashCode();
      if (CanEnter != false) hash ^= CanEnter.GetHashCode();
      if (SceneID != 0) hash ^= SceneID.GetHashCode();
      if (CurWatchNum != 0) hash ^= CurWatchNum.GetHashCode();
      if (MapID != 0) hash ^= MapID.GetHashCode();
      if (IsCross != false) hash ^= IsCross.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Renders the message as JSON text for logs and debugging, using the library's diagnostic
      // formatter.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (LiveID != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(LiveID);
      }
      if (DNExpID != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(DNExpID);
      }
      if (WatchNum != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(WatchNum);
      }
      if (CommendNum != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(CommendNum);
      }
      if (HasFriend != false) {
        output.WriteRawTag(40);
        output.WriteBool(HasFriend);
      }
      if (BeginTime != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(BeginTime);
      }
      if (TianTiLevel != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(TianTiLevel);
      }
      if (GuildBattleLevel != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(GuildBattleLevel);
      }
      // Writes one tag-74 entry per element. An empty list writes nothing, so no guard is needed.
      nameInfos_.WriteTo(output, _repeated_nameInfos_codec);
      if (LiveType != global::TALNEVEX.LiveType.LiveRecommend) {
        output.WriteRawTag(80);
        output.WriteEnum((int) LiveType);
      }
      if (HasGuild != false) {
        output.WriteRawTag(88);
        output.WriteBool(HasGuild);
      }
      if (CanEnter != false) {
        output.WriteRawTag(96);
        output.WriteBool(CanEnter);
      }
      if (SceneID != 0) {
        output.WriteRawTag(104);
        output.WriteUInt32(SceneID);
      }
      if (CurWatchNum != 0) {
        output.WriteRawTag(112);
        output.WriteUInt32(CurWatchNum);
      }
      if (MapID != 0) {
        output.WriteRawTag(120);
        output.WriteUInt32(MapID);
      }
      if (IsCross != false) {
        // Tag 128 (16 << 3 | 0) is above 127, so as a varint it takes two bytes. The low seven
        // bits with the continuation bit set give 0x80, then 128 >> 7 = 1 gives 0x01. WriteRawTag
        // takes the two bytes already split.
        output.WriteRawTag(128, 1);
        output.WriteBool(IsCross);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (LiveID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LiveID);
      }
      if (DNExpID != 0) {
        // A negative Int32 is encoded as a 10-byte varint, so for example DNExpID = -1 adds 1 + 10
        // = 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DNExpID);
      }
      if (WatchNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WatchNum);
      }
      if (CommendNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CommendNum);
      }
      if (HasFriend != false) {
        // A bool always encodes as one byte, so its size is the tag byte plus 1 with no
        // computation.
        size += 1 + 1;
      }
      if (BeginTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BeginTime);
      }
      if (TianTiLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TianTiLevel);
      }
      if (GuildBattleLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GuildBattleLevel);
      }
      // Adds, for each element, one tag byte plus a length prefix and the element's own size. An
      // empty list adds 0.
      size += nameInfos_.CalculateSize(_repeated_nameInfos_codec);
      if (LiveType != global::TALNEVEX.LiveType.LiveRecommend) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) LiveType);
      }
      if (HasGuild != false) {
        size += 1 + 1;
      }
      if (CanEnter != false) {
        size += 1 + 1;
      }
      if (SceneID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SceneID);
      }
      if (CurWatchNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CurWatchNum);
      }
      if (MapID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MapID);
      }
      if (IsCross != false) {
        // Two tag bytes for field 16, as in WriteTo, plus one byte for the bool.
        size += 2 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(OneLiveRecordInfo other) {
      if (other == null) {
        return;
      }
      if (other.LiveID != 0) {
        LiveID = other.LiveID;
      }
      if (other.DNExpID != 0) {
        DNExpID = other.DNExpID;
      }
      if (other.WatchNum != 0) {
        WatchNum = other.WatchNum;
      }
      if (other.CommendNum != 0) {
        CommendNum = other.CommendNum;
      }
      if (other.HasFriend != false) {
        HasFriend = other.HasFriend;
      }
      if (other.BeginTime != 0) {
        BeginTime = other.BeginTime;
      }
      if (other.TianTiLevel != 0) {
        TianTiLevel = other.TianTiLevel;
      }
      if (other.GuildBattleLevel != 0) {
        GuildBattleLevel = other.GuildBattleLevel;
      }
      // Appends other's elements after the existing ones rather than replacing the list, so
      // merging the same message twice adds its entries twice.
      nameInfos_.Add(other.nameInfos_);
      if (other.LiveType != global::TALNEVEX.LiveType.LiveRecommend) {
        LiveType = other.LiveType;
      }
      if (other.HasGuild != false) {
        HasGuild = other.HasGuild;
      }
      if (other.CanEnter != false) {
        CanEnter = other.CanEnter;
      }
      if (other.SceneID != 0) {
        SceneID = other.SceneID;
      }
      if (other.CurWatchNum != 0) {
        CurWatchNum = other.CurWatchNum;
      }
      if (other.MapID != 0) {
        MapID = other.MapID;
      }
      if (other.IsCross != false) {
        IsCross = other.IsCross;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed below is passed over according to its wire type, so input
            // carrying extra fields still parses. Since nothing stores those fields, they are
            // dropped from the message.
            input.SkipLastField();
            break;
          case 8: {
            LiveID = input.ReadUInt32();
            break;
          }
          case 16: {
            DNExpID = input.ReadInt32();
            break;
          }
          case 24: {
            WatchNum = input.ReadInt32();
            break;
          }
          case 32: {
            CommendNum = input.ReadInt32();
            break;
          }
          case 40: {
            HasFriend = input.ReadBool();
            break;
          }
          case 48: {
            BeginTime = input.ReadInt32();
            break;
          }
          case 56: {
            TianTiLevel = input.ReadInt32();
            break;
          }
          case 64: {
            GuildBattleLevel = input.ReadInt32();
            break;
          }
          case 74: {
            // AddEntriesFrom reads the length-prefixed LiveNameInfo after tag 74 and appends it,
            // so several tag-74 entries build up the list in the order they arrive.
            nameInfos_.AddEntriesFrom(input, _repeated_nameInfos_codec);
            break;
          }
          case 80: {
            // Assigns the backing field directly. The cast keeps whatever number the stream holds,
            // even one that matches no named LiveType value.
            liveType_ = (global::TALNEVEX.LiveType) input.ReadEnum();
            break;
          }
          case 88: {
            HasGuild = input.ReadBool();
            break;
          }
          case 96: {
            CanEnter = input.ReadBool();
            break;
          }
          case 104: {
            SceneID = input.ReadUInt32();
            break;
          }
          case 112: {
            CurWatchNum = input.ReadUInt32();
            break;
          }
          case 120: {
            MapID = input.ReadUInt32();
            break;
          }
          // ReadTag has already decoded the two bytes 0x80 0x01 back into 128, so a single case
          // covers IsCross.
          case 128: {
            IsCross = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>IDIP封停数据</summary>
  public sealed partial class IdipPunishData : pb::IMessage<IdipPunishData> {
    /// <summary>
    /// Shared parser: each parse creates a fresh IdipPunishData and fills it through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<IdipPunishData> _parser = new pb::MessageParser<IdipPunishData>(() => new IdipPunishData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<IdipPunishData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[205]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public IdipPunishData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public IdipPunishData(IdipPunishData other) : this() {
      type_ = other.type_;
      punishTime_ = other.punishTime_;
      banTime_ = other.banTime_;
      reason_ = other.reason_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public IdipPunishData Clone() {
      return new IdipPunishData(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "punishTime" field.</summary>
    public const int PunishTimeFieldNumber = 2;
    private int punishTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int PunishTime {
      get { return punishTime_; }
      set {
        punishTime_ = value;
      }
    }

    /// <summary>Field number for the "banTime" field.</summary>
    public const int BanTimeFieldNumber = 3;
    private int banTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int BanTime {
      get { return banTime_; }
      set {
        banTime_ = value;
      }
    }

    /// <summary>Field number for the "reason" field.</summary>
    public const int ReasonFieldNumber = 4;
    /// <summary>
    /// Starts as an empty string so Reason is never null, and the setter below keeps it that way.
    /// </summary>
    private string reason_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Reason {
      get { return reason_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so an absent reason has to be set as
        // the empty string.
        reason_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as IdipPunishData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(IdipPunishData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (PunishTime != other.PunishTime) return false;
      if (BanTime != other.BanTime) return false;
      // String != compares the text, not the references.
      if (Reason != other.Reason) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (PunishTime != 0) hash ^= PunishTime.GetHashCode();
      if (BanTime != 0) hash ^= BanTime.GetHashCode();
      // An empty Reason counts as the default and is left out of the hash, matching WriteTo and
      // CalculateSize.
      if (Reason.Length != 0) hash ^= Reason.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (PunishTime != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(PunishTime);
      }
      if (BanTime != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(BanTime);
      }
      if (Reason.Length != 0) {
        // Tag 34 is 4 << 3 | 2, a length-delimited field written as its UTF-8 byte length followed
        // by those bytes.
        output.WriteRawTag(34);
        output.WriteString(Reason);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (PunishTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PunishTime);
      }
      if (BanTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BanTime);
      }
      if (Reason.Length != 0) {
        // ComputeStringSize already includes the length prefix. For example, Reason "abc" gives 1
        // length byte + 3 data bytes = 4, plus the tag byte = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Reason);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(IdipPunishData other) {
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.PunishTime != 0) {
        PunishTime = other.PunishTime;
      }
      if (other.BanTime != 0) {
        BanTime = other.BanTime;
      }
      if (other.Reason.Length != 0) {
        Reason = other.Reason;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until tag 0 and keeps the last value seen for each field. Any tag not listed is
      // skipped and not stored.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            PunishTime = input.ReadInt32();
            break;
          }
          case 24: {
            BanTime = input.ReadInt32();
            break;
          }
          case 34: {
            Reason = input.ReadString();
            break;
          }
        }
      }
    }

  }

  public sealed partial class ActivateHairColor : pb::IMessage<ActivateHairColor> {
    /// <summary>
    /// Shared parser: each parse creates a fresh ActivateHairColor and fills it through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<ActivateHairColor> _parser = new pb::MessageParser<ActivateHairColor>(() => new ActivateHairColor());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ActivateHairColor> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[206]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ActivateHairColor() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ActivateHairColor(ActivateHairColor other) : this() {
      hairId_ = other.hairId_;
      hairColorId_ = other.hairColorId_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ActivateHairColor Clone() {
      return new ActivateHairColor(this);
    }

    /// <summary>Field number for the "hairId" field.</summary>
    public const int HairIdFieldNumber = 1;
    /// <summary>
    /// Field 1 is a varint with tag 8. Zero is its default and is not written.
    /// </summary>
    private uint hairId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint HairId {
      get { return hairId_; }
      set {
        hairId_ = value;
      }
    }

    /// <summary>Field number for the "hairColorId" field.</summary>
    public const int HairColorIdFieldNumber = 2;
    /// <summary>
    /// Tag 18 is 2 &lt;&lt; 3 | 2, length-delimited, so with this codec the list is written packed:
    /// one tag, a byte length, then every id as a varint. For example, ids 1, 2 and 300 take 1 + 1
    /// + 2 = 4 value bytes, so the field totals 1 tag byte + 1 length byte + 4 = 6 bytes.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_hairColorId_codec
        = pb::FieldCodec.ForUInt32(18);
    private readonly pbc::RepeatedField<uint> hairColorId_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<uint> HairColorId {
      get { return hairColorId_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as ActivateHairColor);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ActivateHairColor other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (HairId != other.HairId) return false;
      // Compares the two id lists by count and by each element in order, so the same ids in a
      // different order are not equal.
      if(!hairColorId_.Equals(other.hairColorId_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (HairId != 0) hash ^= HairId.GetHashCode();
      hash ^= hairColorId_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (HairId != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(HairId);
      }
      // An empty list writes nothing. Otherwise the list is written as the single packed entry
      // described at the codec.
      hairColorId_.WriteTo(output, _repeated_hairColorId_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (HairId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(HairId);
      }
      // Covers the tag, the length prefix and every varint of the packed list, or adds 0 when the
      // list is empty.
      size += hairColorId_.CalculateSize(_repeated_hairColorId_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ActivateHairColor other) {
      if (other == null) {
        return;
      }
      if (other.HairId != 0) {
        HairId = other.HairId;
      }
      // Appends other's ids after the existing ones, and duplicate ids are kept.
      hairColorId_.Add(other.hairColorId_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            HairId = input.ReadUInt32();
            break;
          }
          // Accepts both encodings of field 2: tag 18 for a packed block and tag 16 (2 << 3 | 0)
          // for a single unpacked varint. AddEntriesFrom checks which tag it was given and appends
          // either every id in the block or the one id.
          case 18:
          case 16: {
            hairColorId_.AddEntriesFrom(input, _repeated_hairColorId_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
