/*
 * Defines the protobuf message classes for system open/close data. It builds, in one static
 * registry, the descriptor that maps each message class to its wire field names. SystemOpenDbInfo
 * holds two repeated lists and one int flag. OpenSystemSyncInfo holds seven scalar and string
 * fields. Each message turns bytes into fields through its static Parser and
 * MergeFrom(CodedInputStream), and writes them back with CalculateSize and WriteTo. Fields at
 * their default value (0, false, empty string) are never written, and MergeFrom never copies them,
 * so a default can't overwrite a value that is already set.
 */
#pragma warning disable 1591, 0612, 3021

#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>Holder for reflection information generated from pbc_system_open.proto</summary>
  public static class PbcSystemOpenReflection {
    #region Descriptor
    /// <summary>File descriptor for pbc_system_open.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set once by the static constructor, then read through Descriptor. The message classes reach
    /// their MessageDescriptor by index into its MessageTypes.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once, before the first use of Descriptor. Each message's Descriptor
    /// property depends on it having finished.
    /// </summary>
    static PbcSystemOpenReflection() {
      // The concatenated base64 text is decoded into raw descriptor bytes, which FromGeneratedCode
      // then parses.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVwYmNfc3lzdGVtX29wZW4ucHJvdG8SBEtLU0caGGVudW1jX3VuY2xhc3Np",
            "ZmllZC5wcm90byKFAQoQU3lzdGVtT3BlbkRiSW5mbxIYChBmb3JjZV9jbG9z",
            "ZV9saXN0GAEgAygNEjMKD3JvbGVfY2xvc2VfbGlzdBgCIAMoCzIaLktLU0cu",
            "U3lzdGVtT3BlblJvbGVEYkluZm8SIgoabHVja3lfcG9pbnRfc3lzdGVtX2Vu",
            "YWJsZWQYAyABKAUikwEKEk9wZW5TeXN0ZW1TeW5jSW5mbxIPCgdhY2NvdW50",
            "GAEgASgJEhEKCXN5c3RlbV9pZBgCIAEoDRIPCgdpc19vcGVuGAMgASgIEhQK",
            "DG91dGRhdGVfdGltZRgEIAEoAxIOCgZyZWFzb24YBSABKAkSDwoHcm9sZV9p",
            "ZBgGIAEoBBIRCglpc19nbG9iYWwYByABKAgicQoUU3lzdGVtT3BlblJvbGVE",
            "YkluZm8SDwoHYWNjb3VudBgBIAEoCRIPCgdyb2xlX2lkGAIgASgEEhEKCXN5",
            "c3RlbV9pZBgDIAEoDRIUCgxvdXRkYXRlX3RpbWUYBCABKAMSDgoGcmVhc29u",
            "GAUgASgJIjUKD011bHRpVGFsZW50RGF0YRIRCglzeXN0ZW1faWQYASABKA0S",
            "DwoHcGxhbl9pZBgCIAEoBSI5ChJPcGVuTXVsdGlUYWxlbnRBcmcSIwoEZGF0",
            "YRgBIAEoCzIVLktLU0cuTXVsdGlUYWxlbnREYXRhIloKEk9wZW5NdWx0aVRh",
            "bGVudFJlcxIfCgZyZXN1bHQYASABKA4yDy5LS1NHLkVycm9yQ29kZRIjCgRk",
            "YXRhGAIgASgLMhUuS0tTRy5NdWx0aVRhbGVudERhdGEiOwoUQ2hhbmdlTXVs",
            "dGlUYWxlbnRBcmcSIwoEZGF0YRgBIAEoCzIVLktLU0cuTXVsdGlUYWxlbnRE",
            "YXRhIlwKFENoYW5nZU11bHRpVGFsZW50UmVzEh8KBnJlc3VsdBgBIAEoDjIP",
            "LktLU0cuRXJyb3JDb2RlEiMKBGRhdGEYAiABKAsyFS5LS1NHLk11bHRpVGFs",
            "ZW50RGF0YSJSChRSZW5hbWVNdWx0aVRhbGVudEFyZxIjCgRkYXRhGAEgASgL",
            "MhUuS0tTRy5NdWx0aVRhbGVudERhdGESFQoNbmV3X3BsYW5fbmFtZRgCIAEo",
            "CSJzChRSZW5hbWVNdWx0aVRhbGVudFJlcxIfCgZyZXN1bHQYASABKA4yDy5L",
            "S1NHLkVycm9yQ29kZRIjCgRkYXRhGAIgASgLMhUuS0tTRy5NdWx0aVRhbGVu",
            "dERhdGESFQoNbmV3X3BsYW5fbmFtZRgDIAEoCSJBChRPcGVuU3lzdGVtQ2hh",
            "bmdlRGF0YRITCgtvcGVuX3N5c3RlbRgBIAMoDRIUCgxjbG9zZV9zeXN0ZW0Y",
            "AiADKA1CAkgDYgZwcm90bzM="));
      // Builds the file descriptor and passes the EnumcUnclassified descriptor as a dependency, so
      // types it refers to can be resolved. The type-info list must keep the same order as the
      // message types in the descriptor bytes, because SystemOpenDbInfo reads index 0 and
      // OpenSystemSyncInfo reads index 1. Each string array maps the descriptor's fields, in
      // field-number order, to the CLR property names used for reflection and JSON.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::TALNEVEX.EnumcUnclassifiedReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SystemOpenDbInfo), global::TALNEVEX.SystemOpenDbInfo.Parser, new[]{ "ForceCloseList", "RoleCloseList", "LuckyPointSystemEnabled" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.OpenSystemSyncInfo), global::TALNEVEX.OpenSystemSyncInfo.Parser, new[]{ "Account", "SystemId", "IsOpen", "OutdateTime", "Reason", "RoleId", "IsGlobal" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SystemOpenRoleDbInfo), global::TALNEVEX.SystemOpenRoleDbInfo.Parser, new[]{ "Account", "RoleId", "SystemId", "OutdateTime", "Reason" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MultiTalentData), global::TALNEVEX.MultiTalentData.Parser, new[]{ "SystemId", "PlanId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.OpenMultiTalentArg), global::TALNEVEX.OpenMultiTalentArg.Parser, new[]{ "Data" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.OpenMultiTalentRes), global::TALNEVEX.OpenMultiTalentRes.Parser, new[]{ "Result", "Data" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ChangeMultiTalentArg), global::TALNEVEX.ChangeMultiTalentArg.Parser, new[]{ "Data" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ChangeMultiTalentRes), global::TALNEVEX.ChangeMultiTalentRes.Parser, new[]{ "Result", "Data" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RenameMultiTalentArg), global::TALNEVEX.RenameMultiTalentArg.Parser, new[]{ "Data", "NewPlanName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RenameMultiTalentRes), global::TALNEVEX.RenameMultiTalentRes.Parser, new[]{ "Result", "Data", "NewPlanName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.OpenSystemChangeData), global::TALNEVEX.OpenSystemChangeData.Parser, new[]{ "OpenSystem", "CloseSystem" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  ///系统开启信息
  /// </summary>
  public sealed class SystemOpenDbInfo : pb::IMessage<SystemOpenDbInfo> {
    /// <summary>
    /// The parser's factory creates an empty message, and the library then fills it through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<SystemOpenDbInfo> _parser = new pb::MessageParser<SystemOpenDbInfo>(() => new SystemOpenDbInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SystemOpenDbInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches the first entry in the type-info list of the static constructor.
      get { return global::TALNEVEX.PbcSystemOpenReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Tag 10 is field 1 with wire type 2, (1&lt;&lt;3)|2, which is the packed form. When writing,
    /// all the uints go into one length-prefixed block.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_forceCloseList_codec
        = pb::FieldCodec.ForUInt32(10);
    /// <summary>
    /// Tag 18 is (2&lt;&lt;3)|2: each SystemOpenRoleDbInfo is written as its own length-delimited
    /// record.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.SystemOpenRoleDbInfo> _repeated_roleCloseList_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.SystemOpenRoleDbInfo.Parser);
    /// <summary>
    /// These list fields are readonly and exposed only through getters, so callers change the lists
    /// in place. Only the copy constructor assigns new lists.
    /// </summary>
    private readonly pbc::RepeatedField<uint> forceCloseList_ = new pbc::RepeatedField<uint>();
    private readonly pbc::RepeatedField<global::TALNEVEX.SystemOpenRoleDbInfo> roleCloseList_ = new pbc::RepeatedField<global::TALNEVEX.SystemOpenRoleDbInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SystemOpenDbInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SystemOpenDbInfo(SystemOpenDbInfo other) : this() {
      forceCloseList_ = other.forceCloseList_.Clone();
      roleCloseList_ = other.roleCloseList_.Clone();
      luckyPointSystemEnabled_ = other.luckyPointSystemEnabled_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SystemOpenDbInfo Clone() {
      return new SystemOpenDbInfo(this);
    }

    public const int ForceCloseListFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> ForceCloseList {
      get { return forceCloseList_; }
    }

    public const int RoleCloseListFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.SystemOpenRoleDbInfo> RoleCloseList {
      get { return roleCloseList_; }
    }

    public const int LuckyPointSystemEnabledFieldNumber = 3;
    private int luckyPointSystemEnabled_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LuckyPointSystemEnabled {
      get { return luckyPointSystemEnabled_; }
      set {
        luckyPointSystemEnabled_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SystemOpenDbInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SystemOpenDbInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!forceCloseList_.Equals(other.forceCloseList_)) return false;
      if(!roleCloseList_.Equals(other.roleCloseList_)) return false;
      if (LuckyPointSystemEnabled != other.LuckyPointSystemEnabled) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XORs the list hashes and the int's hash, the int only if non-zero. Equal messages
      // therefore give equal hashes.
      int hash = 1;
      hash ^= forceCloseList_.GetHashCode();
      hash ^= roleCloseList_.GetHashCode();
      if (LuckyPointSystemEnabled != 0) hash ^= LuckyPointSystemEnabled.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      forceCloseList_.WriteTo(output, _repeated_forceCloseList_codec);
      roleCloseList_.WriteTo(output, _repeated_roleCloseList_codec);
      if (LuckyPointSystemEnabled != 0) {
        // Tag 24 is (3<<3)|0, a varint. For example, the value 1 is written as the bytes 24 and 1.
        output.WriteRawTag(24);
        output.WriteInt32(LuckyPointSystemEnabled);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += forceCloseList_.CalculateSize(_repeated_forceCloseList_codec);
      size += roleCloseList_.CalculateSize(_repeated_roleCloseList_codec);
      if (LuckyPointSystemEnabled != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LuckyPointSystemEnabled);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SystemOpenDbInfo other) {
      if (other == null) {
        return;
      }
      forceCloseList_.Add(other.forceCloseList_);
      roleCloseList_.Add(other.roleCloseList_);
      if (other.LuckyPointSystemEnabled != 0) {
        LuckyPointSystemEnabled = other.LuckyPointSystemEnabled;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped and not stored, so re-serializing this message drops them.
            input.SkipLastField();
            break;
          // Tag 8, (1<<3)|0, is a single unpacked uint, and tag 10 is a packed block.
          // AddEntriesFrom handles both, so either encoding of field 1 parses.
          case 8:
          case 10: {
            forceCloseList_.AddEntriesFrom(input, _repeated_forceCloseList_codec);
            break;
          }
          case 18: {
            roleCloseList_.AddEntriesFrom(input, _repeated_roleCloseList_codec);
            break;
          }
          case 24: {
            // A later tag 24 overwrites an earlier one.
            LuckyPointSystemEnabled = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///玩家系统开启信息
  /// </summary>
  public sealed class OpenSystemSyncInfo : pb::IMessage<OpenSystemSyncInfo> {
    /// <summary>
    /// Used through Parser to parse bytes into a new OpenSystemSyncInfo.
    /// </summary>
    private static readonly pb::MessageParser<OpenSystemSyncInfo> _parser = new pb::MessageParser<OpenSystemSyncInfo>(() => new OpenSystemSyncInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<OpenSystemSyncInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 in the file's message list, matching the second type-info entry.
      get { return global::TALNEVEX.PbcSystemOpenReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OpenSystemSyncInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OpenSystemSyncInfo(OpenSystemSyncInfo other) : this() {
      account_ = other.account_;
      systemId_ = other.systemId_;
      isOpen_ = other.isOpen_;
      outdateTime_ = other.outdateTime_;
      reason_ = other.reason_;
      roleId_ = other.roleId_;
      isGlobal_ = other.isGlobal_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OpenSystemSyncInfo Clone() {
      return new OpenSystemSyncInfo(this);
    }

    public const int AccountFieldNumber = 1;
    /// <summary>
    /// Starts as an empty string rather than null. The length checks in WriteTo, CalculateSize and
    /// GetHashCode rely on that.
    /// </summary>
    private string account_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Account {
      get { return account_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so Account can never become null.
        // Reason keeps the same rule.
        account_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int SystemIdFieldNumber = 2;
    private uint systemId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint SystemId {
      get { return systemId_; }
      set {
        systemId_ = value;
      }
    }

    public const int IsOpenFieldNumber = 3;
    private bool isOpen_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsOpen {
      get { return isOpen_; }
      set {
        isOpen_ = value;
      }
    }

    public const int OutdateTimeFieldNumber = 4;
    private long outdateTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long OutdateTime {
      get { return outdateTime_; }
      set {
        outdateTime_ = value;
      }
    }

    public const int ReasonFieldNumber = 5;
    private string reason_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Reason {
      get { return reason_; }
      set {
        reason_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int RoleIdFieldNumber = 6;
    private ulong roleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong RoleId {
      get { return roleId_; }
      set {
        roleId_ = value;
      }
    }

    public const int IsGlobalFieldNumber = 7;
    private bool isGlobal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsGlobal {
      get { return isGlobal_; }
      set {
        isGlobal_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as OpenSystemSyncInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(OpenSystemSyncInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Account != other.Account) return false;
      if (SystemId != other.SystemId) return false;
      if (IsOpen != other.IsOpen) return false;
      if (OutdateTime != other.OutdateTime) return false;
      if (Reason != other.Reason) return false;
      if (RoleId != other.RoleId) return false;
      if (IsGlobal != other.IsGlobal) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Only non-default fields are mixed into the hash, matching how defaults are left off the
      // wire.
      int hash = 1;
      if (Account.Length != 0) hash ^= Account.GetHashCode();
      if (SystemId != 0) hash ^= SystemId.GetHashCode();
      if (IsOpen != false) hash ^= IsOpen.GetHashCode();
      if (OutdateTime != 0L) hash ^= OutdateTime.GetHashCode();
      if (Reason.Length != 0) hash ^= Reason.GetHashCode();
      if (RoleId != 0UL) hash ^= RoleId.GetHashCode();
      if (IsGlobal != false) hash ^= IsGlobal.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Account.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Account);
      }
      if (SystemId != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(SystemId);
      }
      if (IsOpen != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsOpen);
      }
      if (OutdateTime != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(OutdateTime);
      }
      if (Reason.Length != 0) {
        // Tag 42 is (5<<3)|2: Reason is written length-prefixed, like Account's tag 10.
        output.WriteRawTag(42);
        output.WriteString(Reason);
      }
      if (RoleId != 0UL) {
        output.WriteRawTag(48);
        output.WriteUInt64(RoleId);
      }
      if (IsGlobal != false) {
        output.WriteRawTag(56);
        output.WriteBool(IsGlobal);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Account.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Account);
      }
      if (SystemId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SystemId);
      }
      if (IsOpen != false) {
        size += 1 + 1;
      }
      if (OutdateTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(OutdateTime);
      }
      if (Reason.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Reason);
      }
      if (RoleId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleId);
      }
      if (IsGlobal != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(OpenSystemSyncInfo other) {
      if (other == null) {
        return;
      }
      if (other.Account.Length != 0) {
        Account = other.Account;
      }
      if (other.SystemId != 0) {
        SystemId = other.SystemId;
      }
      if (other.IsOpen != false) {
        IsOpen = other.IsOpen;
      }
      if (other.OutdateTime != 0L) {
        OutdateTime = other.OutdateTime;
      }
      if (other.Reason.Length != 0) {
        Reason = other.Reason;
      }
      if (other.RoleId != 0UL) {
        RoleId = other.RoleId;
      }
      if (other.IsGlobal != false) {
        IsGlobal = other.IsGlobal;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognized fields are skipped and dropped, so they don't survive a parse-and-write
            // round trip.
            input.SkipLastField();
            break;
          case 10: {
            Account = input.ReadString();
            break;
          }
          case 16: {
            SystemId = input.ReadUInt32();
            break;
          }
          case 24: {
            IsOpen = input.ReadBool();
            break;
          }
          case 32: {
            OutdateTime = input.ReadInt64();
            break;
          }
          case 42: {
            Reason = input.ReadString();
            break;
          }
          case 48: {
            // RoleId is an unsigned 64-bit varint, so values above long.MaxValue read back without
            // a sign change.
            RoleId = input.ReadUInt64();
            break;
          }
          case 56: {
            IsGlobal = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion Messages
}

#endregion Designer generated code
