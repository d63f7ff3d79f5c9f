/*
 * Holds SingleScriptInfoSkill, a protocol buffer message made up of a SingleScriptEnum type, two
 * 64-bit unsigned ids, a skill id and level, an optional Vec3 cast point and a ForceToPlay flag.
 * The static Parser fills a new instance through MergeFrom(CodedInputStream), WriteTo serializes
 * it, and CalculateSize gives the exact byte count beforehand. Any field at its default
 * (KSingleScriptEnumNone, zero, false or a null CastPoint) is skipped when writing, hashing and
 * merging, so it cannot be told apart from an absent field.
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
  /// * 设置单个动作使用技能协议
  /// </summary>
  public sealed class SingleScriptInfoSkill : pb::IMessage<SingleScriptInfoSkill> {
    /// <summary>
    /// Each parse gets a new instance, so parsed messages share nothing.
    /// </summary>
    private static readonly pb::MessageParser<SingleScriptInfoSkill> _parser = new pb::MessageParser<SingleScriptInfoSkill>(() => new SingleScriptInfoSkill());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<SingleScriptInfoSkill> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // This is the message's position in the reflection descriptor's message list, and it must
      // follow that list's order.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[165]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SingleScriptInfoSkill() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SingleScriptInfoSkill(SingleScriptInfoSkill other) : this() {
      type_ = other.type_;
      requestUuid_ = other.requestUuid_;
      responseUuid_ = other.responseUuid_;
      skillId_ = other.skillId_;
      // CastPoint is cloned so the copy owns its own Vec3, while the other fields are plain values
      // copied directly.
      CastPoint = other.castPoint_ != null ? other.CastPoint.Clone() : null;
      skillLevel_ = other.skillLevel_;
      forceToPlay_ = other.forceToPlay_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SingleScriptInfoSkill Clone() {
      return new SingleScriptInfoSkill(this);
    }

    /// <summary>Field number for the "Type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// KSingleScriptEnumNone is the default, and that value is never written, hashed or merged in.
    /// </summary>
    private global::TALNEVEX.SingleScriptEnum type_ = global::TALNEVEX.SingleScriptEnum.KSingleScriptEnumNone;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.SingleScriptEnum Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "RequestUuid" field.</summary>
    public const int RequestUuidFieldNumber = 2;
    /// <summary>
    /// Written as an unsigned varint, which takes one byte below 128 and ten bytes for the largest
    /// ulong.
    /// </summary>
    private ulong requestUuid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong RequestUuid {
      get { return requestUuid_; }
      set {
        requestUuid_ = value;
      }
    }

    /// <summary>Field number for the "ResponseUuid" field.</summary>
    public const int ResponseUuidFieldNumber = 3;
    private ulong responseUuid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong ResponseUuid {
      get { return responseUuid_; }
      set {
        responseUuid_ = value;
      }
    }

    /// <summary>Field number for the "SkillId" field.</summary>
    public const int SkillIdFieldNumber = 4;
    private int skillId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int SkillId {
      get { return skillId_; }
      set {
        skillId_ = value;
      }
    }

    /// <summary>Field number for the "CastPoint" field.</summary>
    public const int CastPointFieldNumber = 5;
    /// <summary>
    /// Null means no cast point was sent, and the getter returns that null rather than an empty
    /// Vec3.
    /// </summary>
    private global::TALNEVEX.Vec3 castPoint_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.Vec3 CastPoint {
      get { return castPoint_; }
      set {
        castPoint_ = value;
      }
    }

    /// <summary>Field number for the "SkillLevel" field.</summary>
    public const int SkillLevelFieldNumber = 6;
    private int skillLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int SkillLevel {
      get { return skillLevel_; }
      set {
        skillLevel_ = value;
      }
    }

    /// <summary>Field number for the "ForceToPlay" field.</summary>
    public const int ForceToPlayFieldNumber = 7;
    private bool forceToPlay_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool ForceToPlay {
      get { return forceToPlay_; }
      set {
        forceToPlay_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as SingleScriptInfoSkill);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(SingleScriptInfoSkill other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (RequestUuid != other.RequestUuid) return false;
      if (ResponseUuid != other.ResponseUuid) return false;
      if (SkillId != other.SkillId) return false;
      // object.Equals counts two null cast points as equal and one null as unequal, and otherwise
      // defers to Vec3.Equals.
      if (!object.Equals(CastPoint, other.CastPoint)) return false;
      if (SkillLevel != other.SkillLevel) return false;
      if (ForceToPlay != other.ForceToPlay) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Mixes in only non-default fields, the same rule WriteTo follows, so equal messages hash
      // alike; a present CastPoint adds its own hash.
      int hash = 1;
      if (Type != global::TALNEVEX.SingleScriptEnum.KSingleScriptEnumNone) hash ^= Type.GetHashCode();
      if (RequestUuid != 0UL) hash ^= RequestUuid.GetHashCode();
      if (ResponseUuid != 0UL) hash ^= ResponseUuid.GetHashCode();
      if (SkillId != 0) hash ^= SkillId.GetHashCode();
      if (castPoint_ != null) hash ^= CastPoint.GetHashCode();
      if (SkillLevel != 0) hash ^= SkillLevel.GetHashCode();
      if (ForceToPlay != false) hash ^= ForceToPlay.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags in order are Type 8, RequestUuid 16, ResponseUuid 24, SkillId 32, CastPoint 42,
      // SkillLevel 48 and ForceToPlay 56. Each is (field << 3) | wire type, and CastPoint is field
      // 5, length-delimited, so (5 << 3) | 2 = 42; the rest are varints.
      if (Type != global::TALNEVEX.SingleScriptEnum.KSingleScriptEnumNone) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (RequestUuid != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt64(RequestUuid);
      }
      if (ResponseUuid != 0UL) {
        output.WriteRawTag(24);
        output.WriteUInt64(ResponseUuid);
      }
      if (SkillId != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(SkillId);
      }
      if (castPoint_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(CastPoint);
      }
      if (SkillLevel != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(SkillLevel);
      }
      if (ForceToPlay != false) {
        output.WriteRawTag(56);
        output.WriteBool(ForceToPlay);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Must stay in step with WriteTo. Example: with only SkillId = 1000 set, the two-byte varint
      // plus a one-byte tag gives 3; a message with every field at default gives 0.
      int size = 0;
      if (Type != global::TALNEVEX.SingleScriptEnum.KSingleScriptEnumNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (RequestUuid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RequestUuid);
      }
      if (ResponseUuid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ResponseUuid);
      }
      if (SkillId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SkillId);
      }
      if (castPoint_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CastPoint);
      }
      if (SkillLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SkillLevel);
      }
      if (ForceToPlay != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(SingleScriptInfoSkill other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values are copied, so a merge can set fields but never clear them.
      if (other.Type != global::TALNEVEX.SingleScriptEnum.KSingleScriptEnumNone) {
        Type = other.Type;
      }
      if (other.RequestUuid != 0UL) {
        RequestUuid = other.RequestUuid;
      }
      if (other.ResponseUuid != 0UL) {
        ResponseUuid = other.ResponseUuid;
      }
      if (other.SkillId != 0) {
        SkillId = other.SkillId;
      }
      // An existing CastPoint is updated through Vec3.MergeFrom rather than replaced, and a new
      // Vec3 is created first when this message has none.
      if (other.castPoint_ != null) {
        if (castPoint_ == null) {
          CastPoint = new global::TALNEVEX.Vec3();
        }
        CastPoint.MergeFrom(other.CastPoint);
      }
      if (other.SkillLevel != 0) {
        SkillLevel = other.SkillLevel;
      }
      if (other.ForceToPlay != false) {
        ForceToPlay = other.ForceToPlay;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Ends when ReadTag returns 0 at the end of the input, and a scalar seen twice keeps its
      // last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not kept, so they are absent if this message is written
            // again.
            input.SkipLastField();
            break;
          case 8: {
            // Writes the backing field directly, and the int from ReadEnum is cast unchanged, so
            // numbers with no SingleScriptEnum name are kept.
            type_ = (global::TALNEVEX.SingleScriptEnum) input.ReadEnum();
            break;
          }
          case 16: {
            RequestUuid = input.ReadUInt64();
            break;
          }
          case 24: {
            ResponseUuid = input.ReadUInt64();
            break;
          }
          case 32: {
            SkillId = input.ReadInt32();
            break;
          }
          case 42: {
            // Reading into the current CastPoint means repeated tag 42 entries merge into one Vec3
            // rather than the last one replacing it.
            if (castPoint_ == null) {
              CastPoint = new global::TALNEVEX.Vec3();
            }
            input.ReadMessage(CastPoint);
            break;
          }
          case 48: {
            SkillLevel = input.ReadInt32();
            break;
          }
          case 56: {
            ForceToPlay = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
