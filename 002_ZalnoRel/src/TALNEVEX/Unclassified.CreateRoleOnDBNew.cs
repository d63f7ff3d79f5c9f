/*
 * Defines five protobuf message classes in the TALNEVEX namespace: a pair of appearance choices, a
 * vote record holding a list of daily vote entries, a set of purchase counters, and a
 * request/response pair whose request carries an RPC id, a nested RoleAllInfo and a 64-bit value,
 * and whose response carries an error code and an id. Every class uses the same scheme. Fields
 * left at their default are neither written, hashed nor merged, so WriteTo and CalculateSize must
 * agree byte for byte. MergeFrom(CodedInputStream) reads tags until the input ends. Each
 * Descriptor is looked up by its index in the shared PbcUnclassifiedReflection descriptor, so
 * those indexes must follow the order of messages in the schema.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  /// 幻化
  /// </summary>
  public sealed partial class OutLookOp : pb::IMessage<OutLookOp> {
    /// <summary>
    /// The shared static parser builds an empty OutLookOp from the factory in _parser and then
    /// merges the parsed bytes into it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<OutLookOp> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 256 must be this message's position in the file descriptor's message list. If it is
      // off by one, reflection and ToString would describe the fields of another message.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[256]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OutLookOp() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OutLookOp(OutLookOp other) : this() {
      // Both fields are enum values, so plain assignment already gives the copy its own state.
      weapon_ = other.weapon_;
      clothes_ = other.clothes_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OutLookOp Clone() {
      return new OutLookOp(this);
    }

    /// <summary>Field number for the "weapon" field.</summary>
    public const int WeaponFieldNumber = 1;
    /// <summary>
    /// OutLookFashion is the default every other method compares against. A field holding it is
    /// treated as unset, so it is neither serialized nor merged over another value.
    /// </summary>
    private OutLookType weapon_ = OutLookType.OutLookFashion;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OutLookType Weapon {
      get { return weapon_; }
      set {
        weapon_ = value;
      }
    }

    /// <summary>Field number for the "clothes" field.</summary>
    public const int ClothesFieldNumber = 2;
    private OutLookType clothes_ = OutLookType.OutLookFashion;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OutLookType Clothes {
      get { return clothes_; }
      set {
        clothes_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for a different type or for null, and the typed overload then
      // returns false.
      return Equals(other as OutLookOp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(OutLookOp other) {
      // A null argument is never equal. The reference check that follows skips the field
      // comparison when both sides are the same instance.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Weapon != other.Weapon) return false;
      if (Clothes != other.Clothes) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in only fields that differ from the default, so two messages
      // that Equals calls equal also produce equal hashes.
      int hash = 1;
      if (Weapon != global::TALNEVEX.OutLookType.OutLookFashion) hash ^= Weapon.GetHashCode();
      if (Clothes != global::TALNEVEX.OutLookType.OutLookFashion) hash ^= Clothes.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 shifted left three bits with wire type 0 (varint), i.e. (1 << 3) | 0.
      if (Weapon != global::TALNEVEX.OutLookType.OutLookFashion) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Weapon);
      }
      if (Clothes != global::TALNEVEX.OutLookType.OutLookFashion) {
        // Tag 16 is (2 << 3) | 0, field 2 as a varint.
        output.WriteRawTag(16);
        output.WriteEnum((int) Clothes);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Weapon != global::TALNEVEX.OutLookType.OutLookFashion) {
        // The size is one tag byte plus the varint length of the enum value. A value of 3 costs 1
        // + 1 = 2 bytes, and a negative int is sign-extended to 10 varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Weapon);
      }
      if (Clothes != global::TALNEVEX.OutLookType.OutLookFashion) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Clothes);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(OutLookOp other) {
      if (other == null) {
        return;
      }
      // Only non-default values are copied, so merging can never reset a field here back to
      // OutLookFashion.
      if (other.Weapon != global::TALNEVEX.OutLookType.OutLookFashion) {
        Weapon = other.Weapon;
      }
      if (other.Clothes != global::TALNEVEX.OutLookType.OutLookFashion) {
        Clothes = other.Clothes;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 when the input, or the current length-limited sub-message, is exhausted,
      // and that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Fields with unrecognised tags are skipped and not kept, because this class has no
            // store for unknown fields.
            input.SkipLastField();
            break;
          case 8: {
            // The backing field is set directly from the raw int, so numbers the enum does not
            // define are kept as they are and not rejected.
            weapon_ = (global::TALNEVEX.OutLookType) input.ReadEnum();
            break;
          }
          case 16: {
            clothes_ = (global::TALNEVEX.OutLookType) input.ReadEnum();
            break;
          }
        }
      }
    }

    private static readonly pb::MessageParser<OutLookOp> _parser = new pb::MessageParser<OutLookOp>(() => new OutLookOp());
  }

  /// <summary>
  /// 女神投票信息
  /// </summary>
  public sealed partial class TShowVoteRecord : pb::IMessage<TShowVoteRecord> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TShowVoteRecord> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[257]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// The list is created once and is readonly with no setter. Callers change its contents through
    /// VoteData rather than replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.TShowRoleDailyVoteData> voteData_ = new pbc::RepeatedField<global::TALNEVEX.TShowRoleDailyVoteData>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TShowVoteRecord() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TShowVoteRecord(TShowVoteRecord other) : this() {
      updateTime_ = other.updateTime_;
      // The list is cloned instead of shared, so adding to or removing from the copy's list leaves
      // the source's list alone.
      voteData_ = other.voteData_.Clone();
      haveSendRank_ = other.haveSendRank_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TShowVoteRecord Clone() {
      return new TShowVoteRecord(this);
    }

    /// <summary>Field number for the "updateTime" field.</summary>
    public const int UpdateTimeFieldNumber = 1;
    private int updateTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UpdateTime {
      get { return updateTime_; }
      set {
        updateTime_ = value;
      }
    }

    /// <summary>Field number for the "voteData" field.</summary>
    public const int VoteDataFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.TShowRoleDailyVoteData> VoteData {
      get { return voteData_; }
    }

    /// <summary>Field number for the "haveSendRank" field.</summary>
    public const int HaveSendRankFieldNumber = 3;
    private bool haveSendRank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HaveSendRank {
      get { return haveSendRank_; }
      set {
        haveSendRank_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TShowVoteRecord);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TShowVoteRecord other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality is delegated to RepeatedField.Equals, which compares element by element in
      // order.
      if (UpdateTime != other.UpdateTime) return false;
      if(!voteData_.Equals(other.voteData_)) return false;
      if (HaveSendRank != other.HaveSendRank) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (UpdateTime != 0) hash ^= UpdateTime.GetHashCode();
      // The list hash is always included, even when the list is empty, unlike the scalar fields,
      // which are skipped at their default.
      hash ^= voteData_.GetHashCode();
      if (HaveSendRank != false) hash ^= HaveSendRank.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (UpdateTime != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(UpdateTime);
      }
      // Each element is written under the codec's tag 18, field 2 with wire type 2, followed by
      // its length and bytes. An empty list writes nothing.
      voteData_.WriteTo(output, _repeated_voteData_codec);
      if (HaveSendRank != false) {
        // Tag 24 is (3 << 3) | 0, field 3 as a varint.
        output.WriteRawTag(24);
        output.WriteBool(HaveSendRank);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (UpdateTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UpdateTime);
      }
      size += voteData_.CalculateSize(_repeated_voteData_codec);
      if (HaveSendRank != false) {
        // A true bool costs one tag byte plus one value byte, and false is omitted entirely.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TShowVoteRecord other) {
      if (other == null) {
        return;
      }
      if (other.UpdateTime != 0) {
        UpdateTime = other.UpdateTime;
      }
      // Entries are appended rather than replaced. Merging a record with 2 entries into one that
      // already holds 3 leaves 5.
      voteData_.Add(other.voteData_);
      if (other.HaveSendRank != false) {
        HaveSendRank = other.HaveSendRank;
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
            UpdateTime = input.ReadInt32();
            break;
          }
          case 18: {
            // Each occurrence of tag 18 carries one length-delimited TShowRoleDailyVoteData, which
            // is parsed and appended to the list.
            voteData_.AddEntriesFrom(input, _repeated_voteData_codec);
            break;
          }
          case 24: {
            HaveSendRank = input.ReadBool();
            break;
          }
        }
      }
    }

    private static readonly pb::MessageParser<TShowVoteRecord> _parser = new pb::MessageParser<TShowVoteRecord>(() => new TShowVoteRecord());
    /// <summary>
    /// The codec's tag 18 must match the case label in MergeFrom and the tag written by WriteTo, or
    /// elements would be written under one field and read as another.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.TShowRoleDailyVoteData> _repeated_voteData_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.TShowRoleDailyVoteData.Parser);
  }

  /// <summary>
  /// 买金币、体力信息
  /// </summary>
  public sealed partial class BuyGoldFatInfo : pb::IMessage<BuyGoldFatInfo> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BuyGoldFatInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[258]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// The list of int counts is readonly and only reachable through BuyFatigueCount. Its contents
    /// change, never the reference.
    /// </summary>
    private readonly pbc::RepeatedField<int> buyFatigueCount_ = new pbc::RepeatedField<int>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuyGoldFatInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuyGoldFatInfo(BuyGoldFatInfo other) : this() {
      day_ = other.day_;
      buyGoldCount_ = other.buyGoldCount_;
      // The int list is cloned so that the two instances do not share one backing list.
      buyFatigueCount_ = other.buyFatigueCount_.Clone();
      buyDragonCount_ = other.buyDragonCount_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuyGoldFatInfo Clone() {
      return new BuyGoldFatInfo(this);
    }

    /// <summary>Field number for the "day" field.</summary>
    public const int DayFieldNumber = 1;
    private uint day_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Day {
      get { return day_; }
      set {
        day_ = value;
      }
    }

    /// <summary>Field number for the "buyGoldCount" field.</summary>
    public const int BuyGoldCountFieldNumber = 2;
    private int buyGoldCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BuyGoldCount {
      get { return buyGoldCount_; }
      set {
        buyGoldCount_ = value;
      }
    }

    /// <summary>Field number for the "buyFatigueCount" field.</summary>
    public const int BuyFatigueCountFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> BuyFatigueCount {
      get { return buyFatigueCount_; }
    }

    /// <summary>Field number for the "buyDragonCount" field.</summary>
    public const int BuyDragonCountFieldNumber = 4;
    private int buyDragonCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BuyDragonCount {
      get { return buyDragonCount_; }
      set {
        buyDragonCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BuyGoldFatInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BuyGoldFatInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Day != other.Day) return false;
      if (BuyGoldCount != other.BuyGoldCount) return false;
      if(!buyFatigueCount_.Equals(other.buyFatigueCount_)) return false;
      if (BuyDragonCount != other.BuyDragonCount) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Day != 0) hash ^= Day.GetHashCode();
      if (BuyGoldCount != 0) hash ^= BuyGoldCount.GetHashCode();
      hash ^= buyFatigueCount_.GetHashCode();
      if (BuyDragonCount != 0) hash ^= BuyDragonCount.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Day != 0) {
        output.WriteRawTag(8);
        // Day is an unsigned varint, so a value below 128 takes one byte after the tag.
        output.WriteUInt32(Day);
      }
      if (BuyGoldCount != 0) {
        output.WriteRawTag(16);
        // Tag 16 is field 2 as a varint. A negative BuyGoldCount is written as a 10-byte varint.
        output.WriteInt32(BuyGoldCount);
      }
      // The codec's tag 26 is (3 << 3) | 2, so the list is written packed: one tag, one length,
      // then every value as a varint. For the values 1, 2 and 300 that gives 1 + 1 + (1 + 1 + 2) =
      // 6 bytes.
      buyFatigueCount_.WriteTo(output, _repeated_buyFatigueCount_codec);
      if (BuyDragonCount != 0) {
        // Tag 32 is (4 << 3) | 0, field 4 as a varint.
        output.WriteRawTag(32);
        output.WriteInt32(BuyDragonCount);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Day != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Day);
      }
      if (BuyGoldCount != 0) {
        // ComputeInt32Size returns 10 for negative values, matching the sign-extended bytes
        // WriteInt32 emits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BuyGoldCount);
      }
      // The codec computes the packed size, including the tag and length prefix, and returns 0 for
      // an empty list.
      size += buyFatigueCount_.CalculateSize(_repeated_buyFatigueCount_codec);
      if (BuyDragonCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BuyDragonCount);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BuyGoldFatInfo other) {
      if (other == null) {
        return;
      }
      if (other.Day != 0) {
        Day = other.Day;
      }
      if (other.BuyGoldCount != 0) {
        BuyGoldCount = other.BuyGoldCount;
      }
      // Counts from other are appended after the existing ones, so the list grows instead of being
      // overwritten.
      buyFatigueCount_.Add(other.buyFatigueCount_);
      if (other.BuyDragonCount != 0) {
        BuyDragonCount = other.BuyDragonCount;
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
            Day = input.ReadUInt32();
            break;
          }
          case 16: {
            BuyGoldCount = input.ReadInt32();
            break;
          }
          // Both the packed form (26, wire type 2) and the one-value-per-tag form (24, wire type
          // 0) of field 3 are accepted. The list therefore reads data written either way, and both
          // forms go through the same codec.
          case 26:
          case 24: {
            buyFatigueCount_.AddEntriesFrom(input, _repeated_buyFatigueCount_codec);
            break;
          }
          case 32: {
            BuyDragonCount = input.ReadInt32();
            break;
          }
        }
      }
    }

    private static readonly pb::MessageParser<BuyGoldFatInfo> _parser = new pb::MessageParser<BuyGoldFatInfo>(() => new BuyGoldFatInfo());
    /// <summary>
    /// Tag 26 makes WriteTo emit the packed form. The reader also accepts 24, which is why both
    /// cases share one branch.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_buyFatigueCount_codec
        = pb::FieldCodec.ForInt32(26);
  }

  /// <summary>
  /// 创建新角色
  /// </summary>
  public sealed partial class CreateRoleOnDBNewArg : pb::IMessage<CreateRoleOnDBNewArg> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CreateRoleOnDBNewArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[259]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CreateRoleOnDBNewArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CreateRoleOnDBNewArg(CreateRoleOnDBNewArg other) : this() {
      rpcID_ = other.rpcID_;
      // The nested message is copied through its own Clone, so the copy never shares a RoleAllInfo
      // with the source. A null stays null.
      RoleData = other.roleData_ != null ? other.RoleData.Clone() : null;
      mtime_ = other.mtime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CreateRoleOnDBNewArg Clone() {
      return new CreateRoleOnDBNewArg(this);
    }

    /// <summary>Field number for the "RpcID" field.</summary>
    public const int RpcIDFieldNumber = 1;
    private uint rpcID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RpcID {
      get { return rpcID_; }
      set {
        rpcID_ = value;
      }
    }

    /// <summary>Field number for the "RoleData" field.</summary>
    public const int RoleDataFieldNumber = 2;
    /// <summary>
    /// Null means RoleData is absent. WriteTo, CalculateSize and GetHashCode all test for it before
    /// touching the message.
    /// </summary>
    private global::TALNEVEX.RoleAllInfo roleData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.RoleAllInfo RoleData {
      get { return roleData_; }
      set {
        roleData_ = value;
      }
    }

    /// <summary>Field number for the "mtime" field.</summary>
    public const int MtimeFieldNumber = 3;
    private ulong mtime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Mtime {
      get { return mtime_; }
      set {
        mtime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CreateRoleOnDBNewArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CreateRoleOnDBNewArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RpcID != other.RpcID) return false;
      // object.Equals treats two nulls as equal and one null as unequal, and otherwise calls
      // RoleAllInfo.Equals for a field-by-field comparison.
      if (!object.Equals(RoleData, other.RoleData)) return false;
      if (Mtime != other.Mtime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RpcID != 0) hash ^= RpcID.GetHashCode();
      // The nested hash is only mixed in when RoleData is present, which matches how Equals treats
      // a null.
      if (roleData_ != null) hash ^= RoleData.GetHashCode();
      if (Mtime != 0UL) hash ^= Mtime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RpcID != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(RpcID);
      }
      if (roleData_ != null) {
        // Tag 18 is (2 << 3) | 2, a length-delimited field. WriteMessage writes the body length as
        // a varint and then the body.
        output.WriteRawTag(18);
        output.WriteMessage(RoleData);
      }
      if (Mtime != 0UL) {
        output.WriteRawTag(24);
        // Tag 24 is field 3 as a varint holding the full unsigned 64-bit Mtime.
        output.WriteUInt64(Mtime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RpcID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RpcID);
      }
      if (roleData_ != null) {
        // ComputeMessageSize covers the length prefix as well as the body. A 300-byte body needs a
        // 2-byte length, so the field costs 1 + 2 + 300 = 303 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RoleData);
      }
      if (Mtime != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Mtime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CreateRoleOnDBNewArg other) {
      if (other == null) {
        return;
      }
      if (other.RpcID != 0) {
        RpcID = other.RpcID;
      }
      if (other.roleData_ != null) {
        // An empty RoleAllInfo is created when none exists so that other's data can be merged into
        // it. When one exists already, fields that other leaves at their default keep their
        // current values.
        if (roleData_ == null) {
          roleData_ = new global::TALNEVEX.RoleAllInfo();
        }
        RoleData.MergeFrom(other.RoleData);
      }
      if (other.Mtime != 0UL) {
        Mtime = other.Mtime;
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
            RpcID = input.ReadUInt32();
            break;
          }
          case 18: {
            // A second occurrence of field 2 in the stream merges into the same RoleAllInfo
            // instead of replacing it, so the values read later win field by field.
            if (roleData_ == null) {
              roleData_ = new global::TALNEVEX.RoleAllInfo();
            }
            // ReadMessage reads the length prefix and parses the nested message only up to that
            // length before control returns to this loop.
            input.ReadMessage(roleData_);
            break;
          }
          case 24: {
            Mtime = input.ReadUInt64();
            break;
          }
        }
      }
    }

    private static readonly pb::MessageParser<CreateRoleOnDBNewArg> _parser = new pb::MessageParser<CreateRoleOnDBNewArg>(() => new CreateRoleOnDBNewArg());
  }

  /// <summary>
  /// 创建新角色
  /// </summary>
  public sealed partial class CreateRoleOnDBNewRes : pb::IMessage<CreateRoleOnDBNewRes> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CreateRoleOnDBNewRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[260]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CreateRoleOnDBNewRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CreateRoleOnDBNewRes(CreateRoleOnDBNewRes other) : this() {
      result_ = other.result_;
      nickid_ = other.nickid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CreateRoleOnDBNewRes Clone() {
      return new CreateRoleOnDBNewRes(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// ErrSuccess is the default and is never written, so a response holding ErrSuccess and Nickid
    /// 0 serializes to zero bytes.
    /// </summary>
    private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "nickid" field.</summary>
    public const int NickidFieldNumber = 2;
    private uint nickid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Nickid {
      get { return nickid_; }
      set {
        nickid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CreateRoleOnDBNewRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CreateRoleOnDBNewRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (Nickid != other.Nickid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Result joins the hash only when it is not ErrSuccess, matching the rule that the default
      // value is omitted.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      if (Nickid != 0) hash ^= Nickid.GetHashCode();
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
        // The error code is written as its underlying int under tag 8, field 1 as a varint.
        output.WriteEnum((int) Result);
      }
      if (Nickid != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Nickid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (Nickid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Nickid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CreateRoleOnDBNewRes other) {
      if (other == null) {
        return;
      }
      // An ErrSuccess in other is taken as unset. Merging a success response therefore cannot
      // overwrite a failure code already held here.
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
      }
      if (other.Nickid != 0) {
        Nickid = other.Nickid;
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
            // The raw int is cast straight into the field, so codes the ErrorCode enum does not
            // define survive parsing unchanged.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 16: {
            Nickid = input.ReadUInt32();
            break;
          }
        }
      }
    }

    private static readonly pb::MessageParser<CreateRoleOnDBNewRes> _parser = new pb::MessageParser<CreateRoleOnDBNewRes>(() => new CreateRoleOnDBNewRes());
  }

}

#endregion Designer generated code
