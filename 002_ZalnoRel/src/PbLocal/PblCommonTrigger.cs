/*
 * Protocol Buffers message types for scene-trigger settings in namespace PbLocal, plus a static
 * holder that builds the shared file descriptor once from embedded bytes. Each message class works
 * the same way: MergeFrom(CodedInputStream) fills fields by wire tag, and WriteTo and
 * CalculateSize emit the same non-default fields in field-number order, so their byte counts
 * agree. Clone deep-copies through the copy constructor, and MergeFrom(other) overlays one
 * instance on another. Every per-message Descriptor reads the one descriptor built in the
 * reflection class's static constructor and picks its own entry by position in MessageTypes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PbLocal {

  /// <summary>Holder for reflection information generated from pbl_common_trigger.proto</summary>
  public static class PblCommonTriggerReflection {
    #region Descriptor
    /// <summary>File descriptor for pbl_common_trigger.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor finishes before any static member is first touched, so this getter
      // does not see an unassigned field unless that constructor threw, which surfaces as a
      // TypeInitializationException.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only in the static constructor and read-only afterwards, so every message type
    /// shares one descriptor instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The CLR runs this once per application domain and guards it against concurrent first access,
    /// so descriptor construction needs no locking of its own.
    /// </summary>
    static PblCommonTriggerReflection() {
      // The Base64 text is the serialized descriptor of the .proto file; it is decoded to bytes
      // and handed to the reflection layer as-is, so any edit here must keep it valid serialized
      // descriptor data.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChhwYmxfY29tbW9uX3RyaWdnZXIucHJvdG8SB1BiTG9jYWwaEHBibF9jb21t",
            "b24ucHJvdG8aEWVudW1sX3NjZW5lLnByb3RvGhhwYmxfdHJpZ2dlcl9vYmpl",
            "Y3QucHJvdG8icQodTVNjZW5lVHJpZ2dlclJ1blJlc3VsdHNSYW5kb20SGwoT",
            "bWluX3J1bl9yZXN1bHRzX251bRgBIAEoBRIbChNtYXhfcnVuX3Jlc3VsdHNf",
            "bnVtGAIgASgFEhYKDnJlc3VsdHNfd2VpZ2h0GAMgAygFIqABChtNU2NlbmVU",
            "cmlnZ2VyUnVuUmVzdWx0c0RhdGESPQoQcnVuX3Jlc3VsdHNfdHlwZRgBIAEo",
            "DjIjLlBiTG9jYWwuU2NlbmVUcmlnZ2VyUnVuUmVzdWx0c1R5cGUSQgoScnVu",
            "X3Jlc3VsdHNfcmFuZG9tGAIgASgLMiYuUGJMb2NhbC5NU2NlbmVUcmlnZ2Vy",
            "UnVuUmVzdWx0c1JhbmRvbSJVCiFNU2NlbmVUcmlnZ2VyUmVzdWx0Q2FtZXJh",
            "RmFkZURhdGESMAoQZmFkZV9pbl9vdXRfZGF0YRgBIAEoCzIWLlBiTG9jYWwu",
            "RmFkZUluT3V0RGF0YSJRCiRNU2NlbmVUcmlnZ2VyUmVzdWx0Q2hhbmdlV2Vh",
            "dGhlckRhdGESFAoMd2VhdGhlcl90eXBlGAEgASgFEhMKC3BlcmlvZF90eXBl",
            "GAIgASgFIoEBCh9NU2NlbmVUcmlnZ2VyUmVzdWx0T2JqQW5pbWF0aW9uEhcK",
            "D3RyYW5zX2NsaXBfcGF0aBgBIAEoCRIXCg9yZWFjaF9jbGlwX3BhdGgYAiAB",
            "KAkSFAoMdHJhbnNfbGVuZ3RoGAMgASgCEhYKDnVzZV9wZXJjZW50YWdlGAQg",
            "ASgIItEHChdNU2NlbmVUcmlnZ2VyT2JqZWN0RGF0YRIKCgJpZBgBIAEoBRIT",
            "CgtpZ25vcmVfaW5pdBgCIAEoCBIyCgdvcHRpb25zGAMgAygOMiEuUGJMb2Nh",
            "bC5TY2VuZVRyaWdnZXJPYmplY3RPcFR5cGUSHQoIcG9zaXRpb24YBCABKAsy",
            "Cy5QYkxvY2FsLmYzEgwKBGZhY2UYBSABKAISMgoDYm94GAYgASgLMiUuUGJM",
            "b2NhbC5NU2NlbmVUcmlnZ2VyT2JqZWN0UmFuZ2VEYXRhEjQKBW1vZGVsGAcg",
            "ASgLMiUuUGJMb2NhbC5NU2NlbmVUcmlnZ2VyT2JqZWN0TW9kZWxEYXRhEjIK",
            "BHNlYXQYCCABKAsyJC5QYkxvY2FsLk1TY2VuZVRyaWdnZXJPYmplY3RTZWF0",
            "RGF0YRI0CgVjbGljaxgJIAEoCzIlLlBiTG9jYWwuTVNjZW5lVHJpZ2dlck9i",
            "amVjdENsaWNrRGF0YRI3CgpwaG90b193YWxsGAogASgLMiMuUGJMb2NhbC5N",
            "U2NlbmVUcmlnZ2VyUGhvdG9XYWxsRGF0YRI7CgthdXRvX2NhbWVyYRgLIAEo",
            "CzImLlBiTG9jYWwuTVNjZW5lVHJpZ2dlck9iamVjdEF1dG9DYW1lcmESDQoF",
            "cmVzZXQYDCABKAgSOQoIYWlyX3dhbGwYDSABKAsyJy5QYkxvY2FsLk1TY2Vu",
            "ZVRyaWdnZXJPYmplY3RBaXJXYWxsRGF0YRIOCgZlbGZfaWQYDiABKAUSFgoO",
            "aW5pdF9pbnZpc2libGUYDyABKAgSRgoPY2hlY2tfaW5fY2FtZXJhGBAgASgL",
            "Mi0uUGJMb2NhbC5NU2NlbmVUcmlnZ2VyT2JqZWN0Q2hlY2tJbkNhbWVyYURh",
            "dGESOAoKc2hhcGVfdHlwZRgRIAEoDjIkLlBiTG9jYWwuU2NlbmVUcmlnZ2Vy",
            "T2JqZWN0U2hhcGVUeXBlElUKGWNoZWNrX3NwZWNpYWxfZW50aXR5X2RhdGEY",
            "EiABKAsyMi5QYkxvY2FsLk1TY2VuZVRyaWdnZXJPYmplY3RDaGVja1NwZWNp",
            "YWxFbnRpdHlEYXRhEhYKDnNraWxsX2Nhc3Rfa2V5GBMgASgJEiYKB2Z4X2xp",
            "c3QYFCADKAsyFS5QYkxvY2FsLk1TY2VuZUZ4RGF0YRISCgpjaGVja190aW1l",
            "GBUgASgCEhIKCmF1ZGlvX2xpc3QYFiADKAkSNwoJc3RheV9kYXRhGBcgASgL",
            "MiQuUGJMb2NhbC5NU2NlbmVUcmlnZ2VyT2JqZWN0U3RheURhdGFCAkgDYgZw",
            "cm90bzM="));
      // Reading the three dependency Descriptor properties runs their static constructors first,
      // so imported types resolve before this file's descriptor is built. The CLR type list must
      // follow the message order inside the descriptor bytes, and each name array must follow that
      // message's field order. The trailing nulls mean there are no oneofs, nested enums or nested
      // types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::PbLocal.PblCommonReflection.Descriptor, global::PbLocal.EnumlSceneReflection.Descriptor, global::PbLocal.PblTriggerObjectReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneTriggerRunResultsRandom), global::PbLocal.MSceneTriggerRunResultsRandom.Parser, new[]{ "MinRunResultsNum", "MaxRunResultsNum", "ResultsWeight" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneTriggerRunResultsData), global::PbLocal.MSceneTriggerRunResultsData.Parser, new[]{ "RunResultsType", "RunResultsRandom" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneTriggerResultCameraFadeData), global::PbLocal.MSceneTriggerResultCameraFadeData.Parser, new[]{ "FadeInOutData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneTriggerResultChangeWeatherData), global::PbLocal.MSceneTriggerResultChangeWeatherData.Parser, new[]{ "WeatherType", "PeriodType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneTriggerResultObjAnimation), global::PbLocal.MSceneTriggerResultObjAnimation.Parser, new[]{ "TransClipPath", "ReachClipPath", "TransLength", "UsePercentage" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneTriggerObjectData), global::PbLocal.MSceneTriggerObjectData.Parser, new[]{ "Id", "IgnoreInit", "Options", "Position", "Face", "Box", "Model", "Seat", "Click", "PhotoWall", "AutoCamera", "Reset", "AirWall", "ElfId", "InitInvisible", "CheckInCamera", "ShapeType", "CheckSpecialEntityData", "SkillCastKey", "FxList", "CheckTime", "AudioList", "StayData" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// 自动运行触发结果的随机控制数据
  /// </summary>
  public sealed class MSceneTriggerRunResultsRandom : pb::IMessage<MSceneTriggerRunResultsRandom> {
    /// <summary>
    /// The factory lambda gives the parser a fresh empty instance for every parse, so parsed
    /// messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<MSceneTriggerRunResultsRandom> _parser = new pb::MessageParser<MSceneTriggerRunResultsRandom>(() => new MSceneTriggerRunResultsRandom());
    /// <summary>
    /// 26 is the tag for field 3 with wire type 2 (3 &lt;&lt; 3 | 2), so the weights are written
    /// packed: one length-delimited block of varints.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_resultsWeight_codec
        = pb::FieldCodec.ForInt32(26);

    /// <summary>
    /// DebuggerNonUserCode makes the debugger step over these members, and the same attribute marks
    /// every member below.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSceneTriggerRunResultsRandom> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 holds only while this message stays first in the descriptor's message order;
      // reordering the .proto shifts every index used by the classes below.
      get { return global::PbLocal.PblCommonTriggerReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneTriggerRunResultsRandom() {
    }

    /// <summary>
    /// Scalars are copied by value and the weight list is cloned, so changing the copy's list never
    /// changes the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneTriggerRunResultsRandom(MSceneTriggerRunResultsRandom other) : this() {
      minRunResultsNum_ = other.minRunResultsNum_;
      maxRunResultsNum_ = other.maxRunResultsNum_;
      resultsWeight_ = other.resultsWeight_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneTriggerRunResultsRandom Clone() {
      return new MSceneTriggerRunResultsRandom(this);
    }

    /// <summary>Field number for the "min_run_results_num" field.</summary>
    public const int MinRunResultsNumFieldNumber = 1;
    /// <summary>
    /// Zero is the proto3 default and is never written, so a value of 0 and an unset field cannot
    /// be told apart after a round trip.
    /// </summary>
    private int minRunResultsNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MinRunResultsNum {
      get { return minRunResultsNum_; }
      set {
        minRunResultsNum_ = value;
      }
    }

    /// <summary>Field number for the "max_run_results_num" field.</summary>
    public const int MaxRunResultsNumFieldNumber = 2;
    /// <summary>
    /// Same encoding rules as the minimum: omitted when 0, and tag 16 marks field 2 as a varint.
    /// </summary>
    private int maxRunResultsNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxRunResultsNum {
      get { return maxRunResultsNum_; }
      set {
        maxRunResultsNum_ = value;
      }
    }

    /// <summary>Field number for the "results_weight" field.</summary>
    public const int ResultsWeightFieldNumber = 3;
    /// <summary>
    /// Readonly with no setter, so callers change weights only through the list's own Add or Clear;
    /// the list is never null.
    /// </summary>
    private readonly pbc::RepeatedField<int> resultsWeight_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> ResultsWeight {
      get { return resultsWeight_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MSceneTriggerRunResultsRandom);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSceneTriggerRunResultsRandom other) {
      // A null argument, including any non-matching type cast to null by the object overload,
      // compares unequal.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same-reference shortcut skips the field and list comparisons.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MinRunResultsNum != other.MinRunResultsNum) return false;
      if (MaxRunResultsNum != other.MaxRunResultsNum) return false;
      // RepeatedField equality checks count and then each element in order, so lists [1,2] and
      // [2,1] differ.
      if(!resultsWeight_.Equals(other.resultsWeight_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Zero scalars are skipped, so an empty instance hashes to 1 XOR the empty list's hash.
      // Because XOR cancels, Min=5 with Max=5 hashes like both zero; Equals still tells them
      // apart.
      int hash = 1;
      if (MinRunResultsNum != 0) hash ^= MinRunResultsNum.GetHashCode();
      if (MaxRunResultsNum != 0) hash ^= MaxRunResultsNum.GetHashCode();
      hash ^= resultsWeight_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces diagnostic JSON text for logging; it is not the binary wire form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 as a varint (1 << 3 | 0). Fields are written in number order and skipped
      // at 0, matching CalculateSize.
      if (MinRunResultsNum != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MinRunResultsNum);
      }
      if (MaxRunResultsNum != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(MaxRunResultsNum);
      }
      // An empty list writes nothing. A non-empty one writes tag 26, a byte-length prefix, then
      // each weight as a varint.
      resultsWeight_.WriteTo(output, _repeated_resultsWeight_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MinRunResultsNum != 0) {
        // One byte for the tag plus the varint length. For example 300 encodes as two bytes,
        // giving 3; a negative int32 is sign-extended to a 10-byte varint, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MinRunResultsNum);
      }
      if (MaxRunResultsNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxRunResultsNum);
      }
      // Includes the packed block's tag and length prefix when the list is non-empty, and is 0
      // when it is empty.
      size += resultsWeight_.CalculateSize(_repeated_resultsWeight_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSceneTriggerRunResultsRandom other) {
      // Merging null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so a merge can never reset a field back to 0.
      if (other.MinRunResultsNum != 0) {
        MinRunResultsNum = other.MinRunResultsNum;
      }
      if (other.MaxRunResultsNum != 0) {
        MaxRunResultsNum = other.MaxRunResultsNum;
      }
      // Weights are appended, not replaced: merging [1,2] into [3] gives [3,1,2], and duplicates
      // are kept.
      resultsWeight_.Add(other.resultsWeight_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop. A field that appears twice leaves its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and dropped; this class keeps no unknown-field store, so
            // they are not written out again.
            input.SkipLastField();
            break;
          case 8: {
            MinRunResultsNum = input.ReadInt32();
            break;
          }
          case 16: {
            MaxRunResultsNum = input.ReadInt32();
            break;
          }
          // Accepting both the packed tag 26 and the unpacked tag 24 lets weights written either
          // way be read, and each occurrence appends to the list.
          case 26:
          case 24: {
            resultsWeight_.AddEntriesFrom(input, _repeated_resultsWeight_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Pairs a run-results type with optional random-count settings; the nested message is null when
  /// absent, unlike the reflection-level default.
  /// </summary>
  public sealed class MSceneTriggerRunResultsData : pb::IMessage<MSceneTriggerRunResultsData> {
    private static readonly pb::MessageParser<MSceneTriggerRunResultsData> _parser = new pb::MessageParser<MSceneTriggerRunResultsData>(() => new MSceneTriggerRunResultsData());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSceneTriggerRunResultsData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PbLocal.PblCommonTriggerReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneTriggerRunResultsData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneTriggerRunResultsData(MSceneTriggerRunResultsData other) : this() {
      runResultsType_ = other.runResultsType_;
      // The nested message is deep-cloned when present, so the copy owns its own random settings.
      RunResultsRandom = other.runResultsRandom_ != null ? other.RunResultsRandom.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneTriggerRunResultsData Clone() {
      return new MSceneTriggerRunResultsData(this);
    }

    /// <summary>Field number for the "run_results_type" field.</summary>
    public const int RunResultsTypeFieldNumber = 1;
    /// <summary>
    /// The enum starts at 0, the proto3 default, which is never written to the wire.
    /// </summary>
    private global::PbLocal.SceneTriggerRunResultsType runResultsType_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.SceneTriggerRunResultsType RunResultsType {
      get { return runResultsType_; }
      set {
        runResultsType_ = value;
      }
    }

    /// <summary>Field number for the "run_results_random" field.</summary>
    public const int RunResultsRandomFieldNumber = 2;
    /// <summary>
    /// Null means the field is absent; WriteTo, CalculateSize and GetHashCode all test for it
    /// before touching it.
    /// </summary>
    private global::PbLocal.MSceneTriggerRunResultsRandom runResultsRandom_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MSceneTriggerRunResultsRandom RunResultsRandom {
      get { return runResultsRandom_; }
      set {
        runResultsRandom_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MSceneTriggerRunResultsData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSceneTriggerRunResultsData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RunResultsType != other.RunResultsType) return false;
      // object.Equals treats two nulls as equal and otherwise calls the nested message's Equals.
      if (!object.Equals(RunResultsRandom, other.RunResultsRandom)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RunResultsType != 0) hash ^= RunResultsType.GetHashCode();
      if (runResultsRandom_ != null) hash ^= RunResultsRandom.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RunResultsType != 0) {
        output.WriteRawTag(8);
        // The enum is written as its integer value, so numbers outside the declared members still
        // round-trip.
        output.WriteEnum((int) RunResultsType);
      }
      if (runResultsRandom_ != null) {
        // Tag 18 is field 2 with wire type 2: a length prefix followed by the nested message's
        // bytes.
        output.WriteRawTag(18);
        output.WriteMessage(RunResultsRandom);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RunResultsType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RunResultsType);
      }
      if (runResultsRandom_ != null) {
        // ComputeMessageSize covers the nested size plus its own length prefix, and the extra 1 is
        // the tag byte.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RunResultsRandom);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSceneTriggerRunResultsData other) {
      if (other == null) {
        return;
      }
      if (other.RunResultsType != 0) {
        RunResultsType = other.RunResultsType;
      }
      if (other.runResultsRandom_ != null) {
        // A missing target is created before merging, so the result holds its own instance rather
        // than the other message's reference.
        if (runResultsRandom_ == null) {
          runResultsRandom_ = new global::PbLocal.MSceneTriggerRunResultsRandom();
        }
        RunResultsRandom.MergeFrom(other.RunResultsRandom);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The read integer is cast without a range check, so an unrecognized enum number is
            // stored as is.
            runResultsType_ = (global::PbLocal.SceneTriggerRunResultsType) input.ReadEnum();
            break;
          }
          case 18: {
            // A repeated tag 18 merges into the existing nested message instead of replacing it,
            // following protobuf merge rules for embedded messages.
            if (runResultsRandom_ == null) {
              runResultsRandom_ = new global::PbLocal.MSceneTriggerRunResultsRandom();
            }
            input.ReadMessage(runResultsRandom_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Wraps a single optional FadeInOutData message; an instance with it null serializes to zero
  /// bytes.
  /// </summary>
  public sealed class MSceneTriggerResultCameraFadeData : pb::IMessage<MSceneTriggerResultCameraFadeData> {
    private static readonly pb::MessageParser<MSceneTriggerResultCameraFadeData> _parser = new pb::MessageParser<MSceneTriggerResultCameraFadeData>(() => new MSceneTriggerResultCameraFadeData());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSceneTriggerResultCameraFadeData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PbLocal.PblCommonTriggerReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneTriggerResultCameraFadeData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneTriggerResultCameraFadeData(MSceneTriggerResultCameraFadeData other) : this() {
      // Deep-clones the fade data when present, so copies never share it.
      FadeInOutData = other.fadeInOutData_ != null ? other.FadeInOutData.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneTriggerResultCameraFadeData Clone() {
      return new MSceneTriggerResultCameraFadeData(this);
    }

    /// <summary>Field number for the "fade_in_out_data" field.</summary>
    public const int FadeInOutDataFieldNumber = 1;
    /// <summary>
    /// Null means absent; a set but empty FadeInOutData still writes tag 10 with a zero length
    /// prefix.
    /// </summary>
    private global::PbLocal.FadeInOutData fadeInOutData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.FadeInOutData FadeInOutData {
      get { return fadeInOutData_; }
      set {
        fadeInOutData_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MSceneTriggerResultCameraFadeData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSceneTriggerResultCameraFadeData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(FadeInOutData, other.FadeInOutData)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (fadeInOutData_ != null) hash ^= FadeInOutData.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (fadeInOutData_ != null) {
        // Tag 10 is field 1 as a length-delimited message.
        output.WriteRawTag(10);
        output.WriteMessage(FadeInOutData);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (fadeInOutData_ != null) {
        // For an empty nested message the size is 1 tag byte plus 1 length byte, which is 2.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FadeInOutData);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSceneTriggerResultCameraFadeData other) {
      if (other == null) {
        return;
      }
      if (other.fadeInOutData_ != null) {
        if (fadeInOutData_ == null) {
          // The target is created before merging, matching the rule for run_results_random above.
          fadeInOutData_ = new global::PbLocal.FadeInOutData();
        }
        FadeInOutData.MergeFrom(other.FadeInOutData);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Like tag 18 in the previous class, repeated occurrences of tag 10 merge into one
            // FadeInOutData.
            if (fadeInOutData_ == null) {
              fadeInOutData_ = new global::PbLocal.FadeInOutData();
            }
            input.ReadMessage(fadeInOutData_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds two plain integer codes; with no nested messages, Clone copies values and shares
  /// nothing.
  /// </summary>
  public sealed class MSceneTriggerResultChangeWeatherData : pb::IMessage<MSceneTriggerResultChangeWeatherData> {
    private static readonly pb::MessageParser<MSceneTriggerResultChangeWeatherData> _parser = new pb::MessageParser<MSceneTriggerResultChangeWeatherData>(() => new MSceneTriggerResultChangeWeatherData());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSceneTriggerResultChangeWeatherData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PbLocal.PblCommonTriggerReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneTriggerResultChangeWeatherData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneTriggerResultChangeWeatherData(MSceneTriggerResultChangeWeatherData other) : this() {
      weatherType_ = other.weatherType_;
      periodType_ = other.periodType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneTriggerResultChangeWeatherData Clone() {
      return new MSceneTriggerResultChangeWeatherData(this);
    }

    /// <summary>Field number for the "weather_type" field.</summary>
    public const int WeatherTypeFieldNumber = 1;
    /// <summary>
    /// A plain int with no enum type, so no range check applies when reading or writing.
    /// </summary>
    private int weatherType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WeatherType {
      get { return weatherType_; }
      set {
        weatherType_ = value;
      }
    }

    /// <summary>Field number for the "period_type" field.</summary>
    public const int PeriodTypeFieldNumber = 2;
    private int periodType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PeriodType {
      get { return periodType_; }
      set {
        periodType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MSceneTriggerResultChangeWeatherData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSceneTriggerResultChangeWeatherData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (WeatherType != other.WeatherType) return false;
      if (PeriodType != other.PeriodType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (WeatherType != 0) hash ^= WeatherType.GetHashCode();
      if (PeriodType != 0) hash ^= PeriodType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Both codes use varint tags 8 and 16 and are omitted at 0, matching CalculateSize.
      if (WeatherType != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(WeatherType);
      }
      if (PeriodType != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(PeriodType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // A code of 5 costs 1 tag byte plus 1 value byte, which is 2.
      if (WeatherType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WeatherType);
      }
      if (PeriodType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PeriodType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSceneTriggerResultChangeWeatherData other) {
      if (other == null) {
        return;
      }
      // As in the other messages, zero values in the source leave the target unchanged.
      if (other.WeatherType != 0) {
        WeatherType = other.WeatherType;
      }
      if (other.PeriodType != 0) {
        PeriodType = other.PeriodType;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Values are read straight into the properties; unknown tags fall to the default branch
          // and are discarded.
          case 8: {
            WeatherType = input.ReadInt32();
            break;
          }
          case 16: {
            PeriodType = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion


}

#endregion Designer generated code
