/*
 * Defines protocol buffer messages for merchant shops, merchant events and mercenary equipment.
 * Each message can be cloned, compared, hashed, written to a CodedOutputStream, and parsed or
 * merged from a CodedInputStream. PbcMerchantReflection builds its file descriptor once, in its
 * static constructor, from an embedded base64 descriptor and three dependency descriptors, and
 * registers each message class with its parser and property names. Each message's static
 * Descriptor reads a file descriptor's MessageTypes at a fixed index, so that index must match the
 * position the type was registered at. Fields holding their default value (zero or null) are left
 * out of output, size, hash and merges.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX {

  /// <summary>
  /// Holder for reflection information generated from pbc_merchant.proto
  /// </summary>
  public static class PbcMerchantReflection {
    #region Descriptor
    /// <summary>File descriptor for pbc_merchant.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor; the runtime runs that constructor before Descriptor
    /// is first read, so callers never see this unset.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once per application domain. Reading the three dependency Descriptor properties in the
    /// argument list runs their own static constructors first, so imported message and enum types
    /// such as ErrorCode resolve when this descriptor is built.
    /// </summary>
    static PbcMerchantReflection() {
      // The literal is split into concatenated pieces only for length. The decoded bytes are a
      // serialized file descriptor that FromGeneratedCode parses, so the text must not be edited
      // by hand.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJwYmNfbWVyY2hhbnQucHJvdG8SBEtLU0caGGVudW1jX3VuY2xhc3NpZmll",
            "ZC5wcm90bxoQcGJjX2NvbW1vbi5wcm90bxoWcGJjX3VuY2xhc3NpZmllZC5w",
            "cm90byI6ChZNZXJjaGFudEdldFNob3BJbmZvQXJnEhAKCG5wY191dWlkGAEg",
            "ASgEEg4KBm5wY19pZBgCIAEoBSKyAQoWTWVyY2hhbnRHZXRTaG9wSW5mb1Jl",
            "cxIjCgplcnJvcl9jb2RlGAEgASgOMg8uS0tTRy5FcnJvckNvZGUSFAoMb3V0",
            "ZGF0ZV90aW1lGAIgASgFEi0KCWJ1eV9pdGVtcxgDIAMoCzIaLktLU0cuTWVy",
            "Y2hhbnRTaG9wSXRlbUluZm8SLgoKc2VsbF9pdGVtcxgEIAMoCzIaLktLU0cu",
            "TWVyY2hhbnRTaG9wSXRlbUluZm8ibwoUTWVyY2hhbnRTaG9wSXRlbUluZm8S",
            "EQoJaXRlbV91dWlkGAEgASgEEg8KB2l0ZW1faWQYAiABKA0SEgoKaXRlbV9j",
            "b3VudBgDIAEoBRINCgVwcmljZRgEIAEoBRIQCghldmVudF9pZBgFIAEoBSJg",
            "ChJNZXJjaGFudFNob3BCdXlBcmcSEAoIbnBjX3V1aWQYASABKAQSDgoGbnBj",
            "X2lkGAIgASgFEigKBGl0ZW0YAyABKAsyGi5LS1NHLk1lcmNoYW50U2hvcEl0",
            "ZW1JbmZvIjkKEk1lcmNoYW50U2hvcEJ1eVJlcxIjCgplcnJvcl9pbmZvGAEg",
            "ASgLMg8uS0tTRy5FcnJvckluZm8iYgoTTWVyY2hhbnRTaG9wU2VsbEFyZxIQ",
            "CghucGNfdXVpZBgBIAEoBBIOCgZucGNfaWQYAiABKAUSKQoFaXRlbXMYAyAD",
            "KAsyGi5LS1NHLk1lcmNoYW50U2hvcEl0ZW1JbmZvIjoKE01lcmNoYW50U2hv",
            "cFNlbGxSZXMSIwoKZXJyb3JfY29kZRgBIAEoDjIPLktLU0cuRXJyb3JDb2Rl",
            "IjsKF01lcmNoYW50Q2hlY2tOcGNJbmZvQXJnEhAKCG5wY191dWlkGAEgASgE",
            "Eg4KBm5wY19pZBgCIAEoBSI+ChdNZXJjaGFudENoZWNrTnBjSW5mb1JlcxIj",
            "CgplcnJvcl9jb2RlGAEgASgOMg8uS0tTRy5FcnJvckNvZGUiUgoYTWVyY2hh",
            "bnRVcGRhdGVOb3RpZnlJbmZvEg0KBXN0YXRlGAEgASgFEhIKCnN0YXJ0X3Rp",
            "bWUYAiABKAMSEwoLbW9uZXlfY291bnQYAyABKAUiGQoXTWVyY2hhbnRUYXNr",
            "Q29tcGxldGVBcmciPgoXTWVyY2hhbnRUYXNrQ29tcGxldGVSZXMSIwoKZXJy",
            "b3JfY29kZRgBIAEoDjIPLktLU0cuRXJyb3JDb2RlIhkKF01lcmNoYW50R2V0",
            "RXZlbnRJbmZvQXJnIqMBChdNZXJjaGFudEdldEV2ZW50SW5mb1JlcxIjCgpl",
            "cnJvcl9jb2RlGAEgASgOMg8uS0tTRy5FcnJvckNvZGUSFAoMb3V0ZGF0ZV90",
            "aW1lGAIgASgFEikKBmV2ZW50cxgDIAMoCzIZLktLU0cuTWVyY2hhbnRFdmVu",
            "dFBiSW5mbxIiCgtub3Rfb3duX25wYxgEIAMoCzINLktLU0cuUEJpbnQzMiIv",
            "ChNNZXJjaGFudEV2ZW50UGJJbmZvEgoKAmlkGAEgASgFEgwKBGFyZ3MYAiAB",
            "KAEiTAoWTWVyY2hhbnRFdmVudFByZUJ1eVJlcxIjCgplcnJvcl9jb2RlGAEg",
            "ASgOMg8uS0tTRy5FcnJvckNvZGUSDQoFcHJpY2UYAiABKAUiOgoWTWVyY2hh",
            "bnRFdmVudFByZUJ1eUFyZxIQCghucGNfdXVpZBgBIAEoBBIOCgZucGNfaWQY",
            "AiABKAUiRgoTTWVyY2hhbnRFdmVudEJ1eUFyZxIQCghucGNfdXVpZBgBIAEo",
            "BBIOCgZucGNfaWQYAiABKAUSDQoFcHJpY2UYAyABKAUiOgoTTWVyY2hhbnRF",
            "dmVudEJ1eVJlcxIjCgplcnJvcl9jb2RlGAEgASgOMg8uS0tTRy5FcnJvckNv",
            "ZGUiTAodTWVyY2hhbnRFdmVudFVwZGF0ZU5vdGlmeUluZm8SEAoIbnBjX2xp",
            "c3QYASADKAUSGQoRbmV4dF9yZWZyZXNoX3RpbWUYAiABKAMiHQobTWVyY2hh",
            "bnRFdmVudFN5bmNSZXF1ZXN0QXJnIm8KG01lcmNoYW50RXZlbnRTeW5jUmVx",
            "dWVzdFJlcxIjCgplcnJvcl9jb2RlGAEgASgOMg8uS0tTRy5FcnJvckNvZGUS",
            "EAoIbnBjX2xpc3QYAiADKAUSGQoRbmV4dF9yZWZyZXNoX3RpbWUYAyABKAMi",
            "wwEKGU1lcmNoYW50RXZlbnRTYXZlVG9EYkluZm8SGQoRbmV4dF9yZWZyZXNo",
            "X3RpbWUYASABKAMSKQoGZXZlbnRzGAIgAygLMhkuS0tTRy5NZXJjaGFudEV2",
            "ZW50UGJJbmZvEjAKCXJvbGVfbGlzdBgDIAMoCzIdLktLU0cuTWVyY2hhbnRF",
            "dmVudFJvbGVEYkluZm8SLgoIbnBjX2xpc3QYBCADKAsyHC5LS1NHLk1lcmNo",
            "YW50RXZlbnROcGNEYkluZm8iSgoXTWVyY2hhbnRFdmVudFJvbGVEYkluZm8S",
            "DwoHcm9sZV9pZBgBIAEoBBIOCgZucGNfaWQYAiABKAUSDgoGaXNfd2luGAMg",
            "ASgIIjgKFk1lcmNoYW50RXZlbnROcGNEYkluZm8SDgoGbnBjX2lkGAEgASgF",
            "Eg4KBmV2ZW50cxgCIAMoBUICSANiBnByb3RvMw=="));
      // FromGeneratedCode pairs the GeneratedClrTypeInfo entries with the descriptor's messages by
      // position, so this list order fixes the MessageTypes index each class uses;
      // MerchantGetShopInfoArg is first and reads index 0. Each property-name array must follow
      // the field order of its message. Messages without fields, such as MerchantTaskCompleteArg,
      // pass null instead of a name array.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::TALNEVEX.EnumcUnclassifiedReflection.Descriptor, global::TALNEVEX.PbcCommonReflection.Descriptor, global::TALNEVEX.PbcUnclassifiedReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MerchantGetShopInfoArg), global::TALNEVEX.MerchantGetShopInfoArg.Parser, new[]{ "NpcUuid", "NpcId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MerchantGetShopInfoRes), global::TALNEVEX.MerchantGetShopInfoRes.Parser, new[]{ "ErrorCode", "OutdateTime", "BuyItems", "SellItems" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MerchantShopItemInfo), global::TALNEVEX.MerchantShopItemInfo.Parser, new[]{ "ItemUuid", "ItemId", "ItemCount", "Price", "EventId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MerchantShopBuyArg), global::TALNEVEX.MerchantShopBuyArg.Parser, new[]{ "NpcUuid", "NpcId", "Item" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MerchantShopBuyRes), global::TALNEVEX.MerchantShopBuyRes.Parser, new[]{ "ErrorInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MerchantShopSellArg), global::TALNEVEX.MerchantShopSellArg.Parser, new[]{ "NpcUuid", "NpcId", "Items" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MerchantShopSellRes), global::TALNEVEX.MerchantShopSellRes.Parser, new[]{ "ErrorCode" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MerchantCheckNpcInfoArg), global::TALNEVEX.MerchantCheckNpcInfoArg.Parser, new[]{ "NpcUuid", "NpcId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MerchantCheckNpcInfoRes), global::TALNEVEX.MerchantCheckNpcInfoRes.Parser, new[]{ "ErrorCode" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MerchantUpdateNotifyInfo), global::TALNEVEX.MerchantUpdateNotifyInfo.Parser, new[]{ "State", "StartTime", "MoneyCount" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MerchantTaskCompleteArg), global::TALNEVEX.MerchantTaskCompleteArg.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MerchantTaskCompleteRes), global::TALNEVEX.MerchantTaskCompleteRes.Parser, new[]{ "ErrorCode" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MerchantGetEventInfoArg), global::TALNEVEX.MerchantGetEventInfoArg.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MerchantGetEventInfoRes), global::TALNEVEX.MerchantGetEventInfoRes.Parser, new[]{ "ErrorCode", "OutdateTime", "Events", "NotOwnNpc" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MerchantEventPbInfo), global::TALNEVEX.MerchantEventPbInfo.Parser, new[]{ "Id", "Args" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MerchantEventPreBuyRes), global::TALNEVEX.MerchantEventPreBuyRes.Parser, new[]{ "ErrorCode", "Price" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MerchantEventPreBuyArg), global::TALNEVEX.MerchantEventPreBuyArg.Parser, new[]{ "NpcUuid", "NpcId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MerchantEventBuyArg), global::TALNEVEX.MerchantEventBuyArg.Parser, new[]{ "NpcUuid", "NpcId", "Price" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MerchantEventBuyRes), global::TALNEVEX.MerchantEventBuyRes.Parser, new[]{ "ErrorCode" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MerchantEventUpdateNotifyInfo), global::TALNEVEX.MerchantEventUpdateNotifyInfo.Parser, new[]{ "NpcList", "NextRefreshTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MerchantEventSyncRequestArg), global::TALNEVEX.MerchantEventSyncRequestArg.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MerchantEventSyncRequestRes), global::TALNEVEX.MerchantEventSyncRequestRes.Parser, new[]{ "ErrorCode", "NpcList", "NextRefreshTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MerchantEventSaveToDbInfo), global::TALNEVEX.MerchantEventSaveToDbInfo.Parser, new[]{ "NextRefreshTime", "Events", "RoleList", "NpcList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MerchantEventRoleDbInfo), global::TALNEVEX.MerchantEventRoleDbInfo.Parser, new[]{ "RoleId", "NpcId", "IsWin" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MerchantEventNpcDbInfo), global::TALNEVEX.MerchantEventNpcDbInfo.Parser, new[]{ "NpcId", "Events" }, null, null, null)
          }));
    }
    #endregion
  }
  #region Messages
  /// <summary>
  /// Message pairing a nested MercenaryEquipInfo (field 1, length-delimited) with an int32
  /// mercenary id (field 2, varint). A null Equips and a zero MercenaryId both mean unset and are
  /// never written.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class MercenaryEquipsData : pb::IMessage<MercenaryEquipsData> {
    /// <summary>
    /// The factory gives the parser an empty instance, which it then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<MercenaryEquipsData> _parser = new pb::MessageParser<MercenaryEquipsData>(() => new MercenaryEquipsData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<MercenaryEquipsData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up entry 21 in PbcMercenaryReflection's descriptor, not PbcMerchantReflection's. The
      // index depends on that descriptor's message order.
      get { return global::TALNEVEX.PbcMercenaryReflection.Descriptor.MessageTypes[21]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MercenaryEquipsData() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MercenaryEquipsData(MercenaryEquipsData other) : this() {
      // Calls Clone on the nested message so the copy and the source do not share one Equips
      // instance; a null source field stays null.
      Equips = other.equips_ != null ? other.Equips.Clone() : null;
      mercenaryId_ = other.mercenaryId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MercenaryEquipsData Clone() {
      return new MercenaryEquipsData(this);
    }

    /// <summary>Field number for the "equips" field.</summary>
    public const int EquipsFieldNumber = 1;
    /// <summary>
    /// Null until set or read from input; both MergeFrom overloads create it on demand before
    /// merging into it.
    /// </summary>
    private global::TALNEVEX.MercenaryEquipInfo equips_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.MercenaryEquipInfo Equips {
      get { return equips_; }
      set {
        // No null check here: assigning null clears the field, which then drops out of equality,
        // hashing, size and output.
        equips_ = value;
      }
    }

    /// <summary>Field number for the "mercenary_id" field.</summary>
    public const int MercenaryIdFieldNumber = 2;
    private int mercenaryId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int MercenaryId {
      get { return mercenaryId_; }
      set {
        mercenaryId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as MercenaryEquipsData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(MercenaryEquipsData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two null Equips as equal and one null as unequal, then defers to
      // MercenaryEquipInfo's own Equals.
      if (!object.Equals(Equips, other.Equips)) return false;
      if (MercenaryId != other.MercenaryId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // The hash starts at 1 and XORs in only fields that are set, so a message with every field
      // at its default hashes to 1. Equal messages hash alike because Equals compares the same
      // fields.
      if (equips_ != null) hash ^= Equips.GetHashCode();
      if (MercenaryId != 0) hash ^= MercenaryId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (equips_ != null) {
        // Tag 10 is (field 1 << 3) | wire type 2 (length-delimited); WriteMessage then writes the
        // nested size followed by its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(Equips);
      }
      if (MercenaryId != 0) {
        // Tag 16 is (field 2 << 3) | wire type 0 (varint). A negative id is still written, as a
        // 10-byte varint.
        output.WriteRawTag(16);
        output.WriteInt32(MercenaryId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (equips_ != null) {
        // One byte for tag 10 plus the nested message's length prefix and body. Any change to
        // which fields WriteTo emits must be mirrored here, or buffers sized from this method will
        // not match the written bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Equips);
      }
      if (MercenaryId != 0) {
        // Example: MercenaryId 300 encodes as a 2-byte varint, so the field adds 1 + 2 = 3 bytes;
        // a negative id adds 1 + 10.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MercenaryId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(MercenaryEquipsData other) {
      if (other == null) {
        return;
      }
      // A set nested message is merged field by field into the existing one rather than replacing
      // it, so fields that other leaves unset keep their current values.
      if (other.equips_ != null) {
        if (equips_ == null) {
          equips_ = new global::TALNEVEX.MercenaryEquipInfo();
        }
        Equips.MergeFrom(other.Equips);
      }
      // A zero in other counts as unset, so merging can never reset MercenaryId back to 0.
      if (other.MercenaryId != 0) {
        MercenaryId = other.MercenaryId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; fields may arrive in any
      // order and more than once.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not kept, so data from newer field numbers is lost on a
            // parse-and-write round trip.
            input.SkipLastField();
            break;
          case 10: {
            if (equips_ == null) {
              equips_ = new global::TALNEVEX.MercenaryEquipInfo();
            }
            // A repeated field 1 in the input merges into the same instance instead of replacing
            // it, the standard rule for embedded messages.
            input.ReadMessage(equips_);
            break;
          }
          case 16: {
            // For scalars the last value read wins, so two occurrences of tag 16 leave the later
            // id.
            MercenaryId = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Request message naming a merchant NPC by a uint64 instance uuid (field 1) and an int32 id
  /// (field 2). Zero in either field means unset and is omitted from the wire.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class MerchantGetShopInfoArg : pb::IMessage<MerchantGetShopInfoArg> {
    private static readonly pb::MessageParser<MerchantGetShopInfoArg> _parser = new pb::MessageParser<MerchantGetShopInfoArg>(() => new MerchantGetShopInfoArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<MerchantGetShopInfoArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches the first GeneratedClrTypeInfo registered in PbcMerchantReflection's
      // static constructor.
      get { return global::TALNEVEX.PbcMerchantReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MerchantGetShopInfoArg() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MerchantGetShopInfoArg(MerchantGetShopInfoArg other) : this() {
      // Both fields are value types, so plain assignment gives a fully independent copy.
      npcUuid_ = other.npcUuid_;
      npcId_ = other.npcId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MerchantGetShopInfoArg Clone() {
      return new MerchantGetShopInfoArg(this);
    }

    /// <summary>Field number for the "npc_uuid" field.</summary>
    public const int NpcUuidFieldNumber = 1;
    /// <summary>
    /// Zero is the unset value; a real uuid of 0 cannot be told apart from an absent field.
    /// </summary>
    private ulong npcUuid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong NpcUuid {
      get { return npcUuid_; }
      set {
        npcUuid_ = value;
      }
    }

    /// <summary>Field number for the "npc_id" field.</summary>
    public const int NpcIdFieldNumber = 2;
    /// <summary>
    /// Signed, so negative ids are possible and take 10 bytes on the wire.
    /// </summary>
    private int npcId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int NpcId {
      get { return npcId_; }
      set {
        npcId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as MerchantGetShopInfoArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(MerchantGetShopInfoArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares only the two scalar fields; two messages whose fields are all zero compare equal.
      if (NpcUuid != other.NpcUuid) return false;
      if (NpcId != other.NpcId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Same scheme as the other messages: start at 1 and XOR in each nonzero field's hash.
      if (NpcUuid != 0UL) hash ^= NpcUuid.GetHashCode();
      if (NpcId != 0) hash ^= NpcId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (NpcUuid != 0UL) {
        // Tag 8 is (field 1 << 3) | varint. Example: a uuid of 1 writes the bytes 8, 1.
        output.WriteRawTag(8);
        output.WriteUInt64(NpcUuid);
      }
      if (NpcId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(NpcId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (NpcUuid != 0UL) {
        // ComputeUInt64Size gives 1 to 10 bytes depending on magnitude, for example 2 for 300,
        // plus 1 for the tag.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(NpcUuid);
      }
      if (NpcId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NpcId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(MerchantGetShopInfoArg other) {
      if (other == null) {
        return;
      }
      // Only nonzero values overwrite, so merging an empty message leaves this one unchanged.
      if (other.NpcUuid != 0UL) {
        NpcUuid = other.NpcUuid;
      }
      if (other.NpcId != 0) {
        NpcId = other.NpcId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Parses until the end of input. An untouched message returns from ReadTag with 0 at once,
      // so empty input yields both fields at zero.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Tag 8 reads field 1 as a varint; a field 1 sent with another wire type has a different
          // tag and falls to the default branch, where it is skipped.
          case 8: {
            NpcUuid = input.ReadUInt64();
            break;
          }
          case 16: {
            NpcId = input.ReadInt32();
            break;
          }
        }
      }
    }
  }
  #endregion
}
