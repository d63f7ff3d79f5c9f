#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>Holder for reflection information generated from pbc_activity.proto</summary>
  public static class PbcActivityReflection {

    #region Descriptor
    /// <summary>File descriptor for pbc_activity.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Stays null until the static constructor has completed; any member that reads it first
      // triggers that constructor.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once per AppDomain, before the first access to Descriptor; the runtime serializes this
    /// initializer, so no locking is needed. If anything in it throws, the type stays unusable and
    /// every later access throws TypeInitializationException.
    /// </summary>
    static PbcActivityReflection() {
      // Convert.FromBase64String throws FormatException if the concatenated text is not valid
      // Base64, so the segments must be kept intact and in this order.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJwYmNfYWN0aXZpdHkucHJvdG8SBEtLU0caEXBiY19nYW1lbGliLnByb3Rv",
            "GhhlbnVtY191bmNsYXNzaWZpZWQucHJvdG8aEHBiY19jb21tb24ucHJvdG8a",
            "DnBiY190YXNrLnByb3RvGgxwYmNfZ20ucHJvdG8iJQoURGFpbHlBY3Rpdml0",
            "eVNob3dBcmcSDQoFZW1wdHkYASABKAUiqwIKEURhaWx5QWN0aXZpdHlEYXRh",
            "EhMKC2FjdGl2aXR5X2lkGAEgASgNEhEKCW1heF9jb3VudBgCIAEoDRIRCglu",
            "b3dfY291bnQYAyABKAUSEgoKc3RhcnRfdGltZRgEIAEoAxIQCghlbmRfdGlt",
            "ZRgFIAEoAxITCgtpc19maW5pc2hlZBgGIAEoCBIZChFiYXR0bGVfc3RhcnRf",
            "dGltZRgHIAEoAxIpCgZzdGF0dXMYCCABKA4yGS5LS1NHLkRhaWx5QWN0aXZp",
            "dHlTdGF0dXMSKQoIcGxhdGZvcm0YCSABKAsyFy5LS1NHLlBsYXRmb3JtRGFp",
            "bHlJbmZvEi8KC2JhdHRsZWZpZWxkGAogASgLMhouS0tTRy5CYXR0bGVmaWVs",
            "ZERhaWx5SW5mbyJ4ChREYWlseUFjdGl2aXR5U2hvd1JlcxIfCgZyZXN1bHQY",
            "ASABKA4yDy5LS1NHLkVycm9yQ29kZRIqCglhY3Rpdml0eXMYAiADKAsyFy5L",
            "S1NHLkRhaWx5QWN0aXZpdHlEYXRhEhMKC2F3YXJkX2luZGV4GAMgASgFIhcK",
            "FURyYXdCb0xpUG9pbnRBd2FyZEFyZyI4ChVEcmF3Qm9MaVBvaW50QXdhcmRS",
            "ZXMSHwoGcmVzdWx0GAEgASgOMg8uS0tTRy5FcnJvckNvZGUiRQoeU2V2ZW5M",
            "b2dpbkFjdGl2aXR5R2V0UmV3YXJkUmVzEiMKCmVycm9yX2NvZGUYASABKA4y",
            "Dy5LS1NHLkVycm9yQ29kZSIsCh5TZXZlbkxvZ2luQWN0aXZpdHlHZXRSZXdh",
            "cmRBcmcSCgoCaWQYASABKAUiHgocU2V2ZW5Mb2dpbkFjdGl2aXR5R2V0SW5m",
            "b0FyZyJ/ChxTZXZlbkxvZ2luQWN0aXZpdHlHZXRJbmZvUmVzEiMKCmVycm9y",
            "X2NvZGUYASABKA4yDy5LS1NHLkVycm9yQ29kZRISCgpjdXJfcmV3YXJkGAIg",
            "ASgFEiYKD3Jld2FyZF9nZXRfbGlzdBgDIAMoCzINLktLU0cuUEJpbnQzMiI4",
            "CiJTZXZlbkxvZ2luQWN0aXZpdHlVcGRhdGVOb3RpZnlJbmZvEhIKCmN1cl9y",
            "ZXdhcmQYASABKAUiEQoPR2V0Qmxlc3NJbmZvQXJnItQBCg9HZXRCbGVzc0lu",
            "Zm9SZXMSHwoGcmVzdWx0GAEgASgOMg8uS0tTRy5FcnJvckNvZGUSEwoLcmVt",
            "YWluX3RpbWUYAiABKAUSEwoLaXNfYmxlc3NpbmcYAyABKAgSKAoIbW9uc3Rl",
            "cnMYBCADKAsyFi5LS1NHLkJsZXNzTW9uc3RlckRhdGESGAoQZXh0cmFfZmln",
            "aHRfdGltZRgFIAEoBRIaChJ1c2VkX2JsZXNzaW5nX3RpbWUYBiABKAUSFgoO",
            "b3Blbl90aW1lc3RhbXAYByABKAQiOAoQQmxlc3NNb25zdGVyRGF0YRISCgpt",
            "b25zdGVyX2lkGAEgASgFEhAKCGtpbGxfbnVtGAIgASgFIiQKEUJsZXNzT3Bl",
            "cmF0aW9uQXJnEg8KB2lzX29wZW4YASABKAgiSQoRQmxlc3NPcGVyYXRpb25S",
            "ZXMSHwoGcmVzdWx0GAEgASgOMg8uS0tTRy5FcnJvckNvZGUSEwoLaXNfYmxl",
            "c3NpbmcYAiABKAgiQwoRUGxhdGZvcm1EYWlseUluZm8SEAoIcm91bmRfaWQY",
            "ASABKA0SHAoUbmV4dF9yb3VuZF9sZWZ0X3RpbWUYAiABKA0iLgoUQmF0dGxl",
            "ZmllbGREYWlseUluZm8SFgoOaW5fbWF0Y2hfZGVxdWUYASABKAgiNAoaQ2F0",
            "VHJhZGVBY3Rpdml0eUdldEluZm9BcmcSFgoOaXNfdmlwX3JlZnJlc2gYASAB",
            "KAgifgoaQ2F0VHJhZGVBY3Rpdml0eUdldEluZm9SZXMSIwoKZXJyb3JfY29k",
            "ZRgBIAEoDjIPLktLU0cuRXJyb3JDb2RlEisKCnRyYWluX2xpc3QYAiADKAsy",
            "Fy5LS1NHLkNhdFRyYWRlVHJhaW5JbmZvEg4KBnN0YXR1cxgDIAEoBSJgChFD",
            "YXRUcmFkZVRyYWluSW5mbxIKCgJpZBgBIAEoBRIuCglzZWF0X2xpc3QYAiAD",
            "KAsyGy5LS1NHLkNhdFRyYWRlVHJhaW5TZWF0SW5mbxIPCgdpc19mdWxsGAMg",
            "ASgIIh4KHENhdFRyYWRlQWN0aXZpdHlHZXRSZXdhcmRBcmciaAoVQ2F0VHJh",
            "ZGVUcmFpblNlYXRJbmZvEgoKAmlkGAEgASgFEg8KB2l0ZW1faWQYAiABKA0S",
            "EgoKaXRlbV9jb3VudBgDIAEoBRIPCgdpc19mdWxsGAQgASgIEg0KBXByaWNl",
            "GAUgASgFIkMKHENhdFRyYWRlQWN0aXZpdHlHZXRSZXdhcmRSZXMSIwoKZXJy",
            "b3JfY29kZRgBIAEoDjIPLktLU0cuRXJyb3JDb2RlIpIBChxDYXRUcmFkZUFj",
            "dGl2aXR5U2VsbEdvb2RzQXJnEhAKCHRyYWluX2lkGAEgASgFEhUKDXRyYWlu",
            "X3NlYXRfaWQYAiABKAUSIQoJaXRlbV9saXN0GAMgAygLMg4uS0tTRy5QQnVp",
            "bnQ2NBImCg9pdGVtX2NvdW50X2xpc3QYBCADKAsyDS5LS1NHLlBCaW50MzIi",
            "QwocQ2F0VHJhZGVBY3Rpdml0eVNlbGxHb29kc1JlcxIjCgplcnJvcl9jb2Rl",
            "GAEgASgOMg8uS0tTRy5FcnJvckNvZGUiWwoYRGFpbHlEZWxlZ2F0ZVJlZnJl",
            "c2hMaXN0EikKDWRlbGVnYXRlX2RhdGEYASADKAsyEi5LS1NHLkRlbGVnYXRl",
            "RGF0YRIUCgxyZWZyZXNoX3RpbWUYAiABKAQiuwEKE0RhaWx5RGVsZWdhdGVS",
            "ZWNvcmQSLQoFdG9kYXkYASABKAsyHi5LS1NHLkRhaWx5RGVsZWdhdGVSZWZy",
            "ZXNoTGlzdBInCgp3ZWVrX2NvdW50GAIgAygLMhMuS0tTRy5NYXBJbnQzMklu",
            "dDMyEhkKEWxhc3Rfc2VydmVyX2xldmVsGAMgASgFEjEKCXllc3RlcmRheRgE",
            "IAEoCzIeLktLU0cuRGFpbHlEZWxlZ2F0ZVJlZnJlc2hMaXN0IncKE0RlbGVn",
            "YXRlUmVmcmVzaERhdGESLQoFdG9kYXkYASABKAsyHi5LS1NHLkRhaWx5RGVs",
            "ZWdhdGVSZWZyZXNoTGlzdBIxCgl5ZXN0ZXJkYXkYAiABKAsyHi5LS1NHLkRh",
            "aWx5RGVsZWdhdGVSZWZyZXNoTGlzdCIgCh5UaGlydHlTaWduQWN0aXZpdHlH",
            "ZXRSZXdhcmRBcmciQwoeVGhpcnR5U2lnbkFjdGl2aXR5R2V0UmV3YXJkUmVz",
            "EiEKCGVycl9jb2RlGAEgASgOMg8uS0tTRy5FcnJvckNvZGUiHgocVGhpcnR5",
            "U2lnbkFjdGl2aXR5R2V0SW5mb0FyZyKBAQocVGhpcnR5U2lnbkFjdGl2aXR5",
            "R2V0SW5mb1JlcxIjCgplcnJvcl9jb2RlGAEgASgOMg8uS0tTRy5FcnJvckNv",
            "ZGUSEgoKY3VyX3Jld2FyZBgCIAEoBRIYChBtYXhfcmV3YXJkX2luZGV4GAMg",
            "ASgFEg4KBmlzX2VuZBgEIAEoCCJiCiJUaGlydHlTaWduQWN0aXZpdHlVcGRh",
            "dGVOb3RpZnlJbmZvEhIKCmN1cl9yZXdhcmQYASABKAUSGAoQbWF4X3Jld2Fy",
            "ZF9pbmRleBgCIAEoBRIOCgZpc19lbmQYAyABKAgiNAoTUmVjZWl2ZUxldmVs",
            "R2lmdEFyZxIPCgdnaWZ0X2lkGAEgASgFEgwKBHR5cGUYAiABKAUiNgoTUmVj",
            "ZWl2ZUxldmVsR2lmdFJlcxIfCgZyZXN1bHQYASABKA4yDy5LS1NHLkVycm9y",
            "Q29kZSJxCgxEZWxlZ2F0ZURhdGESCgoCaWQYASABKAUSDwoHdGFza19pZBgC",
            "IAEoDRIhCgphY2NlcHRfbnBjGAMgASgLMg0uS0tTRy5UYXNrTnBjEiEKCmZp",
            "bmlzaF9ucGMYBCABKAsyDS5LS1NHLlRhc2tOcGMiMQofVHJlYXN1cmVIdW50",
            "ZXJTaG93U3VydmV5QnRuRGF0YRIOCgZlbmFibGUYASABKAgiyQEKEEJhY2tz",
            "dGFnZUFjdERhdGESDgoGYWN0X2lkGAEgASgFEi0KCXRpbWVfZGF0YRgCIAEo",
            "CzIaLktLU0cuQmFja3N0YWdlQWN0VGltZURhdGESMQoLc2VydmVyX2RhdGEY",
            "AyABKAsyHC5LS1NHLkJhY2tzdGFnZUFjdFNlcnZlckRhdGESMQoLY2xpZW50",
            "X2RhdGEYBCABKAsyHC5LS1NHLkJhY2tzdGFnZUFjdENsaWVudERhdGESEAoI",
            "YWN0X2RhdGEYBSABKAki5QMKFkJhY2tzdGFnZUFjdENsaWVudERhdGESEAoI",
            "YWN0X25hbWUYASABKAkSEAoIYWN0X2Rlc2MYAiABKAkSEgoKYXRsYXNfbmFt",
            "ZRgDIAEoCRITCgtpY29uX25hbWVfMRgEIAEoCRIXCg90aXBzX2F0bGFzX25h",
            "bWUYBSABKAkSFQoNYWN0aXZpdHlfZm9ybRgGIAEoBRIUCgxhY2l0aXZlX3Rl",
            "eHQYByABKAkSDgoGdGFyZ2V0GAggASgJEhIKCmJ1dHRvbl90eHQYCSABKAkS",
            "EAoIYXdhcmRfaWQYCiABKAUSDAoEc29ydBgLIAEoBRIRCglzaG93X3R5cGUY",
            "DCABKAUSEQoJYWN0X3RpbWVzGA0gASgFEhMKC2ljb25fbmFtZV8yGA4gASgJ",
            "EhMKC2ljb25fbmFtZV8zGA8gASgJEhMKC2ljb25fbmFtZV80GBAgASgJEhcK",
            "D2F0bGFzX25hbWVfZm91chgRIAEoCRIXCg90b3RhbF9hY3RfdGltZXMYEiAB",
            "KAUSJQoLYWN0dWFsX3RpbWUYEyABKAsyEC5LS1NHLlBhaXJJbnRJbnQSIwoJ",
            "ZGF5X3RpbWVzGBQgAygLMhAuS0tTRy5QYWlySW50SW50EhEKCXN5c3RlbV9p",
            "ZBgVIAEoBSK4AgoXQmFja3N0YWdlQWN0MkNsaWVudE5vZGUSDwoHYWN0X3Vp",
            "ZBgBIAEoBRIQCghhY3RfdHlwZRgCIAEoBRIZChFkaXNwbGF5X2VuZF9zdGFt",
            "cBgDIAEoAxIyCgxkaXNwbGF5X2RhdGEYBCABKAsyHC5LS1NHLkJhY2tzdGFn",
            "ZUFjdENsaWVudERhdGESHAoUdG9kYXlfcGxheV90aW1lc19rZXkYBSABKAMS",
            "MgoUY3VyX29yX25leHRfYWN0X3RpbWUYBiABKAsyFC5LS1NHLlBhaXJJbnQ2",
            "NEludDY0EhIKCmRlbGF5X3RpbWUYByABKAUSIQoHZ2lmdF9pZBgIIAMoCzIQ",
            "LktLU0cuUGFpckludEludBIPCgdhY3RfdGlkGAkgASgFEhEKCWZhdGhlcl9p",
            "ZBgKIAEoBSKkAQoXYmFja3N0YWdlQWN0MkNsaWVudExpc3QSLwoIYWN0X2xp",
            "c3QYASADKAsyHS5LS1NHLkJhY2tzdGFnZUFjdDJDbGllbnROb2RlEhMKC2lz",
            "X2Zyb21fcnBjGAIgASgIEjEKC2ZhdGhlcl9kYXRhGAMgAygLMhwuS0tTRy5C",
            "YWNrc3RhZ2VBY3RGYXRoZXJEYXRhEhAKCGFjdF90eXBlGAQgASgFIjUKEkJh",
            "Y2tzdGFnZUFjdFJlcVJlcxIfCgZyZXN1bHQYASABKA4yDy5LS1NHLkVycm9y",
            "Q29kZSI5ChJCYWNrc3RhZ2VBY3RSZXFBcmcSEQoJZmF0aGVyX2lkGAEgASgF",
            "EhAKCGFjdF90eXBlGAIgASgFImYKFFNhdmVCYWNrc3RhZ2VyQWN0QXJnEhEK",
            "CWFjdF92YWxpZBgBIAEoBRIoCghhY3RfZGF0YRgCIAEoCzIWLktLU0cuQmFj",
            "a3N0YWdlQWN0RGF0YRIRCglpc19mYXRoZXIYAyABKAgiNwoUU2F2ZUJhY2tz",
            "dGFnZXJBY3RSZXMSHwoGcmVzdWx0GAEgASgOMg8uS0tTRy5FcnJvckNvZGUi",
            "xgIKEkJhY2tzdGFnZUFjdEdTRGF0YRIOCgZhY3RfaWQYASABKAUSEAoIYWN0",
            "X3R5cGUYAiABKAUSEwoLc3RhdHVzX3R5cGUYAyABKAUSKQoLb3Blbl9wYXJh",
            "bXMYBCABKAsyFC5LS1NHLlJlcGVhdGVkU3RyaW5nEjIKFGN1cl9vcl9uZXh0",
            "X2FjdF90aW1lGAUgASgLMhQuS0tTRy5QYWlySW50NjRJbnQ2NBIfChdkYXlf",
            "bWF4X3BhcnRpY2lwYXRlX2NudBgGIAEoBRIVCg1hY3RfZXh0cmFkYXRhGAcg",
            "ASgJEhIKCmRlbGF5X3RpbWUYCCABKAUSIwoJZ2lmdF9saXN0GAkgAygLMhAu",
            "S0tTRy5QYWlySW50SW50EikKC2FjdHVhbF90aW1lGAogASgLMhQuS0tTRy5Q",
            "YWlySW50NjRJbnQ2NCJ8ChZCYWNrc3RhZ2VBY3RHU0RhdGFMaXN0EisKCWRh",
            "dGFfbGlzdBgBIAMoCzIYLktLU0cuQmFja3N0YWdlQWN0R1NEYXRhEjUKDGZh",
            "dGhlcl9ub2RlcxgCIAMoCzIfLktLU0cuQmFja3N0YWdlQWN0MkdTRmF0aGVy",
            "Tm9kZSKiAQoWQmFja3N0YWdlQWN0RmF0aGVyRGF0YRIQCghhY3RfbmFtZRgB",
            "IAEoCRIqCgxkaXNwbGF5X3RpbWUYAiABKAsyFC5LS1NHLlBhaXJJbnQ2NElu",
            "dDY0EhIKCmF0bGFzX25hbWUYAyABKAkSEQoJaWNvbl9uYW1lGAQgASgJEhAK",
            "CGFjdF90eXBlGAUgASgFEhEKCWZhdGhlcl9pZBgGIAEoBSJZChlCYWNrc3Rh",
            "Z2VBY3QyR1NGYXRoZXJOb2RlEigKCGFjdF9kYXRhGAEgASgLMhYuS0tTRy5C",
            "YWNrc3RhZ2VBY3REYXRhEhIKCmRpc3BsYXlpbmcYAiABKAgiGQoXR2V0U3Bl",
            "Y2lhbFN1cHBseUluZm9Bcmci5wIKF0dldFNwZWNpYWxTdXBwbHlJbmZvUmVz",
            "Eh8KBnJlc3VsdBgBIAEoDjIPLktLU0cuRXJyb3JDb2RlEhMKC29ubGluZV90",
            "aW1lGAIgASgDEhkKEWNob29zZV9pdGVtX2luZGV4GAMgASgFEicKCWl0ZW1f",
            "bGlzdBgEIAMoCzIULktLU0cuU3VwcGx5SXRlbUluZm8SEQoJZGljZV9saXN0",
            "GAUgAygFEhcKD2Nhbl9yZWN2X2F3YXJkcxgGIAEoCBIXCg9hd2FyZHNfbXVs",
            "dGlwbGUYByABKAUSFgoOdXNlX2RpY2VfY291bnQYCCABKAUSEgoKY2FuX3Jl",
            "ZGljZRgJIAEoCBIdChVuZXh0X3JlY3ZfYXdhcmRzX3RpbWUYCiABKAMSFgoO",
            "YWN0X3N0YXJ0X3RpbWUYCyABKAMSFAoMYWN0X2VuZF90aW1lGAwgASgDEhQK",
            "DGRlZmF1bHRfZGljZRgNIAEoCCJdCg5TdXBwbHlJdGVtSW5mbxIPCgdpdGVt",
            "X2lkGAEgASgFEhgKEGl0ZW1fY2RfZW5kX3RpbWUYAiABKAMSDAoEYmluZBgD",
            "IAEoBRISCgppdGVtX2NvdW50GAQgASgFIjEKG0Nob29zZVNwZWNpbFN1cHBs",
            "eUF3YXJkc0FyZxISCgppdGVtX2luZGV4GAEgASgFIlIKG0Nob29zZVNwZWNp",
            "bFN1cHBseUF3YXJkc1JlcxIfCgZyZXN1bHQYASABKA4yDy5LS1NHLkVycm9y",
            "Q29kZRISCgppdGVtX2luZGV4GAIgASgFIigKF1NldFNwZWNpYWxTdXBwbHlE",
            "aWNlQXJnEg0KBXN0YWdlGAEgASgFIlgKF1NldFNwZWNpYWxTdXBwbHlEaWNl",
            "UmVzEh8KBnJlc3VsdBgBIAEoDjIPLktLU0cuRXJyb3JDb2RlEg0KBXN0YWdl",
            "GAIgASgFEg0KBXZhbHVlGAMgASgFIhwKGlJlY3ZTcGVjaWFsU3VwcGx5QXdh",
            "cmRzQXJnIj0KGlJlY3ZTcGVjaWFsU3VwcGx5QXdhcmRzUmVzEh8KBnJlc3Vs",
            "dBgBIAEoDjIPLktLU0cuRXJyb3JDb2RlIiwKElJhbmRvbURpY2VWYWx1ZUFy",
            "ZxIWCg51c2VfZGljZV9jb3VudBgBIAEoBSJ6ChJSYW5kb21EaWNlVmFsdWVS",
            "ZXMSHwoGcmVzdWx0GAEgASgOMg8uS0tTRy5FcnJvckNvZGUSFwoPYXdhcmRz",
            "X211bHRpcGxlGAIgASgFEhYKDnVzZV9kaWNlX2NvdW50GAMgASgFEhIKCmNh",
            "bl9yZWRpY2UYBCABKAgiMgoSUXVlcnlCaW5nb0d1ZXNzQXJnEgsKA3BvcxgB",
            "IAEoBRIPCgdpdGVtX2lkGAIgASgFIjUKElF1ZXJ5QmluZ29HdWVzc1JlcxIf",
            "CgZyZXN1bHQYASABKA4yDy5LS1NHLkVycm9yQ29kZSI1ChJRdWVyeUJpbmdv",
            "TGlnaHRSZXMSHwoGcmVzdWx0GAEgASgOMg8uS0tTRy5FcnJvckNvZGUiJwoS",
            "UXVlcnlCaW5nb0xpZ2h0QXJnEhEKCWxpZ2h0X3BvcxgBIAEoBSITChFRdWVy",
            "eUJpbmdvWm9uZUFyZyJgChFRdWVyeUJpbmdvWm9uZVJlcxIfCgZyZXN1bHQY",
            "ASABKA4yDy5LS1NHLkVycm9yQ29kZRIqCgpndWVzc19saXN0GAIgASgLMhYu",
            "S0tTRy5SZXBlYXRQYWlySW50SW50IiQKEEdldEJpbmdvQXdhcmRBcmcSEAoI",
            "YXdhcmRfaWQYASABKAUiMwoQR2V0QmluZ29Bd2FyZFJlcxIfCgZyZXN1bHQY",
            "ASABKA4yDy5LS1NHLkVycm9yQ29kZSLRAQoUQmFja3N0YWdlQWN0VGltZURh",
            "dGESKgoMZGlzcGxheV90aW1lGAEgASgLMhQuS0tTRy5QYWlySW50NjRJbnQ2",
            "NBIpCgthY3R1YWxfdGltZRgCIAEoCzIULktLU0cuUGFpckludDY0SW50NjQS",
            "NQoVb3Blbl90aW1lX3JlcGVhdF9wYWlyGAMgASgLMhYuS0tTRy5SZXBlYXRQ",
            "YWlySW50SW50EhIKCmRlbGF5X3RpbWUYBCABKAUSFwoPbGFzdF9iZWdpbl90",
            "aW1lGAUgASgDIt4BChZCYWNrc3RhZ2VBY3RTZXJ2ZXJEYXRhEhEKCWZhdGhl",
            "cl9pZBgBIAEoBRIPCgdhY3RfdGlkGAIgASgFEhAKCGFjdF90eXBlGAMgASgF",
            "Eg8KB2lzX3Nob3cYBCABKAUSEQoJc3lzdGVtX2lkGAUgASgFEikKC29wZW5f",
            "cGFyYW1zGAYgASgLMhQuS0tTRy5SZXBlYXRlZFN0cmluZxIUCgxzZXJ2ZXJf",
            "bGV2ZWwYByABKAUSKQoJZ2lmdF9saXN0GAggASgLMhYuS0tTRy5SZXBlYXRQ",
            "YWlySW50SW50IqgBChBBY3Rpdml0eVRpbWVJbmZvEg8KB3RpbWVfaWQYASAB",
            "KAUSEQoJbG9vcF90eXBlGAIgASgFEhAKCGxvb3BfZGF5GAMgAygFEhcKD3No",
            "b3dfYmVnaW5fdGltZRgEIAEoDRIVCg1zaG93X2VuZF90aW1lGAUgASgNEhcK",
            "D3JlYWxfYmVnaW5fdGltZRgGIAEoDRIVCg1yZWFsX2VuZF90aW1lGAcgASgN",
            "IlIKF050ZkFjdGl2aXR5VGltZUluZm9MaXN0EjcKF2FjdGl2aXR5X3RpbWVf",
            "aW5mb19saXN0GAEgAygLMhYuS0tTRy5BY3Rpdml0eVRpbWVJbmZvQgJIA2IG",
            "cHJvdG8z"));
      // The dependency array must list every file descriptor this schema imports, and those
      // classes must be initialized first. A missing or reordered entry makes FromGeneratedCode
      // fail when it resolves the cross-file types used here, such as ErrorCode.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::TALNEVEX.PbcGamelibReflection.Descriptor, global::TALNEVEX.EnumcUnclassifiedReflection.Descriptor, global::TALNEVEX.PbcCommonReflection.Descriptor, global::TALNEVEX.PbcTaskReflection.Descriptor, global::TALNEVEX.PbcGmReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.DailyActivityShowArg), global::TALNEVEX.DailyActivityShowArg.Parser, new[]{ "Empty" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.DailyActivityData), global::TALNEVEX.DailyActivityData.Parser, new[]{ "ActivityId", "MaxCount", "NowCount", "StartTime", "EndTime", "IsFinished", "BattleStartTime", "Status", "Platform", "Battlefield" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.DailyActivityShowRes), global::TALNEVEX.DailyActivityShowRes.Parser, new[]{ "Result", "Activitys", "AwardIndex" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.DrawBoLiPointAwardArg), global::TALNEVEX.DrawBoLiPointAwardArg.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.DrawBoLiPointAwardRes), global::TALNEVEX.DrawBoLiPointAwardRes.Parser, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SevenLoginActivityGetRewardRes), global::TALNEVEX.SevenLoginActivityGetRewardRes.Parser, new[]{ "ErrorCode" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SevenLoginActivityGetRewardArg), global::TALNEVEX.SevenLoginActivityGetRewardArg.Parser, new[]{ "Id" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SevenLoginActivityGetInfoArg), global::TALNEVEX.SevenLoginActivityGetInfoArg.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SevenLoginActivityGetInfoRes), global::TALNEVEX.SevenLoginActivityGetInfoRes.Parser, new[]{ "ErrorCode", "CurReward", "RewardGetList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SevenLoginActivityUpdateNotifyInfo), global::TALNEVEX.SevenLoginActivityUpdateNotifyInfo.Parser, new[]{ "CurReward" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetBlessInfoArg), global::TALNEVEX.GetBlessInfoArg.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetBlessInfoRes), global::TALNEVEX.GetBlessInfoRes.Parser, new[]{ "Result", "RemainTime", "IsBlessing", "Monsters", "ExtraFightTime", "UsedBlessingTime", "OpenTimestamp" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.BlessMonsterData), global::TALNEVEX.BlessMonsterData.Parser, new[]{ "MonsterId", "KillNum" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.BlessOperationArg), global::TALNEVEX.BlessOperationArg.Parser, new[]{ "IsOpen" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.BlessOperationRes), global::TALNEVEX.BlessOperationRes.Parser, new[]{ "Result", "IsBlessing" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.PlatformDailyInfo), global::TALNEVEX.PlatformDailyInfo.Parser, new[]{ "RoundId", "NextRoundLeftTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.BattlefieldDailyInfo), global::TALNEVEX.BattlefieldDailyInfo.Parser, new[]{ "InMatchDeque" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.CatTradeActivityGetInfoArg), global::TALNEVEX.CatTradeActivityGetInfoArg.Parser, new[]{ "IsVipRefresh" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.CatTradeActivityGetInfoRes), global::TALNEVEX.CatTradeActivityGetInfoRes.Parser, new[]{ "ErrorCode", "TrainList", "Status" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.CatTradeTrainInfo), global::TALNEVEX.CatTradeTrainInfo.Parser, new[]{ "Id", "SeatList", "IsFull" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.CatTradeActivityGetRewardArg), global::TALNEVEX.CatTradeActivityGetRewardArg.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.CatTradeTrainSeatInfo), global::TALNEVEX.CatTradeTrainSeatInfo.Parser, new[]{ "Id", "ItemId", "ItemCount", "IsFull", "Price" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.CatTradeActivityGetRewardRes), global::TALNEVEX.CatTradeActivityGetRewardRes.Parser, new[]{ "ErrorCode" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.CatTradeActivitySellGoodsArg), global::TALNEVEX.CatTradeActivitySellGoodsArg.Parser, new[]{ "TrainId", "TrainSeatId", "ItemList", "ItemCountList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.CatTradeActivitySellGoodsRes), global::TALNEVEX.CatTradeActivitySellGoodsRes.Parser, new[]{ "ErrorCode" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.DailyDelegateRefreshList), global::TALNEVEX.DailyDelegateRefreshList.Parser, new[]{ "DelegateData", "RefreshTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.DailyDelegateRecord), global::TALNEVEX.DailyDelegateRecord.Parser, new[]{ "Today", "WeekCount", "LastServerLevel", "Yesterday" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.DelegateRefreshData), global::TALNEVEX.DelegateRefreshData.Parser, new[]{ "Today", "Yesterday" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ThirtySignActivityGetRewardArg), global::TALNEVEX.ThirtySignActivityGetRewardArg.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ThirtySignActivityGetRewardRes), global::TALNEVEX.ThirtySignActivityGetRewardRes.Parser, new[]{ "ErrCode" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ThirtySignActivityGetInfoArg), global::TALNEVEX.ThirtySignActivityGetInfoArg.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ThirtySignActivityGetInfoRes), global::TALNEVEX.ThirtySignActivityGetInfoRes.Parser, new[]{ "ErrorCode", "CurReward", "MaxRewardIndex", "IsEnd" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ThirtySignActivityUpdateNotifyInfo), global::TALNEVEX.ThirtySignActivityUpdateNotifyInfo.Parser, new[]{ "CurReward", "MaxRewardIndex", "IsEnd" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ReceiveLevelGiftArg), global::TALNEVEX.ReceiveLevelGiftArg.Parser, new[]{ "GiftId", "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ReceiveLevelGiftRes), global::TALNEVEX.ReceiveLevelGiftRes.Parser, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.DelegateData), global::TALNEVEX.DelegateData.Parser, new[]{ "Id", "TaskId", "AcceptNpc", "FinishNpc" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TreasureHunterShowSurveyBtnData), global::TALNEVEX.TreasureHunterShowSurveyBtnData.Parser, new[]{ "Enable" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.BackstageActData), global::TALNEVEX.BackstageActData.Parser, new[]{ "ActId", "TimeData", "ServerData", "ClientData", "ActData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.BackstageActClientData), global::TALNEVEX.BackstageActClientData.Parser, new[]{ "ActName", "ActDesc", "AtlasName", "IconName1", "TipsAtlasName", "ActivityForm", "AcitiveText", "Target", "ButtonTxt", "AwardId", "Sort", "ShowType", "ActTimes", "IconName2", "IconName3", "IconName4", "AtlasNameFour", "TotalActTimes", "ActualTime", "DayTimes", "SystemId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.BackstageAct2ClientNode), global::TALNEVEX.BackstageAct2ClientNode.Parser, new[]{ "ActUid", "ActType", "DisplayEndStamp", "DisplayData", "TodayPlayTimesKey", "CurOrNextActTime", "DelayTime", "GiftId", "ActTid", "FatherId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.backstageAct2ClientList), global::TALNEVEX.backstageAct2ClientList.Parser, new[]{ "ActList", "IsFromRpc", "FatherData", "ActType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.BackstageActReqRes), global::TALNEVEX.BackstageActReqRes.Parser, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.BackstageActReqArg), global::TALNEVEX.BackstageActReqArg.Parser, new[]{ "FatherId", "ActType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SaveBackstagerActArg), global::TALNEVEX.SaveBackstagerActArg.Parser, new[]{ "ActValid", "ActData", "IsFather" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SaveBackstagerActRes), global::TALNEVEX.SaveBackstagerActRes.Parser, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.BackstageActGSData), global::TALNEVEX.BackstageActGSData.Parser, new[]{ "ActId", "ActType", "StatusType", "OpenParams", "CurOrNextActTime", "DayMaxParticipateCnt", "ActExtradata", "DelayTime", "GiftList", "ActualTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.BackstageActGSDataList), global::TALNEVEX.BackstageActGSDataList.Parser, new[]{ "DataList", "FatherNodes" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.BackstageActFatherData), global::TALNEVEX.BackstageActFatherData.Parser, new[]{ "ActName", "DisplayTime", "AtlasName", "IconName", "ActType", "FatherId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.BackstageAct2GSFatherNode), global::TALNEVEX.BackstageAct2GSFatherNode.Parser, new[]{ "ActData", "Displaying" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetSpecialSupplyInfoArg), global::TALNEVEX.GetSpecialSupplyInfoArg.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetSpecialSupplyInfoRes), global::TALNEVEX.GetSpecialSupplyInfoRes.Parser, new[]{ "Result", "OnlineTime", "ChooseItemIndex", "ItemList", "DiceList", "CanRecvAwards", "AwardsMultiple", "UseDiceCount", "CanRedice", "NextRecvAwardsTime", "ActStartTime", "ActEndTime", "DefaultDice" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SupplyItemInfo), global::TALNEVEX.SupplyItemInfo.Parser, new[]{ "ItemId", "ItemCdEndTime", "Bind", "ItemCount" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ChooseSpecilSupplyAwardsArg), global::TALNEVEX.ChooseSpecilSupplyAwardsArg.Parser, new[]{ "ItemIndex" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ChooseSpecilSupplyAwardsRes), global::TALNEVEX.ChooseSpecilSupplyAwardsRes.Parser, new[]{ "Result", "ItemIndex" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SetSpecialSupplyDiceArg), global::TALNEVEX.SetSpecialSupplyDiceArg.Parser, new[]{ "Stage" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SetSpecialSupplyDiceRes), global::TALNEVEX.SetSpecialSupplyDiceRes.Parser, new[]{ "Result", "Stage", "Value" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RecvSpecialSupplyAwardsArg), global::TALNEVEX.RecvSpecialSupplyAwardsArg.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RecvSpecialSupplyAwardsRes), global::TALNEVEX.RecvSpecialSupplyAwardsRes.Parser, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RandomDiceValueArg), global::TALNEVEX.RandomDiceValueArg.Parser, new[]{ "UseDiceCount" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RandomDiceValueRes), global::TALNEVEX.RandomDiceValueRes.Parser, new[]{ "Result", "AwardsMultiple", "UseDiceCount", "CanRedice" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.QueryBingoGuessArg), global::TALNEVEX.QueryBingoGuessArg.Parser, new[]{ "Pos", "ItemId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.QueryBingoGuessRes), global::TALNEVEX.QueryBingoGuessRes.Parser, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.QueryBingoLightRes), global::TALNEVEX.QueryBingoLightRes.Parser, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.QueryBingoLightArg), global::TALNEVEX.QueryBingoLightArg.Parser, new[]{ "LightPos" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.QueryBingoZoneArg), global::TALNEVEX.QueryBingoZoneArg.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.QueryBingoZoneRes), global::TALNEVEX.QueryBingoZoneRes.Parser, new[]{ "Result", "GuessList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetBingoAwardArg), global::TALNEVEX.GetBingoAwardArg.Parser, new[]{ "AwardId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetBingoAwardRes), global::TALNEVEX.GetBingoAwardRes.Parser, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.BackstageActTimeData), global::TALNEVEX.BackstageActTimeData.Parser, new[]{ "DisplayTime", "ActualTime", "OpenTimeRepeatPair", "DelayTime", "LastBeginTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.BackstageActServerData), global::TALNEVEX.BackstageActServerData.Parser, new[]{ "FatherId", "ActTid", "ActType", "IsShow", "SystemId", "OpenParams", "ServerLevel", "GiftList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ActivityTimeInfo), global::TALNEVEX.ActivityTimeInfo.Parser, new[]{ "TimeId", "LoopType", "LoopDay", "ShowBeginTime", "ShowEndTime", "RealBeginTime", "RealEndTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.NtfActivityTimeInfoList), global::TALNEVEX.NtfActivityTimeInfoList.Parser, new[]{ "ActivityTimeInfoList" }, null, null, null)
          }));
    }
    #endregion

  }
