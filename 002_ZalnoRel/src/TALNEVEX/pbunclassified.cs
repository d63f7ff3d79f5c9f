#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  #region Messages
  /// <summary>
  /// 模拟穿越军衔
  /// </summary>
  public sealed class OutLookMilitaryRank : pb::IMessage<OutLookMilitaryRank> {
    /// <summary>
    /// One parser is shared by all callers; its factory gives MergeFrom a fresh instance each time,
    /// so parsed messages never share state with earlier ones.
    /// </summary>
    private static readonly pb::MessageParser<OutLookMilitaryRank> _parser = new pb::MessageParser<OutLookMilitaryRank>(() => new OutLookMilitaryRank());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<OutLookMilitaryRank> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // 131 is this type's position in the MessageTypes list of PbcUnclassifiedReflection's file
      // descriptor. It must match the declaration order there, or reflection and JSON formatting
      // will describe a different message.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[131]; }
    }

    /// <summary>
    /// Explicit interface member, so code that holds only an IMessage can still reach the static
    /// descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OutLookMilitaryRank() {
    }

    /// <summary>
    /// The only state is one scalar, so copying the value makes the clone fully independent of the
    /// source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OutLookMilitaryRank(OutLookMilitaryRank other) : this() {
      militaryRank_ = other.militaryRank_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OutLookMilitaryRank Clone() {
      return new OutLookMilitaryRank(this);
    }
    
    /// <summary> Field number for the "Military_Rank" field. </summary>
    public const int MilitaryRankFieldNumber = 1;
    /// <summary>
    /// Zero doubles as "unset": a rank of 0 is never written, hashed or merged over another value.
    /// </summary>
    private uint militaryRank_;
    /// <summary>
    /// 军衔值
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MilitaryRank {
      get { return militaryRank_; }
      set {
        militaryRank_ = value;
      }
    }
    
    /// <summary>
    /// The as cast turns an object of any other type into null, and the typed overload treats null
    /// as not equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as OutLookMilitaryRank);
    }
    /// <summary>
    /// Null is never equal, and the same reference returns true before any field is compared.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(OutLookMilitaryRank other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MilitaryRank != other.MilitaryRank) return false;
      return true;
    }

    /// <summary>
    /// The hash starts at 1 and XORs in a field's hash only when the field is non-zero, so a
    /// default instance hashes to 1. Two equal messages always hash alike.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (MilitaryRank != 0) hash ^= MilitaryRank.GetHashCode();
      return hash;
    }

    /// <summary>
    /// JsonFormatter.ToDiagnosticString renders the message as JSON for logs and debugging.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is (1 << 3) | 0, which means field 1 with wire type varint. It must match case 8 in
      // MergeFrom(CodedInputStream).
      if (MilitaryRank != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(MilitaryRank);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MilitaryRank != 0) {
        // The size is one tag byte plus the varint length of the value. For example, rank 127
        // gives 1 + 1 = 2 bytes and rank 300 gives 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MilitaryRank);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(OutLookMilitaryRank other) {
      // A null source is ignored instead of throwing.
      if (other == null) {
        return;
      }
      // Proto3 merge rule: a zero in the source means unset, so it cannot clear a rank already
      // held here.
      if (other.MilitaryRank != 0) {
        MilitaryRank = other.MilitaryRank;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the enclosing length-limited
      // message, and that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not stored, so fields this class does not declare are
            // dropped if the message is written out again.
            input.SkipLastField();
            break;
          case 8: {
            // If tag 8 appears more than once, each read overwrites the last, so the final
            // occurrence wins.
            MilitaryRank = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }
  /// <summary>
  /// 骰子存储
  /// </summary>
  public sealed class RiskInfo2DB : pb::IMessage<RiskInfo2DB> {
    private static readonly pb::MessageParser<RiskInfo2DB> _parser = new pb::MessageParser<RiskInfo2DB>(() => new RiskInfo2DB());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RiskInfo2DB> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[132]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RiskInfo2DB() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RiskInfo2DB(RiskInfo2DB other) : this() {
      // Sub-messages are copied through their own Clone, so the copy does not share them with the
      // source; a null stays null.
      Infos = other.infos_ != null ? other.Infos.Clone() : null;
      updatetime_ = other.updatetime_;
      getDiceTime_ = other.getDiceTime_;
      getDiceNum_ = other.getDiceNum_;
      RiskInfo = other.riskInfo_ != null ? other.RiskInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RiskInfo2DB Clone() {
      return new RiskInfo2DB(this);
    }
    
    /// <summary> Field number for the "infos" field. </summary>
    public const int InfosFieldNumber = 1;
    /// <summary>
    /// Null means the sub-message is absent. It is written, hashed and merged only when non-null.
    /// </summary>
    private global::TALNEVEX.RiskMapInfos infos_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.RiskMapInfos Infos {
      get { return infos_; }
      set {
        infos_ = value;
      }
    }
    
    /// <summary> Field number for the "updatetime" field. </summary>
    public const int UpdatetimeFieldNumber = 2;
    /// <summary>
    /// This is a signed int32 on the wire, so a negative value is sign-extended to a ten-byte
    /// varint (see CalculateSize).
    /// </summary>
    private int updatetime_;
    /// <summary>
    ///服务器时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Updatetime {
      get { return updatetime_; }
      set {
        updatetime_ = value;
      }
    }
    
    /// <summary> Field number for the "getDiceTime" field. </summary>
    public const int GetDiceTimeFieldNumber = 3;
    private int getDiceTime_;
    /// <summary>
    ///骰子更新时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GetDiceTime {
      get { return getDiceTime_; }
      set {
        getDiceTime_ = value;
      }
    }
    
    /// <summary> Field number for the "getDiceNum" field. </summary>
    public const int GetDiceNumFieldNumber = 4;
    private int getDiceNum_;
    /// <summary>
    ///骰子数量
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GetDiceNum {
      get { return getDiceNum_; }
      set {
        getDiceNum_ = value;
      }
    }
    
    /// <summary> Field number for the "riskInfo" field. </summary>
    public const int RiskInfoFieldNumber = 5;
    private global::TALNEVEX.RoleRiskInfo riskInfo_;
    /// <summary>
    ///风险玩法
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.RoleRiskInfo RiskInfo {
      get { return riskInfo_; }
      set {
        riskInfo_ = value;
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RiskInfo2DB);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RiskInfo2DB other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and a single null as unequal. Otherwise it calls
      // the sub-message's own Equals.
      if (!object.Equals(Infos, other.Infos)) return false;
      if (Updatetime != other.Updatetime) return false;
      if (GetDiceTime != other.GetDiceTime) return false;
      if (GetDiceNum != other.GetDiceNum) return false;
      if (!object.Equals(RiskInfo, other.RiskInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The null checks on the backing fields mirror WriteTo, so an absent sub-message adds
      // nothing to the hash.
      if (infos_ != null) hash ^= Infos.GetHashCode();
      if (Updatetime != 0) hash ^= Updatetime.GetHashCode();
      if (GetDiceTime != 0) hash ^= GetDiceTime.GetHashCode();
      if (GetDiceNum != 0) hash ^= GetDiceNum.GetHashCode();
      if (riskInfo_ != null) hash ^= RiskInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (infos_ != null) {
        // Tag 10 is field 1 with wire type 2 (length-delimited). WriteMessage writes the
        // sub-message's byte length before its body.
        output.WriteRawTag(10);
        output.WriteMessage(Infos);
      }
      if (Updatetime != 0) {
        // Tags 16, 24 and 32 are fields 2, 3 and 4 encoded as varints. Tag 42 is field 5,
        // length-delimited like tag 10.
        output.WriteRawTag(16);
        output.WriteInt32(Updatetime);
      }
      if (GetDiceTime != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(GetDiceTime);
      }
      if (GetDiceNum != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(GetDiceNum);
      }
      if (riskInfo_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(RiskInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (infos_ != null) {
        // ComputeMessageSize counts the length prefix as well as the body, so adding 1 for the tag
        // gives the whole field's size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Infos);
      }
      if (Updatetime != 0) {
        // ComputeInt32Size sign-extends negatives, so Updatetime = -1 costs 1 + 10 = 11 bytes
        // while 1000 costs 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Updatetime);
      }
      if (GetDiceTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GetDiceTime);
      }
      if (GetDiceNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GetDiceNum);
      }
      if (riskInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RiskInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RiskInfo2DB other) {
      if (other == null) {
        return;
      }
      if (other.infos_ != null) {
        // The sub-message is merged field by field rather than replaced; an empty one is created
        // first if this side has none. Values already held here survive wherever the source leaves
        // a field at its default.
        if (infos_ == null) {
          infos_ = new global::TALNEVEX.RiskMapInfos();
        }
        Infos.MergeFrom(other.Infos);
      }
      if (other.Updatetime != 0) {
        Updatetime = other.Updatetime;
      }
      if (other.GetDiceTime != 0) {
        GetDiceTime = other.GetDiceTime;
      }
      if (other.GetDiceNum != 0) {
        GetDiceNum = other.GetDiceNum;
      }
      // Same rule as Infos: create if missing, then merge deeply rather than assign the source's
      // reference.
      if (other.riskInfo_ != null) {
        if (riskInfo_ == null) {
          riskInfo_ = new global::TALNEVEX.RoleRiskInfo();
        }
        RiskInfo.MergeFrom(other.RiskInfo);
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
            // ReadMessage merges into the existing instance, so two tag-10 entries in one stream
            // combine instead of the second replacing the first.
            if (infos_ == null) {
              infos_ = new global::TALNEVEX.RiskMapInfos();
            }
            input.ReadMessage(infos_);
            break;
          }
          case 16: {
            Updatetime = input.ReadInt32();
            break;
          }
          case 24: {
            GetDiceTime = input.ReadInt32();
            break;
          }
          case 32: {
            GetDiceNum = input.ReadInt32();
            break;
          }
          case 42: {
            // Like case 10, an earlier riskInfo read from the same stream is merged into, not
            // thrown away.
            if (riskInfo_ == null) {
              riskInfo_ = new global::TALNEVEX.RoleRiskInfo();
            }
            input.ReadMessage(riskInfo_);
            break;
          }
        }
      }
    }

  }
  /// <summary>
  /// 模拟穿越公会
  /// </summary>
  public sealed class OutLookGuild : pb::IMessage<OutLookGuild> {
    private static readonly pb::MessageParser<OutLookGuild> _parser = new pb::MessageParser<OutLookGuild>(() => new OutLookGuild());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<OutLookGuild> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[133]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OutLookGuild() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OutLookGuild(OutLookGuild other) : this() {
      // Strings are immutable, so sharing the reference still keeps the copy independent.
      name_ = other.name_;
      icon_ = other.icon_;
      id_ = other.id_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OutLookGuild Clone() {
      return new OutLookGuild(this);
    }
    
    /// <summary> Field number for the "name" field. </summary>
    public const int NameFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string rather than null, so the Name.Length checks below never meet a
    /// null.
    /// </summary>
    private string name_ = "";
    /// <summary>
    /// 公会名字
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull throws ArgumentNullException for null. That keeps the non-null rule the
        // Length checks depend on.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    
    /// <summary> Field number for the "icon" field. </summary>
    public const int IconFieldNumber = 2;
    private uint icon_;
    /// <summary>
    /// 公会icon
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Icon {
      get { return icon_; }
      set {
        icon_ = value;
      }
    }
    
    /// <summary> Field number for the "id" field. </summary>
    public const int IdFieldNumber = 3;
    /// <summary>
    /// The unsigned 64-bit id is compared against 0UL and sent as an unsigned varint of up to 10
    /// bytes.
    /// </summary>
    private ulong id_;
    /// <summary>
    ///公会id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as OutLookGuild);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(OutLookGuild other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String != compares the text, not the reference.
      if (Name != other.Name) return false;
      if (Icon != other.Icon) return false;
      if (Id != other.Id) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An empty name counts as unset and is left out of the hash, as it is left out of WriteTo.
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Icon != 0) hash ^= Icon.GetHashCode();
      if (Id != 0UL) hash ^= Id.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Name.Length != 0) {
        output.WriteRawTag(10);
        // Under tag 10 (field 1, length-delimited), WriteString writes the UTF-8 byte count and
        // then the bytes.
        output.WriteString(Name);
      }
      if (Icon != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Icon);
      }
      if (Id != 0UL) {
        output.WriteRawTag(24);
        output.WriteUInt64(Id);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Name.Length != 0) {
        // ComputeStringSize counts UTF-8 bytes plus the length prefix, not characters. For
        // example, a three-letter ASCII name gives 1 tag + 1 length + 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Icon != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Icon);
      }
      if (Id != 0UL) {
        // An Id of 1 takes 1 + 1 = 2 bytes. Values of 2^63 and up need all 10 varint bytes, for 11
        // in total.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Id);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(OutLookGuild other) {
      if (other == null) {
        return;
      }
      // An empty source name cannot clear this one; only non-empty text replaces it.
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Icon != 0) {
        Icon = other.Icon;
      }
      if (other.Id != 0UL) {
        Id = other.Id;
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
            // The setter's null check passes here because ReadString returns a string.
            Name = input.ReadString();
            break;
          }
          case 16: {
            Icon = input.ReadUInt32();
            break;
          }
          case 24: {
            Id = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }
  /// <summary>
  /// 商店信息
  ///
  /// 单个类型商店刷新数据
  /// </summary>
  public sealed class ShopRecordOne : pb::IMessage<ShopRecordOne> {
    private static readonly pb::MessageParser<ShopRecordOne> _parser = new pb::MessageParser<ShopRecordOne>(() => new ShopRecordOne());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ShopRecordOne> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[134]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShopRecordOne() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShopRecordOne(ShopRecordOne other) : this() {
      type_ = other.type_;
      updatetime_ = other.updatetime_;
      // RepeatedField.Clone builds a new list and clones message elements, so editing the copy's
      // lists leaves the source untouched.
      items_ = other.items_.Clone();
      slots_ = other.slots_.Clone();
      buycount_ = other.buycount_.Clone();
      dailybuycount_ = other.dailybuycount_.Clone();
      refreshcount_ = other.refreshcount_;
      refreshtime_ = other.refreshtime_;
      refreshday_ = other.refreshday_;
      ishint_ = other.ishint_;
      weekbuycount_ = other.weekbuycount_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShopRecordOne Clone() {
      return new ShopRecordOne(this);
    }
    
    /// <summary> Field number for the "type" field. </summary>
    public const int TypeFieldNumber = 1;
    private uint type_;
    /// <summary>
    /// 类型ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }
    
    /// <summary> Field number for the "updatetime" field. </summary>
    public const int UpdatetimeFieldNumber = 2;
    private uint updatetime_;
    /// <summary>
    /// 上一次刷新时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Updatetime {
      get { return updatetime_; }
      set {
        updatetime_ = value;
      }
    }
    
    /// <summary> Field number for the "items" field. </summary>
    public const int ItemsFieldNumber = 3;
    /// <summary>
    /// Each codec holds the full per-element tag. 26 is field 3 length-delimited, and every Item is
    /// written with its own tag and length.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.Item> _repeated_items_codec
        = pb::FieldCodec.ForMessage(26, global::TALNEVEX.Item.Parser);
    /// <summary>
    /// Repeated fields are readonly and never null, and they have no setter. Callers change the
    /// contents through the list the getter returns.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.Item> items_ = new pbc::RepeatedField<global::TALNEVEX.Item>();
    /// <summary>
    /// Item列表
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.Item> Items {
      get { return items_; }
    }
    
    /// <summary> Field number for the "slots" field. </summary>
    public const int SlotsFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4 with wire type 2, so slots are written packed: one tag, one length, then
    /// all the varints back to back.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_slots_codec
        = pb::FieldCodec.ForUInt32(34);
    private readonly pbc::RepeatedField<uint> slots_ = new pbc::RepeatedField<uint>();
    /// <summary>
    /// uint32 slot列表
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> Slots {
      get { return slots_; }
    }
    
    /// <summary> Field number for the "buycount" field. </summary>
    public const int BuycountFieldNumber = 5;
    /// <summary>
    /// 42, 50 and 90 are the length-delimited tags for fields 5, 6 and 11, written once for each
    /// ItemBrief element.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.ItemBrief> _repeated_buycount_codec
        = pb::FieldCodec.ForMessage(42, global::TALNEVEX.ItemBrief.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.ItemBrief> buycount_ = new pbc::RepeatedField<global::TALNEVEX.ItemBrief>();
    /// <summary>
    /// 购买列表
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.ItemBrief> Buycount {
      get { return buycount_; }
    }
    
    /// <summary> Field number for the "dailybuycount" field. </summary>
    public const int DailybuycountFieldNumber = 6;
    private static readonly pb::FieldCodec<global::TALNEVEX.ItemBrief> _repeated_dailybuycount_codec
        = pb::FieldCodec.ForMessage(50, global::TALNEVEX.ItemBrief.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.ItemBrief> dailybuycount_ = new pbc::RepeatedField<global::TALNEVEX.ItemBrief>();
    /// <summary>
    /// 每日购买
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.ItemBrief> Dailybuycount {
      get { return dailybuycount_; }
    }
    
    /// <summary> Field number for the "refreshcount" field. </summary>
    public const int RefreshcountFieldNumber = 7;
    private uint refreshcount_;
    /// <summary>
    /// 手动刷新的次数, 在页面打开的时候清理一次
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Refreshcount {
      get { return refreshcount_; }
      set {
        refreshcount_ = value;
      }
    }
    
    /// <summary> Field number for the "refreshtime" field. </summary>
    public const int RefreshtimeFieldNumber = 8;
    private uint refreshtime_;
    /// <summary>
    /// 记录下一次的刷新时间，配置修改后，判断这个是否一致，如果配置的刷新时间不一致，那么需要重新计算刷新时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Refreshtime {
      get { return refreshtime_; }
      set {
        refreshtime_ = value;
      }
    }
    
    /// <summary> Field number for the "refreshday" field. </summary>
    public const int RefreshdayFieldNumber = 9;
    private uint refreshday_;
    /// <summary>
    /// 每月刷新商店，月商店刷新时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Refreshday {
      get { return refreshday_; }
      set {
        refreshday_ = value;
      }
    }
    
    /// <summary> Field number for the "ishint" field. </summary>
    public const int IshintFieldNumber = 10;
    private bool ishint_;
    /// <summary>
    /// 是否提示过
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Ishint {
      get { return ishint_; }
      set {
        ishint_ = value;
      }
    }
    
    /// <summary> Field number for the "weekbuycount" field. </summary>
    public const int WeekbuycountFieldNumber = 11;
    private static readonly pb::FieldCodec<global::TALNEVEX.ItemBrief> _repeated_weekbuycount_codec
        = pb::FieldCodec.ForMessage(90, global::TALNEVEX.ItemBrief.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.ItemBrief> weekbuycount_ = new pbc::RepeatedField<global::TALNEVEX.ItemBrief>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.ItemBrief> Weekbuycount {
      get { return weekbuycount_; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ShopRecordOne);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ShopRecordOne other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Updatetime != other.Updatetime) return false;
      // RepeatedField.Equals compares elements pairwise in order, so the same entries in a
      // different order count as unequal.
      if(!items_.Equals(other.items_)) return false;
      if(!slots_.Equals(other.slots_)) return false;
      if(!buycount_.Equals(other.buycount_)) return false;
      if(!dailybuycount_.Equals(other.dailybuycount_)) return false;
      if (Refreshcount != other.Refreshcount) return false;
      if (Refreshtime != other.Refreshtime) return false;
      if (Refreshday != other.Refreshday) return false;
      if (Ishint != other.Ishint) return false;
      if(!weekbuycount_.Equals(other.weekbuycount_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Updatetime != 0) hash ^= Updatetime.GetHashCode();
      // Lists are folded into the hash without a check because they have no null state, and Equals
      // always compares them.
      hash ^= items_.GetHashCode();
      hash ^= slots_.GetHashCode();
      hash ^= buycount_.GetHashCode();
      hash ^= dailybuycount_.GetHashCode();
      if (Refreshcount != 0) hash ^= Refreshcount.GetHashCode();
      if (Refreshtime != 0) hash ^= Refreshtime.GetHashCode();
      if (Refreshday != 0) hash ^= Refreshday.GetHashCode();
      if (Ishint != false) hash ^= Ishint.GetHashCode();
      hash ^= weekbuycount_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Type);
      }
      if (Updatetime != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Updatetime);
      }
      // RepeatedField.WriteTo writes nothing for an empty list, so no separate emptiness check is
      // needed before each call.
      items_.WriteTo(output, _repeated_items_codec);
      // Example: slots 1, 2 and 300 go out as tag 34, length 4, then the bytes for 1 and 2 and two
      // bytes for 300, giving 6 bytes in all.
      slots_.WriteTo(output, _repeated_slots_codec);
      buycount_.WriteTo(output, _repeated_buycount_codec);
      dailybuycount_.WriteTo(output, _repeated_dailybuycount_codec);
      if (Refreshcount != 0) {
        output.WriteRawTag(56);
        output.WriteUInt32(Refreshcount);
      }
      if (Refreshtime != 0) {
        output.WriteRawTag(64);
        output.WriteUInt32(Refreshtime);
      }
      if (Refreshday != 0) {
        output.WriteRawTag(72);
        output.WriteUInt32(Refreshday);
      }
      // A false flag is the default and is never written; only true goes out, as tag 80 followed
      // by one byte.
      if (Ishint != false) {
        output.WriteRawTag(80);
        output.WriteBool(Ishint);
      }
      weekbuycount_.WriteTo(output, _repeated_weekbuycount_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Type);
      }
      if (Updatetime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Updatetime);
      }
      // Each list is sized with the same codec WriteTo uses, so the total matches the bytes
      // actually written.
      size += items_.CalculateSize(_repeated_items_codec);
      // For packed slots this counts the tag, the length prefix and the varint bytes. An empty
      // list counts 0.
      size += slots_.CalculateSize(_repeated_slots_codec);
      size += buycount_.CalculateSize(_repeated_buycount_codec);
      size += dailybuycount_.CalculateSize(_repeated_dailybuycount_codec);
      if (Refreshcount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Refreshcount);
      }
      if (Refreshtime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Refreshtime);
      }
      if (Refreshday != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Refreshday);
      }
      if (Ishint != false) {
        // One tag byte plus the single varint byte of a bool.
        size += 1 + 1;
      }
      size += weekbuycount_.CalculateSize(_repeated_weekbuycount_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ShopRecordOne other) {
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Updatetime != 0) {
        Updatetime = other.Updatetime;
      }
      // Lists are appended to, not replaced, so merging the same source twice duplicates its
      // entries.
      items_.Add(other.items_);
      slots_.Add(other.slots_);
      buycount_.Add(other.buycount_);
      dailybuycount_.Add(other.dailybuycount_);
      if (other.Refreshcount != 0) {
        Refreshcount = other.Refreshcount;
      }
      if (other.Refreshtime != 0) {
        Refreshtime = other.Refreshtime;
      }
      if (other.Refreshday != 0) {
        Refreshday = other.Refreshday;
      }
      // A false source flag cannot clear a true one, so a merge can only turn Ishint on.
      if (other.Ishint != false) {
        Ishint = other.Ishint;
      }
      weekbuycount_.Add(other.weekbuycount_);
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
            Type = input.ReadUInt32();
            break;
          }
          case 16: {
            Updatetime = input.ReadUInt32();
            break;
          }
          case 26: {
            // Each tag-26 occurrence parses one Item and appends it.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
          // Field 4 is accepted in both encodings: 34 for the packed form and 32 for a single
          // unpacked varint. AddEntriesFrom reads whichever form the tag signals, so input written
          // either way parses.
          case 34:
          case 32: {
            slots_.AddEntriesFrom(input, _repeated_slots_codec);
            break;
          }
          case 42: {
            buycount_.AddEntriesFrom(input, _repeated_buycount_codec);
            break;
          }
          case 50: {
            dailybuycount_.AddEntriesFrom(input, _repeated_dailybuycount_codec);
            break;
          }
          case 56: {
            Refreshcount = input.ReadUInt32();
            break;
          }
          case 64: {
            Refreshtime = input.ReadUInt32();
            break;
          }
          case 72: {
            Refreshday = input.ReadUInt32();
            break;
          }
          case 80: {
            // ReadBool treats any non-zero varint as true.
            Ishint = input.ReadBool();
            break;
          }
          case 90: {
            // Tag 90 is field 11, length-delimited. Each occurrence appends one ItemBrief, as for
            // fields 5 and 6.
            weekbuycount_.AddEntriesFrom(input, _repeated_weekbuycount_codec);
            break;
          }
        }
      }
    }

  }
  #endregion
}

#endregion Designer generated code
