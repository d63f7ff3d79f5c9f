/*
 * Four protocol buffer message classes for scene data. The first is light settings, which holds a
 * list of nested distorted-light entries and an optional button message. The second is a round
 * transfer point with a radius and a speed, the third bundles a scene's wave, wall and
 * trigger-object lists, and the fourth describes a switch to another patrol path with a
 * probability. Every class works the same way: WriteTo emits fields in ascending field number and
 * skips default values, CalculateSize predicts that exact byte count, MergeFrom(CodedInputStream)
 * reads tags until the input ends, and MergeFrom(other) overlays non-default values. Descriptors
 * are fetched from PblSceneReflection by a fixed index, so the message order there must match.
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
  /// Light configuration message with five scalar fields, a repeated distorted-light list and a
  /// nested button message. The static parser's factory produces an empty instance that is then
  /// filled through MergeFrom(CodedInputStream).
  /// </summary>
  public sealed class MSceneLightData : pb::IMessage<MSceneLightData> {private static readonly pb::MessageParser<MSceneLightData> _parser = new pb::MessageParser<MSceneLightData>(() => new MSceneLightData());
    /// <summary>
    /// Entry point for decoding bytes into a new MSceneLightData instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSceneLightData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 24 is this message's position in the PblScene file descriptor's message list. If
      // that list is reordered without updating this index, reflection and JSON output describe
      // the wrong type.
      get { return global::PbLocal.PblSceneReflection.Descriptor.MessageTypes[24]; }
    }

    /// <summary>
    /// Lets code that only holds an IMessage reach the same static descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneLightData() {
    }

    /// <summary>
    /// Scalars and the immutable string are copied directly. The distorted-light list and the
    /// button are cloned rather than shared, so later edits on either instance leave the other
    /// untouched. The null check keeps an unset button unset in the copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneLightData(MSceneLightData other) : this() {
      perRotateAngle_ = other.perRotateAngle_;
      distortedLight_ = other.distortedLight_.Clone();
      lightFx_ = other.lightFx_;
      needAciveEndBoxNum_ = other.needAciveEndBoxNum_;
      aiEventName_ = other.aiEventName_;
      lightFxheightPercent_ = other.lightFxheightPercent_;
      lightFxTailLength_ = other.lightFxTailLength_;
      Button = other.button_ != null ? other.Button.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneLightData Clone() {
      return new MSceneLightData(this);
    }

    /// <summary>Field number for the "perRotateAngle" field.</summary>
    public const int PerRotateAngleFieldNumber = 1;
    /// <summary>
    /// Zero doubles as "not set": WriteTo, CalculateSize, GetHashCode and MergeFrom all skip this
    /// field when it is 0.
    /// </summary>
    private int perRotateAngle_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PerRotateAngle {
      get { return perRotateAngle_; }
      set {
        perRotateAngle_ = value;
      }
    }

    /// <summary>Field number for the "distortedLight" field.</summary>
    public const int DistortedLightFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2 (2 &lt;&lt; 3 | 2), the length-delimited form each
    /// embedded entry uses. The codec pairs that tag with MSceneDistortedLightData.Parser for both
    /// reading and writing.
    /// </summary>
    private static readonly pb::FieldCodec<global::PbLocal.MSceneDistortedLightData> _repeated_distortedLight_codec
        = pb::FieldCodec.ForMessage(18, global::PbLocal.MSceneDistortedLightData.Parser);
    /// <summary>
    /// Readonly with a getter-only property, so callers can change the list's contents but never
    /// replace the list itself. An empty list writes no bytes.
    /// </summary>
    private readonly pbc::RepeatedField<global::PbLocal.MSceneDistortedLightData> distortedLight_ = new pbc::RepeatedField<global::PbLocal.MSceneDistortedLightData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PbLocal.MSceneDistortedLightData> DistortedLight {
      get { return distortedLight_; }
    }

    /// <summary>Field number for the "lightFx" field.</summary>
    public const int LightFxFieldNumber = 3;
    private int lightFx_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LightFx {
      get { return lightFx_; }
      set {
        lightFx_ = value;
      }
    }

    /// <summary>Field number for the "needAciveEndBoxNum" field.</summary>
    public const int NeedAciveEndBoxNumFieldNumber = 4;
    private int needAciveEndBoxNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NeedAciveEndBoxNum {
      get { return needAciveEndBoxNum_; }
      set {
        needAciveEndBoxNum_ = value;
      }
    }

    /// <summary>Field number for the "aiEventName" field.</summary>
    public const int AiEventNameFieldNumber = 5;
    private string aiEventName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AiEventName {
      get { return aiEventName_; }
      set {
        // CheckNotNull throws on null, which keeps the field non-null so the Length checks in
        // WriteTo, CalculateSize, GetHashCode and MergeFrom never meet a null.
        aiEventName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "lightFxheightPercent" field.</summary>
    public const int LightFxheightPercentFieldNumber = 6;
    /// <summary>
    /// Float stored on the wire as a fixed four-byte value; 0 counts as unset, the same as for the
    /// int fields.
    /// </summary>
    private float lightFxheightPercent_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float LightFxheightPercent {
      get { return lightFxheightPercent_; }
      set {
        lightFxheightPercent_ = value;
      }
    }

    /// <summary>Field number for the "lightFxTailLength" field.</summary>
    public const int LightFxTailLengthFieldNumber = 7;
    private float lightFxTailLength_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float LightFxTailLength {
      get { return lightFxTailLength_; }
      set {
        lightFxTailLength_ = value;
      }
    }

    /// <summary>Field number for the "button" field.</summary>
    public const int ButtonFieldNumber = 8;
    /// <summary>
    /// Null means absent. Unlike the scalar fields, a non-null but empty button is still written,
    /// as tag 66 followed by a zero length.
    /// </summary>
    private global::PbLocal.MSceneAnimButtonData button_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MSceneAnimButtonData Button {
      get { return button_; }
      set {
        button_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MSceneLightData);
    }

    /// <summary>
    /// After the null and same-reference shortcuts, fields are compared one by one. The list is
    /// compared element by element in order, and the button through object.Equals, so two null
    /// buttons count as equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSceneLightData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PerRotateAngle != other.PerRotateAngle) return false;
      if(!distortedLight_.Equals(other.distortedLight_)) return false;
      if (LightFx != other.LightFx) return false;
      if (NeedAciveEndBoxNum != other.NeedAciveEndBoxNum) return false;
      if (AiEventName != other.AiEventName) return false;
      if (LightFxheightPercent != other.LightFxheightPercent) return false;
      if (LightFxTailLength != other.LightFxTailLength) return false;
      if (!object.Equals(Button, other.Button)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts from 1 and XORs in only non-default fields. A field left unset and one set
      // explicitly to its default therefore hash the same, which agrees with Equals.
      int hash = 1;
      if (PerRotateAngle != 0) hash ^= PerRotateAngle.GetHashCode();
      hash ^= distortedLight_.GetHashCode();
      if (LightFx != 0) hash ^= LightFx.GetHashCode();
      if (NeedAciveEndBoxNum != 0) hash ^= NeedAciveEndBoxNum.GetHashCode();
      if (AiEventName.Length != 0) hash ^= AiEventName.GetHashCode();
      if (LightFxheightPercent != 0F) hash ^= LightFxheightPercent.GetHashCode();
      if (LightFxTailLength != 0F) hash ^= LightFxTailLength.GetHashCode();
      if (button_ != null) hash ^= Button.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text for logs and debugging, built from the descriptor above.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 as a varint (1 << 3 | 0). Each field is written only when it is
      // non-default.
      if (PerRotateAngle != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PerRotateAngle);
      }
      // Writes one tag-18 record per list entry, in list order.
      distortedLight_.WriteTo(output, _repeated_distortedLight_codec);
      if (LightFx != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(LightFx);
      }
      if (NeedAciveEndBoxNum != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(NeedAciveEndBoxNum);
      }
      if (AiEventName.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(AiEventName);
      }
      if (LightFxheightPercent != 0F) {
        // Tag 53 is field 6 with wire type 5 (6 << 3 | 5), a fixed four-byte float.
        output.WriteRawTag(53);
        output.WriteFloat(LightFxheightPercent);
      }
      if (LightFxTailLength != 0F) {
        // Tag 61 is field 7 with wire type 5 (7 << 3 | 5).
        output.WriteRawTag(61);
        output.WriteFloat(LightFxTailLength);
      }
      if (button_ != null) {
        // Tag 66 is field 8 with wire type 2 (8 << 3 | 2); WriteMessage writes the nested
        // message's length before its bytes.
        output.WriteRawTag(66);
        output.WriteMessage(Button);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must agree byte for byte with WriteTo, because a parent message uses this count as the
      // length prefix. For example, PerRotateAngle 300 costs 1 tag byte plus 2 varint bytes, 3 in
      // all, while any negative int32 costs 1 + 10 = 11 bytes because it is sign-extended to 64
      // bits.
      int size = 0;
      if (PerRotateAngle != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PerRotateAngle);
      }
      size += distortedLight_.CalculateSize(_repeated_distortedLight_codec);
      if (LightFx != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LightFx);
      }
      if (NeedAciveEndBoxNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NeedAciveEndBoxNum);
      }
      if (AiEventName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AiEventName);
      }
      if (LightFxheightPercent != 0F) {
        // One tag byte plus four bytes for the float, whatever its value.
        size += 1 + 4;
      }
      if (LightFxTailLength != 0F) {
        size += 1 + 4;
      }
      if (button_ != null) {
        // ComputeMessageSize counts the nested message's length prefix as well as its body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Button);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSceneLightData other) {
      // A null other is ignored. Scalars are copied only when they are non-default in other, so a
      // merge can never reset a field to 0 or to an empty string. For example, merging LightFx 0
      // onto LightFx 5 leaves 5.
      if (other == null) {
        return;
      }
      if (other.PerRotateAngle != 0) {
        PerRotateAngle = other.PerRotateAngle;
      }
      // Appends other's entries after the existing ones instead of replacing the list.
      distortedLight_.Add(other.distortedLight_);
      if (other.LightFx != 0) {
        LightFx = other.LightFx;
      }
      if (other.NeedAciveEndBoxNum != 0) {
        NeedAciveEndBoxNum = other.NeedAciveEndBoxNum;
      }
      if (other.AiEventName.Length != 0) {
        AiEventName = other.AiEventName;
      }
      if (other.LightFxheightPercent != 0F) {
        LightFxheightPercent = other.LightFxheightPercent;
      }
      if (other.LightFxTailLength != 0F) {
        LightFxTailLength = other.LightFxTailLength;
      }
      if (other.button_ != null) {
        // If this side has no button, an empty one is created first. The incoming button is then
        // merged into it field by field, so nested values combine rather than overwrite each
        // other.
        if (button_ == null) {
          button_ = new global::PbLocal.MSceneAnimButtonData();
        }
        Button.MergeFrom(other.Button);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop. If a scalar field appears more than once, the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags with no case here are skipped over, not rejected, so the message still parses.
            input.SkipLastField();
            break;
          case 8: {
            PerRotateAngle = input.ReadInt32();
            break;
          }
          case 18: {
            // Each tag-18 occurrence adds entries, so entries spread across the input are gathered
            // in the order they are read.
            distortedLight_.AddEntriesFrom(input, _repeated_distortedLight_codec);
            break;
          }
          case 24: {
            LightFx = input.ReadInt32();
            break;
          }
          case 32: {
            NeedAciveEndBoxNum = input.ReadInt32();
            break;
          }
          case 42: {
            AiEventName = input.ReadString();
            break;
          }
          case 53: {
            LightFxheightPercent = input.ReadFloat();
            break;
          }
          case 61: {
            LightFxTailLength = input.ReadFloat();
            break;
          }
          case 66: {
            // An existing button is reused, so repeated tag-66 records merge into one message, the
            // same way MergeFrom(other) treats them.
            if (button_ == null) {
              button_ = new global::PbLocal.MSceneAnimButtonData();
            }
            input.ReadMessage(button_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///圆形传送点数据
  /// </summary>
  public sealed class MSceneRoundTransferData : pb::IMessage<MSceneRoundTransferData> {private static readonly pb::MessageParser<MSceneRoundTransferData> _parser = new pb::MessageParser<MSceneRoundTransferData>(() => new MSceneRoundTransferData());
    /// <summary>
    /// Round transfer point message with two float fields. It has no nested messages, so copying,
    /// comparing and merging work only on those two values.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSceneRoundTransferData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 25 in the PblScene descriptor's message list; it must follow the order of that list.
      get { return global::PbLocal.PblSceneReflection.Descriptor.MessageTypes[25]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneRoundTransferData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneRoundTransferData(MSceneRoundTransferData other) : this() {
      // Both fields are floats, so a plain copy fully separates the clone from its source.
      centerRadius_ = other.centerRadius_;
      transferSpeed_ = other.transferSpeed_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneRoundTransferData Clone() {
      return new MSceneRoundTransferData(this);
    }

    /// <summary>Field number for the "centerRadius" field.</summary>
    public const int CenterRadiusFieldNumber = 1;
    /// <summary>
    /// Radius of the transfer point; 0 is treated as unset in serialization, hashing and merging.
    /// </summary>
    private float centerRadius_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float CenterRadius {
      get { return centerRadius_; }
      set {
        centerRadius_ = value;
      }
    }

    /// <summary>Field number for the "transferSpeed" field.</summary>
    public const int TransferSpeedFieldNumber = 2;
    private float transferSpeed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float TransferSpeed {
      get { return transferSpeed_; }
      set {
        transferSpeed_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MSceneRoundTransferData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSceneRoundTransferData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CenterRadius != other.CenterRadius) return false;
      if (TransferSpeed != other.TransferSpeed) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Only non-zero floats contribute, so an instance with both fields at 0 hashes to 1.
      int hash = 1;
      if (CenterRadius != 0F) hash ^= CenterRadius.GetHashCode();
      if (TransferSpeed != 0F) hash ^= TransferSpeed.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (CenterRadius != 0F) {
        // Tag 13 is field 1 with wire type 5 (1 << 3 | 5), a fixed four-byte float.
        output.WriteRawTag(13);
        output.WriteFloat(CenterRadius);
      }
      if (TransferSpeed != 0F) {
        // Tag 21 is field 2 with wire type 5 (2 << 3 | 5).
        output.WriteRawTag(21);
        output.WriteFloat(TransferSpeed);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each set float costs 5 bytes, so the message is always 0, 5 or 10 bytes long.
      int size = 0;
      if (CenterRadius != 0F) {
        size += 1 + 4;
      }
      if (TransferSpeed != 0F) {
        size += 1 + 4;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSceneRoundTransferData other) {
      if (other == null) {
        return;
      }
      // A zero in other counts as unset, so merging never clears a radius or speed already held
      // here.
      if (other.CenterRadius != 0F) {
        CenterRadius = other.CenterRadius;
      }
      if (other.TransferSpeed != 0F) {
        TransferSpeed = other.TransferSpeed;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0; other tags are skipped, and a repeated float field keeps
      // the last value read.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 13: {
            CenterRadius = input.ReadFloat();
            break;
          }
          case 21: {
            TransferSpeed = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///场景波次数据信息
  /// </summary>
  public sealed class MBaseSceneData : pb::IMessage<MBaseSceneData> {private static readonly pb::MessageParser<MBaseSceneData> _parser = new pb::MessageParser<MBaseSceneData>(() => new MBaseSceneData());
    /// <summary>
    /// Scene wave data bundle made of three repeated message lists (waves, walls, trigger objects)
    /// and no scalar fields. Every operation applies to each list in field order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MBaseSceneData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 26 in the PblScene descriptor's message list.
      get { return global::PbLocal.PblSceneReflection.Descriptor.MessageTypes[26]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MBaseSceneData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MBaseSceneData(MBaseSceneData other) : this() {
      // All three lists are cloned, so adding or removing entries on the copy does not change the
      // source.
      waveDatas_ = other.waveDatas_.Clone();
      wallDatas_ = other.wallDatas_.Clone();
      sceneTriggerObjects_ = other.sceneTriggerObjects_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MBaseSceneData Clone() {
      return new MBaseSceneData(this);
    }

    /// <summary>Field number for the "waveDatas" field.</summary>
    public const int WaveDatasFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (1 &lt;&lt; 3 | 2); each wave entry is written as its own
    /// length-delimited record.
    /// </summary>
    private static readonly pb::FieldCodec<global::PbLocal.MSceneWaveData> _repeated_waveDatas_codec
        = pb::FieldCodec.ForMessage(10, global::PbLocal.MSceneWaveData.Parser);
    private readonly pbc::RepeatedField<global::PbLocal.MSceneWaveData> waveDatas_ = new pbc::RepeatedField<global::PbLocal.MSceneWaveData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PbLocal.MSceneWaveData> WaveDatas {
      get { return waveDatas_; }
    }

    /// <summary>Field number for the "wallDatas" field.</summary>
    public const int WallDatasFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2 (2 &lt;&lt; 3 | 2).
    /// </summary>
    private static readonly pb::FieldCodec<global::PbLocal.MSceneWallData> _repeated_wallDatas_codec
        = pb::FieldCodec.ForMessage(18, global::PbLocal.MSceneWallData.Parser);
    private readonly pbc::RepeatedField<global::PbLocal.MSceneWallData> wallDatas_ = new pbc::RepeatedField<global::PbLocal.MSceneWallData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PbLocal.MSceneWallData> WallDatas {
      get { return wallDatas_; }
    }

    /// <summary>Field number for the "sceneTriggerObjects" field.</summary>
    public const int SceneTriggerObjectsFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with wire type 2 (3 &lt;&lt; 3 | 2).
    /// </summary>
    private static readonly pb::FieldCodec<global::PbLocal.MSceneTriggerObjectData> _repeated_sceneTriggerObjects_codec
        = pb::FieldCodec.ForMessage(26, global::PbLocal.MSceneTriggerObjectData.Parser);
    private readonly pbc::RepeatedField<global::PbLocal.MSceneTriggerObjectData> sceneTriggerObjects_ = new pbc::RepeatedField<global::PbLocal.MSceneTriggerObjectData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PbLocal.MSceneTriggerObjectData> SceneTriggerObjects {
      get { return sceneTriggerObjects_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MBaseSceneData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MBaseSceneData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists are compared in order, so the same entries in a different order make the messages
      // unequal.
      if(!waveDatas_.Equals(other.waveDatas_)) return false;
      if(!wallDatas_.Equals(other.wallDatas_)) return false;
      if(!sceneTriggerObjects_.Equals(other.sceneTriggerObjects_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each list contributes its own element-based hash code, so an instance whose lists are all
      // empty still mixes in three list hashes.
      hash ^= waveDatas_.GetHashCode();
      hash ^= wallDatas_.GetHashCode();
      hash ^= sceneTriggerObjects_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes waves, then walls, then trigger objects. An instance whose lists are all empty
      // serializes to zero bytes.
      waveDatas_.WriteTo(output, _repeated_waveDatas_codec);
      wallDatas_.WriteTo(output, _repeated_wallDatas_codec);
      sceneTriggerObjects_.WriteTo(output, _repeated_sceneTriggerObjects_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums the per-list sizes, each counting one tag byte, a length prefix and the body for
      // every entry.
      size += waveDatas_.CalculateSize(_repeated_waveDatas_codec);
      size += wallDatas_.CalculateSize(_repeated_wallDatas_codec);
      size += sceneTriggerObjects_.CalculateSize(_repeated_sceneTriggerObjects_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MBaseSceneData other) {
      if (other == null) {
        return;
      }
      // Entries are appended, not deduplicated: merging two messages that each hold 3 waves yields
      // 6 waves.
      waveDatas_.Add(other.waveDatas_);
      wallDatas_.Add(other.wallDatas_);
      sceneTriggerObjects_.Add(other.sceneTriggerObjects_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Each matching tag appends to its list, so entries may be interleaved in the input and
      // still land in the right list in the order read.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            waveDatas_.AddEntriesFrom(input, _repeated_waveDatas_codec);
            break;
          }
          case 18: {
            wallDatas_.AddEntriesFrom(input, _repeated_wallDatas_codec);
            break;
          }
          case 26: {
            sceneTriggerObjects_.AddEntriesFrom(input, _repeated_sceneTriggerObjects_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///切换巡逻路线数据
  /// </summary>
  public sealed class MSceneChangePatrolPathInfo : pb::IMessage<MSceneChangePatrolPathInfo> {private static readonly pb::MessageParser<MSceneChangePatrolPathInfo> _parser = new pb::MessageParser<MSceneChangePatrolPathInfo>(() => new MSceneChangePatrolPathInfo());
    /// <summary>
    /// Patrol path switch message holding the id of the other path and a float probability of
    /// changing to it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSceneChangePatrolPathInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 27 in the PblScene descriptor's message list.
      get { return global::PbLocal.PblSceneReflection.Descriptor.MessageTypes[27]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneChangePatrolPathInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneChangePatrolPathInfo(MSceneChangePatrolPathInfo other) : this() {
      // Both fields are value types, so copying them separates the clone completely.
      otherPatrolPathId_ = other.otherPatrolPathId_;
      changeProbability_ = other.changeProbability_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneChangePatrolPathInfo Clone() {
      return new MSceneChangePatrolPathInfo(this);
    }

    /// <summary>Field number for the "otherPatrolPathId" field.</summary>
    public const int OtherPatrolPathIdFieldNumber = 1;
    /// <summary>
    /// A path id of 0 is treated as unset and is never written or merged.
    /// </summary>
    private int otherPatrolPathId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int OtherPatrolPathId {
      get { return otherPatrolPathId_; }
      set {
        otherPatrolPathId_ = value;
      }
    }

    /// <summary>Field number for the "changeProbability" field.</summary>
    public const int ChangeProbabilityFieldNumber = 2;
    /// <summary>
    /// Stored as a fixed four-byte float. No range is enforced here, so any float value is kept and
    /// written as is.
    /// </summary>
    private float changeProbability_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float ChangeProbability {
      get { return changeProbability_; }
      set {
        changeProbability_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MSceneChangePatrolPathInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSceneChangePatrolPathInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (OtherPatrolPathId != other.OtherPatrolPathId) return false;
      if (ChangeProbability != other.ChangeProbability) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Fields at their default are left out of the hash, matching the rule that defaults are
      // never serialized.
      if (OtherPatrolPathId != 0) hash ^= OtherPatrolPathId.GetHashCode();
      if (ChangeProbability != 0F) hash ^= ChangeProbability.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (OtherPatrolPathId != 0) {
        // Tag 8 is field 1 as a varint (1 << 3 | 0).
        output.WriteRawTag(8);
        output.WriteInt32(OtherPatrolPathId);
      }
      if (ChangeProbability != 0F) {
        // Tag 21 is field 2 with wire type 5 (2 << 3 | 5).
        output.WriteRawTag(21);
        output.WriteFloat(ChangeProbability);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // For example, OtherPatrolPathId 5 and ChangeProbability 0.5 give (1 + 1) + (1 + 4) = 7
      // bytes, which matches what WriteTo emits.
      int size = 0;
      if (OtherPatrolPathId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(OtherPatrolPathId);
      }
      if (ChangeProbability != 0F) {
        size += 1 + 4;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSceneChangePatrolPathInfo other) {
      if (other == null) {
        return;
      }
      // Only non-default values in other are copied, so merging a message whose probability is 0
      // keeps the current probability.
      if (other.OtherPatrolPathId != 0) {
        OtherPatrolPathId = other.OtherPatrolPathId;
      }
      if (other.ChangeProbability != 0F) {
        ChangeProbability = other.ChangeProbability;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0. Tags other than 8 and 21 are skipped, and the last
      // occurrence of each field wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            OtherPatrolPathId = input.ReadInt32();
            break;
          }
          case 21: {
            ChangeProbability = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
