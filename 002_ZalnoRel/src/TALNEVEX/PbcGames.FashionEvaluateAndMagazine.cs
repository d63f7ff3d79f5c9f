/*
 * Defines five Protocol Buffers message types for evaluating an outfit and for requesting and
 * returning a numbered fashion magazine issue and its photo data. Each type converts between its
 * fields and the protobuf wire format. WriteTo and CalculateSize must skip exactly the same fields
 * so that the size matches the bytes written. MergeFrom(CodedInputStream) reads tags until the
 * input ends. MergeFrom(other) overlays only non-default scalars and appends repeated entries.
 * Descriptor lookups all index into the shared PbcGamesReflection descriptor, so each index must
 * match the order in which messages are declared there.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {
  #region Messages

  /// <summary>
  ///评价请求
  /// </summary>
  public sealed class EvaluateFashionArg : pb::IMessage<EvaluateFashionArg> {
    /// <summary>
    /// Shared parser for this type. Its factory supplies an empty instance for each parse, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<EvaluateFashionArg> _parser = new pb::MessageParser<EvaluateFashionArg>(() => new EvaluateFashionArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EvaluateFashionArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 selects the third message type declared in the shared file descriptor. If messages
      // are reordered in the schema, this index and the matching ones in the other classes must
      // shift with it.
      get { return global::TALNEVEX.PbcGamesReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EvaluateFashionArg() {
    }

    /// <summary>
    /// The message has no fields, so a copy has nothing to carry over and is just a new empty
    /// instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EvaluateFashionArg(EvaluateFashionArg other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EvaluateFashionArg Clone() {
      return new EvaluateFashionArg(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The "as" cast yields null for any object of another type, so the typed overload below
      // returns false for it.
      return Equals(other as EvaluateFashionArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EvaluateFashionArg other) {
      // With no fields to compare, every non-null instance of this type counts as equal to every
      // other.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash is the constant 1 because all instances are equal. This matches the Equals result
      // above.
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Nothing is written, so a serialized instance is zero bytes long, as CalculateSize reports.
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
    public void MergeFrom(EvaluateFashionArg other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Every tag here is unknown,
      // so SkipLastField steps over its payload and the data is dropped rather than kept.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  /// <summary>
  ///评价结果
  /// </summary>
  public sealed class EvaluateFashionRes : pb::IMessage<EvaluateFashionRes> {
    /// <summary>
    /// Parser for the reply that carries the outcome code, the score, the maximum score and an
    /// integer update flag.
    /// </summary>
    private static readonly pb::MessageParser<EvaluateFashionRes> _parser = new pb::MessageParser<EvaluateFashionRes>(() => new EvaluateFashionRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EvaluateFashionRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGamesReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EvaluateFashionRes() {
    }

    /// <summary>
    /// All four fields are enums or ints, so copying them field by field gives a fully independent
    /// copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EvaluateFashionRes(EvaluateFashionRes other) : this() {
      result_ = other.result_;
      score_ = other.score_;
      maxScore_ = other.maxScore_;
      hasUpdate_ = other.hasUpdate_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EvaluateFashionRes Clone() {
      return new EvaluateFashionRes(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// ErrSuccess is the default. Because WriteTo skips default values, a successful result adds no
    /// bytes to the message.
    /// </summary>
    private ErrorCode result_ = ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "score" field.</summary>
    public const int ScoreFieldNumber = 2;
    /// <summary>
    /// Default 0. A score of 0 is not serialized, so the receiver cannot tell an explicit 0 from a
    /// missing score.
    /// </summary>
    private int score_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Score {
      get { return score_; }
      set {
        score_ = value;
      }
    }

    /// <summary>Field number for the "max_score" field.</summary>
    public const int MaxScoreFieldNumber = 3;
    private int maxScore_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxScore {
      get { return maxScore_; }
      set {
        maxScore_ = value;
      }
    }

    /// <summary>Field number for the "has_update" field.</summary>
    public const int HasUpdateFieldNumber = 4;
    /// <summary>
    /// Held as an int rather than a bool. Any non-zero value is serialized and 0 is omitted.
    /// </summary>
    private int hasUpdate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HasUpdate {
      get { return hasUpdate_; }
      set {
        hasUpdate_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as EvaluateFashionRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EvaluateFashionRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared one by one in declaration order, and the first difference returns
      // false.
      if (Result != other.Result) return false;
      if (Score != other.Score) return false;
      if (MaxScore != other.MaxScore) return false;
      if (HasUpdate != other.HasUpdate) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-default fields are XORed in, so an empty message hashes to 1, and equal messages
      // always produce equal hashes.
      if (Result != ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      if (Score != 0) hash ^= Score.GetHashCode();
      if (MaxScore != 0) hash ^= MaxScore.GetHashCode();
      if (HasUpdate != 0) hash ^= HasUpdate.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 with wire type 0 (varint), since 1 << 3 | 0 = 8. The tags 16, 24 and 32
      // below follow the same rule for fields 2 to 4.
      if (Result != ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
      if (Score != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Score);
      }
      if (MaxScore != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(MaxScore);
      }
      if (HasUpdate != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(HasUpdate);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Result != ErrorCode.ErrSuccess) {
        // Each field costs one tag byte plus its varint length. For example, Score = 300 encodes
        // as two bytes, so it adds 3. A negative int32 takes 10 varint bytes, so it adds 11.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (Score != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Score);
      }
      if (MaxScore != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxScore);
      }
      if (HasUpdate != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HasUpdate);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EvaluateFashionRes other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite this instance. Merging cannot reset a field back to
      // ErrSuccess or 0; assign the property directly to do that.
      if (other.Result != ErrorCode.ErrSuccess) {
        Result = other.Result;
      }
      if (other.Score != 0) {
        Score = other.Score;
      }
      if (other.MaxScore != 0) {
        MaxScore = other.MaxScore;
      }
      if (other.HasUpdate != 0) {
        HasUpdate = other.HasUpdate;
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
          // The enum is written straight to the field. A C# cast keeps values that ErrorCode does
          // not name, so a newer code survives a round trip as its raw number.
          case 8: {
            result_ = (ErrorCode) input.ReadEnum();
            break;
          }
          // If a tag repeats in the input, the later value replaces the earlier one, because each
          // read assigns rather than accumulates.
          case 16: {
            Score = input.ReadInt32();
            break;
          }
          case 24: {
            MaxScore = input.ReadInt32();
            break;
          }
          case 32: {
            HasUpdate = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///时装杂志
  /// </summary>
  public sealed class FashionMagazineArg : pb::IMessage<FashionMagazineArg> {
    /// <summary>
    /// Parser for the request that names which magazine issue is wanted through Round.
    /// </summary>
    private static readonly pb::MessageParser<FashionMagazineArg> _parser = new pb::MessageParser<FashionMagazineArg>(() => new FashionMagazineArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FashionMagazineArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGamesReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FashionMagazineArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FashionMagazineArg(FashionMagazineArg other) : this() {
      // Round is the only field, so this copies the entire request.
      round_ = other.round_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FashionMagazineArg Clone() {
      return new FashionMagazineArg(this);
    }

    /// <summary>Field number for the "round" field.</summary>
    public const int RoundFieldNumber = 1;
    /// <summary>
    /// Holds the issue number. 0 is the default and is never put on the wire, so a request for
    /// issue 0 is the same as an empty request.
    /// </summary>
    private int round_;
    /// <summary>
    ///第几期
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Round {
      get { return round_; }
      set {
        round_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as FashionMagazineArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FashionMagazineArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Round != other.Round) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Round != 0) hash ^= Round.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 as a varint. An empty request, with Round 0, serializes to zero bytes.
      if (Round != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Round);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Round != 0) {
        // For example, Round = 5 fits in one varint byte, so the size is 2. Round = 200 needs two
        // varint bytes, so the size is 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Round);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FashionMagazineArg other) {
      if (other == null) {
        return;
      }
      // A zero Round in the other message leaves this instance's Round unchanged.
      if (other.Round != 0) {
        Round = other.Round;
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
          // Any other tag in the input is skipped by the default branch rather than failing the
          // parse.
          case 8: {
            Round = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///时装杂志List
  /// </summary>
  public sealed class FashionMagazineRes : pb::IMessage<FashionMagazineRes> {
    /// <summary>
    /// Parser for the magazine reply, which carries a list of 64-bit values wrapped as messages,
    /// the outcome code, the theme and the issue number.
    /// </summary>
    private static readonly pb::MessageParser<FashionMagazineRes> _parser = new pb::MessageParser<FashionMagazineRes>(() => new FashionMagazineRes());
    /// <summary>
    /// The list is readonly and created once with the message. Callers fill it through Ranks rather
    /// than by replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.PBuint64> ranks_ = new pbc::RepeatedField<global::TALNEVEX.PBuint64>();
    /// <summary>
    /// Codec tag 10 is field 1 with wire type 2 (length-delimited). Each PBuint64 element is
    /// written as its own tagged, length-prefixed entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PBuint64> _repeated_ranks_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.PBuint64.Parser);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FashionMagazineRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGamesReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FashionMagazineRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FashionMagazineRes(FashionMagazineRes other) : this() {
      // Cloning the repeated field copies the list, and for message elements also copies each
      // element. Changes to the copy's Ranks therefore do not reach the source.
      ranks_ = other.ranks_.Clone();
      result_ = other.result_;
      // Theme and Round are value types, so plain assignment is enough for them.
      theme_ = other.theme_;
      round_ = other.round_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FashionMagazineRes Clone() {
      return new FashionMagazineRes(this);
    }

    /// <summary>Field number for the "ranks" field.</summary>
    public const int RanksFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.PBuint64> Ranks {
      get { return ranks_; }
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 2;
    private ErrorCode result_ = ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "theme" field.</summary>
    public const int ThemeFieldNumber = 3;
    /// <summary>
    /// KFashionThemeNone is the default and is omitted on the wire, like ErrSuccess for Result.
    /// </summary>
    private global::TALNEVEX.FashionTheme theme_ = global::TALNEVEX.FashionTheme.KFashionThemeNone;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.FashionTheme Theme {
      get { return theme_; }
      set {
        theme_ = value;
      }
    }

    /// <summary>Field number for the "round" field.</summary>
    public const int RoundFieldNumber = 4;
    private int round_;
    /// <summary>
    ///第几期
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Round {
      get { return round_; }
      set {
        round_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as FashionMagazineRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FashionMagazineRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality requires the same count and equal elements in the same order, so
      // the same entries in another order are unequal.
      if(!ranks_.Equals(other.ranks_)) return false;
      if (Result != other.Result) return false;
      if (Theme != other.Theme) return false;
      if (Round != other.Round) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is always mixed in, even when empty, because an empty RepeatedField still
      // gives a stable hash for equal lists.
      hash ^= ranks_.GetHashCode();
      if (Result != ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      if (Theme != global::TALNEVEX.FashionTheme.KFashionThemeNone) hash ^= Theme.GetHashCode();
      if (Round != 0) hash ^= Round.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes one tag-10 entry per element. An empty list writes nothing. The fields then follow
      // in ascending field-number order.
      ranks_.WriteTo(output, _repeated_ranks_codec);
      if (Result != ErrorCode.ErrSuccess) {
        output.WriteRawTag(16);
        output.WriteEnum((int) Result);
      }
      if (Theme != global::TALNEVEX.FashionTheme.KFashionThemeNone) {
        output.WriteRawTag(24);
        output.WriteEnum((int) Theme);
      }
      if (Round != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Round);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // The list size already includes a tag byte and a length prefix for every element, so no
      // extra 1 is added here as it is for scalars.
      size += ranks_.CalculateSize(_repeated_ranks_codec);
      if (Result != ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (Theme != global::TALNEVEX.FashionTheme.KFashionThemeNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Theme);
      }
      if (Round != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Round);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FashionMagazineRes other) {
      if (other == null) {
        return;
      }
      // Entries from the other message are appended after the existing ones rather than replacing
      // them. Merging a message into itself twice duplicates the list.
      ranks_.Add(other.ranks_);
      if (other.Result != ErrorCode.ErrSuccess) {
        Result = other.Result;
      }
      if (other.Theme != global::TALNEVEX.FashionTheme.KFashionThemeNone) {
        Theme = other.Theme;
      }
      if (other.Round != 0) {
        Round = other.Round;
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
          // Each tag-10 entry read adds one element. Entries spread across the input are collected
          // in arrival order.
          case 10: {
            ranks_.AddEntriesFrom(input, _repeated_ranks_codec);
            break;
          }
          case 16: {
            result_ = (ErrorCode) input.ReadEnum();
            break;
          }
          case 24: {
            // The theme cast keeps numbers that FashionTheme does not define, in the same way as
            // the ErrorCode cast above.
            theme_ = (global::TALNEVEX.FashionTheme) input.ReadEnum();
            break;
          }
          case 32: {
            Round = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///发射的时装杂志数据
  /// </summary>
  public sealed class FashionPhotoData : pb::IMessage<FashionPhotoData> {
    /// <summary>
    /// Parser for the photo payload, which holds float, uint32 and string lists wrapped as
    /// messages, an optional outlook sub-message, a role type and a sex.
    /// </summary>
    private static readonly pb::MessageParser<FashionPhotoData> _parser = new pb::MessageParser<FashionPhotoData>(() => new FashionPhotoData());
    /// <summary>
    /// Codec tag 10: field 1, length-delimited, one entry per PBfloat element.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.PBfloat> args_ = new pbc::RepeatedField<global::TALNEVEX.PBfloat>();
    private static readonly pb::FieldCodec<global::TALNEVEX.PBfloat> _repeated_args_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.PBfloat.Parser);
    /// <summary>
    /// Codec tag 26 is field 3 with wire type 2, since 3 &lt;&lt; 3 | 2 = 26.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.PBuint32> equipIds_ = new pbc::RepeatedField<global::TALNEVEX.PBuint32>();
    private static readonly pb::FieldCodec<global::TALNEVEX.PBuint32> _repeated_equipIds_codec
        = pb::FieldCodec.ForMessage(26, global::TALNEVEX.PBuint32.Parser);
    /// <summary>
    /// Codec tag 50 is field 6 with wire type 2, since 6 &lt;&lt; 3 | 2 = 50.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.PBString> action_ = new pbc::RepeatedField<global::TALNEVEX.PBString>();
    private static readonly pb::FieldCodec<global::TALNEVEX.PBString> _repeated_action_codec
        = pb::FieldCodec.ForMessage(50, global::TALNEVEX.PBString.Parser);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FashionPhotoData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGamesReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FashionPhotoData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FashionPhotoData(FashionPhotoData other) : this() {
      // The lists are copied through Clone so that they are not shared. The outlook is copied only
      // when present, and a missing outlook stays null.
      args_ = other.args_.Clone();
      Outlook = other.outlook_ != null ? other.Outlook.Clone() : null;
      equipIds_ = other.equipIds_.Clone();
      type_ = other.type_;
      sex_ = other.sex_;
      action_ = other.action_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FashionPhotoData Clone() {
      return new FashionPhotoData(this);
    }

    /// <summary>Field number for the "args" field.</summary>
    public const int ArgsFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.PBfloat> Args {
      get { return args_; }
    }

    /// <summary>Field number for the "outlook" field.</summary>
    public const int OutlookFieldNumber = 2;
    /// <summary>
    /// Null means the sub-message is absent. It is created lazily by the merge and parse paths
    /// below.
    /// </summary>
    private global::TALNEVEX.MemberOutLook outlook_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.MemberOutLook Outlook {
      get { return outlook_; }
      set {
        outlook_ = value;
      }
    }

    /// <summary>Field number for the "equipIds" field.</summary>
    public const int EquipIdsFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.PBuint32> EquipIds {
      get { return equipIds_; }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 4;
    /// <summary>
    /// RoleNone is the default and is not serialized.
    /// </summary>
    private global::TALNEVEX.RoleType type_ = global::TALNEVEX.RoleType.RoleNone;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.RoleType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "sex" field.</summary>
    public const int SexFieldNumber = 5;
    /// <summary>
    /// The default sex is SexMale, so a male photo omits the field and a reader that sees no sex
    /// field yields SexMale.
    /// </summary>
    private global::TALNEVEX.SexType sex_ = global::TALNEVEX.SexType.SexMale;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.SexType Sex {
      get { return sex_; }
      set {
        sex_ = value;
      }
    }

    /// <summary>Field number for the "action" field.</summary>
    public const int ActionFieldNumber = 6;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.PBString> Action {
      get { return action_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as FashionPhotoData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FashionPhotoData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!args_.Equals(other.args_)) return false;
      // object.Equals treats two null outlooks as equal and a null against a non-null as unequal,
      // and otherwise defers to MemberOutLook.Equals.
      if (!object.Equals(Outlook, other.Outlook)) return false;
      if(!equipIds_.Equals(other.equipIds_)) return false;
      if (Type != other.Type) return false;
      if (Sex != other.Sex) return false;
      if(!action_.Equals(other.action_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= args_.GetHashCode();
      // The outlook hash is added only when present, so a null outlook adds nothing.
      if (outlook_ != null) hash ^= Outlook.GetHashCode();
      hash ^= equipIds_.GetHashCode();
      if (Type != global::TALNEVEX.RoleType.RoleNone) hash ^= Type.GetHashCode();
      if (Sex != global::TALNEVEX.SexType.SexMale) hash ^= Sex.GetHashCode();
      hash ^= action_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      args_.WriteTo(output, _repeated_args_codec);
      // Tag 18 is field 2, length-delimited. WriteMessage writes the sub-message's length and then
      // its bytes, and a null outlook writes nothing.
      if (outlook_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Outlook);
      }
      equipIds_.WriteTo(output, _repeated_equipIds_codec);
      if (Type != global::TALNEVEX.RoleType.RoleNone) {
        output.WriteRawTag(32);
        output.WriteEnum((int) Type);
      }
      // Tag 40 is field 5 as a varint. It is written only for values other than SexMale.
      if (Sex != global::TALNEVEX.SexType.SexMale) {
        output.WriteRawTag(40);
        output.WriteEnum((int) Sex);
      }
      action_.WriteTo(output, _repeated_action_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += args_.CalculateSize(_repeated_args_codec);
      if (outlook_ != null) {
        // ComputeMessageSize counts both the length prefix and the sub-message body, and the 1
        // covers the tag byte.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Outlook);
      }
      size += equipIds_.CalculateSize(_repeated_equipIds_codec);
      if (Type != global::TALNEVEX.RoleType.RoleNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (Sex != global::TALNEVEX.SexType.SexMale) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Sex);
      }
      size += action_.CalculateSize(_repeated_action_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FashionPhotoData other) {
      if (other == null) {
        return;
      }
      args_.Add(other.args_);
      // When both sides have an outlook, the two are merged field by field rather than this one
      // being replaced. A null here is first replaced by an empty outlook so that the merge has a
      // target.
      if (other.outlook_ != null) {
        if (outlook_ == null) {
          outlook_ = new global::TALNEVEX.MemberOutLook();
        }
        Outlook.MergeFrom(other.Outlook);
      }
      equipIds_.Add(other.equipIds_);
      // Type and Sex follow the non-default rule, so merging cannot set Sex back to SexMale.
      if (other.Type != global::TALNEVEX.RoleType.RoleNone) {
        Type = other.Type;
      }
      if (other.Sex != global::TALNEVEX.SexType.SexMale) {
        Sex = other.Sex;
      }
      // The action strings are appended after the existing ones, like the float and id lists.
      action_.Add(other.action_);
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
            args_.AddEntriesFrom(input, _repeated_args_codec);
            break;
          }
          case 18: {
            // Reading a second tag-18 entry merges into the outlook already built rather than
            // replacing it, so split sub-message data combines.
            if (outlook_ == null) {
              outlook_ = new global::TALNEVEX.MemberOutLook();
            }
            input.ReadMessage(outlook_);
            break;
          }
          case 26: {
            equipIds_.AddEntriesFrom(input, _repeated_equipIds_codec);
            break;
          }
          case 32: {
            // The raw enum is stored directly, so role numbers that RoleType does not list are
            // still kept.
            type_ = (global::TALNEVEX.RoleType) input.ReadEnum();
            break;
          }
          case 40: {
            sex_ = (global::TALNEVEX.SexType) input.ReadEnum();
            break;
          }
          // Tag 50 adds one PBString entry per occurrence to the action list.
          case 50: {
            action_.AddEntriesFrom(input, _repeated_action_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
