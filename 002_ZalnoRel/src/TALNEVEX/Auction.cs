/*
 * Sets up the schema for a group of auction messages and implements one of them,
 * AuctionRoleDBData, as a Protocol Buffers message. The static reflection class decodes an
 * embedded descriptor once and links it to two dependency descriptors. It then pairs each listed
 * CLR type with its parser and property names, in a fixed order. AuctionRoleDBData finds its own
 * descriptor by position in that shared descriptor, so the order of the type-info list must stay
 * aligned with it. Its serialization methods treat fields at default values (0 or null) as absent,
 * and CalculateSize must agree byte for byte with WriteTo.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>Holder for reflection information generated from PbcAuction.proto</summary>
  public static class PbcAuctionReflection {

    #region Descriptor
    /// <summary>File descriptor for PbcAuction.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The runtime runs the static constructor before this getter's first use, so callers never
      // see the field unset.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the class is first used; a malformed string or descriptor throws here, and
    /// every later access then fails with a TypeInitializationException.
    /// </summary>
    static PbcAuctionReflection() {
      // The joined pieces form one base64 text holding the serialized schema, and any edit to them
      // changes what the parsers and reflection see.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFwYmNfYXVjdGlvbi5wcm90bxIES0tTRxoYZW51bWNfdW5jbGFzc2lmaWVk",
            "LnByb3RvGhFwYmNfZ2FtZWxpYi5wcm90byJqChFBdWN0aW9uUm9sZURCRGF0",
            "YRIQCghyb2xlX3VpZBgBIAEoBBItCgxyb2xlX2RiX2luZm8YAiABKAsyFy5L",
            "S1NHLkF1Y3Rpb25Sb2xlREJJbmZvEhQKDG9wZXJhdGVfdHlwZRgDIAEoBSLj",
            "AQoRQXVjdGlvbkl0ZW1QYkluZm8SEgoKYXVjdGlvbl9pZBgBIAEoBRINCgVj",
            "b3VudBgCIAEoBRIYChBlbmRfYXVjdGlvbl90aW1lGAMgASgFEhAKCGl0ZW1f",
            "dWlkGAQgASgEEhUKDWlzX2luX2F1Y3Rpb24YBSABKAgSDwoHaXNfaW5pdBgG",
            "IAEoCBIVCg1jdXJfYmliX3ByaWNlGAcgASgFEhQKDG15X2JpYl9wcmljZRgI",
            "IAEoBRIqCgpiaWxsX3N0YXRlGAkgASgOMhYuS0tTRy5BdWN0aW9uQmlsbFN0",
            "YXRlIhMKEUdldEF1Y3Rpb25JbmZvQXJnIoYBChFHZXRBdWN0aW9uSW5mb1Jl",
            "cxIjCgplcnJvcl9jb2RlGAEgASgOMg8uS0tTRy5FcnJvckNvZGUSMgoRYXVj",
            "dGlvbl9pdGVtX2luZm8YAiADKAsyFy5LS1NHLkF1Y3Rpb25JdGVtUGJJbmZv",
            "EhgKEGZvbGxvd19pdGVtX2xpc3QYAyADKAUiOgoUQXVjdGlvbkZvbGxvd0l0",
            "ZW1BcmcSDwoHaXRlbV9pZBgBIAEoBRIRCglpc19mb2xsb3cYAiABKAgiOwoU",
            "QXVjdGlvbkZvbGxvd0l0ZW1SZXMSIwoKZXJyb3JfY29kZRgBIAEoDjIPLktL",
            "U0cuRXJyb3JDb2RlIjUKEEZvbGxvd2VySXRlbUxpc3QSEAoIcm9sZV91aWQY",
            "ASABKAQSDwoHaXRlbV9pZBgCIAMoDSJNChFBdWN0aW9uSXRlbUJpYkFyZxIQ",
            "CghpdGVtX3VpZBgBIAEoBBITCgtpc19hdXRvX2JpYhgCIAEoCBIRCgliaWJf",
            "cHJpY2UYAyABKA0iOAoRQXVjdGlvbkl0ZW1CaWJSZXMSIwoKZXJyb3JfY29k",
            "ZRgBIAEoDjIPLktLU0cuRXJyb3JDb2RlIigKFEF1Y3Rpb25CaWxsQ2FuY2Vs",
            "QXJnEhAKCGl0ZW1fdWlkGAEgASgEIjsKFEF1Y3Rpb25CaWxsQ2FuY2VsUmVz",
            "EiMKCmVycm9yX2NvZGUYASABKA4yDy5LS1NHLkVycm9yQ29kZSJjCg9BdWN0",
            "aW9uQmlsbEluZm8SEAoIaXRlbV91aWQYASABKAQSEgoKYXVjdGlvbl9pZBgC",
            "IAEoBRIqCgpiaWxsX2JyaWVmGAMgASgLMhYuS0tTRy5BdWN0aW9uQmlsbEJy",
            "aWVmIpcBChFBdWN0aW9uUm9sZURCSW5mbxIYChBmb2xsb3dfaXRlbV9saXN0",
            "GAEgAygFEjEKEnJvbGVfY3VyX2JpbGxfaW5mbxgCIAMoCzIVLktLU0cuQXVj",
            "dGlvbkJpbGxJbmZvEjUKFnJvbGVfaGlzdG9yeV9iaWxsX2xpc3QYAyADKAsy",
            "FS5LS1NHLkF1Y3Rpb25CaWxsSW5mbyJ0ChBBdWN0aW9uQmlsbEJyaWVmEhMK",
            "C2NyZWF0ZV90aW1lGAEgASgFEhIKCmJpYl9yZXN1bHQYAiABKA0SEAoIcm9s",
            "ZV91aWQYAyABKAQSJQoFc3RhdGUYBCABKA4yFi5LS1NHLkF1Y3Rpb25CaWxs",
            "U3RhdGUiHAoaQXVjdGlvbktlZXBBbGl2ZU5vdGlmeURhdGEiQgoTQXVjdGlv",
            "bkl0ZW1QYk5vdGlmeRIrCgppdGVtX2luZm9zGAEgAygLMhcuS0tTRy5BdWN0",
            "aW9uSXRlbVBiSW5mb0ICSANiBnByb3RvMw=="));
      // The dependency descriptors resolve types declared in other schema files. The type-info
      // entries are paired with the descriptor's messages by position, and each name array must
      // list the properties in field order for reflection to bind them.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::TALNEVEX.EnumcUnclassifiedReflection.Descriptor, global::TALNEVEX.PbcGamelibReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.AuctionRoleDBData), global::TALNEVEX.AuctionRoleDBData.Parser, new[]{ "RoleUid", "RoleDbInfo", "OperateType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.AuctionItemPbInfo), global::TALNEVEX.AuctionItemPbInfo.Parser, new[]{ "AuctionId", "Count", "EndAuctionTime", "ItemUid", "IsInAuction", "IsInit", "CurBibPrice", "MyBibPrice", "BillState" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetAuctionInfoArg), global::TALNEVEX.GetAuctionInfoArg.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetAuctionInfoRes), global::TALNEVEX.GetAuctionInfoRes.Parser, new[]{ "ErrorCode", "AuctionItemInfo", "FollowItemList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.AuctionFollowItemArg), global::TALNEVEX.AuctionFollowItemArg.Parser, new[]{ "ItemId", "IsFollow" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.AuctionFollowItemRes), global::TALNEVEX.AuctionFollowItemRes.Parser, new[]{ "ErrorCode" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.FollowerItemList), global::TALNEVEX.FollowerItemList.Parser, new[]{ "RoleUid", "ItemId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.AuctionItemBibArg), global::TALNEVEX.AuctionItemBibArg.Parser, new[]{ "ItemUid", "IsAutoBib", "BibPrice" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.AuctionItemBibRes), global::TALNEVEX.AuctionItemBibRes.Parser, new[]{ "ErrorCode" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.AuctionBillCancelArg), global::TALNEVEX.AuctionBillCancelArg.Parser, new[]{ "ItemUid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.AuctionBillCancelRes), global::TALNEVEX.AuctionBillCancelRes.Parser, new[]{ "ErrorCode" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.AuctionBillInfo), global::TALNEVEX.AuctionBillInfo.Parser, new[]{ "ItemUid", "AuctionId", "BillBrief" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.AuctionRoleDBInfo), global::TALNEVEX.AuctionRoleDBInfo.Parser, new[]{ "FollowItemList", "RoleCurBillInfo", "RoleHistoryBillList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.AuctionBillBrief), global::TALNEVEX.AuctionBillBrief.Parser, new[]{ "CreateTime", "BibResult", "RoleUid", "State" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.AuctionKeepAliveNotifyData), global::TALNEVEX.AuctionKeepAliveNotifyData.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.AuctionItemPbNotify), global::TALNEVEX.AuctionItemPbNotify.Parser, new[]{ "ItemInfos" }, null, null, null)
          }));
    }
    #endregion
  }
  #region Messages
  /// <summary>
  /// On the wire a field equal to its default is indistinguishable from an unset one, so a RoleUid
  /// of 0 reads back as simply absent.
  /// </summary>
  public sealed class AuctionRoleDBData : pb::IMessage<AuctionRoleDBData> {
    /// <summary>
    /// One shared parser serves every parse and builds each result through the parameterless
    /// constructor.
    /// </summary>
    private static readonly pb::MessageParser<AuctionRoleDBData> _parser = new pb::MessageParser<AuctionRoleDBData>(() => new AuctionRoleDBData());
    public static pb::MessageParser<AuctionRoleDBData> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 0 ties this class to the first entry of the type-info list in
      // PbcAuctionReflection; reordering that list without updating this index breaks reflection.
      get { return global::TALNEVEX.PbcAuctionReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AuctionRoleDBData() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AuctionRoleDBData(AuctionRoleDBData other) : this() {
      roleUid_ = other.roleUid_;
      RoleDbInfo = other.roleDbInfo_ != null ? other.RoleDbInfo.Clone() : null;
      operateType_ = other.operateType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AuctionRoleDBData Clone() {
      return new AuctionRoleDBData(this);
    }

    /// <summary>Field number for the "role_uid" field.</summary>
    public const int RoleUidFieldNumber = 1;
    private ulong roleUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong RoleUid {
      get { return roleUid_; }
      set {
        roleUid_ = value;
      }
    }

    /// <summary>Field number for the "role_db_info" field.</summary>
    public const int RoleDbInfoFieldNumber = 2;
    /// <summary>
    /// Null means absent, so code reading RoleDbInfo must check for null before using it.
    /// </summary>
    private global::TALNEVEX.AuctionRoleDBInfo roleDbInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.AuctionRoleDBInfo RoleDbInfo {
      get { return roleDbInfo_; }
      set {
        roleDbInfo_ = value;
      }
    }

    /// <summary>Field number for the "operate_type" field.</summary>
    public const int OperateTypeFieldNumber = 3;
    /// <summary>
    /// Any int is accepted; a negative value is sign-extended on the wire and always costs 10 bytes
    /// as an int32 varint.
    /// </summary>
    private int operateType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int OperateType {
      get { return operateType_; }
      set {
        operateType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AuctionRoleDBData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AuctionRoleDBData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleUid != other.RoleUid) return false;
      // object.Equals treats two null RoleDbInfo values as equal, but null and an empty instance
      // as different.
      if (!object.Equals(RoleDbInfo, other.RoleDbInfo)) return false;
      if (OperateType != other.OperateType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in only non-default fields, so a message with all defaults
      // hashes to 1 and equal messages always hash equally.
      int hash = 1;
      if (RoleUid != 0UL) hash ^= RoleUid.GetHashCode();
      if (roleDbInfo_ != null) hash ^= RoleDbInfo.GetHashCode();
      if (OperateType != 0) hash ^= OperateType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Gives a JSON rendering meant for logs and debugging, not for parsing back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RoleUid != 0UL) {
        // Each tag is (field number << 3) | wire type. Here 8 is field 1 as a varint, so a RoleUid
        // of 5 is written as bytes 0x08 0x05.
        output.WriteRawTag(8);
        output.WriteUInt64(RoleUid);
      }
      if (roleDbInfo_ != null) {
        // 18 is field 2 with the length-delimited wire type. WriteMessage writes the nested size
        // as a prefix and then the nested bytes.
        output.WriteRawTag(18);
        output.WriteMessage(RoleDbInfo);
      }
      if (OperateType != 0) {
        // 24 is field 3 as a varint.
        output.WriteRawTag(24);
        output.WriteInt32(OperateType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each present field costs one tag byte plus its encoded value. For example, a RoleUid of
      // 300 needs a 2-byte varint, so it adds 3; the conditions must mirror WriteTo exactly.
      int size = 0;
      if (RoleUid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleUid);
      }
      if (roleDbInfo_ != null) {
        // ComputeMessageSize includes the length prefix as well as the nested message's own size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RoleDbInfo);
      }
      if (OperateType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(OperateType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AuctionRoleDBData other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Scalars are overwritten only when the source value is non-default, so a merge can never
      // reset a field back to zero.
      if (other.RoleUid != 0UL) {
        RoleUid = other.RoleUid;
      }
      if (other.roleDbInfo_ != null) {
        // When this side has no nested message, a fresh one is created and filled, so the result
        // doesn't hold a reference to the source's instance.
        if (roleDbInfo_ == null) {
          roleDbInfo_ = new global::TALNEVEX.AuctionRoleDBInfo();
        }
        RoleDbInfo.MergeFrom(other.RoleDbInfo);
      }
      if (other.OperateType != 0) {
        OperateType = other.OperateType;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length-limited nested message,
      // which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped so that data carrying extra fields still parses; those
            // fields are dropped and are not written back out.
            input.SkipLastField();
            break;
          case 8: {
            // If the same field appears more than once, the last value read wins.
            RoleUid = input.ReadUInt64();
            break;
          }
          case 18: {
            // Repeated occurrences of field 2 merge into the same nested instance instead of
            // replacing it, as the protobuf rules for message fields require.
            if (roleDbInfo_ == null) {
              roleDbInfo_ = new global::TALNEVEX.AuctionRoleDBInfo();
            }
            input.ReadMessage(roleDbInfo_);
            break;
          }
          case 24: {
            OperateType = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
