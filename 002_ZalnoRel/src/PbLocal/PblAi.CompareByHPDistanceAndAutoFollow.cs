/*
 * Defines five message classes that each implement the Google.Protobuf IMessage contract directly:
 * deep copying through a copy constructor and Clone, value equality and hashing, and paired
 * WriteTo/CalculateSize and MergeFrom methods for the binary wire format. Most fields hold
 * NodeVariableData submessages, where null means absent, and MAISelfCompareByHP also carries two
 * int32 fields, where zero means absent. Writing walks the fields in field-number order and emits
 * a tag and then the value. Reading loops over tags, dispatches on each one and skips any tag it
 * does not recognise. Each class's static Descriptor links it to one entry of PblAiReflection's
 * file descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PbLocal {

  #region Messages

  public sealed partial class MAISelfCompareByHP : pb::IMessage<MAISelfCompareByHP> {
    /// <summary>
    /// Shared parser; the factory lambda gives each parse a new empty instance, which
    /// MergeFrom(CodedInputStream) then fills from the input.
    /// </summary>
    private static readonly pb::MessageParser<MAISelfCompareByHP> _parser = new pb::MessageParser<MAISelfCompareByHP>(() => new MAISelfCompareByHP());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<MAISelfCompareByHP> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Finds the descriptor by its position in PblAiReflection's message list, so this index must
      // stay in step with that list's order; a mismatch would pair this class with another
      // message's schema for reflection and JSON output.
      get { return global::PbLocal.PblAiReflection.Descriptor.MessageTypes[21]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MAISelfCompareByHP() {
      // OnConstruction is a partial hook; if no other part of this partial class gives it a body,
      // C# removes the call and the constructor only initialises defaults.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MAISelfCompareByHP(MAISelfCompareByHP other) : this() {
      // Deep copy: each submessage is cloned, so the copy and the original never share a
      // NodeVariableData instance, and a null field stays null in the copy.
      IsSelf = other.isSelf_ != null ? other.IsSelf.Clone() : null;
      Target = other.target_ != null ? other.Target.Clone() : null;
      // The two int fields are value types, so assigning the backing field is already a full copy.
      mHPValueTypehpValueType_ = other.mHPValueTypehpValueType_;
      mNumberComparisonTypehpCmpType_ = other.mNumberComparisonTypehpCmpType_;
      RightValue = other.rightValue_ != null ? other.RightValue.Clone() : null;
      StoreLeftValue = other.storeLeftValue_ != null ? other.StoreLeftValue.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MAISelfCompareByHP Clone() {
      return new MAISelfCompareByHP(this);
    }

    /// <summary>Field number for the "isSelf" field.</summary>
    public const int IsSelfFieldNumber = 1;
    /// <summary>
    /// Null means the field is unset; WriteTo, CalculateSize and GetHashCode all skip it in that
    /// case.
    /// </summary>
    private global::PbLocal.NodeVariableData isSelf_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::PbLocal.NodeVariableData IsSelf {
      get { return isSelf_; }
      // The setter accepts null to clear the field and stores the caller's instance as is, so
      // later changes to that object are seen through this message.
      set {
        isSelf_ = value;
      }
    }

    /// <summary>Field number for the "target" field.</summary>
    public const int TargetFieldNumber = 2;
    private global::PbLocal.NodeVariableData target_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::PbLocal.NodeVariableData Target {
      get { return target_; }
      set {
        target_ = value;
      }
    }

    /// <summary>Field number for the "HPValueType_hpValueType" field.</summary>
    public const int MHPValueTypehpValueTypeFieldNumber = 3;
    /// <summary>
    /// Zero is both the default and the "unset" marker: WriteTo, CalculateSize, GetHashCode and
    /// MergeFrom all ignore a zero, so explicitly setting 0 cannot be told apart from never setting
    /// it.
    /// </summary>
    private int mHPValueTypehpValueType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int MHPValueTypehpValueType {
      get { return mHPValueTypehpValueType_; }
      set {
        mHPValueTypehpValueType_ = value;
      }
    }

    /// <summary>Field number for the "NumberComparisonType_hpCmpType" field.</summary>
    public const int MNumberComparisonTypehpCmpTypeFieldNumber = 4;
    private int mNumberComparisonTypehpCmpType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int MNumberComparisonTypehpCmpType {
      get { return mNumberComparisonTypehpCmpType_; }
      set {
        mNumberComparisonTypehpCmpType_ = value;
      }
    }

    /// <summary>Field number for the "rightValue" field.</summary>
    public const int RightValueFieldNumber = 5;
    private global::PbLocal.NodeVariableData rightValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::PbLocal.NodeVariableData RightValue {
      get { return rightValue_; }
      set {
        rightValue_ = value;
      }
    }

    /// <summary>Field number for the "storeLeftValue" field.</summary>
    public const int StoreLeftValueFieldNumber = 6;
    private global::PbLocal.NodeVariableData storeLeftValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::PbLocal.NodeVariableData StoreLeftValue {
      get { return storeLeftValue_; }
      set {
        storeLeftValue_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // The as cast yields null for any other type, so the typed overload returns false for such
      // objects.
      return Equals(other as MAISelfCompareByHP);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(MAISelfCompareByHP other) {
      // A null argument is never equal to an existing instance.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same reference: equal without comparing fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and one null as unequal, and otherwise calls
      // NodeVariableData.Equals, so submessages are compared by value rather than by reference.
      if (!object.Equals(IsSelf, other.IsSelf)) return false;
      if (!object.Equals(Target, other.Target)) return false;
      // Int fields compare directly; 0 on both sides counts as equal, whether set or not.
      if (MHPValueTypehpValueType != other.MHPValueTypehpValueType) return false;
      if (MNumberComparisonTypehpCmpType != other.MNumberComparisonTypehpCmpType) return false;
      if (!object.Equals(RightValue, other.RightValue)) return false;
      if (!object.Equals(StoreLeftValue, other.StoreLeftValue)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // XORs the per-field hashes into a seed of 1 and skips unset fields, so a message with
      // nothing set hashes to 1 and messages equal under Equals produce equal hashes.
      int hash = 1;
      if (isSelf_ != null) hash ^= IsSelf.GetHashCode();
      if (target_ != null) hash ^= Target.GetHashCode();
      // A zero int adds nothing, in line with the "zero is unset" rule used by WriteTo.
      if (MHPValueTypehpValueType != 0) hash ^= MHPValueTypehpValueType.GetHashCode();
      if (MNumberComparisonTypehpCmpType != 0) hash ^= MNumberComparisonTypehpCmpType.GetHashCode();
      if (rightValue_ != null) hash ^= RightValue.GetHashCode();
      if (storeLeftValue_ != null) hash ^= StoreLeftValue.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Renders the message as JSON for logging and debugging; this is not the binary wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (isSelf_ != null) {
        // Tag 10 is (field 1 << 3) | wire type 2, length-delimited; WriteMessage then writes the
        // submessage's byte length followed by its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(IsSelf);
      }
      if (target_ != null) {
        // Tag 18 is (2 << 3) | 2, again length-delimited for a submessage.
        output.WriteRawTag(18);
        output.WriteMessage(Target);
      }
      if (MHPValueTypehpValueType != 0) {
        // Tag 24 is (3 << 3) | 0, wire type varint; the int32 follows as a varint.
        output.WriteRawTag(24);
        output.WriteInt32(MHPValueTypehpValueType);
      }
      if (MNumberComparisonTypehpCmpType != 0) {
        // Tag 32 is (4 << 3) | 0, a varint field like the one above.
        output.WriteRawTag(32);
        output.WriteInt32(MNumberComparisonTypehpCmpType);
      }
      if (rightValue_ != null) {
        // Tag 42 is (5 << 3) | 2, a length-delimited submessage.
        output.WriteRawTag(42);
        output.WriteMessage(RightValue);
      }
      if (storeLeftValue_ != null) {
        // Tag 50 is (6 << 3) | 2; this is the last field, so output ends here whatever is set.
        output.WriteRawTag(50);
        output.WriteMessage(StoreLeftValue);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Must match WriteTo field for field: the same presence checks and the same encodings, or a
      // buffer sized from this result will not fit the written bytes.
      int size = 0;
      if (isSelf_ != null) {
        // The 1 is the tag byte, because every field number here is below 16 and (number << 3) |
        // type fits in one varint byte. ComputeMessageSize adds the length prefix to the body, so
        // a 5-byte submessage costs 1 + 1 + 5 = 7 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(IsSelf);
      }
      if (target_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Target);
      }
      if (MHPValueTypehpValueType != 0) {
        // The int32 is sized as a varint: a value of 5 costs 1 + 1 = 2 bytes and 300 costs 1 + 2 =
        // 3, while a negative value is sign-extended to 10 bytes and costs 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MHPValueTypehpValueType);
      }
      if (MNumberComparisonTypehpCmpType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MNumberComparisonTypehpCmpType);
      }
      if (rightValue_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RightValue);
      }
      if (storeLeftValue_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StoreLeftValue);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(MAISelfCompareByHP other) {
      // Merging from null changes nothing.
      if (other == null) {
        return;
      }
      // The submessage is merged into the existing instance rather than replaced, so its fields
      // that other leaves unset survive; an empty instance is created first when there is none to
      // merge into.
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
      // Ints are overwritten only when other's value is non-zero, so a merge can never reset a
      // field back to zero.
      if (other.MHPValueTypehpValueType != 0) {
        MHPValueTypehpValueType = other.MHPValueTypehpValueType;
      }
      if (other.MNumberComparisonTypehpCmpType != 0) {
        MNumberComparisonTypehpCmpType = other.MNumberComparisonTypehpCmpType;
      }
      if (other.rightValue_ != null) {
        if (rightValue_ == null) {
          rightValue_ = new global::PbLocal.NodeVariableData();
        }
        RightValue.MergeFrom(other.RightValue);
      }
      if (other.storeLeftValue_ != null) {
        if (storeLeftValue_ == null) {
          storeLeftValue_ = new global::PbLocal.NodeVariableData();
        }
        StoreLeftValue.MergeFrom(other.StoreLeftValue);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; each pass reads exactly
      // one field.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed is skipped and dropped, so re-serialising loses it. This covers
            // unknown field numbers and also known numbers with a different wire type: field 3
            // sent as length-delimited arrives as tag 26 and lands here.
            input.SkipLastField();
            break;
          case 10: {
            // Reading into the existing instance means a repeated occurrence of this field, or
            // parsing into an already filled message, merges rather than replaces.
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
          case 24: {
            // For a scalar that appears more than once, the last value read wins.
            MHPValueTypehpValueType = input.ReadInt32();
            break;
          }
          case 32: {
            MNumberComparisonTypehpCmpType = input.ReadInt32();
            break;
          }
          case 42: {
            if (rightValue_ == null) {
              rightValue_ = new global::PbLocal.NodeVariableData();
            }
            input.ReadMessage(rightValue_);
            break;
          }
          case 50: {
            if (storeLeftValue_ == null) {
              storeLeftValue_ = new global::PbLocal.NodeVariableData();
            }
            input.ReadMessage(storeLeftValue_);
            break;
          }
        }
      }
    }

  }

  public sealed partial class MAISkillLuaContion : pb::IMessage<MAISkillLuaContion> {
    /// <summary>
    /// Shared parser that creates new instances for parsing, as in the other classes here.
    /// </summary>
    private static readonly pb::MessageParser<MAISkillLuaContion> _parser = new pb::MessageParser<MAISkillLuaContion>(() => new MAISkillLuaContion());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<MAISkillLuaContion> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor entry 22 of PblAiReflection's message list; the index must match that list's
      // order.
      get { return global::PbLocal.PblAiReflection.Descriptor.MessageTypes[22]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MAISkillLuaContion() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MAISkillLuaContion(MAISkillLuaContion other) : this() {
      // The only field is deep-cloned, so copies never share the FunctionName instance.
      FunctionName = other.functionName_ != null ? other.FunctionName.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MAISkillLuaContion Clone() {
      return new MAISkillLuaContion(this);
    }

    /// <summary>Field number for the "functionName" field.</summary>
    public const int FunctionNameFieldNumber = 1;
    /// <summary>
    /// Null means unset; this is the message's sole field.
    /// </summary>
    private global::PbLocal.NodeVariableData functionName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::PbLocal.NodeVariableData FunctionName {
      get { return functionName_; }
      set {
        functionName_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as MAISkillLuaContion);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(MAISkillLuaContion other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality rests only on FunctionName, so two instances that both have it null are equal.
      if (!object.Equals(FunctionName, other.FunctionName)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // With the field unset the hash is the seed 1, which matches the equality of such instances.
      if (functionName_ != null) hash ^= FunctionName.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (functionName_ != null) {
        // Tag 10 is field 1, length-delimited; an instance with nothing set writes zero bytes.
        output.WriteRawTag(10);
        output.WriteMessage(FunctionName);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (functionName_ != null) {
        // One tag byte plus the length-prefixed submessage; nothing set gives a size of 0.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FunctionName);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(MAISkillLuaContion other) {
      if (other == null) {
        return;
      }
      // Merges into the existing FunctionName, creating it if needed, instead of replacing it.
      if (other.functionName_ != null) {
        if (functionName_ == null) {
          functionName_ = new global::PbLocal.NodeVariableData();
        }
        FunctionName.MergeFrom(other.FunctionName);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Only tag 10 is recognised; every other field in the input is skipped.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (functionName_ == null) {
              functionName_ = new global::PbLocal.NodeVariableData();
            }
            // A second occurrence of field 1 merges into the same instance.
            input.ReadMessage(functionName_);
            break;
          }
        }
      }
    }

  }

  public sealed partial class MAIVector3Distance : pb::IMessage<MAIVector3Distance> {
    /// <summary>
    /// Shared parser; each parse starts from a new empty instance.
    /// </summary>
    private static readonly pb::MessageParser<MAIVector3Distance> _parser = new pb::MessageParser<MAIVector3Distance>(() => new MAIVector3Distance());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<MAIVector3Distance> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor entry 23; must stay in step with PblAiReflection's message order.
      get { return global::PbLocal.PblAiReflection.Descriptor.MessageTypes[23]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MAIVector3Distance() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MAIVector3Distance(MAIVector3Distance other) : this() {
      // All three submessages are cloned independently, and a null in the source stays null in the
      // copy.
      Vector3A = other.vector3A_ != null ? other.Vector3A.Clone() : null;
      Vector3B = other.vector3B_ != null ? other.Vector3B.Clone() : null;
      Distance = other.distance_ != null ? other.Distance.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MAIVector3Distance Clone() {
      return new MAIVector3Distance(this);
    }

    /// <summary>Field number for the "vector3A" field.</summary>
    public const int Vector3AFieldNumber = 1;
    /// <summary>
    /// First of three NodeVariableData fields; null means unset.
    /// </summary>
    private global::PbLocal.NodeVariableData vector3A_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::PbLocal.NodeVariableData Vector3A {
      get { return vector3A_; }
      set {
        vector3A_ = value;
      }
    }

    /// <summary>Field number for the "vector3B" field.</summary>
    public const int Vector3BFieldNumber = 2;
    private global::PbLocal.NodeVariableData vector3B_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::PbLocal.NodeVariableData Vector3B {
      get { return vector3B_; }
      set {
        vector3B_ = value;
      }
    }

    /// <summary>Field number for the "distance" field.</summary>
    public const int DistanceFieldNumber = 3;
    /// <summary>
    /// Field 3 here is a submessage, while field 3 of MAISelfCompareByHP is an int: field numbers
    /// and tags are scoped to each message class.
    /// </summary>
    private global::PbLocal.NodeVariableData distance_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::PbLocal.NodeVariableData Distance {
      get { return distance_; }
      set {
        distance_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as MAIVector3Distance);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(MAIVector3Distance other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order, and the method returns at the first difference.
      if (!object.Equals(Vector3A, other.Vector3A)) return false;
      if (!object.Equals(Vector3B, other.Vector3B)) return false;
      if (!object.Equals(Distance, other.Distance)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Each set submessage's hash is XORed in; unset fields leave the seed 1 untouched.
      if (vector3A_ != null) hash ^= Vector3A.GetHashCode();
      if (vector3B_ != null) hash ^= Vector3B.GetHashCode();
      if (distance_ != null) hash ^= Distance.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (vector3A_ != null) {
        // Tag 10 is (1 << 3) | 2.
        output.WriteRawTag(10);
        output.WriteMessage(Vector3A);
      }
      if (vector3B_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Vector3B);
      }
      if (distance_ != null) {
        // Tag 26 is (3 << 3) | 2, length-delimited, unlike tag 24 for the int field 3 of
        // MAISelfCompareByHP.
        output.WriteRawTag(26);
        output.WriteMessage(Distance);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (vector3A_ != null) {
        // One tag byte plus the length-prefixed body; with only Vector3A set and a 4-byte body the
        // total is 1 + 1 + 4 = 6.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Vector3A);
      }
      if (vector3B_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Vector3B);
      }
      if (distance_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Distance);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(MAIVector3Distance other) {
      if (other == null) {
        return;
      }
      // Each submessage present in other is merged into this one's, which is created first when
      // missing; absent ones leave this side untouched.
      if (other.vector3A_ != null) {
        if (vector3A_ == null) {
          vector3A_ = new global::PbLocal.NodeVariableData();
        }
        Vector3A.MergeFrom(other.Vector3A);
      }
      if (other.vector3B_ != null) {
        if (vector3B_ == null) {
          vector3B_ = new global::PbLocal.NodeVariableData();
        }
        Vector3B.MergeFrom(other.Vector3B);
      }
      if (other.distance_ != null) {
        if (distance_ == null) {
          distance_ = new global::PbLocal.NodeVariableData();
        }
        Distance.MergeFrom(other.Distance);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads fields until ReadTag returns 0 at the end of the input.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags are skipped and not kept.
            input.SkipLastField();
            break;
          case 10: {
            if (vector3A_ == null) {
              vector3A_ = new global::PbLocal.NodeVariableData();
            }
            input.ReadMessage(vector3A_);
            break;
          }
          case 18: {
            if (vector3B_ == null) {
              vector3B_ = new global::PbLocal.NodeVariableData();
            }
            input.ReadMessage(vector3B_);
            break;
          }
          case 26: {
            // Field 3 arrives as tag 26; a repeat merges into the same Distance instance.
            if (distance_ == null) {
              distance_ = new global::PbLocal.NodeVariableData();
            }
            input.ReadMessage(distance_);
            break;
          }
        }
      }
    }

  }

  public sealed partial class MAIAutoFollow : pb::IMessage<MAIAutoFollow> {
    /// <summary>
    /// Shared parser for this message.
    /// </summary>
    private static readonly pb::MessageParser<MAIAutoFollow> _parser = new pb::MessageParser<MAIAutoFollow>(() => new MAIAutoFollow());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<MAIAutoFollow> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor entry 24 in PblAiReflection's message list.
      get { return global::PbLocal.PblAiReflection.Descriptor.MessageTypes[24]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MAIAutoFollow() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MAIAutoFollow(MAIAutoFollow other) : this() {
      // Both submessages are deep-cloned, so edits to the copy do not reach the original.
      FollowTargetRadius = other.followTargetRadius_ != null ? other.FollowTargetRadius.Clone() : null;
      TeleportDistance = other.teleportDistance_ != null ? other.TeleportDistance.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MAIAutoFollow Clone() {
      return new MAIAutoFollow(this);
    }

    /// <summary>Field number for the "followTargetRadius" field.</summary>
    public const int FollowTargetRadiusFieldNumber = 1;
    /// <summary>
    /// Field 1; null means unset and is neither written nor hashed.
    /// </summary>
    private global::PbLocal.NodeVariableData followTargetRadius_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::PbLocal.NodeVariableData FollowTargetRadius {
      get { return followTargetRadius_; }
      set {
        followTargetRadius_ = value;
      }
    }

    /// <summary>Field number for the "teleportDistance" field.</summary>
    public const int TeleportDistanceFieldNumber = 2;
    /// <summary>
    /// Field 2; handled the same way as field 1.
    /// </summary>
    private global::PbLocal.NodeVariableData teleportDistance_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::PbLocal.NodeVariableData TeleportDistance {
      get { return teleportDistance_; }
      set {
        teleportDistance_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as MAIAutoFollow);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(MAIAutoFollow other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Value comparison of both submessages, with null equal only to null.
      if (!object.Equals(FollowTargetRadius, other.FollowTargetRadius)) return false;
      if (!object.Equals(TeleportDistance, other.TeleportDistance)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Hash is 1 when neither field is set.
      if (followTargetRadius_ != null) hash ^= FollowTargetRadius.GetHashCode();
      if (teleportDistance_ != null) hash ^= TeleportDistance.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (followTargetRadius_ != null) {
        // Tag 10 for field 1, length-delimited.
        output.WriteRawTag(10);
        output.WriteMessage(FollowTargetRadius);
      }
      if (teleportDistance_ != null) {
        // Tag 18 is (2 << 3) | 2, for field 2.
        output.WriteRawTag(18);
        output.WriteMessage(TeleportDistance);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (followTargetRadius_ != null) {
        // Each present field costs one tag byte plus its length-prefixed size, mirroring WriteTo.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FollowTargetRadius);
      }
      if (teleportDistance_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TeleportDistance);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(MAIAutoFollow other) {
      if (other == null) {
        return;
      }
      // Merges FollowTargetRadius in place, creating an empty instance first when this side has
      // none.
      if (other.followTargetRadius_ != null) {
        if (followTargetRadius_ == null) {
          followTargetRadius_ = new global::PbLocal.NodeVariableData();
        }
        FollowTargetRadius.MergeFrom(other.FollowTargetRadius);
      }
      // Merges TeleportDistance the same way; a null on other's side leaves this field as it is.
      if (other.teleportDistance_ != null) {
        if (teleportDistance_ == null) {
          teleportDistance_ = new global::PbLocal.NodeVariableData();
        }
        TeleportDistance.MergeFrom(other.TeleportDistance);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Dispatches on each tag until the end of the input.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised fields are skipped and lost.
            input.SkipLastField();
            break;
          case 10: {
            if (followTargetRadius_ == null) {
              followTargetRadius_ = new global::PbLocal.NodeVariableData();
            }
            input.ReadMessage(followTargetRadius_);
            break;
          }
          // Tag 18 reads field 2 into the existing or newly created instance.
          case 18: {
            if (teleportDistance_ == null) {
              teleportDistance_ = new global::PbLocal.NodeVariableData();
            }
            input.ReadMessage(teleportDistance_);
            break;
          }
        }
      }
    }

  }

  public sealed partial class MAIGetFollowTargetDistance : pb::IMessage<MAIGetFollowTargetDistance> {
    /// <summary>
    /// Shared parser for this message.
    /// </summary>
    private static readonly pb::MessageParser<MAIGetFollowTargetDistance> _parser = new pb::MessageParser<MAIGetFollowTargetDistance>(() => new MAIGetFollowTargetDistance());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<MAIGetFollowTargetDistance> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor entry 25 in PblAiReflection's message list; the index must follow that list's
      // order.
      get { return global::PbLocal.PblAiReflection.Descriptor.MessageTypes[25]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MAIGetFollowTargetDistance() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MAIGetFollowTargetDistance(MAIGetFollowTargetDistance other) : this() {
      // The single submessage is cloned, or left null when the source has none.
      FollowTargetDistance = other.followTargetDistance_ != null ? other.FollowTargetDistance.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MAIGetFollowTargetDistance Clone() {
      return new MAIGetFollowTargetDistance(this);
    }

    /// <summary>Field number for the "followTargetDistance" field.</summary>
    public const int FollowTargetDistanceFieldNumber = 1;
    /// <summary>
    /// Sole field; null means unset.
    /// </summary>
    private global::PbLocal.NodeVariableData followTargetDistance_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::PbLocal.NodeVariableData FollowTargetDistance {
      get { return followTargetDistance_; }
      set {
        followTargetDistance_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as MAIGetFollowTargetDistance);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(MAIGetFollowTargetDistance other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal exactly when the single submessages are equal by value or are both null.
      if (!object.Equals(FollowTargetDistance, other.FollowTargetDistance)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Seed 1 XOR the field's hash, or 1 when the field is unset.
      if (followTargetDistance_ != null) hash ^= FollowTargetDistance.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (followTargetDistance_ != null) {
        // Tag 10 for field 1; an empty message writes nothing.
        output.WriteRawTag(10);
        output.WriteMessage(FollowTargetDistance);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (followTargetDistance_ != null) {
        // Size is 0 when unset, otherwise one tag byte plus the length-prefixed submessage.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FollowTargetDistance);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(MAIGetFollowTargetDistance other) {
      if (other == null) {
        return;
      }
      // Merges into the existing instance, creating it first when needed.
      if (other.followTargetDistance_ != null) {
        if (followTargetDistance_ == null) {
          followTargetDistance_ = new global::PbLocal.NodeVariableData();
        }
        FollowTargetDistance.MergeFrom(other.FollowTargetDistance);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops over tags until ReadTag returns 0.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (followTargetDistance_ == null) {
              followTargetDistance_ = new global::PbLocal.NodeVariableData();
            }
            // A repeated field 1 merges into the same instance instead of replacing it.
            input.ReadMessage(followTargetDistance_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
