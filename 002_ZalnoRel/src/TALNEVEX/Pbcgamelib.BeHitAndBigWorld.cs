#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class PBdouble : pb::IMessage<PBdouble> {
  /// <summary>
  /// Each type has one shared parser. It builds every parsed result by starting from the empty
  /// instance this lambda returns and filling it from the input.
  /// </summary>
  private static readonly pb::MessageParser<PBdouble> _parser = new pb::MessageParser<PBdouble>(() => new PBdouble());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<PBdouble> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Looks up entry 132 in the message-type list of the PbcGamelibReflection descriptor. The
    // index must match this type's position in that list, because reflection and the JSON output
    // of ToString read field names through it.
    get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[132]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PBdouble() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PBdouble(PBdouble other) : this() {
    value_ = other.value_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PBdouble Clone() {
    return new PBdouble(this);
  }

  /// <summary>
  /// Field number 1 combined with wire type 1 (fixed 64-bit) gives the tag (1 &lt;&lt; 3) | 1 = 9,
  /// which WriteTo and MergeFrom use. This number, not the property name, identifies the field on
  /// the wire, so changing it breaks compatibility with data already stored or sent.
  /// </summary>
  public const int ValueFieldNumber = 1;
  private double value_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public double Value {
    get { return value_; }
    set {
      value_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as PBdouble);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(PBdouble other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Value != other.Value) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each field that differs from its default. A message with
    // Value 0 therefore hashes to 1, like every default PBdouble, and equal messages always hash
    // equally.
    int hash = 1;
    if (Value != 0D) hash ^= Value.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    // Renders the message as JSON through the protobuf formatter, for logs and debugging rather
    // than for transfer.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // The default 0 is skipped, so a default PBdouble writes zero bytes and reads back as 0.
    if (Value != 0D) {
      output.WriteRawTag(9);
      output.WriteDouble(Value);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Value != 0D) {
      // One tag byte plus eight fixed bytes for the double. For example, Value 2.5 gives 9 and
      // Value 0 gives 0. This must stay in step with WriteTo, or the length prefixes of any
      // enclosing message would be wrong.
      size += 1 + 8;
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(PBdouble other) {
    if (other == null) {
      return;
    }
    // Only a non-zero source value overwrites. Merging a source whose Value is 0 leaves this.Value
    // as it was, so a merge can never reset the field to 0.
    if (other.Value != 0D) {
      Value = other.Value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, or at the end of the current length-limited
    // message, and that ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unknown tags are skipped and dropped rather than raising an error. This includes field
          // 1 arriving with another wire type, since that produces a different tag. Data from a
          // schema with extra fields still parses.
          input.SkipLastField();
          break;
        case 9: {
          // If tag 9 appears more than once, the last value read wins.
          Value = input.ReadDouble();
          break;
        }
      }
    }
  }

}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class BeHitInfo : pb::IMessage<BeHitInfo> {
  private static readonly pb::MessageParser<BeHitInfo> _parser = new pb::MessageParser<BeHitInfo>(() => new BeHitInfo());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<BeHitInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Uses entry 133 of the same descriptor list; each class reads its own fixed slot.
    get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[133]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public BeHitInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public BeHitInfo(BeHitInfo other) : this() {
    // Only the one int is copied; the clone shares nothing with the source.
    anim_ = other.anim_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public BeHitInfo Clone() {
    return new BeHitInfo(this);
  }

  /// <summary>
  /// Field 1 as a varint (wire type 0) gives the tag (1 &lt;&lt; 3) | 0 = 8.
  /// </summary>
  public const int AnimFieldNumber = 1;
  private int anim_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Anim {
    get { return anim_; }
    set {
      anim_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as BeHitInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(BeHitInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Anim != other.Anim) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Int32.GetHashCode returns the value itself, so Anim 5 hashes to 1 ^ 5 = 4.
    if (Anim != 0) hash ^= Anim.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Anim != 0) {
      // Writes tag 8 and then the int as a varint. A negative Anim is sign-extended to 64 bits and
      // takes ten bytes.
      output.WriteRawTag(8);
      output.WriteInt32(Anim);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Anim != 0) {
      // One tag byte plus the varint length. Anim 1 gives 1 + 1 = 2, Anim 300 gives 1 + 2 = 3, and
      // Anim -1 gives 1 + 10 = 11.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Anim);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(BeHitInfo other) {
    if (other == null) {
      return;
    }
    // A source Anim of 0 is treated as unset and never replaces the current value.
    if (other.Anim != 0) {
      Anim = other.Anim;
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
          // Decodes the varint, including the ten-byte form that WriteInt32 uses for negative
          // numbers.
          Anim = input.ReadInt32();
          break;
        }
      }
    }
  }

}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class ROBuffExtraParam : pb::IMessage<ROBuffExtraParam> {
  private static readonly pb::MessageParser<ROBuffExtraParam> _parser = new pb::MessageParser<ROBuffExtraParam>(() => new ROBuffExtraParam());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<ROBuffExtraParam> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[134]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ROBuffExtraParam() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ROBuffExtraParam(ROBuffExtraParam other) : this() {
    // Both ints are copied by value.
    type_ = other.type_;
    value_ = other.value_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ROBuffExtraParam Clone() {
    return new ROBuffExtraParam(this);
  }

  /// <summary>
  /// Type is field 1 (tag 8) and Value is field 2 (tag (2 &lt;&lt; 3) | 0 = 16). Renumbering either
  /// one breaks data written with the old numbers.
  /// </summary>
  public const int TypeFieldNumber = 1;
  private int type_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Type {
    get { return type_; }
    set {
      type_ = value;
    }
  }

  public const int ValueFieldNumber = 2;
  private int value_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Value {
    get { return value_; }
    set {
      value_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as ROBuffExtraParam);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(ROBuffExtraParam other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Both fields must match; the first mismatch returns false.
    if (Type != other.Type) return false;
    if (Value != other.Value) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // For example, Type 3 with Value 0 hashes to 1 ^ 3 = 2, because Value is left out while it is
    // 0.
    if (Type != 0) hash ^= Type.GetHashCode();
    if (Value != 0) hash ^= Value.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Fields are written in field-number order, each only when non-zero. Type 0 with Value 5
    // writes just tag 16 and the varint 5, which is two bytes.
    if (Type != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Type);
    }
    if (Value != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(Value);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    // For example, Type 7 with Value 200 gives (1 + 1) + (1 + 2) = 5 bytes.
    if (Type != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
    }
    if (Value != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Value);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(ROBuffExtraParam other) {
    if (other == null) {
      return;
    }
    // Each field merges on its own. A source with Type 0 and Value 4 keeps this.Type but still
    // replaces this.Value.
    if (other.Type != 0) {
      Type = other.Type;
    }
    if (other.Value != 0) {
      Value = other.Value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Fields may arrive in any order, and each tag is matched independently of the others.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          Type = input.ReadInt32();
          break;
        }
        case 16: {
          Value = input.ReadInt32();
          break;
        }
      }
    }
  }

}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class OnTeleportInfo : pb::IMessage<OnTeleportInfo> {
  private static readonly pb::MessageParser<OnTeleportInfo> _parser = new pb::MessageParser<OnTeleportInfo>(() => new OnTeleportInfo());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<OnTeleportInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[135]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public OnTeleportInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public OnTeleportInfo(OnTeleportInfo other) : this() {
    // Copies the flag; nothing else makes up this message's state.
    enable_ = other.enable_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public OnTeleportInfo Clone() {
    return new OnTeleportInfo(this);
  }

  /// <summary>
  /// Field 1 as a varint gives tag 8. The bool travels as the varint 0 or 1.
  /// </summary>
  public const int EnableFieldNumber = 1;
  private bool enable_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Enable {
    get { return enable_; }
    set {
      enable_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as OnTeleportInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(OnTeleportInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Enable != other.Enable) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Only true contributes to the hash, so a message holding false hashes to 1.
    if (Enable != false) hash ^= Enable.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // false is the default and is never written, so reading an empty input yields Enable false.
    if (Enable != false) {
      output.WriteRawTag(8);
      output.WriteBool(Enable);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Enable != false) {
      // One tag byte plus one byte for the bool: 2 bytes when true, 0 when false.
      size += 1 + 1;
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(OnTeleportInfo other) {
    if (other == null) {
      return;
    }
    // A false source never clears a true target, so a merge can turn Enable on but not off.
    if (other.Enable != false) {
      Enable = other.Enable;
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
          // ReadBool treats any non-zero varint as true.
          Enable = input.ReadBool();
          break;
        }
      }
    }
  }

}

/// <summary>
 /// 大世界自动玩法
 /// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class BigWorldActivity : pb::IMessage<BigWorldActivity> {
  private static readonly pb::MessageParser<BigWorldActivity> _parser = new pb::MessageParser<BigWorldActivity>(() => new BigWorldActivity());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<BigWorldActivity> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Uses entry 136 of the descriptor list.
    get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[136]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public BigWorldActivity() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public BigWorldActivity(BigWorldActivity other) : this() {
    // All three counters are copied, and together they make up the whole state of an activity
    // entry.
    type_ = other.type_;
    tiggerTimes_ = other.tiggerTimes_;
    awardTimes_ = other.awardTimes_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public BigWorldActivity Clone() {
    return new BigWorldActivity(this);
  }

  public const int TypeFieldNumber = 1;
  private int type_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Type {
    get { return type_; }
    set {
      type_ = value;
    }
  }

  /// <summary>
  /// TiggerTimes is field 2 with tag 16. This class places no bound on it; a negative value is
  /// accepted and written as a ten-byte varint.
  /// </summary>
  public const int TiggerTimesFieldNumber = 2;
  private int tiggerTimes_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int TiggerTimes {
    get { return tiggerTimes_; }
    set {
      tiggerTimes_ = value;
    }
  }

  /// <summary>
  /// AwardTimes is field 3 with tag (3 &lt;&lt; 3) | 0 = 24.
  /// </summary>
  public const int AwardTimesFieldNumber = 3;
  private int awardTimes_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int AwardTimes {
    get { return awardTimes_; }
    set {
      awardTimes_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as BigWorldActivity);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(BigWorldActivity other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Equality is checked field by field, so two activities with the same Type but different
    // counts are different entries.
    if (Type != other.Type) return false;
    if (TiggerTimes != other.TiggerTimes) return false;
    if (AwardTimes != other.AwardTimes) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Each non-zero field is XORed in separately, starting from 1.
    if (Type != 0) hash ^= Type.GetHashCode();
    if (TiggerTimes != 0) hash ^= TiggerTimes.GetHashCode();
    if (AwardTimes != 0) hash ^= AwardTimes.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Writes fields 1, 2 and 3 in order with tags 8, 16 and 24. For example, Type 2, TiggerTimes 0
    // and AwardTimes 1 produce the four bytes 8 2 24 1.
    if (Type != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Type);
    }
    if (TiggerTimes != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(TiggerTimes);
    }
    if (AwardTimes != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(AwardTimes);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    // Uses the same conditions as WriteTo. For the example above, the size is (1 + 1) + 0 + (1 +
    // 1) = 4.
    if (Type != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
    }
    if (TiggerTimes != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(TiggerTimes);
    }
    if (AwardTimes != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(AwardTimes);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(BigWorldActivity other) {
    if (other == null) {
      return;
    }
    // Only non-zero counters from the source replace the current ones, so a merge cannot lower a
    // counter to 0.
    if (other.Type != 0) {
      Type = other.Type;
    }
    if (other.TiggerTimes != 0) {
      TiggerTimes = other.TiggerTimes;
    }
    if (other.AwardTimes != 0) {
      AwardTimes = other.AwardTimes;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Tags 8, 16 and 24 each set one counter; repeats overwrite, and any other tag is skipped.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          Type = input.ReadInt32();
          break;
        }
        case 16: {
          TiggerTimes = input.ReadInt32();
          break;
        }
        case 24: {
          AwardTimes = input.ReadInt32();
          break;
        }
      }
    }
  }

}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class BigWorldRecord : pb::IMessage<BigWorldRecord> {
  private static readonly pb::MessageParser<BigWorldRecord> _parser = new pb::MessageParser<BigWorldRecord>(() => new BigWorldRecord());
  /// <summary>
  /// The list is created once per instance and is only replaced in the copy constructor. Callers
  /// add, remove or clear entries through Activitys.
  /// </summary>
  private readonly pbc::RepeatedField<global::TALNEVEX.BigWorldActivity> activitys_ = new pbc::RepeatedField<global::TALNEVEX.BigWorldActivity>();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<BigWorldRecord> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[137]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public BigWorldRecord() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public BigWorldRecord(BigWorldRecord other) : this() {
    // Gives the copy its own list built by RepeatedField.Clone, so adding to or removing from one
    // record's list does not change the other's.
    activitys_ = other.activitys_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public BigWorldRecord Clone() {
    return new BigWorldRecord(this);
  }

  /// <summary>
  /// Field 1 with wire type 2 (length-delimited) gives the tag (1 &lt;&lt; 3) | 2 = 10.
  /// </summary>
  public const int ActivitysFieldNumber = 1;
  /// <summary>
  /// This shared codec writes each activity as tag 10, a length, and then the activity's own bytes,
  /// and reads entries back with BigWorldActivity.Parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.BigWorldActivity> _repeated_activitys_codec
      = pb::FieldCodec.ForMessage(10, global::TALNEVEX.BigWorldActivity.Parser);
  /// <summary>
  /// The property is read-only: the list itself cannot be swapped, only its contents changed.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::TALNEVEX.BigWorldActivity> Activitys {
    get { return activitys_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as BigWorldRecord);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(BigWorldRecord other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // The lists are equal only with the same count and equal entries at each index, so order
    // matters.
    if(!activitys_.Equals(other.activitys_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // The list hash is always mixed in, even when the list is empty, unlike the scalar fields of
    // the other classes.
    hash ^= activitys_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Writes every entry in list order as its own tag-10 element. An empty list writes nothing.
    activitys_.WriteTo(output, _repeated_activitys_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    // Each entry costs one tag byte, a length varint and the entry's own size. For example, two
    // activities of 4 bytes each give 2 × (1 + 1 + 4) = 12.
    size += activitys_.CalculateSize(_repeated_activitys_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(BigWorldRecord other) {
    if (other == null) {
      return;
    }
    // Appends the other record's entries after the current ones instead of replacing them. A
    // record with 2 activities merged with one holding 3 ends up with 5, duplicates included.
    activitys_.Add(other.activitys_);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          // Each tag-10 occurrence appends one more activity. Entries spread through the input, or
          // across concatenated messages, are collected in the order they arrive.
          activitys_.AddEntriesFrom(input, _repeated_activitys_codec);
          break;
        }
      }
    }
  }

}

/// <summary>
/// 头像
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class HeadPortrait : pb::IMessage<HeadPortrait> {
  private static readonly pb::MessageParser<HeadPortrait> _parser = new pb::MessageParser<HeadPortrait>(() => new HeadPortrait());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<HeadPortrait> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Uses entry 138 of the descriptor list.
    get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[138]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public HeadPortrait() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public HeadPortrait(HeadPortrait other) : this() {
    // Copies the one unsigned end time by value.
    endTime_ = other.endTime_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public HeadPortrait Clone() {
    return new HeadPortrait(this);
  }

  /// <summary>
  /// Field 1 as a varint gives tag 8. The unsigned 64-bit value uses the plain varint form with no
  /// sign extension.
  /// </summary>
  public const int EndTimeFieldNumber = 1;
  private ulong endTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ulong EndTime {
    get { return endTime_; }
    set {
      endTime_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as HeadPortrait);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(HeadPortrait other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (EndTime != other.EndTime) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // An EndTime of 0 counts as absent and leaves the hash at 1.
    if (EndTime != 0UL) hash ^= EndTime.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // An EndTime of 0 is treated as unset and not written; any other value, however large, is
    // written.
    if (EndTime != 0UL) {
      output.WriteRawTag(8);
      output.WriteUInt64(EndTime);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (EndTime != 0UL) {
      // The varint size grows by one byte per 7 bits. EndTime 100 needs 1 byte (size 2), 1,000,000
      // needs 3 (size 4), and values at or above 2^63 need 10 (size 11).
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(EndTime);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(HeadPortrait other) {
    if (other == null) {
      return;
    }
    // A source of 0 never replaces the current end time.
    if (other.EndTime != 0UL) {
      EndTime = other.EndTime;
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
          // Reads the varint into the full 64 bits, matching WriteUInt64.
          EndTime = input.ReadUInt64();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
