/*
 * Three protobuf message types carry role data to be saved, the details of a created scene, and a
 * role id for a scene switch, each in the protobuf binary wire format. Incoming bytes go through
 * the static Parser or MergeFrom(CodedInputStream), which dispatch on each wire tag into the
 * matching field. Outgoing bytes are sized by CalculateSize and then written by WriteTo. Both
 * methods skip any scalar or string field that holds its default, so the two must stay in step.
 * SceneCreatedData holds a nested PVPParam message that is cloned, compared, written and merged
 * through that type's own methods.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  #region Messages
  /// <summary>
  /// Message with ten fields: scalar ids and counters, two strings, one bytes field and two
  /// repeated bytes lists. A value that is zero or empty is treated as unset and is never put on
  /// the wire.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SaveRoleDataArg : pb::IMessage<SaveRoleDataArg> {
    /// <summary>
    /// Shared by every caller; the factory lambda gives each parse a fresh instance, which is then
    /// filled from the input.
    /// </summary>
    private static readonly pb::MessageParser<SaveRoleDataArg> _parser = new pb::MessageParser<SaveRoleDataArg>(() => new SaveRoleDataArg());
    /// <summary>
    /// The tag is 34 = (field 4 &lt;&lt; 3) | wire type 2 (length-delimited). Each list element is
    /// written under its own copy of this tag.
    /// </summary>
    private static readonly pb::FieldCodec<pb::ByteString> _repeated_fieldName_codec
        = pb::FieldCodec.ForBytes(34);
    /// <summary>
    /// The tag is 42 = (field 5 &lt;&lt; 3) | wire type 2, so each element of fieldData is a
    /// separate length-delimited entry.
    /// </summary>
    private static readonly pb::FieldCodec<pb::ByteString> _repeated_fieldData_codec
        = pb::FieldCodec.ForBytes(42);

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<SaveRoleDataArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // The number is a position in the reflection file's message list. It must match where this
      // message sits there, or reflection and JSON formatting would describe the wrong type.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[33]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SaveRoleDataArg() {
    }

    /// <summary>
    /// Copies every field. The repeated lists are cloned, so adding to the copy's list leaves the
    /// source's list unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SaveRoleDataArg(SaveRoleDataArg other) : this() {
      roleid_ = other.roleid_;
      account_ = other.account_;
      slot_ = other.slot_;
      fieldName_ = other.fieldName_.Clone();
      fieldData_ = other.fieldData_.Clone();
      briefData_ = other.briefData_;
      param_ = other.param_;
      newname_ = other.newname_;
      serverId_ = other.serverId_;
      mtime_ = other.mtime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SaveRoleDataArg Clone() {
      return new SaveRoleDataArg(this);
    }

    /// <summary>Field number for the "roleid" field.</summary>
    public const int RoleidFieldNumber = 1;
    private ulong roleid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong Roleid {
      get { return roleid_; }
      set {
        roleid_ = value;
      }
    }

    /// <summary>Field number for the "account" field.</summary>
    public const int AccountFieldNumber = 2;
    private string account_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Account {
      get { return account_; }
      set {
        // Throws ArgumentNullException for null. Because the field starts as "", Account is never
        // null, and the Length checks below rely on that.
        account_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "slot" field.</summary>
    public const int SlotFieldNumber = 3;
    private int slot_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Slot {
      get { return slot_; }
      set {
        slot_ = value;
      }
    }

    /// <summary>Field number for the "fieldName" field.</summary>
    public const int FieldNameFieldNumber = 4;
    /// <summary>
    /// The field is readonly and has no setter. Callers change the contents of this list; they
    /// can't swap in a different list. Parsing and merging append to it and never clear it.
    /// </summary>
    private readonly pbc::RepeatedField<pb::ByteString> fieldName_ = new pbc::RepeatedField<pb::ByteString>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<pb::ByteString> FieldName {
      get { return fieldName_; }
    }

    /// <summary>Field number for the "fieldData" field.</summary>
    public const int FieldDataFieldNumber = 5;
    private readonly pbc::RepeatedField<pb::ByteString> fieldData_ = new pbc::RepeatedField<pb::ByteString>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<pb::ByteString> FieldData {
      get { return fieldData_; }
    }

    /// <summary>Field number for the "briefData" field.</summary>
    public const int BriefDataFieldNumber = 6;
    /// <summary>
    /// Starts as ByteString.Empty rather than null, so `BriefData.Length` is safe to read from the
    /// first use on.
    /// </summary>
    private pb::ByteString briefData_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pb::ByteString BriefData {
      get { return briefData_; }
      set {
        briefData_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "param" field.</summary>
    public const int ParamFieldNumber = 7;
    private uint param_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint Param {
      get { return param_; }
      set {
        param_ = value;
      }
    }

    /// <summary>Field number for the "newname" field.</summary>
    public const int NewnameFieldNumber = 8;
    private string newname_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Newname {
      get { return newname_; }
      set {
        newname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "serverId" field.</summary>
    public const int ServerIdFieldNumber = 9;
    private uint serverId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint ServerId {
      get { return serverId_; }
      set {
        serverId_ = value;
      }
    }

    /// <summary>Field number for the "mtime" field.</summary>
    public const int MtimeFieldNumber = 10;
    private ulong mtime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong Mtime {
      get { return mtime_; }
      set {
        mtime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // `as` gives null for any other type, so comparing with a different type returns false
      // through the null check below.
      return Equals(other as SaveRoleDataArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(SaveRoleDataArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Roleid != other.Roleid) return false;
      if (Account != other.Account) return false;
      if (Slot != other.Slot) return false;
      // RepeatedField equality compares the lists element by element, in order. The same byte
      // strings in a different order make the messages unequal.
      if(!fieldName_.Equals(other.fieldName_)) return false;
      if(!fieldData_.Equals(other.fieldData_)) return false;
      // ByteString overloads `!=` to compare contents, so two separate instances holding the same
      // bytes count as equal.
      if (BriefData != other.BriefData) return false;
      if (Param != other.Param) return false;
      if (Newname != other.Newname) return false;
      if (ServerId != other.ServerId) return false;
      if (Mtime != other.Mtime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Fields at their default are skipped, which keeps the hash consistent with Equals: unset
      // and explicitly zeroed fields compare equal and hash the same.
      int hash = 1;
      if (Roleid != 0UL) hash ^= Roleid.GetHashCode();
      if (Account.Length != 0) hash ^= Account.GetHashCode();
      if (Slot != 0) hash ^= Slot.GetHashCode();
      hash ^= fieldName_.GetHashCode();
      hash ^= fieldData_.GetHashCode();
      if (BriefData.Length != 0) hash ^= BriefData.GetHashCode();
      if (Param != 0) hash ^= Param.GetHashCode();
      if (Newname.Length != 0) hash ^= Newname.GetHashCode();
      if (ServerId != 0) hash ^= ServerId.GetHashCode();
      if (Mtime != 0UL) hash ^= Mtime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Proto3 rule: a zero value is omitted. The tag 8 = (field 1 << 3) | wire type 0 (varint).
      // The fields go out in field-number order.
      if (Roleid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Roleid);
      }
      // Tag 18 marks field 2 as length-delimited. WriteString writes the UTF-8 byte count and then
      // the bytes.
      if (Account.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Account);
      }
      if (Slot != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Slot);
      }
      // An empty list writes nothing. A list of three entries writes tag 34 three times, each with
      // its own length prefix.
      fieldName_.WriteTo(output, _repeated_fieldName_codec);
      fieldData_.WriteTo(output, _repeated_fieldData_codec);
      if (BriefData.Length != 0) {
        output.WriteRawTag(50);
        output.WriteBytes(BriefData);
      }
      if (Param != 0) {
        output.WriteRawTag(56);
        output.WriteUInt32(Param);
      }
      if (Newname.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(Newname);
      }
      if (ServerId != 0) {
        output.WriteRawTag(72);
        output.WriteUInt32(ServerId);
      }
      if (Mtime != 0UL) {
        output.WriteRawTag(80);
        output.WriteUInt64(Mtime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Must count exactly the bytes WriteTo emits. The stream buffer is sized from this result,
      // so any field added to one method must be added to the other.
      int size = 0;
      if (Roleid != 0UL) {
        // The leading 1 is the one-byte tag; every field number here is below 16, so its tag fits
        // in one byte. For example, Roleid = 300 needs a two-byte varint, which adds 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Roleid);
      }
      if (Account.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Account);
      }
      if (Slot != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Slot);
      }
      // The codec adds the tag and length-prefix bytes for each element, plus the payload.
      size += fieldName_.CalculateSize(_repeated_fieldName_codec);
      size += fieldData_.CalculateSize(_repeated_fieldData_codec);
      if (BriefData.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(BriefData);
      }
      if (Param != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Param);
      }
      if (Newname.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Newname);
      }
      if (ServerId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ServerId);
      }
      if (Mtime != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Mtime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(SaveRoleDataArg other) {
      // Merging from null does nothing, so it cannot clear the current values.
      if (other == null) {
        return;
      }
      // Only values that are not zero override. A zero Roleid in `other` cannot reset this one,
      // because zero is the same as unset.
      if (other.Roleid != 0UL) {
        Roleid = other.Roleid;
      }
      if (other.Account.Length != 0) {
        Account = other.Account;
      }
      if (other.Slot != 0) {
        Slot = other.Slot;
      }
      // Entries are appended after the existing ones. Merging a message into itself would double
      // the lists.
      fieldName_.Add(other.fieldName_);
      fieldData_.Add(other.fieldData_);
      if (other.BriefData.Length != 0) {
        BriefData = other.BriefData;
      }
      if (other.Param != 0) {
        Param = other.Param;
      }
      if (other.Newname.Length != 0) {
        Newname = other.Newname;
      }
      if (other.ServerId != 0) {
        ServerId = other.ServerId;
      }
      if (other.Mtime != 0UL) {
        Mtime = other.Mtime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A field that appears twice
      // leaves its last scalar value in place.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags not listed here are skipped whole, so input carrying newer fields still parses.
            input.SkipLastField();
            break;
          case 8: {
            Roleid = input.ReadUInt64();
            break;
          }
          case 18: {
            Account = input.ReadString();
            break;
          }
          case 24: {
            Slot = input.ReadInt32();
            break;
          }
          case 34: {
            // Each occurrence of tag 34 adds one byte string. Entries split across the input end
            // up in a single list, in the order they were read.
            fieldName_.AddEntriesFrom(input, _repeated_fieldName_codec);
            break;
          }
          case 42: {
            fieldData_.AddEntriesFrom(input, _repeated_fieldData_codec);
            break;
          }
          case 50: {
            // ReadBytes replaces the whole value; bytes fields are not concatenated across
            // repeats.
            BriefData = input.ReadBytes();
            break;
          }
          case 56: {
            Param = input.ReadUInt32();
            break;
          }
          case 66: {
            Newname = input.ReadString();
            break;
          }
          case 72: {
            ServerId = input.ReadUInt32();
            break;
          }
          case 80: {
            Mtime = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message describing a created scene: several uint ids, a repeated list of ulong role ids, an
  /// optional nested PVPParam and an OriginSceneUid.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SceneCreatedData : pb::IMessage<SceneCreatedData> {
    private static readonly pb::MessageParser<SceneCreatedData> _parser = new pb::MessageParser<SceneCreatedData>(() => new SceneCreatedData());
    /// <summary>
    /// Tag 42 = (field 5 &lt;&lt; 3) | wire type 2. This makes the role ids packed: one tag and one
    /// length, then all the varints back to back.
    /// </summary>
    private static readonly pb::FieldCodec<ulong> _repeated_roleIds_codec
        = pb::FieldCodec.ForUInt64(42);

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<SceneCreatedData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[34]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SceneCreatedData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SceneCreatedData(SceneCreatedData other) : this() {
      mapid_ = other.mapid_;
      sceneid_ = other.sceneid_;
      gsline_ = other.gsline_;
      dungeonId_ = other.dungeonId_;
      roleIds_ = other.roleIds_.Clone();
      // Goes through the property setter. The copy gets its own PVPParam from that type's Clone,
      // or null when the source has none.
      PvpParam = other.pvpParam_ != null ? other.PvpParam.Clone() : null;
      originSceneUid_ = other.originSceneUid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SceneCreatedData Clone() {
      return new SceneCreatedData(this);
    }

    /// <summary>Field number for the "mapid" field.</summary>
    public const int MapidFieldNumber = 1;
    private uint mapid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint Mapid {
      get { return mapid_; }
      set {
        mapid_ = value;
      }
    }

    /// <summary>Field number for the "sceneid" field.</summary>
    public const int SceneidFieldNumber = 2;
    private uint sceneid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint Sceneid {
      get { return sceneid_; }
      set {
        sceneid_ = value;
      }
    }

    /// <summary>Field number for the "gsline" field.</summary>
    public const int GslineFieldNumber = 3;
    private uint gsline_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint Gsline {
      get { return gsline_; }
      set {
        gsline_ = value;
      }
    }

    /// <summary>Field number for the "DungeonId" field.</summary>
    public const int DungeonIdFieldNumber = 4;
    private uint dungeonId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint DungeonId {
      get { return dungeonId_; }
      set {
        dungeonId_ = value;
      }
    }

    /// <summary>Field number for the "roleIds" field.</summary>
    public const int RoleIdsFieldNumber = 5;
    private readonly pbc::RepeatedField<ulong> roleIds_ = new pbc::RepeatedField<ulong>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<ulong> RoleIds {
      get { return roleIds_; }
    }

    /// <summary>Field number for the "PvpParam" field.</summary>
    public const int PvpParamFieldNumber = 6;
    /// <summary>
    /// Null means the field is absent. Unlike the scalars, a present but empty PVPParam is still
    /// written, because the checks test for null rather than for content.
    /// </summary>
    private global::TALNEVEX.PVPParam pvpParam_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.PVPParam PvpParam {
      get { return pvpParam_; }
      set {
        pvpParam_ = value;
      }
    }

    /// <summary>Field number for the "OriginSceneUid" field.</summary>
    public const int OriginSceneUidFieldNumber = 7;
    private uint originSceneUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint OriginSceneUid {
      get { return originSceneUid_; }
      set {
        originSceneUid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as SceneCreatedData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(SceneCreatedData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Mapid != other.Mapid) return false;
      if (Sceneid != other.Sceneid) return false;
      if (Gsline != other.Gsline) return false;
      if (DungeonId != other.DungeonId) return false;
      if(!roleIds_.Equals(other.roleIds_)) return false;
      // object.Equals covers the cases where one or both sides are null before it calls PVPParam's
      // Equals.
      if (!object.Equals(PvpParam, other.PvpParam)) return false;
      if (OriginSceneUid != other.OriginSceneUid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (Mapid != 0) hash ^= Mapid.GetHashCode();
      if (Sceneid != 0) hash ^= Sceneid.GetHashCode();
      if (Gsline != 0) hash ^= Gsline.GetHashCode();
      if (DungeonId != 0) hash ^= DungeonId.GetHashCode();
      hash ^= roleIds_.GetHashCode();
      // The nested message only adds to the hash when it exists, which matches the null handling
      // in Equals.
      if (pvpParam_ != null) hash ^= PvpParam.GetHashCode();
      if (OriginSceneUid != 0) hash ^= OriginSceneUid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Mapid != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Mapid);
      }
      if (Sceneid != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Sceneid);
      }
      if (Gsline != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(Gsline);
      }
      if (DungeonId != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(DungeonId);
      }
      // With the packed codec, an empty list writes nothing. The ids 1 and 300 are written as tag
      // 42, length 3, then bytes for 1 and 300 (1 + 2).
      roleIds_.WriteTo(output, _repeated_roleIds_codec);
      if (pvpParam_ != null) {
        // Tag 50 marks a length-delimited nested message. WriteMessage writes the message's size
        // first and then its fields.
        output.WriteRawTag(50);
        output.WriteMessage(PvpParam);
      }
      if (OriginSceneUid != 0) {
        output.WriteRawTag(56);
        output.WriteUInt32(OriginSceneUid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Mapid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Mapid);
      }
      if (Sceneid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Sceneid);
      }
      if (Gsline != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Gsline);
      }
      if (DungeonId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DungeonId);
      }
      size += roleIds_.CalculateSize(_repeated_roleIds_codec);
      if (pvpParam_ != null) {
        // ComputeMessageSize counts the length prefix plus the nested message's own CalculateSize.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PvpParam);
      }
      if (OriginSceneUid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(OriginSceneUid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(SceneCreatedData other) {
      if (other == null) {
        return;
      }
      if (other.Mapid != 0) {
        Mapid = other.Mapid;
      }
      if (other.Sceneid != 0) {
        Sceneid = other.Sceneid;
      }
      if (other.Gsline != 0) {
        Gsline = other.Gsline;
      }
      if (other.DungeonId != 0) {
        DungeonId = other.DungeonId;
      }
      roleIds_.Add(other.roleIds_);
      // The nested message is merged field by field rather than replaced. An instance is created
      // first if this side has none.
      if (other.pvpParam_ != null) {
        if (pvpParam_ == null) {
          pvpParam_ = new global::TALNEVEX.PVPParam();
        }
        PvpParam.MergeFrom(other.PvpParam);
      }
      if (other.OriginSceneUid != 0) {
        OriginSceneUid = other.OriginSceneUid;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Mapid = input.ReadUInt32();
            break;
          }
          case 16: {
            Sceneid = input.ReadUInt32();
            break;
          }
          case 24: {
            Gsline = input.ReadUInt32();
            break;
          }
          case 32: {
            DungeonId = input.ReadUInt32();
            break;
          }
          // Both encodings are accepted. Tag 42 is the packed form, and tag 40 = (field 5 << 3) |
          // wire type 0 is a single varint id. Input in either form goes into the same list.
          case 42:
          case 40: {
            roleIds_.AddEntriesFrom(input, _repeated_roleIds_codec);
            break;
          }
          case 50: {
            // Reads into the existing instance, so a second occurrence of tag 50 merges into the
            // first rather than replacing it.
            if (pvpParam_ == null) {
              pvpParam_ = new global::TALNEVEX.PVPParam();
            }
            input.ReadMessage(pvpParam_);
            break;
          }
          case 56: {
            OriginSceneUid = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with a single ulong field. It follows the same rules: a zero value is neither written
  /// nor used in merges.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RoleSceneSwitchExtra : pb::IMessage<RoleSceneSwitchExtra> {
    private static readonly pb::MessageParser<RoleSceneSwitchExtra> _parser = new pb::MessageParser<RoleSceneSwitchExtra>(() => new RoleSceneSwitchExtra());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<RoleSceneSwitchExtra> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[35]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RoleSceneSwitchExtra() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RoleSceneSwitchExtra(RoleSceneSwitchExtra other) : this() {
      roleid_ = other.roleid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RoleSceneSwitchExtra Clone() {
      return new RoleSceneSwitchExtra(this);
    }

    /// <summary>Field number for the "roleid" field.</summary>
    public const int RoleidFieldNumber = 1;
    private ulong roleid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong Roleid {
      get { return roleid_; }
      set {
        roleid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as RoleSceneSwitchExtra);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(RoleSceneSwitchExtra other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Roleid != other.Roleid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Example: Roleid = 5 hashes as a ulong to 5, so the result is 1 ^ 5 = 4. With Roleid = 0
      // the result stays 1.
      if (Roleid != 0UL) hash ^= Roleid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Roleid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Roleid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Roleid != 0UL) {
        // Example: Roleid = 5 takes 1 tag byte plus 1 varint byte, so the size is 2. Zero gives 0,
        // because nothing is written.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Roleid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(RoleSceneSwitchExtra other) {
      if (other == null) {
        return;
      }
      // A zero Roleid in `other` leaves this Roleid unchanged.
      if (other.Roleid != 0UL) {
        Roleid = other.Roleid;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Tag 8 is field 1 as a varint. A later occurrence replaces an earlier one.
          case 8: {
            Roleid = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
