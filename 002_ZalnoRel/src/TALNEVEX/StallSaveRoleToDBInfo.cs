/*
 * Holds an unsigned 64-bit id, an account string, an optional nested StallSellItemsDbInfo message
 * and an unsigned 64-bit Mtime, with protobuf encoding and merging for all four. The scalars and
 * the string treat zero or empty as absent. The nested message uses null for absent, so an Info
 * that is empty but not null is still written and compared. Both reading and merging create Info
 * on demand and then merge into it, rather than replacing it.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  #region Messages
  public sealed class StallSaveRoleToDBInfo : pb::IMessage<StallSaveRoleToDBInfo> {
    private static readonly pb::MessageParser<StallSaveRoleToDBInfo> _parser = new pb::MessageParser<StallSaveRoleToDBInfo>(() => new StallSaveRoleToDBInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<StallSaveRoleToDBInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcStallReflection.Descriptor.MessageTypes[35]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public StallSaveRoleToDBInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public StallSaveRoleToDBInfo(StallSaveRoleToDBInfo other) : this() {
      roleId_ = other.roleId_;
      account_ = other.account_;
      // When Info is present, the copy gets the result of Info.Clone() instead of the source
      // reference. A null Info stays null, so the copy keeps Info absent.
      Info = other.info_ != null ? other.Info.Clone() : null;
      mtime_ = other.mtime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public StallSaveRoleToDBInfo Clone() {
      return new StallSaveRoleToDBInfo(this);
    }

    /// <summary>Field number for the "RoleId" field.</summary>
    public const int RoleIdFieldNumber = 1;
    private ulong roleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong RoleId {
      get { return roleId_; }
      set {
        roleId_ = value;
      }
    }

    /// <summary>Field number for the "Account" field.</summary>
    public const int AccountFieldNumber = 2;
    /// <summary>
    /// Defaults to empty rather than null, and the setter rejects null through
    /// ProtoPreconditions.CheckNotNull, which throws ArgumentNullException. That is why
    /// Account.Length can be read without a null check everywhere below.
    /// </summary>
    private string account_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Account {
      get { return account_; }
      set {
        account_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Info" field.</summary>
    public const int InfoFieldNumber = 3;
    /// <summary>
    /// Null means the field is absent, and the setter accepts null, which clears the field.
    /// </summary>
    private global::TALNEVEX.StallSellItemsDbInfo info_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.StallSellItemsDbInfo Info {
      get { return info_; }
      set {
        info_ = value;
      }
    }

    /// <summary>Field number for the "Mtime" field.</summary>
    public const int MtimeFieldNumber = 4;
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
      return Equals(other as StallSaveRoleToDBInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(StallSaveRoleToDBInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleId != other.RoleId) return false;
      if (Account != other.Account) return false;
      // object.Equals treats two nulls as equal and one null as unequal before it calls
      // Info.Equals. As a result, an absent Info and a present but empty Info compare unequal.
      if (!object.Equals(Info, other.Info)) return false;
      if (Mtime != other.Mtime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (RoleId != 0UL) hash ^= RoleId.GetHashCode();
      // Each non-default field is XORed into a start value of 1. Info counts whenever it is
      // non-null, which matches how Equals tells absent apart from empty.
      if (Account.Length != 0) hash ^= Account.GetHashCode();
      if (info_ != null) hash ^= Info.GetHashCode();
      if (Mtime != 0UL) hash ^= Mtime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RoleId != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(RoleId);
      }
      // Tag 18 is field 2 with the length-delimited wire type. The string is written as UTF-8
      // bytes after a prefix giving its byte length.
      if (Account.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Account);
      }
      // Tag 26 is field 3 with the length-delimited wire type. An Info that is empty but not null
      // still costs two bytes: the tag plus a zero length.
      if (info_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Info);
      }
      if (Mtime != 0UL) {
        output.WriteRawTag(32);
        output.WriteUInt64(Mtime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (RoleId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleId);
      }
      if (Account.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Account);
      }
      if (info_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Info);
      }
      if (Mtime != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Mtime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(StallSaveRoleToDBInfo other) {
      if (other == null) {
        return;
      }
      if (other.RoleId != 0UL) {
        RoleId = other.RoleId;
      }
      if (other.Account.Length != 0) {
        Account = other.Account;
      }
      // When other has Info and this instance has none, an empty one is created first and other's
      // Info is then merged into it through MergeFrom. Existing Info data is combined with the
      // incoming data rather than replaced as a whole.
      if (other.info_ != null) {
        if (info_ == null) {
          info_ = new global::TALNEVEX.StallSellItemsDbInfo();
        }
        Info.MergeFrom(other.Info);
      }
      if (other.Mtime != 0UL) {
        Mtime = other.Mtime;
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
            RoleId = input.ReadUInt64();
            break;
          }
          case 18: {
            Account = input.ReadString();
            break;
          }
          case 26: {
            // ReadMessage fills the existing Info rather than a fresh one. Several occurrences of
            // tag 26 therefore combine into one Info instead of the last one winning.
            if (info_ == null) {
              info_ = new global::TALNEVEX.StallSellItemsDbInfo();
            }
            input.ReadMessage(info_);
            break;
          }
          case 32: {
            Mtime = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}
