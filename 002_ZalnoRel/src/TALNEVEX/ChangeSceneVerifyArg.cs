/*
 * Carries a scene-change verification request as a protobuf message. It holds a map id, a list of
 * 64-bit role ids, two line numbers, a destination scene id, a nested SceneSwitchData and two
 * flags. WriteTo and CalculateSize visit the fields in the same order and skip any scalar at zero
 * or false and a null Data, so the reported size matches the bytes written.
 * MergeFrom(CodedInputStream) reverses this by dispatching on each wire tag. MergeFrom(other) and
 * the copy constructor combine or duplicate instances: the list is cloned, and Data goes through
 * its own Clone or MergeFrom.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX {
  #region Messages
  /// <summary>
  /// 地图转移时的验证请求GS->MS
  /// </summary>
  public sealed class ChangeSceneVerifyArg : pb::IMessage<ChangeSceneVerifyArg> {
    /// <summary>
    /// One parser is shared by all callers. Its factory makes an empty instance, which
    /// MergeFrom(CodedInputStream) then fills, so Parser.ParseFrom returns a decoded message.
    /// </summary>
    private static readonly pb::MessageParser<ChangeSceneVerifyArg> _parser = new pb::MessageParser<ChangeSceneVerifyArg>(() => new ChangeSceneVerifyArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChangeSceneVerifyArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this message's descriptor by its position in the shared file descriptor's message
      // list; reflection and ToString depend on this entry.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[37]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeSceneVerifyArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeSceneVerifyArg(ChangeSceneVerifyArg other) : this() {
      mapid_ = other.mapid_;
      // Clone gives the copy its own list, so later adds to either message do not appear in the
      // other.
      rolelist_ = other.rolelist_.Clone();
      line_ = other.line_;
      destSceneID_ = other.destSceneID_;
      // A null Data stays null; a present one is replaced by the result of its Clone, assigned
      // through the setter.
      Data = other.data_ != null ? other.Data.Clone() : null;
      isDestCross_ = other.isDestCross_;
      destLine_ = other.destLine_;
      isGM_ = other.isGM_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeSceneVerifyArg Clone() {
      return new ChangeSceneVerifyArg(this);
    }

    /// <summary>Field number for the "mapid" field.</summary>
    public const int MapidFieldNumber = 1;
    private uint mapid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Mapid {
      get { return mapid_; }
      set {
        mapid_ = value;
      }
    }

    /// <summary>Field number for the "rolelist" field.</summary>
    public const int RolelistFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2 (2&lt;&lt;3 | 2), so WriteTo emits all role ids packed
    /// into one length-delimited block rather than one tag per id.
    /// </summary>
    private static readonly pb::FieldCodec<ulong> _repeated_rolelist_codec
        = pb::FieldCodec.ForUInt64(18);
    /// <summary>
    /// The list is readonly and never null; callers change the ids through Rolelist instead of
    /// replacing the list.
    /// </summary>
    private readonly pbc::RepeatedField<ulong> rolelist_ = new pbc::RepeatedField<ulong>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<ulong> Rolelist {
      get { return rolelist_; }
    }

    /// <summary>Field number for the "line" field.</summary>
    public const int LineFieldNumber = 3;
    private uint line_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Line {
      get { return line_; }
      set {
        line_ = value;
      }
    }

    /// <summary>Field number for the "destSceneID" field.</summary>
    public const int DestSceneIDFieldNumber = 4;
    private ulong destSceneID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong DestSceneID {
      get { return destSceneID_; }
      set {
        destSceneID_ = value;
      }
    }

    /// <summary>Field number for the "data" field.</summary>
    public const int DataFieldNumber = 5;
    private global::TALNEVEX.SceneSwitchData data_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.SceneSwitchData Data {
      get { return data_; }
      set {
        data_ = value;
      }
    }

    /// <summary>Field number for the "isDestCross" field.</summary>
    public const int IsDestCrossFieldNumber = 6;
    private bool isDestCross_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsDestCross {
      get { return isDestCross_; }
      set {
        isDestCross_ = value;
      }
    }

    /// <summary>Field number for the "destLine" field.</summary>
    public const int DestLineFieldNumber = 7;
    private uint destLine_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint DestLine {
      get { return destLine_; }
      set {
        destLine_ = value;
      }
    }

    /// <summary>Field number for the "isGM" field.</summary>
    public const int IsGMFieldNumber = 8;
    private bool isGM_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsGM {
      get { return isGM_; }
      set {
        isGM_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The 'as' cast turns any object that is not a ChangeSceneVerifyArg into null, which the
      // typed overload rejects.
      return Equals(other as ChangeSceneVerifyArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChangeSceneVerifyArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Mapid != other.Mapid) return false;
      // RepeatedField equality compares the ids element by element in order, so [1,2] and [2,1]
      // are not equal.
      if(!rolelist_.Equals(other.rolelist_)) return false;
      if (Line != other.Line) return false;
      if (DestSceneID != other.DestSceneID) return false;
      // object.Equals treats two null Data values as equal and otherwise defers to
      // SceneSwitchData.Equals.
      if (!object.Equals(Data, other.Data)) return false;
      if (IsDestCross != other.IsDestCross) return false;
      if (DestLine != other.DestLine) return false;
      if (IsGM != other.IsGM) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Zero, false and null fields stay out of the XOR, just as WriteTo leaves them out;
      // rolelist_ is always mixed in, even when empty.
      int hash = 1;
      if (Mapid != 0) hash ^= Mapid.GetHashCode();
      hash ^= rolelist_.GetHashCode();
      if (Line != 0) hash ^= Line.GetHashCode();
      if (DestSceneID != 0UL) hash ^= DestSceneID.GetHashCode();
      if (data_ != null) hash ^= Data.GetHashCode();
      if (IsDestCross != false) hash ^= IsDestCross.GetHashCode();
      if (DestLine != 0) hash ^= DestLine.GetHashCode();
      if (IsGM != false) hash ^= IsGM.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 as a varint (1<<3 | 0). A zero Mapid writes nothing, so the receiver
      // reads it back as 0; each later scalar follows the same rule.
      if (Mapid != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Mapid);
      }
      // Writes nothing for an empty list; otherwise it writes tag 18, a byte length, then each id
      // as a varint.
      rolelist_.WriteTo(output, _repeated_rolelist_codec);
      if (Line != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(Line);
      }
      if (DestSceneID != 0UL) {
        output.WriteRawTag(32);
        output.WriteUInt64(DestSceneID);
      }
      if (data_ != null) {
        // 42 is field 5 with wire type 2; WriteMessage puts Data's length in front of its bytes.
        output.WriteRawTag(42);
        output.WriteMessage(Data);
      }
      if (IsDestCross != false) {
        output.WriteRawTag(48);
        output.WriteBool(IsDestCross);
      }
      if (DestLine != 0) {
        output.WriteRawTag(56);
        output.WriteUInt32(DestLine);
      }
      if (IsGM != false) {
        output.WriteRawTag(64);
        output.WriteBool(IsGM);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // The count must equal what WriteTo emits: a one-byte tag plus the encoded value for each
      // field. For example, Mapid 300 needs a two-byte varint, giving 3, and a true IsDestCross
      // adds 1 + 1.
      int size = 0;
      if (Mapid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Mapid);
      }
      size += rolelist_.CalculateSize(_repeated_rolelist_codec);
      if (Line != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Line);
      }
      if (DestSceneID != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(DestSceneID);
      }
      if (data_ != null) {
        // ComputeMessageSize includes Data's length prefix as well as its body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Data);
      }
      if (IsDestCross != false) {
        size += 1 + 1;
      }
      if (DestLine != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DestLine);
      }
      if (IsGM != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChangeSceneVerifyArg other) {
      // A null source is ignored instead of throwing.
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so a merge can never reset a field to zero or false.
      if (other.Mapid != 0) {
        Mapid = other.Mapid;
      }
      // Role ids are appended, not replaced: merging [3] into [1,2] gives [1,2,3].
      rolelist_.Add(other.rolelist_);
      if (other.Line != 0) {
        Line = other.Line;
      }
      if (other.DestSceneID != 0UL) {
        DestSceneID = other.DestSceneID;
      }
      if (other.data_ != null) {
        // The incoming Data is merged into the existing instance, which is created on demand,
        // rather than taking other.Data's reference.
        if (data_ == null) {
          data_ = new global::TALNEVEX.SceneSwitchData();
        }
        Data.MergeFrom(other.Data);
      }
      if (other.IsDestCross != false) {
        IsDestCross = other.IsDestCross;
      }
      if (other.DestLine != 0) {
        DestLine = other.DestLine;
      }
      if (other.IsGM != false) {
        IsGM = other.IsGM;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the enclosing message's length, which ends
      // the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // An unhandled tag is skipped and its value is not kept, so re-serialising drops it.
            input.SkipLastField();
            break;
          case 8: {
            Mapid = input.ReadUInt32();
            break;
          }
          case 18:
          // Both the packed form (18) and the one-id-per-tag varint form (16) are accepted;
          // AddEntriesFrom reads either form according to the tag.
          case 16: {
            rolelist_.AddEntriesFrom(input, _repeated_rolelist_codec);
            break;
          }
          case 24: {
            Line = input.ReadUInt32();
            break;
          }
          case 32: {
            DestSceneID = input.ReadUInt64();
            break;
          }
          case 42: {
            // Repeated occurrences of field 5 merge into the same Data instead of replacing it.
            if (data_ == null) {
              data_ = new global::TALNEVEX.SceneSwitchData();
            }
            input.ReadMessage(data_);
            break;
          }
          case 48: {
            IsDestCross = input.ReadBool();
            break;
          }
          case 56: {
            DestLine = input.ReadUInt32();
            break;
          }
          case 64: {
            IsGM = input.ReadBool();
            break;
          }
        }
      }
    }
  }
  #endregion
}
