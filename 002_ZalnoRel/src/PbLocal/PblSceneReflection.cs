#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PbLocal {

  /// <summary>Holder for reflection information generated from pbl_scene.proto</summary>
  public static partial class PblSceneReflection {
    #region Descriptor
    /// <summary>
    /// Public entry point to the schema's metadata: the returned FileDescriptor describes every
    /// message and field declared by the serialized data below, and callers can look up individual
    /// message descriptors from it. The first read of this property causes the runtime to run the
    /// static constructor before the getter body executes. As a result, a caller never sees the
    /// field in its unset state unless initialization threw. In that case the runtime raises a
    /// TypeInitializationException instead of returning a value.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the cached field with no lock or lazy check. None is needed because the runtime
      // completes the static constructor before any thread can read a static member of this class.
      // Every call therefore returns the same instance.
      get { return descriptor; }
    }
    /// <summary>
    /// Backing store for Descriptor. It has no initializer and no setter, and its only assignment
    /// is in the static constructor. It is therefore written exactly once and then shared,
    /// unchanged, by all readers for the life of the process.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, on first use of any static member of this class; other threads touching the class
    /// meanwhile wait until it finishes. The order inside matters: the bytes must be decoded before
    /// FromGeneratedCode can parse them. If either step throws, the class is left unusable, and
    /// every later access fails with TypeInitializationException rather than retrying.
    /// </summary>
    static PblSceneReflection() {
      // string.Concat first joins the quoted fragments into one continuous base64 text, so how the
      // text is split across lines has no effect on the result. Convert.FromBase64String then
      // turns every 4 characters into 3 bytes, for example 8 characters into 6 bytes, producing
      // the serialized descriptor that the next statement parses. A malformed character or a wrong
      // length makes it throw FormatException, which aborts the static constructor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg9wYmxfc2NlbmUucHJvdG8SB1BiTG9jYWwaEWVudW1sX3NjZW5lLnByb3Rv",
            "GhBwYmxfY29tbW9uLnByb3RvGg5wYmxfd2F2ZS5wcm90bxoYcGJsX2NvbW1v",
            "bl90cmlnZ2VyLnByb3RvIoEDCgpNU2NlbmVEYXRhEioKCXdhdmVEYXRhcxgB",
            "IAMoCzIXLlBiTG9jYWwuTVNjZW5lV2F2ZURhdGESKgoJd2FsbERhdGFzGAIg",
            "AygLMhcuUGJMb2NhbC5NU2NlbmVXYWxsRGF0YRIoCgh3YXlEYXRhcxgDIAMo",
            "CzIWLlBiTG9jYWwuTVNjZW5lV2F5RGF0YRI2Cg9wYXRyb2xQYXRoRGF0YXMY",
            "BCADKAsyHS5QYkxvY2FsLk1TY2VuZVBhdHJvbFBhdGhEYXRhEjYKD2NvbGxl",
            "Y3Rpb25EYXRhcxgFIAMoCzIdLlBiTG9jYWwuTVNjZW5lQ29sbGVjdGlvbkRh",
            "dGESPwoVc2NlbmVfdHJpZ2dlcl9vYmplY3RzGAYgAygLMiAuUGJMb2NhbC5N",
            "U2NlbmVUcmlnZ2VyT2JqZWN0RGF0YRJAChZjbGllbnRfdHJpZ2dlcl9vYmpl",
            "Y3RzGAcgAygLMiAuUGJMb2NhbC5NU2NlbmVUcmlnZ2VyT2JqZWN0RGF0YSLH",
            "BgoOTVNjZW5lV2F2ZURhdGESLgoJYmFzZV9pbmZvGAEgASgLMhsuUGJMb2Nh",
            "bC5NU2NlbmVXYXZlQmFzZURhdGESNQoMbW9uc3Rlcl9pbmZvGAIgASgLMh8u",
            "UGJMb2NhbC5NU2NlbmVTcGF3bk1vbnN0ZXJEYXRhEi0KCG5wY19pbmZvGAMg",
            "ASgLMhsuUGJMb2NhbC5NU2NlbmVTcGF3bk5wY0RhdGESOwoPY29sbGVjdGlv",
            "bl9pbmZvGAQgASgLMiIuUGJMb2NhbC5NU2NlbmVTcGF3bkNvbGxlY3Rpb25E",
            "YXRhEjoKD3dhdmVfdGFibGVfaW5mbxgFIAEoCzIhLlBiTG9jYWwuTVNjZW5l",
            "U3Bhd25XYXZlVGFibGVEYXRhEjgKEHdhdmVfZW50aXR5X2luZm8YBiABKAsy",
            "Hi5QYkxvY2FsLk1TY2VuZU1vbnN0ZXJCYXNlRGF0YRI2Cg1haV9ldmVudF9p",
            "bmZvGAcgASgLMh8uUGJMb2NhbC5NU2NlbmVTcGF3bkFJRXZlbnREYXRhEjgK",
            "DmRyb3BfYnVmZl9pbmZvGAggASgLMiAuUGJMb2NhbC5NU2NlbmVTcGF3bkRy",
            "b3BCdWZmRGF0YRI6Cg93YXZlX2JlZ2luX2luZm8YCSABKAsyIS5QYkxvY2Fs",
            "Lk1TY2VuZVNwYXduV2F2ZUJlZ2luRGF0YRIvCgl3YWxsX2luZm8YCiABKAsy",
            "HC5QYkxvY2FsLk1TY2VuZVNwYXduV2FsbERhdGESQgoTdHJpZ2dlcl9vYmpl",
            "Y3RfaW5mbxgLIAEoCzIlLlBiTG9jYWwuTVNjZW5lU3Bhd25UcmlnZ2VyT2Jq",
            "ZWN0RGF0YRJHChh0cmlnZ2VyX2dyb3VwX2V2ZW50X2luZm8YDCABKAsyJS5Q",
            "YkxvY2FsLk1TY2VuZVNwYXduVHJpZ2dlckdyb3VwRXZlbnQSOgoPcmFuZG9t",
            "X25wY19pbmZvGA0gASgLMiEuUGJMb2NhbC5NU2NlbmVTcGF3blJhbmRvbU5w",
            "Y0RhdGESRAoXcmVsYXRlZF90b190cmlnZ2VyX2luZm8YDiABKAsyIy5QYkxv",
            "Y2FsLk1TY2VuZVdhdmVSZWxhdGVkVG9UcmlnZ2VyIqoJCg5NU2NlbmVXYWxs",
            "RGF0YRIoCgh3YWxsVHlwZRgBIAEoDjIWLlBiTG9jYWwuU2NlbmVXYWxsVHlw",
            "ZRIKCgJpZBgCIAEoBRIYCgNwb3MYAyABKAsyCy5QYkxvY2FsLmYzEgwKBGZh",
            "Y2UYBCABKAISGgoFc2NhbGUYBSABKAsyCy5QYkxvY2FsLmYzEiwKDG1vcmVC",
            "b3hEYXRhcxgGIAMoCzIWLlBiTG9jYWwuTVNjZW5lQm94RGF0YRIPCgdwaG90",
            "b0lkGAcgASgFEg0KBWlzVHJzGAggASgIEhEKCWlzRHluYW1pYxgJIAEoCBIP",
            "CgdzY2VuZUlkGAogASgFEkUKFnNjZW5lVHJhbnNQb3NpdGlvbkRhdGEYCyAB",
            "KAsyJS5QYkxvY2FsLk1TY2VuZVNjZW5lVHJhbnNQb3NpdGlvbkRhdGESJwoH",
            "Rm9nRGF0YRgMIAEoCzIWLlBiTG9jYWwuTVNjZW5lRm9nRGF0YRITCgthaXJX",
            "YWxsRnhJZBgNIAEoBRIXCg9kdW5nZW9uV2FsbEZ4SWQYDiABKAUSLAoMU2Nl",
            "bmVPYmpEYXRhGA8gASgLMhYuUGJMb2NhbC5NU2NlbmVPYmpEYXRhEjkKDnBv",
            "d2VyU3RvbmVEYXRhGBAgASgLMiEuUGJMb2NhbC5NU2NlbmVXYWxsUG93ZXJT",
            "dG9uZURhdGESOwoPc3VtbW9uU3RvbmVEYXRhGBEgASgLMiIuUGJMb2NhbC5N",
            "U2NlbmVXYWxsU3VtbW9uU3RvbmVEYXRhEjEKDGZpc2hwb25kRGF0YRgSIAEo",
            "CzIbLlBiTG9jYWwuTVNjZW5lRmlzaHBvbmREYXRhEikKCEFuaW1EYXRhGBMg",
            "ASgLMhcuUGJMb2NhbC5NU2NlbmVBbmltRGF0YRItCglzY2VuZURhdGEYFCAB",
            "KAsyGi5QYkxvY2FsLk1UcmlnZ2VyU2NlbmVEYXRhEicKBGJ1ZmYYFSABKAsy",
            "GS5QYkxvY2FsLk1UcmlnZ2VyQnVmZkRhdGESNwoOZHVuZ2VvbkVuZERhdGEY",
            "FiABKAsyHy5QYkxvY2FsLk1UcmlnZ2VyRHVuZ2VvbkVuZERhdGESFAoMaXNT",
            "aW5nbGVXYWxsGBcgASgIEjUKDWNoZWNrQnVmZkRhdGEYGCABKAsyHi5QYkxv",
            "Y2FsLk1UcmlnZ2VyQ2hlY2tCdWZmRGF0YRISCgppc0Nyb3NzQXRrGBkgASgI",
            "Ej0KEWR1bmdlb25zUmVzZXREYXRhGBogASgLMiIuUGJMb2NhbC5NVHJpZ2dl",
            "ckR1bmdlb25zUmVzZXREYXRhEg0KBXJlc2V0GBsgASgIEhIKCnJlc2V0RXZl",
            "bnQYHCABKAkSJwoFbGlnaHQYHSABKAsyGC5QYkxvY2FsLk1TY2VuZUxpZ2h0",
            "RGF0YRI7ChFyb3VuZFRyYW5zZmVyRGF0YRgeIAEoCzIgLlBiTG9jYWwuTVNj",
            "ZW5lUm91bmRUcmFuc2ZlckRhdGESFgoOaXNfd2F2ZV9jcmVhdGUYHyABKAgS",
            "OAoKc2hhcGVfdHlwZRggIAEoDjIkLlBiTG9jYWwuU2NlbmVUcmlnZ2VyT2Jq",
            "ZWN0U2hhcGVUeXBlImwKHE1TY2VuZVNjZW5lVHJhbnNQb3NpdGlvbkRhdGES",
            "HQoIcG9zaXRpb24YASABKAsyCy5QYkxvY2FsLmYzEgwKBGZhY2UYAiABKAIS",
            "DgoGY2FtZXJhGAMgASgCEg8KB3NjZW5lSWQYBCABKAUiMgoNTVNjZW5lRm9n",
            "RGF0YRIhCgxGb2dQYXJhbWV0ZXIYASABKAsyCy5QYkxvY2FsLmY0IoUBCg1N",
            "U2NlbmVPYmpEYXRhEhIKCnNjZW5lT2JqSWQYASABKAUSEAoIdWlPZmZzZXQY",
            "AiABKAISFAoMc2NlbmVPYmpQYXRoGAMgASgJEhoKEnNjZW5lT2JqVHJhbnNQ",
            "YXRocxgEIAMoCRIcCgdmb3J3YXJkGAUgASgLMgsuUGJMb2NhbC5mNCK6AQoY",
            "TVNjZW5lV2FsbFBvd2VyU3RvbmVEYXRhEhIKCm9jY3VweVRpbWUYASABKAUS",
            "CgoCY2QYAiABKAUSKwoMdW5pdEF0dHJUeXBlGAMgASgOMhUuUGJMb2NhbC5V",
            "bml0QXR0clR5cGUSEAoIYWRkUG93ZXIYBCABKAUSHAoUYWRkUG93ZXJUaW1l",
            "SW50ZXJ2YWwYBSABKAUSEQoJbW9kZWxQYXRoGAYgASgJEg4KBmljb25JZBgH",
            "IAEoBSK7AQoZTVNjZW5lV2FsbFN1bW1vblN0b25lRGF0YRISCgpvY2N1cHlU",
            "aW1lGAEgASgFEhAKCGhvbGRUaW1lGAIgASgFEg8KB2NkU3RhcnQYAyABKAUS",
            "DQoFY2RFbmQYBCABKAUSNQoOY29sbGVjdGlvbkRhdGEYBSADKAsyHS5QYkxv",
            "Y2FsLk1TY2VuZUNvbGxlY3Rpb25EYXRhEhEKCW1vZGVsUGF0aBgGIAEoCRIO",
            "CgZpY29uSWQYByABKAUinwIKFE1TY2VuZUNvbGxlY3Rpb25EYXRhEhQKDENv",
            "bGxlY3Rpb25JRBgBIAEoBRIPCgdBSUV2ZW50GAIgASgJEg0KBUNvdW50GAMg",
            "ASgFEhIKCkJvcm5SYWRpdXMYBCABKAISHQoIUG9zaXRpb24YBSABKAsyCy5Q",
            "YkxvY2FsLmYzEgwKBEZhY2UYBiABKAISEQoJU2VhdFBhdGhzGAcgAygJEgsK",
            "A0tleRgIIAEoBRIaChJlbnRlcldoZW5EaXNhcHBlYXIYCSABKAgSFgoOaXNE",
            "eW5hbWljR3JvdXAYCiABKAgSDgoGZWxmX2lkGAsgASgFEhYKDmluaXRfaW52",
            "aXNpYmxlGAwgASgIEhQKDFN0YXJ0QUlFdmVudBgNIAEoCSJfChJNU2NlbmVG",
            "aXNocG9uZERhdGESFAoMQ29sbGVjdGlvbklEGAEgASgFEjMKCXdhdGVyRGF0",
            "YRgCIAEoCzIgLlBiTG9jYWwuTVNjZW5lRmlzaHBvbmRXYXRlckRhdGEiUAoX",
            "TVNjZW5lRmlzaHBvbmRXYXRlckRhdGESIAoLd2F0ZXJDZW50ZXIYASABKAsy",
            "Cy5QYkxvY2FsLmYzEhMKC3dhdGVyUmFkaXVzGAIgASgCIqsCCg5NU2NlbmVB",
            "bmltRGF0YRIzCg1hbmltU3RhdGVEYXRhGAEgAygLMhwuUGJMb2NhbC5NU2Nl",
            "bmVBbmltU3RhdGVEYXRhEhQKDGFuaW1DbGlwUGF0aBgCIAEoCRIYChBzY2Vu",
            "ZUFuaW1PYmpQYXRoGAMgASgJEg8KB291dExpbmUYBCABKAgSEwoLZGVmYXVs",
            "dEZ4SWQYBSABKAUSJAoPZGVmYXVsdEZ4T2Zmc2V0GAYgASgLMgsuUGJMb2Nh",
            "bC5mMxIRCgllbnRlckZ4SWQYByABKAUSIgoNZW50ZXJGeE9mZnNldBgIIAEo",
            "CzILLlBiTG9jYWwuZjMSDwoHZW5kRnhJZBgJIAEoBRIgCgtlbmRGeE9mZnNl",
            "dBgKIAEoCzILLlBiTG9jYWwuZjMiqAEKE01TY2VuZUFuaW1TdGF0ZURhdGES",
            "EAoIYW5pbVR5cGUYASABKAUSFgoOdHJhbnNTdGF0ZU5hbWUYAiABKAkSFgoO",
            "cmVhY2hTdGF0ZU5hbWUYAyABKAkSGAoQdHJpZ2dlckV2ZW50TmFtZRgEIAEo",
            "CRI1Cg5hbmltQnV0dG9uRGF0YRgFIAEoCzIdLlBiTG9jYWwuTVNjZW5lQW5p",
            "bUJ1dHRvbkRhdGEiKQoNTVNjZW5lV2F5RGF0YRIYCgNwb3MYASABKAsyCy5Q",
            "YkxvY2FsLmYzIlIKFE1TY2VuZVBhdHJvbFBhdGhEYXRhEgoKAmlkGAEgASgF",
            "Ei4KBnBvaW50cxgCIAMoCzIeLlBiTG9jYWwuTVNjZW5lUGF0cm9sUG9pbnRE",
            "YXRhIv0BChVNU2NlbmVQYXRyb2xQb2ludERhdGESHQoIcG9zaXRpb24YASAB",
            "KAsyCy5QYkxvY2FsLmYzEhAKCHN0YXlUaW1lGAIgASgCEhEKCWV2ZW50TmFt",
            "ZRgDIAEoCRISCgpmYWNlUm90YXRlGAQgASgFEhYKDnJvdGF0ZVN0YXlUaW1l",
            "GAUgASgCEhUKDXNlbGZFdmVudE5hbWUYBiABKAkSGgoSaXNDaGFuZ2VQYXRy",
            "b2xQYXRoGAcgASgIEkEKFGNoYW5nZVBhdHJvbFBhdGhJbmZvGAggAygLMiMu",
            "UGJMb2NhbC5NU2NlbmVDaGFuZ2VQYXRyb2xQYXRoSW5mbyJEChFNVHJpZ2dl",
            "clNjZW5lRGF0YRISCgpkdW5nZW9uc2lkGAEgASgFEgwKBGZ4SWQYAiABKAUS",
            "DQoFbW9kZWwYAyABKAUiLgoQTVRyaWdnZXJCdWZmRGF0YRIMCgRidWZmGAEg",
            "ASgFEgwKBGZ4aWQYAiABKAUiTAoWTVRyaWdnZXJEdW5nZW9uRW5kRGF0YRIR",
            "CglvbmVwbGF5ZXIYASABKAgSEQoJYWxscGxheWVyGAIgASgIEgwKBGZ4aWQY",
            "AyABKAUiVQoVTVRyaWdnZXJDaGVja0J1ZmZEYXRhEg4KBmJ1ZmZpZBgBIAEo",
            "BRIMCgRmeGlkGAIgASgFEg8KB3RidWZmaWQYAyABKAUSDQoFY3RpbWUYBCAB",
            "KAUiNwoZTVRyaWdnZXJEdW5nZW9uc1Jlc2V0RGF0YRIMCgRib3NzGAEgASgI",
            "EgwKBG1pbmkYAiABKAgiZQoUTVNjZW5lQW5pbUJ1dHRvbkRhdGESEAoId2Fp",
            "dFRpbWUYASABKAUSFAoMd2FpdERlc2NyaXB0GAIgASgJEhcKD2RlZmF1bHRE",
            "ZXNjcmlwdBgDIAEoCRIMCgRpY29uGAQgASgJIkEKHE1TY2VuZURpc3RvcnRl",
            "ZExpZ2h0VW5pdERhdGESEQoJcm90YXRlTnVtGAEgASgFEg4KBmRlc3RJZBgC",
            "IAEoBSLJAQoYTVNjZW5lRGlzdG9ydGVkTGlnaHREYXRhEhkKEWRlZmF1bHRM",
            "aWdodEFuZ2xlGAEgASgFEjEKB2JveFR5cGUYAiABKA4yIC5QYkxvY2FsLlNj",
            "ZW5lRGlzdG9ydGVkTGlnaHRUeXBlEjcKCGRlc3RJbmZvGAMgAygLMiUuUGJM",
            "b2NhbC5NU2NlbmVEaXN0b3J0ZWRMaWdodFVuaXREYXRhEhQKDGJveE1vZGVs",
            "UGF0aBgEIAEoCRIQCghhY3RpdmVGeBgFIAEoBSKQAgoPTVNjZW5lTGlnaHRE",
            "YXRhEhYKDnBlclJvdGF0ZUFuZ2xlGAEgASgFEjkKDmRpc3RvcnRlZExpZ2h0",
            "GAIgAygLMiEuUGJMb2NhbC5NU2NlbmVEaXN0b3J0ZWRMaWdodERhdGESDwoH",
            "bGlnaHRGeBgDIAEoBRIaChJuZWVkQWNpdmVFbmRCb3hOdW0YBCABKAUSFQoN",
            "YWlfZXZlbnRfbmFtZRgFIAEoCRIcChRsaWdodEZ4aGVpZ2h0UGVyY2VudBgG",
            "IAEoAhIZChFsaWdodEZ4VGFpbExlbmd0aBgHIAEoAhItCgZidXR0b24YCCAB",
            "KAsyHS5QYkxvY2FsLk1TY2VuZUFuaW1CdXR0b25EYXRhIkYKF01TY2VuZVJv",
            "dW5kVHJhbnNmZXJEYXRhEhQKDGNlbnRlclJhZGl1cxgBIAEoAhIVCg10cmFu",
            "c2ZlclNwZWVkGAIgASgCIqkBCg5NQmFzZVNjZW5lRGF0YRIqCgl3YXZlRGF0",
            "YXMYASADKAsyFy5QYkxvY2FsLk1TY2VuZVdhdmVEYXRhEioKCXdhbGxEYXRh",
            "cxgCIAMoCzIXLlBiTG9jYWwuTVNjZW5lV2FsbERhdGESPwoVc2NlbmVfdHJp",
            "Z2dlcl9vYmplY3RzGAMgAygLMiAuUGJMb2NhbC5NU2NlbmVUcmlnZ2VyT2Jq",
            "ZWN0RGF0YSJSChpNU2NlbmVDaGFuZ2VQYXRyb2xQYXRoSW5mbxIZChFvdGhl",
            "clBhdHJvbFBhdGhJZBgBIAEoBRIZChFjaGFuZ2VQcm9iYWJpbGl0eRgCIAEo",
            "AkICSANiBnByb3RvMw=="));
      // Each dependency's Descriptor is read while building the array, so those four static
      // constructors finish before this file is built. The array order must match the import list
      // inside the serialized bytes, or Google.Protobuf rejects the descriptor. The outer
      // GeneratedClrTypeInfo's null means no file-level enums. The 28 inner entries follow message
      // declaration order, each giving the CLR type, its Parser and its property names. Names
      // match fields by position: MSceneWayData's single name Pos binds its only field. The three
      // trailing nulls mean no oneofs, nested enums or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::PbLocal.EnumlSceneReflection.Descriptor, global::PbLocal.PblCommonReflection.Descriptor, global::PbLocal.PblWaveReflection.Descriptor, global::PbLocal.PblCommonTriggerReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneData), global::PbLocal.MSceneData.Parser, new[]{ "WaveDatas", "WallDatas", "WayDatas", "PatrolPathDatas", "CollectionDatas", "SceneTriggerObjects", "ClientTriggerObjects" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneWaveData), global::PbLocal.MSceneWaveData.Parser, new[]{ "BaseInfo", "MonsterInfo", "NpcInfo", "CollectionInfo", "WaveTableInfo", "WaveEntityInfo", "AiEventInfo", "DropBuffInfo", "WaveBeginInfo", "WallInfo", "TriggerObjectInfo", "TriggerGroupEventInfo", "RandomNpcInfo", "RelatedToTriggerInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneWallData), global::PbLocal.MSceneWallData.Parser, new[]{ "WallType", "Id", "Pos", "Face", "Scale", "MoreBoxDatas", "PhotoId", "IsTrs", "IsDynamic", "SceneId", "SceneTransPositionData", "FogData", "AirWallFxId", "DungeonWallFxId", "SceneObjData", "PowerStoneData", "SummonStoneData", "FishpondData", "AnimData", "SceneData", "Buff", "DungeonEndData", "IsSingleWall", "CheckBuffData", "IsCrossAtk", "DungeonsResetData", "Reset", "ResetEvent", "Light", "RoundTransferData", "IsWaveCreate", "ShapeType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneSceneTransPositionData), global::PbLocal.MSceneSceneTransPositionData.Parser, new[]{ "Position", "Face", "Camera", "SceneId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneFogData), global::PbLocal.MSceneFogData.Parser, new[]{ "FogParameter" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneObjData), global::PbLocal.MSceneObjData.Parser, new[]{ "SceneObjId", "UiOffset", "SceneObjPath", "SceneObjTransPaths", "Forward" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneWallPowerStoneData), global::PbLocal.MSceneWallPowerStoneData.Parser, new[]{ "OccupyTime", "Cd", "UnitAttrType", "AddPower", "AddPowerTimeInterval", "ModelPath", "IconId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneWallSummonStoneData), global::PbLocal.MSceneWallSummonStoneData.Parser, new[]{ "OccupyTime", "HoldTime", "CdStart", "CdEnd", "CollectionData", "ModelPath", "IconId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneCollectionData), global::PbLocal.MSceneCollectionData.Parser, new[]{ "CollectionID", "AIEvent", "Count", "BornRadius", "Position", "Face", "SeatPaths", "Key", "EnterWhenDisappear", "IsDynamicGroup", "ElfId", "InitInvisible", "StartAIEvent" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneFishpondData), global::PbLocal.MSceneFishpondData.Parser, new[]{ "CollectionID", "WaterData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneFishpondWaterData), global::PbLocal.MSceneFishpondWaterData.Parser, new[]{ "WaterCenter", "WaterRadius" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneAnimData), global::PbLocal.MSceneAnimData.Parser, new[]{ "AnimStateData", "AnimClipPath", "SceneAnimObjPath", "OutLine", "DefaultFxId", "DefaultFxOffset", "EnterFxId", "EnterFxOffset", "EndFxId", "EndFxOffset" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneAnimStateData), global::PbLocal.MSceneAnimStateData.Parser, new[]{ "AnimType", "TransStateName", "ReachStateName", "TriggerEventName", "AnimButtonData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneWayData), global::PbLocal.MSceneWayData.Parser, new[]{ "Pos" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MScenePatrolPathData), global::PbLocal.MScenePatrolPathData.Parser, new[]{ "Id", "Points" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MScenePatrolPointData), global::PbLocal.MScenePatrolPointData.Parser, new[]{ "Position", "StayTime", "EventName", "FaceRotate", "RotateStayTime", "SelfEventName", "IsChangePatrolPath", "ChangePatrolPathInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MTriggerSceneData), global::PbLocal.MTriggerSceneData.Parser, new[]{ "Dungeonsid", "FxId", "Model" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MTriggerBuffData), global::PbLocal.MTriggerBuffData.Parser, new[]{ "Buff", "Fxid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MTriggerDungeonEndData), global::PbLocal.MTriggerDungeonEndData.Parser, new[]{ "Oneplayer", "Allplayer", "Fxid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MTriggerCheckBuffData), global::PbLocal.MTriggerCheckBuffData.Parser, new[]{ "Buffid", "Fxid", "Tbuffid", "Ctime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MTriggerDungeonsResetData), global::PbLocal.MTriggerDungeonsResetData.Parser, new[]{ "Boss", "Mini" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneAnimButtonData), global::PbLocal.MSceneAnimButtonData.Parser, new[]{ "WaitTime", "WaitDescript", "DefaultDescript", "Icon" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneDistortedLightUnitData), global::PbLocal.MSceneDistortedLightUnitData.Parser, new[]{ "RotateNum", "DestId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneDistortedLightData), global::PbLocal.MSceneDistortedLightData.Parser, new[]{ "DefaultLightAngle", "BoxType", "DestInfo", "BoxModelPath", "ActiveFx" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneLightData), global::PbLocal.MSceneLightData.Parser, new[]{ "PerRotateAngle", "DistortedLight", "LightFx", "NeedAciveEndBoxNum", "AiEventName", "LightFxheightPercent", "LightFxTailLength", "Button" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneRoundTransferData), global::PbLocal.MSceneRoundTransferData.Parser, new[]{ "CenterRadius", "TransferSpeed" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MBaseSceneData), global::PbLocal.MBaseSceneData.Parser, new[]{ "WaveDatas", "WallDatas", "SceneTriggerObjects" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneChangePatrolPathInfo), global::PbLocal.MSceneChangePatrolPathInfo.Parser, new[]{ "OtherPatrolPathId", "ChangeProbability" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
