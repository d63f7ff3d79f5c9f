/*
 * Five protobuf message types for skill data: two flat pairs (an int with an int, or a string with
 * an int), MSkillTVNoticeData holding up to two MAnnounceData sub-messages, and MAnnounceData
 * holding a list of LocalName entries. Each type runs the same cycle: the static Parser makes an
 * empty instance and fills it through MergeFrom(CodedInputStream), WriteTo emits only fields that
 * differ from their defaults, and CalculateSize must count exactly the bytes WriteTo writes.
 * Default values act as "unset" everywhere. These are zero, false, the empty string, null, OneRole
 * and KLocalNameTypeNone. They are never written, never merged over existing values, and never
 * mixed into hashes. Each type's descriptor is looked up by position in PblSkillReflection's
 * shared descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PbLocal {

  #region Messages
  /// <summary>
  /// 属性特效绑定
  /// </summary>
  public sealed class MSkillAttrFx : pb::IMessage<MSkillAttrFx> {
    /// <summary>
    /// One shared parser per type. Its factory hands each parse a fresh empty instance, which is
    /// then filled by MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<MSkillAttrFx> _parser = new pb::MessageParser<MSkillAttrFx>(() => new MSkillAttrFx());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSkillAttrFx> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 18 picks this type from the message list of PblSkillReflection's file descriptor.
      // The types below use 19 through 22, so these indexes stay correct only while that list
      // keeps its order.
      get { return global::PbLocal.PblSkillReflection.Descriptor.MessageTypes[18]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSkillAttrFx() {
    }

    /// <summary>
    /// Both fields are value types, so the copy shares nothing with the source and later changes to
    /// either side stay separate.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSkillAttrFx(MSkillAttrFx other) : this() {
      attrType_ = other.attrType_;
      fx_ = other.fx_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSkillAttrFx Clone() {
      return new MSkillAttrFx(this);
    }

    /// <summary>Field number for the "AttrType" field.</summary>
    public const int AttrTypeFieldNumber = 1;
    /// <summary>
    /// Zero is the unset value: WriteTo, CalculateSize and GetHashCode skip it, and MergeFrom never
    /// copies it.
    /// </summary>
    private int attrType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AttrType {
      get { return attrType_; }
      set {
        attrType_ = value;
      }
    }

    /// <summary>Field number for the "Fx" field.</summary>
    public const int FxFieldNumber = 2;
    private int fx_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Fx {
      get { return fx_; }
      set {
        fx_ = value;
      }
    }

    /// <summary>
    /// The 'as' cast turns any object that is not an MSkillAttrFx, including null, into null, which
    /// the typed overload reports as unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MSkillAttrFx);
    }

    /// <summary>
    /// Compares field by field. Because unset fields are plain zeros, an empty message equals a
    /// parsed message whose input carried explicit zero values.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSkillAttrFx other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AttrType != other.AttrType) return false;
      if (Fx != other.Fx) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so an empty message hashes to 1. Default
      // fields add nothing on either side, so messages that are Equal also hash equally.
      int hash = 1;
      if (AttrType != 0) hash ^= AttrType.GetHashCode();
      if (Fx != 0) hash ^= Fx.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 8 is field 1 with the varint wire type (1 &lt;&lt; 3 | 0), and tag 16 is field 2 varint.
    /// A field holding 0 writes nothing, so an empty message serializes to zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (AttrType != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(AttrType);
      }
      if (Fx != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Fx);
      }
    }

    /// <summary>
    /// Must match WriteTo byte for byte: one tag byte plus the varint length of the value. For
    /// example, AttrType 300 is two varint bytes, giving 1 + 2 = 3. A negative int32 takes ten
    /// varint bytes, so -1 gives 11.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (AttrType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AttrType);
      }
      if (Fx != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Fx);
      }
      return size;
    }

    /// <summary>
    /// Copies only the fields that are non-zero in other, so a merge can never reset a field back
    /// to 0. A null other is ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSkillAttrFx other) {
      if (other == null) {
        return;
      }
      if (other.AttrType != 0) {
        AttrType = other.AttrType;
      }
      if (other.Fx != 0) {
        Fx = other.Fx;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reads tags until ReadTag returns 0 at the end of the input. A repeated tag overwrites, so
      // the last value for a field wins. Tags not listed are skipped and their data dropped,
      // including the right field number with a different wire type.
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            AttrType = input.ReadInt32();
            break;
          }
          case 16: {
            Fx = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 属性子弹链接
  /// </summary>
  public sealed class MSkillAttrBullet : pb::IMessage<MSkillAttrBullet> {
    private static readonly pb::MessageParser<MSkillAttrBullet> _parser = new pb::MessageParser<MSkillAttrBullet>(() => new MSkillAttrBullet());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSkillAttrBullet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 19 in the same descriptor list; it must stay next to MSkillAttrFx's entry.
      get { return global::PbLocal.PblSkillReflection.Descriptor.MessageTypes[19]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSkillAttrBullet() {
    }

    /// <summary>
    /// Copying the string reference is enough because .NET strings are immutable.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSkillAttrBullet(MSkillAttrBullet other) : this() {
      prefab_ = other.prefab_;
      attrType_ = other.attrType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSkillAttrBullet Clone() {
      return new MSkillAttrBullet(this);
    }

    /// <summary>Field number for the "Prefab" field.</summary>
    public const int PrefabFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string rather than null, and the setter throws ArgumentNullException on
    /// null. So prefab_ is never null, and the Length checks in the methods below never throw.
    /// </summary>
    private string prefab_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Prefab {
      get { return prefab_; }
      set {
        prefab_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "AttrType" field.</summary>
    public const int AttrTypeFieldNumber = 2;
    private int attrType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AttrType {
      get { return attrType_; }
      set {
        attrType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MSkillAttrBullet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSkillAttrBullet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The string != operator compares characters ordinally, not references, so two separately
      // read but identical prefabs are equal.
      if (Prefab != other.Prefab) return false;
      if (AttrType != other.AttrType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Prefab.Length != 0) hash ^= Prefab.GetHashCode();
      if (AttrType != 0) hash ^= AttrType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 10 is field 1 with the length-delimited wire type (1 << 3 | 2). WriteString emits the
      // UTF-8 byte count as a varint, then the bytes.
      if (Prefab.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Prefab);
      }
      if (AttrType != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(AttrType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // ComputeStringSize counts the length prefix plus UTF-8 bytes, not characters. For example,
      // Prefab "ab" gives 1 + (1 + 2) = 4, and a character outside ASCII adds two or more bytes.
      if (Prefab.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Prefab);
      }
      if (AttrType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AttrType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSkillAttrBullet other) {
      if (other == null) {
        return;
      }
      // An empty Prefab in other counts as unset and leaves this one unchanged, so merging cannot
      // clear a prefab.
      if (other.Prefab.Length != 0) {
        Prefab = other.Prefab;
      }
      if (other.AttrType != 0) {
        AttrType = other.AttrType;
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
          case 10: {
            Prefab = input.ReadString();
            break;
          }
          case 16: {
            AttrType = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 通报数据
  /// </summary>
  public sealed class MSkillTVNoticeData : pb::IMessage<MSkillTVNoticeData> {
    private static readonly pb::MessageParser<MSkillTVNoticeData> _parser = new pb::MessageParser<MSkillTVNoticeData>(() => new MSkillTVNoticeData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSkillTVNoticeData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 20 in the shared descriptor list.
      get { return global::PbLocal.PblSkillReflection.Descriptor.MessageTypes[20]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSkillTVNoticeData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSkillTVNoticeData(MSkillTVNoticeData other) : this() {
      at_ = other.at_;
      isInSinging_ = other.isInSinging_;
      // Sub-messages are cloned rather than shared, so editing the copy's announce data cannot
      // change the source. A null stays null.
      SingleAnnounceData = other.singleAnnounceData_ != null ? other.SingleAnnounceData.Clone() : null;
      ContinuousAnnounceData = other.continuousAnnounceData_ != null ? other.ContinuousAnnounceData.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSkillTVNoticeData Clone() {
      return new MSkillTVNoticeData(this);
    }

    /// <summary>Field number for the "At" field.</summary>
    public const int AtFieldNumber = 1;
    /// <summary>
    /// 0F is the unset value. Since -0F == 0F in C#, a negative zero is also never written and
    /// reads back as positive zero.
    /// </summary>
    private float at_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float At {
      get { return at_; }
      set {
        at_ = value;
      }
    }

    /// <summary>Field number for the "IsInSinging" field.</summary>
    public const int IsInSingingFieldNumber = 2;
    private bool isInSinging_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsInSinging {
      get { return isInSinging_; }
      set {
        isInSinging_ = value;
      }
    }

    /// <summary>Field number for the "SingleAnnounceData" field.</summary>
    public const int SingleAnnounceDataFieldNumber = 3;
    /// <summary>
    /// Null means absent. Unlike the string fields, the setter accepts null, which clears the
    /// sub-message.
    /// </summary>
    private global::PbLocal.MAnnounceData singleAnnounceData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MAnnounceData SingleAnnounceData {
      get { return singleAnnounceData_; }
      set {
        singleAnnounceData_ = value;
      }
    }

    /// <summary>Field number for the "ContinuousAnnounceData" field.</summary>
    public const int ContinuousAnnounceDataFieldNumber = 4;
    private global::PbLocal.MAnnounceData continuousAnnounceData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MAnnounceData ContinuousAnnounceData {
      get { return continuousAnnounceData_; }
      set {
        continuousAnnounceData_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MSkillTVNoticeData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSkillTVNoticeData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (At != other.At) return false;
      if (IsInSinging != other.IsInSinging) return false;
      // object.Equals handles null on either side: two nulls are equal, and one null against one
      // instance is not. Otherwise it defers to MAnnounceData.Equals, which compares contents.
      if (!object.Equals(SingleAnnounceData, other.SingleAnnounceData)) return false;
      if (!object.Equals(ContinuousAnnounceData, other.ContinuousAnnounceData)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (At != 0F) hash ^= At.GetHashCode();
      if (IsInSinging != false) hash ^= IsInSinging.GetHashCode();
      if (singleAnnounceData_ != null) hash ^= SingleAnnounceData.GetHashCode();
      if (continuousAnnounceData_ != null) hash ^= ContinuousAnnounceData.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (At != 0F) {
        // Tag 13 is field 1 with the 32-bit fixed wire type (1 << 3 | 5). The float always takes
        // four little-endian bytes, whatever its value.
        output.WriteRawTag(13);
        output.WriteFloat(At);
      }
      if (IsInSinging != false) {
        // Tag 16 is field 2 varint. Only true is ever written, as the single byte 1.
        output.WriteRawTag(16);
        output.WriteBool(IsInSinging);
      }
      if (singleAnnounceData_ != null) {
        // Tags 26 and 34 are fields 3 and 4, length-delimited. WriteMessage writes the
        // sub-message's size as a prefix and then its fields, so a present but empty sub-message
        // still costs two bytes: the tag and a zero length.
        output.WriteRawTag(26);
        output.WriteMessage(SingleAnnounceData);
      }
      if (continuousAnnounceData_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(ContinuousAnnounceData);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (At != 0F) {
        // Fixed sizes: the float needs one tag byte plus four value bytes, and the bool one tag
        // byte plus one byte. With only At and IsInSinging set, the total is 5 + 2 = 7.
        size += 1 + 4;
      }
      if (IsInSinging != false) {
        size += 1 + 1;
      }
      if (singleAnnounceData_ != null) {
        // ComputeMessageSize adds the varint length prefix to the sub-message's own CalculateSize
        // result.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SingleAnnounceData);
      }
      if (continuousAnnounceData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ContinuousAnnounceData);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSkillTVNoticeData other) {
      if (other == null) {
        return;
      }
      if (other.At != 0F) {
        At = other.At;
      }
      // Only a true value is copied, so a false in other never clears a true here.
      if (other.IsInSinging != false) {
        IsInSinging = other.IsInSinging;
      }
      // Sub-messages are merged field by field instead of replaced. A missing target is created
      // first and then other's values are merged into it, so this message never holds other's
      // sub-message instance itself.
      if (other.singleAnnounceData_ != null) {
        if (singleAnnounceData_ == null) {
          singleAnnounceData_ = new global::PbLocal.MAnnounceData();
        }
        SingleAnnounceData.MergeFrom(other.SingleAnnounceData);
      }
      if (other.continuousAnnounceData_ != null) {
        if (continuousAnnounceData_ == null) {
          continuousAnnounceData_ = new global::PbLocal.MAnnounceData();
        }
        ContinuousAnnounceData.MergeFrom(other.ContinuousAnnounceData);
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
          case 13: {
            At = input.ReadFloat();
            break;
          }
          case 16: {
            IsInSinging = input.ReadBool();
            break;
          }
          case 26: {
            // If the same sub-message field appears more than once in the input, later occurrences
            // merge into the existing instance rather than replacing it, as protobuf requires for
            // message fields.
            if (singleAnnounceData_ == null) {
              singleAnnounceData_ = new global::PbLocal.MAnnounceData();
            }
            // ReadMessage reads the length prefix and limits the sub-message's parse loop to that
            // many bytes, so its ReadTag returns 0 at the boundary.
            input.ReadMessage(singleAnnounceData_);
            break;
          }
          case 34: {
            if (continuousAnnounceData_ == null) {
              continuousAnnounceData_ = new global::PbLocal.MAnnounceData();
            }
            input.ReadMessage(continuousAnnounceData_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 通报数据
  /// </summary>
  public sealed class MAnnounceData : pb::IMessage<MAnnounceData> {
    private static readonly pb::MessageParser<MAnnounceData> _parser = new pb::MessageParser<MAnnounceData>(() => new MAnnounceData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MAnnounceData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 21 in the shared descriptor list.
      get { return global::PbLocal.PblSkillReflection.Descriptor.MessageTypes[21]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAnnounceData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAnnounceData(MAnnounceData other) : this() {
      announceId_ = other.announceId_;
      sendType_ = other.sendType_;
      useSelfTime_ = other.useSelfTime_;
      // The list gets its own RepeatedField through Clone, so adding or removing entries on the
      // copy leaves the source list unchanged.
      localName_ = other.localName_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAnnounceData Clone() {
      return new MAnnounceData(this);
    }

    /// <summary>Field number for the "AnnounceId" field.</summary>
    public const int AnnounceIdFieldNumber = 1;
    private int announceId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AnnounceId {
      get { return announceId_; }
      set {
        announceId_ = value;
      }
    }

    /// <summary>Field number for the "SendType" field.</summary>
    public const int SendTypeFieldNumber = 2;
    /// <summary>
    /// OneRole is what a new instance holds, and every method below treats it as unset, so it never
    /// reaches the wire and a missing field reads back as OneRole.
    /// </summary>
    private global::PbLocal.TVShowSendTargetType sendType_ = global::PbLocal.TVShowSendTargetType.OneRole;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.TVShowSendTargetType SendType {
      get { return sendType_; }
      set {
        sendType_ = value;
      }
    }

    /// <summary>Field number for the "UseSelfTime" field.</summary>
    public const int UseSelfTimeFieldNumber = 3;
    private bool useSelfTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool UseSelfTime {
      get { return useSelfTime_; }
      set {
        useSelfTime_ = value;
      }
    }

    /// <summary>Field number for the "LocalName" field.</summary>
    public const int LocalNameFieldNumber = 4;
    /// <summary>
    /// Codec for the repeated field. Tag 34 is field 4 length-delimited, and each entry is parsed
    /// with LocalName.Parser. WriteTo, CalculateSize and the parse loop all go through this codec,
    /// which keeps them consistent.
    /// </summary>
    private static readonly pb::FieldCodec<global::PbLocal.LocalName> _repeated_localName_codec
        = pb::FieldCodec.ForMessage(34, global::PbLocal.LocalName.Parser);
    /// <summary>
    /// Read-only with a getter only: callers edit the list in place but cannot replace it, so it is
    /// never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::PbLocal.LocalName> localName_ = new pbc::RepeatedField<global::PbLocal.LocalName>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PbLocal.LocalName> LocalName {
      get { return localName_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MAnnounceData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MAnnounceData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AnnounceId != other.AnnounceId) return false;
      if (SendType != other.SendType) return false;
      if (UseSelfTime != other.UseSelfTime) return false;
      // RepeatedField equality compares the count and the elements pairwise in order. The same
      // names in a different order make the messages unequal.
      if(!localName_.Equals(other.localName_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (AnnounceId != 0) hash ^= AnnounceId.GetHashCode();
      if (SendType != global::PbLocal.TVShowSendTargetType.OneRole) hash ^= SendType.GetHashCode();
      if (UseSelfTime != false) hash ^= UseSelfTime.GetHashCode();
      // Unlike the scalars, the list is always mixed into the hash. Equal lists give equal hashes,
      // so Equals and GetHashCode still agree.
      hash ^= localName_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (AnnounceId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(AnnounceId);
      }
      if (SendType != global::PbLocal.TVShowSendTargetType.OneRole) {
        output.WriteRawTag(16);
        // Enums go on the wire as their int value in varint form. A value with no named member is
        // still written as its number.
        output.WriteEnum((int) SendType);
      }
      if (UseSelfTime != false) {
        output.WriteRawTag(24);
        output.WriteBool(UseSelfTime);
      }
      // Writes one tag-34 record per entry, in list order. An empty list writes nothing.
      localName_.WriteTo(output, _repeated_localName_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (AnnounceId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AnnounceId);
      }
      if (SendType != global::PbLocal.TVShowSendTargetType.OneRole) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) SendType);
      }
      if (UseSelfTime != false) {
        size += 1 + 1;
      }
      // Each entry costs its tag byte, its length prefix and its own size. For example, one
      // LocalName with only Id 5 has 2 bytes of content, so the list adds 1 + 1 + 2 = 4.
      size += localName_.CalculateSize(_repeated_localName_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MAnnounceData other) {
      if (other == null) {
        return;
      }
      if (other.AnnounceId != 0) {
        AnnounceId = other.AnnounceId;
      }
      // A OneRole in other counts as unset, so a merge cannot switch this field back to OneRole.
      if (other.SendType != global::PbLocal.TVShowSendTargetType.OneRole) {
        SendType = other.SendType;
      }
      if (other.UseSelfTime != false) {
        UseSelfTime = other.UseSelfTime;
      }
      // Appends other's entries after the existing ones instead of replacing the list, so merging
      // the same other twice duplicates them. The LocalName objects are added by reference, so
      // both messages then hold the same entry instances.
      localName_.Add(other.localName_);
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
            AnnounceId = input.ReadInt32();
            break;
          }
          case 16: {
            // Stores the cast value straight into the backing field. An unknown number from the
            // input is kept as an enum value with no named member instead of being rejected.
            sendType_ = (global::PbLocal.TVShowSendTargetType) input.ReadEnum();
            break;
          }
          case 24: {
            UseSelfTime = input.ReadBool();
            break;
          }
          case 34: {
            // AddEntriesFrom appends one parsed LocalName per tag-34 record, so entries spread
            // through the input keep their order of arrival.
            localName_.AddEntriesFrom(input, _repeated_localName_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 本地文本类型: 大区名/主公名/角色名
  /// </summary>
  public sealed class LocalName : pb::IMessage<LocalName> {
    private static readonly pb::MessageParser<LocalName> _parser = new pb::MessageParser<LocalName>(() => new LocalName());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LocalName> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 22 in the shared descriptor list; it is the last type in this file.
      get { return global::PbLocal.PblSkillReflection.Descriptor.MessageTypes[22]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LocalName() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LocalName(LocalName other) : this() {
      localNameType_ = other.localNameType_;
      id_ = other.id_;
      str_ = other.str_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LocalName Clone() {
      return new LocalName(this);
    }

    /// <summary>Field number for the "LocalNameType" field.</summary>
    public const int LocalNameTypeFieldNumber = 1;
    /// <summary>
    /// KLocalNameTypeNone is the unset value and is what a new instance holds.
    /// </summary>
    private global::PbLocal.LocalNameType localNameType_ = global::PbLocal.LocalNameType.KLocalNameTypeNone;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.LocalNameType LocalNameType {
      get { return localNameType_; }
      set {
        localNameType_ = value;
      }
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 2;
    /// <summary>
    /// Unsigned, so WriteUInt32 encodes it as a plain varint. Values up to 4294967295 take at most
    /// five bytes.
    /// </summary>
    private uint id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "str" field.</summary>
    public const int StrFieldNumber = 3;
    /// <summary>
    /// Starts empty, and the setter rejects null, so the Length checks below never meet null.
    /// </summary>
    private string str_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Str {
      get { return str_; }
      set {
        str_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as LocalName);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LocalName other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (LocalNameType != other.LocalNameType) return false;
      if (Id != other.Id) return false;
      // Ordinal string comparison, as in MSkillAttrBullet; case and accents count.
      if (Str != other.Str) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (LocalNameType != global::PbLocal.LocalNameType.KLocalNameTypeNone) hash ^= LocalNameType.GetHashCode();
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Str.Length != 0) hash ^= Str.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (LocalNameType != global::PbLocal.LocalNameType.KLocalNameTypeNone) {
        output.WriteRawTag(8);
        output.WriteEnum((int) LocalNameType);
      }
      if (Id != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Id);
      }
      if (Str.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Str);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (LocalNameType != global::PbLocal.LocalNameType.KLocalNameTypeNone) {
        // For example, a LocalNameType below 128, Id 5 and Str "x" give (1 + 1) + (1 + 1) + (1 + 1
        // + 1) = 7 bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) LocalNameType);
      }
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
      }
      if (Str.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Str);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LocalName other) {
      if (other == null) {
        return;
      }
      // Only non-default values are copied, so the type, id or text cannot be reset to its unset
      // value by merging.
      if (other.LocalNameType != global::PbLocal.LocalNameType.KLocalNameTypeNone) {
        LocalNameType = other.LocalNameType;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Str.Length != 0) {
        Str = other.Str;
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
            // A direct cast into the backing field, so an unknown type number read from the input
            // is kept as it is.
            localNameType_ = (global::PbLocal.LocalNameType) input.ReadEnum();
            break;
          }
          case 16: {
            Id = input.ReadUInt32();
            break;
          }
          case 26: {
            Str = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
