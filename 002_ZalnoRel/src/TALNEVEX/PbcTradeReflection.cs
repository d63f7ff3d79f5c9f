/*
 * Warnings 1591 (missing XML documentation on public members), 0612 (use of a member marked
 * obsolete) and 3021 (CLS-compliance attribute with no effect) are switched off for everything up
 * to the matching restore at the end. Removing this line changes no behaviour, but builds that
 * treat warnings as errors would then fail on this file.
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
/// Holds the one file-level protobuf descriptor for the TALNEVEX trade messages and builds it on
/// first use. The descriptor describes the 36 message types registered in the static constructor,
/// and it is what protobuf reflection works from when walking fields by name or number. Every type
/// reference is written with global:: so that a type inside TALNEVEX whose name matches System or
/// Google cannot capture the lookup.
/// </summary>
public static class PbcTradeReflection {

  #region Descriptor
  /// <summary>
  /// Assigned exactly once, in the static constructor, and never written again. If that constructor
  /// throws, the runtime wraps the failure in TypeInitializationException and raises it again on
  /// every later touch of this class, so a bad descriptor surfaces at first access rather than
  /// later.
  /// </summary>
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// Returns the shared instance built by the static constructor. The runtime runs that constructor
  /// once, before the first member access, so every caller gets the same object and never sees an
  /// unset value. Callers that only need one message's descriptor still pay the cost of building
  /// the whole file on first access.
  /// </summary>
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  #endregion

  #region Constructor
  /// <summary>
  /// Runs once per application domain, on first access to this class. Reading
  /// PbcUnclassifiedReflection.Descriptor and EnumcUnclassifiedReflection.Descriptor inside it
  /// forces those classes' own static constructors to run first. Their descriptors therefore exist
  /// before this file's descriptor is linked against them.
  /// </summary>
  static PbcTradeReflection() {
    // The string pieces are joined with no separators and then Base64-decoded into the serialized
    // descriptor bytes. Where one chunk ends and the next begins carries no meaning, only the full
    // joined text does. Convert.FromBase64String throws FormatException if that text has a
    // character outside the Base64 alphabet or a bad length, and that exception ends type
    // initialization. Hand-editing any chunk changes the message definitions, which must then
    // still line up, entry by entry, with the type list passed to FromGeneratedCode below.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "Cg9wYmNfdHJhZGUucHJvdG8SBEtLU0caFnBiY191bmNsYXNzaWZpZWQucHJv",
          "dG8aGGVudW1jX3VuY2xhc3NpZmllZC5wcm90byLEAwoPVHJhZGVJdGVtRGJJ",
          "bmZvEg8KB2l0ZW1faWQYASABKAUSFAoMY29uZl9wcmVzZWxsGAIgASgIEhIK",
          "CmlzX3ByZXNlbGwYAyABKAgSEwoLc3RvY2tfY291bnQYBCABKAMSEQoJYnV5",
          "X2NvdW50GAUgASgDEhIKCnNlbGxfY291bnQYBiABKAMSEQoJY3VyX3ByaWNl",
          "GAcgASgBEhIKCmJhc2VfcHJpY2UYCCABKAESFwoPbGFzdF9zdG9ja19saXN0",
          "GAkgAygDEjAKEnJvbGVfYnV5X2JpbGxfbGlzdBgKIAMoCzIULktLU0cuVHJh",
          "ZGVEYkJ1eUJpbGwSFQoNZm9sbG93ZXJfbGlzdBgLIAMoBBIZChFsYXN0X3Jl",
          "ZnJlc2hfdGltZRgMIAEoAxI9Chlyb2xlX2J1eV9iaWxsX3Jlc3VsdF9saXN0",
          "GA0gAygLMhouS0tTRy5UcmFkZURiQnV5QmlsbFJlc3VsdBIRCgltYXhfcHJp",
          "Y2UYDiABKAMSFAoMcHJlX3RlbmRlbmN5GA8gASgFEhUKDWNvbnRpbnVlX2Rh",
          "eXMYECABKAUSFwoPbW9kaWZpZWRfZmFjdG9yGBEgASgBItgBCgtUcmFkZURi",
          "SW5mbxIoCglpdGVtX2xpc3QYASADKAsyFS5LS1NHLlRyYWRlSXRlbURiSW5m",
          "bxIUCgxyZWZyZXNoX3RpbWUYAiABKAMSFAoMc2VydmVyX2xldmVsGAMgASgN",
          "EiwKCW1hcmtfbGlzdBgEIAMoCzIZLktLU0cuVHJhZGVJdGVtTWFya0RiSW5m",
          "bxIbChNub3RpY2VfcmVmcmVzaF90aW1lGAUgASgEEigKC3RyYWRlX2JpbGxz",
          "GAYgAygLMhMuS0tTRy5UcmFkZUJpbGxJbmZvIhQKElRyYWRlS2VlcEFsaXZl",
          "SW5mbyKWAQoPVHJhZGVVcGRhdGVJbmZvEigKCWl0ZW1fbGlzdBgBIAMoCzIV",
          "LktLU0cuVHJhZGVJdGVtUGJJbmZvEhUKDWRlbF9pdGVtX2xpc3QYAiADKAUS",
          "FAoMc2VydmVyX2xldmVsGAMgASgNEiwKCW1hcmtfbGlzdBgEIAMoCzIZLktL",
          "U0cuVHJhZGVJdGVtTWFya1BiSW5mbyIRCg9HZXRUcmFkZUluZm9BcmcipAEK",
          "D0dldFRyYWRlSW5mb1JlcxIjCgplcnJvcl9jb2RlGAEgASgOMg8uS0tTRy5F",
          "cnJvckNvZGUSKAoJaXRlbV9saXN0GAIgAygLMhUuS0tTRy5UcmFkZUl0ZW1Q",
          "YkluZm8SFAoMc2VydmVyX2xldmVsGAMgASgNEiwKCW1hcmtfbGlzdBgEIAMo",
          "CzIZLktLU0cuVHJhZGVJdGVtTWFya1BiSW5mbyJACg9UcmFkZUJ1eUl0ZW1B",
          "cmcSDwoHaXRlbV9pZBgBIAEoBRINCgVjb3VudBgCIAEoAxINCgVmb3JjZRgD",
          "IAEoCCJ6Cg9UcmFkZUJ1eUl0ZW1SZXMSHgoFZXJyb3IYASABKAsyDy5LS1NH",
          "LkVycm9ySW5mbxINCgVwcmljZRgCIAEoAxIPCgdyb2xlX2lkGAMgASgEEhEK",
          "CWlzX25vdGljZRgEIAEoCBIUCgxyZXF1ZXN0X3RpbWUYBSABKAQihgEKFFRy",
          "YWRlQnV5SXRlbUNoZWNrQXJnEg0KBXJwY2lkGAEgASgNEg8KB2l0ZW1faWQY",
          "AiABKA0SEgoKaXRlbV9jb3VudBgDIAEoAxISCgptb25leV90eXBlGAQgASgN",
          "EhMKC21vbmV5X2NvdW50GAUgASgDEhEKCWlzX25vdGljZRgGIAEoCCJOChRU",
          "cmFkZUJ1eUl0ZW1DaGVja1JlcxIeCgVlcnJvchgBIAEoCzIPLktLU0cuRXJy",
          "b3JJbmZvEhYKDml0ZW1fYnV5X2xpbWl0GAIgASgDItcBCg9UcmFkZUl0ZW1Q",
          "YkluZm8SDwoHaXRlbV9pZBgBIAEoBRIRCglidXlfY291bnQYAiABKAMSEgoK",
          "c2VsbF9jb3VudBgDIAEoAxIRCgljdXJfcHJpY2UYBCABKAESEgoKYmFzZV9w",
          "cmljZRgFIAEoARIRCglpc19ub3RpY2UYBiABKAgSEQoJaXNfZm9sbG93GAcg",
          "ASgIEhEKCXN0b2NrX251bRgIIAEoAxITCgtwcmVfYnV5X251bRgJIAEoAxIX",
          "Cg9tb2RpZmllZF9mYWN0b3IYCiABKAEiYwoQVHJhZGVTZWxsSXRlbUFyZxIR",
          "CglpdGVtX3V1aWQYASABKAQSDwoHaXRlbV9pZBgCIAEoBRINCgVjb3VudBgD",
          "IAEoAxINCgVwcmljZRgEIAEoAxINCgVmb3JjZRgFIAEoCCKAAQoQVHJhZGVT",
          "ZWxsSXRlbVJlcxIjCgplcnJvcl9jb2RlGAEgASgOMg8uS0tTRy5FcnJvckNv",
          "ZGUSDQoFcHJpY2UYAiABKAMSEQoJaXNfbm90aWNlGAMgASgIEhQKDHJlcXVl",
          "c3RfdGltZRgEIAEoBBIPCgdyb2xlX2lkGAUgASgEIq4BChVUcmFkZVNlbGxJ",
          "dGVtQ2hlY2tBcmcSDQoFcnBjaWQYASABKA0SEQoJaXRlbV91dWlkGAIgASgE",
          "Eg8KB2l0ZW1faWQYAyABKA0SEgoKaXRlbV9jb3VudBgEIAEoAxISCgppdGVt",
          "X3ByaWNlGAUgASgDEhIKCm1vbmV5X3R5cGUYBiABKA0SEwoLbW9uZXlfY291",
          "bnQYByABKAMSEQoJaXNfbm90aWNlGAggASgIIlUKFVRyYWRlU2VsbEl0ZW1D",
          "aGVja1JlcxIjCgplcnJvcl9jb2RlGAEgASgOMg8uS0tTRy5FcnJvckNvZGUS",
          "FwoPaXRlbV9zZWxsX2xpbWl0GAIgASgDInIKD1RyYWRlUm9sZVBiSW5mbxIP",
          "Cgdyb2xlX2lkGAEgASgEEhIKCnNlc3Npb25faWQYAiABKAQSDwoHYWNjb3Vu",
          "dBgDIAEoCRINCgVsZXZlbBgEIAEoBRIaChJzeXN0ZW1fb3BlbmVkX2xpc3QY",
          "BSADKA0iQgoWVHJhZGVSb2xlQWRkTm90aWZ5SW5mbxIoCglyb2xlX2xpc3QY",
          "ASADKAsyFS5LS1NHLlRyYWRlUm9sZVBiSW5mbyIuChlUcmFkZVJvbGVSZW1v",
          "dmVOb3RpZnlJbmZvEhEKCXJvbGVfbGlzdBgBIAMoBCJFChpUcmFkZVJvbGVS",
          "ZWFkT25saW5lUm9sZUFyZxIUCgxsYXN0X3JvbGVfaWQYASABKAQSEQoJbWF4",
          "X2NvdW50GAIgASgFImsKGlRyYWRlUm9sZVJlYWRPbmxpbmVSb2xlUmVzEiMK",
          "CmVycm9yX2NvZGUYASABKA4yDy5LS1NHLkVycm9yQ29kZRIoCglyb2xlX2xp",
          "c3QYAiADKAsyFS5LS1NHLlRyYWRlUm9sZVBiSW5mbyJKChNUcmFkZUl0ZW1N",
          "YXJrUGJJbmZvEg8KB21hcmtfaWQYASABKAUSDwoHaXNfb3BlbhgCIAEoCBIR",
          "CglvcGVuX3RpbWUYAyABKAMiOQoTVHJhZGVJdGVtTWFya0RiSW5mbxIPCgdt",
          "YXJrX2lkGAEgASgFEhEKCW9wZW5fdGltZRgCIAEoAyIsChdUcmFkZUdldFJv",
          "bGVUbG9nSW5mb0FyZxIRCglyb2xlX2xpc3QYASADKAQibwoXVHJhZGVHZXRS",
          "b2xlVGxvZ0luZm9SZXMSIwoKZXJyb3JfY29kZRgBIAEoDjIPLktLU0cuRXJy",
          "b3JDb2RlEi8KDnJvbGVfaW5mb19saXN0GAIgAygLMhcuS0tTRy5UcmFkZVJv",
          "bGVUbG9nSW5mbyKnBAoRVHJhZGVSb2xlVGxvZ0luZm8SEQoJc2VydmVyX2lk",
          "GAEgASgJEhIKCmdhbWVfYXBwaWQYAiABKAkSEwoLcGxhdGZvcm1faWQYAyAB",
          "KA0SFAoMem9uZV9hcmVhX2lkGAQgASgNEg8KB29wZW5faWQYBSABKAkSDwoH",
          "cm9sZV9pZBgGIAEoBBIRCglyb2xlX25hbWUYByABKAkSDgoGam9iX2lkGAgg",
          "ASgNEg4KBmdlbmRlchgJIAEoDRINCgVsZXZlbBgKIAEoDRIRCglqb2JfbGV2",
          "ZWwYCyABKA0SEgoKZnJpZW5kX251bRgMIAEoDRITCgtjaGFyZ2VfZ29sZBgN",
          "IAEoDRIQCghyb2xlX3ZpcBgOIAEoDRITCgtjcmVhdGVfdGltZRgPIAEoCRIN",
          "CgVwb3dlchgQIAEoDRIQCgh1bmlvbl9pZBgRIAEoBBISCgp1bmlvbl9uYW1l",
          "GBIgASgJEhMKC3JlZ19jaGFubmVsGBMgASgNEhUKDWxvZ2luX2NoYW5uZWwY",
          "FCABKA0SCgoCaXAYFSABKAkSDgoGem9uZWlkGBYgASgNEg4KBmFyZWFpZBgX",
          "IAEoDRIWCg5jdXJyZW50ZGlhbW9uZBgYIAEoBBISCgpjdXJyZW50cm9iGBkg",
          "ASgEEhMKC2N1cnJlbnR6ZW55GBogASgEEhMKC3NlcnZlcmxldmVsGBsgASgN",
          "EhYKDmNsaWVudF92ZXJzaW9uGBwgASgJIjgKElRyYWRlRm9sbG93SXRlbUFy",
          "ZxIPCgdpdGVtX2lkGAEgASgFEhEKCWlzX2ZvbGxvdxgCIAEoCCI1ChJUcmFk",
          "ZUZvbGxvd0l0ZW1SZXMSHwoGcmVzdWx0GAEgASgOMg8uS0tTRy5FcnJvckNv",
          "ZGUiJQoSVHJhZGVJdGVtU3RvY2tEYXRhEg8KB2l0ZW1faWQYASABKAUiXQoO",
          "VHJhZGVEYkJ1eUJpbGwSDwoHcm9sZV9pZBgBIAEoBBITCgtjcmVhdGVfdGlt",
          "ZRgCIAEoAxISCgppdGVtX2NvdW50GAMgASgDEhEKCWJ1eV9wcmljZRgEIAEo",
          "AyJcChdUcmFkZUJhbGFuY2VTZW5kTWFpbEFyZxIwCgpyb2xlX2JpbGxzGAEg",
          "AygLMhwuS0tTRy5UcmFkZUJhbGFuY2VSb2xlQmlsbFBiEg8KB2JpbGxfaWQY",
          "AiABKAQiOgoXVHJhZGVCYWxhbmNlU2VuZE1haWxSZXMSHwoGcmVzdWx0GAEg",
          "ASgOMg8uS0tTRy5FcnJvckNvZGUikgEKElRyYWRlQmFsYW5jZUJpbGxQYhIP",
          "CgdpdGVtX2lkGAEgASgFEhMKC2NyZWF0ZV90aW1lGAIgASgEEhoKEml0ZW1f",
          "YmFsYW5jZV9jb3VudBgDIAEoAxIXCg9pdGVtX2ZhaWxfY291bnQYBCABKAMS",
          "DQoFcHJpY2UYBSABKAMSEgoKbW9uZXlfdHlwZRgGIAEoBSJSChZUcmFkZUJh",
          "bGFuY2VSb2xlQmlsbFBiEg8KB3JvbGVfaWQYASABKAQSJwoFYmlsbHMYAiAD",
          "KAsyGC5LS1NHLlRyYWRlQmFsYW5jZUJpbGxQYiJSCg1UcmFkZUJpbGxJbmZv",
          "Eg8KB2JpbGxfaWQYASABKAQSMAoKcm9sZV9iaWxscxgCIAMoCzIcLktLU0cu",
          "VHJhZGVCYWxhbmNlUm9sZUJpbGxQYiIiCg9UcmFkZUJpbGxJZEluZm8SDwoH",
          "YmlsbF9pZBgBIAMoBCKmAQoUVHJhZGVEYkJ1eUJpbGxSZXN1bHQSDwoHcm9s",
          "ZV9pZBgBIAEoBBISCgppdGVtX2NvdW50GAIgASgDEhEKCWJ1eV9wcmljZRgD",
          "IAEoAxITCgtjcmVhdGVfdGltZRgEIAEoAxIVCg1zdWNjZXNzX2NvdW50GAUg",
          "ASgDEhIKCmNhbGNfY291bnQYBiABKAMSFgoOcmVjdl9tYXhfY291bnQYByAB",
          "KANCAkgDYgZwcm90bzM="));
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::TALNEVEX.PbcUnclassifiedReflection.Descriptor, global::TALNEVEX.EnumcUnclassifiedReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TradeItemDbInfo), global::TALNEVEX.TradeItemDbInfo.Parser, new[]{ "ItemId", "ConfPresell", "IsPresell", "StockCount", "BuyCount", "SellCount", "CurPrice", "BasePrice", "LastStockList", "RoleBuyBillList", "FollowerList", "LastRefreshTime", "RoleBuyBillResultList", "MaxPrice", "PreTendency", "ContinueDays", "ModifiedFactor" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TradeDbInfo), global::TALNEVEX.TradeDbInfo.Parser, new[]{ "ItemList", "RefreshTime", "ServerLevel", "MarkList", "NoticeRefreshTime", "TradeBills" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TradeKeepAliveInfo), global::TALNEVEX.TradeKeepAliveInfo.Parser, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TradeUpdateInfo), global::TALNEVEX.TradeUpdateInfo.Parser, new[]{ "ItemList", "DelItemList", "ServerLevel", "MarkList" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetTradeInfoArg), global::TALNEVEX.GetTradeInfoArg.Parser, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetTradeInfoRes), global::TALNEVEX.GetTradeInfoRes.Parser, new[]{ "ErrorCode", "ItemList", "ServerLevel", "MarkList" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TradeBuyItemArg), global::TALNEVEX.TradeBuyItemArg.Parser, new[]{ "ItemId", "Count", "Force" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TradeBuyItemRes), global::TALNEVEX.TradeBuyItemRes.Parser, new[]{ "Error", "Price", "RoleId", "IsNotice", "RequestTime" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TradeBuyItemCheckArg), global::TALNEVEX.TradeBuyItemCheckArg.Parser, new[]{ "Rpcid", "ItemId", "ItemCount", "MoneyType", "MoneyCount", "IsNotice" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TradeBuyItemCheckRes), global::TALNEVEX.TradeBuyItemCheckRes.Parser, new[]{ "Error", "ItemBuyLimit" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TradeItemPbInfo), global::TALNEVEX.TradeItemPbInfo.Parser, new[]{ "ItemId", "BuyCount", "SellCount", "CurPrice", "BasePrice", "IsNotice", "IsFollow", "StockNum", "PreBuyNum", "ModifiedFactor" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TradeSellItemArg), global::TALNEVEX.TradeSellItemArg.Parser, new[]{ "ItemUuid", "ItemId", "Count", "Price", "Force" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TradeSellItemRes), global::TALNEVEX.TradeSellItemRes.Parser, new[]{ "ErrorCode", "Price", "IsNotice", "RequestTime", "RoleId" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TradeSellItemCheckArg), global::TALNEVEX.TradeSellItemCheckArg.Parser, new[]{ "Rpcid", "ItemUuid", "ItemId", "ItemCount", "ItemPrice", "MoneyType", "MoneyCount", "IsNotice" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TradeSellItemCheckRes), global::TALNEVEX.TradeSellItemCheckRes.Parser, new[]{ "ErrorCode", "ItemSellLimit" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TradeRolePbInfo), global::TALNEVEX.TradeRolePbInfo.Parser, new[]{ "RoleId", "SessionId", "Account", "Level", "SystemOpenedList" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TradeRoleAddNotifyInfo), global::TALNEVEX.TradeRoleAddNotifyInfo.Parser, new[]{ "RoleList" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TradeRoleRemoveNotifyInfo), global::TALNEVEX.TradeRoleRemoveNotifyInfo.Parser, new[]{ "RoleList" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TradeRoleReadOnlineRoleArg), global::TALNEVEX.TradeRoleReadOnlineRoleArg.Parser, new[]{ "LastRoleId", "MaxCount" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TradeRoleReadOnlineRoleRes), global::TALNEVEX.TradeRoleReadOnlineRoleRes.Parser, new[]{ "ErrorCode", "RoleList" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TradeItemMarkPbInfo), global::TALNEVEX.TradeItemMarkPbInfo.Parser, new[]{ "MarkId", "IsOpen", "OpenTime" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TradeItemMarkDbInfo), global::TALNEVEX.TradeItemMarkDbInfo.Parser, new[]{ "MarkId", "OpenTime" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TradeGetRoleTlogInfoArg), global::TALNEVEX.TradeGetRoleTlogInfoArg.Parser, new[]{ "RoleList" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TradeGetRoleTlogInfoRes), global::TALNEVEX.TradeGetRoleTlogInfoRes.Parser, new[]{ "ErrorCode", "RoleInfoList" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TradeRoleTlogInfo), global::TALNEVEX.TradeRoleTlogInfo.Parser, new[]{ "ServerId", "GameAppid", "PlatformId", "ZoneAreaId", "OpenId", "RoleId", "RoleName", "JobId", "Gender", "Level", "JobLevel", "FriendNum", "ChargeGold", "RoleVip", "CreateTime", "Power", "UnionId", "UnionName", "RegChannel", "LoginChannel", "Ip", "Zoneid", "Areaid", "Currentdiamond", "Currentrob", "Currentzeny", "Serverlevel", "ClientVersion" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TradeFollowItemArg), global::TALNEVEX.TradeFollowItemArg.Parser, new[]{ "ItemId", "IsFollow" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TradeFollowItemRes), global::TALNEVEX.TradeFollowItemRes.Parser, new[]{ "Result" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TradeItemStockData), global::TALNEVEX.TradeItemStockData.Parser, new[]{ "ItemId" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TradeDbBuyBill), global::TALNEVEX.TradeDbBuyBill.Parser, new[]{ "RoleId", "CreateTime", "ItemCount", "BuyPrice" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TradeBalanceSendMailArg), global::TALNEVEX.TradeBalanceSendMailArg.Parser, new[]{ "RoleBills", "BillId" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TradeBalanceSendMailRes), global::TALNEVEX.TradeBalanceSendMailRes.Parser, new[]{ "Result" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TradeBalanceBillPb), global::TALNEVEX.TradeBalanceBillPb.Parser, new[]{ "ItemId", "CreateTime", "ItemBalanceCount", "ItemFailCount", "Price", "MoneyType" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TradeBalanceRoleBillPb), global::TALNEVEX.TradeBalanceRoleBillPb.Parser, new[]{ "RoleId", "Bills" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TradeBillInfo), global::TALNEVEX.TradeBillInfo.Parser, new[]{ "BillId", "RoleBills" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TradeBillIdInfo), global::TALNEVEX.TradeBillIdInfo.Parser, new[]{ "BillId" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TradeDbBuyBillResult), global::TALNEVEX.TradeDbBuyBillResult.Parser, new[]{ "RoleId", "ItemCount", "BuyPrice", "CreateTime", "SuccessCount", "CalcCount", "RecvMaxCount" }, null, null, null)
        }));
  }
  #endregion
}
#endregion Messages
}
#pragma warning restore 1591, 0612, 3021
#endregion Designer generated code
