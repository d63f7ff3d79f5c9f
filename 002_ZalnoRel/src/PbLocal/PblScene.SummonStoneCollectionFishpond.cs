/*
 * Defines three protobuf message types for scene data: a wall summon stone record that holds a
 * list of collection entries, a collection entry with a nested f3 position and a list of seat path
 * strings, and a fishpond record with a nested water data message. Each type follows the same
 * cycle: the static Parser builds an empty instance and fills it with MergeFrom(CodedInputStream),
 * WriteTo emits the fields, and CalculateSize predicts the exact byte count of that output. Fields
 * at their default value (0, 0F, false, empty string, null message, empty list) are left out of
 * the output, are skipped by merges, and add nothing to hash codes. Descriptors are looked up by
 * position in PblSceneReflection, so the indices 7, 8 and 9 must match that list's order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PbLocal {

  #region Messages
  /// <summary>
  /// Holds timing values, an icon id, a model path string and a repeated list of
  /// MSceneCollectionData; the list is the only field whose contents carry nested messages, so it
  /// is the only one the copy constructor clones.
  /// </summary>
  public sealed class MSceneWallSummonStoneData : pb::IMessage<MSceneWallSummonStoneData> {
    /// <summary>
    /// The factory passed to the parser yields a blank instance, and the parser then fills it
    /// through MergeFrom(CodedInputStream), so every field starts at its default before decoding.
    /// </summary>
    private static readonly pb::MessageParser<MSceneWallSummonStoneData> _parser = new pb::MessageParser<MSceneWallSummonStoneData>(() => new MSceneWallSummonStoneData());
    public static pb::MessageParser<MSceneWallSummonStoneData> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 7 is this message's position in PblSceneReflection's message list; a wrong index
      // would bind the wrong field set for reflection and JSON formatting.
      get { return global::PbLocal.PblSceneReflection.Descriptor.MessageTypes[7]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MSceneWallSummonStoneData() {
    }

    /// <summary>
    /// Scalars and the immutable string are copied directly, while the repeated field is cloned so
    /// adding to or removing from the copy's list leaves the original's list unchanged.
    /// </summary>
    public MSceneWallSummonStoneData(MSceneWallSummonStoneData other) : this() {
      occupyTime_ = other.occupyTime_;
      holdTime_ = other.holdTime_;
      cdStart_ = other.cdStart_;
      cdEnd_ = other.cdEnd_;
      collectionData_ = other.collectionData_.Clone();
      modelPath_ = other.modelPath_;
      iconId_ = other.iconId_;
    }

    public MSceneWallSummonStoneData Clone() {
      return new MSceneWallSummonStoneData(this);
    }

    /// <summary>
    /// Each field number feeds the wire tag as (number &lt;&lt; 3) | wire type; for example, field
    /// 1 as a varint gives 1 &lt;&lt; 3 | 0 = 8, the tag used in WriteTo and MergeFrom.
    /// </summary>
    public const int OccupyTimeFieldNumber = 1;
    private int occupyTime_;
    public int OccupyTime {
      get { return occupyTime_; }
      set {
        occupyTime_ = value;
      }
    }

    public const int HoldTimeFieldNumber = 2;
    private int holdTime_;
    public int HoldTime {
      get { return holdTime_; }
      set {
        holdTime_ = value;
      }
    }

    public const int CdStartFieldNumber = 3;
    private int cdStart_;
    public int CdStart {
      get { return cdStart_; }
      set {
        cdStart_ = value;
      }
    }

    public const int CdEndFieldNumber = 4;
    private int cdEnd_;
    public int CdEnd {
      get { return cdEnd_; }
      set {
        cdEnd_ = value;
      }
    }

    public const int CollectionDataFieldNumber = 5;
    /// <summary>
    /// Tag 42 is 5 &lt;&lt; 3 | 2, a length-delimited entry, so each list element is written as its
    /// own tagged, length-prefixed message.
    /// </summary>
    private static readonly pb::FieldCodec<global::PbLocal.MSceneCollectionData> _repeated_collectionData_codec
        = pb::FieldCodec.ForMessage(42, global::PbLocal.MSceneCollectionData.Parser);
    /// <summary>
    /// The list is readonly and has no setter, so callers change it through Add, Clear and similar
    /// calls; it is never null, which WriteTo and CalculateSize rely on.
    /// </summary>
    private readonly pbc::RepeatedField<global::PbLocal.MSceneCollectionData> collectionData_ = new pbc::RepeatedField<global::PbLocal.MSceneCollectionData>();
    public pbc::RepeatedField<global::PbLocal.MSceneCollectionData> CollectionData {
      get { return collectionData_; }
    }

    public const int ModelPathFieldNumber = 6;
    private string modelPath_ = "";
    public string ModelPath {
      get { return modelPath_; }
      set {
        // CheckNotNull throws on null, which keeps ModelPath non-null so the Length checks in
        // WriteTo, CalculateSize, GetHashCode and MergeFrom never meet a null string.
        modelPath_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int IconIdFieldNumber = 7;
    private int iconId_;
    public int IconId {
      get { return iconId_; }
      set {
        iconId_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as MSceneWallSummonStoneData);
    }

    /// <summary>
    /// Compares every field in turn, and the list comparison is element by element in order, so the
    /// same entries in a different order make the messages unequal.
    /// </summary>
    public bool Equals(MSceneWallSummonStoneData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (OccupyTime != other.OccupyTime) return false;
      if (HoldTime != other.HoldTime) return false;
      if (CdStart != other.CdStart) return false;
      if (CdEnd != other.CdEnd) return false;
      if(!collectionData_.Equals(other.collectionData_)) return false;
      if (ModelPath != other.ModelPath) return false;
      if (IconId != other.IconId) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in only non-default fields, so two messages that Equals treats as equal
    /// also give the same hash; the list's hash is always mixed in, and an empty list contributes
    /// its own fixed value.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (OccupyTime != 0) hash ^= OccupyTime.GetHashCode();
      if (HoldTime != 0) hash ^= HoldTime.GetHashCode();
      if (CdStart != 0) hash ^= CdStart.GetHashCode();
      if (CdEnd != 0) hash ^= CdEnd.GetHashCode();
      hash ^= collectionData_.GetHashCode();
      if (ModelPath.Length != 0) hash ^= ModelPath.GetHashCode();
      if (IconId != 0) hash ^= IconId.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending field-number order and omits zero ints and the empty string, so a
    /// reader sees an absent field and restores its default of 0 or "".
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (OccupyTime != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(OccupyTime);
      }
      if (HoldTime != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(HoldTime);
      }
      if (CdStart != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(CdStart);
      }
      if (CdEnd != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(CdEnd);
      }
      // An empty list writes nothing; each element becomes one tag-42 record holding its own
      // length and body.
      collectionData_.WriteTo(output, _repeated_collectionData_codec);
      if (ModelPath.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(ModelPath);
      }
      if (IconId != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(IconId);
      }
    }

    /// <summary>
    /// Must match WriteTo field for field, because nested messages are length-prefixed by this
    /// count; every tag here fits in one byte since all field numbers are below 16. For example,
    /// OccupyTime = 300 costs 1 + 2 = 3 bytes, while any negative int32 costs 1 + 10 = 11 bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (OccupyTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(OccupyTime);
      }
      if (HoldTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HoldTime);
      }
      if (CdStart != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CdStart);
      }
      if (CdEnd != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CdEnd);
      }
      size += collectionData_.CalculateSize(_repeated_collectionData_codec);
      if (ModelPath.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ModelPath);
      }
      if (IconId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IconId);
      }
      return size;
    }

    /// <summary>
    /// Non-default scalars from other overwrite this message's values, while list entries are
    /// appended; merging a 2-entry list into a 3-entry one leaves 5 entries. A merge can never
    /// reset a field back to 0 or "", because defaults are skipped.
    /// </summary>
    public void MergeFrom(MSceneWallSummonStoneData other) {
      if (other == null) {
        return;
      }
      if (other.OccupyTime != 0) {
        OccupyTime = other.OccupyTime;
      }
      if (other.HoldTime != 0) {
        HoldTime = other.HoldTime;
      }
      if (other.CdStart != 0) {
        CdStart = other.CdStart;
      }
      if (other.CdEnd != 0) {
        CdEnd = other.CdEnd;
      }
      collectionData_.Add(other.collectionData_);
      if (other.ModelPath.Length != 0) {
        ModelPath = other.ModelPath;
      }
      if (other.IconId != 0) {
        IconId = other.IconId;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input; unknown tags are skipped, so data
    /// carrying extra fields still parses. A scalar that appears twice ends up with its last value.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            OccupyTime = input.ReadInt32();
            break;
          }
          case 16: {
            HoldTime = input.ReadInt32();
            break;
          }
          case 24: {
            CdStart = input.ReadInt32();
            break;
          }
          case 32: {
            CdEnd = input.ReadInt32();
            break;
          }
          case 42: {
            // Each tag-42 record adds one more entry, so entries spread across the stream
            // accumulate rather than replace one another.
            collectionData_.AddEntriesFrom(input, _repeated_collectionData_codec);
            break;
          }
          case 50: {
            ModelPath = input.ReadString();
            break;
          }
          case 56: {
            IconId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Describes one collection placement: ids, counts, a spawn radius, an f3 position, a facing
  /// angle, seat path strings, flags and two AI event strings.
  /// </summary>
  public sealed class MSceneCollectionData : pb::IMessage<MSceneCollectionData> {
    private static readonly pb::MessageParser<MSceneCollectionData> _parser = new pb::MessageParser<MSceneCollectionData>(() => new MSceneCollectionData());
    public static pb::MessageParser<MSceneCollectionData> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 8 in PblSceneReflection's message list; it must stay in step with that list.
      get { return global::PbLocal.PblSceneReflection.Descriptor.MessageTypes[8]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MSceneCollectionData() {
    }

    public MSceneCollectionData(MSceneCollectionData other) : this() {
      collectionID_ = other.collectionID_;
      aIEvent_ = other.aIEvent_;
      count_ = other.count_;
      bornRadius_ = other.bornRadius_;
      // Position is cloned when present so the copy owns a separate f3; a null position stays null
      // in the copy.
      Position = other.position_ != null ? other.Position.Clone() : null;
      face_ = other.face_;
      seatPaths_ = other.seatPaths_.Clone();
      key_ = other.key_;
      enterWhenDisappear_ = other.enterWhenDisappear_;
      isDynamicGroup_ = other.isDynamicGroup_;
      elfId_ = other.elfId_;
      initInvisible_ = other.initInvisible_;
      startAIEvent_ = other.startAIEvent_;
    }

    public MSceneCollectionData Clone() {
      return new MSceneCollectionData(this);
    }

    public const int CollectionIDFieldNumber = 1;
    private int collectionID_;
    public int CollectionID {
      get { return collectionID_; }
      set {
        collectionID_ = value;
      }
    }

    public const int AIEventFieldNumber = 2;
    private string aIEvent_ = "";
    public string AIEvent {
      get { return aIEvent_; }
      set {
        aIEvent_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int CountFieldNumber = 3;
    private int count_;
    public int Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    public const int BornRadiusFieldNumber = 4;
    private float bornRadius_;
    public float BornRadius {
      get { return bornRadius_; }
      set {
        bornRadius_ = value;
      }
    }

    public const int PositionFieldNumber = 5;
    private global::PbLocal.f3 position_;
    public global::PbLocal.f3 Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }

    public const int FaceFieldNumber = 6;
    private float face_;
    public float Face {
      get { return face_; }
      set {
        face_ = value;
      }
    }

    public const int SeatPathsFieldNumber = 7;
    private static readonly pb::FieldCodec<string> _repeated_seatPaths_codec
        = pb::FieldCodec.ForString(58);
    private readonly pbc::RepeatedField<string> seatPaths_ = new pbc::RepeatedField<string>();
    public pbc::RepeatedField<string> SeatPaths {
      get { return seatPaths_; }
    }

    public const int KeyFieldNumber = 8;
    private int key_;
    public int Key {
      get { return key_; }
      set {
        key_ = value;
      }
    }

    public const int EnterWhenDisappearFieldNumber = 9;
    private bool enterWhenDisappear_;
    public bool EnterWhenDisappear {
      get { return enterWhenDisappear_; }
      set {
        enterWhenDisappear_ = value;
      }
    }

    public const int IsDynamicGroupFieldNumber = 10;
    private bool isDynamicGroup_;
    public bool IsDynamicGroup {
      get { return isDynamicGroup_; }
      set {
        isDynamicGroup_ = value;
      }
    }

    public const int ElfIdFieldNumber = 11;
    private int elfId_;
    public int ElfId {
      get { return elfId_; }
      set {
        elfId_ = value;
      }
    }

    public const int InitInvisibleFieldNumber = 12;
    private bool initInvisible_;
    public bool InitInvisible {
      get { return initInvisible_; }
      set {
        initInvisible_ = value;
      }
    }

    public const int StartAIEventFieldNumber = 13;
    private string startAIEvent_ = "";
    public string StartAIEvent {
      get { return startAIEvent_; }
      set {
        startAIEvent_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as MSceneCollectionData);
    }

    public bool Equals(MSceneCollectionData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CollectionID != other.CollectionID) return false;
      if (AIEvent != other.AIEvent) return false;
      if (Count != other.Count) return false;
      // Floats are compared with !=, so two separate instances that both hold NaN here compare
      // unequal, while 0F and -0F compare equal.
      if (BornRadius != other.BornRadius) return false;
      // object.Equals treats two null positions as equal and a single null as unequal, and
      // otherwise defers to f3's own Equals.
      if (!object.Equals(Position, other.Position)) return false;
      if (Face != other.Face) return false;
      if(!seatPaths_.Equals(other.seatPaths_)) return false;
      if (Key != other.Key) return false;
      if (EnterWhenDisappear != other.EnterWhenDisappear) return false;
      if (IsDynamicGroup != other.IsDynamicGroup) return false;
      if (ElfId != other.ElfId) return false;
      if (InitInvisible != other.InitInvisible) return false;
      if (StartAIEvent != other.StartAIEvent) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (CollectionID != 0) hash ^= CollectionID.GetHashCode();
      if (AIEvent.Length != 0) hash ^= AIEvent.GetHashCode();
      if (Count != 0) hash ^= Count.GetHashCode();
      // -0F compares equal to 0F, so a negative zero radius is also left out of the hash, the
      // output and merges.
      if (BornRadius != 0F) hash ^= BornRadius.GetHashCode();
      if (position_ != null) hash ^= Position.GetHashCode();
      if (Face != 0F) hash ^= Face.GetHashCode();
      hash ^= seatPaths_.GetHashCode();
      if (Key != 0) hash ^= Key.GetHashCode();
      if (EnterWhenDisappear != false) hash ^= EnterWhenDisappear.GetHashCode();
      if (IsDynamicGroup != false) hash ^= IsDynamicGroup.GetHashCode();
      if (ElfId != 0) hash ^= ElfId.GetHashCode();
      if (InitInvisible != false) hash ^= InitInvisible.GetHashCode();
      if (StartAIEvent.Length != 0) hash ^= StartAIEvent.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (CollectionID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(CollectionID);
      }
      if (AIEvent.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(AIEvent);
      }
      if (Count != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Count);
      }
      if (BornRadius != 0F) {
        // Tag 37 is 4 << 3 | 5, a fixed 32-bit value, which is why CalculateSize counts a flat 1 +
        // 4 bytes for it.
        output.WriteRawTag(37);
        output.WriteFloat(BornRadius);
      }
      if (position_ != null) {
        // Position is written as a nested length-delimited message under tag 42 (5 << 3 | 2), with
        // its length taken from f3's CalculateSize.
        output.WriteRawTag(42);
        output.WriteMessage(Position);
      }
      if (Face != 0F) {
        output.WriteRawTag(53);
        output.WriteFloat(Face);
      }
      // An empty seat path list writes nothing; otherwise each string goes out under tag 58 in
      // list order.
      seatPaths_.WriteTo(output, _repeated_seatPaths_codec);
      if (Key != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Key);
      }
      if (EnterWhenDisappear != false) {
        // Only true is written, as tag 72 (9 << 3 | 0) followed by one byte; false is simply
        // omitted.
        output.WriteRawTag(72);
        output.WriteBool(EnterWhenDisappear);
      }
      if (IsDynamicGroup != false) {
        output.WriteRawTag(80);
        output.WriteBool(IsDynamicGroup);
      }
      if (ElfId != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(ElfId);
      }
      if (InitInvisible != false) {
        output.WriteRawTag(96);
        output.WriteBool(InitInvisible);
      }
      if (StartAIEvent.Length != 0) {
        // Tag 106 is 13 << 3 | 2; it still fits in one byte because it is below 128, matching the
        // 1 + string size in CalculateSize.
        output.WriteRawTag(106);
        output.WriteString(StartAIEvent);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (CollectionID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CollectionID);
      }
      if (AIEvent.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AIEvent);
      }
      if (Count != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
      }
      if (BornRadius != 0F) {
        // A float always takes 4 bytes on the wire, regardless of its value.
        size += 1 + 4;
      }
      if (position_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
      }
      if (Face != 0F) {
        size += 1 + 4;
      }
      size += seatPaths_.CalculateSize(_repeated_seatPaths_codec);
      if (Key != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Key);
      }
      if (EnterWhenDisappear != false) {
        // One tag byte plus one byte for the encoded true value.
        size += 1 + 1;
      }
      if (IsDynamicGroup != false) {
        size += 1 + 1;
      }
      if (ElfId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ElfId);
      }
      if (InitInvisible != false) {
        size += 1 + 1;
      }
      if (StartAIEvent.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(StartAIEvent);
      }
      return size;
    }

    public void MergeFrom(MSceneCollectionData other) {
      if (other == null) {
        return;
      }
      if (other.CollectionID != 0) {
        CollectionID = other.CollectionID;
      }
      if (other.AIEvent.Length != 0) {
        AIEvent = other.AIEvent;
      }
      if (other.Count != 0) {
        Count = other.Count;
      }
      if (other.BornRadius != 0F) {
        BornRadius = other.BornRadius;
      }
      // The nested position is merged field by field rather than replaced; an empty f3 is created
      // first, so a set but empty position in other still makes this one non-null.
      if (other.position_ != null) {
        if (position_ == null) {
          position_ = new global::PbLocal.f3();
        }
        Position.MergeFrom(other.Position);
      }
      if (other.Face != 0F) {
        Face = other.Face;
      }
      // Seat paths are appended, so merging ["a"] into ["b"] gives ["b", "a"].
      seatPaths_.Add(other.seatPaths_);
      if (other.Key != 0) {
        Key = other.Key;
      }
      if (other.EnterWhenDisappear != false) {
        EnterWhenDisappear = other.EnterWhenDisappear;
      }
      if (other.IsDynamicGroup != false) {
        IsDynamicGroup = other.IsDynamicGroup;
      }
      if (other.ElfId != 0) {
        ElfId = other.ElfId;
      }
      if (other.InitInvisible != false) {
        InitInvisible = other.InitInvisible;
      }
      if (other.StartAIEvent.Length != 0) {
        StartAIEvent = other.StartAIEvent;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            CollectionID = input.ReadInt32();
            break;
          }
          case 18: {
            AIEvent = input.ReadString();
            break;
          }
          case 24: {
            Count = input.ReadInt32();
            break;
          }
          case 37: {
            BornRadius = input.ReadFloat();
            break;
          }
          case 42: {
            // Repeated tag-42 records merge into the same f3 instance instead of replacing it, so
            // fields from earlier records survive unless a later record sets them again.
            if (position_ == null) {
              position_ = new global::PbLocal.f3();
            }
            input.ReadMessage(position_);
            break;
          }
          case 53: {
            Face = input.ReadFloat();
            break;
          }
          case 58: {
            // Each tag-58 record adds one string, so seat paths accumulate in the order they were
            // read.
            seatPaths_.AddEntriesFrom(input, _repeated_seatPaths_codec);
            break;
          }
          case 64: {
            Key = input.ReadInt32();
            break;
          }
          case 72: {
            EnterWhenDisappear = input.ReadBool();
            break;
          }
          case 80: {
            IsDynamicGroup = input.ReadBool();
            break;
          }
          case 88: {
            ElfId = input.ReadInt32();
            break;
          }
          case 96: {
            InitInvisible = input.ReadBool();
            break;
          }
          case 106: {
            StartAIEvent = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Pairs a collection id with an optional nested MSceneFishpondWaterData message.
  /// </summary>
  public sealed class MSceneFishpondData : pb::IMessage<MSceneFishpondData> {
    private static readonly pb::MessageParser<MSceneFishpondData> _parser = new pb::MessageParser<MSceneFishpondData>(() => new MSceneFishpondData());
    public static pb::MessageParser<MSceneFishpondData> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 9 in PblSceneReflection's message list, the slot after MSceneCollectionData.
      get { return global::PbLocal.PblSceneReflection.Descriptor.MessageTypes[9]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MSceneFishpondData() {
    }

    public MSceneFishpondData(MSceneFishpondData other) : this() {
      collectionID_ = other.collectionID_;
      // Water data is cloned when present so the copy does not share the nested message; null
      // stays null.
      WaterData = other.waterData_ != null ? other.WaterData.Clone() : null;
    }

    public MSceneFishpondData Clone() {
      return new MSceneFishpondData(this);
    }

    public const int CollectionIDFieldNumber = 1;
    private int collectionID_;
    public int CollectionID {
      get { return collectionID_; }
      set {
        collectionID_ = value;
      }
    }

    public const int WaterDataFieldNumber = 2;
    private global::PbLocal.MSceneFishpondWaterData waterData_;
    public global::PbLocal.MSceneFishpondWaterData WaterData {
      get { return waterData_; }
      set {
        waterData_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as MSceneFishpondData);
    }

    public bool Equals(MSceneFishpondData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CollectionID != other.CollectionID) return false;
      // Two null WaterData values count as equal; otherwise the result comes from the nested
      // message's own Equals.
      if (!object.Equals(WaterData, other.WaterData)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (CollectionID != 0) hash ^= CollectionID.GetHashCode();
      // Water data changes the hash only when present, which matches WriteTo leaving out a null
      // nested message.
      if (waterData_ != null) hash ^= WaterData.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (CollectionID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(CollectionID);
      }
      if (waterData_ != null) {
        // Tag 18 is 2 << 3 | 2; the nested message is written with a length prefix that
        // CalculateSize accounts for through ComputeMessageSize.
        output.WriteRawTag(18);
        output.WriteMessage(WaterData);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (CollectionID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CollectionID);
      }
      if (waterData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(WaterData);
      }
      return size;
    }

    public void MergeFrom(MSceneFishpondData other) {
      if (other == null) {
        return;
      }
      if (other.CollectionID != 0) {
        CollectionID = other.CollectionID;
      }
      // Water data is merged into the existing nested message, or into a fresh empty one if none
      // exists, so values already set here are kept unless other supplies non-default ones.
      if (other.waterData_ != null) {
        if (waterData_ == null) {
          waterData_ = new global::PbLocal.MSceneFishpondWaterData();
        }
        WaterData.MergeFrom(other.WaterData);
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            CollectionID = input.ReadInt32();
            break;
          }
          case 18: {
            // Creating the message on first sight and merging into it means several tag-18 records
            // combine into one WaterData rather than the last one winning.
            if (waterData_ == null) {
              waterData_ = new global::PbLocal.MSceneFishpondWaterData();
            }
            input.ReadMessage(waterData_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
