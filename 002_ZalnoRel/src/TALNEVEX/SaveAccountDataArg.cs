/*
 * Holds a protobuf message of nine fields: two 64-bit and five 32-bit unsigned integers, one
 * string and one RoleStatusType enum. It also has the code that copies, compares, sizes, writes
 * and reads the message. WriteTo and CalculateSize skip every field still at its default (zero,
 * empty string, RoleStatusNone), so a default instance encodes to zero bytes.
 * MergeFrom(CodedInputStream) accepts the same tags that WriteTo emits, so writing a message and
 * reading it back gives an equal message. Equals and GetHashCode both cover all nine fields, which
 * keeps hashing consistent with equality.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  public sealed class SaveAccountDataArg : pb::IMessage<SaveAccountDataArg> {
    /// <summary>
    /// Shared parser. Its factory lambda gives every parse a new empty instance, so parsed messages
    /// never share state.
    /// </summary>
    private static readonly pb::MessageParser<SaveAccountDataArg> _parser = new pb::MessageParser<SaveAccountDataArg>(() => new SaveAccountDataArg());
    public static pb::MessageParser<SaveAccountDataArg> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Picks this message's descriptor by its position in the PbcRole file's message list. The
      // index must stay in step with the schema's declaration order, or reflection and the JSON
      // text from ToString would describe the wrong type.
      get { return global::TALNEVEX.PbcRoleReflection.Descriptor.MessageTypes[54]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public SaveAccountDataArg() {
    }

    /// <summary>
    /// Copies each field one by one. Every field is a value type or an immutable string, so the
    /// copy shares nothing mutable with the source.
    /// </summary>
    public SaveAccountDataArg(SaveAccountDataArg other) : this() {
      roleUid_ = other.roleUid_;
      roleIndex_ = other.roleIndex_;
      account_ = other.account_;
      status_ = other.status_;
      deleteTime_ = other.deleteTime_;
      lastSelect_ = other.lastSelect_;
      serverId_ = other.serverId_;
      rpcId_ = other.rpcId_;
      mtime_ = other.mtime_;
    }

    public SaveAccountDataArg Clone() {
      return new SaveAccountDataArg(this);
    }

    /// <summary>Field number for the "RoleUid" field.</summary>
    public const int RoleUidFieldNumber = 1;
    private ulong roleUid_;
    public ulong RoleUid {
      get { return roleUid_; }
      set {
        roleUid_ = value;
      }
    }

    /// <summary>Field number for the "RoleIndex" field.</summary>
    public const int RoleIndexFieldNumber = 2;
    private uint roleIndex_;
    public uint RoleIndex {
      get { return roleIndex_; }
      set {
        roleIndex_ = value;
      }
    }

    /// <summary>Field number for the "Account" field.</summary>
    public const int AccountFieldNumber = 3;
    private string account_ = "";
    public string Account {
      get { return account_; }
      set {
        // Null is rejected with ArgumentNullException, so Account is never null and the
        // Account.Length checks further down cannot throw. To clear the field, assign an empty
        // string.
        account_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Status" field.</summary>
    public const int StatusFieldNumber = 4;
    /// <summary>
    /// RoleStatusNone acts as "unset": while Status holds it, the field is not written, not counted
    /// in the size, not hashed and not merged.
    /// </summary>
    private global::TALNEVEX.RoleStatusType status_ = global::TALNEVEX.RoleStatusType.RoleStatusNone;
    public global::TALNEVEX.RoleStatusType Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    /// <summary>Field number for the "DeleteTime" field.</summary>
    public const int DeleteTimeFieldNumber = 5;
    private ulong deleteTime_;
    public ulong DeleteTime {
      get { return deleteTime_; }
      set {
        deleteTime_ = value;
      }
    }

    /// <summary>Field number for the "LastSelect" field.</summary>
    public const int LastSelectFieldNumber = 6;
    private uint lastSelect_;
    public uint LastSelect {
      get { return lastSelect_; }
      set {
        lastSelect_ = value;
      }
    }

    /// <summary>Field number for the "ServerId" field.</summary>
    public const int ServerIdFieldNumber = 7;
    private uint serverId_;
    public uint ServerId {
      get { return serverId_; }
      set {
        serverId_ = value;
      }
    }

    /// <summary>Field number for the "RpcId" field.</summary>
    public const int RpcIdFieldNumber = 8;
    private uint rpcId_;
    public uint RpcId {
      get { return rpcId_; }
      set {
        rpcId_ = value;
      }
    }

    /// <summary>Field number for the "Mtime" field.</summary>
    public const int MtimeFieldNumber = 9;
    private ulong mtime_;
    public ulong Mtime {
      get { return mtime_; }
      set {
        mtime_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as SaveAccountDataArg);
    }

    /// <summary>
    /// Compares every field by value. Account uses string equality, so two different string
    /// instances with the same text still match.
    /// </summary>
    public bool Equals(SaveAccountDataArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleUid != other.RoleUid) return false;
      if (RoleIndex != other.RoleIndex) return false;
      if (Account != other.Account) return false;
      if (Status != other.Status) return false;
      if (DeleteTime != other.DeleteTime) return false;
      if (LastSelect != other.LastSelect) return false;
      if (ServerId != other.ServerId) return false;
      if (RpcId != other.RpcId) return false;
      if (Mtime != other.Mtime) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each non-default field. Defaults add nothing, so a fresh
    /// instance hashes to 1, and equal messages always hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (RoleUid != 0UL) hash ^= RoleUid.GetHashCode();
      if (RoleIndex != 0) hash ^= RoleIndex.GetHashCode();
      if (Account.Length != 0) hash ^= Account.GetHashCode();
      if (Status != global::TALNEVEX.RoleStatusType.RoleStatusNone) hash ^= Status.GetHashCode();
      if (DeleteTime != 0UL) hash ^= DeleteTime.GetHashCode();
      if (LastSelect != 0) hash ^= LastSelect.GetHashCode();
      if (ServerId != 0) hash ^= ServerId.GetHashCode();
      if (RpcId != 0) hash ^= RpcId.GetHashCode();
      if (Mtime != 0UL) hash ^= Mtime.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each non-default field as a one-byte tag and then its value, in field-number order. A
    /// tag is (field number &lt;&lt; 3) | wire type: RoleUid is field 1 varint, 1&lt;&lt;3|0 = 8;
    /// Account is field 3 length-delimited, 3&lt;&lt;3|2 = 26; Mtime is field 9 varint,
    /// 9&lt;&lt;3|0 = 72.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (RoleUid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(RoleUid);
      }
      if (RoleIndex != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(RoleIndex);
      }
      if (Account.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Account);
      }
      if (Status != global::TALNEVEX.RoleStatusType.RoleStatusNone) {
        output.WriteRawTag(32);
        // The enum is written as its int value, so a number outside the declared members still
        // round-trips.
        output.WriteEnum((int) Status);
      }
      if (DeleteTime != 0UL) {
        output.WriteRawTag(40);
        output.WriteUInt64(DeleteTime);
      }
      if (LastSelect != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(LastSelect);
      }
      if (ServerId != 0) {
        output.WriteRawTag(56);
        output.WriteUInt32(ServerId);
      }
      if (RpcId != 0) {
        output.WriteRawTag(64);
        output.WriteUInt32(RpcId);
      }
      if (Mtime != 0UL) {
        output.WriteRawTag(72);
        output.WriteUInt64(Mtime);
      }
    }

    /// <summary>
    /// Must agree with WriteTo byte for byte. Each present field costs one tag byte, since field
    /// numbers up to 15 fit in one, plus its varint or length-prefixed size. Example: RoleUid = 300
    /// needs a 2-byte varint, so 3 bytes in all. A 5-character ASCII Account gives 1 + 1 + 5 = 7.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (RoleUid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleUid);
      }
      if (RoleIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RoleIndex);
      }
      if (Account.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Account);
      }
      if (Status != global::TALNEVEX.RoleStatusType.RoleStatusNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Status);
      }
      if (DeleteTime != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(DeleteTime);
      }
      if (LastSelect != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LastSelect);
      }
      if (ServerId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ServerId);
      }
      if (RpcId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RpcId);
      }
      if (Mtime != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Mtime);
      }
      return size;
    }

    /// <summary>
    /// Copies only the fields of other that are non-default. A zero, empty or RoleStatusNone value
    /// in other leaves the current value in place, so a merge can never reset a field. A null other
    /// does nothing.
    /// </summary>
    public void MergeFrom(SaveAccountDataArg other) {
      if (other == null) {
        return;
      }
      if (other.RoleUid != 0UL) {
        RoleUid = other.RoleUid;
      }
      if (other.RoleIndex != 0) {
        RoleIndex = other.RoleIndex;
      }
      if (other.Account.Length != 0) {
        Account = other.Account;
      }
      if (other.Status != global::TALNEVEX.RoleStatusType.RoleStatusNone) {
        Status = other.Status;
      }
      if (other.DeleteTime != 0UL) {
        DeleteTime = other.DeleteTime;
      }
      if (other.LastSelect != 0) {
        LastSelect = other.LastSelect;
      }
      if (other.ServerId != 0) {
        ServerId = other.ServerId;
      }
      if (other.RpcId != 0) {
        RpcId = other.RpcId;
      }
      if (other.Mtime != 0UL) {
        Mtime = other.Mtime;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at the end of the input. If the same tag appears twice, the
      // later value overwrites the earlier one.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags not listed here are skipped and not stored, so WriteTo will not write them out
            // again. This includes a known field number sent with another wire type.
            input.SkipLastField();
            break;
          case 8: {
            RoleUid = input.ReadUInt64();
            break;
          }
          case 16: {
            RoleIndex = input.ReadUInt32();
            break;
          }
          case 26: {
            Account = input.ReadString();
            break;
          }
          case 32: {
            // Assigns the field directly. The int is cast with no range check, so an unknown enum
            // number is kept as it is.
            status_ = (global::TALNEVEX.RoleStatusType) input.ReadEnum();
            break;
          }
          case 40: {
            DeleteTime = input.ReadUInt64();
            break;
          }
          case 48: {
            LastSelect = input.ReadUInt32();
            break;
          }
          case 56: {
            ServerId = input.ReadUInt32();
            break;
          }
          case 64: {
            RpcId = input.ReadUInt32();
            break;
          }
          case 72: {
            Mtime = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
