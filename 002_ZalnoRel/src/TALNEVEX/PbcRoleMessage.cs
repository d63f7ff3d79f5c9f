/*
 * Defines three Protocol Buffers messages: a save record that bundles a uid, an mtime value and
 * five sub-messages; an item-change request that lists items to add and remove; and a reply that
 * can carry an error. Each type follows the same cycle. An instance is built directly or obtained
 * from the static Parser, its properties are read or set, and then CalculateSize and WriteTo emit
 * the binary wire form, while MergeFrom(CodedInputStream) reads it back tag by tag. Fields holding
 * their default value (zero, false, ItemReasonNone or null) are never written and are skipped when
 * hashing. Each type fetches its descriptor by position from PbcRoleReflection's message list.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace TALNEVEX
{

  /// <summary>
  /// 必须保存的数据
  /// </summary>
  public sealed class SaveMsRoleModuleData : pb::IMessage<SaveMsRoleModuleData>
  {
    /// <summary>
    /// Wire tags below are derived from field numbers as (number &lt;&lt; 3) | wire type, so Uid,
    /// field 1 with varint type 0, gives tag 8.
    /// </summary>
    public const int UidFieldNumber = 1;
    /// <summary>
    /// Zero counts as unset: WriteTo, CalculateSize, GetHashCode and MergeFrom(other) all skip a
    /// zero uid.
    /// </summary>
    private ulong uid_;
    /// <summary>
    /// 好友信息
    /// </summary>
    public const int FriendInfoFieldNumber = 2;
    /// <summary>
    /// Sub-message fields stay null until they are assigned, merged or parsed. Null means absent
    /// and is never serialized.
    /// </summary>
    private global::TALNEVEX.RoleFriendPbInfo friendInfo_;

    /// <summary>
    /// 聊天信息
    /// </summary>
    public const int ChatMessageFieldNumber = 3;
    private global::TALNEVEX.RoleMessagePbInfo chatMessage_;

    /// <summary>
    /// 送礼次数
    /// </summary>
    public const int GiftLimitFieldNumber = 4;
    private global::TALNEVEX.RoleGiftLimitPbInfo giftLimit_;

    /// <summary>
    /// 计数器
    /// </summary>
    public const int CounterFieldNumber = 5;
    private global::TALNEVEX.RoleCounterInfo counter_;

    /// <summary>
    /// Field 6 is a varint, so its tag is 6 &lt;&lt; 3 | 0 = 48.
    /// </summary>
    public const int MtimeFieldNumber = 6;
    private ulong mtime_;

    /// <summary>
    /// Field 7 is length-delimited (wire type 2), which gives tag 7 &lt;&lt; 3 | 2 = 58.
    /// </summary>
    public const int ChatforbidroleFieldNumber = 7;
    private global::TALNEVEX.RoleChatForbidInfo chatforbidrole_;

    /// <summary>
    /// One parser is shared per type, and its factory gives each parse a fresh empty instance to
    /// merge the input into.
    /// </summary>
    private static readonly pb::MessageParser<SaveMsRoleModuleData> _parser = new pb::MessageParser<SaveMsRoleModuleData>(() => new SaveMsRoleModuleData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SaveMsRoleModuleData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 21 selects this message by its position in PbcRoleReflection's descriptor list, so
      // it depends on the order of message types there.
      get { return global::TALNEVEX.PbcRoleReflection.Descriptor.MessageTypes[21]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SaveMsRoleModuleData() {
    }

    /// <summary>
    /// Scalars are copied by value and each non-null sub-message is cloned, so the copy holds no
    /// sub-message object of the source. Null sub-messages stay null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SaveMsRoleModuleData(SaveMsRoleModuleData other) : this() {
      uid_ = other.uid_;
      FriendInfo = other.friendInfo_ != null ? other.FriendInfo.Clone() : null;
      ChatMessage = other.chatMessage_ != null ? other.ChatMessage.Clone() : null;
      GiftLimit = other.giftLimit_ != null ? other.GiftLimit.Clone() : null;
      Counter = other.counter_ != null ? other.Counter.Clone() : null;
      mtime_ = other.mtime_;
      Chatforbidrole = other.chatforbidrole_ != null ? other.Chatforbidrole.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SaveMsRoleModuleData Clone() {
      return new SaveMsRoleModuleData(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Uid {
      get { return uid_; }
      set {
        uid_ = value;
      }
    }

    /// <summary>
    /// 好友信息
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.RoleFriendPbInfo FriendInfo {
      get { return friendInfo_; }
      set {
        friendInfo_ = value;
      }
    }

    /// <summary>
    /// 聊天信息
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.RoleMessagePbInfo ChatMessage {
      get { return chatMessage_; }
      set {
        chatMessage_ = value;
      }
    }

    /// <summary>
    /// 送礼次数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.RoleGiftLimitPbInfo GiftLimit {
      get { return giftLimit_; }
      set {
        giftLimit_ = value;
      }
    }

    /// <summary>
    /// 计数器
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.RoleCounterInfo Counter {
      get { return counter_; }
      set {
        counter_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Mtime {
      get { return mtime_; }
      set {
        mtime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.RoleChatForbidInfo Chatforbidrole {
      get { return chatforbidrole_; }
      set {
        chatforbidrole_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast yields null for any other type, and the typed Equals returns false for null.
      return Equals(other as SaveMsRoleModuleData);
    }

    /// <summary>
    /// Compares every field. object.Equals counts two null sub-messages as equal and a null against
    /// a set one as different; otherwise it defers to the sub-message's own Equals.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SaveMsRoleModuleData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (!object.Equals(FriendInfo, other.FriendInfo)) return false;
      if (!object.Equals(ChatMessage, other.ChatMessage)) return false;
      if (!object.Equals(GiftLimit, other.GiftLimit)) return false;
      if (!object.Equals(Counter, other.Counter)) return false;
      if (Mtime != other.Mtime) return false;
      if (!object.Equals(Chatforbidrole, other.Chatforbidrole)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so a default field and an unset one hash
      // alike, matching how WriteTo treats them.
      int hash = 1;
      if (Uid != 0UL) hash ^= Uid.GetHashCode();
      if (friendInfo_ != null) hash ^= FriendInfo.GetHashCode();
      if (chatMessage_ != null) hash ^= ChatMessage.GetHashCode();
      if (giftLimit_ != null) hash ^= GiftLimit.GetHashCode();
      if (counter_ != null) hash ^= Counter.GetHashCode();
      if (Mtime != 0UL) hash ^= Mtime.GetHashCode();
      if (chatforbidrole_ != null) hash ^= Chatforbidrole.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces a JSON rendering for logs and debugging, not the binary form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Fields are written in ascending field-number order, each as a raw tag byte followed by its
    /// value. WriteMessage adds a length prefix before each sub-message body.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Uid);
      }
      if (friendInfo_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(FriendInfo);
      }
      if (chatMessage_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(ChatMessage);
      }
      if (giftLimit_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(GiftLimit);
      }
      if (counter_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(Counter);
      }
      if (Mtime != 0UL) {
        output.WriteRawTag(48);
        output.WriteUInt64(Mtime);
      }
      if (chatforbidrole_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(Chatforbidrole);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // WriteMessage sizes a sub-message through its CalculateSize to write the length prefix, so
      // this method must count exactly the bytes WriteTo emits.
      int size = 0;
      if (Uid != 0UL) {
        // The leading 1 is the tag byte, since every tag here is below 128 and fits in one varint
        // byte. For example, a uid of 300 needs 9 bits, hence 2 varint bytes, for 3 in total.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Uid);
      }
      if (friendInfo_ != null) {
        // ComputeMessageSize counts the sub-message's length prefix as well as its body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FriendInfo);
      }
      if (chatMessage_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ChatMessage);
      }
      if (giftLimit_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GiftLimit);
      }
      if (counter_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Counter);
      }
      if (Mtime != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Mtime);
      }
      if (chatforbidrole_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Chatforbidrole);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SaveMsRoleModuleData other) {
      // A null source is a no-op.
      if (other == null) {
        return;
      }
      // Scalars are copied only when non-zero, so a merge can never reset a field to zero: merging
      // a Uid of 0 onto a Uid of 5 leaves 5.
      if (other.Uid != 0UL) {
        Uid = other.Uid;
      }
      if (other.friendInfo_ != null) {
        // A missing sub-message is first created empty so that the source's fields are merged into
        // it. The source's instance is never stored here by reference.
        if (friendInfo_ == null) {
          friendInfo_ = new global::TALNEVEX.RoleFriendPbInfo();
        }
        FriendInfo.MergeFrom(other.FriendInfo);
      }
      if (other.chatMessage_ != null) {
        if (chatMessage_ == null) {
          chatMessage_ = new global::TALNEVEX.RoleMessagePbInfo();
        }
        ChatMessage.MergeFrom(other.ChatMessage);
      }
      if (other.giftLimit_ != null) {
        if (giftLimit_ == null) {
          giftLimit_ = new global::TALNEVEX.RoleGiftLimitPbInfo();
        }
        GiftLimit.MergeFrom(other.GiftLimit);
      }
      if (other.counter_ != null) {
        if (counter_ == null) {
          counter_ = new global::TALNEVEX.RoleCounterInfo();
        }
        Counter.MergeFrom(other.Counter);
      }
      if (other.Mtime != 0UL) {
        Mtime = other.Mtime;
      }
      if (other.chatforbidrole_ != null) {
        if (chatforbidrole_ == null) {
          chatforbidrole_ = new global::TALNEVEX.RoleChatForbidInfo();
        }
        Chatforbidrole.MergeFrom(other.Chatforbidrole);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tag/value pairs until ReadTag returns 0 at the end of input. Scalars already set are
      // overwritten and sub-messages are merged into, so parsing into a used instance combines old
      // and new data.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown field numbers, and known numbers arriving with a different wire type,
            // produce tags that land here. Their data is skipped and dropped, so such fields are
            // lost if the message is written again.
            input.SkipLastField();
            break;
          case 8: {
            // If tag 8 appears twice, the later value wins.
            Uid = input.ReadUInt64();
            break;
          }
          case 18: {
            if (friendInfo_ == null) {
              friendInfo_ = new global::TALNEVEX.RoleFriendPbInfo();
            }
            // Each repeated occurrence of tag 18 is merged into the same instance instead of
            // replacing it.
            input.ReadMessage(friendInfo_);
            break;
          }
          case 26: {
            if (chatMessage_ == null) {
              chatMessage_ = new global::TALNEVEX.RoleMessagePbInfo();
            }
            input.ReadMessage(chatMessage_);
            break;
          }
          case 34: {
            if (giftLimit_ == null) {
              giftLimit_ = new global::TALNEVEX.RoleGiftLimitPbInfo();
            }
            input.ReadMessage(giftLimit_);
            break;
          }
          case 42: {
            if (counter_ == null) {
              counter_ = new global::TALNEVEX.RoleCounterInfo();
            }
            input.ReadMessage(counter_);
            break;
          }
          case 48: {
            Mtime = input.ReadUInt64();
            break;
          }
          case 58: {
            if (chatforbidrole_ == null) {
              chatforbidrole_ = new global::TALNEVEX.RoleChatForbidInfo();
            }
            input.ReadMessage(chatforbidrole_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 角色系统 个人物品 BEGIN
  /// </summary>
  public sealed class RoleItemChangeArg : pb::IMessage<RoleItemChangeArg>
  {
    /// <summary>
    /// Field 1 is the enum, read as varint tag 8.
    /// </summary>
    private static readonly pb::MessageParser<RoleItemChangeArg> _parser = new pb::MessageParser<RoleItemChangeArg>(() => new RoleItemChangeArg());
    public const int ItemChangeReasonFieldNumber = 1;
    /// <summary>
    /// Starts at ItemReasonNone, the value treated as unset: WriteTo, CalculateSize, GetHashCode
    /// and MergeFrom(other) skip it.
    /// </summary>
    private global::TALNEVEX.ItemChangeReason itemChangeReason_ = global::TALNEVEX.ItemChangeReason.ItemReasonNone;

    public const int AddItemListFieldNumber = 2;
    /// <summary>
    /// Codec tag 18 is field 2 with wire type 2, and each element is read with Ro_Item.Parser. It
    /// must match case 18 in MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.Ro_Item> _repeated_addItemList_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.Ro_Item.Parser);
    /// <summary>
    /// This list is readonly and exposed only through a getter, so callers add or remove elements
    /// in place. It is never null, and an empty list means no items.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.Ro_Item> addItemList_ = new pbc::RepeatedField<global::TALNEVEX.Ro_Item>();

    public const int RemoveItemListFieldNumber = 3;
    /// <summary>
    /// Tag 26 = 3 &lt;&lt; 3 | 2, so each removal entry is one length-delimited RoleItemChangeInfo.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.RoleItemChangeInfo> _repeated_removeItemList_codec
        = pb::FieldCodec.ForMessage(26, global::TALNEVEX.RoleItemChangeInfo.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.RoleItemChangeInfo> removeItemList_ = new pbc::RepeatedField<global::TALNEVEX.RoleItemChangeInfo>();

    public const int BagFullCheckFieldNumber = 4;
    /// <summary>
    /// Bools travel as varints, and false is the default that is never written.
    /// </summary>
    private bool bagFullCheck_;

    public const int CallBackParamFieldNumber = 5;
    private global::TALNEVEX.PayCallBackParam callBackParam_;

    public const int IsAllFieldNumber = 6;
    private bool isAll_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RoleItemChangeArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 22 is this message's position in PbcRoleReflection's descriptor list.
      get { return global::TALNEVEX.PbcRoleReflection.Descriptor.MessageTypes[22]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleItemChangeArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleItemChangeArg(RoleItemChangeArg other) : this() {
      itemChangeReason_ = other.itemChangeReason_;
      // A constructor may assign readonly fields, and cloning gives the copy its own lists, so
      // later adds on one side do not show up in the other.
      addItemList_ = other.addItemList_.Clone();
      removeItemList_ = other.removeItemList_.Clone();
      bagFullCheck_ = other.bagFullCheck_;
      // The callback parameter is cloned when present and stays null otherwise.
      CallBackParam = other.callBackParam_ != null ? other.CallBackParam.Clone() : null;
      isAll_ = other.isAll_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleItemChangeArg Clone() {
      return new RoleItemChangeArg(this);
    }

    /// <summary>
    /// 物品修改原因
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ItemChangeReason ItemChangeReason {
      get { return itemChangeReason_; }
      set {
        itemChangeReason_ = value;
      }
    }

    /// <summary>
    /// 增加的道具，没有则为空
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.Ro_Item> AddItemList {
      get { return addItemList_; }
    }

    /// <summary>
    /// 减少的道具，没有则为空
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.RoleItemChangeInfo> RemoveItemList {
      get { return removeItemList_; }
    }

    /// <summary>
    /// 是否检查背包已满
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BagFullCheck {
      get { return bagFullCheck_; }
      set {
        bagFullCheck_ = value;
      }
    }

    /// <summary>
    /// 回调参数， 用于商店回调， 参考屏闭充值界面，其他模块不用带该参数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.PayCallBackParam CallBackParam {
      get { return callBackParam_; }
      set {
        callBackParam_ = value;
      }
    }

    /// <summary>
    /// 是否移除该项物品
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsAll {
      get { return isAll_; }
      set {
        isAll_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RoleItemChangeArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RoleItemChangeArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ItemChangeReason != other.ItemChangeReason) return false;
      // RepeatedField equality is element by element in order, so the same items in a different
      // order make two arguments unequal.
      if(!addItemList_.Equals(other.addItemList_)) return false;
      if(!removeItemList_.Equals(other.removeItemList_)) return false;
      if (BagFullCheck != other.BagFullCheck) return false;
      if (!object.Equals(CallBackParam, other.CallBackParam)) return false;
      if (IsAll != other.IsAll) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ItemChangeReason != global::TALNEVEX.ItemChangeReason.ItemReasonNone) hash ^= ItemChangeReason.GetHashCode();
      // The list hashes are always mixed in, even when the lists are empty.
      hash ^= addItemList_.GetHashCode();
      hash ^= removeItemList_.GetHashCode();
      if (BagFullCheck != false) hash ^= BagFullCheck.GetHashCode();
      if (callBackParam_ != null) hash ^= CallBackParam.GetHashCode();
      if (IsAll != false) hash ^= IsAll.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ItemChangeReason != global::TALNEVEX.ItemChangeReason.ItemReasonNone) {
        output.WriteRawTag(8);
        // The enum is written as its integer value in a varint.
        output.WriteEnum((int) ItemChangeReason);
      }
      // Each element is written with its own tag 18 and length prefix, and an empty list writes
      // nothing.
      addItemList_.WriteTo(output, _repeated_addItemList_codec);
      removeItemList_.WriteTo(output, _repeated_removeItemList_codec);
      if (BagFullCheck != false) {
        output.WriteRawTag(32);
        output.WriteBool(BagFullCheck);
      }
      if (callBackParam_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(CallBackParam);
      }
      if (IsAll != false) {
        output.WriteRawTag(48);
        output.WriteBool(IsAll);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ItemChangeReason != global::TALNEVEX.ItemChangeReason.ItemReasonNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ItemChangeReason);
      }
      size += addItemList_.CalculateSize(_repeated_addItemList_codec);
      size += removeItemList_.CalculateSize(_repeated_removeItemList_codec);
      if (BagFullCheck != false) {
        // A true bool costs one tag byte plus one value byte.
        size += 1 + 1;
      }
      if (callBackParam_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CallBackParam);
      }
      if (IsAll != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RoleItemChangeArg other) {
      if (other == null) {
        return;
      }
      if (other.ItemChangeReason != global::TALNEVEX.ItemChangeReason.ItemReasonNone) {
        ItemChangeReason = other.ItemChangeReason;
      }
      // Lists are appended, not replaced: merging an argument with 3 added items into one with 2
      // leaves 5, and duplicates are kept.
      addItemList_.Add(other.addItemList_);
      removeItemList_.Add(other.removeItemList_);
      if (other.BagFullCheck != false) {
        BagFullCheck = other.BagFullCheck;
      }
      if (other.callBackParam_ != null) {
        if (callBackParam_ == null) {
          callBackParam_ = new global::TALNEVEX.PayCallBackParam();
        }
        CallBackParam.MergeFrom(other.CallBackParam);
      }
      if (other.IsAll != false) {
        IsAll = other.IsAll;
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
            // Any integer read is cast into the enum, so numbers that no ItemChangeReason member
            // names are kept rather than rejected.
            itemChangeReason_ = (global::TALNEVEX.ItemChangeReason) input.ReadEnum();
            break;
          }
          case 18: {
            // Each occurrence of tag 18 appends one Ro_Item, so list order follows input order.
            addItemList_.AddEntriesFrom(input, _repeated_addItemList_codec);
            break;
          }
          case 26: {
            removeItemList_.AddEntriesFrom(input, _repeated_removeItemList_codec);
            break;
          }
          case 32: {
            // If tag 32 appears twice, the later value wins.
            BagFullCheck = input.ReadBool();
            break;
          }
          case 42: {
            if (callBackParam_ == null) {
              callBackParam_ = new global::TALNEVEX.PayCallBackParam();
            }
            input.ReadMessage(callBackParam_);
            break;
          }
          case 48: {
            IsAll = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Reply to an item change. It holds only an optional ErrorInfo, and an instance without an error
  /// serializes to zero bytes.
  /// </summary>
  public sealed class RoleItemChangeRes : pb::IMessage<RoleItemChangeRes>
  {
    private static readonly pb::MessageParser<RoleItemChangeRes> _parser = new pb::MessageParser<RoleItemChangeRes>(() => new RoleItemChangeRes());
    public const int ErrorFieldNumber = 1;
    /// <summary>
    /// Null means no error is present, and WriteTo and CalculateSize then produce an empty message.
    /// </summary>
    private global::TALNEVEX.ErrorInfo error_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RoleItemChangeRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 23 is this message's position in PbcRoleReflection's descriptor list.
      get { return global::TALNEVEX.PbcRoleReflection.Descriptor.MessageTypes[23]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleItemChangeRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleItemChangeRes(RoleItemChangeRes other) : this() {
      // The error is cloned so the copy can be changed without touching the source.
      Error = other.error_ != null ? other.Error.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleItemChangeRes Clone() {
      return new RoleItemChangeRes(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ErrorInfo Error {
      get { return error_; }
      set {
        error_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RoleItemChangeRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RoleItemChangeRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Error, other.Error)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only a present error changes the hash from its starting value of 1.
      if (error_ != null) hash ^= Error.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (error_ != null) {
        // Tag 10 = 1 << 3 | 2: field 1, length-delimited.
        output.WriteRawTag(10);
        output.WriteMessage(Error);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (error_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Error);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RoleItemChangeRes other) {
      if (other == null) {
        return;
      }
      if (other.error_ != null) {
        if (error_ == null) {
          error_ = new global::TALNEVEX.ErrorInfo();
        }
        // The two errors are combined field by field through ErrorInfo.MergeFrom rather than one
        // replacing the other.
        Error.MergeFrom(other.Error);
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
            // The error is created lazily, so repeated tag 10 entries merge into one ErrorInfo.
            if (error_ == null) {
              error_ = new global::TALNEVEX.ErrorInfo();
            }
            input.ReadMessage(error_);
            break;
          }
        }
      }
    }

  }
}
#endregion
