/*
 * Holds three request values, an ArenaType, a Page number and a ShowCount, as a protocol buffers
 * message. It follows the same pattern as the room message. Non-default fields are written in
 * field order, CalculateSize mirrors WriteTo byte for byte, and MergeFrom from another instance or
 * from a stream overlays only fields that are set. All three fields are value types, so cloning is
 * a plain field copy and there is no nested state to share.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  /// 竞技场房间总列表请求
  /// </summary>
  public sealed class ShowListArenaPvpArg : pb::IMessage<ShowListArenaPvpArg> {
    private static readonly pb::MessageParser<ShowListArenaPvpArg> _parser = new pb::MessageParser<ShowListArenaPvpArg>(() => new ShowListArenaPvpArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ShowListArenaPvpArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is found by position in the shared reflection list, so this index must
      // match this message's place in that list.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[441]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShowListArenaPvpArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShowListArenaPvpArg(ShowListArenaPvpArg other) : this() {
      // All three fields are value types, so this copy is already fully independent of the source.
      type_ = other.type_;
      page_ = other.page_;
      showCount_ = other.showCount_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShowListArenaPvpArg Clone() {
      return new ShowListArenaPvpArg(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// ArenaNone is the unset value. It is never written and never copied by MergeFrom.
    /// </summary>
    private ArenaType type_ = ArenaType.ArenaNone;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArenaType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "page" field.</summary>
    public const int PageFieldNumber = 2;
    /// <summary>
    /// Zero cannot be told apart from absent on the wire, so a Page of 0 and no Page at all decode
    /// to the same object.
    /// </summary>
    private uint page_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Page {
      get { return page_; }
      set {
        page_ = value;
      }
    }

    /// <summary>Field number for the "showCount" field.</summary>
    public const int ShowCountFieldNumber = 3;
    /// <summary>
    /// As with Page, a zero is sent as nothing.
    /// </summary>
    private uint showCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ShowCount {
      get { return showCount_; }
      set {
        showCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ShowListArenaPvpArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ShowListArenaPvpArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Page != other.Page) return false;
      if (ShowCount != other.ShowCount) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the fields that are set, so a request with all defaults
      // hashes to 1.
      int hash = 1;
      if (Type != ArenaType.ArenaNone) hash ^= Type.GetHashCode();
      if (Page != 0) hash ^= Page.GetHashCode();
      if (ShowCount != 0) hash ^= ShowCount.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags are (field << 3) | 0 for varints, giving 8, 16 and 24. With Type unset, Page = 5 and
      // ShowCount = 20, only two fields go out as the bytes 16, 5, 24, 20, four bytes in total.
      if (Type != ArenaType.ArenaNone) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (Page != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Page);
      }
      if (ShowCount != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(ShowCount);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo. For the example above it returns (1 + 1) + (1 + 1) = 4.
      int size = 0;
      if (Type != ArenaType.ArenaNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (Page != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Page);
      }
      if (ShowCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ShowCount);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ShowListArenaPvpArg other) {
      if (other == null) {
        return;
      }
      // Set fields in the source overwrite this instance. A zero or ArenaNone in the source leaves
      // this instance's value as it was.
      if (other.Type != ArenaType.ArenaNone) {
        Type = other.Type;
      }
      if (other.Page != 0) {
        Page = other.Page;
      }
      if (other.ShowCount != 0) {
        ShowCount = other.ShowCount;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Unknown tags are skipped and lost, and a field seen twice keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // This cast keeps numbers outside the named ArenaType values as raw integers.
            Type = (ArenaType) input.ReadEnum();
            break;
          }
          case 16: {
            Page = input.ReadUInt32();
            break;
          }
          case 24: {
            ShowCount = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
