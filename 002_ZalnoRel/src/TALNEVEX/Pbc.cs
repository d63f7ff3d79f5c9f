/*
 * Defines five protocol buffer message classes: IdipItemModifyArg, IdipItemModifyData,
 * IdipMapIntToInt, IdipComCmd and GMMessage. Each follows the same cycle: properties hold field
 * values, WriteTo and CalculateSize turn them into wire format, and MergeFrom reads values back
 * from a CodedInputStream or another instance. IdipItemModifyArg nests lists of ARole and
 * IdipItemModifyData, IdipItemModifyData nests an ItemTemplate, and GMMessage nests one ARole, so
 * encoding, parsing, cloning and equality recurse into those types. Fields at their default (0,
 * empty or null) are not written, and merging does not copy them; unknown tags are skipped and
 * discarded.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace TALNEVEX {
#region Messages

/// <summary>
///     物品IDIP修改
/// </summary>
public sealed partial class IdipItemModifyArg : pb::IMessage<IdipItemModifyArg> {
    /// <summary>Field number for the "role" field.</summary>
    public const int RoleFieldNumber = 1;

    /// <summary>
    /// Codec for repeated field 1. Tag 10 is (1 &lt;&lt; 3) | 2, wire type 2 (length-delimited), so
    /// each ARole is written as its own tagged, length-prefixed entry and is rebuilt through
    /// ARole.Parser on read.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.ARole> _repeated_role_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.ARole.Parser);

    /// <summary>
    /// Readonly list with a get-only property: callers add and remove entries in place. Only the
    /// copy constructor assigns a new list, and it does so before the object can be seen.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.ARole> role_ = new pbc::RepeatedField<global::TALNEVEX.ARole>();

    /// <summary>
    ///     role list
    /// </summary>
    public pbc::RepeatedField<global::TALNEVEX.ARole> Role {
        get { return role_; }
    }

    /// <summary>Field number for the "itemDatas" field.</summary>
    public const int ItemDatasFieldNumber = 2;

    /// <summary>
    /// Codec for repeated field 2. Tag 18 is (2 &lt;&lt; 3) | 2, again length-delimited, one entry
    /// per IdipItemModifyData element.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.IdipItemModifyData> _repeated_itemDatas_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.IdipItemModifyData.Parser);

    private readonly pbc::RepeatedField<global::TALNEVEX.IdipItemModifyData> itemDatas_ =
        new pbc::RepeatedField<global::TALNEVEX.IdipItemModifyData>();

    /// <summary>
    ///     item datas,修改物品数据
    /// </summary>
    public pbc::RepeatedField<global::TALNEVEX.IdipItemModifyData> ItemDatas {
        get { return itemDatas_; }
    }

    /// <summary>Field number for the "serialNum" field.</summary>
    public const int SerialNumFieldNumber = 3;

    /// <summary>
    /// Starts as empty rather than null, so the Length checks in WriteTo, CalculateSize,
    /// GetHashCode and MergeFrom never meet null; the setter keeps that rule.
    /// </summary>
    private string serialNum_ = "";

    public string SerialNum {
        get { return serialNum_; }
        // CheckNotNull throws ArgumentNullException for null, so an empty string is the only way
        // to mark this field as unset.
        set { serialNum_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
    }

    /// <summary>Field number for the "sourceId" field.</summary>
    public const int SourceIdFieldNumber = 4;

    /// <summary>
    /// Zero doubles as "unset": it is not written, not hashed and not copied by
    /// MergeFrom(IdipItemModifyArg).
    /// </summary>
    private int sourceId_;

    public int SourceId {
        get { return sourceId_; }
        set { sourceId_ = value; }
    }

    /// <summary>Field number for the "cmd" field.</summary>
    public const int CmdFieldNumber = 5;

    private string cmd_ = "";

    public string Cmd {
        get { return cmd_; }
        set { cmd_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
    }

    /// <summary>
    /// One shared parser for all threads; its factory makes a fresh empty instance for each parse,
    /// which MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<IdipItemModifyArg> _parser =
        new pb::MessageParser<IdipItemModifyArg>(() => new IdipItemModifyArg());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<IdipItemModifyArg> Parser {
        get { return _parser; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
        // Looks up entry 22 of the MessageTypes list in PbcGmReflection.Descriptor, so this class
        // depends on its position in that list.
        get { return global::TALNEVEX.PbcGmReflection.Descriptor.MessageTypes[22]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IdipItemModifyArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IdipItemModifyArg(IdipItemModifyArg other) : this() {
        // RepeatedField.Clone also clones message elements, so changing a role or item in the copy
        // leaves the source untouched.
        role_ = other.role_.Clone();
        itemDatas_ = other.itemDatas_.Clone();
        // Strings are immutable, so sharing the reference is enough for an independent copy.
        serialNum_ = other.serialNum_;
        sourceId_ = other.sourceId_;
        cmd_ = other.cmd_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IdipItemModifyArg Clone() {
        return new IdipItemModifyArg(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
        return Equals(other as IdipItemModifyArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(IdipItemModifyArg other) {
        if (ReferenceEquals(other, null)) {
            return false;
        }

        if (ReferenceEquals(other, this)) {
            return true;
        }

        // RepeatedField.Equals compares count and elements in order, so the same roles in a
        // different order make the messages unequal.
        if (!role_.Equals(other.role_)) return false;
        if (!itemDatas_.Equals(other.itemDatas_)) return false;
        if (SerialNum != other.SerialNum) return false;
        if (SourceId != other.SourceId) return false;
        if (Cmd != other.Cmd) return false;
        return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
        // Starts at 1 and XORs in each field's hash. Scalars and strings at their default are
        // skipped, while the lists always contribute, even when empty.
        var hash = 1;
        hash ^= role_.GetHashCode();
        hash ^= itemDatas_.GetHashCode();
        if (SerialNum.Length != 0) hash ^= SerialNum.GetHashCode();
        if (SourceId != 0) hash ^= SourceId.GetHashCode();
        if (Cmd.Length != 0) hash ^= Cmd.GetHashCode();
        return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
        // Fields go out in ascending field-number order; an empty repeated field writes nothing at
        // all.
        role_.WriteTo(output, _repeated_role_codec);
        itemDatas_.WriteTo(output, _repeated_itemDatas_codec);
        if (SerialNum.Length != 0) {
            // Tag 26 is (3 << 3) | 2: a length-delimited string, written as UTF-8 after a varint
            // length.
            output.WriteRawTag(26);
            output.WriteString(SerialNum);
        }

        if (SourceId != 0) {
            // Tag 32 is (4 << 3) | 0, a varint. WriteInt32 sign-extends negative values, so any
            // negative SourceId takes ten bytes.
            output.WriteRawTag(32);
            output.WriteInt32(SourceId);
        }

        if (Cmd.Length != 0) {
            output.WriteRawTag(42);
            output.WriteString(Cmd);
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
        var size = 0;
        // Each list's size includes one tag byte per element plus that element's length prefix and
        // body.
        size += role_.CalculateSize(_repeated_role_codec);
        size += itemDatas_.CalculateSize(_repeated_itemDatas_codec);
        if (SerialNum.Length != 0) {
            // One byte for the tag, because field numbers up to 15 fit in a single tag byte, plus
            // the length prefix and UTF-8 bytes. For example, "abc" gives 1 + 1 + 3 = 5.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(SerialNum);
        }

        if (SourceId != 0) {
            // Worked example: SourceId 300 is a two-byte varint, so 3 bytes in all; SourceId -1 is
            // ten varint bytes, so 11 bytes.
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(SourceId);
        }

        if (Cmd.Length != 0) {
            // Must agree with the Cmd branch in WriteTo; a mismatch would make an enclosing
            // message's length prefix wrong.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Cmd);
        }

        return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(IdipItemModifyArg other) {
        if (other == null) {
            return;
        }

        // Lists are appended, not replaced: merging an instance with 2 roles into one with 3
        // leaves 5.
        role_.Add(other.role_);
        itemDatas_.Add(other.itemDatas_);
        // Only non-default values overwrite, so a merge can never reset SerialNum to "" or
        // SourceId to 0.
        if (other.SerialNum.Length != 0) {
            SerialNum = other.SerialNum;
        }

        if (other.SourceId != 0) {
            SourceId = other.SourceId;
        }

        if (other.Cmd.Length != 0) {
            Cmd = other.Cmd;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
        uint tag;
        // ReadTag returns 0 at the end of the input, or at the end of the current length limit
        // when this message is nested, which ends the loop.
        while ((tag = input.ReadTag()) != 0)
            switch (tag) {
                default:
                    // Unrecognised tags are consumed and dropped; there is no store for them, so
                    // writing the message again loses them.
                    input.SkipLastField();
                    break;
                case 10: {
                    // Each tag-10 occurrence adds one ARole; occurrences may be interleaved with
                    // other fields and still append in arrival order.
                    role_.AddEntriesFrom(input, _repeated_role_codec);
                    break;
                }
                case 18: {
                    itemDatas_.AddEntriesFrom(input, _repeated_itemDatas_codec);
                    break;
                }
                case 26: {
                    // If tag 26 appears more than once, the last string read wins.
                    SerialNum = input.ReadString();
                    break;
                }
                case 32: {
                    SourceId = input.ReadInt32();
                    break;
                }
                case 42: {
                    Cmd = input.ReadString();
                    break;
                }
            }
    }
}

/// <summary>
///     物品IDIP修改
/// </summary>
public sealed partial class IdipItemModifyData : pb::IMessage<IdipItemModifyData> {
    /// <summary>Field number for the "addOrDev" field.</summary>
    public const int AddOrDevFieldNumber = 1;

    /// <summary>
    /// Zero is treated as unset, like the other scalars: it is not written and does not overwrite
    /// on merge.
    /// </summary>
    private int addOrDev_;

    public int AddOrDev {
        get { return addOrDev_; }
        set { addOrDev_ = value; }
    }

    /// <summary>Field number for the "itemUid" field.</summary>
    public const int ItemUidFieldNumber = 2;

    /// <summary>
    /// Unsigned 64-bit value; zero means unset and is skipped when writing, hashing and merging.
    /// </summary>
    private ulong itemUid_;

    /// <summary>
    ///     道具UID
    /// </summary>
    public ulong ItemUid {
        get { return itemUid_; }
        set { itemUid_ = value; }
    }

    /// <summary>Field number for the "itemData" field.</summary>
    public const int ItemDataFieldNumber = 3;

    /// <summary>
    /// Null means the nested message is absent. The setter accepts null, and it is created lazily
    /// when data arrives.
    /// </summary>
    private global::TALNEVEX.ItemTemplate itemData_;

    /// <summary>
    ///     物品详情
    /// </summary>
    public global::TALNEVEX.ItemTemplate ItemData {
        get { return itemData_; }
        set { itemData_ = value; }
    }

    private static readonly pb::MessageParser<IdipItemModifyData> _parser =
        new pb::MessageParser<IdipItemModifyData>(() => new IdipItemModifyData());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<IdipItemModifyData> Parser {
        get { return _parser; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
        // Entry 23 of PbcGmReflection.Descriptor.MessageTypes.
        get { return global::TALNEVEX.PbcGmReflection.Descriptor.MessageTypes[23]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IdipItemModifyData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IdipItemModifyData(IdipItemModifyData other) : this() {
        addOrDev_ = other.addOrDev_;
        itemUid_ = other.itemUid_;
        // Deep-copies ItemData when present, so the clone owns its own ItemTemplate; null stays
        // null.
        ItemData = other.itemData_ != null ? other.ItemData.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IdipItemModifyData Clone() {
        return new IdipItemModifyData(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
        return Equals(other as IdipItemModifyData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(IdipItemModifyData other) {
        if (ReferenceEquals(other, null)) {
            return false;
        }

        if (ReferenceEquals(other, this)) {
            return true;
        }

        if (AddOrDev != other.AddOrDev) return false;
        if (ItemUid != other.ItemUid) return false;
        // object.Equals treats two nulls as equal, and one null as unequal, before calling
        // ItemTemplate's Equals.
        if (!object.Equals(ItemData, other.ItemData)) return false;
        return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
        var hash = 1;
        if (AddOrDev != 0) hash ^= AddOrDev.GetHashCode();
        if (ItemUid != 0UL) hash ^= ItemUid.GetHashCode();
        // Reads the field directly for the null test, then hashes through the property.
        if (itemData_ != null) hash ^= ItemData.GetHashCode();
        return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
        if (AddOrDev != 0) {
            // Tag 8 is (1 << 3) | 0: field 1 as a varint.
            output.WriteRawTag(8);
            output.WriteInt32(AddOrDev);
        }

        if (ItemUid != 0UL) {
            output.WriteRawTag(16);
            // Tag 16 is (2 << 3) | 0. WriteUInt64 writes a plain varint: 1 byte for values below
            // 128, up to ten bytes for the largest.
            output.WriteUInt64(ItemUid);
        }

        if (itemData_ != null) {
            output.WriteRawTag(26);
            // WriteMessage writes the nested message's size as a varint, then its fields, so
            // ItemTemplate's CalculateSize must match what it writes.
            output.WriteMessage(ItemData);
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
        var size = 0;
        if (AddOrDev != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(AddOrDev);
        }

        if (ItemUid != 0UL) {
            size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ItemUid);
        }

        if (itemData_ != null) {
            // ComputeMessageSize counts the length prefix and the nested body; with the tag byte
            // this gives the full field size.
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(ItemData);
        }

        return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(IdipItemModifyData other) {
        if (other == null) {
            return;
        }

        if (other.AddOrDev != 0) {
            AddOrDev = other.AddOrDev;
        }

        if (other.ItemUid != 0UL) {
            ItemUid = other.ItemUid;
        }

        // Merges the nested message field by field instead of replacing it, creating an empty
        // ItemTemplate first so there is a target.
        if (other.itemData_ != null) {
            if (itemData_ == null) {
                itemData_ = new global::TALNEVEX.ItemTemplate();
            }

            // Goes through ItemTemplate.MergeFrom, so its own rules about defaults and lists apply
            // to the nested fields.
            ItemData.MergeFrom(other.ItemData);
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
            switch (tag) {
                default:
                    input.SkipLastField();
                    break;
                case 8: {
                    AddOrDev = input.ReadInt32();
                    break;
                }
                case 16: {
                    ItemUid = input.ReadUInt64();
                    break;
                }
                case 26: {
                    // A second tag-26 entry merges into the existing ItemTemplate rather than
                    // replacing it, in line with MergeFrom(IdipItemModifyData).
                    if (itemData_ == null) {
                        itemData_ = new global::TALNEVEX.ItemTemplate();
                    }

                    // ReadMessage reads the length prefix and limits reading to that many bytes
                    // while the nested MergeFrom runs.
                    input.ReadMessage(itemData_);
                    break;
                }
            }
    }
}

public sealed partial class IdipMapIntToInt : pb::IMessage<IdipMapIntToInt> {
    /// <summary>Field number for the "key" field.</summary>
    public const int KeyFieldNumber = 1;

    /// <summary>
    /// Both fields of this pair are unsigned 32-bit, and zero counts as unset.
    /// </summary>
    private uint key_;

    public uint Key {
        get { return key_; }
        set { key_ = value; }
    }

    /// <summary>Field number for the "value" field.</summary>
    public const int ValueFieldNumber = 2;

    private uint value_;

    public uint Value {
        get { return value_; }
        set { value_ = value; }
    }

    private static readonly pb::MessageParser<IdipMapIntToInt> _parser =
        new pb::MessageParser<IdipMapIntToInt>(() => new IdipMapIntToInt());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<IdipMapIntToInt> Parser {
        get { return _parser; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
        // Entry 24 of PbcGmReflection.Descriptor.MessageTypes.
        get { return global::TALNEVEX.PbcGmReflection.Descriptor.MessageTypes[24]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IdipMapIntToInt() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IdipMapIntToInt(IdipMapIntToInt other) : this() {
        key_ = other.key_;
        value_ = other.value_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IdipMapIntToInt Clone() {
        return new IdipMapIntToInt(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
        return Equals(other as IdipMapIntToInt);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(IdipMapIntToInt other) {
        if (ReferenceEquals(other, null)) {
            return false;
        }

        if (ReferenceEquals(other, this)) {
            return true;
        }

        if (Key != other.Key) return false;
        if (Value != other.Value) return false;
        return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
        var hash = 1;
        // Equal pairs hash equally because both fields are compared in Equals and hashed the same
        // way here.
        if (Key != 0) hash ^= Key.GetHashCode();
        if (Value != 0) hash ^= Value.GetHashCode();
        return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
        if (Key != 0) {
            output.WriteRawTag(8);
            // Tag 8, varint. For example, Key 1 encodes as one byte and Key 128 as two.
            output.WriteUInt32(Key);
        }

        if (Value != 0) {
            output.WriteRawTag(16);
            output.WriteUInt32(Value);
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
        var size = 0;
        if (Key != 0) {
            // Worked example: Key 5 with Value 0 gives 1 + 1 = 2 bytes, because the zero Value is
            // not written.
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Key);
        }

        if (Value != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Value);
        }

        return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(IdipMapIntToInt other) {
        if (other == null) {
            return;
        }

        // A merge source whose Value is 0 leaves the target's Value unchanged, so a merge cannot
        // set a pair's value back to zero.
        if (other.Key != 0) {
            Key = other.Key;
        }

        if (other.Value != 0) {
            Value = other.Value;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
            switch (tag) {
                default:
                    input.SkipLastField();
                    break;
                case 8: {
                    // Last occurrence wins if the same tag repeats in the input.
                    Key = input.ReadUInt32();
                    break;
                }
                case 16: {
                    Value = input.ReadUInt32();
                    break;
                }
            }
    }
}

/// <summary>
///     idip通用命令包
/// </summary>
public sealed partial class IdipComCmd : pb::IMessage<IdipComCmd> {
    /// <summary>Field number for the "idipCmd" field.</summary>
    public const int IdipCmdFieldNumber = 1;

    /// <summary>
    /// Varint field 1; zero means unset and is not written.
    /// </summary>
    private uint idipCmd_;

    /// <summary>
    ///     idip命令号
    /// </summary>
    public uint IdipCmd {
        get { return idipCmd_; }
        set { idipCmd_ = value; }
    }

    /// <summary>Field number for the "idipRequestId" field.</summary>
    public const int IdipRequestIdFieldNumber = 2;

    private uint idipRequestId_;

    /// <summary>
    ///     request单号
    /// </summary>
    public uint IdipRequestId {
        get { return idipRequestId_; }
        set { idipRequestId_ = value; }
    }

    /// <summary>Field number for the "serializeBuff" field.</summary>
    public const int SerializeBuffFieldNumber = 3;

    /// <summary>
    /// Starts as ByteString.Empty so Length checks never meet null; the setter rejects null to keep
    /// it that way.
    /// </summary>
    private pb::ByteString serializeBuff_ = pb::ByteString.Empty;

    /// <summary>
    ///     请求体buff
    /// </summary>
    public pb::ByteString SerializeBuff {
        get { return serializeBuff_; }
        // Throws ArgumentNullException on null; assign ByteString.Empty to clear the payload
        // instead.
        set { serializeBuff_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
    }

    /// <summary>Field number for the "rpcid" field.</summary>
    public const int RpcidFieldNumber = 4;

    /// <summary>
    /// Field 4, a varint read and written under tag 32; zero is skipped like the other scalars.
    /// </summary>
    private uint rpcid_;

    /// <summary>
    ///     RPC唯一标识
    /// </summary>
    public uint Rpcid {
        get { return rpcid_; }
        set { rpcid_ = value; }
    }

    private static readonly pb::MessageParser<IdipComCmd> _parser =
        new pb::MessageParser<IdipComCmd>(() => new IdipComCmd());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<IdipComCmd> Parser {
        get { return _parser; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
        // Entry 25 of PbcGmReflection.Descriptor.MessageTypes.
        get { return global::TALNEVEX.PbcGmReflection.Descriptor.MessageTypes[25]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IdipComCmd() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IdipComCmd(IdipComCmd other) : this() {
        idipCmd_ = other.idipCmd_;
        idipRequestId_ = other.idipRequestId_;
        // The ByteString is shared, not copied. Its contents cannot change after creation, so the
        // copy and the source stay independent.
        serializeBuff_ = other.serializeBuff_;
        rpcid_ = other.rpcid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IdipComCmd Clone() {
        return new IdipComCmd(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
        return Equals(other as IdipComCmd);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(IdipComCmd other) {
        if (ReferenceEquals(other, null)) {
            return false;
        }

        if (ReferenceEquals(other, this)) {
            return true;
        }

        if (IdipCmd != other.IdipCmd) return false;
        if (IdipRequestId != other.IdipRequestId) return false;
        // ByteString's == operator compares contents byte for byte, not references.
        if (SerializeBuff != other.SerializeBuff) return false;
        if (Rpcid != other.Rpcid) return false;
        return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
        var hash = 1;
        if (IdipCmd != 0) hash ^= IdipCmd.GetHashCode();
        if (IdipRequestId != 0) hash ^= IdipRequestId.GetHashCode();
        // An empty buffer adds nothing to the hash, consistent with it being omitted on the wire.
        if (SerializeBuff.Length != 0) hash ^= SerializeBuff.GetHashCode();
        if (Rpcid != 0) hash ^= Rpcid.GetHashCode();
        return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
        if (IdipCmd != 0) {
            output.WriteRawTag(8);
            output.WriteUInt32(IdipCmd);
        }

        if (IdipRequestId != 0) {
            output.WriteRawTag(16);
            output.WriteUInt32(IdipRequestId);
        }

        if (SerializeBuff.Length != 0) {
            output.WriteRawTag(26);
            // WriteBytes writes a varint length and then the raw bytes. Nothing here reads the
            // payload; it is carried as opaque bytes.
            output.WriteBytes(SerializeBuff);
        }

        if (Rpcid != 0) {
            output.WriteRawTag(32);
            output.WriteUInt32(Rpcid);
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
        var size = 0;
        if (IdipCmd != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(IdipCmd);
        }

        if (IdipRequestId != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(IdipRequestId);
        }

        if (SerializeBuff.Length != 0) {
            // Worked example: a 200-byte buffer needs a two-byte length varint, so 1 + 2 + 200 =
            // 203 bytes.
            size += 1 + pb::CodedOutputStream.ComputeBytesSize(SerializeBuff);
        }

        if (Rpcid != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Rpcid);
        }

        return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(IdipComCmd other) {
        if (other == null) {
            return;
        }

        if (other.IdipCmd != 0) {
            IdipCmd = other.IdipCmd;
        }

        if (other.IdipRequestId != 0) {
            IdipRequestId = other.IdipRequestId;
        }

        if (other.SerializeBuff.Length != 0) {
            // An empty buffer in the source keeps the target's buffer, so a merge cannot clear the
            // payload.
            SerializeBuff = other.SerializeBuff;
        }

        if (other.Rpcid != 0) {
            Rpcid = other.Rpcid;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
            switch (tag) {
                default:
                    input.SkipLastField();
                    break;
                case 8: {
                    IdipCmd = input.ReadUInt32();
                    break;
                }
                case 16: {
                    IdipRequestId = input.ReadUInt32();
                    break;
                }
                case 26: {
                    // Each tag-26 occurrence replaces the whole buffer; byte fields are not
                    // concatenated across occurrences.
                    SerializeBuff = input.ReadBytes();
                    break;
                }
                case 32: {
                    Rpcid = input.ReadUInt32();
                    break;
                }
            }
    }
}

/// <summary>
///     GM消息
/// </summary>
public sealed partial class GMMessage : pb::IMessage<GMMessage> {
    /// <summary>Field number for the "role" field.</summary>
    public const int RoleFieldNumber = 1;

    /// <summary>
    /// Null means no role. Unlike Msg, the setter accepts null, which removes the field from
    /// output.
    /// </summary>
    private global::TALNEVEX.ARole role_;

    /// <summary>
    ///     发送者玩家
    /// </summary>
    public global::TALNEVEX.ARole Role {
        get { return role_; }
        set { role_ = value; }
    }

    /// <summary>Field number for the "msg" field.</summary>
    public const int MsgFieldNumber = 2;

    /// <summary>
    /// Empty by default and never null, because the setter checks for null.
    /// </summary>
    private string msg_ = "";

    /// <summary>
    ///     消息内容
    /// </summary>
    public string Msg {
        get { return msg_; }
        set { msg_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
    }

    private static readonly pb::MessageParser<GMMessage> _parser =
        new pb::MessageParser<GMMessage>(() => new GMMessage());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GMMessage> Parser {
        get { return _parser; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
        // Entry 26 of PbcGmReflection.Descriptor.MessageTypes.
        get { return global::TALNEVEX.PbcGmReflection.Descriptor.MessageTypes[26]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GMMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GMMessage(GMMessage other) : this() {
        // Clones the ARole when present, so editing the copy's role does not affect the original.
        Role = other.role_ != null ? other.Role.Clone() : null;
        msg_ = other.msg_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GMMessage Clone() {
        return new GMMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
        return Equals(other as GMMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GMMessage other) {
        if (ReferenceEquals(other, null)) {
            return false;
        }

        if (ReferenceEquals(other, this)) {
            return true;
        }

        // Handles a null role on either side before ARole's own Equals runs.
        if (!object.Equals(Role, other.Role)) return false;
        if (Msg != other.Msg) return false;
        return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
        var hash = 1;
        if (role_ != null) hash ^= Role.GetHashCode();
        if (Msg.Length != 0) hash ^= Msg.GetHashCode();
        return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
        if (role_ != null) {
            // Tag 10 is (1 << 3) | 2: the role is written as a length-prefixed nested message.
            output.WriteRawTag(10);
            output.WriteMessage(Role);
        }

        if (Msg.Length != 0) {
            // Tag 18 is (2 << 3) | 2: Msg is written as a length-prefixed UTF-8 string.
            output.WriteRawTag(18);
            output.WriteString(Msg);
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
        var size = 0;
        if (role_ != null) {
            // Counts one tag byte plus the role's length prefix and body; it must match the
            // WriteMessage call in WriteTo.
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Role);
        }

        if (Msg.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Msg);
        }

        return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GMMessage other) {
        if (other == null) {
            return;
        }

        if (other.role_ != null) {
            // Creates an empty ARole so the source role can be merged into it instead of sharing
            // the source's instance.
            if (role_ == null) {
                role_ = new global::TALNEVEX.ARole();
            }

            Role.MergeFrom(other.Role);
        }

        if (other.Msg.Length != 0) {
            Msg = other.Msg;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
            switch (tag) {
                default:
                    input.SkipLastField();
                    break;
                case 10: {
                    // Repeated tag-10 entries merge into one ARole rather than replacing it;
                    // ReadMessage limits the nested read to the prefixed length.
                    if (role_ == null) {
                        role_ = new global::TALNEVEX.ARole();
                    }

                    input.ReadMessage(role_);
                    break;
                }
                case 18: {
                    // The last tag-18 string read overwrites any earlier one.
                    Msg = input.ReadString();
                    break;
                }
            }
    }
}

#endregion
}
#endregion Designer generated code
