/*
 * Holds nineteen fields as a protocol buffers message and converts them to and from the binary
 * wire format: a repeated list of ChangeSceneRole entries, unsigned and signed integers, enums, a
 * string, a bool and a nested BanRoleInfo. A caller fills the properties. CalculateSize then gives
 * the byte count, and WriteTo emits the fields in field-number order, skipping every singular
 * field still at its initial value. MergeFrom(CodedInputStream) reads the same tags back, and
 * MergeFrom(LeaveSceneArg) overlays another instance. The copy constructor, Equals, GetHashCode,
 * WriteTo, CalculateSize and both MergeFrom overloads each walk all nineteen fields, so a new
 * field has to be added to every one of them with matching tags.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  /// ---LeaveScene---
  /// </summary>
  public sealed class LeaveSceneArg : pb::IMessage<LeaveSceneArg> {
    /// <summary>
    /// Shared parser whose factory makes an empty LeaveSceneArg for the library to fill through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<LeaveSceneArg> _parser = new pb::MessageParser<LeaveSceneArg>(() => new LeaveSceneArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LeaveSceneArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the schema up by position in the reflection descriptor's message list, so the index
      // has to stay in step with the order of messages there.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[126]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LeaveSceneArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LeaveSceneArg(LeaveSceneArg other) : this() {
      // Cloning the list gives the copy its own RepeatedField, so adding to or removing from one
      // instance's Rolelist leaves the other's list alone.
      rolelist_ = other.rolelist_.Clone();
      type_ = other.type_;
      rpcid_ = other.rpcid_;
      account_ = other.account_;
      destLine_ = other.destLine_;
      logoutType_ = other.logoutType_;
      line_ = other.line_;
      deliverType_ = other.deliverType_;
      srcUniqueId_ = other.srcUniqueId_;
      srcMapId_ = other.srcMapId_;
      dstUniqueId_ = other.dstUniqueId_;
      dstMapId_ = other.dstMapId_;
      reconnectRoleId_ = other.reconnectRoleId_;
      reconnectIndex_ = other.reconnectIndex_;
      newSession_ = other.newSession_;
      sceneLine_ = other.sceneLine_;
      lastCode_ = other.lastCode_;
      // BanInfo is the only singular field that refers to a mutable message, so it is copied
      // through Clone when present and stays null when the source has none.
      BanInfo = other.banInfo_ != null ? other.BanInfo.Clone() : null;
      isGm_ = other.isGm_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LeaveSceneArg Clone() {
      return new LeaveSceneArg(this);
    }

    /// <summary>Field number for the "rolelist" field.</summary>
    public const int RolelistFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (1 &lt;&lt; 3 | 2), the length-delimited form in which
    /// each ChangeSceneRole element is written and read.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.ChangeSceneRole> _repeated_rolelist_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.ChangeSceneRole.Parser);
    /// <summary>
    /// The reference is readonly and set here, so callers can change the list's contents through
    /// Rolelist but can never replace it or make it null.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.ChangeSceneRole> rolelist_ = new pbc::RepeatedField<global::TALNEVEX.ChangeSceneRole>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.ChangeSceneRole> Rolelist {
      get { return rolelist_; }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 2;
    /// <summary>
    /// LeaveSceneLogout is the starting value and the one that WriteTo, CalculateSize, GetHashCode
    /// and MergeFrom(LeaveSceneArg) treat as unset.
    /// </summary>
    private global::TALNEVEX.LeaveSceneType type_ = global::TALNEVEX.LeaveSceneType.LeaveSceneLogout;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.LeaveSceneType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "rpcid" field.</summary>
    public const int RpcidFieldNumber = 3;
    private uint rpcid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Rpcid {
      get { return rpcid_; }
      set {
        rpcid_ = value;
      }
    }

    /// <summary>Field number for the "account" field.</summary>
    public const int AccountFieldNumber = 4;
    private string account_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Account {
      get { return account_; }
      set {
        // Null is rejected with an exception, which lets the Account.Length checks elsewhere run
        // without a null test; the empty string is the unset value and is never written.
        account_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "destLine" field.</summary>
    public const int DestLineFieldNumber = 5;
    private uint destLine_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint DestLine {
      get { return destLine_; }
      set {
        destLine_ = value;
      }
    }

    /// <summary>Field number for the "logoutType" field.</summary>
    public const int LogoutTypeFieldNumber = 6;
    private global::TALNEVEX.LogoutType logoutType_ = global::TALNEVEX.LogoutType.LogoutAccountNormal;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.LogoutType LogoutType {
      get { return logoutType_; }
      set {
        logoutType_ = value;
      }
    }

    /// <summary>Field number for the "line" field.</summary>
    public const int LineFieldNumber = 7;
    private uint line_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Line {
      get { return line_; }
      set {
        line_ = value;
      }
    }

    /// <summary>Field number for the "deliverType" field.</summary>
    public const int DeliverTypeFieldNumber = 8;
    private global::TALNEVEX.DeliverType deliverType_ = global::TALNEVEX.DeliverType.DeliverNone;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.DeliverType DeliverType {
      get { return deliverType_; }
      set {
        deliverType_ = value;
      }
    }

    /// <summary>Field number for the "srcUniqueId" field.</summary>
    public const int SrcUniqueIdFieldNumber = 9;
    private uint srcUniqueId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint SrcUniqueId {
      get { return srcUniqueId_; }
      set {
        srcUniqueId_ = value;
      }
    }

    /// <summary>Field number for the "srcMapId" field.</summary>
    public const int SrcMapIdFieldNumber = 10;
    private uint srcMapId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint SrcMapId {
      get { return srcMapId_; }
      set {
        srcMapId_ = value;
      }
    }

    /// <summary>Field number for the "dstUniqueId" field.</summary>
    public const int DstUniqueIdFieldNumber = 11;
    private uint dstUniqueId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint DstUniqueId {
      get { return dstUniqueId_; }
      set {
        dstUniqueId_ = value;
      }
    }

    /// <summary>Field number for the "dstMapId" field.</summary>
    public const int DstMapIdFieldNumber = 12;
    private uint dstMapId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint DstMapId {
      get { return dstMapId_; }
      set {
        dstMapId_ = value;
      }
    }

    /// <summary>Field number for the "reconnectRoleId" field.</summary>
    public const int ReconnectRoleIdFieldNumber = 13;
    private ulong reconnectRoleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong ReconnectRoleId {
      get { return reconnectRoleId_; }
      set {
        reconnectRoleId_ = value;
      }
    }

    /// <summary>Field number for the "reconnectIndex" field.</summary>
    public const int ReconnectIndexFieldNumber = 14;
    /// <summary>
    /// Signed field: WriteInt32 sign-extends a negative value to a ten-byte varint, so
    /// ReconnectIndex = -1 costs 1 tag byte plus 10 bytes, 11 in all, in CalculateSize.
    /// </summary>
    private int reconnectIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ReconnectIndex {
      get { return reconnectIndex_; }
      set {
        reconnectIndex_ = value;
      }
    }

    /// <summary>Field number for the "newSession" field.</summary>
    public const int NewSessionFieldNumber = 15;
    private ulong newSession_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong NewSession {
      get { return newSession_; }
      set {
        newSession_ = value;
      }
    }

    /// <summary>Field number for the "sceneLine" field.</summary>
    public const int SceneLineFieldNumber = 16;
    private uint sceneLine_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint SceneLine {
      get { return sceneLine_; }
      set {
        sceneLine_ = value;
      }
    }

    /// <summary>Field number for the "lastCode" field.</summary>
    public const int LastCodeFieldNumber = 17;
    private global::TALNEVEX.ErrorCode lastCode_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ErrorCode LastCode {
      get { return lastCode_; }
      set {
        lastCode_ = value;
      }
    }

    /// <summary>Field number for the "banInfo" field.</summary>
    public const int BanInfoFieldNumber = 18;
    /// <summary>
    /// Null means absent; the getter returns null rather than an empty message, and only incoming
    /// data carrying field 18 makes MergeFrom create an instance.
    /// </summary>
    private global::TALNEVEX.BanRoleInfo banInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.BanRoleInfo BanInfo {
      get { return banInfo_; }
      set {
        banInfo_ = value;
      }
    }

    /// <summary>Field number for the "isGm" field.</summary>
    public const int IsGmFieldNumber = 19;
    private bool isGm_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsGm {
      get { return isGm_; }
      set {
        isGm_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as LeaveSceneArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LeaveSceneArg other) {
      // Equals(object) reaches this overload with null whenever its argument is not a
      // LeaveSceneArg, so this check also covers mismatched types.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The lists are compared element by element in order, so the same roles in a different order
      // make the messages unequal.
      if(!rolelist_.Equals(other.rolelist_)) return false;
      if (Type != other.Type) return false;
      if (Rpcid != other.Rpcid) return false;
      if (Account != other.Account) return false;
      if (DestLine != other.DestLine) return false;
      if (LogoutType != other.LogoutType) return false;
      if (Line != other.Line) return false;
      if (DeliverType != other.DeliverType) return false;
      if (SrcUniqueId != other.SrcUniqueId) return false;
      if (SrcMapId != other.SrcMapId) return false;
      if (DstUniqueId != other.DstUniqueId) return false;
      if (DstMapId != other.DstMapId) return false;
      if (ReconnectRoleId != other.ReconnectRoleId) return false;
      if (ReconnectIndex != other.ReconnectIndex) return false;
      if (NewSession != other.NewSession) return false;
      if (SceneLine != other.SceneLine) return false;
      if (LastCode != other.LastCode) return false;
      // object.Equals handles null on either side: both null counts as equal, one null as unequal,
      // and otherwise BanRoleInfo's own Equals decides.
      if (!object.Equals(BanInfo, other.BanInfo)) return false;
      if (IsGm != other.IsGm) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only fields that differ from their initial value, so instances
      // that Equals calls equal hash alike. XOR lets equal values cancel: with SrcMapId = DstMapId
      // = 5, that pair contributes 5 ^ 5 = 0, the same as leaving both unset.
      int hash = 1;
      hash ^= rolelist_.GetHashCode();
      if (Type != global::TALNEVEX.LeaveSceneType.LeaveSceneLogout) hash ^= Type.GetHashCode();
      if (Rpcid != 0) hash ^= Rpcid.GetHashCode();
      if (Account.Length != 0) hash ^= Account.GetHashCode();
      if (DestLine != 0) hash ^= DestLine.GetHashCode();
      if (LogoutType != global::TALNEVEX.LogoutType.LogoutAccountNormal) hash ^= LogoutType.GetHashCode();
      if (Line != 0) hash ^= Line.GetHashCode();
      if (DeliverType != global::TALNEVEX.DeliverType.DeliverNone) hash ^= DeliverType.GetHashCode();
      if (SrcUniqueId != 0) hash ^= SrcUniqueId.GetHashCode();
      if (SrcMapId != 0) hash ^= SrcMapId.GetHashCode();
      if (DstUniqueId != 0) hash ^= DstUniqueId.GetHashCode();
      if (DstMapId != 0) hash ^= DstMapId.GetHashCode();
      if (ReconnectRoleId != 0UL) hash ^= ReconnectRoleId.GetHashCode();
      if (ReconnectIndex != 0) hash ^= ReconnectIndex.GetHashCode();
      if (NewSession != 0UL) hash ^= NewSession.GetHashCode();
      if (SceneLine != 0) hash ^= SceneLine.GetHashCode();
      if (LastCode != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= LastCode.GetHashCode();
      if (banInfo_ != null) hash ^= BanInfo.GetHashCode();
      if (IsGm != false) hash ^= IsGm.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each singular field is written only when it differs from its initial value, so a fresh
      // instance with an empty Rolelist writes zero bytes.
      rolelist_.WriteTo(output, _repeated_rolelist_codec);
      if (Type != global::TALNEVEX.LeaveSceneType.LeaveSceneLogout) {
        // A tag byte is the field number shifted left three bits, joined with the wire type: field
        // 2 as a varint gives 2 << 3 = 16, and field 4 as a string gives 4 << 3 | 2 = 34.
        output.WriteRawTag(16);
        output.WriteEnum((int) Type);
      }
      if (Rpcid != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(Rpcid);
      }
      if (Account.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Account);
      }
      if (DestLine != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(DestLine);
      }
      if (LogoutType != global::TALNEVEX.LogoutType.LogoutAccountNormal) {
        output.WriteRawTag(48);
        output.WriteEnum((int) LogoutType);
      }
      if (Line != 0) {
        output.WriteRawTag(56);
        output.WriteUInt32(Line);
      }
      if (DeliverType != global::TALNEVEX.DeliverType.DeliverNone) {
        output.WriteRawTag(64);
        output.WriteEnum((int) DeliverType);
      }
      if (SrcUniqueId != 0) {
        output.WriteRawTag(72);
        output.WriteUInt32(SrcUniqueId);
      }
      if (SrcMapId != 0) {
        output.WriteRawTag(80);
        output.WriteUInt32(SrcMapId);
      }
      if (DstUniqueId != 0) {
        output.WriteRawTag(88);
        output.WriteUInt32(DstUniqueId);
      }
      if (DstMapId != 0) {
        output.WriteRawTag(96);
        output.WriteUInt32(DstMapId);
      }
      if (ReconnectRoleId != 0UL) {
        output.WriteRawTag(104);
        output.WriteUInt64(ReconnectRoleId);
      }
      if (ReconnectIndex != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(ReconnectIndex);
      }
      if (NewSession != 0UL) {
        output.WriteRawTag(120);
        output.WriteUInt64(NewSession);
      }
      if (SceneLine != 0) {
        // From field 16 on, the tag no longer fits in one varint byte: 16 << 3 = 128 is written as
        // 128, 1, which is why CalculateSize adds 2 instead of 1 for the last four fields.
        output.WriteRawTag(128, 1);
        output.WriteUInt32(SceneLine);
      }
      if (LastCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(136, 1);
        output.WriteEnum((int) LastCode);
      }
      if (banInfo_ != null) {
        // 146, 1 encodes 18 << 3 | 2 = 146, a length-delimited field, so WriteMessage puts
        // BanInfo's size before its bytes.
        output.WriteRawTag(146, 1);
        output.WriteMessage(BanInfo);
      }
      if (IsGm != false) {
        output.WriteRawTag(152, 1);
        output.WriteBool(IsGm);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // The total has to equal the bytes WriteTo emits, condition for condition. For example,
      // Rpcid = 300 needs a two-byte varint, adding 1 + 2 = 3.
      size += rolelist_.CalculateSize(_repeated_rolelist_codec);
      if (Type != global::TALNEVEX.LeaveSceneType.LeaveSceneLogout) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (Rpcid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Rpcid);
      }
      if (Account.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Account);
      }
      if (DestLine != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DestLine);
      }
      if (LogoutType != global::TALNEVEX.LogoutType.LogoutAccountNormal) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) LogoutType);
      }
      if (Line != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Line);
      }
      if (DeliverType != global::TALNEVEX.DeliverType.DeliverNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) DeliverType);
      }
      if (SrcUniqueId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SrcUniqueId);
      }
      if (SrcMapId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SrcMapId);
      }
      if (DstUniqueId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DstUniqueId);
      }
      if (DstMapId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DstMapId);
      }
      if (ReconnectRoleId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ReconnectRoleId);
      }
      if (ReconnectIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ReconnectIndex);
      }
      if (NewSession != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(NewSession);
      }
      if (SceneLine != 0) {
        // Two tag bytes from here on; for example, SceneLine = 5 adds 2 + 1 = 3.
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(SceneLine);
      }
      if (LastCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) LastCode);
      }
      if (banInfo_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(BanInfo);
      }
      if (IsGm != false) {
        // A bool always takes one varint byte, so IsGm true costs the two tag bytes plus 1, or 3
        // in all.
        size += 2 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LeaveSceneArg other) {
      // A null source leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Repeated entries are appended, not replaced: merging a source with two roles into one
      // holding three leaves five.
      rolelist_.Add(other.rolelist_);
      // Only source fields set to a non-initial value overwrite this instance, so a merge can
      // never reset a field: a source with Rpcid 0 leaves an existing Rpcid of 7 in place.
      if (other.Type != global::TALNEVEX.LeaveSceneType.LeaveSceneLogout) {
        Type = other.Type;
      }
      if (other.Rpcid != 0) {
        Rpcid = other.Rpcid;
      }
      if (other.Account.Length != 0) {
        Account = other.Account;
      }
      if (other.DestLine != 0) {
        DestLine = other.DestLine;
      }
      if (other.LogoutType != global::TALNEVEX.LogoutType.LogoutAccountNormal) {
        LogoutType = other.LogoutType;
      }
      if (other.Line != 0) {
        Line = other.Line;
      }
      if (other.DeliverType != global::TALNEVEX.DeliverType.DeliverNone) {
        DeliverType = other.DeliverType;
      }
      if (other.SrcUniqueId != 0) {
        SrcUniqueId = other.SrcUniqueId;
      }
      if (other.SrcMapId != 0) {
        SrcMapId = other.SrcMapId;
      }
      if (other.DstUniqueId != 0) {
        DstUniqueId = other.DstUniqueId;
      }
      if (other.DstMapId != 0) {
        DstMapId = other.DstMapId;
      }
      if (other.ReconnectRoleId != 0UL) {
        ReconnectRoleId = other.ReconnectRoleId;
      }
      if (other.ReconnectIndex != 0) {
        ReconnectIndex = other.ReconnectIndex;
      }
      if (other.NewSession != 0UL) {
        NewSession = other.NewSession;
      }
      if (other.SceneLine != 0) {
        SceneLine = other.SceneLine;
      }
      if (other.LastCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        LastCode = other.LastCode;
      }
      // The nested message is merged field by field into any existing BanInfo rather than swapped
      // for the source's object; when this side has none, one is created first.
      if (other.banInfo_ != null) {
        if (banInfo_ == null) {
          banInfo_ = new global::TALNEVEX.BanRoleInfo();
        }
        BanInfo.MergeFrom(other.BanInfo);
      }
      if (other.IsGm != false) {
        IsGm = other.IsGm;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint fieldTag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Fields may arrive in any
      // order, and when a singular tag appears twice the later value wins.
      while ((fieldTag = input.ReadTag()) != 0) {
        switch(fieldTag) {
          default:
            // Unknown tags are skipped rather than rejected, and so is a known field number that
            // arrives with a different wire type, such as field 2 as tag 18.
            input.SkipLastField();
            break;
          case 10: {
            // Each occurrence of tag 10 appends another ChangeSceneRole, so roles spread over
            // several occurrences all end up in the list.
            rolelist_.AddEntriesFrom(input, _repeated_rolelist_codec);
            break;
          }
          case 16: {
            // The enum number is cast straight into the backing field, so a number with no named
            // LeaveSceneType member is kept as it is.
            type_ = (global::TALNEVEX.LeaveSceneType) input.ReadEnum();
            break;
          }
          case 24: {
            Rpcid = input.ReadUInt32();
            break;
          }
          case 34: {
            // Goes through the Account setter, so the read string is stored only after the
            // setter's null check.
            Account = input.ReadString();
            break;
          }
          case 40: {
            DestLine = input.ReadUInt32();
            break;
          }
          case 48: {
            logoutType_ = (global::TALNEVEX.LogoutType) input.ReadEnum();
            break;
          }
          case 56: {
            Line = input.ReadUInt32();
            break;
          }
          case 64: {
            deliverType_ = (global::TALNEVEX.DeliverType) input.ReadEnum();
            break;
          }
          case 72: {
            SrcUniqueId = input.ReadUInt32();
            break;
          }
          case 80: {
            SrcMapId = input.ReadUInt32();
            break;
          }
          case 88: {
            DstUniqueId = input.ReadUInt32();
            break;
          }
          case 96: {
            DstMapId = input.ReadUInt32();
            break;
          }
          case 104: {
            ReconnectRoleId = input.ReadUInt64();
            break;
          }
          case 112: {
            ReconnectIndex = input.ReadInt32();
            break;
          }
          case 120: {
            NewSession = input.ReadUInt64();
            break;
          }
          // ReadTag returns the whole decoded tag, so field 16 matches 128 here while WriteTo
          // emits the two bytes 128, 1.
          case 128: {
            SceneLine = input.ReadUInt32();
            break;
          }
          case 136: {
            lastCode_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 146: {
            // Repeated occurrences of field 18 merge into the same BanRoleInfo instead of
            // replacing it.
            if (banInfo_ == null) {
              banInfo_ = new global::TALNEVEX.BanRoleInfo();
            }
            input.ReadMessage(banInfo_);
            break;
          }
          case 152: {
            IsGm = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#pragma warning restore 1591, 0612, 3021
