/*
 * Defines five protobuf message classes that share one wire pattern: each reads itself from a
 * CodedInputStream by switching on tags, writes only its non-default fields to a
 * CodedOutputStream, and computes a size that must match what WriteTo emits byte for byte.
 * RegisterGs2NsArg carries a server id, a line number, a list of ListenAddress and a list of
 * SceneStatInfo entries. RegisterGs2NsRes answers with an ErrorCode, a list of line numbers and
 * lists of ListenAddress and ProxyAddr. SwichSceneBGMData and SceneTriggerGroupCtlData are
 * standalone scalar records. Each class looks up its descriptor by position in PbcSceneReflection,
 * indices 52 to 56 in declaration order.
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
  /// Request message with two unsigned scalars and two repeated message fields. A scalar equal to
  /// zero counts as unset everywhere in this class, so a message with Serverid 0 serialises exactly
  /// like one that never set it.
  /// </summary>
  public sealed class RegisterGs2NsArg : pb::IMessage<RegisterGs2NsArg> {
    /// <summary>
    /// The parser builds an empty instance with this factory and then fills it through
    /// MergeFrom(CodedInputStream), so fields keep their constructor defaults unless the input
    /// contains them.
    /// </summary>
    private static readonly pb::MessageParser<RegisterGs2NsArg> _parser = new pb::MessageParser<RegisterGs2NsArg>(() => new RegisterGs2NsArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RegisterGs2NsArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 52 is this message's position in the scene file descriptor's message list; if the
      // messages there are reordered, this lookup returns another type's descriptor, and
      // reflection over this class, including ToString, would use the wrong field layout.
      get { return global::TALNEVEX.PbcSceneReflection.Descriptor.MessageTypes[52]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegisterGs2NsArg() {
    }

    /// <summary>
    /// Scalars are copied by value and both lists are replaced by clones, so adding to or removing
    /// from the copy's AddrList or Allscene leaves the source's lists unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegisterGs2NsArg(RegisterGs2NsArg other) : this() {
      serverid_ = other.serverid_;
      line_ = other.line_;
      addrList_ = other.addrList_.Clone();
      allscene_ = other.allscene_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegisterGs2NsArg Clone() {
      return new RegisterGs2NsArg(this);
    }

    /// <summary>Field number for the "serverid" field.</summary>
    public const int ServeridFieldNumber = 1;
    private uint serverid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Serverid {
      get { return serverid_; }
      set {
        serverid_ = value;
      }
    }

    /// <summary>Field number for the "line" field.</summary>
    public const int LineFieldNumber = 2;
    private uint line_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Line {
      get { return line_; }
      set {
        line_ = value;
      }
    }

    /// <summary>Field number for the "addrList" field.</summary>
    public const int AddrListFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with wire type 2 ((3 &lt;&lt; 3) | 2), so each ListenAddress is framed as
    /// its own length-prefixed entry; the same codec serves reading, writing and sizing, which
    /// keeps the three consistent.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.ListenAddress> _repeated_addrList_codec
        = pb::FieldCodec.ForMessage(26, global::TALNEVEX.ListenAddress.Parser);
    /// <summary>
    /// The list is readonly and exposed only through a getter, so it is never null and callers
    /// change its contents rather than replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.ListenAddress> addrList_ = new pbc::RepeatedField<global::TALNEVEX.ListenAddress>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.ListenAddress> AddrList {
      get { return addrList_; }
    }

    /// <summary>Field number for the "allscene" field.</summary>
    public const int AllsceneFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4 with wire type 2 ((4 &lt;&lt; 3) | 2); each SceneStatInfo is written as a
    /// separate length-prefixed record under this tag.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.SceneStatInfo> _repeated_allscene_codec
        = pb::FieldCodec.ForMessage(34, global::TALNEVEX.SceneStatInfo.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.SceneStatInfo> allscene_ = new pbc::RepeatedField<global::TALNEVEX.SceneStatInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.SceneStatInfo> Allscene {
      get { return allscene_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns any argument that is not a RegisterGs2NsArg into null, which the typed
      // overload then rejects.
      return Equals(other as RegisterGs2NsArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RegisterGs2NsArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists compare element by element in order, so the same addresses in a different order make
      // two messages unequal.
      if (Serverid != other.Serverid) return false;
      if (Line != other.Line) return false;
      if(!addrList_.Equals(other.addrList_)) return false;
      if(!allscene_.Equals(other.allscene_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Zero scalars are left out of the XOR, in line with zero meaning unset; equal messages
      // still hash alike because Equals compares the same fields.
      int hash = 1;
      if (Serverid != 0) hash ^= Serverid.GetHashCode();
      if (Line != 0) hash ^= Line.GetHashCode();
      hash ^= addrList_.GetHashCode();
      hash ^= allscene_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 as a varint; a zero Serverid writes nothing, and a reader that never sees
      // tag 8 keeps its default 0, so the value still round-trips.
      if (Serverid != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Serverid);
      }
      if (Line != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Line);
      }
      // Entries go out in list order, each as tag 26, a length and the encoded message; an empty
      // list writes no bytes.
      addrList_.WriteTo(output, _repeated_addrList_codec);
      allscene_.WriteTo(output, _repeated_allscene_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Serverid != 0) {
        // The tag is one byte, plus the varint length: Serverid 300 encodes as two bytes (0xAC
        // 0x02), giving 3; any value below 128 gives 1 + 1 = 2.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Serverid);
      }
      if (Line != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Line);
      }
      // These sums must stay in step with WriteTo; a buffer sized from CalculateSize would be too
      // small or too large if one side changed without the other.
      size += addrList_.CalculateSize(_repeated_addrList_codec);
      size += allscene_.CalculateSize(_repeated_allscene_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RegisterGs2NsArg other) {
      // A null source is ignored instead of throwing.
      if (other == null) {
        return;
      }
      // Only non-zero scalars overwrite, so merging can never reset Serverid or Line to 0;
      // clearing them needs a direct assignment.
      if (other.Serverid != 0) {
        Serverid = other.Serverid;
      }
      if (other.Line != 0) {
        Line = other.Line;
      }
      // Lists are appended, not replaced: merging a source with AddrList [b] into a target holding
      // [a] leaves [a, b].
      addrList_.Add(other.addrList_);
      allscene_.Add(other.allscene_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 when the input, or the current length-limited sub-message, is exhausted,
      // which ends the loop; a scalar tag seen twice overwrites, so the last value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Tags for fields this class does not define are skipped and not kept, so re-serialising
          // the message drops them.
          default:
            input.SkipLastField();
            break;
          case 8: {
            Serverid = input.ReadUInt32();
            break;
          }
          case 16: {
            Line = input.ReadUInt32();
            break;
          }
          case 26: {
            // Each occurrence of tag 26 adds one more entry, so entries spread across the stream
            // accumulate instead of replacing earlier ones.
            addrList_.AddEntriesFrom(input, _repeated_addrList_codec);
            break;
          }
          case 34: {
            allscene_.AddEntriesFrom(input, _repeated_allscene_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Response paired with RegisterGs2NsArg: an ErrorCode result plus lists of line numbers, listen
  /// addresses and proxy addresses. With a success result and all lists empty it serialises to zero
  /// bytes.
  /// </summary>
  public sealed class RegisterGs2NsRes : pb::IMessage<RegisterGs2NsRes> {
    private static readonly pb::MessageParser<RegisterGs2NsRes> _parser = new pb::MessageParser<RegisterGs2NsRes>(() => new RegisterGs2NsRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RegisterGs2NsRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcSceneReflection.Descriptor.MessageTypes[53]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegisterGs2NsRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegisterGs2NsRes(RegisterGs2NsRes other) : this() {
      // The enum result is copied by value; the three lists are cloned, so the copy owns
      // independent lists.
      result_ = other.result_;
      lineList_ = other.lineList_.Clone();
      addrList_ = other.addrList_.Clone();
      proxyaddr_ = other.proxyaddr_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegisterGs2NsRes Clone() {
      return new RegisterGs2NsRes(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// ErrSuccess is both the default and the value treated as unset, so a success code is never
    /// written and a reader that sees no tag 8 reports success.
    /// </summary>
    private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "lineList" field.</summary>
    public const int LineListFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2, so line numbers are written packed: one tag, one
    /// byte-length, then all the varints back to back.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_lineList_codec
        = pb::FieldCodec.ForUInt32(18);
    private readonly pbc::RepeatedField<uint> lineList_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> LineList {
      get { return lineList_; }
    }

    /// <summary>Field number for the "addrList" field.</summary>
    public const int AddrListFieldNumber = 3;
    private static readonly pb::FieldCodec<global::TALNEVEX.ListenAddress> _repeated_addrList_codec
        = pb::FieldCodec.ForMessage(26, global::TALNEVEX.ListenAddress.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.ListenAddress> addrList_ = new pbc::RepeatedField<global::TALNEVEX.ListenAddress>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.ListenAddress> AddrList {
      get { return addrList_; }
    }

    /// <summary>Field number for the "proxyaddr" field.</summary>
    public const int ProxyaddrFieldNumber = 4;
    private static readonly pb::FieldCodec<global::TALNEVEX.ProxyAddr> _repeated_proxyaddr_codec
        = pb::FieldCodec.ForMessage(34, global::TALNEVEX.ProxyAddr.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.ProxyAddr> proxyaddr_ = new pbc::RepeatedField<global::TALNEVEX.ProxyAddr>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.ProxyAddr> Proxyaddr {
      get { return proxyaddr_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RegisterGs2NsRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RegisterGs2NsRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if(!lineList_.Equals(other.lineList_)) return false;
      if(!addrList_.Equals(other.addrList_)) return false;
      if(!proxyaddr_.Equals(other.proxyaddr_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      hash ^= lineList_.GetHashCode();
      hash ^= addrList_.GetHashCode();
      hash ^= proxyaddr_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        // The enum is written as its int value; numbers outside the named constants still
        // round-trip because the cast keeps the number.
        output.WriteEnum((int) Result);
      }
      // For LineList [1, 2, 300] the varints take 1 + 1 + 2 = 4 bytes, so the packed field is tag
      // 18, length 4 and the payload, 6 bytes in all; an empty list writes nothing.
      lineList_.WriteTo(output, _repeated_lineList_codec);
      addrList_.WriteTo(output, _repeated_addrList_codec);
      proxyaddr_.WriteTo(output, _repeated_proxyaddr_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      size += lineList_.CalculateSize(_repeated_lineList_codec);
      size += addrList_.CalculateSize(_repeated_addrList_codec);
      size += proxyaddr_.CalculateSize(_repeated_proxyaddr_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RegisterGs2NsRes other) {
      if (other == null) {
        return;
      }
      // A success result in the source leaves the target's result alone, so merging cannot turn an
      // error back into ErrSuccess.
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
      }
      lineList_.Add(other.lineList_);
      addrList_.Add(other.addrList_);
      proxyaddr_.Add(other.proxyaddr_);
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
            // The value is stored into the field directly, and any integer read here becomes an
            // ErrorCode even if it matches no named member.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          // Both tag 18 (packed) and tag 16 (one varint per tag) are accepted, so either encoding
          // of the line list is understood and appended to lineList_.
          case 18:
          case 16: {
            lineList_.AddEntriesFrom(input, _repeated_lineList_codec);
            break;
          }
          case 26: {
            addrList_.AddEntriesFrom(input, _repeated_addrList_codec);
            break;
          }
          case 34: {
            proxyaddr_.AddEntriesFrom(input, _repeated_proxyaddr_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Per-scene entry carried in RegisterGs2NsArg.Allscene: three unsigned fields, each
  /// varint-encoded and omitted when zero.
  /// </summary>
  public sealed class SceneStatInfo : pb::IMessage<SceneStatInfo> {
    private static readonly pb::MessageParser<SceneStatInfo> _parser = new pb::MessageParser<SceneStatInfo>(() => new SceneStatInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SceneStatInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcSceneReflection.Descriptor.MessageTypes[54]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SceneStatInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SceneStatInfo(SceneStatInfo other) : this() {
      // All three fields are scalars, so the copy shares nothing with the source.
      uniqueid_ = other.uniqueid_;
      sceneid_ = other.sceneid_;
      rolenum_ = other.rolenum_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SceneStatInfo Clone() {
      return new SceneStatInfo(this);
    }

    /// <summary>Field number for the "uniqueid" field.</summary>
    public const int UniqueidFieldNumber = 1;
    private uint uniqueid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Uniqueid {
      get { return uniqueid_; }
      set {
        uniqueid_ = value;
      }
    }

    /// <summary>Field number for the "sceneid" field.</summary>
    public const int SceneidFieldNumber = 2;
    private uint sceneid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Sceneid {
      get { return sceneid_; }
      set {
        sceneid_ = value;
      }
    }

    /// <summary>Field number for the "rolenum" field.</summary>
    public const int RolenumFieldNumber = 3;
    private uint rolenum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Rolenum {
      get { return rolenum_; }
      set {
        rolenum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SceneStatInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SceneStatInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uniqueid != other.Uniqueid) return false;
      if (Sceneid != other.Sceneid) return false;
      if (Rolenum != other.Rolenum) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Uniqueid != 0) hash ^= Uniqueid.GetHashCode();
      if (Sceneid != 0) hash ^= Sceneid.GetHashCode();
      if (Rolenum != 0) hash ^= Rolenum.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields go out in field-number order under tags 8, 16 and 24 (fields 1 to 3, varint wire
      // type); an all-zero instance writes nothing.
      if (Uniqueid != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Uniqueid);
      }
      if (Sceneid != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Sceneid);
      }
      if (Rolenum != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(Rolenum);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // With Uniqueid 5, Sceneid 1000 and Rolenum 0, the size is (1 + 1) + (1 + 2) = 5 bytes;
      // Rolenum adds nothing because it is not written.
      if (Uniqueid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Uniqueid);
      }
      if (Sceneid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Sceneid);
      }
      if (Rolenum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Rolenum);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SceneStatInfo other) {
      if (other == null) {
        return;
      }
      // A zero in the source never overwrites, so none of these fields can be merged back down to
      // 0.
      if (other.Uniqueid != 0) {
        Uniqueid = other.Uniqueid;
      }
      if (other.Sceneid != 0) {
        Sceneid = other.Sceneid;
      }
      if (other.Rolenum != 0) {
        Rolenum = other.Rolenum;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Tags are matched in any order, so a sender may emit the three fields in any sequence.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Uniqueid = input.ReadUInt32();
            break;
          }
          case 16: {
            Sceneid = input.ReadUInt32();
            break;
          }
          case 24: {
            Rolenum = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with three int32 fields and one float; the int32 fields use plain varints, so a
  /// negative value costs ten bytes on the wire.
  /// </summary>
  public sealed class SwichSceneBGMData : pb::IMessage<SwichSceneBGMData> {
    private static readonly pb::MessageParser<SwichSceneBGMData> _parser = new pb::MessageParser<SwichSceneBGMData>(() => new SwichSceneBGMData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SwichSceneBGMData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcSceneReflection.Descriptor.MessageTypes[55]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SwichSceneBGMData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SwichSceneBGMData(SwichSceneBGMData other) : this() {
      bgmIndex_ = other.bgmIndex_;
      duration_ = other.duration_;
      nthBgm_ = other.nthBgm_;
      danceActionGroupId_ = other.danceActionGroupId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SwichSceneBGMData Clone() {
      return new SwichSceneBGMData(this);
    }

    /// <summary>Field number for the "bgmIndex" field.</summary>
    public const int BgmIndexFieldNumber = 1;
    private int bgmIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BgmIndex {
      get { return bgmIndex_; }
      set {
        bgmIndex_ = value;
      }
    }

    /// <summary>Field number for the "duration" field.</summary>
    public const int DurationFieldNumber = 2;
    private float duration_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Duration {
      get { return duration_; }
      set {
        duration_ = value;
      }
    }

    /// <summary>Field number for the "nthBgm" field.</summary>
    public const int NthBgmFieldNumber = 3;
    private int nthBgm_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NthBgm {
      get { return nthBgm_; }
      set {
        nthBgm_ = value;
      }
    }

    /// <summary>Field number for the "danceActionGroupId" field.</summary>
    public const int DanceActionGroupIdFieldNumber = 4;
    private int danceActionGroupId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DanceActionGroupId {
      get { return danceActionGroupId_; }
      set {
        danceActionGroupId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SwichSceneBGMData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SwichSceneBGMData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BgmIndex != other.BgmIndex) return false;
      if (Duration != other.Duration) return false;
      if (NthBgm != other.NthBgm) return false;
      if (DanceActionGroupId != other.DanceActionGroupId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (BgmIndex != 0) hash ^= BgmIndex.GetHashCode();
      if (Duration != 0F) hash ^= Duration.GetHashCode();
      if (NthBgm != 0) hash ^= NthBgm.GetHashCode();
      if (DanceActionGroupId != 0) hash ^= DanceActionGroupId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (BgmIndex != 0) {
        output.WriteRawTag(8);
        // WriteInt32 sign-extends negatives: BgmIndex -1 goes out as ten varint bytes after the
        // tag, and CalculateSize counts 1 + 10 = 11 for it.
        output.WriteInt32(BgmIndex);
      }
      if (Duration != 0F) {
        // Tag 21 is field 2 with wire type 5 ((2 << 3) | 5), a fixed 32-bit little-endian float.
        output.WriteRawTag(21);
        output.WriteFloat(Duration);
      }
      if (NthBgm != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(NthBgm);
      }
      if (DanceActionGroupId != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(DanceActionGroupId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BgmIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BgmIndex);
      }
      if (Duration != 0F) {
        // A float always takes four bytes whatever its value, so the size is the tag byte plus 4,
        // with no varint calculation.
        size += 1 + 4;
      }
      if (NthBgm != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NthBgm);
      }
      if (DanceActionGroupId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DanceActionGroupId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SwichSceneBGMData other) {
      if (other == null) {
        return;
      }
      if (other.BgmIndex != 0) {
        BgmIndex = other.BgmIndex;
      }
      if (other.Duration != 0F) {
        Duration = other.Duration;
      }
      if (other.NthBgm != 0) {
        NthBgm = other.NthBgm;
      }
      if (other.DanceActionGroupId != 0) {
        DanceActionGroupId = other.DanceActionGroupId;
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
            BgmIndex = input.ReadInt32();
            break;
          }
          // The reader expects the fixed32 tag 21 that WriteTo uses; field 2 arriving under any
          // other wire type falls to the default branch and is skipped.
          case 21: {
            Duration = input.ReadFloat();
            break;
          }
          case 24: {
            NthBgm = input.ReadInt32();
            break;
          }
          case 32: {
            DanceActionGroupId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with a bool flag and two int32 ids; each is left off the wire when false or zero.
  /// </summary>
  public sealed class SceneTriggerGroupCtlData : pb::IMessage<SceneTriggerGroupCtlData> {
    private static readonly pb::MessageParser<SceneTriggerGroupCtlData> _parser = new pb::MessageParser<SceneTriggerGroupCtlData>(() => new SceneTriggerGroupCtlData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SceneTriggerGroupCtlData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcSceneReflection.Descriptor.MessageTypes[56]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SceneTriggerGroupCtlData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SceneTriggerGroupCtlData(SceneTriggerGroupCtlData other) : this() {
      enable_ = other.enable_;
      groupId_ = other.groupId_;
      triggerId_ = other.triggerId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SceneTriggerGroupCtlData Clone() {
      return new SceneTriggerGroupCtlData(this);
    }

    /// <summary>Field number for the "enable" field.</summary>
    public const int EnableFieldNumber = 1;
    private bool enable_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Enable {
      get { return enable_; }
      set {
        enable_ = value;
      }
    }

    /// <summary>Field number for the "groupId" field.</summary>
    public const int GroupIdFieldNumber = 2;
    private int groupId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GroupId {
      get { return groupId_; }
      set {
        groupId_ = value;
      }
    }

    /// <summary>Field number for the "triggerId" field.</summary>
    public const int TriggerIdFieldNumber = 3;
    private int triggerId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TriggerId {
      get { return triggerId_; }
      set {
        triggerId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SceneTriggerGroupCtlData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SceneTriggerGroupCtlData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Enable != other.Enable) return false;
      if (GroupId != other.GroupId) return false;
      if (TriggerId != other.TriggerId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Enable != false) hash ^= Enable.GetHashCode();
      if (GroupId != 0) hash ^= GroupId.GetHashCode();
      if (TriggerId != 0) hash ^= TriggerId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Enable != false) {
        // Tag 8 is field 1 as a varint; true is written as the single byte 1, and false is not
        // written at all.
        output.WriteRawTag(8);
        output.WriteBool(Enable);
      }
      if (GroupId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(GroupId);
      }
      if (TriggerId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(TriggerId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Enable != false) {
        // A bool always encodes as one varint byte, so a set Enable costs exactly 1 + 1 = 2 bytes.
        size += 1 + 1;
      }
      if (GroupId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GroupId);
      }
      if (TriggerId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TriggerId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SceneTriggerGroupCtlData other) {
      if (other == null) {
        return;
      }
      // Only a true source value is copied, so MergeFrom can switch Enable on but never off;
      // turning it off needs a direct assignment.
      if (other.Enable != false) {
        Enable = other.Enable;
      }
      if (other.GroupId != 0) {
        GroupId = other.GroupId;
      }
      if (other.TriggerId != 0) {
        TriggerId = other.TriggerId;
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
          // A repeated tag 8 overwrites, so when both true and false arrive, the last one read
          // decides Enable.
          case 8: {
            Enable = input.ReadBool();
            break;
          }
          case 16: {
            GroupId = input.ReadInt32();
            break;
          }
          case 24: {
            TriggerId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
