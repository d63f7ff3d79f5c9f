/*
 * Holds the reply to a guild-crystal learn request, which consists only of an ErrorCode.
 * ErrSuccess is the default: WriteTo leaves it out, and GetHashCode and MergeFrom(other) ignore
 * it. A successful reply therefore serializes to zero bytes and parses back as ErrSuccess, and
 * only a non-success code puts bytes on the wire.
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
  public sealed class GuildCrystalLearnRes : pb::IMessage<GuildCrystalLearnRes> {
    private static readonly pb::MessageParser<GuildCrystalLearnRes> _parser = new pb::MessageParser<GuildCrystalLearnRes>(() => new GuildCrystalLearnRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<GuildCrystalLearnRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // 82 is this message's index in the guild descriptor's message list. It has to match that
      // list's order for reflection to return this type.
      get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[82]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildCrystalLearnRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildCrystalLearnRes(GuildCrystalLearnRes other) : this() {
      // The enum is copied by value, so the clone is fully independent of the source.
      errorCode_ = other.errorCode_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildCrystalLearnRes Clone() {
      return new GuildCrystalLearnRes(this);
    }

    /// <summary>Field number for the "ErrorCode" field.</summary>
    public const int ErrorCodeFieldNumber = 1;
    /// <summary>
    /// Starts at ErrSuccess, the value that WriteTo, CalculateSize, GetHashCode and MergeFrom all
    /// treat as unset.
    /// </summary>
    private global::TALNEVEX.ErrorCode errorCode_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.ErrorCode ErrorCode {
      get { return errorCode_; }
      set {
        errorCode_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as GuildCrystalLearnRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GuildCrystalLearnRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the enum values directly, so two success replies are equal regardless of how they
      // were built.
      if (ErrorCode != other.ErrorCode) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // A success reply keeps the base hash of 1; any other code XORs in the hash of its enum
      // value.
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= ErrorCode.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        // Tag 8 is field 1 as a varint; the enum is written as its underlying integer.
        output.WriteRawTag(8);
        output.WriteEnum((int) ErrorCode);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        // One tag byte plus the varint length of the code's integer value. This total must agree
        // with what WriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ErrorCode);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GuildCrystalLearnRes other) {
      if (other == null) {
        return;
      }
      // A source reporting ErrSuccess leaves an existing error code in place; only a non-success
      // source code replaces it.
      if (other.ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        ErrorCode = other.ErrorCode;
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
            // The integer read is cast straight into the enum, even if it has no named member, and
            // a repeated field 1 keeps the last value.
            errorCode_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

}

#endregion


#pragma warning restore 1591, 0612, 3021
