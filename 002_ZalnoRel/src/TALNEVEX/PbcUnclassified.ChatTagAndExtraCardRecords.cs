/*
 * Defines three protobuf message classes: a chat tag state, a list of extra card entries with a
 * day stamp, and the per-card counters those entries hold. Each class reads, sizes and writes
 * itself the same way. MergeFrom(CodedInputStream) reads tags until the stream ends, CalculateSize
 * predicts the encoded length, and WriteTo emits only non-zero scalars plus any repeated entries.
 * ExtraCardDropRecord nests ExtraCardInfoRecord through a message codec, so reading or writing a
 * drop record runs the inner record's Parser or WriteTo for each list entry. The Descriptor
 * properties read slots 750 to 752 of one shared reflection descriptor, so the order of messages
 * there has to match these classes.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace TALNEVEX {

    #region Messages
  /// <summary>
  /// Holds three scalar values and an int list; zero means unset for the scalars, so a record with
  /// all zeros and an empty list encodes to zero bytes.
  /// </summary>
  public sealed class ChatTagRecord : pb::IMessage<ChatTagRecord> {
    /// <summary>
    /// One shared parser whose factory creates a fresh empty record for each parse, into which the
    /// incoming bytes are then merged.
    /// </summary>
    private static readonly pb::MessageParser<ChatTagRecord> _parser = new pb::MessageParser<ChatTagRecord>(() => new ChatTagRecord());
    /// <summary>
    /// Tag 34 is field 4 with wire type 2 (4 &lt;&lt; 3 | 2), so the list is written packed: one
    /// tag, one length, then the varints back to back.
    /// </summary>
    private readonly static pb::FieldCodec<int> _repeated_ownTags_codec
        = pb::FieldCodec.ForInt32(34);
    /// <summary>
    /// Readonly, so the list object is only assigned here or in the copy constructor; callers
    /// change its contents through OwnTags.
    /// </summary>
    private readonly pbc::RepeatedField<int> ownTags_ = new pbc::RepeatedField<int>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ChatTagRecord> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 750 into the file descriptor's message list; if messages are reordered in the
      // schema, this slot has to follow.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[750]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ChatTagRecord() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ChatTagRecord(ChatTagRecord other) : this() {
      // Scalars are copied by value; the tag list is cloned, so adding or removing tags on the
      // copy leaves the original's list unchanged.
      chatFrame_ = other.chatFrame_;
      curTag_ = other.curTag_;
      getRank_ = other.getRank_;
      ownTags_ = other.ownTags_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ChatTagRecord Clone() {
      return new ChatTagRecord(this);
    }

    /// <summary>Field number for the "chatFrame" field.</summary>
    public const int ChatFrameFieldNumber = 1;
    /// <summary>
    /// Zero is both the default and the unset value: WriteTo, CalculateSize and
    /// MergeFrom(ChatTagRecord) all skip it.
    /// </summary>
    private int chatFrame_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int ChatFrame {
      get { return chatFrame_; }
      set {
        chatFrame_ = value;
      }
    }

    /// <summary>Field number for the "curTag" field.</summary>
    public const int CurTagFieldNumber = 2;
    private int curTag_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CurTag {
      get { return curTag_; }
      set {
        curTag_ = value;
      }
    }

    /// <summary>Field number for the "getRank" field.</summary>
    public const int GetRankFieldNumber = 3;
    /// <summary>
    /// A long, so it is written as a 64-bit varint under tag 24 rather than through the int32
    /// calls.
    /// </summary>
    private long getRank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long GetRank {
      get { return getRank_; }
      set {
        getRank_ = value;
      }
    }

    /// <summary>Field number for the "ownTags" field.</summary>
    public const int OwnTagsFieldNumber = 4;
    /// <summary>
    /// Get-only: the list is changed in place, never replaced, so a reference taken from here stays
    /// in step with the record.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<int> OwnTags {
      get { return ownTags_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // The as cast yields null for any other type, which the typed overload turns into false.
      return Equals(other as ChatTagRecord);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ChatTagRecord other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ChatFrame != other.ChatFrame) return false;
      if (CurTag != other.CurTag) return false;
      if (GetRank != other.GetRank) return false;
      // RepeatedField equality compares count and each element in order, so [1,2] and [2,1] are
      // unequal.
      if(!ownTags_.Equals(other.ownTags_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each non-zero field, so equal values cancel. For example,
      // ChatFrame 5 and CurTag 5 give 1 ^ 5 ^ 5 = 1, the same hash as an empty record.
      int hash = 1;
      if (ChatFrame != 0) hash ^= ChatFrame.GetHashCode();
      if (CurTag != 0) hash ^= CurTag.GetHashCode();
      if (GetRank != 0L) hash ^= GetRank.GetHashCode();
      hash ^= ownTags_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Renders the record as JSON text for logging and debugging; scalar fields at zero are left
      // out.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag byte is the field number shifted left three bits plus wire type 0 for varint: 8,
      // 16 and 24 for fields 1 to 3.
      if (ChatFrame != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ChatFrame);
      }
      if (CurTag != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CurTag);
      }
      if (GetRank != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(GetRank);
      }
      // The list writes itself last; with no entries it writes nothing, not even the tag.
      ownTags_.WriteTo(output, _repeated_ownTags_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (ChatFrame != 0) {
        // One byte for the tag, since every tag here is below 128, plus the varint length. For
        // example, ChatFrame 300 needs two varint bytes, so 3 in all, while a negative int32 takes
        // ten varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChatFrame);
      }
      if (CurTag != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurTag);
      }
      if (GetRank != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(GetRank);
      }
      // Packed size: tag, length prefix and the summed varint sizes, or 0 when the list is empty.
      size += ownTags_.CalculateSize(_repeated_ownTags_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ChatTagRecord other) {
      // A null source leaves this record unchanged rather than throwing.
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so merging cannot clear a field back to zero; for example,
      // merging CurTag 0 into CurTag 7 keeps 7.
      if (other.ChatFrame != 0) {
        ChatFrame = other.ChatFrame;
      }
      if (other.CurTag != 0) {
        CurTag = other.CurTag;
      }
      if (other.GetRank != 0L) {
        GetRank = other.GetRank;
      }
      // Tags are appended, not replaced or deduplicated: [1,2] merged with [2,3] becomes
      // [1,2,2,3].
      ownTags_.Add(other.ownTags_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; a scalar seen twice keeps
      // the last value read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are skipped and not stored, so they are absent if this record is
            // written out again.
            input.SkipLastField();
            break;
          case 8: {
            ChatFrame = input.ReadInt32();
            break;
          }
          case 16: {
            CurTag = input.ReadInt32();
            break;
          }
          case 24: {
            GetRank = input.ReadInt64();
            break;
          }
          // Both encodings of field 4 are accepted, 34 for a packed block and 32 for a single
          // unpacked varint; AddEntriesFrom appends in either case.
          case 34:
          case 32: {
            ownTags_.AddEntriesFrom(input, _repeated_ownTags_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds a list of ExtraCardInfoRecord entries as field 1 and one long stamp as field 2.
  /// </summary>
  public sealed class ExtraCardDropRecord : pb::IMessage<ExtraCardDropRecord> {
    private static readonly pb::MessageParser<ExtraCardDropRecord> _parser = new pb::MessageParser<ExtraCardDropRecord>(() => new ExtraCardDropRecord());
    /// <summary>
    /// Tag 10 is field 1 with wire type 2; each entry is written as its own length-delimited block,
    /// and ExtraCardInfoRecord.Parser builds each one on read.
    /// </summary>
    private readonly static pb::FieldCodec<global::TALNEVEX.ExtraCardInfoRecord> _repeated_extraCardInfo_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.ExtraCardInfoRecord.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.ExtraCardInfoRecord> extraCardInfo_ = new pbc::RepeatedField<global::TALNEVEX.ExtraCardInfoRecord>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ExtraCardDropRecord> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[751]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ExtraCardDropRecord() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ExtraCardDropRecord(ExtraCardDropRecord other) : this() {
      // The list is cloned rather than shared, so entries can be added to or removed from the copy
      // independently.
      extraCardInfo_ = other.extraCardInfo_.Clone();
      lastFreshFightDayStamp_ = other.lastFreshFightDayStamp_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ExtraCardDropRecord Clone() {
      return new ExtraCardDropRecord(this);
    }

    /// <summary>Field number for the "extraCardInfo" field.</summary>
    public const int ExtraCardInfoFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.ExtraCardInfoRecord> ExtraCardInfo {
      get { return extraCardInfo_; }
    }

    /// <summary>Field number for the "lastFreshFightDayStamp" field.</summary>
    public const int LastFreshFightDayStampFieldNumber = 2;
    /// <summary>
    /// Zero counts as unset here too: it is not written and does not overwrite on merge.
    /// </summary>
    private long lastFreshFightDayStamp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long LastFreshFightDayStamp {
      get { return lastFreshFightDayStamp_; }
      set {
        lastFreshFightDayStamp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as ExtraCardDropRecord);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ExtraCardDropRecord other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Entries are compared pairwise in order through ExtraCardInfoRecord.Equals, so the same
      // entries in a different order are unequal.
      if(!extraCardInfo_.Equals(other.extraCardInfo_)) return false;
      if (LastFreshFightDayStamp != other.LastFreshFightDayStamp) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is mixed in even when the list is empty, since there is no zero check for
      // the collection.
      hash ^= extraCardInfo_.GetHashCode();
      if (LastFreshFightDayStamp != 0L) hash ^= LastFreshFightDayStamp.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Entries go out in list order, each as tag 10, then its length from the entry's
      // CalculateSize, then its fields; the stamp follows after all entries.
      extraCardInfo_.WriteTo(output, _repeated_extraCardInfo_codec);
      if (LastFreshFightDayStamp != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(LastFreshFightDayStamp);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // For each entry this counts one tag byte, the length prefix and the entry's own size; for
      // example, one entry of 4 bytes adds 1 + 1 + 4 = 6.
      size += extraCardInfo_.CalculateSize(_repeated_extraCardInfo_codec);
      if (LastFreshFightDayStamp != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(LastFreshFightDayStamp);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ExtraCardDropRecord other) {
      if (other == null) {
        return;
      }
      // Appends the other record's entries after this one's; entries are not matched by CardType
      // or merged one into another.
      extraCardInfo_.Add(other.extraCardInfo_);
      if (other.LastFreshFightDayStamp != 0L) {
        LastFreshFightDayStamp = other.LastFreshFightDayStamp;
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
            // Reads one entry per tag-10 block and appends it, so every field-1 block in the input
            // accumulates in the order it arrives.
            extraCardInfo_.AddEntriesFrom(input, _repeated_extraCardInfo_codec);
            break;
          }
          case 16: {
            // Field 2 as a varint; a later occurrence in the same input replaces an earlier one.
            LastFreshFightDayStamp = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Seven scalar fields, six int and one long, with no lists, so copying, comparing and merging
  /// all go field by field.
  /// </summary>
  public sealed class ExtraCardInfoRecord : pb::IMessage<ExtraCardInfoRecord> {
    private static readonly pb::MessageParser<ExtraCardInfoRecord> _parser = new pb::MessageParser<ExtraCardInfoRecord>(() => new ExtraCardInfoRecord());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ExtraCardInfoRecord> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[752]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ExtraCardInfoRecord() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ExtraCardInfoRecord(ExtraCardInfoRecord other) : this() {
      // Every field is a value type, so this copy shares no state with the source.
      cardType_ = other.cardType_;
      randomFightDays_ = other.randomFightDays_;
      totalFightDays_ = other.totalFightDays_;
      randomMonsters_ = other.randomMonsters_;
      totalMonsters_ = other.totalMonsters_;
      randomCdDays_ = other.randomCdDays_;
      cdTimestamp_ = other.cdTimestamp_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ExtraCardInfoRecord Clone() {
      return new ExtraCardInfoRecord(this);
    }

    /// <summary>Field number for the "cardType" field.</summary>
    public const int CardTypeFieldNumber = 1;
    /// <summary>
    /// As with the other fields, 0 is treated as unset by WriteTo, CalculateSize and MergeFrom.
    /// </summary>
    private int cardType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CardType {
      get { return cardType_; }
      set {
        cardType_ = value;
      }
    }

    /// <summary>Field number for the "randomFightDays" field.</summary>
    public const int RandomFightDaysFieldNumber = 2;
    private int randomFightDays_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int RandomFightDays {
      get { return randomFightDays_; }
      set {
        randomFightDays_ = value;
      }
    }

    /// <summary>Field number for the "totalFightDays" field.</summary>
    public const int TotalFightDaysFieldNumber = 3;
    private int totalFightDays_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int TotalFightDays {
      get { return totalFightDays_; }
      set {
        totalFightDays_ = value;
      }
    }

    /// <summary>Field number for the "randomMonsters" field.</summary>
    public const int RandomMonstersFieldNumber = 4;
    private int randomMonsters_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int RandomMonsters {
      get { return randomMonsters_; }
      set {
        randomMonsters_ = value;
      }
    }

    /// <summary>Field number for the "totalMonsters" field.</summary>
    public const int TotalMonstersFieldNumber = 5;
    private int totalMonsters_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int TotalMonsters {
      get { return totalMonsters_; }
      set {
        totalMonsters_ = value;
      }
    }

    /// <summary>Field number for the "randomCdDays" field.</summary>
    public const int RandomCdDaysFieldNumber = 6;
    private int randomCdDays_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int RandomCdDays {
      get { return randomCdDays_; }
      set {
        randomCdDays_ = value;
      }
    }

    /// <summary>Field number for the "cdTimestamp" field.</summary>
    public const int CdTimestampFieldNumber = 7;
    /// <summary>
    /// The only 64-bit field here; it uses the int64 varint calls under tag 56.
    /// </summary>
    private long cdTimestamp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long CdTimestamp {
      get { return cdTimestamp_; }
      set {
        cdTimestamp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as ExtraCardInfoRecord);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ExtraCardInfoRecord other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CardType != other.CardType) return false;
      if (RandomFightDays != other.RandomFightDays) return false;
      if (TotalFightDays != other.TotalFightDays) return false;
      if (RandomMonsters != other.RandomMonsters) return false;
      if (TotalMonsters != other.TotalMonsters) return false;
      if (RandomCdDays != other.RandomCdDays) return false;
      if (CdTimestamp != other.CdTimestamp) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Same XOR scheme as the other records: two fields holding the same non-zero value cancel
      // each other out.
      if (CardType != 0) hash ^= CardType.GetHashCode();
      if (RandomFightDays != 0) hash ^= RandomFightDays.GetHashCode();
      if (TotalFightDays != 0) hash ^= TotalFightDays.GetHashCode();
      if (RandomMonsters != 0) hash ^= RandomMonsters.GetHashCode();
      if (TotalMonsters != 0) hash ^= TotalMonsters.GetHashCode();
      if (RandomCdDays != 0) hash ^= RandomCdDays.GetHashCode();
      if (CdTimestamp != 0L) hash ^= CdTimestamp.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order with tags 8 through 56, that is field n gets tag
      // n * 8 because the wire type is 0; TotalMonsters, field 5, gets 40.
      if (CardType != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(CardType);
      }
      if (RandomFightDays != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(RandomFightDays);
      }
      if (TotalFightDays != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(TotalFightDays);
      }
      if (RandomMonsters != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(RandomMonsters);
      }
      if (TotalMonsters != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(TotalMonsters);
      }
      if (RandomCdDays != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(RandomCdDays);
      }
      if (CdTimestamp != 0L) {
        output.WriteRawTag(56);
        output.WriteInt64(CdTimestamp);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // Each set field costs one tag byte plus its varint; for example, CardType 3 with every
      // other field 0 gives 1 + 1 = 2 bytes total.
      if (CardType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CardType);
      }
      if (RandomFightDays != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RandomFightDays);
      }
      if (TotalFightDays != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalFightDays);
      }
      if (RandomMonsters != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RandomMonsters);
      }
      if (TotalMonsters != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalMonsters);
      }
      if (RandomCdDays != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RandomCdDays);
      }
      if (CdTimestamp != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CdTimestamp);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ExtraCardInfoRecord other) {
      // A null source leaves this record unchanged.
      if (other == null) {
        return;
      }
      // Non-zero values from the source win field by field, and zeros in the source leave this
      // record's values in place. For example, merging {CardType 2, RandomCdDays 0} into {CardType
      // 1, RandomCdDays 4} gives {CardType 2, RandomCdDays 4}.
      if (other.CardType != 0) {
        CardType = other.CardType;
      }
      if (other.RandomFightDays != 0) {
        RandomFightDays = other.RandomFightDays;
      }
      if (other.TotalFightDays != 0) {
        TotalFightDays = other.TotalFightDays;
      }
      if (other.RandomMonsters != 0) {
        RandomMonsters = other.RandomMonsters;
      }
      if (other.TotalMonsters != 0) {
        TotalMonsters = other.TotalMonsters;
      }
      if (other.RandomCdDays != 0) {
        RandomCdDays = other.RandomCdDays;
      }
      if (other.CdTimestamp != 0L) {
        CdTimestamp = other.CdTimestamp;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Tags map one-to-one to fields; a known field number arriving with another wire type, such
      // as tag 10 for field 1, has no case and falls to default.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown or unexpected tags are skipped and discarded rather than kept on the record.
            input.SkipLastField();
            break;
          case 8: {
            CardType = input.ReadInt32();
            break;
          }
          case 16: {
            RandomFightDays = input.ReadInt32();
            break;
          }
          case 24: {
            TotalFightDays = input.ReadInt32();
            break;
          }
          case 32: {
            RandomMonsters = input.ReadInt32();
            break;
          }
          case 40: {
            TotalMonsters = input.ReadInt32();
            break;
          }
          case 48: {
            RandomCdDays = input.ReadInt32();
            break;
          }
          case 56: {
            CdTimestamp = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

    #endregion
}
#endregion Messages
