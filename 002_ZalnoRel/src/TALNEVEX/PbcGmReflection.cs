#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>Holder for reflection information generated from pbc_gm.proto</summary>
  public static class PbcGmReflection {

    #region Descriptor
    /// <summary>File descriptor for pbc_gm.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the cached field without a null check, because C# guarantees the static
      // constructor has finished before this getter first runs. If that constructor threw, for
      // example on malformed data or a failing dependency, every later read here raises
      // TypeInitializationException instead of returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Only the static constructor below writes this field, and after that it is only read, so
    /// every caller shares one descriptor instance for the lifetime of the application domain.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs at most once, on the first use of any static member of this class, and the runtime
    /// serializes that run across threads. The order of the steps inside matters. The bytes must be
    /// decoded before FromGeneratedCode can parse them, and the dependency descriptors are read as
    /// arguments, which initializes those holder classes first.
    /// </summary>
    static PbcGmReflection() {
      // Joins the string pieces in order into one Base64 text and decodes it into the serialized
      // descriptor of the .proto file. The split into pieces carries no meaning, and a Base64
      // group can span two pieces. Editing, reordering or dropping any piece therefore corrupts
      // the bytes: Convert.FromBase64String throws FormatException, or the descriptor parse fails.
      // The data and the type table below describe the same messages, so a change to one needs the
      // matching change to the other.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgxwYmNfZ20ucHJvdG8SBEtLU0caFnBiY191bmNsYXNzaWZpZWQucHJvdG8a",
            "GGVudW1jX3VuY2xhc3NpZmllZC5wcm90bxoQcGJjX2ZyaWVuZC5wcm90bxoO",
            "cGJjX2dpZnQucHJvdG8aDnBiY19jaGF0LnByb3RvGg5wYmNfbWFpbC5wcm90",
            "bxoPcGJjX2d1aWxkLnByb3RvImUKC0dNQ29tbW9uQXJnEgwKBGFyZ3MYASAD",
            "KAkSEAoIcm9sZV91aWQYAiABKAQSDwoHc2VuZF90bxgDIAEoBRIRCglkZWxh",
            "eV9ycGMYBCABKA0SEgoKcmVxdWVzdF9pZBgFIAEoDSJTCgtHTUNvbW1vblJl",
            "cxIfCgZyZXN1bHQYASABKA4yDy5LS1NHLkVycm9yQ29kZRILCgNjbWQYAiAB",
            "KAkSFgoOcmVzdWx0X21lc3NhZ2UYAyABKAkijQIKCUdNTWFpbEFyZxIMCgR0",
            "eXBlGAEgASgFEhUKDXJvbGVfdWlkX2xpc3QYAiADKAQSDwoHbWFpbF9pZBgD",
            "IAEoBRINCgV0aXRsZRgEIAEoDBIPCgdjb250ZW50GAUgASgMEhUKDW1hdGNo",
            "X2NvbnRlbnQYBiABKAwSEAoIYXdhcmRfaWQYByABKAUSJQoJaXRlbV9saXN0",
            "GAggAygLMhIuS0tTRy5JdGVtVGVtcGxhdGUSEgoKZXhwaXJlX2RheRgJIAEo",
            "BRISCgpyZXF1ZXN0X2lkGAogASgNEjIKD2lkaXBfaXRlbV9leHRyYRgLIAEo",
            "CzIZLktLU0cuSWRpcEl0ZW1FeHRyYUluZm9QYiKQAQoNR01Bbm5vdW5jZUFy",
            "ZxIQCghyb2xlX2lkcxgBIAMoBBIMCgR0eXBlGAIgASgNEg8KB2NvbnRlbnQY",
            "AyABKAwSEQoJc2VuZF90aW1lGAQgASgEEhAKCGVuZF90aW1lGAUgASgEEhUK",
            "DXNob3dfaW50ZXJ2YWwYBiABKA0SEgoKcmVxdWVzdF9pZBgHIAEoDSL4AQoM",
            "R01CYW5Sb2xlQXJnEhgKEG9wZXJhdGVfcm9sZV91aWQYASABKAQSKgoMb3Bl",
            "cmF0ZV90eXBlGAIgASgOMhQuS0tTRy5CYW5Sb2xlT3BlcmF0ZRISCgpyZXF1",
            "ZXN0X2lkGAMgASgNEiMKCGJhbl9pbmZvGAQgAygLMhEuS0tTRy5CYW5Sb2xl",
            "SW5mbxIaChJpc19vcGVyYXRlX2FjY291bnQYBSABKAgSEQoJc2VydmVyX2lk",
            "GAYgASgFEg8KB29wZW5faWQYByABKAkSKQoLYmFuX2FjY291bnQYCCABKAsy",
            "FC5LS1NHLlBsYXRCYW5BY2NvdW50Ij0KEkdNQW5ub3VuY2VDbGVhckFyZxIS",
            "CgpyZXF1ZXN0X2lkGAEgASgNEhMKC2Fubm91bmNlX2lkGAIgASgEIjcKE0dN",
            "UmVsb2FkVGFibGVDbWRBcmcSDAoEYXJncxgBIAMoCRISCgpyZXF1ZXN0X2lk",
            "GAIgASgNIkcKE0dNUmVsb2FkVGFibGVDbWRSZXMSHwoGcmVzdWx0GAEgASgO",
            "Mg8uS0tTRy5FcnJvckNvZGUSDwoHbWVzc2FnZRgCIAEoCSJaCg1HTVJvbGVJ",
            "bmZvQXJnEg8KB3JvbGVfaWQYASABKAQSEQoJcm9sZV9uYW1lGAIgASgJEhIK",
            "CnJlcXVlc3RfaWQYAyABKA0SEQoJc2VydmVyX2lkGAQgASgNIosBCg1HTVJv",
            "bGVJbmZvUmVzEiMKCmVycm9yX2NvZGUYASABKA4yDy5LS1NHLkVycm9yQ29k",
            "ZRIfCgRyb2xlGAIgASgLMhEuS0tTRy5Sb2xlQWxsSW5mbxIOCgZpc19iYW4Y",
            "AyABKAgSEAoIZW5kX3RpbWUYBCABKA0SEgoKYmFuX3JlYXNvbhgFIAEoCSJB",
            "CgtSb2xlSW5mb0FyZxIPCgdyb2xlX2lkGAEgASgEEhEKCXJvbGVfbmFtZRgC",
            "IAEoCRIOCgZycGNfaWQYAyABKA0iUwoLUm9sZUluZm9SZXMSIwoKZXJyb3Jf",
            "Y29kZRgBIAEoDjIPLktLU0cuRXJyb3JDb2RlEh8KBHJvbGUYAiABKAsyES5L",
            "S1NHLlJvbGVBbGxJbmZvImMKE0lkaXBSZWFkUm9sZURhdGFBcmcSKQoJcm9s",
            "ZV9pbmZvGAEgASgLMhYuS0tTRy5JZGlwUmVhZFJvbGVJbmZvEg4KBnJwY19p",
            "ZBgCIAEoDRIRCglzZXJ2ZXJfaWQYAyABKA0ikgEKE0lkaXBSZWFkUm9sZURh",
            "dGFSZXMSHwoGcmVzdWx0GAEgASgOMg8uS0tTRy5FcnJvckNvZGUSJAoJcm9s",
            "ZV9pbmZvGAIgASgLMhEuS0tTRy5Sb2xlQWxsSW5mbxIOCgZpc19iYW4YAyAB",
            "KAgSEAoIZW5kX3RpbWUYBCABKA0SEgoKYmFuX3JlYXNvbhgFIAEoCSI2ChBJ",
            "ZGlwUmVhZFJvbGVJbmZvEg8KB3JvbGVfaWQYASABKAQSEQoJcm9sZV9uYW1l",
            "GAIgASgJIisKFUlkaXBHZXRBbGxBbm5vdW5jZUFyZxISCgpyZXF1ZXN0X2lk",
            "GAEgASgNIo4BCg1Bbm5vdW5lY2VJbmZvEhMKC2Fubm91bmNlX2lkGAEgASgD",
            "Eg8KB2NvbnRlbnQYAiABKAkSEgoKc3RhcnRfdGltZRgDIAEoDRIQCghlbmRf",
            "dGltZRgEIAEoDRIQCghpbnRlcnZhbBgFIAEoDRIMCgR0eXBlGAYgASgFEhEK",
            "CXJvbGVfbGlzdBgHIAEoCSJkChVJZGlwR2V0QWxsQW5ub3VuY2VSZXMSHwoG",
            "cmVzdWx0GAEgASgOMg8uS0tTRy5FcnJvckNvZGUSKgoNYW5ub3VuY2VfaW5m",
            "bxgCIAMoCzITLktLU0cuQW5ub3VuZWNlSW5mbyIrChVJZGlwR2V0U3lzT3Bl",
            "blRpbWVBcmcSEgoKcmVxdWVzdF9pZBgBIAEoDSJfChVJZGlwR2V0U3lzT3Bl",
            "blRpbWVSZXMSHwoGcmVzdWx0GAEgASgOMg8uS0tTRy5FcnJvckNvZGUSEQoJ",
            "b3Blbl90aW1lGAIgASgNEhIKCm9wZW5fbGV2ZWwYAyABKA0iPgoVSWRpcFNl",
            "dFN5c09wZW5UaW1lQXJnEhEKCW9wZW5fdGltZRgBIAEoDRISCgpyZXF1ZXN0",
            "X2lkGAIgASgNIl8KFUlkaXBTZXRTeXNPcGVuVGltZVJlcxIfCgZyZXN1bHQY",
            "ASABKA4yDy5LS1NHLkVycm9yQ29kZRIRCglvcGVuX3RpbWUYAiABKA0SEgoK",
            "b3Blbl9sZXZlbBgDIAEoDSKQAQoRSWRpcEl0ZW1Nb2RpZnlBcmcSGQoEcm9s",
            "ZRgBIAMoCzILLktLU0cuQVJvbGUSLAoKaXRlbV9kYXRhcxgCIAMoCzIYLktL",
            "U0cuSWRpcEl0ZW1Nb2RpZnlEYXRhEhIKCnNlcmlhbF9udW0YAyABKAkSEQoJ",
            "c291cmNlX2lkGAQgASgFEgsKA2NtZBgFIAEoCSJhChJJZGlwSXRlbU1vZGlm",
            "eURhdGESEgoKYWRkX29yX2RldhgBIAEoBRIQCghpdGVtX3VpZBgCIAEoBBIl",
            "CglpdGVtX2RhdGEYAyABKAsyEi5LS1NHLkl0ZW1UZW1wbGF0ZSItCg9JZGlw",
            "TWFwSW50VG9JbnQSCwoDa2V5GAEgASgNEg0KBXZhbHVlGAIgASgNIl4KCklk",
            "aXBDb21DbWQSEAoIaWRpcF9jbWQYASABKA0SFwoPaWRpcF9yZXF1ZXN0X2lk",
            "GAIgASgNEhYKDnNlcmlhbGl6ZV9idWZmGAMgASgMEg0KBXJwY2lkGAQgASgN",
            "IjMKCUdNTWVzc2FnZRIZCgRyb2xlGAEgASgLMgsuS0tTRy5BUm9sZRILCgNt",
            "c2cYAiABKAkiMgoRUmVwZWF0ZWRHTU1lc3NhZ2USHQoEZGF0YRgBIAMoCzIP",
            "LktLU0cuR01NZXNzYWdlIh8KDlJlcGVhdGVkU3RyaW5nEg0KBWRhdGFzGAEg",
            "AygJImAKFElkaXBDb21tb25SZXF1ZXN0QXJnEiUKCXByb2NfdHlwZRgBIAEo",
            "DjISLktLU0cuSWRpcFByb2NUeXBlEiEKB2NtZF9hcmcYAiABKAsyEC5LS1NH",
            "LklkaXBDb21DbWQiXQoUSWRpcENvbW1vblJlcXVlc3RSZXMSIwoKZXJyb3Jf",
            "Y29kZRgBIAEoDjIPLktLU0cuRXJyb3JDb2RlEiAKBnJlc3VsdBgCIAEoCzIQ",
            "LktLU0cuSWRpcENvbUNtZCJ4ChpJZGlwTW9kdWxlTW9kaWZ5UmVxdWVzdEFy",
            "ZxIPCgdpc19vcGVuGAEgASgIEhEKCW1vZHVsZV9pZBgCIAMoDRIhCgdjbWRf",
            "YXJnGAMgASgLMhAuS0tTRy5JZGlwQ29tQ21kEhMKC2lzYnJvYWRjYXN0GAQg",
            "ASgIImMKGklkaXBNb2R1bGVNb2RpZnlSZXF1ZXN0UmVzEiMKCmVycm9yX2Nv",
            "ZGUYASABKA4yDy5LS1NHLkVycm9yQ29kZRIgCgZyZXN1bHQYAiABKAsyEC5L",
            "S1NHLklkaXBDb21DbWQiOAoVSWRpcENoYW5nZVJvbGVuYW1lUmVzEh8KBnJl",
            "c3VsdBgBIAEoDjIPLktLU0cuRXJyb3JDb2RlIikKBUFSb2xlEg8KB3JvbGVf",
            "aWQYASABKAQSDwoHb3Blbl9pZBgCIAEoCSJRChRJZGlwQW50aUFkZGljdGlv",
            "bkFyZxISCgpyZXF1ZXN0X2lkGAEgASgNEiUKBGRhdGEYAiABKAsyFy5LS1NH",
            "LkFudGlBZGRpY3Rpb25EYXRhIogCChFBbnRpQWRkaWN0aW9uRGF0YRIOCgZj",
            "bWRfaWQYASABKA0SDwoHcm9sZV9pZBgCIAEoBBIPCgdhcmVhX2lkGAMgASgF",
            "EhEKCXBhcnRpdGlvbhgEIAEoBRIPCgdwbGF0X2lkGAUgASgFEg8KB29wZW5f",
            "aWQYBiABKAkSEwoLbXNnX2NvbnRlbnQYByABKAkSDQoFdGl0bGUYCCABKAkS",
            "EAoIdHJhY2VfaWQYCSABKAkSDgoGc291cmNlGAogASgJEg4KBnNlcmlhbBgL",
            "IAEoCRISCgpiZWdpbl90aW1lGAwgASgNEhAKCGVuZF90aW1lGA0gASgNEhAK",
            "CGpzb25fc3RyGA4gASgJIi4KEUlkaXBSZWxvYWRSb2xlQXJnEhkKBHJvbGUY",
            "ASABKAsyCy5LS1NHLkFSb2xlIkIKEUlkaXBSZWxvYWRSb2xlUmVzEh8KBnJl",
            "c3VsdBgBIAEoDjIPLktLU0cuRXJyb3JDb2RlEgwKBG1lc3MYAiABKAkieQoR",
            "SWRpcFd4THVja3lCYWdBcmcSDAoEYXJlYRgBIAEoDRIPCgdwbGF0X2lkGAIg",
            "ASgNEhEKCXBhcnRpdGlvbhgDIAEoDRIPCgdvcGVuX2lkGAQgASgJEiEKB2Nt",
            "ZF9hcmcYBSABKAsyEC5LS1NHLklkaXBDb21DbWQiRwoRSWRpcFd4THVja3lC",
            "YWdSZXMSHwoGcmVzdWx0GAEgASgOMg8uS0tTRy5FcnJvckNvZGUSEQoJdXNl",
            "cl90eXBlGAIgASgNIh8KD0dTTG9jYWxHTUNtZEFyZxIMCgRhcmdzGAEgASgJ",
            "IiUKD0dTTG9jYWxHTUNtZFJlcxISCgpyZXN1bHRfbXNnGAEgASgJIksKC0RQ",
            "U0luZm9EYXRhEhIKCnRvdGFsX3RpbWUYASABKAMSFAoMdG90YWxfZGFtYWdl",
            "GAIgASgFEhIKCmRwc19kYW1hZ2UYAyABKAUiRQoWSWRpcFNldFJvbGVQb3Np",
            "dGlvbkFyZxIZCgRyb2xlGAEgASgLMgsuS0tTRy5BUm9sZRIQCghzY2VuZV9p",
            "ZBgCIAEoBSIlChFJZGlwRGVsZXRlTWFpbEFyZxIQCghtYWlsX3VpZBgBIAEo",
            "BCJAChBJZGlwTXVsdGlQYWdlQXJnEhQKDGN1cnJlbnRfcGFnZRgBIAEoBRIW",
            "Cg5wYWdlX3Jvd19jb3VudBgCIAEoBSLUAQoMUHVzaEFkRGJEYXRhEg0KBWFk",
            "X2lkGAEgASgFEhEKCWFkX3N3aXRjaBgCIAEoBRISCgpzdGFydF90aW1lGAMg",
            "ASgDEhAKCGVuZF90aW1lGAQgASgDEhEKCXNob3dfdHlwZRgFIAEoBRItCgpp",
            "bWFnZV9saXN0GAYgASgLMhkuS0tTRy5JZGlwUHVzaEFkSW1hZ2VMaXN0EiYK",
            "CnNlZW5fcm9sZXMYByABKAsyEi5LS1NHLlJlcGVhdFVJbnQ2NBISCgpiYXNl",
            "X2xldmVsGAggASgFIksKE0lkaXBQdXNoQWRJbWFnZU5vZGUSDwoHaW1nX3Vy",
            "bBgBIAEoCRIQCghqdW1wX3VybBgCIAEoCRIRCglidG5fdGl0bGUYAyABKAki",
            "RAoTSWRpcFB1c2hBZEltYWdlTGlzdBItCgppbWFnZV9saXN0GAEgAygLMhku",
            "S0tTRy5JZGlwUHVzaEFkSW1hZ2VOb2RlIlAKGElkaXBDb21tb25SZXFNdWx0",
            "aVN2ckFyZxIhCgdjbWRfYXJnGAEgASgLMhAuS0tTRy5JZGlwQ29tQ21kEhEK",
            "CXNlcnZlcl9pZBgCIAEoBSJiChhJZGlwQ29tbW9uUmVxTXVsdGlTdnJSZXMS",
            "IwoKZXJyb3JfY29kZRgBIAEoDjIPLktLU0cuRXJyb3JDb2RlEiEKB2NtZF9y",
            "ZXMYAiABKAsyEC5LS1NHLklkaXBDb21DbWQiHQoMUmVwZWF0VUludDY0Eg0K",
            "BWRhdGFzGAEgAygEIjIKDVB1c2hBZFNhdmVBcmcSIQoFZGF0YXMYASADKAsy",
            "Ei5LS1NHLlB1c2hBZERiRGF0YSIyCg1QdXNoQWRTYXZlUmVzEiEKCGVycl9j",
            "b2RlGAEgASgOMg8uS0tTRy5FcnJvckNvZGUiNgoRUHVzaEFkMkNsaWVudERh",
            "dGESIQoFZGF0YXMYASADKAsyEi5LS1NHLlB1c2hBZERiRGF0YSJEChNQcmVS",
            "ZWdpc3RlclJvbGVEYXRhEgwKBG5hbWUYASABKAkSDgoGZ2VuZGVyGAIgASgF",
            "Eg8KB29wZW5faWQYAyABKAkiTgoWSWRpcFByZVJlZ2lzdGVyUm9sZUFyZxI0",
            "ChFwcmVfcmVnaXN0ZXJfZGF0YRgBIAEoCzIZLktLU0cuUHJlUmVnaXN0ZXJS",
            "b2xlRGF0YSJMChZJZGlwUHJlUmVnaXN0ZXJSb2xlUmVzEjIKEHByZV9yZWdp",
            "c3Rlcl9yZXMYASABKAsyGC5LS1NHLlByZVJlZ2lzdGVyUm9sZVJlcyJ1ChlD",
            "b250cm9sUHJlUmVnaXN0ZXJSb2xlQXJnEigKDXJvbGVfYWxsX2luZm8YASAB",
            "KAsyES5LS1NHLlJvbGVBbGxJbmZvEg0KBWN0aW1lGAIgASgEEh8KBnJlc3Vs",
            "dBgDIAEoDjIPLktLU0cuRXJyb3JDb2RlIk8KGUNvbnRyb2xQcmVSZWdpc3Rl",
            "clJvbGVSZXMSMgoQcHJlX3JlZ2lzdGVyX3JlcxgBIAEoCzIYLktLU0cuUHJl",
            "UmVnaXN0ZXJSb2xlUmVzInEKGE1hc3RlclByZVJlZ2lzdGVyUm9sZUFyZxI0",
            "ChFwcmVfcmVnaXN0ZXJfZGF0YRgBIAEoCzIZLktLU0cuUHJlUmVnaXN0ZXJS",
            "b2xlRGF0YRIfCgZyZXN1bHQYAiABKA4yDy5LS1NHLkVycm9yQ29kZSJOChhN",
            "YXN0ZXJQcmVSZWdpc3RlclJvbGVSZXMSMgoQcHJlX3JlZ2lzdGVyX3JlcxgB",
            "IAEoCzIYLktLU0cuUHJlUmVnaXN0ZXJSb2xlUmVzIlsKElByZVJlZ2lzdGVy",
            "Um9sZVJlcxIfCgZyZXN1bHQYASABKA4yDy5LS1NHLkVycm9yQ29kZRIRCgl0",
            "aW1lc3RhbXAYAiABKAQSEQoJcm9sZV91dWlkGAMgASgEQgJIA2IGcHJvdG8z"));
      // Parses the bytes, resolves type references against the seven dependency descriptors and
      // builds the file descriptor in one step. Reading each dependency's Descriptor here triggers
      // that holder's own static constructor, so a failure there surfaces here. The outer
      // GeneratedClrTypeInfo passes null for enums, meaning no file-level enums, and lists
      // messages by position, so entry i must match the i-th message in the data. Each entry gives
      // the CLR type, its static Parser and the property names in field order. Its three nulls
      // mean no oneofs, nested enums or nested messages. Renaming a listed property, such as
      // GMCommonArg's RoleUid, breaks the lookup.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::TALNEVEX.PbcUnclassifiedReflection.Descriptor, global::TALNEVEX.EnumcUnclassifiedReflection.Descriptor, global::TALNEVEX.PbcFriendReflection.Descriptor, global::TALNEVEX.PbcGiftReflection.Descriptor, global::TALNEVEX.PbcChatReflection.Descriptor, global::TALNEVEX.PbcMailReflection.Descriptor, global::TALNEVEX.PbcGuildReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GMCommonArg), global::TALNEVEX.GMCommonArg.Parser, new[]{ "Args", "RoleUid", "SendTo", "DelayRpc", "RequestId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GMCommonRes), global::TALNEVEX.GMCommonRes.Parser, new[]{ "Result", "Cmd", "ResultMessage" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GMMailArg), global::TALNEVEX.GMMailArg.Parser, new[]{ "Type", "RoleUidList", "MailId", "Title", "Content", "MatchContent", "AwardId", "ItemList", "ExpireDay", "RequestId", "IdipItemExtra" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GMAnnounceArg), global::TALNEVEX.GMAnnounceArg.Parser, new[]{ "RoleIds", "Type", "Content", "SendTime", "EndTime", "ShowInterval", "RequestId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GMBanRoleArg), global::TALNEVEX.GMBanRoleArg.Parser, new[]{ "OperateRoleUid", "OperateType", "RequestId", "BanInfo", "IsOperateAccount", "ServerId", "OpenId", "BanAccount" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GMAnnounceClearArg), global::TALNEVEX.GMAnnounceClearArg.Parser, new[]{ "RequestId", "AnnounceId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GMReloadTableCmdArg), global::TALNEVEX.GMReloadTableCmdArg.Parser, new[]{ "Args", "RequestId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GMReloadTableCmdRes), global::TALNEVEX.GMReloadTableCmdRes.Parser, new[]{ "Result", "Message" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GMRoleInfoArg), global::TALNEVEX.GMRoleInfoArg.Parser, new[]{ "RoleId", "RoleName", "RequestId", "ServerId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GMRoleInfoRes), global::TALNEVEX.GMRoleInfoRes.Parser, new[]{ "ErrorCode", "Role", "IsBan", "EndTime", "BanReason" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RoleInfoArg), global::TALNEVEX.RoleInfoArg.Parser, new[]{ "RoleId", "RoleName", "RpcId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RoleInfoRes), global::TALNEVEX.RoleInfoRes.Parser, new[]{ "ErrorCode", "Role" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.IdipReadRoleDataArg), global::TALNEVEX.IdipReadRoleDataArg.Parser, new[]{ "RoleInfo", "RpcId", "ServerId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.IdipReadRoleDataRes), global::TALNEVEX.IdipReadRoleDataRes.Parser, new[]{ "Result", "RoleInfo", "IsBan", "EndTime", "BanReason" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.IdipReadRoleInfo), global::TALNEVEX.IdipReadRoleInfo.Parser, new[]{ "RoleId", "RoleName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.IdipGetAllAnnounceArg), global::TALNEVEX.IdipGetAllAnnounceArg.Parser, new[]{ "RequestId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.AnnouneceInfo), global::TALNEVEX.AnnouneceInfo.Parser, new[]{ "AnnounceId", "Content", "StartTime", "EndTime", "Interval", "Type", "RoleList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.IdipGetAllAnnounceRes), global::TALNEVEX.IdipGetAllAnnounceRes.Parser, new[]{ "Result", "AnnounceInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.IdipGetSysOpenTimeArg), global::TALNEVEX.IdipGetSysOpenTimeArg.Parser, new[]{ "RequestId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.IdipGetSysOpenTimeRes), global::TALNEVEX.IdipGetSysOpenTimeRes.Parser, new[]{ "Result", "OpenTime", "OpenLevel" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.IdipSetSysOpenTimeArg), global::TALNEVEX.IdipSetSysOpenTimeArg.Parser, new[]{ "OpenTime", "RequestId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.IdipSetSysOpenTimeRes), global::TALNEVEX.IdipSetSysOpenTimeRes.Parser, new[]{ "Result", "OpenTime", "OpenLevel" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.IdipItemModifyArg), global::TALNEVEX.IdipItemModifyArg.Parser, new[]{ "Role", "ItemDatas", "SerialNum", "SourceId", "Cmd" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.IdipItemModifyData), global::TALNEVEX.IdipItemModifyData.Parser, new[]{ "AddOrDev", "ItemUid", "ItemData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.IdipMapIntToInt), global::TALNEVEX.IdipMapIntToInt.Parser, new[]{ "Key", "Value" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.IdipComCmd), global::TALNEVEX.IdipComCmd.Parser, new[]{ "IdipCmd", "IdipRequestId", "SerializeBuff", "Rpcid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GMMessage), global::TALNEVEX.GMMessage.Parser, new[]{ "Role", "Msg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RepeatedGMMessage), global::TALNEVEX.RepeatedGMMessage.Parser, new[]{ "Data" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RepeatedString), global::TALNEVEX.RepeatedString.Parser, new[]{ "Datas" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.IdipCommonRequestArg), global::TALNEVEX.IdipCommonRequestArg.Parser, new[]{ "ProcType", "CmdArg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.IdipCommonRequestRes), global::TALNEVEX.IdipCommonRequestRes.Parser, new[]{ "ErrorCode", "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.IdipModuleModifyRequestArg), global::TALNEVEX.IdipModuleModifyRequestArg.Parser, new[]{ "IsOpen", "ModuleId", "CmdArg", "Isbroadcast" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.IdipModuleModifyRequestRes), global::TALNEVEX.IdipModuleModifyRequestRes.Parser, new[]{ "ErrorCode", "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.IdipChangeRolenameRes), global::TALNEVEX.IdipChangeRolenameRes.Parser, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ARole), global::TALNEVEX.ARole.Parser, new[]{ "RoleId", "OpenId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.IdipAntiAddictionArg), global::TALNEVEX.IdipAntiAddictionArg.Parser, new[]{ "RequestId", "Data" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.AntiAddictionData), global::TALNEVEX.AntiAddictionData.Parser, new[]{ "CmdId", "RoleId", "AreaId", "Partition", "PlatId", "OpenId", "MsgContent", "Title", "TraceId", "Source", "Serial", "BeginTime", "EndTime", "JsonStr" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.IdipReloadRoleArg), global::TALNEVEX.IdipReloadRoleArg.Parser, new[]{ "Role" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.IdipReloadRoleRes), global::TALNEVEX.IdipReloadRoleRes.Parser, new[]{ "Result", "Mess" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.IdipWxLuckyBagArg), global::TALNEVEX.IdipWxLuckyBagArg.Parser, new[]{ "Area", "PlatId", "Partition", "OpenId", "CmdArg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.IdipWxLuckyBagRes), global::TALNEVEX.IdipWxLuckyBagRes.Parser, new[]{ "Result", "UserType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GSLocalGMCmdArg), global::TALNEVEX.GSLocalGMCmdArg.Parser, new[]{ "Args" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GSLocalGMCmdRes), global::TALNEVEX.GSLocalGMCmdRes.Parser, new[]{ "ResultMsg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.DPSInfoData), global::TALNEVEX.DPSInfoData.Parser, new[]{ "TotalTime", "TotalDamage", "DpsDamage" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.IdipSetRolePositionArg), global::TALNEVEX.IdipSetRolePositionArg.Parser, new[]{ "Role", "SceneId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.IdipDeleteMailArg), global::TALNEVEX.IdipDeleteMailArg.Parser, new[]{ "MailUid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.IdipMultiPageArg), global::TALNEVEX.IdipMultiPageArg.Parser, new[]{ "CurrentPage", "PageRowCount" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.PushAdDbData), global::TALNEVEX.PushAdDbData.Parser, new[]{ "AdId", "AdSwitch", "StartTime", "EndTime", "ShowType", "ImageList", "SeenRoles", "BaseLevel" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.IdipPushAdImageNode), global::TALNEVEX.IdipPushAdImageNode.Parser, new[]{ "ImgUrl", "JumpUrl", "BtnTitle" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.IdipPushAdImageList), global::TALNEVEX.IdipPushAdImageList.Parser, new[]{ "ImageList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.IdipCommonReqMultiSvrArg), global::TALNEVEX.IdipCommonReqMultiSvrArg.Parser, new[]{ "CmdArg", "ServerId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.IdipCommonReqMultiSvrRes), global::TALNEVEX.IdipCommonReqMultiSvrRes.Parser, new[]{ "ErrorCode", "CmdRes" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RepeatUInt64), global::TALNEVEX.RepeatUInt64.Parser, new[]{ "Datas" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.PushAdSaveArg), global::TALNEVEX.PushAdSaveArg.Parser, new[]{ "Datas" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.PushAdSaveRes), global::TALNEVEX.PushAdSaveRes.Parser, new[]{ "ErrCode" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.PushAd2ClientData), global::TALNEVEX.PushAd2ClientData.Parser, new[]{ "Datas" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.PreRegisterRoleData), global::TALNEVEX.PreRegisterRoleData.Parser, new[]{ "Name", "Gender", "OpenId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.IdipPreRegisterRoleArg), global::TALNEVEX.IdipPreRegisterRoleArg.Parser, new[]{ "PreRegisterData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.IdipPreRegisterRoleRes), global::TALNEVEX.IdipPreRegisterRoleRes.Parser, new[]{ "PreRegisterRes" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ControlPreRegisterRoleArg), global::TALNEVEX.ControlPreRegisterRoleArg.Parser, new[]{ "RoleAllInfo", "Ctime", "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ControlPreRegisterRoleRes), global::TALNEVEX.ControlPreRegisterRoleRes.Parser, new[]{ "PreRegisterRes" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MasterPreRegisterRoleArg), global::TALNEVEX.MasterPreRegisterRoleArg.Parser, new[]{ "PreRegisterData", "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MasterPreRegisterRoleRes), global::TALNEVEX.MasterPreRegisterRoleRes.Parser, new[]{ "PreRegisterRes" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.PreRegisterRoleRes), global::TALNEVEX.PreRegisterRoleRes.Parser, new[]{ "Result", "Timestamp", "RoleUuid" }, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
