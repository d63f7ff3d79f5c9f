/*
 * Defines three message types that read and write the protobuf wire format through
 * Google.Protobuf. The first is a record with five repeated Item lists, int and ulong scalars, and
 * three nested messages; the second is a request with a ulong and a bool; the third is an argument
 * set of four unsigned ints. Each type follows the same cycle: CalculateSize and WriteTo encode
 * the non-default fields in ascending field-number order, and MergeFrom(CodedInputStream) decodes
 * a stream tag by tag into an existing instance. The static Parser creates an empty instance and
 * fills it through that method. Equals, GetHashCode, the copy constructor and MergeFrom(other)
 * walk the same field list, so a new field must be added to each of them, as well as to the tag
 * cases and codecs.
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
  /// Repeated fields are readonly and created with the object, so they are never null and are
  /// changed in place through their getters. Nested message fields start null and stay null until
  /// they are assigned, merged or read from a stream.
  /// </summary>
  public sealed class FashionRecord : pb::IMessage<FashionRecord> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FashionRecord> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks entry 428 of the shared reflection descriptor's message list. The index must match
      // this type's position in that list, or reflection-based code such as the JsonFormatter used
      // by ToString would describe the wrong message.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[428]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Has no setter: callers add or remove Items on the returned collection. The copy constructor
    /// can replace it only because readonly fields may be assigned inside a constructor.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.Item> ownFashion_ = new pbc::RepeatedField<global::TALNEVEX.Item>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FashionRecord() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FashionRecord(FashionRecord other) : this() {
      // Each repeated list is replaced with its Clone result, so later Add calls on the copy do
      // not change the source list.
      ownFashion_ = other.ownFashion_.Clone();
      wearFashionUid_ = other.wearFashionUid_;
      ownOrnament_ = other.ownOrnament_.Clone();
      wearOrnamentIds_ = other.wearOrnamentIds_.Clone();
      currentHairId_ = other.currentHairId_;
      // Nested messages are cloned only when present, so a null in the source stays null in the
      // copy instead of throwing on Clone.
      Eye = other.eye_ != null ? other.Eye.Clone() : null;
      fashionCount_ = other.fashionCount_;
      fashionCountHistory_ = other.fashionCountHistory_;
      ownHeadPortrait_ = other.ownHeadPortrait_.Clone();
      wearHeadPortrautUid_ = other.wearHeadPortrautUid_;
      FashionCountAward = other.fashionCountAward_ != null ? other.FashionCountAward.Clone() : null;
      equipOrnament_ = other.equipOrnament_.Clone();
      RoFashion = other.roFashion_ != null ? other.RoFashion.Clone() : null;
      portraitFrame_ = other.portraitFrame_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FashionRecord Clone() {
      // Returns a separate instance built by the copy constructor.
      return new FashionRecord(this);
    }

    /// <summary>Field number for the "ownFashion" field.</summary>
    public const int OwnFashionFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.Item> OwnFashion {
      get { return ownFashion_; }
    }

    /// <summary>Field number for the "wearFashionUid" field.</summary>
    public const int WearFashionUidFieldNumber = 2;
    /// <summary>
    /// Zero is the default and counts as absent for every scalar in this class. WriteTo skips it,
    /// GetHashCode ignores it, and MergeFrom(other) never copies it over an existing value.
    /// </summary>
    private ulong wearFashionUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong WearFashionUid {
      get { return wearFashionUid_; }
      set {
        wearFashionUid_ = value;
      }
    }

    /// <summary>Field number for the "ownOrnament" field.</summary>
    public const int OwnOrnamentFieldNumber = 3;
    private readonly pbc::RepeatedField<global::TALNEVEX.Item> ownOrnament_ = new pbc::RepeatedField<global::TALNEVEX.Item>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.Item> OwnOrnament {
      get { return ownOrnament_; }
    }

    /// <summary>Field number for the "wearOrnamentIds" field.</summary>
    public const int WearOrnamentIdsFieldNumber = 4;
    /// <summary>
    /// Elements are PBuint32 messages, not raw integers, so each id goes on the wire as its own
    /// length-delimited nested message under tag 34.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.PBuint32> wearOrnamentIds_ = new pbc::RepeatedField<global::TALNEVEX.PBuint32>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.PBuint32> WearOrnamentIds {
      get { return wearOrnamentIds_; }
    }

    /// <summary>Field number for the "currentHairId" field.</summary>
    public const int CurrentHairIdFieldNumber = 5;
    private int currentHairId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurrentHairId {
      get { return currentHairId_; }
      set {
        currentHairId_ = value;
      }
    }

    /// <summary>Field number for the "eye" field.</summary>
    public const int EyeFieldNumber = 6;
    /// <summary>
    /// Null means the field is absent. A non-null but empty EyeInfo is still written, as a tag and
    /// a zero length.
    /// </summary>
    private global::TALNEVEX.EyeInfo eye_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.EyeInfo Eye {
      get { return eye_; }
      set {
        eye_ = value;
      }
    }

    /// <summary>Field number for the "fashionCount" field.</summary>
    public const int FashionCountFieldNumber = 7;
    private int fashionCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FashionCount {
      get { return fashionCount_; }
      set {
        fashionCount_ = value;
      }
    }

    /// <summary>Field number for the "fashionCountHistory" field.</summary>
    public const int FashionCountHistoryFieldNumber = 8;
    private int fashionCountHistory_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FashionCountHistory {
      get { return fashionCountHistory_; }
      set {
        fashionCountHistory_ = value;
      }
    }

    /// <summary>Field number for the "ownHeadPortrait" field.</summary>
    public const int OwnHeadPortraitFieldNumber = 9;
    private readonly pbc::RepeatedField<global::TALNEVEX.Item> ownHeadPortrait_ = new pbc::RepeatedField<global::TALNEVEX.Item>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.Item> OwnHeadPortrait {
      get { return ownHeadPortrait_; }
    }

    /// <summary>Field number for the "wearHeadPortrautUid" field.</summary>
    public const int WearHeadPortrautUidFieldNumber = 10;
    private ulong wearHeadPortrautUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong WearHeadPortrautUid {
      get { return wearHeadPortrautUid_; }
      set {
        wearHeadPortrautUid_ = value;
      }
    }

    /// <summary>Field number for the "fashionCountAward" field.</summary>
    public const int FashionCountAwardFieldNumber = 11;
    /// <summary>
    /// Same null-means-absent rule as eye_. A stream occurrence or a merge creates it on demand.
    /// </summary>
    private global::TALNEVEX.RepeatPairIntInt fashionCountAward_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.RepeatPairIntInt FashionCountAward {
      get { return fashionCountAward_; }
      set {
        fashionCountAward_ = value;
      }
    }

    /// <summary>Field number for the "equipOrnament" field.</summary>
    public const int EquipOrnamentFieldNumber = 12;
    private readonly pbc::RepeatedField<global::TALNEVEX.Item> equipOrnament_ = new pbc::RepeatedField<global::TALNEVEX.Item>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.Item> EquipOrnament {
      get { return equipOrnament_; }
    }

    /// <summary>Field number for the "roFashion" field.</summary>
    public const int RoFashionFieldNumber = 13;
    /// <summary>
    /// Same null-means-absent rule. It is merged recursively, never replaced wholesale, when a
    /// second value arrives.
    /// </summary>
    private global::TALNEVEX.RoFashionRecordPb roFashion_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.RoFashionRecordPb RoFashion {
      get { return roFashion_; }
      set {
        roFashion_ = value;
      }
    }

    /// <summary>Field number for the "portraitFrame" field.</summary>
    public const int PortraitFrameFieldNumber = 14;
    private int portraitFrame_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PortraitFrame {
      get { return portraitFrame_; }
      set {
        portraitFrame_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast yields null for any other type, so comparing with a non-FashionRecord returns
      // false.
      return Equals(other as FashionRecord);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FashionRecord other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same reference short-cuts the field walk.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares counts and then elements in order, so the same Items in a
      // different order make the records unequal.
      if(!ownFashion_.Equals(other.ownFashion_)) return false;
      if (WearFashionUid != other.WearFashionUid) return false;
      if(!ownOrnament_.Equals(other.ownOrnament_)) return false;
      if(!wearOrnamentIds_.Equals(other.wearOrnamentIds_)) return false;
      if (CurrentHairId != other.CurrentHairId) return false;
      // object.Equals treats two nulls as equal and one null as unequal before it calls
      // EyeInfo.Equals.
      if (!object.Equals(Eye, other.Eye)) return false;
      if (FashionCount != other.FashionCount) return false;
      if (FashionCountHistory != other.FashionCountHistory) return false;
      if(!ownHeadPortrait_.Equals(other.ownHeadPortrait_)) return false;
      if (WearHeadPortrautUid != other.WearHeadPortrautUid) return false;
      if (!object.Equals(FashionCountAward, other.FashionCountAward)) return false;
      if(!equipOrnament_.Equals(other.equipOrnament_)) return false;
      if (!object.Equals(RoFashion, other.RoFashion)) return false;
      if (PortraitFrame != other.PortraitFrame) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Default-valued scalars and null messages are skipped. A field left at zero therefore
      // hashes the same as one never set, which keeps the hash consistent with Equals. Lists are
      // always mixed in because an empty list is their default.
      int hash = 1;
      hash ^= ownFashion_.GetHashCode();
      if (WearFashionUid != 0UL) hash ^= WearFashionUid.GetHashCode();
      hash ^= ownOrnament_.GetHashCode();
      hash ^= wearOrnamentIds_.GetHashCode();
      if (CurrentHairId != 0) hash ^= CurrentHairId.GetHashCode();
      if (eye_ != null) hash ^= Eye.GetHashCode();
      if (FashionCount != 0) hash ^= FashionCount.GetHashCode();
      if (FashionCountHistory != 0) hash ^= FashionCountHistory.GetHashCode();
      hash ^= ownHeadPortrait_.GetHashCode();
      if (WearHeadPortrautUid != 0UL) hash ^= WearHeadPortrautUid.GetHashCode();
      if (fashionCountAward_ != null) hash ^= FashionCountAward.GetHashCode();
      hash ^= equipOrnament_.GetHashCode();
      if (roFashion_ != null) hash ^= RoFashion.GetHashCode();
      if (PortraitFrame != 0) hash ^= PortraitFrame.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces a JSON rendering meant for logs and debugging, not for wire exchange.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each repeated codec writes its own tag before every element, and an empty list writes
      // nothing at all.
      ownFashion_.WriteTo(output, _repeated_ownFashion_codec);
      if (WearFashionUid != 0UL) {
        // Tag 16 is field 2 shifted left three bits with wire type 0 (varint). Every raw tag below
        // follows the same rule: field number times 8 plus wire type.
        output.WriteRawTag(16);
        output.WriteUInt64(WearFashionUid);
      }
      ownOrnament_.WriteTo(output, _repeated_ownOrnament_codec);
      wearOrnamentIds_.WriteTo(output, _repeated_wearOrnamentIds_codec);
      if (CurrentHairId != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(CurrentHairId);
      }
      if (eye_ != null) {
        // Tag 50 is field 6 times 8 plus wire type 2 (length-delimited). WriteMessage puts the
        // nested size before the nested body.
        output.WriteRawTag(50);
        output.WriteMessage(Eye);
      }
      if (FashionCount != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(FashionCount);
      }
      if (FashionCountHistory != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(FashionCountHistory);
      }
      ownHeadPortrait_.WriteTo(output, _repeated_ownHeadPortrait_codec);
      if (WearHeadPortrautUid != 0UL) {
        // Tag 80 is field 10 times 8 with wire type 0.
        output.WriteRawTag(80);
        output.WriteUInt64(WearHeadPortrautUid);
      }
      if (fashionCountAward_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(FashionCountAward);
      }
      equipOrnament_.WriteTo(output, _repeated_equipOrnament_codec);
      if (roFashion_ != null) {
        // Tag 106 is field 13 times 8 plus 2.
        output.WriteRawTag(106);
        output.WriteMessage(RoFashion);
      }
      if (PortraitFrame != 0) {
        // Tag 112 is field 14 times 8 with varint wire type.
        output.WriteRawTag(112);
        output.WriteInt32(PortraitFrame);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must agree byte for byte with WriteTo, because nested messages are length-prefixed by this
      // value. Every tag here is below 128, so it costs one byte. For example, WearFashionUid =
      // 300 needs a two-byte varint, adding 1 + 2 = 3.
      int size = 0;
      size += ownFashion_.CalculateSize(_repeated_ownFashion_codec);
      if (WearFashionUid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(WearFashionUid);
      }
      size += ownOrnament_.CalculateSize(_repeated_ownOrnament_codec);
      size += wearOrnamentIds_.CalculateSize(_repeated_wearOrnamentIds_codec);
      if (CurrentHairId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentHairId);
      }
      if (eye_ != null) {
        // ComputeMessageSize counts the length prefix as well as the nested body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Eye);
      }
      if (FashionCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FashionCount);
      }
      if (FashionCountHistory != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FashionCountHistory);
      }
      size += ownHeadPortrait_.CalculateSize(_repeated_ownHeadPortrait_codec);
      if (WearHeadPortrautUid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(WearHeadPortrautUid);
      }
      if (fashionCountAward_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FashionCountAward);
      }
      size += equipOrnament_.CalculateSize(_repeated_equipOrnament_codec);
      if (roFashion_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RoFashion);
      }
      if (PortraitFrame != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PortraitFrame);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FashionRecord other) {
      // Merging null leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Repeated fields append rather than replace. A record owning 2 Items merged with one owning
      // 3 ends with 5, in that order.
      ownFashion_.Add(other.ownFashion_);
      // A zero in the other record never clears a set value here. Resetting a scalar needs a
      // direct assignment instead.
      if (other.WearFashionUid != 0UL) {
        WearFashionUid = other.WearFashionUid;
      }
      ownOrnament_.Add(other.ownOrnament_);
      wearOrnamentIds_.Add(other.wearOrnamentIds_);
      if (other.CurrentHairId != 0) {
        CurrentHairId = other.CurrentHairId;
      }
      // Creates an empty target when needed and then merges field by field, so values set only on
      // this side survive.
      if (other.eye_ != null) {
        if (eye_ == null) {
          eye_ = new global::TALNEVEX.EyeInfo();
        }
        Eye.MergeFrom(other.Eye);
      }
      if (other.FashionCount != 0) {
        FashionCount = other.FashionCount;
      }
      if (other.FashionCountHistory != 0) {
        FashionCountHistory = other.FashionCountHistory;
      }
      ownHeadPortrait_.Add(other.ownHeadPortrait_);
      if (other.WearHeadPortrautUid != 0UL) {
        WearHeadPortrautUid = other.WearHeadPortrautUid;
      }
      if (other.fashionCountAward_ != null) {
        if (fashionCountAward_ == null) {
          fashionCountAward_ = new global::TALNEVEX.RepeatPairIntInt();
        }
        FashionCountAward.MergeFrom(other.FashionCountAward);
      }
      equipOrnament_.Add(other.equipOrnament_);
      if (other.roFashion_ != null) {
        if (roFashion_ == null) {
          roFashion_ = new global::TALNEVEX.RoFashionRecordPb();
        }
        RoFashion.MergeFrom(other.RoFashion);
      }
      if (other.PortraitFrame != 0) {
        PortraitFrame = other.PortraitFrame;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadTag returns 0 at the end of the input, which ends the loop. Each tag holds the field
      // number and wire type, so one field has a different case value for each wire type.
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags are skipped and not stored, so writing the record back out drops
            // them.
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 occurrence appends one Item, so entries spread across the stream, or
            // across several merged streams, accumulate.
            ownFashion_.AddEntriesFrom(input, _repeated_ownFashion_codec);
            break;
          }
          case 16: {
            // Unlike MergeFrom(other), a value read here is assigned even when it is zero. A later
            // occurrence of the same tag overwrites an earlier one.
            WearFashionUid = input.ReadUInt64();
            break;
          }
          case 26: {
            ownOrnament_.AddEntriesFrom(input, _repeated_ownOrnament_codec);
            break;
          }
          case 34: {
            wearOrnamentIds_.AddEntriesFrom(input, _repeated_wearOrnamentIds_codec);
            break;
          }
          case 40: {
            CurrentHairId = input.ReadInt32();
            break;
          }
          case 50: {
            // A second occurrence of tag 50 merges into the existing EyeInfo instead of replacing
            // it.
            if (eye_ == null) {
              eye_ = new global::TALNEVEX.EyeInfo();
            }
            input.ReadMessage(eye_);
            break;
          }
          case 56: {
            FashionCount = input.ReadInt32();
            break;
          }
          case 64: {
            FashionCountHistory = input.ReadInt32();
            break;
          }
          case 74: {
            ownHeadPortrait_.AddEntriesFrom(input, _repeated_ownHeadPortrait_codec);
            break;
          }
          case 80: {
            WearHeadPortrautUid = input.ReadUInt64();
            break;
          }
          case 90: {
            // Same create-then-merge rule as tag 50, for field 11.
            if (fashionCountAward_ == null) {
              fashionCountAward_ = new global::TALNEVEX.RepeatPairIntInt();
            }
            input.ReadMessage(fashionCountAward_);
            break;
          }
          case 98: {
            equipOrnament_.AddEntriesFrom(input, _repeated_equipOrnament_codec);
            break;
          }
          case 106: {
            // Same create-then-merge rule, for field 13.
            if (roFashion_ == null) {
              roFashion_ = new global::TALNEVEX.RoFashionRecordPb();
            }
            input.ReadMessage(roFashion_);
            break;
          }
          case 112: {
            PortraitFrame = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory supplies an empty instance, which the parser then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<FashionRecord> _parser = new pb::MessageParser<FashionRecord>(() => new FashionRecord());
    /// <summary>
    /// The tag given to each codec must equal the matching case label in
    /// MergeFrom(CodedInputStream) and the tag WriteTo produces. Here 10 is field 1 with wire type
    /// 2.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.Item> _repeated_ownFashion_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.Item.Parser);
    private static readonly pb::FieldCodec<global::TALNEVEX.Item> _repeated_ownOrnament_codec
        = pb::FieldCodec.ForMessage(26, global::TALNEVEX.Item.Parser);
    /// <summary>
    /// 34 is field 4 times 8 plus 2, and elements are parsed with PBuint32's parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PBuint32> _repeated_wearOrnamentIds_codec
        = pb::FieldCodec.ForMessage(34, global::TALNEVEX.PBuint32.Parser);
    private static readonly pb::FieldCodec<global::TALNEVEX.Item> _repeated_ownHeadPortrait_codec
        = pb::FieldCodec.ForMessage(74, global::TALNEVEX.Item.Parser);
    /// <summary>
    /// 98 is field 12 times 8 plus 2.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.Item> _repeated_equipOrnament_codec
        = pb::FieldCodec.ForMessage(98, global::TALNEVEX.Item.Parser);
  }

  /// <summary>
  /// A request carrying a ulong uid and a bool flag. Both fields follow the
  /// zero-or-false-means-absent rule.
  /// </summary>
  public sealed class WearFashionReq : pb::IMessage<WearFashionReq> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<WearFashionReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[429]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WearFashionReq() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WearFashionReq(WearFashionReq other) : this() {
      uid_ = other.uid_;
      isPutOn_ = other.isPutOn_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WearFashionReq Clone() {
      return new WearFashionReq(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private ulong uid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Uid {
      get { return uid_; }
      set {
        uid_ = value;
      }
    }

    /// <summary>Field number for the "isPutOn" field.</summary>
    public const int IsPutOnFieldNumber = 2;
    /// <summary>
    /// False is the default, so a request with IsPutOn false is sent without field 2, and a
    /// receiver reading it sees false.
    /// </summary>
    private bool isPutOn_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsPutOn {
      get { return isPutOn_; }
      set {
        isPutOn_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A non-WearFashionReq argument becomes null and compares unequal.
      return Equals(other as WearFashionReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(WearFashionReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (IsPutOn != other.IsPutOn) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Uid != 0UL) hash ^= Uid.GetHashCode();
      // False is skipped, so an unset flag and a false flag hash alike.
      if (IsPutOn != false) hash ^= IsPutOn.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid != 0UL) {
        // Tag 8 is field 1 with varint wire type.
        output.WriteRawTag(8);
        output.WriteUInt64(Uid);
      }
      if (IsPutOn != false) {
        // Tag 16 is field 2 with varint wire type. A bool is written as a single varint byte.
        output.WriteRawTag(16);
        output.WriteBool(IsPutOn);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Uid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Uid);
      }
      if (IsPutOn != false) {
        // One byte for the tag and one for the bool, so a true flag always adds exactly 2.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(WearFashionReq other) {
      if (other == null) {
        return;
      }
      if (other.Uid != 0UL) {
        Uid = other.Uid;
      }
      // A false in the other request cannot turn a true back to false.
      if (other.IsPutOn != false) {
        IsPutOn = other.IsPutOn;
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
            // A uid read from the stream overwrites any current value, including with zero.
            Uid = input.ReadUInt64();
            break;
          }
          case 16: {
            IsPutOn = input.ReadBool();
            break;
          }
        }
      }
    }

    /// <summary>
    /// The parser builds an empty request and fills it from the stream.
    /// </summary>
    private static readonly pb::MessageParser<WearFashionReq> _parser = new pb::MessageParser<WearFashionReq>(() => new WearFashionReq());
  }

  /// <summary>
  /// Four unsigned ints, each treated as absent when zero.
  /// </summary>
  public sealed class CreateStaticSceneArg : pb::IMessage<CreateStaticSceneArg> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CreateStaticSceneArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[430]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CreateStaticSceneArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CreateStaticSceneArg(CreateStaticSceneArg other) : this() {
      // All four fields are value types, so a field-by-field copy fully separates the clone.
      uniqueId_ = other.uniqueId_;
      sceneId_ = other.sceneId_;
      gsLine_ = other.gsLine_;
      sceneLine_ = other.sceneLine_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CreateStaticSceneArg Clone() {
      return new CreateStaticSceneArg(this);
    }

    /// <summary>Field number for the "uniqueId" field.</summary>
    public const int UniqueIdFieldNumber = 1;
    private uint uniqueId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint UniqueId {
      get { return uniqueId_; }
      set {
        uniqueId_ = value;
      }
    }

    /// <summary>Field number for the "sceneId" field.</summary>
    public const int SceneIdFieldNumber = 2;
    private uint sceneId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint SceneId {
      get { return sceneId_; }
      set {
        sceneId_ = value;
      }
    }

    /// <summary>Field number for the "gsLine" field.</summary>
    public const int GsLineFieldNumber = 3;
    private uint gsLine_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint GsLine {
      get { return gsLine_; }
      set {
        gsLine_ = value;
      }
    }

    /// <summary>Field number for the "sceneLine" field.</summary>
    public const int SceneLineFieldNumber = 4;
    private uint sceneLine_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint SceneLine {
      get { return sceneLine_; }
      set {
        sceneLine_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CreateStaticSceneArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CreateStaticSceneArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in declaration order, and the first difference returns false.
      if (UniqueId != other.UniqueId) return false;
      if (SceneId != other.SceneId) return false;
      if (GsLine != other.GsLine) return false;
      if (SceneLine != other.SceneLine) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-zero fields contribute. For example, with only SceneId = 5 the hash is 1 XOR 5's
      // hash.
      if (UniqueId != 0) hash ^= UniqueId.GetHashCode();
      if (SceneId != 0) hash ^= SceneId.GetHashCode();
      if (GsLine != 0) hash ^= GsLine.GetHashCode();
      if (SceneLine != 0) hash ^= SceneLine.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8, 16, 24 and 32 are fields 1 to 4 times 8 with varint wire type, written in that
      // order.
      if (UniqueId != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(UniqueId);
      }
      if (SceneId != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(SceneId);
      }
      if (GsLine != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(GsLine);
      }
      if (SceneLine != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(SceneLine);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (UniqueId != 0) {
        // Each set field costs one tag byte plus its varint. For example, UniqueId = 200 adds 1 +
        // 2 = 3, while SceneId = 5 adds 1 + 1 = 2.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(UniqueId);
      }
      if (SceneId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SceneId);
      }
      if (GsLine != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GsLine);
      }
      if (SceneLine != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SceneLine);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CreateStaticSceneArg other) {
      if (other == null) {
        return;
      }
      // As in the other types, zeros in the other argument leave current values in place.
      if (other.UniqueId != 0) {
        UniqueId = other.UniqueId;
      }
      if (other.SceneId != 0) {
        SceneId = other.SceneId;
      }
      if (other.GsLine != 0) {
        GsLine = other.GsLine;
      }
      if (other.SceneLine != 0) {
        SceneLine = other.SceneLine;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop runs until ReadTag returns 0. Repeated occurrences of a field keep the last value
      // read.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            UniqueId = input.ReadUInt32();
            break;
          }
          case 16: {
            SceneId = input.ReadUInt32();
            break;
          }
          case 24: {
            GsLine = input.ReadUInt32();
            break;
          }
          case 32: {
            SceneLine = input.ReadUInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// The parser builds an empty argument set and fills it through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<CreateStaticSceneArg> _parser = new pb::MessageParser<CreateStaticSceneArg>(() => new CreateStaticSceneArg());
  }

  #endregion

}

#endregion Designer generated code
