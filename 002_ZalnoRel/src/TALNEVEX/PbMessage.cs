/*
 * Holds four protobuf message classes that turn their fields into bytes and back. Each class
 * writes its fields with WriteTo, sizes them beforehand with CalculateSize, and rebuilds itself
 * from a stream through MergeFrom(CodedInputStream), which is what its static Parser drives. Each
 * class also supports deep Clone, value-based Equals and GetHashCode. CustomBattleMatchInfo nests
 * two submessages, SceneGardenInfo and GCFCreateBattleInfo carry repeated submessage lists, and
 * WorldBossBornInfo carries only scalars. Fields left at their default (zero, false, null or an
 * empty list) are skipped when writing, sizing, hashing and merging from another message, so they
 * round-trip as absent.
 */
using System;
using MHGame;
using Google.Protobuf.Collections;
using Google.Protobuf;
using TALNEVEX;

namespace TALNEVEX
{
    /// <summary>
    /// Message with two optional submessage fields, role as field 1 and battle as field 2; a null
    /// backing field means the field is not set.
    /// </summary>
    public sealed class CustomBattleMatchInfo : Google.Protobuf.IMessage<CustomBattleMatchInfo>, Google.Protobuf.IMessage, System.IEquatable<CustomBattleMatchInfo>, Google.Protobuf.IDeepCloneable<CustomBattleMatchInfo>
    {
        /// <summary>
        /// One parser instance is shared by all callers; its factory supplies an empty instance
        /// that parsing then fills through MergeFrom(CodedInputStream).
        /// </summary>
        private static readonly Google.Protobuf.MessageParser<CustomBattleMatchInfo> _parser = new Google.Protobuf.MessageParser<CustomBattleMatchInfo>(() => new CustomBattleMatchInfo());
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.MessageParser<CustomBattleMatchInfo> Parser { get { return _parser; } }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            // Reflection and the JSON formatter reach this message's descriptor by its position,
            // 291, in the message list of PbcUnclassifiedReflection.Descriptor, so that position
            // has to match this class.
            get { return PbcUnclassifiedReflection.Descriptor.MessageTypes[291]; }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CustomBattleMatchInfo() {
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CustomBattleMatchInfo(CustomBattleMatchInfo other) : this() {
            Role = other.role_ != null ? other.Role.Clone() : null;
            Battle = other.battle_ != null ? other.Battle.Clone() : null;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CustomBattleMatchInfo Clone() {
            return new CustomBattleMatchInfo(this);
        }

        /// <summary>Field number for the "role" field.</summary>
        public const int RoleFieldNumber = 1;
        /// <summary>
        /// The getter returns this null rather than an empty instance when role is unset, so
        /// callers must check for null before reading nested fields.
        /// </summary>
        private CustomBattleMatchRoleInfo role_;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CustomBattleMatchRoleInfo Role {
            get { return role_; }
            set {
                // Assigning null clears the field; it is then left out of WriteTo, CalculateSize,
                // GetHashCode and MergeFrom.
                role_ = value;
            }
        }

        /// <summary>Field number for the "battle" field.</summary>
        public const int BattleFieldNumber = 2;
        private CustomBattleMatchBattleInfo battle_;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CustomBattleMatchBattleInfo Battle {
            get { return battle_; }
            set {
                battle_ = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            // The as-cast yields null for any other type, and the typed Equals reports false for
            // null.
            return Equals(other as CustomBattleMatchInfo);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(CustomBattleMatchInfo other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (!object.Equals(Role, other.Role)) return false;
            if (!object.Equals(Battle, other.Battle)) return false;
            return true;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            // Starts at 1 and XORs in the hash of each set submessage only, so a message with both
            // fields unset hashes to 1.
            int hash = 1;
            if (role_ != null) hash ^= Role.GetHashCode();
            if (battle_ != null) hash ^= Battle.GetHashCode();
            return hash;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            // Renders the message as diagnostic JSON, which is meant for logs rather than for
            // parsing back.
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(Google.Protobuf.CodedOutputStream output) {
            if (role_ != null) {
                // Tag 10 is (1 << 3) | 2, meaning field 1 with wire type 2 (length-delimited);
                // WriteMessage then writes the nested length followed by the nested bytes.
                output.WriteRawTag(10);
                output.WriteMessage(Role);
            }
            if (battle_ != null) {
                // Tag 18 is (2 << 3) | 2, meaning field 2 as length-delimited; fields are written
                // in ascending field-number order.
                output.WriteRawTag(18);
                output.WriteMessage(Battle);
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            int size = 0;
            if (role_ != null) {
                // The tag takes one byte because a field number below 16 fits in a one-byte
                // varint. ComputeMessageSize counts the length prefix plus the body, so a role
                // with a 5-byte body adds 1 + 1 + 5 = 7.
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(Role);
            }
            if (battle_ != null) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(Battle);
            }
            return size;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(CustomBattleMatchInfo other) {
            if (other == null) {
                return;
            }
            if (other.role_ != null) {
                if (role_ == null) {
                    role_ = new CustomBattleMatchRoleInfo();
                }
                Role.MergeFrom(other.Role);
            }
            if (other.battle_ != null) {
                if (battle_ == null) {
                    battle_ = new CustomBattleMatchBattleInfo();
                }
                Battle.MergeFrom(other.Battle);
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Google.Protobuf.CodedInputStream input) {
            uint tag;
            // Reads tags until ReadTag returns 0, which happens at the end of the input or at the
            // end of the current length-limited nested message.
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        // Any other tag is skipped and discarded. This includes field 1 or 2 sent
                        // with a different wire type, since the switch matches whole tags. Such
                        // data is not kept, so re-serializing drops it.
                        input.SkipLastField();
                        break;
                    case 10: {
                        // If field 1 appears twice in the stream, the second occurrence is merged
                        // into the existing role_ instead of replacing it.
                        if (role_ == null) {
                            role_ = new CustomBattleMatchRoleInfo();
                        }
                        input.ReadMessage(role_);
                        break;
                    }
                    case 18: {
                        if (battle_ == null) {
                            battle_ = new CustomBattleMatchBattleInfo();
                        }
                        input.ReadMessage(battle_);
                        break;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Message with a single repeated field 1 holding SceneGardenSlot entries; an empty list means
    /// the field is absent.
    /// </summary>
    public sealed class SceneGardenInfo : Google.Protobuf.IMessage<SceneGardenInfo>, Google.Protobuf.IMessage, System.IEquatable<SceneGardenInfo>, Google.Protobuf.IDeepCloneable<SceneGardenInfo>
    {
        private static readonly Google.Protobuf.MessageParser<SceneGardenInfo> _parser = new Google.Protobuf.MessageParser<SceneGardenInfo>(() => new SceneGardenInfo());
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.MessageParser<SceneGardenInfo> Parser { get { return _parser; } }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            get { return PbcUnclassifiedReflection.Descriptor.MessageTypes[292]; }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SceneGardenInfo() {
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SceneGardenInfo(SceneGardenInfo other) : this() {
            // The list is copied with RepeatedField.Clone, so adding to or removing from the
            // copy's list does not affect the original's list.
            plants_ = other.plants_.Clone();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SceneGardenInfo Clone() {
            return new SceneGardenInfo(this);
        }

        /// <summary>Field number for the "plants" field.</summary>
        public const int PlantsFieldNumber = 1;
        /// <summary>
        /// This codec binds tag 10 to SceneGardenSlot.Parser. WriteTo, CalculateSize and
        /// AddEntriesFrom all use it, which keeps the three consistent on how entries are encoded.
        /// </summary>
        private static readonly Google.Protobuf.FieldCodec<TALNEVEX.SceneGardenSlot> _repeated_plants_codec
            = Google.Protobuf.FieldCodec.ForMessage(10, TALNEVEX.SceneGardenSlot.Parser);
        /// <summary>
        /// The list is readonly and never null. Plants has no setter, so callers fill or clear this
        /// same list in place.
        /// </summary>
        private readonly Google.Protobuf.Collections.RepeatedField<TALNEVEX.SceneGardenSlot> plants_ = new Google.Protobuf.Collections.RepeatedField<TALNEVEX.SceneGardenSlot>();

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Google.Protobuf.Collections.RepeatedField<TALNEVEX.SceneGardenSlot> Plants {
            get { return plants_; }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            return Equals(other as SceneGardenInfo);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(SceneGardenInfo other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // RepeatedField equality compares the count and then the elements pairwise in order,
            // so the same slots in a different order compare unequal.
            if(!plants_.Equals(other.plants_)) return false;
            return true;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            int hash = 1;
            // The list hash is always mixed in, even when the list is empty, unlike the scalar
            // fields of the other classes.
            hash ^= plants_.GetHashCode();
            return hash;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(Google.Protobuf.CodedOutputStream output) {
            // Each slot is written as its own tag-10 length-delimited record, in list order; an
            // empty list writes nothing.
            plants_.WriteTo(output, _repeated_plants_codec);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            int size = 0;
            // Adds one tag byte, a length prefix and the body for each slot; the codec does the
            // per-element sum.
            size += plants_.CalculateSize(_repeated_plants_codec);
            return size;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(SceneGardenInfo other) {
            if (other == null) {
                return;
            }
            // Appends the other message's slots after the existing ones instead of replacing them,
            // so merging the same source twice leaves each of its slots in the list twice.
            plants_.Add(other.plants_);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Google.Protobuf.CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 10: {
                        // Each tag-10 occurrence carries one slot, which is parsed and appended;
                        // slots spread through the stream therefore accumulate in their order of
                        // arrival.
                        plants_.AddEntriesFrom(input, _repeated_plants_codec);
                        break;
                    }
                }
            }
        }

    }
    /// <summary>
    /// Message with five fields: uid (ulong, 1), iswait (bool, 2), the guilds list of GCFGuildGroup
    /// (3), existtime (uint, 4) and territoryid (uint, 5).
    /// </summary>
    public sealed class GCFCreateBattleInfo : Google.Protobuf.IMessage<GCFCreateBattleInfo>, Google.Protobuf.IMessage, System.IEquatable<GCFCreateBattleInfo>, Google.Protobuf.IDeepCloneable<GCFCreateBattleInfo>
    {
        private static readonly Google.Protobuf.MessageParser<GCFCreateBattleInfo> _parser = new Google.Protobuf.MessageParser<GCFCreateBattleInfo>(() => new GCFCreateBattleInfo());
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.MessageParser<GCFCreateBattleInfo> Parser { get { return _parser; } }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            get { return PbcUnclassifiedReflection.Descriptor.MessageTypes[293]; }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public GCFCreateBattleInfo() {
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public GCFCreateBattleInfo(GCFCreateBattleInfo other) : this() {
            // Scalars are copied by value, and the guilds list goes through RepeatedField.Clone so
            // it is not shared with the source.
            uid_ = other.uid_;
            iswait_ = other.iswait_;
            guilds_ = other.guilds_.Clone();
            existtime_ = other.existtime_;
            territoryid_ = other.territoryid_;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public GCFCreateBattleInfo Clone() {
            return new GCFCreateBattleInfo(this);
        }

        /// <summary>Field number for the "uid" field.</summary>
        public const int UidFieldNumber = 1;
        private ulong uid_;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ulong Uid {
            get { return uid_; }
            set {
                uid_ = value;
            }
        }

        /// <summary>Field number for the "iswait" field.</summary>
        public const int IswaitFieldNumber = 2;
        private bool iswait_;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Iswait {
            get { return iswait_; }
            set {
                iswait_ = value;
            }
        }

        /// <summary>Field number for the "guilds" field.</summary>
        public const int GuildsFieldNumber = 3;
        /// <summary>
        /// Tag 26 is (3 &lt;&lt; 3) | 2, meaning field 3 with each group length-delimited.
        /// </summary>
        private static readonly Google.Protobuf.FieldCodec<TALNEVEX.GCFGuildGroup> _repeated_guilds_codec
            = Google.Protobuf.FieldCodec.ForMessage(26, TALNEVEX.GCFGuildGroup.Parser);
        /// <summary>
        /// The list is readonly and never null; Guilds has no setter, so callers change this same
        /// list in place.
        /// </summary>
        private readonly Google.Protobuf.Collections.RepeatedField<TALNEVEX.GCFGuildGroup> guilds_ = new Google.Protobuf.Collections.RepeatedField<TALNEVEX.GCFGuildGroup>();
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Google.Protobuf.Collections.RepeatedField<TALNEVEX.GCFGuildGroup> Guilds {
            get { return guilds_; }
        }

        /// <summary>Field number for the "existtime" field.</summary>
        public const int ExisttimeFieldNumber = 4;
        private uint existtime_;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint Existtime {
            get { return existtime_; }
            set {
                existtime_ = value;
            }
        }

        /// <summary>Field number for the "territoryid" field.</summary>
        public const int TerritoryidFieldNumber = 5;
        private uint territoryid_;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint Territoryid {
            get { return territoryid_; }
            set {
                territoryid_ = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            return Equals(other as GCFCreateBattleInfo);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(GCFCreateBattleInfo other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (Uid != other.Uid) return false;
            if (Iswait != other.Iswait) return false;
            // Guild groups must match pairwise in the same order for the messages to be equal.
            if(!guilds_.Equals(other.guilds_)) return false;
            if (Existtime != other.Existtime) return false;
            if (Territoryid != other.Territoryid) return false;
            return true;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            int hash = 1;
            // Scalars at their default are left out of the hash, matching how WriteTo omits them.
            if (Uid != 0UL) hash ^= Uid.GetHashCode();
            if (Iswait != false) hash ^= Iswait.GetHashCode();
            hash ^= guilds_.GetHashCode();
            if (Existtime != 0) hash ^= Existtime.GetHashCode();
            if (Territoryid != 0) hash ^= Territoryid.GetHashCode();
            return hash;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(Google.Protobuf.CodedOutputStream output) {
            // Tag 8 is field 1 with wire type 0 (varint). A zero Uid is not written, so after a
            // round trip it reads back as 0, the same as unset.
            if (Uid != 0UL) {
                output.WriteRawTag(8);
                output.WriteUInt64(Uid);
            }
            if (Iswait != false) {
                // Tag 16 is field 2 as a varint; the bool is written only when true.
                output.WriteRawTag(16);
                output.WriteBool(Iswait);
            }
            // The guild list is written between fields 2 and 4, which keeps the output in
            // field-number order.
            guilds_.WriteTo(output, _repeated_guilds_codec);
            if (Existtime != 0) {
                // Tag 32 is field 4 as a varint, written only when non-zero.
                output.WriteRawTag(32);
                output.WriteUInt32(Existtime);
            }
            if (Territoryid != 0) {
                // Tag 40 is field 5 as a varint, written only when non-zero.
                output.WriteRawTag(40);
                output.WriteUInt32(Territoryid);
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            int size = 0;
            if (Uid != 0UL) {
                // ComputeUInt64Size gives the varint length, from 1 to 10 bytes. For example, Uid
                // 300 needs 9 bits, so it takes 2 bytes and the total added is 1 + 2 = 3.
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeUInt64Size(Uid);
            }
            if (Iswait != false) {
                // A true bool is always one varint byte, so the field costs the tag byte plus 1.
                size += 1 + 1;
            }
            size += guilds_.CalculateSize(_repeated_guilds_codec);
            if (Existtime != 0) {
                // Values up to 127 fit in one varint byte; Existtime 100 adds 1 + 1 = 2.
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeUInt32Size(Existtime);
            }
            if (Territoryid != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeUInt32Size(Territoryid);
            }
            return size;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(GCFCreateBattleInfo other) {
            if (other == null) {
                return;
            }
            // Scalars are taken from the other message only when non-zero or true. A merge
            // therefore never resets a field to 0 or false; for example, a Territoryid of 5 here
            // stays 5 when the other message holds 0.
            if (other.Uid != 0UL) {
                Uid = other.Uid;
            }
            if (other.Iswait != false) {
                Iswait = other.Iswait;
            }
            // Guild groups are appended after the existing ones, never replaced.
            guilds_.Add(other.guilds_);
            if (other.Existtime != 0) {
                Existtime = other.Existtime;
            }
            if (other.Territoryid != 0) {
                Territoryid = other.Territoryid;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Google.Protobuf.CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 8: {
                        // If a scalar tag repeats in the stream, the last value read wins.
                        Uid = input.ReadUInt64();
                        break;
                    }
                    case 16: {
                        Iswait = input.ReadBool();
                        break;
                    }
                    case 26: {
                        // Each tag-26 occurrence adds one parsed GCFGuildGroup to the end of
                        // guilds_.
                        guilds_.AddEntriesFrom(input, _repeated_guilds_codec);
                        break;
                    }
                    case 32: {
                        Existtime = input.ReadUInt32();
                        break;
                    }
                    case 40: {
                        Territoryid = input.ReadUInt32();
                        break;
                    }
                }
            }
        }

    }
    /// <summary>
    /// Message with one uint field (enemyid, 1) and three float fields (attackpercent 2, maxhp 3,
    /// currenthp 4); the floats travel as fixed 4-byte values rather than varints.
    /// </summary>
    public sealed class WorldBossBornInfo : Google.Protobuf.IMessage<WorldBossBornInfo>, Google.Protobuf.IMessage, System.IEquatable<WorldBossBornInfo>, Google.Protobuf.IDeepCloneable<WorldBossBornInfo>
    {
        private static readonly Google.Protobuf.MessageParser<WorldBossBornInfo> _parser = new Google.Protobuf.MessageParser<WorldBossBornInfo>(() => new WorldBossBornInfo());
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.MessageParser<WorldBossBornInfo> Parser { get { return _parser; } }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            get { return PbcUnclassifiedReflection.Descriptor.MessageTypes[294]; }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public WorldBossBornInfo() {
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public WorldBossBornInfo(WorldBossBornInfo other) : this() {
            // All four fields are value types, so plain assignment gives a fully independent copy.
            enemyid_ = other.enemyid_;
            attackpercent_ = other.attackpercent_;
            maxhp_ = other.maxhp_;
            currenthp_ = other.currenthp_;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public WorldBossBornInfo Clone() {
            return new WorldBossBornInfo(this);
        }

        /// <summary>Field number for the "enemyid" field.</summary>
        public const int EnemyidFieldNumber = 1;
        private uint enemyid_;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint Enemyid {
            get { return enemyid_; }
            set {
                enemyid_ = value;
            }
        }

        /// <summary>Field number for the "attackpercent" field.</summary>
        public const int AttackpercentFieldNumber = 2;
        private float attackpercent_;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float Attackpercent {
            get { return attackpercent_; }
            set {
                attackpercent_ = value;
            }
        }

        /// <summary>Field number for the "maxhp" field.</summary>
        public const int MaxhpFieldNumber = 3;
        private float maxhp_;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float Maxhp {
            get { return maxhp_; }
            set {
                maxhp_ = value;
            }
        }

        /// <summary>Field number for the "currenthp" field.</summary>
        public const int CurrenthpFieldNumber = 4;
        private float currenthp_;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float Currenthp {
            get { return currenthp_; }
            set {
                currenthp_ = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            return Equals(other as WorldBossBornInfo);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(WorldBossBornInfo other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (Enemyid != other.Enemyid) return false;
            // Floats are compared with !=. NaN is unequal to itself, so a message holding NaN
            // compares unequal to its own clone, and 0F equals -0F.
            if (Attackpercent != other.Attackpercent) return false;
            if (Maxhp != other.Maxhp) return false;
            if (Currenthp != other.Currenthp) return false;
            return true;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            int hash = 1;
            if (Enemyid != 0) hash ^= Enemyid.GetHashCode();
            // -0F also counts as zero here, because -0F != 0F is false; a -0F field is skipped
            // just like 0F.
            if (Attackpercent != 0F) hash ^= Attackpercent.GetHashCode();
            if (Maxhp != 0F) hash ^= Maxhp.GetHashCode();
            if (Currenthp != 0F) hash ^= Currenthp.GetHashCode();
            return hash;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(Google.Protobuf.CodedOutputStream output) {
            // Tag 8 is field 1 as a varint, written only when Enemyid is non-zero.
            if (Enemyid != 0) {
                output.WriteRawTag(8);
                output.WriteUInt32(Enemyid);
            }
            if (Attackpercent != 0F) {
                // Tag 21 is (2 << 3) | 5, meaning field 2 with wire type 5 (fixed 32-bit). -0F is
                // not written, so its sign is lost on a round trip, while NaN is non-zero and is
                // written.
                output.WriteRawTag(21);
                output.WriteFloat(Attackpercent);
            }
            if (Maxhp != 0F) {
                // Tag 29 is field 3 as fixed 32-bit.
                output.WriteRawTag(29);
                output.WriteFloat(Maxhp);
            }
            if (Currenthp != 0F) {
                // Tag 37 is field 4 as fixed 32-bit.
                output.WriteRawTag(37);
                output.WriteFloat(Currenthp);
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            int size = 0;
            if (Enemyid != 0) {
                // Enemyid is a varint, so its size depends on the value; for example, 1000 takes 2
                // bytes and the total added is 1 + 2 = 3.
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeUInt32Size(Enemyid);
            }
            if (Attackpercent != 0F) {
                // A fixed32 float always takes 4 bytes whatever its value, plus 1 tag byte, giving
                // 5.
                size += 1 + 4;
            }
            if (Maxhp != 0F) {
                size += 1 + 4;
            }
            if (Currenthp != 0F) {
                size += 1 + 4;
            }
            return size;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(WorldBossBornInfo other) {
            if (other == null) {
                return;
            }
            // As in the other classes, only non-zero values in the source overwrite this message's
            // fields, so a source at defaults leaves everything unchanged.
            if (other.Enemyid != 0) {
                Enemyid = other.Enemyid;
            }
            // -0F in the source counts as zero and does not overwrite, while NaN does overwrite.
            if (other.Attackpercent != 0F) {
                Attackpercent = other.Attackpercent;
            }
            if (other.Maxhp != 0F) {
                Maxhp = other.Maxhp;
            }
            if (other.Currenthp != 0F) {
                Currenthp = other.Currenthp;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Google.Protobuf.CodedInputStream input) {
            uint tag;
            // Stops when ReadTag returns 0 at the end of the input or of the enclosing length
            // limit; unknown tags are skipped below and not kept.
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 8: {
                        Enemyid = input.ReadUInt32();
                        break;
                    }
                    case 21: {
                        // ReadFloat consumes exactly 4 bytes for wire type 5; when a tag repeats,
                        // the last value read wins.
                        Attackpercent = input.ReadFloat();
                        break;
                    }
                    case 29: {
                        Maxhp = input.ReadFloat();
                        break;
                    }
                    case 37: {
                        Currenthp = input.ReadFloat();
                        break;
                    }
                }
            }
        }

    }
}
