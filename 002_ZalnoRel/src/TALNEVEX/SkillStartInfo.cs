/*
 * Models a protobuf message of eleven fields. It holds three uint64 ids (Target, Firer,
 * SkillUuid), a nested Vec3 CastPoint, two floats (TimeScale, TimeElapsed), a bool Anim, three
 * int32 fields (UsingTimes, SkillEffectId, AttrType) and a repeated int32 list, NoResultIndex.
 * Scalars follow the zero-is-absent rule, CastPoint counts as absent when null, and the list is
 * written packed. Parsing goes through Parser into MergeFrom(CodedInputStream), and writing goes
 * through CalculateSize and WriteTo. Each member that walks the fields takes them in field-number
 * order, so a new field has to be added to every one of them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  public sealed class SkillStartInfo : pb::IMessage<SkillStartInfo> {
    private static readonly pb::MessageParser<SkillStartInfo> _parser = new pb::MessageParser<SkillStartInfo>(() => new SkillStartInfo());
    public static pb::MessageParser<SkillStartInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Found by position in the message list of PbcGamelibReflection.Descriptor, so the index has
      // to match this message's place there.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[85]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SkillStartInfo() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SkillStartInfo(SkillStartInfo other) : this() {
      target_ = other.target_;
      firer_ = other.firer_;
      skillUuid_ = other.skillUuid_;
      // CastPoint is taken through Vec3.Clone when present and stays null otherwise; null is what
      // marks field 4 as absent.
      castPoint_ = other.castPoint_ != null ? other.castPoint_.Clone() : null;
      timeScale_ = other.timeScale_;
      usingTimes_ = other.usingTimes_;
      // The list is cloned so that the copy and the source can be changed separately.
      noResultIndex_ = other.noResultIndex_.Clone();
      skillEffectId_ = other.skillEffectId_;
      anim_ = other.anim_;
      timeElapsed_ = other.timeElapsed_;
      attrType_ = other.attrType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SkillStartInfo Clone() {
      return new SkillStartInfo(this);
    }

    /// <summary>Field number for the "target" field.</summary>
    public const int TargetFieldNumber = 1;
    private ulong target_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Target {
      get { return target_; }
      set {
        target_ = value;
      }
    }

    /// <summary>Field number for the "firer" field.</summary>
    public const int FirerFieldNumber = 2;
    private ulong firer_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Firer {
      get { return firer_; }
      set {
        firer_ = value;
      }
    }

    /// <summary>Field number for the "skillUuid" field.</summary>
    public const int SkillUuidFieldNumber = 3;
    private ulong skillUuid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong SkillUuid {
      get { return skillUuid_; }
      set {
        skillUuid_ = value;
      }
    }

    /// <summary>Field number for the "CastPoint" field.</summary>
    public const int CastPointFieldNumber = 4;
    /// <summary>
    /// A null CastPoint means field 4 is not set. The setter accepts null, which leaves the field
    /// out of WriteTo, CalculateSize and the hash.
    /// </summary>
    private global::TALNEVEX.Vec3 castPoint_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.Vec3 CastPoint {
      get { return castPoint_; }
      set {
        castPoint_ = value;
      }
    }

    /// <summary>Field number for the "TimeScale" field.</summary>
    public const int TimeScaleFieldNumber = 5;
    private float timeScale_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float TimeScale {
      get { return timeScale_; }
      set {
        timeScale_ = value;
      }
    }

    /// <summary>Field number for the "UsingTimes" field.</summary>
    public const int UsingTimesFieldNumber = 6;
    private int usingTimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UsingTimes {
      get { return usingTimes_; }
      set {
        usingTimes_ = value;
      }
    }

    /// <summary>Field number for the "noResultIndex" field.</summary>
    public const int NoResultIndexFieldNumber = 7;
    /// <summary>
    /// Tag 58 is field 7 with wire type 2, so this codec writes the whole list as one packed,
    /// length-delimited run of varints.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_noResultIndex_codec
        = pb::FieldCodec.ForInt32(58);
    private readonly pbc::RepeatedField<int> noResultIndex_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> NoResultIndex {
      get { return noResultIndex_; }
    }

    /// <summary>Field number for the "SkillEffectId" field.</summary>
    public const int SkillEffectIdFieldNumber = 8;
    private int skillEffectId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SkillEffectId {
      get { return skillEffectId_; }
      set {
        skillEffectId_ = value;
      }
    }

    /// <summary>Field number for the "Anim" field.</summary>
    public const int AnimFieldNumber = 9;
    private bool anim_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Anim {
      get { return anim_; }
      set {
        anim_ = value;
      }
    }

    /// <summary>Field number for the "timeElapsed" field.</summary>
    public const int TimeElapsedFieldNumber = 10;
    private float timeElapsed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float TimeElapsed {
      get { return timeElapsed_; }
      set {
        timeElapsed_ = value;
      }
    }

    /// <summary>Field number for the "attrType" field.</summary>
    public const int AttrTypeFieldNumber = 11;
    private int attrType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AttrType {
      get { return attrType_; }
      set {
        attrType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SkillStartInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SkillStartInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Target != other.Target) return false;
      if (Firer != other.Firer) return false;
      if (SkillUuid != other.SkillUuid) return false;
      // object.Equals treats two nulls as equal and a single null as unequal, and otherwise leaves
      // the decision to Vec3's Equals.
      if (!object.Equals(CastPoint, other.CastPoint)) return false;
      // Floats are compared exactly, so values that differ only in their last bit make the
      // messages unequal.
      if (TimeScale != other.TimeScale) return false;
      if (UsingTimes != other.UsingTimes) return false;
      if(!noResultIndex_.Equals(other.noResultIndex_)) return false;
      if (SkillEffectId != other.SkillEffectId) return false;
      if (Anim != other.Anim) return false;
      if (TimeElapsed != other.TimeElapsed) return false;
      if (AttrType != other.AttrType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Target != 0UL) hash ^= Target.GetHashCode();
      if (Firer != 0UL) hash ^= Firer.GetHashCode();
      if (SkillUuid != 0UL) hash ^= SkillUuid.GetHashCode();
      // CastPoint adds to the hash only when present, matching the null-means-absent rule.
      if (castPoint_ != null) hash ^= CastPoint.GetHashCode();
      if (TimeScale != 0F) hash ^= TimeScale.GetHashCode();
      if (UsingTimes != 0) hash ^= UsingTimes.GetHashCode();
      hash ^= noResultIndex_.GetHashCode();
      if (SkillEffectId != 0) hash ^= SkillEffectId.GetHashCode();
      if (Anim != false) hash ^= Anim.GetHashCode();
      if (TimeElapsed != 0F) hash ^= TimeElapsed.GetHashCode();
      if (AttrType != 0) hash ^= AttrType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Target != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Target);
      }
      if (Firer != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt64(Firer);
      }
      if (SkillUuid != 0UL) {
        output.WriteRawTag(24);
        output.WriteUInt64(SkillUuid);
      }
      if (castPoint_ != null) {
        // Tag 34 is field 4, length-delimited. WriteMessage puts the Vec3's byte length ahead of
        // its bytes.
        output.WriteRawTag(34);
        output.WriteMessage(CastPoint);
      }
      if (TimeScale != 0F) {
        // Tag 45 is field 5 with wire type 5 (fixed 32 bits), so the float always takes 4 bytes.
        output.WriteRawTag(45);
        output.WriteFloat(TimeScale);
      }
      if (UsingTimes != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(UsingTimes);
      }
      // The list writes itself under its codec's tag and emits nothing at all when empty.
      noResultIndex_.WriteTo(output, _repeated_noResultIndex_codec);
      if (SkillEffectId != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(SkillEffectId);
      }
      if (Anim != false) {
        output.WriteRawTag(72);
        // Tag 72 is field 9 as a varint. Only true is written, as a single byte.
        output.WriteBool(Anim);
      }
      if (TimeElapsed != 0F) {
        // Tag 85 is field 10 with the fixed 32-bit wire type, like TimeScale.
        output.WriteRawTag(85);
        output.WriteFloat(TimeElapsed);
      }
      if (AttrType != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(AttrType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Target != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Target);
      }
      if (Firer != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Firer);
      }
      if (SkillUuid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(SkillUuid);
      }
      if (castPoint_ != null) {
        // ComputeMessageSize counts the Vec3's length prefix as well as its body, and the extra 1
        // is the tag byte.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CastPoint);
      }
      if (TimeScale != 0F) {
        // A fixed32 float needs no size helper: one tag byte plus exactly 4 data bytes.
        size += 1 + 4;
      }
      if (UsingTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UsingTimes);
      }
      // A packed list costs one tag byte, a varint length and the sum of its varints. The list [1,
      // 300] takes 1 + 1 + (1 + 2) = 5 bytes.
      size += noResultIndex_.CalculateSize(_repeated_noResultIndex_codec);
      if (SkillEffectId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SkillEffectId);
      }
      if (Anim != false) {
        // A bool is one tag byte plus one value byte.
        size += 1 + 1;
      }
      if (TimeElapsed != 0F) {
        size += 1 + 4;
      }
      if (AttrType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AttrType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SkillStartInfo other) {
      if (other == null) {
        return;
      }
      if (other.Target != 0UL) {
        Target = other.Target;
      }
      if (other.Firer != 0UL) {
        Firer = other.Firer;
      }
      if (other.SkillUuid != 0UL) {
        SkillUuid = other.SkillUuid;
      }
      if (other.castPoint_ != null) {
        // If CastPoint is missing, an empty Vec3 is created and other's point is merged into it.
        // An existing CastPoint keeps whatever other does not set.
        if (castPoint_ == null) {
          castPoint_ = new global::TALNEVEX.Vec3();
        }
        CastPoint.MergeFrom(other.CastPoint);
      }
      if (other.TimeScale != 0F) {
        TimeScale = other.TimeScale;
      }
      if (other.UsingTimes != 0) {
        UsingTimes = other.UsingTimes;
      }
      // Indices from other are appended after the existing ones, so duplicates are kept.
      noResultIndex_.Add(other.noResultIndex_);
      if (other.SkillEffectId != 0) {
        SkillEffectId = other.SkillEffectId;
      }
      // Only a true Anim is copied, so a false in other cannot clear a true here.
      if (other.Anim != false) {
        Anim = other.Anim;
      }
      if (other.TimeElapsed != 0F) {
        TimeElapsed = other.TimeElapsed;
      }
      if (other.AttrType != 0) {
        AttrType = other.AttrType;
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
            Target = input.ReadUInt64();
            break;
          }
          case 16: {
            Firer = input.ReadUInt64();
            break;
          }
          case 24: {
            SkillUuid = input.ReadUInt64();
            break;
          }
          case 34: {
            // A second occurrence of field 4 merges into the Vec3 already read instead of
            // replacing it.
            if (castPoint_ == null) {
              castPoint_ = new global::TALNEVEX.Vec3();
            }
            input.ReadMessage(castPoint_);
            break;
          }
          case 45: {
            TimeScale = input.ReadFloat();
            break;
          }
          case 48: {
            UsingTimes = input.ReadInt32();
            break;
          }
          // Both encodings of field 7 are accepted: 58 is a packed run, and 56 is a single
          // unpacked varint (field 7, wire type 0).
          case 58:
          case 56: {
            noResultIndex_.AddEntriesFrom(input, _repeated_noResultIndex_codec);
            break;
          }
          case 64: {
            SkillEffectId = input.ReadInt32();
            break;
          }
          case 72: {
            Anim = input.ReadBool();
            break;
          }
          case 85: {
            // Read as a fixed 4-byte float to match tag 85's wire type.
            TimeElapsed = input.ReadFloat();
            break;
          }
          case 88: {
            // A negative AttrType arrives as a 10-byte varint and still reads back as the same
            // int.
            AttrType = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
