/*
 * Holds the reply to a role ban request as a protobuf message: an error code, a ban flag, a list
 * of banned role entries, optional account and ban-list submessages and an account string. Parser
 * creates empty instances and fills them through MergeFrom(CodedInputStream). WriteTo and
 * CalculateSize walk the same six fields in field-number order and must stay in step, because the
 * computed size becomes the length prefix when this message is nested in another. Scalar and
 * string fields equal to their defaults are left off the wire, so a reader cannot tell an unset
 * field from one set to its default.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  /// *
  /// @brief 角色封禁返回结构
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class BanRoleRes : pb::IMessage<BanRoleRes> {
    /// <summary>
    /// Shared by every parse, but its factory gives each parse a fresh instance, so parsed messages
    /// never share field state.
    /// </summary>
    private static readonly pb::MessageParser<BanRoleRes> _parser = new pb::MessageParser<BanRoleRes>(() => new BanRoleRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<BanRoleRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by position in the shared reflection class's message list, so
      // the index must match the order in which the schema declares its messages.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[588]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public BanRoleRes() {
    }

    /// <summary>
    /// Copy constructor behind Clone. It copies the scalars and the string as values and clones the
    /// repeated list. Each submessage is cloned only when present, so a null stays null rather than
    /// becoming an empty message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public BanRoleRes(BanRoleRes other) : this() {
      result_ = other.result_;
      isban_ = other.isban_;
      banInfo_ = other.banInfo_.Clone();
      BanAccount = other.banAccount_ != null ? other.BanAccount.Clone() : null;
      BanList = other.banList_ != null ? other.BanList.Clone() : null;
      account_ = other.account_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public BanRoleRes Clone() {
      return new BanRoleRes(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Defaults to ErrSuccess, which is also the value WriteTo, CalculateSize and MergeFrom treat
    /// as absent.
    /// </summary>
    private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    /// <summary>
    /// *
    /// @brief 错误码
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "isban" field.</summary>
    public const int IsbanFieldNumber = 2;
    private bool isban_;
    /// <summary>
    /// *
    /// bool值，确认该玩家是否被封禁，true ，已被；false ，未被
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Isban {
      get { return isban_; }
      set {
        isban_ = value;
      }
    }

    /// <summary>Field number for the "banInfo" field.</summary>
    public const int BanInfoFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with wire type 2 (3 &lt;&lt; 3 | 2 = 26), so each BanRoleInfo entry is
    /// written as its own length-delimited record.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.BanRoleInfo> _repeated_banInfo_codec
        = pb::FieldCodec.ForMessage(26, global::TALNEVEX.BanRoleInfo.Parser);
    /// <summary>
    /// Readonly and never null; callers change its contents through BanInfo but cannot replace the
    /// list itself.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.BanRoleInfo> banInfo_ = new pbc::RepeatedField<global::TALNEVEX.BanRoleInfo>();
    /// <summary>
    /// *
    /// 封禁的角色的信息
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.BanRoleInfo> BanInfo {
      get { return banInfo_; }
    }

    /// <summary>Field number for the "banAccount" field.</summary>
    public const int BanAccountFieldNumber = 4;
    private global::TALNEVEX.BanAccount banAccount_;
    /// <summary>
    /// 被封帐号的信息
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.BanAccount BanAccount {
      get { return banAccount_; }
      set {
        banAccount_ = value;
      }
    }

    /// <summary>Field number for the "banList" field.</summary>
    public const int BanListFieldNumber = 5;
    private global::TALNEVEX.BanRoleDataList banList_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.BanRoleDataList BanList {
      get { return banList_; }
      set {
        banList_ = value;
      }
    }

    /// <summary>Field number for the "account" field.</summary>
    public const int AccountFieldNumber = 6;
    /// <summary>
    /// Starts empty instead of null because the setter refuses null, and WriteTo, CalculateSize and
    /// GetHashCode read Length without a null check.
    /// </summary>
    private string account_ = "";
    /// <summary>
    /// 所属ACCID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Account {
      get { return account_; }
      set {
        // Throws ArgumentNullException for null, so the empty string is the only way to express
        // that no account is set.
        account_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as BanRoleRes);
    }

    /// <summary>
    /// Compares field by field. The repeated list is compared element by element in order, and
    /// submessages go through object.Equals, so two nulls match but a null and an empty submessage
    /// do not.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(BanRoleRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (Isban != other.Isban) return false;
      if(!banInfo_.Equals(other.banInfo_)) return false;
      if (!object.Equals(BanAccount, other.BanAccount)) return false;
      if (!object.Equals(BanList, other.BanList)) return false;
      if (Account != other.Account) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so a message with every scalar at default
      // and no submessages hashes to 1 XOR the list's hash.
      int hash = 1;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      if (Isban != false) hash ^= Isban.GetHashCode();
      hash ^= banInfo_.GetHashCode();
      if (banAccount_ != null) hash ^= BanAccount.GetHashCode();
      if (banList_ != null) hash ^= BanList.GetHashCode();
      if (Account.Length != 0) hash ^= Account.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Produces a JSON rendering for debugging, not the binary wire form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 as a varint; the enum is cast to int before writing.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
      if (Isban != false) {
        output.WriteRawTag(16);
        output.WriteBool(Isban);
      }
      // Writes nothing for an empty list; otherwise it writes one tag-26 record per entry.
      banInfo_.WriteTo(output, _repeated_banInfo_codec);
      if (banAccount_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(BanAccount);
      }
      if (banList_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(BanList);
      }
      // Tag 50 is field 6, length-delimited (6 << 3 | 2 = 50).
      if (Account.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Account);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Each present field costs one tag byte, since every tag here is below 128, plus its
      // payload. For example, a true Isban adds 1 + 1 = 2 bytes.
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (Isban != false) {
        size += 1 + 1;
      }
      size += banInfo_.CalculateSize(_repeated_banInfo_codec);
      if (banAccount_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BanAccount);
      }
      if (banList_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BanList);
      }
      if (Account.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Account);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(BanRoleRes other) {
      if (other == null) {
        return;
      }
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
      }
      if (other.Isban != false) {
        Isban = other.Isban;
      }
      banInfo_.Add(other.banInfo_);
      if (other.banAccount_ != null) {
        // A missing submessage is first created empty, so other's fields merge into this message's
        // own instance instead of sharing other's.
        if (banAccount_ == null) {
          banAccount_ = new global::TALNEVEX.BanAccount();
        }
        BanAccount.MergeFrom(other.BanAccount);
      }
      if (other.banList_ != null) {
        if (banList_ == null) {
          banList_ = new global::TALNEVEX.BanRoleDataList();
        }
        BanList.MergeFrom(other.BanList);
      }
      if (other.Account.Length != 0) {
        Account = other.Account;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Fields may arrive in any
      // order, and a tag that repeats is simply applied again.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags are skipped and their data is not kept, so serialising the message
            // again drops them.
            input.SkipLastField();
            break;
          case 8: {
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 16: {
            Isban = input.ReadBool();
            break;
          }
          case 26: {
            // Appends entries rather than replacing them, so the list grows across repeated
            // occurrences and across merges.
            banInfo_.AddEntriesFrom(input, _repeated_banInfo_codec);
            break;
          }
          case 34: {
            // A submessage field that appears more than once is merged into the same instance
            // rather than replacing it.
            if (banAccount_ == null) {
              banAccount_ = new global::TALNEVEX.BanAccount();
            }
            input.ReadMessage(banAccount_);
            break;
          }
          case 42: {
            if (banList_ == null) {
              banList_ = new global::TALNEVEX.BanRoleDataList();
            }
            input.ReadMessage(banList_);
            break;
          }
          case 50: {
            Account = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
