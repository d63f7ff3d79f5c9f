/*
 * Defines four protocol-buffer messages: a vehicle exchange request, its error-code reply, a
 * vehicle's development state, and a vehicle's equipped look with an owned list. Each type works
 * the same way. CalculateSize and WriteTo emit only fields that differ from their zero or default
 * value. MergeFrom(CodedInputStream) reads tags until the stream returns 0, and MergeFrom(other)
 * copies only non-default values. Each Descriptor resolves through a fixed index into
 * PbcUnclassifiedReflection.Descriptor.MessageTypes, so those indices must match the order of
 * message types there.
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
  /// Request carrying one unsigned item id; with ItemId at 0 the message serializes to zero bytes,
  /// so a receiver cannot tell 0 from absent.
  /// </summary>
  public sealed class ExchangeSpecialVehicleArg : pb::IMessage<ExchangeSpecialVehicleArg> {
    /// <summary>
    /// Shared parser; its factory supplies the empty instance that parsing then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<ExchangeSpecialVehicleArg> _parser = new pb::MessageParser<ExchangeSpecialVehicleArg>(() => new ExchangeSpecialVehicleArg());
    public static pb::MessageParser<ExchangeSpecialVehicleArg> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 698 selects this type from the file descriptor's message list; reflection and JSON
      // formatting rely on it naming the matching definition.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[698]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ExchangeSpecialVehicleArg() {
    }

    /// <summary>
    /// Used by Clone; ItemId is a value type, so the copy is fully independent of the source.
    /// </summary>
    public ExchangeSpecialVehicleArg(ExchangeSpecialVehicleArg other) : this() {
      itemId_ = other.itemId_;
    }

    public ExchangeSpecialVehicleArg Clone() {
      return new ExchangeSpecialVehicleArg(this);
    }

    public const int ItemIdFieldNumber = 1;
    private uint itemId_;
    public uint ItemId {
      get { return itemId_; }
      set {
        itemId_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ExchangeSpecialVehicleArg);
    }

    /// <summary>
    /// Null is unequal and the same reference short-circuits to true; otherwise ItemId alone
    /// decides.
    /// </summary>
    public bool Equals(ExchangeSpecialVehicleArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ItemId != other.ItemId) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Starts at 1 and XORs in only a non-zero ItemId, so every default instance hashes to 1, in
      // line with Equals treating them as equal.
      if (ItemId != 0) hash ^= ItemId.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (ItemId != 0) {
        // Tag 8 is field 1 shifted left by three with varint wire type 0; ItemId 300 then follows
        // as the two varint bytes 0xAC 0x02.
        output.WriteRawTag(8);
        output.WriteUInt32(ItemId);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (ItemId != 0) {
        // One tag byte plus the varint length, e.g. ItemId 300 gives 1 + 2 = 3; this must use the
        // same non-zero condition as WriteTo or the sizes disagree.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ItemId);
      }
      return size;
    }

    public void MergeFrom(ExchangeSpecialVehicleArg other) {
      if (other == null) {
        return;
      }
      // A zero in other is indistinguishable from unset, so a merge can overwrite ItemId with a
      // non-zero value but never clear it to 0.
      if (other.ItemId != 0) {
        ItemId = other.ItemId;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the enclosing length-limited message,
      // ending the loop; a repeated tag 8 overwrites, so the last value wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags are skipped and discarded, so re-serializing this instance does
            // not reproduce them.
            input.SkipLastField();
            break;
          case 8: {
            ItemId = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Reply carrying only an ErrorCode; because ErrSuccess is the default, a success reply
  /// serializes to zero bytes.
  /// </summary>
  public sealed class ExchangeSpecialVehicleRes : pb::IMessage<ExchangeSpecialVehicleRes> {
    private static readonly pb::MessageParser<ExchangeSpecialVehicleRes> _parser = new pb::MessageParser<ExchangeSpecialVehicleRes>(() => new ExchangeSpecialVehicleRes());
    public static pb::MessageParser<ExchangeSpecialVehicleRes> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[699]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ExchangeSpecialVehicleRes() {
    }

    public ExchangeSpecialVehicleRes(ExchangeSpecialVehicleRes other) : this() {
      errorCode_ = other.errorCode_;
    }

    public ExchangeSpecialVehicleRes Clone() {
      return new ExchangeSpecialVehicleRes(this);
    }

    public const int ErrorCodeFieldNumber = 1;
    /// <summary>
    /// Starts as ErrSuccess, so a new or empty-parsed reply reports success.
    /// </summary>
    private global::TALNEVEX.ErrorCode errorCode_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    public global::TALNEVEX.ErrorCode ErrorCode {
      get { return errorCode_; }
      set {
        errorCode_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ExchangeSpecialVehicleRes);
    }

    public bool Equals(ExchangeSpecialVehicleRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ErrorCode != other.ErrorCode) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= ErrorCode.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Skipped when it equals ErrSuccess, mirroring CalculateSize; otherwise the enum's int value
      // is written as a varint after tag 8.
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) ErrorCode);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ErrorCode);
      }
      return size;
    }

    public void MergeFrom(ExchangeSpecialVehicleRes other) {
      if (other == null) {
        return;
      }
      // ErrSuccess in other counts as unset, so merging a success reply leaves an existing error
      // code in place.
      if (other.ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        ErrorCode = other.ErrorCode;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The raw int is cast without a range check, so a number with no named ErrorCode
            // member is kept as that number rather than rejected.
            ErrorCode = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds four optional VehicleAttr sub-messages and four int32 counters; a null sub-message means
  /// absent and is left out of size, hash and output.
  /// </summary>
  public sealed class VehicleDevInfo : pb::IMessage<VehicleDevInfo> {
    private static readonly pb::MessageParser<VehicleDevInfo> _parser = new pb::MessageParser<VehicleDevInfo>(() => new VehicleDevInfo());
    public static pb::MessageParser<VehicleDevInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[700]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public VehicleDevInfo() {
    }

    /// <summary>
    /// Sub-messages are cloned, so the copy shares no mutable VehicleAttr with the source, and a
    /// null stays null; the ints are copied by value.
    /// </summary>
    public VehicleDevInfo(VehicleDevInfo other) : this() {
      Entrys = other.entrys_ != null ? other.Entrys.Clone() : null;
      CacheEntrysJunior = other.cacheEntrysJunior_ != null ? other.CacheEntrysJunior.Clone() : null;
      CacheEntrysSenior = other.cacheEntrysSenior_ != null ? other.CacheEntrysSenior.Clone() : null;
      proQualityLevel_ = other.proQualityLevel_;
      proQualityBreakTimes_ = other.proQualityBreakTimes_;
      ProQualityLimit = other.proQualityLimit_ != null ? other.ProQualityLimit.Clone() : null;
      juniorDevelopTimes_ = other.juniorDevelopTimes_;
      seniorDevelopTimes_ = other.seniorDevelopTimes_;
    }

    public VehicleDevInfo Clone() {
      return new VehicleDevInfo(this);
    }

    public const int EntrysFieldNumber = 1;
    private global::TALNEVEX.VehicleAttr entrys_;
    public global::TALNEVEX.VehicleAttr Entrys {
      get { return entrys_; }
      set {
        entrys_ = value;
      }
    }

    public const int CacheEntrysJuniorFieldNumber = 2;
    private global::TALNEVEX.VehicleAttr cacheEntrysJunior_;
    public global::TALNEVEX.VehicleAttr CacheEntrysJunior {
      get { return cacheEntrysJunior_; }
      set {
        cacheEntrysJunior_ = value;
      }
    }

    public const int CacheEntrysSeniorFieldNumber = 3;
    private global::TALNEVEX.VehicleAttr cacheEntrysSenior_;
    public global::TALNEVEX.VehicleAttr CacheEntrysSenior {
      get { return cacheEntrysSenior_; }
      set {
        cacheEntrysSenior_ = value;
      }
    }

    public const int ProQualityLevelFieldNumber = 4;
    private int proQualityLevel_;
    public int ProQualityLevel {
      get { return proQualityLevel_; }
      set {
        proQualityLevel_ = value;
      }
    }

    public const int ProQualityBreakTimesFieldNumber = 5;
    private int proQualityBreakTimes_;
    public int ProQualityBreakTimes {
      get { return proQualityBreakTimes_; }
      set {
        proQualityBreakTimes_ = value;
      }
    }

    public const int ProQualityLimitFieldNumber = 6;
    private global::TALNEVEX.VehicleAttr proQualityLimit_;
    public global::TALNEVEX.VehicleAttr ProQualityLimit {
      get { return proQualityLimit_; }
      set {
        proQualityLimit_ = value;
      }
    }

    public const int JuniorDevelopTimesFieldNumber = 7;
    private int juniorDevelopTimes_;
    public int JuniorDevelopTimes {
      get { return juniorDevelopTimes_; }
      set {
        juniorDevelopTimes_ = value;
      }
    }

    public const int SeniorDevelopTimesFieldNumber = 8;
    private int seniorDevelopTimes_;
    public int SeniorDevelopTimes {
      get { return seniorDevelopTimes_; }
      set {
        seniorDevelopTimes_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as VehicleDevInfo);
    }

    public bool Equals(VehicleDevInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals makes two nulls match, but null never matches a present VehicleAttr, even an
      // empty one.
      if (!object.Equals(Entrys, other.Entrys)) return false;
      if (!object.Equals(CacheEntrysJunior, other.CacheEntrysJunior)) return false;
      if (!object.Equals(CacheEntrysSenior, other.CacheEntrysSenior)) return false;
      if (ProQualityLevel != other.ProQualityLevel) return false;
      if (ProQualityBreakTimes != other.ProQualityBreakTimes) return false;
      if (!object.Equals(ProQualityLimit, other.ProQualityLimit)) return false;
      if (JuniorDevelopTimes != other.JuniorDevelopTimes) return false;
      if (SeniorDevelopTimes != other.SeniorDevelopTimes) return false;
      return true;
    }

    /// <summary>
    /// XORs, starting from 1, only present sub-messages and non-zero ints; equal values cancel,
    /// e.g. JuniorDevelopTimes and SeniorDevelopTimes both 5 give the same hash as both 0.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (entrys_ != null) hash ^= Entrys.GetHashCode();
      if (cacheEntrysJunior_ != null) hash ^= CacheEntrysJunior.GetHashCode();
      if (cacheEntrysSenior_ != null) hash ^= CacheEntrysSenior.GetHashCode();
      if (ProQualityLevel != 0) hash ^= ProQualityLevel.GetHashCode();
      if (ProQualityBreakTimes != 0) hash ^= ProQualityBreakTimes.GetHashCode();
      if (proQualityLimit_ != null) hash ^= ProQualityLimit.GetHashCode();
      if (JuniorDevelopTimes != 0) hash ^= JuniorDevelopTimes.GetHashCode();
      if (SeniorDevelopTimes != 0) hash ^= SeniorDevelopTimes.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Fields are written in field-number order; tags 10, 18, 26 and 50 are fields 1, 2, 3 and 6
    /// with wire type 2, each followed by a length prefix and the nested bytes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (entrys_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Entrys);
      }
      if (cacheEntrysJunior_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(CacheEntrysJunior);
      }
      if (cacheEntrysSenior_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(CacheEntrysSenior);
      }
      // Ints use varint tags 32, 40, 56 and 64 for fields 4, 5, 7 and 8; a negative value is
      // sign-extended to ten varint bytes.
      if (ProQualityLevel != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(ProQualityLevel);
      }
      if (ProQualityBreakTimes != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(ProQualityBreakTimes);
      }
      if (proQualityLimit_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(ProQualityLimit);
      }
      if (JuniorDevelopTimes != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(JuniorDevelopTimes);
      }
      if (SeniorDevelopTimes != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(SeniorDevelopTimes);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (entrys_ != null) {
        // ComputeMessageSize counts the nested bytes plus their length prefix; every tag here fits
        // in one byte because all field numbers are below 16.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Entrys);
      }
      if (cacheEntrysJunior_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CacheEntrysJunior);
      }
      if (cacheEntrysSenior_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CacheEntrysSenior);
      }
      if (ProQualityLevel != 0) {
        // A negative value costs 1 + 10 = 11 bytes, e.g. ProQualityLevel -1.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ProQualityLevel);
      }
      if (ProQualityBreakTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ProQualityBreakTimes);
      }
      if (proQualityLimit_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ProQualityLimit);
      }
      if (JuniorDevelopTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(JuniorDevelopTimes);
      }
      if (SeniorDevelopTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SeniorDevelopTimes);
      }
      return size;
    }

    public void MergeFrom(VehicleDevInfo other) {
      if (other == null) {
        return;
      }
      // A present sub-message is merged field by field into the local one, which is created empty
      // first if missing, so the result never holds other's object.
      if (other.entrys_ != null) {
        if (entrys_ == null) {
          entrys_ = new global::TALNEVEX.VehicleAttr();
        }
        Entrys.MergeFrom(other.Entrys);
      }
      if (other.cacheEntrysJunior_ != null) {
        if (cacheEntrysJunior_ == null) {
          cacheEntrysJunior_ = new global::TALNEVEX.VehicleAttr();
        }
        CacheEntrysJunior.MergeFrom(other.CacheEntrysJunior);
      }
      if (other.cacheEntrysSenior_ != null) {
        if (cacheEntrysSenior_ == null) {
          cacheEntrysSenior_ = new global::TALNEVEX.VehicleAttr();
        }
        CacheEntrysSenior.MergeFrom(other.CacheEntrysSenior);
      }
      // Zero ints in other count as unset and do not overwrite local values.
      if (other.ProQualityLevel != 0) {
        ProQualityLevel = other.ProQualityLevel;
      }
      if (other.ProQualityBreakTimes != 0) {
        ProQualityBreakTimes = other.ProQualityBreakTimes;
      }
      if (other.proQualityLimit_ != null) {
        if (proQualityLimit_ == null) {
          proQualityLimit_ = new global::TALNEVEX.VehicleAttr();
        }
        ProQualityLimit.MergeFrom(other.ProQualityLimit);
      }
      if (other.JuniorDevelopTimes != 0) {
        JuniorDevelopTimes = other.JuniorDevelopTimes;
      }
      if (other.SeniorDevelopTimes != 0) {
        SeniorDevelopTimes = other.SeniorDevelopTimes;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          // A sub-message seen twice is merged into the same instance rather than replaced,
          // matching MergeFrom(VehicleDevInfo).
          case 10: {
            if (entrys_ == null) {
              entrys_ = new global::TALNEVEX.VehicleAttr();
            }
            // ReadMessage reads the length prefix, limits the stream to that many bytes and merges
            // them into entrys_.
            input.ReadMessage(entrys_);
            break;
          }
          case 18: {
            if (cacheEntrysJunior_ == null) {
              cacheEntrysJunior_ = new global::TALNEVEX.VehicleAttr();
            }
            input.ReadMessage(cacheEntrysJunior_);
            break;
          }
          case 26: {
            if (cacheEntrysSenior_ == null) {
              cacheEntrysSenior_ = new global::TALNEVEX.VehicleAttr();
            }
            input.ReadMessage(cacheEntrysSenior_);
            break;
          }
          case 32: {
            ProQualityLevel = input.ReadInt32();
            break;
          }
          case 40: {
            ProQualityBreakTimes = input.ReadInt32();
            break;
          }
          case 50: {
            if (proQualityLimit_ == null) {
              proQualityLimit_ = new global::TALNEVEX.VehicleAttr();
            }
            input.ReadMessage(proQualityLimit_);
            break;
          }
          case 56: {
            JuniorDevelopTimes = input.ReadInt32();
            break;
          }
          case 64: {
            SeniorDevelopTimes = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Pairs the equipped int id with a list of PBint32 messages; the list is never null, only
  /// possibly empty.
  /// </summary>
  public sealed class VehicleOutlookUnit : pb::IMessage<VehicleOutlookUnit> {
    private static readonly pb::MessageParser<VehicleOutlookUnit> _parser = new pb::MessageParser<VehicleOutlookUnit>(() => new VehicleOutlookUnit());
    public static pb::MessageParser<VehicleOutlookUnit> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[701]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public VehicleOutlookUnit() {
    }

    public VehicleOutlookUnit(VehicleOutlookUnit other) : this() {
      curEquip_ = other.curEquip_;
      // Clone gives the copy its own list, so later Adds on either instance do not show up in the
      // other.
      ownList_ = other.ownList_.Clone();
    }

    public VehicleOutlookUnit Clone() {
      return new VehicleOutlookUnit(this);
    }

    public const int CurEquipFieldNumber = 1;
    private int curEquip_;
    public int CurEquip {
      get { return curEquip_; }
      set {
        curEquip_ = value;
      }
    }

    public const int OwnListFieldNumber = 2;
    /// <summary>
    /// Codec for field 2 under tag 18; each element is written as its own tag, length prefix and
    /// PBint32 bytes, since message elements are not packed.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PBint32> _repeated_ownList_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.PBint32.Parser);
    /// <summary>
    /// Readonly with only a getter, so callers change the contents but cannot swap the list.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.PBint32> ownList_ = new pbc::RepeatedField<global::TALNEVEX.PBint32>();
    public pbc::RepeatedField<global::TALNEVEX.PBint32> OwnList {
      get { return ownList_; }
    }

    public override bool Equals(object other) {
      return Equals(other as VehicleOutlookUnit);
    }

    public bool Equals(VehicleOutlookUnit other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CurEquip != other.CurEquip) return false;
      // The lists are equal only when they have the same count and equal elements in the same
      // order.
      if(!ownList_.Equals(other.ownList_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (CurEquip != 0) hash ^= CurEquip.GetHashCode();
      // Mixed in even when empty, because the list has a defined hash in every state.
      hash ^= ownList_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (CurEquip != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(CurEquip);
      }
      // An empty list writes nothing; two elements produce two separate tag-18 records.
      ownList_.WriteTo(output, _repeated_ownList_codec);
    }

    public int CalculateSize() {
      int size = 0;
      if (CurEquip != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurEquip);
      }
      // Counts tag and length bytes for every element, matching what WriteTo emits through the
      // same codec.
      size += ownList_.CalculateSize(_repeated_ownList_codec);
      return size;
    }

    public void MergeFrom(VehicleOutlookUnit other) {
      if (other == null) {
        return;
      }
      if (other.CurEquip != 0) {
        CurEquip = other.CurEquip;
      }
      // Appends other's elements after the existing ones rather than replacing them, so merging
      // the same unit twice keeps duplicate entries.
      ownList_.Add(other.ownList_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            CurEquip = input.ReadInt32();
            break;
          }
          case 18: {
            // Each tag-18 record adds one element, so records spread across the input still
            // accumulate in wire order.
            ownList_.AddEntriesFrom(input, _repeated_ownList_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Messages
#endregion Designer generated code
