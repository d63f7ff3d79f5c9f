/*
 * Silences the compiler warnings for missing XML documentation on public members (1591), use of
 * obsolete members (0612) and CLS-compliance attributes that have no effect (3021), which these
 * message classes would otherwise raise in bulk.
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
  /// Protocol buffer message holding one optional nested NodeVariableData under field number 1. An
  /// unset field is a null reference, and the serialize, size, merge and equality methods below all
  /// treat null as absent.
  /// </summary>
  public sealed class MAISelectMainUISkill : pb::IMessage<MAISelectMainUISkill> {
    /// <summary>
    /// One parser is shared by the type. Its factory builds a fresh empty instance for each parse,
    /// which MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<MAISelectMainUISkill> _parser = new pb::MessageParser<MAISelectMainUISkill>(() => new MAISelectMainUISkill());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MAISelectMainUISkill> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the type up by position 17 in the message list of PblAiReflection.Descriptor. The
      // index has to match the order in which that descriptor declares its messages, or reflection
      // and JSON output would describe the wrong message.
      get { return global::PbLocal.PblAiReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAISelectMainUISkill() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAISelectMainUISkill(MAISelectMainUISkill other) : this() {
      // Makes a deep copy: the nested message is cloned rather than shared, so later edits to the
      // copy's StoreSkillId leave the source untouched. A null source field stays null.
      StoreSkillId = other.storeSkillId_ != null ? other.StoreSkillId.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAISelectMainUISkill Clone() {
      return new MAISelectMainUISkill(this);
    }

    public const int StoreSkillIdFieldNumber = 1;
    private global::PbLocal.NodeVariableData storeSkillId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.NodeVariableData StoreSkillId {
      get { return storeSkillId_; }
      set {
        storeSkillId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns an object of any other type into null, which the typed overload rejects,
      // so comparing with a different type always yields false.
      return Equals(other as MAISelectMainUISkill);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MAISelectMainUISkill other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles the null cases itself. Two nulls count as equal and exactly one null
      // as unequal; otherwise NodeVariableData's own Equals decides.
      if (!object.Equals(StoreSkillId, other.StoreSkillId)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts from 1 and XORs in the hash of each set field. An instance with nothing set hashes
      // to 1, which agrees with Equals treating two such instances as equal.
      int hash = 1;
      if (storeSkillId_ != null) hash ^= StoreSkillId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text for logs and debugging. Field names come from the
      // descriptor above.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (storeSkillId_ != null) {
        // Writes wire tag 10, which is field 1 with the length-delimited wire type: (1 << 3) | 2 =
        // 10. WriteMessage then emits the nested message's byte length followed by its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(StoreSkillId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (storeSkillId_ != null) {
        // The 1 counts the single tag byte, since field numbers 1 to 15 fit in one byte.
        // ComputeMessageSize adds the length prefix and the nested body, so a 5-byte body gives 1
        // + 1 + 5 = 7.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StoreSkillId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MAISelectMainUISkill other) {
      if (other == null) {
        return;
      }
      if (other.storeSkillId_ != null) {
        // Merging into a null field first creates an empty message. The source's contents are then
        // merged into it field by field instead of the reference being shared.
        if (storeSkillId_ == null) {
          storeSkillId_ = new global::PbLocal.NodeVariableData();
        }
        StoreSkillId.MergeFrom(other.StoreSkillId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop. Fields may arrive in any order and more than once.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and discarded, so data written with a newer schema reads
            // without error but is lost if this instance is serialized again.
            input.SkipLastField();
            break;
          case 10: {
            // A second occurrence of tag 10 in the stream merges into the message already read
            // rather than replacing it, following protobuf's rule for nested fields.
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
  /// Same single-field layout as MAISelectMainUISkill, with the nested NodeVariableData stored as
  /// TreeName under field 1 and resolved through descriptor index 18.
  /// </summary>
  public sealed class MAIDynamicTreeReference : pb::IMessage<MAIDynamicTreeReference> {
    private static readonly pb::MessageParser<MAIDynamicTreeReference> _parser = new pb::MessageParser<MAIDynamicTreeReference>(() => new MAIDynamicTreeReference());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MAIDynamicTreeReference> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PbLocal.PblAiReflection.Descriptor.MessageTypes[18]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAIDynamicTreeReference() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAIDynamicTreeReference(MAIDynamicTreeReference other) : this() {
      // Clones TreeName so the new instance owns its own nested message. A null source field stays
      // null.
      TreeName = other.treeName_ != null ? other.TreeName.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAIDynamicTreeReference Clone() {
      return new MAIDynamicTreeReference(this);
    }

    public const int TreeNameFieldNumber = 1;
    private global::PbLocal.NodeVariableData treeName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.NodeVariableData TreeName {
      get { return treeName_; }
      set {
        // Assigning null clears the field. WriteTo then omits it, CalculateSize counts nothing for
        // it, and Equals treats it as unset.
        treeName_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MAIDynamicTreeReference);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MAIDynamicTreeReference other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(TreeName, other.TreeName)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // With only one field, the hash is 1 XOR the nested hash when TreeName is set, and 1 when it
      // is not.
      if (treeName_ != null) hash ^= TreeName.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (treeName_ != null) {
        output.WriteRawTag(10);
        // WriteTo and CalculateSize must agree field by field. The stream relies on the length
        // prefix that ComputeMessageSize reports for the nested message.
        output.WriteMessage(TreeName);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (treeName_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TreeName);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MAIDynamicTreeReference other) {
      if (other == null) {
        return;
      }
      if (other.treeName_ != null) {
        if (treeName_ == null) {
          treeName_ = new global::PbLocal.NodeVariableData();
        }
        // The source's nested fields are merged into the existing TreeName, so fields already set
        // here and absent in the source survive.
        TreeName.MergeFrom(other.TreeName);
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
          case 10: {
            if (treeName_ == null) {
              treeName_ = new global::PbLocal.NodeVariableData();
            }
            input.ReadMessage(treeName_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with two optional nested NodeVariableData operands in fields 1 and 2 and a plain int32
  /// in field 3. Unlike the nested fields, the integer has no null state, so 0 means unset and is
  /// never written.
  /// </summary>
  public sealed class MAIFloatComparison : pb::IMessage<MAIFloatComparison> {
    private static readonly pb::MessageParser<MAIFloatComparison> _parser = new pb::MessageParser<MAIFloatComparison>(() => new MAIFloatComparison());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MAIFloatComparison> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PbLocal.PblAiReflection.Descriptor.MessageTypes[19]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAIFloatComparison() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAIFloatComparison(MAIFloatComparison other) : this() {
      FloatA = other.floatA_ != null ? other.FloatA.Clone() : null;
      FloatB = other.floatB_ != null ? other.FloatB.Clone() : null;
      // The int is copied by value; only the two nested messages need cloning.
      comparisonTypecomparisonType_ = other.comparisonTypecomparisonType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAIFloatComparison Clone() {
      return new MAIFloatComparison(this);
    }

    public const int FloatAFieldNumber = 1;
    private global::PbLocal.NodeVariableData floatA_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.NodeVariableData FloatA {
      get { return floatA_; }
      set {
        floatA_ = value;
      }
    }

    public const int FloatBFieldNumber = 2;
    private global::PbLocal.NodeVariableData floatB_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.NodeVariableData FloatB {
      get { return floatB_; }
      set {
        floatB_ = value;
      }
    }

    public const int ComparisonTypecomparisonTypeFieldNumber = 3;
    /// <summary>
    /// Defaults to 0, the value proto3 treats as absent. Any int, including negatives, can be
    /// stored, and the code does not restrict the range.
    /// </summary>
    private int comparisonTypecomparisonType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ComparisonTypecomparisonType {
      get { return comparisonTypecomparisonType_; }
      set {
        comparisonTypecomparisonType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MAIFloatComparison);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MAIFloatComparison other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(FloatA, other.FloatA)) return false;
      if (!object.Equals(FloatB, other.FloatB)) return false;
      // The integer is compared directly, so 0 on both sides counts as equal, just like two unset
      // nested fields.
      if (ComparisonTypecomparisonType != other.ComparisonTypecomparisonType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (floatA_ != null) hash ^= FloatA.GetHashCode();
      if (floatB_ != null) hash ^= FloatB.GetHashCode();
      // Skipping a zero value leaves the result unchanged either way, since 0.GetHashCode() is 0
      // and XOR with 0 has no effect. Only set fields shape the hash.
      if (ComparisonTypecomparisonType != 0) hash ^= ComparisonTypecomparisonType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (floatA_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(FloatA);
      }
      if (floatB_ != null) {
        // Writes tag 18, which is (2 << 3) | 2, for field 2 as a length-delimited nested message.
        output.WriteRawTag(18);
        output.WriteMessage(FloatB);
      }
      if (ComparisonTypecomparisonType != 0) {
        // Writes tag 24, which is (3 << 3) | 0, for field 3 with the varint wire type used for
        // int32.
        output.WriteRawTag(24);
        output.WriteInt32(ComparisonTypecomparisonType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (floatA_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FloatA);
      }
      if (floatB_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FloatB);
      }
      if (ComparisonTypecomparisonType != 0) {
        // ComputeInt32Size gives the varint length: 1 byte for 0 to 127 and 2 bytes for 300, so
        // 300 adds 1 + 2 = 3. Negative values take 10 bytes because they are sign-extended to 64
        // bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ComparisonTypecomparisonType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MAIFloatComparison other) {
      if (other == null) {
        return;
      }
      if (other.floatA_ != null) {
        if (floatA_ == null) {
          floatA_ = new global::PbLocal.NodeVariableData();
        }
        FloatA.MergeFrom(other.FloatA);
      }
      if (other.floatB_ != null) {
        if (floatB_ == null) {
          floatB_ = new global::PbLocal.NodeVariableData();
        }
        FloatB.MergeFrom(other.FloatB);
      }
      // Only a nonzero source value overwrites this one, so a merge can never reset
      // ComparisonTypecomparisonType back to 0.
      if (other.ComparisonTypecomparisonType != 0) {
        ComparisonTypecomparisonType = other.ComparisonTypecomparisonType;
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
          case 10: {
            if (floatA_ == null) {
              floatA_ = new global::PbLocal.NodeVariableData();
            }
            // Each nested operand is created on first sight and merged on later occurrences,
            // independently of the other.
            input.ReadMessage(floatA_);
            break;
          }
          case 18: {
            if (floatB_ == null) {
              floatB_ = new global::PbLocal.NodeVariableData();
            }
            input.ReadMessage(floatB_);
            break;
          }
          case 24: {
            // For tag 24 the last value read wins, since a later occurrence simply overwrites the
            // earlier one instead of merging.
            ComparisonTypecomparisonType = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with four optional nested NodeVariableData fields numbered 1 to 4. Each field is
  /// serialized, sized, compared, merged and parsed on its own, and WriteTo emits them in
  /// field-number order.
  /// </summary>
  public sealed class MAISelfCompareByBuff : pb::IMessage<MAISelfCompareByBuff> {
    private static readonly pb::MessageParser<MAISelfCompareByBuff> _parser = new pb::MessageParser<MAISelfCompareByBuff>(() => new MAISelfCompareByBuff());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MAISelfCompareByBuff> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PbLocal.PblAiReflection.Descriptor.MessageTypes[20]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAISelfCompareByBuff() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAISelfCompareByBuff(MAISelfCompareByBuff other) : this() {
      IsSelf = other.isSelf_ != null ? other.IsSelf.Clone() : null;
      Target = other.target_ != null ? other.Target.Clone() : null;
      BuffId = other.buffId_ != null ? other.BuffId.Clone() : null;
      // Each field is cloned separately, so a partly set source yields a copy with the same
      // pattern of null fields.
      HasOrNot = other.hasOrNot_ != null ? other.HasOrNot.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAISelfCompareByBuff Clone() {
      return new MAISelfCompareByBuff(this);
    }

    public const int IsSelfFieldNumber = 1;
    private global::PbLocal.NodeVariableData isSelf_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.NodeVariableData IsSelf {
      get { return isSelf_; }
      set {
        isSelf_ = value;
      }
    }

    public const int TargetFieldNumber = 2;
    private global::PbLocal.NodeVariableData target_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.NodeVariableData Target {
      get { return target_; }
      set {
        target_ = value;
      }
    }

    public const int BuffIdFieldNumber = 3;
    private global::PbLocal.NodeVariableData buffId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.NodeVariableData BuffId {
      get { return buffId_; }
      set {
        buffId_ = value;
      }
    }

    public const int HasOrNotFieldNumber = 4;
    private global::PbLocal.NodeVariableData hasOrNot_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.NodeVariableData HasOrNot {
      get { return hasOrNot_; }
      set {
        hasOrNot_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MAISelfCompareByBuff);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MAISelfCompareByBuff other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(IsSelf, other.IsSelf)) return false;
      if (!object.Equals(Target, other.Target)) return false;
      if (!object.Equals(BuffId, other.BuffId)) return false;
      // Fields are checked in declaration order, and the first mismatch returns false. All four
      // must match, including matching nulls.
      if (!object.Equals(HasOrNot, other.HasOrNot)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (isSelf_ != null) hash ^= IsSelf.GetHashCode();
      if (target_ != null) hash ^= Target.GetHashCode();
      if (buffId_ != null) hash ^= BuffId.GetHashCode();
      if (hasOrNot_ != null) hash ^= HasOrNot.GetHashCode();
      // Equal hashes do not imply equal messages, since XOR can cancel out. Equals still checks
      // every field.
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (isSelf_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(IsSelf);
      }
      if (target_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Target);
      }
      if (buffId_ != null) {
        // Writes tag 26, which is (3 << 3) | 2, and WriteRawTag(34) below writes (4 << 3) | 2.
        // Both are length-delimited nested messages.
        output.WriteRawTag(26);
        output.WriteMessage(BuffId);
      }
      if (hasOrNot_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(HasOrNot);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (isSelf_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(IsSelf);
      }
      if (target_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Target);
      }
      if (buffId_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BuffId);
      }
      if (hasOrNot_ != null) {
        // Each set field adds one tag byte plus its length-prefixed body. For example, bodies of 3
        // and 4 bytes in two set fields give (1 + 1 + 3) + (1 + 1 + 4) = 11.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HasOrNot);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MAISelfCompareByBuff other) {
      if (other == null) {
        return;
      }
      if (other.isSelf_ != null) {
        if (isSelf_ == null) {
          isSelf_ = new global::PbLocal.NodeVariableData();
        }
        IsSelf.MergeFrom(other.IsSelf);
      }
      if (other.target_ != null) {
        if (target_ == null) {
          target_ = new global::PbLocal.NodeVariableData();
        }
        Target.MergeFrom(other.Target);
      }
      if (other.buffId_ != null) {
        if (buffId_ == null) {
          buffId_ = new global::PbLocal.NodeVariableData();
        }
        BuffId.MergeFrom(other.BuffId);
      }
      if (other.hasOrNot_ != null) {
        if (hasOrNot_ == null) {
          hasOrNot_ = new global::PbLocal.NodeVariableData();
        }
        // After this step every field the source had set is non-null here. Fields the source left
        // null are not touched.
        HasOrNot.MergeFrom(other.HasOrNot);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The switch matches whole tags, not field numbers. A field sent with an unexpected wire
      // type does not match its case and is skipped by the default branch.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (isSelf_ == null) {
              isSelf_ = new global::PbLocal.NodeVariableData();
            }
            input.ReadMessage(isSelf_);
            break;
          }
          case 18: {
            if (target_ == null) {
              target_ = new global::PbLocal.NodeVariableData();
            }
            input.ReadMessage(target_);
            break;
          }
          case 26: {
            if (buffId_ == null) {
              buffId_ = new global::PbLocal.NodeVariableData();
            }
            input.ReadMessage(buffId_);
            break;
          }
          // Tag 34 is field 4 as a nested message. It is created on first sight and merged on
          // repeats, like the three fields before it.
          case 34: {
            if (hasOrNot_ == null) {
              hasOrNot_ = new global::PbLocal.NodeVariableData();
            }
            input.ReadMessage(hasOrNot_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
