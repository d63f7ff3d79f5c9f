/*
 * Defines three message classes for an item-use exchange and for item drops: a request with five
 * scalar fields, a response with an optional nested error message, and a drop list holding
 * repeated item messages. Each class writes itself with WriteTo, predicts that output's byte count
 * with CalculateSize, reads wire data through MergeFrom(CodedInputStream), and copies itself
 * through Clone and the copy constructor. Its static Parser builds an empty instance and fills it
 * through that MergeFrom. Fields holding their default value are left out of the output, the size,
 * the hash and merges, so the default doubles as "absent". Each Descriptor is looked up by
 * position (14, 15, 16) in the shared PbcItemReflection descriptor.
 */
using global::System;
using global::System.Collections.Generic;
using Google.Protobuf.Reflection;
using global::TALNEVEX;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
namespace TALNEVEX 
{

    #region Classes
    /// <summary>
    /// Request message with five scalar fields. Each wire tag is (field number &lt;&lt; 3) | wire
    /// type, so tags 8, 16, 24, 32 and 40 are fields 1 to 5 as varints.
    /// </summary>
    public sealed class UseItemArg : global::Google.Protobuf.IMessage<UseItemArg> {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static global::Google.Protobuf.MessageParser<UseItemArg> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
          // Index 14 must match this message's position in the reflection descriptor's message
          // list, or reflection and JSON formatting would describe the wrong message.
          get { return PbcItemReflection.Descriptor.MessageTypes[14]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public UseItemArg() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public UseItemArg(UseItemArg other) : this() {
          // All five fields are value types, so copying them field by field gives a fully
          // independent copy.
          uid_ = other.uid_;
          count_ = other.count_;
          type_ = other.type_;
          itemId_ = other.itemId_;
          operateType_ = other.operateType_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public UseItemArg Clone() {
          return new UseItemArg(this);
        }

        /// <summary>Field number for the "uid" field.</summary>
        public const int UidFieldNumber = 1;
        private ulong uid_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ulong Uid {
          get { return uid_; }
          set {
            uid_ = value;
          }
        }

        /// <summary>Field number for the "count" field.</summary>
        public const int CountFieldNumber = 2;
        private ulong count_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ulong Count {
          get { return count_; }
          set {
            count_ = value;
          }
        }

        /// <summary>Field number for the "type" field.</summary>
        public const int TypeFieldNumber = 3;
        /// <summary>
        /// BagType.Bag is the default, and every method below treats it as unset: a Type of Bag is
        /// not written, not hashed and not merged.
        /// </summary>
        private BagType type_ = BagType.Bag;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public BagType Type {
          get { return type_; }
          set {
            type_ = value;
          }
        }

        /// <summary>Field number for the "itemId" field.</summary>
        public const int ItemIdFieldNumber = 4;
        private uint itemId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint ItemId {
          get { return itemId_; }
          set {
            itemId_ = value;
          }
        }

        /// <summary>Field number for the "operateType" field.</summary>
        public const int OperateTypeFieldNumber = 5;
        /// <summary>
        /// Signed field written with WriteInt32, so a negative value takes a full 10-byte varint on
        /// the wire instead of a short one.
        /// </summary>
        private int operateType_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int OperateType {
          get { return operateType_; }
          set {
            operateType_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as UseItemArg);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(UseItemArg other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Compares every field through its property; any single difference makes the messages
          // unequal.
          if (Uid != other.Uid) return false;
          if (Count != other.Count) return false;
          if (Type != other.Type) return false;
          if (ItemId != other.ItemId) return false;
          if (OperateType != other.OperateType) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          // Starts at 1 and XORs in the hash of each non-default field only. Example: with only
          // Uid = 5 set, ulong.GetHashCode gives 5, so the hash is 1 ^ 5 = 4. Equal messages have
          // the same non-default fields, so they always hash alike.
          int hash = 1;
          if (Uid != 0UL) hash ^= Uid.GetHashCode();
          if (Count != 0UL) hash ^= Count.GetHashCode();
          if (Type != BagType.Bag) hash ^= Type.GetHashCode();
          if (ItemId != 0) hash ^= ItemId.GetHashCode();
          if (OperateType != 0) hash ^= OperateType.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(global::Google.Protobuf.CodedOutputStream output) {
          // Tag 8 is field 1 with varint wire type. For Uid = 300 this writes byte 8, then 0xAC
          // 0x02, three bytes in all.
          if (Uid != 0UL) {
            output.WriteRawTag(8);
            output.WriteUInt64(Uid);
          }
          if (Count != 0UL) {
            output.WriteRawTag(16);
            output.WriteUInt64(Count);
          }
          if (Type != BagType.Bag) {
            output.WriteRawTag(24);
            // The enum goes out as its underlying int, so values outside the declared BagType
            // members still round-trip.
            output.WriteEnum((int) Type);
          }
          if (ItemId != 0) {
            output.WriteRawTag(32);
            output.WriteUInt32(ItemId);
          }
          if (OperateType != 0) {
            output.WriteRawTag(40);
            output.WriteInt32(OperateType);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          // Must mirror WriteTo exactly: each present field costs one tag byte plus its varint
          // length. Example: Uid = 300 and Count = 1 give (1 + 2) + (1 + 1) = 5 bytes.
          int size = 0;
          if (Uid != 0UL) {
            size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Uid);
          }
          if (Count != 0UL) {
            size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Count);
          }
          if (Type != BagType.Bag) {
            size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
          }
          if (ItemId != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ItemId);
          }
          if (OperateType != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(OperateType);
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(UseItemArg other) {
          // A null source leaves this message unchanged. Only non-default source values overwrite,
          // so a merge can never reset a field back to zero or Bag.
          if (other == null) {
            return;
          }
          if (other.Uid != 0UL) {
            Uid = other.Uid;
          }
          if (other.Count != 0UL) {
            Count = other.Count;
          }
          if (other.Type != BagType.Bag) {
            Type = other.Type;
          }
          if (other.ItemId != 0) {
            ItemId = other.ItemId;
          }
          if (other.OperateType != 0) {
            OperateType = other.OperateType;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          // ReadTag returns 0 at the end of input, which ends the loop. Unrecognised tags are
          // skipped and lost, since no unknown-field store exists. A repeated tag overwrites the
          // earlier value, so the last one wins.
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                input.SkipLastField();
                break;
              case 8: {
                Uid = input.ReadUInt64();
                break;
              }
              case 16: {
                Count = input.ReadUInt64();
                break;
              }
              case 24: {
                // Casting the raw int keeps numbers that BagType does not declare instead of
                // rejecting them.
                Type = (global::TALNEVEX.BagType) input.ReadEnum();
                break;
              }
              case 32: {
                ItemId = input.ReadUInt32();
                break;
              }
              case 40: {
                OperateType = input.ReadInt32();
                break;
              }
            }
          }
        }

        /// <summary>
        /// Shared factory for the Parser property: it creates an empty UseItemArg that parsing then
        /// fills through MergeFrom.
        /// </summary>
        private static readonly pb::MessageParser<UseItemArg> _parser = new pb::MessageParser<UseItemArg>(() => new UseItemArg());
    }

    /// <summary>
    /// Response message whose only field is an optional nested ErrorInfo, sent as field 1,
    /// length-delimited (tag 10).
    /// </summary>
    public sealed class UseItemRes : global::Google.Protobuf.IMessage<UseItemRes> {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static global::Google.Protobuf.MessageParser<UseItemRes> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
          get { return PbcItemReflection.Descriptor.MessageTypes[15]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public UseItemRes() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public UseItemRes(UseItemRes other) : this() {
          // The nested error is cloned rather than shared, so changing the copy's Error leaves the
          // original alone. A null error stays null.
          Error = other.error_ != null ? other.Error.Clone() : null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public UseItemRes Clone() {
          return new UseItemRes(this);
        }

        /// <summary>Field number for the "error" field.</summary>
        public const int ErrorFieldNumber = 1;
        /// <summary>
        /// A null error_ means the field is absent. WriteTo, CalculateSize, GetHashCode and the
        /// merges all test this field directly.
        /// </summary>
        private global::TALNEVEX.ErrorInfo error_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::TALNEVEX.ErrorInfo Error {
          get { return error_; }
          set {
            error_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as UseItemRes);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(UseItemRes other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // object.Equals treats two null errors as equal and otherwise defers to ErrorInfo's own
          // Equals.
          if (!object.Equals(Error, other.Error)) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          // A missing error contributes nothing, so a response without an error always hashes to
          // 1.
          if (error_ != null) hash ^= Error.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(global::Google.Protobuf.CodedOutputStream output) {
          if (error_ != null) {
            // Tag 10 is field 1, length-delimited. WriteMessage writes the nested message's length
            // before its bytes.
            output.WriteRawTag(10);
            output.WriteMessage(Error);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (error_ != null) {
            // ComputeMessageSize covers the length prefix and the nested bytes; the added 1 is the
            // tag byte.
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Error);
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(UseItemRes other) {
          if (other == null) {
            return;
          }
          // The source error is merged into the existing one rather than replacing it, so fields
          // already set here that the source leaves at default survive. An empty ErrorInfo is
          // created first when none exists.
          if (other.error_ != null) {
            if (error_ == null) {
              error_ = new global::TALNEVEX.ErrorInfo();
            }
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
                // If field 1 appears several times, each occurrence is read into the same
                // ErrorInfo and merged, not replaced.
                if (error_ == null) {
                  error_ = new global::TALNEVEX.ErrorInfo();
                }
                input.ReadMessage(error_);
                break;
              }
            }
          }
        }

        private static readonly pb::MessageParser<UseItemRes> _parser = new pb::MessageParser<UseItemRes>(() => new UseItemRes());
    }

    /// <summary>
    /// Message holding a list of Item messages in repeated field 1. Every entry travels as its own
    /// tag-10 record.
    /// </summary>
    public sealed class DropInfo : global::Google.Protobuf.IMessage<DropInfo> {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static global::Google.Protobuf.MessageParser<DropInfo> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
          get { return PbcItemReflection.Descriptor.MessageTypes[16]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public DropInfo() {
        }

        /// <summary>
        /// The list is cloned rather than shared, so adding to or removing from the copy's Drops
        /// leaves the original list unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public DropInfo(DropInfo other) : this() {
          drops_ = other.drops_.Clone();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public DropInfo Clone() {
          return new DropInfo(this);
        }

        /// <summary>Field number for the "drops" field.</summary>
        public const int DropsFieldNumber = 1;
        /// <summary>
        /// One codec drives writing, sizing and reading. Its tag 10 must stay equal to field 1 with
        /// length-delimited wire type, or items written here would not be read back.
        /// </summary>
        private static readonly pb::FieldCodec<global::TALNEVEX.Item> _repeated_drops_codec
            = pb::FieldCodec.ForMessage(10, global::TALNEVEX.Item.Parser);
        /// <summary>
        /// Readonly and never null. Callers change the contents through Drops, which has no setter.
        /// </summary>
        private readonly pbc::RepeatedField<global::TALNEVEX.Item> drops_ = new pbc::RepeatedField<global::TALNEVEX.Item>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::TALNEVEX.Item> Drops {
          get { return drops_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as DropInfo);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(DropInfo other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // RepeatedField equality compares the entries pairwise in order, so the same items in a
          // different order are unequal.
          if(!drops_.Equals(other.drops_)) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          // The list hash is always mixed in, even for an empty list.
          hash ^= drops_.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(global::Google.Protobuf.CodedOutputStream output) {
          // Writes one tag-10 record per item; an empty list writes nothing.
          drops_.WriteTo(output, _repeated_drops_codec);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          // The list's size includes one tag byte plus a length prefix and body for each item,
          // matching WriteTo.
          size += drops_.CalculateSize(_repeated_drops_codec);
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(DropInfo other) {
          if (other == null) {
            return;
          }
          // Appends rather than replaces. Example: merging a source with 3 drops into one holding
          // 2 leaves 5, and merging the same source twice adds its items twice.
          drops_.Add(other.drops_);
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
                // Each tag-10 occurrence adds one parsed Item to the end of the list, so incoming
                // order is kept.
                drops_.AddEntriesFrom(input, _repeated_drops_codec);
                break;
              }
            }
          }
        }

        /// <summary>
        /// Parser factory: starts from an empty DropInfo whose list MergeFrom then fills.
        /// </summary>
        private static readonly pb::MessageParser<DropInfo> _parser = new pb::MessageParser<DropInfo>(() => new DropInfo());
    }
    #endregion

}
