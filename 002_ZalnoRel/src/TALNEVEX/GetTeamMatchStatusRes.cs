/*
 * Holds the reply to a team match status query: an error code and a flag saying whether the team
 * is in a match, both stored in plain fields. Parser and MergeFrom(CodedInputStream) fill the
 * fields. WriteTo and CalculateSize serialize them, and MergeFrom(GetTeamMatchStatusRes) copies
 * them from another reply. All four treat ErrSuccess and false as defaults that are left out, so a
 * default reply encodes to zero bytes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  ///查询组队状态返回
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GetTeamMatchStatusRes : pb::IMessage<GetTeamMatchStatusRes> {
    /// <summary>
    /// One shared parser whose factory makes a fresh empty message for each parse, so parsed
    /// results never share state.
    /// </summary>
    private static readonly pb::MessageParser<GetTeamMatchStatusRes> _parser = new pb::MessageParser<GetTeamMatchStatusRes>(() => new GetTeamMatchStatusRes());
    public static pb::MessageParser<GetTeamMatchStatusRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 48 is this message's position among the messages of the team file descriptor; if it
      // points at another slot, reflection binds the wrong fields.
      get { return global::TALNEVEX.PbcTeamReflection.Descriptor.MessageTypes[48]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetTeamMatchStatusRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetTeamMatchStatusRes(GetTeamMatchStatusRes other) : this() {
      errorCode_ = other.errorCode_;
      isInMatch_ = other.isInMatch_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetTeamMatchStatusRes Clone() {
      return new GetTeamMatchStatusRes(this);
    }

    /// <summary>Field number for the "ErrorCode" field.</summary>
    public const int ErrorCodeFieldNumber = 1;
    /// <summary>
    /// ErrSuccess is the default here, so a reply carrying it leaves field 1 out entirely when
    /// written.
    /// </summary>
    private global::TALNEVEX.ErrorCode errorCode_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.ErrorCode ErrorCode {
      get { return errorCode_; }
      set {
        errorCode_ = value;
      }
    }

    /// <summary>Field number for the "IsInMatch" field.</summary>
    public const int IsInMatchFieldNumber = 2;
    private bool isInMatch_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsInMatch {
      get { return isInMatch_; }
      set {
        isInMatch_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as GetTeamMatchStatusRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GetTeamMatchStatusRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ErrorCode != other.ErrorCode) return false;
      if (IsInMatch != other.IsInMatch) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-default fields go into the hash, so a default message hashes to 1; this stays
      // consistent with Equals, because equal messages have equal field values.
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= ErrorCode.GetHashCode();
      if (IsInMatch != false) hash ^= IsInMatch.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field number 1 shifted left three bits with wire type 0 (varint); tag 16 below is
      // field 2 built the same way.
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) ErrorCode);
      }
      if (IsInMatch != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsInMatch);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        // One tag byte plus the varint length of the enum number; for example, code 3 costs 1 + 1
        // = 2 bytes, while a negative number takes ten varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ErrorCode);
      }
      if (IsInMatch != false) {
        // One tag byte plus one byte for the encoded bool, so a true flag adds 2 to the size.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GetTeamMatchStatusRes other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging can never reset an error code to ErrSuccess
      // or IsInMatch to false.
      if (other.ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        ErrorCode = other.ErrorCode;
      }
      if (other.IsInMatch != false) {
        IsInMatch = other.IsInMatch;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; a field that appears twice
      // keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped and dropped, so they are not written back out by
            // WriteTo.
            input.SkipLastField();
            break;
          case 8: {
            // The raw number is cast without a range check, so values outside the declared
            // ErrorCode members are kept as they are.
            errorCode_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 16: {
            IsInMatch = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
