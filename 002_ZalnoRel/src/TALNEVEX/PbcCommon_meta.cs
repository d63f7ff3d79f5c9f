/*
 * Six message types map objects to and from the protobuf binary wire format. For each type,
 * CalculateSize reports the byte count, WriteTo emits the fields in ascending field-number order,
 * and MergeFrom(CodedInputStream) reads tags until the input ends. The static Parser creates an
 * empty instance and then merges bytes into it. Scalar fields equal to their default are never
 * written, and merging skips them, so a default value cannot overwrite a set one. Repeated fields
 * belong to their instance and grow by appending. Each type's static codecs and its MergeFrom
 * switch must agree on tag numbers.
 */
namespace TALNEVEX {
    /// <summary>
    /// Holds one int field and three repeated lists under field numbers 1 to 4: lists of PBint32
    /// messages, of PBint64 messages and of strings.
    /// </summary>
    public sealed class ExtraParam : Google.Protobuf.IMessage<ExtraParam>, Google.Protobuf.IMessage, System.IEquatable<ExtraParam>, Google.Protobuf.IDeepCloneable<ExtraParam> {
        public const int TypeFieldNumber = 1;
        /// <summary>
        /// Starts at 0, which also counts as unset. WriteTo omits a zero value, so a zero Type and
        /// an absent Type read back the same way.
        /// </summary>
        private int type_;
        public const int Param32FieldNumber = 2;
        public const int Param64FieldNumber = 3;
        public const int NameFieldNumber = 4;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public static Google.Protobuf.MessageParser<ExtraParam> Parser { get { return _parser; } }

        [System.Diagnostics.DebuggerNonUserCode()]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
          // Picks the entry at position 44 of the file descriptor's message list, so the index has
          // to stay in step with where this message sits in that list.
          get { return global::TALNEVEX.PbcCommonReflection.Descriptor.MessageTypes[44]; }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
          get { return Descriptor; }
        }
        /// <summary>
        /// The lists are readonly and have only getters. Callers change the contents in place, for
        /// example with Clear and Add, and cannot swap in another list.
        /// </summary>
        private readonly Google.Protobuf.Collections.RepeatedField<PBint32> param32_ = new Google.Protobuf.Collections.RepeatedField<PBint32>();
        private readonly Google.Protobuf.Collections.RepeatedField<PBint64> param64_ = new Google.Protobuf.Collections.RepeatedField<PBint64>();
        private readonly Google.Protobuf.Collections.RepeatedField<string> name_ = new Google.Protobuf.Collections.RepeatedField<string>();

