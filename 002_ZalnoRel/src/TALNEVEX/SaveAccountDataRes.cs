/*
 * Holds three protobuf messages that follow SaveAccountDataArg in the same descriptor list.
 * SaveAccountDataRes carries an account, a role uid, an optional nested RoleBriefInfo and an
 * ErrorCode result. GetAccountRoleDataArg holds only an account string. GetAccountRoleDataRes
 * holds a result and an optional nested LoadAccountData. Scalar fields at their default (empty
 * string, zero, ErrSuccess) are left out of WriteTo, CalculateSize, GetHashCode and merging.
 * Nested messages are tracked by null instead, so a present but empty nested message is still
 * written, and merging or parsing into one combines with the existing instance rather than
 * replacing it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  public sealed class SaveAccountDataRes : pb::IMessage<SaveAccountDataRes> {
    private static readonly pb::MessageParser<SaveAccountDataRes> _parser = new pb::MessageParser<SaveAccountDataRes>(() => new SaveAccountDataRes());
    public static pb::MessageParser<SaveAccountDataRes> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 55 comes right after SaveAccountDataArg's 54, and the three classes here take 55 to
      // 57. These must stay in the schema's declaration order.
      get { return global::TALNEVEX.PbcRoleReflection.Descriptor.MessageTypes[55]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public SaveAccountDataRes() {
    }

    public SaveAccountDataRes(SaveAccountDataRes other) : this() {
      account_ = other.account_;
      roleUid_ = other.roleUid_;
      // Calls Clone on the nested message instead of assigning the reference. A null BriefData
      // stays null.
      BriefData = other.briefData_ != null ? other.BriefData.Clone() : null;
      result_ = other.result_;
    }

    public SaveAccountDataRes Clone() {
      return new SaveAccountDataRes(this);
    }

    /// <summary>Field number for the "Account" field.</summary>
    public const int AccountFieldNumber = 1;
    private string account_ = "";
    public string Account {
      get { return account_; }
      set {
        // Rejects null with ArgumentNullException, so Account.Length is always safe to read in the
        // methods below.
        account_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "RoleUid" field.</summary>
    public const int RoleUidFieldNumber = 2;
    private ulong roleUid_;
    public ulong RoleUid {
      get { return roleUid_; }
      set {
        roleUid_ = value;
      }
    }

    /// <summary>Field number for the "BriefData" field.</summary>
    public const int BriefDataFieldNumber = 3;
    /// <summary>
    /// Null means the field is absent. Unlike the scalars, there is no default value, so presence
    /// is tracked by the reference itself.
    /// </summary>
    private global::TALNEVEX.RoleBriefInfo briefData_;
    public global::TALNEVEX.RoleBriefInfo BriefData {
      get { return briefData_; }
      set {
        briefData_ = value;
      }
    }

    /// <summary>Field number for the "Result" field.</summary>
    public const int ResultFieldNumber = 4;
    /// <summary>
    /// ErrSuccess is the default and is never written, so a reader sees success whenever the field
    /// is missing from the bytes.
    /// </summary>
    private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    public global::TALNEVEX.ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as SaveAccountDataRes);
    }

    public bool Equals(SaveAccountDataRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Account != other.Account) return false;
      if (RoleUid != other.RoleUid) return false;
      // object.Equals handles null on either side and otherwise calls the nested message's Equals.
      // Two absent BriefData values therefore compare equal.
      if (!object.Equals(BriefData, other.BriefData)) return false;
      if (Result != other.Result) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Account.Length != 0) hash ^= Account.GetHashCode();
      if (RoleUid != 0UL) hash ^= RoleUid.GetHashCode();
      // Adds to the hash only when the nested message is present, matching how Equals treats two
      // nulls as equal.
      if (briefData_ != null) hash ^= BriefData.GetHashCode();
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags are (field &lt;&lt; 3) | wire type. Account is 1&lt;&lt;3|2 = 10, RoleUid is
    /// 2&lt;&lt;3|0 = 16, BriefData is 3&lt;&lt;3|2 = 26 and Result is 4&lt;&lt;3|0 = 32.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Account.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Account);
      }
      if (RoleUid != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt64(RoleUid);
      }
      if (briefData_ != null) {
        output.WriteRawTag(26);
        // WriteMessage writes the nested size as a varint and then its bytes. An empty but present
        // BriefData still produces the two bytes 26, 0.
        output.WriteMessage(BriefData);
      }
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(32);
        output.WriteEnum((int) Result);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Account.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Account);
      }
      if (RoleUid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleUid);
      }
      if (briefData_ != null) {
        // ComputeMessageSize includes the length prefix, so an empty nested message costs 1 + 1 =
        // 2. This matches the two bytes WriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BriefData);
      }
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      return size;
    }

    public void MergeFrom(SaveAccountDataRes other) {
      if (other == null) {
        return;
      }
      if (other.Account.Length != 0) {
        Account = other.Account;
      }
      if (other.RoleUid != 0UL) {
        RoleUid = other.RoleUid;
      }
      // Merges into the existing BriefData instead of replacing it, creating an empty instance
      // first when there is none.
      if (other.briefData_ != null) {
        if (briefData_ == null) {
          briefData_ = new global::TALNEVEX.RoleBriefInfo();
        }
        BriefData.MergeFrom(other.BriefData);
      }
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Tag 0 marks the end of the input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Account = input.ReadString();
            break;
          }
          case 16: {
            RoleUid = input.ReadUInt64();
            break;
          }
          case 26: {
            // If field 3 appears more than once, each occurrence merges into the same instance
            // instead of starting a new one, as protobuf specifies for embedded messages.
            if (briefData_ == null) {
              briefData_ = new global::TALNEVEX.RoleBriefInfo();
            }
            input.ReadMessage(briefData_);
            break;
          }
          case 32: {
            // The value is cast straight to ErrorCode with no range check, so unknown codes are
            // kept as numbers.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// A message with a single Account string at field 1. A default instance encodes to zero bytes
  /// and hashes to 1.
  /// </summary>
  public sealed class GetAccountRoleDataArg : pb::IMessage<GetAccountRoleDataArg> {
    private static readonly pb::MessageParser<GetAccountRoleDataArg> _parser = new pb::MessageParser<GetAccountRoleDataArg>(() => new GetAccountRoleDataArg());
    public static pb::MessageParser<GetAccountRoleDataArg> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcRoleReflection.Descriptor.MessageTypes[56]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GetAccountRoleDataArg() {
    }

    /// <summary>
    /// Only an immutable string is copied, so source and copy share nothing mutable.
    /// </summary>
    public GetAccountRoleDataArg(GetAccountRoleDataArg other) : this() {
      account_ = other.account_;
    }

    public GetAccountRoleDataArg Clone() {
      return new GetAccountRoleDataArg(this);
    }

    /// <summary>Field number for the "Account" field.</summary>
    public const int AccountFieldNumber = 1;
    private string account_ = "";
    public string Account {
      get { return account_; }
      set {
        account_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as GetAccountRoleDataArg);
    }

    public bool Equals(GetAccountRoleDataArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Account != other.Account) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Account.Length != 0) hash ^= Account.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Account.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Account);
      }
    }

    /// <summary>
    /// Example: Account "abc" gives 1 tag byte, 1 length byte and 3 data bytes, 5 in total.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Account.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Account);
      }
      return size;
    }

    /// <summary>
    /// An empty Account in other leaves this message's Account unchanged. A null other does
    /// nothing.
    /// </summary>
    public void MergeFrom(GetAccountRoleDataArg other) {
      if (other == null) {
        return;
      }
      if (other.Account.Length != 0) {
        Account = other.Account;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Tag 10 is field 1 with wire type 2 (length-delimited).
          case 10: {
            Account = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// A message whose Result is field 1 and whose optional nested LoadAccountData is field 2. In
  /// SaveAccountDataRes, Result is field 4.
  /// </summary>
  public sealed class GetAccountRoleDataRes : pb::IMessage<GetAccountRoleDataRes> {
    private static readonly pb::MessageParser<GetAccountRoleDataRes> _parser = new pb::MessageParser<GetAccountRoleDataRes>(() => new GetAccountRoleDataRes());
    public static pb::MessageParser<GetAccountRoleDataRes> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcRoleReflection.Descriptor.MessageTypes[57]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GetAccountRoleDataRes() {
    }

    public GetAccountRoleDataRes(GetAccountRoleDataRes other) : this() {
      result_ = other.result_;
      // Calls Clone on the nested message rather than sharing the reference. A null AccountData
      // stays null.
      AccountData = other.accountData_ != null ? other.AccountData.Clone() : null;
    }

    public GetAccountRoleDataRes Clone() {
      return new GetAccountRoleDataRes(this);
    }

    /// <summary>Field number for the "Result" field.</summary>
    public const int ResultFieldNumber = 1;
    private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    public global::TALNEVEX.ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "AccountData" field.</summary>
    public const int AccountDataFieldNumber = 2;
    private global::TALNEVEX.LoadAccountData accountData_;
    public global::TALNEVEX.LoadAccountData AccountData {
      get { return accountData_; }
      set {
        accountData_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as GetAccountRoleDataRes);
    }

    public bool Equals(GetAccountRoleDataRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (!object.Equals(AccountData, other.AccountData)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // An ErrSuccess result and an absent AccountData both leave the hash at 1.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      if (accountData_ != null) hash ^= AccountData.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags: Result is field 1 varint, 1&lt;&lt;3|0 = 8. AccountData is field 2 length-delimited,
    /// 2&lt;&lt;3|2 = 18.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
      if (accountData_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(AccountData);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (accountData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AccountData);
      }
      return size;
    }

    public void MergeFrom(GetAccountRoleDataRes other) {
      if (other == null) {
        return;
      }
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
      }
      // Merges into the current AccountData, first creating an empty LoadAccountData if this
      // message has none. A non-success Result in other overwrites this one, but ErrSuccess in
      // other leaves it unchanged.
      if (other.accountData_ != null) {
        if (accountData_ == null) {
          accountData_ = new global::TALNEVEX.LoadAccountData();
        }
        AccountData.MergeFrom(other.AccountData);
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // Cast without a range check, so an unknown error number is stored as it is.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 18: {
            // Repeated field-2 entries merge into one LoadAccountData instance rather than
            // replacing it.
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

}

#endregion Designer generated code
