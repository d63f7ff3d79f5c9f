/*
 * Defines two protobuf message classes whose instances read themselves from and write themselves
 * to Google.Protobuf coded streams, and which can be merged, cloned, compared and hashed. One
 * class holds an int and a list of nested item messages. The other holds a larger record of ids,
 * counters, id lists and one nested pair message. In each class, WriteTo, CalculateSize and
 * MergeFrom(CodedInputStream) must use the same wire tag for every field, and the static codecs
 * keep those tags in one place for repeated fields. Zero scalars and null sub-messages count as
 * absent, so writing, sizing, hashing and message merging all skip them.
 */
#pragma warning disable CS0612, CS3019, CS1591, CS3021, IDE1006
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using System;
namespace TALNEVEX
{

    #region Messages

    /// <summary>
    /// Message with an int field numbered 1 and a repeated nested-message field numbered 2. A fresh
    /// instance serializes to zero bytes, because both fields start as zero or empty.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class ReveItemPb : pb::IMessage<ReveItemPb>
    {
        /// <summary>
        /// The factory hands the parser a new empty instance for each parse, and
        /// MergeFrom(CodedInputStream) then fills that instance, so parsed messages never share
        /// state.
        /// </summary>
        private static readonly pb::MessageParser<ReveItemPb> _parser = new pb::MessageParser<ReveItemPb>(() => new ReveItemPb());

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<ReveItemPb> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor
        {
            // The index selects this message's entry in the shared reflection descriptor's message
            // list. It has to line up with that list's order, or reflection and JSON formatting
            // would describe a different message.
            get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[742]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ReveItemPb()
        {
        }

        /// <summary>
        /// Copy constructor used by Clone; after copying, the two instances hold separate list
        /// objects.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ReveItemPb(ReveItemPb other) : this()
        {
            monsterType_ = other.monsterType_;
            // The list is cloned rather than shared, so adding to or clearing the copy's ItemList
            // does not change the source's list object.
            itemList_ = other.itemList_.Clone();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ReveItemPb Clone()
        {
            return new ReveItemPb(this);
        }

        /// <summary>Field number for the "MonsterType" field.</summary>
        public const int MonsterTypeFieldNumber = 1;
        /// <summary>
        /// Zero doubles as "not set": a message with MonsterType 0 writes nothing for this field
        /// and is equal to one whose MonsterType was never assigned.
        /// </summary>
        private int monsterType_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int MonsterType
        {
            get { return monsterType_; }
            set
            {
                monsterType_ = value;
            }
        }

        /// <summary>Field number for the "ItemList" field.</summary>
        public const int ItemListFieldNumber = 2;
        /// <summary>
        /// Tag 18 is field 2 shifted left three bits (16) plus wire type 2 (length-delimited).
        /// WriteTo, CalculateSize and the tag-18 case in MergeFrom all use this codec.
        /// </summary>
        private static readonly pb::FieldCodec<global::TALNEVEX.RevenueItemPbInfo> _repeated_itemList_codec
            = pb::FieldCodec.ForMessage(18, global::TALNEVEX.RevenueItemPbInfo.Parser);
        /// <summary>
        /// The list is readonly and exposed only through a getter, so callers change it in place by
        /// adding or clearing, and merges append to it.
        /// </summary>
        private readonly pbc::RepeatedField<global::TALNEVEX.RevenueItemPbInfo> itemList_ = new pbc::RepeatedField<global::TALNEVEX.RevenueItemPbInfo>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pbc::RepeatedField<global::TALNEVEX.RevenueItemPbInfo> ItemList
        {
            get { return itemList_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other)
        {
            // The "as" cast turns objects of any other type into null, which the typed overload
            // rejects.
            return Equals(other as ReveItemPb);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(ReveItemPb other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            // Checking for the same reference first skips the field-by-field comparison when an
            // instance is compared with itself.
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (MonsterType != other.MonsterType) return false;
            // RepeatedField equality compares counts and then elements in order, so the same items
            // in a different order are not equal.
            if (!itemList_.Equals(other.itemList_)) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode()
        {
            // The hash starts at 1 and XORs in field hashes. A zero MonsterType is left out, so a
            // message whose value is zero hashes like one that was never set, which matches
            // Equals.
            int hash = 1;
            if (MonsterType != 0) hash ^= MonsterType.GetHashCode();
            hash ^= itemList_.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString()
        {
            // Produces a JSON rendering for logs and debugging, not a wire encoding.
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output)
        {
            // The field is written only when it is nonzero. Tag 8 is field 1 with wire type 0
            // (varint).
            if (MonsterType != 0)
            {
                output.WriteRawTag(8);
                output.WriteInt32(MonsterType);
            }
            itemList_.WriteTo(output, _repeated_itemList_codec);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize()
        {
            int size = 0;
            if (MonsterType != 0)
            {
                // The size is one tag byte plus the varint length of the value. For example,
                // MonsterType 300 encodes in 2 bytes, giving 3. Any negative int32 is
                // sign-extended and costs 10 bytes, giving 11.
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(MonsterType);
            }
            size += itemList_.CalculateSize(_repeated_itemList_codec);
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(ReveItemPb other)
        {
            // Merging null is a no-op, and the instance keeps its current values.
            if (other == null)
            {
                return;
            }
            // A zero in the source cannot clear a nonzero value here. For example, merging
            // MonsterType 0 into an instance with 7 leaves 7.
            if (other.MonsterType != 0)
            {
                MonsterType = other.MonsterType;
            }
            // List entries from the source are appended after the existing ones. They do not
            // replace them, and duplicates are not removed.
            itemList_.Add(other.itemList_);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input)
        {
            uint tag;
            // ReadTag returns 0 at the end of the input or the current length limit, which ends
            // the loop.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // Unknown tags are skipped so that newer senders do not break parsing. The
                        // class has no store for skipped data, so that data is lost when the
                        // message is written again.
                        input.SkipLastField();
                        break;
                    case 8:
                    {
                        // If field 1 appears more than once, each read overwrites the last, so the
                        // final occurrence wins.
                        MonsterType = input.ReadInt32();
                        break;
                    }
                    case 18:
                    {
                        // Reads this entry, and any directly following entries with the same tag,
                        // as nested messages, and appends each one to the list.
                        itemList_.AddEntriesFrom(input, _repeated_itemList_codec);
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Record message with nineteen fields: seven repeated lists, one nested pair message, and
    /// eleven scalars (two ulong, nine int). Its methods follow the same rules as the item message
    /// above, and fields 16 to 19 need two-byte tags.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class RoFashionRecordPb : pb::IMessage<RoFashionRecordPb>
    {
        /// <summary>
        /// Each parse starts from a new empty record that MergeFrom(CodedInputStream) fills.
        /// </summary>
        private static readonly pb::MessageParser<RoFashionRecordPb> _parser = new pb::MessageParser<RoFashionRecordPb>(() => new RoFashionRecordPb());

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<RoFashionRecordPb> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor
        {
            // Same kind of positional lookup into the shared descriptor list as above. The index
            // must stay in step with that list's order.
            get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[743]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public RoFashionRecordPb()
        {
        }

        /// <summary>
        /// Copy constructor: scalar values are copied, and each list and the nested message are
        /// cloned, so the copy's containers are separate from the source's.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public RoFashionRecordPb(RoFashionRecordPb other) : this()
        {
            ownFashion_ = other.ownFashion_.Clone();
            wearFashionUid_ = other.wearFashionUid_;
            ownOrnament_ = other.ownOrnament_.Clone();
            wearOrnament_ = other.wearOrnament_.Clone();
            currentHairId_ = other.currentHairId_;
            eyeId_ = other.eyeId_;
            eyeStyleId_ = other.eyeStyleId_;
            fashionCount_ = other.fashionCount_;
            fashionCountHistory_ = other.fashionCountHistory_;
            ownHeadPortrait_ = other.ownHeadPortrait_.Clone();
            wearHeadPortrautUid_ = other.wearHeadPortrautUid_;
            equipOrnament_ = other.equipOrnament_.Clone();
            // The nested message is cloned only when present. A null source stays null, so the
            // copy also treats the field as absent.
            FashionCountAward = other.fashionCountAward_ != null ? other.FashionCountAward.Clone() : null;
            ownHairs_ = other.ownHairs_.Clone();
            ownEyes_ = other.ownEyes_.Clone();
            portraitFrame_ = other.portraitFrame_;
            chatFrame_ = other.chatFrame_;
            fashionLevelHistory_ = other.fashionLevelHistory_;
            fashionLevel_ = other.fashionLevel_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public RoFashionRecordPb Clone()
        {
            return new RoFashionRecordPb(this);
        }

        /// <summary>Field number for the "ownFashion" field.</summary>
        public const int OwnFashionFieldNumber = 1;
        /// <summary>
        /// Tag 10 is field 1 (8) plus wire type 2. Fields 3, 4, 10 and 12 use the same wire type,
        /// giving the tags 26, 34, 82 and 98 below.
        /// </summary>
        private static readonly pb::FieldCodec<global::TALNEVEX.PBuint64> _repeated_ownFashion_codec
            = pb::FieldCodec.ForMessage(10, global::TALNEVEX.PBuint64.Parser);
        private readonly pbc::RepeatedField<global::TALNEVEX.PBuint64> ownFashion_ = new pbc::RepeatedField<global::TALNEVEX.PBuint64>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pbc::RepeatedField<global::TALNEVEX.PBuint64> OwnFashion
        {
            get { return ownFashion_; }
        }

        /// <summary>Field number for the "wearFashionUid" field.</summary>
        public const int WearFashionUidFieldNumber = 2;
        /// <summary>
        /// A zero ulong means unset, so a value of 0 is never written and cannot be told apart from
        /// a missing field.
        /// </summary>
        private ulong wearFashionUid_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ulong WearFashionUid
        {
            get { return wearFashionUid_; }
            set
            {
                wearFashionUid_ = value;
            }
        }

        /// <summary>Field number for the "ownOrnament" field.</summary>
        public const int OwnOrnamentFieldNumber = 3;
        private static readonly pb::FieldCodec<global::TALNEVEX.PBuint64> _repeated_ownOrnament_codec
            = pb::FieldCodec.ForMessage(26, global::TALNEVEX.PBuint64.Parser);
        /// <summary>
        /// The readonly list is changed only in place, through the getter, merges and parsing.
        /// </summary>
        private readonly pbc::RepeatedField<global::TALNEVEX.PBuint64> ownOrnament_ = new pbc::RepeatedField<global::TALNEVEX.PBuint64>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pbc::RepeatedField<global::TALNEVEX.PBuint64> OwnOrnament
        {
            get { return ownOrnament_; }
        }

        /// <summary>Field number for the "wearOrnament" field.</summary>
        public const int WearOrnamentFieldNumber = 4;
        private static readonly pb::FieldCodec<global::TALNEVEX.PBuint64> _repeated_wearOrnament_codec
            = pb::FieldCodec.ForMessage(34, global::TALNEVEX.PBuint64.Parser);
        private readonly pbc::RepeatedField<global::TALNEVEX.PBuint64> wearOrnament_ = new pbc::RepeatedField<global::TALNEVEX.PBuint64>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pbc::RepeatedField<global::TALNEVEX.PBuint64> WearOrnament
        {
            get { return wearOrnament_; }
        }

        /// <summary>Field number for the "currentHairId" field.</summary>
        public const int CurrentHairIdFieldNumber = 5;
        /// <summary>
        /// This and the other int fields write and size through Int32 varints, so negative values
        /// take 10 bytes on the wire.
        /// </summary>
        private int currentHairId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CurrentHairId
        {
            get { return currentHairId_; }
            set
            {
                currentHairId_ = value;
            }
        }

        /// <summary>Field number for the "eyeId" field.</summary>
        public const int EyeIdFieldNumber = 6;
        private int eyeId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int EyeId
        {
            get { return eyeId_; }
            set
            {
                eyeId_ = value;
            }
        }

        /// <summary>Field number for the "eyeStyleId" field.</summary>
        public const int EyeStyleIdFieldNumber = 7;
        private int eyeStyleId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int EyeStyleId
        {
            get { return eyeStyleId_; }
            set
            {
                eyeStyleId_ = value;
            }
        }

        /// <summary>Field number for the "fashionCount" field.</summary>
        public const int FashionCountFieldNumber = 8;
        private int fashionCount_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int FashionCount
        {
            get { return fashionCount_; }
            set
            {
                fashionCount_ = value;
            }
        }

        /// <summary>Field number for the "fashionCountHistory" field.</summary>
        public const int FashionCountHistoryFieldNumber = 9;
        private int fashionCountHistory_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int FashionCountHistory
        {
            get { return fashionCountHistory_; }
            set
            {
                fashionCountHistory_ = value;
            }
        }

        /// <summary>Field number for the "ownHeadPortrait" field.</summary>
        public const int OwnHeadPortraitFieldNumber = 10;
        private static readonly pb::FieldCodec<global::TALNEVEX.PBuint64> _repeated_ownHeadPortrait_codec
            = pb::FieldCodec.ForMessage(82, global::TALNEVEX.PBuint64.Parser);
        private readonly pbc::RepeatedField<global::TALNEVEX.PBuint64> ownHeadPortrait_ = new pbc::RepeatedField<global::TALNEVEX.PBuint64>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pbc::RepeatedField<global::TALNEVEX.PBuint64> OwnHeadPortrait
        {
            get { return ownHeadPortrait_; }
        }

        /// <summary>Field number for the "wearHeadPortrautUid" field.</summary>
        public const int WearHeadPortrautUidFieldNumber = 11;
        private ulong wearHeadPortrautUid_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ulong WearHeadPortrautUid
        {
            get { return wearHeadPortrautUid_; }
            set
            {
                wearHeadPortrautUid_ = value;
            }
        }

        /// <summary>Field number for the "equipOrnament" field.</summary>
        public const int EquipOrnamentFieldNumber = 12;
        private static readonly pb::FieldCodec<global::TALNEVEX.PBuint64> _repeated_equipOrnament_codec
            = pb::FieldCodec.ForMessage(98, global::TALNEVEX.PBuint64.Parser);
        private readonly pbc::RepeatedField<global::TALNEVEX.PBuint64> equipOrnament_ = new pbc::RepeatedField<global::TALNEVEX.PBuint64>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pbc::RepeatedField<global::TALNEVEX.PBuint64> EquipOrnament
        {
            get { return equipOrnament_; }
        }

        /// <summary>Field number for the "fashionCountAward" field.</summary>
        public const int FashionCountAwardFieldNumber = 13;
        /// <summary>
        /// Null means absent. The getter does not create an instance, so on a fresh or parsed
        /// record without this field it returns null, and callers must check before use.
        /// </summary>
        private global::TALNEVEX.RepeatPairIntInt fashionCountAward_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::TALNEVEX.RepeatPairIntInt FashionCountAward
        {
            get { return fashionCountAward_; }
            set
            {
                fashionCountAward_ = value;
            }
        }

        /// <summary>Field number for the "ownHairs" field.</summary>
        public const int OwnHairsFieldNumber = 14;
        /// <summary>
        /// Tag 114 is field 14 (112) plus wire type 2, so writing packs all ints into one
        /// length-delimited block. For example, [3, 300] writes tag 114, length 3, then 03 AC 02,
        /// which is 5 bytes in all.
        /// </summary>
        private static readonly pb::FieldCodec<int> _repeated_ownHairs_codec
            = pb::FieldCodec.ForInt32(114);
        private readonly pbc::RepeatedField<int> ownHairs_ = new pbc::RepeatedField<int>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pbc::RepeatedField<int> OwnHairs
        {
            get { return ownHairs_; }
        }

        /// <summary>Field number for the "ownEyes" field.</summary>
        public const int OwnEyesFieldNumber = 15;
        /// <summary>
        /// Tag 122 is field 15 (120) plus wire type 2, so this list is also written packed, in the
        /// same way as OwnHairs.
        /// </summary>
        private static readonly pb::FieldCodec<int> _repeated_ownEyes_codec
            = pb::FieldCodec.ForInt32(122);
        private readonly pbc::RepeatedField<int> ownEyes_ = new pbc::RepeatedField<int>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pbc::RepeatedField<int> OwnEyes
        {
            get { return ownEyes_; }
        }

        /// <summary>Field number for the "portraitFrame" field.</summary>
        public const int PortraitFrameFieldNumber = 16;
        /// <summary>
        /// Field 16 is the first field whose tag, 16 shifted left three bits = 128, no longer fits
        /// in one varint byte. That is why its write and size code differ from the lower fields.
        /// </summary>
        private int portraitFrame_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int PortraitFrame
        {
            get { return portraitFrame_; }
            set
            {
                portraitFrame_ = value;
            }
        }

        /// <summary>Field number for the "chatFrame" field.</summary>
        public const int ChatFrameFieldNumber = 17;
        private int chatFrame_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ChatFrame
        {
            get { return chatFrame_; }
            set
            {
                chatFrame_ = value;
            }
        }

        /// <summary>Field number for the "fashionLevelHistory" field.</summary>
        public const int FashionLevelHistoryFieldNumber = 18;
        private int fashionLevelHistory_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int FashionLevelHistory
        {
            get { return fashionLevelHistory_; }
            set
            {
                fashionLevelHistory_ = value;
            }
        }

        /// <summary>Field number for the "fashionLevel" field.</summary>
        public const int FashionLevelFieldNumber = 19;
        private int fashionLevel_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int FashionLevel
        {
            get { return fashionLevel_; }
            set
            {
                fashionLevel_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other)
        {
            return Equals(other as RoFashionRecordPb);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(RoFashionRecordPb other)
        {
            // A null argument is never equal. Reaching the field checks therefore requires a
            // distinct, non-null record.
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (!ownFashion_.Equals(other.ownFashion_)) return false;
            if (WearFashionUid != other.WearFashionUid) return false;
            if (!ownOrnament_.Equals(other.ownOrnament_)) return false;
            if (!wearOrnament_.Equals(other.wearOrnament_)) return false;
            if (CurrentHairId != other.CurrentHairId) return false;
            if (EyeId != other.EyeId) return false;
            if (EyeStyleId != other.EyeStyleId) return false;
            if (FashionCount != other.FashionCount) return false;
            if (FashionCountHistory != other.FashionCountHistory) return false;
            if (!ownHeadPortrait_.Equals(other.ownHeadPortrait_)) return false;
            if (WearHeadPortrautUid != other.WearHeadPortrautUid) return false;
            if (!equipOrnament_.Equals(other.equipOrnament_)) return false;
            // object.Equals treats two nulls as equal and one null as unequal, and otherwise uses
            // the nested message's own Equals.
            if (!object.Equals(FashionCountAward, other.FashionCountAward)) return false;
            if (!ownHairs_.Equals(other.ownHairs_)) return false;
            if (!ownEyes_.Equals(other.ownEyes_)) return false;
            if (PortraitFrame != other.PortraitFrame) return false;
            if (ChatFrame != other.ChatFrame) return false;
            if (FashionLevelHistory != other.FashionLevelHistory) return false;
            if (FashionLevel != other.FashionLevel) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode()
        {
            int hash = 1;
            // Lists are always mixed into the hash, while scalars below are mixed in only when
            // nonzero. A record whose fields are all zero and whose lists are all empty hashes to
            // 1 XOR the empty lists' hashes.
            hash ^= ownFashion_.GetHashCode();
            if (WearFashionUid != 0UL) hash ^= WearFashionUid.GetHashCode();
            hash ^= ownOrnament_.GetHashCode();
            hash ^= wearOrnament_.GetHashCode();
            if (CurrentHairId != 0) hash ^= CurrentHairId.GetHashCode();
            if (EyeId != 0) hash ^= EyeId.GetHashCode();
            if (EyeStyleId != 0) hash ^= EyeStyleId.GetHashCode();
            if (FashionCount != 0) hash ^= FashionCount.GetHashCode();
            if (FashionCountHistory != 0) hash ^= FashionCountHistory.GetHashCode();
            hash ^= ownHeadPortrait_.GetHashCode();
            if (WearHeadPortrautUid != 0UL) hash ^= WearHeadPortrautUid.GetHashCode();
            hash ^= equipOrnament_.GetHashCode();
            // A null nested message contributes nothing, which matches how Equals treats a missing
            // one.
            if (fashionCountAward_ != null) hash ^= FashionCountAward.GetHashCode();
            hash ^= ownHairs_.GetHashCode();
            hash ^= ownEyes_.GetHashCode();
            if (PortraitFrame != 0) hash ^= PortraitFrame.GetHashCode();
            if (ChatFrame != 0) hash ^= ChatFrame.GetHashCode();
            if (FashionLevelHistory != 0) hash ^= FashionLevelHistory.GetHashCode();
            if (FashionLevel != 0) hash ^= FashionLevel.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString()
        {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output)
        {
            // Fields are written in ascending field-number order. Readers do not depend on this
            // order, because MergeFrom dispatches on each tag.
            ownFashion_.WriteTo(output, _repeated_ownFashion_codec);
            if (WearFashionUid != 0UL)
            {
                // Tag 16 is field 2 with wire type 0, followed by the value as an unsigned varint.
                output.WriteRawTag(16);
                output.WriteUInt64(WearFashionUid);
            }
            ownOrnament_.WriteTo(output, _repeated_ownOrnament_codec);
            wearOrnament_.WriteTo(output, _repeated_wearOrnament_codec);
            if (CurrentHairId != 0)
            {
                output.WriteRawTag(40);
                output.WriteInt32(CurrentHairId);
            }
            if (EyeId != 0)
            {
                output.WriteRawTag(48);
                output.WriteInt32(EyeId);
            }
            if (EyeStyleId != 0)
            {
                output.WriteRawTag(56);
                output.WriteInt32(EyeStyleId);
            }
            if (FashionCount != 0)
            {
                output.WriteRawTag(64);
                output.WriteInt32(FashionCount);
            }
            if (FashionCountHistory != 0)
            {
                output.WriteRawTag(72);
                output.WriteInt32(FashionCountHistory);
            }
            ownHeadPortrait_.WriteTo(output, _repeated_ownHeadPortrait_codec);
            if (WearHeadPortrautUid != 0UL)
            {
                output.WriteRawTag(88);
                output.WriteUInt64(WearHeadPortrautUid);
            }
            equipOrnament_.WriteTo(output, _repeated_equipOrnament_codec);
            // Tag 106 is field 13 (104) plus wire type 2. WriteMessage writes the nested message's
            // length before its bytes.
            if (fashionCountAward_ != null)
            {
                output.WriteRawTag(106);
                output.WriteMessage(FashionCountAward);
            }
            ownHairs_.WriteTo(output, _repeated_ownHairs_codec);
            ownEyes_.WriteTo(output, _repeated_ownEyes_codec);
            if (PortraitFrame != 0)
            {
                // 128 is field 16 with wire type 0. As a varint it needs two bytes, 0x80 then
                // 0x01, which are the two values passed here. Fields 17, 18 and 19 follow the same
                // pattern with 136, 144 and 152.
                output.WriteRawTag(128, 1);
                output.WriteInt32(PortraitFrame);
            }
            if (ChatFrame != 0)
            {
                output.WriteRawTag(136, 1);
                output.WriteInt32(ChatFrame);
            }
            if (FashionLevelHistory != 0)
            {
                output.WriteRawTag(144, 1);
                output.WriteInt32(FashionLevelHistory);
            }
            if (FashionLevel != 0)
            {
                output.WriteRawTag(152, 1);
                output.WriteInt32(FashionLevel);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize()
        {
            int size = 0;
            // Each list's size comes from its codec, and for the packed int lists it includes the
            // tag, the length prefix and the element bytes.
            size += ownFashion_.CalculateSize(_repeated_ownFashion_codec);
            if (WearFashionUid != 0UL)
            {
                // The size is one tag byte plus the unsigned varint length. For example, a value
                // of 1 gives 2 bytes and the largest ulong gives 11.
                size += 1 + pb::CodedOutputStream.ComputeUInt64Size(WearFashionUid);
            }
            size += ownOrnament_.CalculateSize(_repeated_ownOrnament_codec);
            size += wearOrnament_.CalculateSize(_repeated_wearOrnament_codec);
            if (CurrentHairId != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentHairId);
            }
            if (EyeId != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(EyeId);
            }
            if (EyeStyleId != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(EyeStyleId);
            }
            if (FashionCount != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(FashionCount);
            }
            if (FashionCountHistory != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(FashionCountHistory);
            }
            size += ownHeadPortrait_.CalculateSize(_repeated_ownHeadPortrait_codec);
            if (WearHeadPortrautUid != 0UL)
            {
                size += 1 + pb::CodedOutputStream.ComputeUInt64Size(WearHeadPortrautUid);
            }
            size += equipOrnament_.CalculateSize(_repeated_equipOrnament_codec);
            if (fashionCountAward_ != null)
            {
                // ComputeMessageSize already includes the length prefix, so only the one tag byte
                // is added.
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(FashionCountAward);
            }
            size += ownHairs_.CalculateSize(_repeated_ownHairs_codec);
            size += ownEyes_.CalculateSize(_repeated_ownEyes_codec);
            if (PortraitFrame != 0)
            {
                // Two tag bytes are added here instead of one, because the tag for field 16 is
                // 128, which takes two varint bytes. The same applies to fields 17 to 19.
                size += 2 + pb::CodedOutputStream.ComputeInt32Size(PortraitFrame);
            }
            if (ChatFrame != 0)
            {
                size += 2 + pb::CodedOutputStream.ComputeInt32Size(ChatFrame);
            }
            if (FashionLevelHistory != 0)
            {
                size += 2 + pb::CodedOutputStream.ComputeInt32Size(FashionLevelHistory);
            }
            if (FashionLevel != 0)
            {
                size += 2 + pb::CodedOutputStream.ComputeInt32Size(FashionLevel);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(RoFashionRecordPb other)
        {
            // A null source leaves this record unchanged.
            if (other == null)
            {
                return;
            }
            // Lists are concatenated without removing duplicates. For example, merging OwnHairs
            // [2] into [1, 2] gives [1, 2, 2].
            ownFashion_.Add(other.ownFashion_);
            // As with the other scalars, only a nonzero source value overwrites, so merging cannot
            // reset a field to zero.
            if (other.WearFashionUid != 0UL)
            {
                WearFashionUid = other.WearFashionUid;
            }
            ownOrnament_.Add(other.ownOrnament_);
            wearOrnament_.Add(other.wearOrnament_);
            if (other.CurrentHairId != 0)
            {
                CurrentHairId = other.CurrentHairId;
            }
            if (other.EyeId != 0)
            {
                EyeId = other.EyeId;
            }
            if (other.EyeStyleId != 0)
            {
                EyeStyleId = other.EyeStyleId;
            }
            if (other.FashionCount != 0)
            {
                FashionCount = other.FashionCount;
            }
            if (other.FashionCountHistory != 0)
            {
                FashionCountHistory = other.FashionCountHistory;
            }
            ownHeadPortrait_.Add(other.ownHeadPortrait_);
            if (other.WearHeadPortrautUid != 0UL)
            {
                WearHeadPortrautUid = other.WearHeadPortrautUid;
            }
            equipOrnament_.Add(other.equipOrnament_);
            // The nested message is merged field by field rather than replaced, and an empty one
            // is created first when this record has none.
            if (other.fashionCountAward_ != null)
            {
                if (fashionCountAward_ == null)
                {
                    FashionCountAward = new global::TALNEVEX.RepeatPairIntInt();
                }
                FashionCountAward.MergeFrom(other.FashionCountAward);
            }
            ownHairs_.Add(other.ownHairs_);
            ownEyes_.Add(other.ownEyes_);
            if (other.PortraitFrame != 0)
            {
                PortraitFrame = other.PortraitFrame;
            }
            if (other.ChatFrame != 0)
            {
                ChatFrame = other.ChatFrame;
            }
            if (other.FashionLevelHistory != 0)
            {
                FashionLevelHistory = other.FashionLevelHistory;
            }
            if (other.FashionLevel != 0)
            {
                FashionLevel = other.FashionLevel;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input)
        {
            uint tag;
            // The loop reads tags until ReadTag returns 0 at the end of the input, and each case
            // consumes exactly its own field's bytes.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // Unrecognised tags are skipped and discarded, because the record has
                        // nowhere to keep them.
                        input.SkipLastField();
                        break;
                    case 10:
                    {
                        // Each occurrence adds one or more entries. Repeated occurrences in the
                        // input all accumulate in the list.
                        ownFashion_.AddEntriesFrom(input, _repeated_ownFashion_codec);
                        break;
                    }
                    case 16:
                    {
                        WearFashionUid = input.ReadUInt64();
                        break;
                    }
                    case 26:
                    {
                        ownOrnament_.AddEntriesFrom(input, _repeated_ownOrnament_codec);
                        break;
                    }
                    case 34:
                    {
                        wearOrnament_.AddEntriesFrom(input, _repeated_wearOrnament_codec);
                        break;
                    }
                    case 40:
                    {
                        CurrentHairId = input.ReadInt32();
                        break;
                    }
                    case 48:
                    {
                        EyeId = input.ReadInt32();
                        break;
                    }
                    case 56:
                    {
                        EyeStyleId = input.ReadInt32();
                        break;
                    }
                    case 64:
                    {
                        FashionCount = input.ReadInt32();
                        break;
                    }
                    case 72:
                    {
                        FashionCountHistory = input.ReadInt32();
                        break;
                    }
                    case 82:
                    {
                        ownHeadPortrait_.AddEntriesFrom(input, _repeated_ownHeadPortrait_codec);
                        break;
                    }
                    case 88:
                    {
                        WearHeadPortrautUid = input.ReadUInt64();
                        break;
                    }
                    case 98:
                    {
                        equipOrnament_.AddEntriesFrom(input, _repeated_equipOrnament_codec);
                        break;
                    }
                    // The existing nested message is reused, so several occurrences of field 13 in
                    // one input are merged together instead of the last one replacing the rest.
                    case 106:
                    {
                        if (fashionCountAward_ == null)
                        {
                            fashionCountAward_ = new global::TALNEVEX.RepeatPairIntInt();
                        }
                        input.ReadMessage(fashionCountAward_);
                        break;
                    }
                    // Both the packed form (114, wire type 2) and the one-value-per-tag form (112,
                    // wire type 0) are accepted. AddEntriesFrom reads whichever form the tag
                    // indicates.
                    case 114:
                    case 112: {
                        ownHairs_.AddEntriesFrom(input, _repeated_ownHairs_codec);
                        break;
                    }
                    // The same dual acceptance applies to field 15: 122 is packed and 120 is one
                    // value per tag.
                    case 122:
                    case 120: {
                        ownEyes_.AddEntriesFrom(input, _repeated_ownEyes_codec);
                        break;
                    }
                    // ReadTag returns the decoded tag value, so 128 is matched here, even though
                    // on the wire it took the two bytes 0x80 0x01.
                    case 128: {
                        PortraitFrame = input.ReadInt32();
                        break;
                    }
                    case 136: {
                        ChatFrame = input.ReadInt32();
                        break;
                    }
                    case 144: {
                        FashionLevelHistory = input.ReadInt32();
                        break;
                    }
                    case 152: {
                        FashionLevel = input.ReadInt32();
                        break;
                    }
                }
            }
        }
    }

    #endregion

}
#pragma warning restore CS0612, CS3019, CS1591, CS3021, IDE1006
