/*
 * Sets up the protobuf file descriptor for the nine task enums listed at the end of the static
 * constructor, covering task status and type through trigger events, actions, accept types and
 * trigger times, the first time the class is touched. The static constructor joins the Base64
 * fragments, decodes them into descriptor bytes and passes them with the CLR enum types to the
 * protobuf runtime. The resulting descriptor is stored in a static field and read back through
 * Descriptor. Callers need no particular call order, since the runtime runs the static constructor
 * before the property is read.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>Holder for reflection information generated from enumc_task.proto</summary>
  public static class EnumcTaskReflection {
    #region Descriptor
    /// <summary>
    /// Only the static constructor writes this field, so after a successful type initialization it
    /// is never null and never changes. The field is not readonly, but no other code in the class
    /// assigns it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Returns the shared descriptor instance. Repeated reads return the same object rather than
    /// rebuilding it.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// The runtime lets only one thread run this constructor, and other threads touching the class
    /// at the same time wait for it to finish, so the descriptor is built once even under
    /// concurrent first use. An exception here surfaces as a TypeInitializationException on this
    /// access and on every later one.
    /// </summary>
    static EnumcTaskReflection() {
      // The long payload is split into many string literals and rejoined with string.Concat before
      // decoding. Any edit to the fragments must keep the joined text valid Base64, with a length
      // that is a multiple of four and only Base64 characters, or FromBase64String throws a
      // FormatException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChBlbnVtY190YXNrLnByb3RvEgRLS1NHKtUBCgpUYXNrU3RhdHVzEhgKFGtU",
            "YXNrU3RhdHVzQWNjZXB0aW5nEAASFwoTa1Rhc2tTdGF0dXNBY2NlcHRlZBAB",
            "EhgKFGtUYXNrU3RhdHVzQWJhbmRvbmVkEAISFwoTa1Rhc2tTdGF0dXNGaW5p",
            "c2hlZBADEhUKEWtUYXNrU3RhdHVzRmFpbGVkEAQSGAoUa1Rhc2tTdGF0dXND",
            "YW5GaW5pc2gQBRIWChJrVGFza1N0YXR1c05vdFRhc2sQBhIYChRrVGFza1N0",
            "YXR1c0Rlc3Ryb3llZBAHKrIECghUYXNrVHlwZRIRCg1rVGFza1R5cGVOb25l",
            "EAASFgoSa1Rhc2tUeXBlTWFpblN0b3J5EAESEwoPa1Rhc2tUeXBlQnJhbmNo",
            "EAISFwoTa1Rhc2tUeXBlUHJvZmVzc2lvbhADEhIKDmtUYXNrVHlwZURhaWx5",
            "EAQSEwoPa1Rhc2tUeXBlV2Vla2x5EAUSEgoOa1Rhc2tUeXBlR3VpZGUQBhIV",
            "ChFrVGFza1R5cGVTdXJwcmlzZRAHEhIKDmtUYXNrVHlwZUd1aWxkEAgSEQoN",
            "a1Rhc2tUeXBlRWRlbhAJEhMKD2tUYXNrVHlwZUFpc2hlbhAKEhcKE2tUYXNr",
            "VHlwZUVkZW5VcmdlbnQQCxIWChJrVGFza1R5cGVBZHZlbnR1cmUQDBIUChBr",
            "VGFza1R5cGVEdW5nZW9uEA0SEQoNa1Rhc2tUeXBlTGlmZRAOEhUKEWtUYXNr",
            "VHlwZVdvcmxkUHZlEA8SFQoRa1Rhc2tUeXBlUG9zdGNhcmQQEBIVChFrVGFz",
            "a1R5cGVEZWxlZ2F0ZRAREhEKDWtUYXNrVHlwZUZha2UQEhIUChBrVGFza1R5",
            "cGVFeHBsb3JlEBMSFgoSa1Rhc2tUeXBlTWVyY2VuYXJ5EBQSFgoSa1Rhc2tU",
            "eXBlQ2hhbGxlbmdlEBUSFQoRa1Rhc2tUeXBlQWN0aXZpdHkQFhISCg5rVGFz",
            "a1R5cGVNZWRhbBAXEhoKFmtUYXNrVHlwZUFjdGl2aXR5R3VpZGUQGCp4ChFU",
            "YXNrTGltaXRJZGVudGl0eRIaChZrVGFza0xpbWl0SWRlbnRpdHlOb25lEAAS",
            "IAoca1Rhc2tMaW1pdElkZW50aXR5VGVhbUxlYWRlchABEiUKIWtUYXNrTGlt",
            "aXRJZGVudGl0eUxvdmVyVGVhbUxlYWRlchACKqYBCg1UYXNrU3ViQ2hvb3Nl",
            "EhYKEmtUYXNrU3ViQ2hvb3NlTm9uZRAAEhgKFGtUYXNrU3ViQ2hvb3NlUmFu",
            "ZG9tEAESGgoWa1Rhc2tTdWJDaG9vc2VTZXF1ZW5jZRACEhgKFGtUYXNrU3Vi",
            "Q2hvb3NlUGxheWVyEAMSFgoSa1Rhc2tTdWJDaG9vc2VFZGVuEAQSFQoRa1Rh",
            "c2tTdWJSYW5kb21TZXEQBSrGCgoOVGFza1RhcmdldFR5cGUSFwoTa1Rhc2tU",
            "YXJnZXRUeXBlTm9uZRAAEhcKE2tUYXNrVGFyZ2V0VHlwZVRhbGsQARIaChZr",
            "VGFza1RhcmdldFR5cGVNb25zdGVyEAISHQoZa1Rhc2tUYXJnZXRUeXBlQ29s",
            "bGVjdGlvbhADEhkKFWtUYXNrVGFyZ2V0VHlwZUdhdGhlchAEEhsKF2tUYXNr",
            "VGFyZ2V0VHlwZUZpbmRQYXRoEAUSGgoWa1Rhc2tUYXJnZXRUeXBlVXNlSXRl",
            "bRAGEiAKHGtUYXNrVGFyZ2V0VHlwZUZpbmlzaER1bmdlb24QBxIcChhrVGFz",
            "a1RhcmdldFR5cGVPcGVyYXRpb24QCBIYChRrVGFza1RhcmdldFR5cGVQaG90",
            "bxAJEhkKFWtUYXNrVGFyZ2V0VHlwZUFjdGl2ZRAKEhoKFmtUYXNrVGFyZ2V0",
            "VHlwZUFjaGlldmUQCxIYChRrVGFza1RhcmdldFR5cGVHdWFpZBAMEhkKFWtU",
            "YXNrVGFyZ2V0VHlwZVNvY2lhbBANEhkKFWtUYXNrVGFyZ2V0VHlwZVNjcmlw",
            "dBAOEh4KGmtUYXNrVGFyZ2V0VHlwZU1vbnN0ZXJEcm9wEA8SFgoSa1Rhc2tU",
            "YXJnZXRUeXBlU3ViEBASHwoba1Rhc2tUYXJnZXRUeXBlRW50ZXJEdW5nZW9u",
            "EBESIAoca1Rhc2tUYXJnZXRUeXBlRmluaXNoQ29va2luZxASEicKI2tUYXNr",
            "VGFyZ2V0VHlwZUZpbmlzaENvb2tpbmdEdW5nZW9uEBMSIAoca1Rhc2tUYXJn",
            "ZXRUeXBlUHVibGljVmVoaWNsZRAUEh4KGmtUYXNrVGFyZ2V0VHlwZVNjZW5l",
            "T2JqZWN0EBUSJgoia1Rhc2tUYXJnZXRUeXBlUHVibGljVmVoaWNsZVNpbmds",
            "ZRAWEh8KG2tUYXNrVGFyZ2V0VHlwZURvdWJsZUFjdGlvbhAXEh8KG2tUYXNr",
            "VGFyZ2V0VHlwZVNraWxsUmVsZWFzZRAYEh8KG2tUYXNrVGFyZ2V0VHlwZVBs",
            "YXlUaW1lTGluZRAZEh0KGWtUYXNrVGFyZ2V0VHlwZVNraWxsTGV2ZWwQGhIe",
            "ChprVGFza1RhcmdldFR5cGVGYWtlVXNlSXRlbRAbEhgKFGtUYXNrVHlwZUlu",
            "c2lkZVN0b3J5EBwSJQoha1Rhc2tUYXJnZXRUeXBlSXRlbUR5bmFtaWNSZWN5",
            "Y2xlEB0SHAoYa1Rhc2tUYXJnZXRUeXBlU3BNb25zdGVyEB4SHwoba1Rhc2tU",
            "YXJnZXRUeXBlRHluYW1pY1Bob3RvEB8SFgoSa1Rhc2tUYXJnZXRUeXBlUXRl",
            "ECASGQoVa1Rhc2tUYXJnZXRUeXBlQ29udm95ECESGAoUa1Rhc2tUYXJnZXRU",
            "eXBlQ2FycnkQIhIXChNrVGFza1RhcmdldFR5cGVGYWtlECMSIgoea1Rhc2tU",
            "YXJnZXRUeXBlQ29sbGVjdENhdGVnb3J5ECQSGgoWa1Rhc2tUYXJnZXRUeXBl",
            "RGVsYXlDRBAlEhwKGGtUYXNrVGFyZ2V0VHlwZU5wY0FjdGlvbhAmEhkKFWtU",
            "YXNrVGFyZ2V0VHlwZUFjdGlvbhAnEhYKEmtUYXNrVGFyZ2V0VHlwZUN5YxAo",
            "EhkKFWtUYXNrVGFyZ2V0VHlwZVNwVGFsaxApEhgKFGtUYXNrVGFyZ2V0VHlw",
            "ZURhbmNlECoSGQoVa1Rhc2tUYXJnZXRUeXBlU3VydmV5ECsSGwoXa1Rhc2tU",
            "YXJnZXRUeXBlR2FtZXBsYXkQLCq+BwoQVGFza1RyaWdnZXJFdmVudBIZChVr",
            "VGFza1RyaWdnZXJFdmVudE5vbmUQABInCiNrVGFza1RyaWdnZXJFdmVudEVu",
            "dGVyTWlycm9yRHVuZ2VvbhABEicKI2tUYXNrVHJpZ2dlckV2ZW50TGVhdmVN",
            "aXJyb3JEdW5nZW9uEAISGwoXa1Rhc2tUcmlnZ2VyRXZlbnRBZGROcGMQAxIe",
            "ChprVGFza1RyaWdnZXJFdmVudFJlbW92ZU5wYxAEEhwKGGtUYXNrVHJpZ2dl",
            "ckV2ZW50SGlkZU5wYxAFEhwKGGtUYXNrVHJpZ2dlckV2ZW50U2hvd05wYxAG",
            "Eh8KG2tUYXNrVHJpZ2dlckV2ZW50QWRkTW9uc3RlchAHEiIKHmtUYXNrVHJp",
            "Z2dlckV2ZW50UmVtb3ZlTW9uc3RlchAIEh0KGWtUYXNrVHJpZ2dlckV2ZW50",
            "VGltZWxpbmUQCRIcChhrVGFza1RyaWdnZXJFdmVudEFkZEJ1ZmYQChIiCh5r",
            "VGFza1RyaWdnZXJFdmVudEFkZENvbGxlY3Rpb24QCxIlCiFrVGFza1RyaWdn",
            "ZXJFdmVudFJlbW92ZUNvbGxlY3Rpb24QDBIfChtrVGFza1RyaWdnZXJFdmVu",
            "dFBsYXlDYW1lcmEQDRIZChVrVGFza1RyaWdnZXJFdmVudENhbGwQDhIkCiBr",
            "VGFza1RyaWdnZXJFdmVudFBsYXlTY2VuZVNjcmlwdBAPEiAKHGtUYXNrVHJp",
            "Z2dlckV2ZW50QmxhY2tTY3JlZW4QEBIhCh1rVGFza1RyaWdnZXJFdmVudEVu",
            "dGVyRHVuZ2VvbhAREiAKHGtUYXNrVHJpZ2dlckV2ZW50Q2hhbmdlU2NlbmUQ",
            "EhIfChtrVGFza1RyaWdnZXJFdmVudE9wZW5TeXN0ZW0QExInCiNrVGFza1Ry",
            "aWdnZXJFdmVudEFjdGl2ZVNjZW5lVHJpZ2dlchAUEikKJWtUYXNrVHJpZ2dl",
            "ckV2ZW50RGVBY3RpdmVTY2VuZVRyaWdnZXIQFRIdChlrVGFza1RyaWdnZXJF",
            "dmVudEFjdGl2ZVVJEBYSHAoYa1Rhc2tUcmlnZ2VyRXZlbnREZWxCdWZmEBcS",
            "Hwoba1Rhc2tUcmlnZ2VyRXZlbnRBZGRFZmZlY3RzEBgSHwoba1Rhc2tUcmln",
            "Z2VyRXZlbnREZWxFZmZlY3RzEBkSHwoba1Rhc2tUcmlnZ2VyRXZlbnRQbGF5",
            "QWN0aW9uEBoSGQoVa1Rhc2tUcmlnZ2VyRXZlbkF1ZGlvEBsqagoRVGFza1Ry",
            "aWdnZXJBY3Rpb24SGwoXa1Rhc2tUcmlnZ2VyQWN0aW9uQ2xvc2UQABIaChZr",
            "VGFza1RyaWdnZXJBY3Rpb25PcGVuEAESHAoYa1Rhc2tUcmlnZ2VyQWN0aW9u",
            "QWN0aXZlEAIqkgEKDlRhc2tBY2NlcHRUeXBlEhcKE2tUYXNrQWNjZXB0VHlw",
            "ZU5vbmUQABIZChVrVGFza0FjY2VwdFR5cGVEaWFsb2cQARIXChNrVGFza0Fj",
            "Y2VwdFR5cGVBdXRvEAISGAoUa1Rhc2tBY2NlcHRUeXBlUGFuZWwQAxIZChVr",
            "VGFza0FjY2VwdFR5cGVSZW1vdGUQBCqlAQoPVGFza1RyaWdnZXJUaW1lEhQK",
            "EGtUYXNrVHJpZ2dlck5vbmUQABIWChJrVGFza1RyaWdnZXJBY2NlcHQQARIZ",
            "ChVrVGFza1RyaWdnZXJDYW5GaW5pc2gQAhIYChRrVGFza1RyaWdnZXJGaW5p",
            "c2hlZBADEhYKEmtUYXNrVHJpZ2dlclRhcmdldBAEEhcKE2tUYXNrVHJpZ2dl",
            "ckNhblRha2UQBUICSANiBnByb3RvMw=="));
      // The nine typeof entries are matched by position to the enum definitions in the decoded
      // bytes: TaskStatus at index 0 pairs with the first enum, TaskTargetType at index 4 with the
      // fifth, and TaskTriggerTime at index 8 with the last. Adding or reordering an enum in the
      // data therefore requires the same change here. The empty dependency array and the null
      // message list mean the descriptor imports nothing and defines no message types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::TALNEVEX.TaskStatus), typeof(global::TALNEVEX.TaskType), typeof(global::TALNEVEX.TaskLimitIdentity), typeof(global::TALNEVEX.TaskSubChoose), typeof(global::TALNEVEX.TaskTargetType), typeof(global::TALNEVEX.TaskTriggerEvent), typeof(global::TALNEVEX.TaskTriggerAction), typeof(global::TALNEVEX.TaskAcceptType), typeof(global::TALNEVEX.TaskTriggerTime), }, null));
    }
    #endregion

  }
}

#endregion Designer generated code
