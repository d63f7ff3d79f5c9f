/*
 * Holds the reply to a guild-crystal info request: an ErrorCode and an optional nested
 * GuildCrystalAllInfo. Fields at their defaults (ErrSuccess, or a null AllInfo) are left out when
 * writing, count nothing in CalculateSize, and are ignored by hashing and by MergeFrom(other).
 * WriteTo and CalculateSize must test the same conditions so that a length prefix computed by an
 * enclosing message matches the bytes written. Reading from a stream sets ErrorCode directly and
 * merges AllInfo into any instance already present.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  /// 公会水晶
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GuildCrystalGetInfoRes : pb::IMessage<GuildCrystalGetInfoRes> {
    private static readonly pb::MessageParser<GuildCrystalGetInfoRes> _parser = new pb::MessageParser<GuildCrystalGetInfoRes>(() => new GuildCrystalGetInfoRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<GuildCrystalGetInfoRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 79 in the guild descriptor's message list must match this type's position there, or
      // reflection would report another message's fields.
      get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[79]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildCrystalGetInfoRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildCrystalGetInfoRes(GuildCrystalGetInfoRes other) : this() {
      errorCode_ = other.errorCode_;
      // AllInfo is deep-copied through its own Clone, so the copy and the source never share the
      // nested message; a null stays null.
      allInfo_ = other.allInfo_ != null ? other.allInfo_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildCrystalGetInfoRes Clone() {
      return new GuildCrystalGetInfoRes(this);
    }

    /// <summary>Field number for the "ErrorCode" field.</summary>
    public const int ErrorCodeFieldNumber = 1;
    /// <summary>
    /// Starts at ErrSuccess, which every method below treats as the unset value.
    /// </summary>
    private global::TALNEVEX.ErrorCode errorCode_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.ErrorCode ErrorCode {
      get { return errorCode_; }
      set {
        errorCode_ = value;
      }
    }

    /// <summary>Field number for the "AllInfo" field.</summary>
    public const int AllInfoFieldNumber = 2;
    /// <summary>
    /// Null means the field is absent. The setter stores whatever reference it is given, including
    /// null, without copying it.
    /// </summary>
    private global::TALNEVEX.GuildCrystalAllInfo allInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.GuildCrystalAllInfo AllInfo {
      get { return allInfo_; }
      set {
        allInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as GuildCrystalGetInfoRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GuildCrystalGetInfoRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ErrorCode != other.ErrorCode) return false;
      // object.Equals returns true when both sides are null and false when only one is; otherwise
      // it defers to GuildCrystalAllInfo's own Equals.
      if (!object.Equals(AllInfo, other.AllInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Default-valued fields are skipped, so an instance with ErrSuccess and no AllInfo hashes to
      // 1, the same as a freshly built one.
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= ErrorCode.GetHashCode();
      if (allInfo_ != null) hash ^= AllInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        // Raw tag 8 is field 1 with wire type 0 (varint).
        output.WriteRawTag(8);
        output.WriteEnum((int) ErrorCode);
      }
      if (allInfo_ != null) {
        // Tag 18 is field 2 with wire type 2 (length-delimited). WriteMessage writes the nested
        // message's size before its bytes.
        output.WriteRawTag(18);
        output.WriteMessage(AllInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        // One byte for the tag, plus the varint length of the enum's integer value.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ErrorCode);
      }
      if (allInfo_ != null) {
        // ComputeMessageSize includes the length prefix as well as the nested bytes. An empty
        // AllInfo therefore still costs 2 bytes: the tag and a zero length.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AllInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GuildCrystalGetInfoRes other) {
      if (other == null) {
        return;
      }
      // A source holding ErrSuccess cannot overwrite a non-success code here, because ErrSuccess
      // reads as unset.
      if (other.ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        ErrorCode = other.ErrorCode;
      }
      if (other.allInfo_ != null) {
        // When this side has no AllInfo, a fresh one is created and merged into. The source's
        // fields are copied across rather than its instance being shared.
        if (allInfo_ == null) {
          allInfo_ = new global::TALNEVEX.GuildCrystalAllInfo();
        }
        AllInfo.MergeFrom(other.AllInfo);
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
          case 8: {
            // Writes the backing field directly. An integer with no named ErrorCode member is
            // still stored as that cast value.
            errorCode_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 18: {
            // If field 2 appears more than once in the input, later occurrences merge into the
            // same instance instead of replacing it.
            if (allInfo_ == null) {
              allInfo_ = new global::TALNEVEX.GuildCrystalAllInfo();
            }
            input.ReadMessage(allInfo_);
            break;
          }
        }
      }
    }

  }

}

#endregion


#pragma warning restore 1591, 0612, 3021
