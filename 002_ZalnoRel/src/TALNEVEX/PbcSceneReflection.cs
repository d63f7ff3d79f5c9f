#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {
    /// <summary>Holder for reflection information generated from pbc_scene.proto</summary>
    public static class PbcSceneReflection {
        #region Descriptor
        /// <summary>
        /// Cached descriptor, assigned exactly once by the static constructor. Readers never see it
        /// unset, because C# runs a type's static constructor before any static member of that type
        /// is accessed. If construction throws, the type is left unusable for the life of the
        /// application domain. Every later access then fails with TypeInitializationException
        /// instead of returning null.
        /// </summary>
        private static pbr::FileDescriptor descriptor;

        /// <summary>
        /// Entry point other code uses to reach this file's descriptor, including dependent
        /// reflection classes that list it among their dependencies. The first access triggers the
        /// static constructor, so the full build (decode, dependency resolution, type binding)
        /// happens lazily on first use and not at assembly load.
        /// </summary>
        public static pbr::FileDescriptor Descriptor {
            // Returns the same shared instance on every call. No rebuilding or locking happens
            // here, since the runtime serialises static construction.
            get { return descriptor; }
        }
        #endregion
        #region Constructor
        /// <summary>Constructor.</summary>
        static PbcSceneReflection() {
            // Decodes the embedded serialized descriptor, which is split into string literals and
            // joined before decoding. The text must stay byte-exact: changing any character either
            // alters the decoded descriptor or makes FromBase64String throw FormatException. That
            // exception would surface as a TypeInitializationException on the first access to
            // Descriptor. The decoded bytes are consumed only by the FromGeneratedCode call below.
            byte[] descriptorData = global::System.Convert.FromBase64String(
                string.Concat(
                    "Cg9wYmNfc2NlbmUucHJvdG8SBEtLU0caEXBiY19nYW1lbGliLnByb3RvGhhl",
                    "bnVtY191bmNsYXNzaWZpZWQucHJvdG8aFnBiY191bmNsYXNzaWZpZWQucHJv",
                    "dG8aEHBiY19jb21tb24ucHJvdG8iQgoOQ3Jvc3NTY2VuZUluZm8SDgoGbWFw",
                    "X2lkGAEgASgNEhAKCHNjZW5lX2lkGAIgASgNEg4KBmdzbGluZRgDIAEoDSI3",
                    "Cg9HZXRTY2VuZUluZm9SZXMSJAoGc2NlbmVzGAEgAygLMhQuS0tTRy5Dcm9z",
                    "c1NjZW5lSW5mbyKLAQoUQ3JlYXRlQmF0dGxlQ3Jvc3NBcmcSDgoGcnBjX2lk",
                    "GAEgASgNEg4KBm1hcF9pZBgCIAEoDRIQCghzY2VuZV9pZBgDIAEoDRIMCgRs",
                    "aW5lGAQgASgNEiYKBXBhcmFtGAUgASgLMhcuS0tTRy5DcmVhdGVCYXR0bGVQ",
                    "YXJhbRILCgN1aWQYBiABKAQiNwoUQ3JlYXRlQmF0dGxlQ3Jvc3NSZXMSHwoG",
                    "cmVzdWx0GAEgASgOMg8uS0tTRy5FcnJvckNvZGUiVQoWUm9sZUVudGVyQ3Jv",
                    "c3NTY2VuZU50ZhIQCghzY2VuZV9pZBgBIAEoDRIXCg9zY2VuZV91bmlxdWVf",
                    "aWQYAiABKA0SEAoIcm9sZWxpc3QYAyADKAQiLgoTQ3Jvc3NTY2VuZURlc3Rv",
                    "cnllZBIXCg9zY2VuZV91bmlxdWVfaWQYASABKA0iKgoVU3RhdGljU2NlbmVE",
                    "ZXN0b3J5QXJnEhEKCXVuaXF1ZV9pZBgBIAMoDSI4ChVTdGF0aWNTY2VuZURl",
                    "c3RvcnlSZXMSHwoGcmVzdWx0GAEgASgOMg8uS0tTRy5FcnJvckNvZGUiOQoR",
                    "RW50ZXJEdW5nZW9uc0RhdGESEwoLZHVuZ2VvbnNfaWQYASABKA0SDwoHcm9s",
                    "ZV9pZBgCIAEoBCJaChNTeW5jVGFrZVBob3RvTm90aWZ5Eg8KB3JvbGVfaWQY",
                    "ASABKAQSGQoRdGFrZV9waG90b19zdGF0dXMYAiABKAUSFwoPdGFrZV9waG90",
                    "b190eXBlGAMgASgFIk4KGEJyb2FkY2FzdFRha2VQaG90b1N0YXR1cxIZChF0",
                    "YWtlX3Bob3RvX3N0YXR1cxgBIAEoBRIXCg90YWtlX3Bob3RvX3R5cGUYAiAB",
                    "KAUiPgoMTmVhcmJ5TWFwQXJnEhUKDWZyb21fc2NlbmVfaWQYASABKA0SFwoP",
                    "bmVhcmJ5X3NjZW5lX2lkGAIgASgNIi8KDE5lYXJieU1hcFJlcxIfCgZyZXN1",
                    "bHQYASABKA4yDy5LS1NHLkVycm9yQ29kZSL7AQoPRWFzeU5hdmlnYXRlQXJn",
                    "EhQKDHNjZW5lX21hcF9pZBgBIAEoDRIcCghwb3NpdGlvbhgCIAEoCzIKLktL",
                    "U0cuVmVjMxIRCglkZXN0X2ZhY2UYAyABKAISKwoJZGVzdF90eXBlGAQgASgO",
                    "MhguS0tTRy5OYXZpZ2F0aW9uRGVzdFR5cGUSLwoLbmF2aV9tZXRob2QYBSAB",
                    "KA4yGi5LS1NHLk5hdmlnYXRpb25NZXRob2RUeXBlEiIKCGJpZ190eXBlGAYg",
                    "ASgOMhAuS0tTRy5OYXZCaWdUeXBlEhAKCHNlcXVlbmNlGAcgASgFEg0KBXJh",
                    "bmdlGAggASgCIjIKD0Vhc3lOYXZpZ2F0ZVJlcxIfCgZyZXN1bHQYASABKA4y",
                    "Dy5LS1NHLkVycm9yQ29kZSKQAQoRRW50ZXJTY2VuZVdhbGxBcmcSEwoLcGxh",
                    "eWVyX3V1aWQYASABKAQSEQoJd2FsbF91dWlkGAIgASgEEiAKDG5vd19wb3Np",
                    "dGlvbhgDIAEoCzIKLktLU0cuVmVjMxIOCgZib3hfaWQYBCABKAUSIQoZaXNf",
                    "Y2hlY2tfaW5fb25lX2JveF9yYW5nZRgFIAEoCCI0ChFFbnRlclNjZW5lV2Fs",
                    "bFJlcxIfCgZyZXN1bHQYASABKA4yDy5LS1NHLkVycm9yQ29kZSKFAQoMR2V0",
                    "U2NlbmVZQXJnEg4KBnJwY19pZBgBIAEoDRIJCgF4GAIgASgCEgkKAXoYAyAB",
                    "KAISEAoIc2NlbmVfaWQYBCABKA0SDAoEdXVpZBgFIAEoBBIvCgtuYXZpX21l",
                    "dGhvZBgGIAEoDjIaLktLU0cuTmF2aWdhdGlvbk1ldGhvZFR5cGUiTAoMR2V0",
                    "U2NlbmVZUmVzEhAKCHNjZW5lX2lkGAEgASgNEgkKAXkYAiABKAISHwoGcmVz",
                    "dWx0GAMgASgOMg8uS0tTRy5FcnJvckNvZGUikwEKFUdldFNjZW5lWVRyYW5z",
                    "Zm9ybUFyZxIQCghzY2VuZV9pZBgBIAEoDRIOCgZycGNfaWQYAiABKA0SCQoB",
                    "eBgDIAEoAhIJCgF6GAQgASgCEhEKCXVuaXF1ZV9pZBgFIAEoDRIvCgtuYXZp",
                    "X21ldGhvZBgGIAEoDjIaLktLU0cuTmF2aWdhdGlvbk1ldGhvZFR5cGUiVQoV",
                    "R2V0U2NlbmVZVHJhbnNmb3JtUmVzEhAKCHNjZW5lX2lkGAEgASgNEgkKAXkY",
                    "AiABKAISHwoGcmVzdWx0GAMgASgOMg8uS0tTRy5FcnJvckNvZGUiKQoQQm9z",
                    "c1RpbWVsaW5lRGF0YRIVCg10aW1lbGluZV9uYW1lGAEgASgJIjsKCUd1aWRl",
                    "RGF0YRIcCghwb3NpdGlvbhgBIAEoCzIKLktLU0cuVmVjMxIQCghzY2VuZV9p",
                    "ZBgCIAEoBSJWChJMZWF2ZVNjZW5lV2FsbERhdGESEwoLcGxheWVyX3V1aWQY",
                    "ASABKAQSEQoJd2FsbF91dWlkGAIgASgEEhgKBGRlc3QYAyABKAsyCi5LS1NH",
                    "LlZlYzMiaAoWTGVhdmVTY2VuZVdhbGxSZXNwRGF0YRIRCgl3YWxsX3V1aWQY",
                    "ASABKAQSIQoEdHlwZRgCIAEoDjITLktLU0cuTGVhdmVXYWxsVHlwZRIYCgRk",
                    "ZXN0GAMgASgLMgouS0tTRy5WZWMzIkYKD0JhY2tUb1N0YXRpY0FyZxIOCgZy",
                    "cGNfaWQYASABKA0SIwoKZXJyb3JfY29kZRgCIAEoDjIPLktLU0cuRXJyb3JD",
                    "b2RlIjEKD0JhY2tUb1N0YXRpY1JlcxIeCgVlcnJvchgBIAEoDjIPLktLU0cu",
                    "RXJyb3JDb2RlIiYKElN0YXRpY1NjZW5lTGluZUFyZxIQCghzY2VuZV9pZBgB",
                    "IAEoDSJrChJTdGF0aWNTY2VuZUxpbmVSZXMSHwoGcmVzdWx0GAEgASgOMg8u",
                    "S0tTRy5FcnJvckNvZGUSEAoIc2NlbmVfaWQYAiABKA0SIgoFbGluZXMYAyAD",
                    "KAsyEy5LS1NHLlNjZW5lTGluZURhdGEiRAoNU2NlbmVMaW5lRGF0YRIMCgRs",
                    "aW5lGAEgASgNEiUKBnN0YXR1cxgCIAEoDjIVLktLU0cuU2NlbmVMaW5lU3Rh",
                    "dHVzIjQKEkNoYW5nZVNjZW5lTGluZUFyZxIQCghzY2VuZV9pZBgBIAEoDRIM",
                    "CgRsaW5lGAIgASgNIjUKEkNoYW5nZVNjZW5lTGluZVJlcxIfCgZyZXN1bHQY",
                    "ASABKA4yDy5LS1NHLkVycm9yQ29kZSIxCg9EaXJUZWxlcG9ydERhdGESDwoH",
                    "c2NlbmVpZBgBIAEoBRINCgVucGNpZBgCIAEoBSI1ChJEaXJUZWxlcG9ydERh",
                    "dGFSZXMSHwoGcmVzdWx0GAEgASgOMg8uS0tTRy5FcnJvckNvZGUiKQoTRW50",
                    "ZXJHdWlsZFNjZW5lRGF0YRISCgpkdW5nZW9uX2lkGAEgASgNIhoKDEN1dFNj",
                    "ZW5lRGF0YRIKCgJpZBgBIAEoBSI9ChpFbnRlclNjZW5lVHJpZ2dlck9iamVj",
                    "dFJlcxIfCgZyZXN1bHQYASABKA4yDy5LS1NHLkVycm9yQ29kZSJlChJTaW5n",
                    "bGVUaW1lTGluZURhdGESEgoKdGltZWxpbmVpZBgBIAEoBRIMCgR0aW1lGAIg",
                    "ASgDEi0KCGVuZF90eXBlGAMgASgOMhsuS0tTRy5TaW5nbGVUaW1lTGluZUVu",
                    "ZFR5cGUiSwoXRW50ZXJUcmlnZ2VyRmlzaHBvbmRBcmcSGwoTdHJpZ2dlcl9v",
                    "YmplY3RfdXVpZBgBIAEoBBITCgtwbGF5ZXJfZmFjZRgCIAEoAiI6ChdFbnRl",
                    "clRyaWdnZXJGaXNocG9uZFJlcxIfCgZyZXN1bHQYASABKA4yDy5LS1NHLkVy",
                    "cm9yQ29kZSJxChFGaXNocG9uZFdhdGVyRGF0YRIWCg53YXRlcl9jZW50ZXJf",
                    "eBgBIAEoAhIWCg53YXRlcl9jZW50ZXJfeRgCIAEoAhIWCg53YXRlcl9jZW50",
                    "ZXJfehgDIAEoAhIUCgx3YXRlcl9yYWRpdXMYBCABKAIiVwoNQUlTeW5jVmFy",
                    "RGF0YRIQCghrZXlfbGlzdBgBIAMoCRISCgp2YWx1ZV9saXN0GAIgAygJEiAK",
                    "CXR5cGVfbGlzdBgDIAMoCzINLktLU0cuUEJpbnQzMiI8ChFTZW5kVG9TY2Vu",
                    "ZUFJRGF0YRISCgpldmVudF9uYW1lGAEgASgJEhMKC2VudGl0eV91dWlkGAIg",
                    "ASgEImAKEkFJU3RhcnRDb21tYW5kRGF0YRIKCgJpZBgBIAEoBRILCgN0YWcY",
                    "AiABKAkSFgoOY29tbWFuZF9zY3JpcHQYAyABKAkSGQoRY2FsbGJhY2tfYWlf",
                    "ZXZlbnQYBCABKAkiegoXT25TY2VuZVRyZ2dlclRvQ2xpZW5BcmcSEAoIZ3Jv",
                    "dXBfaWQYASABKAUSEgoKdHJpZ2dlcl9pZBgCIAEoBRIRCglyZXN1bHRfaWQY",
                    "AyABKAUSEwoLdGltaW5nX3R5cGUYBCABKAUSEQoJb2JqZWN0X2lkGAUgASgF",
                    "IjkKFlRpbWluZ1BsYXllckJ1dHRvbkluZm8SHwoXc2NlbmVfdHJpZ2dlcl9v",
                    "YmplY3RfaWQYASABKAUiIQoRQ29tbWFuZFNjcmlwdEluZm8SDAoEbmFtZRgB",
                    "IAEoCSIeCgpGaW5kRWxmQXJnEhAKCGVsZl91dWlkGAEgASgEIi8KC05wY1Rh",
                    "bGtBcmdzEhAKCG5wY191dWlkGAEgASgEEg4KBmVuYWJsZRgCIAEoCCIqCgpG",
                    "aW5kRWxmUmVzEhwKA3JlcxgBIAEoDjIPLktLU0cuRXJyb3JDb2RlIowBChNF",
                    "YXN5U2hvd05hdmlnYXRlQXJnEhQKDHNjZW5lX21hcF9pZBgBIAEoDRIcCghw",
                    "b3NpdGlvbhgCIAEoCzIKLktLU0cuVmVjMxIrCglkZXN0X3R5cGUYAyABKA4y",
                    "GC5LS1NHLk5hdmlnYXRpb25EZXN0VHlwZRIUCgxuZWVkX3J1bm5pbmcYBCAB",
                    "KAgiVQoTRWFzeVNob3dOYXZpZ2F0ZVJlcxIfCgZyZXN1bHQYASABKA4yDy5L",
                    "S1NHLkVycm9yQ29kZRIdCgVwYXRocxgCIAMoCzIOLktLU0cuRWFzeVBhdGgi",
                    "gAEKEFJlZ2lzdGVyR3MyTnNBcmcSEAoIc2VydmVyaWQYASABKA0SDAoEbGlu",
                    "ZRgCIAEoDRIlCghhZGRyTGlzdBgDIAMoCzITLktLU0cuTGlzdGVuQWRkcmVz",
                    "cxIlCghhbGxzY2VuZRgEIAMoCzITLktLU0cuU2NlbmVTdGF0SW5mbyKQAQoQ",
                    "UmVnaXN0ZXJHczJOc1JlcxIfCgZyZXN1bHQYASABKA4yDy5LS1NHLkVycm9y",
                    "Q29kZRIQCghsaW5lTGlzdBgCIAMoDRIlCghhZGRyTGlzdBgDIAMoCzITLktL",
                    "U0cuTGlzdGVuQWRkcmVzcxIiCglwcm94eWFkZHIYBCADKAsyDy5LS1NHLlBy",
                    "b3h5QWRkciJDCg1TY2VuZVN0YXRJbmZvEhAKCHVuaXF1ZWlkGAEgASgNEg8K",
                    "B3NjZW5laWQYAiABKA0SDwoHcm9sZW51bRgDIAEoDSJoChFTd2ljaFNjZW5l",
                    "QkdNRGF0YRIRCgliZ21faW5kZXgYASABKAUSEAoIZHVyYXRpb24YAiABKAIS",
                    "DwoHbnRoX2JnbRgDIAEoBRIdChVkYW5jZV9hY3Rpb25fZ3JvdXBfaWQYBCAB",
                    "KAUiUAoYU2NlbmVUcmlnZ2VyR3JvdXBDdGxEYXRhEg4KBmVuYWJsZRgBIAEo",
                    "CBIQCghncm91cF9pZBgCIAEoBRISCgp0cmlnZ2VyX2lkGAMgASgFInYKGFNl",
                    "c3Npb25Td2l0Y2hpbmdTY2VuZUFyZxISCgpzZXNzaW9uX2lkGAEgASgEEigK",
                    "CmxlYXZlX3R5cGUYAiABKA4yFC5LS1NHLkxlYXZlU2NlbmVUeXBlEg0KBXBh",
                    "cmFtGAMgASgNEg0KBWNhY2hlGAQgASgIIj8KGFNlc3Npb25Td2l0Y2hpbmdT",
                    "Y2VuZVJlcxIjCgplcnJvcl9jb2RlGAEgASgOMg8uS0tTRy5FcnJvckNvZGUi",
                    "XgoRUmFuZG9tTmF2aWdhdGVBcmcSFAoMc2NlbmVfbWFwX2lkGAEgASgNEhwK",
                    "CHBvc2l0aW9uGAIgASgLMgouS0tTRy5WZWMzEhUKDXNlYXJjaF9yYWRpdXMY",
                    "AyABKAIiaAoRUmFuZG9tTmF2aWdhdGVSZXMSHwoGcmVzdWx0GAEgASgOMg8u",
                    "S0tTRy5FcnJvckNvZGUSFAoMc2NlbmVfbWFwX2lkGAIgASgNEhwKCHBvc2l0",
                    "aW9uGAMgASgLMgouS0tTRy5WZWMzIk0KE0JhY2tUb1N0YXRpY0FsbERhdGES",
                    "EQoJdW5pcXVlX2lkGAEgASgDEiMKCmVycm9yX2NvZGUYAiABKA4yDy5LS1NH",
                    "LkVycm9yQ29kZSIhChNDdXRTY2VuZVRlbGVwb3J0QXJnEgoKAmlkGAEgASgF",
                    "IjYKE0N1dFNjZW5lVGVsZXBvcnRSZXMSHwoGcmVzdWx0GAEgASgOMg8uS0tT",
                    "Ry5FcnJvckNvZGUiewoRVHJlYXN1cmVDaGVzdEluZm8SCwoDdWlkGAEgASgE",
                    "EgwKBHR5cGUYAiABKAUSDwoHcm9sZV9pZBgDIAEoAxIRCglyb2xlX25hbWUY",
                    "BCABKAkSEwoLZmluaXNoX3RpbWUYBSABKAMSEgoKdG90YWxfdGltZRgGIAEo",
                    "AyJEChdSZXBlYXRUcmVhc3VyZUNoZXN0SW5mbxIpCghkZXRlY3RvchgBIAMo",
                    "CzIXLktLU0cuVHJlYXN1cmVDaGVzdEluZm8iHgoPSGVscFRyZWFzdXJlQXJn",
                    "EgsKA3VpZBgBIAEoBCIzCg9IZWxwVHJlYXN1cmVSZXMSIAoHZXJyY29kZRgB",
                    "IAEoDjIPLktLU0cuRXJyb3JDb2RlIiYKF0dldFRyZWFzdXJlUGFuZWxJbmZv",
                    "QXJnEgsKA3VpZBgBIAEoBCKfAgoXR2V0VHJlYXN1cmVQYW5lbEluZm9SZXMS",
                    "IAoHZXJyY29kZRgBIAEoDjIPLktLU0cuRXJyb3JDb2RlEhMKC2ZpbmlzaF90",
                    "aW1lGAIgASgEEhIKCnRvdGFsX3RpbWUYAyABKAUSEwoLdG90YWxfZGVwdGgY",
                    "BCABKAUSFQoNY3VycmVudF9kZXB0aBgFIAEoBRIPCgdyb2xlX2lkGAYgASgD",
                    "EhEKCXJvbGVfbmFtZRgHIAEoCRIZChF0cmVhc3VyZV9hd2FyZF9pZBgIIAEo",
                    "BRISCgpzY2VuZV9saW5lGAkgASgFEhcKA3BvcxgKIAEoCzIKLktLU0cuVmVj",
                    "MxIQCghhd2FyZF9pZBgLIAEoBRIPCgdpc19oZWxwGAwgASgIIl4KDFRyZWFz",
                    "dXJlRGF0YRIUCgx0cmVhc3VyZV91aWQYASABKAQSGwoTb3duZXJfY29sbGVj",
                    "dF90aW1lcxgCIAEoBRIbChNvdGhlcl9jb2xsZWN0X3RpbWVzGAMgASgFIhgK",
                    "FlN0YXJ0VHJlYXN1cmVIdW50ZXJBcmciRgoWU3RhcnRUcmVhc3VyZUh1bnRl",
                    "clJlcxIcCgNlcnIYASABKA4yDy5LS1NHLkVycm9yQ29kZRIOCgZyZXN1bHQY",
                    "AiABKAVCAkgDYgZwcm90bzM="));
            // Parses the bytes and resolves their imports against the four dependency descriptors;
            // reading each dependency's Descriptor runs that class's static constructor first, so
            // dependencies are always built before this file. The outer GeneratedClrTypeInfo
            // passes null for file-level enums. Its inner array binds messages to CLR types purely
            // by position, so entries must follow the descriptor's message order, and each name
            // array must follow its message's field order. The trailing nulls mean no oneofs,
            // nested enums or nested messages. StartTreasureHunterArg passes null names because it
            // has no fields. Any mismatch breaks reflection-based access to fields.
            descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
                new pbr::FileDescriptor[] { global::TALNEVEX.PbcGamelibReflection.Descriptor, global::TALNEVEX.EnumcUnclassifiedReflection.Descriptor, global::TALNEVEX.PbcUnclassifiedReflection.Descriptor, global::TALNEVEX.PbcCommonReflection.Descriptor, },
                new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.CrossSceneInfo), global::TALNEVEX.CrossSceneInfo.Parser, new[]{ "MapId", "SceneId", "Gsline" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetSceneInfoRes), global::TALNEVEX.GetSceneInfoRes.Parser, new[]{ "Scenes" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.CreateBattleCrossArg), global::TALNEVEX.CreateBattleCrossArg.Parser, new[]{ "RpcId", "MapId", "SceneId", "Line", "Param", "Uid" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.CreateBattleCrossRes), global::TALNEVEX.CreateBattleCrossRes.Parser, new[]{ "Result" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RoleEnterCrossSceneNtf), global::TALNEVEX.RoleEnterCrossSceneNtf.Parser, new[]{ "SceneId", "SceneUniqueId", "Rolelist" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.CrossSceneDestoryed), global::TALNEVEX.CrossSceneDestoryed.Parser, new[]{ "SceneUniqueId" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.StaticSceneDestoryArg), global::TALNEVEX.StaticSceneDestoryArg.Parser, new[]{ "UniqueId" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.StaticSceneDestoryRes), global::TALNEVEX.StaticSceneDestoryRes.Parser, new[]{ "Result" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.EnterDungeonsData), global::TALNEVEX.EnterDungeonsData.Parser, new[]{ "DungeonsId", "RoleId" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SyncTakePhotoNotify), global::TALNEVEX.SyncTakePhotoNotify.Parser, new[]{ "RoleId", "TakePhotoStatus", "TakePhotoType" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.BroadcastTakePhotoStatus), global::TALNEVEX.BroadcastTakePhotoStatus.Parser, new[]{ "TakePhotoStatus", "TakePhotoType" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.NearbyMapArg), global::TALNEVEX.NearbyMapArg.Parser, new[]{ "FromSceneId", "NearbySceneId" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.NearbyMapRes), global::TALNEVEX.NearbyMapRes.Parser, new[]{ "Result" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.EasyNavigateArg), global::TALNEVEX.EasyNavigateArg.Parser, new[]{ "SceneMapId", "Position", "DestFace", "DestType", "NaviMethod", "BigType", "Sequence", "Range" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.EasyNavigateRes), global::TALNEVEX.EasyNavigateRes.Parser, new[]{ "Result" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.EnterSceneWallArg), global::TALNEVEX.EnterSceneWallArg.Parser, new[]{ "PlayerUuid", "WallUuid", "NowPosition", "BoxId", "IsCheckInOneBoxRange" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.EnterSceneWallRes), global::TALNEVEX.EnterSceneWallRes.Parser, new[]{ "Result" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetSceneYArg), global::TALNEVEX.GetSceneYArg.Parser, new[]{ "RpcId", "X", "Z", "SceneId", "Uuid", "NaviMethod" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetSceneYRes), global::TALNEVEX.GetSceneYRes.Parser, new[]{ "SceneId", "Y", "Result" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetSceneYTransformArg), global::TALNEVEX.GetSceneYTransformArg.Parser, new[]{ "SceneId", "RpcId", "X", "Z", "UniqueId", "NaviMethod" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetSceneYTransformRes), global::TALNEVEX.GetSceneYTransformRes.Parser, new[]{ "SceneId", "Y", "Result" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.BossTimelineData), global::TALNEVEX.BossTimelineData.Parser, new[]{ "TimelineName" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GuideData), global::TALNEVEX.GuideData.Parser, new[]{ "Position", "SceneId" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.LeaveSceneWallData), global::TALNEVEX.LeaveSceneWallData.Parser, new[]{ "PlayerUuid", "WallUuid", "Dest" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.LeaveSceneWallRespData), global::TALNEVEX.LeaveSceneWallRespData.Parser, new[]{ "WallUuid", "Type", "Dest" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.BackToStaticArg), global::TALNEVEX.BackToStaticArg.Parser, new[]{ "RpcId", "ErrorCode" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.BackToStaticRes), global::TALNEVEX.BackToStaticRes.Parser, new[]{ "Error" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.StaticSceneLineArg), global::TALNEVEX.StaticSceneLineArg.Parser, new[]{ "SceneId" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.StaticSceneLineRes), global::TALNEVEX.StaticSceneLineRes.Parser, new[]{ "Result", "SceneId", "Lines" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SceneLineData), global::TALNEVEX.SceneLineData.Parser, new[]{ "Line", "Status" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ChangeSceneLineArg), global::TALNEVEX.ChangeSceneLineArg.Parser, new[]{ "SceneId", "Line" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ChangeSceneLineRes), global::TALNEVEX.ChangeSceneLineRes.Parser, new[]{ "Result" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.DirTeleportData), global::TALNEVEX.DirTeleportData.Parser, new[]{ "Sceneid", "Npcid" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.DirTeleportDataRes), global::TALNEVEX.DirTeleportDataRes.Parser, new[]{ "Result" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.EnterGuildSceneData), global::TALNEVEX.EnterGuildSceneData.Parser, new[]{ "DungeonId" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.CutSceneData), global::TALNEVEX.CutSceneData.Parser, new[]{ "Id" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.EnterSceneTriggerObjectRes), global::TALNEVEX.EnterSceneTriggerObjectRes.Parser, new[]{ "Result" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SingleTimeLineData), global::TALNEVEX.SingleTimeLineData.Parser, new[]{ "Timelineid", "Time", "EndType" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.EnterTriggerFishpondArg), global::TALNEVEX.EnterTriggerFishpondArg.Parser, new[]{ "TriggerObjectUuid", "PlayerFace" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.EnterTriggerFishpondRes), global::TALNEVEX.EnterTriggerFishpondRes.Parser, new[]{ "Result" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.FishpondWaterData), global::TALNEVEX.FishpondWaterData.Parser, new[]{ "WaterCenterX", "WaterCenterY", "WaterCenterZ", "WaterRadius" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.AISyncVarData), global::TALNEVEX.AISyncVarData.Parser, new[]{ "KeyList", "ValueList", "TypeList" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SendToSceneAIData), global::TALNEVEX.SendToSceneAIData.Parser, new[]{ "EventName", "EntityUuid" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.AIStartCommandData), global::TALNEVEX.AIStartCommandData.Parser, new[]{ "Id", "Tag", "CommandScript", "CallbackAiEvent" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.OnSceneTrggerToClienArg), global::TALNEVEX.OnSceneTrggerToClienArg.Parser, new[]{ "GroupId", "TriggerId", "ResultId", "TimingType", "ObjectId" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TimingPlayerButtonInfo), global::TALNEVEX.TimingPlayerButtonInfo.Parser, new[]{ "SceneTriggerObjectId" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.CommandScriptInfo), global::TALNEVEX.CommandScriptInfo.Parser, new[]{ "Name" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.FindElfArg), global::TALNEVEX.FindElfArg.Parser, new[]{ "ElfUuid" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.NpcTalkArgs), global::TALNEVEX.NpcTalkArgs.Parser, new[]{ "NpcUuid", "Enable" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.FindElfRes), global::TALNEVEX.FindElfRes.Parser, new[]{ "Res" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.EasyShowNavigateArg), global::TALNEVEX.EasyShowNavigateArg.Parser, new[]{ "SceneMapId", "Position", "DestType", "NeedRunning" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.EasyShowNavigateRes), global::TALNEVEX.EasyShowNavigateRes.Parser, new[]{ "Result", "Paths" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RegisterGs2NsArg), global::TALNEVEX.RegisterGs2NsArg.Parser, new[]{ "Serverid", "Line", "AddrList", "Allscene" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RegisterGs2NsRes), global::TALNEVEX.RegisterGs2NsRes.Parser, new[]{ "Result", "LineList", "AddrList", "Proxyaddr" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SceneStatInfo), global::TALNEVEX.SceneStatInfo.Parser, new[]{ "Uniqueid", "Sceneid", "Rolenum" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SwichSceneBGMData), global::TALNEVEX.SwichSceneBGMData.Parser, new[]{ "BgmIndex", "Duration", "NthBgm", "DanceActionGroupId" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SceneTriggerGroupCtlData), global::TALNEVEX.SceneTriggerGroupCtlData.Parser, new[]{ "Enable", "GroupId", "TriggerId" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SessionSwitchingSceneArg), global::TALNEVEX.SessionSwitchingSceneArg.Parser, new[]{ "SessionId", "LeaveType", "Param", "Cache" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SessionSwitchingSceneRes), global::TALNEVEX.SessionSwitchingSceneRes.Parser, new[]{ "ErrorCode" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RandomNavigateArg), global::TALNEVEX.RandomNavigateArg.Parser, new[]{ "SceneMapId", "Position", "SearchRadius" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RandomNavigateRes), global::TALNEVEX.RandomNavigateRes.Parser, new[]{ "Result", "SceneMapId", "Position" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.BackToStaticAllData), global::TALNEVEX.BackToStaticAllData.Parser, new[]{ "UniqueId", "ErrorCode" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.CutSceneTeleportArg), global::TALNEVEX.CutSceneTeleportArg.Parser, new[]{ "Id" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.CutSceneTeleportRes), global::TALNEVEX.CutSceneTeleportRes.Parser, new[]{ "Result" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TreasureChestInfo), global::TALNEVEX.TreasureChestInfo.Parser, new[]{ "Uid", "Type", "RoleId", "RoleName", "FinishTime", "TotalTime" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RepeatTreasureChestInfo), global::TALNEVEX.RepeatTreasureChestInfo.Parser, new[]{ "Detector" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.HelpTreasureArg), global::TALNEVEX.HelpTreasureArg.Parser, new[]{ "Uid" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.HelpTreasureRes), global::TALNEVEX.HelpTreasureRes.Parser, new[]{ "Errcode" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetTreasurePanelInfoArg), global::TALNEVEX.GetTreasurePanelInfoArg.Parser, new[]{ "Uid" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetTreasurePanelInfoRes), global::TALNEVEX.GetTreasurePanelInfoRes.Parser, new[]{ "Errcode", "FinishTime", "TotalTime", "TotalDepth", "CurrentDepth", "RoleId", "RoleName", "TreasureAwardId", "SceneLine", "Pos", "AwardId", "IsHelp" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TreasureData), global::TALNEVEX.TreasureData.Parser, new[]{ "TreasureUid", "OwnerCollectTimes", "OtherCollectTimes" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.StartTreasureHunterArg), global::TALNEVEX.StartTreasureHunterArg.Parser, null, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.StartTreasureHunterRes), global::TALNEVEX.StartTreasureHunterRes.Parser, new[]{ "Err", "Result" }, null, null, null)
                }));
        }
        #endregion
    }
}

#endregion Designer generated code
