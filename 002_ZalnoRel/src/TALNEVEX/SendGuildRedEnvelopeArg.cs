/*
 * Carries four fields (the RedEnvelopeType enum, the string Words and two ints) and converts them
 * to and from the protobuf wire format. Every field follows proto3 rules: a value equal to its
 * default (RedEnvelopeNone, empty string or zero) is never written, is skipped by hashing and
 * merging, and reads back as the default. WriteTo and CalculateSize test the same conditions in
 * the same order, so the computed size matches the bytes written. The shared Parser builds an
 * empty instance and fills it through MergeFrom(CodedInputStream).
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {
  public sealed class SendGuildRedEnvelopeArg : pb::IMessage<SendGuildRedEnvelopeArg> {
    private static readonly pb::MessageParser<SendGuildRedEnvelopeArg> _parser = new pb::MessageParser<SendGuildRedEnvelopeArg>(() => new SendGuildRedEnvelopeArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SendGuildRedEnvelopeArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcRedEnvelopeReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SendGuildRedEnvelopeArg() {
    }

    /// <summary>
    /// Backs Clone. Every field is a value type or an immutable string, so copying the fields gives
    /// an independent instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SendGuildRedEnvelopeArg(SendGuildRedEnvelopeArg other) : this() {
      redEnvelopeType_ = other.redEnvelopeType_;
      words_ = other.words_;
      diamondRewardId_ = other.diamondRewardId_;
      number_ = other.number_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SendGuildRedEnvelopeArg Clone() {
      return new SendGuildRedEnvelopeArg(this);
    }

    /// <summary>Field number for the "red_envelope_type" field.</summary>
    public const int RedEnvelopeTypeFieldNumber = 1;
    private global::TALNEVEX.RedEnvelopeType redEnvelopeType_ = global::TALNEVEX.RedEnvelopeType.RedEnvelopeNone;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.RedEnvelopeType RedEnvelopeType {
      get { return redEnvelopeType_; }
      set {
        redEnvelopeType_ = value;
      }
    }

    /// <summary>Field number for the "words" field.</summary>
    public const int WordsFieldNumber = 2;
    private string words_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Words {
      get { return words_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so words_ is never null and
        // Words.Length can be read below without a null check. To clear the field, assign an empty
        // string.
        words_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "diamond_reward_id" field.</summary>
    public const int DiamondRewardIdFieldNumber = 3;
    private int diamondRewardId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DiamondRewardId {
      get { return diamondRewardId_; }
      set {
        diamondRewardId_ = value;
      }
    }

    /// <summary>Field number for the "number" field.</summary>
    public const int NumberFieldNumber = 4;
    private int number_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Number {
      get { return number_; }
      set {
        number_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SendGuildRedEnvelopeArg);
    }

    /// <summary>
    /// Compares every field by value, and the string by its content. An unset field and one set to
    /// its default compare equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SendGuildRedEnvelopeArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RedEnvelopeType != other.RedEnvelopeType) return false;
      if (Words != other.Words) return false;
      if (DiamondRewardId != other.DiamondRewardId) return false;
      if (Number != other.Number) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the non-default fields, so an all-default instance hashes to
      // 1. This stays consistent with Equals, which also cannot tell unset from default.
      int hash = 1;
      if (RedEnvelopeType != global::TALNEVEX.RedEnvelopeType.RedEnvelopeNone) hash ^= RedEnvelopeType.GetHashCode();
      if (Words.Length != 0) hash ^= Words.GetHashCode();
      if (DiamondRewardId != 0) hash ^= DiamondRewardId.GetHashCode();
      if (Number != 0) hash ^= Number.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each raw tag is (field number << 3) | wire type. Tag 8 is field 1 as a varint, 18 is field
      // 2 length-delimited, and 24 and 32 are fields 3 and 4 as varints.
      if (RedEnvelopeType != global::TALNEVEX.RedEnvelopeType.RedEnvelopeNone) {
        output.WriteRawTag(8);
        output.WriteEnum((int) RedEnvelopeType);
      }
      if (Words.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Words);
      }
      if (DiamondRewardId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(DiamondRewardId);
      }
      if (Number != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Number);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Every tag here fits in one byte, hence the 1 + on each field. For example, Number = 5
      // costs 1 tag byte plus 1 varint byte, giving 2. A negative int32 takes ten bytes as a
      // varint.
      int size = 0;
      if (RedEnvelopeType != global::TALNEVEX.RedEnvelopeType.RedEnvelopeNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RedEnvelopeType);
      }
      if (Words.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Words);
      }
      if (DiamondRewardId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DiamondRewardId);
      }
      if (Number != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Number);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SendGuildRedEnvelopeArg other) {
      if (other == null) {
        return;
      }
      // Only non-default values from other overwrite this instance, so a merge can never reset a
      // field to its default. A null other is ignored.
      if (other.RedEnvelopeType != global::TALNEVEX.RedEnvelopeType.RedEnvelopeNone) {
        RedEnvelopeType = other.RedEnvelopeType;
      }
      if (other.Words.Length != 0) {
        Words = other.Words;
      }
      if (other.DiamondRewardId != 0) {
        DiamondRewardId = other.DiamondRewardId;
      }
      if (other.Number != 0) {
        Number = other.Number;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at end of input, which ends the loop. Unlisted tags are skipped by
      // SkipLastField and not kept, including a known field that arrives with an unexpected wire
      // type. A repeated tag overwrites the earlier value.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The raw int is cast straight to the enum, so a number with no named member is stored
            // as it is, not rejected.
            redEnvelopeType_ = (global::TALNEVEX.RedEnvelopeType) input.ReadEnum();
            break;
          }
          case 18: {
            Words = input.ReadString();
            break;
          }
          case 24: {
            DiamondRewardId = input.ReadInt32();
            break;
          }
          case 32: {
            Number = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

}

#endregion
