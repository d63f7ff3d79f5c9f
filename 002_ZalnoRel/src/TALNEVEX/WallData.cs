/*
 * Holds the settings of one wall record as sixteen protobuf fields: scalar numbers and flags, two
 * strings, an enum and five optional nested messages. It converts them to and from the binary wire
 * format. The parser builds an empty instance that MergeFrom(CodedInputStream) fills tag by tag.
 * WriteTo writes only the fields that differ from their defaults, in ascending field order.
 * CalculateSize must agree with WriteTo byte for byte, so any change to one must be mirrored in
 * the other. MergeFrom(WallData) overlays the non-default fields of another instance, and nested
 * messages are merged instead of replaced. Clone, Equals and GetHashCode walk the same field list.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  public sealed class WallData : pb::IMessage<WallData> {
    /// <summary>
    /// Each parse gets its own new instance from this factory, so parsed messages never share
    /// mutable state.
    /// </summary>
    private static readonly pb::MessageParser<WallData> _parser = new pb::MessageParser<WallData>(() => new WallData());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<WallData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Takes the message type at position 51 of the reflection descriptor's list, which places it
      // directly before EnterWallSyncInfo at 52. The index must follow that list's order.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[51]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public WallData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public WallData(WallData other) : this() {
      uuid_ = other.uuid_;
      wallId_ = other.wallId_;
      // Scalars and strings are assigned directly, and strings can be shared because .NET strings
      // are immutable. Each of the five nested messages goes through Clone instead, so editing the
      // copy's nested data does not touch the source; a null nested field stays null.
      wallScale_ = other.wallScale_ != null ? other.wallScale_.Clone() : null;
      enable_ = other.enable_;
      airWallFxId_ = other.airWallFxId_;
      type_ = other.type_;
      collideType_ = other.collideType_;
      cookData_ = other.cookData_ != null ? other.cookData_.Clone() : null;
      prizeData_ = other.prizeData_ != null ? other.prizeData_.Clone() : null;
      colonyData_ = other.colonyData_ != null ? other.colonyData_.Clone() : null;
      triggerType_ = other.triggerType_;
      transStateName_ = other.transStateName_;
      reachStateName_ = other.reachStateName_;
      isSinglewall_ = other.isSinglewall_;
      isCrossatk_ = other.isCrossatk_;
      lightData_ = other.lightData_ != null ? other.lightData_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public WallData Clone() {
      return new WallData(this);
    }

    /// <summary>Field number for the "uuid" field.</summary>
    public const int UuidFieldNumber = 1;
    private ulong uuid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong Uuid {
      get { return uuid_; }
      set {
        uuid_ = value;
      }
    }

    /// <summary>Field number for the "wallId" field.</summary>
    public const int WallIdFieldNumber = 2;
    private int wallId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int WallId {
      get { return wallId_; }
      set {
        wallId_ = value;
      }
    }

    /// <summary>Field number for the "wallScale" field.</summary>
    public const int WallScaleFieldNumber = 3;
    private global::TALNEVEX.Vec3 wallScale_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.Vec3 WallScale {
      get { return wallScale_; }
      set {
        wallScale_ = value;
      }
    }

    /// <summary>Field number for the "enable" field.</summary>
    public const int EnableFieldNumber = 4;
    private bool enable_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Enable {
      get { return enable_; }
      set {
        enable_ = value;
      }
    }

    /// <summary>Field number for the "airWallFxId" field.</summary>
    public const int AirWallFxIdFieldNumber = 5;
    private int airWallFxId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int AirWallFxId {
      get { return airWallFxId_; }
      set {
        airWallFxId_ = value;
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 6;
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "collideType" field.</summary>
    public const int CollideTypeFieldNumber = 7;
    /// <summary>
    /// Starts at KNone because KNone is the value treated as unset throughout. WriteTo,
    /// CalculateSize, GetHashCode and MergeFrom all skip the field while it equals KNone.
    /// </summary>
    private global::TALNEVEX.WallCollideType collideType_ = global::TALNEVEX.WallCollideType.KNone;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.WallCollideType CollideType {
      get { return collideType_; }
      set {
        collideType_ = value;
      }
    }

    /// <summary>Field number for the "cookData" field.</summary>
    public const int CookDataFieldNumber = 8;
    private global::TALNEVEX.CookData cookData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.CookData CookData {
      get { return cookData_; }
      set {
        cookData_ = value;
      }
    }

    /// <summary>Field number for the "prizeData" field.</summary>
    public const int PrizeDataFieldNumber = 9;
    private global::TALNEVEX.PrizeWallData prizeData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.PrizeWallData PrizeData {
      get { return prizeData_; }
      set {
        prizeData_ = value;
      }
    }

    /// <summary>Field number for the "colonyData" field.</summary>
    public const int ColonyDataFieldNumber = 10;
    private global::TALNEVEX.ColonyWallData colonyData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.ColonyWallData ColonyData {
      get { return colonyData_; }
      set {
        colonyData_ = value;
      }
    }

    /// <summary>Field number for the "triggerType" field.</summary>
    public const int TriggerTypeFieldNumber = 11;
    private int triggerType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int TriggerType {
      get { return triggerType_; }
      set {
        triggerType_ = value;
      }
    }

    /// <summary>Field number for the "transStateName" field.</summary>
    public const int TransStateNameFieldNumber = 12;
    private string transStateName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string TransStateName {
      get { return transStateName_; }
      set {
        // CheckNotNull throws ArgumentNullException on null. This is why WriteTo, CalculateSize,
        // GetHashCode and MergeFrom can read TransStateName.Length without a null test. The empty
        // string, not null, marks the field as unset.
        transStateName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "reachStateName" field.</summary>
    public const int ReachStateNameFieldNumber = 13;
    private string reachStateName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string ReachStateName {
      get { return reachStateName_; }
      set {
        reachStateName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "isSinglewall" field.</summary>
    public const int IsSinglewallFieldNumber = 14;
    private bool isSinglewall_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsSinglewall {
      get { return isSinglewall_; }
      set {
        isSinglewall_ = value;
      }
    }

    /// <summary>Field number for the "isCrossatk" field.</summary>
    public const int IsCrossatkFieldNumber = 15;
    private bool isCrossatk_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsCrossatk {
      get { return isCrossatk_; }
      set {
        isCrossatk_ = value;
      }
    }

    /// <summary>Field number for the "lightData" field.</summary>
    public const int LightDataFieldNumber = 16;
    private global::TALNEVEX.LightBoxData lightData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.LightBoxData LightData {
      get { return lightData_; }
      set {
        lightData_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as WallData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(WallData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order, and the first mismatch returns false. Nested
      // messages use object.Equals, so two nulls compare equal and null against a value does not.
      // Strings are compared by content.
      if (Uuid != other.Uuid) return false;
      if (WallId != other.WallId) return false;
      if (!object.Equals(WallScale, other.WallScale)) return false;
      if (Enable != other.Enable) return false;
      if (AirWallFxId != other.AirWallFxId) return false;
      if (Type != other.Type) return false;
      if (CollideType != other.CollideType) return false;
      if (!object.Equals(CookData, other.CookData)) return false;
      if (!object.Equals(PrizeData, other.PrizeData)) return false;
      if (!object.Equals(ColonyData, other.ColonyData)) return false;
      if (TriggerType != other.TriggerType) return false;
      if (TransStateName != other.TransStateName) return false;
      if (ReachStateName != other.ReachStateName) return false;
      if (IsSinglewall != other.IsSinglewall) return false;
      if (IsCrossatk != other.IsCrossatk) return false;
      if (!object.Equals(LightData, other.LightData)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Each field is mixed in with XOR only when it differs from its default, the same test
      // WriteTo uses. Equal messages therefore hash alike, and an instance with every field at its
      // default hashes to 1.
      int hash = 1;
      if (Uuid != 0UL) hash ^= Uuid.GetHashCode();
      if (WallId != 0) hash ^= WallId.GetHashCode();
      if (wallScale_ != null) hash ^= WallScale.GetHashCode();
      if (Enable != false) hash ^= Enable.GetHashCode();
      if (AirWallFxId != 0) hash ^= AirWallFxId.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      if (CollideType != global::TALNEVEX.WallCollideType.KNone) hash ^= CollideType.GetHashCode();
      if (cookData_ != null) hash ^= CookData.GetHashCode();
      if (prizeData_ != null) hash ^= PrizeData.GetHashCode();
      if (colonyData_ != null) hash ^= ColonyData.GetHashCode();
      if (TriggerType != 0) hash ^= TriggerType.GetHashCode();
      if (TransStateName.Length != 0) hash ^= TransStateName.GetHashCode();
      if (ReachStateName.Length != 0) hash ^= ReachStateName.GetHashCode();
      if (IsSinglewall != false) hash ^= IsSinglewall.GetHashCode();
      if (IsCrossatk != false) hash ^= IsCrossatk.GetHashCode();
      if (lightData_ != null) hash ^= LightData.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields go out in ascending field number. Each tag is the field number shifted left three
      // bits, OR'd with the wire type. For example, WallId is field 2 as a varint, so (2 << 3) | 0
      // = 16, and WallScale is field 3 length-delimited, so (3 << 3) | 2 = 26.
      if (Uuid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Uuid);
      }
      if (WallId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(WallId);
      }
      if (wallScale_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(WallScale);
      }
      if (Enable != false) {
        output.WriteRawTag(32);
        output.WriteBool(Enable);
      }
      if (AirWallFxId != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(AirWallFxId);
      }
      if (Type != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Type);
      }
      // The enum is written as its underlying int with tag 56, which is (7 << 3) | 0. It is left
      // out entirely while it holds KNone.
      if (CollideType != global::TALNEVEX.WallCollideType.KNone) {
        output.WriteRawTag(56);
        output.WriteEnum((int) CollideType);
      }
      if (cookData_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(CookData);
      }
      if (prizeData_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(PrizeData);
      }
      if (colonyData_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(ColonyData);
      }
      if (TriggerType != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(TriggerType);
      }
      // An empty string counts as unset and writes nothing. Tag 98 is (12 << 3) | 2, the
      // length-delimited wire type that strings use.
      if (TransStateName.Length != 0) {
        output.WriteRawTag(98);
        output.WriteString(TransStateName);
      }
      if (ReachStateName.Length != 0) {
        output.WriteRawTag(106);
        output.WriteString(ReachStateName);
      }
      if (IsSinglewall != false) {
        output.WriteRawTag(112);
        output.WriteBool(IsSinglewall);
      }
      if (IsCrossatk != false) {
        output.WriteRawTag(120);
        output.WriteBool(IsCrossatk);
      }
      if (lightData_ != null) {
        // Field 16 is the first field whose tag passes one varint byte: (16 << 3) | 2 = 130. As a
        // varint, 130 becomes the low seven bits 2 with the continuation bit set (130), then 130
        // >> 7 = 1, so the tag takes the two bytes 130, 1.
        output.WriteRawTag(130, 1);
        output.WriteMessage(LightData);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Uuid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Uuid);
      }
      if (WallId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WallId);
      }
      if (wallScale_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(WallScale);
      }
      if (Enable != false) {
        // One tag byte plus one value byte, because a bool is always encoded as a single-byte
        // varint 0 or 1. Only true reaches here, since false is skipped.
        size += 1 + 1;
      }
      if (AirWallFxId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AirWallFxId);
      }
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (CollideType != global::TALNEVEX.WallCollideType.KNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) CollideType);
      }
      if (cookData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CookData);
      }
      if (prizeData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PrizeData);
      }
      if (colonyData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ColonyData);
      }
      if (TriggerType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TriggerType);
      }
      if (TransStateName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TransStateName);
      }
      if (ReachStateName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ReachStateName);
      }
      if (IsSinglewall != false) {
        size += 1 + 1;
      }
      if (IsCrossatk != false) {
        size += 1 + 1;
      }
      if (lightData_ != null) {
        // Two bytes of tag instead of one, matching the two-byte tag 130, 1 that WriteTo emits for
        // field 16. The message size covers its length prefix and body.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(LightData);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(WallData other) {
      // A null source is ignored, so merging null leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values are copied: a source holding 0, false, an empty string or KNone
      // cannot overwrite a value already set here. Resetting a field to its default has to go
      // through its setter directly.
      if (other.Uuid != 0UL) {
        Uuid = other.Uuid;
      }
      if (other.WallId != 0) {
        WallId = other.WallId;
      }
      // A missing target is created empty and then merged, so fields set on the target but unset
      // in the source survive. For example, a target WallScale that already has values keeps any
      // component the source leaves at default.
      if (other.wallScale_ != null) {
        if (wallScale_ == null) {
          wallScale_ = new global::TALNEVEX.Vec3();
        }
        WallScale.MergeFrom(other.WallScale);
      }
      // Because false is never copied, a merge can turn Enable on but never off. IsSinglewall and
      // IsCrossatk below follow the same rule.
      if (other.Enable != false) {
        Enable = other.Enable;
      }
      if (other.AirWallFxId != 0) {
        AirWallFxId = other.AirWallFxId;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.CollideType != global::TALNEVEX.WallCollideType.KNone) {
        CollideType = other.CollideType;
      }
      if (other.cookData_ != null) {
        if (cookData_ == null) {
          cookData_ = new global::TALNEVEX.CookData();
        }
        CookData.MergeFrom(other.CookData);
      }
      if (other.prizeData_ != null) {
        if (prizeData_ == null) {
          prizeData_ = new global::TALNEVEX.PrizeWallData();
        }
        PrizeData.MergeFrom(other.PrizeData);
      }
      if (other.colonyData_ != null) {
        if (colonyData_ == null) {
          colonyData_ = new global::TALNEVEX.ColonyWallData();
        }
        ColonyData.MergeFrom(other.ColonyData);
      }
      if (other.TriggerType != 0) {
        TriggerType = other.TriggerType;
      }
      // Assigning through the property passes the value through CheckNotNull. The source's string
      // is already non-null, so this cannot throw.
      if (other.TransStateName.Length != 0) {
        TransStateName = other.TransStateName;
      }
      if (other.ReachStateName.Length != 0) {
        ReachStateName = other.ReachStateName;
      }
      if (other.IsSinglewall != false) {
        IsSinglewall = other.IsSinglewall;
      }
      if (other.IsCrossatk != false) {
        IsCrossatk = other.IsCrossatk;
      }
      if (other.lightData_ != null) {
        if (lightData_ == null) {
          lightData_ = new global::TALNEVEX.LightBoxData();
        }
        LightData.MergeFrom(other.LightData);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input is exhausted, which ends the loop. Scalar fields that
      // appear more than once take the last value read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags that match no known field are skipped with SkipLastField and not stored
            // anywhere, so re-serializing this instance drops them.
            input.SkipLastField();
            break;
          case 8: {
            Uuid = input.ReadUInt64();
            break;
          }
          case 16: {
            WallId = input.ReadInt32();
            break;
          }
          case 26: {
            if (wallScale_ == null) {
              wallScale_ = new global::TALNEVEX.Vec3();
            }
            input.ReadMessage(wallScale_);
            break;
          }
          case 32: {
            Enable = input.ReadBool();
            break;
          }
          case 40: {
            AirWallFxId = input.ReadInt32();
            break;
          }
          case 48: {
            Type = input.ReadInt32();
            break;
          }
          case 56: {
            // The raw int is cast straight to WallCollideType without any range check. A number
            // with no named member is kept as-is, because C# enums can hold any value of their
            // underlying type.
            collideType_ = (global::TALNEVEX.WallCollideType) input.ReadEnum();
            break;
          }
          case 66: {
            // A repeated tag for an embedded message merges into the instance already read instead
            // of replacing it. The same holds for prizeData, colonyData, wallScale and lightData.
            if (cookData_ == null) {
              cookData_ = new global::TALNEVEX.CookData();
            }
            input.ReadMessage(cookData_);
            break;
          }
          case 74: {
            if (prizeData_ == null) {
              prizeData_ = new global::TALNEVEX.PrizeWallData();
            }
            input.ReadMessage(prizeData_);
            break;
          }
          case 82: {
            if (colonyData_ == null) {
              colonyData_ = new global::TALNEVEX.ColonyWallData();
            }
            input.ReadMessage(colonyData_);
            break;
          }
          case 88: {
            TriggerType = input.ReadInt32();
            break;
          }
          case 98: {
            TransStateName = input.ReadString();
            break;
          }
          case 106: {
            ReachStateName = input.ReadString();
            break;
          }
          case 112: {
            IsSinglewall = input.ReadBool();
            break;
          }
          case 120: {
            IsCrossatk = input.ReadBool();
            break;
          }
          // ReadTag returns the whole decoded varint, so the two wire bytes 130, 1 arrive here as
          // the single value 130, which is (16 << 3) | 2 for LightData.
          case 130: {
            if (lightData_ == null) {
              lightData_ = new global::TALNEVEX.LightBoxData();
            }
            input.ReadMessage(lightData_);
            break;
          }
        }
      }
    }

  }

}
#endregion Designer generated code
