/*
 * Holds one enchant record of seven 32-bit integer counters and levels as a protocol buffers
 * message, and converts it to and from the wire format. A static parser builds an empty record and
 * fills it through MergeFrom from a coded input stream. WriteTo and CalculateSize walk the same
 * seven fields in the same order, and both skip any field that is zero, so the reported size
 * matches the bytes written. Equals, GetHashCode, the copy constructor and the object MergeFrom
 * all read the same seven backing fields, so any new field has to be added to each of them.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  #region Messages
  public sealed class EnchantRecord : pb::IMessage<EnchantRecord> {
    /// <summary>
    /// The factory only creates an empty record, and the parser then reads bytes into it through
    /// MergeFrom(CodedInputStream), so input with no recognised fields yields a record of all
    /// zeros.
    /// </summary>
    private static readonly pb::MessageParser<EnchantRecord> _parser = new pb::MessageParser<EnchantRecord>(() => new EnchantRecord());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EnchantRecord> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Returns entry 216 of the shared reflection descriptor's message list. Reflection-based
      // tools, such as the JSON formatter used by ToString, read this type's fields through it.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[216]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EnchantRecord() {
    }
    /// <summary>
    /// Copies every field by value; all seven are ints, so the copy shares no state with the
    /// original.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EnchantRecord(EnchantRecord other) : this() {
      enchantTimes_ = other.enchantTimes_;
      levelSecondCurTimes_ = other.levelSecondCurTimes_;
      levelSecondTriggerTimes_ = other.levelSecondTriggerTimes_;
      levelFifthCurTimes_ = other.levelFifthCurTimes_;
      levelFifthTriggerTimes_ = other.levelFifthTriggerTimes_;
      professionAttrTimes_ = other.professionAttrTimes_;
      enchantLevel_ = other.enchantLevel_;
    }

    /// <summary>
    /// Goes through the copy constructor, so changing the clone's counters leaves this record
    /// untouched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EnchantRecord Clone() {
      return new EnchantRecord(this);
    }

    /// <summary>Field number for the "enchantTimes" field.</summary>
    public const int EnchantTimesFieldNumber = 1;
    /// <summary>
    /// Backing fields start at 0, which is also the value the serializer omits, so an unset field
    /// and one set to 0 look the same on the wire.
    /// </summary>
    private int enchantTimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EnchantTimes {
      get { return enchantTimes_; }
      set {
        enchantTimes_ = value;
      }
    }

    /// <summary>Field number for the "levelSecondCurTimes" field.</summary>
    public const int LevelSecondCurTimesFieldNumber = 2;
    private int levelSecondCurTimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LevelSecondCurTimes {
      get { return levelSecondCurTimes_; }
      set {
        levelSecondCurTimes_ = value;
      }
    }

    /// <summary>Field number for the "levelSecondTriggerTimes" field.</summary>
    public const int LevelSecondTriggerTimesFieldNumber = 3;
    private int levelSecondTriggerTimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LevelSecondTriggerTimes {
      get { return levelSecondTriggerTimes_; }
      set {
        levelSecondTriggerTimes_ = value;
      }
    }

    /// <summary>Field number for the "levelFifthCurTimes" field.</summary>
    public const int LevelFifthCurTimesFieldNumber = 4;
    private int levelFifthCurTimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LevelFifthCurTimes {
      get { return levelFifthCurTimes_; }
      set {
        levelFifthCurTimes_ = value;
      }
    }

    /// <summary>Field number for the "levelFifthTriggerTimes" field.</summary>
    public const int LevelFifthTriggerTimesFieldNumber = 5;
    private int levelFifthTriggerTimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LevelFifthTriggerTimes {
      get { return levelFifthTriggerTimes_; }
      set {
        levelFifthTriggerTimes_ = value;
      }
    }

    /// <summary>Field number for the "professionAttrTimes" field.</summary>
    public const int ProfessionAttrTimesFieldNumber = 6;
    private int professionAttrTimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ProfessionAttrTimes {
      get { return professionAttrTimes_; }
      set {
        professionAttrTimes_ = value;
      }
    }

    /// <summary>Field number for the "enchantLevel" field.</summary>
    public const int EnchantLevelFieldNumber = 7;
    private int enchantLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EnchantLevel {
      get { return enchantLevel_; }
      set {
        enchantLevel_ = value;
      }
    }

    /// <summary>
    /// Anything that is not an EnchantRecord, including null, becomes null through the as cast and
    /// therefore compares unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as EnchantRecord);
    }

    /// <summary>
    /// Two records are equal when all seven integers match; the reference check lets the same
    /// instance return true without comparing fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EnchantRecord other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (EnchantTimes != other.EnchantTimes) return false;
      if (LevelSecondCurTimes != other.LevelSecondCurTimes) return false;
      if (LevelSecondTriggerTimes != other.LevelSecondTriggerTimes) return false;
      if (LevelFifthCurTimes != other.LevelFifthCurTimes) return false;
      if (LevelFifthTriggerTimes != other.LevelFifthTriggerTimes) return false;
      if (ProfessionAttrTimes != other.ProfessionAttrTimes) return false;
      if (EnchantLevel != other.EnchantLevel) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each nonzero field. Because XOR cancels repeats, equal
    /// values in two fields cancel out: EnchantTimes 3 and EnchantLevel 3 give 1 ^ 3 ^ 3 = 1, the
    /// same as an empty record, since an int hashes to itself. Equals still tells the two apart.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (EnchantTimes != 0) hash ^= EnchantTimes.GetHashCode();
      if (LevelSecondCurTimes != 0) hash ^= LevelSecondCurTimes.GetHashCode();
      if (LevelSecondTriggerTimes != 0) hash ^= LevelSecondTriggerTimes.GetHashCode();
      if (LevelFifthCurTimes != 0) hash ^= LevelFifthCurTimes.GetHashCode();
      if (LevelFifthTriggerTimes != 0) hash ^= LevelFifthTriggerTimes.GetHashCode();
      if (ProfessionAttrTimes != 0) hash ^= ProfessionAttrTimes.GetHashCode();
      if (EnchantLevel != 0) hash ^= EnchantLevel.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the JSON diagnostic form of the record, in which zero fields are left out.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each nonzero field as a one-byte tag followed by a varint, in field-number order.
    /// Each tag is the field number shifted left three bits with wire type 0, so field 1 gives 8
    /// and field 7 gives 56.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (EnchantTimes != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(EnchantTimes);
      }
      if (LevelSecondCurTimes != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(LevelSecondCurTimes);
      }
      if (LevelSecondTriggerTimes != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(LevelSecondTriggerTimes);
      }
      if (LevelFifthCurTimes != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(LevelFifthCurTimes);
      }
      if (LevelFifthTriggerTimes != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(LevelFifthTriggerTimes);
      }
      if (ProfessionAttrTimes != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(ProfessionAttrTimes);
      }
      if (EnchantLevel != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(EnchantLevel);
      }
    }

    /// <summary>
    /// Mirrors WriteTo's conditions: each nonzero field costs one tag byte plus its varint length.
    /// For example, EnchantTimes 300 needs two varint bytes and adds 3. A negative value is
    /// sign-extended to ten bytes and adds 11.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (EnchantTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EnchantTimes);
      }
      if (LevelSecondCurTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LevelSecondCurTimes);
      }
      if (LevelSecondTriggerTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LevelSecondTriggerTimes);
      }
      if (LevelFifthCurTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LevelFifthCurTimes);
      }
      if (LevelFifthTriggerTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LevelFifthTriggerTimes);
      }
      if (ProfessionAttrTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ProfessionAttrTimes);
      }
      if (EnchantLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EnchantLevel);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EnchantRecord other) {
      // A null source is ignored rather than throwing.
      if (other == null) {
        return;
      }
      // Only nonzero source values overwrite, so a merge cannot reset a field to 0. Merging
      // {EnchantTimes 0, EnchantLevel 4} into {EnchantTimes 5, EnchantLevel 2} yields {5, 4}.
      if (other.EnchantTimes != 0) {
        EnchantTimes = other.EnchantTimes;
      }
      if (other.LevelSecondCurTimes != 0) {
        LevelSecondCurTimes = other.LevelSecondCurTimes;
      }
      if (other.LevelSecondTriggerTimes != 0) {
        LevelSecondTriggerTimes = other.LevelSecondTriggerTimes;
      }
      if (other.LevelFifthCurTimes != 0) {
        LevelFifthCurTimes = other.LevelFifthCurTimes;
      }
      if (other.LevelFifthTriggerTimes != 0) {
        LevelFifthTriggerTimes = other.LevelFifthTriggerTimes;
      }
      if (other.ProfessionAttrTimes != 0) {
        ProfessionAttrTimes = other.ProfessionAttrTimes;
      }
      if (other.EnchantLevel != 0) {
        EnchantLevel = other.EnchantLevel;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A field that appears twice
      // is simply assigned again, so its last occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Tags not handled below are skipped and their data dropped, not kept for later writing.
          // This includes a known field number with an unexpected wire type.
          default:
            input.SkipLastField();
            break;
          case 8: {
            EnchantTimes = input.ReadInt32();
            break;
          }
          case 16: {
            LevelSecondCurTimes = input.ReadInt32();
            break;
          }
          case 24: {
            LevelSecondTriggerTimes = input.ReadInt32();
            break;
          }
          case 32: {
            LevelFifthCurTimes = input.ReadInt32();
            break;
          }
          case 40: {
            LevelFifthTriggerTimes = input.ReadInt32();
            break;
          }
          case 48: {
            ProfessionAttrTimes = input.ReadInt32();
            break;
          }
          case 56: {
            EnchantLevel = input.ReadInt32();
            break;
          }
        }
      }
    }

  }
  #endregion
}
