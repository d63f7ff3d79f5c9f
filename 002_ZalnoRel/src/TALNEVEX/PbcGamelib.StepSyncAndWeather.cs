/*
 * Defines five protobuf message classes on the Google.Protobuf runtime: step-sync data for
 * collecting and climbing, a weather update holding a list of per-scene weather entries, and wall
 * occupation data. Each class stores its fields in private backing fields and follows the same
 * cycle. The static Parser makes an empty instance and fills it through
 * MergeFrom(CodedInputStream). WriteTo emits only non-default fields in ascending field-number
 * order, and CalculateSize must give exactly the byte count WriteTo produces. ModifyWeatherData is
 * the only class that nests another message, encoding SceneWeatherData entries through a static
 * codec. Instances share no state beyond the static parsers and that codec.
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
  /// Message with four scalar fields: an unsigned 64-bit uid, two 32-bit ints and a float. When
  /// adding a field, update the copy constructor, Equals, GetHashCode, WriteTo, CalculateSize and
  /// both MergeFrom overloads together, or copies, comparisons and the wire form will disagree.
  /// </summary>
  public sealed class CollectStepSyncInfo : pb::IMessage<CollectStepSyncInfo> {
    /// <summary>
    /// The parser's factory creates a blank instance that the library then fills from bytes via
    /// MergeFrom(CodedInputStream). The parser is static and shared by all callers.
    /// </summary>
    private static readonly pb::MessageParser<CollectStepSyncInfo> _parser = new pb::MessageParser<CollectStepSyncInfo>(() => new CollectStepSyncInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CollectStepSyncInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up the descriptor by a fixed position (67) in the message types of
      // PbcGamelibReflection.Descriptor, so this index must stay aligned with that list's order.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[67]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CollectStepSyncInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CollectStepSyncInfo(CollectStepSyncInfo other) : this() {
      // All four fields are value types, so assigning them is a full copy and the clone shares
      // nothing with the source.
      collectionUid_ = other.collectionUid_;
      collectionId_ = other.collectionId_;
      interval_ = other.interval_;
      carrayItemId_ = other.carrayItemId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CollectStepSyncInfo Clone() {
      return new CollectStepSyncInfo(this);
    }

    /// <summary>Field number for the "collectionUid" field.</summary>
    public const int CollectionUidFieldNumber = 1;
    /// <summary>
    /// Zero is the proto3 default and doubles as "not set": a zero uid is never written and never
    /// overwrites anything in a merge.
    /// </summary>
    private ulong collectionUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong CollectionUid {
      get { return collectionUid_; }
      set {
        collectionUid_ = value;
      }
    }

    /// <summary>Field number for the "collectionId" field.</summary>
    public const int CollectionIdFieldNumber = 2;
    private int collectionId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CollectionId {
      get { return collectionId_; }
      set {
        collectionId_ = value;
      }
    }

    /// <summary>Field number for the "interval" field.</summary>
    public const int IntervalFieldNumber = 3;
    /// <summary>
    /// Encoded as a fixed 4-byte float, not as a varint, which is why its tag and size handling
    /// differ from the int fields.
    /// </summary>
    private float interval_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Interval {
      get { return interval_; }
      set {
        interval_ = value;
      }
    }

    /// <summary>Field number for the "carrayItemId" field.</summary>
    public const int CarrayItemIdFieldNumber = 4;
    private int carrayItemId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CarrayItemId {
      get { return carrayItemId_; }
      set {
        carrayItemId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // An object of another type casts to null and falls into the typed overload's null check,
      // which returns false.
      return Equals(other as CollectStepSyncInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CollectStepSyncInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares field by field, returning at the first difference. A reference to this same
      // instance was already accepted above without comparing fields.
      if (CollectionUid != other.CollectionUid) return false;
      if (CollectionId != other.CollectionId) return false;
      if (Interval != other.Interval) return false;
      if (CarrayItemId != other.CarrayItemId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so an all-default message hashes to 1.
      // Equal messages always hash equally because the same fields contribute.
      int hash = 1;
      if (CollectionUid != 0UL) hash ^= CollectionUid.GetHashCode();
      if (CollectionId != 0) hash ^= CollectionId.GetHashCode();
      if (Interval != 0F) hash ^= Interval.GetHashCode();
      if (CarrayItemId != 0) hash ^= CarrayItemId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is (field number << 3) | wire type. Tag 8 is field 1 as a varint. Default values
      // are skipped entirely.
      if (CollectionUid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(CollectionUid);
      }
      if (CollectionId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CollectionId);
      }
      // Tag 29 is field 3 with wire type 5 (fixed 32-bit).
      if (Interval != 0F) {
        output.WriteRawTag(29);
        output.WriteFloat(Interval);
      }
      if (CarrayItemId != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(CarrayItemId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CollectionUid != 0UL) {
        // Adds one byte for the tag plus the varint length of the value. For example, uid 300
        // needs 2 varint bytes, so this field adds 3. A negative CollectionId or CarrayItemId is
        // sign-extended and always takes 10 varint bytes, so it adds 11.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(CollectionUid);
      }
      if (CollectionId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CollectionId);
      }
      if (Interval != 0F) {
        // One tag byte plus a float that is always 4 bytes, whatever its value.
        size += 1 + 4;
      }
      if (CarrayItemId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CarrayItemId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CollectStepSyncInfo other) {
      // A null source is ignored, leaving this instance unchanged.
      if (other == null) {
        return;
      }
      // Only non-default source fields overwrite. For example, if this CollectionId is 5 and the
      // other's is 0, the result keeps 5, so a merge can never reset a field to zero.
      if (other.CollectionUid != 0UL) {
        CollectionUid = other.CollectionUid;
      }
      if (other.CollectionId != 0) {
        CollectionId = other.CollectionId;
      }
      if (other.Interval != 0F) {
        Interval = other.Interval;
      }
      if (other.CarrayItemId != 0) {
        CarrayItemId = other.CarrayItemId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop. If a tag repeats, the later value replaces the earlier one.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized tags are consumed and discarded rather than kept, so re-serializing
            // drops any fields this class does not declare.
            input.SkipLastField();
            break;
          case 8: {
            CollectionUid = input.ReadUInt64();
            break;
          }
          case 16: {
            CollectionId = input.ReadInt32();
            break;
          }
          case 29: {
            Interval = input.ReadFloat();
            break;
          }
          case 32: {
            CarrayItemId = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Message carrying a single unsigned 64-bit wall id as field 1. Its descriptor is at position 68
  /// of the same message-type list.
  /// </summary>
  public sealed class ClimbStepSyncInfo : pb::IMessage<ClimbStepSyncInfo> {
    private static readonly pb::MessageParser<ClimbStepSyncInfo> _parser = new pb::MessageParser<ClimbStepSyncInfo>(() => new ClimbStepSyncInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ClimbStepSyncInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[68]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClimbStepSyncInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClimbStepSyncInfo(ClimbStepSyncInfo other) : this() {
      // The only field is a value type, so the copy is complete.
      wallId_ = other.wallId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClimbStepSyncInfo Clone() {
      return new ClimbStepSyncInfo(this);
    }

    /// <summary>Field number for the "wallId" field.</summary>
    public const int WallIdFieldNumber = 1;
    private ulong wallId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong WallId {
      get { return wallId_; }
      set {
        wallId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ClimbStepSyncInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClimbStepSyncInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (WallId != other.WallId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A zero WallId leaves the hash at 1, the same as a freshly constructed instance.
      if (WallId != 0UL) hash ^= WallId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 as a varint. A zero id writes no bytes, so an empty message serializes to
      // zero length.
      if (WallId != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(WallId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (WallId != 0UL) {
        // One tag byte plus 1 to 10 varint bytes. For example, an id of 127 adds 2 and an id of
        // 128 adds 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(WallId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClimbStepSyncInfo other) {
      if (other == null) {
        return;
      }
      // A zero WallId in the source never clears a non-zero id here.
      if (other.WallId != 0UL) {
        WallId = other.WallId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag yields 0. Anything other than tag 8 is skipped and lost.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            WallId = input.ReadUInt64();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Holds a repeated list of SceneWeatherData as field 1, descriptor position 69. The list has no
  /// setter, so callers change its contents through the getter instead of replacing it.
  /// </summary>
  public sealed class ModifyWeatherData : pb::IMessage<ModifyWeatherData> {
    private static readonly pb::MessageParser<ModifyWeatherData> _parser = new pb::MessageParser<ModifyWeatherData>(() => new ModifyWeatherData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ModifyWeatherData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[69]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ModifyWeatherData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ModifyWeatherData(ModifyWeatherData other) : this() {
      // The clone gets its own RepeatedField, so adding or removing entries on one message's list
      // does not change the other's.
      sceneWeatherList_ = other.sceneWeatherList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ModifyWeatherData Clone() {
      return new ModifyWeatherData(this);
    }

    /// <summary>Field number for the "sceneWeatherList" field.</summary>
    public const int SceneWeatherListFieldNumber = 1;
    /// <summary>
    /// Static codec for field 1 with tag 10, which is wire type 2 (length-delimited). It writes
    /// each entry as a length prefix followed by its bytes and reads entries back with
    /// SceneWeatherData.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.SceneWeatherData> _repeated_sceneWeatherList_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.SceneWeatherData.Parser);
    /// <summary>
    /// Created once when the message is constructed and never reassigned, so it is never null and
    /// an empty list is the default state.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.SceneWeatherData> sceneWeatherList_ = new pbc::RepeatedField<global::TALNEVEX.SceneWeatherData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.SceneWeatherData> SceneWeatherList {
      get { return sceneWeatherList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ModifyWeatherData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ModifyWeatherData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Delegates to RepeatedField.Equals, which compares counts and then entries in order, so the
      // same entries in a different order are not equal.
      if(!sceneWeatherList_.Equals(other.sceneWeatherList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Unlike the scalar messages, the list's hash is always mixed in, even when the list is
      // empty.
      hash ^= sceneWeatherList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // The codec writes one tag-10 record per entry in list order. An empty list writes nothing.
      sceneWeatherList_.WriteTo(output, _repeated_sceneWeatherList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums, for each entry, the tag byte, the length-prefix varint and the entry's own
      // CalculateSize. It stays 0 for an empty list, matching WriteTo.
      size += sceneWeatherList_.CalculateSize(_repeated_sceneWeatherList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ModifyWeatherData other) {
      if (other == null) {
        return;
      }
      // Appends the source's entries after the existing ones instead of replacing them, so merging
      // the same message twice doubles the list.
      sceneWeatherList_.Add(other.sceneWeatherList_);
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
            // Each tag-10 occurrence appends the entry or entries it carries. Entries already in
            // the list stay in place, so parsing into a non-empty message accumulates.
            sceneWeatherList_.AddEntriesFrom(input, _repeated_sceneWeatherList_codec);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// One scene's weather entry: an unsigned scene id plus two int fields, as fields 1 to 3, at
  /// descriptor position 70. ModifyWeatherData's codec parses these through this class's Parser.
  /// </summary>
  public sealed class SceneWeatherData : pb::IMessage<SceneWeatherData> {
    private static readonly pb::MessageParser<SceneWeatherData> _parser = new pb::MessageParser<SceneWeatherData>(() => new SceneWeatherData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SceneWeatherData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[70]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SceneWeatherData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SceneWeatherData(SceneWeatherData other) : this() {
      sceneId_ = other.sceneId_;
      timePart_ = other.timePart_;
      weatherType_ = other.weatherType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SceneWeatherData Clone() {
      return new SceneWeatherData(this);
    }

    /// <summary>Field number for the "sceneId" field.</summary>
    public const int SceneIdFieldNumber = 1;
    /// <summary>
    /// An unsigned 32-bit value, written with WriteUInt32, so its varint is never sign-extended.
    /// </summary>
    private uint sceneId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint SceneId {
      get { return sceneId_; }
      set {
        sceneId_ = value;
      }
    }

    /// <summary>Field number for the "timePart" field.</summary>
    public const int TimePartFieldNumber = 2;
    private int timePart_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TimePart {
      get { return timePart_; }
      set {
        timePart_ = value;
      }
    }

    /// <summary>Field number for the "weatherType" field.</summary>
    public const int WeatherTypeFieldNumber = 3;
    private int weatherType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WeatherType {
      get { return weatherType_; }
      set {
        weatherType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SceneWeatherData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SceneWeatherData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SceneId != other.SceneId) return false;
      if (TimePart != other.TimePart) return false;
      if (WeatherType != other.WeatherType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each field is skipped at its default, so an entry with only SceneId set hashes as 1 XOR
      // that id's hash.
      if (SceneId != 0U) hash ^= SceneId.GetHashCode();
      if (TimePart != 0) hash ^= TimePart.GetHashCode();
      if (WeatherType != 0) hash ^= WeatherType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8, 16 and 24 are fields 1, 2 and 3, all varints. Fields at 0 are omitted, so an
      // all-default entry encodes to zero bytes inside its length-delimited record.
      if (SceneId != 0U) {
        output.WriteRawTag(8);
        output.WriteUInt32(SceneId);
      }
      if (TimePart != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(TimePart);
      }
      if (WeatherType != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(WeatherType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SceneId != 0U) {
        // SceneId below 128 costs 2 bytes with its tag. Negative TimePart or WeatherType values
        // each cost 11 bytes, because int32 varints are sign-extended to 64 bits.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SceneId);
      }
      if (TimePart != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TimePart);
      }
      if (WeatherType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WeatherType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SceneWeatherData other) {
      if (other == null) {
        return;
      }
      // A zero in any source field keeps the current value, so merging cannot set TimePart or
      // WeatherType back to 0.
      if (other.SceneId != 0U) {
        SceneId = other.SceneId;
      }
      if (other.TimePart != 0) {
        TimePart = other.TimePart;
      }
      if (other.WeatherType != 0) {
        WeatherType = other.WeatherType;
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
            // The parser accepts fields in any order, and a repeated tag overwrites the earlier
            // value.
            SceneId = input.ReadUInt32();
            break;
          }
          case 16: {
            TimePart = input.ReadInt32();
            break;
          }
          case 24: {
            WeatherType = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Wall state with two int fields, three long fields and a bool, as fields 1 to 6, at descriptor
  /// position 71. WriteTo, CalculateSize and MergeFrom(CodedInputStream) all use tags 8 through 48
  /// in steps of 8, each field as a varint.
  /// </summary>
  public sealed class ColonyWallData : pb::IMessage<ColonyWallData> {
    private static readonly pb::MessageParser<ColonyWallData> _parser = new pb::MessageParser<ColonyWallData>(() => new ColonyWallData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ColonyWallData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[71]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ColonyWallData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ColonyWallData(ColonyWallData other) : this() {
      // Copies all six value-type fields, so the clone is independent.
      fightGroup_ = other.fightGroup_;
      waitChangeFightGroup_ = other.waitChangeFightGroup_;
      endChangeTime_ = other.endChangeTime_;
      totalOccupyTime_ = other.totalOccupyTime_;
      waitChangeTime_ = other.waitChangeTime_;
      couldOccupy_ = other.couldOccupy_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ColonyWallData Clone() {
      return new ColonyWallData(this);
    }

    /// <summary>Field number for the "fightGroup" field.</summary>
    public const int FightGroupFieldNumber = 1;
    private int fightGroup_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FightGroup {
      get { return fightGroup_; }
      set {
        fightGroup_ = value;
      }
    }

    /// <summary>Field number for the "waitChangeFightGroup" field.</summary>
    public const int WaitChangeFightGroupFieldNumber = 2;
    private int waitChangeFightGroup_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WaitChangeFightGroup {
      get { return waitChangeFightGroup_; }
      set {
        waitChangeFightGroup_ = value;
      }
    }

    /// <summary>Field number for the "endChangeTime" field.</summary>
    public const int EndChangeTimeFieldNumber = 3;
    /// <summary>
    /// The three long fields use int64 varints. Large or negative values take up to 10 bytes, and 0
    /// means unset.
    /// </summary>
    private long endChangeTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long EndChangeTime {
      get { return endChangeTime_; }
      set {
        endChangeTime_ = value;
      }
    }

    /// <summary>Field number for the "totalOccupyTime" field.</summary>
    public const int TotalOccupyTimeFieldNumber = 4;
    private long totalOccupyTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TotalOccupyTime {
      get { return totalOccupyTime_; }
      set {
        totalOccupyTime_ = value;
      }
    }

    /// <summary>Field number for the "waitChangeTime" field.</summary>
    public const int WaitChangeTimeFieldNumber = 5;
    private long waitChangeTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long WaitChangeTime {
      get { return waitChangeTime_; }
      set {
        waitChangeTime_ = value;
      }
    }

    /// <summary>Field number for the "couldOccupy" field.</summary>
    public const int CouldOccupyFieldNumber = 6;
    /// <summary>
    /// False is the default, so only true is ever written or merged.
    /// </summary>
    private bool couldOccupy_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool CouldOccupy {
      get { return couldOccupy_; }
      set {
        couldOccupy_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ColonyWallData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ColonyWallData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (FightGroup != other.FightGroup) return false;
      if (WaitChangeFightGroup != other.WaitChangeFightGroup) return false;
      if (EndChangeTime != other.EndChangeTime) return false;
      if (TotalOccupyTime != other.TotalOccupyTime) return false;
      if (WaitChangeTime != other.WaitChangeTime) return false;
      if (CouldOccupy != other.CouldOccupy) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (FightGroup != 0) hash ^= FightGroup.GetHashCode();
      if (WaitChangeFightGroup != 0) hash ^= WaitChangeFightGroup.GetHashCode();
      if (EndChangeTime != 0L) hash ^= EndChangeTime.GetHashCode();
      if (TotalOccupyTime != 0L) hash ^= TotalOccupyTime.GetHashCode();
      if (WaitChangeTime != 0L) hash ^= WaitChangeTime.GetHashCode();
      // The bool is mixed in only when true, keeping an all-default instance at hash 1.
      if (CouldOccupy != false) hash ^= CouldOccupy.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (FightGroup != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(FightGroup);
      }
      if (WaitChangeFightGroup != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(WaitChangeFightGroup);
      }
      // Tag 24 is field 3 (varint). The long fields use tags 24, 32 and 40 in field order.
      if (EndChangeTime != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(EndChangeTime);
      }
      if (TotalOccupyTime != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(TotalOccupyTime);
      }
      if (WaitChangeTime != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(WaitChangeTime);
      }
      if (CouldOccupy != false) {
        output.WriteRawTag(48);
        output.WriteBool(CouldOccupy);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (FightGroup != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FightGroup);
      }
      if (WaitChangeFightGroup != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WaitChangeFightGroup);
      }
      if (EndChangeTime != 0L) {
        // Adds one tag byte plus the int64 varint length. For example, an EndChangeTime of 1000
        // needs 2 varint bytes and adds 3, while any negative value adds 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EndChangeTime);
      }
      if (TotalOccupyTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TotalOccupyTime);
      }
      if (WaitChangeTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(WaitChangeTime);
      }
      if (CouldOccupy != false) {
        // One tag byte plus one byte for a true bool. False contributes nothing because it is not
        // written.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ColonyWallData other) {
      if (other == null) {
        return;
      }
      // Each non-default source field overwrites the target's. Because false is the default, a
      // merge can set CouldOccupy to true but never back to false.
      if (other.FightGroup != 0) {
        FightGroup = other.FightGroup;
      }
      if (other.WaitChangeFightGroup != 0) {
        WaitChangeFightGroup = other.WaitChangeFightGroup;
      }
      if (other.EndChangeTime != 0L) {
        EndChangeTime = other.EndChangeTime;
      }
      if (other.TotalOccupyTime != 0L) {
        TotalOccupyTime = other.TotalOccupyTime;
      }
      if (other.WaitChangeTime != 0L) {
        WaitChangeTime = other.WaitChangeTime;
      }
      if (other.CouldOccupy != false) {
        CouldOccupy = other.CouldOccupy;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // Tags 8 to 48 map to fields 1 to 6. Any other tag is skipped without being kept.
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            FightGroup = input.ReadInt32();
            break;
          }
          case 16: {
            WaitChangeFightGroup = input.ReadInt32();
            break;
          }
          case 24: {
            EndChangeTime = input.ReadInt64();
            break;
          }
          case 32: {
            TotalOccupyTime = input.ReadInt64();
            break;
          }
          case 40: {
            WaitChangeTime = input.ReadInt64();
            break;
          }
          // Tag 48 is field 6 as a varint, read back with ReadBool.
          case 48: {
            CouldOccupy = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
