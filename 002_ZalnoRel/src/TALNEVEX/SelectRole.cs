/*
 * Defines three protobuf message classes: a select-role result holding an error code, an index and
 * two optional nested messages; a scene-change record of role, map, scene and line numbers plus a
 * flag; and a select-role notice bundling nested role and task data with a server id. Each class
 * follows the same cycle. Its static parser creates empty instances, and
 * MergeFrom(CodedInputStream) fills them from wire tags. CalculateSize and WriteTo emit only
 * fields that are non-zero, true or non-null, and Clone, Equals and GetHashCode work field by
 * field. Nested message fields stay null until they are assigned, merged or read.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  #region Messages
  public sealed partial class SelectRoleRes : pb::IMessage<SelectRoleRes> {
    /// <summary>
    /// Shared parser whose factory hands MessageParser a fresh empty SelectRoleRes, which it then
    /// fills from the input.
    /// </summary>
    private static readonly pb::MessageParser<SelectRoleRes> _parser = new pb::MessageParser<SelectRoleRes>(() => new SelectRoleRes());
    public static pb::MessageParser<SelectRoleRes> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by position in the reflection descriptor's message list, so
      // this index must match the message's place in that list.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[368]; }
    }

    /// <summary>
    /// Explicit interface member so code holding only an IMessage reaches the same static
    /// descriptor.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Field number 1 matches wire tag 8 in WriteTo and MergeFrom, because a tag is (field number
    /// &lt;&lt; 3) | wire type and varint has wire type 0.
    /// </summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Starts at ErrSuccess; WriteTo and CalculateSize test the numeric value against 0, so only a
    /// non-zero code reaches the wire.
    /// </summary>
    private ErrorCode result_ = ErrorCode.ErrSuccess;
    public ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    public const int IndexFieldNumber = 2;
    private int index_;
    public int Index {
      get { return index_; }
      set {
        index_ = value;
      }
    }

    /// <summary>
    /// Field 3 uses tag 26, which is (3 &lt;&lt; 3) | 2, with 2 being the length-delimited wire
    /// type used for nested messages.
    /// </summary>
    public const int BanInfoFieldNumber = 3;
    /// <summary>
    /// Null means the nested message is absent; the setter accepts null, and every serializing
    /// method checks for it.
    /// </summary>
    private global::TALNEVEX.BanRoleInfo banInfo_;
    public global::TALNEVEX.BanRoleInfo BanInfo {
      get { return banInfo_; }
      set {
        banInfo_ = value;
      }
    }

    public const int AccountDataFieldNumber = 4;
    private global::TALNEVEX.LoadAccountData accountData_;
    public global::TALNEVEX.LoadAccountData AccountData {
      get { return accountData_; }
      set {
        accountData_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SelectRoleRes() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SelectRoleRes(SelectRoleRes other) : this() {
      // Scalars are copied directly, while nested messages are cloned so the copy shares no
      // mutable object with the source; a null nested field stays null.
      result_ = other.result_;
      index_ = other.index_;
      BanInfo = other.banInfo_ != null ? other.BanInfo.Clone() : null;
      AccountData = other.accountData_ != null ? other.AccountData.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SelectRoleRes Clone() {
      return new SelectRoleRes(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SelectRoleRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SelectRoleRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (Index != other.Index) return false;
      // object.Equals treats two nulls as equal, treats one null as unequal, and otherwise defers
      // to the nested type's Equals.
      if (!object.Equals(BanInfo, other.BanInfo)) return false;
      if (!object.Equals(AccountData, other.AccountData)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only fields that differ from their default, so two messages equal
      // under Equals get the same hash; XOR also means two fields with identical hashes cancel
      // each other out.
      int hash = 1;
      if (Result != 0) hash ^= Result.GetHashCode();
      if (Index != 0) hash ^= Index.GetHashCode();
      if (banInfo_ != null) hash ^= BanInfo.GetHashCode();
      if (accountData_ != null) hash ^= AccountData.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text for logs and debugging, not for wire use.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order as a tag byte followed by the value; for example,
      // Result with numeric value 3 becomes the bytes 8 and 3. This method must stay in step with
      // CalculateSize.
      if (Result != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
      if (Index != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Index);
      }
      if (banInfo_ != null) {
        // WriteMessage writes the nested message's length as a varint before its bytes, so a
        // reader can tell where it ends.
        output.WriteRawTag(26);
        output.WriteMessage(BanInfo);
      }
      if (accountData_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(AccountData);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each present field costs one tag byte, since every tag here is below 128, plus its encoded
      // value; Index 300 adds 1 + 2 = 3 bytes, and a negative Index adds 1 + 10, because int32
      // negatives are sign-extended to ten-byte varints.
      int size = 0;
      if (Result != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (Index != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Index);
      }
      if (banInfo_ != null) {
        // ComputeMessageSize counts the nested message's length prefix as well as its body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BanInfo);
      }
      if (accountData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AccountData);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SelectRoleRes other) {
      // Merging from null leaves this message untouched.
      if (other == null) {
        return;
      }
      // Only non-zero scalars overwrite, so a merge can never reset Result or Index back to zero.
      if (other.Result != 0) {
        Result = other.Result;
      }
      if (other.Index != 0) {
        Index = other.Index;
      }
      // A nested message present in the source is merged field by field into this one rather than
      // replacing it; an empty instance is created first when this side has none.
      if (other.banInfo_ != null) {
        if (banInfo_ == null) {
          banInfo_ = new global::TALNEVEX.BanRoleInfo();
        }
        BanInfo.MergeFrom(other.BanInfo);
      }
      if (other.accountData_ != null) {
        if (accountData_ == null) {
          accountData_ = new global::TALNEVEX.LoadAccountData();
        }
        AccountData.MergeFrom(other.AccountData);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at end of input, which ends the loop; each case matches the whole tag,
      // so a known field number arriving with a different wire type falls to default.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Fields with unrecognised tags are skipped and not stored, so writing this message
            // back out drops them.
            input.SkipLastField();
            break;
          case 8: {
            // A C# enum cast accepts any int, so numeric codes missing from ErrorCode are kept as
            // they are rather than rejected.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 16: {
            Index = input.ReadInt32();
            break;
          }
          case 26: {
            // If tag 26 occurs more than once, later occurrences merge into the same instance
            // instead of replacing it.
            if (banInfo_ == null) {
              banInfo_ = new global::TALNEVEX.BanRoleInfo();
            }
            input.ReadMessage(banInfo_);
            break;
          }
          case 34: {
            if (accountData_ == null) {
              accountData_ = new global::TALNEVEX.LoadAccountData();
            }
            input.ReadMessage(accountData_);
            break;
          }
        }
      }
    }

  }

  public sealed partial class RoleChangeSceneData : pb::IMessage<RoleChangeSceneData> {
    /// <summary>
    /// Parser for RoleChangeSceneData; like the other messages, parsing starts from an all-default
    /// instance.
    /// </summary>
    private static readonly pb::MessageParser<RoleChangeSceneData> _parser = new pb::MessageParser<RoleChangeSceneData>(() => new RoleChangeSceneData());
    public static pb::MessageParser<RoleChangeSceneData> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[369]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Field 1 is an unsigned 64-bit varint read and written with tag 8.
    /// </summary>
    public const int RoleidFieldNumber = 1;
    private ulong roleid_;
    public ulong Roleid {
      get { return roleid_; }
      set {
        roleid_ = value;
      }
    }

    public const int MapidFieldNumber = 2;
    private uint mapid_;
    public uint Mapid {
      get { return mapid_; }
      set {
        mapid_ = value;
      }
    }

    public const int SceneidFieldNumber = 3;
    private uint sceneid_;
    public uint Sceneid {
      get { return sceneid_; }
      set {
        sceneid_ = value;
      }
    }

    public const int GslineFieldNumber = 4;
    private uint gsline_;
    public uint Gsline {
      get { return gsline_; }
      set {
        gsline_ = value;
      }
    }

    public const int IscrossgsFieldNumber = 5;
    /// <summary>
    /// Field 5 is a bool with tag 40, which is (5 &lt;&lt; 3) | 0.
    /// </summary>
    private bool iscrossgs_;
    public bool Iscrossgs {
      get { return iscrossgs_; }
      set {
        iscrossgs_ = value;
      }
    }

    public const int LineIdFieldNumber = 6;
    private uint lineId_;
    public uint LineId {
      get { return lineId_; }
      set {
        lineId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleChangeSceneData() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleChangeSceneData(RoleChangeSceneData other) : this() {
      // All six fields are value types, so copying them directly gives a fully independent copy
      // with no shared state.
      roleid_ = other.roleid_;
      mapid_ = other.mapid_;
      sceneid_ = other.sceneid_;
      gsline_ = other.gsline_;
      iscrossgs_ = other.iscrossgs_;
      lineId_ = other.lineId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleChangeSceneData Clone() {
      return new RoleChangeSceneData(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RoleChangeSceneData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RoleChangeSceneData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Roleid != other.Roleid) return false;
      if (Mapid != other.Mapid) return false;
      if (Sceneid != other.Sceneid) return false;
      if (Gsline != other.Gsline) return false;
      if (Iscrossgs != other.Iscrossgs) return false;
      if (LineId != other.LineId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // 0UL matches the ulong type; like every other check here, a zero field adds nothing to the
      // hash.
      if (Roleid != 0UL) hash ^= Roleid.GetHashCode();
      if (Mapid != 0) hash ^= Mapid.GetHashCode();
      if (Sceneid != 0) hash ^= Sceneid.GetHashCode();
      if (Gsline != 0) hash ^= Gsline.GetHashCode();
      if (Iscrossgs != false) hash ^= Iscrossgs.GetHashCode();
      if (LineId != 0) hash ^= LineId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // The tags 8, 16, 24, 32, 40 and 48 are field numbers 1 to 6 shifted left by three with
      // varint wire type 0.
      if (Roleid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Roleid);
      }
      if (Mapid != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Mapid);
      }
      if (Sceneid != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(Sceneid);
      }
      if (Gsline != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(Gsline);
      }
      if (Iscrossgs != false) {
        output.WriteRawTag(40);
        // WriteBool emits a single byte, 1 for true; false is never written because of the check
        // above.
        output.WriteBool(Iscrossgs);
      }
      if (LineId != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(LineId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // A uint64 varint takes 1 to 10 bytes; for example, Roleid 1 costs 1 + 1 = 2 bytes and
      // Roleid 300 costs 1 + 2 = 3.
      if (Roleid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Roleid);
      }
      if (Mapid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Mapid);
      }
      if (Sceneid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Sceneid);
      }
      if (Gsline != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Gsline);
      }
      if (Iscrossgs != false) {
        // A true bool is a fixed one tag byte plus one value byte, so no size helper is needed.
        size += 1 + 1;
      }
      if (LineId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LineId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RoleChangeSceneData other) {
      if (other == null) {
        return;
      }
      // Only non-zero or true values are taken, so merging cannot clear Iscrossgs or zero an id
      // that is already set.
      if (other.Roleid != 0UL) {
        Roleid = other.Roleid;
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
      if (other.Iscrossgs != false) {
        Iscrossgs = other.Iscrossgs;
      }
      if (other.LineId != 0) {
        LineId = other.LineId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Later occurrences of a tag overwrite earlier ones, so the last value in the input wins for
      // every scalar here.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Roleid = input.ReadUInt64();
            break;
          }
          case 16: {
            Mapid = input.ReadUInt32();
            break;
          }
          case 24: {
            Sceneid = input.ReadUInt32();
            break;
          }
          case 32: {
            Gsline = input.ReadUInt32();
            break;
          }
          case 40: {
            Iscrossgs = input.ReadBool();
            break;
          }
          case 48: {
            LineId = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class SelectRoleNtfData : pb::IMessage<SelectRoleNtfData> {
    /// <summary>
    /// Parser for SelectRoleNtfData; both of its nested fields start as null.
    /// </summary>
    private static readonly pb::MessageParser<SelectRoleNtfData> _parser = new pb::MessageParser<SelectRoleNtfData>(() => new SelectRoleNtfData());
    public static pb::MessageParser<SelectRoleNtfData> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index into the same reflection message list used by the two types above.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[370]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Field 1 is a nested RoleAllInfo with tag 10, which is (1 &lt;&lt; 3) | 2 for
    /// length-delimited data.
    /// </summary>
    public const int RoleDataFieldNumber = 1;
    private global::TALNEVEX.RoleAllInfo roleData_;
    public global::TALNEVEX.RoleAllInfo RoleData {
      get { return roleData_; }
      set {
        roleData_ = value;
      }
    }

    /// <summary>
    /// Field 2 is a uint32 varint with tag 16.
    /// </summary>
    public const int ServeridFieldNumber = 2;
    private uint serverid_;
    public uint Serverid {
      get { return serverid_; }
      set {
        serverid_ = value;
      }
    }

    /// <summary>
    /// Field 3 is a nested TaskTriggerAllNotifyData with tag 26.
    /// </summary>
    public const int TaskTriggersFieldNumber = 3;
    private global::TALNEVEX.TaskTriggerAllNotifyData taskTriggers_;
    public global::TALNEVEX.TaskTriggerAllNotifyData TaskTriggers {
      get { return taskTriggers_; }
      set {
        taskTriggers_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SelectRoleNtfData() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SelectRoleNtfData(SelectRoleNtfData other) : this() {
      // Both nested messages are cloned, so changing the copy's RoleData or TaskTriggers leaves
      // the source untouched.
      RoleData = other.roleData_ != null ? other.RoleData.Clone() : null;
      serverid_ = other.serverid_;
      TaskTriggers = other.taskTriggers_ != null ? other.TaskTriggers.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SelectRoleNtfData Clone() {
      return new SelectRoleNtfData(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SelectRoleNtfData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SelectRoleNtfData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The nested messages are compared by value through their own Equals, so two separately
      // built but identical messages are equal.
      if (!object.Equals(RoleData, other.RoleData)) return false;
      if (Serverid != other.Serverid) return false;
      if (!object.Equals(TaskTriggers, other.TaskTriggers)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (roleData_ != null) hash ^= RoleData.GetHashCode();
      if (Serverid != 0) hash ^= Serverid.GetHashCode();
      if (taskTriggers_ != null) hash ^= TaskTriggers.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Output order is RoleData, then Serverid, then TaskTriggers, by field number, and
      // CalculateSize must count the same fields.
      if (roleData_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(RoleData);
      }
      if (Serverid != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Serverid);
      }
      if (taskTriggers_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(TaskTriggers);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Nested sizes include their length prefix, so an empty but present RoleData still costs 1 +
      // 1 = 2 bytes.
      if (roleData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RoleData);
      }
      if (Serverid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Serverid);
      }
      if (taskTriggers_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TaskTriggers);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SelectRoleNtfData other) {
      if (other == null) {
        return;
      }
      // A present RoleData in the source is merged into this message's RoleData, creating one if
      // needed, so fields set only on this side survive.
      if (other.roleData_ != null) {
        if (roleData_ == null) {
          roleData_ = new global::TALNEVEX.RoleAllInfo();
        }
        RoleData.MergeFrom(other.RoleData);
      }
      if (other.Serverid != 0) {
        Serverid = other.Serverid;
      }
      if (other.taskTriggers_ != null) {
        if (taskTriggers_ == null) {
          taskTriggers_ = new global::TALNEVEX.TaskTriggerAllNotifyData();
        }
        TaskTriggers.MergeFrom(other.TaskTriggers);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0; tags 10, 16 and 26 are handled and anything else is
      // skipped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // The target instance is created on first sight and reused, so repeated tag 10 entries
            // are merged together.
            if (roleData_ == null) {
              roleData_ = new global::TALNEVEX.RoleAllInfo();
            }
            input.ReadMessage(roleData_);
            break;
          }
          case 16: {
            Serverid = input.ReadUInt32();
            break;
          }
          case 26: {
            if (taskTriggers_ == null) {
              taskTriggers_ = new global::TALNEVEX.TaskTriggerAllNotifyData();
            }
            input.ReadMessage(taskTriggers_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
