/*
 * Defines three protobuf message classes that write themselves to, and read themselves from, the
 * protobuf binary wire format through Google.Protobuf's CodedOutputStream and CodedInputStream.
 * BackstageActFatherData holds three strings, two ints and an optional nested PairInt64Int64.
 * BackstageAct2GSFatherNode wraps an optional BackstageActData and a bool, and
 * GetSpecialSupplyInfoArg has no fields at all. In each class the static Parser builds an empty
 * instance and fills it through MergeFrom(CodedInputStream), while WriteTo and CalculateSize walk
 * the same fields in the same order, so the size reported for a length prefix matches the bytes
 * actually written. Fields holding their default value (empty string, zero, false or null) are
 * left out of writing, sizing, hashing and merging, so an unset field and a default one cannot be
 * told apart.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Designer generated code
using System;
using System.Diagnostics;



#pragma warning disable 1591, 0612, 3021
namespace TALNEVEX {
  /// <summary>
  /// 活动栏数据
  /// </summary>
  public sealed class BackstageActFatherData : pb::IMessage<BackstageActFatherData> {
    /// <summary>
    /// Shared static parser; its factory supplies the empty instance that parsing merges into.
    /// </summary>
    private static readonly pb::MessageParser<BackstageActFatherData> _parser = new pb::MessageParser<BackstageActFatherData>(() => new BackstageActFatherData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BackstageActFatherData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Reflection, including the JSON text that ToString produces, resolves this class through
      // index 47 of PbcActivityReflection's message types, so that index has to match this
      // message's position there.
      get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[47]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BackstageActFatherData() {
    }

    /// <summary>
    /// Strings and ints are copied directly because strings are immutable, while the nested
    /// DisplayTime is cloned so that edits to the copy's pair never reach the original; a null pair
    /// stays null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BackstageActFatherData(BackstageActFatherData other) : this() {
      actName_ = other.actName_;
      DisplayTime = other.displayTime_ != null ? other.DisplayTime.Clone() : null;
      atlasName_ = other.atlasName_;
      iconName_ = other.iconName_;
      actType_ = other.actType_;
      fatherId_ = other.fatherId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BackstageActFatherData Clone() {
      return new BackstageActFatherData(this);
    }

    /// <summary>Field number for the "actName" field.</summary>
    public const int ActNameFieldNumber = 1;
    private string actName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ActName {
      get { return actName_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so actName_ is never null and the
        // Length checks in WriteTo, CalculateSize and GetHashCode cannot fail; to clear the field,
        // assign an empty string.
        actName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "displayTime" field.</summary>
    public const int DisplayTimeFieldNumber = 2;
    /// <summary>
    /// The setter has no null check, so null is allowed and means the field is absent: WriteTo and
    /// CalculateSize then skip it.
    /// </summary>
    private global::TALNEVEX.PairInt64Int64 displayTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.PairInt64Int64 DisplayTime {
      get { return displayTime_; }
      set {
        displayTime_ = value;
      }
    }

    /// <summary>Field number for the "atlasName" field.</summary>
    public const int AtlasNameFieldNumber = 3;
    private string atlasName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AtlasName {
      get { return atlasName_; }
      set {
        atlasName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "iconName" field.</summary>
    public const int IconNameFieldNumber = 4;
    private string iconName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string IconName {
      get { return iconName_; }
      set {
        iconName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "actType" field.</summary>
    public const int ActTypeFieldNumber = 5;
    /// <summary>
    /// ActType and FatherId go out as varints. A value of 0 is not written at all, and a negative
    /// value always takes ten bytes on the wire.
    /// </summary>
    private int actType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ActType {
      get { return actType_; }
      set {
        actType_ = value;
      }
    }

    /// <summary>Field number for the "fatherId" field.</summary>
    public const int FatherIdFieldNumber = 6;
    private int fatherId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FatherId {
      get { return fatherId_; }
      set {
        fatherId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BackstageActFatherData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BackstageActFatherData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ActName != other.ActName) return false;
      // object.Equals returns true when both pairs are null and false when only one is; otherwise
      // it defers to PairInt64Int64's own Equals.
      if (!object.Equals(DisplayTime, other.DisplayTime)) return false;
      if (AtlasName != other.AtlasName) return false;
      if (IconName != other.IconName) return false;
      if (ActType != other.ActType) return false;
      if (FatherId != other.FatherId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts from 1 and XORs in the hash of each non-default field. Skipping defaults keeps the
      // hash consistent with Equals, since a default field and an unset one compare equal.
      int hash = 1;
      if (ActName.Length != 0) hash ^= ActName.GetHashCode();
      if (displayTime_ != null) hash ^= DisplayTime.GetHashCode();
      if (AtlasName.Length != 0) hash ^= AtlasName.GetHashCode();
      if (IconName.Length != 0) hash ^= IconName.GetHashCode();
      if (ActType != 0) hash ^= ActType.GetHashCode();
      if (FatherId != 0) hash ^= FatherId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag byte is (field number << 3) | wire type. Tags 10, 18, 26 and 34 are fields 1 to 4
      // as length-delimited data, and 40 and 48 are fields 5 and 6 as varints; fields are written
      // in field-number order.
      if (ActName.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ActName);
      }
      if (displayTime_ != null) {
        output.WriteRawTag(18);
        // WriteMessage writes the nested pair's byte length before its contents, which is how a
        // reader knows where the pair ends.
        output.WriteMessage(DisplayTime);
      }
      if (AtlasName.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(AtlasName);
      }
      if (IconName.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(IconName);
      }
      if (ActType != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(ActType);
      }
      if (FatherId != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(FatherId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ActName.Length != 0) {
        // The leading 1 counts the single tag byte each of these small field numbers needs. For
        // example, ActType = 5 adds 1 + 1 = 2 bytes, matching tag 40 and the one-byte varint that
        // WriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ActName);
      }
      if (displayTime_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DisplayTime);
      }
      if (AtlasName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AtlasName);
      }
      if (IconName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(IconName);
      }
      if (ActType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActType);
      }
      if (FatherId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FatherId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BackstageActFatherData other) {
      // A null source is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-default source values overwrite, so a merge cannot reset a field to empty or
      // zero: merging FatherId 0 into an instance holding FatherId 7 leaves 7.
      if (other.ActName.Length != 0) {
        ActName = other.ActName;
      }
      if (other.displayTime_ != null) {
        // The nested pair is merged into rather than replaced, and is created first if absent.
        // This way the pair's own non-default fields combine, and the source's pair object is
        // never shared.
        if (displayTime_ == null) {
          displayTime_ = new global::TALNEVEX.PairInt64Int64();
        }
        DisplayTime.MergeFrom(other.DisplayTime);
      }
      if (other.AtlasName.Length != 0) {
        AtlasName = other.AtlasName;
      }
      if (other.IconName.Length != 0) {
        IconName = other.IconName;
      }
      if (other.ActType != 0) {
        ActType = other.ActType;
      }
      if (other.FatherId != 0) {
        FatherId = other.FatherId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; for a nested message that
      // end is the limit set by its length prefix.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed below is skipped and its data dropped, because this class keeps
            // no store for unknown fields. That includes a known field number arriving with an
            // unexpected wire type.
            input.SkipLastField();
            break;
          case 10: {
            // A repeated occurrence of a scalar field overwrites the earlier one, so the last
            // value on the wire wins.
            ActName = input.ReadString();
            break;
          }
          case 18: {
            // Reading into an existing pair merges the new bytes into it, so two occurrences of
            // field 2 combine instead of the second replacing the first.
            if (displayTime_ == null) {
              displayTime_ = new global::TALNEVEX.PairInt64Int64();
            }
            input.ReadMessage(displayTime_);
            break;
          }
          case 26: {
            AtlasName = input.ReadString();
            break;
          }
          case 34: {
            IconName = input.ReadString();
            break;
          }
          case 40: {
            ActType = input.ReadInt32();
            break;
          }
          case 48: {
            FatherId = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  public sealed class BackstageAct2GSFatherNode : pb::IMessage<BackstageAct2GSFatherNode> {
    private static readonly pb::MessageParser<BackstageAct2GSFatherNode> _parser = new pb::MessageParser<BackstageAct2GSFatherNode>(() => new BackstageAct2GSFatherNode());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BackstageAct2GSFatherNode> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[48]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BackstageAct2GSFatherNode() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BackstageAct2GSFatherNode(BackstageAct2GSFatherNode other) : this() {
      // ActData is cloned so the copy and the original never share the nested message; Displaying
      // is a plain value copy.
      ActData = other.actData_ != null ? other.ActData.Clone() : null;
      displaying_ = other.displaying_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BackstageAct2GSFatherNode Clone() {
      return new BackstageAct2GSFatherNode(this);
    }

    /// <summary>Field number for the "actData" field.</summary>
    public const int ActDataFieldNumber = 1;
    /// <summary>
    /// A null actData_ means the field is absent: it is then omitted from output, sizing and
    /// hashing, and compares equal only to another null.
    /// </summary>
    private global::TALNEVEX.BackstageActData actData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.BackstageActData ActData {
      get { return actData_; }
      set {
        actData_ = value;
      }
    }

    /// <summary>Field number for the "displaying" field.</summary>
    public const int DisplayingFieldNumber = 2;
    private bool displaying_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Displaying {
      get { return displaying_; }
      set {
        displaying_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BackstageAct2GSFatherNode);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BackstageAct2GSFatherNode other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(ActData, other.ActData)) return false;
      if (Displaying != other.Displaying) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // false is skipped like every other default, so a node with no data and Displaying false
      // hashes to 1.
      if (actData_ != null) hash ^= ActData.GetHashCode();
      if (Displaying != false) hash ^= Displaying.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (actData_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(ActData);
      }
      if (Displaying != false) {
        // Tag 16 is field 2 with the varint wire type. A bool is a one-byte varint, which is why
        // CalculateSize adds exactly 1 + 1 = 2.
        output.WriteRawTag(16);
        output.WriteBool(Displaying);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (actData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ActData);
      }
      if (Displaying != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BackstageAct2GSFatherNode other) {
      if (other == null) {
        return;
      }
      // actData_ is created when absent and the source's data is merged into it rather than
      // shared.
      if (other.actData_ != null) {
        if (actData_ == null) {
          actData_ = new global::TALNEVEX.BackstageActData();
        }
        ActData.MergeFrom(other.ActData);
      }
      // Because false counts as unset, a merge can switch Displaying on but never back to false.
      if (other.Displaying != false) {
        Displaying = other.Displaying;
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
            // As with DisplayTime above, a second occurrence of field 1 merges into the message
            // already read.
            if (actData_ == null) {
              actData_ = new global::TALNEVEX.BackstageActData();
            }
            input.ReadMessage(actData_);
            break;
          }
          case 16: {
            Displaying = input.ReadBool();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// With no fields, all instances are equal and hash to 1. WriteTo emits nothing and CalculateSize
  /// returns 0, so an instance serializes to an empty byte sequence.
  /// </summary>
  public sealed class GetSpecialSupplyInfoArg : pb::IMessage<GetSpecialSupplyInfoArg> {
    private static readonly pb::MessageParser<GetSpecialSupplyInfoArg> _parser = new pb::MessageParser<GetSpecialSupplyInfoArg>(() => new GetSpecialSupplyInfoArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetSpecialSupplyInfoArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[49]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetSpecialSupplyInfoArg() {
    }

    /// <summary>
    /// There is nothing to copy here, but Clone still returns a distinct instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetSpecialSupplyInfoArg(GetSpecialSupplyInfoArg other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetSpecialSupplyInfoArg Clone() {
      return new GetSpecialSupplyInfoArg(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetSpecialSupplyInfoArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetSpecialSupplyInfoArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields to compare, any two non-null instances are equal.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetSpecialSupplyInfoArg other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // Every tag falls to the default case, so parsing consumes and discards whatever fields
        // the sender includes.
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }
  }

}

#endregion Designer generated code
