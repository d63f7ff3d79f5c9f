/*
 * Defines one protobuf message holding a password string and a role id, and takes its descriptor
 * from position 10 of PbcRedEnvelopeReflection's file descriptor. An empty string and 0 count as
 * unset, so they are skipped when writing, sizing, hashing and merging. Parsing loops over tags
 * until the input ends, and unknown ones are skipped.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace TALNEVEX {

  /// <summary>
  /// 抢红包职业密码
  /// </summary>
  public sealed class RedEnvelopePassword : pb::IMessage<RedEnvelopePassword> {
    private static readonly pb::MessageParser<RedEnvelopePassword> _parser = new pb::MessageParser<RedEnvelopePassword>(() => new RedEnvelopePassword());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RedEnvelopePassword> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 10 must match where this message sits in PbcRedEnvelopeReflection's type list.
      get { return global::TALNEVEX.PbcRedEnvelopeReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RedEnvelopePassword() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RedEnvelopePassword(RedEnvelopePassword other) : this() {
      password_ = other.password_;
      roleId_ = other.roleId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RedEnvelopePassword Clone() {
      return new RedEnvelopePassword(this);
    }

    /// <summary>Field number for the "password" field.</summary>
    public const int PasswordFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string, and the setter rejects null through CheckNotNull, which throws.
    /// Password is therefore never null, and the Length checks below never see null.
    /// </summary>
    private string password_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Password {
      get { return password_; }
      set {
        password_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "roleId" field.</summary>
    public const int RoleIdFieldNumber = 2;
    private ulong roleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong RoleId {
      get { return roleId_; }
      set {
        roleId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RedEnvelopePassword);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RedEnvelopePassword other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The C# string == operator compares the text by value and ordinally, so two separate
      // instances with the same characters are equal.
      if (Password != other.Password) return false;
      if (RoleId != other.RoleId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Password.Length != 0) hash ^= Password.GetHashCode();
      if (RoleId != 0UL) hash ^= RoleId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Password.Length != 0) {
        // Tag 10 is field 1, length-delimited, carrying the UTF-8 string; tag 16 below is field 2
        // as a varint.
        output.WriteRawTag(10);
        output.WriteString(Password);
      }
      if (RoleId != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt64(RoleId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Password.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes: "abc" gives 1 + 3 = 4,
        // and the tag byte makes 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Password);
      }
      if (RoleId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RedEnvelopePassword other) {
      if (other == null) {
        return;
      }
      // An empty password or a zero role id in the source leaves this instance unchanged, so a
      // merge can never clear either field.
      if (other.Password.Length != 0) {
        Password = other.Password;
      }
      if (other.RoleId != 0UL) {
        RoleId = other.RoleId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped, so input that carries extra fields still parses.
            input.SkipLastField();
            break;
          case 10: {
            Password = input.ReadString();
            break;
          }
          case 16: {
            RoleId = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
