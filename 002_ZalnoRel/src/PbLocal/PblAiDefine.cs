/*
 * Defines five message types for AI target filtering and target finding: by attribute, by entity
 * type, by HP comparison, by location, and by camp. Each type pairs typed properties with
 * Google.Protobuf wire encoding. WriteTo emits only fields that are set, meaning a non-null
 * sub-message or a non-zero int. CalculateSize predicts the byte count WriteTo will produce. The
 * two MergeFrom overloads fill an instance from another instance or from a CodedInputStream.
 * Sub-message fields hold NodeVariableData instances, which are cloned, compared and merged
 * through that type's own methods.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PbLocal {

  /// <summary>目标筛选-按属性过滤</summary>
  public sealed class MAITargetFilterDefAttr : pb::IMessage<MAITargetFilterDefAttr> {
    /// <summary>
    /// One shared parser per type; its factory lambda gives each parse a fresh empty instance,
    /// which the parser then fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<MAITargetFilterDefAttr> _parser = new pb::MessageParser<MAITargetFilterDefAttr>(() => new MAITargetFilterDefAttr());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MAITargetFilterDefAttr> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this type's schema at position 7 of the message list exposed by
      // PblAiReflection.Descriptor; the next four types in this file use positions 8 to 11.
      get { return global::PbLocal.PblAiReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAITargetFilterDefAttr() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAITargetFilterDefAttr(MAITargetFilterDefAttr other) : this() {
      // Deep copy: each present sub-message is cloned, and an absent (null) one stays null, so
      // later edits to the copy's sub-messages leave the source untouched.
      defAttrType_ = other.defAttrType_ != null ? other.defAttrType_.Clone() : null;
      isOrNot_ = other.isOrNot_ != null ? other.isOrNot_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAITargetFilterDefAttr Clone() {
      return new MAITargetFilterDefAttr(this);
    }

    /// <summary>Field number for the "DefAttrType" field.</summary>
    public const int DefAttrTypeFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent: WriteTo, CalculateSize, GetHashCode and MergeFrom all skip
    /// it.
    /// </summary>
    private global::PbLocal.NodeVariableData defAttrType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.NodeVariableData DefAttrType {
      get { return defAttrType_; }
      set {
        // Stores the given reference as is, so the caller and this message share the same
        // NodeVariableData; assigning null clears the field.
        defAttrType_ = value;
      }
    }

    /// <summary>Field number for the "IsOrNot" field.</summary>
    public const int IsOrNotFieldNumber = 2;
    private global::PbLocal.NodeVariableData isOrNot_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.NodeVariableData IsOrNot {
      get { return isOrNot_; }
      set {
        isOrNot_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The `as` cast yields null for any other type, and the typed overload returns false for
      // null.
      return Equals(other as MAITargetFilterDefAttr);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MAITargetFilterDefAttr other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Static object.Equals treats two nulls as equal and one null as unequal; when both are
      // present it defers to NodeVariableData's own Equals.
      if (!object.Equals(DefAttrType, other.DefAttrType)) return false;
      if (!object.Equals(IsOrNot, other.IsOrNot)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each present sub-message, so absent fields add nothing
      // and equal messages produce equal hashes.
      int hash = 1;
      if (defAttrType_ != null) hash ^= DefAttrType.GetHashCode();
      if (isOrNot_ != null) hash ^= IsOrNot.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text for logs and debugging; this output is not the binary
      // wire form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (defAttrType_ != null) {
        // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2 = 10; field 2 below
        // gives (2 << 3) | 2 = 18.
        output.WriteRawTag(10);
        output.WriteMessage(DefAttrType);
      }
      if (isOrNot_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(IsOrNot);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (defAttrType_ != null) {
        // The 1 counts the one-byte tag, and ComputeMessageSize adds the length prefix plus the
        // nested body; this must match what WriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DefAttrType);
      }
      if (isOrNot_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(IsOrNot);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MAITargetFilterDefAttr other) {
      // A null source is ignored, which leaves this instance unchanged.
      if (other == null) {
        return;
      }
      if (other.defAttrType_ != null) {
        if (defAttrType_ == null) {
          // An absent target field gets an empty instance first, so the source's content is merged
          // in rather than its reference shared.
          defAttrType_ = new global::PbLocal.NodeVariableData();
        }
        DefAttrType.MergeFrom(other.DefAttrType);
      }
      if (other.isOrNot_ != null) {
        if (isOrNot_ == null) {
          isOrNot_ = new global::PbLocal.NodeVariableData();
        }
        IsOrNot.MergeFrom(other.IsOrNot);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input is exhausted, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this type does not know are skipped and dropped, so they are lost on
            // re-serialization.
            input.SkipLastField();
            break;
          case 10: {
            if (defAttrType_ == null) {
              defAttrType_ = new global::PbLocal.NodeVariableData();
            }
            // ReadMessage merges into the existing instance, so a field that appears twice in the
            // input combines both occurrences instead of replacing the first.
            input.ReadMessage(defAttrType_);
            break;
          }
          case 18: {
            if (isOrNot_ == null) {
              isOrNot_ = new global::PbLocal.NodeVariableData();
            }
            input.ReadMessage(isOrNot_);
            break;
          }
        }
      }
    }
  }

  /// <summary>实体类型</summary>
  public sealed class MAITargetFilterEntityType : pb::IMessage<MAITargetFilterEntityType> {
    /// <summary>
    /// Parser for the entity-type filter; like the others, it builds empty instances and fills them
    /// from the stream.
    /// </summary>
    private static readonly pb::MessageParser<MAITargetFilterEntityType> _parser = new pb::MessageParser<MAITargetFilterEntityType>(() => new MAITargetFilterEntityType());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MAITargetFilterEntityType> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Schema entry at position 8 of PblAiReflection's message list.
      get { return global::PbLocal.PblAiReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAITargetFilterEntityType() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAITargetFilterEntityType(MAITargetFilterEntityType other) : this() {
      // The only field is an int, so a plain assignment is already a full copy.
      mEntityTypeentityType_ = other.mEntityTypeentityType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAITargetFilterEntityType Clone() {
      return new MAITargetFilterEntityType(this);
    }

    /// <summary>实体类型</summary>
    public const int MEntityTypeentityTypeFieldNumber = 1;
    /// <summary>
    /// 0 is the unset default: such a value is neither written, hashed nor merged over another
    /// value.
    /// </summary>
    private int mEntityTypeentityType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MEntityTypeentityType {
      get { return mEntityTypeentityType_; }
      set {
        mEntityTypeentityType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MAITargetFilterEntityType);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MAITargetFilterEntityType other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the single int directly; there is nothing nullable to handle.
      if (MEntityTypeentityType != other.MEntityTypeentityType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A zero value leaves the hash at 1, the same as for a fresh instance.
      if (MEntityTypeentityType != 0) hash ^= MEntityTypeentityType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MEntityTypeentityType != 0) {
        // Tag 8 is field 1 with wire type 0 (varint): (1 << 3) | 0 = 8.
        output.WriteRawTag(8);
        output.WriteInt32(MEntityTypeentityType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MEntityTypeentityType != 0) {
        // Example: a value of 5 takes 1 + 1 = 2 bytes, and 300 takes 1 + 2 = 3. A negative int32
        // is sign-extended to a 10-byte varint, which gives 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MEntityTypeentityType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MAITargetFilterEntityType other) {
      if (other == null) {
        return;
      }
      // A zero in the source cannot overwrite a non-zero value here, so this merge can never reset
      // the field to 0.
      if (other.MEntityTypeentityType != 0) {
        MEntityTypeentityType = other.MEntityTypeentityType;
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
            // If the tag repeats in the input, the last value read wins.
            MEntityTypeentityType = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>属性（血量）过滤</summary>
  public sealed class MAITargetFilterHP : pb::IMessage<MAITargetFilterHP> {
    /// <summary>
    /// Parser for the HP filter, which combines two int settings with one optional NodeVariableData
    /// operand.
    /// </summary>
    private static readonly pb::MessageParser<MAITargetFilterHP> _parser = new pb::MessageParser<MAITargetFilterHP>(() => new MAITargetFilterHP());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MAITargetFilterHP> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Schema entry at position 9 of PblAiReflection's message list.
      get { return global::PbLocal.PblAiReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAITargetFilterHP() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAITargetFilterHP(MAITargetFilterHP other) : this() {
      // The two ints are copied by value; only RightValue below needs a Clone to get a separate
      // copy.
      mHPValueTypehpValueType_ = other.mHPValueTypehpValueType_;
      mNumberComparisonTypehpCmpType_ = other.mNumberComparisonTypehpCmpType_;
      rightValue_ = other.rightValue_ != null ? other.rightValue_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAITargetFilterHP Clone() {
      return new MAITargetFilterHP(this);
    }

    /// <summary>属性类型</summary>
    public const int MHPValueTypehpValueTypeFieldNumber = 1;
    /// <summary>
    /// Field 1 as an int; 0 counts as unset and is omitted from the output.
    /// </summary>
    private int mHPValueTypehpValueType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MHPValueTypehpValueType {
      get { return mHPValueTypehpValueType_; }
      set {
        mHPValueTypehpValueType_ = value;
      }
    }

    /// <summary>数字比较</summary>
    public const int MNumberComparisonTypehpCmpTypeFieldNumber = 2;
    /// <summary>
    /// Field 2 as an int; it follows the same zero-means-unset rule as field 1.
    /// </summary>
    private int mNumberComparisonTypehpCmpType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MNumberComparisonTypehpCmpType {
      get { return mNumberComparisonTypehpCmpType_; }
      set {
        mNumberComparisonTypehpCmpType_ = value;
      }
    }

    /// <summary>Field number for the "RightValue" field.</summary>
    public const int RightValueFieldNumber = 3;
    /// <summary>
    /// Field 3, the operand on the right side of the comparison; null means absent.
    /// </summary>
    private global::PbLocal.NodeVariableData rightValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.NodeVariableData RightValue {
      get { return rightValue_; }
      set {
        rightValue_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MAITargetFilterHP);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MAITargetFilterHP other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are checked in number order, and the first mismatch returns false.
      if (MHPValueTypehpValueType != other.MHPValueTypehpValueType) return false;
      if (MNumberComparisonTypehpCmpType != other.MNumberComparisonTypehpCmpType) return false;
      if (!object.Equals(RightValue, other.RightValue)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Ints are folded in only when non-zero, and RightValue only when present, which matches the
      // WriteTo conditions.
      if (MHPValueTypehpValueType != 0) hash ^= MHPValueTypehpValueType.GetHashCode();
      if (MNumberComparisonTypehpCmpType != 0) hash ^= MNumberComparisonTypehpCmpType.GetHashCode();
      if (rightValue_ != null) hash ^= RightValue.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MHPValueTypehpValueType != 0) {
        // Fields are written in ascending number order with tags 8, 16 and 26, that is, field 1
        // varint, field 2 varint and field 3 length-delimited.
        output.WriteRawTag(8);
        output.WriteInt32(MHPValueTypehpValueType);
      }
      if (MNumberComparisonTypehpCmpType != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(MNumberComparisonTypehpCmpType);
      }
      if (rightValue_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(RightValue);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MHPValueTypehpValueType != 0) {
        // Example: MHPValueTypehpValueType = 2, MNumberComparisonTypehpCmpType = 0 and no
        // RightValue gives 1 + 1 = 2 bytes in total.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MHPValueTypehpValueType);
      }
      if (MNumberComparisonTypehpCmpType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MNumberComparisonTypehpCmpType);
      }
      if (rightValue_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RightValue);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MAITargetFilterHP other) {
      if (other == null) {
        return;
      }
      // Non-zero source ints replace the current values; zeros are treated as unset and skipped.
      if (other.MHPValueTypehpValueType != 0) {
        MHPValueTypehpValueType = other.MHPValueTypehpValueType;
      }
      if (other.MNumberComparisonTypehpCmpType != 0) {
        MNumberComparisonTypehpCmpType = other.MNumberComparisonTypehpCmpType;
      }
      // RightValue is merged into the existing one field by field, so it is not replaced
      // wholesale.
      if (other.rightValue_ != null) {
        if (rightValue_ == null) {
          rightValue_ = new global::PbLocal.NodeVariableData();
        }
        RightValue.MergeFrom(other.RightValue);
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
            MHPValueTypehpValueType = input.ReadInt32();
            break;
          }
          case 16: {
            // Tag 16 is (2 << 3) | 0, the varint encoding of field 2.
            MNumberComparisonTypehpCmpType = input.ReadInt32();
            break;
          }
          case 26: {
            // A missing RightValue is created empty before it is read into.
            if (rightValue_ == null) {
              rightValue_ = new global::PbLocal.NodeVariableData();
            }
            input.ReadMessage(rightValue_);
            break;
          }
        }
      }
    }
  }

  /// <summary>位置过滤</summary>
  public sealed class MAITargetFilterLocation : pb::IMessage<MAITargetFilterLocation> {
    /// <summary>
    /// Parser for the location filter, whose three optional fields are all NodeVariableData.
    /// </summary>
    private static readonly pb::MessageParser<MAITargetFilterLocation> _parser = new pb::MessageParser<MAITargetFilterLocation>(() => new MAITargetFilterLocation());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MAITargetFilterLocation> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Schema entry at position 10 of PblAiReflection's message list.
      get { return global::PbLocal.PblAiReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAITargetFilterLocation() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAITargetFilterLocation(MAITargetFilterLocation other) : this() {
      // Each of the three sub-messages is cloned independently; any that is null stays null in the
      // copy.
      distanceShort_ = other.distanceShort_ != null ? other.distanceShort_.Clone() : null;
      distanceLong_ = other.distanceLong_ != null ? other.distanceLong_.Clone() : null;
      angle_ = other.angle_ != null ? other.angle_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAITargetFilterLocation Clone() {
      return new MAITargetFilterLocation(this);
    }

    /// <summary>近距离</summary>
    public const int DistanceShortFieldNumber = 1;
    /// <summary>
    /// Field 1; null means absent, as it does for DistanceLong and Angle below.
    /// </summary>
    private global::PbLocal.NodeVariableData distanceShort_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.NodeVariableData DistanceShort {
      get { return distanceShort_; }
      set {
        distanceShort_ = value;
      }
    }

    /// <summary>远距离</summary>
    public const int DistanceLongFieldNumber = 2;
    private global::PbLocal.NodeVariableData distanceLong_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.NodeVariableData DistanceLong {
      get { return distanceLong_; }
      set {
        distanceLong_ = value;
      }
    }

    /// <summary>角度</summary>
    public const int AngleFieldNumber = 3;
    private global::PbLocal.NodeVariableData angle_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.NodeVariableData Angle {
      get { return angle_; }
      set {
        angle_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MAITargetFilterLocation);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MAITargetFilterLocation other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All three must match under object.Equals, so a present field against an absent one counts
      // as a mismatch.
      if (!object.Equals(DistanceShort, other.DistanceShort)) return false;
      if (!object.Equals(DistanceLong, other.DistanceLong)) return false;
      if (!object.Equals(Angle, other.Angle)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash XORs only the fields that are present.
      if (distanceShort_ != null) hash ^= DistanceShort.GetHashCode();
      if (distanceLong_ != null) hash ^= DistanceLong.GetHashCode();
      if (angle_ != null) hash ^= Angle.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 10, 18 and 26 mark fields 1, 2 and 3, all length-delimited.
      if (distanceShort_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(DistanceShort);
      }
      if (distanceLong_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(DistanceLong);
      }
      if (angle_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Angle);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each present field costs 1 tag byte plus its length-prefixed body.
      if (distanceShort_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DistanceShort);
      }
      if (distanceLong_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DistanceLong);
      }
      if (angle_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Angle);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MAITargetFilterLocation other) {
      if (other == null) {
        return;
      }
      // Each field is merged on its own, and an absent target gets an empty instance first.
      if (other.distanceShort_ != null) {
        if (distanceShort_ == null) {
          distanceShort_ = new global::PbLocal.NodeVariableData();
        }
        DistanceShort.MergeFrom(other.DistanceShort);
      }
      if (other.distanceLong_ != null) {
        if (distanceLong_ == null) {
          distanceLong_ = new global::PbLocal.NodeVariableData();
        }
        DistanceLong.MergeFrom(other.DistanceLong);
      }
      if (other.angle_ != null) {
        if (angle_ == null) {
          angle_ = new global::PbLocal.NodeVariableData();
        }
        Angle.MergeFrom(other.Angle);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0; repeated tags merge into the same sub-message.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (distanceShort_ == null) {
              distanceShort_ = new global::PbLocal.NodeVariableData();
            }
            input.ReadMessage(distanceShort_);
            break;
          }
          case 18: {
            if (distanceLong_ == null) {
              distanceLong_ = new global::PbLocal.NodeVariableData();
            }
            input.ReadMessage(distanceLong_);
            break;
          }
          // Tag 26 is (3 << 3) | 2, the length-delimited encoding of field 3.
          case 26: {
            if (angle_ == null) {
              angle_ = new global::PbLocal.NodeVariableData();
            }
            input.ReadMessage(angle_);
            break;
          }
        }
      }
    }
  }

  /// <summary>目标寻找-按触发者阵营</summary>
  public sealed class MAITargetFindByCamp : pb::IMessage<MAITargetFindByCamp> {
    /// <summary>
    /// Parser for the camp-based target finder, which holds a single int.
    /// </summary>
    private static readonly pb::MessageParser<MAITargetFindByCamp> _parser = new pb::MessageParser<MAITargetFindByCamp>(() => new MAITargetFindByCamp());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MAITargetFindByCamp> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Schema entry at position 11 of PblAiReflection's message list.
      get { return global::PbLocal.PblAiReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAITargetFindByCamp() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAITargetFindByCamp(MAITargetFindByCamp other) : this() {
      // An int copy is a complete copy.
      mCampTypecampType_ = other.mCampTypecampType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAITargetFindByCamp Clone() {
      return new MAITargetFindByCamp(this);
    }

    /// <summary>阵营类型</summary>
    public const int MCampTypecampTypeFieldNumber = 1;
    /// <summary>
    /// 0 counts as unset, so it is never written and never overrides another value on merge.
    /// </summary>
    private int mCampTypecampType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MCampTypecampType {
      get { return mCampTypecampType_; }
      set {
        mCampTypecampType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MAITargetFindByCamp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MAITargetFindByCamp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality rests only on the single int.
      if (MCampTypecampType != other.MCampTypecampType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A value of 0 leaves the hash at 1, the same as for a fresh instance.
      if (MCampTypecampType != 0) hash ^= MCampTypecampType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MCampTypecampType != 0) {
        // Tag 8 is field 1 encoded as a varint.
        output.WriteRawTag(8);
        output.WriteInt32(MCampTypecampType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Example: a value of 1 takes 1 + 1 = 2 bytes, and a value of 0 writes nothing, giving a
      // size of 0.
      if (MCampTypecampType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MCampTypecampType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MAITargetFindByCamp other) {
      if (other == null) {
        return;
      }
      // A zero source value keeps the current value.
      if (other.MCampTypecampType != 0) {
        MCampTypecampType = other.MCampTypecampType;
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
            // If the tag appears more than once, the final value read wins.
            MCampTypecampType = input.ReadInt32();
            break;
          }
        }
      }
    }
  }
}

#endregion
