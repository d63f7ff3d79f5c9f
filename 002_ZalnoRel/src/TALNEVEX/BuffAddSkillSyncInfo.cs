/*
 * Holds one record of nine fields (ids, a skill level, an optional Vec3 cast point, a float time
 * scale and a flag) and converts it to and from the protobuf binary wire format. Instances come
 * from the constructors, Clone or the static Parser. CalculateSize and WriteTo serialize,
 * MergeFrom(CodedInputStream) parses, and MergeFrom(other) overlays a second instance. Every path
 * treats a zero, false or null field as absent: it is not written, not sized, not hashed, and
 * never overwrites anything during a merge. CastPoint is the only reference field, and it is
 * cloned, merged and sized through its own Vec3 methods rather than shared between instances.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  public sealed class BuffAddSkillSyncInfo : pb::IMessage<BuffAddSkillSyncInfo> {
    /// <summary>
    /// One parser is shared by all callers; its factory lambda hands each parse a fresh empty
    /// instance to merge into.
    /// </summary>
    private static readonly pb::MessageParser<BuffAddSkillSyncInfo> _parser = new pb::MessageParser<BuffAddSkillSyncInfo>(() => new BuffAddSkillSyncInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BuffAddSkillSyncInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looked up by position in the reflection descriptor's message list, so this index has to
      // stay in step with the order of messages there.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[43]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuffAddSkillSyncInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuffAddSkillSyncInfo(BuffAddSkillSyncInfo other) : this() {
      firer_ = other.firer_;
      target_ = other.target_;
      skilleffectId_ = other.skilleffectId_;
      skillId_ = other.skillId_;
      skillLevel_ = other.skillLevel_;
      // Scalars are copied by value, but CastPoint is deep-cloned so that later edits to the
      // copy's vector do not reach the original; a null CastPoint stays null.
      CastPoint = other.castPoint_ != null ? other.CastPoint.Clone() : null;
      timeScale_ = other.timeScale_;
      skillUuid_ = other.skillUuid_;
      useAnim_ = other.useAnim_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuffAddSkillSyncInfo Clone() {
      return new BuffAddSkillSyncInfo(this);
    }

    /// <summary>Field number for the "firer" field.</summary>
    public const int FirerFieldNumber = 1;
    private ulong firer_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Firer {
      get { return firer_; }
      set {
        firer_ = value;
      }
    }

    /// <summary>Field number for the "target" field.</summary>
    public const int TargetFieldNumber = 2;
    private ulong target_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Target {
      get { return target_; }
      set {
        target_ = value;
      }
    }

    /// <summary>Field number for the "skilleffectId" field.</summary>
    public const int SkilleffectIdFieldNumber = 3;
    private uint skilleffectId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint SkilleffectId {
      get { return skilleffectId_; }
      set {
        skilleffectId_ = value;
      }
    }

    /// <summary>Field number for the "skillId" field.</summary>
    public const int SkillIdFieldNumber = 4;
    private uint skillId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint SkillId {
      get { return skillId_; }
      set {
        skillId_ = value;
      }
    }

    /// <summary>Field number for the "skillLevel" field.</summary>
    public const int SkillLevelFieldNumber = 5;
    private uint skillLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint SkillLevel {
      get { return skillLevel_; }
      set {
        skillLevel_ = value;
      }
    }

    /// <summary>Field number for the "castPoint" field.</summary>
    public const int CastPointFieldNumber = 6;
    /// <summary>
    /// Null means the field is absent, which gives this field an unset state the scalar fields
    /// lack; every method tests it against null instead of comparing with zero.
    /// </summary>
    private global::TALNEVEX.Vec3 castPoint_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.Vec3 CastPoint {
      get { return castPoint_; }
      set {
        castPoint_ = value;
      }
    }

    /// <summary>Field number for the "timeScale" field.</summary>
    public const int TimeScaleFieldNumber = 7;
    /// <summary>
    /// Sent as a 32-bit float in fixed four-byte form under wire tag 61, unlike the varint fields
    /// around it.
    /// </summary>
    private float timeScale_;
    /// <summary>
    /// 修改timescale
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float TimeScale {
      get { return timeScale_; }
      set {
        timeScale_ = value;
      }
    }

    /// <summary>Field number for the "skillUuid" field.</summary>
    public const int SkillUuidFieldNumber = 8;
    private ulong skillUuid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong SkillUuid {
      get { return skillUuid_; }
      set {
        skillUuid_ = value;
      }
    }

    /// <summary>Field number for the "useAnim" field.</summary>
    public const int UseAnimFieldNumber = 9;
    private bool useAnim_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool UseAnim {
      get { return useAnim_; }
      set {
        useAnim_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns an object of any other type into null, which the typed overload then
      // reports as unequal.
      return Equals(other as BuffAddSkillSyncInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BuffAddSkillSyncInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Firer != other.Firer) return false;
      if (Target != other.Target) return false;
      if (SkilleffectId != other.SkilleffectId) return false;
      if (SkillId != other.SkillId) return false;
      if (SkillLevel != other.SkillLevel) return false;
      // object.Equals treats two null vectors as equal and a null against a non-null as unequal,
      // and defers to Vec3's own Equals otherwise.
      if (!object.Equals(CastPoint, other.CastPoint)) return false;
      if (TimeScale != other.TimeScale) return false;
      if (SkillUuid != other.SkillUuid) return false;
      if (UseAnim != other.UseAnim) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only fields that differ from their default, the same rule WriteTo
      // uses, so an all-default message hashes to 1.
      int hash = 1;
      if (Firer != 0UL) hash ^= Firer.GetHashCode();
      if (Target != 0UL) hash ^= Target.GetHashCode();
      if (SkilleffectId != 0) hash ^= SkilleffectId.GetHashCode();
      if (SkillId != 0) hash ^= SkillId.GetHashCode();
      if (SkillLevel != 0) hash ^= SkillLevel.GetHashCode();
      if (castPoint_ != null) hash ^= CastPoint.GetHashCode();
      if (TimeScale != 0F) hash ^= TimeScale.GetHashCode();
      if (SkillUuid != 0UL) hash ^= SkillUuid.GetHashCode();
      if (UseAnim != false) hash ^= UseAnim.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields go out in ascending field number, each only when non-default; a reader sees a
      // missing field as its default, so skipping zeros loses nothing. Each raw tag is (field
      // number << 3) | wire type, so 8 is field 1 as a varint.
      if (Firer != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Firer);
      }
      if (Target != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt64(Target);
      }
      if (SkilleffectId != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(SkilleffectId);
      }
      if (SkillId != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(SkillId);
      }
      if (SkillLevel != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(SkillLevel);
      }
      if (castPoint_ != null) {
        // Tag 50 is field 6 with wire type 2; WriteMessage writes the vector's byte length before
        // its contents.
        output.WriteRawTag(50);
        output.WriteMessage(CastPoint);
      }
      if (TimeScale != 0F) {
        // Tag 61 is field 7 with wire type 5, a fixed 32-bit value.
        output.WriteRawTag(61);
        output.WriteFloat(TimeScale);
      }
      if (SkillUuid != 0UL) {
        output.WriteRawTag(64);
        output.WriteUInt64(SkillUuid);
      }
      if (UseAnim != false) {
        output.WriteRawTag(72);
        output.WriteBool(UseAnim);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Has to mirror WriteTo condition for condition, because the library relies on this count
      // for length prefixes. Each tag costs one byte here since every field number is below 16.
      int size = 0;
      if (Firer != 0UL) {
        // A 64-bit varint takes 1 to 10 bytes; for example Firer = 300 needs 2 bytes, so this adds
        // 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Firer);
      }
      if (Target != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Target);
      }
      if (SkilleffectId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SkilleffectId);
      }
      if (SkillId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SkillId);
      }
      if (SkillLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SkillLevel);
      }
      if (castPoint_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CastPoint);
      }
      if (TimeScale != 0F) {
        // A float always costs its tag byte plus four data bytes, whatever its value.
        size += 1 + 4;
      }
      if (SkillUuid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(SkillUuid);
      }
      if (UseAnim != false) {
        // A true bool is written as a single varint byte after its tag.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BuffAddSkillSyncInfo other) {
      if (other == null) {
        return;
      }
      // Only non-default source values are copied, so a zero in other never clears a field already
      // set here; merging Firer = 0 onto Firer = 5 leaves 5.
      if (other.Firer != 0UL) {
        Firer = other.Firer;
      }
      if (other.Target != 0UL) {
        Target = other.Target;
      }
      if (other.SkilleffectId != 0) {
        SkilleffectId = other.SkilleffectId;
      }
      if (other.SkillId != 0) {
        SkillId = other.SkillId;
      }
      if (other.SkillLevel != 0) {
        SkillLevel = other.SkillLevel;
      }
      if (other.castPoint_ != null) {
        // An empty Vec3 is created when needed and other's values are merged into it, so this
        // message keeps its own vector object instead of holding other's.
        if (castPoint_ == null) {
          castPoint_ = new global::TALNEVEX.Vec3();
        }
        CastPoint.MergeFrom(other.CastPoint);
      }
      if (other.TimeScale != 0F) {
        TimeScale = other.TimeScale;
      }
      if (other.SkillUuid != 0UL) {
        SkillUuid = other.SkillUuid;
      }
      if (other.UseAnim != false) {
        UseAnim = other.UseAnim;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Fields may arrive in any
      // order, and a repeated scalar field simply overwrites, so the last occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unmatched tags are skipped and discarded, including a known field number sent with
            // an unexpected wire type, so they are lost if this message is written again.
            input.SkipLastField();
            break;
          case 8: {
            Firer = input.ReadUInt64();
            break;
          }
          case 16: {
            Target = input.ReadUInt64();
            break;
          }
          case 24: {
            SkilleffectId = input.ReadUInt32();
            break;
          }
          case 32: {
            SkillId = input.ReadUInt32();
            break;
          }
          case 40: {
            SkillLevel = input.ReadUInt32();
            break;
          }
          case 50: {
            // An existing vector is reused, so several occurrences of field 6 in one stream merge
            // together instead of the last one replacing the others.
            if (castPoint_ == null) {
              castPoint_ = new global::TALNEVEX.Vec3();
            }
            input.ReadMessage(castPoint_);
            break;
          }
          case 61: {
            TimeScale = input.ReadFloat();
            break;
          }
          case 64: {
            SkillUuid = input.ReadUInt64();
            break;
          }
          case 72: {
            UseAnim = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
