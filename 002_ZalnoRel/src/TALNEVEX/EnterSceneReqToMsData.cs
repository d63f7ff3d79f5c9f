/*
 * Carries a scene-entry request as a protobuf message made of a map id, a list of 64-bit role ids
 * and a nested SceneSwitchData. WriteTo and CalculateSize walk the three fields in the same order
 * and skip a zero Mapid and a null Data. An empty list contributes nothing to either.
 * MergeFrom(CodedInputStream) fills an instance tag by tag. MergeFrom(other) folds another
 * instance in by overwriting Mapid, appending role ids and merging Data into this one.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX {
  #region Messages
  /// <summary>
  /// 客户端转移场景时MS->客户端的请求
  /// </summary>
  public sealed class EnterSceneReqToMsData : pb::IMessage<EnterSceneReqToMsData> {
    /// <summary>
    /// The shared parser creates an empty instance for ParseFrom to fill through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<EnterSceneReqToMsData> _parser = new pb::MessageParser<EnterSceneReqToMsData>(() => new EnterSceneReqToMsData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EnterSceneReqToMsData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[36]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EnterSceneReqToMsData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EnterSceneReqToMsData(EnterSceneReqToMsData other) : this() {
      mapid_ = other.mapid_;
      // The copy gets its own list, so changes to one message's ids do not reach the other.
      rolelist_ = other.rolelist_.Clone();
      // Data is copied through its Clone only when present; a null stays null.
      Data = other.data_ != null ? other.Data.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EnterSceneReqToMsData Clone() {
      return new EnterSceneReqToMsData(this);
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
    /// Tag 18 (field 2, wire type 2) makes WriteTo pack all ids into one length-delimited block.
    /// </summary>
    private static readonly pb::FieldCodec<ulong> _repeated_rolelist_codec
        = pb::FieldCodec.ForUInt64(18);
    private readonly pbc::RepeatedField<ulong> rolelist_ = new pbc::RepeatedField<ulong>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<ulong> Rolelist {
      get { return rolelist_; }
    }

    /// <summary>Field number for the "data" field.</summary>
    public const int DataFieldNumber = 3;
    private global::TALNEVEX.SceneSwitchData data_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.SceneSwitchData Data {
      get { return data_; }
      set {
        data_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as EnterSceneReqToMsData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EnterSceneReqToMsData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Mapid != other.Mapid) return false;
      // Order matters: the same ids in a different order make the messages unequal.
      if(!rolelist_.Equals(other.rolelist_)) return false;
      if (!object.Equals(Data, other.Data)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Mapid != 0) hash ^= Mapid.GetHashCode();
      hash ^= rolelist_.GetHashCode();
      // An absent Data leaves the hash unchanged, just as WriteTo writes nothing for it.
      if (data_ != null) hash ^= Data.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Mapid != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Mapid);
      }
      // Empty list: no bytes. With ids 1 and 2, it writes tag 18, length 2, then 1 and 2 as
      // one-byte varints.
      rolelist_.WriteTo(output, _repeated_rolelist_codec);
      if (data_ != null) {
        // 26 is field 3 with wire type 2 (3<<3 | 2), a length-prefixed nested message.
        output.WriteRawTag(26);
        output.WriteMessage(Data);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Mapid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Mapid);
      }
      // Adds the packed block's tag, length prefix and varints, or 0 for an empty list, which
      // keeps the size in step with WriteTo.
      size += rolelist_.CalculateSize(_repeated_rolelist_codec);
      if (data_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Data);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EnterSceneReqToMsData other) {
      if (other == null) {
        return;
      }
      if (other.Mapid != 0) {
        Mapid = other.Mapid;
      }
      // Ids are appended to the current list, so merging twice duplicates them.
      rolelist_.Add(other.rolelist_);
      if (other.data_ != null) {
        // Data is merged field by field into an instance created on demand, not replaced by
        // other.Data.
        if (data_ == null) {
          data_ = new global::TALNEVEX.SceneSwitchData();
        }
        Data.MergeFrom(other.Data);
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
            Mapid = input.ReadUInt32();
            break;
          }
          // Both packed (18) and unpacked varint (16) encodings of the ids are read into the same
          // list.
          case 18:
          case 16: {
            rolelist_.AddEntriesFrom(input, _repeated_rolelist_codec);
            break;
          }
          case 26: {
            // A second field-3 entry in the input merges into the Data already read.
            if (data_ == null) {
              data_ = new global::TALNEVEX.SceneSwitchData();
            }
            input.ReadMessage(data_);
            break;
          }
        }
      }
    }
  }
  #endregion
}