#region Messages
/// <summary>
///
/// 日常活动
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class DailyActivityShowArg : pb::IMessage<DailyActivityShowArg> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<DailyActivityShowArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 ties this class to the first entry of the CLR type list above; it must move with
    // that entry.
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// Scalar proto fields have no presence, so 0 cannot be told apart from "not set". A zero value
  /// is not written to the wire.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Empty {
    get { return empty_; }
    set {
      empty_ = value;
    }
  }
}

/// <summary>
///
/// 日常活动状态数据
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class DailyActivityData : pb::IMessage<DailyActivityData> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<DailyActivityData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 1 must match the position of DailyActivityData in the registration list.
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// Unsigned, so the value round-trips as uint. Values above int.MaxValue do not fit if cast to
  /// int elsewhere.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint ActivityId {
    get { return activityId_; }
    set {
      activityId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint MaxCount {
    get { return maxCount_; }
    set {
      maxCount_ = value;
    }
  }

  /// <summary>
  /// Signed, unlike MaxCount, which is unsigned. Comparing the two needs a cast, and a negative
  /// NowCount would turn into a large uint.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int NowCount {
    get { return nowCount_; }
    set {
      nowCount_ = value;
    }
  }

  /// <summary>
  /// 64-bit time value. Its unit and epoch are fixed by the sender, and this code does not convert
  /// it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long StartTime {
    get { return startTime_; }
    set {
      startTime_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long EndTime {
    get { return endTime_; }
    set {
      endTime_ = value;
    }
  }

  /// <summary>
  /// False is the wire default, so a message that omits the field reads as not finished.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IsFinished {
    get { return isFinished_; }
    set {
      isFinished_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long BattleStartTime {
    get { return battleStartTime_; }
    set {
      battleStartTime_ = value;
    }
  }

  /// <summary>
  /// Enum field. An unknown number from a newer schema is kept as an unnamed enum value, not
  /// rejected.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.DailyActivityStatus Status {
    get { return status_; }
    set {
      status_ = value;
    }
  }

  /// <summary>
  /// Message-typed field. Null means absent, and assigning null clears it rather than throwing.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.PlatformDailyInfo Platform {
    get { return platform_; }
    set {
      platform_ = value;
    }
  }

  /// <summary>
  /// Null when the sender did not include it. Callers must check before reading InMatchDeque.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.BattlefieldDailyInfo Battlefield {
    get { return battlefield_; }
    set {
      battlefield_ = value;
    }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class DailyActivityShowRes : pb::IMessage<DailyActivityShowRes> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<DailyActivityShowRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[2]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// ErrorCode is defined in another schema file. Its zero member is what a response with no result
  /// field decodes to.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.ErrorCode Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }

  /// <summary>
  /// Defaults to 0 when absent, so 0 is a valid index and not a "no award" marker.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int AwardIndex {
    get { return awardIndex_; }
    set {
      awardIndex_ = value;
    }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class DrawBoLiPointAwardArg : pb::IMessage<DrawBoLiPointAwardArg> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<DrawBoLiPointAwardArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Type with no fields; the registration entry passes null for its property names.
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[3]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class DrawBoLiPointAwardRes : pb::IMessage<DrawBoLiPointAwardRes> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<DrawBoLiPointAwardRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[4]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.ErrorCode Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }
}

