/*
 * Holds six protobuf fields: a direction and a start position as Vec3 sub-messages, a curve
 * string, a dead flag, a target id and a distance. Callers set or read them through the
 * properties. WriteTo and CalculateSize turn the message into wire bytes, and Parser or
 * MergeFrom(CodedInputStream) rebuild it from bytes. A field left at its default (null, empty,
 * false or 0) is not written, counted, hashed or copied by MergeFrom, so after a round trip a
 * default value cannot be told apart from an absent one.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  #region Messages
  public sealed class BeatBackStepSyncInfo : pb::IMessage<BeatBackStepSyncInfo> {
  /// <summary>
  /// One parser is shared by the type; its factory makes an empty message, which the parser then
  /// fills through MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly pb::MessageParser<BeatBackStepSyncInfo> _parser = new pb::MessageParser<BeatBackStepSyncInfo>(() => new BeatBackStepSyncInfo());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<BeatBackStepSyncInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // The descriptor is looked up by its position in the generated file descriptor's message list,
    // so the index has to match the order of messages in that descriptor.
    get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[42]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public BeatBackStepSyncInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public BeatBackStepSyncInfo(BeatBackStepSyncInfo other) : this() {
    // Both Vec3 sub-messages are cloned, so the copy and the source do not share them. The string
    // is shared, which is harmless because strings are immutable. A null sub-message stays null.
    Direction = other.direction_ != null ? other.Direction.Clone() : null;
    curve_ = other.curve_;
    isDead_ = other.isDead_;
    target_ = other.target_;
    distance_ = other.distance_;
    StartPosition = other.startPosition_ != null ? other.StartPosition.Clone() : null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public BeatBackStepSyncInfo Clone() {
    return new BeatBackStepSyncInfo(this);
  }

  /// <summary>Field number for the "direction" field.</summary>
  public const int DirectionFieldNumber = 1;
  private global::TALNEVEX.Vec3 direction_;
  /// <summary>
  /// 方向是从起始点计算，还是从目标点计算
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.Vec3 Direction {
    get { return direction_; }
    set {
      direction_ = value;
    }
  }

  /// <summary>Field number for the "curve" field.</summary>
  public const int CurveFieldNumber = 2;
  private string curve_ = "";
  /// <summary>
  /// 曲线参数
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Curve {
    get { return curve_; }
    set {
      // Null is rejected with an ArgumentNullException, so Curve is never null and the Length
      // checks in WriteTo, CalculateSize and GetHashCode cannot throw.
      curve_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "is_dead" field.</summary>
  public const int IsDeadFieldNumber = 3;
  private bool isDead_;
  /// <summary>
  /// 移动后是否需要死亡
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IsDead {
    get { return isDead_; }
    set {
      isDead_ = value;
    }
  }

  /// <summary>Field number for the "target" field.</summary>
  public const int TargetFieldNumber = 4;
  private ulong target_;
  /// <summary>
  /// 需要获取到的施放者
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong Target {
    get { return target_; }
    set {
      target_ = value;
    }
  }

  /// <summary>Field number for the "distance" field.</summary>
  public const int DistanceFieldNumber = 5;
  private float distance_;
  /// <summary>
  ///距离
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float Distance {
    get { return distance_; }
    set {
      distance_ = value;
    }
  }

  /// <summary>Field number for the "start_position" field.</summary>
  public const int StartPositionFieldNumber = 6;
  private global::TALNEVEX.Vec3 startPosition_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.Vec3 StartPosition {
    get { return startPosition_; }
    set {
      startPosition_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as BeatBackStepSyncInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(BeatBackStepSyncInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals handles null on either side: two nulls are equal, one null is not, and
    // otherwise Vec3.Equals compares the contents.
    if (!object.Equals(Direction, other.Direction)) return false;
    if (Curve != other.Curve) return false;
    if (IsDead != other.IsDead) return false;
    if (Target != other.Target) return false;
    if (Distance != other.Distance) return false;
    if (!object.Equals(StartPosition, other.StartPosition)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // The hash starts at 1 and XORs in only non-default fields, so a message with all defaults
    // hashes to 1, and messages that Equals treats as equal get equal hashes.
    int hash = 1;
    if (direction_ != null) hash ^= Direction.GetHashCode();
    if (Curve.Length != 0) hash ^= Curve.GetHashCode();
    if (IsDead != false) hash ^= IsDead.GetHashCode();
    if (Target != 0UL) hash ^= Target.GetHashCode();
    if (Distance != 0F) hash ^= Distance.GetHashCode();
    if (startPosition_ != null) hash ^= StartPosition.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (direction_ != null) {
      // Each tag is the field number shifted left 3 bits and ORed with the wire type: 10 is field
      // 1 length-delimited (1*8+2), 24 is field 3 varint, 45 is field 5 fixed32 (5*8+5), and 50 is
      // field 6 length-delimited.
      output.WriteRawTag(10);
      output.WriteMessage(Direction);
    }
    if (Curve.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(Curve);
    }
    if (IsDead != false) {
      output.WriteRawTag(24);
      output.WriteBool(IsDead);
    }
    if (Target != 0UL) {
      output.WriteRawTag(32);
      output.WriteUInt64(Target);
    }
    if (Distance != 0F) {
      output.WriteRawTag(45);
      output.WriteFloat(Distance);
    }
    if (startPosition_ != null) {
      output.WriteRawTag(50);
      output.WriteMessage(StartPosition);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (direction_ != null) {
      // Every tag fits in one byte because all field numbers are below 16, hence the leading 1.
      // The bool is one varint byte and the float is always four bytes. This sum must match
      // exactly what WriteTo emits, because the length prefix written for this message when it is
      // nested is taken from it.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Direction);
    }
    if (Curve.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Curve);
    }
    if (IsDead != false) {
      size += 1 + 1;
    }
    if (Target != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Target);
    }
    if (Distance != 0F) {
      size += 1 + 4;
    }
    if (startPosition_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(StartPosition);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(BeatBackStepSyncInfo other) {
    if (other == null) {
      return;
    }
    // A sub-message is merged field by field into the existing Vec3 rather than replaced, and one
    // is created first if none is set. Scalars from other overwrite only when non-default, so a
    // merge cannot reset a field to zero, false or empty.
    if (other.direction_ != null) {
      if (direction_ == null) {
        Direction = new global::TALNEVEX.Vec3();
      }
      Direction.MergeFrom(other.Direction);
    }
    if (other.Curve.Length != 0) {
      Curve = other.Curve;
    }
    if (other.IsDead != false) {
      IsDead = other.IsDead;
    }
    if (other.Target != 0UL) {
      Target = other.Target;
    }
    if (other.Distance != 0F) {
      Distance = other.Distance;
    }
    if (other.startPosition_ != null) {
      if (startPosition_ == null) {
        StartPosition = new global::TALNEVEX.Vec3();
      }
      StartPosition.MergeFrom(other.StartPosition);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the enclosing length-limited message, which
    // ends the loop. Unknown tags are skipped rather than failing. If a field appears twice, a
    // scalar takes the last value read, while a repeated sub-message is merged into the one
    // already read.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          if (direction_ == null) {
            Direction = new global::TALNEVEX.Vec3();
          }
          input.ReadMessage(Direction);
          break;
        }
        case 18: {
          Curve = input.ReadString();
          break;
        }
        case 24: {
          IsDead = input.ReadBool();
          break;
        }
        case 32: {
          Target = input.ReadUInt64();
          break;
        }
        case 45: {
          Distance = input.ReadFloat();
          break;
        }
        case 50: {
          if (startPosition_ == null) {
            StartPosition = new global::TALNEVEX.Vec3();
          }
          input.ReadMessage(StartPosition);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
