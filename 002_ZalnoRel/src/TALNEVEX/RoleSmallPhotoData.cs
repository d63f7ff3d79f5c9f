/*
 * Carries a compact role summary as a protocol buffers message: an id, role type, name, sex, base
 * and job level, an optional nested outlook message and a list of equipment entries. A static
 * parser creates an empty instance and fills it from a coded input stream. WriteTo and
 * CalculateSize test the same default conditions in the same order, so the computed size matches
 * the bytes written. The outlook and the equipment list are objects rather than values; the copy
 * constructor calls Clone on them, and the object MergeFrom merges into them instead of replacing
 * them.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  #region Messages
  public sealed class RoleSmallPhotoData : pb::IMessage<RoleSmallPhotoData> {
    private static readonly pb::MessageParser<RoleSmallPhotoData> _parser = new pb::MessageParser<RoleSmallPhotoData>(() => new RoleSmallPhotoData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RoleSmallPhotoData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Returns entry 218 of the shared reflection descriptor's message list, which reflection and
      // the JSON formatter behind ToString use to find the fields.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[218]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleSmallPhotoData() {
    }
    /// <summary>
    /// Scalars and the immutable name string are copied directly. The outlook and the equipment
    /// list each go through Clone, so the copy holds its own list and outlook object, and a null
    /// outlook stays null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleSmallPhotoData(RoleSmallPhotoData other) : this() {
      roleId_ = other.roleId_;
      roleType_ = other.roleType_;
      name_ = other.name_;
      sexType_ = other.sexType_;
      baseLevel_ = other.baseLevel_;
      jobLevel_ = other.jobLevel_;
      Outlook = other.outlook_ != null ? other.Outlook.Clone() : null;
      equipIds_ = other.equipIds_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleSmallPhotoData Clone() {
      return new RoleSmallPhotoData(this);
    }

    /// <summary>Field number for the "roleId" field.</summary>
    public const int RoleIdFieldNumber = 1;
    private ulong roleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong RoleId {
      get { return roleId_; }
      set {
        roleId_ = value;
      }
    }

    /// <summary>Field number for the "roleType" field.</summary>
    public const int RoleTypeFieldNumber = 2;
    /// <summary>
    /// roleType_ starts at RoleNone and sexType_ at SexMale. These are the values that WriteTo,
    /// CalculateSize, GetHashCode and MergeFrom treat as unset.
    /// </summary>
    private global::TALNEVEX.RoleType roleType_ = global::TALNEVEX.RoleType.RoleNone;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.RoleType RoleType {
      get { return roleType_; }
      set {
        roleType_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 3;
    /// <summary>
    /// name_ starts as the empty string rather than null, and the setter rejects null through
    /// CheckNotNull, so the code below can read Name.Length without a null check.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "sexType" field.</summary>
    public const int SexTypeFieldNumber = 4;
    private global::TALNEVEX.SexType sexType_ = global::TALNEVEX.SexType.SexMale;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.SexType SexType {
      get { return sexType_; }
      set {
        sexType_ = value;
      }
    }

    /// <summary>Field number for the "baseLevel" field.</summary>
    public const int BaseLevelFieldNumber = 5;
    private int baseLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BaseLevel {
      get { return baseLevel_; }
      set {
        baseLevel_ = value;
      }
    }

    /// <summary>Field number for the "jobLevel" field.</summary>
    public const int JobLevelFieldNumber = 6;
    private int jobLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int JobLevel {
      get { return jobLevel_; }
      set {
        jobLevel_ = value;
      }
    }

    /// <summary>Field number for the "outlook" field.</summary>
    public const int OutlookFieldNumber = 7;
    /// <summary>
    /// outlook_ stays null until it is assigned or parsed. Null means absent, and each method that
    /// reads it checks for null first.
    /// </summary>
    private global::TALNEVEX.MemberOutLook outlook_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.MemberOutLook Outlook {
      get { return outlook_; }
      set {
        outlook_ = value;
      }
    }

    /// <summary>Field number for the "equipIds" field.</summary>
    public const int EquipIdsFieldNumber = 8;
    /// <summary>
    /// The codec carries tag 66, which is field 8 with wire type 2, so each list entry is written
    /// as its own length-delimited PBuint32 message.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PBuint32> _repeated_equipIds_codec
        = pb::FieldCodec.ForMessage(66, global::TALNEVEX.PBuint32.Parser);
    /// <summary>
    /// The list is readonly and exposed only through a getter, so callers can change its contents
    /// but cannot replace it or make it null.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.PBuint32> equipIds_ = new pbc::RepeatedField<global::TALNEVEX.PBuint32>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.PBuint32> EquipIds {
      get { return equipIds_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RoleSmallPhotoData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RoleSmallPhotoData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleId != other.RoleId) return false;
      if (RoleType != other.RoleType) return false;
      // Name compares by string value. Outlook goes through object.Equals, so two null outlooks
      // match while null against non-null does not. The list compares element by element through
      // RepeatedField.Equals.
      if (Name != other.Name) return false;
      if (SexType != other.SexType) return false;
      if (BaseLevel != other.BaseLevel) return false;
      if (JobLevel != other.JobLevel) return false;
      if (!object.Equals(Outlook, other.Outlook)) return false;
      if(!equipIds_.Equals(other.equipIds_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RoleId != 0UL) hash ^= RoleId.GetHashCode();
      if (RoleType != global::TALNEVEX.RoleType.RoleNone) hash ^= RoleType.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (SexType != global::TALNEVEX.SexType.SexMale) hash ^= SexType.GetHashCode();
      if (BaseLevel != 0) hash ^= BaseLevel.GetHashCode();
      if (JobLevel != 0) hash ^= JobLevel.GetHashCode();
      if (outlook_ != null) hash ^= Outlook.GetHashCode();
      // The list's hash is mixed in even when the list is empty, while the other fields count only
      // when they are not at their default.
      hash ^= equipIds_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags are the field number shifted left three bits plus the wire type: RoleId is 1&lt;&lt;3|0
    /// = 8, Name is 3&lt;&lt;3|2 = 26, and Outlook is 7&lt;&lt;3|2 = 58. A RoleNone role type, a
    /// SexMale sex, an empty name and a null outlook are all left out.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RoleId != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(RoleId);
      }
      if (RoleType != global::TALNEVEX.RoleType.RoleNone) {
        output.WriteRawTag(16);
        output.WriteEnum((int) RoleType);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Name);
      }
      if (SexType != global::TALNEVEX.SexType.SexMale) {
        output.WriteRawTag(32);
        output.WriteEnum((int) SexType);
      }
      if (BaseLevel != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(BaseLevel);
      }
      if (JobLevel != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(JobLevel);
      }
      if (outlook_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(Outlook);
      }
      // Writes each element with the codec's tag 66 and its length prefix; an empty list writes
      // nothing.
      equipIds_.WriteTo(output, _repeated_equipIds_codec);
    }

    /// <summary>
    /// Mirrors WriteTo: each present field adds one tag byte plus the size of its value. A
    /// five-character ASCII name adds 1 tag byte, 1 length byte and 5 data bytes, 7 in total. The
    /// list adds its own total, including one tag byte per element.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoleId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleId);
      }
      if (RoleType != global::TALNEVEX.RoleType.RoleNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RoleType);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (SexType != global::TALNEVEX.SexType.SexMale) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) SexType);
      }
      if (BaseLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BaseLevel);
      }
      if (JobLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(JobLevel);
      }
      if (outlook_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Outlook);
      }
      size += equipIds_.CalculateSize(_repeated_equipIds_codec);
      return size;
    }

    /// <summary>
    /// Scalars and the name are taken only when the source holds a non-default value, so a source
    /// with an empty name leaves this Name as it is.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RoleSmallPhotoData other) {
      if (other == null) {
        return;
      }
      if (other.RoleId != 0UL) {
        RoleId = other.RoleId;
      }
      if (other.RoleType != global::TALNEVEX.RoleType.RoleNone) {
        RoleType = other.RoleType;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.SexType != global::TALNEVEX.SexType.SexMale) {
        SexType = other.SexType;
      }
      if (other.BaseLevel != 0) {
        BaseLevel = other.BaseLevel;
      }
      if (other.JobLevel != 0) {
        JobLevel = other.JobLevel;
      }
      // The source outlook is merged field by field into the existing outlook, or into a new empty
      // one when this has none. Fields set only on this side survive the merge.
      if (other.outlook_ != null) {
        if (outlook_ == null) {
          outlook_ = new global::TALNEVEX.MemberOutLook();
        }
        Outlook.MergeFrom(other.Outlook);
      }
      // Source entries are appended after the existing ones, with nothing removed or deduplicated,
      // so merging a list of two into a list of three yields five.
      equipIds_.Add(other.equipIds_);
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
            RoleId = input.ReadUInt64();
            break;
          }
          case 16: {
            // The number read from the input is cast straight into the backing field without being
            // checked against the named enum values, so an unrecognised value is kept as it is.
            roleType_ = (global::TALNEVEX.RoleType) input.ReadEnum();
            break;
          }
          case 26: {
            Name = input.ReadString();
            break;
          }
          case 32: {
            sexType_ = (global::TALNEVEX.SexType) input.ReadEnum();
            break;
          }
          case 40: {
            BaseLevel = input.ReadInt32();
            break;
          }
          case 48: {
            JobLevel = input.ReadInt32();
            break;
          }
          // A repeated outlook field in the input merges into the same object instead of replacing
          // it, which matches how the object MergeFrom treats Outlook.
          case 58: {
            if (outlook_ == null) {
              outlook_ = new global::TALNEVEX.MemberOutLook();
            }
            input.ReadMessage(outlook_);
            break;
          }
          // Each tag-66 record adds one PBuint32 to the list.
          case 66: {
            equipIds_.AddEntriesFrom(input, _repeated_equipIds_codec);
            break;
          }
        }
      }
    }

  }
  #endregion

}
