#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  #region Messages
  /// <summary>
  /// A single mail record with six optional fields. A field holding its default value (0, false or
  /// null) is treated exactly like an absent one in serialization, equality, hashing and merging.
  /// </summary>
  public sealed class SMailInfo : pb::IMessage<SMailInfo> {
    /// <summary>
    /// Field 1 is a varint on the wire, so its tag byte is (1 &lt;&lt; 3) | 0 = 8, which is the
    /// value used in WriteTo and MergeFrom.
    /// </summary>
    public const int MailUidFieldNumber = 1;
    private ulong mailUid_;
    public ulong MailUid {
      get { return mailUid_; }
      set {
        mailUid_ = value;
      }
    }

    public const int IsUseGlobalFieldNumber = 2;
    private bool isUseGlobal_;
    public bool IsUseGlobal {
      get { return isUseGlobal_; }
      set {
        isUseGlobal_ = value;
      }
    }

    public const int IsReadFieldNumber = 3;
    private bool isRead_;
    public bool IsRead {
      get { return isRead_; }
      set {
        isRead_ = value;
      }
    }

    public const int CreateTimeFieldNumber = 4;
    private ulong createTime_;
    public ulong CreateTime {
      get { return createTime_; }
      set {
        createTime_ = value;
      }
    }

    /// <summary>
    /// A null template means "not present". It is skipped on write and compares equal only to
    /// another null template.
    /// </summary>
    public const int MailTempFieldNumber = 5;
    private global::TALNEVEX.SMailTemplate mailTemp_;
    public global::TALNEVEX.SMailTemplate MailTemp {
      get { return mailTemp_; }
      set {
        mailTemp_ = value;
      }
    }

    public const int SendUidFieldNumber = 6;
    private ulong sendUid_;
    public ulong SendUid {
      get { return sendUid_; }
      set {
        sendUid_ = value;
      }
    }

    /// <summary>
    /// A shared parser whose factory returns an empty SMailInfo; the parser then fills that
    /// instance from input through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<SMailInfo> _parser = new pb::MessageParser<SMailInfo>(() => new SMailInfo());
    public static pb::MessageParser<SMailInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 11 selects this type's descriptor from the reflection data. Reordering the message
      // types there would point this at a different message.
      get { return global::TALNEVEX.PbcMailReflection.Descriptor.MessageTypes[11]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public SMailInfo() {
    }

    /// <summary>
    /// The scalar fields are copied by value. The template is cloned, so edits to the copy's
    /// template do not reach the original object.
    /// </summary>
    public SMailInfo(SMailInfo other) : this() {
      mailUid_ = other.mailUid_;
      isUseGlobal_ = other.isUseGlobal_;
      isRead_ = other.isRead_;
      createTime_ = other.createTime_;
      MailTemp = other.mailTemp_ != null ? other.MailTemp.Clone() : null;
      sendUid_ = other.sendUid_;
    }

    public SMailInfo Clone() {
      return new SMailInfo(this);
    }

    public override bool Equals(object other) {
      return Equals(other as SMailInfo);
    }

    /// <summary>
    /// Compares field by field after the null and same-reference shortcuts. Because defaults are
    /// never written, a parsed message equals one built with the same values.
    /// </summary>
    public bool Equals(SMailInfo other) {
      if (other == null) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MailUid != other.MailUid) return false;
      if (IsUseGlobal != other.IsUseGlobal) return false;
      if (IsRead != other.IsRead) return false;
      if (CreateTime != other.CreateTime) return false;
      // object.Equals returns true when both templates are null and false when only one of them is
      // null, before it calls the template's own Equals.
      if (!object.Equals(MailTemp, other.MailTemp)) return false;
      if (SendUid != other.SendUid) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in only the fields that differ from their defaults. An all-default
    /// record therefore hashes to 1, which matches Equals treating defaults and absent fields the
    /// same.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (MailUid != 0UL) hash ^= MailUid.GetHashCode();
      if (IsUseGlobal != false) hash ^= IsUseGlobal.GetHashCode();
      if (IsRead != false) hash ^= IsRead.GetHashCode();
      if (CreateTime != 0UL) hash ^= CreateTime.GetHashCode();
      if (mailTemp_ != null) hash ^= MailTemp.GetHashCode();
      if (SendUid != 0UL) hash ^= SendUid.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the fields in field-number order, each as a tag byte followed by its value. Defaults
    /// are left out entirely, so an all-default record writes zero bytes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (MailUid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(MailUid);
      }
      if (IsUseGlobal != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsUseGlobal);
      }
      if (IsRead != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsRead);
      }
      if (CreateTime != 0UL) {
        output.WriteRawTag(32);
        output.WriteUInt64(CreateTime);
      }
      if (mailTemp_ != null) {
        // Tag 42 is (5 << 3) | 2, the length-delimited wire type. WriteMessage writes the
        // template's size first and then its bytes.
        output.WriteRawTag(42);
        output.WriteMessage(MailTemp);
      }
      if (SendUid != 0UL) {
        output.WriteRawTag(48);
        output.WriteUInt64(SendUid);
      }
    }

    /// <summary>
    /// The result must match what WriteTo produces. For example, MailUid = 300 needs a two-byte
    /// varint, adding 1 + 2 = 3 bytes. Every tag here fits in one byte because all the field
    /// numbers are below 16.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (MailUid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(MailUid);
      }
      if (IsUseGlobal != false) {
        // One tag byte plus one varint byte, since a bool always encodes as 0 or 1.
        size += 1 + 1;
      }
      if (IsRead != false) {
        size += 1 + 1;
      }
      if (CreateTime != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(CreateTime);
      }
      if (mailTemp_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MailTemp);
      }
      if (SendUid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(SendUid);
      }
      return size;
    }

    /// <summary>
    /// Copies only the fields that are non-default in other. A merge can therefore set a value but
    /// can never reset one back to 0 or false.
    /// </summary>
    public void MergeFrom(SMailInfo other) {
      if (other == null) {
        return;
      }
      if (other.MailUid != 0UL) {
        MailUid = other.MailUid;
      }
      if (other.IsUseGlobal != false) {
        IsUseGlobal = other.IsUseGlobal;
      }
      if (other.IsRead != false) {
        IsRead = other.IsRead;
      }
      if (other.CreateTime != 0UL) {
        CreateTime = other.CreateTime;
      }
      if (other.mailTemp_ != null) {
        // The local template is created when missing and then merged recursively rather than
        // replaced, so template fields that other leaves at default keep their current values.
        if (mailTemp_ == null) {
          mailTemp_ = new global::TALNEVEX.SMailTemplate();
        }
        MailTemp.MergeFrom(other.MailTemp);
      }
      if (other.SendUid != 0UL) {
        SendUid = other.SendUid;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input. When a scalar field appears more
    /// than once, the last occurrence wins.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized tags are skipped and discarded. No unknown-field store exists here, so
            // re-serializing drops them.
            input.SkipLastField();
            break;
          case 8: {
            MailUid = input.ReadUInt64();
            break;
          }
          case 16: {
            IsUseGlobal = input.ReadBool();
            break;
          }
          case 24: {
            IsRead = input.ReadBool();
            break;
          }
          case 32: {
            CreateTime = input.ReadUInt64();
            break;
          }
          // Repeated occurrences of field 5 merge into the same template instance instead of
          // replacing it.
          case 42: {
            if (mailTemp_ == null) {
              mailTemp_ = new global::TALNEVEX.SMailTemplate();
            }
            input.ReadMessage(mailTemp_);
            break;
          }
          case 48: {
            SendUid = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// A request carrying one mail id. An id of 0 equals "unset", so it serializes to an empty
  /// message.
  /// </summary>
  public sealed class GetOneMailArg : pb::IMessage<GetOneMailArg> {
    public const int MailUidFieldNumber = 1;
    private ulong mailUid_;
    public ulong MailUid {
      get { return mailUid_; }
      set {
        mailUid_ = value;
      }
    }

    private static readonly pb::MessageParser<GetOneMailArg> _parser = new pb::MessageParser<GetOneMailArg>(() => new GetOneMailArg());
    public static pb::MessageParser<GetOneMailArg> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcMailReflection.Descriptor.MessageTypes[12]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GetOneMailArg() {
    }

    /// <summary>
    /// A copy of the single scalar field; nothing here is shared with other.
    /// </summary>
    public GetOneMailArg(GetOneMailArg other) : this() {
      mailUid_ = other.mailUid_;
    }

    public GetOneMailArg Clone() {
      return new GetOneMailArg(this);
    }

    public override bool Equals(object other) {
      return Equals(other as GetOneMailArg);
    }

    public bool Equals(GetOneMailArg other) {
      if (other == null) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MailUid != other.MailUid) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (MailUid != 0UL) hash ^= MailUid.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Nothing is written when MailUid is 0, so the receiver sees the field as absent and reads it
    /// back as 0.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (MailUid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(MailUid);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (MailUid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(MailUid);
      }
      return size;
    }

    public void MergeFrom(GetOneMailArg other) {
      if (other == null) {
        return;
      }
      if (other.MailUid != 0UL) {
        MailUid = other.MailUid;
      }
    }

    /// <summary>
    /// Any tag other than 8 is skipped, so extra fields from other senders are ignored.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            MailUid = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// A response pairing a result code with an optional MailInfo. A null MailInfo means none was
  /// included.
  /// </summary>
  public sealed class GetOneMailRes : pb::IMessage<GetOneMailRes> {
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Starting at ErrSuccess makes success the default. A successful result is never written to
    /// the wire, and a reader that finds no field 1 reports ErrSuccess.
    /// </summary>
    private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    public global::TALNEVEX.ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    public const int MailInfoFieldNumber = 2;
    private global::TALNEVEX.MailInfo mailInfo_;
    public global::TALNEVEX.MailInfo MailInfo {
      get { return mailInfo_; }
      set {
        mailInfo_ = value;
      }
    }

    private static readonly pb::MessageParser<GetOneMailRes> _parser = new pb::MessageParser<GetOneMailRes>(() => new GetOneMailRes());
    public static pb::MessageParser<GetOneMailRes> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcMailReflection.Descriptor.MessageTypes[13]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GetOneMailRes() {
    }

    public GetOneMailRes(GetOneMailRes other) : this() {
      result_ = other.result_;
      // MailInfo is cloned when present, so the new response owns its own instance.
      MailInfo = other.mailInfo_ != null ? other.MailInfo.Clone() : null;
    }

    public GetOneMailRes Clone() {
      return new GetOneMailRes(this);
    }

    public override bool Equals(object other) {
      return Equals(other as GetOneMailRes);
    }

    public bool Equals(GetOneMailRes other) {
      if (other == null) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (!object.Equals(MailInfo, other.MailInfo)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // ErrSuccess is skipped like any other default, so success responses with no MailInfo hash
      // to 1.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      if (mailInfo_ != null) hash ^= MailInfo.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // The enum is written as its integer value in a varint under tag 8.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
      if (mailInfo_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(MailInfo);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (mailInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MailInfo);
      }
      return size;
    }

    public void MergeFrom(GetOneMailRes other) {
      if (other == null) {
        return;
      }
      // An ErrSuccess in other never overwrites an existing error code, because it is the default.
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
      }
      if (other.mailInfo_ != null) {
        if (mailInfo_ == null) {
          mailInfo_ = new global::TALNEVEX.MailInfo();
        }
        MailInfo.MergeFrom(other.MailInfo);
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The integer is cast directly, so a number outside the known ErrorCode names is kept
            // as that raw value rather than rejected.
            Result = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 18: {
            // Created lazily and then merged into, so several field-2 occurrences combine into one
            // MailInfo.
            if (mailInfo_ == null) {
              mailInfo_ = new global::TALNEVEX.MailInfo();
            }
            input.ReadMessage(mailInfo_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// A one-field wrapper around an SMailInfo. All of its behavior depends on whether mailInfo_ is
  /// null.
  /// </summary>
  public sealed class AddGlobalMailData : pb::IMessage<AddGlobalMailData> {
    public const int MailInfoFieldNumber = 1;
    private global::TALNEVEX.SMailInfo mailInfo_;
    public global::TALNEVEX.SMailInfo MailInfo {
      get { return mailInfo_; }
      set {
        mailInfo_ = value;
      }
    }

    private static readonly pb::MessageParser<AddGlobalMailData> _parser = new pb::MessageParser<AddGlobalMailData>(() => new AddGlobalMailData());
    public static pb::MessageParser<AddGlobalMailData> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcMailReflection.Descriptor.MessageTypes[14]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public AddGlobalMailData() {
    }

    public AddGlobalMailData(AddGlobalMailData other) : this() {
      // Cloning goes through SMailInfo.Clone, which in turn clones that record's template.
      MailInfo = other.mailInfo_ != null ? other.MailInfo.Clone() : null;
    }

    public AddGlobalMailData Clone() {
      return new AddGlobalMailData(this);
    }

    public override bool Equals(object other) {
      return Equals(other as AddGlobalMailData);
    }

    public bool Equals(AddGlobalMailData other) {
      if (other == null) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(MailInfo, other.MailInfo)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (mailInfo_ != null) hash ^= MailInfo.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (mailInfo_ != null) {
        // Tag 10 is (1 << 3) | 2, a length-delimited embedded message.
        output.WriteRawTag(10);
        output.WriteMessage(MailInfo);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (mailInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MailInfo);
      }
      return size;
    }

    public void MergeFrom(AddGlobalMailData other) {
      if (other == null) {
        return;
      }
      if (other.mailInfo_ != null) {
        if (mailInfo_ == null) {
          mailInfo_ = new global::TALNEVEX.SMailInfo();
        }
        MailInfo.MergeFrom(other.MailInfo);
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // An inner SMailInfo is created on the first occurrence, and later occurrences merge
            // field by field into it.
            if (mailInfo_ == null) {
              mailInfo_ = new global::TALNEVEX.SMailInfo();
            }
            input.ReadMessage(mailInfo_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Groups a role id, a list of mail records, an operation kind and a time value into one message.
  /// The list is repeated field 2, and its elements are each encoded as separate tag-18 entries.
  /// </summary>
  public sealed class MailOperationData : pb::IMessage<MailOperationData> {
    public const int RoleUidFieldNumber = 1;
    private ulong roleUid_;
    public ulong RoleUid {
      get { return roleUid_; }
      set {
        roleUid_ = value;
      }
    }

    public const int MailListFieldNumber = 2;
    /// <summary>
    /// The codec bundles tag 18 with SMailInfo's parser. Writing, sizing and reading the list all
    /// go through this one codec, so they stay consistent.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.SMailInfo> _repeated_mailList_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.SMailInfo.Parser);
    /// <summary>
    /// The list is readonly and has no setter. Callers add and remove entries in place, and the
    /// field is never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.SMailInfo> mailList_ = new pbc::RepeatedField<global::TALNEVEX.SMailInfo>();
    public pbc::RepeatedField<global::TALNEVEX.SMailInfo> MailList {
      get { return mailList_; }
    }

    public const int OpTypeFieldNumber = 3;
    /// <summary>
    /// MailOpAdd is the default kind, so an add operation is never written, and a reader missing
    /// field 3 sees MailOpAdd.
    /// </summary>
    private global::TALNEVEX.MailDbOpType opType_ = global::TALNEVEX.MailDbOpType.MailOpAdd;
    public global::TALNEVEX.MailDbOpType OpType {
      get { return opType_; }
      set {
        opType_ = value;
      }
    }

    public const int MtimeFieldNumber = 4;
    private ulong mtime_;
    public ulong Mtime {
      get { return mtime_; }
      set {
        mtime_ = value;
      }
    }

    private static readonly pb::MessageParser<MailOperationData> _parser = new pb::MessageParser<MailOperationData>(() => new MailOperationData());
    public static pb::MessageParser<MailOperationData> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcMailReflection.Descriptor.MessageTypes[15]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MailOperationData() {
    }

    public MailOperationData(MailOperationData other) : this() {
      roleUid_ = other.roleUid_;
      // The copy gets its own list, so adding to or removing from one instance's list does not
      // affect the other.
      mailList_ = other.mailList_.Clone();
      opType_ = other.opType_;
      mtime_ = other.mtime_;
    }

    public MailOperationData Clone() {
      return new MailOperationData(this);
    }

    public override bool Equals(object other) {
      return Equals(other as MailOperationData);
    }

    public bool Equals(MailOperationData other) {
      if (other == null) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleUid != other.RoleUid) return false;
      // The lists are equal only when they have the same count and equal elements in the same
      // order.
      if(!mailList_.Equals(other.mailList_)) return false;
      if (OpType != other.OpType) return false;
      if (Mtime != other.Mtime) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (RoleUid != 0UL) hash ^= RoleUid.GetHashCode();
      // The list hash is always mixed in, even when empty, unlike the scalar fields.
      hash ^= mailList_.GetHashCode();
      if (OpType != global::TALNEVEX.MailDbOpType.MailOpAdd) hash ^= OpType.GetHashCode();
      if (Mtime != 0UL) hash ^= Mtime.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (RoleUid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(RoleUid);
      }
      // Each element is written as its own tag-18 entry. An empty list writes nothing.
      mailList_.WriteTo(output, _repeated_mailList_codec);
      if (OpType != global::TALNEVEX.MailDbOpType.MailOpAdd) {
        output.WriteRawTag(24);
        output.WriteEnum((int) OpType);
      }
      if (Mtime != 0UL) {
        output.WriteRawTag(32);
        output.WriteUInt64(Mtime);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (RoleUid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleUid);
      }
      // Includes one tag byte plus a length prefix and the body for every element in the list.
      size += mailList_.CalculateSize(_repeated_mailList_codec);
      if (OpType != global::TALNEVEX.MailDbOpType.MailOpAdd) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) OpType);
      }
      if (Mtime != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Mtime);
      }
      return size;
    }

    public void MergeFrom(MailOperationData other) {
      if (other == null) {
        return;
      }
      if (other.RoleUid != 0UL) {
        RoleUid = other.RoleUid;
      }
      // Appends other's records after the current ones instead of replacing them. Merging the same
      // message twice leaves duplicate entries.
      mailList_.Add(other.mailList_);
      if (other.OpType != global::TALNEVEX.MailDbOpType.MailOpAdd) {
        OpType = other.OpType;
      }
      if (other.Mtime != 0UL) {
        Mtime = other.Mtime;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            RoleUid = input.ReadUInt64();
            break;
          }
          case 18: {
            // Each field-2 occurrence in the input appends one more SMailInfo, so the stored order
            // follows the wire order.
            mailList_.AddEntriesFrom(input, _repeated_mailList_codec);
            break;
          }
          case 24: {
            // Assigns the backing field directly; the property setter has no extra logic, so the
            // result is the same.
            opType_ = (global::TALNEVEX.MailDbOpType) input.ReadEnum();
            break;
          }
          case 32: {
            Mtime = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

  #endregion


}

#endregion Designer generated code
