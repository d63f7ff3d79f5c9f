/*
 * Defines one protobuf message that carries three lists of PBuint32 wrappers (opensysIds,
 * closesysIds, noticesysIds) and one ulong ServerOpentime, together with the members
 * Google.Protobuf calls to copy, compare, size, write and read it. Data comes in through
 * MergeFrom(CodedInputStream), which dispatches on wire tags, or through
 * MergeFrom(OpenSystemInfo), and goes out through WriteTo. WriteTo must emit exactly the byte
 * count that CalculateSize reports, because enclosing messages use that count for their length
 * prefixes. A field is written only when it holds data, so a zero ServerOpentime and empty lists
 * produce no bytes at all. The static codecs are shared by every instance and fix the tag written
 * before each list element.
 */
#pragma warning disable 1591, 0612, 3021
#region 设计器生成的代码

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {
  #region Messages
  /// <summary>
  /// When a field is added or changed, the copy constructor, Equals, GetHashCode, WriteTo,
  /// CalculateSize and both MergeFrom overloads all have to change together, or copies, comparisons
  /// and bytes will disagree.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class OpenSystemInfo : pb::IMessage<OpenSystemInfo> {
    private static readonly pb::MessageParser<OpenSystemInfo> _parser = new pb::MessageParser<OpenSystemInfo>(() => new OpenSystemInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<OpenSystemInfo> Parser { get { return _parser; } }

    /// <summary>
    /// The descriptor is found by its position in PbcUnclassifiedReflection's message list, so this
    /// index must match that list's order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[483]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public OpenSystemInfo() {
    }

    /// <summary>
    /// Each list gets its own RepeatedField through Clone, so adding to or removing from the copy's
    /// lists leaves the original's lists as they were; the ulong is copied by value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public OpenSystemInfo(OpenSystemInfo other) : this() {
      opensysIds_ = other.opensysIds_.Clone();
      closesysIds_ = other.closesysIds_.Clone();
      serverOpentime_ = other.serverOpentime_;
      noticesysIds_ = other.noticesysIds_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public OpenSystemInfo Clone() {
      return new OpenSystemInfo(this);
    }

    /// <summary>Field number for the "opensysIds" field.</summary>
    public const int OpensysIdsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 shifted left by 3 with wire type 2 (length-delimited), because each
    /// element is a nested PBuint32 message and not a packed number.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PBuint32> _repeated_opensysIds_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.PBuint32.Parser);
    /// <summary>
    /// The field is readonly and the property has only a getter, so callers can change the list's
    /// contents but cannot replace it, and it is never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.PBuint32> opensysIds_ = new pbc::RepeatedField<global::TALNEVEX.PBuint32>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.PBuint32> OpensysIds {
      get { return opensysIds_; }
    }

    /// <summary>Field number for the "closesysIds" field.</summary>
    public const int ClosesysIdsFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 shifted left by 3 with wire type 2, for one length-delimited PBuint32 per
    /// element.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PBuint32> _repeated_closesysIds_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.PBuint32.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.PBuint32> closesysIds_ = new pbc::RepeatedField<global::TALNEVEX.PBuint32>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.PBuint32> ClosesysIds {
      get { return closesysIds_; }
    }

    /// <summary>Field number for the "serverOpentime" field.</summary>
    public const int ServerOpentimeFieldNumber = 3;
    /// <summary>
    /// Zero is the proto3 default and is never written, so a reader cannot tell an explicit 0 from
    /// an absent field.
    /// </summary>
    private ulong serverOpentime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong ServerOpentime {
      get { return serverOpentime_; }
      set {
        serverOpentime_ = value;
      }
    }

    /// <summary>Field number for the "noticesysIds" field.</summary>
    public const int NoticesysIdsFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4 shifted left by 3 with wire type 2.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PBuint32> _repeated_noticesysIds_codec
        = pb::FieldCodec.ForMessage(34, global::TALNEVEX.PBuint32.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.PBuint32> noticesysIds_ = new pbc::RepeatedField<global::TALNEVEX.PBuint32>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.PBuint32> NoticesysIds {
      get { return noticesysIds_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as OpenSystemInfo);
    }

    /// <summary>
    /// The list comparisons go element by element in order, so the same ids in a different order
    /// make the messages unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(OpenSystemInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!opensysIds_.Equals(other.opensysIds_)) return false;
      if(!closesysIds_.Equals(other.closesysIds_)) return false;
      if (ServerOpentime != other.ServerOpentime) return false;
      if(!noticesysIds_.Equals(other.noticesysIds_)) return false;
      return true;
    }

    /// <summary>
    /// Starts from 1 and XORs in each field; a zero ServerOpentime is skipped, so it hashes the
    /// same as an absent one, which matches Equals.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= opensysIds_.GetHashCode();
      hash ^= closesysIds_.GetHashCode();
      if (ServerOpentime != 0UL) hash ^= ServerOpentime.GetHashCode();
      hash ^= noticesysIds_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      opensysIds_.WriteTo(output, _repeated_opensysIds_codec);
      closesysIds_.WriteTo(output, _repeated_closesysIds_codec);
      // Tag 24 is field 3 with wire type 0 (varint); for example, ServerOpentime 300 takes one tag
      // byte plus two varint bytes, the 3 bytes that CalculateSize adds.
      if (ServerOpentime != 0UL) {
        output.WriteRawTag(24);
        output.WriteUInt64(ServerOpentime);
      }
      noticesysIds_.WriteTo(output, _repeated_noticesysIds_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      size += opensysIds_.CalculateSize(_repeated_opensysIds_codec);
      size += closesysIds_.CalculateSize(_repeated_closesysIds_codec);
      if (ServerOpentime != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ServerOpentime);
      }
      size += noticesysIds_.CalculateSize(_repeated_noticesysIds_codec);
      return size;
    }

    /// <summary>
    /// Lists are appended to, not replaced: merging [1,2] into [2] gives [2,1,2]. ServerOpentime is
    /// overwritten only by a non-zero value, so a merge can never reset it to 0. A null argument
    /// changes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(OpenSystemInfo other) {
      if (other == null) {
        return;
      }
      opensysIds_.Add(other.opensysIds_);
      closesysIds_.Add(other.closesysIds_);
      if (other.ServerOpentime != 0UL) {
        ServerOpentime = other.ServerOpentime;
      }
      noticesysIds_.Add(other.noticesysIds_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Unknown tags are skipped,
      // so fields this class does not know do not stop parsing. If tag 24 occurs more than once,
      // the last value wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            opensysIds_.AddEntriesFrom(input, _repeated_opensysIds_codec);
            break;
          }
          case 18: {
            closesysIds_.AddEntriesFrom(input, _repeated_closesysIds_codec);
            break;
          }
          case 24: {
            ServerOpentime = input.ReadUInt64();
            break;
          }
          case 34: {
            noticesysIds_.AddEntriesFrom(input, _repeated_noticesysIds_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
