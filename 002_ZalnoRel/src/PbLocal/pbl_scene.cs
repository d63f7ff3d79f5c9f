/*
 * Defines four protobuf message classes for scene data: a fishpond water area (an f3 center plus a
 * float radius), scene animation data (a list of state entries, two paths, an outline flag and
 * three effect id/offset pairs), a single animation state entry, and a way point holding one f3
 * position. Every class pairs a static parser with a descriptor looked up by index in
 * PblSceneReflection. WriteTo and CalculateSize emit and measure only the fields that differ from
 * their defaults, in field-number order. MergeFrom fills an instance either from another instance
 * or from a CodedInputStream. MSceneAnimData reads and writes its list through a codec built on
 * MSceneAnimStateData.Parser, and each state entry in turn embeds an MSceneAnimButtonData message.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PbLocal {
#region Messages
/// <summary>
/// Holds an optional f3 center under field 1 and a float radius under field 2; an unset center is
/// null and an unset radius is 0.
/// </summary>
public sealed class MSceneFishpondWaterData : pb::IMessage<MSceneFishpondWaterData>
    , pb::IDeepCloneable<MSceneFishpondWaterData>
{
    /// <summary>
    /// One parser per type, shared by all callers; its factory supplies an empty instance, which
    /// parsing then fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<MSceneFishpondWaterData> _parser = new pb::MessageParser<MSceneFishpondWaterData>(() => new MSceneFishpondWaterData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSceneFishpondWaterData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 10 selects this message from the file descriptor's MessageTypes list, so it must
      // stay aligned with the message order in PblSceneReflection or reflection and JSON output
      // will describe a different message.
      get { return global::PbLocal.PblSceneReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneFishpondWaterData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneFishpondWaterData(MSceneFishpondWaterData other) : this() {
      WaterCenter = other.waterCenter_ != null ? other.WaterCenter.Clone() : null;
      waterRadius_ = other.waterRadius_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneFishpondWaterData Clone() {
      // Deep copy through the copy constructor; changing the clone's center leaves this instance
      // untouched.
      return new MSceneFishpondWaterData(this);
    }

    /// <summary>Field number for the "waterCenter" field.</summary>
    public const int WaterCenterFieldNumber = 1;
    /// <summary>
    /// Null means unset: WriteTo, CalculateSize and GetHashCode skip it, and both MergeFrom paths
    /// allocate it on demand before merging into it.
    /// </summary>
    private global::PbLocal.f3 waterCenter_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.f3 WaterCenter {
      get { return waterCenter_; }
      // The setter accepts null, which clears the field so it is no longer written.
      set {
        waterCenter_ = value;
      }
    }

    /// <summary>Field number for the "waterRadius" field.</summary>
    public const int WaterRadiusFieldNumber = 2;
    /// <summary>
    /// 0 doubles as unset, so a radius of exactly 0 is never put on the wire and reads back as 0
    /// anyway.
    /// </summary>
    private float waterRadius_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float WaterRadius {
      get { return waterRadius_; }
      set {
        waterRadius_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The `as` cast turns an object of any other type into null, which the typed overload then
      // reports as unequal.
      return Equals(other as MSceneFishpondWaterData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSceneFishpondWaterData other) {
      // Null is never equal; the same reference short-circuits to true before any field is
      // compared.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and one null as unequal, and otherwise defers to
      // the f3 instance's own Equals.
      if (!object.Equals(WaterCenter, other.WaterCenter)) return false;
      // Plain float comparison: 0F and -0F count as equal, while two distinct messages that both
      // hold NaN compare unequal because NaN != NaN.
      if (WaterRadius != other.WaterRadius) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field, so messages that are Equals
      // produce the same hash and unset fields contribute nothing.
      int hash = 1;
      if (waterCenter_ != null) hash ^= WaterCenter.GetHashCode();
      if (WaterRadius != 0F) hash ^= WaterRadius.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending field-number order, each preceded by its tag; fields at their
    /// default are omitted, so an empty message writes zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (waterCenter_ != null) {
        // Tag 10 = (1 << 3) | 2, meaning field 1 with the length-delimited wire type; WriteMessage
        // then writes the length prefix followed by the body.
        output.WriteRawTag(10);
        output.WriteMessage(WaterCenter);
      }
      // -0F compares equal to 0F, so a negative-zero radius is omitted as well.
      if (WaterRadius != 0F) {
        // Tag 21 = (2 << 3) | 5, meaning field 2 with the 32-bit fixed wire type, so the float
        // always occupies exactly four bytes.
        output.WriteRawTag(21);
        output.WriteFloat(WaterRadius);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (waterCenter_ != null) {
        // One byte for tag 10 plus ComputeMessageSize, which already counts the length varint as
        // well as the body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(WaterCenter);
      }
      if (WaterRadius != 0F) {
        // One tag byte plus four fixed bytes; for example, a radius of 2.5 adds 5 bytes to the
        // total.
        size += 1 + 4;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSceneFishpondWaterData other) {
      if (other == null) {
        return;
      }
      if (other.waterCenter_ != null) {
        if (waterCenter_ == null) {
          waterCenter_ = new global::PbLocal.f3();
        }
        WaterCenter.MergeFrom(other.WaterCenter);
      }
      if (other.WaterRadius != 0F) {
        WaterRadius = other.WaterRadius;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and dropped, so fields this class does not declare are lost
            // if the message is written back out.
            input.SkipLastField();
            break;
          // The existing center is reused and ReadMessage merges into it, so repeated occurrences
          // of field 1 combine rather than replace each other.
          case 10: {
            if (waterCenter_ == null) {
              waterCenter_ = new global::PbLocal.f3();
            }
            input.ReadMessage(waterCenter_);
            break;
          }
          case 21: {
            // For a scalar the last occurrence on the wire wins.
            WaterRadius = input.ReadFloat();
            break;
          }
        }
      }
    }

}

/// <summary>
/// 场景动画数据.
/// </summary>
public sealed class MSceneAnimData : pb::IMessage<MSceneAnimData>
    , pb::IDeepCloneable<MSceneAnimData>
{
    /// <summary>
    /// Shared parser, used by callers to read a whole MSceneAnimData from bytes or streams.
    /// </summary>
    private static readonly pb::MessageParser<MSceneAnimData> _parser = new pb::MessageParser<MSceneAnimData>(() => new MSceneAnimData());
    /// <summary>
    /// Readonly and never null; the AnimStateData property exposes this same list, so callers add
    /// and remove entries in place rather than assigning a new list.
    /// </summary>
    private readonly pbc::RepeatedField<global::PbLocal.MSceneAnimStateData> animStateData_ = new pbc::RepeatedField<global::PbLocal.MSceneAnimStateData>();
    /// <summary>
    /// Tag 10 = (1 &lt;&lt; 3) | 2; every list element is written as its own tag, length and body,
    /// and is read back with MSceneAnimStateData.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::PbLocal.MSceneAnimStateData> _repeated_animStateData_codec
        = pb::FieldCodec.ForMessage(10, global::PbLocal.MSceneAnimStateData.Parser);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSceneAnimData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 11 in the file descriptor's message list; it must match the declaration order in
      // PblSceneReflection.
      get { return global::PbLocal.PblSceneReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneAnimData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneAnimData(MSceneAnimData other) : this() {
      // RepeatedField.Clone also clones each message element, so the copy's state entries are
      // independent of the source's.
      animStateData_ = other.animStateData_.Clone();
      // Strings are immutable, so sharing them with the source is harmless.
      animClipPath_ = other.animClipPath_;
      sceneAnimObjPath_ = other.sceneAnimObjPath_;
      outLine_ = other.outLine_;
      defaultFxId_ = other.defaultFxId_;
      // Each of the three offsets is cloned when present, so no f3 instance ends up shared between
      // the copy and the source.
      DefaultFxOffset = other.defaultFxOffset_ != null ? other.DefaultFxOffset.Clone() : null;
      enterFxId_ = other.enterFxId_;
      EnterFxOffset = other.enterFxOffset_ != null ? other.EnterFxOffset.Clone() : null;
      endFxId_ = other.endFxId_;
      EndFxOffset = other.endFxOffset_ != null ? other.EndFxOffset.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneAnimData Clone() {
      return new MSceneAnimData(this);
    }

    /// <summary>Field number for the "animStateData" field.</summary>
    public const int AnimStateDataFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PbLocal.MSceneAnimStateData> AnimStateData {
      get { return animStateData_; }
    }

    /// <summary>Field number for the "animClipPath" field.</summary>
    public const int AnimClipPathFieldNumber = 2;
    /// <summary>
    /// Initialised to "" and guarded against null in the setter, so code that reads Length never
    /// needs a null check.
    /// </summary>
    private string animClipPath_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AnimClipPath {
      get { return animClipPath_; }
      set {
        // CheckNotNull throws ArgumentNullException on null; to clear the path, assign "" instead.
        animClipPath_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "sceneAnimObjPath" field.</summary>
    public const int SceneAnimObjPathFieldNumber = 3;
    private string sceneAnimObjPath_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SceneAnimObjPath {
      get { return sceneAnimObjPath_; }
      set {
        sceneAnimObjPath_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "outLine" field.</summary>
    public const int OutLineFieldNumber = 4;
    /// <summary>
    /// false counts as unset and is never written.
    /// </summary>
    private bool outLine_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool OutLine {
      get { return outLine_; }
      set {
        outLine_ = value;
      }
    }

    /// <summary>Field number for the "defaultFxId" field.</summary>
    public const int DefaultFxIdFieldNumber = 5;
    /// <summary>
    /// 0 counts as unset, so an effect id of 0 is not put on the wire; the same applies to
    /// EnterFxId and EndFxId.
    /// </summary>
    private int defaultFxId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DefaultFxId {
      get { return defaultFxId_; }
      set {
        defaultFxId_ = value;
      }
    }

    /// <summary>Field number for the "defaultFxOffset" field.</summary>
    public const int DefaultFxOffsetFieldNumber = 6;
    /// <summary>
    /// Null means no offset; the offsets at fields 8 and 10 follow the same rule.
    /// </summary>
    private global::PbLocal.f3 defaultFxOffset_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.f3 DefaultFxOffset {
      get { return defaultFxOffset_; }
      set {
        defaultFxOffset_ = value;
      }
    }

    /// <summary>Field number for the "enterFxId" field.</summary>
    public const int EnterFxIdFieldNumber = 7;
    private int enterFxId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EnterFxId {
      get { return enterFxId_; }
      set {
        enterFxId_ = value;
      }
    }

    /// <summary>Field number for the "enterFxOffset" field.</summary>
    public const int EnterFxOffsetFieldNumber = 8;
    private global::PbLocal.f3 enterFxOffset_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.f3 EnterFxOffset {
      get { return enterFxOffset_; }
      set {
        enterFxOffset_ = value;
      }
    }

    /// <summary>Field number for the "endFxId" field.</summary>
    public const int EndFxIdFieldNumber = 9;
    private int endFxId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EndFxId {
      get { return endFxId_; }
      set {
        endFxId_ = value;
      }
    }

    /// <summary>Field number for the "endFxOffset" field.</summary>
    public const int EndFxOffsetFieldNumber = 10;
    private global::PbLocal.f3 endFxOffset_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.f3 EndFxOffset {
      get { return endFxOffset_; }
      set {
        endFxOffset_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MSceneAnimData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSceneAnimData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The list comparison checks element count and then each element in order, so the same
      // states in a different order compare unequal.
      if(!animStateData_.Equals(other.animStateData_)) return false;
      // String inequality here is an ordinal, case-sensitive comparison.
      if (AnimClipPath != other.AnimClipPath) return false;
      if (SceneAnimObjPath != other.SceneAnimObjPath) return false;
      if (OutLine != other.OutLine) return false;
      if (DefaultFxId != other.DefaultFxId) return false;
      if (!object.Equals(DefaultFxOffset, other.DefaultFxOffset)) return false;
      if (EnterFxId != other.EnterFxId) return false;
      if (!object.Equals(EnterFxOffset, other.EnterFxOffset)) return false;
      if (EndFxId != other.EndFxId) return false;
      if (!object.Equals(EndFxOffset, other.EndFxOffset)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list's hash is mixed in even when the list is empty; every other field is mixed in
      // only when it differs from its default.
      hash ^= animStateData_.GetHashCode();
      if (AnimClipPath.Length != 0) hash ^= AnimClipPath.GetHashCode();
      if (SceneAnimObjPath.Length != 0) hash ^= SceneAnimObjPath.GetHashCode();
      if (OutLine != false) hash ^= OutLine.GetHashCode();
      if (DefaultFxId != 0) hash ^= DefaultFxId.GetHashCode();
      if (defaultFxOffset_ != null) hash ^= DefaultFxOffset.GetHashCode();
      if (EnterFxId != 0) hash ^= EnterFxId.GetHashCode();
      if (enterFxOffset_ != null) hash ^= EnterFxOffset.GetHashCode();
      if (EndFxId != 0) hash ^= EndFxId.GetHashCode();
      if (endFxOffset_ != null) hash ^= EndFxOffset.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // The list is written first, one tagged entry per element; an empty list writes nothing.
      animStateData_.WriteTo(output, _repeated_animStateData_codec);
      if (AnimClipPath.Length != 0) {
        // Tag 18 = (2 << 3) | 2; the string goes out as a length prefix followed by its UTF-8
        // bytes.
        output.WriteRawTag(18);
        output.WriteString(AnimClipPath);
      }
      if (SceneAnimObjPath.Length != 0) {
        // Tag 26 = (3 << 3) | 2.
        output.WriteRawTag(26);
        output.WriteString(SceneAnimObjPath);
      }
      if (OutLine != false) {
        // Tag 32 = (4 << 3) | 0, the varint wire type; only true is ever written, as a single
        // byte.
        output.WriteRawTag(32);
        output.WriteBool(OutLine);
      }
      if (DefaultFxId != 0) {
        // Tag 40 = (5 << 3) | 0; a negative id is sign-extended to a ten-byte varint.
        output.WriteRawTag(40);
        output.WriteInt32(DefaultFxId);
      }
      if (defaultFxOffset_ != null) {
        // Tag 50 = (6 << 3) | 2, a length-delimited submessage.
        output.WriteRawTag(50);
        output.WriteMessage(DefaultFxOffset);
      }
      if (EnterFxId != 0) {
        // Tag 56 = (7 << 3) | 0.
        output.WriteRawTag(56);
        output.WriteInt32(EnterFxId);
      }
      if (enterFxOffset_ != null) {
        // Tag 66 = (8 << 3) | 2.
        output.WriteRawTag(66);
        output.WriteMessage(EnterFxOffset);
      }
      if (EndFxId != 0) {
        // Tag 72 = (9 << 3) | 0.
        output.WriteRawTag(72);
        output.WriteInt32(EndFxId);
      }
      if (endFxOffset_ != null) {
        // Tag 82 = (10 << 3) | 2, the last field in the message.
        output.WriteRawTag(82);
        output.WriteMessage(EndFxOffset);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // The codec counts the tag, length prefix and body of each element; an empty list adds 0.
      size += animStateData_.CalculateSize(_repeated_animStateData_codec);
      if (AnimClipPath.Length != 0) {
        // The tag byte plus the length varint plus the UTF-8 bytes; for example, "abc" adds 1 + 1
        // + 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AnimClipPath);
      }
      if (SceneAnimObjPath.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SceneAnimObjPath);
      }
      if (OutLine != false) {
        // One tag byte plus one byte for the value true.
        size += 1 + 1;
      }
      if (DefaultFxId != 0) {
        // The tag byte plus the varint size; for example, an id of 5 adds 1 + 1 = 2 bytes, while
        // -1 adds 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DefaultFxId);
      }
      if (defaultFxOffset_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DefaultFxOffset);
      }
      if (EnterFxId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EnterFxId);
      }
      if (enterFxOffset_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EnterFxOffset);
      }
      if (EndFxId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EndFxId);
      }
      if (endFxOffset_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EndFxOffset);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSceneAnimData other) {
      if (other == null) {
        return;
      }
      // The source's entries are appended after the existing ones, so merging the same source
      // twice doubles the list.
      animStateData_.Add(other.animStateData_);
      if (other.AnimClipPath.Length != 0) {
        AnimClipPath = other.AnimClipPath;
      }
      if (other.SceneAnimObjPath.Length != 0) {
        SceneAnimObjPath = other.SceneAnimObjPath;
      }
      if (other.OutLine != false) {
        OutLine = other.OutLine;
      }
      if (other.DefaultFxId != 0) {
        DefaultFxId = other.DefaultFxId;
      }
      if (other.defaultFxOffset_ != null) {
        if (defaultFxOffset_ == null) {
          defaultFxOffset_ = new global::PbLocal.f3();
        }
        DefaultFxOffset.MergeFrom(other.DefaultFxOffset);
      }
      if (other.EnterFxId != 0) {
        EnterFxId = other.EnterFxId;
      }
      if (other.enterFxOffset_ != null) {
        if (enterFxOffset_ == null) {
          enterFxOffset_ = new global::PbLocal.f3();
        }
        EnterFxOffset.MergeFrom(other.EnterFxOffset);
      }
      if (other.EndFxId != 0) {
        EndFxId = other.EndFxId;
      }
      if (other.endFxOffset_ != null) {
        if (endFxOffset_ == null) {
          endFxOffset_ = new global::PbLocal.f3();
        }
        EndFxOffset.MergeFrom(other.EndFxOffset);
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
          case 10: {
            // Each occurrence of tag 10 yields one element appended to the list, so entries keep
            // the order they had on the wire.
            animStateData_.AddEntriesFrom(input, _repeated_animStateData_codec);
            break;
          }
          case 18: {
            // ReadString decodes the length-prefixed UTF-8 bytes; a later occurrence of the same
            // tag overwrites an earlier one.
            AnimClipPath = input.ReadString();
            break;
          }
          case 26: {
            SceneAnimObjPath = input.ReadString();
            break;
          }
          case 32: {
            // Any non-zero varint reads as true.
            OutLine = input.ReadBool();
            break;
          }
          case 40: {
            DefaultFxId = input.ReadInt32();
            break;
          }
          case 50: {
            // The offset is allocated on first sight and then merged into, so repeated occurrences
            // of field 6 combine.
            if (defaultFxOffset_ == null) {
              defaultFxOffset_ = new global::PbLocal.f3();
            }
            input.ReadMessage(defaultFxOffset_);
            break;
          }
          case 56: {
            EnterFxId = input.ReadInt32();
            break;
          }
          case 66: {
            if (enterFxOffset_ == null) {
              enterFxOffset_ = new global::PbLocal.f3();
            }
            input.ReadMessage(enterFxOffset_);
            break;
          }
          case 72: {
            EndFxId = input.ReadInt32();
            break;
          }
          case 82: {
            if (endFxOffset_ == null) {
              endFxOffset_ = new global::PbLocal.f3();
            }
            // Reading through the property reaches the same field that was just allocated above.
            input.ReadMessage(EndFxOffset);
            break;
          }
        }
      }
    }

}

/// <summary>
/// One animation state entry: an int type under field 1, three names under fields 2 to 4, and an
/// optional MSceneAnimButtonData under field 5. Instances live as elements of
/// MSceneAnimData.AnimStateData and are parsed through this class's Parser by that list's codec.
/// </summary>
public sealed class MSceneAnimStateData : pb::IMessage<MSceneAnimStateData>
    , pb::IDeepCloneable<MSceneAnimStateData>
{
    /// <summary>
    /// Also used by MSceneAnimData's list codec to create and fill each list element.
    /// </summary>
    private static readonly pb::MessageParser<MSceneAnimStateData> _parser = new pb::MessageParser<MSceneAnimStateData>(() => new MSceneAnimStateData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSceneAnimStateData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 12 in the file descriptor's message list, directly after MSceneAnimData.
      get { return global::PbLocal.PblSceneReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneAnimStateData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneAnimStateData(MSceneAnimStateData other) : this() {
      animType_ = other.animType_;
      transStateName_ = other.transStateName_;
      reachStateName_ = other.reachStateName_;
      triggerEventName_ = other.triggerEventName_;
      // The button data is cloned when present, so the copy does not share that submessage with
      // the source.
      AnimButtonData = other.animButtonData_ != null ? other.AnimButtonData.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneAnimStateData Clone() {
      return new MSceneAnimStateData(this);
    }

    /// <summary>Field number for the "animType" field.</summary>
    public const int AnimTypeFieldNumber = 1;
    /// <summary>
    /// 0 counts as unset and is omitted on the wire.
    /// </summary>
    private int animType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AnimType {
      get { return animType_; }
      set {
        animType_ = value;
      }
    }

    /// <summary>Field number for the "transStateName" field.</summary>
    public const int TransStateNameFieldNumber = 2;
    /// <summary>
    /// This string and the two below start as "" and reject null in their setters, so they are
    /// never null.
    /// </summary>
    private string transStateName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TransStateName {
      get { return transStateName_; }
      set {
        transStateName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "reachStateName" field.</summary>
    public const int ReachStateNameFieldNumber = 3;
    private string reachStateName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ReachStateName {
      get { return reachStateName_; }
      set {
        reachStateName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "triggerEventName" field.</summary>
    public const int TriggerEventNameFieldNumber = 4;
    private string triggerEventName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TriggerEventName {
      get { return triggerEventName_; }
      set {
        triggerEventName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "animButtonData" field.</summary>
    public const int AnimButtonDataFieldNumber = 5;
    /// <summary>
    /// Null means no button data; the MergeFrom paths allocate an instance before merging into it.
    /// </summary>
    private global::PbLocal.MSceneAnimButtonData animButtonData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MSceneAnimButtonData AnimButtonData {
      get { return animButtonData_; }
      set {
        animButtonData_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MSceneAnimStateData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSceneAnimStateData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AnimType != other.AnimType) return false;
      if (TransStateName != other.TransStateName) return false;
      if (ReachStateName != other.ReachStateName) return false;
      if (TriggerEventName != other.TriggerEventName) return false;
      // Defers to MSceneAnimButtonData's Equals when both sides are set; two nulls count as equal.
      if (!object.Equals(AnimButtonData, other.AnimButtonData)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-default fields feed the XOR, which keeps the hash consistent with Equals.
      if (AnimType != 0) hash ^= AnimType.GetHashCode();
      if (TransStateName.Length != 0) hash ^= TransStateName.GetHashCode();
      if (ReachStateName.Length != 0) hash ^= ReachStateName.GetHashCode();
      if (TriggerEventName.Length != 0) hash ^= TriggerEventName.GetHashCode();
      if (animButtonData_ != null) hash ^= AnimButtonData.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (AnimType != 0) {
        // Tag 8 = (1 << 3) | 0, a varint.
        output.WriteRawTag(8);
        output.WriteInt32(AnimType);
      }
      if (TransStateName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(TransStateName);
      }
      if (ReachStateName.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(ReachStateName);
      }
      if (TriggerEventName.Length != 0) {
        // Tag 34 = (4 << 3) | 2.
        output.WriteRawTag(34);
        output.WriteString(TriggerEventName);
      }
      if (animButtonData_ != null) {
        // Tag 42 = (5 << 3) | 2; the button data is written with its own length prefix.
        output.WriteRawTag(42);
        output.WriteMessage(AnimButtonData);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (AnimType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AnimType);
      }
      if (TransStateName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TransStateName);
      }
      if (ReachStateName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ReachStateName);
      }
      if (TriggerEventName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TriggerEventName);
      }
      if (animButtonData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AnimButtonData);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSceneAnimStateData other) {
      if (other == null) {
        return;
      }
      if (other.AnimType != 0) {
        AnimType = other.AnimType;
      }
      if (other.TransStateName.Length != 0) {
        TransStateName = other.TransStateName;
      }
      if (other.ReachStateName.Length != 0) {
        ReachStateName = other.ReachStateName;
      }
      if (other.TriggerEventName.Length != 0) {
        TriggerEventName = other.TriggerEventName;
      }
      if (other.animButtonData_ != null) {
        if (animButtonData_ == null) {
          animButtonData_ = new global::PbLocal.MSceneAnimButtonData();
        }
        AnimButtonData.MergeFrom(other.AnimButtonData);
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
          // Each case matches the exact tag that WriteTo emits; a tag with the same field number
          // but a different wire type falls to default and is skipped.
          case 8: {
            AnimType = input.ReadInt32();
            break;
          }
          case 18: {
            TransStateName = input.ReadString();
            break;
          }
          case 26: {
            ReachStateName = input.ReadString();
            break;
          }
          case 34: {
            TriggerEventName = input.ReadString();
            break;
          }
          case 42: {
            // The button data is allocated on first sight, and later occurrences of tag 42 merge
            // into it.
            if (animButtonData_ == null) {
              animButtonData_ = new global::PbLocal.MSceneAnimButtonData();
            }
            input.ReadMessage(animButtonData_);
            break;
          }
        }
      }
    }

}

/// <summary>
/// Holds a single optional f3 position under field 1; an unset position is null.
/// </summary>
public sealed class MSceneWayData : pb::IMessage<MSceneWayData>
    , pb::IDeepCloneable<MSceneWayData>
{
    private static readonly pb::MessageParser<MSceneWayData> _parser = new pb::MessageParser<MSceneWayData>(() => new MSceneWayData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSceneWayData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 13 in the file descriptor's message list.
      get { return global::PbLocal.PblSceneReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneWayData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneWayData(MSceneWayData other) : this() {
      // The position is cloned when present, so the copy's f3 is a separate instance.
      Pos = other.pos_ != null ? other.Pos.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneWayData Clone() {
      return new MSceneWayData(this);
    }

    /// <summary>Field number for the "pos" field.</summary>
    public const int PosFieldNumber = 1;
    private global::PbLocal.f3 pos_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.f3 Pos {
      get { return pos_; }
      set {
        pos_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MSceneWayData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSceneWayData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Pos, other.Pos)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A way point with no position hashes to 1.
      if (pos_ != null) hash ^= Pos.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // With no position set, the message writes zero bytes.
      if (pos_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Pos);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (pos_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Pos);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSceneWayData other) {
      if (other == null) {
        return;
      }
      if (other.pos_ != null) {
        if (pos_ == null) {
          pos_ = new global::PbLocal.f3();
        }
        Pos.MergeFrom(other.Pos);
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
          case 10: {
            // The position is reused across repeated occurrences of tag 10, so they merge rather
            // than replace.
            if (pos_ == null) {
              pos_ = new global::PbLocal.f3();
            }
            input.ReadMessage(pos_);
            break;
          }
        }
      }
    }

}

#endregion Messages
}

#endregion Designer generated code
