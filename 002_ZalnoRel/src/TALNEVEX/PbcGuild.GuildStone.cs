/*
 * Defines four protocol buffer message types: GuildStoneInfo holds one owner's seven scalar fields
 * and six repeated lists, GuildStoneDBInfo wraps a list of those records, and
 * SyncGuildStoneToMsArg and SyncGuildStoneToMsRes pair a list of Item messages with an ErrorCode
 * reply. Each type follows the same cycle. Parser creates a blank instance and
 * MergeFrom(CodedInputStream) fills it tag by tag, while CalculateSize and WriteTo walk the fields
 * in the same order to produce the wire bytes. A scalar at its default value is left out of
 * writing, hashing and object merging, so defaults never travel on the wire and never overwrite
 * anything.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX {
  #region Messages
  /// <summary>
  /// One record keyed by an owner id, with fields numbered 1 to 13 on the wire. The field numbers
  /// and tag constants in this class must stay in step with the layout that PbcGuildReflection
  /// describes, or bytes written by one side will be read into the wrong field or skipped by the
  /// other.
  /// </summary>
  public sealed class GuildStoneInfo : pb::IMessage<GuildStoneInfo> {
    /// <summary>
    /// The factory returns an all-default instance that parsing then fills through MergeFrom, so
    /// any field absent from the input keeps its default.
    /// </summary>
    private static readonly pb::MessageParser<GuildStoneInfo> _parser = new pb::MessageParser<GuildStoneInfo>(() => new GuildStoneInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GuildStoneInfo> Parser {
      get { return _parser; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 131 picks this type out of the reflection file's message list; the four types here
      // use 131, 132, 133 and 134 in order, so each index depends on the message's position in
      // that list.
      get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[131]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildStoneInfo() {
    }

    /// <summary>
    /// Scalars are copied by value, and each repeated field is replaced with its own Clone. As a
    /// result, adding to or removing from a list on the copy leaves the source's lists unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildStoneInfo(GuildStoneInfo other) : this() {
      ownerId_ = other.ownerId_;
      isCurStoneAwardReceived_ = other.isCurStoneAwardReceived_;
      isSouvenirStoneAwardReceived_ = other.isSouvenirStoneAwardReceived_;
      souvenirCoinNum_ = other.souvenirCoinNum_;
      souvenirCrystalNum_ = other.souvenirCrystalNum_;
      souvenirCrystalHarvestTimes_ = other.souvenirCrystalHarvestTimes_;
      curCarver_ = other.curCarver_.Clone();
      historyCarver_ = other.historyCarver_.Clone();
      askPrivateHelpList_ = other.askPrivateHelpList_.Clone();
      lastAskPublicHelpTime_ = other.lastAskPublicHelpTime_;
      helpOtherList_ = other.helpOtherList_.Clone();
      souvenirCrystalAssignList_ = other.souvenirCrystalAssignList_.Clone();
      souvenirCrystalReceiveList_ = other.souvenirCrystalReceiveList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildStoneInfo Clone() {
      return new GuildStoneInfo(this);
    }

    /// <summary>Field number for the "owner_id" field.</summary>
    public const int OwnerIdFieldNumber = 1;
    /// <summary>
    /// Zero is the default. It is not written, not hashed, and in MergeFrom(GuildStoneInfo) a zero
    /// source value does not overwrite an existing id.
    /// </summary>
    private ulong ownerId_;
    /// <summary>
    /// 宗族id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong OwnerId {
      get { return ownerId_; }
      set {
        ownerId_ = value;
      }
    }

    /// <summary>Field number for the "is_cur_stone_award_received" field.</summary>
    public const int IsCurStoneAwardReceivedFieldNumber = 2;
    /// <summary>
    /// False is the default and is left off the wire; true costs two bytes, the tag 16 and one
    /// value byte.
    /// </summary>
    private bool isCurStoneAwardReceived_;
    /// <summary>
    /// 本周是否已经领取奖励
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsCurStoneAwardReceived {
      get { return isCurStoneAwardReceived_; }
      set {
        isCurStoneAwardReceived_ = value;
      }
    }

    /// <summary>Field number for the "is_souvenir_stone_award_received" field.</summary>
    public const int IsSouvenirStoneAwardReceivedFieldNumber = 3;
    private bool isSouvenirStoneAwardReceived_;
    /// <summary>
    /// 纪念碑碑文是否已领取奖励
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsSouvenirStoneAwardReceived {
      get { return isSouvenirStoneAwardReceived_; }
      set {
        isSouvenirStoneAwardReceived_ = value;
      }
    }

    /// <summary>Field number for the "souvenir_coin_num" field.</summary>
    public const int SouvenirCoinNumFieldNumber = 4;
    /// <summary>
    /// Written as an int32 varint, so a negative value costs ten bytes plus the tag, because
    /// protobuf sign-extends negative int32 values to 64 bits.
    /// </summary>
    private int souvenirCoinNum_;
    /// <summary>
    /// 当前碑文的紫币数量
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SouvenirCoinNum {
      get { return souvenirCoinNum_; }
      set {
        souvenirCoinNum_ = value;
      }
    }

    /// <summary>Field number for the "souvenir_crystal_num" field.</summary>
    public const int SouvenirCrystalNumFieldNumber = 5;
    private int souvenirCrystalNum_;
    /// <summary>
    /// 当前碑文的水晶数量
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SouvenirCrystalNum {
      get { return souvenirCrystalNum_; }
      set {
        souvenirCrystalNum_ = value;
      }
    }

    /// <summary>Field number for the "souvenir_crystal_harvest_times" field.</summary>
    public const int SouvenirCrystalHarvestTimesFieldNumber = 6;
    private int souvenirCrystalHarvestTimes_;
    /// <summary>
    /// 当前碑文的水晶的收取收取次数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SouvenirCrystalHarvestTimes {
      get { return souvenirCrystalHarvestTimes_; }
      set {
        souvenirCrystalHarvestTimes_ = value;
      }
    }

    /// <summary>Field number for the "cur_carver" field.</summary>
    public const int CurCarverFieldNumber = 7;
    /// <summary>
    /// Tag 58 is field 7 times 8 plus wire type 2 (7*8+2), the length-delimited form; each carver
    /// is written as its own entry under this tag.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.GuildStoneCarverInfo> _repeated_curCarver_codec
        = pb::FieldCodec.ForMessage(58, global::TALNEVEX.GuildStoneCarverInfo.Parser);
    /// <summary>
    /// The list object is created once here and is only filled after that; the property has no
    /// setter, so callers change its contents in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.GuildStoneCarverInfo> curCarver_ = new pbc::RepeatedField<global::TALNEVEX.GuildStoneCarverInfo>();
    /// <summary>
    /// 本周参与雕刻的宗族成员
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.GuildStoneCarverInfo> CurCarver {
      get { return curCarver_; }
    }

    /// <summary>Field number for the "history_carver" field.</summary>
    public const int HistoryCarverFieldNumber = 8;
    /// <summary>
    /// Tag 66 = 8*8+2, field 8 as length-delimited entries, one per carver message.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.GuildStoneCarverInfo> _repeated_historyCarver_codec
        = pb::FieldCodec.ForMessage(66, global::TALNEVEX.GuildStoneCarverInfo.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.GuildStoneCarverInfo> historyCarver_ = new pbc::RepeatedField<global::TALNEVEX.GuildStoneCarverInfo>();
    /// <summary>
    /// 历史参与过雕刻的宗族成员 key为guid
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.GuildStoneCarverInfo> HistoryCarver {
      get { return historyCarver_; }
    }

    /// <summary>Field number for the "ask_private_help_list" field.</summary>
    public const int AskPrivateHelpListFieldNumber = 9;
    /// <summary>
    /// Tag 74 = 9*8+2. The elements are PBuint64 messages rather than bare ulongs, so each id
    /// travels as its own nested message and cannot be packed.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PBuint64> _repeated_askPrivateHelpList_codec
        = pb::FieldCodec.ForMessage(74, global::TALNEVEX.PBuint64.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.PBuint64> askPrivateHelpList_ = new pbc::RepeatedField<global::TALNEVEX.PBuint64>();
    /// <summary>
    /// 本周内已私信请求过协助的成员id列表
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.PBuint64> AskPrivateHelpList {
      get { return askPrivateHelpList_; }
    }

    /// <summary>Field number for the "last_ask_public_help_time" field.</summary>
    public const int LastAskPublicHelpTimeFieldNumber = 10;
    /// <summary>
    /// Field 10 is a scalar sitting between repeated fields 9 and 11, and it is written in that
    /// position so the output stays in field-number order.
    /// </summary>
    private int lastAskPublicHelpTime_;
    /// <summary>
    /// 最近一次请求公共协助的时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LastAskPublicHelpTime {
      get { return lastAskPublicHelpTime_; }
      set {
        lastAskPublicHelpTime_ = value;
      }
    }

    /// <summary>Field number for the "help_other_list" field.</summary>
    public const int HelpOtherListFieldNumber = 11;
    /// <summary>
    /// Tag 90 = 11*8+2 is the packed form, with all ulongs in one length-prefixed block.
    /// MergeFrom(CodedInputStream) also accepts 88 = 11*8+0, one varint per element, so both
    /// encodings fill the same list.
    /// </summary>
    private static readonly pb::FieldCodec<ulong> _repeated_helpOtherList_codec
        = pb::FieldCodec.ForUInt64(90);
    private readonly pbc::RepeatedField<ulong> helpOtherList_ = new pbc::RepeatedField<ulong>();
    /// <summary>
    /// 自己协助过的宗族成员
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<ulong> HelpOtherList {
      get { return helpOtherList_; }
    }

    /// <summary>Field number for the "souvenir_crystal_assign_list" field.</summary>
    public const int SouvenirCrystalAssignListFieldNumber = 12;
    /// <summary>
    /// Tag 98 = 12*8+2, packed. On read, the unpacked form 96 = 12*8+0 is accepted as well.
    /// </summary>
    private static readonly pb::FieldCodec<ulong> _repeated_souvenirCrystalAssignList_codec
        = pb::FieldCodec.ForUInt64(98);
    private readonly pbc::RepeatedField<ulong> souvenirCrystalAssignList_ = new pbc::RepeatedField<ulong>();
    /// <summary>
    /// 自己已分配的水晶所对应的成员id列表
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<ulong> SouvenirCrystalAssignList {
      get { return souvenirCrystalAssignList_; }
    }

    /// <summary>Field number for the "souvenir_crystal_receive_list" field.</summary>
    public const int SouvenirCrystalReceiveListFieldNumber = 13;
    /// <summary>
    /// Tag 106 = 13*8+2, packed. On read, the unpacked form 104 = 13*8+0 is accepted as well.
    /// </summary>
    private static readonly pb::FieldCodec<ulong> _repeated_souvenirCrystalReceiveList_codec
        = pb::FieldCodec.ForUInt64(106);
    private readonly pbc::RepeatedField<ulong> souvenirCrystalReceiveList_ = new pbc::RepeatedField<ulong>();
    /// <summary>
    /// 自己接受到的水晶来源列表
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<ulong> SouvenirCrystalReceiveList {
      get { return souvenirCrystalReceiveList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns a null or differently typed argument into null, which the typed overload
      // answers with false.
      return Equals(other as GuildStoneInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GuildStoneInfo other) {
      // A null argument yields false and the same reference yields true before any field is
      // compared.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (OwnerId != other.OwnerId) return false;
      if (IsCurStoneAwardReceived != other.IsCurStoneAwardReceived) return false;
      if (IsSouvenirStoneAwardReceived != other.IsSouvenirStoneAwardReceived) return false;
      if (SouvenirCoinNum != other.SouvenirCoinNum) return false;
      if (SouvenirCrystalNum != other.SouvenirCrystalNum) return false;
      if (SouvenirCrystalHarvestTimes != other.SouvenirCrystalHarvestTimes) return false;
      // Repeated fields compare element by element in order. Two lists holding the same ids in a
      // different order therefore make the messages unequal.
      if(!curCarver_.Equals(other.curCarver_)) return false;
      if(!historyCarver_.Equals(other.historyCarver_)) return false;
      if(!askPrivateHelpList_.Equals(other.askPrivateHelpList_)) return false;
      if (LastAskPublicHelpTime != other.LastAskPublicHelpTime) return false;
      if(!helpOtherList_.Equals(other.helpOtherList_)) return false;
      if(!souvenirCrystalAssignList_.Equals(other.souvenirCrystalAssignList_)) return false;
      if(!souvenirCrystalReceiveList_.Equals(other.souvenirCrystalReceiveList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default scalar and of every list. Default
      // scalars are skipped, so equal messages, which share the same set of non-default fields,
      // get equal hashes.
      int hash = 1;
      if (OwnerId != 0UL) hash ^= OwnerId.GetHashCode();
      if (IsCurStoneAwardReceived != false) hash ^= IsCurStoneAwardReceived.GetHashCode();
      if (IsSouvenirStoneAwardReceived != false) hash ^= IsSouvenirStoneAwardReceived.GetHashCode();
      if (SouvenirCoinNum != 0) hash ^= SouvenirCoinNum.GetHashCode();
      if (SouvenirCrystalNum != 0) hash ^= SouvenirCrystalNum.GetHashCode();
      if (SouvenirCrystalHarvestTimes != 0) hash ^= SouvenirCrystalHarvestTimes.GetHashCode();
      hash ^= curCarver_.GetHashCode();
      hash ^= historyCarver_.GetHashCode();
      hash ^= askPrivateHelpList_.GetHashCode();
      if (LastAskPublicHelpTime != 0) hash ^= LastAskPublicHelpTime.GetHashCode();
      hash ^= helpOtherList_.GetHashCode();
      hash ^= souvenirCrystalAssignList_.GetHashCode();
      hash ^= souvenirCrystalReceiveList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns diagnostic JSON text of the current field values.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 = 1*8+0, a varint field 1. Each scalar tag in this method is its field number times
      // 8 (16, 24, 32, 40, 48, 80), because their wire type is 0.
      if (OwnerId != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(OwnerId);
      }
      if (IsCurStoneAwardReceived != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsCurStoneAwardReceived);
      }
      if (IsSouvenirStoneAwardReceived != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsSouvenirStoneAwardReceived);
      }
      if (SouvenirCoinNum != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(SouvenirCoinNum);
      }
      if (SouvenirCrystalNum != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(SouvenirCrystalNum);
      }
      if (SouvenirCrystalHarvestTimes != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(SouvenirCrystalHarvestTimes);
      }
      // Each repeated field writes its own tags through its codec, and an empty list writes
      // nothing at all.
      curCarver_.WriteTo(output, _repeated_curCarver_codec);
      historyCarver_.WriteTo(output, _repeated_historyCarver_codec);
      askPrivateHelpList_.WriteTo(output, _repeated_askPrivateHelpList_codec);
      // Field 10 is emitted after the lists for fields 7 to 9 and before 11 to 13, matching the
      // order CalculateSize counts in.
      if (LastAskPublicHelpTime != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(LastAskPublicHelpTime);
      }
      // The three ulong lists go out as packed blocks under tags 90, 98 and 106, as their codecs
      // specify.
      helpOtherList_.WriteTo(output, _repeated_helpOtherList_codec);
      souvenirCrystalAssignList_.WriteTo(output, _repeated_souvenirCrystalAssignList_codec);
      souvenirCrystalReceiveList_.WriteTo(output, _repeated_souvenirCrystalReceiveList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must count exactly the bytes WriteTo emits. Each present scalar adds one tag byte, since
      // every tag here is below 128, plus its varint length. For example, OwnerId 300 needs a
      // two-byte varint, so it adds 3.
      int size = 0;
      if (OwnerId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(OwnerId);
      }
      if (IsCurStoneAwardReceived != false) {
        // A true bool is one tag byte plus one value byte.
        size += 1 + 1;
      }
      if (IsSouvenirStoneAwardReceived != false) {
        size += 1 + 1;
      }
      if (SouvenirCoinNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SouvenirCoinNum);
      }
      if (SouvenirCrystalNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SouvenirCrystalNum);
      }
      if (SouvenirCrystalHarvestTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SouvenirCrystalHarvestTimes);
      }
      // The codecs supply the size of each list, covering its tags, length prefixes and, for the
      // packed ulong lists, the single block header.
      size += curCarver_.CalculateSize(_repeated_curCarver_codec);
      size += historyCarver_.CalculateSize(_repeated_historyCarver_codec);
      size += askPrivateHelpList_.CalculateSize(_repeated_askPrivateHelpList_codec);
      if (LastAskPublicHelpTime != 0) {
        // Same one-byte-tag-plus-varint rule as the other int fields; a value of 0 adds nothing.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LastAskPublicHelpTime);
      }
      size += helpOtherList_.CalculateSize(_repeated_helpOtherList_codec);
      size += souvenirCrystalAssignList_.CalculateSize(_repeated_souvenirCrystalAssignList_codec);
      size += souvenirCrystalReceiveList_.CalculateSize(_repeated_souvenirCrystalReceiveList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GuildStoneInfo other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // A scalar is overwritten only when the source holds a non-default value, so a merge can
      // never reset a field to zero or false. For example, merging a source with OwnerId 0 into
      // one with OwnerId 7 leaves 7.
      if (other.OwnerId != 0UL) {
        OwnerId = other.OwnerId;
      }
      if (other.IsCurStoneAwardReceived != false) {
        IsCurStoneAwardReceived = other.IsCurStoneAwardReceived;
      }
      if (other.IsSouvenirStoneAwardReceived != false) {
        IsSouvenirStoneAwardReceived = other.IsSouvenirStoneAwardReceived;
      }
      if (other.SouvenirCoinNum != 0) {
        SouvenirCoinNum = other.SouvenirCoinNum;
      }
      if (other.SouvenirCrystalNum != 0) {
        SouvenirCrystalNum = other.SouvenirCrystalNum;
      }
      if (other.SouvenirCrystalHarvestTimes != 0) {
        SouvenirCrystalHarvestTimes = other.SouvenirCrystalHarvestTimes;
      }
      // Lists are appended, not replaced, and duplicates are kept. Merging a source whose
      // HelpOtherList is [3] into a list [3] gives [3, 3].
      curCarver_.Add(other.curCarver_);
      historyCarver_.Add(other.historyCarver_);
      askPrivateHelpList_.Add(other.askPrivateHelpList_);
      if (other.LastAskPublicHelpTime != 0) {
        LastAskPublicHelpTime = other.LastAskPublicHelpTime;
      }
      // The same append rule applies to the three ulong lists.
      helpOtherList_.Add(other.helpOtherList_);
      souvenirCrystalAssignList_.Add(other.souvenirCrystalAssignList_);
      souvenirCrystalReceiveList_.Add(other.souvenirCrystalReceiveList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of input. A scalar tag that repeats
      // overwrites the earlier value, so the last occurrence wins, while list tags keep appending.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped and their data dropped, so a field this type does not
            // declare is lost when a message is read and written again.
            input.SkipLastField();
            break;
          case 8: {
            // A later tag 8 in the same input replaces this value.
            OwnerId = input.ReadUInt64();
            break;
          }
          case 16: {
            IsCurStoneAwardReceived = input.ReadBool();
            break;
          }
          case 24: {
            IsSouvenirStoneAwardReceived = input.ReadBool();
            break;
          }
          case 32: {
            SouvenirCoinNum = input.ReadInt32();
            break;
          }
          case 40: {
            SouvenirCrystalNum = input.ReadInt32();
            break;
          }
          case 48: {
            SouvenirCrystalHarvestTimes = input.ReadInt32();
            break;
          }
          case 58: {
            // Each tag-58 entry parses into one carver appended to the list. The list is not
            // cleared first, so parsing into a non-empty instance adds to the existing entries.
            curCarver_.AddEntriesFrom(input, _repeated_curCarver_codec);
            break;
          }
          case 66: {
            historyCarver_.AddEntriesFrom(input, _repeated_historyCarver_codec);
            break;
          }
          case 74: {
            askPrivateHelpList_.AddEntriesFrom(input, _repeated_askPrivateHelpList_codec);
            break;
          }
          case 80: {
            // A plain int32 varint read; a negative value that was written is read back unchanged.
            LastAskPublicHelpTime = input.ReadInt32();
            break;
          }
          // Both the packed (90) and unpacked (88) encodings of field 11 arrive here, and
          // AddEntriesFrom reads either a whole block or a single varint depending on the tag.
          case 90:
          case 88: {
            helpOtherList_.AddEntriesFrom(input, _repeated_helpOtherList_codec);
            break;
          }
          case 98:
          case 96: {
            souvenirCrystalAssignList_.AddEntriesFrom(input, _repeated_souvenirCrystalAssignList_codec);
            break;
          }
          case 106:
          case 104: {
            souvenirCrystalReceiveList_.AddEntriesFrom(input, _repeated_souvenirCrystalReceiveList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds only a list of GuildStoneInfo records under field 1, and every operation forwards to
  /// that list. An empty instance therefore serializes to zero bytes.
  /// </summary>
  public sealed class GuildStoneDBInfo : pb::IMessage<GuildStoneDBInfo> {
    private static readonly pb::MessageParser<GuildStoneDBInfo> _parser = new pb::MessageParser<GuildStoneDBInfo>(() => new GuildStoneDBInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GuildStoneDBInfo> Parser {
      get { return _parser; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Slot 132, the one after GuildStoneInfo's 131.
      get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[132]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildStoneDBInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildStoneDBInfo(GuildStoneDBInfo other) : this() {
      // The copy gets its own list, so changes to its membership do not reach the source.
      guildStoneInfo_ = other.guildStoneInfo_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildStoneDBInfo Clone() {
      return new GuildStoneDBInfo(this);
    }

    /// <summary>Field number for the "guild_stone_info" field.</summary>
    public const int GuildStoneInfoFieldNumber = 1;
    /// <summary>
    /// Tag 10 = 1*8+2, so each record is written as a separate length-delimited entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.GuildStoneInfo> _repeated_guildStoneInfo_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.GuildStoneInfo.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.GuildStoneInfo> guildStoneInfo_ = new pbc::RepeatedField<global::TALNEVEX.GuildStoneInfo>();
    /// <summary>
    /// 雕刻过纪念碑的宗族信息
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.GuildStoneInfo> GuildStoneInfo {
      get { return guildStoneInfo_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GuildStoneDBInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GuildStoneDBInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Records are compared in order, each by GuildStoneInfo.Equals.
      if(!guildStoneInfo_.Equals(other.guildStoneInfo_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= guildStoneInfo_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes one tag-10 entry per record; an empty list writes nothing.
      guildStoneInfo_.WriteTo(output, _repeated_guildStoneInfo_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += guildStoneInfo_.CalculateSize(_repeated_guildStoneInfo_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GuildStoneDBInfo other) {
      if (other == null) {
        return;
      }
      // Appends the source's records after the existing ones. Records with the same OwnerId are
      // not combined, so both end up in the list.
      guildStoneInfo_.Add(other.guildStoneInfo_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Each tag-10 entry becomes a new GuildStoneInfo appended to the list, and every other tag
      // is skipped.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            guildStoneInfo_.AddEntriesFrom(input, _repeated_guildStoneInfo_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Request body carrying a list of Item messages under field 1. It is laid out like
  /// GuildStoneDBInfo except for the element type.
  /// </summary>
  public sealed class SyncGuildStoneToMsArg : pb::IMessage<SyncGuildStoneToMsArg> {
    private static readonly pb::MessageParser<SyncGuildStoneToMsArg> _parser = new pb::MessageParser<SyncGuildStoneToMsArg>(() => new SyncGuildStoneToMsArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SyncGuildStoneToMsArg> Parser {
      get { return _parser; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Slot 133 in the reflection file's message list.
      get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[133]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SyncGuildStoneToMsArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SyncGuildStoneToMsArg(SyncGuildStoneToMsArg other) : this() {
      // The copy gets its own Item list.
      stone_ = other.stone_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SyncGuildStoneToMsArg Clone() {
      return new SyncGuildStoneToMsArg(this);
    }

    /// <summary>Field number for the "stone" field.</summary>
    public const int StoneFieldNumber = 1;
    /// <summary>
    /// Tag 10 = 1*8+2, with each Item written as its own length-delimited entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.Item> _repeated_stone_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.Item.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.Item> stone_ = new pbc::RepeatedField<global::TALNEVEX.Item>();
    /// <summary>
    /// kvp<zhoushu,datainfo> 本周，所有没过期的
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.Item> Stone {
      get { return stone_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SyncGuildStoneToMsArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SyncGuildStoneToMsArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Order-sensitive comparison of the two Item lists.
      if(!stone_.Equals(other.stone_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= stone_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty Stone list produces an empty message body.
      stone_.WriteTo(output, _repeated_stone_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += stone_.CalculateSize(_repeated_stone_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SyncGuildStoneToMsArg other) {
      if (other == null) {
        return;
      }
      // Appends the source's items, keeping any duplicates.
      stone_.Add(other.stone_);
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
            // Items parsed from the input are added after any items the instance already holds.
            stone_.AddEntriesFrom(input, _repeated_stone_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Reply holding one ErrorCode under field 1. Because ErrSuccess is treated as the default, a
  /// success reply writes zero bytes and an empty body parses back as ErrSuccess.
  /// </summary>
  public sealed class SyncGuildStoneToMsRes : pb::IMessage<SyncGuildStoneToMsRes> {
    private static readonly pb::MessageParser<SyncGuildStoneToMsRes> _parser = new pb::MessageParser<SyncGuildStoneToMsRes>(() => new SyncGuildStoneToMsRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SyncGuildStoneToMsRes> Parser {
      get { return _parser; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Slot 134, the last of the four consecutive indexes used in this file.
      get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[134]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SyncGuildStoneToMsRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SyncGuildStoneToMsRes(SyncGuildStoneToMsRes other) : this() {
      code_ = other.code_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SyncGuildStoneToMsRes Clone() {
      return new SyncGuildStoneToMsRes(this);
    }

    /// <summary>Field number for the "code" field.</summary>
    public const int CodeFieldNumber = 1;
    /// <summary>
    /// Starts at ErrSuccess, the value that hashing, writing and merging all treat as unset.
    /// </summary>
    private global::TALNEVEX.ErrorCode code_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ErrorCode Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SyncGuildStoneToMsRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SyncGuildStoneToMsRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // ErrSuccess contributes nothing, so every success reply hashes to 1.
      if (Code != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Code.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 = 1*8+0, with the code written as its integer value in varint form.
      if (Code != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Code);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != global::TALNEVEX.ErrorCode.ErrSuccess) {
        // One tag byte plus the varint length of the enum's integer value, mirroring WriteTo.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Code);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SyncGuildStoneToMsRes other) {
      if (other == null) {
        return;
      }
      // A source holding ErrSuccess cannot overwrite a failure code already stored in this
      // message.
      if (other.Code != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Code = other.Code;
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
            // Assigns the field directly with a cast from the read integer, so a number with no
            // named ErrorCode member is kept as that integer.
            code_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  #endregion
}
