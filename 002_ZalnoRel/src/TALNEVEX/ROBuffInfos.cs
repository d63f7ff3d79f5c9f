/*
 * Wraps a list of ROBuffInfo messages as one protobuf message with a single repeated field. The
 * list is a readonly property that callers fill in place. WriteTo and CalculateSize pass it to a
 * static codec, and both MergeFrom overloads append to it, so an empty list writes nothing and
 * reads back as empty.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  #region Messages
  ///<summary>
/// 一组战斗buff的同步数据
///</summary>
public sealed class ROBuffInfos : pb::IMessage<ROBuffInfos> {
  private static readonly pb::MessageParser<ROBuffInfos> _parser = new pb::MessageParser<ROBuffInfos>(() => new ROBuffInfos());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ROBuffInfos> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[41]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ROBuffInfos() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ROBuffInfos(ROBuffInfos other) : this() {
    // Cloning a message list also clones each ROBuffInfo, so the copy's entries can be changed
    // without touching the source's.
    buff_ = other.buff_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ROBuffInfos Clone() {
    return new ROBuffInfos(this);
  }

  /// <summary>Field number for the "buff" field.</summary>
  public const int BuffFieldNumber = 1;
  /// <summary>
  /// Tag 10 is field 1 length-delimited (1*8+2): each ROBuffInfo is written as its own tag, length
  /// and body, and parsed back with ROBuffInfo.Parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.ROBuffInfo> _repeated_buff_codec
      = pb::FieldCodec.ForMessage(10, global::TALNEVEX.ROBuffInfo.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.ROBuffInfo> buff_ = new pbc::RepeatedField<global::TALNEVEX.ROBuffInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.ROBuffInfo> Buff {
    get { return buff_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as ROBuffInfos);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ROBuffInfos other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Two messages are equal only when both lists hold equal ROBuffInfo elements in the same
    // order.
    if(!buff_.Equals(other.buff_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    hash ^= buff_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    buff_.WriteTo(output, _repeated_buff_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    size += buff_.CalculateSize(_repeated_buff_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(ROBuffInfos other) {
    if (other == null) {
      return;
    }
    // Other's entries are appended rather than replacing the list, and duplicates are kept.
    buff_.Add(other.buff_);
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
          // Each tag 10 parses one ROBuffInfo and appends it, so entries keep their input order.
          // Other tags are skipped by the default branch.
          buff_.AddEntriesFrom(input, _repeated_buff_codec);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
