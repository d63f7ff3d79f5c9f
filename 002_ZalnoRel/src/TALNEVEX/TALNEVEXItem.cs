/*
 * Six protobuf message classes convert between objects and the protobuf wire format through
 * Google.Protobuf's coded streams: one holds a list of ItemCountInfo entries plus a flag, one has
 * no fields, one holds a list of PBint32 messages, two pair a payload with an ErrorCode, and one
 * is a flat record of six scalars. They share one pattern: a static MessageParser creates an empty
 * instance and MergeFrom(CodedInputStream) fills it tag by tag. WriteTo emits fields in
 * field-number order and skips any field still at its default, and CalculateSize must predict
 * exactly the bytes WriteTo produces. ItemDemandSyncInfo is also nested in one response, whose
 * copy, merge and parse paths delegate to its Clone and MergeFrom.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX
{
  /// <summary>
  /// Holds a list of ItemCountInfo under field 1 and a flag under field 2, and is also nested as
  /// field 1 of ItemDemandSyncGetFromTrRes, whose merge and parse paths call this class's
  /// MergeFrom.
  /// </summary>
  public sealed class ItemDemandSyncInfo : pb::IMessage<ItemDemandSyncInfo> {
    /// <summary>
    /// The factory yields an empty instance that parsing then fills through
    /// MergeFrom(CodedInputStream), so every parsed message starts from default values and only
    /// fields present in the input change.
    /// </summary>
    private static readonly pb::MessageParser<ItemDemandSyncInfo> _parser = new pb::MessageParser<ItemDemandSyncInfo>(() => new ItemDemandSyncInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ItemDemandSyncInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // The index selects this message from the message types of PbcItemReflection's file
      // descriptor and must match its position there, or reflection and JSON formatting would
      // describe the wrong type.
      get { return global::TALNEVEX.PbcItemReflection.Descriptor.MessageTypes[136]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited), computed as (1 &lt;&lt; 3) | 2. Each
    /// element is written as its own tag, length and body, and parsing with this codec expects that
    /// same tag.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.ItemCountInfo> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.ItemCountInfo.Parser);
    /// <summary>
    /// Readonly and never null, so callers edit the list through Items rather than replacing it.
    /// The copy constructor may still assign it, since readonly fields can be set in constructors.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.ItemCountInfo> items_ = new pbc::RepeatedField<global::TALNEVEX.ItemCountInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ItemDemandSyncInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ItemDemandSyncInfo(ItemDemandSyncInfo other) : this() {
      // Clone gives the copy its own list, so adding to or removing from one instance's Items
      // leaves the other's count unchanged.
      items_ = other.items_.Clone();
      isOverlay_ = other.isOverlay_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ItemDemandSyncInfo Clone() {
      return new ItemDemandSyncInfo(this);
    }

    public const int ItemsFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.ItemCountInfo> Items {
      get { return items_; }
    }

    public const int IsOverlayFieldNumber = 2;
    private bool isOverlay_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsOverlay {
      get { return isOverlay_; }
      set {
        isOverlay_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as ItemDemandSyncInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ItemDemandSyncInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares counts and then elements pairwise in order, so the same
      // items in a different order make the messages unequal.
      if(!items_.Equals(other.items_)) return false;
      if (IsOverlay != other.IsOverlay) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default values, so a false flag contributes nothing,
      // matching WriteTo, which also omits it.
      int hash = 1;
      hash ^= items_.GetHashCode();
      if (IsOverlay != false) hash ^= IsOverlay.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Items go first, then the flag, in field-number order. An empty list writes no bytes at
      // all.
      items_.WriteTo(output, _repeated_items_codec);
      // False is treated as the default and omitted. A reader that sees no tag 16 leaves IsOverlay
      // false, so the round trip gives the same value.
      if (IsOverlay != false) {
        // 16 is field 2 with wire type 0 (varint): (2 << 3) | 0.
        output.WriteRawTag(16);
        output.WriteBool(IsOverlay);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      if (IsOverlay != false) {
        // One byte for tag 16 and one for the bool varint, which is a single byte for true. This
        // must equal what WriteTo emits for the flag.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ItemDemandSyncInfo other) {
      if (other == null) {
        return;
      }
      // Appends rather than replaces: merging a message with 2 items into one with 3 leaves 5, in
      // that order.
      items_.Add(other.items_);
      // A false in other cannot clear a true here. With this.IsOverlay true and other.IsOverlay
      // false, the result stays true.
      if (other.IsOverlay != false) {
        IsOverlay = other.IsOverlay;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop. A nested message is therefore read only up to its own length.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are consumed and dropped. This includes a known field number arriving
            // with a different wire type. They are not kept, so WriteTo will not write them back.
            input.SkipLastField();
            break;
          case 10: {
            // Reads one element for each occurrence of tag 10 and appends it. Repeated occurrences
            // accumulate in arrival order.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
          case 16: {
            // A later tag 16 overwrites an earlier one, so the last value in the stream wins.
            IsOverlay = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries no fields. Every instance serializes to zero bytes, any two non-null instances are
  /// equal, and the hash is always 1.
  /// </summary>
  public sealed class ItemDemandSyncGetFromTrArg : pb::IMessage<ItemDemandSyncGetFromTrArg> {
    private static readonly pb::MessageParser<ItemDemandSyncGetFromTrArg> _parser = new pb::MessageParser<ItemDemandSyncGetFromTrArg>(() => new ItemDemandSyncGetFromTrArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ItemDemandSyncGetFromTrArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcItemReflection.Descriptor.MessageTypes[137]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ItemDemandSyncGetFromTrArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ItemDemandSyncGetFromTrArg(ItemDemandSyncGetFromTrArg other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ItemDemandSyncGetFromTrArg Clone() {
      return new ItemDemandSyncGetFromTrArg(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as ItemDemandSyncGetFromTrArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ItemDemandSyncGetFromTrArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields to compare, reaching here means both are non-null and therefore equal.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing. Zero bytes is the complete encoding of this message.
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
    public void MergeFrom(ItemDemandSyncGetFromTrArg other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Every tag is unknown to this type, so the loop skips all input. A payload carrying
            // any fields is accepted and those fields are discarded without error.
            input.SkipLastField();
            break;
        }
      }
    }

  }

  /// <summary>
  /// Pairs an optional ItemDemandSyncInfo in field 1 with an ErrorCode in field 2. A null
  /// ItemDemand means the field is absent, which differs from an empty one in Equals, hashing and
  /// output.
  /// </summary>
  public sealed class ItemDemandSyncGetFromTrRes : pb::IMessage<ItemDemandSyncGetFromTrRes> {
    private static readonly pb::MessageParser<ItemDemandSyncGetFromTrRes> _parser = new pb::MessageParser<ItemDemandSyncGetFromTrRes>(() => new ItemDemandSyncGetFromTrRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ItemDemandSyncGetFromTrRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcItemReflection.Descriptor.MessageTypes[138]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ItemDemandSyncGetFromTrRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ItemDemandSyncGetFromTrRes(ItemDemandSyncGetFromTrRes other) : this() {
      // Null stays null. Otherwise the nested message is copied through ItemDemandSyncInfo.Clone,
      // so later changes to one response's ItemDemand list do not reach the other.
      ItemDemand = other.itemDemand_ != null ? other.ItemDemand.Clone() : null;
      errorCode_ = other.errorCode_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ItemDemandSyncGetFromTrRes Clone() {
      return new ItemDemandSyncGetFromTrRes(this);
    }

    public const int ItemDemandFieldNumber = 1;
    private global::TALNEVEX.ItemDemandSyncInfo itemDemand_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.ItemDemandSyncInfo ItemDemand {
      get { return itemDemand_; }
      set {
        itemDemand_ = value;
      }
    }

    public const int ErrorCodeFieldNumber = 2;
    /// <summary>
    /// ErrSuccess is treated as the default. It is never written, and a parsed response without
    /// field 2 reports ErrSuccess.
    /// </summary>
    private global::TALNEVEX.ErrorCode errorCode_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.ErrorCode ErrorCode {
      get { return errorCode_; }
      set {
        errorCode_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as ItemDemandSyncGetFromTrRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ItemDemandSyncGetFromTrRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and null against non-null as unequal. Otherwise it
      // defers to ItemDemandSyncInfo.Equals.
      if (!object.Equals(ItemDemand, other.ItemDemand)) return false;
      if (ErrorCode != other.ErrorCode) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (itemDemand_ != null) hash ^= ItemDemand.GetHashCode();
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= ErrorCode.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Presence, not content, decides here. A non-null but empty ItemDemand still writes tag 10
      // and a zero length, two bytes, so the reader gets back a non-null empty ItemDemand.
      if (itemDemand_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(ItemDemand);
      }
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(16);
        // The enum goes out as its int value, encoded as a varint.
        output.WriteEnum((int) ErrorCode);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (itemDemand_ != null) {
        // Adds 1 for tag 10 plus ComputeMessageSize, which counts the length prefix and the body.
        // For an ItemDemand with IsOverlay true and no items, that is 1 + (1 + 2) = 4 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ItemDemand);
      }
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        // The tag byte plus the varint length of the enum's int value.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ErrorCode);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ItemDemandSyncGetFromTrRes other) {
      if (other == null) {
        return;
      }
      // Merges into the existing nested message instead of replacing it, creating one first if
      // absent. Items from both are appended, and a true flag from either survives.
      if (other.itemDemand_ != null) {
        if (itemDemand_ == null) {
          itemDemand_ = new global::TALNEVEX.ItemDemandSyncInfo();
        }
        ItemDemand.MergeFrom(other.ItemDemand);
      }
      if (other.ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        ErrorCode = other.ErrorCode;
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
            if (itemDemand_ == null) {
              itemDemand_ = new global::TALNEVEX.ItemDemandSyncInfo();
            }
            // ReadMessage merges into itemDemand_. If field 1 appears twice in the stream, the two
            // parts combine instead of the second replacing the first.
            input.ReadMessage(itemDemand_);
            break;
          }
          case 16: {
            // The cast keeps whatever number was read, including values that ErrorCode does not
            // name.
            errorCode_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds a list of PBint32 messages under field 1. Each entry is its own length-delimited message
  /// rather than a packed int, so every entry costs a tag, a length and the inner message.
  /// </summary>
  public sealed class RequestKillMonsterCountArg : pb::IMessage<RequestKillMonsterCountArg> {
    private static readonly pb::MessageParser<RequestKillMonsterCountArg> _parser = new pb::MessageParser<RequestKillMonsterCountArg>(() => new RequestKillMonsterCountArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<RequestKillMonsterCountArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcItemReflection.Descriptor.MessageTypes[139]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    private static readonly pb::FieldCodec<global::TALNEVEX.PBint32> _repeated_monsterIds_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.PBint32.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.PBint32> monsterIds_ = new pbc::RepeatedField<global::TALNEVEX.PBint32>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RequestKillMonsterCountArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RequestKillMonsterCountArg(RequestKillMonsterCountArg other) : this() {
      monsterIds_ = other.monsterIds_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RequestKillMonsterCountArg Clone() {
      return new RequestKillMonsterCountArg(this);
    }

    public const int MonsterIdsFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.PBint32> MonsterIds {
      get { return monsterIds_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as RequestKillMonsterCountArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(RequestKillMonsterCountArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!monsterIds_.Equals(other.monsterIds_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= monsterIds_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes no bytes, so an empty request serializes to nothing and parses back
      // as an empty list.
      monsterIds_.WriteTo(output, _repeated_monsterIds_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      size += monsterIds_.CalculateSize(_repeated_monsterIds_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(RequestKillMonsterCountArg other) {
      if (other == null) {
        return;
      }
      // Appends other's entries after this one's. Duplicates are kept.
      monsterIds_.Add(other.monsterIds_);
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
            monsterIds_.AddEntriesFrom(input, _repeated_monsterIds_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Pairs a list of MapInt32Int32 messages under field 1 with an ErrorCode under field 2. Entries
  /// are kept in arrival order and are never merged or deduplicated by this class.
  /// </summary>
  public sealed class RequestKillMonsterCountRes : pb::IMessage<RequestKillMonsterCountRes> {
    private static readonly pb::MessageParser<RequestKillMonsterCountRes> _parser = new pb::MessageParser<RequestKillMonsterCountRes>(() => new RequestKillMonsterCountRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<RequestKillMonsterCountRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcItemReflection.Descriptor.MessageTypes[140]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    private static readonly pb::FieldCodec<global::TALNEVEX.MapInt32Int32> _repeated_monsterIdCount_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.MapInt32Int32.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.MapInt32Int32> monsterIdCount_ = new pbc::RepeatedField<global::TALNEVEX.MapInt32Int32>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RequestKillMonsterCountRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RequestKillMonsterCountRes(RequestKillMonsterCountRes other) : this() {
      monsterIdCount_ = other.monsterIdCount_.Clone();
      error_ = other.error_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RequestKillMonsterCountRes Clone() {
      return new RequestKillMonsterCountRes(this);
    }

    public const int MonsterIdCountFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.MapInt32Int32> MonsterIdCount {
      get { return monsterIdCount_; }
    }

    public const int ErrorFieldNumber = 2;
    private global::TALNEVEX.ErrorCode error_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.ErrorCode Error {
      get { return error_; }
      set {
        error_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as RequestKillMonsterCountRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(RequestKillMonsterCountRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!monsterIdCount_.Equals(other.monsterIdCount_)) return false;
      if (Error != other.Error) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= monsterIdCount_.GetHashCode();
      // An Error of ErrSuccess adds nothing to the hash, matching WriteTo, which omits it.
      if (Error != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Error.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Entries are written before the error, in field-number order.
      monsterIdCount_.WriteTo(output, _repeated_monsterIdCount_codec);
      if (Error != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(16);
        output.WriteEnum((int) Error);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      size += monsterIdCount_.CalculateSize(_repeated_monsterIdCount_codec);
      if (Error != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Error);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(RequestKillMonsterCountRes other) {
      if (other == null) {
        return;
      }
      // List entries append. Error takes other's value only when that value differs from
      // ErrSuccess, so merging a success response never clears an existing error.
      monsterIdCount_.Add(other.monsterIdCount_);
      if (other.Error != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Error = other.Error;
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
            monsterIdCount_.AddEntriesFrom(input, _repeated_monsterIdCount_codec);
            break;
          }
          case 16: {
            // Stores into the backing field directly. The Error setter does the same assignment,
            // so both paths behave alike.
            error_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// A flat record of six scalar fields numbered 1 to 6, all varint-encoded. Each field is written
  /// only when it differs from zero or false, so an all-default instance serializes to zero bytes.
  /// </summary>
  public sealed class OfflineItemPb : pb::IMessage<OfflineItemPb> {
    private static readonly pb::MessageParser<OfflineItemPb> _parser = new pb::MessageParser<OfflineItemPb>(() => new OfflineItemPb());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<OfflineItemPb> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcItemReflection.Descriptor.MessageTypes[141]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public OfflineItemPb() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public OfflineItemPb(OfflineItemPb other) : this() {
      // All six fields are value types, so copying them one by one yields a fully independent
      // instance.
      itemUid_ = other.itemUid_;
      itemId_ = other.itemId_;
      itemCount_ = other.itemCount_;
      isBind_ = other.isBind_;
      createTime_ = other.createTime_;
      uniqueId_ = other.uniqueId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public OfflineItemPb Clone() {
      return new OfflineItemPb(this);
    }

    public const int ItemUidFieldNumber = 1;
    private ulong itemUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong ItemUid {
      get { return itemUid_; }
      set {
        itemUid_ = value;
      }
    }

    public const int ItemIdFieldNumber = 2;
    private uint itemId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint ItemId {
      get { return itemId_; }
      set {
        itemId_ = value;
      }
    }

    public const int ItemCountFieldNumber = 3;
    /// <summary>
    /// Signed. Written with WriteInt64, so a negative ItemCount becomes a ten-byte varint rather
    /// than a zigzag-encoded one.
    /// </summary>
    private long itemCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long ItemCount {
      get { return itemCount_; }
      set {
        itemCount_ = value;
      }
    }

    public const int IsBindFieldNumber = 4;
    private bool isBind_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsBind {
      get { return isBind_; }
      set {
        isBind_ = value;
      }
    }

    public const int CreateTimeFieldNumber = 5;
    private ulong createTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong CreateTime {
      get { return createTime_; }
      set {
        createTime_ = value;
      }
    }

    public const int UniqueIdFieldNumber = 6;
    private ulong uniqueId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong UniqueId {
      get { return uniqueId_; }
      set {
        uniqueId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as OfflineItemPb);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(OfflineItemPb other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ItemUid != other.ItemUid) return false;
      if (ItemId != other.ItemId) return false;
      if (ItemCount != other.ItemCount) return false;
      if (IsBind != other.IsBind) return false;
      if (CreateTime != other.CreateTime) return false;
      if (UniqueId != other.UniqueId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // ItemUid, CreateTime and UniqueId are all ulong, so the same value in different fields
      // hashes alike. Equals still tells such instances apart field by field.
      if (ItemUid != 0ul) hash ^= ItemUid.GetHashCode();
      if (ItemId != 0) hash ^= ItemId.GetHashCode();
      if (ItemCount != 0L) hash ^= ItemCount.GetHashCode();
      if (IsBind != false) hash ^= IsBind.GetHashCode();
      if (CreateTime != 0ul) hash ^= CreateTime.GetHashCode();
      if (UniqueId != 0ul) hash ^= UniqueId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8, 16, 24, 32, 40 and 48 are fields 1 to 6 shifted left by three, each with wire type
      // 0 (varint).
      if (ItemUid != 0ul) {
        output.WriteRawTag(8);
        output.WriteUInt64(ItemUid);
      }
      if (ItemId != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(ItemId);
      }
      if (ItemCount != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(ItemCount);
      }
      if (IsBind != false) {
        output.WriteRawTag(32);
        output.WriteBool(IsBind);
      }
      if (CreateTime != 0ul) {
        output.WriteRawTag(40);
        output.WriteUInt64(CreateTime);
      }
      if (UniqueId != 0ul) {
        output.WriteRawTag(48);
        output.WriteUInt64(UniqueId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (ItemUid != 0ul) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ItemUid);
      }
      if (ItemId != 0) {
        // For example, ItemId 300 needs a two-byte varint, so this adds 1 + 2 = 3 bytes, while
        // ItemId 100 adds 1 + 1 = 2.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ItemId);
      }
      if (ItemCount != 0L) {
        // ComputeInt64Size returns 10 for any negative count, matching the bytes WriteInt64 emits.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ItemCount);
      }
      if (IsBind != false) {
        size += 1 + 1;
      }
      if (CreateTime != 0ul) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(CreateTime);
      }
      if (UniqueId != 0ul) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(UniqueId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(OfflineItemPb other) {
      if (other == null) {
        return;
      }
      // Scalars overwrite only when other's value is non-default, so a merge cannot reset a field
      // to zero or false. With ItemCount 5 here and 0 in other, ItemCount stays 5.
      if (other.ItemUid != 0ul) {
        ItemUid = other.ItemUid;
      }
      if (other.ItemId != 0) {
        ItemId = other.ItemId;
      }
      if (other.ItemCount != 0L) {
        ItemCount = other.ItemCount;
      }
      if (other.IsBind != false) {
        IsBind = other.IsBind;
      }
      if (other.CreateTime != 0ul) {
        CreateTime = other.CreateTime;
      }
      if (other.UniqueId != 0ul) {
        UniqueId = other.UniqueId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Fields may arrive in any order and may repeat. Each case assigns, so the last occurrence
      // of a tag wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped and lost, so re-serializing this instance drops them.
            input.SkipLastField();
            break;
          case 8: {
            ItemUid = input.ReadUInt64();
            break;
          }
          case 16: {
            ItemId = input.ReadUInt32();
            break;
          }
          case 24: {
            ItemCount = input.ReadInt64();
            break;
          }
          case 32: {
            IsBind = input.ReadBool();
            break;
          }
          case 40: {
            CreateTime = input.ReadUInt64();
            break;
          }
          case 48: {
            UniqueId = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

}
