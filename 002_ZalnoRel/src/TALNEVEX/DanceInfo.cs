/*
 * Holds two protocol buffer message types for dance data. DanceActionInfo carries eight scalar
 * settings and a repeated list of PBint32 messages. SetLoopDanceRes pairs an optional
 * DanceGroupInfo with an ErrorCode result. Each type is filled by its static Parser through
 * MergeFrom(CodedInputStream) and written by WriteTo, and CalculateSize predicts WriteTo's byte
 * count. Scalar and message fields left at their default (zero, false, null, ErrSuccess) are not
 * written, hashed or copied by MergeFrom, so after a round trip a default field and an absent
 * field look the same.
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
  /// * 跳舞动作Info
  /// </summary>
  public sealed class DanceActionInfo : pb::IMessage<DanceActionInfo> {
    /// <summary>
    /// One parser serves every caller, and its factory builds a fresh, empty DanceActionInfo for
    /// each parse, so parsed messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<DanceActionInfo> _parser = new pb::MessageParser<DanceActionInfo>(() => new DanceActionInfo());
    /// <summary>
    /// Tag 26 is field 3 with wire type 2 (length-delimited), so each PBint32 element goes out as
    /// its own tagged, length-prefixed entry. Writing, sizing and reading all use this one codec so
    /// that the three stay in step.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PBint32> _repeated_loopActionList_codec
        = pb::FieldCodec.ForMessage(26, global::TALNEVEX.PBint32.Parser);
    /// <summary>
    /// The reference is read-only, so callers change the list's contents through LoopActionList but
    /// cannot swap the list itself; only the copy constructor replaces it.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.PBint32> loopActionList_ = new pbc::RepeatedField<global::TALNEVEX.PBint32>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<DanceActionInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // The index is this message's position in the reflection descriptor's message list, and it
      // must follow any change to that list's order or reflection reports the wrong type.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[163]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DanceActionInfo() {
    }

    /// <summary>
    /// Scalars are copied by value and the repeated list is cloned, so adding or removing entries
    /// on the copy leaves the original's list unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DanceActionInfo(DanceActionInfo other) : this() {
      length_ = other.length_;
      index_ = other.index_;
      loopActionList_ = other.loopActionList_.Clone();
      isLoop_ = other.isLoop_;
      bgmIndex_ = other.bgmIndex_;
      bgmDuration_ = other.bgmDuration_;
      nthBgm_ = other.nthBgm_;
      isStop_ = other.isStop_;
      danceActionGroupIndex_ = other.danceActionGroupIndex_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DanceActionInfo Clone() {
      return new DanceActionInfo(this);
    }

    /// <summary>Field number for the "Length" field.</summary>
    public const int LengthFieldNumber = 1;
    private int length_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Length {
      get { return length_; }
      set {
        length_ = value;
      }
    }

    /// <summary>Field number for the "Index" field.</summary>
    public const int IndexFieldNumber = 2;
    private int index_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Index {
      get { return index_; }
      set {
        index_ = value;
      }
    }

    /// <summary>Field number for the "LoopActionList" field.</summary>
    public const int LoopActionListFieldNumber = 3;
    /// <summary>
    /// There is no setter, so contents are changed with Clear and Add on the returned list, and the
    /// list itself is never null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.PBint32> LoopActionList {
      get { return loopActionList_; }
    }

    /// <summary>Field number for the "IsLoop" field.</summary>
    public const int IsLoopFieldNumber = 4;
    private bool isLoop_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsLoop {
      get { return isLoop_; }
      set {
        isLoop_ = value;
      }
    }

    /// <summary>Field number for the "BgmIndex" field.</summary>
    public const int BgmIndexFieldNumber = 5;
    private int bgmIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int BgmIndex {
      get { return bgmIndex_; }
      set {
        bgmIndex_ = value;
      }
    }

    /// <summary>Field number for the "BgmDuration" field.</summary>
    public const int BgmDurationFieldNumber = 6;
    /// <summary>
    /// Stored as a 32-bit float and written as a fixed four-byte value under tag 53, not as a
    /// varint.
    /// </summary>
    private float bgmDuration_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public float BgmDuration {
      get { return bgmDuration_; }
      set {
        bgmDuration_ = value;
      }
    }

    /// <summary>Field number for the "NthBgm" field.</summary>
    public const int NthBgmFieldNumber = 7;
    private int nthBgm_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int NthBgm {
      get { return nthBgm_; }
      set {
        nthBgm_ = value;
      }
    }

    /// <summary>Field number for the "IsStop" field.</summary>
    public const int IsStopFieldNumber = 8;
    private bool isStop_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsStop {
      get { return isStop_; }
      set {
        isStop_ = value;
      }
    }

    /// <summary>Field number for the "DanceActionGroupIndex" field.</summary>
    public const int DanceActionGroupIndexFieldNumber = 9;
    private int danceActionGroupIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int DanceActionGroupIndex {
      get { return danceActionGroupIndex_; }
      set {
        danceActionGroupIndex_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as DanceActionInfo);
    }

    /// <summary>
    /// Compares field by field and stops at the first difference; the list comparison checks count
    /// and elements in order, so the same entries in a different order make the messages unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(DanceActionInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Length != other.Length) return false;
      if (Index != other.Index) return false;
      if(!loopActionList_.Equals(other.loopActionList_)) return false;
      if (IsLoop != other.IsLoop) return false;
      if (BgmIndex != other.BgmIndex) return false;
      if (BgmDuration != other.BgmDuration) return false;
      if (NthBgm != other.NthBgm) return false;
      if (IsStop != other.IsStop) return false;
      if (DanceActionGroupIndex != other.DanceActionGroupIndex) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default scalars, so messages that Equals treats as equal
      // get the same hash; the list's hash is mixed in whether or not it is empty.
      int hash = 1;
      if (Length != 0) hash ^= Length.GetHashCode();
      if (Index != 0) hash ^= Index.GetHashCode();
      hash ^= loopActionList_.GetHashCode();
      if (IsLoop != false) hash ^= IsLoop.GetHashCode();
      if (BgmIndex != 0) hash ^= BgmIndex.GetHashCode();
      if (BgmDuration != 0F) hash ^= BgmDuration.GetHashCode();
      if (NthBgm != 0) hash ^= NthBgm.GetHashCode();
      if (IsStop != false) hash ^= IsStop.GetHashCode();
      if (DanceActionGroupIndex != 0) hash ^= DanceActionGroupIndex.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Returns a JSON rendering for logs and debugging output.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields go out in field-number order and only when non-default, so a message with every
      // field at default writes zero bytes. Each raw tag is (field number << 3) | wire type;
      // Length is field 1 as a varint, so (1 << 3) | 0 = 8.
      if (Length != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Length);
      }
      if (Index != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Index);
      }
      // Writes nothing for an empty list, otherwise one tag 26 entry per element.
      loopActionList_.WriteTo(output, _repeated_loopActionList_codec);
      if (IsLoop != false) {
        output.WriteRawTag(32);
        output.WriteBool(IsLoop);
      }
      if (BgmIndex != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(BgmIndex);
      }
      if (BgmDuration != 0F) {
        output.WriteRawTag(53);
        output.WriteFloat(BgmDuration);
      }
      if (NthBgm != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(NthBgm);
      }
      if (IsStop != false) {
        output.WriteRawTag(64);
        output.WriteBool(IsStop);
      }
      if (DanceActionGroupIndex != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(DanceActionGroupIndex);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Must match WriteTo byte for byte, and every tag costs one byte because all field numbers
      // are 15 or below. Example: Length = 300 needs a two-byte varint, adding 1 + 2 = 3. A
      // negative int32 is sign-extended and costs ten varint bytes plus the tag.
      int size = 0;
      if (Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Length);
      }
      if (Index != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Index);
      }
      size += loopActionList_.CalculateSize(_repeated_loopActionList_codec);
      if (IsLoop != false) {
        // A bool is always one varint byte after its one-byte tag.
        size += 1 + 1;
      }
      if (BgmIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BgmIndex);
      }
      if (BgmDuration != 0F) {
        // A float is fixed width, four bytes whatever its value.
        size += 1 + 4;
      }
      if (NthBgm != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NthBgm);
      }
      if (IsStop != false) {
        size += 1 + 1;
      }
      if (DanceActionGroupIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DanceActionGroupIndex);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(DanceActionInfo other) {
      // A null source is ignored rather than rejected.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge can never reset a field to 0 or false; to
      // clear a field, set it directly.
      if (other.Length != 0) {
        Length = other.Length;
      }
      if (other.Index != 0) {
        Index = other.Index;
      }
      // Appends the other message's entries after the existing ones instead of replacing them, so
      // merging the same source twice duplicates its entries.
      loopActionList_.Add(other.loopActionList_);
      if (other.IsLoop != false) {
        IsLoop = other.IsLoop;
      }
      if (other.BgmIndex != 0) {
        BgmIndex = other.BgmIndex;
      }
      if (other.BgmDuration != 0F) {
        BgmDuration = other.BgmDuration;
      }
      if (other.NthBgm != 0) {
        NthBgm = other.NthBgm;
      }
      if (other.IsStop != false) {
        IsStop = other.IsStop;
      }
      if (other.DanceActionGroupIndex != 0) {
        DanceActionGroupIndex = other.DanceActionGroupIndex;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current nested message, which ends the
      // loop. If a scalar tag appears twice, the later value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this class does not know are skipped and discarded, so they are absent if the
            // message is written again.
            input.SkipLastField();
            break;
          case 8: {
            Length = input.ReadInt32();
            break;
          }
          case 16: {
            Index = input.ReadInt32();
            break;
          }
          case 26: {
            // Each tag 26 appends one more element to whatever the list already holds.
            loopActionList_.AddEntriesFrom(input, _repeated_loopActionList_codec);
            break;
          }
          case 32: {
            IsLoop = input.ReadBool();
            break;
          }
          case 40: {
            BgmIndex = input.ReadInt32();
            break;
          }
          // Tag 53 is field 6 with wire type 5 (fixed 32-bit), matching the four bytes that
          // CalculateSize counts.
          case 53: {
            BgmDuration = input.ReadFloat();
            break;
          }
          case 56: {
            NthBgm = input.ReadInt32();
            break;
          }
          case 64: {
            IsStop = input.ReadBool();
            break;
          }
          case 72: {
            DanceActionGroupIndex = input.ReadInt32();
            break;
          }
        }
      }
    }

  }
  /// <summary>
  /// * 设置舞蹈循环动作返回
  /// </summary>
  public sealed class SetLoopDanceRes : pb::IMessage<SetLoopDanceRes> {
    /// <summary>
    /// Each parse gets a fresh SetLoopDanceRes, with LoopInfo null and Result at ErrSuccess.
    /// </summary>
    private static readonly pb::MessageParser<SetLoopDanceRes> _parser = new pb::MessageParser<SetLoopDanceRes>(() => new SetLoopDanceRes());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<SetLoopDanceRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[164]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SetLoopDanceRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SetLoopDanceRes(SetLoopDanceRes other) : this() {
      // The nested DanceGroupInfo is cloned so the copy can change without altering the original;
      // a null LoopInfo stays null.
      LoopInfo = other.loopInfo_ != null ? other.LoopInfo.Clone() : null;
      result_ = other.result_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SetLoopDanceRes Clone() {
      return new SetLoopDanceRes(this);
    }

    /// <summary>Field number for the "LoopInfo" field.</summary>
    public const int LoopInfoFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent, and it is written, hashed and merged only when set.
    /// </summary>
    private global::TALNEVEX.DanceGroupInfo loopInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.DanceGroupInfo LoopInfo {
      get { return loopInfo_; }
      set {
        loopInfo_ = value;
      }
    }

    /// <summary>Field number for the "Result" field.</summary>
    public const int ResultFieldNumber = 2;
    /// <summary>
    /// Defaults to ErrSuccess, which is never written, so a reply with no Result field reads back
    /// as success.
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
      return Equals(other as SetLoopDanceRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(SetLoopDanceRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals counts two null LoopInfo values as equal and one null as unequal before it
      // calls DanceGroupInfo.Equals.
      if (!object.Equals(LoopInfo, other.LoopInfo)) return false;
      if (Result != other.Result) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (loopInfo_ != null) hash ^= LoopInfo.GetHashCode();
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 10 is field 1 with wire type 2, and WriteMessage writes the nested message's length
      // and then its bytes.
      if (loopInfo_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(LoopInfo);
      }
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(16);
        // An enum goes on the wire as its int value, and the cast keeps any number, including ones
        // ErrorCode does not name.
        output.WriteEnum((int) Result);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (loopInfo_ != null) {
        // Counts the tag, the length prefix and the nested message's own size, which
        // ComputeMessageSize gets from LoopInfo.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LoopInfo);
      }
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(SetLoopDanceRes other) {
      if (other == null) {
        return;
      }
      // A set LoopInfo is merged into the existing one instead of replacing it, and a new
      // DanceGroupInfo is created first when none exists.
      if (other.loopInfo_ != null) {
        if (loopInfo_ == null) {
          LoopInfo = new global::TALNEVEX.DanceGroupInfo();
        }
        LoopInfo.MergeFrom(other.LoopInfo);
      }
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
          case 10: {
            // Reading into the existing LoopInfo means a second tag 10 in the same input merges
            // into the first rather than overwriting it.
            if (loopInfo_ == null) {
              LoopInfo = new global::TALNEVEX.DanceGroupInfo();
            }
            input.ReadMessage(LoopInfo);
            break;
          }
          case 16: {
            // Assigned straight to the field, and a numeric value with no ErrorCode name is kept
            // through the cast rather than rejected.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
