/*
 * Defines six protobuf message classes in three Arg/Res pairs: EquipCompoundArg/Res,
 * GetItemByUidArg/Res and QueryItemByUidArg/Res. Each class encodes and decodes the protobuf wire
 * format itself. WriteTo emits fields in field-number order, CalculateSize must add up to exactly
 * the bytes WriteTo produces, and MergeFrom(CodedInputStream) reads tags until the stream reports
 * 0. Scalar and enum fields are left out of the output when they hold their default (0 or
 * ErrSuccess), so after a round trip a default-valued field cannot be told apart from an absent
 * one. Message-typed fields stay null until they are set or read, and both MergeFrom overloads
 * create them on demand before merging into them.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;

namespace TALNEVEX {

  #region Messages
  /// <summary>
  /// Carries only a repeated list of ItemUidPair messages in field 1. With no scalar fields, an
  /// instance with an empty list serializes to zero bytes.
  /// </summary>
  public sealed class EquipCompoundArg : pb::IMessage<EquipCompoundArg> {
    /// <summary>
    /// Shared parser whose factory creates a fresh empty instance for each parse; the parser then
    /// fills that instance from the input.
    /// </summary>
    private static readonly pb::MessageParser<EquipCompoundArg> _parser = new pb::MessageParser<EquipCompoundArg>(() => new EquipCompoundArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EquipCompoundArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::Reflection.MessageDescriptor Descriptor {
      // Looks up this message's descriptor by its position, 72, in
      // PbcItemReflection.Descriptor.MessageTypes. If the message order there changes, reflection
      // and JSON formatting would bind to the wrong descriptor.
      get { return PbcItemReflection.Descriptor.MessageTypes[72]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EquipCompoundArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EquipCompoundArg(EquipCompoundArg other) : this() {
      // Cloning a RepeatedField whose elements are messages clones each element, so the copy and
      // the original do not share ItemUidPair instances.
      uidItems_ = other.uidItems_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EquipCompoundArg Clone() {
      return new EquipCompoundArg(this);
    }

    public const int UidItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2, meaning field number 1 with wire type 2 (length-delimited).
    /// Each element is therefore written as a tag, then a length, then the element's bytes.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.ItemUidPair> _repeated_uidItems_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.ItemUidPair.Parser);
    /// <summary>
    /// The list is readonly and never null. Callers change its contents through UidItems, which is
    /// why the property has no setter.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.ItemUidPair> uidItems_ = new pbc::RepeatedField<global::TALNEVEX.ItemUidPair>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.ItemUidPair> UidItems {
      get { return uidItems_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast yields null for any other type, and the typed overload treats null as unequal.
      return Equals(other as EquipCompoundArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EquipCompoundArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares counts and then elements in order, so the same pairs in a
      // different order make two messages unequal.
      if(!uidItems_.Equals(other.uidItems_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The seed 1 XORed with the list's element-based hash gives equal messages equal hashes.
      hash ^= uidItems_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON through its descriptor, so ToString depends on the descriptor
      // index being right.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes one tag-length-value record per element; an empty list writes nothing.
      uidItems_.WriteTo(output, _repeated_uidItems_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Must agree with WriteTo byte for byte. For example, two pairs that each serialize to 12
      // bytes give 2 × (1 tag byte + 1 length byte + 12) = 28.
      size += uidItems_.CalculateSize(_repeated_uidItems_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EquipCompoundArg other) {
      if (other == null) {
        return;
      }
      // Appends rather than replaces, as protobuf requires for repeated fields: merging a message
      // holding 2 pairs into one holding 3 leaves 5.
      uidItems_.Add(other.uidItems_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the stream, or at the end of the current length-limited
      // nested message, and that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped rather than rejected, so input carrying extra fields still
            // parses. The skipped fields are dropped and are not written out again by WriteTo.
            input.SkipLastField();
            break;
          case 10: {
            // Each occurrence of tag 10 appends its entries, so elements accumulate in the order
            // they arrive.
            uidItems_.AddEntriesFrom(input, _repeated_uidItems_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds one optional ErrorInfo message in field 1; null means the field is absent and nothing is
  /// written for it.
  /// </summary>
  public sealed class EquipCompoundRes : pb::IMessage<EquipCompoundRes> {
    private static readonly pb::MessageParser<EquipCompoundRes> _parser = new pb::MessageParser<EquipCompoundRes>(() => new EquipCompoundRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EquipCompoundRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::Reflection.MessageDescriptor Descriptor {
      // Index 73 in the same descriptor list as the other messages here; it must follow that
      // list's order.
      get { return PbcItemReflection.Descriptor.MessageTypes[73]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EquipCompoundRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EquipCompoundRes(EquipCompoundRes other) : this() {
      // Clones Result when it is present so the copy does not share the original's ErrorInfo; a
      // null Result stays null.
      Result = other.result_ != null ? other.Result.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EquipCompoundRes Clone() {
      return new EquipCompoundRes(this);
    }

    public const int ResultFieldNumber = 1;
    private global::TALNEVEX.ErrorInfo result_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ErrorInfo Result {
      get { return result_; }
      set {
        // Accepts null, which clears the field so that WriteTo and CalculateSize then leave it
        // out.
        result_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as EquipCompoundRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EquipCompoundRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and one null as unequal; otherwise it defers to
      // ErrorInfo's own Equals.
      if (!object.Equals(Result, other.Result)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A null Result leaves the hash at its seed of 1.
      if (result_ != null) hash ^= Result.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (result_ != null) {
        // Tag 10 is field 1 with the length-delimited wire type. WriteMessage puts the nested
        // message's length before its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(Result);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (result_ != null) {
        // Adds one tag byte plus the nested message size including its length prefix, matching
        // what WriteTo writes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Result);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EquipCompoundRes other) {
      if (other == null) {
        return;
      }
      // A present Result in other is merged field by field into this one rather than replacing it,
      // and an empty ErrorInfo is created first if this one is null. A null Result in other
      // changes nothing.
      if (other.result_ != null) {
        if (result_ == null) {
          result_ = new global::TALNEVEX.ErrorInfo();
        }
        Result.MergeFrom(other.Result);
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
            // If tag 10 appears more than once, each occurrence merges into the same ErrorInfo,
            // following protobuf's rule for embedded messages.
            if (result_ == null) {
              result_ = new global::TALNEVEX.ErrorInfo();
            }
            input.ReadMessage(result_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds one unsigned 64-bit ItemUid in field 1. The default, 0, is never written.
  /// </summary>
  public sealed class GetItemByUidArg : pb::IMessage<GetItemByUidArg> {
    private static readonly pb::MessageParser<GetItemByUidArg> _parser = new pb::MessageParser<GetItemByUidArg>(() => new GetItemByUidArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetItemByUidArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::Reflection.MessageDescriptor Descriptor {
      get { return PbcItemReflection.Descriptor.MessageTypes[74]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetItemByUidArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetItemByUidArg(GetItemByUidArg other) : this() {
      // A plain value copy is enough because the only field is a scalar.
      itemUid_ = other.itemUid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetItemByUidArg Clone() {
      return new GetItemByUidArg(this);
    }

    public const int ItemUidFieldNumber = 1;
    private ulong itemUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong ItemUid {
      get { return itemUid_; }
      set {
        itemUid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetItemByUidArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetItemByUidArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ItemUid != other.ItemUid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A zero ItemUid adds nothing, so a default instance hashes to 1.
      if (ItemUid != 0UL) hash ^= ItemUid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Because 0 is skipped, an instance with ItemUid 0 serializes to no bytes and parses back as
      // 0.
      if (ItemUid != 0UL) {
        // Tag 8 is (1 << 3) | 0, meaning field 1 with the varint wire type.
        output.WriteRawTag(8);
        output.WriteUInt64(ItemUid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ItemUid != 0UL) {
        // For example, ItemUid 300 takes 2 varint bytes, so the size is 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ItemUid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetItemByUidArg other) {
      if (other == null) {
        return;
      }
      // Only a nonzero value overwrites, so a merge can never reset a set ItemUid back to 0.
      if (other.ItemUid != 0UL) {
        ItemUid = other.ItemUid;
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
            // A repeated tag 8 overwrites the earlier value, so the last one in the stream wins.
            ItemUid = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds an ErrorCode in field 1, an Item in field 2 and a Ro_Item in field 3. Either message
  /// field may be null independently of the other.
  /// </summary>
  public sealed class GetItemByUidRes : pb::IMessage<GetItemByUidRes> {
    private static readonly pb::MessageParser<GetItemByUidRes> _parser = new pb::MessageParser<GetItemByUidRes>(() => new GetItemByUidRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetItemByUidRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::Reflection.MessageDescriptor Descriptor {
      get { return PbcItemReflection.Descriptor.MessageTypes[75]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetItemByUidRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetItemByUidRes(GetItemByUidRes other) : this() {
      // The enum is copied by value, while the two message fields below are cloned so that the
      // copy owns its own instances.
      result_ = other.result_;
      ItemContent = other.itemContent_ != null ? other.ItemContent.Clone() : null;
      RoItemContent = other.roItemContent_ != null ? other.RoItemContent.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetItemByUidRes Clone() {
      return new GetItemByUidRes(this);
    }

    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Starts at ErrSuccess, the value this class treats as default and leaves out of the wire
    /// output.
    /// </summary>
    private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    public const int ItemContentFieldNumber = 2;
    private global::TALNEVEX.Item itemContent_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.Item ItemContent {
      get { return itemContent_; }
      set {
        itemContent_ = value;
      }
    }

    public const int RoItemContentFieldNumber = 3;
    private global::TALNEVEX.Ro_Item roItemContent_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.Ro_Item RoItemContent {
      get { return roItemContent_; }
      set {
        roItemContent_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetItemByUidRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetItemByUidRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (!object.Equals(ItemContent, other.ItemContent)) return false;
      if (!object.Equals(RoItemContent, other.RoItemContent)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only a non-ErrSuccess Result and non-null messages contribute, so a default instance
      // hashes to 1.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      if (itemContent_ != null) hash ^= ItemContent.GetHashCode();
      if (roItemContent_ != null) hash ^= RoItemContent.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        // Tag 8 is field 1 as a varint; the enum is written as its integer value.
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
      if (itemContent_ != null) {
        // Tag 18 is (2 << 3) | 2, meaning field 2 length-delimited.
        output.WriteRawTag(18);
        output.WriteMessage(ItemContent);
      }
      if (roItemContent_ != null) {
        // Tag 26 is (3 << 3) | 2, meaning field 3 length-delimited.
        output.WriteRawTag(26);
        output.WriteMessage(RoItemContent);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        // Enum values are sized as int32 varints, so a small non-negative code such as 5 adds 1 +
        // 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (itemContent_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ItemContent);
      }
      if (roItemContent_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RoItemContent);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetItemByUidRes other) {
      if (other == null) {
        return;
      }
      // Only a non-ErrSuccess Result overwrites, so merging in a default-valued response cannot
      // clear an error already held here.
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
      }
      if (other.itemContent_ != null) {
        if (itemContent_ == null) {
          itemContent_ = new global::TALNEVEX.Item();
        }
        // Merges into the existing Item rather than replacing it; fields set here but not in other
        // survive.
        ItemContent.MergeFrom(other.ItemContent);
      }
      if (other.roItemContent_ != null) {
        if (roItemContent_ == null) {
          roItemContent_ = new global::TALNEVEX.Ro_Item();
        }
        RoItemContent.MergeFrom(other.RoItemContent);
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
            // Assigns the field directly. An integer that is not a named ErrorCode member is still
            // stored as that cast value rather than rejected.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 18: {
            // Lazily creates the Item so that repeated occurrences of tag 18 merge into one
            // instance.
            if (itemContent_ == null) {
              itemContent_ = new global::TALNEVEX.Item();
            }
            input.ReadMessage(itemContent_);
            break;
          }
          case 26: {
            // Same on-demand creation for field 3; repeated tag 26 occurrences merge into one
            // Ro_Item.
            if (roItemContent_ == null) {
              roItemContent_ = new global::TALNEVEX.Ro_Item();
            }
            input.ReadMessage(roItemContent_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds two unsigned scalars: ItemUid (64-bit) in field 1 and DelayRpc (32-bit) in field 2, each
  /// left out of the output when it is 0.
  /// </summary>
  public sealed class QueryItemByUidArg : pb::IMessage<QueryItemByUidArg> {
    private static readonly pb::MessageParser<QueryItemByUidArg> _parser = new pb::MessageParser<QueryItemByUidArg>(() => new QueryItemByUidArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<QueryItemByUidArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::Reflection.MessageDescriptor Descriptor {
      get { return PbcItemReflection.Descriptor.MessageTypes[76]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public QueryItemByUidArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public QueryItemByUidArg(QueryItemByUidArg other) : this() {
      itemUid_ = other.itemUid_;
      // Both fields are value types, so copying them field by field gives a fully independent
      // instance.
      delayRpc_ = other.delayRpc_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public QueryItemByUidArg Clone() {
      return new QueryItemByUidArg(this);
    }

    public const int ItemUidFieldNumber = 1;
    private ulong itemUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong ItemUid {
      get { return itemUid_; }
      set {
        itemUid_ = value;
      }
    }

    public const int DelayRpcFieldNumber = 2;
    private uint delayRpc_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint DelayRpc {
      get { return delayRpc_; }
      set {
        delayRpc_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as QueryItemByUidArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(QueryItemByUidArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ItemUid != other.ItemUid) return false;
      if (DelayRpc != other.DelayRpc) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ItemUid != 0UL) hash ^= ItemUid.GetHashCode();
      // Each zero field is skipped, so a default instance hashes to 1, and two instances that
      // differ only in DelayRpc usually hash differently.
      if (DelayRpc != 0) hash ^= DelayRpc.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ItemUid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(ItemUid);
      }
      if (DelayRpc != 0) {
        // Tag 16 is (2 << 3) | 0, meaning field 2 as a varint.
        output.WriteRawTag(16);
        output.WriteUInt32(DelayRpc);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ItemUid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ItemUid);
      }
      if (DelayRpc != 0) {
        // For example, ItemUid 300 and DelayRpc 5 give (1 + 2) + (1 + 1) = 5 bytes in total.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DelayRpc);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(QueryItemByUidArg other) {
      if (other == null) {
        return;
      }
      if (other.ItemUid != 0UL) {
        ItemUid = other.ItemUid;
      }
      // As with ItemUid, a zero DelayRpc in other leaves the current value untouched.
      if (other.DelayRpc != 0) {
        DelayRpc = other.DelayRpc;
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
            ItemUid = input.ReadUInt64();
            break;
          }
          case 16: {
            // If a tag appears twice, the last value read replaces the earlier one.
            DelayRpc = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds an ErrorCode in field 1 and, unlike GetItemByUidRes, a Ro_Item rather than an Item in
  /// field 2; it has no field 3.
  /// </summary>
  public sealed class QueryItemByUidRes : pb::IMessage<QueryItemByUidRes> {
    private static readonly pb::MessageParser<QueryItemByUidRes> _parser = new pb::MessageParser<QueryItemByUidRes>(() => new QueryItemByUidRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<QueryItemByUidRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::Reflection.MessageDescriptor Descriptor {
      get { return PbcItemReflection.Descriptor.MessageTypes[77]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public QueryItemByUidRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public QueryItemByUidRes(QueryItemByUidRes other) : this() {
      result_ = other.result_;
      // Clones the Ro_Item when present so that later edits to either copy do not affect the
      // other.
      ItemContent = other.itemContent_ != null ? other.ItemContent.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public QueryItemByUidRes Clone() {
      return new QueryItemByUidRes(this);
    }

    public const int ResultFieldNumber = 1;
    private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    public const int ItemContentFieldNumber = 2;
    /// <summary>
    /// Despite the name ItemContent, this field's type is Ro_Item, and tag 18 decodes into that
    /// type.
    /// </summary>
    private global::TALNEVEX.Ro_Item itemContent_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.Ro_Item ItemContent {
      get { return itemContent_; }
      set {
        itemContent_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as QueryItemByUidRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(QueryItemByUidRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (!object.Equals(ItemContent, other.ItemContent)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Follows the same default-skipping rule as WriteTo, so a default instance hashes to 1.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      if (itemContent_ != null) hash ^= ItemContent.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
      if (itemContent_ != null) {
        // Tag 18 is field 2 length-delimited, written only when ItemContent is non-null.
        output.WriteRawTag(18);
        output.WriteMessage(ItemContent);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (itemContent_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ItemContent);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(QueryItemByUidRes other) {
      if (other == null) {
        return;
      }
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
      }
      if (other.itemContent_ != null) {
        if (itemContent_ == null) {
          // An empty Ro_Item is created before merging so that other's fields are copied into this
          // instance, not shared by reference.
          itemContent_ = new global::TALNEVEX.Ro_Item();
        }
        ItemContent.MergeFrom(other.ItemContent);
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
            // An ErrorSuccess value read from the wire is stored like any other; only WriteTo and
            // MergeFrom(other) give it special treatment.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 18: {
            // Creates the Ro_Item on first sight of tag 18; later occurrences merge into the same
            // instance.
            if (itemContent_ == null) {
              itemContent_ = new global::TALNEVEX.Ro_Item();
            }
            input.ReadMessage(itemContent_);
            break;
          }
        }
      }
    }

  }

  #endregion

}
