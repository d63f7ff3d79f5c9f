/*
 * Defines four protobuf message classes from the game library schema: a script-data container,
 * buff and monster-creation detail messages, and a response holding an ErrorCode. SingleScriptData
 * holds a repeated list of SingleScriptEnum values and up to three optional sub-messages, so
 * parsing and writing it recurse into SingleScriptInfoBuff, SingleScriptInfoCreateMonster and the
 * skill message. Each class follows the same cycle: its static Parser creates an empty instance
 * and MergeFrom(CodedInputStream) fills it tag by tag, while CalculateSize and WriteTo must agree
 * byte for byte so that a parent can write a correct length prefix. Fields holding their proto3
 * default are neither written nor hashed, and MergeFrom(other) copies only non-default values onto
 * the receiver. Descriptors are looked up by position in PbcGamelibReflection, so class order and
 * those indexes have to stay in step.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX {
  /// <summary>
  /// Message holding field 1 (a repeated SingleScriptEnum list) and fields 2 to 4 (singular
  /// sub-messages). A null sub-message means the field is absent, which differs from holding an
  /// empty instance.
  /// </summary>
  public sealed class SingleScriptData : pb::IMessage<SingleScriptData> {
    /// <summary>
    /// The factory hands each parse a new empty instance, so parsed results never share state with
    /// earlier parses.
    /// </summary>
    private static readonly pb::MessageParser<SingleScriptData> _parser = new pb::MessageParser<SingleScriptData>(() => new SingleScriptData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SingleScriptData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 166 is this message's position in the generated file descriptor. The three following
      // classes use 167, 168 and 169, and these numbers must match the descriptor's message order.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[166]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SingleScriptData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SingleScriptData(SingleScriptData other) : this() {
      // Deep copy: the list is cloned and each present sub-message is cloned, so later changes to
      // the copy leave the source untouched. Absent sub-messages stay null.
      types_ = other.types_.Clone();
      skill_ = other.skill_ != null ? other.skill_.Clone() : null;
      // Goes through the Buff property rather than the field. The setter is a plain assignment, so
      // the result is the same as for the other lines.
      Buff = other.buff_ != null ? other.Buff.Clone() : null;
      monster_ = other.monster_ != null ? other.monster_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SingleScriptData Clone() {
      return new SingleScriptData(this);
    }

    /// <summary>Field number for the "Types_" field.</summary>
    public const int Types_FieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2, the length-delimited wire type, so WriteTo emits the whole
    /// list as one packed block. The lambdas convert each enum to its int value and back.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.SingleScriptEnum> _repeated_types_codec
        = pb::FieldCodec.ForEnum(10, x => (int) x, x => (global::TALNEVEX.SingleScriptEnum) x);
    /// <summary>
    /// Readonly with only a getter: callers change its contents but cannot replace or null it,
    /// which is why Equals, GetHashCode and WriteTo use it without a null check.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.SingleScriptEnum> types_ = new pbc::RepeatedField<global::TALNEVEX.SingleScriptEnum>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.SingleScriptEnum> Types_ {
      get { return types_; }
    }

    /// <summary>Field number for the "skill" field.</summary>
    public const int SkillFieldNumber = 2;
    /// <summary>
    /// Null means "not present": WriteTo and CalculateSize skip it. Assigning an empty instance
    /// instead makes WriteTo emit two bytes (tag 18 and a zero length).
    /// </summary>
    private global::TALNEVEX.SingleScriptInfoSkill skill_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.SingleScriptInfoSkill Skill {
      get { return skill_; }
      set {
        skill_ = value;
      }
    }

    /// <summary>Field number for the "buff" field.</summary>
    public const int BuffFieldNumber = 3;
    private global::TALNEVEX.SingleScriptInfoBuff buff_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.SingleScriptInfoBuff Buff {
      get { return buff_; }
      set {
        buff_ = value;
      }
    }

    /// <summary>Field number for the "monster" field.</summary>
    public const int MonsterFieldNumber = 4;
    private global::TALNEVEX.SingleScriptInfoCreateMonster monster_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.SingleScriptInfoCreateMonster Monster {
      get { return monster_; }
      set {
        monster_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The "as" cast yields null for any other type, and the typed Equals returns false for null.
      return Equals(other as SingleScriptData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SingleScriptData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares count and elements in order, so lists [A, B] and [B, A]
      // are unequal.
      if(!types_.Equals(other.types_)) return false;
      // object.Equals treats two nulls as equal and null against an instance as unequal. An absent
      // Skill therefore differs from an empty one.
      if (!object.Equals(Skill, other.Skill)) return false;
      if (!object.Equals(Buff, other.Buff)) return false;
      if (!object.Equals(Monster, other.Monster)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the list hash plus the hash of each present sub-message. Absent
      // sub-messages contribute nothing.
      int hash = 1;
      hash ^= types_.GetHashCode();
      if (skill_ != null) hash ^= Skill.GetHashCode();
      if (buff_ != null) hash ^= Buff.GetHashCode();
      if (monster_ != null) hash ^= Monster.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending number order, 1 to 4. An empty list writes no bytes.
      types_.WriteTo(output, _repeated_types_codec);
      if (skill_ != null) {
        // 18 is (2 << 3) | 2. WriteMessage writes the sub-message's length as a varint before its
        // body.
        output.WriteRawTag(18);
        output.WriteMessage(Skill);
      }
      if (buff_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Buff);
      }
      if (monster_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(Monster);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Must mirror WriteTo exactly, because the length prefix a parent writes before this message
      // comes from this value.
      size += types_.CalculateSize(_repeated_types_codec);
      if (skill_ != null) {
        // The tag takes one byte since field numbers below 16 fit in a single varint byte.
        // ComputeMessageSize includes the length prefix, so an empty Skill adds 1 + 1 = 2.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Skill);
      }
      if (buff_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Buff);
      }
      if (monster_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Monster);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SingleScriptData other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Appends rather than replaces: merging a source list [A] into [B] gives [B, A].
      types_.Add(other.types_);
      if (other.skill_ != null) {
        // An own instance is created before merging, so the source's values are copied in rather
        // than the source object being shared.
        if (skill_ == null) {
          skill_ = new global::TALNEVEX.SingleScriptInfoSkill();
        }
        Skill.MergeFrom(other.Skill);
      }
      if (other.buff_ != null) {
        if (buff_ == null) {
          buff_ = new global::TALNEVEX.SingleScriptInfoBuff();
        }
        Buff.MergeFrom(other.Buff);
      }
      if (other.monster_ != null) {
        if (monster_ == null) {
          monster_ = new global::TALNEVEX.SingleScriptInfoCreateMonster();
        }
        Monster.MergeFrom(other.Monster);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the current sub-message's
      // length limit, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped and not stored, so a parse-then-write round trip drops
            // them.
            input.SkipLastField();
            break;
          // Accepts both the packed form (tag 10) and a single unpacked varint (tag 8) for field
          // 1. In both cases the entries are appended to the list.
          case 10:
          case 8: {
            types_.AddEntriesFrom(input, _repeated_types_codec);
            break;
          }
          case 18: {
            // If tag 18 appears more than once in one input, each later occurrence merges into the
            // same instance instead of replacing it.
            if (skill_ == null) {
              skill_ = new global::TALNEVEX.SingleScriptInfoSkill();
            }
            input.ReadMessage(skill_);
            break;
          }
          case 26: {
            if (buff_ == null) {
              buff_ = new global::TALNEVEX.SingleScriptInfoBuff();
            }
            input.ReadMessage(buff_);
            break;
          }
          case 34: {
            if (monster_ == null) {
              monster_ = new global::TALNEVEX.SingleScriptInfoCreateMonster();
            }
            input.ReadMessage(monster_);
            break;
          }
        }
      }
    }

  }

  #region Messages
  /// <summary>
  /// Message with four scalar fields: a SingleScriptEnum type, two ulong ids and an int buff id,
  /// each using its proto3 default.
  /// </summary>
  public sealed class SingleScriptInfoBuff : pb::IMessage<SingleScriptInfoBuff> {
    private static readonly pb::MessageParser<SingleScriptInfoBuff> _parser = new pb::MessageParser<SingleScriptInfoBuff>(() => new SingleScriptInfoBuff());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SingleScriptInfoBuff> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[167]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SingleScriptInfoBuff() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SingleScriptInfoBuff(SingleScriptInfoBuff other) : this() {
      // All fields are value types, so plain assignment yields a fully independent copy.
      type_ = other.type_;
      requestUuid_ = other.requestUuid_;
      responseUuid_ = other.responseUuid_;
      buffId_ = other.buffId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SingleScriptInfoBuff Clone() {
      return new SingleScriptInfoBuff(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// KSingleScriptEnumNone acts as "unset": hashing, writing, sizing and merging all skip the
    /// field while it holds this value.
    /// </summary>
    private global::TALNEVEX.SingleScriptEnum type_ = global::TALNEVEX.SingleScriptEnum.KSingleScriptEnumNone;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.SingleScriptEnum Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "request_uuid" field.</summary>
    public const int RequestUuidFieldNumber = 2;
    private ulong requestUuid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong RequestUuid {
      get { return requestUuid_; }
      set {
        requestUuid_ = value;
      }
    }

    /// <summary>Field number for the "response_uuid" field.</summary>
    public const int ResponseUuidFieldNumber = 3;
    private ulong responseUuid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong ResponseUuid {
      get { return responseUuid_; }
      set {
        responseUuid_ = value;
      }
    }

    /// <summary>Field number for the "buff_id" field.</summary>
    public const int BuffIdFieldNumber = 4;
    private int buffId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BuffId {
      get { return buffId_; }
      set {
        buffId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SingleScriptInfoBuff);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SingleScriptInfoBuff other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares all four fields directly, defaults included.
      if (Type != other.Type) return false;
      if (RequestUuid != other.RequestUuid) return false;
      if (ResponseUuid != other.ResponseUuid) return false;
      if (BuffId != other.BuffId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Int32 hashes to its own value, so a message with only BuffId = 7 set hashes to 1 ^ 7 = 6.
      if (Type != global::TALNEVEX.SingleScriptEnum.KSingleScriptEnumNone) hash ^= Type.GetHashCode();
      if (RequestUuid != 0UL) hash ^= RequestUuid.GetHashCode();
      if (ResponseUuid != 0UL) hash ^= ResponseUuid.GetHashCode();
      if (BuffId != 0) hash ^= BuffId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A message whose fields all hold defaults writes zero bytes and parses back equal to a
      // fresh instance.
      if (Type != global::TALNEVEX.SingleScriptEnum.KSingleScriptEnumNone) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (RequestUuid != 0UL) {
        // 16 is (2 << 3) | 0, the varint wire type.
        output.WriteRawTag(16);
        output.WriteUInt64(RequestUuid);
      }
      if (ResponseUuid != 0UL) {
        output.WriteRawTag(24);
        output.WriteUInt64(ResponseUuid);
      }
      if (BuffId != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(BuffId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != global::TALNEVEX.SingleScriptEnum.KSingleScriptEnumNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (RequestUuid != 0UL) {
        // The varint length depends on magnitude: RequestUuid = 300 needs 2 bytes, so it adds 3.
        // The largest ulong needs 10 bytes, so it adds 11.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RequestUuid);
      }
      if (ResponseUuid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ResponseUuid);
      }
      if (BuffId != 0) {
        // A negative Int32 is encoded as a 10-byte varint, so BuffId = -1 adds 1 + 10 = 11 bytes,
        // while BuffId = 5 adds 2.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BuffId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SingleScriptInfoBuff other) {
      if (other == null) {
        return;
      }
      // Only non-default values are copied, so merging can never reset a field to zero or None.
      // Use the setter directly for that.
      if (other.Type != global::TALNEVEX.SingleScriptEnum.KSingleScriptEnumNone) {
        Type = other.Type;
      }
      if (other.RequestUuid != 0UL) {
        RequestUuid = other.RequestUuid;
      }
      if (other.ResponseUuid != 0UL) {
        ResponseUuid = other.ResponseUuid;
      }
      if (other.BuffId != 0) {
        BuffId = other.BuffId;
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
            // The raw int is cast with no range check, so numbers outside the named enum values
            // are kept as they are.
            type_ = (global::TALNEVEX.SingleScriptEnum) input.ReadEnum();
            break;
          }
          case 16: {
            // When the same tag occurs more than once, the last value read wins.
            RequestUuid = input.ReadUInt64();
            break;
          }
          case 24: {
            ResponseUuid = input.ReadUInt64();
            break;
          }
          case 32: {
            BuffId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with the same type and id fields as the buff message, plus a monster id, a Vec3 cast
  /// point, an int view layer and a float born radius.
  /// </summary>
  public sealed class SingleScriptInfoCreateMonster : pb::IMessage<SingleScriptInfoCreateMonster> {
    private static readonly pb::MessageParser<SingleScriptInfoCreateMonster> _parser = new pb::MessageParser<SingleScriptInfoCreateMonster>(() => new SingleScriptInfoCreateMonster());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SingleScriptInfoCreateMonster> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[168]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SingleScriptInfoCreateMonster() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SingleScriptInfoCreateMonster(SingleScriptInfoCreateMonster other) : this() {
      type_ = other.type_;
      requestUuid_ = other.requestUuid_;
      responseUuid_ = other.responseUuid_;
      monsterId_ = other.monsterId_;
      // CastPoint is the only reference-typed field, so it is cloned while the rest are copied by
      // value.
      CastPoint = other.castPoint_ != null ? other.CastPoint.Clone() : null;
      viewLayer_ = other.viewLayer_;
      bornRadius_ = other.bornRadius_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SingleScriptInfoCreateMonster Clone() {
      return new SingleScriptInfoCreateMonster(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    private global::TALNEVEX.SingleScriptEnum type_ = global::TALNEVEX.SingleScriptEnum.KSingleScriptEnumNone;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.SingleScriptEnum Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "request_uuid" field.</summary>
    public const int RequestUuidFieldNumber = 2;
    private ulong requestUuid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong RequestUuid {
      get { return requestUuid_; }
      set {
        requestUuid_ = value;
      }
    }

    /// <summary>Field number for the "response_uuid" field.</summary>
    public const int ResponseUuidFieldNumber = 3;
    private ulong responseUuid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong ResponseUuid {
      get { return responseUuid_; }
      set {
        responseUuid_ = value;
      }
    }

    /// <summary>Field number for the "monster_id" field.</summary>
    public const int MonsterIdFieldNumber = 4;
    private int monsterId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MonsterId {
      get { return monsterId_; }
      set {
        monsterId_ = value;
      }
    }

    /// <summary>Field number for the "cast_point" field.</summary>
    public const int CastPointFieldNumber = 5;
    /// <summary>
    /// Null means absent. WriteTo, CalculateSize and GetHashCode check the field rather than a
    /// default value.
    /// </summary>
    private global::TALNEVEX.Vec3 castPoint_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.Vec3 CastPoint {
      get { return castPoint_; }
      set {
        castPoint_ = value;
      }
    }

    /// <summary>Field number for the "view_layer" field.</summary>
    public const int ViewLayerFieldNumber = 6;
    private int viewLayer_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ViewLayer {
      get { return viewLayer_; }
      set {
        viewLayer_ = value;
      }
    }

    /// <summary>Field number for the "born_radius" field.</summary>
    public const int BornRadiusFieldNumber = 7;
    private float bornRadius_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float BornRadius {
      get { return bornRadius_; }
      set {
        bornRadius_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SingleScriptInfoCreateMonster);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SingleScriptInfoCreateMonster other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (RequestUuid != other.RequestUuid) return false;
      if (ResponseUuid != other.ResponseUuid) return false;
      if (MonsterId != other.MonsterId) return false;
      if (!object.Equals(CastPoint, other.CastPoint)) return false;
      if (ViewLayer != other.ViewLayer) return false;
      // Floats are compared with plain inequality, not with a tolerance.
      if (BornRadius != other.BornRadius) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != global::TALNEVEX.SingleScriptEnum.KSingleScriptEnumNone) hash ^= Type.GetHashCode();
      if (RequestUuid != 0UL) hash ^= RequestUuid.GetHashCode();
      if (ResponseUuid != 0UL) hash ^= ResponseUuid.GetHashCode();
      if (MonsterId != 0) hash ^= MonsterId.GetHashCode();
      // The hash covers only fields that differ from their defaults, matching what WriteTo emits.
      if (castPoint_ != null) hash ^= CastPoint.GetHashCode();
      if (ViewLayer != 0) hash ^= ViewLayer.GetHashCode();
      if (BornRadius != 0F) hash ^= BornRadius.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != global::TALNEVEX.SingleScriptEnum.KSingleScriptEnumNone) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (RequestUuid != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt64(RequestUuid);
      }
      if (ResponseUuid != 0UL) {
        output.WriteRawTag(24);
        output.WriteUInt64(ResponseUuid);
      }
      if (MonsterId != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(MonsterId);
      }
      if (castPoint_ != null) {
        // 42 is (5 << 3) | 2, a length-delimited sub-message.
        output.WriteRawTag(42);
        output.WriteMessage(CastPoint);
      }
      if (ViewLayer != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(ViewLayer);
      }
      if (BornRadius != 0F) {
        // 61 is (7 << 3) | 5, the fixed32 wire type. The float is written as four raw bytes rather
        // than as a varint.
        output.WriteRawTag(61);
        output.WriteFloat(BornRadius);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != global::TALNEVEX.SingleScriptEnum.KSingleScriptEnumNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (RequestUuid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RequestUuid);
      }
      if (ResponseUuid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ResponseUuid);
      }
      if (MonsterId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MonsterId);
      }
      if (castPoint_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CastPoint);
      }
      if (ViewLayer != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ViewLayer);
      }
      if (BornRadius != 0F) {
        // A fixed32 value is always four bytes after its one-byte tag, so no size computation is
        // needed.
        size += 1 + 4;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SingleScriptInfoCreateMonster other) {
      if (other == null) {
        return;
      }
      if (other.Type != global::TALNEVEX.SingleScriptEnum.KSingleScriptEnumNone) {
        Type = other.Type;
      }
      if (other.RequestUuid != 0UL) {
        RequestUuid = other.RequestUuid;
      }
      if (other.ResponseUuid != 0UL) {
        ResponseUuid = other.ResponseUuid;
      }
      if (other.MonsterId != 0) {
        MonsterId = other.MonsterId;
      }
      if (other.castPoint_ != null) {
        // An own Vec3 is created first, so the merge copies the source's coordinates instead of
        // aliasing its instance.
        if (castPoint_ == null) {
          castPoint_ = new global::TALNEVEX.Vec3();
        }
        CastPoint.MergeFrom(other.CastPoint);
      }
      if (other.ViewLayer != 0) {
        ViewLayer = other.ViewLayer;
      }
      if (other.BornRadius != 0F) {
        BornRadius = other.BornRadius;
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
            type_ = (global::TALNEVEX.SingleScriptEnum) input.ReadEnum();
            break;
          }
          case 16: {
            RequestUuid = input.ReadUInt64();
            break;
          }
          case 24: {
            ResponseUuid = input.ReadUInt64();
            break;
          }
          case 32: {
            MonsterId = input.ReadInt32();
            break;
          }
          case 42: {
            // Repeated occurrences of tag 42 merge into the existing Vec3 rather than replacing
            // it.
            if (castPoint_ == null) {
              castPoint_ = new global::TALNEVEX.Vec3();
            }
            input.ReadMessage(castPoint_);
            break;
          }
          case 48: {
            ViewLayer = input.ReadInt32();
            break;
          }
          case 61: {
            // Reads the four fixed bytes written under tag 61.
            BornRadius = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message carrying a single ErrorCode result.
  /// </summary>
  public sealed class SingleScriptDataResponse : pb::IMessage<SingleScriptDataResponse> {
    private static readonly pb::MessageParser<SingleScriptDataResponse> _parser = new pb::MessageParser<SingleScriptDataResponse>(() => new SingleScriptDataResponse());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SingleScriptDataResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[169]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SingleScriptDataResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SingleScriptDataResponse(SingleScriptDataResponse other) : this() {
      result_ = other.result_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SingleScriptDataResponse Clone() {
      return new SingleScriptDataResponse(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// ErrSuccess is the default, so a success response serializes to zero bytes, and empty input
    /// parses as success.
    /// </summary>
    private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SingleScriptDataResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SingleScriptDataResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A success response hashes to 1, the starting value.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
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
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SingleScriptDataResponse other) {
      if (other == null) {
        return;
      }
      // Because ErrSuccess counts as unset, merging a success response never overwrites an error
      // code already held.
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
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
            // Cast from the raw int with no check, so codes outside the named ErrorCode values are
            // kept.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  #endregion

}
