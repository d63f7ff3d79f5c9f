/*
 * Carries one reward entry: an unsigned 64-bit id, several unsigned 32-bit numbers, two strings, a
 * flag, a list of text values and a list of ItemBrief messages, all serialised in protobuf format.
 * WriteTo, CalculateSize, Equals and both MergeFrom methods visit the eleven fields in
 * field-number order. The fixed tags in WriteTo must match the case labels in
 * MergeFrom(CodedInputStream). Scalar and string fields at their default (zero, empty or false)
 * are left off the wire and out of the hash. The two lists are handled through their codecs
 * whether empty or not.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class RewardInfo : pb::IMessage<RewardInfo> {
  private static readonly pb::MessageParser<RewardInfo> _parser = new pb::MessageParser<RewardInfo>(() => new RewardInfo());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<RewardInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 158 selects this message in the shared reflection file's message list; it must stay
    // aligned with the order of that list.
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[158]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public RewardInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public RewardInfo(RewardInfo other) : this() {
    uniqueId_ = other.uniqueId_;
    type_ = other.type_;
    subType_ = other.subType_;
    state_ = other.state_;
    timeStamp_ = other.timeStamp_;
    // The two lists are cloned so the copy owns separate RepeatedField instances. The string
    // fields can be shared because strings are immutable.
    param_ = other.param_.Clone();
    item_ = other.item_.Clone();
    name_ = other.name_;
    comment_ = other.comment_;
    uniqueday_ = other.uniqueday_;
    isget_ = other.isget_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public RewardInfo Clone() {
    return new RewardInfo(this);
  }

  /// <summary>Field number for the "uniqueId" field.</summary>
  public const int UniqueIdFieldNumber = 1;
  private ulong uniqueId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong UniqueId {
    get { return uniqueId_; }
    set {
      uniqueId_ = value;
    }
  }

  /// <summary>Field number for the "type" field.</summary>
  public const int TypeFieldNumber = 2;
  private uint type_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Type {
    get { return type_; }
    set {
      type_ = value;
    }
  }

  /// <summary>Field number for the "subType" field.</summary>
  public const int SubTypeFieldNumber = 3;
  private uint subType_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint SubType {
    get { return subType_; }
    set {
      subType_ = value;
    }
  }

  /// <summary>Field number for the "state" field.</summary>
  public const int StateFieldNumber = 4;
  private uint state_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint State {
    get { return state_; }
    set {
      state_ = value;
    }
  }

  /// <summary>Field number for the "timeStamp" field.</summary>
  public const int TimeStampFieldNumber = 5;
  private uint timeStamp_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TimeStamp {
    get { return timeStamp_; }
    set {
      timeStamp_ = value;
    }
  }

  /// <summary>Field number for the "param" field.</summary>
  public const int ParamFieldNumber = 6;
  /// <summary>
  /// Tag 50 is (6 &lt;&lt; 3) | 2: field 6 with the length-delimited wire type used for strings, so
  /// each list entry is written as its own tagged string.
  /// </summary>
  private static readonly pb::FieldCodec<string> _repeated_param_codec
      = pb::FieldCodec.ForString(50);
  /// <summary>
  /// Read-only and created with the object, so the list is not null. Callers change its contents
  /// through the Param property rather than replacing it.
  /// </summary>
  private readonly pbc::RepeatedField<string> param_ = new pbc::RepeatedField<string>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<string> Param {
    get { return param_; }
  }

  /// <summary>Field number for the "item" field.</summary>
  public const int ItemFieldNumber = 7;
  /// <summary>
  /// Tag 58 is (7 &lt;&lt; 3) | 2. Each ItemBrief is written as a length-prefixed nested message
  /// and read back through ItemBrief.Parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.ItemBrief> _repeated_item_codec
      = pb::FieldCodec.ForMessage(58, global::TALNEVEX.ItemBrief.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.ItemBrief> item_ = new pbc::RepeatedField<global::TALNEVEX.ItemBrief>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.ItemBrief> Item {
    get { return item_; }
  }

  /// <summary>Field number for the "name" field.</summary>
  public const int NameFieldNumber = 8;
  private string name_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Name {
    get { return name_; }
    set {
      // CheckNotNull throws on null, which keeps name_ non-null so the Length checks in
      // GetHashCode, WriteTo, CalculateSize and MergeFrom cannot fail.
      name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "comment" field.</summary>
  public const int CommentFieldNumber = 9;
  private string comment_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Comment {
    get { return comment_; }
    set {
      // Same null guard as Name, keeping the empty string as the unset value for comment_.
      comment_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "uniqueday" field.</summary>
  public const int UniquedayFieldNumber = 10;
  private uint uniqueday_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Uniqueday {
    get { return uniqueday_; }
    set {
      uniqueday_ = value;
    }
  }

  /// <summary>Field number for the "isget" field.</summary>
  public const int IsgetFieldNumber = 11;
  private bool isget_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Isget {
    get { return isget_; }
    set {
      isget_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as RewardInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(RewardInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (UniqueId != other.UniqueId) return false;
    if (Type != other.Type) return false;
    if (SubType != other.SubType) return false;
    if (State != other.State) return false;
    if (TimeStamp != other.TimeStamp) return false;
    // RepeatedField equality compares entries in order, so the same entries in a different order
    // make the messages unequal.
    if(!param_.Equals(other.param_)) return false;
    if(!item_.Equals(other.item_)) return false;
    if (Name != other.Name) return false;
    if (Comment != other.Comment) return false;
    if (Uniqueday != other.Uniqueday) return false;
    if (Isget != other.Isget) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // 0UL matches the 64-bit type of UniqueId. Like the other scalars here, it joins the hash only
    // when non-zero, mirroring the skip rules in WriteTo.
    if (UniqueId != 0UL) hash ^= UniqueId.GetHashCode();
    if (Type != 0) hash ^= Type.GetHashCode();
    if (SubType != 0) hash ^= SubType.GetHashCode();
    if (State != 0) hash ^= State.GetHashCode();
    if (TimeStamp != 0) hash ^= TimeStamp.GetHashCode();
    // The lists are XORed in without a check, since equal lists produce equal hashes whether empty
    // or not.
    hash ^= param_.GetHashCode();
    hash ^= item_.GetHashCode();
    if (Name.Length != 0) hash ^= Name.GetHashCode();
    if (Comment.Length != 0) hash ^= Comment.GetHashCode();
    if (Uniqueday != 0) hash ^= Uniqueday.GetHashCode();
    if (Isget != false) hash ^= Isget.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (UniqueId != 0UL) {
      // Tags for the varint fields are the field number times eight: 8, 16, 24, 32 and 40 for
      // fields 1 to 5.
      output.WriteRawTag(8);
      output.WriteUInt64(UniqueId);
    }
    if (Type != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(Type);
    }
    if (SubType != 0) {
      output.WriteRawTag(24);
      output.WriteUInt32(SubType);
    }
    if (State != 0) {
      output.WriteRawTag(32);
      output.WriteUInt32(State);
    }
    if (TimeStamp != 0) {
      output.WriteRawTag(40);
      output.WriteUInt32(TimeStamp);
    }
    // The lists come between TimeStamp and Name so the output stays in field-number order. The
    // codec writes tag 50 or 58 before each entry.
    param_.WriteTo(output, _repeated_param_codec);
    item_.WriteTo(output, _repeated_item_codec);
    if (Name.Length != 0) {
      // 66 is (8 << 3) | 2. Strings are length-delimited, so the tag is followed by a byte count
      // and the UTF-8 bytes.
      output.WriteRawTag(66);
      output.WriteString(Name);
    }
    if (Comment.Length != 0) {
      output.WriteRawTag(74);
      output.WriteString(Comment);
    }
    if (Uniqueday != 0) {
      // Field 10 with wire type 0 gives tag 80, which is still below 128 and therefore takes one
      // byte.
      output.WriteRawTag(80);
      output.WriteUInt32(Uniqueday);
    }
    if (Isget != false) {
      output.WriteRawTag(88);
      // Only true reaches here, because false is the default and is skipped.
      output.WriteBool(Isget);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (UniqueId != 0UL) {
      // A 64-bit varint can take up to ten bytes, so ComputeUInt64Size is used instead of the
      // 32-bit helper.
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(UniqueId);
    }
    if (Type != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Type);
    }
    if (SubType != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SubType);
    }
    if (State != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(State);
    }
    if (TimeStamp != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TimeStamp);
    }
    // The codec size includes one tag byte per entry plus each entry's length prefix and payload.
    size += param_.CalculateSize(_repeated_param_codec);
    size += item_.CalculateSize(_repeated_item_codec);
    if (Name.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
    }
    if (Comment.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Comment);
    }
    if (Uniqueday != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Uniqueday);
    }
    if (Isget != false) {
      // One tag byte plus one byte for the encoded true value.
      size += 1 + 1;
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(RewardInfo other) {
    if (other == null) {
      return;
    }
    if (other.UniqueId != 0UL) {
      UniqueId = other.UniqueId;
    }
    if (other.Type != 0) {
      Type = other.Type;
    }
    if (other.SubType != 0) {
      SubType = other.SubType;
    }
    if (other.State != 0) {
      State = other.State;
    }
    if (other.TimeStamp != 0) {
      TimeStamp = other.TimeStamp;
    }
    // Lists are appended, not replaced: merging a record with two params into one with three
    // leaves five.
    param_.Add(other.param_);
    item_.Add(other.item_);
    // An empty name in other is treated as unset, so it cannot clear a name already held here.
    if (other.Name.Length != 0) {
      Name = other.Name;
    }
    if (other.Comment.Length != 0) {
      Comment = other.Comment;
    }
    if (other.Uniqueday != 0) {
      Uniqueday = other.Uniqueday;
    }
    // A false flag in other leaves this flag unchanged, so merging can turn Isget on but not off.
    if (other.Isget != false) {
      Isget = other.Isget;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag not listed below, including fields this class does not define, is skipped so
          // the rest of the message can still be read.
          input.SkipLastField();
          break;
        case 8: {
          UniqueId = input.ReadUInt64();
          break;
        }
        case 16: {
          Type = input.ReadUInt32();
          break;
        }
        case 24: {
          SubType = input.ReadUInt32();
          break;
        }
        case 32: {
          State = input.ReadUInt32();
          break;
        }
        case 40: {
          TimeStamp = input.ReadUInt32();
          break;
        }
        case 50: {
          // AddEntriesFrom appends the string read after tag 50, so repeated tags accumulate in
          // arrival order.
          param_.AddEntriesFrom(input, _repeated_param_codec);
          break;
        }
        case 58: {
          // Each occurrence of tag 58 adds a new ItemBrief parsed from the length-delimited bytes
          // that follow.
          item_.AddEntriesFrom(input, _repeated_item_codec);
          break;
        }
        case 66: {
          Name = input.ReadString();
          break;
        }
        case 74: {
          Comment = input.ReadString();
          break;
        }
        case 80: {
          Uniqueday = input.ReadUInt32();
          break;
        }
        case 88: {
          Isget = input.ReadBool();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
