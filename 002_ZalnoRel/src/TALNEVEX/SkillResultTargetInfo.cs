/*
 * Records which targets one skill result hit as a protocol buffers message: the firer's id, a list
 * of target ids, the skill's unique id and a result index. A static parser creates an empty
 * instance and fills it through MergeFrom(CodedInputStream). WriteTo and CalculateSize handle the
 * same fields in the same order, so the size matches the bytes written. The target list is the
 * only non-scalar state: the copy constructor clones it, the object MergeFrom appends to it, and
 * Equals and GetHashCode treat it as a whole.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  #region Messages
  public sealed class SkillResultTargetInfo : pb::IMessage<SkillResultTargetInfo> {
    private static readonly pb::MessageParser<SkillResultTargetInfo> _parser = new pb::MessageParser<SkillResultTargetInfo>(() => new SkillResultTargetInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SkillResultTargetInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Returns entry 217 of the shared reflection descriptor's message list, which the JSON
      // formatter behind ToString relies on.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[217]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SkillResultTargetInfo() {
    }
    /// <summary>
    /// The target list is cloned so that adding or removing targets on the copy does not change the
    /// original; the three scalars are plain values.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SkillResultTargetInfo(SkillResultTargetInfo other) : this() {
      firer_ = other.firer_;
      targetList_ = other.targetList_.Clone();
      skillUuid_ = other.skillUuid_;
      resultIndex_ = other.resultIndex_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SkillResultTargetInfo Clone() {
      return new SkillResultTargetInfo(this);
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

    /// <summary>Field number for the "targetList" field.</summary>
    public const int TargetListFieldNumber = 2;
    /// <summary>
    /// The codec's tag 18 is field 2 with wire type 2, so WriteTo emits all targets as one packed,
    /// length-prefixed block of varints rather than one tag per id.
    /// </summary>
    private static readonly pb::FieldCodec<ulong> _repeated_targetList_codec
        = pb::FieldCodec.ForUInt64(18);
    private readonly pbc::RepeatedField<ulong> targetList_ = new pbc::RepeatedField<ulong>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<ulong> TargetList {
      get { return targetList_; }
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

    /// <summary>Field number for the "resultIndex" field.</summary>
    public const int ResultIndexFieldNumber = 4;
    private int resultIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ResultIndex {
      get { return resultIndex_; }
      set {
        resultIndex_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SkillResultTargetInfo);
    }

    /// <summary>
    /// Targets must match in count and in order, so [1, 2] and [2, 1] are unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SkillResultTargetInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Firer != other.Firer) return false;
      if(!targetList_.Equals(other.targetList_)) return false;
      if (SkillUuid != other.SkillUuid) return false;
      if (ResultIndex != other.ResultIndex) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Firer != 0UL) hash ^= Firer.GetHashCode();
      // The list's hash is always mixed in, even when the list is empty; the scalars count only
      // when they are nonzero.
      hash ^= targetList_.GetHashCode();
      if (SkillUuid != 0UL) hash ^= SkillUuid.GetHashCode();
      if (ResultIndex != 0) hash ^= ResultIndex.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Firer != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Firer);
      }
      // For the ids 1, 2 and 300, this writes tag 18, a length of 4, and then varints of 1, 1 and
      // 2 bytes. An empty list writes nothing at all, not even the tag.
      targetList_.WriteTo(output, _repeated_targetList_codec);
      if (SkillUuid != 0UL) {
        output.WriteRawTag(24);
        output.WriteUInt64(SkillUuid);
      }
      if (ResultIndex != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(ResultIndex);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Firer != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Firer);
      }
      // For the same three ids, the list adds 1 tag byte, 1 length byte and 4 data bytes, 6 in
      // total, which matches the packed form that WriteTo emits.
      size += targetList_.CalculateSize(_repeated_targetList_codec);
      if (SkillUuid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(SkillUuid);
      }
      if (ResultIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ResultIndex);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SkillResultTargetInfo other) {
      if (other == null) {
        return;
      }
      if (other.Firer != 0UL) {
        Firer = other.Firer;
      }
      // Source targets are appended, so merging [5] into [5, 7] gives [5, 7, 5]. The other fields
      // are copied only when the source value is nonzero.
      targetList_.Add(other.targetList_);
      if (other.SkillUuid != 0UL) {
        SkillUuid = other.SkillUuid;
      }
      if (other.ResultIndex != 0) {
        ResultIndex = other.ResultIndex;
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
            Firer = input.ReadUInt64();
            break;
          }
          // Both tags feed the same list. Tag 18 is the packed form, and tag 16 is a single
          // unpacked varint (field 2, wire type 0). AddEntriesFrom reads either, so input from a
          // writer that does not pack still parses.
          case 18:
          case 16: {
            targetList_.AddEntriesFrom(input, _repeated_targetList_codec);
            break;
          }
          case 24: {
            SkillUuid = input.ReadUInt64();
            break;
          }
          case 32: {
            ResultIndex = input.ReadInt32();
            break;
          }
        }
      }
    }

  }
  #endregion

}
