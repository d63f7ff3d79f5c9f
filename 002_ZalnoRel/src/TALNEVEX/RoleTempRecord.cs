/*
 * Holds two protobuf message classes. RoleTempRecord carries five repeated lists of ids, counts or
 * phrase entries and five optional nested messages. BanRoleArg carries account, server, role and
 * request identifiers, an operation enum, a repeated list of ban entries, one optional nested
 * account message and a 64-bit time value. Both classes run the same cycle:
 * MergeFrom(CodedInputStream) fills fields by wire tag, CalculateSize and WriteTo walk the fields
 * in the same order with the same skip conditions so the computed length matches the bytes
 * written, and Equals, GetHashCode, Clone and MergeFrom(other) apply matching per-field rules.
 */
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbd = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  #region Messages
  /// <summary>
  /// 房间内玩家录制出来的数据
  /// </summary>
  public sealed class RoleTempRecord : pb::IMessage<RoleTempRecord> {
    /// <summary>
    /// One parser is shared by every caller. Its factory returns a new empty RoleTempRecord for the
    /// library to fill, so each parse produces a separate instance.
    /// </summary>
    private static readonly pb::MessageParser<RoleTempRecord> _parser = new pb::MessageParser<RoleTempRecord>(() => new RoleTempRecord());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RoleTempRecord> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbd::MessageDescriptor Descriptor {
      // Looks up this type's descriptor by position in the shared reflection descriptor's message
      // list. The index must match this message's place in that list, or reflection and JSON
      // formatting would describe the wrong type.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[586]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbd::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface member that forwards to the static Descriptor, so code holding only an
      // IMessage reaches the same descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleTempRecord() {
    }

    /// <summary>
    /// Copy constructor behind Clone. Each repeated list is cloned, which for message elements
    /// clones the elements too. Each nested message is cloned when present and left null when
    /// absent, so the copy shares no mutable message state with the original.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleTempRecord(RoleTempRecord other) : this() {
      miniUids_ = other.miniUids_.Clone();
      mvpUids_ = other.mvpUids_.Clone();
      // Goes through the property setter, which has no null check for message fields, so a null
      // source field stays null in the copy.
      AutoBattle = other.autoBattle_ != null ? other.AutoBattle.Clone() : null;
      SetupInfo = other.setupInfo_ != null ? other.SetupInfo.Clone() : null;
      firstItemCount_ = other.firstItemCount_.Clone();
      ClientInfo = other.clientInfo_ != null ? other.ClientInfo.Clone() : null;
      offlineItemUniqueIds_ = other.offlineItemUniqueIds_.Clone();
      frequentWords_ = other.frequentWords_.Clone();
      PearsonalSetting = other.pearsonalSetting_ != null ? other.PearsonalSetting.Clone() : null;
      PhotoData = other.photoData_ != null ? other.PhotoData.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleTempRecord Clone() {
      return new RoleTempRecord(this);
    }

    /// <summary>Field number for the "miniUids" field.</summary>
    public const int MiniUidsFieldNumber = 1;
    /// <summary>
    /// The codec tag is 10 = (field 1 &lt;&lt; 3) | 2, meaning length-delimited. Each element is
    /// written as its own tagged sub-message rather than packed together.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PBuint64> _repeated_miniUids_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.PBuint64.Parser);
    /// <summary>
    /// Readonly with no setter: callers change the list's contents and never replace the list, so
    /// it is never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.PBuint64> miniUids_ = new pbc::RepeatedField<global::TALNEVEX.PBuint64>();
    /// <summary>
    /// 两个变身道具的uid
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.PBuint64> MiniUids {
      get { return miniUids_; }
    }

    /// <summary>Field number for the "mvpUids" field.</summary>
    public const int MvpUidsFieldNumber = 2;
    /// <summary>
    /// Tag 18 = (field 2 &lt;&lt; 3) | 2; like miniUids, every element is a separately tagged
    /// PBuint64 sub-message.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PBuint64> _repeated_mvpUids_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.PBuint64.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.PBuint64> mvpUids_ = new pbc::RepeatedField<global::TALNEVEX.PBuint64>();
    /// <summary>
    /// 3个锦囊uid
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.PBuint64> MvpUids {
      get { return mvpUids_; }
    }

    /// <summary>Field number for the "autoBattle" field.</summary>
    public const int AutoBattleFieldNumber = 3;
    /// <summary>
    /// Null here means the field is absent. Nothing supplies a default instance, so readers of
    /// AutoBattle must handle null.
    /// </summary>
    private global::TALNEVEX.RoleAutoBattleInfo autoBattle_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.RoleAutoBattleInfo AutoBattle {
      get { return autoBattle_; }
      set {
        autoBattle_ = value;
      }
    }

    /// <summary>Field number for the "setupInfo" field.</summary>
    public const int SetupInfoFieldNumber = 4;
    private global::TALNEVEX.SetupInfoData setupInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.SetupInfoData SetupInfo {
      get { return setupInfo_; }
      set {
        setupInfo_ = value;
      }
    }

    /// <summary>Field number for the "firstItemCount" field.</summary>
    public const int FirstItemCountFieldNumber = 5;
    /// <summary>
    /// Tag 42 = (field 5 &lt;&lt; 3) | 2. Elements are PBint32 wrapper messages, not raw varints,
    /// so each one costs a tag and a length prefix.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PBint32> _repeated_firstItemCount_codec
        = pb::FieldCodec.ForMessage(42, global::TALNEVEX.PBint32.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.PBint32> firstItemCount_ = new pbc::RepeatedField<global::TALNEVEX.PBint32>();
    /// <summary>
    /// 首通奖励或者今日首通奖励
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.PBint32> FirstItemCount {
      get { return firstItemCount_; }
    }

    /// <summary>Field number for the "clientInfo" field.</summary>
    public const int ClientInfoFieldNumber = 6;
    private global::TALNEVEX.ClientInfo clientInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ClientInfo ClientInfo {
      get { return clientInfo_; }
      set {
        clientInfo_ = value;
      }
    }

    /// <summary>Field number for the "offlineItemUniqueIds" field.</summary>
    public const int OfflineItemUniqueIdsFieldNumber = 7;
    /// <summary>
    /// Tag 58 = (field 7 &lt;&lt; 3) | 2, for PBuint64 wrapper elements.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PBuint64> _repeated_offlineItemUniqueIds_codec
        = pb::FieldCodec.ForMessage(58, global::TALNEVEX.PBuint64.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.PBuint64> offlineItemUniqueIds_ = new pbc::RepeatedField<global::TALNEVEX.PBuint64>();
    /// <summary>
    /// 离线投放道具，用于清除
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.PBuint64> OfflineItemUniqueIds {
      get { return offlineItemUniqueIds_; }
    }

    /// <summary>Field number for the "frequentWords" field.</summary>
    public const int FrequentWordsFieldNumber = 8;
    /// <summary>
    /// Tag 66 = (field 8 &lt;&lt; 3) | 2, for FreqWords message elements.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.FreqWords> _repeated_frequentWords_codec
        = pb::FieldCodec.ForMessage(66, global::TALNEVEX.FreqWords.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.FreqWords> frequentWords_ = new pbc::RepeatedField<global::TALNEVEX.FreqWords>();
    /// <summary>
    /// 玩家的常用语
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.FreqWords> FrequentWords {
      get { return frequentWords_; }
    }

    /// <summary>Field number for the "pearsonalSetting" field.</summary>
    public const int PearsonalSettingFieldNumber = 9;
    private global::TALNEVEX.PearsonalSetting pearsonalSetting_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.PearsonalSetting PearsonalSetting {
      get { return pearsonalSetting_; }
      set {
        pearsonalSetting_ = value;
      }
    }

    /// <summary>Field number for the "photoData" field.</summary>
    public const int PhotoDataFieldNumber = 10;
    private global::TALNEVEX.FashionPhotoData photoData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.FashionPhotoData PhotoData {
      get { return photoData_; }
      set {
        photoData_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns any object that is not a RoleTempRecord, including null, into null, and
      // the typed overload then returns false.
      return Equals(other as RoleTempRecord);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RoleTempRecord other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares counts and then elements in order, so the same ids in a
      // different order make the records unequal.
      if(!miniUids_.Equals(other.miniUids_)) return false;
      if(!mvpUids_.Equals(other.mvpUids_)) return false;
      // object.Equals treats two nulls as equal and one null as unequal before it calls the nested
      // message's own Equals.
      if (!object.Equals(AutoBattle, other.AutoBattle)) return false;
      if (!object.Equals(SetupInfo, other.SetupInfo)) return false;
      if(!firstItemCount_.Equals(other.firstItemCount_)) return false;
      if (!object.Equals(ClientInfo, other.ClientInfo)) return false;
      if(!offlineItemUniqueIds_.Equals(other.offlineItemUniqueIds_)) return false;
      if(!frequentWords_.Equals(other.frequentWords_)) return false;
      if (!object.Equals(PearsonalSetting, other.PearsonalSetting)) return false;
      if (!object.Equals(PhotoData, other.PhotoData)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each field's hash. Absent nested messages are skipped, so two
      // records that Equals accepts always produce the same hash.
      int hash = 1;
      hash ^= miniUids_.GetHashCode();
      hash ^= mvpUids_.GetHashCode();
      if (autoBattle_ != null) hash ^= AutoBattle.GetHashCode();
      if (setupInfo_ != null) hash ^= SetupInfo.GetHashCode();
      hash ^= firstItemCount_.GetHashCode();
      if (clientInfo_ != null) hash ^= ClientInfo.GetHashCode();
      hash ^= offlineItemUniqueIds_.GetHashCode();
      hash ^= frequentWords_.GetHashCode();
      if (pearsonalSetting_ != null) hash ^= PearsonalSetting.GetHashCode();
      if (photoData_ != null) hash ^= PhotoData.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON through the descriptor, so the result depends on Descriptor
      // resolving to the right type.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty repeated field writes no bytes. Fields are emitted in ascending field-number
      // order, and CalculateSize follows the same order.
      miniUids_.WriteTo(output, _repeated_miniUids_codec);
      mvpUids_.WriteTo(output, _repeated_mvpUids_codec);
      if (autoBattle_ != null) {
        // Tag 26 = (field 3 << 3) | 2. WriteMessage then writes the nested message's length as a
        // varint, followed by its body.
        output.WriteRawTag(26);
        output.WriteMessage(AutoBattle);
      }
      if (setupInfo_ != null) {
        // Tag 34 = (field 4 << 3) | 2. The null check matches the one in CalculateSize, so an
        // absent field adds neither size nor bytes.
        output.WriteRawTag(34);
        output.WriteMessage(SetupInfo);
      }
      firstItemCount_.WriteTo(output, _repeated_firstItemCount_codec);
      if (clientInfo_ != null) {
        // Tag 50 = (field 6 << 3) | 2 for the nested ClientInfo message.
        output.WriteRawTag(50);
        output.WriteMessage(ClientInfo);
      }
      offlineItemUniqueIds_.WriteTo(output, _repeated_offlineItemUniqueIds_codec);
      frequentWords_.WriteTo(output, _repeated_frequentWords_codec);
      if (pearsonalSetting_ != null) {
        // Tag 74 = (field 9 << 3) | 2; tag 82 below is (field 10 << 3) | 2.
        output.WriteRawTag(74);
        output.WriteMessage(PearsonalSetting);
      }
      if (photoData_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(PhotoData);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Has to mirror WriteTo exactly, because callers size buffers and length prefixes from this
      // result. Each single-field term adds 1 because every tag here is below 128 and fits in one
      // varint byte. ComputeMessageSize already includes the nested message's length prefix.
      int size = 0;
      size += miniUids_.CalculateSize(_repeated_miniUids_codec);
      size += mvpUids_.CalculateSize(_repeated_mvpUids_codec);
      if (autoBattle_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AutoBattle);
      }
      if (setupInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SetupInfo);
      }
      size += firstItemCount_.CalculateSize(_repeated_firstItemCount_codec);
      if (clientInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ClientInfo);
      }
      size += offlineItemUniqueIds_.CalculateSize(_repeated_offlineItemUniqueIds_codec);
      size += frequentWords_.CalculateSize(_repeated_frequentWords_codec);
      if (pearsonalSetting_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PearsonalSetting);
      }
      if (photoData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PhotoData);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RoleTempRecord other) {
      // A null source is ignored and leaves this record unchanged rather than throwing.
      if (other == null) {
        return;
      }
      // Repeated fields are appended, not replaced. Merging the same source twice doubles its
      // entries, for example two miniUids become four.
      miniUids_.Add(other.miniUids_);
      mvpUids_.Add(other.mvpUids_);
      // Nested messages merge recursively into the existing target. An empty target is created
      // first, so a present but empty source message still makes the field present here.
      if (other.autoBattle_ != null) {
        if (autoBattle_ == null) {
          autoBattle_ = new global::TALNEVEX.RoleAutoBattleInfo();
        }
        AutoBattle.MergeFrom(other.AutoBattle);
      }
      if (other.setupInfo_ != null) {
        if (setupInfo_ == null) {
          setupInfo_ = new global::TALNEVEX.SetupInfoData();
        }
        SetupInfo.MergeFrom(other.SetupInfo);
      }
      firstItemCount_.Add(other.firstItemCount_);
      if (other.clientInfo_ != null) {
        if (clientInfo_ == null) {
          clientInfo_ = new global::TALNEVEX.ClientInfo();
        }
        ClientInfo.MergeFrom(other.ClientInfo);
      }
      offlineItemUniqueIds_.Add(other.offlineItemUniqueIds_);
      frequentWords_.Add(other.frequentWords_);
      if (other.pearsonalSetting_ != null) {
        if (pearsonalSetting_ == null) {
          pearsonalSetting_ = new global::TALNEVEX.PearsonalSetting();
        }
        PearsonalSetting.MergeFrom(other.PearsonalSetting);
      }
      if (other.photoData_ != null) {
        if (photoData_ == null) {
          photoData_ = new global::TALNEVEX.FashionPhotoData();
        }
        PhotoData.MergeFrom(other.PhotoData);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop. Fields may arrive in any order and any number of times.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags, including known field numbers sent with a different wire type,
            // are skipped. Nothing keeps them, so writing the record back out drops them.
            input.SkipLastField();
            break;
          case 10: {
            // AddEntriesFrom appends the decoded element to the list. Repeated occurrences of tag
            // 10 therefore accumulate, and earlier entries stay in place.
            miniUids_.AddEntriesFrom(input, _repeated_miniUids_codec);
            break;
          }
          case 18: {
            mvpUids_.AddEntriesFrom(input, _repeated_mvpUids_codec);
            break;
          }
          case 26: {
            // When a nested field appears more than once in the input, later occurrences merge
            // into the instance already read instead of replacing it, which matches
            // MergeFrom(RoleTempRecord).
            if (autoBattle_ == null) {
              autoBattle_ = new global::TALNEVEX.RoleAutoBattleInfo();
            }
            input.ReadMessage(autoBattle_);
            break;
          }
          case 34: {
            if (setupInfo_ == null) {
              setupInfo_ = new global::TALNEVEX.SetupInfoData();
            }
            input.ReadMessage(setupInfo_);
            break;
          }
          case 42: {
            firstItemCount_.AddEntriesFrom(input, _repeated_firstItemCount_codec);
            break;
          }
          case 50: {
            if (clientInfo_ == null) {
              clientInfo_ = new global::TALNEVEX.ClientInfo();
            }
            input.ReadMessage(clientInfo_);
            break;
          }
          case 58: {
            offlineItemUniqueIds_.AddEntriesFrom(input, _repeated_offlineItemUniqueIds_codec);
            break;
          }
          case 66: {
            frequentWords_.AddEntriesFrom(input, _repeated_frequentWords_codec);
            break;
          }
          case 74: {
            if (pearsonalSetting_ == null) {
              pearsonalSetting_ = new global::TALNEVEX.PearsonalSetting();
            }
            input.ReadMessage(pearsonalSetting_);
            break;
          }
          case 82: {
            if (photoData_ == null) {
              photoData_ = new global::TALNEVEX.FashionPhotoData();
            }
            input.ReadMessage(photoData_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 修改封禁角色消息
  /// </summary>
  public sealed class BanRoleArg : pb::IMessage<BanRoleArg> {
    /// <summary>
    /// Shared parser for BanRoleArg; each parse starts from a new instance whose fields hold the
    /// defaults declared below.
    /// </summary>
    private static readonly pb::MessageParser<BanRoleArg> _parser = new pb::MessageParser<BanRoleArg>(() => new BanRoleArg());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BanRoleArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbd::MessageDescriptor Descriptor {
      // Descriptor lookup by position in the same shared list that RoleTempRecord uses, at the
      // next index.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[587]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbd::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BanRoleArg() {
    }

    /// <summary>
    /// Scalars and the enum are copied by value, and the immutable string by reference. banInfo is
    /// cloned element by element, and BanAccount is cloned only when present.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BanRoleArg(BanRoleArg other) : this() {
      accountId_ = other.accountId_;
      serverId_ = other.serverId_;
      roleUid_ = other.roleUid_;
      rpcId_ = other.rpcId_;
      operate_ = other.operate_;
      banInfo_ = other.banInfo_.Clone();
      readUniqueId_ = other.readUniqueId_;
      isOperateAccount_ = other.isOperateAccount_;
      BanAccount = other.banAccount_ != null ? other.BanAccount.Clone() : null;
      mtime_ = other.mtime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BanRoleArg Clone() {
      return new BanRoleArg(this);
    }

    /// <summary>Field number for the "accountId" field.</summary>
    public const int AccountIdFieldNumber = 1;
    /// <summary>
    /// Starts as an empty string rather than null, so Length checks in WriteTo, CalculateSize and
    /// GetHashCode never dereference null.
    /// </summary>
    private string accountId_ = "";
    /// <summary>
    /// sdk帐号ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AccountId {
      get { return accountId_; }
      set {
        // Throws ArgumentNullException on null, keeping the non-null rule that the Length checks
        // depend on. Clear the field with an empty string instead.
        accountId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "serverId" field.</summary>
    public const int ServerIdFieldNumber = 2;
    private int serverId_;
    /// <summary>
    /// 区服ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ServerId {
      get { return serverId_; }
      set {
        serverId_ = value;
      }
    }

    /// <summary>Field number for the "roleUid" field.</summary>
    public const int RoleUidFieldNumber = 3;
    private ulong roleUid_;
    /// <summary>
    /// 角色UID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong RoleUid {
      get { return roleUid_; }
      set {
        roleUid_ = value;
      }
    }

    /// <summary>Field number for the "rpcId" field.</summary>
    public const int RpcIdFieldNumber = 4;
    private uint rpcId_;
    /// <summary>
    /// rpcmeta
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RpcId {
      get { return rpcId_; }
      set {
        rpcId_ = value;
      }
    }

    /// <summary>Field number for the "operate" field.</summary>
    public const int OperateFieldNumber = 5;
    /// <summary>
    /// OperateQuery is the enum's default here. WriteTo, CalculateSize and GetHashCode all treat it
    /// as unset, so it is never written and a received message lacking field 5 reads back as
    /// OperateQuery.
    /// </summary>
    private global::TALNEVEX.BanRoleOperate operate_ = global::TALNEVEX.BanRoleOperate.OperateQuery;
    /// <summary>
    /// 操作，查询或者修改
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.BanRoleOperate Operate {
      get { return operate_; }
      set {
        operate_ = value;
      }
    }

    /// <summary>Field number for the "banInfo" field.</summary>
    public const int BanInfoFieldNumber = 6;
    /// <summary>
    /// Tag 50 = (field 6 &lt;&lt; 3) | 2. Each BanRoleInfo is written as its own length-delimited
    /// entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.BanRoleInfo> _repeated_banInfo_codec
        = pb::FieldCodec.ForMessage(50, global::TALNEVEX.BanRoleInfo.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.BanRoleInfo> banInfo_ = new pbc::RepeatedField<global::TALNEVEX.BanRoleInfo>();
    /// <summary>
    /// 封禁信息数组
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.BanRoleInfo> BanInfo {
      get { return banInfo_; }
    }

    /// <summary>Field number for the "readUniqueId" field.</summary>
    public const int ReadUniqueIdFieldNumber = 7;
    private uint readUniqueId_;
    /// <summary>
    /// 查询的UniqueId
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ReadUniqueId {
      get { return readUniqueId_; }
      set {
        readUniqueId_ = value;
      }
    }

    /// <summary>Field number for the "isOperateAccount" field.</summary>
    public const int IsOperateAccountFieldNumber = 8;
    private bool isOperateAccount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsOperateAccount {
      get { return isOperateAccount_; }
      set {
        isOperateAccount_ = value;
      }
    }

    /// <summary>Field number for the "banAccount" field.</summary>
    public const int BanAccountFieldNumber = 9;
    /// <summary>
    /// Null means no account message was sent. Unlike AccountId, this setter accepts null.
    /// </summary>
    private global::TALNEVEX.PlatBanAccount banAccount_;
    /// <summary>
    /// 封禁账号
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.PlatBanAccount BanAccount {
      get { return banAccount_; }
      set {
        banAccount_ = value;
      }
    }

    /// <summary>Field number for the "mtime" field.</summary>
    public const int MtimeFieldNumber = 10;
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
      return Equals(other as BanRoleArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BanRoleArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String != compares content ordinally, so two separate strings with the same characters
      // count as equal.
      if (AccountId != other.AccountId) return false;
      if (ServerId != other.ServerId) return false;
      if (RoleUid != other.RoleUid) return false;
      if (RpcId != other.RpcId) return false;
      if (Operate != other.Operate) return false;
      if(!banInfo_.Equals(other.banInfo_)) return false;
      if (ReadUniqueId != other.ReadUniqueId) return false;
      if (IsOperateAccount != other.IsOperateAccount) return false;
      if (!object.Equals(BanAccount, other.BanAccount)) return false;
      if (Mtime != other.Mtime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Fields at their default value are left out of the hash. Equal messages share defaults, so
      // they still hash alike.
      if (AccountId.Length != 0) hash ^= AccountId.GetHashCode();
      if (ServerId != 0) hash ^= ServerId.GetHashCode();
      if (RoleUid != 0UL) hash ^= RoleUid.GetHashCode();
      if (RpcId != 0) hash ^= RpcId.GetHashCode();
      if (Operate != global::TALNEVEX.BanRoleOperate.OperateQuery) hash ^= Operate.GetHashCode();
      hash ^= banInfo_.GetHashCode();
      if (ReadUniqueId != 0) hash ^= ReadUniqueId.GetHashCode();
      if (IsOperateAccount != false) hash ^= IsOperateAccount.GetHashCode();
      if (banAccount_ != null) hash ^= BanAccount.GetHashCode();
      if (Mtime != 0UL) hash ^= Mtime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Scalars are written only when they differ from their default. A receiver therefore cannot
      // tell ServerId 0 or an empty AccountId apart from a field that was never set.
      if (AccountId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(AccountId);
      }
      if (ServerId != 0) {
        // Tag 16 = (field 2 << 3) | 0, a varint. The tags that follow work the same way: 24 for
        // field 3, 32 for 4, 40 for 5, 56 for 7, 64 for 8 and 80 for 10.
        output.WriteRawTag(16);
        output.WriteInt32(ServerId);
      }
      if (RoleUid != 0UL) {
        output.WriteRawTag(24);
        output.WriteUInt64(RoleUid);
      }
      if (RpcId != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(RpcId);
      }
      if (Operate != global::TALNEVEX.BanRoleOperate.OperateQuery) {
        output.WriteRawTag(40);
        // The enum goes out as its underlying int in varint form, so a value cast from an
        // undefined number still serialises.
        output.WriteEnum((int) Operate);
      }
      banInfo_.WriteTo(output, _repeated_banInfo_codec);
      if (ReadUniqueId != 0) {
        output.WriteRawTag(56);
        output.WriteUInt32(ReadUniqueId);
      }
      if (IsOperateAccount != false) {
        output.WriteRawTag(64);
        output.WriteBool(IsOperateAccount);
      }
      if (banAccount_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(BanAccount);
      }
      if (Mtime != 0UL) {
        output.WriteRawTag(80);
        output.WriteUInt64(Mtime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (AccountId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AccountId);
      }
      if (ServerId != 0) {
        // ComputeInt32Size counts varint bytes. ServerId 300 needs 2 bytes, making this term 3,
        // and a negative ServerId is sign-extended to 10 bytes, making it 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ServerId);
      }
      if (RoleUid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleUid);
      }
      if (RpcId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RpcId);
      }
      if (Operate != global::TALNEVEX.BanRoleOperate.OperateQuery) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Operate);
      }
      size += banInfo_.CalculateSize(_repeated_banInfo_codec);
      if (ReadUniqueId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ReadUniqueId);
      }
      if (IsOperateAccount != false) {
        // A bool needs one tag byte plus one value byte, so a true flag always costs exactly 2
        // bytes.
        size += 1 + 1;
      }
      if (banAccount_ != null) {
        // Tag byte plus the nested account's size including its length prefix, matching the tag-74
        // write in WriteTo.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BanAccount);
      }
      if (Mtime != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Mtime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BanRoleArg other) {
      if (other == null) {
        return;
      }
      // Only non-default source values overwrite this record. A source with ServerId 0 leaves an
      // existing ServerId of 5 untouched, so merging can never reset a field to its default.
      if (other.AccountId.Length != 0) {
        AccountId = other.AccountId;
      }
      if (other.ServerId != 0) {
        ServerId = other.ServerId;
      }
      if (other.RoleUid != 0UL) {
        RoleUid = other.RoleUid;
      }
      if (other.RpcId != 0) {
        RpcId = other.RpcId;
      }
      if (other.Operate != global::TALNEVEX.BanRoleOperate.OperateQuery) {
        Operate = other.Operate;
      }
      // Ban entries are appended, so merging two requests that each hold one entry leaves this one
      // with two.
      banInfo_.Add(other.banInfo_);
      if (other.ReadUniqueId != 0) {
        ReadUniqueId = other.ReadUniqueId;
      }
      if (other.IsOperateAccount != false) {
        IsOperateAccount = other.IsOperateAccount;
      }
      // The nested account merges field by field into an existing instance, or into a fresh empty
      // one, rather than being replaced.
      if (other.banAccount_ != null) {
        if (banAccount_ == null) {
          banAccount_ = new global::TALNEVEX.PlatBanAccount();
        }
        BanAccount.MergeFrom(other.BanAccount);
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
          case 10: {
            // For scalar fields a repeated tag simply overwrites the field, so the last occurrence
            // in the input wins. Going through the setters keeps AccountId non-null, since
            // ReadString returns a string.
            AccountId = input.ReadString();
            break;
          }
          case 16: {
            ServerId = input.ReadInt32();
            break;
          }
          case 24: {
            RoleUid = input.ReadUInt64();
            break;
          }
          case 32: {
            RpcId = input.ReadUInt32();
            break;
          }
          case 40: {
            // Assigned straight to the backing field with a cast, so numbers with no named enum
            // member are kept as raw values and written back unchanged.
            operate_ = (global::TALNEVEX.BanRoleOperate) input.ReadEnum();
            break;
          }
          case 50: {
            banInfo_.AddEntriesFrom(input, _repeated_banInfo_codec);
            break;
          }
          case 56: {
            ReadUniqueId = input.ReadUInt32();
            break;
          }
          case 64: {
            IsOperateAccount = input.ReadBool();
            break;
          }
          case 74: {
            if (banAccount_ == null) {
              banAccount_ = new global::TALNEVEX.PlatBanAccount();
            }
            // Reads a length-delimited body into the existing or new account instance; a second
            // tag-74 occurrence merges into the first.
            input.ReadMessage(banAccount_);
            break;
          }
          case 80: {
            // Tag 80 = (field 10 << 3) | 0. The value is read as an unsigned varint, so zero from
            // the wire is indistinguishable from an absent field.
            Mtime = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
