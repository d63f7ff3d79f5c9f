/*
 * Declares four protobuf messages that share one file descriptor. The first is an achievement
 * entry with a step list, two ulong times and two flags. The others are a byte payload with a
 * separate int length, a request holding one string, and a reply pairing an ErrorCode with a
 * string. Each class has a parser factory, a descriptor found by index, a copy constructor used by
 * Clone, field-by-field Equals and GetHashCode, matching WriteTo and CalculateSize, and two
 * MergeFrom overloads. Fields at their proto3 default (zero, false, empty string or empty bytes)
 * are skipped when writing, sizing, hashing and merging from another message. Achievement is the
 * element type of AchievementRecord's achievements list.
 */
using System;
using Google.Protobuf;
using Google.Protobuf.Collections;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX
{
     /// <summary>
     /// Holds an id, a repeated step list, two ulong values and two flags. WriteTo follows
     /// field-number order, so the step list goes between fields 1 and 3.
     /// </summary>
     public sealed class Achievement : IMessage<Achievement>, IEquatable<Achievement>, IDeepCloneable<Achievement> {
    private static readonly MessageParser<Achievement> _parser = new MessageParser<Achievement>(() => new Achievement());
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static MessageParser<Achievement> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // This index is one past AchievementRecord's 595. Each class in this file reads its own slot
      // of the same message list, so the indexes must stay in step with that list.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[596]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public Achievement() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public Achievement(Achievement other) : this() {
      achievementid_ = other.achievementid_;
      steps_ = other.steps_.Clone();
      finishtime_ = other.finishtime_;
      isfocus_ = other.isfocus_;
      updatetime_ = other.updatetime_;
      isGetReward_ = other.isGetReward_;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public Achievement Clone() {
      return new Achievement(this);
    }

    public const int AchievementidFieldNumber = 1;
    private uint achievementid_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public uint Achievementid {
      get { return achievementid_; }
      set {
        achievementid_ = value;
      }
    }

    public const int StepsFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2, length-delimited, from (2 &lt;&lt; 3) | 2; each step arrives as one
    /// tagged nested message.
    /// </summary>
    private static readonly FieldCodec<global::TALNEVEX.AchievementStepInfo> _repeated_steps_codec
        = FieldCodec.ForMessage(18, global::TALNEVEX.AchievementStepInfo.Parser);
    /// <summary>
    /// The field is readonly and never null; callers add to or clear the list through Steps, but
    /// they cannot swap it out.
    /// </summary>
    private readonly RepeatedField<global::TALNEVEX.AchievementStepInfo> steps_ = new RepeatedField<global::TALNEVEX.AchievementStepInfo>();
    [global::System.Diagnostics.DebuggerNonUserCode]
    public RepeatedField<global::TALNEVEX.AchievementStepInfo> Steps {
      get { return steps_; }
    }

    public const int FinishtimeFieldNumber = 3;
    private ulong finishtime_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public ulong Finishtime {
      get { return finishtime_; }
      set {
        finishtime_ = value;
      }
    }

    public const int IsfocusFieldNumber = 4;
    private bool isfocus_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Isfocus {
      get { return isfocus_; }
      set {
        isfocus_ = value;
      }
    }

    public const int UpdatetimeFieldNumber = 5;
    private ulong updatetime_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public ulong Updatetime {
      get { return updatetime_; }
      set {
        updatetime_ = value;
      }
    }

    public const int IsGetRewardFieldNumber = 6;
    private bool isGetReward_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool IsGetReward {
      get { return isGetReward_; }
      set {
        isGetReward_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as Achievement);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(Achievement other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Steps compare element by element and in order. The ulong and bool fields compare by value,
      // so any single differing field makes the messages unequal.
      if (Achievementid != other.Achievementid) return false;
      if (!steps_.Equals(other.steps_)) return false;
      if (Finishtime != other.Finishtime) return false;
      if (Isfocus != other.Isfocus) return false;
      if (Updatetime != other.Updatetime) return false;
      if (IsGetReward != other.IsGetReward) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      // Fields at their default are left out of the hash, so Isfocus false or Finishtime 0
      // contributes nothing, while Steps always contributes.
      if (Achievementid != 0) hash ^= Achievementid.GetHashCode();
      hash ^= steps_.GetHashCode();
      if (Finishtime != 0UL) hash ^= Finishtime.GetHashCode();
      if (Isfocus != false) hash ^= Isfocus.GetHashCode();
      if (Updatetime != 0UL) hash ^= Updatetime.GetHashCode();
      if (IsGetReward != false) hash ^= IsGetReward.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(CodedOutputStream output) {
      // Tags 8, 24 and 40 are fields 1, 3 and 5 encoded as varints, from (n << 3) | 0. Tags 32 and
      // 48 are the bool fields 4 and 6. For example, Finishtime as field 3 gives 3 << 3 = 24.
      if (Achievementid != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Achievementid);
      }
      steps_.WriteTo(output, _repeated_steps_codec);
      if (Finishtime != 0UL) {
        output.WriteRawTag(24);
        // WriteUInt64 emits an unsigned varint, which takes 1 to 10 bytes depending on magnitude.
        output.WriteUInt64(Finishtime);
      }
      if (Isfocus != false) {
        output.WriteRawTag(32);
        output.WriteBool(Isfocus);
      }
      if (Updatetime != 0UL) {
        output.WriteRawTag(40);
        output.WriteUInt64(Updatetime);
      }
      if (IsGetReward != false) {
        output.WriteRawTag(48);
        output.WriteBool(IsGetReward);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (Achievementid != 0) {
        size += 1 + CodedOutputStream.ComputeUInt32Size(Achievementid);
      }
      // The steps size covers a tag byte, a length prefix and the nested size for each element.
      size += steps_.CalculateSize(_repeated_steps_codec);
      if (Finishtime != 0UL) {
        size += 1 + CodedOutputStream.ComputeUInt64Size(Finishtime);
      }
      if (Isfocus != false) {
        // A true bool costs one tag byte plus one varint byte, so no size helper is called.
        size += 1 + 1;
      }
      if (Updatetime != 0UL) {
        size += 1 + CodedOutputStream.ComputeUInt64Size(Updatetime);
      }
      if (IsGetReward != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(Achievement other) {
      if (other == null) {
        return;
      }
      if (other.Achievementid != 0) {
        Achievementid = other.Achievementid;
      }
      // Steps are appended, not replaced; merging into a non-empty message keeps the existing
      // steps and adds the source's steps after them.
      steps_.Add(other.steps_);
      if (other.Finishtime != 0UL) {
        Finishtime = other.Finishtime;
      }
      // Only true is copied, so a merge can set a flag but can never clear one that is already
      // true here.
      if (other.Isfocus != false) {
        Isfocus = other.Isfocus;
      }
      if (other.Updatetime != 0UL) {
        Updatetime = other.Updatetime;
      }
      if (other.IsGetReward != false) {
        IsGetReward = other.IsGetReward;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(CodedInputStream input) {
      uint tag;
      // The loop runs until ReadTag returns 0 at end of input. A repeated scalar tag overwrites
      // the earlier value, and each tag 18 adds one more step.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and lost; they are not kept for reserialization.
            input.SkipLastField();
            break;
          case 8: {
            Achievementid = input.ReadUInt32();
            break;
          }
          case 18: {
            steps_.AddEntriesFrom(input, _repeated_steps_codec);
            break;
          }
          case 24: {
            Finishtime = input.ReadUInt64();
            break;
          }
          case 32: {
            Isfocus = input.ReadBool();
            break;
          }
          case 40: {
            Updatetime = input.ReadUInt64();
            break;
          }
          case 48: {
            IsGetReward = input.ReadBool();
            break;
          }
        }
      }
    }
    }
    /// <summary>
    /// Carries a byte payload and an int. The code stores, compares and serializes Len
    /// independently of Data.Length.
    /// </summary>
    public sealed class TssSdkAntiData : IMessage<TssSdkAntiData>, IEquatable<TssSdkAntiData>, IDeepCloneable<TssSdkAntiData> {
    private static readonly MessageParser<TssSdkAntiData> _parser = new MessageParser<TssSdkAntiData>(() => new TssSdkAntiData());
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static MessageParser<TssSdkAntiData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[597]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public TssSdkAntiData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public TssSdkAntiData(TssSdkAntiData other) : this() {
      // ByteString is immutable, so sharing the same instance gives an independent copy.
      data_ = other.data_;
      len_ = other.len_;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public TssSdkAntiData Clone() {
      return new TssSdkAntiData(this);
    }

    public const int DataFieldNumber = 1;
    /// <summary>
    /// This field starts as ByteString.Empty, so Data is never null, and the Length checks below
    /// can run without a null test.
    /// </summary>
    private pb::ByteString data_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public pb::ByteString Data {
      get { return data_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps the non-null invariant
        // that the Length checks rely on.
        data_ = ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int LenFieldNumber = 2;
    private int len_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int Len {
      get { return len_; }
      set {
        len_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as TssSdkAntiData);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(TssSdkAntiData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // ByteString's != compares contents, so two separately read payloads with equal bytes are
      // equal.
      if (Data != other.Data) return false;
      if (Len != other.Len) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      // An empty payload and a zero Len leave the hash at 1, which matches a message that writes
      // no bytes.
      if (Data.Length != 0) hash ^= Data.GetHashCode();
      if (Len != 0) hash ^= Len.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(CodedOutputStream output) {
      if (Data.Length != 0) {
        // Tag 10 is field 1 length-delimited, from (1 << 3) | 2, and tag 16 is field 2 as a
        // varint.
        output.WriteRawTag(10);
        output.WriteBytes(Data);
      }
      if (Len != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Len);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (Data.Length != 0) {
        size += 1 + CodedOutputStream.ComputeBytesSize(Data);
      }
      if (Len != 0) {
        // ComputeInt32Size sign-extends negatives to 10 bytes, so Len -1 costs 11 bytes with its
        // tag, while Len 5 costs 2.
        size += 1 + CodedOutputStream.ComputeInt32Size(Len);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(TssSdkAntiData other) {
      if (other == null) {
        return;
      }
      // An empty source payload does not clear the payload here, and a zero source Len does not
      // reset Len.
      if (other.Data.Length != 0) {
        Data = other.Data;
      }
      if (other.Len != 0) {
        Len = other.Len;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag 10 replaces the whole payload; bytes are not concatenated across repeated
            // tags.
            Data = input.ReadBytes();
            break;
          }
          case 16: {
            Len = input.ReadInt32();
            break;
          }
        }
      }
    }
    }
    /// <summary>
    /// Holds one string field, numbered 1.
    /// </summary>
    public sealed class JudgeTextForbidArg : IMessage<JudgeTextForbidArg>, IEquatable<JudgeTextForbidArg>, IDeepCloneable<JudgeTextForbidArg> {
    private static readonly MessageParser<JudgeTextForbidArg> _parser = new MessageParser<JudgeTextForbidArg>(() => new JudgeTextForbidArg());
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static MessageParser<JudgeTextForbidArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[598]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public JudgeTextForbidArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public JudgeTextForbidArg(JudgeTextForbidArg other) : this() {
      text_ = other.text_;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public JudgeTextForbidArg Clone() {
      return new JudgeTextForbidArg(this);
    }

    public const int TextFieldNumber = 1;
    /// <summary>
    /// The field starts as the empty string and the setter rejects null, so Text.Length is always
    /// safe to read.
    /// </summary>
    private string text_ = "";
    [global::System.Diagnostics.DebuggerNonUserCode]
    public string Text {
      get { return text_; }
      set {
        text_ = ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as JudgeTextForbidArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(JudgeTextForbidArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String != is an ordinal, case-sensitive value comparison.
      if (Text != other.Text) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      // Empty text leaves the hash at 1, so every empty-text instance hashes the same.
      if (Text.Length != 0) hash ^= Text.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(CodedOutputStream output) {
      if (Text.Length != 0) {
        output.WriteRawTag(10);
        // WriteString emits a length prefix followed by UTF-8 bytes. ComputeStringSize counts
        // those bytes, so "é" adds 2, not 1.
        output.WriteString(Text);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (Text.Length != 0) {
        size += 1 + CodedOutputStream.ComputeStringSize(Text);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(JudgeTextForbidArg other) {
      if (other == null) {
        return;
      }
      if (other.Text.Length != 0) {
        // Empty source text never overwrites text that is already set here.
        Text = other.Text;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // ReadString decodes UTF-8, and a later tag 10 replaces text read earlier.
            Text = input.ReadString();
            break;
          }
        }
      }
    }
    }
    /// <summary>
    /// Pairs an ErrorCode result (field 1) with a string (field 2).
    /// </summary>
    public sealed class JudgeTextForbidRes : IMessage<JudgeTextForbidRes>, IEquatable<JudgeTextForbidRes>, IDeepCloneable<JudgeTextForbidRes> {
    private static readonly MessageParser<JudgeTextForbidRes> _parser = new MessageParser<JudgeTextForbidRes>(() => new JudgeTextForbidRes());
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static MessageParser<JudgeTextForbidRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[599]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public JudgeTextForbidRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public JudgeTextForbidRes(JudgeTextForbidRes other) : this() {
      result_ = other.result_;
      text_ = other.text_;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public JudgeTextForbidRes Clone() {
      return new JudgeTextForbidRes(this);
    }

    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Writing, sizing, hashing and merging all test Result against 0, so only a nonzero ErrorCode
    /// value reaches the wire or the hash.
    /// </summary>
    private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::TALNEVEX.ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    public const int TextFieldNumber = 2;
    private string text_ = "";
    [global::System.Diagnostics.DebuggerNonUserCode]
    public string Text {
      get { return text_; }
      set {
        text_ = ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as JudgeTextForbidRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(JudgeTextForbidRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (Text != other.Text) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      // Result and Text each join the hash only when non-default, which mirrors WriteTo.
      if (Result != 0) hash ^= Result.GetHashCode();
      if (Text.Length != 0) hash ^= Text.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(CodedOutputStream output) {
      if (Result != 0) {
        output.WriteRawTag(8);
        // The enum is cast to int and written as an int32 varint. ComputeEnumSize sizes the same
        // cast value, so a negative code would take 10 bytes.
        output.WriteEnum((int) Result);
      }
      if (Text.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Text);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (Result != 0) {
        size += 1 + CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (Text.Length != 0) {
        size += 1 + CodedOutputStream.ComputeStringSize(Text);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(JudgeTextForbidRes other) {
      if (other == null) {
        return;
      }
      // A zero Result in the source cannot overwrite a nonzero Result already held here.
      if (other.Result != 0) {
        Result = other.Result;
      }
      if (other.Text.Length != 0) {
        Text = other.Text;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The field is set directly through a cast, so an integer with no named ErrorCode
            // member is stored as is rather than rejected.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 18: {
            // Text goes through the property setter, and a repeated tag 18 keeps only the last
            // string.
            Text = input.ReadString();
            break;
          }
        }
      }
    }
    }
}
