/*
 * Defines two protobuf message classes for role data, serialized with the Google.Protobuf coded
 * streams. MsRoleModuleData bundles a role uid and a ulong module flag with eight nested
 * sub-messages. MsRoleModuleFlag carries a role uid, the same kind of module flag, an account
 * string and a role index. Both classes work the same way: Parser or MergeFrom(CodedInputStream)
 * fills fields from wire tags, CalculateSize and WriteTo emit only fields that differ from their
 * defaults, and Clone, Equals and GetHashCode work field by field. Each Descriptor reads a fixed
 * position in PbcRoleReflection's message list, so both classes depend on that list's order.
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
  /// Message holding a role's uid, a ulong flag value and eight sub-messages; a null sub-message
  /// means that field is absent and is skipped by every serialization path below.
  /// </summary>
  public sealed class MsRoleModuleData : pb::IMessage<MsRoleModuleData>, global::System.IEquatable<MsRoleModuleData>, pb::IDeepCloneable<MsRoleModuleData> {
    /// <summary>
    /// Shared parser whose factory builds an empty instance for each parse, so parsed data always
    /// starts from proto3 defaults before MergeFrom fills it.
    /// </summary>
    private static readonly pb::MessageParser<MsRoleModuleData> _parser = new pb::MessageParser<MsRoleModuleData>(() => new MsRoleModuleData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MsRoleModuleData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 19 must match this message's position in PbcRoleReflection's message types; a shift
      // in that list would make reflection and JSON formatting describe the wrong message.
      get { return global::TALNEVEX.PbcRoleReflection.Descriptor.MessageTypes[19]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MsRoleModuleData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MsRoleModuleData(MsRoleModuleData other) : this() {
      // Scalar fields are plain value copies; the sub-message lines that follow deep-copy via
      // Clone so the new instance shares no mutable state with the source.
      uid_ = other.uid_;
      moduleFlag_ = other.moduleFlag_;
      // A null sub-message stays null in the copy rather than becoming an empty instance, which
      // keeps Equals and the wire output identical to the source.
      FriendInfo = other.friendInfo_ != null ? other.FriendInfo.Clone() : null;
      RoleMessage = other.roleMessage_ != null ? other.RoleMessage.Clone() : null;
      RoleInfo = other.roleInfo_ != null ? other.RoleInfo.Clone() : null;
      RoleMail = other.roleMail_ != null ? other.RoleMail.Clone() : null;
      RoleGiftLimit = other.roleGiftLimit_ != null ? other.RoleGiftLimit.Clone() : null;
      RoleAccount = other.roleAccount_ != null ? other.RoleAccount.Clone() : null;
      Counter = other.counter_ != null ? other.Counter.Clone() : null;
      Chatforbidrole = other.chatforbidrole_ != null ? other.Chatforbidrole.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MsRoleModuleData Clone() {
      return new MsRoleModuleData(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private ulong uid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Uid {
      get { return uid_; }
      set {
        uid_ = value;
      }
    }

    /// <summary>Field number for the "moduleflag" field.</summary>
    public const int ModuleFlagFieldNumber = 2;
    private ulong moduleFlag_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong ModuleFlag {
      get { return moduleFlag_; }
      set {
        moduleFlag_ = value;
      }
    }

    /// <summary>Field number for the "friendInfo" field.</summary>
    public const int FriendInfoFieldNumber = 3;
    /// <summary>
    /// Holds null until assigned, merged or read from the stream; MergeFrom creates an instance
    /// lazily the first time field 3 arrives.
    /// </summary>
    private global::TALNEVEX.RoleFriendPbInfo friendInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.RoleFriendPbInfo FriendInfo {
      get { return friendInfo_; }
      set {
        friendInfo_ = value;
      }
    }

    /// <summary>Field number for the "RoleMessage" field.</summary>
    public const int RoleMessageFieldNumber = 4;
    private global::TALNEVEX.RoleMessagePbInfo roleMessage_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.RoleMessagePbInfo RoleMessage {
      get { return roleMessage_; }
      set {
        roleMessage_ = value;
      }
    }

    /// <summary>Field number for the "roleInfo" field.</summary>
    public const int RoleInfoFieldNumber = 5;
    private global::TALNEVEX.RoleAllInfo roleInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.RoleAllInfo RoleInfo {
      get { return roleInfo_; }
      set {
        roleInfo_ = value;
      }
    }

    /// <summary>Field number for the "roleMail" field.</summary>
    public const int RoleMailFieldNumber = 6;
    private global::TALNEVEX.RoleMailPbInfo roleMail_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.RoleMailPbInfo RoleMail {
      get { return roleMail_; }
      set {
        roleMail_ = value;
      }
    }

    /// <summary>Field number for the "roleGiftLimit" field.</summary>
    public const int RoleGiftLimitFieldNumber = 7;
    private global::TALNEVEX.RoleGiftLimitPbInfo roleGiftLimit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.RoleGiftLimitPbInfo RoleGiftLimit {
      get { return roleGiftLimit_; }
      set {
        roleGiftLimit_ = value;
      }
    }

    /// <summary>Field number for the "roleAccount" field.</summary>
    public const int RoleAccountFieldNumber = 8;
    private global::TALNEVEX.RoleBriefInfo roleAccount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.RoleBriefInfo RoleAccount {
      get { return roleAccount_; }
      set {
        roleAccount_ = value;
      }
    }

    /// <summary>Field number for the "counter" field.</summary>
    public const int CounterFieldNumber = 9;
    private global::TALNEVEX.RoleCounterInfo counter_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.RoleCounterInfo Counter {
      get { return counter_; }
      set {
        counter_ = value;
      }
    }

    /// <summary>Field number for the "chatforbidrole" field.</summary>
    public const int ChatforbidroleFieldNumber = 10;
    private global::TALNEVEX.RoleChatForbidInfo chatforbidrole_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.RoleChatForbidInfo Chatforbidrole {
      get { return chatforbidrole_; }
      set {
        chatforbidrole_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MsRoleModuleData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MsRoleModuleData other) {
      // Null is never equal. Reference equality short-circuits before the field-by-field
      // comparison.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (ModuleFlag != other.ModuleFlag) return false;
      // object.Equals treats two nulls as equal and a null/non-null pair as unequal, then defers
      // to the sub-message's own Equals for value comparison.
      if (!object.Equals(FriendInfo, other.FriendInfo)) return false;
      if (!object.Equals(RoleMessage, other.RoleMessage)) return false;
      if (!object.Equals(RoleInfo, other.RoleInfo)) return false;
      if (!object.Equals(RoleMail, other.RoleMail)) return false;
      if (!object.Equals(RoleGiftLimit, other.RoleGiftLimit)) return false;
      if (!object.Equals(RoleAccount, other.RoleAccount)) return false;
      if (!object.Equals(Counter, other.Counter)) return false;
      if (!object.Equals(Chatforbidrole, other.Chatforbidrole)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only fields that differ from their defaults, so an empty message
      // hashes to 1 and equal messages get equal hashes; e.g. only ModuleFlag=5 gives 1^5=4.
      int hash = 1;
      if (Uid != 0UL) hash ^= Uid.GetHashCode();
      if (ModuleFlag != 0UL) hash ^= ModuleFlag.GetHashCode();
      if (friendInfo_ != null) hash ^= FriendInfo.GetHashCode();
      if (roleMessage_ != null) hash ^= RoleMessage.GetHashCode();
      if (roleInfo_ != null) hash ^= RoleInfo.GetHashCode();
      if (roleMail_ != null) hash ^= RoleMail.GetHashCode();
      if (roleGiftLimit_ != null) hash ^= RoleGiftLimit.GetHashCode();
      if (roleAccount_ != null) hash ^= RoleAccount.GetHashCode();
      if (counter_ != null) hash ^= Counter.GetHashCode();
      if (chatforbidrole_ != null) hash ^= Chatforbidrole.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Proto3 rule: a zero scalar is not written at all, so a reader cannot tell an explicit 0
      // from an unset field.
      if (Uid != 0UL) {
        // Tag 8 is field 1 shifted left by three with wire type 0 (varint); 16 below is field 2
        // with the same wire type.
        output.WriteRawTag(8);
        output.WriteUInt64(Uid);
      }
      if (ModuleFlag != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt64(ModuleFlag);
      }
      if (friendInfo_ != null) {
        // Tag 26 is field 3 with wire type 2 (length-delimited); each later sub-message adds 8,
        // ending at 82 for field 10.
        output.WriteRawTag(26);
        output.WriteMessage(FriendInfo);
      }
      if (roleMessage_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(RoleMessage);
      }
      if (roleInfo_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(RoleInfo);
      }
      if (roleMail_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(RoleMail);
      }
      if (roleGiftLimit_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(RoleGiftLimit);
      }
      if (roleAccount_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(RoleAccount);
      }
      if (counter_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(Counter);
      }
      if (chatforbidrole_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(Chatforbidrole);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must test exactly the same conditions as WriteTo, otherwise the length prefix written for
      // this message by an enclosing message would not match the bytes actually emitted.
      int size = 0;
      if (Uid != 0UL) {
        // The 1 is the tag byte, which fits in one byte for field numbers up to 15; e.g. Uid=300
        // needs a two-byte varint, so this field adds 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Uid);
      }
      if (ModuleFlag != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ModuleFlag);
      }
      if (friendInfo_ != null) {
        // ComputeMessageSize counts the nested message's length prefix plus its body, so the total
        // matches the bytes WriteMessage emits.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FriendInfo);
      }
      if (roleMessage_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RoleMessage);
      }
      if (roleInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RoleInfo);
      }
      if (roleMail_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RoleMail);
      }
      if (roleGiftLimit_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RoleGiftLimit);
      }
      if (roleAccount_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RoleAccount);
      }
      if (counter_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Counter);
      }
      if (chatforbidrole_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Chatforbidrole);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MsRoleModuleData other) {
      // Merging null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-zero scalars overwrite, so a merge can never reset Uid or ModuleFlag back to 0.
      if (other.Uid != 0UL) {
        Uid = other.Uid;
      }
      if (other.ModuleFlag != 0UL) {
        ModuleFlag = other.ModuleFlag;
      }
      if (other.friendInfo_ != null) {
        // Creates the sub-message only when absent, then merges field by field into it, so values
        // already present that the source leaves at default are kept.
        if (friendInfo_ == null) {
          friendInfo_ = new global::TALNEVEX.RoleFriendPbInfo();
        }
        FriendInfo.MergeFrom(other.FriendInfo);
      }
      if (other.roleMessage_ != null) {
        if (roleMessage_ == null) {
          roleMessage_ = new global::TALNEVEX.RoleMessagePbInfo();
        }
        RoleMessage.MergeFrom(other.RoleMessage);
      }
      if (other.roleInfo_ != null) {
        if (roleInfo_ == null) {
          roleInfo_ = new global::TALNEVEX.RoleAllInfo();
        }
        RoleInfo.MergeFrom(other.RoleInfo);
      }
      if (other.roleMail_ != null) {
        if (roleMail_ == null) {
          roleMail_ = new global::TALNEVEX.RoleMailPbInfo();
        }
        RoleMail.MergeFrom(other.RoleMail);
      }
      if (other.roleGiftLimit_ != null) {
        if (roleGiftLimit_ == null) {
          roleGiftLimit_ = new global::TALNEVEX.RoleGiftLimitPbInfo();
        }
        RoleGiftLimit.MergeFrom(other.RoleGiftLimit);
      }
      if (other.roleAccount_ != null) {
        if (roleAccount_ == null) {
          roleAccount_ = new global::TALNEVEX.RoleBriefInfo();
        }
        RoleAccount.MergeFrom(other.RoleAccount);
      }
      if (other.counter_ != null) {
        if (counter_ == null) {
          counter_ = new global::TALNEVEX.RoleCounterInfo();
        }
        Counter.MergeFrom(other.Counter);
      }
      if (other.chatforbidrole_ != null) {
        if (chatforbidrole_ == null) {
          chatforbidrole_ = new global::TALNEVEX.RoleChatForbidInfo();
        }
        Chatforbidrole.MergeFrom(other.Chatforbidrole);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; for a nested read the
      // coded stream limits input to that message's declared length.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and discarded; this class keeps no unknown-field set, so
            // re-serializing drops them.
            input.SkipLastField();
            break;
          case 8: {
            // A repeated scalar tag overwrites the earlier value, so the last occurrence wins.
            Uid = input.ReadUInt64();
            break;
          }
          case 16: {
            ModuleFlag = input.ReadUInt64();
            break;
          }
          case 26: {
            // A repeated field-3 entry merges into the existing instance instead of replacing it,
            // matching protobuf's rule for repeated sub-message occurrences.
            if (friendInfo_ == null) {
              friendInfo_ = new global::TALNEVEX.RoleFriendPbInfo();
            }
            input.ReadMessage(friendInfo_);
            break;
          }
          case 34: {
            if (roleMessage_ == null) {
              roleMessage_ = new global::TALNEVEX.RoleMessagePbInfo();
            }
            input.ReadMessage(roleMessage_);
            break;
          }
          case 42: {
            if (roleInfo_ == null) {
              roleInfo_ = new global::TALNEVEX.RoleAllInfo();
            }
            input.ReadMessage(roleInfo_);
            break;
          }
          case 50: {
            if (roleMail_ == null) {
              roleMail_ = new global::TALNEVEX.RoleMailPbInfo();
            }
            input.ReadMessage(roleMail_);
            break;
          }
          case 58: {
            if (roleGiftLimit_ == null) {
              roleGiftLimit_ = new global::TALNEVEX.RoleGiftLimitPbInfo();
            }
            input.ReadMessage(roleGiftLimit_);
            break;
          }
          case 66: {
            if (roleAccount_ == null) {
              roleAccount_ = new global::TALNEVEX.RoleBriefInfo();
            }
            input.ReadMessage(roleAccount_);
            break;
          }
          case 74: {
            if (counter_ == null) {
              counter_ = new global::TALNEVEX.RoleCounterInfo();
            }
            input.ReadMessage(counter_);
            break;
          }
          case 82: {
            if (chatforbidrole_ == null) {
              chatforbidrole_ = new global::TALNEVEX.RoleChatForbidInfo();
            }
            input.ReadMessage(chatforbidrole_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Flat message of a role uid, a ulong flag, an account string and a role index, with no
  /// sub-messages, so Clone and merging are shallow value copies.
  /// </summary>
  public sealed class MsRoleModuleFlag : pb::IMessage<MsRoleModuleFlag>, global::System.IEquatable<MsRoleModuleFlag>, pb::IDeepCloneable<MsRoleModuleFlag> {
    private static readonly pb::MessageParser<MsRoleModuleFlag> _parser = new pb::MessageParser<MsRoleModuleFlag>(() => new MsRoleModuleFlag());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MsRoleModuleFlag> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 20 ties this class to the entry right after MsRoleModuleData's in
      // PbcRoleReflection's message types.
      get { return global::TALNEVEX.PbcRoleReflection.Descriptor.MessageTypes[20]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MsRoleModuleFlag() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MsRoleModuleFlag(MsRoleModuleFlag other) : this() {
      roleUid_ = other.roleUid_;
      moduleFlag_ = other.moduleFlag_;
      // Strings are immutable, so sharing the reference still gives an independent copy.
      account_ = other.account_;
      roleIndex_ = other.roleIndex_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MsRoleModuleFlag Clone() {
      return new MsRoleModuleFlag(this);
    }

    /// <summary>Field number for the "RoleUid" field.</summary>
    public const int RoleUidFieldNumber = 1;
    private ulong roleUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong RoleUid {
      get { return roleUid_; }
      set {
        roleUid_ = value;
      }
    }

    /// <summary>Field number for the "ModuleFlag" field.</summary>
    public const int ModuleFlagFieldNumber = 2;
    private ulong moduleFlag_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong ModuleFlag {
      get { return moduleFlag_; }
      set {
        moduleFlag_ = value;
      }
    }

    /// <summary>Field number for the "account" field.</summary>
    public const int AccountFieldNumber = 3;
    /// <summary>
    /// Starts as the empty string, never null, which lets Length checks elsewhere run without null
    /// guards.
    /// </summary>
    private string account_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Account {
      get { return account_; }
      set {
        // Assigning null throws an ArgumentNullException, which keeps the non-null invariant that
        // Equals, GetHashCode and WriteTo rely on.
        account_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "roleIndex" field.</summary>
    public const int RoleIndexFieldNumber = 4;
    /// <summary>
    /// Signed int32: per protobuf varint rules a negative value takes ten bytes on the wire, not
    /// four.
    /// </summary>
    private int roleIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RoleIndex {
      get { return roleIndex_; }
      set {
        roleIndex_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MsRoleModuleFlag);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MsRoleModuleFlag other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleUid != other.RoleUid) return false;
      if (ModuleFlag != other.ModuleFlag) return false;
      // String == compares content by ordinal value, so two equal account strings match even when
      // they are different instances.
      if (Account != other.Account) return false;
      if (RoleIndex != other.RoleIndex) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RoleUid != 0UL) hash ^= RoleUid.GetHashCode();
      if (ModuleFlag != 0UL) hash ^= ModuleFlag.GetHashCode();
      // An empty account contributes nothing, matching WriteTo, which also omits it.
      if (Account.Length != 0) hash ^= Account.GetHashCode();
      if (RoleIndex != 0) hash ^= RoleIndex.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RoleUid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(RoleUid);
      }
      if (ModuleFlag != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt64(ModuleFlag);
      }
      // Tag 26 is field 3 as length-delimited; WriteString emits the UTF-8 byte length followed by
      // the bytes.
      if (Account.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Account);
      }
      if (RoleIndex != 0) {
        // Tag 32 is field 4 with wire type 0 (varint).
        output.WriteRawTag(32);
        output.WriteInt32(RoleIndex);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoleUid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleUid);
      }
      if (ModuleFlag != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ModuleFlag);
      }
      if (Account.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes; e.g. RoleUid=300 and
        // Account "ab" give 1+2 plus 1+1+2, so the total is 7.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Account);
      }
      if (RoleIndex != 0) {
        // For a negative RoleIndex this adds 1+10=11 bytes, not 5.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoleIndex);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MsRoleModuleFlag other) {
      if (other == null) {
        return;
      }
      if (other.RoleUid != 0UL) {
        RoleUid = other.RoleUid;
      }
      if (other.ModuleFlag != 0UL) {
        ModuleFlag = other.ModuleFlag;
      }
      // An empty account in the source is treated as unset and never clears this instance's
      // account.
      if (other.Account.Length != 0) {
        Account = other.Account;
      }
      // A zero index in the source is treated as unset, so merging can't set RoleIndex back to 0.
      if (other.RoleIndex != 0) {
        RoleIndex = other.RoleIndex;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Same loop as MsRoleModuleData: read tags until 0, dispatch on the full tag value, and skip
      // anything unrecognized.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            RoleUid = input.ReadUInt64();
            break;
          }
          case 16: {
            ModuleFlag = input.ReadUInt64();
            break;
          }
          case 26: {
            // ReadString goes through the Account setter; the stream yields a non-null string, so
            // the null check passes.
            Account = input.ReadString();
            break;
          }
          case 32: {
            // Reads the varint as int32, so a ten-byte negative encoding comes back as the
            // original negative value.
            RoleIndex = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
