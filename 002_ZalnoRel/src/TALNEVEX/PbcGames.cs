/*
 * Defines a set of fashion-evaluation wire messages and registers them with the Protocol Buffers
 * runtime. The static reflection holder turns an embedded base64 descriptor into a FileDescriptor.
 * It links that descriptor to four other descriptor holders and binds each listed message class to
 * its parser and property names. Each message's Descriptor property then picks its entry from that
 * file's MessageTypes list by position. Each message class pairs CalculateSize with WriteTo so
 * that counted and written bytes agree, reads fields back by tag in MergeFrom, and compares,
 * hashes and clones field by field, skipping fields left at their default value.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

/// <summary>Holder for reflection information generated from PbcGames.proto</summary>
public static class PbcGamesReflection {
  #region Descriptor
  /// <summary>File descriptor for PbcGames.proto</summary>
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  /// <summary>
  /// Assigned once, in the static constructor below; the runtime runs that constructor before the
  /// Descriptor getter is first used, so callers always see a built descriptor.
  /// </summary>
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// Runs once per type, and before any message's Descriptor lookup, since every such lookup goes
  /// through Descriptor here.
  /// </summary>
  static PbcGamesReflection() {
    // The string pieces are joined in order and then base64-decoded into the serialized descriptor
    // bytes, so changing, splitting differently or reordering any piece corrupts the descriptor.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
            "Cg9wYmNfZ2FtZXMucHJvdG8SBEtLU0caGGVudW1jX3VuY2xhc3NpZmllZC5w",
            "cm90bxoRZW51bWNfZ2FtZXMucHJvdG8aEXBiY19nYW1lbGliLnByb3RvGhBw",
            "YmNfY29tbW9uLnByb3RvIhoKGEZhc2hpb25FdmFsdWF0aW9uSW5mb0FyZyLu",
            "AQoYRmFzaGlvbkV2YWx1YXRpb25JbmZvUmVzEhIKCmxlZnRfdGltZXMYASAB",
            "KAUSIQoFdGhlbWUYAiABKA4yEi5LS1NHLkZhc2hpb25UaGVtZRIfCgZyZXN1",
            "bHQYAyABKA4yDy5LS1NHLkVycm9yQ29kZRIdChVmYXNoaW9uX2NvbGxlY3Rf",
            "c2NvcmUYBCABKAUSHAoUZmFzaGlvbl9jb2xsZWN0X3JhbmsYBSABKAUSKgoK",
            "cGhvdG9fZGF0YRgGIAEoCzIWLktLU0cuRmFzaGlvblBob3RvRGF0YRIRCglt",
            "YXhfc2NvcmUYByABKAUiFAoSRXZhbHVhdGVGYXNoaW9uQXJnImsKEkV2YWx1",
            "YXRlRmFzaGlvblJlcxIfCgZyZXN1bHQYASABKA4yDy5LS1NHLkVycm9yQ29k",
            "ZRINCgVzY29yZRgCIAEoBRIRCgltYXhfc2NvcmUYAyABKAUSEgoKaGFzX3Vw",
            "ZGF0ZRgEIAEoBSIjChJGYXNoaW9uTWFnYXppbmVBcmcSDQoFcm91bmQYASAB",
            "KAUihgEKEkZhc2hpb25NYWdhemluZVJlcxIdCgVyYW5rcxgBIAMoCzIOLktL",
            "U0cuUEJ1aW50NjQSHwoGcmVzdWx0GAIgASgOMg8uS0tTRy5FcnJvckNvZGUS",
            "IQoFdGhlbWUYAyABKA4yEi5LS1NHLkZhc2hpb25UaGVtZRINCgVyb3VuZBgE",
            "IAEoBSLSAQoQRmFzaGlvblBob3RvRGF0YRIbCgRhcmdzGAEgAygLMg0uS0tT",
            "Ry5QQmZsb2F0EiQKB291dGxvb2sYAiABKAsyEy5LS1NHLk1lbWJlck91dExv",
            "b2sSIQoJZXF1aXBfaWRzGAMgAygLMg4uS0tTRy5QQnVpbnQzMhIcCgR0eXBl",
            "GAQgASgOMg4uS0tTRy5Sb2xlVHlwZRIaCgNzZXgYBSABKA4yDS5LS1NHLlNl",
            "eFR5cGUSHgoGYWN0aW9uGAYgAygLMg4uS0tTRy5QQlN0cmluZyJlCg5EQkZh",
            "c2hpb25TY29yZRIPCgdyb2xlX2lkGAEgASgEEg0KBXNjb3JlGAIgASgFEgwK",
            "BG5hbWUYAyABKAkSJQoFcGhvdG8YBCABKAsyFi5LS1NHLkZhc2hpb25QaG90",
            "b0RhdGEicAoPTXNDcmVhdGVOcGNEYXRhEhAKCHNjZW5lX2lkGAEgASgFEg4K",
            "Bm5wY19pZBgCIAEoBRIMCgRmYWNlGAMgASgCEhcKA3BvcxgEIAEoCzIKLktL",
            "U0cuVmVjMxIUCgxkZXN0b3J5X3RpbWUYBSABKAQiUQoTUm9sZUZhc2hpb25T",
            "Y29yZUFyZxIrCgZyb2xlaWQYASADKAsyGy5LS1NHLlJvbGVGYXNoaW9uS2V5",
            "VmFsRGF0YRINCgVyb3VuZBgCIAEoBSJbChNSb2xlRmFzaGlvblNjb3JlUmVz",
            "Eh8KBnJlc3VsdBgBIAEoDjIPLktLU0cuRXJyb3JDb2RlEiMKBXNvY3JlGAIg",
            "AygLMhQuS0tTRy5EQkZhc2hpb25TY29yZSIkCg9Sb2xlRmFzaGlvbkRhdGES",
            "EQoJZXZhX3RpbWVzGAEgASgFIq4BChBGYXNoaW9uRXZhUmVjb3JkEigKBXNj",
            "b3JlGAEgAygLMhkuS0tTRy5GYXNoaW9uU2NvcmVGb3JTYXZlEhIKCmJlZ2lu",
            "X3RpbWUYAiABKAMSEAoIZW5kX3RpbWUYAyABKAUSFAoMaW5mbHVlbmNlX2lk",
            "GAQgASgFEiUKCWN1cl90aGVtZRgFIAEoDjISLktLU0cuRmFzaGlvblRoZW1l",
            "Eg0KBXJvdW5kGAYgASgFImMKGkZhc2hpb25SYXRyaW5nU3RhcnROdGZEYXRh",
            "EiIKA25wYxgBIAEoCzIVLktLU0cuTXNDcmVhdGVOcGNEYXRhEiEKBXRoZW1l",
            "GAIgASgOMhIuS0tTRy5GYXNoaW9uVGhlbWUiMwoTUm9sZUZhc2hpb25SYW5r",
            "RGF0YRINCgVzY29yZRgBIAEoBRINCgVpbmRleBgCIAEoAyI3ChVSb2xlRmFz",
            "aGlvbktleVZhbERhdGESDwoHcm9sZV9pZBgBIAEoBBINCgVpbmRleBgCIAEo",
            "AyJOChZVcGxvYWRGYXNoaW9uUGhvdG9EYXRhEiUKBXBob3RvGAEgASgLMhYu",
            "S0tTRy5GYXNoaW9uUGhvdG9EYXRhEg0KBWluZGV4GAIgASgFImsKE0Zhc2hp",
            "b25TY29yZUZvclNhdmUSDwoHcm9sZV9pZBgBIAEoBBINCgVzY29yZRgCIAEo",
            "BRIMCgRuYW1lGAMgASgJEiYKBnBob3RvcxgEIAMoCzIWLktLU0cuRmFzaGlv",
            "blBob3RvRGF0YSJkChJGYXNoaW9uSGlzdG9yeU5vZGUSDQoFcm91bmQYASAB",
            "KAUSDQoFdGhlbWUYAiABKAUSMAoSZmFzaGlvbl9zY29yZV9kYXRhGAMgASgL",
            "MhQuS0tTRy5EQkZhc2hpb25TY29yZSITChFGYXNoaW9uSGlzdG9yeUFyZyJE",
            "ChFGYXNoaW9uSGlzdG9yeVJlcxIvCg1oaXN0b3J5X25vZGVzGAEgAygLMhgu",
            "S0tTRy5GYXNoaW9uSGlzdG9yeU5vZGUiFwoVRmV0Y2hGYXNoaW9uVGlja2V0",
            "QXJnIjgKFUZldGNoRmFzaGlvblRpY2tldFJlcxIfCgZyZXN1bHQYASABKA4y",
            "Dy5LS1NHLkVycm9yQ29kZSIWChRPcGVuRmFzaGlvblRpY2tldEFyZyIWChRP",
            "cGVuRmFzaGlvblRpY2tldFJlcyIZChdGYXNoaW9uRXZhbHVhdGlvbk5wY0Fy",
            "ZyJcChdGYXNoaW9uRXZhbHVhdGlvbk5wY1JlcxIUCgxucGNfc2NlbmVfaWQY",
            "ASABKAUSDQoFbnBjX3gYAiABKAISDQoFbnBjX3kYAyABKAISDQoFbnBjX3oY",
            "BCABKAIiYAoVRmFzaGlvblBob3RvU2hhcmVEYXRhEg0KBXNjb3JlGAEgASgF",
            "EgwKBG5hbWUYAiABKAkSKgoKcGhvdG9fZGF0YRgDIAEoCzIWLktLU0cuRmFz",
            "aGlvblBob3RvRGF0YUICSANiBnByb3RvMw=="));
    // The dependency descriptors are passed so that message and enum types from the other four
    // files can be resolved. The GeneratedClrTypeInfo entries must stay in the same order as the
    // messages in the descriptor, because each class reads MessageTypes by a fixed index. The
    // property-name arrays must list fields in declared order, and they are null for messages with
    // no fields.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::TALNEVEX.EnumcUnclassifiedReflection.Descriptor, global::TALNEVEX.EnumcGamesReflection.Descriptor, global::TALNEVEX.PbcGamelibReflection.Descriptor, global::TALNEVEX.PbcCommonReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.FashionEvaluationInfoArg), global::TALNEVEX.FashionEvaluationInfoArg.Parser, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.FashionEvaluationInfoRes), global::TALNEVEX.FashionEvaluationInfoRes.Parser, new[]{ "LeftTimes", "Theme", "Result", "FashionCollectScore", "FashionCollectRank", "PhotoData", "MaxScore" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.EvaluateFashionArg), global::TALNEVEX.EvaluateFashionArg.Parser, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.EvaluateFashionRes), global::TALNEVEX.EvaluateFashionRes.Parser, new[]{ "Result", "Score", "MaxScore", "HasUpdate" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.FashionMagazineArg), global::TALNEVEX.FashionMagazineArg.Parser, new[]{ "Round" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.FashionMagazineRes), global::TALNEVEX.FashionMagazineRes.Parser, new[]{ "Ranks", "Result", "Theme", "Round" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.FashionPhotoData), global::TALNEVEX.FashionPhotoData.Parser, new[]{ "Args", "Outlook", "EquipIds", "Type", "Sex", "Action" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.DBFashionScore), global::TALNEVEX.DBFashionScore.Parser, new[]{ "RoleId", "Score", "Name", "Photo" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MsCreateNpcData), global::TALNEVEX.MsCreateNpcData.Parser, new[]{ "SceneId", "NpcId", "Face", "Pos", "DestoryTime" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RoleFashionScoreArg), global::TALNEVEX.RoleFashionScoreArg.Parser, new[]{ "Roleid", "Round" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RoleFashionScoreRes), global::TALNEVEX.RoleFashionScoreRes.Parser, new[]{ "Result", "Socre" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RoleFashionData), global::TALNEVEX.RoleFashionData.Parser, new[]{ "EvaTimes" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.FashionEvaRecord), global::TALNEVEX.FashionEvaRecord.Parser, new[]{ "Score", "BeginTime", "EndTime", "InfluenceId", "CurTheme", "Round" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.FashionRatringStartNtfData), global::TALNEVEX.FashionRatringStartNtfData.Parser, new[]{ "Npc", "Theme" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RoleFashionRankData), global::TALNEVEX.RoleFashionRankData.Parser, new[]{ "Score", "Index" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RoleFashionKeyValData), global::TALNEVEX.RoleFashionKeyValData.Parser, new[]{ "RoleId", "Index" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.UploadFashionPhotoData), global::TALNEVEX.UploadFashionPhotoData.Parser, new[]{ "Photo", "Index" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.FashionScoreForSave), global::TALNEVEX.FashionScoreForSave.Parser, new[]{ "RoleId", "Score", "Name", "Photos" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.FashionHistoryNode), global::TALNEVEX.FashionHistoryNode.Parser, new[]{ "Round", "Theme", "FashionScoreData" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.FashionHistoryArg), global::TALNEVEX.FashionHistoryArg.Parser, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.FashionHistoryRes), global::TALNEVEX.FashionHistoryRes.Parser, new[]{ "HistoryNodes" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.FetchFashionTicketArg), global::TALNEVEX.FetchFashionTicketArg.Parser, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.FetchFashionTicketRes), global::TALNEVEX.FetchFashionTicketRes.Parser, new[]{ "Result" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.OpenFashionTicketArg), global::TALNEVEX.OpenFashionTicketArg.Parser, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.OpenFashionTicketRes), global::TALNEVEX.OpenFashionTicketRes.Parser, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.FashionEvaluationNpcArg), global::TALNEVEX.FashionEvaluationNpcArg.Parser, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.FashionEvaluationNpcRes), global::TALNEVEX.FashionEvaluationNpcRes.Parser, new[]{ "NpcSceneId", "NpcX", "NpcY", "NpcZ" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.FashionPhotoShareData), global::TALNEVEX.FashionPhotoShareData.Parser, new[]{ "Score", "Name", "PhotoData" }, null, null, null, null)
        }));
  }
  #endregion
}
#region Messages
/// <summary>
/// A request message with no fields: it serializes to zero bytes, every instance equals every other
/// non-null instance, and any field found while parsing is skipped.
/// </summary>
public sealed class FashionEvaluationInfoArg : pb::IMessage<FashionEvaluationInfoArg> {
  /// <summary>
  /// One parser is shared by all callers; its factory makes a fresh instance for each parse, so
  /// parsed messages never share state.
  /// </summary>
  private static readonly pb::MessageParser<FashionEvaluationInfoArg> _parser = new pb::MessageParser<FashionEvaluationInfoArg>(() => new FashionEvaluationInfoArg());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<FashionEvaluationInfoArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 ties this class to the first message in the descriptor, matching the first
    // GeneratedClrTypeInfo entry in the static constructor.
    get { return global::TALNEVEX.PbcGamesReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public FashionEvaluationInfoArg() {
  }

  /// <summary>
  /// With no fields there is nothing to copy, so the copy is just a new empty instance.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public FashionEvaluationInfoArg(FashionEvaluationInfoArg other) : this() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public FashionEvaluationInfoArg Clone() {
    return new FashionEvaluationInfoArg(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as FashionEvaluationInfoArg);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(FashionEvaluationInfoArg other) {
    // A null argument, including a non-matching type passed through the object overload's "as"
    // cast, is never equal.
    if (other == null) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Having no fields, any two non-null instances are equal.
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // A constant hash keeps GetHashCode consistent with Equals, which treats all non-null
    // instances as equal.
    int hash = 1;
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes nothing, which matches the size of 0 reported by CalculateSize.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(FashionEvaluationInfoArg other) {
    // Merging from null is a no-op rather than an error.
    if (other == null) {
      return;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Every tag is unknown to this message, so each field is skipped and its data is
          // discarded rather than kept.
          input.SkipLastField();
          break;
      }
    }
  }
}

/// <summary>
/// A response message with seven fields numbered 1 to 7: four int32 values, two enums and one
/// nested FashionPhotoData message, the only field whose absence is tracked through null.
/// </summary>
public sealed class FashionEvaluationInfoRes : pb::IMessage<FashionEvaluationInfoRes> {
  private static readonly pb::MessageParser<FashionEvaluationInfoRes> _parser = new pb::MessageParser<FashionEvaluationInfoRes>(() => new FashionEvaluationInfoRes());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<FashionEvaluationInfoRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcGamesReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public FashionEvaluationInfoRes() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public FashionEvaluationInfoRes(FashionEvaluationInfoRes other) : this() {
    // Ints and enums are value types, so plain assignment fully copies them.
    leftTimes_ = other.leftTimes_;
    theme_ = other.theme_;
    result_ = other.result_;
    fashionCollectScore_ = other.fashionCollectScore_;
    fashionCollectRank_ = other.fashionCollectRank_;
    // The nested photo is deep-copied through its own Clone so the copy and the source never share
    // it; a null photo stays null.
    PhotoData = other.photoData_ != null ? other.PhotoData.Clone() : null;
    maxScore_ = other.maxScore_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public FashionEvaluationInfoRes Clone() {
    return new FashionEvaluationInfoRes(this);
  }

  /// <summary>Field number for the "left_times" field.</summary>
  public const int LeftTimesFieldNumber = 1;
  /// <summary>
  /// Zero is the default and counts as unset, so a zero value is never written and reads back as
  /// zero.
  /// </summary>
  private int leftTimes_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int LeftTimes {
    get { return leftTimes_; }
    set {
      leftTimes_ = value;
    }
  }

  /// <summary>Field number for the "theme" field.</summary>
  public const int ThemeFieldNumber = 2;
  /// <summary>
  /// KFashionThemeNone is the default: it is never written, and a message without field 2 reads
  /// back with this value.
  /// </summary>
  private global::TALNEVEX.FashionTheme theme_ = global::TALNEVEX.FashionTheme.KFashionThemeNone;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.FashionTheme Theme {
    get { return theme_; }
    set {
      theme_ = value;
    }
  }

  /// <summary>Field number for the "result" field.</summary>
  public const int ResultFieldNumber = 3;
  /// <summary>
  /// ErrSuccess is the default, so a success result is not sent on the wire; a reader that sees no
  /// field 3 also gets ErrSuccess.
  /// </summary>
  private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.ErrorCode Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }

  /// <summary>Field number for the "fashion_collect_score" field.</summary>
  public const int FashionCollectScoreFieldNumber = 4;
  private int fashionCollectScore_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int FashionCollectScore {
    get { return fashionCollectScore_; }
    set {
      fashionCollectScore_ = value;
    }
  }

  /// <summary>Field number for the "fashion_collect_rank" field.</summary>
  public const int FashionCollectRankFieldNumber = 5;
  private int fashionCollectRank_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int FashionCollectRank {
    get { return fashionCollectRank_; }
    set {
      fashionCollectRank_ = value;
    }
  }

  /// <summary>Field number for the "photo_data" field.</summary>
  public const int PhotoDataFieldNumber = 6;
  /// <summary>
  /// Null means the photo is absent; it is neither written nor counted nor hashed while null.
  /// </summary>
  private global::TALNEVEX.FashionPhotoData photoData_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.FashionPhotoData PhotoData {
    get { return photoData_; }
    set {
      // The setter stores the reference as given, so the caller and this message share one photo
      // instance, and assigning null clears the field.
      photoData_ = value;
    }
  }

  /// <summary>Field number for the "max_score" field.</summary>
  public const int MaxScoreFieldNumber = 7;
  private int maxScore_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int MaxScore {
    get { return maxScore_; }
    set {
      maxScore_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as FashionEvaluationInfoRes);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(FashionEvaluationInfoRes other) {
    if (other == null) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // All seven fields take part in equality, matching the fields that GetHashCode mixes in.
    if (LeftTimes != other.LeftTimes) return false;
    if (Theme != other.Theme) return false;
    if (Result != other.Result) return false;
    if (FashionCollectScore != other.FashionCollectScore) return false;
    if (FashionCollectRank != other.FashionCollectRank) return false;
    // The static object.Equals returns true when both are null and false when only one is null;
    // otherwise it compares the photos by their own Equals.
    if (!object.Equals(PhotoData, other.PhotoData)) return false;
    if (MaxScore != other.MaxScore) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Each non-default field is XORed into a seed of 1. For example, with LeftTimes = 5 and all
    // else default, hash = 1 ^ 5 = 4, since an int's hash is its own value.
    int hash = 1;
    if (LeftTimes != 0) hash ^= LeftTimes.GetHashCode();
    if (Theme != global::TALNEVEX.FashionTheme.KFashionThemeNone) hash ^= Theme.GetHashCode();
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
    if (FashionCollectScore != 0) hash ^= FashionCollectScore.GetHashCode();
    if (FashionCollectRank != 0) hash ^= FashionCollectRank.GetHashCode();
    if (photoData_ != null) hash ^= PhotoData.GetHashCode();
    if (MaxScore != 0) hash ^= MaxScore.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Fields are written in field-number order, each only when it differs from its default. Each
    // tag byte is the field number shifted left by 3, ORed with the wire type: for LeftTimes, 1 <<
    // 3 | 0 = 8.
    if (LeftTimes != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(LeftTimes);
    }
    if (Theme != global::TALNEVEX.FashionTheme.KFashionThemeNone) {
      // Enums go out as varint ints, so 16 = 2 << 3 | 0 marks field 2 as a varint.
      output.WriteRawTag(16);
      output.WriteEnum((int) Theme);
    }
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      output.WriteRawTag(24);
      output.WriteEnum((int) Result);
    }
    if (FashionCollectScore != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(FashionCollectScore);
    }
    if (FashionCollectRank != 0) {
      output.WriteRawTag(40);
      output.WriteInt32(FashionCollectRank);
    }
    if (photoData_ != null) {
      // 50 = 6 << 3 | 2 marks field 6 as length-delimited; WriteMessage writes the photo's byte
      // length and then its bytes.
      output.WriteRawTag(50);
      output.WriteMessage(PhotoData);
    }
    if (MaxScore != 0) {
      // 56 = 7 << 3 | 0: field 7 as a varint.
      output.WriteRawTag(56);
      output.WriteInt32(MaxScore);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Each condition here must match its twin in WriteTo, or the reported size will not match the
    // bytes written. The leading 1 is the one-byte tag, since all tags here are below 128. For
    // example, LeftTimes = 300 needs a two-byte varint, adding 1 + 2 = 3.
    int size = 0;
    if (LeftTimes != 0) {
      // A negative int32 is encoded as a ten-byte varint, so negative counts or scores cost more
      // than small positive ones.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(LeftTimes);
    }
    if (Theme != global::TALNEVEX.FashionTheme.KFashionThemeNone) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Theme);
    }
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
    }
    if (FashionCollectScore != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(FashionCollectScore);
    }
    if (FashionCollectRank != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(FashionCollectRank);
    }
    if (photoData_ != null) {
      // ComputeMessageSize counts both the photo's length prefix and its body, matching what
      // WriteMessage emits.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(PhotoData);
    }
    if (MaxScore != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxScore);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(FashionEvaluationInfoRes other) {
    // Merging from null is a no-op.
    if (other == null) {
      return;
    }
    // Only non-default values overwrite, so merging can never reset a field to zero or to an enum
    // default: with this.LeftTimes = 3 and other.LeftTimes = 0, the result stays 3.
    if (other.LeftTimes != 0) {
      LeftTimes = other.LeftTimes;
    }
    if (other.Theme != global::TALNEVEX.FashionTheme.KFashionThemeNone) {
      Theme = other.Theme;
    }
    if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      Result = other.Result;
    }
    if (other.FashionCollectScore != 0) {
      FashionCollectScore = other.FashionCollectScore;
    }
    if (other.FashionCollectRank != 0) {
      FashionCollectRank = other.FashionCollectRank;
    }
    if (other.photoData_ != null) {
      // The source photo is merged into this message's photo, not swapped in, and a new one is
      // made only when this message has none. Photo fields that the source leaves at default keep
      // their current values.
      if (photoData_ == null) {
        photoData_ = new global::TALNEVEX.FashionPhotoData();
      }
      PhotoData.MergeFrom(other.PhotoData);
    }
    if (other.MaxScore != 0) {
      MaxScore = other.MaxScore;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the current length limit, ending the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        // Unknown tags, including known field numbers arriving with an unexpected wire type, are
        // skipped and not stored.
        default:
          input.SkipLastField();
          break;
        case 8: {
          // Scalar fields follow last-one-wins: if a field number repeats in the input, the later
          // value replaces the earlier one.
          LeftTimes = input.ReadInt32();
          break;
        }
        case 16: {
          // Assigning the backing field keeps any integer, even one not named in FashionTheme, as
          // the cast enum value instead of rejecting it.
          theme_ = (global::TALNEVEX.FashionTheme) input.ReadEnum();
          break;
        }
        case 24: {
          // As with theme, an unrecognized error number is stored as is through the cast.
          result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
          break;
        }
        case 32: {
          FashionCollectScore = input.ReadInt32();
          break;
        }
        case 40: {
          FashionCollectRank = input.ReadInt32();
          break;
        }
        case 50: {
          // If field 6 appears more than once, or this message already holds a photo, the later
          // data is merged into the same instance instead of replacing it.
          if (photoData_ == null) {
            photoData_ = new global::TALNEVEX.FashionPhotoData();
          }
          input.ReadMessage(photoData_);
          break;
        }
        case 56: {
          MaxScore = input.ReadInt32();
          break;
        }
      }
    }
  }
}

#endregion

}

#endregion Designer generated code
