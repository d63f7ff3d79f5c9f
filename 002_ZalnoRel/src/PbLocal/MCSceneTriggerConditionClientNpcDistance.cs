/*
 * Holds one NPC-distance condition as a protobuf message with three fields: an int id, a float
 * distance and a comparison kind. Callers set the fields through properties and serialize with
 * WriteTo, sizing the output first with CalculateSize. They read one back through Parser, or by
 * calling MergeFrom on a CodedInputStream. Fields left at their defaults (0, 0F,
 * CompareNumberType.Bigger) are skipped everywhere. Equality, hashing, writing, sizing and message
 * merging all ignore them, so a default field and an absent field cannot be told apart.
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
  /// 玩家的Npc距离比较
  /// </summary>
  public sealed class MCSceneTriggerConditionClientNpcDistance : pb::IMessage<MCSceneTriggerConditionClientNpcDistance>
  {
    /// <summary>
    /// Shared parser whose factory creates an empty instance for each parse, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<MCSceneTriggerConditionClientNpcDistance> _parser = new pb::MessageParser<MCSceneTriggerConditionClientNpcDistance>(() => new MCSceneTriggerConditionClientNpcDistance());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MCSceneTriggerConditionClientNpcDistance> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 of PblCTriggerConditionReflection's file descriptor; it must match this message's
      // position in that descriptor or reflection and JSON output will describe the wrong type.
      get { return global::PbLocal.PblCTriggerConditionReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MCSceneTriggerConditionClientNpcDistance() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MCSceneTriggerConditionClientNpcDistance(MCSceneTriggerConditionClientNpcDistance other) : this() {
      // All three fields are value types, so this copy shares no state with the source and Clone
      // returns a fully independent instance.
      npcid_ = other.npcid_;
      distance_ = other.distance_;
      compareType_ = other.compareType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MCSceneTriggerConditionClientNpcDistance Clone() {
      return new MCSceneTriggerConditionClientNpcDistance(this);
    }

    /// <summary>Field number for the "npcid" field.</summary>
    public const int NpcidFieldNumber = 1;
    private int npcid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Npcid {
      get { return npcid_; }
      set {
        npcid_ = value;
      }
    }

    /// <summary>Field number for the "distance" field.</summary>
    public const int DistanceFieldNumber = 2;
    private float distance_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Distance {
      get { return distance_; }
      set {
        distance_ = value;
      }
    }

    /// <summary>Field number for the "compareType" field.</summary>
    public const int CompareTypeFieldNumber = 3;
    /// <summary>
    /// Bigger is the value every other member treats as "unset"; a message whose CompareType is
    /// Bigger writes no field 3 and adds nothing to the hash.
    /// </summary>
    private global::PbLocal.CompareNumberType compareType_ = global::PbLocal.CompareNumberType.Bigger;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.CompareNumberType CompareType {
      get { return compareType_; }
      set {
        compareType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MCSceneTriggerConditionClientNpcDistance);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MCSceneTriggerConditionClientNpcDistance other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Npcid != other.Npcid) return false;
      // Float comparison with != means a NaN Distance makes two separate instances unequal; the
      // same instance still equals itself through the reference check above.
      if (Distance != other.Distance) return false;
      if (CompareType != other.CompareType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XOR of the non-default field hashes starting from 1, so an all-default message hashes to
      // 1, consistent with Equals.
      int hash = 1;
      if (Npcid != 0) hash ^= Npcid.GetHashCode();
      if (Distance != 0F) hash ^= Distance.GetHashCode();
      if (CompareType != global::PbLocal.CompareNumberType.Bigger) hash ^= CompareType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Npcid != 0) {
        // Tag 8 is field 1 with varint wire type (1 << 3 | 0); 21 is field 2 as fixed 32-bit (2 <<
        // 3 | 5); 24 is field 3 as varint.
        output.WriteRawTag(8);
        output.WriteInt32(Npcid);
      }
      if (Distance != 0F) {
        output.WriteRawTag(21);
        output.WriteFloat(Distance);
      }
      if (CompareType != global::PbLocal.CompareNumberType.Bigger) {
        output.WriteRawTag(24);
        output.WriteEnum((int) CompareType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Npcid != 0) {
        // One tag byte plus the varint length; for example Npcid 300 needs 2 varint bytes, so 3 in
        // total, and a negative id takes 10 varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Npcid);
      }
      if (Distance != 0F) {
        // A float is always 4 fixed bytes after its 1-byte tag.
        size += 1 + 4;
      }
      if (CompareType != global::PbLocal.CompareNumberType.Bigger) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) CompareType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MCSceneTriggerConditionClientNpcDistance other) {
      if (other == null) {
        return;
      }
      // Only non-default source values overwrite, so merging cannot reset a field back to 0 or
      // Bigger.
      if (other.Npcid != 0) {
        Npcid = other.Npcid;
      }
      if (other.Distance != 0F) {
        Distance = other.Distance;
      }
      if (other.CompareType != global::PbLocal.CompareNumberType.Bigger) {
        CompareType = other.CompareType;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at end of input; unknown tags are skipped, and a repeated scalar tag
      // simply overwrites, so the last occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Npcid = input.ReadInt32();
            break;
          }
          case 21: {
            Distance = input.ReadFloat();
            break;
          }
          case 24: {
            // The raw int is cast without range checking, so an enum number unknown to
            // CompareNumberType is kept as is.
            compareType_ = (global::PbLocal.CompareNumberType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
