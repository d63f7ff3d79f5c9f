#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PbLocal {

  /// <summary>Holder for reflection information generated from enuml_skill.proto</summary>
  public static class EnumlSkillReflection {
    #region Descriptor
    /// <summary>File descriptor for enuml_skill.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor assigns the cached field before this getter can run, so callers
      // never see the field's default null unless type initialization itself failed.
      get { return descriptor; }
    }
    /// <summary>
    /// The static constructor writes this exactly once. Keeping it private and exposing only a
    /// getter stops callers from replacing the shared descriptor that reflection over these enums
    /// depends on.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this static constructor once, under its own lock, before the first access
    /// to Descriptor. If decoding or parsing throws here, the runtime wraps the error in a
    /// TypeInitializationException, and every later access to this class fails the same way.
    /// </summary>
    static EnumlSkillReflection() {
      // The concatenated chunks form a single Base64 text that decodes to the serialized
      // descriptor bytes. The chunks are kept short only for line length, so their order and
      // content must stay exactly as written. Altering any character either makes FromBase64String
      // throw a FormatException or yields bytes that fail to parse as a descriptor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFlbnVtbF9za2lsbC5wcm90bxIHUGJMb2NhbCp+Cg5FU2tpbGxDYXN0VHlw",
            "ZRIXChNFU2tpbGxDYXN0VHlwZV9Ob25lEAASGwoXRVNraWxsQ2FzdFR5cGVf",
            "Um90YXRpb24QARIZChVFU2tpbGxDYXN0VHlwZV9UYXJnZXQQAhIbChdFU2tp",
            "bGxDYXN0VHlwZV9Qb3NpdGlvbhADKsIBChBFU2tpbGxUYXJnZXRUeXBlEhoK",
            "FkVTa2lsbFRhcmdldFR5cGVfZW5lbXkQABIZChVFU2tpbGxUYXJnZXRUeXBl",
            "X3NlbGYQARIbChdFU2tpbGxUYXJnZXRUeXBlX2ZyaWVuZBACEhkKFUVTa2ls",
            "bFRhcmdldFR5cGVfdGVhbRADEiAKHEVTa2lsbFRhcmdldFR5cGVfZGVhZF9m",
            "cmllbmQQBBIdChlFU2tpbGxUYXJnZXRUeXBlX3NlbGZfbW9iEAUqyQYKDEp1",
            "bXBXb3JkVHlwZRIVChFKdW1wV29yZFR5cGVfTm9uZRAAEiAKHEp1bXBXb3Jk",
            "VHlwZV9IdXJ0X1R5cGVfQmVnaW4QARIcChhKdW1wV29yZFR5cGVfTm9ybWFs",
            "X0h1cnQQAhIgChxKdW1wV29yZFR5cGVfQWNjdW11bGF0ZV9IdXJ0EAMSHgoa",
            "SnVtcFdvcmRUeXBlX0NyaXRpY2FsX0h1cnQQBBIeChpKdW1wV29yZFR5cGVf",
            "SHVydF9UeXBlX0VuZBAFEhoKFkp1bXBXb3JkVHlwZV9NaXNzX0h1cnQQBhIc",
            "ChhKdW1wV29yZFR5cGVfQWJzb3JiX0h1cnQQBxIbChdKdW1wV29yZFR5cGVf",
            "UmVwbHlfTGlmZRAIEh4KGkp1bXBXb3JkVHlwZV9Ecm9wX0Jhc2VfRXhwEAkS",
            "HQoZSnVtcFdvcmRUeXBlX0Ryb3BfSm9iX0V4cBAKEhwKGEp1bXBXb3JkVHlw",
            "ZV9JbW11bmVfSHVydBALEiAKHEp1bXBXb3JkVHlwZV9CdWZmX1NwX1JlY292",
            "ZXIQDBIgChxKdW1wV29yZFR5cGVfQnVmZl9IcF9SZWNvdmVyEA0SGwoXSnVt",
            "cFdvcmRUeXBlX0h1cnRfQmxvY2sQDhIeChpKdW1wV29yZFR5cGVfQXR0cl9B",
            "ZGRpdGlvbhAPEhwKGEp1bXBXb3JkVHlwZV9BdHRyX1JlZHVjZRAQEiEKHUp1",
            "bXBXb3JkVHlwZV9BdHRyX0FkZGl0aW9uXzI1EBESIQodSnVtcFdvcmRUeXBl",
            "X0F0dHJfQWRkaXRpb25fNTAQEhIhCh1KdW1wV29yZFR5cGVfQXR0cl9BZGRp",
            "dGlvbl83NRATEiIKHkp1bXBXb3JkVHlwZV9BdHRyX0FkZGl0aW9uXzEwMBAU",
            "Eh8KG0p1bXBXb3JkVHlwZV9BdHRyX1JlZHVjZV8yNRAVEh8KG0p1bXBXb3Jk",
            "VHlwZV9BdHRyX1JlZHVjZV81MBAWEh8KG0p1bXBXb3JkVHlwZV9BdHRyX1Jl",
            "ZHVjZV83NRAXEiAKHEp1bXBXb3JkVHlwZV9BdHRyX1JlZHVjZV8xMDAQGBIb",
            "ChdKdW1wV29yZFR5cGVfU29uaWNfQmxvdxAZKr8BCg9FU2tpbGxSYW5nZVR5",
            "cGUSGgoWRVNraWxsUmFuZ2VUeXBlX1NlY3RvchAAEhgKFEVTa2lsbFJhbmdl",
            "VHlwZV9SZWN0EAESGAoURVNraWxsUmFuZ2VUeXBlX1JpbmcQAhIfChtFU2tp",
            "bGxSYW5nZVR5cGVfRHluYW1pY1JlY3QQAxIcChhFU2tpbGxSYW5nZVR5cGVf",
            "SW5maW5pdHkQBBIdChlFU2tpbGxSYW5nZVR5cGVfQ3Jvc3NSZWN0EAUqvgEK",
            "EkVTa2lsbEJlYXRCYWNrVHlwZRIgChxFU2tpbGxCZWF0QmFja1R5cGVfQXR0",
            "YWNrRGlyEAASIAocRVNraWxsQmVhdEJhY2tUeXBlX1JhbmRvbURpchABEiAK",
            "HEVTa2lsbEJlYXRCYWNrVHlwZV9UYXJnZXREaXIQAhIfChtFU2tpbGxCZWF0",
            "QmFja1R5cGVfVmVydGljYWwQAxIhCh1FU2tpbGxCZWF0QmFja1R5cGVfSG9y",
            "aXpvbnRhbBAEKrgBChBFU2tpbGxCdWxsZXRUeXBlEhkKFUVTa2lsbEJ1bGxl",
            "dFR5cGVfQW5pbRAAEhsKF0VTa2lsbEJ1bGxldFR5cGVfVW5yZWFsEAESGQoV",
            "RVNraWxsQnVsbGV0VHlwZV9SZWFsEAISGQoVRVNraWxsQnVsbGV0VHlwZV9S",
            "aW5nEAMSGwoXRVNraWxsQnVsbGV0VHlwZV9IYXRyZWQQBBIZChVFU2tpbGxC",
            "dWxsZXRUeXBlX1JlY3QQBSpqChFDYW1lcmFNb3Rpb25TcGFjZRIbChdDYW1l",
            "cmFNb3Rpb25TcGFjZV9Xb3JsZBAAEhoKFkNhbWVyYU1vdGlvblNwYWNlX1Nl",
            "bGYQARIcChhDYW1lcmFNb3Rpb25TcGFjZV9DYW1lcmEQAipPCg9FU2tpbGxB",
            "ZmZlY3REaXISHQoZRVNraWxsQWZmZWN0RGlyX0F0dGFja0RpchAAEh0KGUVT",
            "a2lsbEFmZmVjdERpcl9DaGFyZ2VEaXIQASpjChBFU2tpbGxGeFBvc2l0aW9u",
            "EhsKF0VTa2lsbEZ4UG9zaXRpb25fTWlkZGxlEAASGQoVRVNraWxsRnhQb3Np",
            "dGlvbl9Eb3duEAESFwoTRVNraWxsRnhQb3NpdGlvbl9VcBACKkkKDEVTa2ls",
            "bEZ4VHlwZRIbChdFU2tpbGxGeFR5cGVfRmlyZXJCYXNlZBAAEhwKGEVTa2ls",
            "bEZ4VHlwZV9UYXJnZXRCYXNlZBABKn8KE0VTa2lsbENhc3RQb2ludFR5cGUS",
            "IQodRVNraWxsQ2FzdFBvaW50VHlwZV9GaXJlckJhc2UQABIiCh5FU2tpbGxD",
            "YXN0UG9pbnRUeXBlX1RhcmdldEJhc2UQARIhCh1FU2tpbGxDYXN0UG9pbnRU",
            "eXBlX1NjZW5lQmFzZRACKmgKFUVTa2lsbE1vYlBvc2l0aW9uVHlwZRImCiJF",
            "U2tpbGxNb2JQb3NpdGlvblR5cGVfRklYRURfT0ZGU0VUEAASJwojRVNraWxs",
            "TW9iUG9zaXRpb25UeXBlX1JBTkRPTV9DSVJDTEUQASrdAQoRRVNraWxsTW9i",
            "TGlmZVR5cGUSIgoeRVNraWxsTW9iTGlmZVR5cGVfRVNNTFRfTm9ybWFsEAAS",
            "JwojRVNraWxsTW9iTGlmZVR5cGVfRVNNTFRfV2l0aGluU2tpbGwQARIqCiZF",
            "U2tpbGxNb2JMaWZlVHlwZV9FU01MVF9XaXRoaW5TdW1tb25lchACEiYKIkVT",
            "a2lsbE1vYkxpZmVUeXBlX0VTTUxUX1dpdGhpbkJ1ZmYQAxInCiNFU2tpbGxN",
            "b2JMaWZlVHlwZV9FU01MVF9XaXRoaW5Pd25lchAEKsABChRFU2tpbGxNb2JN",
            "b25zdGVyVHlwZRImCiJFU2tpbGxNb2JNb25zdGVyVHlwZV9Ob3JtYWxNb25z",
            "dGVyEAASHgoaRVNraWxsTW9iTW9uc3RlclR5cGVfRHVtbXkQARIdChlFU2tp",
            "bGxNb2JNb25zdGVyVHlwZV9UcmFwEAISHgoaRVNraWxsTW9iTW9uc3RlclR5",
            "cGVfQmxvY2sQAxIhCh1FU2tpbGxNb2JNb25zdGVyVHlwZV9MaWZlRm9ybRAE",
            "KqgBChFFU2tpbGxXYXJuaW5nVHlwZRIiCh5FU2tpbGxXYXJuaW5nVHlwZV9X",
            "YXJuaW5nX05vbmUQABIkCiBFU2tpbGxXYXJuaW5nVHlwZV9XYXJuaW5nX1Rh",
            "cmdldBABEiYKIkVTa2lsbFdhcm5pbmdUeXBlX1dhcm5pbmdfTXVsdGlwbGUQ",
            "AhIhCh1FU2tpbGxXYXJuaW5nVHlwZV9XYXJuaW5nX0FsbBADKq0BCg1FQXVk",
            "aW9DaGFubmVsEhYKEkVBdWRpb0NoYW5uZWxfTnVsbBAAEhgKFEVBdWRpb0No",
            "YW5uZWxfTW90aW9uEAESGAoURUF1ZGlvQ2hhbm5lbF9BY3Rpb24QAhIXChNF",
            "QXVkaW9DaGFubmVsX1NraWxsEAQSFwoTRUF1ZGlvQ2hhbm5lbF9CZWhpdBAI",
            "Eh4KGkVBdWRpb0NoYW5uZWxfU2tpbGxDb21iaW5lEBAqVQoQQ2FtZXJhRWZm",
            "ZWN0VHlwZRIfChtDYW1lcmFFZmZlY3RUeXBlX1JhZGlhbEJsdXIQABIgChxD",
            "YW1lcmFFZmZlY3RUeXBlX1dhdmVEaXN0b3J0EAEqZQoSRVNraWxsTW9iRmly",
            "ZXJUeXBlEhcKE2tNb2JGaXJlclR5cGVfRmlyZXIQABIYChRrTW9iRmlyZXJU",
            "eXBlX1RhcmdldBABEhwKGGtNb2JGaXJlclR5cGVfQnVmZkhvc3RlchACKqcB",
            "ChFFU2tpbGxNb2JBdHRyVHlwZRIXChNrTW9iQXR0clR5cGVfQ29uZmlnEAAS",
            "Hgoaa01vYkF0dHJUeXBlX0ZpcmVyU25hcFNob3QQARIXChNrTW9iQXR0clR5",
            "cGVfVGFyZ2V0EAISGwoXa01vYkF0dHJUeXBlX0J1ZmZIb3N0ZXIQAxIjCh9r",
            "TW9iQXR0clR5cGVfQnVmZkhvc3RlclNuYXBTaG90EAQqigEKFkVTa2lsbFRh",
            "cmdldFNlbGVjdFR5cGUSIgoeRVNraWxsVGFyZ2V0U2VsZWN0VHlwZV9EZWZh",
            "dWx0EAASKQolRVNraWxsVGFyZ2V0U2VsZWN0VHlwZV9Tb3J0QnlEaXN0YW5j",
            "ZRABEiEKHUVTa2lsbFRhcmdldFNlbGVjdFR5cGVfUmFuZG9tEAIqrwIKElVu",
            "aXRBdHRyVHlwZVNvdXJjZRIbChdVbml0QXR0clR5cGVTb3VyY2VfTm9uZRAA",
            "EhwKGFVuaXRBdHRyVHlwZVNvdXJjZV9Ta2lsbBABEhsKF1VuaXRBdHRyVHlw",
            "ZVNvdXJjZV9CdWZmEAISHAoYVW5pdEF0dHJUeXBlU291cmNlX0Fycm93EAMS",
            "HAoYVW5pdEF0dHJUeXBlU291cmNlX0VxdWlwEAQSHgoaVW5pdEF0dHJUeXBl",
            "U291cmNlX0F0dHJBdGsQBRIgChxVTklUX0FUVFJfVFlQRV9TT1VSQ0VfTEFO",
            "UUlVEAYSIQodVU5JVF9BVFRSX1RZUEVfU09VUkNFX1hJQU9ZQU8QBxIgChxV",
            "TklUX0FUVFJfVFlQRV9TT1VSQ0VfQ0hBTkdFEAgqbwoNTG9jYWxOYW1lVHlw",
            "ZRIWChJrTG9jYWxOYW1lVHlwZU5vbmUQABIUChBrTG9jYWxOYW1lVHlwZUlE",
            "EAESFQoRa0xvY2FsTmFtZVR5cGVLZXkQAhIZChVrTG9jYWxOYW1lVHlwZUN1",
            "c21TdHIQAyp9ChJFU2tpbGxGeFNob3dUb1R5cGUSFAoQU2hvd1RvU2tpbGxG",
            "aXJlchAAEhUKEVNob3dUb1NraWxsVGFyZ2V0EAESGQoVU2hvd1RvRXZlcnlv",
            "bmVJblNpZ2h0EAISHwobU2hvd1RvU2tpbGxUYXJnZXRUZWFtbWVyYmVyEANC",
            "AkgDYgZwcm90bzM="));
      // The empty array states that this proto file imports no other descriptors. The type array
      // holds 23 enum types, and the library pairs them with the file's enum definitions by
      // position. Reordering, adding or dropping an entry would therefore attach the wrong C# type
      // to a descriptor enum, or fail the count check. The trailing null means the file declares
      // no message types needing CLR bindings.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::PbLocal.ESkillCastType), typeof(global::PbLocal.ESkillTargetType), typeof(global::PbLocal.JumpWordType), typeof(global::PbLocal.ESkillRangeType), typeof(global::PbLocal.ESkillBeatBackType), typeof(global::PbLocal.ESkillBulletType), typeof(global::PbLocal.CameraMotionSpace), typeof(global::PbLocal.ESkillAffectDir), typeof(global::PbLocal.ESkillFxPosition), typeof(global::PbLocal.ESkillFxType), typeof(global::PbLocal.ESkillCastPointType), typeof(global::PbLocal.ESkillMobPositionType), typeof(global::PbLocal.ESkillMobLifeType), typeof(global::PbLocal.ESkillMobMonsterType), typeof(global::PbLocal.ESkillWarningType), typeof(global::PbLocal.EAudioChannel), typeof(global::PbLocal.CameraEffectType), typeof(global::PbLocal.ESkillMobFirerType), typeof(global::PbLocal.ESkillMobAttrType), typeof(global::PbLocal.ESkillTargetSelectType), typeof(global::PbLocal.UnitAttrTypeSource), typeof(global::PbLocal.LocalNameType), typeof(global::PbLocal.ESkillFxShowToType), }, null));
    }
    #endregion
  }
}

#endregion Designer generated code
