/*
 * Builds the protobuf file descriptor for the medal schema and defines two of its messages.
 * MedalOpArg carries a MedalType, a MedalOpType, a medal id and a ResetAttrPos value. MedalOpRes
 * carries an ErrorCode result, the MedalOpType, one changed MedalInfo and two prestige amounts.
 * PbcMedalReflection's static constructor decodes an embedded descriptor, links it to two
 * dependency descriptors and registers six message classes by position. Every message's Descriptor
 * property reads its entry from that list by index, so registration order and indices must stay in
 * step. Each message writes and sizes its fields in field-number order, omits default values, and
 * reads them back in a tag loop that skips unknown tags.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX {
  #region Descriptor
  public static class PbcMedalReflection {
    /// <summary>
    /// Assigned once by the static constructor and only read afterwards through Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;
    public static pbr::FileDescriptor Descriptor {
      // The first access to this class runs the static constructor, so the descriptor is built
      // before any message asks for it.
      get { return descriptor; }
    }

    static PbcMedalReflection() {
      // The Base64 text holds the serialized descriptor of the schema file and is decoded once,
      // during type initialization; if decoding or building throws, the type initializer fails and
      // every later access to this class throws as well.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg9wYmNfbWVkYWwucHJvdG8SBEtLU0caGGVudW1jX3VuY2xhc3NpZmllZC5w",
            "cm90bxoWcGJjX3VuY2xhc3NpZmllZC5wcm90byJ/CgpNZWRhbE9wQXJnEiMK",
            "Cm1lZGFsX3R5cGUYASABKA4yDy5LS1NHLk1lZGFsVHlwZRIiCgdvcF90eXBl",
            "GAIgASgOMhEuS0tTRy5NZWRhbE9wVHlwZRIQCghtZWRhbF9pZBgDIAEoDRIW",
            "Cg5yZXNldF9hdHRyX3BvcxgEIAEoBSKoAQoKTWVkYWxPcFJlcxIfCgZyZXN1",
            "bHQYASABKA4yDy5LS1NHLkVycm9yQ29kZRIiCgdvcF90eXBlGAIgASgOMhEu",
            "S0tTRy5NZWRhbE9wVHlwZRInCg5jaGFuZ2VkX21lZGFscxgDIAEoCzIPLktL",
            "U0cuTWVkYWxJbmZvEhQKDGFkZF9wcmVzdGlnZRgEIAEoBRIWCg5leHRyYV9w",
            "cmVzdGlnZRgFIAEoBSJjChBNZWRhbENoYW5nZWREYXRhEiMKCm1lZGFsX2lu",
            "Zm8YASABKAsyDy5LS1NHLk1lZGFsSW5mbxIqCgtjaGFuZ2VfdHlwZRgCIAEo",
            "DjIVLktLU0cuTWVkYWxDaGFuZ2VUeXBlIjwKFkdldFByZXN0aWdlQWRkaXRp",
            "b25BcmcSEAoIcm9sZV91aWQYASABKAQSEAoIbWVkYWxfaWQYAiABKA0iZgoW",
            "R2V0UHJlc3RpZ2VBZGRpdGlvblJlcxIZChFwcmVzdGlnZV9hZGRpdGlvbhgB",
            "IAEoBRIQCghtZWRhbF9pZBgCIAEoDRIfCgZyZXN1bHQYAyABKA4yDy5LS1NH",
            "LkVycm9yQ29kZSJYChJQcmVzdGlnZUNoYW5nZURhdGESFAoMYWRkX3ByZXN0",
            "aWdlGAEgASgFEhoKEmV4dHJhX2FkZF9wcmVzdGlnZRgCIAEoBRIQCghtZWRh",
            "bF9pZBgDIAEoBUICSANiBnByb3RvMw=="));
      // Reading the two dependency descriptors first forces their own initialization. The
      // type-entry array maps each message index to its class, parser and property names, in the
      // order that MessageTypes[0] to MessageTypes[5] rely on. Each name list must match the
      // class's property names for reflection to find them.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::TALNEVEX.EnumcUnclassifiedReflection.Descriptor, global::TALNEVEX.PbcUnclassifiedReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MedalOpArg), global::TALNEVEX.MedalOpArg.Parser, new[]{ "MedalType", "OpType", "MedalId", "ResetAttrPos" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MedalOpRes), global::TALNEVEX.MedalOpRes.Parser, new[]{ "Result", "OpType", "ChangedMedals", "AddPrestige", "ExtraPrestige" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MedalChangedData), global::TALNEVEX.MedalChangedData.Parser, new[]{ "MedalInfo", "ChangeType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetPrestigeAdditionArg), global::TALNEVEX.GetPrestigeAdditionArg.Parser, new[]{ "RoleUid", "MedalId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetPrestigeAdditionRes), global::TALNEVEX.GetPrestigeAdditionRes.Parser, new[]{ "PrestigeAddition", "MedalId", "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.PrestigeChangeData), global::TALNEVEX.PrestigeChangeData.Parser, new[]{ "AddPrestige", "ExtraAddPrestige", "MedalId" }, null, null, null)
          }));
    }
  }
  #endregion

  #region Messages
  public sealed class MedalOpArg : pb::IMessage<MedalOpArg> {
    /// <summary>
    /// One shared parser whose factory gives each parse a fresh MedalOpArg for
    /// MergeFrom(CodedInputStream) to fill.
    /// </summary>
    private static readonly pb::MessageParser<MedalOpArg> _parser = new pb::MessageParser<MedalOpArg>(() => new MedalOpArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.MessageParser<MedalOpArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is the first type entry in the static constructor's list above.
      get { return global::TALNEVEX.PbcMedalReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MedalOpArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MedalOpArg(MedalOpArg other) : this() {
      // All four fields are value types, so a plain field copy already gives a fully independent
      // instance.
      medalType_ = other.medalType_;
      opType_ = other.opType_;
      medalId_ = other.medalId_;
      resetAttrPos_ = other.resetAttrPos_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MedalOpArg Clone() {
      return new MedalOpArg(this);
    }

    /// <summary>Field number for the "MedalType" field.</summary>
    public const int MedalTypeFieldNumber = 1;
    /// <summary>
    /// MedalType.None is the unset value: it is not written, not hashed and does not overwrite
    /// anything during a merge.
    /// </summary>
    private global::TALNEVEX.MedalType medalType_ = global::TALNEVEX.MedalType.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.MedalType MedalType {
      get { return medalType_; }
      set {
        medalType_ = value;
      }
    }

    /// <summary>Field number for the "OpType" field.</summary>
    public const int OpTypeFieldNumber = 2;
    private global::TALNEVEX.MedalOpType opType_ = global::TALNEVEX.MedalOpType.MedalOpNone;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.MedalOpType OpType {
      get { return opType_; }
      set {
        opType_ = value;
      }
    }

    /// <summary>Field number for the "MedalId" field.</summary>
    public const int MedalIdFieldNumber = 3;
    /// <summary>
    /// Written as an unsigned varint, so small ids are short on the wire; for example
    /// ComputeUInt32Size(300) is 2.
    /// </summary>
    private uint medalId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MedalId {
      get { return medalId_; }
      set {
        medalId_ = value;
      }
    }

    /// <summary>Field number for the "ResetAttrPos" field.</summary>
    public const int ResetAttrPosFieldNumber = 4;
    /// <summary>
    /// A signed int written as a plain varint, so any negative value costs 10 bytes, for example
    /// ComputeInt32Size(-1) is 10.
    /// </summary>
    private int resetAttrPos_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ResetAttrPos {
      get { return resetAttrPos_; }
      set {
        resetAttrPos_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MedalOpArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MedalOpArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Enum fields compare by their numeric value, including numbers outside the declared
      // members.
      if (MedalType != other.MedalType) return false;
      if (OpType != other.OpType) return false;
      if (MedalId != other.MedalId) return false;
      if (ResetAttrPos != other.ResetAttrPos) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-default fields are XORed into the starting 1, so a MedalOpArg with every field at
      // default hashes to 1.
      if (MedalType != global::TALNEVEX.MedalType.None) hash ^= MedalType.GetHashCode();
      if (OpType != global::TALNEVEX.MedalOpType.MedalOpNone) hash ^= OpType.GetHashCode();
      if (MedalId != 0) hash ^= MedalId.GetHashCode();
      if (ResetAttrPos != 0) hash ^= ResetAttrPos.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MedalType != global::TALNEVEX.MedalType.None) {
        // Tags 8, 16, 24 and 32 are fields 1 to 4, all varints: (n << 3) | 0.
        output.WriteRawTag(8);
        output.WriteEnum((int) MedalType);
      }
      if (OpType != global::TALNEVEX.MedalOpType.MedalOpNone) {
        output.WriteRawTag(16);
        output.WriteEnum((int) OpType);
      }
      if (MedalId != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(MedalId);
      }
      if (ResetAttrPos != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(ResetAttrPos);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MedalType != global::TALNEVEX.MedalType.None) {
        // Each set field costs one tag byte plus its varint length. For example, MedalId 5 and
        // ResetAttrPos -1 with the other fields at default give (1 + 1) + (1 + 10) = 13 bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) MedalType);
      }
      if (OpType != global::TALNEVEX.MedalOpType.MedalOpNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) OpType);
      }
      if (MedalId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MedalId);
      }
      if (ResetAttrPos != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ResetAttrPos);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MedalOpArg other) {
      if (other == null) {
        return;
      }
      // Only non-default values in other overwrite, so a field left at default there cannot clear
      // the value here.
      if (other.MedalType != global::TALNEVEX.MedalType.None) {
        MedalType = other.MedalType;
      }
      if (other.OpType != global::TALNEVEX.MedalOpType.MedalOpNone) {
        OpType = other.OpType;
      }
      if (other.MedalId != 0) {
        MedalId = other.MedalId;
      }
      if (other.ResetAttrPos != 0) {
        ResetAttrPos = other.ResetAttrPos;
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
            // Cast with no range check, so an unknown enum number is kept as that number rather
            // than rejected.
            medalType_ = (global::TALNEVEX.MedalType) input.ReadEnum();
            break;
          }
          case 16: {
            opType_ = (global::TALNEVEX.MedalOpType) input.ReadEnum();
            break;
          }
          case 24: {
            // If the tag repeats, the last value read wins.
            MedalId = input.ReadUInt32();
            break;
          }
          case 32: {
            ResetAttrPos = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed class MedalOpRes : pb::IMessage<MedalOpRes> {
    /// <summary>
    /// One shared parser whose factory gives each parse a fresh MedalOpRes.
    /// </summary>
    private static readonly pb::MessageParser<MedalOpRes> _parser = new pb::MessageParser<MedalOpRes>(() => new MedalOpRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.MessageParser<MedalOpRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is the second type entry in the static constructor's list above.
      get { return global::TALNEVEX.PbcMedalReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MedalOpRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MedalOpRes(MedalOpRes other) : this() {
      result_ = other.result_;
      opType_ = other.opType_;
      // ChangedMedals is deep-cloned so the copy doesn't share the nested MedalInfo, and a null
      // field stays null.
      ChangedMedals = other.changedMedals_ != null ? other.ChangedMedals.Clone() : null;
      addPrestige_ = other.addPrestige_;
      extraPrestige_ = other.extraPrestige_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MedalOpRes Clone() {
      return new MedalOpRes(this);
    }

    /// <summary>Field number for the "Result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// ErrSuccess is the default, so a successful result is absent on the wire and a reader that
    /// sees no tag 8 reports ErrSuccess.
    /// </summary>
    private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "OpType" field.</summary>
    public const int OpTypeFieldNumber = 2;
    private global::TALNEVEX.MedalOpType opType_ = global::TALNEVEX.MedalOpType.MedalOpNone;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.MedalOpType OpType {
      get { return opType_; }
      set {
        opType_ = value;
      }
    }

    /// <summary>Field number for the "ChangedMedals" field.</summary>
    public const int ChangedMedalsFieldNumber = 3;
    /// <summary>
    /// Holds a single MedalInfo, not a list; null means absent, so the field is neither written nor
    /// sized.
    /// </summary>
    private global::TALNEVEX.MedalInfo changedMedals_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.MedalInfo ChangedMedals {
      get { return changedMedals_; }
      set {
        changedMedals_ = value;
      }
    }

    /// <summary>Field number for the "AddPrestige" field.</summary>
    public const int AddPrestigeFieldNumber = 4;
    private int addPrestige_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AddPrestige {
      get { return addPrestige_; }
      set {
        addPrestige_ = value;
      }
    }

    /// <summary>Field number for the "ExtraPrestige" field.</summary>
    public const int ExtraPrestigeFieldNumber = 5;
    private int extraPrestige_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ExtraPrestige {
      get { return extraPrestige_; }
      set {
        extraPrestige_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MedalOpRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MedalOpRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (OpType != other.OpType) return false;
      // object.Equals handles either side being null before it delegates to MedalInfo's Equals.
      if (!object.Equals(ChangedMedals, other.ChangedMedals)) return false;
      if (AddPrestige != other.AddPrestige) return false;
      if (ExtraPrestige != other.ExtraPrestige) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // ErrSuccess is skipped, so a success response with every other field at default hashes to
      // 1.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      if (OpType != global::TALNEVEX.MedalOpType.MedalOpNone) hash ^= OpType.GetHashCode();
      if (changedMedals_ != null) hash ^= ChangedMedals.GetHashCode();
      if (AddPrestige != 0) hash ^= AddPrestige.GetHashCode();
      if (ExtraPrestige != 0) hash ^= ExtraPrestige.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8, 16, 32 and 40 are varint fields 1, 2, 4 and 5; tag 26 marks field 3 as
      // length-delimited, (3 << 3) | 2.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
      if (OpType != global::TALNEVEX.MedalOpType.MedalOpNone) {
        output.WriteRawTag(16);
        output.WriteEnum((int) OpType);
      }
      if (changedMedals_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(ChangedMedals);
      }
      if (AddPrestige != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(AddPrestige);
      }
      if (ExtraPrestige != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(ExtraPrestige);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (OpType != global::TALNEVEX.MedalOpType.MedalOpNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) OpType);
      }
      if (changedMedals_ != null) {
        // For example, a ChangedMedals body of 5 bytes costs 1 tag byte, 1 length byte and 5 body
        // bytes, 7 in all.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ChangedMedals);
      }
      if (AddPrestige != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AddPrestige);
      }
      if (ExtraPrestige != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ExtraPrestige);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MedalOpRes other) {
      if (other == null) {
        return;
      }
      // A non-success Result in other overwrites this one, but ErrSuccess there leaves this one
      // unchanged, so merging cannot turn a failure back into success.
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
      }
      if (other.OpType != global::TALNEVEX.MedalOpType.MedalOpNone) {
        OpType = other.OpType;
      }
      // The nested message is merged into the existing MedalInfo, created empty first if needed,
      // rather than replaced.
      if (other.changedMedals_ != null) {
        if (changedMedals_ == null) {
          changedMedals_ = new global::TALNEVEX.MedalInfo();
        }
        ChangedMedals.MergeFrom(other.ChangedMedals);
      }
      // Zero prestige values in other leave the current amounts untouched.
      if (other.AddPrestige != 0) {
        AddPrestige = other.AddPrestige;
      }
      if (other.ExtraPrestige != 0) {
        ExtraPrestige = other.ExtraPrestige;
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
            // Going through the property and assigning the field directly behave the same here,
            // because the setter only assigns.
            Result = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 16: {
            opType_ = (global::TALNEVEX.MedalOpType) input.ReadEnum();
            break;
          }
          case 26: {
            // An empty MedalInfo is created on the first tag 26; later occurrences merge into it.
            if (changedMedals_ == null) {
              changedMedals_ = new global::TALNEVEX.MedalInfo();
            }
            input.ReadMessage(changedMedals_);
            break;
          }
          case 32: {
            AddPrestige = input.ReadInt32();
            break;
          }
          case 40: {
            // As with every scalar field here, a repeated tag 40 keeps the last value read.
            ExtraPrestige = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}
