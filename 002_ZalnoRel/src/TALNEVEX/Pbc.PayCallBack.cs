/*
 * Defines three serializable message types: a pay-callback parameter record with ids, reason
 * codes, currency amounts, item lists, a result code, two optional nested messages and extra
 * integer parameters; a two-field success record; and a small bib summary that the first one
 * embeds. Each type keeps values in private backing fields and treats zero, false, ErrSuccess or
 * null as unset. Unset values are skipped by WriteTo, CalculateSize, GetHashCode and
 * MergeFrom(other). MergeFrom(CodedInputStream) rebuilds values by switching on wire tags, and
 * Clone goes through the copy constructor. Descriptors are fetched by index from the shared
 * PbcPayReflection descriptor.
 */
using System;
using Google.Protobuf;
using Google.Protobuf.Collections;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 0618, 3021
#region Messages
namespace TALNEVEX
{
    /// <summary>
    /// Scalars default to zero or ErrSuccess, nested messages to null, and repeated lists to empty
    /// readonly instances, and these defaults are what the serialization code treats as absent.
    /// Because the lists are never null and have no setter, callers change them in place with Add
    /// or Clear rather than replacing them.
    /// </summary>
    public sealed class PayCallBackParam : pb::IMessage<PayCallBackParam> {
    [global::System.Diagnostics.DebuggerNonUserCode]
    public PayCallBackParam() {
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    public PayCallBackParam(PayCallBackParam other) : this() {
      callBackId_ = other.callBackId_;
      rpcType_ = other.rpcType_;
      reason_ = other.reason_;
      subreason_ = other.subreason_;
      consumeMoneyType_ = other.consumeMoneyType_;
      consumeDiamond_ = other.consumeDiamond_;
      addItems_ = other.addItems_.Clone();
      delItems_ = other.delItems_.Clone();
      result_ = other.result_;
      guildId_ = other.guildId_;
      crystalId_ = other.crystalId_;
      // Tests the backing field so a missing BibInfo stays null instead of becoming an empty
      // instance, which would compare unequal and would be written to the wire.
      BibInfo = other.bibInfo_ != null ? other.BibInfo.Clone() : null;
      askGsUseItemUuid_ = other.askGsUseItemUuid_;
      askGsUseItemIndex_ = other.askGsUseItemIndex_;
      RedEnvelopeArg = other.redEnvelopeArg_ != null ? other.RedEnvelopeArg.Clone() : null;
      intParamList_ = other.intParamList_.Clone();
      reduceRule_ = other.reduceRule_;
      payLockType_ = other.payLockType_;
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    public PayCallBackParam Clone() {
      return new PayCallBackParam(this);
    }
    /// <summary>
    /// Each field number fixes the wire tag used below: tag = (field number &lt;&lt; 3) | wire
    /// type, where wire type 0 is a varint and 2 is length-delimited, so field 1 as a varint gives
    /// tag 8.
    /// </summary>
    public const int CallBackIdFieldNumber = 1;
    private int callBackId_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CallBackId {
      get { return callBackId_; }
      set {
        callBackId_ = value;
      }
    }
    public const int RpcTypeFieldNumber = 2;
    private int rpcType_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int RpcType {
      get { return rpcType_; }
      set {
        rpcType_ = value;
      }
    }
    public const int ReasonFieldNumber = 3;
    private int reason_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int Reason {
      get { return reason_; }
      set {
        reason_ = value;
      }
    }
    public const int SubreasonFieldNumber = 4;
    private int subreason_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int Subreason {
      get { return subreason_; }
      set {
        subreason_ = value;
      }
    }
    public const int ConsumeMoneyTypeFieldNumber = 5;
    private int consumeMoneyType_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int ConsumeMoneyType {
      get { return consumeMoneyType_; }
      set {
        consumeMoneyType_ = value;
      }
    }
    public const int ConsumeDiamondFieldNumber = 6;
    private int consumeDiamond_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int ConsumeDiamond {
      get { return consumeDiamond_; }
      set {
        consumeDiamond_ = value;
      }
    }
    public const int AddItemsFieldNumber = 7;
    /// <summary>
    /// The tag for field 7 as length-delimited is (7 &lt;&lt; 3) | 2 = 58, and each PayGoodBrief is
    /// written as its own tag-58 entry with a length prefix.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PayGoodBrief> _repeated_addItems_codec
        = pb::FieldCodec.ForMessage(58, global::TALNEVEX.PayGoodBrief.Parser);
    /// <summary>
    /// Readonly and created here, so every instance, including ones built by the parser, starts
    /// with an empty list and never holds null.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.PayGoodBrief> addItems_ = new pbc::RepeatedField<global::TALNEVEX.PayGoodBrief>();
    [global::System.Diagnostics.DebuggerNonUserCode]
    public pbc::RepeatedField<global::TALNEVEX.PayGoodBrief> AddItems {
      get { return addItems_; }
    }
    public const int DelItemsFieldNumber = 8;
    /// <summary>
    /// The same scheme as AddItems: (8 &lt;&lt; 3) | 2 = 66.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PayGoodBrief> _repeated_delItems_codec
        = pb::FieldCodec.ForMessage(66, global::TALNEVEX.PayGoodBrief.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.PayGoodBrief> delItems_ = new pbc::RepeatedField<global::TALNEVEX.PayGoodBrief>();
    [global::System.Diagnostics.DebuggerNonUserCode]
    public pbc::RepeatedField<global::TALNEVEX.PayGoodBrief> DelItems {
      get { return delItems_; }
    }
    public const int ResultFieldNumber = 9;
    /// <summary>
    /// ErrSuccess is the default, so a result of ErrSuccess is never written to the wire and a
    /// reader that finds no tag 72 gets ErrSuccess back.
    /// </summary>
    private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::TALNEVEX.ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }
    public const int GuildIdFieldNumber = 10;
    private long guildId_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public long GuildId {
      get { return guildId_; }
      set {
        guildId_ = value;
      }
    }
    public const int CrystalIdFieldNumber = 11;
    private int crystalId_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CrystalId {
      get { return crystalId_; }
      set {
        crystalId_ = value;
      }
    }
    public const int BibInfoFieldNumber = 12;
    /// <summary>
    /// Null means absent: WriteTo and CalculateSize skip it, and MergeFrom creates an instance only
    /// when the input carries field 12.
    /// </summary>
    private global::TALNEVEX.PayBibBrief bibInfo_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::TALNEVEX.PayBibBrief BibInfo {
      get { return bibInfo_; }
      set {
        bibInfo_ = value;
      }
    }
    public const int AskGsUseItemUuidFieldNumber = 13;
    private ulong askGsUseItemUuid_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public ulong AskGsUseItemUuid {
      get { return askGsUseItemUuid_; }
      set {
        askGsUseItemUuid_ = value;
      }
    }
    public const int AskGsUseItemIndexFieldNumber = 14;
    private uint askGsUseItemIndex_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public uint AskGsUseItemIndex {
      get { return askGsUseItemIndex_; }
      set {
        askGsUseItemIndex_ = value;
      }
    }
    public const int RedEnvelopeArgFieldNumber = 15;
    /// <summary>
    /// Follows the same null-means-absent rule as bibInfo_, under field 15 and tag 122.
    /// </summary>
    private global::TALNEVEX.SendGuildRedEnvelopeArg redEnvelopeArg_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::TALNEVEX.SendGuildRedEnvelopeArg RedEnvelopeArg {
      get { return redEnvelopeArg_; }
      set {
        redEnvelopeArg_ = value;
      }
    }
    public const int IntParamListFieldNumber = 16;
    /// <summary>
    /// (16 &lt;&lt; 3) | 2 = 130, which is above 127, so every entry's tag takes two varint bytes;
    /// the codec accounts for this when it writes or sizes the list.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PayParamIntNode> _repeated_intParamList_codec
        = pb::FieldCodec.ForMessage(130, global::TALNEVEX.PayParamIntNode.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.PayParamIntNode> intParamList_ = new pbc::RepeatedField<global::TALNEVEX.PayParamIntNode>();
    [global::System.Diagnostics.DebuggerNonUserCode]
    public pbc::RepeatedField<global::TALNEVEX.PayParamIntNode> IntParamList {
      get { return intParamList_; }
    }
    public const int ReduceRuleFieldNumber = 17;
    /// <summary>
    /// Field 17 needs a two-byte tag on the wire; see WriteTo and CalculateSize.
    /// </summary>
    private int reduceRule_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int ReduceRule {
      get { return reduceRule_; }
      set {
        reduceRule_ = value;
      }
    }
    public const int PayLockTypeFieldNumber = 18;
    private int payLockType_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int PayLockType {
      get { return payLockType_; }
      set {
        payLockType_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as PayCallBackParam);
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(PayCallBackParam other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CallBackId != other.CallBackId) return false;
      if (RpcType != other.RpcType) return false;
      if (Reason != other.Reason) return false;
      if (Subreason != other.Subreason) return false;
      if (ConsumeMoneyType != other.ConsumeMoneyType) return false;
      if (ConsumeDiamond != other.ConsumeDiamond) return false;
      if(!addItems_.Equals(other.addItems_)) return false;
      if(!delItems_.Equals(other.delItems_)) return false;
      if (Result != other.Result) return false;
      if (GuildId != other.GuildId) return false;
      if (CrystalId != other.CrystalId) return false;
      if (!object.Equals(BibInfo, other.BibInfo)) return false;
      if (AskGsUseItemUuid != other.AskGsUseItemUuid) return false;
      if (AskGsUseItemIndex != other.AskGsUseItemIndex) return false;
      if (!object.Equals(RedEnvelopeArg, other.RedEnvelopeArg)) return false;
      if(!intParamList_.Equals(other.intParamList_)) return false;
      if (ReduceRule != other.ReduceRule) return false;
      if (PayLockType != other.PayLockType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the non-default scalars and nested messages, so fields at
      // their default add nothing; the lists are always included. For example, with only
      // CallBackId = 5 set, the scalar part is 1 ^ 5 = 4. This matches Equals, since equal
      // messages get equal hashes.
      int hash = 1;
      if (CallBackId != 0) hash ^= CallBackId.GetHashCode();
      if (RpcType != 0) hash ^= RpcType.GetHashCode();
      if (Reason != 0) hash ^= Reason.GetHashCode();
      if (Subreason != 0) hash ^= Subreason.GetHashCode();
      if (ConsumeMoneyType != 0) hash ^= ConsumeMoneyType.GetHashCode();
      if (ConsumeDiamond != 0) hash ^= ConsumeDiamond.GetHashCode();
      hash ^= addItems_.GetHashCode();
      hash ^= delItems_.GetHashCode();
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      if (GuildId != 0L) hash ^= GuildId.GetHashCode();
      if (CrystalId != 0) hash ^= CrystalId.GetHashCode();
      if (bibInfo_ != null) hash ^= BibInfo.GetHashCode();
      if (AskGsUseItemUuid != 0UL) hash ^= AskGsUseItemUuid.GetHashCode();
      if (AskGsUseItemIndex != 0) hash ^= AskGsUseItemIndex.GetHashCode();
      if (redEnvelopeArg_ != null) hash ^= RedEnvelopeArg.GetHashCode();
      hash ^= intParamList_.GetHashCode();
      if (ReduceRule != 0) hash ^= ReduceRule.GetHashCode();
      if (PayLockType != 0) hash ^= PayLockType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      // Renders the message as diagnostic JSON text through the library's JsonFormatter.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      if (CallBackId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(CallBackId);
      }
      if (RpcType != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(RpcType);
      }
      if (Reason != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Reason);
      }
      if (Subreason != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Subreason);
      }
      if (ConsumeMoneyType != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(ConsumeMoneyType);
      }
      if (ConsumeDiamond != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(ConsumeDiamond);
      }
      addItems_.WriteTo(output, _repeated_addItems_codec);
      delItems_.WriteTo(output, _repeated_delItems_codec);
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(72);
        // The enum goes out as its int value in varint form under tag 72 = (9 << 3) | 0.
        output.WriteEnum((int) Result);
      }
      if (GuildId != 0L) {
        output.WriteRawTag(80);
        output.WriteInt64(GuildId);
      }
      if (CrystalId != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(CrystalId);
      }
      if (bibInfo_ != null) {
        // (12 << 3) | 2 = 98; WriteMessage emits the nested message's length and then its bytes.
        output.WriteRawTag(98);
        output.WriteMessage(BibInfo);
      }
      if (AskGsUseItemUuid != 0UL) {
        output.WriteRawTag(104);
        output.WriteUInt64(AskGsUseItemUuid);
      }
      if (AskGsUseItemIndex != 0) {
        output.WriteRawTag(112);
        output.WriteUInt32(AskGsUseItemIndex);
      }
      if (redEnvelopeArg_ != null) {
        // (15 << 3) | 2 = 122, which is still a one-byte tag.
        output.WriteRawTag(122);
        output.WriteMessage(RedEnvelopeArg);
      }
      intParamList_.WriteTo(output, _repeated_intParamList_codec);
      if (ReduceRule != 0) {
        // The field 17 varint tag is (17 << 3) | 0 = 136, which needs two bytes: the low seven
        // bits with the continuation bit give 0x88 = 136, and 136 >> 7 = 1, so the bytes are 136,
        // 1.
        output.WriteRawTag(136, 1);
        output.WriteInt32(ReduceRule);
      }
      if (PayLockType != 0) {
        // (18 << 3) | 0 = 144 encodes as 0x90 = 144 and then 1.
        output.WriteRawTag(144, 1);
        output.WriteInt32(PayLockType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (CallBackId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CallBackId);
      }
      if (RpcType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RpcType);
      }
      if (Reason != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Reason);
      }
      if (Subreason != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Subreason);
      }
      if (ConsumeMoneyType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ConsumeMoneyType);
      }
      if (ConsumeDiamond != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ConsumeDiamond);
      }
      size += addItems_.CalculateSize(_repeated_addItems_codec);
      size += delItems_.CalculateSize(_repeated_delItems_codec);
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (GuildId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(GuildId);
      }
      if (CrystalId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CrystalId);
      }
      if (bibInfo_ != null) {
        // ComputeMessageSize counts the nested message's length prefix as well as its body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BibInfo);
      }
      if (AskGsUseItemUuid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(AskGsUseItemUuid);
      }
      if (AskGsUseItemIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AskGsUseItemIndex);
      }
      if (redEnvelopeArg_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RedEnvelopeArg);
      }
      size += intParamList_.CalculateSize(_repeated_intParamList_codec);
      if (ReduceRule != 0) {
        // Adds 2 rather than 1 because the tags for fields 17 and 18 are two bytes, as WriteTo
        // shows.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ReduceRule);
      }
      if (PayLockType != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(PayLockType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(PayCallBackParam other) {
      if (other == null) {
        return;
      }
      if (other.CallBackId != 0) {
        CallBackId = other.CallBackId;
      }
      if (other.RpcType != 0) {
        RpcType = other.RpcType;
      }
      if (other.Reason != 0) {
        Reason = other.Reason;
      }
      if (other.Subreason != 0) {
        Subreason = other.Subreason;
      }
      if (other.ConsumeMoneyType != 0) {
        ConsumeMoneyType = other.ConsumeMoneyType;
      }
      if (other.ConsumeDiamond != 0) {
        ConsumeDiamond = other.ConsumeDiamond;
      }
      // Appends all of the other message's entries after the existing ones, so merging the same
      // source twice duplicates its items.
      addItems_.Add(other.addItems_);
      delItems_.Add(other.delItems_);
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
      }
      if (other.GuildId != 0L) {
        GuildId = other.GuildId;
      }
      if (other.CrystalId != 0) {
        CrystalId = other.CrystalId;
      }
      if (other.bibInfo_ != null) {
        // An empty instance is created first and then merged into, so this message gets its own
        // BibInfo object instead of holding the other message's instance.
        if (bibInfo_ == null) {
          bibInfo_ = new global::TALNEVEX.PayBibBrief();
        }
        BibInfo.MergeFrom(other.BibInfo);
      }
      if (other.AskGsUseItemUuid != 0UL) {
        AskGsUseItemUuid = other.AskGsUseItemUuid;
      }
      if (other.AskGsUseItemIndex != 0) {
        AskGsUseItemIndex = other.AskGsUseItemIndex;
      }
      if (other.redEnvelopeArg_ != null) {
        if (redEnvelopeArg_ == null) {
          redEnvelopeArg_ = new global::TALNEVEX.SendGuildRedEnvelopeArg();
        }
        RedEnvelopeArg.MergeFrom(other.RedEnvelopeArg);
      }
      intParamList_.Add(other.intParamList_);
      if (other.ReduceRule != 0) {
        ReduceRule = other.ReduceRule;
      }
      if (other.PayLockType != 0) {
        PayLockType = other.PayLockType;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            CallBackId = input.ReadInt32();
            break;
          }
          case 16: {
            RpcType = input.ReadInt32();
            break;
          }
          case 24: {
            Reason = input.ReadInt32();
            break;
          }
          case 32: {
            Subreason = input.ReadInt32();
            break;
          }
          case 40: {
            ConsumeMoneyType = input.ReadInt32();
            break;
          }
          case 48: {
            ConsumeDiamond = input.ReadInt32();
            break;
          }
          case 58: {
            // Each occurrence of tag 58 in the input appends one parsed PayGoodBrief.
            addItems_.AddEntriesFrom(input, _repeated_addItems_codec);
            break;
          }
          case 66: {
            delItems_.AddEntriesFrom(input, _repeated_delItems_codec);
            break;
          }
          case 72: {
            // The read int is cast straight to ErrorCode, so a number with no named member is kept
            // as it is rather than rejected.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 80: {
            GuildId = input.ReadInt64();
            break;
          }
          case 88: {
            CrystalId = input.ReadInt32();
            break;
          }
          case 98: {
            // An existing instance is reused, so a second field-12 entry merges into the first
            // instead of replacing it.
            if (bibInfo_ == null) {
              bibInfo_ = new global::TALNEVEX.PayBibBrief();
            }
            input.ReadMessage(bibInfo_);
            break;
          }
          case 104: {
            AskGsUseItemUuid = input.ReadUInt64();
            break;
          }
          case 112: {
            AskGsUseItemIndex = input.ReadUInt32();
            break;
          }
          case 122: {
            if (redEnvelopeArg_ == null) {
              redEnvelopeArg_ = new global::TALNEVEX.SendGuildRedEnvelopeArg();
            }
            input.ReadMessage(redEnvelopeArg_);
            break;
          }
          case 130: {
            // The case is 130 even though the tag spans two bytes on the wire, because ReadTag
            // returns the decoded tag value.
            intParamList_.AddEntriesFrom(input, _repeated_intParamList_codec);
            break;
          }
          case 136: {
            // ReadTag has already decoded the two bytes 136, 1 into the single value 136, so the
            // case label uses the full tag.
            ReduceRule = input.ReadInt32();
            break;
          }
          case 144: {
            PayLockType = input.ReadInt32();
            break;
          }
        }
      }
    }
    /// <summary>
    /// A single static parser builds empty instances and fills them through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<PayCallBackParam> _parser = new pb::MessageParser<PayCallBackParam>(() => new PayCallBackParam());
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<PayCallBackParam> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // Index 48 is this message's position in the message list of the shared descriptor, so
      // reordering that list would change what this returns.
      get { return global::TALNEVEX.PbcPayReflection.Descriptor.MessageTypes[48]; }
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    }

    /// <summary>
    /// Holds only a call type and a result code, under the same rules as PayCallBackParam. With
    /// RpcType at 0 and Result at ErrSuccess it serializes to zero bytes.
    /// </summary>
    public sealed class PayMoneySuccessData : pb::IMessage<PayMoneySuccessData> {
    [global::System.Diagnostics.DebuggerNonUserCode]
    public PayMoneySuccessData() {
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    public PayMoneySuccessData(PayMoneySuccessData other) : this() {
      rpcType_ = other.rpcType_;
      result_ = other.result_;
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    public PayMoneySuccessData Clone() {
      return new PayMoneySuccessData(this);
    }
    public const int RpcTypeFieldNumber = 1;
    private int rpcType_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int RpcType {
      get { return rpcType_; }
      set {
        rpcType_ = value;
      }
    }
    public const int ResultFieldNumber = 2;
    /// <summary>
    /// ErrSuccess is the default, so a successful result adds nothing to the wire form or the hash.
    /// </summary>
    private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::TALNEVEX.ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as PayMoneySuccessData);
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(PayMoneySuccessData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RpcType != other.RpcType) return false;
      if (Result != other.Result) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      // For example, RpcType = 3 with Result left at ErrSuccess gives 1 ^ 3 = 2.
      int hash = 1;
      if (RpcType != 0) hash ^= RpcType.GetHashCode();
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RpcType != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(RpcType);
      }
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(16);
        output.WriteEnum((int) Result);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (RpcType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RpcType);
      }
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(PayMoneySuccessData other) {
      if (other == null) {
        return;
      }
      // A zero RpcType or an ErrSuccess result from the other message leaves this message's
      // current values untouched.
      if (other.RpcType != 0) {
        RpcType = other.RpcType;
      }
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            RpcType = input.ReadInt32();
            break;
          }
          case 16: {
            // Writes the backing field directly with an unchecked cast, the same as
            // PayCallBackParam does for its result.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
        }
      }
    }
    private static readonly pb::MessageParser<PayMoneySuccessData> _parser = new pb::MessageParser<PayMoneySuccessData>(() => new PayMoneySuccessData());
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<PayMoneySuccessData> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // Index 49 is the next slot after PayCallBackParam in the shared descriptor's message list.
      get { return global::TALNEVEX.PbcPayReflection.Descriptor.MessageTypes[49]; }
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    }

    /// <summary>
    /// Carried as field 12 (BibInfo) of PayCallBackParam, which is written only when that field is
    /// non-null. Every field here is unset at its zero or false default.
    /// </summary>
    public sealed class PayBibBrief : pb::IMessage<PayBibBrief> {
    [global::System.Diagnostics.DebuggerNonUserCode]
    public PayBibBrief() {
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    public PayBibBrief(PayBibBrief other) : this() {
      bibPrice_ = other.bibPrice_;
      bibItemUid_ = other.bibItemUid_;
      isAutoBib_ = other.isAutoBib_;
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    public PayBibBrief Clone() {
      return new PayBibBrief(this);
    }
    public const int BibPriceFieldNumber = 1;
    private uint bibPrice_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public uint BibPrice {
      get { return bibPrice_; }
      set {
        bibPrice_ = value;
      }
    }
    public const int BibItemUidFieldNumber = 2;
    /// <summary>
    /// Unsigned 64-bit value written as a varint, so large values take up to ten bytes.
    /// </summary>
    private ulong bibItemUid_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public ulong BibItemUid {
      get { return bibItemUid_; }
      set {
        bibItemUid_ = value;
      }
    }
    public const int IsAutoBibFieldNumber = 3;
    /// <summary>
    /// False counts as unset, so only true is ever written.
    /// </summary>
    private bool isAutoBib_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool IsAutoBib {
      get { return isAutoBib_; }
      set {
        isAutoBib_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as PayBibBrief);
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(PayBibBrief other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BibPrice != other.BibPrice) return false;
      if (BibItemUid != other.BibItemUid) return false;
      if (IsAutoBib != other.IsAutoBib) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      if (BibPrice != 0) hash ^= BibPrice.GetHashCode();
      if (BibItemUid != 0UL) hash ^= BibItemUid.GetHashCode();
      // Boolean true hashes to 1, so a message with only IsAutoBib set gets 1 ^ 1 = 0.
      if (IsAutoBib != false) hash ^= IsAutoBib.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8, 16 and 24 are fields 1, 2 and 3 as varints, written in that order.
      if (BibPrice != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(BibPrice);
      }
      if (BibItemUid != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt64(BibItemUid);
      }
      if (IsAutoBib != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsAutoBib);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (BibPrice != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(BibPrice);
      }
      if (BibItemUid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(BibItemUid);
      }
      if (IsAutoBib != false) {
        // A bool is always a one-byte varint, so a set flag costs exactly a one-byte tag plus one
        // value byte.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(PayBibBrief other) {
      if (other == null) {
        return;
      }
      // Overwrites only with non-default values, so merging a message whose IsAutoBib is false
      // cannot reset a true flag here.
      if (other.BibPrice != 0) {
        BibPrice = other.BibPrice;
      }
      if (other.BibItemUid != 0UL) {
        BibItemUid = other.BibItemUid;
      }
      if (other.IsAutoBib != false) {
        IsAutoBib = other.IsAutoBib;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops to the end of the input, and unknown tags are skipped, so input that adds further
      // fields still parses the three known ones.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            BibPrice = input.ReadUInt32();
            break;
          }
          case 16: {
            BibItemUid = input.ReadUInt64();
            break;
          }
          case 24: {
            IsAutoBib = input.ReadBool();
            break;
          }
        }
      }
    }
    private static readonly pb::MessageParser<PayBibBrief> _parser = new pb::MessageParser<PayBibBrief>(() => new PayBibBrief());
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<PayBibBrief> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // Index 50 follows PayMoneySuccessData in the shared descriptor's message list.
      get { return global::TALNEVEX.PbcPayReflection.Descriptor.MessageTypes[50]; }
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    }

}
#endregion


#pragma warning restore 1591, 0612, 0618, 3021
