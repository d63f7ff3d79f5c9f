/*
 * Holds six protobuf message types that carry small role payloads: pairs of int32 values, a
 * style-change request with a nested EyeInfo, and ErrorCode replies. Each type works the same way.
 * A static Parser builds an empty instance and fills it through MergeFrom(CodedInputStream).
 * WriteTo emits only fields that differ from their default, and CalculateSize must predict exactly
 * the bytes WriteTo produces. Each Descriptor is looked up by its position in PbcRoleReflection's
 * message list, so those indexes are tied to that list's order. Instances are mutable and share no
 * state beyond the static parser.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace TALNEVEX {
  /// <summary>
  /// RoleRecallData carries two int32 fields, Reason (field 1) and LeftTime (field 2). Both default
  /// to 0, and on the wire a 0 cannot be told apart from an absent field.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RoleRecallData : pb::IMessage<RoleRecallData> {
    /// <summary>
    /// The factory lambda gives the parser a fresh empty instance for every parse, so parsed
    /// messages never share field state.
    /// </summary>
    private static readonly pb::MessageParser<RoleRecallData> _parser = new pb::MessageParser<RoleRecallData>(() => new RoleRecallData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<RoleRecallData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 88 is this message's position in the PbcRoleReflection file descriptor's message
      // list. It must stay in step with that list, or reflection and the JSON output of ToString
      // will describe the wrong type.
      get { return global::TALNEVEX.PbcRoleReflection.Descriptor.MessageTypes[88]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RoleRecallData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RoleRecallData(RoleRecallData other) : this() {
      // Both fields are value types, so the copy is fully independent of the source.
      reason_ = other.reason_;
      leftTime_ = other.leftTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RoleRecallData Clone() {
      // Clone goes through the copy constructor, so any field added there is cloned automatically.
      return new RoleRecallData(this);
    }

    /// <summary>Field number for the "reason" field.</summary>
    public const int ReasonFieldNumber = 1;
    private int reason_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Reason {
      get { return reason_; }
      set {
        reason_ = value;
      }
    }

    /// <summary>Field number for the "left_time" field.</summary>
    public const int LeftTimeFieldNumber = 2;
    private int leftTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int LeftTime {
      get { return leftTime_; }
      set {
        leftTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // The 'as' cast yields null for an object of any other type, and the typed overload turns
      // that null into false.
      return Equals(other as RoleRecallData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(RoleRecallData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The reference check is only a shortcut; the field comparison below would give the same
      // answer.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared by value, so two distinct instances with the same Reason and LeftTime
      // are equal.
      if (Reason != other.Reason) return false;
      if (LeftTime != other.LeftTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in each non-default field, so an empty message hashes to 1.
      // Equal values cancel: Reason 3 with LeftTime 3 gives 1^3^3 = 1, and Equals still tells the
      // two apart.
      int hash = 1;
      if (Reason != 0) hash ^= Reason.GetHashCode();
      if (LeftTime != 0) hash ^= LeftTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // The diagnostic JSON is built from the Descriptor, so a wrong descriptor index shows up
      // here first.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Zero-valued fields are skipped entirely, so an all-zero RoleRecallData serializes to zero
      // bytes.
      if (Reason != 0) {
        // Raw tag 8 is (field 1 << 3) | wire type 0 (varint), which fits in one byte.
        output.WriteRawTag(8);
        output.WriteInt32(Reason);
      }
      if (LeftTime != 0) {
        // Tag 16 is field 2 with the varint wire type, (2 << 3) | 0.
        output.WriteRawTag(16);
        output.WriteInt32(LeftTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // This must mirror WriteTo: one tag byte plus the varint length of each written field. For
      // example, Reason 300 costs 1 + 2 = 3 bytes, while a negative int32 costs 1 + 10 because it
      // is sign-extended to 64 bits before encoding.
      int size = 0;
      if (Reason != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Reason);
      }
      if (LeftTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LeftTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(RoleRecallData other) {
      // A null source leaves this instance unchanged instead of throwing.
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so merging a message whose Reason is 0 keeps the current
      // Reason; a merge can never reset a field back to 0.
      if (other.Reason != 0) {
        Reason = other.Reason;
      }
      if (other.LeftTime != 0) {
        LeftTime = other.LeftTime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. A field that appears more than
      // once is overwritten by its last occurrence.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped, not rejected, so input with extra fields still
            // parses. This includes a known field number sent with a different wire type, e.g. tag
            // 10 for field 1.
            input.SkipLastField();
            break;
          case 8: {
            Reason = input.ReadInt32();
            break;
          }
          case 16: {
            LeftTime = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// ChangeStyleArg pairs an int32 HairId (field 1) with a nested EyeInfo message (field 2). Unlike
  /// the int fields, Eye can be null, and null is what marks the field as absent.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ChangeStyleArg : pb::IMessage<ChangeStyleArg> {
    private static readonly pb::MessageParser<ChangeStyleArg> _parser = new pb::MessageParser<ChangeStyleArg>(() => new ChangeStyleArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ChangeStyleArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcRoleReflection.Descriptor.MessageTypes[89]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ChangeStyleArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ChangeStyleArg(ChangeStyleArg other) : this() {
      hairId_ = other.hairId_;
      // Cloning the nested EyeInfo keeps the copy from sharing a mutable sub-message with the
      // source; a null Eye stays null.
      Eye = other.eye_ != null ? other.Eye.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ChangeStyleArg Clone() {
      return new ChangeStyleArg(this);
    }

    /// <summary>Field number for the "hair_id" field.</summary>
    public const int HairIdFieldNumber = 1;
    private int hairId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int HairId {
      get { return hairId_; }
      set {
        hairId_ = value;
      }
    }

    /// <summary>Field number for the "eye" field.</summary>
    public const int EyeFieldNumber = 2;
    /// <summary>
    /// The setter stores the reference it is given, so a caller that assigns an EyeInfo and then
    /// keeps changing it also changes this message.
    /// </summary>
    private global::TALNEVEX.EyeInfo eye_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.EyeInfo Eye {
      get { return eye_; }
      set {
        eye_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as ChangeStyleArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ChangeStyleArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (HairId != other.HairId) return false;
      // object.Equals treats two null Eyes as equal and a null against a non-null as unequal;
      // otherwise it defers to EyeInfo's own Equals.
      if (!object.Equals(Eye, other.Eye)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (HairId != 0) hash ^= HairId.GetHashCode();
      // Presence, not content, decides whether Eye contributes, so an empty but non-null EyeInfo
      // still mixes its hash in.
      if (eye_ != null) hash ^= Eye.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (HairId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(HairId);
      }
      // Eye is written whenever it is non-null, even if every field inside it is default; that
      // case encodes as tag 18 followed by a zero length.
      if (eye_ != null) {
        // Tag 18 is field 2 with wire type 2 (length-delimited). WriteMessage writes the nested
        // message's length before its bytes.
        output.WriteRawTag(18);
        output.WriteMessage(Eye);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (HairId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HairId);
      }
      if (eye_ != null) {
        // ComputeMessageSize counts the length prefix as well as the body. For example, a 5-byte
        // EyeInfo adds 1 tag byte + 1 length byte + 5 = 7.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Eye);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ChangeStyleArg other) {
      if (other == null) {
        return;
      }
      if (other.HairId != 0) {
        HairId = other.HairId;
      }
      // A non-null source Eye is merged into the existing one field by field rather than replacing
      // it. An empty EyeInfo is created first when this side has none.
      if (other.eye_ != null) {
        if (eye_ == null) {
          eye_ = new global::TALNEVEX.EyeInfo();
        }
        Eye.MergeFrom(other.Eye);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            HairId = input.ReadInt32();
            break;
          }
          case 18: {
            // Repeated occurrences of field 2 merge into the same EyeInfo instance, as protobuf
            // does for embedded messages, instead of the last occurrence replacing earlier ones.
            if (eye_ == null) {
              eye_ = new global::TALNEVEX.EyeInfo();
            }
            input.ReadMessage(eye_);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// ChangeStyleRes reports the outcome of a style change as a single ErrorCode in field 1.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ChangeStyleRes : pb::IMessage<ChangeStyleRes> {
    private static readonly pb::MessageParser<ChangeStyleRes> _parser = new pb::MessageParser<ChangeStyleRes>(() => new ChangeStyleRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ChangeStyleRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcRoleReflection.Descriptor.MessageTypes[90]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ChangeStyleRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ChangeStyleRes(ChangeStyleRes other) : this() {
      // ErrorCode is an enum, so copying the field copies the value outright.
      result_ = other.result_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ChangeStyleRes Clone() {
      return new ChangeStyleRes(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// The field starts at ErrSuccess, which every method here treats as the default, so a success
    /// reply has an empty body.
    /// </summary>
    private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as ChangeStyleRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ChangeStyleRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Result is mixed in only when it is not ErrSuccess, so every success reply hashes to 1.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        // The enum goes out as its int value, encoded as a varint just like an int32.
        output.WriteEnum((int) Result);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        // This uses the same default test as WriteTo, so the size of a success reply is 0.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ChangeStyleRes other) {
      if (other == null) {
        return;
      }
      // A source holding ErrSuccess cannot overwrite an error already stored here, because success
      // is the default and is skipped.
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The raw int is cast straight to ErrorCode, so a number with no named member is kept
            // as that number rather than rejected. Writing result_ directly has the same effect as
            // the setter, which does nothing else.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// FashionLevelChangeData holds two int32 values, PreLevel (field 1) and NewLevel (field 2).
  /// Nothing here relates them, so any pair is accepted, including NewLevel below or equal to
  /// PreLevel.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class FashionLevelChangeData : pb::IMessage<FashionLevelChangeData> {
    private static readonly pb::MessageParser<FashionLevelChangeData> _parser = new pb::MessageParser<FashionLevelChangeData>(() => new FashionLevelChangeData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<FashionLevelChangeData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcRoleReflection.Descriptor.MessageTypes[91]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public FashionLevelChangeData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public FashionLevelChangeData(FashionLevelChangeData other) : this() {
      // This is a plain value copy of both levels; no nested messages are involved.
      preLevel_ = other.preLevel_;
      newLevel_ = other.newLevel_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public FashionLevelChangeData Clone() {
      return new FashionLevelChangeData(this);
    }

    /// <summary>Field number for the "preLevel" field.</summary>
    public const int PreLevelFieldNumber = 1;
    private int preLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int PreLevel {
      get { return preLevel_; }
      set {
        preLevel_ = value;
      }
    }

    /// <summary>Field number for the "newLevel" field.</summary>
    public const int NewLevelFieldNumber = 2;
    private int newLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int NewLevel {
      get { return newLevel_; }
      set {
        newLevel_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as FashionLevelChangeData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(FashionLevelChangeData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Each level is compared on its own, so swapping PreLevel and NewLevel gives an unequal
      // message.
      if (PreLevel != other.PreLevel) return false;
      if (NewLevel != other.NewLevel) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Swapped levels hash the same, because XOR ignores order. For example, PreLevel 2 and
      // NewLevel 3 give 1^2^3 = 0, and so do 3 and 2.
      if (PreLevel != 0) hash ^= PreLevel.GetHashCode();
      if (NewLevel != 0) hash ^= NewLevel.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // A level of 0 is left out of the output and reads back as 0, so it cannot be told apart
      // from a missing level.
      if (PreLevel != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PreLevel);
      }
      if (NewLevel != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(NewLevel);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // Small levels cost 2 bytes each, e.g. PreLevel 5 is 1 tag byte + 1 varint byte; from 128
      // the varint grows to 2 bytes.
      if (PreLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PreLevel);
      }
      if (NewLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NewLevel);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(FashionLevelChangeData other) {
      if (other == null) {
        return;
      }
      // Merging keeps any level whose incoming value is 0, so a partial message can update just
      // one of the pair.
      if (other.PreLevel != 0) {
        PreLevel = other.PreLevel;
      }
      if (other.NewLevel != 0) {
        NewLevel = other.NewLevel;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // Negative levels round-trip unchanged as int32, though each is carried as a ten-byte
            // varint.
            PreLevel = input.ReadInt32();
            break;
          }
          case 16: {
            NewLevel = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// PostcardOneChapterAwardArg carries a single int32, ChapterId, in field 1.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PostcardOneChapterAwardArg : pb::IMessage<PostcardOneChapterAwardArg> {
    private static readonly pb::MessageParser<PostcardOneChapterAwardArg> _parser = new pb::MessageParser<PostcardOneChapterAwardArg>(() => new PostcardOneChapterAwardArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<PostcardOneChapterAwardArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcRoleReflection.Descriptor.MessageTypes[92]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PostcardOneChapterAwardArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PostcardOneChapterAwardArg(PostcardOneChapterAwardArg other) : this() {
      // One value-type field is copied, so the clone shares nothing with the source.
      chapterId_ = other.chapterId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PostcardOneChapterAwardArg Clone() {
      return new PostcardOneChapterAwardArg(this);
    }

    /// <summary>Field number for the "chapterId" field.</summary>
    public const int ChapterIdFieldNumber = 1;
    private int chapterId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int ChapterId {
      get { return chapterId_; }
      set {
        chapterId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as PostcardOneChapterAwardArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(PostcardOneChapterAwardArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With a single field, equality is just ChapterId equality.
      if (ChapterId != other.ChapterId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // An empty message and one with ChapterId 0 both hash to 1 and compare equal.
      if (ChapterId != 0) hash ^= ChapterId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // ChapterId 0 produces an empty message, so a receiver sees the same bytes as if no chapter
      // were given.
      if (ChapterId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ChapterId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (ChapterId != 0) {
        // For example, ChapterId 5 costs 1 + 1 = 2 bytes, and ChapterId 200 costs 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChapterId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(PostcardOneChapterAwardArg other) {
      if (other == null) {
        return;
      }
      // A source with ChapterId 0 leaves the current ChapterId as it is.
      if (other.ChapterId != 0) {
        ChapterId = other.ChapterId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // If field 1 appears twice, the second ChapterId wins.
            ChapterId = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// PostcardOneChapterAwardRes has the same shape as ChangeStyleRes: one ErrorCode in field 1,
  /// defaulting to ErrSuccess.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PostcardOneChapterAwardRes : pb::IMessage<PostcardOneChapterAwardRes> {
    private static readonly pb::MessageParser<PostcardOneChapterAwardRes> _parser = new pb::MessageParser<PostcardOneChapterAwardRes>(() => new PostcardOneChapterAwardRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<PostcardOneChapterAwardRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcRoleReflection.Descriptor.MessageTypes[93]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PostcardOneChapterAwardRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PostcardOneChapterAwardRes(PostcardOneChapterAwardRes other) : this() {
      result_ = other.result_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PostcardOneChapterAwardRes Clone() {
      return new PostcardOneChapterAwardRes(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// The default is ErrSuccess, so an empty or missing reply body reads as success.
    /// </summary>
    private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as PostcardOneChapterAwardRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(PostcardOneChapterAwardRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // A success reply hashes to 1, like an empty instance.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        // This is reached only for non-success codes; success replies go out with no bytes at all.
        output.WriteEnum((int) Result);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        // The byte count matches WriteTo: 0 for success, otherwise 1 tag byte plus the varint size
        // of the enum's int value.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(PostcardOneChapterAwardRes other) {
      if (other == null) {
        return;
      }
      // Merging a success reply into one that holds an error keeps the error.
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // As in ChangeStyleRes, an unnamed enum value is kept as its raw number.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
        }
      }
    }
  }
}
#endregion

#endregion Designer generated code
