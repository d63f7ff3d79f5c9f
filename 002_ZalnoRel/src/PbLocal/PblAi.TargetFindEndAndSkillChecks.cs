/*
 * Defines five protobuf message types that carry the parameters of AI behaviour nodes: finding a
 * target, casting a skill, looking up auto-slot skill trees, checking whether a skill exists, and
 * selecting an auto-assigned UI skill. Each message holds its inputs and outputs as
 * NodeVariableData sub-messages, with plain int fields for modes, and relies on the
 * Google.Protobuf runtime for parsing, writing and JSON formatting. Bytes come in through Parser
 * or MergeFrom(CodedInputStream) and go out through WriteTo, whose byte count CalculateSize
 * predicts. Clone deep-copies every sub-message. Field numbers, wire tags and descriptor indexes
 * must stay in step with the PblAiReflection descriptor.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PbLocal {

  /// <summary>
  ///  查找棋子目标
  /// </summary>
  public sealed class MAITargetFindEnd : pb::IMessage<MAITargetFindEnd>
  {
    /// <summary>
    /// The factory lambda builds a fresh MAITargetFindEnd for every parse, so parsed messages never
    /// share field objects with each other or with the static parser.
    /// </summary>
    private static readonly pb::MessageParser<MAITargetFindEnd> _parser = new pb::MessageParser<MAITargetFindEnd>(() => new MAITargetFindEnd());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MAITargetFindEnd> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 12 selects this type from the descriptor's MessageTypes list and must match the
      // message's position in the schema; a wrong index would make reflection and ToString
      // describe another message's fields.
      get { return global::PbLocal.PblAiReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface member, so code holding only an IMessage reaches the same static
      // descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAITargetFindEnd() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAITargetFindEnd(MAITargetFindEnd other) : this() {
      // Sub-messages are cloned rather than shared, so editing the copy's Random or StoreTarget
      // leaves the source untouched; a null field stays null in the copy.
      random_ = other.random_ != null ? other.random_.Clone() : null;
      // An int is a value type, so plain assignment already makes an independent copy.
      eTargetTabTypesortType_ = other.eTargetTabTypesortType_;
      storeTarget_ = other.storeTarget_ != null ? other.storeTarget_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAITargetFindEnd Clone() {
      return new MAITargetFindEnd(this);
    }

    /// <summary>Field number for the "random" field.</summary>
    public const int RandomFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent: WriteTo, CalculateSize and GetHashCode skip it. A non-null
    /// but empty instance is still written, as its tag plus a zero length.
    /// </summary>
    private global::PbLocal.NodeVariableData random_;
    /// <summary>
    ///  随机目标
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.NodeVariableData Random {
      get { return random_; }
      set {
        // The setter keeps the reference it is given, including null. Caller and message then
        // share the same NodeVariableData, so later changes through either one are seen by both.
        random_ = value;
      }
    }

    /// <summary>Field number for the "ETargetTabTypesortType" field.</summary>
    public const int ETargetTabTypesortTypeFieldNumber = 2;
    /// <summary>
    /// Zero is the default and counts as unset: it is not written, it adds nothing to the hash, and
    /// MergeFrom(other) never copies it.
    /// </summary>
    private int eTargetTabTypesortType_;
    /// <summary>
    ///  类型
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ETargetTabTypesortType {
      get { return eTargetTabTypesortType_; }
      set {
        eTargetTabTypesortType_ = value;
      }
    }

    /// <summary>Field number for the "storeTarget" field.</summary>
    public const int StoreTargetFieldNumber = 3;
    private global::PbLocal.NodeVariableData storeTarget_;
    /// <summary>
    ///  输出 目标
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.NodeVariableData StoreTarget {
      get { return storeTarget_; }
      set {
        storeTarget_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The `as` cast yields null for any other type, which the typed overload turns into false.
      return Equals(other as MAITargetFindEnd);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MAITargetFindEnd other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal but a null field and an empty sub-message as
      // different, so the presence of a field matters for equality.
      if (!object.Equals(Random, other.Random)) return false;
      if (ETargetTabTypesortType != other.ETargetTabTypesortType) return false;
      if (!object.Equals(StoreTarget, other.StoreTarget)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in only the fields that are set, so a message with every
      // field unset hashes to 1.
      int hash = 1;
      if (random_ != null) hash ^= Random.GetHashCode();
      if (ETargetTabTypesortType != 0) hash ^= ETargetTabTypesortType.GetHashCode();
      if (storeTarget_ != null) hash ^= StoreTarget.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (random_ != null) {
        // Tag 10 is field 1 shifted left by three bits (8) plus wire type 2, which marks a
        // length-prefixed sub-message.
        output.WriteRawTag(10);
        output.WriteMessage(Random);
      }
      if (ETargetTabTypesortType != 0) {
        // Tag 16 is field 2 shifted left by three bits (16) plus wire type 0, a varint.
        output.WriteRawTag(16);
        output.WriteInt32(ETargetTabTypesortType);
      }
      if (storeTarget_ != null) {
        // Tag 26 is field 3 shifted left by three bits (24) plus wire type 2.
        output.WriteRawTag(26);
        output.WriteMessage(StoreTarget);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (random_ != null) {
        // The tag fits in one byte because every field number here is below 16. ComputeMessageSize
        // adds the sub-message's length prefix to its body size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Random);
      }
      if (ETargetTabTypesortType != 0) {
        // Worked sizes: a value of 5 costs 1 + 1 = 2 bytes, while any negative value costs 1 + 10
        // = 11 bytes, because int32 varints are sign-extended to 64 bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ETargetTabTypesortType);
      }
      if (storeTarget_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StoreTarget);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MAITargetFindEnd other) {
      // A null source is ignored and does not throw.
      if (other == null) {
        return;
      }
      if (other.random_ != null) {
        // A missing target sub-message is created first, so the source's content is merged into it
        // field by field instead of replacing the reference. This also means the two messages
        // never end up sharing an instance.
        if (random_ == null) {
          random_ = new global::PbLocal.NodeVariableData();
        }
        Random.MergeFrom(other.Random);
      }
      // Only a nonzero value overwrites, so a merge can never reset this field back to 0.
      if (other.ETargetTabTypesortType != 0) {
        ETargetTabTypesortType = other.ETargetTabTypesortType;
      }
      if (other.storeTarget_ != null) {
        if (storeTarget_ == null) {
          storeTarget_ = new global::PbLocal.NodeVariableData();
        }
        StoreTarget.MergeFrom(other.StoreTarget);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or at the current length limit, and that ends
      // the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags are skipped and dropped, so they are not kept for writing back
            // out. This includes a known field number that arrives with a different wire type.
            input.SkipLastField();
            break;
          case 10: {
            if (random_ == null) {
              random_ = new global::PbLocal.NodeVariableData();
            }
            // If field 1 appears more than once, each later occurrence merges into the instance
            // already held rather than replacing it.
            input.ReadMessage(random_);
            break;
          }
          case 16: {
            // When a scalar field appears more than once, the last value read wins.
            ETargetTabTypesortType = input.ReadInt32();
            break;
          }
          case 26: {
            if (storeTarget_ == null) {
              storeTarget_ = new global::PbLocal.NodeVariableData();
            }
            input.ReadMessage(storeTarget_);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  ///  释放技能
  /// </summary>
  public sealed class MAICastSkill : pb::IMessage<MAICastSkill>
  {
    /// <summary>
    /// Same per-parse factory pattern as above: each parse gets a new MAICastSkill.
    /// </summary>
    private static readonly pb::MessageParser<MAICastSkill> _parser = new pb::MessageParser<MAICastSkill>(() => new MAICastSkill());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MAICastSkill> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 13 must match this message's position in the PblAiReflection descriptor's
      // MessageTypes list.
      get { return global::PbLocal.PblAiReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAICastSkill() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAICastSkill(MAICastSkill other) : this() {
      // Both sub-messages are deep-cloned, so the copy and the original can then be changed
      // independently.
      target_ = other.target_ != null ? other.target_.Clone() : null;
      skillId_ = other.skillId_ != null ? other.skillId_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAICastSkill Clone() {
      return new MAICastSkill(this);
    }

    /// <summary>Field number for the "target" field.</summary>
    public const int TargetFieldNumber = 1;
    /// <summary>
    /// Both fields of this message are NodeVariableData. A null reference means the field is absent
    /// and leaves no bytes in the output.
    /// </summary>
    private global::PbLocal.NodeVariableData target_;
    /// <summary>
    ///  目标
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.NodeVariableData Target {
      get { return target_; }
      set {
        // The setter stores the reference as given, without cloning it and without a null check.
        target_ = value;
      }
    }

    /// <summary>Field number for the "skillId" field.</summary>
    public const int SkillIdFieldNumber = 2;
    private global::PbLocal.NodeVariableData skillId_;
    /// <summary>
    ///  技能ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.NodeVariableData SkillId {
      get { return skillId_; }
      set {
        skillId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MAICastSkill);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MAICastSkill other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Target, other.Target)) return false;
      // Field-by-field comparison that stops at the first difference. Two messages with both
      // fields null are equal.
      if (!object.Equals(SkillId, other.SkillId)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // XOR of the set fields over a starting value of 1. A default instance hashes to 1.
      if (target_ != null) hash ^= Target.GetHashCode();
      if (skillId_ != null) hash ^= SkillId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (target_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Target);
      }
      if (skillId_ != null) {
        // Tag 18 is field 2 with wire type 2. Here field 2 is a sub-message, whereas in
        // MAITargetFindEnd field 2 is a varint with tag 16.
        output.WriteRawTag(18);
        output.WriteMessage(SkillId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (target_ != null) {
        // Each present field costs one tag byte plus the sub-message size with its length prefix.
        // A non-null empty sub-message therefore still counts 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Target);
      }
      if (skillId_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SkillId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MAICastSkill other) {
      // Merging from null does nothing.
      if (other == null) {
        return;
      }
      if (other.target_ != null) {
        if (target_ == null) {
          target_ = new global::PbLocal.NodeVariableData();
        }
        // The source's Target is merged into the local one, which is created here if it was null,
        // so fields already set locally survive unless the source sets them too.
        Target.MergeFrom(other.Target);
      }
      if (other.skillId_ != null) {
        if (skillId_ == null) {
          skillId_ = new global::PbLocal.NodeVariableData();
        }
        SkillId.MergeFrom(other.SkillId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tag after tag until ReadTag reports the end with 0.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (target_ == null) {
              target_ = new global::PbLocal.NodeVariableData();
            }
            input.ReadMessage(target_);
            break;
          }
          // Field 2 as a length-delimited sub-message. A repeated occurrence merges into the
          // SkillId already read.
          case 18: {
            if (skillId_ == null) {
              skillId_ = new global::PbLocal.NodeVariableData();
            }
            input.ReadMessage(skillId_);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  ///  获取自动分配的技能树列表
  /// </summary>
  public sealed class MAIGetAutoSlotSkillTreeName : pb::IMessage<MAIGetAutoSlotSkillTreeName>
  {
    private static readonly pb::MessageParser<MAIGetAutoSlotSkillTreeName> _parser = new pb::MessageParser<MAIGetAutoSlotSkillTreeName>(() => new MAIGetAutoSlotSkillTreeName());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MAIGetAutoSlotSkillTreeName> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 14 must match this message's position in the descriptor's MessageTypes list.
      get { return global::PbLocal.PblAiReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAIGetAutoSlotSkillTreeName() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAIGetAutoSlotSkillTreeName(MAIGetAutoSlotSkillTreeName other) : this() {
      // Deep copy of both sub-messages. Null fields stay null in the copy.
      slotIndex_ = other.slotIndex_ != null ? other.slotIndex_.Clone() : null;
      treeName_ = other.treeName_ != null ? other.treeName_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAIGetAutoSlotSkillTreeName Clone() {
      return new MAIGetAutoSlotSkillTreeName(this);
    }

    /// <summary>Field number for the "slotIndex" field.</summary>
    public const int SlotIndexFieldNumber = 1;
    /// <summary>
    /// Both the input slot index and the output tree list are held as NodeVariableData rather than
    /// as int or string. This message carries no slot number or text itself.
    /// </summary>
    private global::PbLocal.NodeVariableData slotIndex_;
    /// <summary>
    ///  输入 格子索引
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.NodeVariableData SlotIndex {
      get { return slotIndex_; }
      set {
        slotIndex_ = value;
      }
    }

    /// <summary>Field number for the "treeName" field.</summary>
    public const int TreeNameFieldNumber = 2;
    /// <summary>
    /// This class does not check or split the content of the tree list; it only stores and
    /// serialises the sub-message.
    /// </summary>
    private global::PbLocal.NodeVariableData treeName_;
    /// <summary>
    ///  输出 技能树列表（用逗号分隔）
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.NodeVariableData TreeName {
      get { return treeName_; }
      set {
        treeName_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MAIGetAutoSlotSkillTreeName);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MAIGetAutoSlotSkillTreeName other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(SlotIndex, other.SlotIndex)) return false;
      if (!object.Equals(TreeName, other.TreeName)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (slotIndex_ != null) hash ^= SlotIndex.GetHashCode();
      if (treeName_ != null) hash ^= TreeName.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field-number order, and a field is written only when its
      // reference is non-null.
      if (slotIndex_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(SlotIndex);
      }
      if (treeName_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(TreeName);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (slotIndex_ != null) {
        // Size of a present field: one tag byte plus the sub-message's length prefix and body.
        // This must agree with WriteTo, or length-prefixed writes of this message would be wrong.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SlotIndex);
      }
      if (treeName_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TreeName);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MAIGetAutoSlotSkillTreeName other) {
      if (other == null) {
        return;
      }
      if (other.slotIndex_ != null) {
        if (slotIndex_ == null) {
          slotIndex_ = new global::PbLocal.NodeVariableData();
        }
        // Recursive merge into a local SlotIndex, created if it was null, so the source's unset
        // inner fields keep the local values.
        SlotIndex.MergeFrom(other.SlotIndex);
      }
      if (other.treeName_ != null) {
        if (treeName_ == null) {
          treeName_ = new global::PbLocal.NodeVariableData();
        }
        TreeName.MergeFrom(other.TreeName);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown or mismatched tags are skipped so parsing can go on past them. Their bytes
            // are not kept.
            input.SkipLastField();
            break;
          case 10: {
            if (slotIndex_ == null) {
              slotIndex_ = new global::PbLocal.NodeVariableData();
            }
            input.ReadMessage(slotIndex_);
            break;
          }
          case 18: {
            if (treeName_ == null) {
              treeName_ = new global::PbLocal.NodeVariableData();
            }
            // Reads a length-delimited TreeName into the existing or newly created instance.
            input.ReadMessage(treeName_);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  ///  当前是否存在技能
  /// </summary>
  public sealed class MAIHasExistSkill : pb::IMessage<MAIHasExistSkill>
  {
    private static readonly pb::MessageParser<MAIHasExistSkill> _parser = new pb::MessageParser<MAIHasExistSkill>(() => new MAIHasExistSkill());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MAIHasExistSkill> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 15 must match this message's position in the descriptor's MessageTypes list.
      get { return global::PbLocal.PblAiReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAIHasExistSkill() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAIHasExistSkill(MAIHasExistSkill other) : this() {
      // The int mode is copied by value. The two sub-messages below are cloned.
      mExistTypeexistType_ = other.mExistTypeexistType_;
      skillId_ = other.skillId_ != null ? other.skillId_.Clone() : null;
      storeSkillId_ = other.storeSkillId_ != null ? other.storeSkillId_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAIHasExistSkill Clone() {
      return new MAIHasExistSkill(this);
    }

    /// <summary>Field number for the "MExistTypeexistType" field.</summary>
    public const int MExistTypeexistTypeFieldNumber = 1;
    /// <summary>
    /// Held as a plain int. Nothing in this class limits it to the three states named in the
    /// property's summary, so any int value is stored and written as it is.
    /// </summary>
    private int mExistTypeexistType_;
    /// <summary>
    ///  存在类型 不存在\已存在\冷却中
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MExistTypeexistType {
      get { return mExistTypeexistType_; }
      set {
        mExistTypeexistType_ = value;
      }
    }

    /// <summary>Field number for the "skillId" field.</summary>
    public const int SkillIdFieldNumber = 2;
    private global::PbLocal.NodeVariableData skillId_;
    /// <summary>
    ///  参数：技能ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.NodeVariableData SkillId {
      get { return skillId_; }
      set {
        skillId_ = value;
      }
    }

    /// <summary>Field number for the "storeSkillId" field.</summary>
    public const int StoreSkillIdFieldNumber = 3;
    private global::PbLocal.NodeVariableData storeSkillId_;
    /// <summary>
    ///  输出：技能ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.NodeVariableData StoreSkillId {
      get { return storeSkillId_; }
      set {
        storeSkillId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MAIHasExistSkill);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MAIHasExistSkill other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Plain int comparison for the mode. The sub-messages use object.Equals, which is
      // null-aware.
      if (MExistTypeexistType != other.MExistTypeexistType) return false;
      if (!object.Equals(SkillId, other.SkillId)) return false;
      if (!object.Equals(StoreSkillId, other.StoreSkillId)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The mode adds to the hash only when it is nonzero, matching the rule that 0 counts as
      // unset.
      if (MExistTypeexistType != 0) hash ^= MExistTypeexistType.GetHashCode();
      if (skillId_ != null) hash ^= SkillId.GetHashCode();
      if (storeSkillId_ != null) hash ^= StoreSkillId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MExistTypeexistType != 0) {
        // Tag 8 is field 1 shifted left by three bits plus wire type 0 (varint). A mode of 0
        // writes nothing at all.
        output.WriteRawTag(8);
        output.WriteInt32(MExistTypeexistType);
      }
      if (skillId_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(SkillId);
      }
      if (storeSkillId_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(StoreSkillId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MExistTypeexistType != 0) {
        // Worked example: a mode of 2 costs 1 tag byte plus 1 varint byte, 2 bytes in total. A
        // negative mode would cost 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MExistTypeexistType);
      }
      if (skillId_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SkillId);
      }
      if (storeSkillId_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StoreSkillId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MAIHasExistSkill other) {
      if (other == null) {
        return;
      }
      // A nonzero source mode overwrites the local one. A zero source mode leaves the local one
      // unchanged.
      if (other.MExistTypeexistType != 0) {
        MExistTypeexistType = other.MExistTypeexistType;
      }
      if (other.skillId_ != null) {
        if (skillId_ == null) {
          skillId_ = new global::PbLocal.NodeVariableData();
        }
        SkillId.MergeFrom(other.SkillId);
      }
      if (other.storeSkillId_ != null) {
        if (storeSkillId_ == null) {
          storeSkillId_ = new global::PbLocal.NodeVariableData();
        }
        StoreSkillId.MergeFrom(other.StoreSkillId);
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
            // Reads the mode as a varint int32. If the tag appears more than once, the last value
            // read wins.
            MExistTypeexistType = input.ReadInt32();
            break;
          }
          case 18: {
            if (skillId_ == null) {
              skillId_ = new global::PbLocal.NodeVariableData();
            }
            input.ReadMessage(skillId_);
            break;
          }
          case 26: {
            if (storeSkillId_ == null) {
              storeSkillId_ = new global::PbLocal.NodeVariableData();
            }
            input.ReadMessage(storeSkillId_);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  ///  选择自动分配UI技能
  /// </summary>
  public sealed class MAISelectAutoUISkill : pb::IMessage<MAISelectAutoUISkill>
  {
    private static readonly pb::MessageParser<MAISelectAutoUISkill> _parser = new pb::MessageParser<MAISelectAutoUISkill>(() => new MAISelectAutoUISkill());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MAISelectAutoUISkill> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 16 must match this message's position in the descriptor's MessageTypes list.
      get { return global::PbLocal.PblAiReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAISelectAutoUISkill() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAISelectAutoUISkill(MAISelectAutoUISkill other) : this() {
      // The only field is deep-cloned, or stays null if absent.
      storeSkillId_ = other.storeSkillId_ != null ? other.storeSkillId_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAISelectAutoUISkill Clone() {
      return new MAISelectAutoUISkill(this);
    }

    /// <summary>Field number for the "storeSkillId" field.</summary>
    public const int StoreSkillIdFieldNumber = 1;
    /// <summary>
    /// This field has the same name as StoreSkillId in MAIHasExistSkill but is field 1 here (tag
    /// 10), not field 3 (tag 26). Bytes of one message therefore do not carry this value across
    /// when parsed as the other.
    /// </summary>
    private global::PbLocal.NodeVariableData storeSkillId_;
    /// <summary>
    ///  所选框选技能ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.NodeVariableData StoreSkillId {
      get { return storeSkillId_; }
      set {
        storeSkillId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MAISelectAutoUISkill);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MAISelectAutoUISkill other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(StoreSkillId, other.StoreSkillId)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The single field decides the hash. When it is null, the hash is 1.
      if (storeSkillId_ != null) hash ^= StoreSkillId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (storeSkillId_ != null) {
        // Tag 10 is field 1 with wire type 2. With the field null, the message serialises to zero
        // bytes.
        output.WriteRawTag(10);
        output.WriteMessage(StoreSkillId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Either 0, when the field is absent, or 1 tag byte plus the sub-message size with its
      // length prefix.
      if (storeSkillId_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StoreSkillId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MAISelectAutoUISkill other) {
      if (other == null) {
        return;
      }
      if (other.storeSkillId_ != null) {
        if (storeSkillId_ == null) {
          // Creates StoreSkillId if it is missing, then merges the source into it recursively
          // rather than taking the source's reference.
          storeSkillId_ = new global::PbLocal.NodeVariableData();
        }
        StoreSkillId.MergeFrom(other.StoreSkillId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag other than 10 is skipped and dropped, including tag 26 from MAIHasExistSkill
            // bytes.
            input.SkipLastField();
            break;
          case 10: {
            if (storeSkillId_ == null) {
              storeSkillId_ = new global::PbLocal.NodeVariableData();
            }
            // Reads into the existing instance, so a repeated field 1 merges its content rather
            // than replacing it.
            input.ReadMessage(storeSkillId_);
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
