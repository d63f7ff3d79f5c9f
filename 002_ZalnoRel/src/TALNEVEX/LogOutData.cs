/*
 * Carries a logout notice as a protobuf message: a logout type, an error code, a session id and an
 * optional banned-role submessage. Parsing goes through Parser into MergeFrom(CodedInputStream).
 * Writing goes through WriteTo, whose output length CalculateSize must report exactly. Each field
 * is left off the wire at its default, so LogoutAccountNormal, ErrSuccess, a zero session id and a
 * null BanInfo all read back the same as never having been set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  /// *
  /// @brief 登出消息
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class LogOutData : pb::IMessage<LogOutData> {
    /// <summary>
    /// Shared parser whose factory builds a new empty LogOutData for each parse.
    /// </summary>
    private static readonly pb::MessageParser<LogOutData> _parser = new pb::MessageParser<LogOutData>(() => new LogOutData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<LogOutData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Found by position in the shared reflection class's message list, so reordering messages in
      // the schema would change the index.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[590]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public LogOutData() {
    }

    /// <summary>
    /// Copies both enums and the id by value, and clones BanInfo only when it is set, so a null
    /// stays null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public LogOutData(LogOutData other) : this() {
      logoutType_ = other.logoutType_;
      lastError_ = other.lastError_;
      sessonId_ = other.sessonId_;
      BanInfo = other.banInfo_ != null ? other.BanInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public LogOutData Clone() {
      return new LogOutData(this);
    }

    /// <summary>Field number for the "logoutType" field.</summary>
    public const int LogoutTypeFieldNumber = 1;
    /// <summary>
    /// LogoutAccountNormal is both the default and the value treated as absent on the wire, so
    /// sending it explicitly cannot be told apart from omitting it.
    /// </summary>
    private global::TALNEVEX.LogoutType logoutType_ = global::TALNEVEX.LogoutType.LogoutAccountNormal;
    /// <summary>
    /// *
    /// 登出类型
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.LogoutType LogoutType {
      get { return logoutType_; }
      set {
        logoutType_ = value;
      }
    }

    /// <summary>Field number for the "lastError" field.</summary>
    public const int LastErrorFieldNumber = 2;
    /// <summary>
    /// ErrSuccess is the default and is skipped by WriteTo and by MergeFrom's copy from another
    /// message.
    /// </summary>
    private global::TALNEVEX.ErrorCode lastError_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    /// <summary>
    /// *
    /// 错误码
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.ErrorCode LastError {
      get { return lastError_; }
      set {
        lastError_ = value;
      }
    }

    /// <summary>Field number for the "SessonId" field.</summary>
    public const int SessonIdFieldNumber = 3;
    /// <summary>
    /// Zero means unset: it is neither written nor merged over an existing id.
    /// </summary>
    private ulong sessonId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong SessonId {
      get { return sessonId_; }
      set {
        sessonId_ = value;
      }
    }

    /// <summary>Field number for the "banInfo" field.</summary>
    public const int BanInfoFieldNumber = 4;
    /// <summary>
    /// Null until it is assigned, parsed or merged. A null BanInfo is not written, and Equals
    /// treats it as different from an empty one.
    /// </summary>
    private global::TALNEVEX.BanRoleInfo banInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.BanRoleInfo BanInfo {
      get { return banInfo_; }
      set {
        banInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as LogOutData);
    }

    /// <summary>
    /// Compares field-wise; BanInfo goes through object.Equals, so both being null counts as equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(LogOutData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (LogoutType != other.LogoutType) return false;
      if (LastError != other.LastError) return false;
      if (SessonId != other.SessonId) return false;
      if (!object.Equals(BanInfo, other.BanInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // XORs only non-default fields into a seed of 1, so a fully default message hashes to 1.
      int hash = 1;
      if (LogoutType != global::TALNEVEX.LogoutType.LogoutAccountNormal) hash ^= LogoutType.GetHashCode();
      if (LastError != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= LastError.GetHashCode();
      if (SessonId != 0UL) hash ^= SessonId.GetHashCode();
      if (banInfo_ != null) hash ^= BanInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in field-number order with tags 8, 16, 24 and 34. Each tag is the field number
    /// shifted left by 3 and ORed with the wire type; for the varint session id that is 3 &lt;&lt;
    /// 3 | 0 = 24.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (LogoutType != global::TALNEVEX.LogoutType.LogoutAccountNormal) {
        output.WriteRawTag(8);
        output.WriteEnum((int) LogoutType);
      }
      if (LastError != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(16);
        output.WriteEnum((int) LastError);
      }
      if (SessonId != 0UL) {
        output.WriteRawTag(24);
        output.WriteUInt64(SessonId);
      }
      if (banInfo_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(BanInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Must match WriteTo field for field. For example, a session id of 300 adds 1 tag byte plus
      // 2 varint bytes, giving 3.
      int size = 0;
      if (LogoutType != global::TALNEVEX.LogoutType.LogoutAccountNormal) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) LogoutType);
      }
      if (LastError != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) LastError);
      }
      if (SessonId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(SessonId);
      }
      if (banInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BanInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(LogOutData other) {
      if (other == null) {
        return;
      }
      if (other.LogoutType != global::TALNEVEX.LogoutType.LogoutAccountNormal) {
        LogoutType = other.LogoutType;
      }
      if (other.LastError != global::TALNEVEX.ErrorCode.ErrSuccess) {
        LastError = other.LastError;
      }
      if (other.SessonId != 0UL) {
        SessonId = other.SessonId;
      }
      if (other.banInfo_ != null) {
        // Creates an empty BanRoleInfo to merge into, so this message keeps its own instance.
        if (banInfo_ == null) {
          banInfo_ = new global::TALNEVEX.BanRoleInfo();
        }
        BanInfo.MergeFrom(other.BanInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of the input. Enums are cast straight from
      // the int read, so a number outside the declared members is kept as is.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped and their data is discarded.
            input.SkipLastField();
            break;
          case 8: {
            logoutType_ = (global::TALNEVEX.LogoutType) input.ReadEnum();
            break;
          }
          case 16: {
            lastError_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 24: {
            SessonId = input.ReadUInt64();
            break;
          }
          case 34: {
            // Repeated occurrences of field 4 merge into the same BanRoleInfo instead of replacing
            // it.
            if (banInfo_ == null) {
              banInfo_ = new global::TALNEVEX.BanRoleInfo();
            }
            input.ReadMessage(banInfo_);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
