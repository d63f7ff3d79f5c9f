#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PbLocal {

  /// <summary>Holder for reflection information generated from pbl_ai.proto</summary>
  public static partial class PblAiReflection {

    #region Descriptor
    /// <summary>File descriptor for pbl_ai.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the cached descriptor. The static constructor runs before this getter, so callers
      // never see the field unset. If that constructor throws, for example on a malformed Base64
      // string, this access raises TypeInitializationException instead, and so does every later
      // access in the same process.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only by the static constructor and never changed after that. Every PbLocal message
    /// type listed below shares this single descriptor instance, so a message's Descriptor and this
    /// one refer to the same object.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs a static constructor exactly once per type, thread-safely, before the first
    /// static member is used. Here that means the first read of Descriptor, directly or through a
    /// message class. Nothing else needs to be called first. Keep work here deterministic: an
    /// exception leaves the type permanently unusable for the rest of the process.
    /// </summary>
    static PblAiReflection() {
      // The pieces are joined into one Base64 text and decoded into the serialized descriptor
      // bytes. Splitting into many literals only keeps lines short; the order of the pieces
      // matters and none may be edited by hand. Any change must keep it valid Base64, or
      // Convert.FromBase64String throws FormatException inside the static constructor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgxwYmxfYWkucHJvdG8SB1BiTG9jYWwiUwoJRW50cnlUYXNrEg8KB2luc3Rh",
            "bnQYASABKAgSCgoCaWQYAiABKAUSKQoJbm9kZV9kYXRhGAMgASgLMhYuUGJM",
            "b2NhbC5FbnRyeVRhc2tEYXRhIh8KDUVudHJ5VGFza0RhdGESDgoGb2Zmc2V0",
            "GAEgASgJIlAKEE5vZGVWYXJpYWJsZURhdGESDAoEdHlwZRgBIAEoBRIMCgRu",
            "YW1lGAIgASgJEhEKCWlzX3NoYXJlZBgDIAEoCBINCgV2YWx1ZRgEIAEoCSLW",
            "EwoQQmVoYXZpb3JOb2RlRGF0YRIMCgR0eXBlGAEgASgFEgwKBG5hbWUYAiAB",
            "KAkSKwoIY2hpbGRyZW4YAyADKAsyGS5QYkxvY2FsLkJlaGF2aW9yTm9kZURh",
            "dGESMAoPbWFpY2hlY2tfdGFyZ2V0GAQgASgLMhcuUGJMb2NhbC5NQUlDaGVj",
            "a1RhcmdldBI7ChVtYWl0YXJnZXRfZmlsdGVyX2J1ZmYYBSABKAsyHC5QYkxv",
            "Y2FsLk1BSVRhcmdldEZpbHRlckJ1ZmYSQgoZbWFpdGFyZ2V0X2ZpbHRlcl9k",
            "ZWZfYXR0chgGIAEoCzIfLlBiTG9jYWwuTUFJVGFyZ2V0RmlsdGVyRGVmQXR0",
            "chJIChxtYWl0YXJnZXRfZmlsdGVyX2VudGl0eV90eXBlGAcgASgLMiIuUGJM",
            "b2NhbC5NQUlUYXJnZXRGaWx0ZXJFbnRpdHlUeXBlEjcKE21haXRhcmdldF9m",
            "aWx0ZXJfaHAYCCABKAsyGi5QYkxvY2FsLk1BSVRhcmdldEZpbHRlckhQEkMK",
            "GW1haXRhcmdldF9maWx0ZXJfbG9jYXRpb24YCSABKAsyIC5QYkxvY2FsLk1B",
            "SVRhcmdldEZpbHRlckxvY2F0aW9uEjwKFm1haXRhcmdldF9maW5kX2J5X2Nh",
            "bXAYCiABKAsyHC5QYkxvY2FsLk1BSVRhcmdldEZpbmRCeUNhbXASNQoSbWFp",
            "dGFyZ2V0X2ZpbmRfZW5kGAsgASgLMhkuUGJMb2NhbC5NQUlUYXJnZXRGaW5k",
            "RW5kEiwKDW1haWNhc3Rfc2tpbGwYDCABKAsyFS5QYkxvY2FsLk1BSUNhc3RT",
            "a2lsbBJOCiBtYWlnZXRfYXV0b19zbG90X3NraWxsX3RyZWVfbmFtZRgNIAEo",
            "CzIkLlBiTG9jYWwuTUFJR2V0QXV0b1Nsb3RTa2lsbFRyZWVOYW1lEjUKEm1h",
            "aWhhc19leGlzdF9za2lsbBgOIAEoCzIZLlBiTG9jYWwuTUFJSGFzRXhpc3RT",
            "a2lsbBI9ChZtYWlzZWxlY3RfYXV0b191aXNraWxsGA8gASgLMh0uUGJMb2Nh",
            "bC5NQUlTZWxlY3RBdXRvVUlTa2lsbBI9ChZtYWlzZWxlY3RfbWFpbl91aXNr",
            "aWxsGBAgASgLMh0uUGJMb2NhbC5NQUlTZWxlY3RNYWluVUlTa2lsbBJDChlt",
            "YWlkeW5hbWljX3RyZWVfcmVmZXJlbmNlGBEgASgLMiAuUGJMb2NhbC5NQUlE",
            "eW5hbWljVHJlZVJlZmVyZW5jZRI4ChNtYWlmbG9hdF9jb21wYXJpc29uGBIg",
            "ASgLMhsuUGJMb2NhbC5NQUlGbG9hdENvbXBhcmlzb24SPgoXbWFpc2VsZl9j",
            "b21wYXJlX2J5X2J1ZmYYEyABKAsyHS5QYkxvY2FsLk1BSVNlbGZDb21wYXJl",
            "QnlCdWZmEjoKFW1haXNlbGZfY29tcGFyZV9ieV9ocBgUIAEoCzIbLlBiTG9j",
            "YWwuTUFJU2VsZkNvbXBhcmVCeUhQEjkKFG1haXNraWxsX2x1YV9jb250aW9u",
            "GBUgASgLMhsuUGJMb2NhbC5NQUlTa2lsbEx1YUNvbnRpb24SOAoTbWFpdmVj",
            "dG9yM19kaXN0YW5jZRgWIAEoCzIbLlBiTG9jYWwuTUFJVmVjdG9yM0Rpc3Rh",
            "bmNlEi4KDm1haWF1dG9fZm9sbG93GBcgASgLMhYuUGJMb2NhbC5NQUlBdXRv",
            "Rm9sbG93EkoKHW1haWdldF9mb2xsb3dfdGFyZ2V0X2Rpc3RhbmNlGBggASgL",
            "MiMuUGJMb2NhbC5NQUlHZXRGb2xsb3dUYXJnZXREaXN0YW5jZRIjCghtYWlz",
            "cGxpdBgZIAEoCzIRLlBiTG9jYWwuTUFJU3BsaXQSTAoebWFpYXV0b19iYXR0",
            "bGVfY2VudGVyX3Bvc2l0aW9uGBogASgLMiQuUGJMb2NhbC5NQUlBdXRvQmF0",
            "dGxlQ2VudGVyUG9zaXRpb24SNgoSbWFpZW50aXR5X3Bvc2l0aW9uGBsgASgL",
            "MhouUGJMb2NhbC5NQUlFbnRpdHlQb3NpdGlvbhIyChBtYWluYXZpZ2F0aW9u",
            "X3RvGBwgASgLMhguUGJMb2NhbC5NQUlOYXZpZ2F0aW9uVG8SPwoXYmVoYXZp",
            "b3JfdHJlZV9yZWZlcmVuY2UYHSABKAsyHi5QYkxvY2FsLkJlaGF2aW9yVHJl",
            "ZVJlZmVyZW5jZRI8ChVjb25kaXRpb25hbF9ldmFsdWF0b3IYHiABKAsyHS5Q",
            "YkxvY2FsLkNvbmRpdGlvbmFsRXZhbHVhdG9yEiYKCmVudHJ5X3Rhc2sYHyAB",
            "KAsyEi5QYkxvY2FsLkVudHJ5VGFzaxJCChltYWljaGVja19zZWxmX2VudGl0",
            "eV90eXBlGCAgASgLMh8uUGJMb2NhbC5NQUlDaGVja1NlbGZFbnRpdHlUeXBl",
            "Ek8KIG1haWF1dG9fZm9sbG93X2dldF9vd25lcl90YXJnZXRzGCEgASgLMiUu",
            "UGJMb2NhbC5NQUlBdXRvRm9sbG93R2V0T3duZXJUYXJnZXRzEjIKEG1haWNs",
            "ZWFyX3RhcmdldHMYIiABKAsyGC5QYkxvY2FsLk1BSUNsZWFyVGFyZ2V0cxJT",
            "CiJtYWlhdXRvX2ZvbGxvd19nZXRfY2FwdGFpbl90YXJnZXRzGCMgASgLMicu",
            "UGJMb2NhbC5NQUlBdXRvRm9sbG93R2V0Q2FwdGFpblRhcmdldHMSYworbWFp",
            "YXV0b19mb2xsb3dfZ2V0X2F0dGFja190ZWFtX21hdGVfdGFyZ2V0cxgkIAEo",
            "CzIuLlBiTG9jYWwuTUFJQXV0b0ZvbGxvd0dldEF0dGFja1RlYW1NYXRlVGFy",
            "Z2V0cxIxChBtYWlnZXRfYnVmZl9pbmZvGCUgASgLMhcuUGJMb2NhbC5NQUlH",
            "ZXRCdWZmSW5mbxI0ChFtYWlpbnRfY29tcGFyaXNvbhgmIAEoCzIZLlBiTG9j",
            "YWwuTUFJSW50Q29tcGFyaXNvbhJCChltYWljaGVja19za2lsbF9oYXRlZF90",
            "eXBlGCcgASgLMh8uUGJMb2NhbC5NQUlDaGVja1NraWxsSGF0ZWRUeXBlEkYK",
            "G21haXRhcmdldF9maWx0ZXJfYnVmZl9zdGF0ZRgoIAEoCzIhLlBiTG9jYWwu",
            "TUFJVGFyZ2V0RmlsdGVyQnVmZlN0YXRlEjMKEW1haWdldF9za2lsbF9pbmZv",
            "GCkgASgLMhguUGJMb2NhbC5NQUlHZXRTa2lsbEluZm8SNwoTbWFpY2hlY2tf",
            "YnVmZl9zdGF0ZRgqIAEoCzIaLlBiTG9jYWwuTUFJQ2hlY2tCdWZmU3RhdGUi",
            "tAEKEEJlaGF2aW9yVHJlZURhdGESLQoKZW50cnlfdGFzaxgBIAEoCzIZLlBi",
            "TG9jYWwuQmVoYXZpb3JOb2RlRGF0YRIsCglyb290X3Rhc2sYAiABKAsyGS5Q",
            "YkxvY2FsLkJlaGF2aW9yTm9kZURhdGESLAoJdmFyaWFibGVzGAMgAygLMhku",
            "UGJMb2NhbC5Ob2RlVmFyaWFibGVEYXRhEhUKDXVuaXR5X29iamVjdHMYBCAD",
            "KAkijQQKDk1BSUNoZWNrVGFyZ2V0Ei0KCmhhc19vcl9ub3QYASABKAsyGS5Q",
            "YkxvY2FsLk5vZGVWYXJpYWJsZURhdGESKgoHYnVmZl9pZBgCIAEoCzIZLlBi",
            "TG9jYWwuTm9kZVZhcmlhYmxlRGF0YRIxCg5pc19maWx0ZXJfYnVmZhgDIAEo",
            "CzIZLlBiTG9jYWwuTm9kZVZhcmlhYmxlRGF0YRIaChJNQ2FtcFR5cGVjYW1w",
            "X3R5cGUYBCABKAUSIQoZTUhQVmFsdWVUeXBlaHBfdmFsdWVfdHlwZRgFIAEo",
            "BRIxCg5ocF9yaWdodF92YWx1ZRgGIAEoCzIZLlBiTG9jYWwuTm9kZVZhcmlh",
            "YmxlRGF0YRIoCiBNTnVtYmVyQ29tcGFyaXNvblR5cGVocF9jbXBfdHlwZRgH",
            "IAEoBRIvCgxpc19maWx0ZXJfaHAYCCABKAsyGS5QYkxvY2FsLk5vZGVWYXJp",
            "YWJsZURhdGESNwoUaXNfZmlsdGVyX2J1ZmZfc3RhdGUYCSABKAsyGS5QYkxv",
            "Y2FsLk5vZGVWYXJpYWJsZURhdGESLQoKYnVmZl9zdGF0ZRgKIAEoCzIZLlBi",
            "TG9jYWwuTm9kZVZhcmlhYmxlRGF0YRI4ChVoYXNfb3Jfbm90X2J1ZmZfc3Rh",
            "dGUYCyABKAsyGS5QYkxvY2FsLk5vZGVWYXJpYWJsZURhdGEicAoTTUFJVGFy",
            "Z2V0RmlsdGVyQnVmZhIqCgdidWZmX2lkGAEgASgLMhkuUGJMb2NhbC5Ob2Rl",
            "VmFyaWFibGVEYXRhEi0KCmhhc19vcl9ub3QYAiABKAsyGS5QYkxvY2FsLk5v",
            "ZGVWYXJpYWJsZURhdGEieAoWTUFJVGFyZ2V0RmlsdGVyRGVmQXR0chIwCg1k",
            "ZWZfYXR0cl90eXBlGAEgASgLMhkuUGJMb2NhbC5Ob2RlVmFyaWFibGVEYXRh",
            "EiwKCWlzX29yX25vdBgCIAEoCzIZLlBiTG9jYWwuTm9kZVZhcmlhYmxlRGF0",
            "YSI7ChlNQUlUYXJnZXRGaWx0ZXJFbnRpdHlUeXBlEh4KFk1FbnRpdHlUeXBl",
            "ZW50aXR5X3R5cGUYASABKAUikAEKEU1BSVRhcmdldEZpbHRlckhQEiEKGU1I",
            "UFZhbHVlVHlwZWhwX3ZhbHVlX3R5cGUYASABKAUSKAogTU51bWJlckNvbXBh",
            "cmlzb25UeXBlaHBfY21wX3R5cGUYAiABKAUSLgoLcmlnaHRfdmFsdWUYAyAB",
            "KAsyGS5QYkxvY2FsLk5vZGVWYXJpYWJsZURhdGEiqAEKF01BSVRhcmdldEZp",
            "bHRlckxvY2F0aW9uEjEKDmRpc3RhbmNlX3Nob3J0GAEgASgLMhkuUGJMb2Nh",
            "bC5Ob2RlVmFyaWFibGVEYXRhEjAKDWRpc3RhbmNlX2xvbmcYAiABKAsyGS5Q",
            "YkxvY2FsLk5vZGVWYXJpYWJsZURhdGESKAoFYW5nbGUYAyABKAsyGS5QYkxv",
            "Y2FsLk5vZGVWYXJpYWJsZURhdGEiMQoTTUFJVGFyZ2V0RmluZEJ5Q2FtcBIa",
            "ChJNQ2FtcFR5cGVjYW1wX3R5cGUYASABKAUijwEKEE1BSVRhcmdldEZpbmRF",
            "bmQSKQoGcmFuZG9tGAEgASgLMhkuUGJMb2NhbC5Ob2RlVmFyaWFibGVEYXRh",
            "Eh8KF0VUYXJnZXRUYWJUeXBlc29ydF90eXBlGAIgASgFEi8KDHN0b3JlX3Rh",
            "cmdldBgDIAEoCzIZLlBiTG9jYWwuTm9kZVZhcmlhYmxlRGF0YSJmCgxNQUlD",
            "YXN0U2tpbGwSKQoGdGFyZ2V0GAEgASgLMhkuUGJMb2NhbC5Ob2RlVmFyaWFi",
            "bGVEYXRhEisKCHNraWxsX2lkGAIgASgLMhkuUGJMb2NhbC5Ob2RlVmFyaWFi",
            "bGVEYXRhInoKG01BSUdldEF1dG9TbG90U2tpbGxUcmVlTmFtZRItCgpzbG90",
            "X2luZGV4GAEgASgLMhkuUGJMb2NhbC5Ob2RlVmFyaWFibGVEYXRhEiwKCXRy",
            "ZWVfbmFtZRgCIAEoCzIZLlBiTG9jYWwuTm9kZVZhcmlhYmxlRGF0YSKQAQoQ",
            "TUFJSGFzRXhpc3RTa2lsbBIcChRNRXhpc3RUeXBlZXhpc3RfdHlwZRgBIAEo",
            "BRIrCghza2lsbF9pZBgCIAEoCzIZLlBiTG9jYWwuTm9kZVZhcmlhYmxlRGF0",
            "YRIxCg5zdG9yZV9za2lsbF9pZBgDIAEoCzIZLlBiTG9jYWwuTm9kZVZhcmlh",
            "YmxlRGF0YSJJChRNQUlTZWxlY3RBdXRvVUlTa2lsbBIxCg5zdG9yZV9za2ls",
            "bF9pZBgBIAEoCzIZLlBiTG9jYWwuTm9kZVZhcmlhYmxlRGF0YSJJChRNQUlT",
            "ZWxlY3RNYWluVUlTa2lsbBIxCg5zdG9yZV9za2lsbF9pZBgBIAEoCzIZLlBi",
            "TG9jYWwuTm9kZVZhcmlhYmxlRGF0YSJHChdNQUlEeW5hbWljVHJlZVJlZmVy",
            "ZW5jZRIsCgl0cmVlX25hbWUYASABKAsyGS5QYkxvY2FsLk5vZGVWYXJpYWJs",
            "ZURhdGEikwEKEk1BSUZsb2F0Q29tcGFyaXNvbhIqCgdmbG9hdF9hGAEgASgL",
            "MhkuUGJMb2NhbC5Ob2RlVmFyaWFibGVEYXRhEioKB2Zsb2F0X2IYAiABKAsy",
            "GS5QYkxvY2FsLk5vZGVWYXJpYWJsZURhdGESJQodQ29tcGFyaXNvblR5cGVj",
            "b21wYXJpc29uX3R5cGUYAyABKAUiyAEKFE1BSVNlbGZDb21wYXJlQnlCdWZm",
            "EioKB2lzX3NlbGYYASABKAsyGS5QYkxvY2FsLk5vZGVWYXJpYWJsZURhdGES",
            "KQoGdGFyZ2V0GAIgASgLMhkuUGJMb2NhbC5Ob2RlVmFyaWFibGVEYXRhEioK",
            "B2J1ZmZfaWQYAyABKAsyGS5QYkxvY2FsLk5vZGVWYXJpYWJsZURhdGESLQoK",
            "aGFzX29yX25vdBgEIAEoCzIZLlBiTG9jYWwuTm9kZVZhcmlhYmxlRGF0YSKd",
            "AgoSTUFJU2VsZkNvbXBhcmVCeUhQEioKB2lzX3NlbGYYASABKAsyGS5QYkxv",
            "Y2FsLk5vZGVWYXJpYWJsZURhdGESKQoGdGFyZ2V0GAIgASgLMhkuUGJMb2Nh",
            "bC5Ob2RlVmFyaWFibGVEYXRhEiEKGU1IUFZhbHVlVHlwZWhwX3ZhbHVlX3R5",
            "cGUYAyABKAUSKAogTU51bWJlckNvbXBhcmlzb25UeXBlaHBfY21wX3R5cGUY",
            "BCABKAUSLgoLcmlnaHRfdmFsdWUYBSABKAsyGS5QYkxvY2FsLk5vZGVWYXJp",
            "YWJsZURhdGESMwoQc3RvcmVfbGVmdF92YWx1ZRgGIAEoCzIZLlBiTG9jYWwu",
            "Tm9kZVZhcmlhYmxlRGF0YSJGChJNQUlTa2lsbEx1YUNvbnRpb24SMAoNZnVu",
            "Y3Rpb25fbmFtZRgBIAEoCzIZLlBiTG9jYWwuTm9kZVZhcmlhYmxlRGF0YSKd",
            "AQoSTUFJVmVjdG9yM0Rpc3RhbmNlEiwKCXZlY3RvcjNfYRgBIAEoCzIZLlBi",
            "TG9jYWwuTm9kZVZhcmlhYmxlRGF0YRIsCgl2ZWN0b3IzX2IYAiABKAsyGS5Q",
            "YkxvY2FsLk5vZGVWYXJpYWJsZURhdGESKwoIZGlzdGFuY2UYAyABKAsyGS5Q",
            "YkxvY2FsLk5vZGVWYXJpYWJsZURhdGEifgoNTUFJQXV0b0ZvbGxvdxI3ChRm",
            "b2xsb3dfdGFyZ2V0X3JhZGl1cxgBIAEoCzIZLlBiTG9jYWwuTm9kZVZhcmlh",
            "YmxlRGF0YRI0ChF0ZWxlcG9ydF9kaXN0YW5jZRgCIAEoCzIZLlBiTG9jYWwu",
            "Tm9kZVZhcmlhYmxlRGF0YSJXChpNQUlHZXRGb2xsb3dUYXJnZXREaXN0YW5j",
            "ZRI5ChZmb2xsb3dfdGFyZ2V0X2Rpc3RhbmNlGAEgASgLMhkuUGJMb2NhbC5O",
            "b2RlVmFyaWFibGVEYXRhIkMKCE1BSVNwbGl0EjcKFHRlYW1fbWF0ZV9taW5f",
            "cmFkaXVzGAEgASgLMhkuUGJMb2NhbC5Ob2RlVmFyaWFibGVEYXRhIkgKG01B",
            "SUF1dG9CYXR0bGVDZW50ZXJQb3NpdGlvbhIpCgZjZW50ZXIYASABKAsyGS5Q",
            "YkxvY2FsLk5vZGVWYXJpYWJsZURhdGEiQAoRTUFJRW50aXR5UG9zaXRpb24S",
            "KwoIcG9zaXRpb24YASABKAsyGS5QYkxvY2FsLk5vZGVWYXJpYWJsZURhdGEi",
            "QQoPTUFJTmF2aWdhdGlvblRvEi4KC2Rlc3RpbmF0aW9uGAEgASgLMhkuUGJM",
            "b2NhbC5Ob2RlVmFyaWFibGVEYXRhImwKFUJlaGF2aW9yVHJlZVJlZmVyZW5j",
            "ZRIZChFleHRlcm5hbEJlaGF2aW9ycxgBIAMoBRIeChZzaGFyZWRfbmFtZWRf",
            "dmFyaWFibGVzGAIgAygJEhgKEGJvb2xlYW5jb2xsYXBzZWQYAyABKAgiMAoU",
            "Q29uZGl0aW9uYWxFdmFsdWF0b3ISGAoQY29uZGl0aW9uYWxfdGFzaxgBIAEo",
            "CSI4ChZNQUlDaGVja1NlbGZFbnRpdHlUeXBlEh4KFk1FbnRpdHlUeXBlZW50",
            "aXR5X3R5cGUYASABKAUiHgocTUFJQXV0b0ZvbGxvd0dldE93bmVyVGFyZ2V0",
            "cyIRCg9NQUlDbGVhclRhcmdldHMiTwoeTUFJQXV0b0ZvbGxvd0dldENhcHRh",
            "aW5UYXJnZXRzEi0KCmNoZWNrX3RpbWUYASABKAsyGS5QYkxvY2FsLk5vZGVW",
            "YXJpYWJsZURhdGEiVAolTUFJQXV0b0ZvbGxvd0dldEF0dGFja1RlYW1NYXRl",
            "VGFyZ2V0cxIrCghkaXN0YW5jZRgBIAEoCzIZLlBiTG9jYWwuTm9kZVZhcmlh",
            "YmxlRGF0YSK9AgoOTUFJR2V0QnVmZkluZm8SKgoHaXNfc2VsZhgBIAEoCzIZ",
            "LlBiTG9jYWwuTm9kZVZhcmlhYmxlRGF0YRIpCgZ0YXJnZXQYAiABKAsyGS5Q",
            "YkxvY2FsLk5vZGVWYXJpYWJsZURhdGESKgoHYnVmZl9pZBgDIAEoCzIZLlBi",
            "TG9jYWwuTm9kZVZhcmlhYmxlRGF0YRIzChBzdG9yZV9idWZmX2xldmVsGAQg",
            "ASgLMhkuUGJMb2NhbC5Ob2RlVmFyaWFibGVEYXRhEjoKF3N0b3JlX2J1ZmZf",
            "YXBwZW5kX2NvdW50GAUgASgLMhkuUGJMb2NhbC5Ob2RlVmFyaWFibGVEYXRh",
            "EjcKFHN0b3JlX2J1ZmZfbGVmdF90aW1lGAYgASgLMhkuUGJMb2NhbC5Ob2Rl",
            "VmFyaWFibGVEYXRhIo4BChBNQUlJbnRDb21wYXJpc29uEigKIE1OdW1iZXJD",
            "b21wYXJpc29uVHlwZWhwX2NtcF90eXBlGAEgASgFEicKBGludDEYAiABKAsy",
            "GS5QYkxvY2FsLk5vZGVWYXJpYWJsZURhdGESJwoEaW50MhgDIAEoCzIZLlBi",
            "TG9jYWwuTm9kZVZhcmlhYmxlRGF0YSJ6ChZNQUlDaGVja1NraWxsSGF0ZWRU",
            "eXBlEisKCHNraWxsX2lkGAEgASgLMhkuUGJMb2NhbC5Ob2RlVmFyaWFibGVE",
            "YXRhEjMKEHNraWxsX2hhdGVkX3R5cGUYAiABKAsyGS5QYkxvY2FsLk5vZGVW",
            "YXJpYWJsZURhdGEieAoYTUFJVGFyZ2V0RmlsdGVyQnVmZlN0YXRlEi0KCmJ1",
            "ZmZfc3RhdGUYASABKAsyGS5QYkxvY2FsLk5vZGVWYXJpYWJsZURhdGESLQoK",
            "aGFzX29yX25vdBgCIAEoCzIZLlBiTG9jYWwuTm9kZVZhcmlhYmxlRGF0YSJ0",
            "Cg9NQUlHZXRTa2lsbEluZm8SKwoIc2tpbGxfaWQYASABKAsyGS5QYkxvY2Fs",
            "Lk5vZGVWYXJpYWJsZURhdGESNAoRc3RvcmVfc2tpbGxfbGV2ZWwYAiABKAsy",
            "GS5QYkxvY2FsLk5vZGVWYXJpYWJsZURhdGEibQoRTUFJQ2hlY2tCdWZmU3Rh",
            "dGUSKQoGdGFyZ2V0GAEgASgLMhkuUGJMb2NhbC5Ob2RlVmFyaWFibGVEYXRh",
            "Ei0KCmJ1ZmZfc3RhdGUYAiABKAsyGS5QYkxvY2FsLk5vZGVWYXJpYWJsZURh",
            "dGFCAkgDYgZwcm90bzM="));
      // FromGeneratedCode parses the bytes and links them to CLR types. The empty dependency array
      // says this file needs no other descriptor to resolve its types. The outer null means no
      // top-level enum types are bound. Inner entries match messages by position and properties by
      // field order. EntryTask, for instance, binds Instant, Id and NodeData to its first three
      // fields, and those properties are then found by name. Renaming a property or reordering
      // entries breaks that binding. The three trailing nulls leave oneofs, nested enums and
      // nested messages unbound. MAIAutoFollowGetOwnerTargets and MAIClearTargets pass null
      // property names, so they expose no fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.EntryTask), global::PbLocal.EntryTask.Parser, new[]{ "Instant", "Id", "NodeData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.EntryTaskData), global::PbLocal.EntryTaskData.Parser, new[]{ "Offset" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.NodeVariableData), global::PbLocal.NodeVariableData.Parser, new[]{ "Type", "Name", "IsShared", "Value" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.BehaviorNodeData), global::PbLocal.BehaviorNodeData.Parser, new[]{ "Type", "Name", "Children", "MaicheckTarget", "MaitargetFilterBuff", "MaitargetFilterDefAttr", "MaitargetFilterEntityType", "MaitargetFilterHp", "MaitargetFilterLocation", "MaitargetFindByCamp", "MaitargetFindEnd", "MaicastSkill", "MaigetAutoSlotSkillTreeName", "MaihasExistSkill", "MaiselectAutoUiskill", "MaiselectMainUiskill", "MaidynamicTreeReference", "MaifloatComparison", "MaiselfCompareByBuff", "MaiselfCompareByHp", "MaiskillLuaContion", "Maivector3Distance", "MaiautoFollow", "MaigetFollowTargetDistance", "Maisplit", "MaiautoBattleCenterPosition", "MaientityPosition", "MainavigationTo", "BehaviorTreeReference", "ConditionalEvaluator", "EntryTask", "MaicheckSelfEntityType", "MaiautoFollowGetOwnerTargets", "MaiclearTargets", "MaiautoFollowGetCaptainTargets", "MaiautoFollowGetAttackTeamMateTargets", "MaigetBuffInfo", "MaiintComparison", "MaicheckSkillHatedType", "MaitargetFilterBuffState", "MaigetSkillInfo", "MaicheckBuffState" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.BehaviorTreeData), global::PbLocal.BehaviorTreeData.Parser, new[]{ "EntryTask", "RootTask", "Variables", "UnityObjects" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MAICheckTarget), global::PbLocal.MAICheckTarget.Parser, new[]{ "HasOrNot", "BuffId", "IsFilterBuff", "MCampTypecampType", "MHPValueTypehpValueType", "HpRightValue", "MNumberComparisonTypehpCmpType", "IsFilterHp", "IsFilterBuffState", "BuffState", "HasOrNotBuffState" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MAITargetFilterBuff), global::PbLocal.MAITargetFilterBuff.Parser, new[]{ "BuffId", "HasOrNot" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MAITargetFilterDefAttr), global::PbLocal.MAITargetFilterDefAttr.Parser, new[]{ "DefAttrType", "IsOrNot" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MAITargetFilterEntityType), global::PbLocal.MAITargetFilterEntityType.Parser, new[]{ "MEntityTypeentityType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MAITargetFilterHP), global::PbLocal.MAITargetFilterHP.Parser, new[]{ "MHPValueTypehpValueType", "MNumberComparisonTypehpCmpType", "RightValue" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MAITargetFilterLocation), global::PbLocal.MAITargetFilterLocation.Parser, new[]{ "DistanceShort", "DistanceLong", "Angle" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MAITargetFindByCamp), global::PbLocal.MAITargetFindByCamp.Parser, new[]{ "MCampTypecampType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MAITargetFindEnd), global::PbLocal.MAITargetFindEnd.Parser, new[]{ "Random", "ETargetTabTypesortType", "StoreTarget" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MAICastSkill), global::PbLocal.MAICastSkill.Parser, new[]{ "Target", "SkillId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MAIGetAutoSlotSkillTreeName), global::PbLocal.MAIGetAutoSlotSkillTreeName.Parser, new[]{ "SlotIndex", "TreeName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MAIHasExistSkill), global::PbLocal.MAIHasExistSkill.Parser, new[]{ "MExistTypeexistType", "SkillId", "StoreSkillId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MAISelectAutoUISkill), global::PbLocal.MAISelectAutoUISkill.Parser, new[]{ "StoreSkillId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MAISelectMainUISkill), global::PbLocal.MAISelectMainUISkill.Parser, new[]{ "StoreSkillId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MAIDynamicTreeReference), global::PbLocal.MAIDynamicTreeReference.Parser, new[]{ "TreeName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MAIFloatComparison), global::PbLocal.MAIFloatComparison.Parser, new[]{ "FloatA", "FloatB", "ComparisonTypecomparisonType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MAISelfCompareByBuff), global::PbLocal.MAISelfCompareByBuff.Parser, new[]{ "IsSelf", "Target", "BuffId", "HasOrNot" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MAISelfCompareByHP), global::PbLocal.MAISelfCompareByHP.Parser, new[]{ "IsSelf", "Target", "MHPValueTypehpValueType", "MNumberComparisonTypehpCmpType", "RightValue", "StoreLeftValue" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MAISkillLuaContion), global::PbLocal.MAISkillLuaContion.Parser, new[]{ "FunctionName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MAIVector3Distance), global::PbLocal.MAIVector3Distance.Parser, new[]{ "Vector3A", "Vector3B", "Distance" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MAIAutoFollow), global::PbLocal.MAIAutoFollow.Parser, new[]{ "FollowTargetRadius", "TeleportDistance" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MAIGetFollowTargetDistance), global::PbLocal.MAIGetFollowTargetDistance.Parser, new[]{ "FollowTargetDistance" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MAISplit), global::PbLocal.MAISplit.Parser, new[]{ "TeamMateMinRadius" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MAIAutoBattleCenterPosition), global::PbLocal.MAIAutoBattleCenterPosition.Parser, new[]{ "Center" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MAIEntityPosition), global::PbLocal.MAIEntityPosition.Parser, new[]{ "Position" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MAINavigationTo), global::PbLocal.MAINavigationTo.Parser, new[]{ "Destination" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.BehaviorTreeReference), global::PbLocal.BehaviorTreeReference.Parser, new[]{ "ExternalBehaviors", "SharedNamedVariables", "Booleancollapsed" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.ConditionalEvaluator), global::PbLocal.ConditionalEvaluator.Parser, new[]{ "ConditionalTask" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MAICheckSelfEntityType), global::PbLocal.MAICheckSelfEntityType.Parser, new[]{ "MEntityTypeentityType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MAIAutoFollowGetOwnerTargets), global::PbLocal.MAIAutoFollowGetOwnerTargets.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MAIClearTargets), global::PbLocal.MAIClearTargets.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MAIAutoFollowGetCaptainTargets), global::PbLocal.MAIAutoFollowGetCaptainTargets.Parser, new[]{ "CheckTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MAIAutoFollowGetAttackTeamMateTargets), global::PbLocal.MAIAutoFollowGetAttackTeamMateTargets.Parser, new[]{ "Distance" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MAIGetBuffInfo), global::PbLocal.MAIGetBuffInfo.Parser, new[]{ "IsSelf", "Target", "BuffId", "StoreBuffLevel", "StoreBuffAppendCount", "StoreBuffLeftTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MAIIntComparison), global::PbLocal.MAIIntComparison.Parser, new[]{ "MNumberComparisonTypehpCmpType", "Int1", "Int2" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MAICheckSkillHatedType), global::PbLocal.MAICheckSkillHatedType.Parser, new[]{ "SkillId", "SkillHatedType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MAITargetFilterBuffState), global::PbLocal.MAITargetFilterBuffState.Parser, new[]{ "BuffState", "HasOrNot" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MAIGetSkillInfo), global::PbLocal.MAIGetSkillInfo.Parser, new[]{ "SkillId", "StoreSkillLevel" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MAICheckBuffState), global::PbLocal.MAICheckBuffState.Parser, new[]{ "Target", "BuffState" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
