/*
 * Four message classes in namespace TALNEVEX implement the Google.Protobuf IMessage contract:
 * ItemFindBackInfo, atlasdata, SPetRecord and WeekReportData. Each one holds plain fields and can
 * copy, compare, hash, size, write and read itself in protobuf wire format. Every class follows
 * one rule: a field that holds its starting value (zero, or the first enum member named in its
 * initializer) is not hashed, not written, not counted in the size and never copied by a message
 * merge. The static Parser makes an empty instance and then fills it through
 * MergeFrom(CodedInputStream). Descriptors come from PbcUnclassifiedReflection by fixed position.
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
  /// Message with seven scalar fields (field numbers 1 to 7) and a list of MapIntItem messages
  /// (field 8). The list is the only field that is not a plain value.
  /// </summary>
  public sealed class ItemFindBackInfo : pb::IMessage<ItemFindBackInfo>
  {
    /// <summary>
    /// Shared by all callers. Its factory returns a fresh empty instance, which the parser then
    /// fills from the input stream.
    /// </summary>
    private static readonly pb::MessageParser<ItemFindBackInfo> _parser = new pb::MessageParser<ItemFindBackInfo>(() => new ItemFindBackInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ItemFindBackInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Found by position 174 in the reflection descriptor's message list. The four classes here
      // use 174 to 177 in the order they appear, so each index has to match where that message
      // sits in the descriptor.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[174]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Tower is the value a new instance starts with. Every method below treats it as unset: it is
    /// left out of the hash, the output and the size, and a merge does not copy it.
    /// </summary>
    private global::TALNEVEX.ItemFindBackType id_ = global::TALNEVEX.ItemFindBackType.Tower;
    /// <summary>Field number for the "subtype" field.</summary>
    public const int SubtypeFieldNumber = 2;
    private int subtype_;

    /// <summary>Field number for the "use_count" field.</summary>
    public const int UseCountFieldNumber = 3;
    private int useCount_;

    /// <summary>Field number for the "tower_level" field.</summary>
    public const int TowerLevelFieldNumber = 4;
    private int towerLevel_;

    /// <summary>Field number for the "day_time" field.</summary>
    public const int DayTimeFieldNumber = 5;
    private int dayTime_;

    /// <summary>Field number for the "find_back_count" field.</summary>
    public const int FindBackCountFieldNumber = 6;
    private int findBackCount_;

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 7;
    private int level_;

    /// <summary>Field number for the "once_back_exp" field.</summary>
    public const int OnceBackExpFieldNumber = 8;
    /// <summary>
    /// Tag 66 is field 8 shifted left by three bits (64) plus wire type 2 (length-delimited). Each
    /// list element is written as its own tag, a length prefix and the element's bytes.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.MapIntItem> _repeated_onceBackExp_codec
        = pb::FieldCodec.ForMessage(66, global::TALNEVEX.MapIntItem.Parser);
    /// <summary>
    /// The field is readonly, but the copy constructor still assigns it, because it runs before any
    /// other code can see the instance.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.MapIntItem> onceBackExp_ = new pbc::RepeatedField<global::TALNEVEX.MapIntItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemFindBackInfo() {
    }

    /// <summary>
    /// Copies the scalars by value. The list is cloned rather than shared, so adding to or removing
    /// from one instance's list does not change the other's.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemFindBackInfo(ItemFindBackInfo other) : this() {
      id_ = other.id_;
      subtype_ = other.subtype_;
      useCount_ = other.useCount_;
      towerLevel_ = other.towerLevel_;
      dayTime_ = other.dayTime_;
      findBackCount_ = other.findBackCount_;
      level_ = other.level_;
      onceBackExp_ = other.onceBackExp_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemFindBackInfo Clone() {
      // Goes through the copy constructor, so the clone gets its own list in the same way.
      return new ItemFindBackInfo(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ItemFindBackType Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Subtype {
      get { return subtype_; }
      set {
        subtype_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UseCount {
      get { return useCount_; }
      set {
        useCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TowerLevel {
      get { return towerLevel_; }
      set {
        towerLevel_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DayTime {
      get { return dayTime_; }
      set {
        dayTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FindBackCount {
      get { return findBackCount_; }
      set {
        findBackCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>
    /// Has no setter, so the list object stays the same for the message's lifetime. Callers change
    /// its contents with Add, Clear and similar methods instead of replacing it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.MapIntItem> OnceBackExp {
      get { return onceBackExp_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Any object that is not an ItemFindBackInfo turns into null through the as cast, and the
      // typed overload returns false for it.
      return Equals(other as ItemFindBackInfo);
    }

    /// <summary>
    /// Checks null first, then reference identity as a shortcut, then each scalar in field order,
    /// and the list last.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ItemFindBackInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Subtype != other.Subtype) return false;
      if (UseCount != other.UseCount) return false;
      if (TowerLevel != other.TowerLevel) return false;
      if (DayTime != other.DayTime) return false;
      if (FindBackCount != other.FindBackCount) return false;
      if (Level != other.Level) return false;
      // RepeatedField equality needs the same count and equal elements in the same order. A list
      // holding the same items in a different order counts as different.
      if(!onceBackExp_.Equals(other.onceBackExp_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the fields that differ from their starting value. Unset
      // fields therefore add nothing, which keeps the hash consistent with Equals.
      int hash = 1;
      if (Id != global::TALNEVEX.ItemFindBackType.Tower) hash ^= Id.GetHashCode();
      if (Subtype != 0) hash ^= Subtype.GetHashCode();
      if (UseCount != 0) hash ^= UseCount.GetHashCode();
      if (TowerLevel != 0) hash ^= TowerLevel.GetHashCode();
      if (DayTime != 0) hash ^= DayTime.GetHashCode();
      if (FindBackCount != 0) hash ^= FindBackCount.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      // The list's hash is always mixed in, even when the list is empty, because an empty list
      // hashes the same way in any two messages.
      hash ^= onceBackExp_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns the message as JSON text built through the message's descriptor, meant for logs
      // and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending field number order. Each tag byte is the field number shifted
    /// left three bits with wire type 0 (varint). For example, Level is field 7, so its tag is 7
    /// &lt;&lt; 3 = 56.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Skipping Tower is lossless: a reader that finds no field 1 leaves id_ at its initializer,
      // which is Tower again.
      if (Id != global::TALNEVEX.ItemFindBackType.Tower) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Id);
      }
      if (Subtype != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Subtype);
      }
      if (UseCount != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(UseCount);
      }
      if (TowerLevel != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(TowerLevel);
      }
      if (DayTime != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(DayTime);
      }
      if (FindBackCount != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(FindBackCount);
      }
      if (Level != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Level);
      }
      // Writes nothing when the list is empty. Otherwise it writes one tag-66 record for each
      // element.
      onceBackExp_.WriteTo(output, _repeated_onceBackExp_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != global::TALNEVEX.ItemFindBackType.Tower) {
        // The 1 is the tag. Field numbers up to 15 with any wire type fit in a single tag byte.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Id);
      }
      if (Subtype != 0) {
        // ComputeInt32Size counts a negative value as 10 bytes, because int32 negatives are
        // sign-extended to 64 bits before varint encoding. Nonnegative values take 1 to 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Subtype);
      }
      if (UseCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UseCount);
      }
      if (TowerLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TowerLevel);
      }
      if (DayTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DayTime);
      }
      if (FindBackCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FindBackCount);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      size += onceBackExp_.CalculateSize(_repeated_onceBackExp_codec);
      return size;
    }

    /// <summary>
    /// Copies only the fields of other that differ from their starting value, so a merge can never
    /// reset a field here back to Tower or 0. A null argument changes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ItemFindBackInfo other) {
      if (other == null) {
        return;
      }
      if (other.Id != global::TALNEVEX.ItemFindBackType.Tower) {
        Id = other.Id;
      }
      if (other.Subtype != 0) {
        Subtype = other.Subtype;
      }
      if (other.UseCount != 0) {
        UseCount = other.UseCount;
      }
      if (other.TowerLevel != 0) {
        TowerLevel = other.TowerLevel;
      }
      if (other.DayTime != 0) {
        DayTime = other.DayTime;
      }
      if (other.FindBackCount != 0) {
        FindBackCount = other.FindBackCount;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      // Appends rather than replaces. Merging the same source twice leaves each of its list
      // elements in this list two times.
      onceBackExp_.Add(other.onceBackExp_);
    }

    /// <summary>
    /// Reads tagged fields until ReadTag returns 0, which happens at the end of the input or of the
    /// current length limit. Fields already set stay unless the stream holds a value for them.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Tags not listed below are skipped over and thrown away. This class keeps no
          // unknown-field store, so writing the message back out drops them.
          default:
            input.SkipLastField();
            break;
          case 8: {
            // Assigns the field directly instead of going through Id, which has the same effect
            // because the setter only stores the value. The cast keeps any int, including numbers
            // that match no named ItemFindBackType member.
            id_ = (global::TALNEVEX.ItemFindBackType) input.ReadEnum();
            break;
          }
          case 16: {
            // If a tag appears more than once in the stream, each read overwrites the last, so the
            // final value wins.
            Subtype = input.ReadInt32();
            break;
          }
          case 24: {
            UseCount = input.ReadInt32();
            break;
          }
          case 32: {
            TowerLevel = input.ReadInt32();
            break;
          }
          case 40: {
            DayTime = input.ReadInt32();
            break;
          }
          case 48: {
            FindBackCount = input.ReadInt32();
            break;
          }
          case 56: {
            Level = input.ReadInt32();
            break;
          }
          case 66: {
            // Each tag-66 record parses one MapIntItem and appends it. Several records build up
            // the list in stream order.
            onceBackExp_.AddEntriesFrom(input, _repeated_onceBackExp_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with two unsigned fields, groupid (1) and finishid (2). Both are varints with tags 8
  /// and 16.
  /// </summary>
  public sealed class atlasdata : pb::IMessage<atlasdata>
  {
    private static readonly pb::MessageParser<atlasdata> _parser = new pb::MessageParser<atlasdata>(() => new atlasdata());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<atlasdata> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 175 in the reflection descriptor's message list.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[175]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>Field number for the "groupid" field.</summary>
    public const int GroupidFieldNumber = 1;
    private uint groupid_;
    /// <summary>Field number for the "finishid" field.</summary>
    public const int FinishidFieldNumber = 2;
    private uint finishid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public atlasdata() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public atlasdata(atlasdata other) : this() {
      // Both fields are value types, so a field-by-field copy leaves nothing shared between the
      // two instances.
      groupid_ = other.groupid_;
      finishid_ = other.finishid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public atlasdata Clone() {
      return new atlasdata(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Groupid {
      get { return groupid_; }
      set {
        groupid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Finishid {
      get { return finishid_; }
      set {
        finishid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A non-atlasdata argument becomes null here, and the typed overload then returns false.
      return Equals(other as atlasdata);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(atlasdata other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Groupid != other.Groupid) return false;
      if (Finishid != other.Finishid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Example: Groupid = 5 and Finishid = 5 gives 1 ^ 5 ^ 5 = 1, the same hash as an empty
      // atlasdata, because uint hashes to its own bits. Equals still tells such messages apart.
      int hash = 1;
      if (Groupid != 0) hash ^= Groupid.GetHashCode();
      if (Finishid != 0) hash ^= Finishid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Zero fields are left out. A message with both fields at zero writes no bytes at all.
      if (Groupid != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Groupid);
      }
      if (Finishid != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Finishid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Groupid != 0) {
        // A uint32 varint takes 1 to 5 bytes. For example, Groupid = 128 costs 1 tag byte plus 2
        // value bytes, for 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Groupid);
      }
      if (Finishid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Finishid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(atlasdata other) {
      // A null source is ignored. Zero values in the source never overwrite values set here.
      if (other == null) {
        return;
      }
      if (other.Groupid != 0) {
        Groupid = other.Groupid;
      }
      if (other.Finishid != 0) {
        Finishid = other.Finishid;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Unknown tags are skipped. A repeated tag overwrites the earlier value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Groupid = input.ReadUInt32();
            break;
          }
          case 16: {
            Finishid = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with eight unsigned fields, numbered 1 to 8. All are varints with tags 8 through 64 in
  /// steps of 8.
  /// </summary>
  public sealed class SPetRecord : pb::IMessage<SPetRecord>
  {
    private static readonly pb::MessageParser<SPetRecord> _parser = new pb::MessageParser<SPetRecord>(() => new SPetRecord());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SPetRecord> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 176 in the reflection descriptor's message list.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[176]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>Field number for the "touchStartTime" field.</summary>
    public const int TouchStartTimeFieldNumber = 1;
    private uint touchStartTime_;
    /// <summary>Field number for the "touchHourAttr" field.</summary>
    public const int TouchHourAttrFieldNumber = 2;
    private uint touchHourAttr_;
    /// <summary>Field number for the "touchTodayAttr" field.</summary>
    public const int TouchTodayAttrFieldNumber = 3;
    private uint touchTodayAttr_;
    /// <summary>Field number for the "followStartTime" field.</summary>
    public const int FollowStartTimeFieldNumber = 4;
    private uint followStartTime_;
    /// <summary>Field number for the "followTodayAttr" field.</summary>
    public const int FollowTodayAttrFieldNumber = 5;
    private uint followTodayAttr_;
    /// <summary>Field number for the "hungryStartTime" field.</summary>
    public const int HungryStartTimeFieldNumber = 6;
    private uint hungryStartTime_;
    /// <summary>Field number for the "moodStartTime" field.</summary>
    public const int MoodStartTimeFieldNumber = 7;
    private uint moodStartTime_;
    /// <summary>Field number for the "maxLevel" field.</summary>
    public const int MaxLevelFieldNumber = 8;
    private uint maxLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SPetRecord() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SPetRecord(SPetRecord other) : this() {
      // All eight fields are copied by value.
      touchStartTime_ = other.touchStartTime_;
      touchHourAttr_ = other.touchHourAttr_;
      touchTodayAttr_ = other.touchTodayAttr_;
      followStartTime_ = other.followStartTime_;
      followTodayAttr_ = other.followTodayAttr_;
      hungryStartTime_ = other.hungryStartTime_;
      moodStartTime_ = other.moodStartTime_;
      maxLevel_ = other.maxLevel_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SPetRecord Clone() {
      return new SPetRecord(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint TouchStartTime {
      get { return touchStartTime_; }
      set {
        touchStartTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint TouchHourAttr {
      get { return touchHourAttr_; }
      set {
        touchHourAttr_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint TouchTodayAttr {
      get { return touchTodayAttr_; }
      set {
        touchTodayAttr_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint FollowStartTime {
      get { return followStartTime_; }
      set {
        followStartTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint FollowTodayAttr {
      get { return followTodayAttr_; }
      set {
        followTodayAttr_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint HungryStartTime {
      get { return hungryStartTime_; }
      set {
        hungryStartTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MoodStartTime {
      get { return moodStartTime_; }
      set {
        moodStartTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MaxLevel {
      get { return maxLevel_; }
      set {
        maxLevel_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SPetRecord);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SPetRecord other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the eight fields in field number order and returns false at the first one that
      // differs.
      if (TouchStartTime != other.TouchStartTime) return false;
      if (TouchHourAttr != other.TouchHourAttr) return false;
      if (TouchTodayAttr != other.TouchTodayAttr) return false;
      if (FollowStartTime != other.FollowStartTime) return false;
      if (FollowTodayAttr != other.FollowTodayAttr) return false;
      if (HungryStartTime != other.HungryStartTime) return false;
      if (MoodStartTime != other.MoodStartTime) return false;
      if (MaxLevel != other.MaxLevel) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XOR of every nonzero field's hash, starting from 1. Zero fields add nothing, so a new
      // SPetRecord hashes to 1.
      int hash = 1;
      if (TouchStartTime != 0) hash ^= TouchStartTime.GetHashCode();
      if (TouchHourAttr != 0) hash ^= TouchHourAttr.GetHashCode();
      if (TouchTodayAttr != 0) hash ^= TouchTodayAttr.GetHashCode();
      if (FollowStartTime != 0) hash ^= FollowStartTime.GetHashCode();
      if (FollowTodayAttr != 0) hash ^= FollowTodayAttr.GetHashCode();
      if (HungryStartTime != 0) hash ^= HungryStartTime.GetHashCode();
      if (MoodStartTime != 0) hash ^= MoodStartTime.GetHashCode();
      if (MaxLevel != 0) hash ^= MaxLevel.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes only nonzero fields, in field order, which is also the order that CalculateSize
      // counts them.
      if (TouchStartTime != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(TouchStartTime);
      }
      if (TouchHourAttr != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(TouchHourAttr);
      }
      if (TouchTodayAttr != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(TouchTodayAttr);
      }
      if (FollowStartTime != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(FollowStartTime);
      }
      if (FollowTodayAttr != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(FollowTodayAttr);
      }
      if (HungryStartTime != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(HungryStartTime);
      }
      if (MoodStartTime != 0) {
        output.WriteRawTag(56);
        output.WriteUInt32(MoodStartTime);
      }
      if (MaxLevel != 0) {
        // Tag 64 is field 8 shifted left three bits with wire type 0. It is still a single byte
        // because field 8 is below 16.
        output.WriteRawTag(64);
        output.WriteUInt32(MaxLevel);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Example: TouchStartTime = 300 (2 value bytes) and MaxLevel = 1 (1 value byte), with all
      // others zero, gives (1 + 2) + (1 + 1) = 5 bytes.
      int size = 0;
      if (TouchStartTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TouchStartTime);
      }
      if (TouchHourAttr != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TouchHourAttr);
      }
      if (TouchTodayAttr != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TouchTodayAttr);
      }
      if (FollowStartTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(FollowStartTime);
      }
      if (FollowTodayAttr != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(FollowTodayAttr);
      }
      if (HungryStartTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(HungryStartTime);
      }
      if (MoodStartTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MoodStartTime);
      }
      if (MaxLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaxLevel);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SPetRecord other) {
      // Null is ignored. Each nonzero field of other overwrites the matching field here, and zero
      // fields leave this instance unchanged.
      if (other == null) {
        return;
      }
      if (other.TouchStartTime != 0) {
        TouchStartTime = other.TouchStartTime;
      }
      if (other.TouchHourAttr != 0) {
        TouchHourAttr = other.TouchHourAttr;
      }
      if (other.TouchTodayAttr != 0) {
        TouchTodayAttr = other.TouchTodayAttr;
      }
      if (other.FollowStartTime != 0) {
        FollowStartTime = other.FollowStartTime;
      }
      if (other.FollowTodayAttr != 0) {
        FollowTodayAttr = other.FollowTodayAttr;
      }
      if (other.HungryStartTime != 0) {
        HungryStartTime = other.HungryStartTime;
      }
      if (other.MoodStartTime != 0) {
        MoodStartTime = other.MoodStartTime;
      }
      if (other.MaxLevel != 0) {
        MaxLevel = other.MaxLevel;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0. Unmatched tags are skipped, and the last occurrence of a
      // repeated tag wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            TouchStartTime = input.ReadUInt32();
            break;
          }
          case 16: {
            TouchHourAttr = input.ReadUInt32();
            break;
          }
          case 24: {
            TouchTodayAttr = input.ReadUInt32();
            break;
          }
          case 32: {
            FollowStartTime = input.ReadUInt32();
            break;
          }
          case 40: {
            FollowTodayAttr = input.ReadUInt32();
            break;
          }
          case 48: {
            HungryStartTime = input.ReadUInt32();
            break;
          }
          case 56: {
            MoodStartTime = input.ReadUInt32();
            break;
          }
          case 64: {
            MaxLevel = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with an enum type (1), a signed joincount (2) and an unsigned lastjointime (3), all
  /// written as varints.
  /// </summary>
  public sealed class WeekReportData : pb::IMessage<WeekReportData>
  {
    private static readonly pb::MessageParser<WeekReportData> _parser = new pb::MessageParser<WeekReportData>(() => new WeekReportData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<WeekReportData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 177 in the reflection descriptor's message list.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[177]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// WeekReportDataGuildSign is the starting value, and every method treats it as unset. A
    /// message whose Type is that member writes no field 1 at all.
    /// </summary>
    private global::TALNEVEX.WeekReportDataType type_ = global::TALNEVEX.WeekReportDataType.WeekReportDataGuildSign;
    /// <summary>Field number for the "joincount" field.</summary>
    public const int JoincountFieldNumber = 2;
    private int joincount_;

    /// <summary>Field number for the "lastjointime" field.</summary>
    public const int LastjointimeFieldNumber = 3;
    private uint lastjointime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WeekReportData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WeekReportData(WeekReportData other) : this() {
      // All three fields are value types, so the copy shares nothing with the source.
      type_ = other.type_;
      joincount_ = other.joincount_;
      lastjointime_ = other.lastjointime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WeekReportData Clone() {
      return new WeekReportData(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.WeekReportDataType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Joincount {
      get { return joincount_; }
      set {
        joincount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Lastjointime {
      get { return lastjointime_; }
      set {
        lastjointime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Any argument that is not a WeekReportData becomes null, which makes the typed overload
      // return false.
      return Equals(other as WeekReportData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(WeekReportData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Joincount != other.Joincount) return false;
      if (Lastjointime != other.Lastjointime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only fields that differ from their starting value. This matches
      // Equals, so equal messages always hash alike.
      int hash = 1;
      if (Type != global::TALNEVEX.WeekReportDataType.WeekReportDataGuildSign) hash ^= Type.GetHashCode();
      if (Joincount != 0) hash ^= Joincount.GetHashCode();
      if (Lastjointime != 0) hash ^= Lastjointime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // The enum is cast to int and written as a varint under tag 8 (field 1, wire type 0).
      if (Type != global::TALNEVEX.WeekReportDataType.WeekReportDataGuildSign) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (Joincount != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Joincount);
      }
      if (Lastjointime != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(Lastjointime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must match what WriteTo writes. Example: Joincount = -1 alone costs 1 + 10 = 11 bytes,
      // while Lastjointime at its largest uint value costs 1 + 5 = 6.
      int size = 0;
      if (Type != global::TALNEVEX.WeekReportDataType.WeekReportDataGuildSign) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (Joincount != 0) {
        // Joincount is signed, so a negative count takes the full 10 value bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Joincount);
      }
      if (Lastjointime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Lastjointime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(WeekReportData other) {
      // Null changes nothing. The starting enum member and zero counts in other are never copied,
      // so a merge cannot clear fields here.
      if (other == null) {
        return;
      }
      if (other.Type != global::TALNEVEX.WeekReportDataType.WeekReportDataGuildSign) {
        Type = other.Type;
      }
      if (other.Joincount != 0) {
        Joincount = other.Joincount;
      }
      if (other.Lastjointime != 0) {
        Lastjointime = other.Lastjointime;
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
            // Assigns type_ directly, and the cast keeps enum numbers that have no named
            // WeekReportDataType member. A later tag-8 record in the same stream overwrites this
            // one.
            type_ = (global::TALNEVEX.WeekReportDataType) input.ReadEnum();
            break;
          }
          case 16: {
            Joincount = input.ReadInt32();
            break;
          }
          case 24: {
            Lastjointime = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  #endregion
}

#endregion Designer generated code
