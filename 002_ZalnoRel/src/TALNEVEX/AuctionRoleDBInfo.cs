#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>玩家拍卖行信息</summary>
  public sealed class AuctionRoleDBInfo : pb::IMessage<AuctionRoleDBInfo> {
    /// <summary>
    /// Shared parser whose factory yields an empty instance; parsing then fills it through
    /// MergeFrom(CodedInputStream), so every list starts empty before any bytes are read.
    /// </summary>
    private static readonly pb::MessageParser<AuctionRoleDBInfo> _parser = new pb::MessageParser<AuctionRoleDBInfo>(() => new AuctionRoleDBInfo());
    /// <summary>
    /// Field numbers used on the wire; each codec tag below is its field number shifted left by
    /// three, with the wire type in the low three bits.
    /// </summary>
    public const int FollowItemListFieldNumber = 1;
    public const int RoleCurBillInfoFieldNumber = 2;
    public const int RoleHistoryBillListFieldNumber = 3;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2, so the int list is written packed as one length-delimited
    /// block; MergeFrom still accepts tag 8, which carries one unpacked varint entry.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_followItemList_codec = pb::FieldCodec.ForInt32(10);
    /// <summary>
    /// Tags 18 and 26 are fields 2 and 3 with wire type 2; each bill is written as its own
    /// length-prefixed sub-message under that tag.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.AuctionBillInfo> _repeated_roleCurBillInfo_codec = pb::FieldCodec.ForMessage(18, global::TALNEVEX.AuctionBillInfo.Parser);
    private static readonly pb::FieldCodec<global::TALNEVEX.AuctionBillInfo> _repeated_roleHistoryBillList_codec = pb::FieldCodec.ForMessage(26, global::TALNEVEX.AuctionBillInfo.Parser);
    /// <summary>
    /// The three lists are readonly and exposed only through getters, so callers change their
    /// contents in place instead of replacing them; only the copy constructor assigns them.
    /// </summary>
    private readonly pbc::RepeatedField<int> followItemList_ = new pbc::RepeatedField<int>();
    private readonly pbc::RepeatedField<global::TALNEVEX.AuctionBillInfo> roleCurBillInfo_ = new pbc::RepeatedField<global::TALNEVEX.AuctionBillInfo>();
    private readonly pbc::RepeatedField<global::TALNEVEX.AuctionBillInfo> roleHistoryBillList_ = new pbc::RepeatedField<global::TALNEVEX.AuctionBillInfo>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AuctionRoleDBInfo> Parser {
      get { return _parser; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Relies on this message sitting at index 12 of the message list in
      // PbcAuctionReflection.Descriptor; the types below use 13, 14 and 15, so that order must be
      // kept.
      get { return global::TALNEVEX.PbcAuctionReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AuctionRoleDBInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AuctionRoleDBInfo(AuctionRoleDBInfo other) : this() {
      followItemList_ = other.followItemList_.Clone();
      roleCurBillInfo_ = other.roleCurBillInfo_.Clone();
      roleHistoryBillList_ = other.roleHistoryBillList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AuctionRoleDBInfo Clone() {
      return new AuctionRoleDBInfo(this);
    }

    /// <summary>关注物品表 ItemID列表</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> FollowItemList {
      get { return followItemList_; }
    }

    /// <summary>当前竞拍信息</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.AuctionBillInfo> RoleCurBillInfo {
      get { return roleCurBillInfo_; }
    }

    /// <summary>历史拍卖记录</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.AuctionBillInfo> RoleHistoryBillList {
      get { return roleHistoryBillList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A null or an object of another type becomes null through the as cast, so the typed Equals
      // returns false for it.
      return Equals(other as AuctionRoleDBInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AuctionRoleDBInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists compare by element and by order, so [1,2] and [2,1] are not equal.
      if(!followItemList_.Equals(other.followItemList_)) return false;
      if(!roleCurBillInfo_.Equals(other.roleCurBillInfo_)) return false;
      if(!roleHistoryBillList_.Equals(other.roleHistoryBillList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each list's hash; equal instances have equal lists and so get the
      // same hash.
      int hash = 1;
      hash ^= followItemList_.GetHashCode();
      hash ^= roleCurBillInfo_.GetHashCode();
      hash ^= roleHistoryBillList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields go out in field-number order; an empty list writes nothing, so an instance whose
      // lists are all empty serializes to zero bytes.
      followItemList_.WriteTo(output, _repeated_followItemList_codec);
      roleCurBillInfo_.WriteTo(output, _repeated_roleCurBillInfo_codec);
      roleHistoryBillList_.WriteTo(output, _repeated_roleHistoryBillList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Must match WriteTo byte for byte; for example a packed list holding 1 and 300 takes 1 tag
      // byte, 1 length byte and 1 + 2 payload bytes, 5 in total.
      size += followItemList_.CalculateSize(_repeated_followItemList_codec);
      size += roleCurBillInfo_.CalculateSize(_repeated_roleCurBillInfo_codec);
      size += roleHistoryBillList_.CalculateSize(_repeated_roleHistoryBillList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AuctionRoleDBInfo other) {
      if (other == null) {
        return;
      }
      // Merging appends rather than replaces, and duplicates are kept: merging [2,3] into [1,2]
      // gives [1,2,2,3].
      followItemList_.Add(other.followItemList_);
      roleCurBillInfo_.Add(other.roleCurBillInfo_);
      roleHistoryBillList_.Add(other.roleHistoryBillList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input is used up, which ends the loop; an empty input leaves
      // every list empty.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and their data dropped, so writing out a parsed instance
            // loses any field this type does not declare.
            input.SkipLastField();
            break;
          // Tag 10 reads a packed block and tag 8 a single varint; AddEntriesFrom handles both, so
          // either encoding lands in the same list.
          case 10:
          case 8: {
            followItemList_.AddEntriesFrom(input, _repeated_followItemList_codec);
            break;
          }
          // Each occurrence of tag 18 adds one bill, so repeated tags build the list in arrival
          // order.
          case 18: {
            roleCurBillInfo_.AddEntriesFrom(input, _repeated_roleCurBillInfo_codec);
            break;
          }
          case 26: {
            roleHistoryBillList_.AddEntriesFrom(input, _repeated_roleHistoryBillList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>发送给客户端的竞拍简要信息</summary>
  public sealed class AuctionBillBrief : pb::IMessage<AuctionBillBrief> {
    /// <summary>
    /// The four fields start at zero or KAuctionBillStateNone, and those same values are treated as
    /// unset by hashing, writing, sizing and merging below.
    /// </summary>
    private static readonly pb::MessageParser<AuctionBillBrief> _parser = new pb::MessageParser<AuctionBillBrief>(() => new AuctionBillBrief());
    public const int CreateTimeFieldNumber = 1;
    public const int BibResultFieldNumber = 2;
    public const int RoleUidFieldNumber = 3;
    public const int StateFieldNumber = 4;
    private int createTime_;
    private uint bibResult_;
    private ulong roleUid_;
    private global::TALNEVEX.AuctionBillState state_ = global::TALNEVEX.AuctionBillState.KAuctionBillStateNone;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AuctionBillBrief> Parser {
      get { return _parser; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcAuctionReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AuctionBillBrief() {
    }

    /// <summary>
    /// Copies all four values; they are value types, so the copy shares nothing with the original.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AuctionBillBrief(AuctionBillBrief other) : this() {
      createTime_ = other.createTime_;
      bibResult_ = other.bibResult_;
      roleUid_ = other.roleUid_;
      state_ = other.state_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AuctionBillBrief Clone() {
      return new AuctionBillBrief(this);
    }

    /// <summary>拍卖创建时间</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CreateTime {
      get { return createTime_; }
      set {
        createTime_ = value;
      }
    }

    /// <summary>竞拍结果，成功拍下了多少量</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BibResult {
      get { return bibResult_; }
      set {
        bibResult_ = value;
      }
    }

    /// <summary>竞拍玩家UID</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong RoleUid {
      get { return roleUid_; }
      set {
        roleUid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.AuctionBillState State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AuctionBillBrief);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AuctionBillBrief other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CreateTime != other.CreateTime) return false;
      if (BibResult != other.BibResult) return false;
      if (RoleUid != other.RoleUid) return false;
      if (State != other.State) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Defaults are left out of the hash, so a field set to zero hashes the same as one never
      // set, which keeps the hash consistent with Equals.
      if (CreateTime != 0) hash ^= CreateTime.GetHashCode();
      if (BibResult != 0) hash ^= BibResult.GetHashCode();
      if (RoleUid != 0UL) hash ^= RoleUid.GetHashCode();
      if (State != global::TALNEVEX.AuctionBillState.KAuctionBillStateNone) hash ^= State.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Only non-default fields are written. Tags 8, 16, 24 and 32 are fields 1 to 4 with varint
      // wire type 0, for example (4 << 3) | 0 = 32.
      if (CreateTime != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(CreateTime);
      }
      if (BibResult != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(BibResult);
      }
      if (RoleUid != 0UL) {
        output.WriteRawTag(24);
        output.WriteUInt64(RoleUid);
      }
      if (State != global::TALNEVEX.AuctionBillState.KAuctionBillStateNone) {
        output.WriteRawTag(32);
        output.WriteEnum((int) State);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CreateTime != 0) {
        // One tag byte plus the varint length: CreateTime 300 takes 1 + 2 = 3 bytes, while any
        // negative value takes 1 + 10 bytes because int32 is sign-extended to 64 bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CreateTime);
      }
      if (BibResult != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(BibResult);
      }
      if (RoleUid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleUid);
      }
      if (State != global::TALNEVEX.AuctionBillState.KAuctionBillStateNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) State);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AuctionBillBrief other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging can never reset a field to zero or to
      // KAuctionBillStateNone; the setters are needed for that.
      if (other.CreateTime != 0) {
        CreateTime = other.CreateTime;
      }
      if (other.BibResult != 0) {
        BibResult = other.BibResult;
      }
      if (other.RoleUid != 0UL) {
        RoleUid = other.RoleUid;
      }
      if (other.State != global::TALNEVEX.AuctionBillState.KAuctionBillStateNone) {
        State = other.State;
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
            // A later occurrence of the same tag overwrites the earlier value, so the last one in
            // the input wins.
            CreateTime = input.ReadInt32();
            break;
          }
          case 16: {
            BibResult = input.ReadUInt32();
            break;
          }
          case 24: {
            RoleUid = input.ReadUInt64();
            break;
          }
          case 32: {
            // The raw number is cast to the enum without a range check, so a number the enum does
            // not name is kept and written back unchanged.
            state_ = (global::TALNEVEX.AuctionBillState) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>心跳 协议</summary>
  public sealed class AuctionKeepAliveNotifyData : pb::IMessage<AuctionKeepAliveNotifyData> {
    /// <summary>
    /// Message with no fields: every non-null instance equals every other, the hash is always 1, it
    /// serializes to zero bytes and parsing skips whatever tags arrive.
    /// </summary>
    private static readonly pb::MessageParser<AuctionKeepAliveNotifyData> _parser = new pb::MessageParser<AuctionKeepAliveNotifyData>(() => new AuctionKeepAliveNotifyData());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AuctionKeepAliveNotifyData> Parser {
      get { return _parser; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcAuctionReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AuctionKeepAliveNotifyData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AuctionKeepAliveNotifyData(AuctionKeepAliveNotifyData other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AuctionKeepAliveNotifyData Clone() {
      return new AuctionKeepAliveNotifyData(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AuctionKeepAliveNotifyData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AuctionKeepAliveNotifyData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AuctionKeepAliveNotifyData other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // Every tag reaches the default branch, so any content in the input is read past and
        // discarded.
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  /// <summary>全服同步物品接口</summary>
  public sealed class AuctionItemPbNotify : pb::IMessage<AuctionItemPbNotify> {
    private static readonly pb::MessageParser<AuctionItemPbNotify> _parser = new pb::MessageParser<AuctionItemPbNotify>(() => new AuctionItemPbNotify());
    public const int ItemInfosFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2; each item info is written as its own length-prefixed
    /// sub-message.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.AuctionItemPbInfo> _repeated_itemInfos_codec = pb::FieldCodec.ForMessage(10, global::TALNEVEX.AuctionItemPbInfo.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.AuctionItemPbInfo> itemInfos_ = new pbc::RepeatedField<global::TALNEVEX.AuctionItemPbInfo>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AuctionItemPbNotify> Parser {
      get { return _parser; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcAuctionReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AuctionItemPbNotify() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AuctionItemPbNotify(AuctionItemPbNotify other) : this() {
      // The list is cloned so the copy's list can change without touching the original's.
      itemInfos_ = other.itemInfos_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AuctionItemPbNotify Clone() {
      return new AuctionItemPbNotify(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.AuctionItemPbInfo> ItemInfos {
      get { return itemInfos_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AuctionItemPbNotify);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AuctionItemPbNotify other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!itemInfos_.Equals(other.itemInfos_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= itemInfos_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      itemInfos_.WriteTo(output, _repeated_itemInfos_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += itemInfos_.CalculateSize(_repeated_itemInfos_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AuctionItemPbNotify other) {
      if (other == null) {
        return;
      }
      // Appends the other instance's entries after the existing ones; nothing is replaced or
      // de-duplicated.
      itemInfos_.Add(other.itemInfos_);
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
            // Each tag 10 adds one entry, so the list keeps arrival order.
            itemInfos_.AddEntriesFrom(input, _repeated_itemInfos_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
