/*
 * Two protobuf message classes, RoleFindBackRecord and RoleTeamCostInfo, hold plain fields and
 * convert them to and from the protobuf wire format through Google.Protobuf. Reading goes through
 * the static Parser, which makes an empty instance and fills it with MergeFrom(CodedInputStream)
 * one tag at a time. Writing goes through CalculateSize and WriteTo, which visit the fields in the
 * same ascending field-number order and leave out any scalar still at zero or false. Equals,
 * GetHashCode, Clone and MergeFrom(other) all work from the same field set, so a field added to
 * one of these methods has to be added to all of them. Each class's descriptor is looked up by
 * index in PbcUnclassifiedReflection.Descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  /// 角色找回记录
  /// </summary>
  public sealed class RoleFindBackRecord : pb::IMessage<RoleFindBackRecord>, pb::IDeepCloneable<RoleFindBackRecord> {
    /// <summary>
    /// Shared by all callers; its factory returns a fresh empty record, which the library's parse
    /// methods then fill through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<RoleFindBackRecord> _parser = new pb::MessageParser<RoleFindBackRecord>(() => new RoleFindBackRecord());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RoleFindBackRecord> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 193 in the message list of PbcUnclassifiedReflection.Descriptor; the index has to
      // match where this message sits in that list, or reflection and JSON formatting would
      // describe the wrong message.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[193]; }
    }

    /// <summary>
    /// Explicit IMessage implementation, so code holding only the interface gets the same static
    /// descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleFindBackRecord() {
    }

    /// <summary>
    /// Copy constructor used by Clone: scalar fields are assigned directly, and each repeated field
    /// goes through RepeatedField.Clone, so the new record gets its own list objects and adding to
    /// one record's list never changes the other's.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleFindBackRecord(RoleFindBackRecord other) : this() {
      openTime_ = other.openTime_;
      updateTime_ = other.updateTime_;
      isFoundBack_ = other.isFoundBack_;
      usedInfos_ = other.usedInfos_.Clone();
      curUsedInfos_ = other.curUsedInfos_.Clone();
      findBackOpenTime_ = other.findBackOpenTime_;
      itemBackUpdateTime_ = other.itemBackUpdateTime_;
      itemFindBackInfosHis_ = other.itemFindBackInfosHis_.Clone();
      itemFindBackInfoCur_ = other.itemFindBackInfoCur_.Clone();
      unlockSealTime_ = other.unlockSealTime_;
      unlockSealData_ = other.unlockSealData_.Clone();
      notifyBackTime_ = other.notifyBackTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleFindBackRecord Clone() {
      return new RoleFindBackRecord(this);
    }

    /// <summary>Field number for the "openTime" field.</summary>
    public const int OpenTimeFieldNumber = 1;
    /// <summary>
    /// Like every scalar in this class, zero means unset: WriteTo omits it, and a parsed message
    /// with no tag 8 leaves it at 0.
    /// </summary>
    private int openTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int OpenTime {
      get { return openTime_; }
      set {
        openTime_ = value;
      }
    }

    /// <summary>Field number for the "updateTime" field.</summary>
    public const int UpdateTimeFieldNumber = 2;
    private int updateTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UpdateTime {
      get { return updateTime_; }
      set {
        updateTime_ = value;
      }
    }

    /// <summary>Field number for the "isFoundBack" field.</summary>
    public const int IsFoundBackFieldNumber = 3;
    private bool isFoundBack_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsFoundBack {
      get { return isFoundBack_; }
      set {
        isFoundBack_ = value;
      }
    }

    /// <summary>Field number for the "usedInfos" field.</summary>
    public const int UsedInfosFieldNumber = 4;
    /// <summary>
    /// Wire tag 34 is field number 4 times eight plus wire type 2 (length-delimited), i.e. 4×8+2.
    /// WriteTo and CalculateSize use this codec for every entry, and MergeFrom(CodedInputStream)
    /// matches the same 34 in its switch.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.ExpFindBackInfo> _repeated_usedInfos_codec
        = pb::FieldCodec.ForMessage(34, global::TALNEVEX.ExpFindBackInfo.Parser);
    /// <summary>
    /// The list is readonly and exposed only through a getter, so callers change its contents but
    /// cannot replace it; it is never null, and an empty list writes nothing.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.ExpFindBackInfo> usedInfos_ = new pbc::RepeatedField<global::TALNEVEX.ExpFindBackInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.ExpFindBackInfo> UsedInfos {
      get { return usedInfos_; }
    }

    /// <summary>Field number for the "curUsedInfos" field.</summary>
    public const int CurUsedInfosFieldNumber = 5;
    /// <summary>
    /// Tag 42 = 5×8+2, the length-delimited tag for field 5; it must match the case 42 branch in
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.ExpFindBackInfo> _repeated_curUsedInfos_codec
        = pb::FieldCodec.ForMessage(42, global::TALNEVEX.ExpFindBackInfo.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.ExpFindBackInfo> curUsedInfos_ = new pbc::RepeatedField<global::TALNEVEX.ExpFindBackInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.ExpFindBackInfo> CurUsedInfos {
      get { return curUsedInfos_; }
    }

    /// <summary>Field number for the "findBackOpenTime" field.</summary>
    public const int FindBackOpenTimeFieldNumber = 6;
    private int findBackOpenTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FindBackOpenTime {
      get { return findBackOpenTime_; }
      set {
        findBackOpenTime_ = value;
      }
    }

    /// <summary>Field number for the "itemBackUpdateTime" field.</summary>
    public const int ItemBackUpdateTimeFieldNumber = 7;
    private int itemBackUpdateTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ItemBackUpdateTime {
      get { return itemBackUpdateTime_; }
      set {
        itemBackUpdateTime_ = value;
      }
    }

    /// <summary>Field number for the "itemFindBackInfosHis" field.</summary>
    public const int ItemFindBackInfosHisFieldNumber = 8;
    /// <summary>
    /// Tag 66 = 8×8+2 for field 8, which holds ItemFindBackInfo entries just like field 9 below;
    /// the two lists differ only by field number and tag.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.ItemFindBackInfo> _repeated_itemFindBackInfosHis_codec
        = pb::FieldCodec.ForMessage(66, global::TALNEVEX.ItemFindBackInfo.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.ItemFindBackInfo> itemFindBackInfosHis_ = new pbc::RepeatedField<global::TALNEVEX.ItemFindBackInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.ItemFindBackInfo> ItemFindBackInfosHis {
      get { return itemFindBackInfosHis_; }
    }

    /// <summary>Field number for the "itemFindBackInfoCur" field.</summary>
    public const int ItemFindBackInfoCurFieldNumber = 9;
    /// <summary>
    /// Tag 74 = 9×8+2 for field 9.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.ItemFindBackInfo> _repeated_itemFindBackInfoCur_codec
        = pb::FieldCodec.ForMessage(74, global::TALNEVEX.ItemFindBackInfo.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.ItemFindBackInfo> itemFindBackInfoCur_ = new pbc::RepeatedField<global::TALNEVEX.ItemFindBackInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.ItemFindBackInfo> ItemFindBackInfoCur {
      get { return itemFindBackInfoCur_; }
    }

    /// <summary>Field number for the "unlockSealTime" field.</summary>
    public const int UnlockSealTimeFieldNumber = 10;
    /// <summary>
    /// Unlike the int fields in this class, this one is uint, so it is encoded with WriteUInt32 and
    /// never takes the ten-byte varint form that a negative int32 needs.
    /// </summary>
    private uint unlockSealTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint UnlockSealTime {
      get { return unlockSealTime_; }
      set {
        unlockSealTime_ = value;
      }
    }

    /// <summary>Field number for the "unlockSealData" field.</summary>
    public const int UnlockSealDataFieldNumber = 11;
    /// <summary>
    /// Tag 90 = 11×8+2 for field 11.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.UnlockSealFindBackData> _repeated_unlockSealData_codec
        = pb::FieldCodec.ForMessage(90, global::TALNEVEX.UnlockSealFindBackData.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.UnlockSealFindBackData> unlockSealData_ = new pbc::RepeatedField<global::TALNEVEX.UnlockSealFindBackData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.UnlockSealFindBackData> UnlockSealData {
      get { return unlockSealData_; }
    }

    /// <summary>Field number for the "notifyBackTime" field.</summary>
    public const int NotifyBackTimeFieldNumber = 12;
    private int notifyBackTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NotifyBackTime {
      get { return notifyBackTime_; }
      set {
        notifyBackTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A null or an object of another type becomes null through the as-cast, and the typed
      // overload below turns that into false.
      return Equals(other as RoleFindBackRecord);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RoleFindBackRecord other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Scalars compare by value, and repeated fields compare through RepeatedField.Equals, which
      // checks element count and each element in order; the same entries in a different order make
      // the records unequal.
      if (OpenTime != other.OpenTime) return false;
      if (UpdateTime != other.UpdateTime) return false;
      if (IsFoundBack != other.IsFoundBack) return false;
      if(!usedInfos_.Equals(other.usedInfos_)) return false;
      if(!curUsedInfos_.Equals(other.curUsedInfos_)) return false;
      if (FindBackOpenTime != other.FindBackOpenTime) return false;
      if (ItemBackUpdateTime != other.ItemBackUpdateTime) return false;
      if(!itemFindBackInfosHis_.Equals(other.itemFindBackInfosHis_)) return false;
      if(!itemFindBackInfoCur_.Equals(other.itemFindBackInfoCur_)) return false;
      if (UnlockSealTime != other.UnlockSealTime) return false;
      if(!unlockSealData_.Equals(other.unlockSealData_)) return false;
      if (NotifyBackTime != other.NotifyBackTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each scalar that differs from its default, plus each list's hash.
      // Skipping zeros keeps the hash consistent with Equals, because a zero field contributes
      // nothing on either side.
      int hash = 1;
      if (OpenTime != 0) hash ^= OpenTime.GetHashCode();
      if (UpdateTime != 0) hash ^= UpdateTime.GetHashCode();
      if (IsFoundBack != false) hash ^= IsFoundBack.GetHashCode();
      // Lists are hashed even when empty, since an empty list is a value that Equals compares like
      // any other.
      hash ^= usedInfos_.GetHashCode();
      hash ^= curUsedInfos_.GetHashCode();
      if (FindBackOpenTime != 0) hash ^= FindBackOpenTime.GetHashCode();
      if (ItemBackUpdateTime != 0) hash ^= ItemBackUpdateTime.GetHashCode();
      hash ^= itemFindBackInfosHis_.GetHashCode();
      hash ^= itemFindBackInfoCur_.GetHashCode();
      if (UnlockSealTime != 0) hash ^= UnlockSealTime.GetHashCode();
      hash ^= unlockSealData_.GetHashCode();
      if (NotifyBackTime != 0) hash ^= NotifyBackTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the record as diagnostic JSON through the library's JsonFormatter, which relies on
      // the Descriptor above.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Scalars are written only when non-zero, so after a round trip a field set to 0 or false
      // cannot be told apart from one never set. Every tag here fits in one byte: OpenTime uses
      // tag 8 = 1×8+0 (varint).
      if (OpenTime != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(OpenTime);
      }
      if (UpdateTime != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(UpdateTime);
      }
      if (IsFoundBack != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsFoundBack);
      }
      // An empty list writes no bytes; otherwise each entry is written as tag 34 followed by its
      // length and body.
      usedInfos_.WriteTo(output, _repeated_usedInfos_codec);
      curUsedInfos_.WriteTo(output, _repeated_curUsedInfos_codec);
      if (FindBackOpenTime != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(FindBackOpenTime);
      }
      if (ItemBackUpdateTime != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(ItemBackUpdateTime);
      }
      // Writing order follows the field numbers 1 through 12, the same order in which
      // CalculateSize adds up the sizes.
      itemFindBackInfosHis_.WriteTo(output, _repeated_itemFindBackInfosHis_codec);
      itemFindBackInfoCur_.WriteTo(output, _repeated_itemFindBackInfoCur_codec);
      if (UnlockSealTime != 0) {
        output.WriteRawTag(80);
        output.WriteUInt32(UnlockSealTime);
      }
      unlockSealData_.WriteTo(output, _repeated_unlockSealData_codec);
      if (NotifyBackTime != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(NotifyBackTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must mirror WriteTo branch for branch; a mismatch would let the size the library reserves
      // disagree with the bytes actually written. Each present scalar costs one tag byte plus its
      // varint: for example, OpenTime = 300 encodes as two varint bytes, giving 1 + 2 = 3.
      int size = 0;
      if (OpenTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(OpenTime);
      }
      if (UpdateTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UpdateTime);
      }
      if (IsFoundBack != false) {
        // One tag byte plus one byte for the bool value.
        size += 1 + 1;
      }
      // The codec counts each entry's tag, length prefix and body; an empty list adds 0.
      size += usedInfos_.CalculateSize(_repeated_usedInfos_codec);
      size += curUsedInfos_.CalculateSize(_repeated_curUsedInfos_codec);
      if (FindBackOpenTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FindBackOpenTime);
      }
      if (ItemBackUpdateTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemBackUpdateTime);
      }
      size += itemFindBackInfosHis_.CalculateSize(_repeated_itemFindBackInfosHis_codec);
      size += itemFindBackInfoCur_.CalculateSize(_repeated_itemFindBackInfoCur_codec);
      if (UnlockSealTime != 0) {
        // UnlockSealTime is sized as uint32, matching WriteUInt32 in WriteTo.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(UnlockSealTime);
      }
      size += unlockSealData_.CalculateSize(_repeated_unlockSealData_codec);
      if (NotifyBackTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NotifyBackTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RoleFindBackRecord other) {
      // Merging from null leaves this record untouched.
      if (other == null) {
        return;
      }
      // A zero or false in the source never overwrites a value here, so a merge cannot clear a
      // field; only non-default scalars replace existing ones.
      if (other.OpenTime != 0) {
        OpenTime = other.OpenTime;
      }
      if (other.UpdateTime != 0) {
        UpdateTime = other.UpdateTime;
      }
      if (other.IsFoundBack != false) {
        IsFoundBack = other.IsFoundBack;
      }
      // Repeated fields append the source's entries after the existing ones rather than replacing
      // them, so merging the same record twice doubles each list.
      usedInfos_.Add(other.usedInfos_);
      curUsedInfos_.Add(other.curUsedInfos_);
      if (other.FindBackOpenTime != 0) {
        FindBackOpenTime = other.FindBackOpenTime;
      }
      if (other.ItemBackUpdateTime != 0) {
        ItemBackUpdateTime = other.ItemBackUpdateTime;
      }
      itemFindBackInfosHis_.Add(other.itemFindBackInfosHis_);
      itemFindBackInfoCur_.Add(other.itemFindBackInfoCur_);
      if (other.UnlockSealTime != 0) {
        UnlockSealTime = other.UnlockSealTime;
      }
      unlockSealData_.Add(other.unlockSealData_);
      if (other.NotifyBackTime != 0) {
        NotifyBackTime = other.NotifyBackTime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; each pass handles one tag
      // and its value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags not listed below are skipped and not kept, and re-serializing drops them. This
            // includes a known field number arriving with an unexpected wire type, because the
            // switch matches whole tags.
            input.SkipLastField();
            break;
          case 8: {
            // If tag 8 occurs more than once, the last value read wins.
            OpenTime = input.ReadInt32();
            break;
          }
          case 16: {
            UpdateTime = input.ReadInt32();
            break;
          }
          case 24: {
            IsFoundBack = input.ReadBool();
            break;
          }
          case 34: {
            // Each occurrence of tag 34 adds entries to the list rather than replacing it, so
            // parsing into a record that already has entries keeps them.
            usedInfos_.AddEntriesFrom(input, _repeated_usedInfos_codec);
            break;
          }
          case 42: {
            curUsedInfos_.AddEntriesFrom(input, _repeated_curUsedInfos_codec);
            break;
          }
          case 48: {
            FindBackOpenTime = input.ReadInt32();
            break;
          }
          case 56: {
            ItemBackUpdateTime = input.ReadInt32();
            break;
          }
          case 66: {
            itemFindBackInfosHis_.AddEntriesFrom(input, _repeated_itemFindBackInfosHis_codec);
            break;
          }
          case 74: {
            itemFindBackInfoCur_.AddEntriesFrom(input, _repeated_itemFindBackInfoCur_codec);
            break;
          }
          case 80: {
            // Read as uint32 to match the field's type and the WriteUInt32 call in WriteTo.
            UnlockSealTime = input.ReadUInt32();
            break;
          }
          case 90: {
            unlockSealData_.AddEntriesFrom(input, _repeated_unlockSealData_codec);
            break;
          }
          case 96: {
            NotifyBackTime = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds five uint fields with field numbers 1 to 5, each a varint, and no repeated fields. It
  /// follows the same parse, write, merge and compare pattern as RoleFindBackRecord.
  /// </summary>
  public sealed class RoleTeamCostInfo : pb::IMessage<RoleTeamCostInfo>, pb::IDeepCloneable<RoleTeamCostInfo> {
    /// <summary>
    /// Factory for empty RoleTeamCostInfo instances used by parsing.
    /// </summary>
    private static readonly pb::MessageParser<RoleTeamCostInfo> _parser = new pb::MessageParser<RoleTeamCostInfo>(() => new RoleTeamCostInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RoleTeamCostInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 194, right after RoleFindBackRecord's 193 in the same descriptor list.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[194]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleTeamCostInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleTeamCostInfo(RoleTeamCostInfo other) : this() {
      // All five fields are value types, so plain assignment gives a fully independent copy.
      expid_ = other.expid_;
      costindex_ = other.costindex_;
      dragoncount_ = other.dragoncount_;
      updateday_ = other.updateday_;
      getgiftvalue_ = other.getgiftvalue_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleTeamCostInfo Clone() {
      return new RoleTeamCostInfo(this);
    }

    /// <summary>Field number for the "expid" field.</summary>
    public const int ExpidFieldNumber = 1;
    private uint expid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Expid {
      get { return expid_; }
      set {
        expid_ = value;
      }
    }

    /// <summary>Field number for the "costindex" field.</summary>
    public const int CostindexFieldNumber = 2;
    private uint costindex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Costindex {
      get { return costindex_; }
      set {
        costindex_ = value;
      }
    }

    /// <summary>Field number for the "dragoncount" field.</summary>
    public const int DragoncountFieldNumber = 3;
    private uint dragoncount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Dragoncount {
      get { return dragoncount_; }
      set {
        dragoncount_ = value;
      }
    }

    /// <summary>Field number for the "updateday" field.</summary>
    public const int UpdatedayFieldNumber = 4;
    private uint updateday_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Updateday {
      get { return updateday_; }
      set {
        updateday_ = value;
      }
    }

    /// <summary>Field number for the "getgiftvalue" field.</summary>
    public const int GetgiftvalueFieldNumber = 5;
    private uint getgiftvalue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Getgiftvalue {
      get { return getgiftvalue_; }
      set {
        getgiftvalue_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RoleTeamCostInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RoleTeamCostInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compared in field-number order; the first difference returns false.
      if (Expid != other.Expid) return false;
      if (Costindex != other.Costindex) return false;
      if (Dragoncount != other.Dragoncount) return false;
      if (Updateday != other.Updateday) return false;
      if (Getgiftvalue != other.Getgiftvalue) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Same scheme as RoleFindBackRecord: start at 1 and XOR in only non-zero fields, so an
      // all-zero record hashes to 1.
      int hash = 1;
      if (Expid != 0) hash ^= Expid.GetHashCode();
      if (Costindex != 0) hash ^= Costindex.GetHashCode();
      if (Dragoncount != 0) hash ^= Dragoncount.GetHashCode();
      if (Updateday != 0) hash ^= Updateday.GetHashCode();
      if (Getgiftvalue != 0) hash ^= Getgiftvalue.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8, 16, 24, 32 and 40 are fields 1 to 5 times eight with wire type 0. A field at 0
      // writes nothing, so an all-zero record serializes to zero bytes.
      if (Expid != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Expid);
      }
      if (Costindex != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Costindex);
      }
      if (Dragoncount != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(Dragoncount);
      }
      if (Updateday != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(Updateday);
      }
      if (Getgiftvalue != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(Getgiftvalue);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Example: with Expid = 5, Costindex = 200 and the rest zero, the result is (1 + 1) + (1 +
      // 2) = 5 bytes, since 200 needs two varint bytes.
      int size = 0;
      if (Expid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Expid);
      }
      if (Costindex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Costindex);
      }
      if (Dragoncount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Dragoncount);
      }
      if (Updateday != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Updateday);
      }
      if (Getgiftvalue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Getgiftvalue);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RoleTeamCostInfo other) {
      // No-op on null.
      if (other == null) {
        return;
      }
      // As in RoleFindBackRecord, only non-zero source values overwrite, so merging cannot reset a
      // field to 0.
      if (other.Expid != 0) {
        Expid = other.Expid;
      }
      if (other.Costindex != 0) {
        Costindex = other.Costindex;
      }
      if (other.Dragoncount != 0) {
        Dragoncount = other.Dragoncount;
      }
      if (other.Updateday != 0) {
        Updateday = other.Updateday;
      }
      if (other.Getgiftvalue != 0) {
        Getgiftvalue = other.Getgiftvalue;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0 at the end of the input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags, and known fields with a different wire type, are skipped and
            // discarded.
            input.SkipLastField();
            break;
          case 8: {
            // A repeated tag overwrites, so the last value in the stream is kept.
            Expid = input.ReadUInt32();
            break;
          }
          case 16: {
            Costindex = input.ReadUInt32();
            break;
          }
          case 24: {
            Dragoncount = input.ReadUInt32();
            break;
          }
          case 32: {
            Updateday = input.ReadUInt32();
            break;
          }
          case 40: {
            Getgiftvalue = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