        [System.Diagnostics.DebuggerNonUserCode()]
        public ExtraParam() {
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public ExtraParam(ExtraParam other) : this() {
          type_ = other.type_;
          param32_ = other.param32_.Clone();
          param64_ = other.param64_.Clone();
          name_ = other.name_.Clone();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public ExtraParam Clone() {
          return new ExtraParam(this);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public int Type {
          // Any int is accepted, including negatives. A negative value still serializes, but
          // CalculateSize counts it as a ten-byte varint.
          get { return type_; }
          set {
            type_ = value;
          }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public Google.Protobuf.Collections.RepeatedField<PBint32> Param32 {
          get { return param32_; }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public Google.Protobuf.Collections.RepeatedField<PBint64> Param64 {
          get { return param64_; }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public Google.Protobuf.Collections.RepeatedField<string> Name {
          get { return name_; }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override bool Equals(object other) {
          // The as cast gives null for an object of another type, and the typed overload returns
          // false for null.
          return Equals(other as ExtraParam);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public bool Equals(ExtraParam other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // All four fields must match. The lists compare element by element in order, so the same
          // items in a different order make the messages unequal.
          if (Type != other.Type) return false;
          if(!param32_.Equals(other.param32_)) return false;
          if(!param64_.Equals(other.param64_)) return false;
          if(!name_.Equals(other.name_)) return false;
          return true;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetHashCode() {
          int hash = 1;
          // Starts at 1 and XORs in each part. A zero Type adds nothing, so a fresh instance
          // hashes to 1 XOR the three empty-list hashes.
          if (Type != 0) hash ^= Type.GetHashCode();
          hash ^= param32_.GetHashCode();
          hash ^= param64_.GetHashCode();
          hash ^= name_.GetHashCode();
          return hash;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override string ToString() {
          // Returns the message rendered by JsonFormatter's diagnostic JSON, for logs and
          // debugging.
          return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public void WriteTo(Google.Protobuf.CodedOutputStream output) {
          if (Type != 0) {
            // Tag 8 is field 1 shifted left three bits with wire type 0 (varint).
            output.WriteRawTag(8);
            output.WriteInt32(Type);
          }
          // Every element is written with its codec's tag, and an empty list writes nothing. The
          // calls run in field order, matching the order the bytes are expected in.
          param32_.WriteTo(output, _repeated_param32_codec);
          param64_.WriteTo(output, _repeated_param64_codec);
          name_.WriteTo(output, _repeated_name_codec);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public int CalculateSize() {
          int size = 0;
          if (Type != 0) {
            // The tag takes one byte because every tag here is below 128. For example, Type = 300
            // needs a two-byte varint, giving 3, and Type = -1 needs ten bytes, giving 11.
            size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Type);
          }
          // These must use the same codecs as WriteTo, or the reported size will differ from the
          // bytes actually written.
          size += param32_.CalculateSize(_repeated_param32_codec);
          size += param64_.CalculateSize(_repeated_param64_codec);
          size += name_.CalculateSize(_repeated_name_codec);
          return size;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public void MergeFrom(ExtraParam other) {
          // Merging null changes nothing.
          if (other == null) {
            return;
          }
          // Only a non-zero Type overwrites, so merging cannot reset Type to zero. The lists are
          // appended, not replaced: merging [a] into [b] gives [b, a].
          if (other.Type != 0) {
            Type = other.Type;
          }
          param32_.Add(other.param32_);
          param64_.Add(other.param64_);
          name_.Add(other.name_);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public void MergeFrom(Google.Protobuf.CodedInputStream input) {
          uint tag;
          // ReadTag returns 0 at the end of the input or of the current length limit, which ends
          // the loop. If tag 8 occurs twice, the last value wins.
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                // Unrecognized tags are skipped and then dropped, because nothing stores them.
                // Serializing the message again loses those fields.
                input.SkipLastField();
                break;
              case 8: {
                Type = input.ReadInt32();
                break;
              }
              // Tag 18 is field 2 with wire type 2 (length-delimited). Each occurrence holds one
              // PBint32 message, which is appended.
              case 18: {
                param32_.AddEntriesFrom(input, _repeated_param32_codec);
                break;
              }
              case 26: {
                param64_.AddEntriesFrom(input, _repeated_param64_codec);
                break;
              }
              // Tag 34 is field 4 with wire type 2. Each occurrence appends one string, and that
              // includes empty strings.
              case 34: {
                name_.AddEntriesFrom(input, _repeated_name_codec);
                break;
              }
            }
          }
        }

        /// <summary>
        /// The factory supplies a fresh empty instance, and the parser then merges the input into
        /// it.
        /// </summary>
        private static readonly Google.Protobuf.MessageParser<ExtraParam> _parser = new Google.Protobuf.MessageParser<ExtraParam>(() => new ExtraParam());
        /// <summary>
        /// The tag passed to each codec is the one written before every element. It must match the
        /// case labels in MergeFrom, 18, 26 and 34, or written data would not read back.
        /// </summary>
        private static readonly Google.Protobuf.FieldCodec<PBint32> _repeated_param32_codec
            = Google.Protobuf.FieldCodec.ForMessage(18, global::TALNEVEX.PBint32.Parser);
        private static readonly Google.Protobuf.FieldCodec<PBint64> _repeated_param64_codec
            = Google.Protobuf.FieldCodec.ForMessage(26, global::TALNEVEX.PBint64.Parser);
        private static readonly Google.Protobuf.FieldCodec<string> _repeated_name_codec
            = Google.Protobuf.FieldCodec.ForString(34);
    }
    
    /// <summary>
    /// Holds a single bool under field 1.
    /// </summary>
    public sealed class UpgradeLevelArg : Google.Protobuf.IMessage<UpgradeLevelArg>, Google.Protobuf.IMessage, System.IEquatable<UpgradeLevelArg>, Google.Protobuf.IDeepCloneable<UpgradeLevelArg> {
        public const int BaseOrJobFieldNumber = 1;
        private bool baseOrJob_;

        [System.Diagnostics.DebuggerNonUserCode()]
        public static Google.Protobuf.MessageParser<UpgradeLevelArg> Parser { get { return _parser; } }

        [System.Diagnostics.DebuggerNonUserCode()]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
          get { return global::TALNEVEX.PbcCommonReflection.Descriptor.MessageTypes[45]; }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
          get { return Descriptor; }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public UpgradeLevelArg() {
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public UpgradeLevelArg(UpgradeLevelArg other) : this() {
          baseOrJob_ = other.baseOrJob_;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public UpgradeLevelArg Clone() {
          return new UpgradeLevelArg(this);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public bool BaseOrJob {
          get { return baseOrJob_; }
          set {
            baseOrJob_ = value;
          }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override bool Equals(object other) {
          return Equals(other as UpgradeLevelArg);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public bool Equals(UpgradeLevelArg other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (BaseOrJob != other.BaseOrJob) return false;
          return true;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetHashCode() {
          int hash = 1;
          // A false value is skipped, so every instance holding false hashes to 1.
          if (BaseOrJob != false) hash ^= BaseOrJob.GetHashCode();
          return hash;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override string ToString() {
          return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public void WriteTo(Google.Protobuf.CodedOutputStream output) {
          // Only true is written, so false and absent decode alike.
          if (BaseOrJob != false) {
            output.WriteRawTag(8);
            output.WriteBool(BaseOrJob);
          }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public int CalculateSize() {
          int size = 0;
          if (BaseOrJob != false) {
            // One tag byte plus one byte for the bool varint: 2 when true, 0 when false.
            size += 1 + 1;
          }
          return size;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public void MergeFrom(UpgradeLevelArg other) {
          if (other == null) {
            return;
          }
          // Merging false never clears a true already held.
          if (other.BaseOrJob != false) {
            BaseOrJob = other.BaseOrJob;
          }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public void MergeFrom(Google.Protobuf.CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                input.SkipLastField();
                break;
              case 8: {
                // ReadBool treats any non-zero varint as true.
                BaseOrJob = input.ReadBool();
                break;
              }
            }
          }
        }

        private static readonly Google.Protobuf.MessageParser<UpgradeLevelArg> _parser = new Google.Protobuf.MessageParser<UpgradeLevelArg>(() => new UpgradeLevelArg());
    }
    
    /// <summary>
    /// Holds a single ErrorCode under field 1.
    /// </summary>
    public sealed class UpgradeLevelRes : Google.Protobuf.IMessage<UpgradeLevelRes>, Google.Protobuf.IMessage, System.IEquatable<UpgradeLevelRes>, Google.Protobuf.IDeepCloneable<UpgradeLevelRes> {
        public const int ResultFieldNumber = 1;
        /// <summary>
        /// ErrSuccess is the initial value and is treated as unset by hashing, writing and merging.
        /// </summary>
        private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;

        [System.Diagnostics.DebuggerNonUserCode()]
        public static Google.Protobuf.MessageParser<UpgradeLevelRes> Parser { get { return _parser; } }

        [System.Diagnostics.DebuggerNonUserCode()]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
          get { return global::TALNEVEX.PbcCommonReflection.Descriptor.MessageTypes[46]; }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
          get { return Descriptor; }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public UpgradeLevelRes() {
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public UpgradeLevelRes(UpgradeLevelRes other) : this() {
          result_ = other.result_;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public UpgradeLevelRes Clone() {
          return new UpgradeLevelRes(this);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public global::TALNEVEX.ErrorCode Result {
          get { return result_; }
          set {
            result_ = value;
          }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override bool Equals(object other) {
          return Equals(other as UpgradeLevelRes);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public bool Equals(UpgradeLevelRes other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (Result != other.Result) return false;
          return true;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetHashCode() {
          int hash = 1;
          if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
          return hash;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override string ToString() {
          return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public void WriteTo(Google.Protobuf.CodedOutputStream output) {
          // ErrSuccess is never written, so an empty payload decodes as success. The enum is
          // written as its int value.
          if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
            output.WriteRawTag(8);
            output.WriteEnum((int) Result);
          }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public int CalculateSize() {
          int size = 0;
          if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
            // For example, an error value below 128 takes a one-byte varint, so the size is 2.
            size += 1 + Google.Protobuf.CodedOutputStream.ComputeEnumSize((int) Result);
          }
          return size;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public void MergeFrom(UpgradeLevelRes other) {
          if (other == null) {
            return;
          }
          // Merging a success result leaves an existing error code in place.
          if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
            Result = other.Result;
          }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public void MergeFrom(Google.Protobuf.CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                input.SkipLastField();
                break;
              case 8: {
                // This assigns the field directly through a cast. A C# enum cast does not check
                // its input, so a number with no named ErrorCode member is kept as is.
                result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
                break;
              }
            }
          }
        }

        private static readonly Google.Protobuf.MessageParser<UpgradeLevelRes> _parser = new Google.Protobuf.MessageParser<UpgradeLevelRes>(() => new UpgradeLevelRes());
    }
    
    /// <summary>
    /// Holds a single string key under field 1.
    /// </summary>
    public sealed class ShowErrorCode : Google.Protobuf.IMessage<ShowErrorCode>, Google.Protobuf.IMessage, System.IEquatable<ShowErrorCode>, Google.Protobuf.IDeepCloneable<ShowErrorCode> {
        public const int ErrorTableKeyFieldNumber = 1;
        /// <summary>
        /// Starts as an empty string rather than null, so the Length checks below never see null.
        /// </summary>
        private string errorTableKey_ = "";

        [System.Diagnostics.DebuggerNonUserCode()]
        public static Google.Protobuf.MessageParser<ShowErrorCode> Parser { get { return _parser; } }

        [System.Diagnostics.DebuggerNonUserCode()]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
          get { return global::TALNEVEX.PbcCommonReflection.Descriptor.MessageTypes[47]; }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
          get { return Descriptor; }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public ShowErrorCode() {
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public ShowErrorCode(ShowErrorCode other) : this() {
          errorTableKey_ = other.errorTableKey_;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public ShowErrorCode Clone() {
          return new ShowErrorCode(this);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public string ErrorTableKey {
          get { return errorTableKey_; }
          set {
            // CheckNotNull throws ArgumentNullException for null, which keeps the field non-null
            // at all times.
            errorTableKey_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
          }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override bool Equals(object other) {
          return Equals(other as ShowErrorCode);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public bool Equals(ShowErrorCode other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // The string == operator compares contents ordinally, not references.
          if (ErrorTableKey != other.ErrorTableKey) return false;
          return true;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetHashCode() {
          int hash = 1;
          if (ErrorTableKey.Length != 0) hash ^= ErrorTableKey.GetHashCode();
          return hash;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override string ToString() {
          return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public void WriteTo(Google.Protobuf.CodedOutputStream output) {
          if (ErrorTableKey.Length != 0) {
            // Tag 10 is field 1 with wire type 2 (length-delimited).
            output.WriteRawTag(10);
            output.WriteString(ErrorTableKey);
          }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public int CalculateSize() {
          int size = 0;
          if (ErrorTableKey.Length != 0) {
            // ComputeStringSize counts the UTF-8 bytes plus their length prefix. For example,
            // "abc" gives 3 + 1, and the tag byte makes 5.
            size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(ErrorTableKey);
          }
          return size;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public void MergeFrom(ShowErrorCode other) {
          if (other == null) {
            return;
          }
          // An empty key does not overwrite an existing one.
          if (other.ErrorTableKey.Length != 0) {
            ErrorTableKey = other.ErrorTableKey;
          }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public void MergeFrom(Google.Protobuf.CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                input.SkipLastField();
                break;
              case 10: {
                // This goes through the setter, so the null check applies to parsed values too.
                ErrorTableKey = input.ReadString();
                break;
              }
            }
          }
        }

        private static readonly Google.Protobuf.MessageParser<ShowErrorCode> _parser = new Google.Protobuf.MessageParser<ShowErrorCode>(() => new ShowErrorCode());
    }
    
    /// <summary>
    /// Holds one int64 scalar under field 1 and two int64 lists under fields 2 and 3.
    /// </summary>
    public sealed class DayActiveInfo : Google.Protobuf.IMessage<DayActiveInfo>, Google.Protobuf.IMessage, System.IEquatable<DayActiveInfo>, Google.Protobuf.IDeepCloneable<DayActiveInfo> {
        public const int LastUpdateTimeFieldNumber = 1;
        private long lastUpdateTime_;
        public const int TodayLoginRolesFieldNumber = 2;
        public const int DayActiveNumsFieldNumber = 3;

        [System.Diagnostics.DebuggerNonUserCode()]
        public static Google.Protobuf.MessageParser<DayActiveInfo> Parser { get { return _parser; } }

        [System.Diagnostics.DebuggerNonUserCode()]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
          get { return global::TALNEVEX.PbcCommonReflection.Descriptor.MessageTypes[48]; }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
          get { return Descriptor; }
        }
        private readonly Google.Protobuf.Collections.RepeatedField<long> todayLoginRoles_ = new Google.Protobuf.Collections.RepeatedField<long>();
        private readonly Google.Protobuf.Collections.RepeatedField<long> dayActiveNums_ = new Google.Protobuf.Collections.RepeatedField<long>();

        [System.Diagnostics.DebuggerNonUserCode()]
        public DayActiveInfo() {
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public DayActiveInfo(DayActiveInfo other) : this() {
          lastUpdateTime_ = other.lastUpdateTime_;
          todayLoginRoles_ = other.todayLoginRoles_.Clone();
          dayActiveNums_ = other.dayActiveNums_.Clone();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public DayActiveInfo Clone() {
          return new DayActiveInfo(this);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public long LastUpdateTime {
          get { return lastUpdateTime_; }
          set {
            lastUpdateTime_ = value;
          }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public Google.Protobuf.Collections.RepeatedField<long> TodayLoginRoles {
          get { return todayLoginRoles_; }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public Google.Protobuf.Collections.RepeatedField<long> DayActiveNums {
          get { return dayActiveNums_; }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override bool Equals(object other) {
          return Equals(other as DayActiveInfo);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public bool Equals(DayActiveInfo other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (LastUpdateTime != other.LastUpdateTime) return false;
          if(!todayLoginRoles_.Equals(other.todayLoginRoles_)) return false;
          if(!dayActiveNums_.Equals(other.dayActiveNums_)) return false;
          return true;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetHashCode() {
          int hash = 1;
          // A zero value is skipped, matching how WriteTo omits it.
          if (LastUpdateTime != 0L) hash ^= LastUpdateTime.GetHashCode();
          hash ^= todayLoginRoles_.GetHashCode();
          hash ^= dayActiveNums_.GetHashCode();
          return hash;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override string ToString() {
          return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public void WriteTo(Google.Protobuf.CodedOutputStream output) {
          if (LastUpdateTime != 0L) {
            output.WriteRawTag(8);
            output.WriteInt64(LastUpdateTime);
          }
          // The codecs carry length-delimited tags (18, 26), so each non-empty list is written
          // packed: one tag, a byte length, then the varints.
          todayLoginRoles_.WriteTo(output, _repeated_todayLoginRoles_codec);
          dayActiveNums_.WriteTo(output, _repeated_dayActiveNums_codec);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public int CalculateSize() {
          int size = 0;
          if (LastUpdateTime != 0L) {
            size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt64Size(LastUpdateTime);
          }
          // A packed list costs its tag plus a length prefix plus its varints. For example, [1,
          // 300] takes 1 + 2 data bytes, a one-byte length and a one-byte tag, which is 5. An
          // empty list adds 0.
          size += todayLoginRoles_.CalculateSize(_repeated_todayLoginRoles_codec);
          size += dayActiveNums_.CalculateSize(_repeated_dayActiveNums_codec);
          return size;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public void MergeFrom(DayActiveInfo other) {
          if (other == null) {
            return;
          }
          if (other.LastUpdateTime != 0L) {
            LastUpdateTime = other.LastUpdateTime;
          }
          // Both lists are appended in order, and existing entries are kept.
          todayLoginRoles_.Add(other.todayLoginRoles_);
          dayActiveNums_.Add(other.dayActiveNums_);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public void MergeFrom(Google.Protobuf.CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                input.SkipLastField();
                break;
              case 8: {
                LastUpdateTime = input.ReadInt64();
                break;
              }
              // Both the packed form (18) and the one-value-per-tag form (16, varint) are
              // accepted. AddEntriesFrom reads whichever wire type the tag shows.
              case 18:
              case 16: {
                todayLoginRoles_.AddEntriesFrom(input, _repeated_todayLoginRoles_codec);
                break;
              }
              case 26:
              // Field 3 works the same way: 26 is packed and 24 is one varint per tag.
              case 24: {
                dayActiveNums_.AddEntriesFrom(input, _repeated_dayActiveNums_codec);
                break;
              }
            }
          }
        }

        private static readonly Google.Protobuf.MessageParser<DayActiveInfo> _parser = new Google.Protobuf.MessageParser<DayActiveInfo>(() => new DayActiveInfo());
        /// <summary>
        /// Tag 18 here makes WriteTo emit the packed form for field 2.
        /// </summary>
        private static readonly Google.Protobuf.FieldCodec<long> _repeated_todayLoginRoles_codec
            = Google.Protobuf.FieldCodec.ForInt64(18);
        private static readonly Google.Protobuf.FieldCodec<long> _repeated_dayActiveNums_codec
            = Google.Protobuf.FieldCodec.ForInt64(26);
    }
    
    /// <summary>
    /// Holds one repeated int32 list under field 1.
    /// </summary>
    public sealed class DungeonsPassedInfo : Google.Protobuf.IMessage<DungeonsPassedInfo>, Google.Protobuf.IMessage, System.IEquatable<DungeonsPassedInfo>, Google.Protobuf.IDeepCloneable<DungeonsPassedInfo> {
        public const int DungeonIdsFieldNumber = 1;

        [System.Diagnostics.DebuggerNonUserCode()]
        public static Google.Protobuf.MessageParser<DungeonsPassedInfo> Parser { get { return _parser; } }

        [System.Diagnostics.DebuggerNonUserCode()]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
          get { return global::TALNEVEX.PbcCommonReflection.Descriptor.MessageTypes[49]; }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
          get { return Descriptor; }
        }
        private readonly Google.Protobuf.Collections.RepeatedField<int> dungeonIds_ = new Google.Protobuf.Collections.RepeatedField<int>();

        [System.Diagnostics.DebuggerNonUserCode()]
        public DungeonsPassedInfo() {
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public DungeonsPassedInfo(DungeonsPassedInfo other) : this() {
          dungeonIds_ = other.dungeonIds_.Clone();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public DungeonsPassedInfo Clone() {
          return new DungeonsPassedInfo(this);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public Google.Protobuf.Collections.RepeatedField<int> DungeonIds {
          get { return dungeonIds_; }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override bool Equals(object other) {
          return Equals(other as DungeonsPassedInfo);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public bool Equals(DungeonsPassedInfo other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if(!dungeonIds_.Equals(other.dungeonIds_)) return false;
          return true;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetHashCode() {
          int hash = 1;
          hash ^= dungeonIds_.GetHashCode();
          return hash;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override string ToString() {
          return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public void WriteTo(Google.Protobuf.CodedOutputStream output) {
          // Written packed under tag 10. An empty list writes nothing, so an empty message
          // serializes to zero bytes.
          dungeonIds_.WriteTo(output, _repeated_dungeonIds_codec);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public int CalculateSize() {
          int size = 0;
          size += dungeonIds_.CalculateSize(_repeated_dungeonIds_codec);
          return size;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public void MergeFrom(DungeonsPassedInfo other) {
          if (other == null) {
            return;
          }
          // The other message's ids are appended after the current ones. Duplicates are kept.
          dungeonIds_.Add(other.dungeonIds_);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public void MergeFrom(Google.Protobuf.CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                input.SkipLastField();
                break;
              // Tag 10 is the packed form and tag 8 is one varint per element. Both append to the
              // same list.
              case 10:
              case 8: {
                dungeonIds_.AddEntriesFrom(input, _repeated_dungeonIds_codec);
                break;
              }
            }
          }
        }

        private static readonly Google.Protobuf.MessageParser<DungeonsPassedInfo> _parser = new Google.Protobuf.MessageParser<DungeonsPassedInfo>(() => new DungeonsPassedInfo());
        /// <summary>
        /// Tag 10 is the length-delimited tag for field 1, which is why writes come out packed.
        /// </summary>
        private static readonly Google.Protobuf.FieldCodec<int> _repeated_dungeonIds_codec
            = Google.Protobuf.FieldCodec.ForInt32(10);
    }
}
