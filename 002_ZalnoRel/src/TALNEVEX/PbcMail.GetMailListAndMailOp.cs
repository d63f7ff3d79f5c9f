/*
 * Defines four protobuf messages for mail: a list response that carries MailBaseInfo records and
 * an ErrorCode, an operation request that holds an op type and a signed mail id, an operation
 * response that adds an ErrorInfo and a list of PBuint64 entries, and the per-mail record itself.
 * Each type writes itself with WriteTo, predicts its byte count with CalculateSize, and parses
 * through its static Parser, which creates an empty instance and feeds the stream to
 * MergeFrom(CodedInputStream). Scalars at their default value are never written. For that reason
 * WriteTo and CalculateSize must test the same conditions, or the size prefix of an enclosing
 * message will disagree with the bytes written.
 */
namespace TALNEVEX
{
    /// <summary>
    /// Response to a mail operation. Field 1 is an optional nested ErrorInfo whose presence is
    /// tracked by null, fields 2 and 3 are scalars that are omitted at their defaults, and field 4
    /// is a repeated list of PBuint64 messages.
    /// </summary>
    public sealed class MailOpRes : global::Google.Protobuf.IMessage<MailOpRes>, global::Google.Protobuf.IMessage
    {
      /// <summary>
      /// Readonly and created at construction, so ReadMailUids is never null; it holds zero or more
      /// entries, and an empty list writes no bytes.
      /// </summary>
      private readonly global::Google.Protobuf.Collections.RepeatedField<global::TALNEVEX.PBuint64> readMailUids_ = new global::Google.Protobuf.Collections.RepeatedField<global::TALNEVEX.PBuint64>();
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public static global::Google.Protobuf.MessageParser<MailOpRes> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
        // Index 4 into PbcMailReflection's message list; it must stay in step with where this
        // message sits in that descriptor, or reflection and JSON formatting will describe the
        // wrong type.
        get { return global::TALNEVEX.PbcMailReflection.Descriptor.MessageTypes[4]; }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
        get { return Descriptor; }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public MailOpRes() {
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public MailOpRes(MailOpRes other) : this() {
        // The nested ErrorInfo is cloned rather than shared, so changing the copy's Error does not
        // touch the source; a null source stays null.
        Error = other.error_ != null ? other.Error.Clone() : null;
        opType_ = other.opType_;
        mailUid_ = other.mailUid_;
        // RepeatedField.Clone also clones each message element, so the new list and its entries
        // are independent of the source.
        readMailUids_ = other.readMailUids_.Clone();
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public MailOpRes Clone() {
        return new MailOpRes(this);
      }

      /// <summary>Field number for the "error" field.</summary>
      public const int ErrorFieldNumber = 1;
      /// <summary>
      /// Null means the field is absent; WriteTo, CalculateSize and GetHashCode all key on this
      /// null check rather than on any value inside ErrorInfo.
      /// </summary>
      private global::TALNEVEX.ErrorInfo error_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

      public global::TALNEVEX.ErrorInfo Error {
        get { return error_; }
        set {
          error_ = value;
        }
      }

      /// <summary>Field number for the "opType" field.</summary>
      public const int OpTypeFieldNumber = 2;
      /// <summary>
      /// MailNone is the default and is treated as "not set": it is never written, never hashed,
      /// and never copied by MergeFrom.
      /// </summary>
      private global::TALNEVEX.MailOpType opType_ = global::TALNEVEX.MailOpType.MailNone;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

      public global::TALNEVEX.MailOpType OpType {
        get { return opType_; }
        set {
          opType_ = value;
        }
      }

      /// <summary>Field number for the "mailUid" field.</summary>
      public const int MailUidFieldNumber = 3;
      /// <summary>
      /// Unsigned, encoded as a uint64 varint, so zero means absent and is skipped on the wire.
      /// </summary>
      private ulong mailUid_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

      public ulong MailUid {
        get { return mailUid_; }
        set {
          mailUid_ = value;
        }
      }

      /// <summary>Field number for the "readMailUids" field.</summary>
      public const int ReadMailUidsFieldNumber = 4;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

      public global::Google.Protobuf.Collections.RepeatedField<global::TALNEVEX.PBuint64> ReadMailUids {
        // Getter only: callers change the list in place with Add, Remove or Clear and cannot swap
        // in another collection.
        get { return readMailUids_; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override bool Equals(object other) {
        return Equals(other as MailOpRes);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool Equals(MailOpRes other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // object.Equals treats two nulls as equal and a null against a non-null as unequal before
        // it calls ErrorInfo.Equals.
        if (!object.Equals(Error, other.Error)) return false;
        if (OpType != other.OpType) return false;
        if (MailUid != other.MailUid) return false;
        // RepeatedField.Equals compares the count and then each element in order, so the same ids
        // in a different order make the messages unequal.
        if(!readMailUids_.Equals(other.readMailUids_)) return false;
        return true;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override int GetHashCode() {
        // Starts at 1 and XORs in only non-default fields, so two messages that Equals reports
        // equal produce the same hash; the list's hash is always mixed in, because an empty list
        // hashes consistently.
        int hash = 1;
        if (error_ != null) hash ^= Error.GetHashCode();
        if (OpType != global::TALNEVEX.MailOpType.MailNone) hash ^= OpType.GetHashCode();
        if (MailUid != 0UL) hash ^= MailUid.GetHashCode();
        hash ^= readMailUids_.GetHashCode();
        return hash;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override string ToString() {
        return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void WriteTo(global::Google.Protobuf.CodedOutputStream output) {
        // Tag 10 is (field 1 << 3) | wire type 2, length-delimited, because WriteMessage writes a
        // length prefix followed by the nested bytes.
        if (error_ != null) {
          output.WriteRawTag(10);
          output.WriteMessage(Error);
        }
        if (OpType != global::TALNEVEX.MailOpType.MailNone) {
          // Tag 16 is (2 << 3) | 0, a varint; the enum is written as its int value.
          output.WriteRawTag(16);
          output.WriteEnum((int) OpType);
        }
        if (MailUid != 0UL) {
          // Tag 24 is (3 << 3) | 0, a varint holding the unsigned id.
          output.WriteRawTag(24);
          output.WriteUInt64(MailUid);
        }
        // The codec writes each entry as tag 34, (4 << 3) | 2, followed by a length prefix and the
        // PBuint64 bytes; an empty list writes nothing.
        readMailUids_.WriteTo(output, _repeated_readMailUids_codec);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public int CalculateSize() {
        // Every leading 1 is the one-byte tag, which is enough for field numbers up to 15. For
        // example, MailUid = 300 needs 9 bits, so ComputeUInt64Size returns 2 varint bytes and
        // that field adds 3.
        int size = 0;
        if (error_ != null) {
          size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeMessageSize(Error);
        }
        if (OpType != global::TALNEVEX.MailOpType.MailNone) {
          size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeEnumSize((int) OpType);
        }
        if (MailUid != 0UL) {
          size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeUInt64Size(MailUid);
        }
        // Adds, for each element, one tag byte plus its length prefix plus its body, using the
        // same codec that WriteTo uses.
        size += readMailUids_.CalculateSize(_repeated_readMailUids_codec);
        return size;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void MergeFrom(MailOpRes other) {
        // Merging a null source is a no-op rather than an error.
        if (other == null) {
          return;
        }
        // An existing ErrorInfo is merged field by field instead of being replaced; if none
        // exists, an empty one is created first so that the merge has a target.
        if (other.error_ != null) {
          if (error_ == null) {
            error_ = new global::TALNEVEX.ErrorInfo();
          }
          Error.MergeFrom(other.Error);
        }
        // Because defaults are skipped, merging can only overwrite a field with a non-default
        // value and can never reset OpType to MailNone or MailUid to 0.
        if (other.OpType != global::TALNEVEX.MailOpType.MailNone) {
          OpType = other.OpType;
        }
        if (other.MailUid != 0UL) {
          MailUid = other.MailUid;
        }
        // Appends rather than replaces, keeping duplicates: a list [a] merged with [a, b] becomes
        // [a, a, b].
        readMailUids_.Add(other.readMailUids_);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void MergeFrom(global::Google.Protobuf.CodedInputStream input) {
        uint tag;
        // ReadTag returns 0 at the end of the input, or at the end of the current length limit
        // when this message is nested, which ends the loop.
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              // Unrecognised fields are skipped and not kept, so writing this message out again
              // drops them.
              input.SkipLastField();
              break;
            case 10: {
              // A second occurrence of field 1 in the stream merges into the ErrorInfo already
              // read instead of replacing it, as protobuf requires for repeated singular messages.
              if (error_ == null) {
                error_ = new global::TALNEVEX.ErrorInfo();
              }
              input.ReadMessage(error_);
              break;
            }
            case 16: {
              // The int is cast without a range check, so a number that matches no MailOpType
              // member is kept as that raw value.
              opType_ = (global::TALNEVEX.MailOpType) input.ReadEnum();
              break;
            }
            case 24: {
              MailUid = input.ReadUInt64();
              break;
            }
            // Each tag 34 adds one PBuint64 entry; message lists have no packed form, so this is
            // the only tag the list accepts.
            case 34: {
              readMailUids_.AddEntriesFrom(input, _repeated_readMailUids_codec);
              break;
            }
          }
        }
      }
      
      /// <summary>
      /// The parser factory produces a fresh empty instance, and parsing then fills it through
      /// MergeFrom(CodedInputStream).
      /// </summary>
      private static readonly global::Google.Protobuf.MessageParser<global::TALNEVEX.MailOpRes> _parser = new global::Google.Protobuf.MessageParser<global::TALNEVEX.MailOpRes>(() => new global::TALNEVEX.MailOpRes());
      
      /// <summary>
      /// The codec's tag of 34 must match the case label in MergeFrom and the field number constant
      /// 4.
      /// </summary>
      private static readonly global::Google.Protobuf.FieldCodec<global::TALNEVEX.PBuint64> _repeated_readMailUids_codec
          = global::Google.Protobuf.FieldCodec.ForMessage(34, global::TALNEVEX.PBuint64.Parser);
    }
    
    /// <summary>
    /// Response for a mail list request: a repeated list of MailBaseInfo records under field 1 and
    /// an ErrorCode result under field 2.
    /// </summary>
    public sealed class GetMailListRes : global::Google.Protobuf.IMessage<GetMailListRes>, global::Google.Protobuf.IMessage
    {
      private readonly global::Google.Protobuf.Collections.RepeatedField<global::TALNEVEX.MailBaseInfo> mails_ = new global::Google.Protobuf.Collections.RepeatedField<global::TALNEVEX.MailBaseInfo>();
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public static global::Google.Protobuf.MessageParser<GetMailListRes> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
        // Index 2 into PbcMailReflection's message list; its position there has to match this
        // type.
        get { return global::TALNEVEX.PbcMailReflection.Descriptor.MessageTypes[2]; }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
        get { return Descriptor; }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public GetMailListRes() {
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public GetMailListRes(GetMailListRes other) : this() {
        // Deep copy: each MailBaseInfo in the list is cloned, so editing a record in the copy
        // leaves the source unchanged.
        mails_ = other.mails_.Clone();
        result_ = other.result_;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public GetMailListRes Clone() {
        return new GetMailListRes(this);
      }

      /// <summary>Field number for the "mails" field.</summary>
      public const int MailsFieldNumber = 1;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

      public global::Google.Protobuf.Collections.RepeatedField<global::TALNEVEX.MailBaseInfo> Mails {
        get { return mails_; }
      }

      /// <summary>Field number for the "result" field.</summary>
      public const int ResultFieldNumber = 2;
      /// <summary>
      /// ErrSuccess is the default, so a successful result puts no field 2 on the wire, and a
      /// reader that finds no field 2 reports ErrSuccess.
      /// </summary>
      private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

      public global::TALNEVEX.ErrorCode Result {
        get { return result_; }
        set {
          result_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override bool Equals(object other) {
        return Equals(other as GetMailListRes);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool Equals(GetMailListRes other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Compares the mail records in order with MailBaseInfo.Equals, so the same records in
        // another order are unequal.
        if(!mails_.Equals(other.mails_)) return false;
        if (Result != other.Result) return false;
        return true;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override int GetHashCode() {
        int hash = 1;
        hash ^= mails_.GetHashCode();
        if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
        return hash;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override string ToString() {
        return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void WriteTo(global::Google.Protobuf.CodedOutputStream output) {
        // Mails are written before Result to follow field-number order; each record is tag 10, a
        // length prefix and its bytes.
        mails_.WriteTo(output, _repeated_mails_codec);
        if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
          output.WriteRawTag(16);
          output.WriteEnum((int) Result);
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public int CalculateSize() {
        int size = 0;
        // Sums tag, length prefix and body for each MailBaseInfo, using the codec so that the
        // total matches WriteTo exactly.
        size += mails_.CalculateSize(_repeated_mails_codec);
        if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
          size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeEnumSize((int) Result);
        }
        return size;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void MergeFrom(GetMailListRes other) {
        if (other == null) {
          return;
        }
        // Records from other are appended after the existing ones, with no removal of duplicates.
        mails_.Add(other.mails_);
        // An ErrSuccess in other cannot override an error code already held here, since the
        // default is treated as unset.
        if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
          Result = other.Result;
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void MergeFrom(global::Google.Protobuf.CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              input.SkipLastField();
              break;
            case 10: {
              // Each occurrence of tag 10 parses and appends one MailBaseInfo.
              mails_.AddEntriesFrom(input, _repeated_mails_codec);
              break;
            }
            case 16: {
              // Casts without a range check, so an unknown code keeps its raw number.
              result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
              break;
            }
          }
        }
      }
      
      private static readonly global::Google.Protobuf.MessageParser<global::TALNEVEX.GetMailListRes> _parser = new global::Google.Protobuf.MessageParser<global::TALNEVEX.GetMailListRes>(() => new global::TALNEVEX.GetMailListRes());
      
      /// <summary>
      /// Tag 10 is (1 &lt;&lt; 3) | 2 and must match the case label used in MergeFrom.
      /// </summary>
      private static readonly global::Google.Protobuf.FieldCodec<global::TALNEVEX.MailBaseInfo> _repeated_mails_codec
          = global::Google.Protobuf.FieldCodec.ForMessage(10, global::TALNEVEX.MailBaseInfo.Parser);
    }
    
    /// <summary>
    /// Request for a mail operation, made of an op type in field 1 and a signed 64-bit mail id in
    /// field 2; it has no nested or repeated fields.
    /// </summary>
    public sealed class MailOpArg : global::Google.Protobuf.IMessage<MailOpArg>, global::Google.Protobuf.IMessage
    {
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public static global::Google.Protobuf.MessageParser<MailOpArg> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
        // Index 3 into PbcMailReflection's message list.
        get { return global::TALNEVEX.PbcMailReflection.Descriptor.MessageTypes[3]; }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
        get { return Descriptor; }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public MailOpArg() {
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public MailOpArg(MailOpArg other) : this() {
        // Both fields are value types, so copying them directly makes the clone fully independent.
        opType_ = other.opType_;
        mailUid_ = other.mailUid_;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public MailOpArg Clone() {
        return new MailOpArg(this);
      }

      /// <summary>Field number for the "opType" field.</summary>
      public const int OpTypeFieldNumber = 1;
      /// <summary>
      /// MailNone is the unset default; it is not serialized and it cannot overwrite anything
      /// during MergeFrom.
      /// </summary>
      private global::TALNEVEX.MailOpType opType_ = global::TALNEVEX.MailOpType.MailNone;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

      public global::TALNEVEX.MailOpType OpType {
        get { return opType_; }
        set {
          opType_ = value;
        }
      }

      /// <summary>Field number for the "mailUid" field.</summary>
      public const int MailUidFieldNumber = 2;
      /// <summary>
      /// Signed and encoded as int64, so a negative value is sign-extended to 10 varint bytes; zero
      /// is absent.
      /// </summary>
      private long mailUid_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

      public long MailUid {
        get { return mailUid_; }
        set {
          mailUid_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override bool Equals(object other) {
        return Equals(other as MailOpArg);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool Equals(MailOpArg other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Only the two scalars are compared, so messages built in different ways but holding the
        // same values are equal.
        if (OpType != other.OpType) return false;
        if (MailUid != other.MailUid) return false;
        return true;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override int GetHashCode() {
        int hash = 1;
        // Non-default fields are XORed into a seed of 1, so a default instance hashes to 1.
        if (OpType != global::TALNEVEX.MailOpType.MailNone) hash ^= OpType.GetHashCode();
        if (MailUid != 0L) hash ^= MailUid.GetHashCode();
        return hash;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override string ToString() {
        return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void WriteTo(global::Google.Protobuf.CodedOutputStream output) {
        if (OpType != global::TALNEVEX.MailOpType.MailNone) {
          // Tag 8 is (1 << 3) | 0, a varint, which means OpType is field 1 here but field 2 in
          // MailOpRes.
          output.WriteRawTag(8);
          output.WriteEnum((int) OpType);
        }
        if (MailUid != 0L) {
          // Tag 16 is (2 << 3) | 0; WriteInt64 writes the value as a varint.
          output.WriteRawTag(16);
          output.WriteInt64(MailUid);
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public int CalculateSize() {
        int size = 0;
        if (OpType != global::TALNEVEX.MailOpType.MailNone) {
          size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeEnumSize((int) OpType);
        }
        if (MailUid != 0L) {
          // For example, MailUid = -1 gives ComputeInt64Size = 10, so the field adds 11 bytes;
          // MailUid = 5 adds 2.
          size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeInt64Size(MailUid);
        }
        return size;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void MergeFrom(MailOpArg other) {
        if (other == null) {
          return;
        }
        // Non-default values in other win, and defaults leave the current value in place.
        if (other.OpType != global::TALNEVEX.MailOpType.MailNone) {
          OpType = other.OpType;
        }
        if (other.MailUid != 0L) {
          MailUid = other.MailUid;
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void MergeFrom(global::Google.Protobuf.CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              input.SkipLastField();
              break;
            case 8: {
              // No range check, so unknown enum numbers keep their raw value.
              opType_ = (global::TALNEVEX.MailOpType) input.ReadEnum();
              break;
            }
            case 16: {
              // Reads a varint as signed 64-bit, mirroring WriteInt64 in WriteTo.
              MailUid = input.ReadInt64();
              break;
            }
          }
        }
      }
      
      /// <summary>
      /// Parser factory; each parse starts from an instance with both fields at their defaults.
      /// </summary>
      private static readonly global::Google.Protobuf.MessageParser<global::TALNEVEX.MailOpArg> _parser = new global::Google.Protobuf.MessageParser<global::TALNEVEX.MailOpArg>(() => new global::TALNEVEX.MailOpArg());
    }
    
    /// <summary>
    /// One mail record with nine fields: ids, two unsigned time values, two flags, an optional
    /// LocalizationNameContainer, a sender id and an optional MailExtraBaseInfo. Scalars are
    /// omitted at zero or false, and the two nested messages are omitted when null.
    /// </summary>
    public sealed class MailBaseInfo : global::Google.Protobuf.IMessage<MailBaseInfo>, global::Google.Protobuf.IMessage
    {
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public static global::Google.Protobuf.MessageParser<MailBaseInfo> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
        // Index 5 into PbcMailReflection's message list.
        get { return global::TALNEVEX.PbcMailReflection.Descriptor.MessageTypes[5]; }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
        get { return Descriptor; }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public MailBaseInfo() {
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public MailBaseInfo(MailBaseInfo other) : this() {
        // Scalars are copied by value, and the two nested messages in the lines below are cloned
        // so that the copy shares no mutable state with the source.
        mailUid_ = other.mailUid_;
        mailId_ = other.mailId_;
        createTime_ = other.createTime_;
        expireTime_ = other.expireTime_;
        isRead_ = other.isRead_;
        isHasItem_ = other.isHasItem_;
        MatchTitle = other.matchTitle_ != null ? other.MatchTitle.Clone() : null;
        sendUid_ = other.sendUid_;
        ExtraInfo = other.extraInfo_ != null ? other.ExtraInfo.Clone() : null;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public MailBaseInfo Clone() {
        return new MailBaseInfo(this);
      }

      /// <summary>Field number for the "mailUid" field.</summary>
      public const int MailUidFieldNumber = 1;
      /// <summary>
      /// Unsigned; zero means unset and is not written.
      /// </summary>
      private ulong mailUid_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

      public ulong MailUid {
        get { return mailUid_; }
        set {
          mailUid_ = value;
        }
      }

      /// <summary>Field number for the "mailId" field.</summary>
      public const int MailIdFieldNumber = 2;
      private uint mailId_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

      public uint MailId {
        get { return mailId_; }
        set {
          mailId_ = value;
        }
      }

      /// <summary>Field number for the "createTime" field.</summary>
      public const int CreateTimeFieldNumber = 3;
      /// <summary>
      /// Stored as a raw unsigned varint with no conversion, so the unit is whatever the sender
      /// used.
      /// </summary>
      private ulong createTime_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

      public ulong CreateTime {
        get { return createTime_; }
        set {
          createTime_ = value;
        }
      }

      /// <summary>Field number for the "expireTime" field.</summary>
      public const int ExpireTimeFieldNumber = 4;
      private ulong expireTime_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

      public ulong ExpireTime {
        get { return expireTime_; }
        set {
          expireTime_ = value;
        }
      }

      /// <summary>Field number for the "isRead" field.</summary>
      public const int IsReadFieldNumber = 5;
      /// <summary>
      /// False is the default, so only true is ever written.
      /// </summary>
      private bool isRead_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

      public bool IsRead {
        get { return isRead_; }
        set {
          isRead_ = value;
        }
      }

      /// <summary>Field number for the "isHasItem" field.</summary>
      public const int IsHasItemFieldNumber = 6;
      private bool isHasItem_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

      public bool IsHasItem {
        get { return isHasItem_; }
        set {
          isHasItem_ = value;
        }
      }

      /// <summary>Field number for the "matchTitle" field.</summary>
      public const int MatchTitleFieldNumber = 7;
      /// <summary>
      /// Null means absent; when it is non-null, it is written as a length-delimited nested
      /// message.
      /// </summary>
      private global::TALNEVEX.LocalizationNameContainer matchTitle_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

      public global::TALNEVEX.LocalizationNameContainer MatchTitle {
        get { return matchTitle_; }
        set {
          matchTitle_ = value;
        }
      }

      /// <summary>Field number for the "sendUid" field.</summary>
      public const int SendUidFieldNumber = 8;
      private ulong sendUid_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

      public ulong SendUid {
        get { return sendUid_; }
        set {
          sendUid_ = value;
        }
      }

      /// <summary>Field number for the "extraInfo" field.</summary>
      public const int ExtraInfoFieldNumber = 9;
      /// <summary>
      /// Optional nested message under field 9, handled the same way as MatchTitle.
      /// </summary>
      private global::TALNEVEX.MailExtraBaseInfo extraInfo_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

      public global::TALNEVEX.MailExtraBaseInfo ExtraInfo {
        get { return extraInfo_; }
        set {
          extraInfo_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override bool Equals(object other) {
        return Equals(other as MailBaseInfo);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool Equals(MailBaseInfo other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        if (MailUid != other.MailUid) return false;
        if (MailId != other.MailId) return false;
        if (CreateTime != other.CreateTime) return false;
        if (ExpireTime != other.ExpireTime) return false;
        if (IsRead != other.IsRead) return false;
        if (IsHasItem != other.IsHasItem) return false;
        // Nested messages are compared through object.Equals, so two nulls count as equal and a
        // null against a set value does not.
        if (!object.Equals(MatchTitle, other.MatchTitle)) return false;
        if (SendUid != other.SendUid) return false;
        if (!object.Equals(ExtraInfo, other.ExtraInfo)) return false;
        return true;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override int GetHashCode() {
        int hash = 1;
        // Fields at their defaults are skipped, so an empty record hashes to 1.
        if (MailUid != 0UL) hash ^= MailUid.GetHashCode();
        if (MailId != 0) hash ^= MailId.GetHashCode();
        if (CreateTime != 0UL) hash ^= CreateTime.GetHashCode();
        if (ExpireTime != 0UL) hash ^= ExpireTime.GetHashCode();
        if (IsRead != false) hash ^= IsRead.GetHashCode();
        if (IsHasItem != false) hash ^= IsHasItem.GetHashCode();
        if (matchTitle_ != null) hash ^= MatchTitle.GetHashCode();
        if (SendUid != 0UL) hash ^= SendUid.GetHashCode();
        if (extraInfo_ != null) hash ^= ExtraInfo.GetHashCode();
        return hash;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override string ToString() {
        return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void WriteTo(global::Google.Protobuf.CodedOutputStream output) {
        // Fields are written in number order. The tags are field << 3 plus a wire type: 8, 16, 24,
        // 32, 40 and 48 are varints for fields 1 to 6, 58 is field 7 length-delimited, 64 is field
        // 8 varint, and 74 is field 9 length-delimited.
        if (MailUid != 0UL) {
          output.WriteRawTag(8);
          output.WriteUInt64(MailUid);
        }
        if (MailId != 0) {
          output.WriteRawTag(16);
          output.WriteUInt32(MailId);
        }
        if (CreateTime != 0UL) {
          output.WriteRawTag(24);
          output.WriteUInt64(CreateTime);
        }
        if (ExpireTime != 0UL) {
          output.WriteRawTag(32);
          output.WriteUInt64(ExpireTime);
        }
        if (IsRead != false) {
          output.WriteRawTag(40);
          output.WriteBool(IsRead);
        }
        if (IsHasItem != false) {
          output.WriteRawTag(48);
          output.WriteBool(IsHasItem);
        }
        if (matchTitle_ != null) {
          output.WriteRawTag(58);
          output.WriteMessage(MatchTitle);
        }
        if (SendUid != 0UL) {
          output.WriteRawTag(64);
          output.WriteUInt64(SendUid);
        }
        if (extraInfo_ != null) {
          output.WriteRawTag(74);
          output.WriteMessage(ExtraInfo);
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public int CalculateSize() {
        int size = 0;
        if (MailUid != 0UL) {
          size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeUInt64Size(MailUid);
        }
        if (MailId != 0) {
          size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeUInt32Size(MailId);
        }
        if (CreateTime != 0UL) {
          size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeUInt64Size(CreateTime);
        }
        if (ExpireTime != 0UL) {
          size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeUInt64Size(ExpireTime);
        }
        if (IsRead != false) {
          // A true bool costs one tag byte plus one varint byte, so this adds 2 with no call to a
          // size helper.
          size += 1 + 1;
        }
        if (IsHasItem != false) {
          size += 1 + 1;
        }
        if (matchTitle_ != null) {
          // ComputeMessageSize includes the nested message's length prefix, and the leading 1 is
          // tag 58.
          size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeMessageSize(MatchTitle);
        }
        if (SendUid != 0UL) {
          size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeUInt64Size(SendUid);
        }
        if (extraInfo_ != null) {
          size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeMessageSize(ExtraInfo);
        }
        return size;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void MergeFrom(MailBaseInfo other) {
        if (other == null) {
          return;
        }
        // Only non-default scalars overwrite, so a record cannot be merged back to zero ids or
        // times.
        if (other.MailUid != 0UL) {
          MailUid = other.MailUid;
        }
        if (other.MailId != 0) {
          MailId = other.MailId;
        }
        if (other.CreateTime != 0UL) {
          CreateTime = other.CreateTime;
        }
        if (other.ExpireTime != 0UL) {
          ExpireTime = other.ExpireTime;
        }
        // A true in other sets the flag, and a false in other leaves this flag unchanged, so
        // merging can never clear a read or has-item flag.
        if (other.IsRead != false) {
          IsRead = other.IsRead;
        }
        if (other.IsHasItem != false) {
          IsHasItem = other.IsHasItem;
        }
        // MatchTitle is merged into rather than replaced, and an empty container is created first
        // when this record has none.
        if (other.matchTitle_ != null) {
          if (matchTitle_ == null) {
            matchTitle_ = new global::TALNEVEX.LocalizationNameContainer();
          }
          MatchTitle.MergeFrom(other.MatchTitle);
        }
        if (other.SendUid != 0UL) {
          SendUid = other.SendUid;
        }
        // ExtraInfo follows the same merge-into rule as MatchTitle.
        if (other.extraInfo_ != null) {
          if (extraInfo_ == null) {
            extraInfo_ = new global::TALNEVEX.MailExtraBaseInfo();
          }
          ExtraInfo.MergeFrom(other.ExtraInfo);
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void MergeFrom(global::Google.Protobuf.CodedInputStream input) {
        uint tag;
        // Reads tags until ReadTag returns 0 at the end of the input or at the end of the current
        // nested limit.
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              // Unknown fields are skipped and not stored.
              input.SkipLastField();
              break;
            case 8: {
              MailUid = input.ReadUInt64();
              break;
            }
            case 16: {
              MailId = input.ReadUInt32();
              break;
            }
            case 24: {
              CreateTime = input.ReadUInt64();
              break;
            }
            case 32: {
              ExpireTime = input.ReadUInt64();
              break;
            }
            case 40: {
              // Reads a varint; protobuf treats any non-zero value as true.
              IsRead = input.ReadBool();
              break;
            }
            case 48: {
              IsHasItem = input.ReadBool();
              break;
            }
            case 58: {
              // A repeated field 7 merges into the existing container instead of replacing it.
              if (matchTitle_ == null) {
                matchTitle_ = new global::TALNEVEX.LocalizationNameContainer();
              }
              input.ReadMessage(matchTitle_);
              break;
            }
            case 64: {
              SendUid = input.ReadUInt64();
              break;
            }
            case 74: {
              // Same lazy creation as for MatchTitle, so a record parsed without field 9 keeps
              // ExtraInfo null.
              if (extraInfo_ == null) {
                extraInfo_ = new global::TALNEVEX.MailExtraBaseInfo();
              }
              input.ReadMessage(extraInfo_);
              break;
            }
          }
        }
      }
      
      /// <summary>
      /// Parser factory for MailBaseInfo; GetMailListRes uses it through its list codec to parse
      /// each record.
      /// </summary>
      private static readonly global::Google.Protobuf.MessageParser<global::TALNEVEX.MailBaseInfo> _parser = new global::Google.Protobuf.MessageParser<global::TALNEVEX.MailBaseInfo>(() => new global::TALNEVEX.MailBaseInfo());
    }
    
}