/// <summary>
///
/// 七日活动
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class SevenLoginActivityGetRewardRes : pb::IMessage<SevenLoginActivityGetRewardRes> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<SevenLoginActivityGetRewardRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[5]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// The property shares its name with its enum type ErrorCode, so the type is written fully
  /// qualified to keep the two apart.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.ErrorCode ErrorCode {
    get { return errorCode_; }
    set {
      errorCode_ = value;
    }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class SevenLoginActivityGetRewardArg : pb::IMessage<SevenLoginActivityGetRewardArg> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<SevenLoginActivityGetRewardArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[6]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// Sent to choose which reward is claimed. 0 is the default and is not written to the wire.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Id {
    get { return id_; }
    set {
      id_ = value;
    }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class SevenLoginActivityGetInfoArg : pb::IMessage<SevenLoginActivityGetInfoArg> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<SevenLoginActivityGetInfoArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[7]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class SevenLoginActivityGetInfoRes : pb::IMessage<SevenLoginActivityGetInfoRes> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<SevenLoginActivityGetInfoRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[8]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.ErrorCode ErrorCode {
    get { return errorCode_; }
    set {
      errorCode_ = value;
    }
  }

  /// <summary>
  /// Carries the same meaning as CurReward in SevenLoginActivityUpdateNotifyInfo, so both must stay
  /// in step when handled.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CurReward {
    get { return curReward_; }
    set {
      curReward_ = value;
    }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class SevenLoginActivityUpdateNotifyInfo : pb::IMessage<SevenLoginActivityUpdateNotifyInfo> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<SevenLoginActivityUpdateNotifyInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[9]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CurReward {
    get { return curReward_; }
    set {
      curReward_ = value;
    }
  }
}

