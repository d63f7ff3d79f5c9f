/*
 * Describes a bullet appearing: who fired it, its target, skill and bullet ids, timing, a count,
 * facing angles and three Vec3 sub-messages for position, direction and a revolution center, and
 * converts it to and from the protobuf wire format. Scalar fields follow the zero-means-absent
 * rule, while the Vec3 fields have presence: null is absent, and any non-null Vec3, even an empty
 * one, is written, compared and hashed. Parsing runs through the shared Parser into
 * MergeFrom(CodedInputStream), and writing pairs CalculateSize with WriteTo, which emits fields in
 * field-number order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  /// 子弹出现的通知数据
  /// </summary>
  public sealed class BulletAppearSyncInfo : pb::IMessage<BulletAppearSyncInfo> {
    private static readonly pb::MessageParser<BulletAppearSyncInfo> _parser = new pb::MessageParser<BulletAppearSyncInfo>(() => new BulletAppearSyncInfo());
    /// <summary>
    /// Shared parser whose factory makes a fresh empty instance, which ParseFrom then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BulletAppearSyncInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 12 in the reflection descriptor's message list; it must match the order of that
      // list.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BulletAppearSyncInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BulletAppearSyncInfo(BulletAppearSyncInfo other) : this() {
      firer_ = other.firer_;
      target_ = other.target_;
      skillId_ = other.skillId_;
      triggerTime_ = other.triggerTime_;
      bulletId_ = other.bulletId_;
      // Vec3 values are cloned rather than shared, so changing the copy's position leaves the
      // source alone; null stays null.
      position_ = other.position_ != null ? other.position_.Clone() : null;
      direction_ = other.direction_ != null ? other.direction_.Clone() : null;
      escapedTime_ = other.escapedTime_;
      skillNum_ = other.skillNum_;
      faceDegree_ = other.faceDegree_;
      revolutionFaceDgree_ = other.revolutionFaceDgree_;
      revolutionCenter_ = other.revolutionCenter_ != null ? other.revolutionCenter_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BulletAppearSyncInfo Clone() {
      // Delegates to the copy constructor, so the result is a deep copy in which the three Vec3
      // fields are new objects too.
      return new BulletAppearSyncInfo(this);
    }

    /// <summary>Field number for the "Firer" field.</summary>
    public const int FirerFieldNumber = 1;
    private ulong firer_;
    /// <summary>
    /// 子弹发出的角色ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Firer {
      get { return firer_; }
      set {
        firer_ = value;
      }
    }

    /// <summary>Field number for the "Target" field.</summary>
    public const int TargetFieldNumber = 2;
    private ulong target_;
    /// <summary>
    /// 子弹生成的目标ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Target {
      get { return target_; }
      set {
        target_ = value;
      }
    }

    /// <summary>Field number for the "SkillId" field.</summary>
    public const int SkillIdFieldNumber = 3;
    private ulong skillId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong SkillId {
      get { return skillId_; }
      set {
        skillId_ = value;
      }
    }

    /// <summary>Field number for the "TriggerTime" field.</summary>
    public const int TriggerTimeFieldNumber = 4;
    private int triggerTime_;
    /// <summary>
    /// 子弹数据
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TriggerTime {
      get { return triggerTime_; }
      set {
        triggerTime_ = value;
      }
    }

    /// <summary>Field number for the "BulletId" field.</summary>
    public const int BulletIdFieldNumber = 5;
    private ulong bulletId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong BulletId {
      get { return bulletId_; }
      set {
        bulletId_ = value;
      }
    }

    /// <summary>Field number for the "Position" field.</summary>
    public const int PositionFieldNumber = 6;
    /// <summary>
    /// Null until assigned, merged or parsed; the setter stores the given reference as is, so the
    /// caller and this message then share one Vec3.
    /// </summary>
    private global::TALNEVEX.Vec3 position_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.Vec3 Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }

    /// <summary>Field number for the "Direction" field.</summary>
    public const int DirectionFieldNumber = 7;
    private global::TALNEVEX.Vec3 direction_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.Vec3 Direction {
      get { return direction_; }
      set {
        direction_ = value;
      }
    }

    /// <summary>Field number for the "EscapedTime" field.</summary>
    public const int EscapedTimeFieldNumber = 8;
    private float escapedTime_;
    /// <summary>
    /// 已经过去了多少时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float EscapedTime {
      get { return escapedTime_; }
      set {
        escapedTime_ = value;
      }
    }

    /// <summary>Field number for the "SkillNum" field.</summary>
    public const int SkillNumFieldNumber = 9;
    private int skillNum_;
    /// <summary>
    /// 数量
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SkillNum {
      get { return skillNum_; }
      set {
        skillNum_ = value;
      }
    }

    /// <summary>Field number for the "FaceDegree" field.</summary>
    public const int FaceDegreeFieldNumber = 10;
    private float faceDegree_;
    /// <summary>
    /// 子弹面向的角度
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float FaceDegree {
      get { return faceDegree_; }
      set {
        faceDegree_ = value;
      }
    }

    /// <summary>Field number for the "RevolutionFaceDgree" field.</summary>
    public const int RevolutionFaceDgreeFieldNumber = 11;
    private float revolutionFaceDgree_;
    /// <summary>
    /// 旋转加速度
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float RevolutionFaceDgree {
      get { return revolutionFaceDgree_; }
      set {
        revolutionFaceDgree_ = value;
      }
    }

    /// <summary>Field number for the "RevolutionCenter" field.</summary>
    public const int RevolutionCenterFieldNumber = 12;
    private global::TALNEVEX.Vec3 revolutionCenter_;
    /// <summary>
    /// 旋转中心
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.Vec3 RevolutionCenter {
      get { return revolutionCenter_; }
      set {
        revolutionCenter_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BulletAppearSyncInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BulletAppearSyncInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Firer != other.Firer) return false;
      if (Target != other.Target) return false;
      if (SkillId != other.SkillId) return false;
      if (TriggerTime != other.TriggerTime) return false;
      if (BulletId != other.BulletId) return false;
      // object.Equals treats two nulls as equal and null against any Vec3, even an empty one, as
      // unequal; otherwise it defers to the Vec3's own Equals.
      if (!object.Equals(Position, other.Position)) return false;
      if (!object.Equals(Direction, other.Direction)) return false;
      // Floats are compared with !=, so -0 and 0 count as equal here, and -0 is also skipped on
      // write because it compares equal to zero.
      if (EscapedTime != other.EscapedTime) return false;
      if (SkillNum != other.SkillNum) return false;
      if (FaceDegree != other.FaceDegree) return false;
      if (RevolutionFaceDgree != other.RevolutionFaceDgree) return false;
      if (!object.Equals(RevolutionCenter, other.RevolutionCenter)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each set field, so equal ulong values can cancel: Firer 7 with
      // Target 7 drops both out of the hash.
      int hash = 1;
      if (Firer != 0UL) hash ^= Firer.GetHashCode();
      if (Target != 0UL) hash ^= Target.GetHashCode();
      if (SkillId != 0UL) hash ^= SkillId.GetHashCode();
      if (TriggerTime != 0) hash ^= TriggerTime.GetHashCode();
      if (BulletId != 0UL) hash ^= BulletId.GetHashCode();
      // A Vec3 hash joins only when the field is set, and an empty Vec3 still contributes, which
      // keeps the hash in line with Equals.
      if (position_ != null) hash ^= Position.GetHashCode();
      if (direction_ != null) hash ^= Direction.GetHashCode();
      if (EscapedTime != 0F) hash ^= EscapedTime.GetHashCode();
      if (SkillNum != 0) hash ^= SkillNum.GetHashCode();
      if (FaceDegree != 0F) hash ^= FaceDegree.GetHashCode();
      if (RevolutionFaceDgree != 0F) hash ^= RevolutionFaceDgree.GetHashCode();
      if (revolutionCenter_ != null) hash ^= RevolutionCenter.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Firer != 0UL) {
        // Tag 8 is field 1 as a varint; the tags 16, 24, 32 and 40 that follow are fields 2 to 5
        // built the same way.
        output.WriteRawTag(8);
        output.WriteUInt64(Firer);
      }
      if (Target != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt64(Target);
      }
      if (SkillId != 0UL) {
        output.WriteRawTag(24);
        output.WriteUInt64(SkillId);
      }
      if (TriggerTime != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(TriggerTime);
      }
      if (BulletId != 0UL) {
        output.WriteRawTag(40);
        output.WriteUInt64(BulletId);
      }
      // Tag 50 is field 6 with wire type 2, a length-prefixed sub-message; 58 and 98 are fields 7
      // and 12 built the same way.
      if (position_ != null) {
        output.WriteRawTag(50);
        // WriteMessage writes the length and then the sub-message bytes, so an empty Vec3 still
        // costs two bytes: the tag and a zero length.
        output.WriteMessage(Position);
      }
      if (direction_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(Direction);
      }
      if (EscapedTime != 0F) {
        // Tag 69 is field 8 with wire type 5, a fixed 32-bit value; 85 and 93 are fields 10 and 11
        // built the same way.
        output.WriteRawTag(69);
        output.WriteFloat(EscapedTime);
      }
      if (SkillNum != 0) {
        // Tag 72 is field 9 as a varint.
        output.WriteRawTag(72);
        output.WriteInt32(SkillNum);
      }
      if (FaceDegree != 0F) {
        output.WriteRawTag(85);
        output.WriteFloat(FaceDegree);
      }
      if (RevolutionFaceDgree != 0F) {
        output.WriteRawTag(93);
        output.WriteFloat(RevolutionFaceDgree);
      }
      if (revolutionCenter_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(RevolutionCenter);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Firer != 0UL) {
        // Every field here has a number below 16, so its tag fits in the single byte counted by
        // the leading 1.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Firer);
      }
      if (Target != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Target);
      }
      if (SkillId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(SkillId);
      }
      if (TriggerTime != 0) {
        // A negative TriggerTime sign-extends to a 10-byte varint, so -1 adds 1 + 10 = 11 bytes
        // while 1 adds only 2.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TriggerTime);
      }
      if (BulletId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(BulletId);
      }
      if (position_ != null) {
        // ComputeMessageSize already includes the length prefix, so 1 plus that is the whole
        // field: an empty Vec3 comes to 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
      }
      if (direction_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Direction);
      }
      if (EscapedTime != 0F) {
        // A float goes on the wire as fixed32, so every non-zero value takes the one-byte tag plus
        // exactly four bytes.
        size += 1 + 4;
      }
      if (SkillNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SkillNum);
      }
      if (FaceDegree != 0F) {
        size += 1 + 4;
      }
      if (RevolutionFaceDgree != 0F) {
        size += 1 + 4;
      }
      if (revolutionCenter_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RevolutionCenter);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BulletAppearSyncInfo other) {
      if (other == null) {
        return;
      }
      // Scalars copy only when non-zero, so a merge cannot set a field back to zero, while a
      // non-zero value in the source overwrites the current one.
      if (other.Firer != 0UL) {
        Firer = other.Firer;
      }
      if (other.Target != 0UL) {
        Target = other.Target;
      }
      if (other.SkillId != 0UL) {
        SkillId = other.SkillId;
      }
      if (other.TriggerTime != 0) {
        TriggerTime = other.TriggerTime;
      }
      if (other.BulletId != 0UL) {
        BulletId = other.BulletId;
      }
      if (other.position_ != null) {
        // The target Vec3 is created only if missing and is then merged into, so fields of an
        // existing position survive unless the source sets them, and merging a source that holds
        // an empty Vec3 still turns a null position into an empty one.
        if (position_ == null) {
          position_ = new global::TALNEVEX.Vec3();
        }
        Position.MergeFrom(other.Position);
      }
      if (other.direction_ != null) {
        if (direction_ == null) {
          direction_ = new global::TALNEVEX.Vec3();
        }
        Direction.MergeFrom(other.Direction);
      }
      if (other.EscapedTime != 0F) {
        EscapedTime = other.EscapedTime;
      }
      if (other.SkillNum != 0) {
        SkillNum = other.SkillNum;
      }
      if (other.FaceDegree != 0F) {
        FaceDegree = other.FaceDegree;
      }
      if (other.RevolutionFaceDgree != 0F) {
        RevolutionFaceDgree = other.RevolutionFaceDgree;
      }
      if (other.revolutionCenter_ != null) {
        if (revolutionCenter_ == null) {
          revolutionCenter_ = new global::TALNEVEX.Vec3();
        }
        RevolutionCenter.MergeFrom(other.RevolutionCenter);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop ends when ReadTag returns 0 at the end of the input; unknown tags are skipped and
      // their data dropped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // The case labels are the same tags WriteTo emits, so a field sent under another wire
          // type, such as field 1 as fixed64 with tag 9, falls to the default and is skipped.
          case 8: {
            Firer = input.ReadUInt64();
            break;
          }
          case 16: {
            Target = input.ReadUInt64();
            break;
          }
          case 24: {
            SkillId = input.ReadUInt64();
            break;
          }
          case 32: {
            TriggerTime = input.ReadInt32();
            break;
          }
          case 40: {
            BulletId = input.ReadUInt64();
            break;
          }
          case 50: {
            // ReadMessage fills the existing instance, so if field 6 appears twice its two Vec3
            // payloads are merged rather than replaced.
            if (position_ == null) {
              position_ = new global::TALNEVEX.Vec3();
            }
            input.ReadMessage(position_);
            break;
          }
          case 58: {
            if (direction_ == null) {
              direction_ = new global::TALNEVEX.Vec3();
            }
            input.ReadMessage(direction_);
            break;
          }
          case 69: {
            // A fixed32 float; a scalar field that appears twice keeps the last value read.
            EscapedTime = input.ReadFloat();
            break;
          }
          case 72: {
            SkillNum = input.ReadInt32();
            break;
          }
          case 85: {
            FaceDegree = input.ReadFloat();
            break;
          }
          case 93: {
            RevolutionFaceDgree = input.ReadFloat();
            break;
          }
          case 98: {
            // Created here before reading, so a received revolution center of zero length still
            // leaves a non-null, empty Vec3.
            if (revolutionCenter_ == null) {
              revolutionCenter_ = new global::TALNEVEX.Vec3();
            }
            input.ReadMessage(revolutionCenter_);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
