/*
 * Holds one medal change record, made of a nested MedalInfo message and a MedalChangeType, and
 * converts it to and from the protobuf binary wire format. Parser creates empty instances and
 * fills them through MergeFrom(CodedInputStream), while WriteTo and CalculateSize walk the same
 * two fields in field-number order. Both skip any field still at its default, so the computed size
 * always matches the bytes written. Clone, Equals and GetHashCode treat the nested MedalInfo by
 * value, and the descriptor is read from position 2 of the PbcMedalReflection file descriptor.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX {
  #region Messages
  /// <summary>
  ///勋章变更打包数据
  /// </summary>
  public sealed class MedalChangedData : pb::IMessage<MedalChangedData> {
    /// <summary>
    /// One shared parser whose factory hands each parse a fresh empty instance, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<MedalChangedData> _parser = new pb::MessageParser<MedalChangedData>(() => new MedalChangedData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.MessageParser<MedalChangedData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 matches the third type entry registered in PbcMedalReflection's static
      // constructor, so reordering that list would give this class another message's descriptor.
      get { return global::TALNEVEX.PbcMedalReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MedalChangedData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MedalChangedData(MedalChangedData other) : this() {
      // Deep copy: the nested MedalInfo is cloned so the copy and the source never share it, and a
      // null source field stays null.
      MedalInfo = other.medalInfo_ != null ? other.MedalInfo.Clone() : null;
      changeType_ = other.changeType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MedalChangedData Clone() {
      return new MedalChangedData(this);
    }

    /// <summary>Field number for the "MedalInfo" field.</summary>
    public const int MedalInfoFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent, so it is neither written nor counted in the size.
    /// </summary>
    private global::TALNEVEX.MedalInfo medalInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.MedalInfo MedalInfo {
      get { return medalInfo_; }
      set {
        medalInfo_ = value;
      }
    }

    /// <summary>Field number for the "ChangeType" field.</summary>
    public const int ChangeTypeFieldNumber = 2;
    /// <summary>
    /// MedalChangeNone is the default and counts as unset in WriteTo, CalculateSize, GetHashCode
    /// and MergeFrom.
    /// </summary>
    private global::TALNEVEX.MedalChangeType changeType_ = global::TALNEVEX.MedalChangeType.MedalChangeNone;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.MedalChangeType ChangeType {
      get { return changeType_; }
      set {
        changeType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MedalChangedData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MedalChangedData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals copes with either nested message being null before it calls MedalInfo's own
      // Equals.
      if (!object.Equals(MedalInfo, other.MedalInfo)) return false;
      if (ChangeType != other.ChangeType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so an empty message hashes to 1 and
      // messages that Equals accepts hash alike.
      int hash = 1;
      if (medalInfo_ != null) hash ^= MedalInfo.GetHashCode();
      if (ChangeType != global::TALNEVEX.MedalChangeType.MedalChangeNone) hash ^= ChangeType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (medalInfo_ != null) {
        // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2 = 10.
        output.WriteRawTag(10);
        output.WriteMessage(MedalInfo);
      }
      if (ChangeType != global::TALNEVEX.MedalChangeType.MedalChangeNone) {
        // Tag 16 is field 2 as a varint: (2 << 3) | 0 = 16.
        output.WriteRawTag(16);
        output.WriteEnum((int) ChangeType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (medalInfo_ != null) {
        // One byte for the tag plus the nested message's length prefix and body; one byte suffices
        // because field numbers up to 15 fit a one-byte tag.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MedalInfo);
      }
      if (ChangeType != global::TALNEVEX.MedalChangeType.MedalChangeNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ChangeType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MedalChangedData other) {
      if (other == null) {
        return;
      }
      // A set nested message is merged field by field into the existing one rather than replacing
      // it, and an empty target is created first when none exists.
      if (other.medalInfo_ != null) {
        if (medalInfo_ == null) {
          medalInfo_ = new global::TALNEVEX.MedalInfo();
        }
        MedalInfo.MergeFrom(other.MedalInfo);
      }
      // A default ChangeType in other cannot clear a value already set here.
      if (other.ChangeType != global::TALNEVEX.MedalChangeType.MedalChangeNone) {
        ChangeType = other.ChangeType;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this class doesn't know are read past and dropped, so they are not written back
            // out later.
            input.SkipLastField();
            break;
          case 10: {
            if (medalInfo_ == null) {
              medalInfo_ = new global::TALNEVEX.MedalInfo();
            }
            // If field 1 appears more than once on the wire, each occurrence merges into the same
            // MedalInfo instead of replacing it.
            input.ReadMessage(medalInfo_);
            break;
          }
          case 16: {
            // The number is cast with no range check, so a value outside MedalChangeType's members
            // is kept as that number.
            changeType_ = (global::TALNEVEX.MedalChangeType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  #endregion

}
