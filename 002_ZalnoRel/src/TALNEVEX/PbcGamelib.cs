#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {
  #region Messages
  public sealed class OutLook : pb::IMessage<OutLook>
      , pb::IDeepCloneable<OutLook>
  {
    /// <summary>
    /// Parser builds a fresh empty OutLook through this factory before reading bytes into it, so
    /// every parsed message starts with zero scalars, null sub-messages and an empty list.
    /// </summary>
    private static readonly pb::MessageParser<OutLook> _parser = new pb::MessageParser<OutLook>(() => new OutLook());
    public static pb::MessageParser<OutLook> Parser { get { return _parser; } }
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by position 7 in the reflection class's message list, so this
      // index must match the order of message types there.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[7]; }
    }
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    public OutLook() {
    }
    /// <summary>
    /// Scalars are copied by value, and sub-messages and the repeated list go through their own
    /// Clone. A null sub-message in the source stays null in the copy.
    /// </summary>
    public OutLook(OutLook other) : this() {
      changeMask_ = other.changeMask_;
      WearFashion = other.wearFashion_ != null ? other.WearFashion.Clone() : null;
      wearOrnament_ = other.wearOrnament_.Clone();
      hairId_ = other.hairId_;
      Eye = other.eye_ != null ? other.Eye.Clone() : null;
      WearHeadPortrait = other.wearHeadPortrait_ != null ? other.WearHeadPortrait.Clone() : null;
      portraitFrame_ = other.portraitFrame_;
    }
    public OutLook Clone() { return new OutLook(this); }
    public const int ChangeMaskFieldNumber = 1;
    private uint changeMask_ = default(uint);
    public uint ChangeMask {
      get { return changeMask_; }
      set {
        changeMask_ = value;
      }
    }
    public const int WearFashionFieldNumber = 2;
    /// <summary>
    /// Codec for field 3 with tag 26, which is (3 &lt;&lt; 3) | 2, wire type 2 meaning
    /// length-delimited; each Item in the list is written as its own tagged, length-prefixed entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.Item> _repeated_wearOrnament_codec
        = pb::FieldCodec.ForMessage(26, global::TALNEVEX.Item.Parser);
    /// <summary>
    /// The list is read-only and never null, which is why WearOrnament has no setter; callers add
    /// or clear items on the instance it returns.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.Item> wearOrnament_ = new pbc::RepeatedField<global::TALNEVEX.Item>();

    private global::TALNEVEX.Item wearFashion_ = null;
    public global::TALNEVEX.Item WearFashion {
      get { return wearFashion_; }
      set {
        wearFashion_ = value;
      }
    }
    public const int WearOrnamentFieldNumber = 3;
    public pbc::RepeatedField<global::TALNEVEX.Item> WearOrnament {
      get { return wearOrnament_; }
    }

    public const int HairIdFieldNumber = 4;
    private int hairId_ = default(int);
    public int HairId {
      get { return hairId_; }
      set {
        hairId_ = value;
      }
    }
    public const int EyeFieldNumber = 5;
    private global::TALNEVEX.EyeInfo eye_ = null;
    public global::TALNEVEX.EyeInfo Eye {
      get { return eye_; }
      set {
        eye_ = value;
      }
    }
    public const int WearHeadPortraitFieldNumber = 6;
    private global::TALNEVEX.Item wearHeadPortrait_ = null;
    public global::TALNEVEX.Item WearHeadPortrait {
      get { return wearHeadPortrait_; }
      set {
        wearHeadPortrait_ = value;
      }
    }
    public const int PortraitFrameFieldNumber = 7;
    private int portraitFrame_ = default(int);
    public int PortraitFrame {
      get { return portraitFrame_; }
      set {
        portraitFrame_ = value;
      }
    }
    public override bool Equals(object other) {
      return Equals(other as OutLook);
    }
    public bool Equals(OutLook other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ChangeMask != other.ChangeMask) return false;
      if (!object.Equals(WearFashion, other.WearFashion)) return false;
      // RepeatedField equality compares count and elements in order, so the same items in a
      // different order make two messages unequal.
      if(!wearOrnament_.Equals(other.wearOrnament_)) return false;
      if (HairId != other.HairId) return false;
      if (!object.Equals(Eye, other.Eye)) return false;
      if (!object.Equals(WearHeadPortrait, other.WearHeadPortrait)) return false;
      if (PortraitFrame != other.PortraitFrame) return false;
      return true;
    }
    public override int GetHashCode() {
      int hash = 1;
      // The hash starts at 1 and XORs in each non-default field; zero scalars and null messages
      // add nothing, matching their omission on the wire.
      if (ChangeMask != 0) hash ^= ChangeMask.GetHashCode();
      if (wearFashion_ != null) hash ^= WearFashion.GetHashCode();
      hash ^= wearOrnament_.GetHashCode();
      if (HairId != 0) hash ^= HairId.GetHashCode();
      if (eye_ != null) hash ^= Eye.GetHashCode();
      if (wearHeadPortrait_ != null) hash ^= WearHeadPortrait.GetHashCode();
      if (PortraitFrame != 0) hash ^= PortraitFrame.GetHashCode();
      return hash;
    }
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag joins a field number and a wire type: 8 is field 1 as a varint, 18 is field 2
      // length-delimited, 32 is field 4 as a varint, 42 and 50 are fields 5 and 6
      // length-delimited, and 56 is field 7 as a varint. Zero and null values are not written, so
      // a default OutLook with an empty list writes no bytes.
      if (ChangeMask != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(ChangeMask);
      }
      if (wearFashion_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(WearFashion);
      }
      wearOrnament_.WriteTo(output, _repeated_wearOrnament_codec);
      if (HairId != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(HairId);
      }
      if (eye_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(Eye);
      }
      if (wearHeadPortrait_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(WearHeadPortrait);
      }
      if (PortraitFrame != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(PortraitFrame);
      }
    }
    public int CalculateSize() {
      int size = 0;
      if (ChangeMask != 0) {
        // Every tag fits in one byte because all field numbers are below 16, hence the constant 1.
        // The value is a varint, so a ChangeMask of 300 takes 2 bytes, 3 in all.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ChangeMask);
      }
      if (wearFashion_ != null) {
        // ComputeMessageSize counts the length prefix plus the nested message's own size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(WearFashion);
      }
      // The list reports its own total, including a tag byte per element, so no separate 1 is
      // added here.
      size += wearOrnament_.CalculateSize(_repeated_wearOrnament_codec);
      if (HairId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HairId);
      }
      if (eye_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Eye);
      }
      if (wearHeadPortrait_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(WearHeadPortrait);
      }
      if (PortraitFrame != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PortraitFrame);
      }
      return size;
    }
    public void MergeFrom(OutLook other) {
      if (other == null) {
        return;
      }
      // A scalar is overwritten only when the source holds a non-zero value, so merging cannot
      // reset a field to 0; a source HairId of 0 leaves the target's HairId unchanged.
      if (other.ChangeMask != 0) {
        ChangeMask = other.ChangeMask;
      }
      if (other.wearFashion_ != null) {
        // A missing target sub-message is created empty and then merged, rather than set to
        // other's instance, so the two messages do not end up holding the same nested object.
        if (wearFashion_ == null) {
          wearFashion_ = new global::TALNEVEX.Item();
        }
        WearFashion.MergeFrom(other.WearFashion);
      }
      // Items are appended after the existing ones, so merging the same source twice duplicates
      // the list.
      wearOrnament_.Add(other.wearOrnament_);
      if (other.HairId != 0) {
        HairId = other.HairId;
      }
      if (other.eye_ != null) {
        if (eye_ == null) {
          eye_ = new global::TALNEVEX.EyeInfo();
        }
        Eye.MergeFrom(other.Eye);
      }
      if (other.wearHeadPortrait_ != null) {
        if (wearHeadPortrait_ == null) {
          wearHeadPortrait_ = new global::TALNEVEX.Item();
        }
        WearHeadPortrait.MergeFrom(other.WearHeadPortrait);
      }
      if (other.PortraitFrame != 0) {
        PortraitFrame = other.PortraitFrame;
      }
    }
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at end of input, which ends the loop. Unknown tags fall to the default
      // branch and are skipped, not kept.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            ChangeMask = input.ReadUInt32();
            break;
          }
          case 18: {
            // Reading into an existing WearFashion merges into it, so a field that appears twice
            // in the input combines its parts instead of keeping only the last one.
            if (wearFashion_ == null) {
              wearFashion_ = new global::TALNEVEX.Item();
            }
            input.ReadMessage(wearFashion_);
            break;
          }
          case 26: {
            // Tag 26 may occur several times anywhere in the stream, and each occurrence appends
            // its entries to the list.
            wearOrnament_.AddEntriesFrom(input, _repeated_wearOrnament_codec);
            break;
          }
          case 32: {
            HairId = input.ReadInt32();
            break;
          }
          case 42: {
            if (eye_ == null) {
              eye_ = new global::TALNEVEX.EyeInfo();
            }
            input.ReadMessage(eye_);
            break;
          }
          case 50: {
            if (wearHeadPortrait_ == null) {
              wearHeadPortrait_ = new global::TALNEVEX.Item();
            }
            input.ReadMessage(wearHeadPortrait_);
            break;
          }
          case 56: {
            PortraitFrame = input.ReadInt32();
            break;
          }
        }
      }
    }
  }
  public sealed class SkillInfo : pb::IMessage<SkillInfo>
      , pb::IDeepCloneable<SkillInfo>
  {
    /// <summary>
    /// The factory yields an empty SkillInfo with both values at 0 before parsing.
    /// </summary>
    private static readonly pb::MessageParser<SkillInfo> _parser = new pb::MessageParser<SkillInfo>(() => new SkillInfo());
    public static pb::MessageParser<SkillInfo> Parser { get { return _parser; } }
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by position 8 in the reflection class's message list, one
      // after OutLook's 7.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[8]; }
    }
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    public SkillInfo() {
    }
    public SkillInfo(SkillInfo other) : this() {
      skillId_ = other.skillId_;
      skillLevel_ = other.skillLevel_;
    }
    public SkillInfo Clone() { return new SkillInfo(this); }
    public const int SkillIdFieldNumber = 1;
    private int skillId_ = default(int);
    public int SkillId {
      get { return skillId_; }
      set {
        skillId_ = value;
      }
    }
    public const int SkillLevelFieldNumber = 2;
    private int skillLevel_ = default(int);
    public int SkillLevel {
      get { return skillLevel_; }
      set {
        skillLevel_ = value;
      }
    }
    public override bool Equals(object other) {
      return Equals(other as SkillInfo);
    }
    public bool Equals(SkillInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SkillId != other.SkillId) return false;
      if (SkillLevel != other.SkillLevel) return false;
      return true;
    }
    /// <summary>
    /// As in OutLook, zero fields leave the seed of 1 unchanged, so a default SkillInfo hashes to
    /// 1.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (SkillId != 0) hash ^= SkillId.GetHashCode();
      if (SkillLevel != 0) hash ^= SkillLevel.GetHashCode();
      return hash;
    }
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 and 16 is field 2, both varints. A negative Int32 is sign-extended to ten
      // varint bytes, so a SkillLevel of -1 costs 11 bytes with its tag.
      if (SkillId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(SkillId);
      }
      if (SkillLevel != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(SkillLevel);
      }
    }
    public int CalculateSize() {
      int size = 0;
      if (SkillId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SkillId);
      }
      if (SkillLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SkillLevel);
      }
      return size;
    }
    public void MergeFrom(SkillInfo other) {
      if (other == null) {
        return;
      }
      // Only non-zero source values overwrite, so merging a SkillInfo with level 0 keeps the
      // target's current level.
      if (other.SkillId != 0) {
        SkillId = other.SkillId;
      }
      if (other.SkillLevel != 0) {
        SkillLevel = other.SkillLevel;
      }
    }
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Unknown tags are skipped, so input holding extra fields still parses into the two known
      // values.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            SkillId = input.ReadInt32();
            break;
          }
          case 16: {
            SkillLevel = input.ReadInt32();
            break;
          }
        }
      }
    }
  }
  #endregion
}
#endregion Designer generated code
