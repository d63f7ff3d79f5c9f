/*
 * Protobuf message classes for battle revenue. BaseRevenuePbInfo carries fight time, base and job
 * experience and a list of revenue items. BlessRevenuePbInfo, CommonRevenuePbInfo and
 * GetSimpleBattleRevenueRes each nest it next to their own fields, and GetSimpleBattleRevenueArg
 * has no fields at all. Every class follows one pattern: WriteTo emits only non-default fields
 * with one-byte tags, and CalculateSize must mirror WriteTo exactly. MergeFrom reads tags until
 * the input ends and skips any it does not know. Descriptor looks each message up by index in
 * PbcBattleReflection.
 */
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX {
  #region Messages
  public sealed partial class BaseRevenuePbInfo : pb::IMessage<BaseRevenuePbInfo> {
    /// <summary>
    /// Shared parser whose factory builds an empty instance, which parsing then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<BaseRevenuePbInfo> _parser = new pb::MessageParser<BaseRevenuePbInfo>(() => new BaseRevenuePbInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<BaseRevenuePbInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 must match this message's position in the PbcBattleReflection descriptor; the
      // classes below use 6 through 9 in the same way.
      get { return global::TALNEVEX.PbcBattleReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public BaseRevenuePbInfo() {
      // OnConstruction is a partial method; when no other part implements it, C# removes the call,
      // so only the field initialisers run.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public BaseRevenuePbInfo(BaseRevenuePbInfo other) : this() {
      fightTime_ = other.fightTime_;
      baseExp_ = other.baseExp_;
      jobExp_ = other.jobExp_;
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public BaseRevenuePbInfo Clone() {
      return new BaseRevenuePbInfo(this);
    }

    /// <summary>Field number for the "fightTime" field.</summary>
    public const int FightTimeFieldNumber = 1;
    private int fightTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int FightTime {
      get { return fightTime_; }
      set {
        fightTime_ = value;
      }
    }

    /// <summary>Field number for the "baseExp" field.</summary>
    public const int BaseExpFieldNumber = 2;
    private long baseExp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long BaseExp {
      get { return baseExp_; }
      set {
        baseExp_ = value;
      }
    }

    /// <summary>Field number for the "jobExp" field.</summary>
    public const int JobExpFieldNumber = 3;
    private long jobExp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long JobExp {
      get { return jobExp_; }
      set {
        jobExp_ = value;
      }
    }

    /// <summary>Field number for the "items" field.</summary>
    public const int ItemsFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4 with wire type 2 (4 &lt;&lt; 3 | 2 = 34), used for each length-prefixed
    /// item message.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.RevenueItemPbInfo> _repeated_items_codec
        = pb::FieldCodec.ForMessage(34, global::TALNEVEX.RevenueItemPbInfo.Parser);
    /// <summary>
    /// Readonly and never null; callers change its contents through Items but cannot replace the
    /// list itself.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.RevenueItemPbInfo> items_ = new pbc::RepeatedField<global::TALNEVEX.RevenueItemPbInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.RevenueItemPbInfo> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as BaseRevenuePbInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(BaseRevenuePbInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (FightTime != other.FightTime) return false;
      if (BaseExp != other.BaseExp) return false;
      if (JobExp != other.JobExp) return false;
      // Lists must hold equal items in the same order and count to compare equal.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each non-default scalar, then the list. For example FightTime 5
      // with the other scalars at zero gives 1 ^ 5 = 4 before the list hash is mixed in. Skipping
      // zeros keeps the hash consistent with Equals.
      int hash = 1;
      if (FightTime != 0) hash ^= FightTime.GetHashCode();
      if (BaseExp != 0L) hash ^= BaseExp.GetHashCode();
      if (JobExp != 0L) hash ^= JobExp.GetHashCode();
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Zero-valued scalars are not written, following proto3, and a reader sees them as zero
      // anyway. Tag 8 is field 1 as a varint (1 << 3 | 0); tags 16 and 24 are fields 2 and 3 in
      // the same way.
      if (FightTime != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(FightTime);
      }
      if (BaseExp != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(BaseExp);
      }
      if (JobExp != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(JobExp);
      }
      // Writes one tag-34 entry per item; an empty list writes nothing.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Each tag costs 1 byte because field numbers below 16 fit in one varint byte. For example
      // FightTime 300 needs a two-byte varint, so it adds 1 + 2 = 3. A negative Int32 is
      // sign-extended and takes 1 + 10 bytes. The total serves as the length prefix when this
      // message is nested.
      int size = 0;
      if (FightTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FightTime);
      }
      if (BaseExp != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BaseExp);
      }
      if (JobExp != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(JobExp);
      }
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(BaseRevenuePbInfo other) {
      // A null argument is a no-op. Only non-zero scalars overwrite this instance, so merging can
      // never set a field back to zero. Items are appended, not replaced.
      if (other == null) {
        return;
      }
      if (other.FightTime != 0) {
        FightTime = other.FightTime;
      }
      if (other.BaseExp != 0L) {
        BaseExp = other.BaseExp;
      }
      if (other.JobExp != 0L) {
        JobExp = other.JobExp;
      }
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the enclosing length when this
      // message is nested, and that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Tags this class does not know are skipped with their payload rather than failing the
          // parse.
          default:
            input.SkipLastField();
            break;
          case 8: {
            FightTime = input.ReadInt32();
            break;
          }
          case 16: {
            BaseExp = input.ReadInt64();
            break;
          }
          case 24: {
            JobExp = input.ReadInt64();
            break;
          }
          case 34: {
            // Each occurrence of tag 34 appends one more item, so items split across the stream
            // accumulate.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class BlessRevenuePbInfo : pb::IMessage<BlessRevenuePbInfo> {
    private static readonly pb::MessageParser<BlessRevenuePbInfo> _parser = new pb::MessageParser<BlessRevenuePbInfo>(() => new BlessRevenuePbInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<BlessRevenuePbInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcBattleReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public BlessRevenuePbInfo() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public BlessRevenuePbInfo(BlessRevenuePbInfo other) : this() {
      // Deep-copies the nested message when present; null stays null rather than becoming an empty
      // message.
      baseInfo_ = other.baseInfo_ != null ? other.baseInfo_.Clone() : null;
      isBless_ = other.isBless_;
      remainBlessTime_ = other.remainBlessTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public BlessRevenuePbInfo Clone() {
      return new BlessRevenuePbInfo(this);
    }

    /// <summary>Field number for the "baseInfo" field.</summary>
    public const int BaseInfoFieldNumber = 1;
    /// <summary>
    /// Null means absent, and writing, sizing and hashing test it for null. A non-null but empty
    /// message is still written as tag 10 with length 0.
    /// </summary>
    private global::TALNEVEX.BaseRevenuePbInfo baseInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.BaseRevenuePbInfo BaseInfo {
      get { return baseInfo_; }
      set {
        baseInfo_ = value;
      }
    }

    /// <summary>Field number for the "isBless" field.</summary>
    public const int IsBlessFieldNumber = 2;
    private bool isBless_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsBless {
      get { return isBless_; }
      set {
        isBless_ = value;
      }
    }

    /// <summary>Field number for the "remainBlessTime" field.</summary>
    public const int RemainBlessTimeFieldNumber = 3;
    private int remainBlessTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int RemainBlessTime {
      get { return remainBlessTime_; }
      set {
        remainBlessTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as BlessRevenuePbInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(BlessRevenuePbInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and otherwise calls BaseRevenuePbInfo.Equals, so a
      // null BaseInfo and an empty one are not equal.
      if (!object.Equals(BaseInfo, other.BaseInfo)) return false;
      if (IsBless != other.IsBless) return false;
      if (RemainBlessTime != other.RemainBlessTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (baseInfo_ != null) hash ^= BaseInfo.GetHashCode();
      if (IsBless != false) hash ^= IsBless.GetHashCode();
      if (RemainBlessTime != 0) hash ^= RemainBlessTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (baseInfo_ != null) {
        // Tag 10 is field 1 with wire type 2; WriteMessage puts the nested message's length in
        // front of its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(BaseInfo);
      }
      if (IsBless != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsBless);
      }
      if (RemainBlessTime != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(RemainBlessTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (baseInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BaseInfo);
      }
      if (IsBless != false) {
        // A bool always encodes as a single byte, so the field costs its tag byte plus 1.
        size += 1 + 1;
      }
      if (RemainBlessTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RemainBlessTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(BlessRevenuePbInfo other) {
      if (other == null) {
        return;
      }
      // The nested message is merged field by field rather than replaced, and it is created first
      // if this side has none.
      if (other.baseInfo_ != null) {
        if (baseInfo_ == null) {
          baseInfo_ = new global::TALNEVEX.BaseRevenuePbInfo();
        }
        BaseInfo.MergeFrom(other.BaseInfo);
      }
      if (other.IsBless != false) {
        IsBless = other.IsBless;
      }
      if (other.RemainBlessTime != 0) {
        RemainBlessTime = other.RemainBlessTime;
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
          case 10: {
            // A repeated tag 10 merges into the BaseInfo already read instead of replacing it,
            // which is how protobuf combines message fields.
            if (baseInfo_ == null) {
              baseInfo_ = new global::TALNEVEX.BaseRevenuePbInfo();
            }
            input.ReadMessage(baseInfo_);
            break;
          }
          case 16: {
            IsBless = input.ReadBool();
            break;
          }
          case 24: {
            RemainBlessTime = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class CommonRevenuePbInfo : pb::IMessage<CommonRevenuePbInfo> {
    private static readonly pb::MessageParser<CommonRevenuePbInfo> _parser = new pb::MessageParser<CommonRevenuePbInfo>(() => new CommonRevenuePbInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<CommonRevenuePbInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcBattleReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CommonRevenuePbInfo() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CommonRevenuePbInfo(CommonRevenuePbInfo other) : this() {
      // Clones the nested message so the copy and the original never share a BaseRevenuePbInfo
      // instance.
      baseInfo_ = other.baseInfo_ != null ? other.baseInfo_.Clone() : null;
      fightState_ = other.fightState_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CommonRevenuePbInfo Clone() {
      return new CommonRevenuePbInfo(this);
    }

    /// <summary>Field number for the "baseInfo" field.</summary>
    public const int BaseInfoFieldNumber = 1;
    private global::TALNEVEX.BaseRevenuePbInfo baseInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.BaseRevenuePbInfo BaseInfo {
      get { return baseInfo_; }
      set {
        baseInfo_ = value;
      }
    }

    /// <summary>Field number for the "fightState" field.</summary>
    public const int FightStateFieldNumber = 2;
    private int fightState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int FightState {
      get { return fightState_; }
      set {
        fightState_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as CommonRevenuePbInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(CommonRevenuePbInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // BaseInfo is compared by value through its own Equals, with null equal only to null.
      if (!object.Equals(BaseInfo, other.BaseInfo)) return false;
      if (FightState != other.FightState) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // The nested hash counts only when BaseInfo is present, mirroring the null test in Equals.
      if (baseInfo_ != null) hash ^= BaseInfo.GetHashCode();
      if (FightState != 0) hash ^= FightState.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (baseInfo_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(BaseInfo);
      }
      // Tag 16 is field 2 as a varint; a FightState of 0 is left out and reads back as 0.
      if (FightState != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(FightState);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (baseInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BaseInfo);
      }
      if (FightState != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FightState);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(CommonRevenuePbInfo other) {
      if (other == null) {
        return;
      }
      // If the other side has no BaseInfo, this side keeps its own, so a merge never removes a
      // nested message.
      if (other.baseInfo_ != null) {
        if (baseInfo_ == null) {
          baseInfo_ = new global::TALNEVEX.BaseRevenuePbInfo();
        }
        BaseInfo.MergeFrom(other.BaseInfo);
      }
      if (other.FightState != 0) {
        FightState = other.FightState;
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
          case 10: {
            // Creates the nested message on first sight and fills it in place through ReadMessage,
            // which honours the length prefix.
            if (baseInfo_ == null) {
              baseInfo_ = new global::TALNEVEX.BaseRevenuePbInfo();
            }
            input.ReadMessage(baseInfo_);
            break;
          }
          case 16: {
            FightState = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class GetSimpleBattleRevenueArg : pb::IMessage<GetSimpleBattleRevenueArg> {
    private static readonly pb::MessageParser<GetSimpleBattleRevenueArg> _parser = new pb::MessageParser<GetSimpleBattleRevenueArg>(() => new GetSimpleBattleRevenueArg());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<GetSimpleBattleRevenueArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcBattleReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetSimpleBattleRevenueArg() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// There are no fields, so the copy constructor has nothing to take over.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetSimpleBattleRevenueArg(GetSimpleBattleRevenueArg other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetSimpleBattleRevenueArg Clone() {
      return new GetSimpleBattleRevenueArg(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as GetSimpleBattleRevenueArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GetSimpleBattleRevenueArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields to compare, any two non-null instances are equal.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // A constant hash keeps GetHashCode consistent with every instance being equal.
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Nothing is written, so the serialised form is zero bytes long and CalculateSize returns 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GetSimpleBattleRevenueArg other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Every tag falls to the default branch, so any field in the input is read past and dropped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class GetSimpleBattleRevenueRes : pb::IMessage<GetSimpleBattleRevenueRes> {
    private static readonly pb::MessageParser<GetSimpleBattleRevenueRes> _parser = new pb::MessageParser<GetSimpleBattleRevenueRes>(() => new GetSimpleBattleRevenueRes());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<GetSimpleBattleRevenueRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcBattleReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetSimpleBattleRevenueRes() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetSimpleBattleRevenueRes(GetSimpleBattleRevenueRes other) : this() {
      result_ = other.result_;
      baseInfo_ = other.baseInfo_ != null ? other.baseInfo_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetSimpleBattleRevenueRes Clone() {
      return new GetSimpleBattleRevenueRes(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// ErrSuccess is treated as the default: it is never written, and a message without field 1
    /// reads back as ErrSuccess.
    /// </summary>
    private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "baseInfo" field.</summary>
    public const int BaseInfoFieldNumber = 2;
    private global::TALNEVEX.BaseRevenuePbInfo baseInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.BaseRevenuePbInfo BaseInfo {
      get { return baseInfo_; }
      set {
        baseInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as GetSimpleBattleRevenueRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GetSimpleBattleRevenueRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (!object.Equals(BaseInfo, other.BaseInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Result counts toward the hash only when it differs from ErrSuccess, which matches the
      // write rule.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      if (baseInfo_ != null) hash ^= BaseInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Only a non-success result goes on the wire, so a reader that sees no field 1 assumes
      // success.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        // The enum is written as its int value under tag 8 (field 1, varint).
        output.WriteEnum((int) Result);
      }
      if (baseInfo_ != null) {
        // Tag 18 is field 2 with wire type 2 (2 << 3 | 2 = 18).
        output.WriteRawTag(18);
        output.WriteMessage(BaseInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        // ComputeEnumSize sizes the int value as a varint; for example a value of 3 takes 1 byte,
        // giving 1 + 1.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (baseInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BaseInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GetSimpleBattleRevenueRes other) {
      if (other == null) {
        return;
      }
      // A successful Result on the other side cannot overwrite a failure already stored here,
      // because ErrSuccess is skipped like any default.
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
      }
      if (other.baseInfo_ != null) {
        if (baseInfo_ == null) {
          baseInfo_ = new global::TALNEVEX.BaseRevenuePbInfo();
        }
        BaseInfo.MergeFrom(other.BaseInfo);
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
            // The int is cast straight to ErrorCode, so numbers the enum does not define are kept
            // as they are rather than rejected.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 18: {
            // As in the other messages, a repeated tag 18 merges into the existing BaseInfo rather
            // than replacing it.
            if (baseInfo_ == null) {
              baseInfo_ = new global::TALNEVEX.BaseRevenuePbInfo();
            }
            input.ReadMessage(baseInfo_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
