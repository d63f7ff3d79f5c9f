/*
 * Defines five protocol buffer message types that convert to and from the binary wire format. They
 * are a timed record holding an enum kind, a millisecond count and an optional nested item; a pair
 * of 64-bit integers; two wrappers that each hold an ordered list of such pairs under field 1; and
 * a win/lose/draw counter. Every class follows the same cycle. CalculateSize and WriteTo emit only
 * fields that differ from their default, MergeFrom(CodedInputStream) reads tags until input ends,
 * and MergeFrom(other) overlays values taken from another instance. Descriptors are fetched by
 * position from the shared reflection descriptor, so each index must match that list's order.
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
  /// Message with three fields: Type (field 1, enum), MillSecond (field 2, unsigned 64-bit) and
  /// VirtualItem (field 3, nested message). A null VirtualItem means the field is absent, and it is
  /// then neither written nor hashed.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class VitalData : pb::IMessage<VitalData> {
    /// <summary>
    /// Shared parser whose factory lambda gives each parse a fresh empty instance, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<VitalData> _parser = new pb::MessageParser<VitalData>(() => new VitalData());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<VitalData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Reads this message's descriptor at position 715 of the reflection file's message list.
      // Reflection and JSON formatting depend on that position naming this type.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[715]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public VitalData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public VitalData(VitalData other) : this() {
      type_ = other.type_;
      millSecond_ = other.millSecond_;
      // The nested item is cloned, not shared, so editing the copy's VirtualItem leaves the source
      // untouched; a null source item stays null.
      VirtualItem = other.virtualItem_ != null ? other.VirtualItem.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public VitalData Clone() {
      return new VitalData(this);
    }

    /// <summary>Field number for the "Type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Defaults to VitalDataType.None, which counts as unset: it is skipped when writing, sizing,
    /// hashing and merging.
    /// </summary>
    private VitalDataType type_ = VitalDataType.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public VitalDataType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "MillSecond" field.</summary>
    public const int MillSecondFieldNumber = 2;
    private ulong millSecond_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong MillSecond {
      get { return millSecond_; }
      set {
        millSecond_ = value;
      }
    }

    /// <summary>Field number for the "VirtualItem" field.</summary>
    public const int VirtualItemFieldNumber = 3;
    /// <summary>
    /// Nested message reference; null means absent, so every path that uses it checks for null
    /// first.
    /// </summary>
    private VirtualItemData virtualItem_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public VirtualItemData VirtualItem {
      get { return virtualItem_; }
      set {
        virtualItem_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // The as-cast yields null for any other type, so the typed Equals then returns false.
      return Equals(other as VitalData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(VitalData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (MillSecond != other.MillSecond) return false;
      // object.Equals covers the null cases: two null items are equal, one null item is not, and
      // otherwise the nested message's own Equals decides.
      if (!object.Equals(VirtualItem, other.VirtualItem)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so an instance with all fields at default
      // hashes to 1.
      int hash = 1;
      if (Type != global::TALNEVEX.VitalDataType.None) hash ^= Type.GetHashCode();
      if (MillSecond != 0UL) hash ^= MillSecond.GetHashCode();
      if (virtualItem_ != null) hash ^= VirtualItem.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Builds JSON text with the library's diagnostic formatter, which reads field names from the
      // descriptor above.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag byte is (field number << 3) | wire type. 8 is field 1 as a varint, 16 is field 2
      // as a varint, and 26 is field 3 length-delimited. Defaults are omitted, so an all-default
      // message writes zero bytes.
      if (Type != global::TALNEVEX.VitalDataType.None) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (MillSecond != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt64(MillSecond);
      }
      if (virtualItem_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(VirtualItem);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Type != global::TALNEVEX.VitalDataType.None) {
        // Each present field costs one tag byte, since field numbers up to 15 fit in one byte,
        // plus its payload. For example, MillSecond = 300 is a two-byte varint and adds 3. This
        // must skip exactly the fields WriteTo skips, or a parent's length prefix will not match
        // the bytes written.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (MillSecond != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(MillSecond);
      }
      if (virtualItem_ != null) {
        // The message size includes the length prefix: an item whose own size is 5 adds 1 tag + 1
        // length byte + 5 = 7.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(VirtualItem);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(VitalData other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge can never reset Type to None or MillSecond
      // to 0; clearing needs a direct assignment.
      if (other.Type != global::TALNEVEX.VitalDataType.None) {
        Type = other.Type;
      }
      if (other.MillSecond != 0UL) {
        MillSecond = other.MillSecond;
      }
      if (other.virtualItem_ != null) {
        // An empty item is created first so the other item's fields merge into it. An existing
        // item keeps any fields that the other item leaves at default.
        if (virtualItem_ == null) {
          virtualItem_ = new global::TALNEVEX.VirtualItemData();
        }
        VirtualItem.MergeFrom(other.VirtualItem);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length-limited message, which
      // ends the loop. A scalar seen twice keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped and not stored, so writing the message back out drops
            // fields this class does not declare.
            input.SkipLastField();
            break;
          case 8: {
            // The raw integer is cast with no range check, so an enum number that VitalDataType
            // does not name is kept as is.
            type_ = (global::TALNEVEX.VitalDataType) input.ReadEnum();
            break;
          }
          case 16: {
            MillSecond = input.ReadUInt64();
            break;
          }
          case 26: {
            // Repeated occurrences of field 3 merge into one instance instead of replacing it.
            if (virtualItem_ == null) {
              virtualItem_ = new global::TALNEVEX.VirtualItemData();
            }
            input.ReadMessage(virtualItem_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Key/value record of two signed 64-bit integers in fields 1 and 2. Zero is the default for both
  /// and is left off the wire.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CommondataPair : pb::IMessage<CommondataPair> {
    private static readonly pb::MessageParser<CommondataPair> _parser = new pb::MessageParser<CommondataPair>(() => new CommondataPair());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<CommondataPair> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor at position 716 of the shared reflection list.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[716]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CommondataPair() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CommondataPair(CommondataPair other) : this() {
      // Both fields are value types, so the clone shares nothing with the source.
      commondataKey_ = other.commondataKey_;
      commondataValue_ = other.commondataValue_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CommondataPair Clone() {
      return new CommondataPair(this);
    }

    /// <summary>Field number for the "CommondataKey" field.</summary>
    public const int CommondataKeyFieldNumber = 1;
    private long commondataKey_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long CommondataKey {
      get { return commondataKey_; }
      set {
        commondataKey_ = value;
      }
    }

    /// <summary>Field number for the "CommondataValue" field.</summary>
    public const int CommondataValueFieldNumber = 2;
    private long commondataValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long CommondataValue {
      get { return commondataValue_; }
      set {
        commondataValue_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as CommondataPair);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(CommondataPair other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CommondataKey != other.CommondataKey) return false;
      if (CommondataValue != other.CommondataValue) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // A pair with key 0 and value 0 hashes to 1, the same as a new empty pair, matching Equals.
      if (CommondataKey != 0L) hash ^= CommondataKey.GetHashCode();
      if (CommondataValue != 0L) hash ^= CommondataValue.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteInt64 sign-extends negative values to ten-byte varints, so a key of -1 costs 1 + 10 =
      // 11 bytes in CalculateSize.
      if (CommondataKey != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(CommondataKey);
      }
      if (CommondataValue != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(CommondataValue);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (CommondataKey != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CommondataKey);
      }
      if (CommondataValue != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CommondataValue);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(CommondataPair other) {
      if (other == null) {
        return;
      }
      // A zero key or value in other leaves this instance's value unchanged, just as in VitalData.
      if (other.CommondataKey != 0L) {
        CommondataKey = other.CommondataKey;
      }
      if (other.CommondataValue != 0L) {
        CommondataValue = other.CommondataValue;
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
          case 8: {
            CommondataKey = input.ReadInt64();
            break;
          }
          case 16: {
            CommondataValue = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds one repeated field (number 1) of CommondataPair entries. It is an ordered list, not a
  /// lookup table: duplicate keys are kept and nothing here searches by key.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Commondata : pb::IMessage<Commondata> {
    private static readonly pb::MessageParser<Commondata> _parser = new pb::MessageParser<Commondata>(() => new Commondata());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<Commondata> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor at position 717 of the shared reflection list.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[717]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Commondata() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Commondata(Commondata other) : this() {
      // The readonly list is assigned only here, in the copy constructor, from RepeatedField.Clone
      // of the source list.
      commondataMap_ = other.commondataMap_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Commondata Clone() {
      return new Commondata(this);
    }

    /// <summary>Field number for the "CommondataMap" field.</summary>
    public const int CommondataMapFieldNumber = 1;
    /// <summary>
    /// Codec for field 1 with tag 10 ((1 &lt;&lt; 3) | 2, length-delimited), used to write, size
    /// and read each pair as its own length-prefixed message.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.CommondataPair> _repeated_commondataMap_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.CommondataPair.Parser);
    /// <summary>
    /// Readonly with only a getter, so callers change the entries of this list but cannot replace
    /// the list itself.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.CommondataPair> commondataMap_ = new pbc::RepeatedField<global::TALNEVEX.CommondataPair>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.CommondataPair> CommondataMap {
      get { return commondataMap_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as Commondata);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(Commondata other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares the counts and then the elements in order, so the same
      // pairs in a different order are unequal.
      if(!commondataMap_.Equals(other.commondataMap_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // An empty list still adds its own hash, so this value is not simply 1 as in the scalar
      // messages.
      hash ^= commondataMap_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes one tag-10 record per entry in list order; an empty list writes nothing.
      commondataMap_.WriteTo(output, _repeated_commondataMap_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // For example, one pair {key 1, value 2} has a body of 2 + 2 = 4 bytes and so adds 1 tag + 1
      // length + 4 = 6 bytes.
      size += commondataMap_.CalculateSize(_repeated_commondataMap_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(Commondata other) {
      if (other == null) {
        return;
      }
      // Appends the other list's entries after the existing ones with no deduplication, so merging
      // two instances that share a key leaves both pairs.
      commondataMap_.Add(other.commondataMap_);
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
            // Each tag-10 occurrence appends one parsed pair, so entries keep the order in which
            // they appear in the input.
            commondataMap_.AddEntriesFrom(input, _repeated_commondataMap_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Same layout as Commondata: a repeated field 1 of CommondataPair written with tag 10. Bytes
  /// written by either class therefore parse into the other.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CommondataRepeated : pb::IMessage<CommondataRepeated> {
    private static readonly pb::MessageParser<CommondataRepeated> _parser = new pb::MessageParser<CommondataRepeated>(() => new CommondataRepeated());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<CommondataRepeated> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor at position 718 of the shared reflection list.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[718]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CommondataRepeated() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CommondataRepeated(CommondataRepeated other) : this() {
      // The list is copied through RepeatedField.Clone, as in Commondata.
      commondataMap_ = other.commondataMap_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CommondataRepeated Clone() {
      return new CommondataRepeated(this);
    }

    /// <summary>Field number for the "CommondataMap" field.</summary>
    public const int CommondataMapFieldNumber = 1;
    private static readonly pb::FieldCodec<global::TALNEVEX.CommondataPair> _repeated_commondataMap_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.CommondataPair.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.CommondataPair> commondataMap_ = new pbc::RepeatedField<global::TALNEVEX.CommondataPair>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.CommondataPair> CommondataMap {
      get { return commondataMap_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as CommondataRepeated);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(CommondataRepeated other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when both lists hold equal pairs in the same order.
      if(!commondataMap_.Equals(other.commondataMap_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= commondataMap_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      commondataMap_.WriteTo(output, _repeated_commondataMap_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      size += commondataMap_.CalculateSize(_repeated_commondataMap_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(CommondataRepeated other) {
      if (other == null) {
        return;
      }
      // Appends with no deduplication, just as Commondata.MergeFrom does.
      commondataMap_.Add(other.commondataMap_);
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
            // Each occurrence appends one pair in input order.
            commondataMap_.AddEntriesFrom(input, _repeated_commondataMap_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Three signed 32-bit counters, WinTimes, LoseTimes and DrawTimes, as fields 1 to 3. Zero counts
  /// are left off when writing.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GuildMatchDungeonsRecord : pb::IMessage<GuildMatchDungeonsRecord> {
    private static readonly pb::MessageParser<GuildMatchDungeonsRecord> _parser = new pb::MessageParser<GuildMatchDungeonsRecord>(() => new GuildMatchDungeonsRecord());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<GuildMatchDungeonsRecord> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor at position 719 of the shared reflection list.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[719]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildMatchDungeonsRecord() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildMatchDungeonsRecord(GuildMatchDungeonsRecord other) : this() {
      winTimes_ = other.winTimes_;
      loseTimes_ = other.loseTimes_;
      drawTimes_ = other.drawTimes_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildMatchDungeonsRecord Clone() {
      return new GuildMatchDungeonsRecord(this);
    }

    /// <summary>Field number for the "WinTimes" field.</summary>
    public const int WinTimesFieldNumber = 1;
    private int winTimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int WinTimes {
      get { return winTimes_; }
      set {
        winTimes_ = value;
      }
    }

    /// <summary>Field number for the "LoseTimes" field.</summary>
    public const int LoseTimesFieldNumber = 2;
    private int loseTimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int LoseTimes {
      get { return loseTimes_; }
      set {
        loseTimes_ = value;
      }
    }

    /// <summary>Field number for the "DrawTimes" field.</summary>
    public const int DrawTimesFieldNumber = 3;
    private int drawTimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int DrawTimes {
      get { return drawTimes_; }
      set {
        drawTimes_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as GuildMatchDungeonsRecord);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GuildMatchDungeonsRecord other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (WinTimes != other.WinTimes) return false;
      if (LoseTimes != other.LoseTimes) return false;
      if (DrawTimes != other.DrawTimes) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Zero counters are left out, so a record of 0/0/0 hashes to 1.
      if (WinTimes != 0) hash ^= WinTimes.GetHashCode();
      if (LoseTimes != 0) hash ^= LoseTimes.GetHashCode();
      if (DrawTimes != 0) hash ^= DrawTimes.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8, 16 and 24 are fields 1, 2 and 3, all with the varint wire type.
      if (WinTimes != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(WinTimes);
      }
      if (LoseTimes != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(LoseTimes);
      }
      if (DrawTimes != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(DrawTimes);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (WinTimes != 0) {
        // A count from 0 to 127 adds 2 bytes. A negative count such as -1 is sign-extended to ten
        // bytes and adds 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WinTimes);
      }
      if (LoseTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LoseTimes);
      }
      if (DrawTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DrawTimes);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GuildMatchDungeonsRecord other) {
      if (other == null) {
        return;
      }
      // Non-zero counts replace, they do not add. If this record has WinTimes 3 and other has 5,
      // the result is 5, not 8. A zero in other never resets a counter.
      if (other.WinTimes != 0) {
        WinTimes = other.WinTimes;
      }
      if (other.LoseTimes != 0) {
        LoseTimes = other.LoseTimes;
      }
      if (other.DrawTimes != 0) {
        DrawTimes = other.DrawTimes;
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
          case 8: {
            // If a tag repeats in the input, the counter keeps the last value read.
            WinTimes = input.ReadInt32();
            break;
          }
          case 16: {
            LoseTimes = input.ReadInt32();
            break;
          }
          case 24: {
            DrawTimes = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
