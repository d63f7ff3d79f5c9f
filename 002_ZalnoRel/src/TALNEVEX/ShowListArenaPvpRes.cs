/*
 * Holds an ErrorCode result and a list of ArenaRoomInfo messages, encoded as protocol buffers. The
 * list is a single owned RepeatedField that callers fill in place. Writing, sizing and reading all
 * go through one static codec, so each room is encoded as field 2 with a length prefix and decoded
 * by ArenaRoomInfo's parser. Merging appends rooms rather than replacing them, while Result
 * follows the usual rule that only a non-success value is sent or merged.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  /// 竞技场房间总列表响应
  /// </summary>
  public sealed class ShowListArenaPvpRes : pb::IMessage<ShowListArenaPvpRes> {
    private static readonly pb::MessageParser<ShowListArenaPvpRes> _parser = new pb::MessageParser<ShowListArenaPvpRes>(() => new ShowListArenaPvpRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ShowListArenaPvpRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[443]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShowListArenaPvpRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShowListArenaPvpRes(ShowListArenaPvpRes other) : this() {
      result_ = other.result_;
      // RepeatedField.Clone clones each message element, so the copy's rooms can be edited without
      // touching the original.
      rooms_ = other.rooms_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShowListArenaPvpRes Clone() {
      return new ShowListArenaPvpRes(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// ErrSuccess is the default, so a successful reply sends no result field, and a reader that
    /// finds none reads it as ErrSuccess.
    /// </summary>
    private ErrorCode result_ = ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "rooms" field.</summary>
    public const int RoomsFieldNumber = 2;
    /// <summary>
    /// Tag 18 is (2 &lt;&lt; 3) | 2, field 2 as length-delimited. WriteTo, CalculateSize and
    /// MergeFrom all use this one codec, so they cannot disagree about the tag or the element
    /// parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.ArenaRoomInfo> _repeated_rooms_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.ArenaRoomInfo.Parser);
    /// <summary>
    /// Read-only and never null. There is no setter, so callers add, remove or clear rooms on this
    /// instance.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.ArenaRoomInfo> rooms_ = new pbc::RepeatedField<global::TALNEVEX.ArenaRoomInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.ArenaRoomInfo> Rooms {
      get { return rooms_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ShowListArenaPvpRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ShowListArenaPvpRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      // The lists are equal only if they have the same count and Equal rooms in the same order.
      if(!rooms_.Equals(other.rooms_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Result != ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      // The list is always hashed, even when empty, unlike the optional Result.
      hash ^= rooms_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
      // Writes every room with its own tag and length. An empty list writes nothing, so a
      // successful reply with no rooms encodes to zero bytes.
      rooms_.WriteTo(output, _repeated_rooms_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Result != ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      // Each room costs one tag byte, its length prefix and its body, so a room whose body is 3
      // bytes adds 1 + 1 + 3 = 5.
      size += rooms_.CalculateSize(_repeated_rooms_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ShowListArenaPvpRes other) {
      if (other == null) {
        return;
      }
      if (other.Result != ErrorCode.ErrSuccess) {
        Result = other.Result;
      }
      // Appends the source's rooms after the existing ones without replacing or deduplicating
      // them.
      rooms_.Add(other.rooms_);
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
            Result = (ErrorCode) input.ReadEnum();
            break;
          }
          case 18: {
            // Adds the rooms read at this tag to the end of the list, so rooms accumulate in the
            // order they arrive.
            rooms_.AddEntriesFrom(input, _repeated_rooms_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
