/*
 * Defines three Google.Protobuf message classes, PayMemberPrivilege, OutLookState and PetSingle,
 * which hold scalar counters, ids and flags, plus repeated lists and one nested record. Each class
 * serializes in two passes that must agree: CalculateSize predicts the byte count and WriteTo
 * emits exactly those bytes. MergeFrom(CodedInputStream) parses by switching on wire tags, and
 * MergeFrom(other) combines two in-memory instances. A field at its default (zero, false, the
 * first enum value, or null) is skipped by writing, sizing, hashing and object merging, so a
 * default value and an absent field cannot be told apart. Descriptors are looked up by fixed index
 * in PbcUnclassifiedReflection, so the message order there must match these classes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace TALNEVEX {

  /// <summary>
  /// Message of six int32 counters and a repeated PayPrivilegeShop list. Because the counters are
  /// int32 rather than uint32, a negative value is written as a full ten-byte varint.
  /// </summary>
  public sealed class PayMemberPrivilege : pb::IMessage<PayMemberPrivilege> {
    /// <summary>
    /// One parser is shared by all callers; each parse builds a fresh empty instance through the
    /// lambda and then merges the input into it.
    /// </summary>
    private static readonly pb::MessageParser<PayMemberPrivilege> _parser = new pb::MessageParser<PayMemberPrivilege>(() => new PayMemberPrivilege());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PayMemberPrivilege> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 228 selects this message from the file descriptor's MessageTypes list; OutLookState
      // and PetSingle take the next two indices, so reordering messages in the reflection class
      // breaks all three lookups.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[228]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PayMemberPrivilege() {
    }

    /// <summary>
    /// Scalars are copied by value and the shop list is cloned, so adding to or removing from the
    /// copy's list leaves the source's list untouched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PayMemberPrivilege(PayMemberPrivilege other) : this() {
      usedReviveCount_ = other.usedReviveCount_;
      usedChatCount_ = other.usedChatCount_;
      usedAbyssCount_ = other.usedAbyssCount_;
      usedBossRushCount_ = other.usedBossRushCount_;
      usedBuyGreenAgateCount_ = other.usedBuyGreenAgateCount_;
      usedSuperRiskCount_ = other.usedSuperRiskCount_;
      usedPrivilegeShop_ = other.usedPrivilegeShop_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PayMemberPrivilege Clone() {
      return new PayMemberPrivilege(this);
    }

    /// <summary>Field number for the "usedReviveCount" field.</summary>
    public const int UsedReviveCountFieldNumber = 1;
    /// <summary>
    /// The setter does no range check; any int is accepted, including negatives, and zero is the
    /// unset state.
    /// </summary>
    private int usedReviveCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UsedReviveCount {
      get { return usedReviveCount_; }
      set {
        usedReviveCount_ = value;
      }
    }

    /// <summary>Field number for the "usedChatCount" field.</summary>
    public const int UsedChatCountFieldNumber = 2;
    private int usedChatCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UsedChatCount {
      get { return usedChatCount_; }
      set {
        usedChatCount_ = value;
      }
    }

    /// <summary>Field number for the "usedAbyssCount" field.</summary>
    public const int UsedAbyssCountFieldNumber = 3;
    private int usedAbyssCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UsedAbyssCount {
      get { return usedAbyssCount_; }
      set {
        usedAbyssCount_ = value;
      }
    }

    /// <summary>Field number for the "usedBossRushCount" field.</summary>
    public const int UsedBossRushCountFieldNumber = 4;
    private int usedBossRushCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UsedBossRushCount {
      get { return usedBossRushCount_; }
      set {
        usedBossRushCount_ = value;
      }
    }

    /// <summary>Field number for the "usedBuyGreenAgateCount" field.</summary>
    public const int UsedBuyGreenAgateCountFieldNumber = 5;
    private int usedBuyGreenAgateCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UsedBuyGreenAgateCount {
      get { return usedBuyGreenAgateCount_; }
      set {
        usedBuyGreenAgateCount_ = value;
      }
    }

    /// <summary>Field number for the "usedSuperRiskCount" field.</summary>
    public const int UsedSuperRiskCountFieldNumber = 6;
    private int usedSuperRiskCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UsedSuperRiskCount {
      get { return usedSuperRiskCount_; }
      set {
        usedSuperRiskCount_ = value;
      }
    }

    /// <summary>Field number for the "usedPrivilegeShop" field.</summary>
    public const int UsedPrivilegeShopFieldNumber = 7;
    /// <summary>
    /// Tag 58 is field 7 shifted left by three, ORed with wire type 2 (length-delimited); each shop
    /// is written as its own tagged, length-prefixed entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PayPrivilegeShop> _repeated_usedPrivilegeShop_codec
        = pb::FieldCodec.ForMessage(58, global::TALNEVEX.PayPrivilegeShop.Parser);
    /// <summary>
    /// The list is readonly and its property has no setter, so it is never null; callers change its
    /// contents instead of replacing it, and Clone, Equals and MergeFrom depend on that.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.PayPrivilegeShop> usedPrivilegeShop_ = new pbc::RepeatedField<global::TALNEVEX.PayPrivilegeShop>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.PayPrivilegeShop> UsedPrivilegeShop {
      get { return usedPrivilegeShop_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PayMemberPrivilege);
    }

    /// <summary>
    /// Every field is compared, and the shop list is compared element by element in order, so the
    /// same shops stored in a different order make two messages unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PayMemberPrivilege other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (UsedReviveCount != other.UsedReviveCount) return false;
      if (UsedChatCount != other.UsedChatCount) return false;
      if (UsedAbyssCount != other.UsedAbyssCount) return false;
      if (UsedBossRushCount != other.UsedBossRushCount) return false;
      if (UsedBuyGreenAgateCount != other.UsedBuyGreenAgateCount) return false;
      if (UsedSuperRiskCount != other.UsedSuperRiskCount) return false;
      if(!usedPrivilegeShop_.Equals(other.usedPrivilegeShop_)) return false;
      return true;
    }

    /// <summary>
    /// The hash starts at 1 and XORs in each non-default field, keeping it consistent with Equals.
    /// For example, UsedReviveCount = 3 with every other counter at 0 gives 1 ^ 3 = 2 before the
    /// list hash is mixed in, because an int hashes to itself.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (UsedReviveCount != 0) hash ^= UsedReviveCount.GetHashCode();
      if (UsedChatCount != 0) hash ^= UsedChatCount.GetHashCode();
      if (UsedAbyssCount != 0) hash ^= UsedAbyssCount.GetHashCode();
      if (UsedBossRushCount != 0) hash ^= UsedBossRushCount.GetHashCode();
      if (UsedBuyGreenAgateCount != 0) hash ^= UsedBuyGreenAgateCount.GetHashCode();
      if (UsedSuperRiskCount != 0) hash ^= UsedSuperRiskCount.GetHashCode();
      // The list hash is always mixed in, even when the list is empty, since it has no default to
      // skip.
      hash ^= usedPrivilegeShop_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Fields are written in ascending field-number order. Raw tags 8 through 48 are fields 1
    /// through 6 with wire type 0 (varint), and a zero counter writes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (UsedReviveCount != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(UsedReviveCount);
      }
      if (UsedChatCount != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(UsedChatCount);
      }
      if (UsedAbyssCount != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(UsedAbyssCount);
      }
      if (UsedBossRushCount != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(UsedBossRushCount);
      }
      if (UsedBuyGreenAgateCount != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(UsedBuyGreenAgateCount);
      }
      if (UsedSuperRiskCount != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(UsedSuperRiskCount);
      }
      // When the list is empty, nothing is written for field 7.
      usedPrivilegeShop_.WriteTo(output, _repeated_usedPrivilegeShop_codec);
    }

    /// <summary>
    /// This must mirror WriteTo exactly. Every field number here is below 16, so each tag takes one
    /// byte. For example, UsedChatCount = 300 costs 1 tag byte plus 2 varint bytes, 3 bytes in all.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (UsedReviveCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UsedReviveCount);
      }
      if (UsedChatCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UsedChatCount);
      }
      if (UsedAbyssCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UsedAbyssCount);
      }
      if (UsedBossRushCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UsedBossRushCount);
      }
      if (UsedBuyGreenAgateCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UsedBuyGreenAgateCount);
      }
      if (UsedSuperRiskCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UsedSuperRiskCount);
      }
      // The codec adds a tag byte and a length prefix to each shop's own size.
      size += usedPrivilegeShop_.CalculateSize(_repeated_usedPrivilegeShop_codec);
      return size;
    }

    /// <summary>
    /// Non-zero counters in other overwrite this object's counters, while zero counters leave the
    /// current values in place. Shops are appended, so merging the same source twice duplicates its
    /// entries. A null other changes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PayMemberPrivilege other) {
      if (other == null) {
        return;
      }
      if (other.UsedReviveCount != 0) {
        UsedReviveCount = other.UsedReviveCount;
      }
      if (other.UsedChatCount != 0) {
        UsedChatCount = other.UsedChatCount;
      }
      if (other.UsedAbyssCount != 0) {
        UsedAbyssCount = other.UsedAbyssCount;
      }
      if (other.UsedBossRushCount != 0) {
        UsedBossRushCount = other.UsedBossRushCount;
      }
      if (other.UsedBuyGreenAgateCount != 0) {
        UsedBuyGreenAgateCount = other.UsedBuyGreenAgateCount;
      }
      if (other.UsedSuperRiskCount != 0) {
        UsedSuperRiskCount = other.UsedSuperRiskCount;
      }
      // The entries are appended after the existing ones; nothing is replaced or deduplicated.
      usedPrivilegeShop_.Add(other.usedPrivilegeShop_);
    }

    /// <summary>
    /// Tags are read until ReadTag returns 0 at the end of the input or the current length limit.
    /// For a repeated scalar tag, the last value read wins. Unrecognised tags are skipped and not
    /// kept, so re-serializing drops them.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            UsedReviveCount = input.ReadInt32();
            break;
          }
          case 16: {
            UsedChatCount = input.ReadInt32();
            break;
          }
          case 24: {
            UsedAbyssCount = input.ReadInt32();
            break;
          }
          case 32: {
            UsedBossRushCount = input.ReadInt32();
            break;
          }
          case 40: {
            UsedBuyGreenAgateCount = input.ReadInt32();
            break;
          }
          case 48: {
            UsedSuperRiskCount = input.ReadInt32();
            break;
          }
          case 58: {
            // Each occurrence of tag 58 parses one PayPrivilegeShop and appends it to the list.
            usedPrivilegeShop_.AddEntriesFrom(input, _repeated_usedPrivilegeShop_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message of an OutLookStateType value and two unsigned parameters, Param (uint32) and
  /// Paramother (uint64).
  /// </summary>
  public sealed class OutLookState : pb::IMessage<OutLookState> {
    private static readonly pb::MessageParser<OutLookState> _parser = new pb::MessageParser<OutLookState>(() => new OutLookState());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<OutLookState> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[229]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OutLookState() {
    }

    /// <summary>
    /// Every field is a value type, so a field-by-field copy is already independent of the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OutLookState(OutLookState other) : this() {
      statetype_ = other.statetype_;
      param_ = other.param_;
      paramother_ = other.paramother_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OutLookState Clone() {
      return new OutLookState(this);
    }

    /// <summary>Field number for the "statetype" field.</summary>
    public const int StatetypeFieldNumber = 1;
    /// <summary>
    /// OutLookNormal is the default value. Hashing, writing, sizing and object merging all compare
    /// against it, so a state of OutLookNormal is never put on the wire.
    /// </summary>
    private global::TALNEVEX.OutLookStateType statetype_ = global::TALNEVEX.OutLookStateType.OutLookNormal;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.OutLookStateType Statetype {
      get { return statetype_; }
      set {
        statetype_ = value;
      }
    }

    /// <summary>Field number for the "param" field.</summary>
    public const int ParamFieldNumber = 2;
    /// <summary>
    /// Zero is the unset state for Param; values from 1 up to uint.MaxValue are written.
    /// </summary>
    private uint param_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Param {
      get { return param_; }
      set {
        param_ = value;
      }
    }

    /// <summary>Field number for the "paramother" field.</summary>
    public const int ParamotherFieldNumber = 3;
    /// <summary>
    /// Zero is the unset state for Paramother. A uint64 varint takes up to ten bytes for the
    /// largest values.
    /// </summary>
    private ulong paramother_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Paramother {
      get { return paramother_; }
      set {
        paramother_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as OutLookState);
    }

    /// <summary>
    /// The three fields are compared directly; there are no collections or nested messages to
    /// compare here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(OutLookState other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Statetype != other.Statetype) return false;
      if (Param != other.Param) return false;
      if (Paramother != other.Paramother) return false;
      return true;
    }

    /// <summary>
    /// An OutLookNormal state and zero parameters contribute nothing, so a default instance hashes
    /// to 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Statetype != global::TALNEVEX.OutLookStateType.OutLookNormal) hash ^= Statetype.GetHashCode();
      if (Param != 0) hash ^= Param.GetHashCode();
      if (Paramother != 0UL) hash ^= Paramother.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 8 is field 1 with wire type 0; the enum is cast to int and written as a varint.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Statetype != global::TALNEVEX.OutLookStateType.OutLookNormal) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Statetype);
      }
      if (Param != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Param);
      }
      // Tag 24 is field 3 with wire type 0, written as an unsigned 64-bit varint.
      if (Paramother != 0UL) {
        output.WriteRawTag(24);
        output.WriteUInt64(Paramother);
      }
    }

    /// <summary>
    /// Each present field costs one tag byte plus its varint length; for example, Param = 127 takes
    /// 1 + 1 = 2 bytes and Param = 128 takes 1 + 2 = 3.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Statetype != global::TALNEVEX.OutLookStateType.OutLookNormal) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Statetype);
      }
      if (Param != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Param);
      }
      if (Paramother != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Paramother);
      }
      return size;
    }

    /// <summary>
    /// A source whose state is OutLookNormal cannot reset this object's state through a merge; the
    /// Statetype property has to be assigned directly to go back to normal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(OutLookState other) {
      if (other == null) {
        return;
      }
      if (other.Statetype != global::TALNEVEX.OutLookStateType.OutLookNormal) {
        Statetype = other.Statetype;
      }
      if (other.Param != 0) {
        Param = other.Param;
      }
      if (other.Paramother != 0UL) {
        Paramother = other.Paramother;
      }
    }

    /// <summary>
    /// Same tag loop as the other messages: the last value for a tag wins, and unknown tags are
    /// skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The read int is cast straight into the backing field. A C# enum cast does not check
            // range, so a number with no named member is still stored and written back out.
            statetype_ = (global::TALNEVEX.OutLookStateType) input.ReadEnum();
            break;
          }
          case 16: {
            Param = input.ReadUInt32();
            break;
          }
          case 24: {
            Paramother = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message describing one pet: scalar ids and stats, two repeated uint32 skill lists, an optional
  /// nested SPetRecord, a MaxLevel and a Canpairride flag.
  /// </summary>
  public sealed class PetSingle : pb::IMessage<PetSingle> {
    private static readonly pb::MessageParser<PetSingle> _parser = new pb::MessageParser<PetSingle>(() => new PetSingle());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PetSingle> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[230]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PetSingle() {
    }

    /// <summary>
    /// Both skill lists are cloned and Record is cloned only when set, so a null record stays null
    /// in the copy and a set one is not shared with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PetSingle(PetSingle other) : this() {
      uid_ = other.uid_;
      petid_ = other.petid_;
      level_ = other.level_;
      exp_ = other.exp_;
      sex_ = other.sex_;
      power_ = other.power_;
      mood_ = other.mood_;
      hungry_ = other.hungry_;
      fixedskills_ = other.fixedskills_.Clone();
      randskills_ = other.randskills_.Clone();
      Record = other.record_ != null ? other.Record.Clone() : null;
      maxLevel_ = other.maxLevel_;
      canpairride_ = other.canpairride_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PetSingle Clone() {
      return new PetSingle(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    /// <summary>
    /// Uid is written as a uint64 varint under tag 8, and zero means unset.
    /// </summary>
    private ulong uid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Uid {
      get { return uid_; }
      set {
        uid_ = value;
      }
    }

    /// <summary>Field number for the "petid" field.</summary>
    public const int PetidFieldNumber = 2;
    private uint petid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Petid {
      get { return petid_; }
      set {
        petid_ = value;
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 3;
    private uint level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "exp" field.</summary>
    public const int ExpFieldNumber = 4;
    private uint exp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Exp {
      get { return exp_; }
      set {
        exp_ = value;
      }
    }

    /// <summary>Field number for the "sex" field.</summary>
    public const int SexFieldNumber = 5;
    private uint sex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Sex {
      get { return sex_; }
      set {
        sex_ = value;
      }
    }

    /// <summary>Field number for the "power" field.</summary>
    public const int PowerFieldNumber = 6;
    private uint power_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Power {
      get { return power_; }
      set {
        power_ = value;
      }
    }

    /// <summary>Field number for the "mood" field.</summary>
    public const int MoodFieldNumber = 7;
    private uint mood_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Mood {
      get { return mood_; }
      set {
        mood_ = value;
      }
    }

    /// <summary>Field number for the "hungry" field.</summary>
    public const int HungryFieldNumber = 8;
    private uint hungry_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Hungry {
      get { return hungry_; }
      set {
        hungry_ = value;
      }
    }

    /// <summary>Field number for the "fixedskills" field.</summary>
    public const int FixedskillsFieldNumber = 9;
    /// <summary>
    /// Tag 74 is field 9 with wire type 2. With a uint32 codec, this tag makes the whole list be
    /// written as one packed, length-prefixed run of varints.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_fixedskills_codec
        = pb::FieldCodec.ForUInt32(74);
    private readonly pbc::RepeatedField<uint> fixedskills_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> Fixedskills {
      get { return fixedskills_; }
    }

    /// <summary>Field number for the "randskills" field.</summary>
    public const int RandskillsFieldNumber = 10;
    /// <summary>
    /// Tag 82 is field 10 with wire type 2, so randskills are packed the same way as fixedskills.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_randskills_codec
        = pb::FieldCodec.ForUInt32(82);
    /// <summary>
    /// Like fixedskills_, this list is readonly and never null, and is exposed only by a getter.
    /// </summary>
    private readonly pbc::RepeatedField<uint> randskills_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> Randskills {
      get { return randskills_; }
    }

    /// <summary>Field number for the "record" field.</summary>
    public const int RecordFieldNumber = 11;
    /// <summary>
    /// Null means the record is absent. The setter accepts null, which clears the field.
    /// </summary>
    private global::TALNEVEX.SPetRecord record_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.SPetRecord Record {
      get { return record_; }
      set {
        record_ = value;
      }
    }

    /// <summary>Field number for the "maxLevel" field.</summary>
    public const int MaxLevelFieldNumber = 12;
    private uint maxLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MaxLevel {
      get { return maxLevel_; }
      set {
        maxLevel_ = value;
      }
    }

    /// <summary>Field number for the "canpairride" field.</summary>
    public const int CanpairrideFieldNumber = 13;
    private bool canpairride_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Canpairride {
      get { return canpairride_; }
      set {
        canpairride_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PetSingle);
    }

    /// <summary>
    /// Record is compared with object.Equals, so two null records are equal, but a null record and
    /// an empty record are not. This matches the wire, where an empty record is still written as a
    /// present, zero-length field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PetSingle other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (Petid != other.Petid) return false;
      if (Level != other.Level) return false;
      if (Exp != other.Exp) return false;
      if (Sex != other.Sex) return false;
      if (Power != other.Power) return false;
      if (Mood != other.Mood) return false;
      if (Hungry != other.Hungry) return false;
      if(!fixedskills_.Equals(other.fixedskills_)) return false;
      if(!randskills_.Equals(other.randskills_)) return false;
      if (!object.Equals(Record, other.Record)) return false;
      if (MaxLevel != other.MaxLevel) return false;
      if (Canpairride != other.Canpairride) return false;
      return true;
    }

    /// <summary>
    /// Record joins the hash only when it is non-null, and the flag joins only when it is true,
    /// matching what WriteTo leaves out.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Uid != 0UL) hash ^= Uid.GetHashCode();
      if (Petid != 0) hash ^= Petid.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (Exp != 0) hash ^= Exp.GetHashCode();
      if (Sex != 0) hash ^= Sex.GetHashCode();
      if (Power != 0) hash ^= Power.GetHashCode();
      if (Mood != 0) hash ^= Mood.GetHashCode();
      if (Hungry != 0) hash ^= Hungry.GetHashCode();
      hash ^= fixedskills_.GetHashCode();
      hash ^= randskills_.GetHashCode();
      if (record_ != null) hash ^= Record.GetHashCode();
      if (MaxLevel != 0) hash ^= MaxLevel.GetHashCode();
      if (Canpairride != false) hash ^= Canpairride.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Fields are written in field-number order. Tags 8 through 64 are fields 1 through 8 as
    /// varints, tag 90 is field 11 length-delimited, and tags 96 and 104 are fields 12 and 13 as
    /// varints.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Uid);
      }
      if (Petid != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Petid);
      }
      if (Level != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(Level);
      }
      if (Exp != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(Exp);
      }
      if (Sex != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(Sex);
      }
      if (Power != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(Power);
      }
      if (Mood != 0) {
        output.WriteRawTag(56);
        output.WriteUInt32(Mood);
      }
      if (Hungry != 0) {
        output.WriteRawTag(64);
        output.WriteUInt32(Hungry);
      }
      // Each packed list writes its tag, its byte length and its values, and writes nothing at all
      // when it is empty.
      fixedskills_.WriteTo(output, _repeated_fixedskills_codec);
      randskills_.WriteTo(output, _repeated_randskills_codec);
      // An empty but non-null record is still written, as tag 90 followed by a zero length, which
      // takes 2 bytes.
      if (record_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(Record);
      }
      if (MaxLevel != 0) {
        output.WriteRawTag(96);
        output.WriteUInt32(MaxLevel);
      }
      if (Canpairride != false) {
        output.WriteRawTag(104);
        output.WriteBool(Canpairride);
      }
    }

    /// <summary>
    /// This must match WriteTo byte for byte, since message writers use it to size length prefixes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Uid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Uid);
      }
      if (Petid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Petid);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Level);
      }
      if (Exp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Exp);
      }
      if (Sex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Sex);
      }
      if (Power != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Power);
      }
      if (Mood != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Mood);
      }
      if (Hungry != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Hungry);
      }
      // The packed size covers the tag, the length prefix and the sum of each value's varint
      // length; for example, skills {1, 300} take 1 + 1 + (1 + 2) = 5 bytes.
      size += fixedskills_.CalculateSize(_repeated_fixedskills_codec);
      size += randskills_.CalculateSize(_repeated_randskills_codec);
      if (record_ != null) {
        // ComputeMessageSize already includes the record's own length prefix, so only the one tag
        // byte is added here.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Record);
      }
      if (MaxLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaxLevel);
      }
      if (Canpairride != false) {
        // A true flag costs one tag byte plus one byte for the bool value.
        size += 1 + 1;
      }
      return size;
    }

    /// <summary>
    /// Non-default scalars in other overwrite this object's values, and both skill lists are
    /// appended to. The record is merged field by field into the existing record, or into a new one
    /// created for the purpose, rather than replaced. Canpairride can only become true through a
    /// merge, never false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PetSingle other) {
      if (other == null) {
        return;
      }
      if (other.Uid != 0UL) {
        Uid = other.Uid;
      }
      if (other.Petid != 0) {
        Petid = other.Petid;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.Exp != 0) {
        Exp = other.Exp;
      }
      if (other.Sex != 0) {
        Sex = other.Sex;
      }
      if (other.Power != 0) {
        Power = other.Power;
      }
      if (other.Mood != 0) {
        Mood = other.Mood;
      }
      if (other.Hungry != 0) {
        Hungry = other.Hungry;
      }
      fixedskills_.Add(other.fixedskills_);
      randskills_.Add(other.randskills_);
      // Creating the record here before merging keeps the source's record instance from being
      // shared with this object.
      if (other.record_ != null) {
        if (record_ == null) {
          record_ = new global::TALNEVEX.SPetRecord();
        }
        Record.MergeFrom(other.Record);
      }
      if (other.MaxLevel != 0) {
        MaxLevel = other.MaxLevel;
      }
      if (other.Canpairride != false) {
        Canpairride = other.Canpairride;
      }
    }

    /// <summary>
    /// Tags are read until ReadTag returns 0. For each scalar tag the last value wins, list tags
    /// append, and unknown tags are skipped and discarded.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Uid = input.ReadUInt64();
            break;
          }
          case 16: {
            Petid = input.ReadUInt32();
            break;
          }
          case 24: {
            Level = input.ReadUInt32();
            break;
          }
          case 32: {
            Exp = input.ReadUInt32();
            break;
          }
          case 40: {
            Sex = input.ReadUInt32();
            break;
          }
          case 48: {
            Power = input.ReadUInt32();
            break;
          }
          case 56: {
            Mood = input.ReadUInt32();
            break;
          }
          case 64: {
            Hungry = input.ReadUInt32();
            break;
          }
          // Both forms of the list are accepted: tag 74 is the packed form and tag 72 (field 9,
          // wire type 0) is one unpacked value per tag. AddEntriesFrom handles either one.
          case 74:
          case 72: {
            fixedskills_.AddEntriesFrom(input, _repeated_fixedskills_codec);
            break;
          }
          case 82:
          // Tags 82 and 80 are the packed and unpacked forms of field 10, and both are read into
          // randskills_.
          case 80: {
            randskills_.AddEntriesFrom(input, _repeated_randskills_codec);
            break;
          }
          // Repeated occurrences of tag 90 merge into the same record instead of replacing it, so
          // fields left out of a later occurrence keep their earlier values.
          case 90: {
            if (record_ == null) {
              record_ = new global::TALNEVEX.SPetRecord();
            }
            input.ReadMessage(record_);
            break;
          }
          case 96: {
            MaxLevel = input.ReadUInt32();
            break;
          }
          // Tag 104 is field 13 read as a varint bool; any non-zero value reads as true.
          case 104: {
            Canpairride = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}

#endregion Messages

#endregion Designer generated code
