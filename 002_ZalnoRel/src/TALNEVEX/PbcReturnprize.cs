/*
 * Defines two protobuf messages on top of Google.Protobuf, plus a static holder that builds one
 * file descriptor from embedded bytes; each message class looks up its own descriptor in it by
 * position. ReturnPrizeTaskInfo carries three scalar fields, and ReturnPrize holds a list of those
 * records, a type number and an optional nested ReturnPrizeLoginAward. Each message writes only
 * fields that differ from their defaults and sizes itself by the same rule, so WriteTo and
 * CalculateSize must stay in step. Parsing loops over tags until the input ends. Clone, Equals,
 * GetHashCode and both MergeFrom overloads all walk the same set of fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>Holder for reflection information generated from PbcReturnprize.proto</summary>
  public static class PbcReturnprizeReflection {
    #region Descriptor
    /// <summary>
    /// Returns the descriptor set up by the static constructor; the first read of this property
    /// runs that constructor, which is how the message classes' Descriptor lookups get a built
    /// descriptor.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before first use: it decodes the embedded base64 text into serialized descriptor
    /// bytes and links them with the EnumcUnclassifiedReflection descriptor they depend on.
    /// </summary>
    static PbcReturnprizeReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVwYmNfcmV0dXJucHJpemUucHJvdG8SBEtLU0caGGVudW1jX3VuY2xhc3Np",
            "ZmllZC5wcm90byJPChNSZXR1cm5Qcml6ZVRhc2tJbmZvEhQKDHJldHVybnRh",
            "c2tpZBgBIAEoDRIMCgRzdGVwGAIgASgNEhQKDGlzcHJpemV0YWtlbhgDIAEo",
            "CCKHAQoLUmV0dXJuUHJpemUSLgoLcmV0dXJudGFza3MYASADKAsyGS5LS1NH",
            "LlJldHVyblByaXplVGFza0luZm8SFwoPcmV0dXJucHJpemV0eXBlGAIgASgN",
            "Ei8KCmxvZ2luYXdhcmQYAyABKAsyGy5LS1NHLlJldHVyblByaXplTG9naW5B",
            "d2FyZCKTAQoOUmV0dXJuUHJpemVOdGYSJgoLcmV0dXJudGFza3MYASABKAsy",
            "ES5LS1NHLlJldHVyblRhc2tzEg8KB2VuZHRpbWUYAiABKAQSLwoKbG9naW5h",
            "d2FyZBgDIAEoCzIbLktLU0cuUmV0dXJuUHJpemVMb2dpbkF3YXJkEhcKD3Jl",
            "dHVybnByaXpldHlwZRgEIAEoDSJRCg5SZXR1cm5UYXNrSW5mbxIOCgZ0YXNr",
            "aWQYASABKA0SDAoEc3RlcBgCIAEoDRIQCghpc2ZpbmlzaBgDIAEoCBIPCgdp",
            "c3Rha2VuGAQgASgIIjsKC1JldHVyblRhc2tzEiwKDmFsbHJldHVybnRhc2tz",
            "GAEgAygLMhQuS0tTRy5SZXR1cm5UYXNrSW5mbyJGChxSZXR1cm5Qcml6ZVRh",
            "c2tVcGRhdGVJbmZvTnRmEiYKC3JldHVybnRhc2tzGAEgASgLMhEuS0tTRy5S",
            "ZXR1cm5UYXNrcyItChVHZXRSZXR1cm5UYXNrUHJpemVSZXESFAoMcmV0dXJu",
            "dGFza2lkGAEgASgNIjgKFUdldFJldHVyblRhc2tQcml6ZVJlcxIfCgZyZXN1",
            "bHQYASABKA4yDy5LS1NHLkVycm9yQ29kZSKlAQoVUmV0dXJuUHJpemVMb2dp",
            "bkF3YXJkEhIKCmxvZ2luY291bnQYASABKA0SGAoQZGFpbHlhd2FyZHNpbmRl",
            "eBgCIAMoDRIZChFzdW1kYXlhd2FyZHNpbmRleBgDIAMoDRIgChhmaW5pc2hl",
            "ZGRhaWx5YXdhcmRzaW5kZXgYBCADKA0SIQoZZmluaXNoZWRzdW1kYXlhd2Fy",
            "ZHNpbmRleBgFIAMoDSI4ChZHZXRSZXR1cm5Mb2dpblByaXplUmVxEg8KB2lz",
            "ZGFpbHkYASABKAgSDQoFaW5kZXgYAiABKA0iWQoWR2V0UmV0dXJuTG9naW5Q",
            "cml6ZVJzcBIfCgZyZXN1bHQYASABKA4yDy5LS1NHLkVycm9yQ29kZRIPCgdp",
            "c2RhaWx5GAIgASgIEg0KBWluZGV4GAMgASgNQgJIA2IGcHJvdG8z"));
      // The CLR type list must follow the order of messages in the descriptor bytes, because
      // classes read MessageTypes by position: ReturnPrizeTaskInfo uses 0 and ReturnPrize uses 1.
      // Each string array names that message's properties in field order, so reordering either
      // list breaks the mapping.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::TALNEVEX.EnumcUnclassifiedReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ReturnPrizeTaskInfo), global::TALNEVEX.ReturnPrizeTaskInfo.Parser, new[]{ "Returntaskid", "Step", "Isprizetaken" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ReturnPrize), global::TALNEVEX.ReturnPrize.Parser, new[]{ "Returntasks", "Returnprizetype", "Loginaward" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ReturnPrizeNtf), global::TALNEVEX.ReturnPrizeNtf.Parser, new[]{ "Returntasks", "Endtime", "Loginaward", "Returnprizetype" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ReturnTaskInfo), global::TALNEVEX.ReturnTaskInfo.Parser, new[]{ "Taskid", "Step", "Isfinish", "Istaken" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ReturnTasks), global::TALNEVEX.ReturnTasks.Parser, new[]{ "Allreturntasks" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ReturnPrizeTaskUpdateInfoNtf), global::TALNEVEX.ReturnPrizeTaskUpdateInfoNtf.Parser, new[]{ "Returntasks" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetReturnTaskPrizeReq), global::TALNEVEX.GetReturnTaskPrizeReq.Parser, new[]{ "Returntaskid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetReturnTaskPrizeRes), global::TALNEVEX.GetReturnTaskPrizeRes.Parser, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ReturnPrizeLoginAward), global::TALNEVEX.ReturnPrizeLoginAward.Parser, new[]{ "Logincount", "Dailyawardsindex", "Sumdayawardsindex", "Finisheddailyawardsindex", "Finishedsumdayawardsindex" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetReturnLoginPrizeReq), global::TALNEVEX.GetReturnLoginPrizeReq.Parser, new[]{ "Isdaily", "Index" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetReturnLoginPrizeRsp), global::TALNEVEX.GetReturnLoginPrizeRsp.Parser, new[]{ "Result", "Isdaily", "Index" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages

  /// <summary>
  /// 回归任务协议
  /// </summary>
  public sealed class ReturnPrizeTaskInfo : pb::IMessage<ReturnPrizeTaskInfo> {
    /// <summary>
    /// A shared parser whose factory makes a fresh empty instance for every parse, which MergeFrom
    /// then fills.
    /// </summary>
    private static readonly pb::MessageParser<ReturnPrizeTaskInfo> _parser = new pb::MessageParser<ReturnPrizeTaskInfo>(() => new ReturnPrizeTaskInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReturnPrizeTaskInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 0 matches the first entry of the type list in PbcReturnprizeReflection's static
      // constructor.
      get { return global::TALNEVEX.PbcReturnprizeReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReturnPrizeTaskInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReturnPrizeTaskInfo(ReturnPrizeTaskInfo other) : this() {
      // All three fields are value types, so copying them leaves the new instance fully
      // independent of the source.
      returntaskid_ = other.returntaskid_;
      step_ = other.step_;
      isprizetaken_ = other.isprizetaken_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReturnPrizeTaskInfo Clone() {
      return new ReturnPrizeTaskInfo(this);
    }

    /// <summary>Field number for the "returntaskid" field.</summary>
    public const int ReturntaskidFieldNumber = 1;
    /// <summary>
    /// A value of 0 counts as unset: it is not written, hashed or merged, so 0 and "absent" cannot
    /// be told apart after a round trip.
    /// </summary>
    private uint returntaskid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Returntaskid {
      get { return returntaskid_; }
      set {
        returntaskid_ = value;
      }
    }

    /// <summary>Field number for the "step" field.</summary>
    public const int StepFieldNumber = 2;
    private uint step_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Step {
      get { return step_; }
      set {
        step_ = value;
      }
    }

    /// <summary>Field number for the "isprizetaken" field.</summary>
    public const int IsprizetakenFieldNumber = 3;
    /// <summary>
    /// False counts as unset in the same way as 0 for the numeric fields.
    /// </summary>
    private bool isprizetaken_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Isprizetaken {
      get { return isprizetaken_; }
      set {
        isprizetaken_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReturnPrizeTaskInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReturnPrizeTaskInfo other) {
      // Null is never equal; the same reference is equal without comparing any fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Returntaskid != other.Returntaskid) return false;
      if (Step != other.Step) return false;
      if (Isprizetaken != other.Isprizetaken) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts from 1 and XORs in the hash of each non-default field, so an all-default instance
      // hashes to 1, which stays consistent with Equals on the same three fields.
      int hash = 1;
      if (Returntaskid != 0) hash ^= Returntaskid.GetHashCode();
      if (Step != 0) hash ^= Step.GetHashCode();
      if (Isprizetaken != false) hash ^= Isprizetaken.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as diagnostic JSON through the library formatter.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 with varint wire type (1 << 3 | 0); tags 16 and 24 follow the same
      // pattern for fields 2 and 3. An all-default message writes zero bytes.
      if (Returntaskid != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Returntaskid);
      }
      if (Step != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Step);
      }
      if (Isprizetaken != false) {
        output.WriteRawTag(24);
        output.WriteBool(Isprizetaken);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo field by field. For example, a Returntaskid of 300 needs one tag byte plus
      // a two-byte varint, giving 3, and a true Isprizetaken always adds 2.
      int size = 0;
      if (Returntaskid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Returntaskid);
      }
      if (Step != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Step);
      }
      if (Isprizetaken != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReturnPrizeTaskInfo other) {
      // A null source is ignored. Only non-default values overwrite, so a merge can never reset a
      // field back to 0 or false.
      if (other == null) {
        return;
      }
      if (other.Returntaskid != 0) {
        Returntaskid = other.Returntaskid;
      }
      if (other.Step != 0) {
        Step = other.Step;
      }
      if (other.Isprizetaken != false) {
        Isprizetaken = other.Isprizetaken;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; a tag that appears again
      // overwrites the earlier value.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped rather than rejected, so input that carries extra fields
            // still parses.
            input.SkipLastField();
            break;
          case 8: {
            Returntaskid = input.ReadUInt32();
            break;
          }
          case 16: {
            Step = input.ReadUInt32();
            break;
          }
          case 24: {
            Isprizetaken = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  public sealed class ReturnPrize : pb::IMessage<ReturnPrize> {
    private static readonly pb::MessageParser<ReturnPrize> _parser = new pb::MessageParser<ReturnPrize>(() => new ReturnPrize());
    /// <summary>
    /// Created once per instance and exposed only through a getter, so callers can change the
    /// list's contents but cannot replace the list.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.ReturnPrizeTaskInfo> returntasks_ = new pbc::RepeatedField<global::TALNEVEX.ReturnPrizeTaskInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReturnPrize> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 1 matches the second entry of the type list in PbcReturnprizeReflection.
      get { return global::TALNEVEX.PbcReturnprizeReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReturnPrize() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReturnPrize(ReturnPrize other) : this() {
      // Copies the task list through RepeatedField.Clone and the login award through its own
      // Clone, or leaves the award null if the source has none.
      returntasks_ = other.returntasks_.Clone();
      returnprizetype_ = other.returnprizetype_;
      Loginaward = other.loginaward_ != null ? other.Loginaward.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReturnPrize Clone() {
      return new ReturnPrize(this);
    }

    /// <summary>Field number for the "returntasks" field.</summary>
    public const int ReturntasksFieldNumber = 1;
    /// <summary>
    /// Codec for tag 10 (field 1, length-delimited): each list element is written and read as its
    /// own nested ReturnPrizeTaskInfo record.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.ReturnPrizeTaskInfo> _repeated_returntasks_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.ReturnPrizeTaskInfo.Parser);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.ReturnPrizeTaskInfo> Returntasks {
      get { return returntasks_; }
    }

    /// <summary>Field number for the "returnprizetype" field.</summary>
    public const int ReturnprizetypeFieldNumber = 2;
    private uint returnprizetype_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Returnprizetype {
      get { return returnprizetype_; }
      set {
        returnprizetype_ = value;
      }
    }

    /// <summary>Field number for the "loginaward" field.</summary>
    public const int LoginawardFieldNumber = 3;
    /// <summary>
    /// Null means the award is absent. The setter accepts null, and WriteTo, CalculateSize,
    /// GetHashCode and MergeFrom each test for it before use.
    /// </summary>
    private global::TALNEVEX.ReturnPrizeLoginAward loginaward_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ReturnPrizeLoginAward Loginaward {
      get { return loginaward_; }
      set {
        loginaward_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReturnPrize);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReturnPrize other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists are compared element by element in order, and object.Equals handles a null
      // Loginaward on either side.
      if(!returntasks_.Equals(other.returntasks_)) return false;
      if (Returnprizetype != other.Returnprizetype) return false;
      if (!object.Equals(Loginaward, other.Loginaward)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list's hash is always mixed in, even when the list is empty; the other two fields are
      // skipped at their defaults.
      hash ^= returntasks_.GetHashCode();
      if (Returnprizetype != 0) hash ^= Returnprizetype.GetHashCode();
      if (loginaward_ != null) hash ^= Loginaward.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Emits each list element as a separate tag-10 record; an empty list writes nothing.
      returntasks_.WriteTo(output, _repeated_returntasks_codec);
      if (Returnprizetype != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Returnprizetype);
      }
      if (loginaward_ != null) {
        // Tag 26 is field 3, length-delimited, and WriteMessage puts the nested message's length
        // before its bytes.
        output.WriteRawTag(26);
        output.WriteMessage(Loginaward);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += returntasks_.CalculateSize(_repeated_returntasks_codec);
      if (Returnprizetype != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Returnprizetype);
      }
      if (loginaward_ != null) {
        // The nested size includes its length prefix: a 5-byte award gives 1 tag byte + 1 length
        // byte + 5 = 7.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Loginaward);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReturnPrize other) {
      if (other == null) {
        return;
      }
      // Appends rather than replaces: merging a source with 3 tasks into a target with 2 leaves 5.
      returntasks_.Add(other.returntasks_);
      if (other.Returnprizetype != 0) {
        Returnprizetype = other.Returnprizetype;
      }
      if (other.loginaward_ != null) {
        // Creates an empty award when there is none, so the source's values are merged field by
        // field and the source object's reference is never shared.
        if (loginaward_ == null) {
          loginaward_ = new global::TALNEVEX.ReturnPrizeLoginAward();
        }
        Loginaward.MergeFrom(other.Loginaward);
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
            // Each tag-10 record appends one task, so tasks spread across the input build up in
            // the order they appear.
            returntasks_.AddEntriesFrom(input, _repeated_returntasks_codec);
            break;
          }
          case 16: {
            Returnprizetype = input.ReadUInt32();
            break;
          }
          case 26: {
            // A repeated tag-26 record merges into the same award object instead of replacing it.
            if (loginaward_ == null) {
              loginaward_ = new global::TALNEVEX.ReturnPrizeLoginAward();
            }
            input.ReadMessage(loginaward_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
