/*
 * Defines five protobuf message types for registration exchanges. One bundles five nested
 * ListenAddress values, two carry a ServerID and line number (one also has an address), and two
 * carry an ErrorCode result (one also has a repeated ProxyAddr list). Each type pairs
 * CalculateSize with WriteTo, which must emit exactly the bytes that the size counts. Each reads
 * through MergeFrom(CodedInputStream), which loops over wire tags until ReadTag returns 0. Fields
 * at their default (zero, ErrSuccess or null) are neither written nor merged, so they cannot be
 * told apart from unset ones. Nested messages are created only when needed, just before they are
 * merged into.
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
  /// Holds up to five optional ListenAddress sub-messages with field numbers 1 to 5. Any of them
  /// may be null, and null means absent both in equality and on the wire.
  /// </summary>
  public sealed class RouterListenInfo : pb::IMessage<RouterListenInfo> {
    /// <summary>
    /// One parser is shared per type. Its factory yields an empty instance, which parsing then
    /// fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<RouterListenInfo> _parser = new pb::MessageParser<RouterListenInfo>(() => new RouterListenInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RouterListenInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by its position in the file descriptor's message list, so index 82
      // must match where this message sits in that list. The next four types use 83 to 86 the same
      // way.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[82]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RouterListenInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RouterListenInfo(RouterListenInfo other) : this() {
      // Deep copy: each non-null address is cloned so the copy shares no sub-message with the
      // source, and null stays null.
      Ms = other.ms_ != null ? other.Ms.Clone() : null;
      Gate = other.gate_ != null ? other.Gate.Clone() : null;
      Gs = other.gs_ != null ? other.Gs.Clone() : null;
      Ctrl = other.ctrl_ != null ? other.Ctrl.Clone() : null;
      Db = other.db_ != null ? other.Db.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RouterListenInfo Clone() {
      // Delegates to the copy constructor, so the clone is exactly as deep as that constructor
      // makes it.
      return new RouterListenInfo(this);
    }

    /// <summary>Field number for the "ms" field.</summary>
    public const int MsFieldNumber = 1;
    private global::TALNEVEX.ListenAddress ms_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ListenAddress Ms {
      get { return ms_; }
      set {
        ms_ = value;
      }
    }

    /// <summary>Field number for the "gate" field.</summary>
    public const int GateFieldNumber = 2;
    private global::TALNEVEX.ListenAddress gate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ListenAddress Gate {
      get { return gate_; }
      set {
        gate_ = value;
      }
    }

    /// <summary>Field number for the "gs" field.</summary>
    public const int GsFieldNumber = 3;
    private global::TALNEVEX.ListenAddress gs_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ListenAddress Gs {
      get { return gs_; }
      set {
        gs_ = value;
      }
    }

    /// <summary>Field number for the "ctrl" field.</summary>
    public const int CtrlFieldNumber = 4;
    private global::TALNEVEX.ListenAddress ctrl_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ListenAddress Ctrl {
      get { return ctrl_; }
      set {
        ctrl_ = value;
      }
    }

    /// <summary>Field number for the "db" field.</summary>
    public const int DbFieldNumber = 5;
    private global::TALNEVEX.ListenAddress db_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ListenAddress Db {
      get { return db_; }
      set {
        db_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The cast gives null for any other type, and the typed overload then returns false.
      return Equals(other as RouterListenInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RouterListenInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and a null against a non-null as unequal;
      // otherwise it defers to ListenAddress's own Equals.
      if (!object.Equals(Ms, other.Ms)) return false;
      if (!object.Equals(Gate, other.Gate)) return false;
      if (!object.Equals(Gs, other.Gs)) return false;
      if (!object.Equals(Ctrl, other.Ctrl)) return false;
      if (!object.Equals(Db, other.Db)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each present field's hash. Absent fields add nothing, which
      // matches Equals, where null equals null.
      int hash = 1;
      if (ms_ != null) hash ^= Ms.GetHashCode();
      if (gate_ != null) hash ^= Gate.GetHashCode();
      if (gs_ != null) hash ^= Gs.GetHashCode();
      if (ctrl_ != null) hash ^= Ctrl.GetHashCode();
      if (db_ != null) hash ^= Db.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text for debugging, using the library's diagnostic formatter.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ms_ != null) {
        // Tag 10 is field 1 shifted left three bits, combined with wire type 2 (length-delimited):
        // (1 << 3) | 2 = 10. Tags 18, 26, 34 and 42 follow the same rule for fields 2 to 5.
        output.WriteRawTag(10);
        // WriteMessage writes the sub-message's length prefix before its bytes.
        output.WriteMessage(Ms);
      }
      if (gate_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Gate);
      }
      if (gs_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Gs);
      }
      if (ctrl_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(Ctrl);
      }
      if (db_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(Db);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ms_ != null) {
        // Each present field costs one tag byte plus the length-prefixed size of the sub-message.
        // This sum has to equal what WriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Ms);
      }
      if (gate_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Gate);
      }
      if (gs_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Gs);
      }
      if (ctrl_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Ctrl);
      }
      if (db_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Db);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RouterListenInfo other) {
      // Merging from null is a no-op.
      if (other == null) {
        return;
      }
      if (other.ms_ != null) {
        // Creates an empty target before merging, so the fields set in other are folded into it.
        // An existing target keeps any values that other leaves at their defaults.
        if (ms_ == null) {
          Ms = new global::TALNEVEX.ListenAddress();
        }
        // ListenAddress.MergeFrom applies its own merge rules one level down.
        Ms.MergeFrom(other.Ms);
      }
      if (other.gate_ != null) {
        if (gate_ == null) {
          Gate = new global::TALNEVEX.ListenAddress();
        }
        Gate.MergeFrom(other.Gate);
      }
      if (other.gs_ != null) {
        if (gs_ == null) {
          Gs = new global::TALNEVEX.ListenAddress();
        }
        Gs.MergeFrom(other.Gs);
      }
      if (other.ctrl_ != null) {
        if (ctrl_ == null) {
          Ctrl = new global::TALNEVEX.ListenAddress();
        }
        Ctrl.MergeFrom(other.Ctrl);
      }
      if (other.db_ != null) {
        if (db_ == null) {
          Db = new global::TALNEVEX.ListenAddress();
        }
        Db.MergeFrom(other.Db);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the current length-limited
      // sub-message, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped, so data carrying extra fields still parses. Those extra
            // fields are dropped.
            input.SkipLastField();
            break;
          case 10: {
            // A repeated occurrence of the same field merges into the existing sub-message instead
            // of replacing it.
            if (ms_ == null) {
              Ms = new global::TALNEVEX.ListenAddress();
            }
            // ReadMessage reads the length prefix and limits the nested parse to that many bytes.
            input.ReadMessage(Ms);
            break;
          }
          case 18: {
            if (gate_ == null) {
              Gate = new global::TALNEVEX.ListenAddress();
            }
            input.ReadMessage(Gate);
            break;
          }
          case 26: {
            if (gs_ == null) {
              Gs = new global::TALNEVEX.ListenAddress();
            }
            input.ReadMessage(Gs);
            break;
          }
          case 34: {
            if (ctrl_ == null) {
              Ctrl = new global::TALNEVEX.ListenAddress();
            }
            input.ReadMessage(Ctrl);
            break;
          }
          case 42: {
            if (db_ == null) {
              Db = new global::TALNEVEX.ListenAddress();
            }
            input.ReadMessage(Db);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Two unsigned scalars, ServerID (field 1) and line (field 2). Zero is the default and is
  /// treated as unset.
  /// </summary>
  public sealed class RegisterGt2MsArg : pb::IMessage<RegisterGt2MsArg> {
    private static readonly pb::MessageParser<RegisterGt2MsArg> _parser = new pb::MessageParser<RegisterGt2MsArg>(() => new RegisterGt2MsArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RegisterGt2MsArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[83]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegisterGt2MsArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegisterGt2MsArg(RegisterGt2MsArg other) : this() {
      // Plain value copies; there is no nested state to clone.
      serverID_ = other.serverID_;
      line_ = other.line_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegisterGt2MsArg Clone() {
      return new RegisterGt2MsArg(this);
    }

    /// <summary>Field number for the "ServerID" field.</summary>
    public const int ServerIDFieldNumber = 1;
    private uint serverID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ServerID {
      get { return serverID_; }
      set {
        serverID_ = value;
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RegisterGt2MsArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RegisterGt2MsArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ServerID != other.ServerID) return false;
      if (Line != other.Line) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero fields are skipped in the hash, consistent with them never being serialized.
      if (ServerID != 0) hash ^= ServerID.GetHashCode();
      if (Line != 0) hash ^= Line.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ServerID != 0) {
        // Tag 8 is field 1 with wire type 0 (varint): (1 << 3) | 0 = 8. Tag 16 is field 2 built
        // the same way.
        output.WriteRawTag(8);
        output.WriteUInt32(ServerID);
      }
      if (Line != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Line);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ServerID != 0) {
        // ComputeUInt32Size gives the varint length. For example, ServerID 300 needs two bytes, so
        // the field costs 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ServerID);
      }
      if (Line != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Line);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RegisterGt2MsArg other) {
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so merging from a source that holds zero leaves the
      // current value in place.
      if (other.ServerID != 0) {
        ServerID = other.ServerID;
      }
      if (other.Line != 0) {
        Line = other.Line;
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
            // A later occurrence of the same scalar tag overwrites the earlier one, so the last
            // value wins.
            ServerID = input.ReadUInt32();
            break;
          }
          case 16: {
            Line = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Reply carrying a single ErrorCode, which defaults to ErrSuccess.
  /// </summary>
  public sealed class RegisterGt2MsRes : pb::IMessage<RegisterGt2MsRes> {
    private static readonly pb::MessageParser<RegisterGt2MsRes> _parser = new pb::MessageParser<RegisterGt2MsRes>(() => new RegisterGt2MsRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RegisterGt2MsRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[84]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegisterGt2MsRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegisterGt2MsRes(RegisterGt2MsRes other) : this() {
      errorcode_ = other.errorcode_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegisterGt2MsRes Clone() {
      return new RegisterGt2MsRes(this);
    }

    /// <summary>Field number for the "errorcode" field.</summary>
    public const int ErrorcodeFieldNumber = 1;
    /// <summary>
    /// Initialized to ErrSuccess, the value that is never sent. A reply that arrives with no bytes
    /// therefore reads as ErrSuccess.
    /// </summary>
    private global::TALNEVEX.ErrorCode errorcode_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ErrorCode Errorcode {
      get { return errorcode_; }
      set {
        errorcode_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RegisterGt2MsRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RegisterGt2MsRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Errorcode != other.Errorcode) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // ErrSuccess is treated as the default here, so it is left out of the hash, the writer, the
      // size and the merge, as zero is for the integer fields.
      if (Errorcode != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Errorcode.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Errorcode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        // The enum goes on the wire as its int value, encoded as a varint.
        output.WriteEnum((int) Errorcode);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Errorcode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Errorcode);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RegisterGt2MsRes other) {
      if (other == null) {
        return;
      }
      if (other.Errorcode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Errorcode = other.Errorcode;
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
            // Assigns the backing field directly. The cast accepts integer values that have no
            // named ErrorCode member rather than rejecting them.
            errorcode_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Same ServerID and line pair as RegisterGt2MsArg, plus an optional ListenAddress as field 3.
  /// </summary>
  public sealed class RegisterGt2NsArg : pb::IMessage<RegisterGt2NsArg> {
    private static readonly pb::MessageParser<RegisterGt2NsArg> _parser = new pb::MessageParser<RegisterGt2NsArg>(() => new RegisterGt2NsArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RegisterGt2NsArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[85]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegisterGt2NsArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegisterGt2NsArg(RegisterGt2NsArg other) : this() {
      serverID_ = other.serverID_;
      line_ = other.line_;
      // The scalars are copied by value while the address is cloned, so editing the copy's Addr
      // leaves the original untouched.
      Addr = other.addr_ != null ? other.Addr.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegisterGt2NsArg Clone() {
      return new RegisterGt2NsArg(this);
    }

    /// <summary>Field number for the "ServerID" field.</summary>
    public const int ServerIDFieldNumber = 1;
    private uint serverID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ServerID {
      get { return serverID_; }
      set {
        serverID_ = value;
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

    /// <summary>Field number for the "addr" field.</summary>
    public const int AddrFieldNumber = 3;
    private global::TALNEVEX.ListenAddress addr_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ListenAddress Addr {
      get { return addr_; }
      set {
        addr_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RegisterGt2NsArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RegisterGt2NsArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ServerID != other.ServerID) return false;
      if (Line != other.Line) return false;
      // Compares the addresses by value via their own Equals; two null addresses count as equal.
      if (!object.Equals(Addr, other.Addr)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ServerID != 0) hash ^= ServerID.GetHashCode();
      if (Line != 0) hash ^= Line.GetHashCode();
      if (addr_ != null) hash ^= Addr.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ServerID != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(ServerID);
      }
      if (Line != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Line);
      }
      // The address is written only when present, under tag 26: field 3 with wire type 2.
      if (addr_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Addr);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ServerID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ServerID);
      }
      if (Line != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Line);
      }
      if (addr_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Addr);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RegisterGt2NsArg other) {
      if (other == null) {
        return;
      }
      if (other.ServerID != 0) {
        ServerID = other.ServerID;
      }
      if (other.Line != 0) {
        Line = other.Line;
      }
      // A non-null source address is merged field by field into this one, which is created first
      // if absent.
      if (other.addr_ != null) {
        if (addr_ == null) {
          Addr = new global::TALNEVEX.ListenAddress();
        }
        Addr.MergeFrom(other.Addr);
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
            ServerID = input.ReadUInt32();
            break;
          }
          case 16: {
            Line = input.ReadUInt32();
            break;
          }
          case 26: {
            // A second tag-26 record merges into the address already read rather than replacing
            // it.
            if (addr_ == null) {
              Addr = new global::TALNEVEX.ListenAddress();
            }
            input.ReadMessage(Addr);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Reply with an ErrorCode result and a repeated list of ProxyAddr entries. The list is created
  /// with the instance and is never null.
  /// </summary>
  public sealed class RegisterGt2NsRes : pb::IMessage<RegisterGt2NsRes> {
    private static readonly pb::MessageParser<RegisterGt2NsRes> _parser = new pb::MessageParser<RegisterGt2NsRes>(() => new RegisterGt2NsRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RegisterGt2NsRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[86]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegisterGt2NsRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegisterGt2NsRes(RegisterGt2NsRes other) : this() {
      result_ = other.result_;
      // Result is copied by value. The list is cloned rather than shared, so adding to the copy's
      // list leaves the source list unchanged.
      proxyaddr_ = other.proxyaddr_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegisterGt2NsRes Clone() {
      return new RegisterGt2NsRes(this);
    }

    /// <summary>Field number for the "Result" field.</summary>
    public const int ResultFieldNumber = 1;
    private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "proxyaddr" field.</summary>
    public const int ProxyaddrFieldNumber = 2;
    /// <summary>
    /// Codec for the list elements: tag 18 is field 2 with wire type 2, and the parser builds each
    /// ProxyAddr. The same codec drives writing, sizing and reading, so all three agree.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.ProxyAddr> _repeated_proxyaddr_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.ProxyAddr.Parser);
    /// <summary>
    /// Readonly and created eagerly, so callers add to Proxyaddr rather than assigning a new list.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.ProxyAddr> proxyaddr_ = new pbc::RepeatedField<global::TALNEVEX.ProxyAddr>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.ProxyAddr> Proxyaddr {
      get { return proxyaddr_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RegisterGt2NsRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RegisterGt2NsRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      // RepeatedField equality compares elements pairwise in order, so the same entries in another
      // order are unequal.
      if(!proxyaddr_.Equals(other.proxyaddr_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      // The list hash is mixed in unconditionally, so even an empty list contributes its own hash.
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
        output.WriteEnum((int) Result);
      }
      // Writes each element as its own tag-18 record; an empty list writes nothing.
      proxyaddr_.WriteTo(output, _repeated_proxyaddr_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      // Adds the tag byte and length-prefixed size for every element, which is zero for an empty
      // list.
      size += proxyaddr_.CalculateSize(_repeated_proxyaddr_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RegisterGt2NsRes other) {
      if (other == null) {
        return;
      }
      // A success result in other leaves this Result as it is.
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
      }
      // Appends the other list's entries after the existing ones rather than replacing them. For
      // example, merging two entries into a list of three leaves five.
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
            // Assigns the backing field directly instead of going through the property setter.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 18: {
            // Each tag-18 record adds one element, so entries spread across the input accumulate
            // in arrival order.
            proxyaddr_.AddEntriesFrom(input, _repeated_proxyaddr_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
