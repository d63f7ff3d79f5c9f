/*
 * A protobuf message that holds two floats, a flag, two curve strings with two float distances,
 * and an int index, and converts them to and from the protobuf wire format. Proto3 default rules
 * apply throughout: a field equal to 0, false or "" is left out by WriteTo, CalculateSize,
 * GetHashCode and MergeFrom(MSkillChargeData). Parsing through Parser creates an empty instance
 * and fills it with MergeFrom(CodedInputStream). Equals compares all eight fields.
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
  /// 技能蓄力表
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class MSkillChargeData : pb::IMessage<MSkillChargeData> {
    /// <summary>
    /// The factory gives an all-default instance, which the parser then fills from the input
    /// stream.
    /// </summary>
    private static readonly pb::MessageParser<MSkillChargeData> _parser = new pb::MessageParser<MSkillChargeData>(() => new MSkillChargeData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSkillChargeData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is taken by position 7 in the message list of
      // PblSkillReflection.Descriptor, so that position has to match this message's place in that
      // list.
      get { return global::PbLocal.PblSkillReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSkillChargeData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSkillChargeData(MSkillChargeData other) : this() {
      // Every field is a value type or an immutable string, so copying each one gives a clone that
      // shares no mutable state.
      at_ = other.at_;
      end_ = other.end_;
      aimTarget_ = other.aimTarget_;
      curveX_ = other.curveX_;
      distanceX_ = other.distanceX_;
      curveZ_ = other.curveZ_;
      distanceZ_ = other.distanceZ_;
      index_ = other.index_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSkillChargeData Clone() {
      return new MSkillChargeData(this);
    }

    /// <summary>Field number for the "at" field.</summary>
    public const int AtFieldNumber = 1;
    /// <summary>
    /// Field 1 is a 32-bit fixed float, so its tag is (1 &lt;&lt; 3) | 5 = 13. Its default is 0.
    /// </summary>
    private float at_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float At {
      get { return at_; }
      set {
        at_ = value;
      }
    }

    /// <summary>Field number for the "end" field.</summary>
    public const int EndFieldNumber = 2;
    private float end_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float End {
      get { return end_; }
      set {
        end_ = value;
      }
    }

    /// <summary>Field number for the "aimTarget" field.</summary>
    public const int AimTargetFieldNumber = 3;
    private bool aimTarget_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool AimTarget {
      get { return aimTarget_; }
      set {
        aimTarget_ = value;
      }
    }

    /// <summary>Field number for the "curveX" field.</summary>
    public const int CurveXFieldNumber = 4;
    /// <summary>
    /// The string fields start as "" and the setter rejects null with ArgumentNullException, so the
    /// Length checks below never see null.
    /// </summary>
    private string curveX_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CurveX {
      get { return curveX_; }
      set {
        curveX_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "distanceX" field.</summary>
    public const int DistanceXFieldNumber = 5;
    private float distanceX_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float DistanceX {
      get { return distanceX_; }
      set {
        distanceX_ = value;
      }
    }

    /// <summary>Field number for the "curveZ" field.</summary>
    public const int CurveZFieldNumber = 6;
    private string curveZ_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CurveZ {
      get { return curveZ_; }
      set {
        curveZ_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "distanceZ" field.</summary>
    public const int DistanceZFieldNumber = 7;
    private float distanceZ_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float DistanceZ {
      get { return distanceZ_; }
      set {
        distanceZ_ = value;
      }
    }

    /// <summary>Field number for the "index" field.</summary>
    public const int IndexFieldNumber = 8;
    /// <summary>
    /// Index is written as a varint: 0 to 127 takes one byte, and any negative value takes ten.
    /// </summary>
    private int index_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Index {
      get { return index_; }
      set {
        index_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MSkillChargeData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSkillChargeData other) {
      // The null and same-reference checks come first, then each field is compared. Floats are
      // compared with !=, so 0F and -0F count as equal.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (At != other.At) return false;
      if (End != other.End) return false;
      if (AimTarget != other.AimTarget) return false;
      if (CurveX != other.CurveX) return false;
      if (DistanceX != other.DistanceX) return false;
      if (CurveZ != other.CurveZ) return false;
      if (DistanceZ != other.DistanceZ) return false;
      if (Index != other.Index) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in the hash of each non-default field. With only Index = 5
      // set, the result is 1 ^ 5 = 4. Leaving defaults out keeps the hash in step with what
      // WriteTo emits.
      int hash = 1;
      if (At != 0F) hash ^= At.GetHashCode();
      if (End != 0F) hash ^= End.GetHashCode();
      if (AimTarget != false) hash ^= AimTarget.GetHashCode();
      if (CurveX.Length != 0) hash ^= CurveX.GetHashCode();
      if (DistanceX != 0F) hash ^= DistanceX.GetHashCode();
      if (CurveZ.Length != 0) hash ^= CurveZ.GetHashCode();
      if (DistanceZ != 0F) hash ^= DistanceZ.GetHashCode();
      if (Index != 0) hash ^= Index.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // This returns the message as JSON text built by JsonFormatter, which makes it usable in
      // logs and the debugger.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field-number order, and each is written only when it is
      // non-default. An all-default message therefore serializes to zero bytes, and -0F is skipped
      // because -0F != 0F is false. Each tag is (number << 3) | wireType: bool field 3 gives 24
      // and string field 4 gives 34.
      if (At != 0F) {
        output.WriteRawTag(13);
        output.WriteFloat(At);
      }
      if (End != 0F) {
        output.WriteRawTag(21);
        output.WriteFloat(End);
      }
      if (AimTarget != false) {
        output.WriteRawTag(24);
        output.WriteBool(AimTarget);
      }
      if (CurveX.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(CurveX);
      }
      if (DistanceX != 0F) {
        output.WriteRawTag(45);
        output.WriteFloat(DistanceX);
      }
      if (CurveZ.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(CurveZ);
      }
      if (DistanceZ != 0F) {
        output.WriteRawTag(61);
        output.WriteFloat(DistanceZ);
      }
      if (Index != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Index);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (At != 0F) {
        // Every tag needs one byte because all field numbers are below 16. A float adds 4 fixed
        // bytes and a bool adds 1. Each condition must match the one in WriteTo, or the computed
        // size will differ from the bytes actually written.
        size += 1 + 4;
      }
      if (End != 0F) {
        size += 1 + 4;
      }
      if (AimTarget != false) {
        size += 1 + 1;
      }
      if (CurveX.Length != 0) {
        // ComputeStringSize counts the varint length prefix plus the UTF-8 bytes. For "ab" that is
        // 1 + 2 = 3, or 4 including the tag.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CurveX);
      }
      if (DistanceX != 0F) {
        size += 1 + 4;
      }
      if (CurveZ.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CurveZ);
      }
      if (DistanceZ != 0F) {
        size += 1 + 4;
      }
      if (Index != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Index);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSkillChargeData other) {
      // A null source changes nothing. Only non-default source fields overwrite this instance, so
      // merging can never reset a field back to 0, false or "".
      if (other == null) {
        return;
      }
      if (other.At != 0F) {
        At = other.At;
      }
      if (other.End != 0F) {
        End = other.End;
      }
      if (other.AimTarget != false) {
        AimTarget = other.AimTarget;
      }
      if (other.CurveX.Length != 0) {
        CurveX = other.CurveX;
      }
      if (other.DistanceX != 0F) {
        DistanceX = other.DistanceX;
      }
      if (other.CurveZ.Length != 0) {
        CurveZ = other.CurveZ;
      }
      if (other.DistanceZ != 0F) {
        DistanceZ = other.DistanceZ;
      }
      if (other.Index != 0) {
        Index = other.Index;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. A tag that matches no case is
      // skipped and its data is dropped, because this class keeps no unknown-field set. If a tag
      // appears twice, the later value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // The case labels are the same tag values WriteTo emits. Data for a known field number
          // that arrives with a different wire type, such as field 1 as a varint (tag 8), falls to
          // the default branch and is ignored.
          case 13: {
            At = input.ReadFloat();
            break;
          }
          case 21: {
            End = input.ReadFloat();
            break;
          }
          case 24: {
            AimTarget = input.ReadBool();
            break;
          }
          case 34: {
            CurveX = input.ReadString();
            break;
          }
          case 45: {
            DistanceX = input.ReadFloat();
            break;
          }
          case 50: {
            CurveZ = input.ReadString();
            break;
          }
          case 61: {
            DistanceZ = input.ReadFloat();
            break;
          }
          case 64: {
            Index = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
