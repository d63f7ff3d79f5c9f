/*
 * Registers the protobuf descriptor for a set of stall messages and implements one of them,
 * StallGetMarkInfoArg, in full. The PbcStallReflection static constructor decodes an embedded
 * serialized file descriptor and links it to four dependency descriptors. It also pairs each
 * message type, by position, with its CLR type, parser and property names. StallGetMarkInfoArg
 * reads its own descriptor by index 0 from that file, so the table order must match the order of
 * messages in the serialized data. The message carries one int32 Id as field 1, which is written
 * only when nonzero and read back by a tag loop that skips unknown tags.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>Holder for reflection information generated from pbc_stall.proto</summary>
  public static class PbcStallReflection {

    #region Descriptor
    /// <summary>File descriptor for pbc_stall.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property runs the static constructor first if it has not yet run, so callers
      // never observe the field before it is assigned.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned exactly once, in the static constructor, and never changed afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once per application domain, before the first access to any static member of this
    /// class. Touching the dependency Descriptor properties below can trigger those classes' own
    /// static constructors in turn.
    /// </summary>
    static PbcStallReflection() {
      // The serialized descriptor is stored as base64 in chunks that are concatenated and then
      // decoded. Any edit must leave the result valid base64 and consistent with the type table
      // passed to FromGeneratedCode.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg9wYmNfc3RhbGwucHJvdG8SBEtLU0caFnBiY191bmNsYXNzaWZpZWQucHJv",
            "dG8aGGVudW1jX3VuY2xhc3NpZmllZC5wcm90bxoRcGJjX2dhbWVsaWIucHJv",
            "dG8aEHBiY19jb21tb24ucHJvdG8iIQoTU3RhbGxHZXRNYXJrSW5mb0FyZxIK",
            "CgJpZBgBIAEoBSJ/ChNTdGFsbEdldE1hcmtJbmZvUmVzEiMKCmVycm9yX2Nv",
            "ZGUYASABKA4yDy5LS1NHLkVycm9yQ29kZRIoCgltYXJrX2xpc3QYAiADKAsy",
            "FS5LS1NHLlN0YWxsTWFya1BiSW5mbxIZChFuZXh0X3JlZnJlc2hfdGltZRgD",
            "IAEoAyJjCg9TdGFsbE1hcmtQYkluZm8SCgoCaWQYASABKAUSDQoFY291bnQY",
            "AiABKAUSNQoQc2Vjb25kX21hcmtfbGlzdBgDIAMoCzIbLktLU0cuU3RhbGxT",
            "ZWNvbmRNYXJrUGJJbmZvIiYKE1N0YWxsR2V0SXRlbUluZm9BcmcSDwoHaXRl",
            "bV9pZBgBIAEoDSJ/ChNTdGFsbEdldEl0ZW1JbmZvUmVzEiMKCmVycm9yX2Nv",
            "ZGUYASABKA4yDy5LS1NHLkVycm9yQ29kZRIoCglpdGVtX2xpc3QYAiADKAsy",
            "FS5LS1NHLlN0YWxsSXRlbVBiSW5mbxIZChFuZXh0X3JlZnJlc2hfdGltZRgD",
            "IAEoAyJ8Cg9TdGFsbEl0ZW1QYkluZm8SEQoJaXRlbV91dWlkGAEgASgDEiAK",
            "CWl0ZW1faW5mbxgCIAEoCzINLktLU0cuUm9fSXRlbRISCgppdGVtX3ByaWNl",
            "GAMgASgDEg0KBW1vbmV5GAQgASgDEhEKCWxlZnRfdGltZRgFIAEoBSI4Cg9T",
            "dGFsbEl0ZW1CdXlBcmcSEQoJaXRlbV91dWlkGAEgASgDEhIKCml0ZW1fY291",
            "bnQYAiABKAMiMQoPU3RhbGxJdGVtQnV5UmVzEh4KBWVycm9yGAEgASgLMg8u",
            "S0tTRy5FcnJvckluZm8iEQoPU3RhbGxSZWZyZXNoQXJnIjYKD1N0YWxsUmVm",
            "cmVzaFJlcxIjCgplcnJvcl9jb2RlGAEgASgOMg8uS0tTRy5FcnJvckNvZGUi",
            "FQoTU3RhbGxHZXRTZWxsSW5mb0FyZyJkChNTdGFsbEdldFNlbGxJbmZvUmVz",
            "EiMKCmVycm9yX2NvZGUYASABKA4yDy5LS1NHLkVycm9yQ29kZRIoCglpdGVt",
            "X2xpc3QYAiADKAsyFS5LS1NHLlN0YWxsSXRlbVBiSW5mbyItChpTdGFsbEdl",
            "dFByZVNlbGxJdGVtSW5mb0FyZxIPCgdpdGVtX2lkGAEgASgNIlUKGlN0YWxs",
            "R2V0UHJlU2VsbEl0ZW1JbmZvUmVzEiMKCmVycm9yX2NvZGUYASABKA4yDy5L",
            "S1NHLkVycm9yQ29kZRISCgpiYXNlX3ByaWNlGAIgASgDIjwKEFN0YWxsU2Vs",
            "bEl0ZW1BcmcSKAoJaXRlbV9saXN0GAEgAygLMhUuS0tTRy5TdGFsbEl0ZW1Q",
            "YkluZm8iNwoQU3RhbGxTZWxsSXRlbVJlcxIjCgplcnJvcl9jb2RlGAEgASgO",
            "Mg8uS0tTRy5FcnJvckNvZGUiOgoWU3RhbGxTZWxsSXRlbUNhbmNlbEFyZxIg",
            "CglpdGVtX2xpc3QYASADKAsyDS5LS1NHLlBCaW50NjQiOAoWU3RhbGxTZWxs",
            "SXRlbUNhbmNlbFJlcxIeCgVlcnJvchgBIAEoCzIPLktLU0cuRXJyb3JJbmZv",
            "IiYKEVN0YWxsRHJhd01vbmV5QXJnEhEKCWl0ZW1fdXVpZBgBIAEoAyI4ChFT",
            "dGFsbERyYXdNb25leVJlcxIjCgplcnJvcl9jb2RlGAEgASgOMg8uS0tTRy5F",
            "cnJvckNvZGUiFwoVU3RhbGxCdXlTdGFsbENvdW50QXJnIl0KFVN0YWxsQnV5",
            "U3RhbGxDb3VudFJlcxIjCgplcnJvcl9jb2RlGAEgASgOMg8uS0tTRy5FcnJv",
            "ckNvZGUSHwoXbmV4dF9zdGFsbF91bmxvY2tfcHJpY2UYAiABKAMiQwoXU3Rh",
            "bGxJdGVtU29sZE5vdGlmeUluZm8SKAoJaXRlbV9saXN0GAEgAygLMhUuS0tT",
            "Ry5TdGFsbEl0ZW1QYkluZm8iOgoWU3RhbGxSZWZyZXNoTm90aWZ5SW5mbxIP",
            "Cgdyb2xlX2lkGAEgASgEEg8KB2FjY291bnQYAiABKAkiXQoUU3RhbGxTZWxs",
            "SXRlbUNvc3RSZXMSIwoKZXJyb3JfY29kZRgBIAEoDjIPLktLU0cuRXJyb3JD",
            "b2RlEiAKCWl0ZW1fbGlzdBgCIAMoCzINLktLU0cuUm9fSXRlbSKIAQoUU3Rh",
            "bGxTZWxsSXRlbUNvc3RBcmcSFwoPY3VyX3N0YWxsX2NvdW50GAEgASgDEhQK",
            "DGNvc3RfaXRlbV9pZBgCIAEoDRIXCg9jb3N0X2l0ZW1fY291bnQYAyABKAMS",
            "KAoJaXRlbV9saXN0GAQgAygLMhUuS0tTRy5TdGFsbEl0ZW1QYkluZm8izQEK",
            "C1N0YWxsRGJJbmZvEjMKD2Jhc2VfcHJpY2VfbGlzdBgBIAMoCzIaLktLU0cu",
            "U3RhbGxCYXNlUHJpY2VEYkluZm8SOAoUYmFzZV9wcmljZV9wcmV2X2xpc3QY",
            "AiADKAsyGi5LS1NHLlN0YWxsQmFzZVByaWNlRGJJbmZvEh0KFWxhc3RfcmVj",
            "b3JkX3NhdmVfdGltZRgDIAEoAxIwCgtyZWNvcmRfbGlzdBgEIAMoCzIbLktL",
            "U0cuU3RhbGxJdGVtUmVjb3JkRGJJbmZvIjsKFFN0YWxsQmFzZVByaWNlRGJJ",
            "bmZvEg8KB2l0ZW1faWQYASABKA0SEgoKYmFzZV9wcmljZRgCIAEoASJJChRT",
            "dGFsbFNlbGxJdGVtc0RiSW5mbxIxCg5pdGVtX3NlbGxfbGlzdBgBIAMoCzIZ",
            "LktLU0cuU3RhbGxJdGVtU2VsbERiSW5mbyK+AQoTU3RhbGxJdGVtU2VsbERi",
            "SW5mbxIRCglpdGVtX3V1aWQYASABKAMSIAoJaXRlbV9pbmZvGAIgASgLMg0u",
            "S0tTRy5Sb19JdGVtEhMKC3RvdGFsX2NvdW50GAMgASgDEg0KBXByaWNlGAQg",
            "ASgDEg0KBW1vbmV5GAUgASgDEhUKDXNlbGxfZW5kX3RpbWUYBiABKAMSFwoP",
            "c2VsbF9kZWxheV90aW1lGAcgASgDEg8KB2ludmFsaWQYCCABKAgiNgoSU3Rh",
            "bGxSZVNlbGxJdGVtQXJnEhEKCWl0ZW1fdXVpZBgBIAEoAxINCgVwcmljZRgC",
            "IAEoAyI5ChJTdGFsbFJlU2VsbEl0ZW1SZXMSIwoKZXJyb3JfY29kZRgBIAEo",
            "DjIPLktLU0cuRXJyb3JDb2RlIoABChVTdGFsbEl0ZW1SZWNvcmREYkluZm8S",
            "DwoHaXRlbV9pZBgBIAEoDRISCgpzZWxsX2NvdW50GAIgASgDEhEKCWJ1eV9j",
            "b3VudBgDIAEoAxIXCg9idXlfdG90YWxfbW9uZXkYBCABKAMSFgoOYnV5X3Rv",
            "dGFsX3RpbWUYBSABKAMiOgoRU3RhbGxTYXZlVG9EQkluZm8SJQoKc3RhbGxf",
            "aW5mbxgBIAEoCzIRLktLU0cuU3RhbGxEYkluZm8iYAoXU3RhbGxTYXZlUmVj",
            "b3JkVG9EQkluZm8SEwoLcmVjb3JkX3RpbWUYASABKAMSMAoLcmVjb3JkX2xp",
            "c3QYAiADKAsyGy5LS1NHLlN0YWxsSXRlbVJlY29yZERiSW5mbyJyChVTdGFs",
            "bFNhdmVSb2xlVG9EQkluZm8SDwoHcm9sZV9pZBgBIAEoBBIPCgdhY2NvdW50",
            "GAIgASgJEigKBGluZm8YAyABKAsyGi5LS1NHLlN0YWxsU2VsbEl0ZW1zRGJJ",
            "bmZvEg0KBW10aW1lGAQgASgEIjkKF1N0YWxsUmVtb3ZlUm9sZVRvREJJbmZv",
            "Eg8KB3JvbGVfaWQYASABKAQSDQoFbXRpbWUYAiABKAQiMgoVU3RhbGxTZWNv",
            "bmRNYXJrUGJJbmZvEgoKAmlkGAEgASgFEg0KBWNvdW50GAIgASgFIjgKElN0",
            "YWxsSXRlbVN0b2NrSW5mbxIPCgdpdGVtX2lkGAEgASgNEhEKCXN0b2NrX251",
            "bRgCIAEoAyJDChJTdGFsbEl0ZW1TdG9ja0xpc3QSLQoLc3RhbGxfaXRlbXMY",
            "ASADKAsyGC5LS1NHLlN0YWxsSXRlbVN0b2NrSW5mbyIwCg5TdGFsbEl0ZW1Q",
            "cmljZRIPCgdpdGVtX2lkGAEgASgNEg0KBXByaWNlGAIgASgDQgJIA2IGcHJv",
            "dG8z"));
      // The CLR type entries are matched to descriptor messages by position, so entry 0 must be
      // StallGetMarkInfoArg. Each name array lists the C# properties for the message's fields in
      // field order, and a null array marks a message with no fields, as with StallRefreshArg. The
      // first null argument means the file declares no top-level enums to map. The three trailing
      // nulls in each entry mean no oneofs, nested enums or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::TALNEVEX.PbcUnclassifiedReflection.Descriptor, global::TALNEVEX.EnumcUnclassifiedReflection.Descriptor, global::TALNEVEX.PbcGamelibReflection.Descriptor, global::TALNEVEX.PbcCommonReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.StallGetMarkInfoArg), global::TALNEVEX.StallGetMarkInfoArg.Parser, new[]{ "Id" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.StallGetMarkInfoRes), global::TALNEVEX.StallGetMarkInfoRes.Parser, new[]{ "ErrorCode", "MarkList", "NextRefreshTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.StallMarkPbInfo), global::TALNEVEX.StallMarkPbInfo.Parser, new[]{ "Id", "Count", "SecondMarkList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.StallGetItemInfoArg), global::TALNEVEX.StallGetItemInfoArg.Parser, new[]{ "ItemId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.StallGetItemInfoRes), global::TALNEVEX.StallGetItemInfoRes.Parser, new[]{ "ErrorCode", "ItemList", "NextRefreshTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.StallItemPbInfo), global::TALNEVEX.StallItemPbInfo.Parser, new[]{ "ItemUuid", "ItemInfo", "ItemPrice", "Money", "LeftTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.StallItemBuyArg), global::TALNEVEX.StallItemBuyArg.Parser, new[]{ "ItemUuid", "ItemCount" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.StallItemBuyRes), global::TALNEVEX.StallItemBuyRes.Parser, new[]{ "Error" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.StallRefreshArg), global::TALNEVEX.StallRefreshArg.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.StallRefreshRes), global::TALNEVEX.StallRefreshRes.Parser, new[]{ "ErrorCode" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.StallGetSellInfoArg), global::TALNEVEX.StallGetSellInfoArg.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.StallGetSellInfoRes), global::TALNEVEX.StallGetSellInfoRes.Parser, new[]{ "ErrorCode", "ItemList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.StallGetPreSellItemInfoArg), global::TALNEVEX.StallGetPreSellItemInfoArg.Parser, new[]{ "ItemId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.StallGetPreSellItemInfoRes), global::TALNEVEX.StallGetPreSellItemInfoRes.Parser, new[]{ "ErrorCode", "BasePrice" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.StallSellItemArg), global::TALNEVEX.StallSellItemArg.Parser, new[]{ "ItemList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.StallSellItemRes), global::TALNEVEX.StallSellItemRes.Parser, new[]{ "ErrorCode" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.StallSellItemCancelArg), global::TALNEVEX.StallSellItemCancelArg.Parser, new[]{ "ItemList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.StallSellItemCancelRes), global::TALNEVEX.StallSellItemCancelRes.Parser, new[]{ "Error" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.StallDrawMoneyArg), global::TALNEVEX.StallDrawMoneyArg.Parser, new[]{ "ItemUuid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.StallDrawMoneyRes), global::TALNEVEX.StallDrawMoneyRes.Parser, new[]{ "ErrorCode" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.StallBuyStallCountArg), global::TALNEVEX.StallBuyStallCountArg.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.StallBuyStallCountRes), global::TALNEVEX.StallBuyStallCountRes.Parser, new[]{ "ErrorCode", "NextStallUnlockPrice" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.StallItemSoldNotifyInfo), global::TALNEVEX.StallItemSoldNotifyInfo.Parser, new[]{ "ItemList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.StallRefreshNotifyInfo), global::TALNEVEX.StallRefreshNotifyInfo.Parser, new[]{ "RoleId", "Account" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.StallSellItemCostRes), global::TALNEVEX.StallSellItemCostRes.Parser, new[]{ "ErrorCode", "ItemList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.StallSellItemCostArg), global::TALNEVEX.StallSellItemCostArg.Parser, new[]{ "CurStallCount", "CostItemId", "CostItemCount", "ItemList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.StallDbInfo), global::TALNEVEX.StallDbInfo.Parser, new[]{ "BasePriceList", "BasePricePrevList", "LastRecordSaveTime", "RecordList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.StallBasePriceDbInfo), global::TALNEVEX.StallBasePriceDbInfo.Parser, new[]{ "ItemId", "BasePrice" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.StallSellItemsDbInfo), global::TALNEVEX.StallSellItemsDbInfo.Parser, new[]{ "ItemSellList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.StallItemSellDbInfo), global::TALNEVEX.StallItemSellDbInfo.Parser, new[]{ "ItemUuid", "ItemInfo", "TotalCount", "Price", "Money", "SellEndTime", "SellDelayTime", "Invalid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.StallReSellItemArg), global::TALNEVEX.StallReSellItemArg.Parser, new[]{ "ItemUuid", "Price" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.StallReSellItemRes), global::TALNEVEX.StallReSellItemRes.Parser, new[]{ "ErrorCode" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.StallItemRecordDbInfo), global::TALNEVEX.StallItemRecordDbInfo.Parser, new[]{ "ItemId", "SellCount", "BuyCount", "BuyTotalMoney", "BuyTotalTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.StallSaveToDBInfo), global::TALNEVEX.StallSaveToDBInfo.Parser, new[]{ "StallInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.StallSaveRecordToDBInfo), global::TALNEVEX.StallSaveRecordToDBInfo.Parser, new[]{ "RecordTime", "RecordList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.StallSaveRoleToDBInfo), global::TALNEVEX.StallSaveRoleToDBInfo.Parser, new[]{ "RoleId", "Account", "Info", "Mtime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.StallRemoveRoleToDBInfo), global::TALNEVEX.StallRemoveRoleToDBInfo.Parser, new[]{ "RoleId", "Mtime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.StallSecondMarkPbInfo), global::TALNEVEX.StallSecondMarkPbInfo.Parser, new[]{ "Id", "Count" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.StallItemStockInfo), global::TALNEVEX.StallItemStockInfo.Parser, new[]{ "ItemId", "StockNum" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.StallItemStockList), global::TALNEVEX.StallItemStockList.Parser, new[]{ "StallItems" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.StallItemPrice), global::TALNEVEX.StallItemPrice.Parser, new[]{ "ItemId", "Price" }, null, null, null)
          }));
    }
    #endregion

  }
  
  #region Messages
  /// <summary>
  /// The debugger steps over members marked with this attribute, and every member of the class
  /// carries it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class StallGetMarkInfoArg : pb::IMessage<StallGetMarkInfoArg> {
    /// <summary>
    /// Shared, stateless parser whose factory creates an empty instance; parsing then fills that
    /// instance through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<StallGetMarkInfoArg> _parser = new pb::MessageParser<StallGetMarkInfoArg>(() => new StallGetMarkInfoArg());
    /// <summary>
    /// Backing store for field 1, which defaults to 0. Zero is the value treated as "not set"
    /// throughout serialization and merging.
    /// </summary>
    private int id_;

    /// <summary>
    /// The same parser object is registered in the reflection table, so parsing by descriptor and
    /// parsing through this property behave alike.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<StallGetMarkInfoArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 relies on this message being first in the descriptor's message list and in the CLR
      // type table.
      get { return global::TALNEVEX.PbcStallReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Explicit interface implementation that forwards to the static descriptor so generic IMessage
    /// code can reach it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public StallGetMarkInfoArg() {
    }

    /// <summary>
    /// Copy constructor; with only a value-type field, the copy shares no state with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public StallGetMarkInfoArg(StallGetMarkInfoArg other) : this() {
      id_ = other.id_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public StallGetMarkInfoArg Clone() {
      // Because the copy constructor copies just an int, the clone can be changed without
      // affecting the original.
      return new StallGetMarkInfoArg(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Field number 1, written on the wire as tag 8.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Id {
      get { return id_; }
      set {
        // Any int is accepted, including negatives and zero, and no range check is applied.
        id_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // The as-cast turns any non-StallGetMarkInfoArg argument into null, which the typed overload
      // reports as not equal.
      return Equals(other as StallGetMarkInfoArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(StallGetMarkInfoArg other) {
      // A null argument is never equal, even when this instance holds only the default Id 0.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Comparing an instance with itself returns early without reading fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality depends only on Id, so two separately created messages with the same Id are
      // equal.
      if (Id != other.Id) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts at 1 and XORs in Id's hash only when Id is nonzero. Int32 hashes to its own value,
      // so Id 0 gives 1 and Id 5 gives 1 ^ 5 = 4. This matches Equals, since equal Ids yield equal
      // hashes.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Produces a JSON-style rendering meant for diagnostics, such as logs or the debugger,
      // rather than for exchange.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Zero is skipped entirely, so a default message serializes to zero bytes. A reader
      // therefore cannot tell an explicit 0 from an unset Id.
      if (Id != 0) {
        // Tag 8 is (field number 1 << 3) | wire type 0, the varint wire type.
        output.WriteRawTag(8);
        // Negative values are sign-extended and encoded as a 10-byte varint.
        output.WriteInt32(Id);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Must agree byte for byte with WriteTo, because callers size buffers from this result.
      int size = 0;
      if (Id != 0) {
        // One byte for tag 8 plus the varint length. For example, Id 300 needs 2 varint bytes,
        // giving 3, while a negative Id needs 10, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(StallGetMarkInfoArg other) {
      // Merging from null changes nothing and does not throw.
      if (other == null) {
        return;
      }
      // Only a nonzero Id overwrites the current value. Merging a message whose Id is 0 therefore
      // never resets an existing Id back to 0.
      if (other.Id != 0) {
        Id = other.Id;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; a message with no bytes leaves
      // Id unchanged.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped and not stored, so they are lost if this message is written
            // out again.
            input.SkipLastField();
            break;
          // If field 1 appears more than once in the input, each read overwrites the previous one
          // and the last value wins.
          case 8: {
            Id = input.ReadInt32();
            break;
          }
        }
      }
    }
  }
  #endregion

}

#endregion Designer generated code