/// <summary>
///
/// 祝福
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class GetBlessInfoArg : pb::IMessage<GetBlessInfoArg> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<GetBlessInfoArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[10]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
}

#if false // these messages are built from Message_Bless.cs
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class GetBlessInfoRes : pb::IMessage<GetBlessInfoRes> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<GetBlessInfoRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[11]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.ErrorCode Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }

  /// <summary>
  /// Signed 32-bit, unlike OpenTimestamp, which is 64-bit. The two are not in the same unit or
  /// scale as far as this type shows.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int RemainTime {
    get { return remainTime_; }
    set {
      remainTime_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IsBlessing {
    get { return isBlessing_; }
    set {
      isBlessing_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ExtraFightTime {
    get { return extraFightTime_; }
    set {
      extraFightTime_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int UsedBlessingTime {
    get { return usedBlessingTime_; }
    set {
      usedBlessingTime_ = value;
    }
  }

  /// <summary>
  /// 64-bit here, while RemainTime and UsedBlessingTime are 32-bit. Mixing them needs explicit
  /// widening.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long OpenTimestamp {
    get { return openTimestamp_; }
    set {
      openTimestamp_ = value;
    }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class BlessMonsterData : pb::IMessage<BlessMonsterData> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<BlessMonsterData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[12]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int MonsterId {
    get { return monsterId_; }
    set {
      monsterId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int KillNum {
    get { return killNum_; }
    set {
      killNum_ = value;
    }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class BlessOperationArg : pb::IMessage<BlessOperationArg> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<BlessOperationArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[13]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// A request to switch the state. The server's answer comes back in BlessOperationRes.IsBlessing,
  /// which may differ from what was asked.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IsOpen {
    get { return isOpen_; }
    set {
      isOpen_ = value;
    }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class BlessOperationRes : pb::IMessage<BlessOperationRes> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<BlessOperationRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[14]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.ErrorCode Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IsBlessing {
    get { return isBlessing_; }
    set {
      isBlessing_ = value;
    }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class PlatformDailyInfo : pb::IMessage<PlatformDailyInfo> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<PlatformDailyInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[15]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// Both fields are unsigned. Subtracting them from signed times needs a cast to avoid
  /// wrap-around.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint RoundId {
    get { return roundId_; }
    set {
      roundId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint NextRoundLeftTime {
    get { return nextRoundLeftTime_; }
    set {
      nextRoundLeftTime_ = value;
    }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class BattlefieldDailyInfo : pb::IMessage<BattlefieldDailyInfo> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<BattlefieldDailyInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[16]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// Bool default false, so an omitted field reads as not queued.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool InMatchDeque {
    get { return inMatchDeque_; }
    set {
      inMatchDeque_ = value;
    }
  }
}
#endif

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class CatTradeActivityGetInfoArg : pb::IMessage<CatTradeActivityGetInfoArg> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CatTradeActivityGetInfoArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[17]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class CatTradeActivityGetInfoRes : pb::IMessage<CatTradeActivityGetInfoRes> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CatTradeActivityGetInfoRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[18]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.ErrorCode ErrorCode {
    get { return errorCode_; }
    set {
      errorCode_ = value;
    }
  }

  /// <summary>
  /// Plain int, not an enum, so its values are not checked against any named set.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Status {
    get { return status_; }
    set {
      status_ = value;
    }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class CatTradeTrainInfo : pb::IMessage<CatTradeTrainInfo> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CatTradeTrainInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[19]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// Applies to the whole train. Each seat also carries its own IsFull in CatTradeTrainSeatInfo.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IsFull {
    get { return isFull_; }
    set {
      isFull_ = value;
    }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class CatTradeActivityGetRewardArg : pb::IMessage<CatTradeActivityGetRewardArg> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CatTradeActivityGetRewardArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[20]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class CatTradeTrainSeatInfo : pb::IMessage<CatTradeTrainSeatInfo> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CatTradeTrainSeatInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[21]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// Unsigned item id here, while QueryBingoGuessArg.ItemId is signed. The same item id needs a
  /// cast between the two.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint ItemId {
    get { return itemId_; }
    set {
      itemId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ItemCount {
    get { return itemCount_; }
    set {
      itemCount_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IsFull {
    get { return isFull_; }
    set {
      isFull_ = value;
    }
  }

  /// <summary>
  /// Signed and unchecked, so a negative price from the wire is kept as is.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Price {
    get { return price_; }
    set {
      price_ = value;
    }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class CatTradeActivityGetRewardRes : pb::IMessage<CatTradeActivityGetRewardRes> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CatTradeActivityGetRewardRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[22]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.ErrorCode ErrorCode {
    get { return errorCode_; }
    set {
      errorCode_ = value;
    }
  }
}

#if false // these messages are built from PbcActivity.cs and pbc_activity.ThirtySignAndLevelGift.cs
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class CatTradeActivitySellGoodsArg : pb::IMessage<CatTradeActivitySellGoodsArg> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CatTradeActivitySellGoodsArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[23]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// TrainId and TrainSeatId pick the target by id, as listed in the Id fields of CatTradeTrainInfo
  /// and CatTradeTrainSeatInfo.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int TrainId {
    get { return trainId_; }
    set {
      trainId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int TrainSeatId {
    get { return trainSeatId_; }
    set {
      trainSeatId_ = value;
    }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class CatTradeActivitySellGoodsRes : pb::IMessage<CatTradeActivitySellGoodsRes> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CatTradeActivitySellGoodsRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[24]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.ErrorCode ErrorCode {
    get { return errorCode_; }
    set {
      errorCode_ = value;
    }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class DailyDelegateRefreshList : pb::IMessage<DailyDelegateRefreshList> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<DailyDelegateRefreshList> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[25]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// Unsigned 64-bit, unlike the signed long times elsewhere in this file. Converting to long fails
  /// or goes negative above long.MaxValue.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong RefreshTime {
    get { return refreshTime_; }
    set {
      refreshTime_ = value;
    }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class DailyDelegateRecord : pb::IMessage<DailyDelegateRecord> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<DailyDelegateRecord> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[26]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// Holds the server level at the last record. 0 is also the value when the field is absent.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int LastServerLevel {
    get { return lastServerLevel_; }
    set {
      lastServerLevel_ = value;
    }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class DelegateRefreshData : pb::IMessage<DelegateRefreshData> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<DelegateRefreshData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[27]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class ThirtySignActivityGetRewardArg : pb::IMessage<ThirtySignActivityGetRewardArg> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ThirtySignActivityGetRewardArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[28]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class ThirtySignActivityGetRewardRes : pb::IMessage<ThirtySignActivityGetRewardRes> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ThirtySignActivityGetRewardRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[29]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// Named ErrCode, not ErrorCode as in the sibling responses. Code handling both must use each
  /// name as it stands.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.ErrorCode ErrCode {
    get { return errCode_; }
    set {
      errCode_ = value;
    }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class ThirtySignActivityGetInfoArg : pb::IMessage<ThirtySignActivityGetInfoArg> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ThirtySignActivityGetInfoArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[30]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class ThirtySignActivityGetInfoRes : pb::IMessage<ThirtySignActivityGetInfoRes> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ThirtySignActivityGetInfoRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[31]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.ErrorCode ErrorCode {
    get { return errorCode_; }
    set {
      errorCode_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CurReward {
    get { return curReward_; }
    set {
      curReward_ = value;
    }
  }

  /// <summary>
  /// CurReward and MaxRewardIndex are both plain ints, and no ordering between them is enforced
  /// here.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int MaxRewardIndex {
    get { return maxRewardIndex_; }
    set {
      maxRewardIndex_ = value;
    }
  }

  /// <summary>
  /// False by default, so an omitted field reads as still running.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IsEnd {
    get { return isEnd_; }
    set {
      isEnd_ = value;
    }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class ThirtySignActivityUpdateNotifyInfo : pb::IMessage<ThirtySignActivityUpdateNotifyInfo> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ThirtySignActivityUpdateNotifyInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[32]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CurReward {
    get { return curReward_; }
    set {
      curReward_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int MaxRewardIndex {
    get { return maxRewardIndex_; }
    set {
      maxRewardIndex_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IsEnd {
    get { return isEnd_; }
    set {
      isEnd_ = value;
    }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class ReceiveLevelGiftArg : pb::IMessage<ReceiveLevelGiftArg> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ReceiveLevelGiftArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[33]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// GiftId travels with a separate Type field, which is registered above but has no property shown
  /// in this class.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int GiftId {
    get { return giftId_; }
    set {
      giftId_ = value;
    }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class ReceiveLevelGiftRes : pb::IMessage<ReceiveLevelGiftRes> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ReceiveLevelGiftRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[34]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.ErrorCode Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }
}
#endif

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class DelegateData : pb::IMessage<DelegateData> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<DelegateData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[35]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Id {
    get { return id_; }
    set {
      id_ = value;
    }
  }

  /// <summary>
  /// Unsigned task id, while Id in the same message is signed.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TaskId {
    get { return taskId_; }
    set {
      taskId_ = value;
    }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class TreasureHunterShowSurveyBtnData : pb::IMessage<TreasureHunterShowSurveyBtnData> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<TreasureHunterShowSurveyBtnData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[36]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// Defaults to false, so a missing field hides the button.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Enable {
    get { return enable_; }
    set {
      enable_ = value;
    }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class BackstageActData : pb::IMessage<BackstageActData> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<BackstageActData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[37]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ActId {
    get { return actId_; }
    set {
      actId_ = value;
    }
  }

  /// <summary>
  /// Proto3 strings are never null. This setter throws ArgumentNullException on null, so pass "" to
  /// clear the field.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string ActData {
    get { return actData_; }
    set {
      // An empty string is not written to the wire, so "" and "not set" read back the same.
      actData_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
}

#if false // these messages are built from BackstageActClientData.cs, ActivityData.cs, ST_Activity.cs, Backstage.cs and PbcActivity.SpecialSupply.cs
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class BackstageActClientData : pb::IMessage<BackstageActClientData> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<BackstageActClientData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[38]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// Every string setter in this class rejects null, and the getters return "" when the field is
  /// unset.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string ActName {
    get { return actName_; }
    set {
      actName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string ActDesc {
    get { return actDesc_; }
    set {
      actDesc_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string AtlasName {
    get { return atlasName_; }
    set {
      atlasName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string IconName1 {
    get { return iconName1_; }
    set {
      iconName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string TipsAtlasName {
    get { return tipsAtlasName_; }
    set {
      tipsAtlasName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ActivityForm {
    get { return activityForm_; }
    set {
      activityForm_ = value;
    }
  }

  /// <summary>
  /// The property name AcitiveText follows the field name; renaming it must also update its entry
  /// in the registration list.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string AcitiveText {
    get { return acitiveText_; }
    set {
      acitiveText_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Target {
    get { return target_; }
    set {
      target_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string ButtonTxt {
    get { return buttonTxt_; }
    set {
      buttonTxt_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int AwardId {
    get { return awardId_; }
    set {
      awardId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Sort {
    get { return sort_; }
    set {
      sort_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ShowType {
    get { return showType_; }
    set {
      showType_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ActTimes {
    get { return actTimes_; }
    set {
      actTimes_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string IconName2 {
    get { return iconName2_; }
    set {
      iconName2_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string IconName3 {
    get { return iconName3_; }
    set {
      iconName3_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string IconName4 {
    get { return iconName4_; }
    set {
      iconName4_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>
  /// AtlasNameFour and IconName4 are separate fields; neither is derived from the other.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string AtlasNameFour {
    get { return atlasNameFour_; }
    set {
      atlasNameFour_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int TotalActTimes {
    get { return totalActTimes_; }
    set {
      totalActTimes_ = value;
    }
  }

  /// <summary>
  /// Plain int id. The same name appears in BackstageActServerData with the same type.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int SystemId {
    get { return systemId_; }
    set {
      systemId_ = value;
    }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class BackstageAct2ClientNode : pb::IMessage<BackstageAct2ClientNode> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<BackstageAct2ClientNode> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[39]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// ActUid, ActTid and FatherId are separate int ids. Nothing in this type links them together.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ActUid {
    get { return actUid_; }
    set {
      actUid_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ActType {
    get { return actType_; }
    set {
      actType_ = value;
    }
  }

  /// <summary>
  /// Signed 64-bit stamp. Its unit is set by the sender.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long DisplayEndStamp {
    get { return displayEndStamp_; }
    set {
      displayEndStamp_ = value;
    }
  }

  /// <summary>
  /// 64-bit value used as a key, not a count. It must not be narrowed to int.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long TodayPlayTimesKey {
    get { return todayPlayTimesKey_; }
    set {
      todayPlayTimesKey_ = value;
    }
  }

  /// <summary>
  /// 32-bit here, but DelayTime in BackstageActTimeData is long. Copying from that one needs a
  /// checked narrowing.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int DelayTime {
    get { return delayTime_; }
    set {
      delayTime_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ActTid {
    get { return actTid_; }
    set {
      actTid_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int FatherId {
    get { return fatherId_; }
    set {
      fatherId_ = value;
    }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class backstageAct2ClientList : pb::IMessage<backstageAct2ClientList> {

  /// <summary>
  /// The lowercase class name is kept as registered in the type list above; a rename must change
  /// both places.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<backstageAct2ClientList> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[40]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// Bool default false, so a list decoded without this field reads as not from RPC.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IsFromRpc {
    get { return isFromRpc_; }
    set {
      isFromRpc_ = value;
    }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class BackstageActReqRes : pb::IMessage<BackstageActReqRes> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<BackstageActReqRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[41]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.ErrorCode Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class BackstageActReqArg : pb::IMessage<BackstageActReqArg> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<BackstageActReqArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[42]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// FatherId with ActType selects what is requested. Both default to 0 when omitted.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int FatherId {
    get { return fatherId_; }
    set {
      fatherId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ActType {
    get { return actType_; }
    set {
      actType_ = value;
    }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class SaveBackstagerActArg : pb::IMessage<SaveBackstagerActArg> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<SaveBackstagerActArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[43]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// Int flag, not bool. Any non-zero value is kept as sent.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ActValid {
    get { return actValid_; }
    set {
      actValid_ = value;
    }
  }

  /// <summary>
  /// Null means no payload. Assigning null clears the field.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.BackstageActData ActData {
    get { return actData_; }
    set {
      actData_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IsFather {
    get { return isFather_; }
    set {
      isFather_ = value;
    }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class SaveBackstagerActRes : pb::IMessage<SaveBackstagerActRes> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<SaveBackstagerActRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[44]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.ErrorCode Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class BackstageActGSData : pb::IMessage<BackstageActGSData> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<BackstageActGSData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[45]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ActId {
    get { return actId_; }
    set {
      actId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ActType {
    get { return actType_; }
    set {
      actType_ = value;
    }
  }

  /// <summary>
  /// Plain int status code, not an enum, so unknown values pass through unchecked.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int StatusType {
    get { return statusType_; }
    set {
      statusType_ = value;
    }
  }

  /// <summary>
  /// Per-day limit as an int. 0 is also the value when absent.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int DayMaxParticipateCnt {
    get { return dayMaxParticipateCnt_; }
    set {
      dayMaxParticipateCnt_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string ActExtradata {
    get { return actExtradata_; }
    set {
      // Throws on null, like the other string setters. Use "" for no extra data.
      actExtradata_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int DelayTime {
    get { return delayTime_; }
    set {
      delayTime_ = value;
    }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class BackstageActGSDataList : pb::IMessage<BackstageActGSDataList> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<BackstageActGSDataList> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[46]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class BackstageActFatherData : pb::IMessage<BackstageActFatherData> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<BackstageActFatherData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[47]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string ActName {
    get { return actName_; }
    set {
      actName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string AtlasName {
    get { return atlasName_; }
    set {
      atlasName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string IconName {
    get { return iconName_; }
    set {
      iconName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ActType {
    get { return actType_; }
    set {
      actType_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int FatherId {
    get { return fatherId_; }
    set {
      fatherId_ = value;
    }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class BackstageAct2GSFatherNode : pb::IMessage<BackstageAct2GSFatherNode> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<BackstageAct2GSFatherNode> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[48]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// False by default, so an omitted field reads as not displaying.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Displaying {
    get { return displaying_; }
    set {
      displaying_ = value;
    }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class GetSpecialSupplyInfoArg : pb::IMessage<GetSpecialSupplyInfoArg> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<GetSpecialSupplyInfoArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[49]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class GetSpecialSupplyInfoRes : pb::IMessage<GetSpecialSupplyInfoRes> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<GetSpecialSupplyInfoRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[50]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.ErrorCode Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }

  /// <summary>
  /// 64-bit time value, like ActStartTime, ActEndTime and NextRecvAwardsTime. The unit is set by
  /// the sender.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long OnlineTime {
    get { return onlineTime_; }
    set {
      onlineTime_ = value;
    }
  }

  /// <summary>
  /// Index into ItemList as registered for this message. 0 is both the first item and the unset
  /// value, so it cannot mark "nothing chosen".
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ChooseItemIndex {
    get { return chooseItemIndex_; }
    set {
      chooseItemIndex_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool CanRecvAwards {
    get { return canRecvAwards_; }
    set {
      canRecvAwards_ = value;
    }
  }

  /// <summary>
  /// Sent as a plain int. Applying it is left to the caller, and 0 is the unset value.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int AwardsMultiple {
    get { return awardsMultiple_; }
    set {
      awardsMultiple_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int UseDiceCount {
    get { return useDiceCount_; }
    set {
      useDiceCount_ = value;
    }
  }

  /// <summary>
  /// False when omitted, so a response without the field disallows a re-roll.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool CanRedice {
    get { return canRedice_; }
    set {
      canRedice_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long NextRecvAwardsTime {
    get { return nextRecvAwardsTime_; }
    set {
      nextRecvAwardsTime_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long ActStartTime {
    get { return actStartTime_; }
    set {
      actStartTime_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long ActEndTime {
    get { return actEndTime_; }
    set {
      actEndTime_ = value;
    }
  }

  /// <summary>
  /// Bool default false, indistinguishable from "not sent".
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool DefaultDice {
    get { return defaultDice_; }
    set {
      defaultDice_ = value;
    }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class SupplyItemInfo : pb::IMessage<SupplyItemInfo> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<SupplyItemInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[51]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint ItemId {
    get { return itemId_; }
    set {
      itemId_ = value;
    }
  }

  /// <summary>
  /// 64-bit cooldown end, while ItemId and Bind are uint. They are stored separately and never
  /// combined here.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long ItemCdEndTime {
    get { return itemCdEndTime_; }
    set {
      itemCdEndTime_ = value;
    }
  }

  /// <summary>
  /// Unsigned, and kept as a number rather than a bool; any value is passed through.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Bind {
    get { return bind_; }
    set {
      bind_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ItemCount {
    get { return itemCount_; }
    set {
      itemCount_ = value;
    }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class ChooseSpecilSupplyAwardsArg : pb::IMessage<ChooseSpecilSupplyAwardsArg> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ChooseSpecilSupplyAwardsArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[52]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// Index into the item list returned in GetSpecialSupplyInfoRes.ItemList. The server echoes the
  /// accepted index in the response.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ItemIndex {
    get { return itemIndex_; }
    set {
      itemIndex_ = value;
    }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class ChooseSpecilSupplyAwardsRes : pb::IMessage<ChooseSpecilSupplyAwardsRes> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ChooseSpecilSupplyAwardsRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[53]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.ErrorCode Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ItemIndex {
    get { return itemIndex_; }
    set {
      itemIndex_ = value;
    }
  }
}
#endif

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class SetSpecialSupplyDiceArg : pb::IMessage<SetSpecialSupplyDiceArg> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<SetSpecialSupplyDiceArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[54]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// Stage picks the dice being set. The response returns Stage together with the resulting Value.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Stage {
    get { return stage_; }
    set {
      stage_ = value;
    }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class SetSpecialSupplyDiceRes : pb::IMessage<SetSpecialSupplyDiceRes> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<SetSpecialSupplyDiceRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[55]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.ErrorCode Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Stage {
    get { return stage_; }
    set {
      stage_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Value {
    get { return value_; }
    set {
      value_ = value;
    }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class RecvSpecialSupplyAwardsArg : pb::IMessage<RecvSpecialSupplyAwardsArg> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<RecvSpecialSupplyAwardsArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[56]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class RecvSpecialSupplyAwardsRes : pb::IMessage<RecvSpecialSupplyAwardsRes> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<RecvSpecialSupplyAwardsRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[57]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.ErrorCode Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class RandomDiceValueArg : pb::IMessage<RandomDiceValueArg> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<RandomDiceValueArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[58]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// Count sent with the roll request. The response reports UseDiceCount again as the server
  /// applied it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int UseDiceCount {
    get { return useDiceCount_; }
    set {
      useDiceCount_ = value;
    }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class RandomDiceValueRes : pb::IMessage<RandomDiceValueRes> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<RandomDiceValueRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[59]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.ErrorCode Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int AwardsMultiple {
    get { return awardsMultiple_; }
    set {
      awardsMultiple_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int UseDiceCount {
    get { return useDiceCount_; }
    set {
      useDiceCount_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool CanRedice {
    get { return canRedice_; }
    set {
      canRedice_ = value;
    }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class QueryBingoGuessArg : pb::IMessage<QueryBingoGuessArg> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<QueryBingoGuessArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[60]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// Position and item form the guess. 0 is both a legal position and the unset value.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Pos {
    get { return pos_; }
    set {
      pos_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ItemId {
    get { return itemId_; }
    set {
      itemId_ = value;
    }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class QueryBingoGuessRes : pb::IMessage<QueryBingoGuessRes> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<QueryBingoGuessRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[61]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.ErrorCode Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class QueryBingoLightRes : pb::IMessage<QueryBingoLightRes> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<QueryBingoLightRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[62]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.ErrorCode Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class QueryBingoLightArg : pb::IMessage<QueryBingoLightArg> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<QueryBingoLightArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[63]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// Signed int position; no range is checked here.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int LightPos {
    get { return lightPos_; }
    set {
      lightPos_ = value;
    }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class QueryBingoZoneArg : pb::IMessage<QueryBingoZoneArg> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<QueryBingoZoneArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[64]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class QueryBingoZoneRes : pb::IMessage<QueryBingoZoneRes> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<QueryBingoZoneRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[65]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.ErrorCode Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class GetBingoAwardArg : pb::IMessage<GetBingoAwardArg> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<GetBingoAwardArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[66]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// 0 is the wire default, so an award id of 0 is not sent explicitly.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int AwardId {
    get { return awardId_; }
    set {
      awardId_ = value;
    }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class GetBingoAwardRes : pb::IMessage<GetBingoAwardRes> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<GetBingoAwardRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[67]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.ErrorCode Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }
}

#if false // these messages are built from ActivityTimeInfo.cs and NtfActivityTimeInfoList.cs
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class BackstageActTimeData : pb::IMessage<BackstageActTimeData> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<BackstageActTimeData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[68]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// long here, but int in BackstageAct2ClientNode and BackstageActGSData.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long DelayTime {
    get { return delayTime_; }
    set {
      delayTime_ = value;
    }
  }

  /// <summary>
  /// 64-bit time value. 0 is what an absent field reads as.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long LastBeginTime {
    get { return lastBeginTime_; }
    set {
      lastBeginTime_ = value;
    }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class BackstageActServerData : pb::IMessage<BackstageActServerData> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<BackstageActServerData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[69]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int FatherId {
    get { return fatherId_; }
    set {
      fatherId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ActTid {
    get { return actTid_; }
    set {
      actTid_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ActType {
    get { return actType_; }
    set {
      actType_ = value;
    }
  }

  /// <summary>
  /// An int, not a bool. Zero and non-zero come through unchanged, and the meaning of other values
  /// is not set here.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int IsShow {
    get { return isShow_; }
    set {
      isShow_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int SystemId {
    get { return systemId_; }
    set {
      systemId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ServerLevel {
    get { return serverLevel_; }
    set {
      serverLevel_ = value;
    }
  }
}

/// <summary>
///
/// 活动状态、时间及附带参数
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class ActivityTimeInfo : pb::IMessage<ActivityTimeInfo> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ActivityTimeInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[70]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// All fields in this type are unsigned 32-bit, so times stored here cannot exceed uint.MaxValue.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TimeId {
    get { return timeId_; }
    set {
      timeId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint LoopType {
    get { return loopType_; }
    set {
      loopType_ = value;
    }
  }

  /// <summary>
  /// Show times and real times are separate pairs. No ordering between begin and end is enforced by
  /// this type.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint ShowBeginTime {
    get { return showBeginTime_; }
    set {
      showBeginTime_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint ShowEndTime {
    get { return showEndTime_; }
    set {
      showEndTime_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint RealBeginTime {
    get { return realBeginTime_; }
    set {
      realBeginTime_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint RealEndTime {
    get { return realEndTime_; }
    set {
      realEndTime_ = value;
    }
  }
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class NtfActivityTimeInfoList : pb::IMessage<NtfActivityTimeInfoList> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<NtfActivityTimeInfoList> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 71 is the last entry of the registration list; messages added later must take the next
    // index in both places.
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[71]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
}
#endif

#endregion

}

#endregion Designer generated code
