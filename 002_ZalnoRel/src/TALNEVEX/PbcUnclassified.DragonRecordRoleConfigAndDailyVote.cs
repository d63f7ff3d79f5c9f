/*
 * Defines five protobuf message types on top of Google.Protobuf, each with the same parse,
 * serialize, size, compare and merge cycle. Parsing runs through the static parser, which builds
 * an empty instance and fills it with MergeFrom(CodedInputStream). WriteTo emits fields in
 * field-number order, and CalculateSize has to predict exactly the bytes WriteTo will produce.
 * Scalars equal to zero or false are never written, so on the wire they look the same as absent
 * ones. Merging another instance overwrites only its non-default scalars and always appends its
 * lists.
 */
using System;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;

namespace TALNEVEX
{
    /// <summary>
    /// Message holding a list of DragonRecord messages (field 1) and an int day value (field 2);
    /// the list is readonly and exposed only through its getter, so callers change its contents but
    /// never replace it.
    /// </summary>
    public sealed class DragonRecord2DB : IMessage<DragonRecord2DB>, IMessage, IEquatable<DragonRecord2DB>, IDeepCloneable<DragonRecord2DB>
    {
        /// <summary>
        /// Shared, stateless parser; its factory gives each parse a fresh instance, which
        /// MergeFrom(CodedInputStream) then fills.
        /// </summary>
        private static readonly MessageParser<DragonRecord2DB> _parser = new MessageParser<DragonRecord2DB>(() => new DragonRecord2DB());

        [DebuggerNonUserCode]
        public static MessageParser<DragonRecord2DB> Parser { get { return _parser; } }

        [DebuggerNonUserCode]
        public static MessageDescriptor Descriptor
        {
            // Looks up the descriptor by position in PbcUnclassifiedReflection's message list, so
            // this index has to stay in step with that list's order; the next four types use the
            // following positions.
            get { return PbcUnclassifiedReflection.Descriptor.MessageTypes[234]; }
        }

        [DebuggerNonUserCode]
        MessageDescriptor IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        public DragonRecord2DB()
        {
        }

        [DebuggerNonUserCode]
        public DragonRecord2DB(DragonRecord2DB other) : this()
        {
            // RepeatedField.Clone also clones elements that are IDeepCloneable, so each
            // DragonRecord is copied and changes to the clone's records do not reach the source.
            record_ = other.record_.Clone();
            updateDay_ = other.updateDay_;
        }

        [DebuggerNonUserCode]
        public DragonRecord2DB Clone()
        {
            return new DragonRecord2DB(this);
        }

        public const int RecordFieldNumber = 1;
        /// <summary>
        /// Tag 10 is field 1 with wire type 2, length-delimited: each record is written as tag,
        /// length varint, then the record's own bytes.
        /// </summary>
        private static readonly FieldCodec<DragonRecord> _repeated_record_codec = FieldCodec.ForMessage(10u, DragonRecord.Parser);
        private readonly RepeatedField<DragonRecord> record_ = new RepeatedField<DragonRecord>();

        [DebuggerNonUserCode]
        public RepeatedField<DragonRecord> Record
        {
            get { return record_; }
        }

        public const int UpdateDayFieldNumber = 2;
        /// <summary>
        /// Zero doubles as "not set": WriteTo skips it and MergeFrom never copies it over.
        /// </summary>
        private int updateDay_;

        [DebuggerNonUserCode]
        public int UpdateDay
        {
            get { return updateDay_; }
            set { updateDay_ = value; }
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as DragonRecord2DB);
        }

        [DebuggerNonUserCode]
        public bool Equals(DragonRecord2DB other)
        {
            if (ReferenceEquals(other, null)) return false;
            if (ReferenceEquals(other, this)) return true;
            // RepeatedField equality compares count and elements in order, so the same records in
            // a different order make the messages unequal.
            if (!record_.Equals(other.record_)) return false;
            if (UpdateDay != other.UpdateDay) return false;
            return true;
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            // Starting at 1 and folding in only non-default scalars keeps hash codes consistent
            // with Equals, since zero and an unset value are the same state.
            int hash = 1;
            hash ^= record_.GetHashCode();
            if (UpdateDay != 0) hash ^= UpdateDay.GetHashCode();
            return hash;
        }

        [DebuggerNonUserCode]
        public override string ToString()
        {
            // Produces JSON text for logs and debugging, not a wire encoding.
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(CodedOutputStream output)
        {
            // Writes nothing for an empty list, so an empty instance serializes to zero bytes.
            record_.WriteTo(output, _repeated_record_codec);
            if (UpdateDay != 0)
            {
                // 16 is field 2 with wire type 0, a varint.
                output.WriteRawTag(16);
                output.WriteInt32(UpdateDay);
            }
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            size += record_.CalculateSize(_repeated_record_codec);
            if (UpdateDay != 0)
            {
                // One tag byte plus the varint length; for UpdateDay = 300 the varint needs 2
                // bytes, so this adds 3. A negative value is sign-extended to 64 bits and always
                // takes 10 bytes, adding 11.
                size += 1 + CodedOutputStream.ComputeInt32Size(UpdateDay);
            }
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(DragonRecord2DB other)
        {
            if (other == null)
            {
                return;
            }
            // Appends rather than replaces: merging two instances with 2 and 3 records leaves 5.
            record_.Add(other.record_);
            // A zero in the source cannot clear a value already set here; to reset UpdateDay,
            // assign it directly.
            if (other.UpdateDay != 0)
            {
                UpdateDay = other.UpdateDay;
            }
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            uint tag;
            // ReadTag returns 0 at the end of the input or of the current length limit, which ends
            // the loop.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // Unknown tags are read past and dropped, not kept, so fields this class
                        // does not know are lost when the message is written back.
                        input.SkipLastField();
                        break;
                    case 10:
                        // Each tag-10 occurrence adds one record; repeated occurrences accumulate
                        // in input order.
                        record_.AddEntriesFrom(input, _repeated_record_codec);
                        break;
                    case 16:
                        // When field 2 appears more than once, the last value read wins.
                        UpdateDay = input.ReadInt32();
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Message with a uint time value, a list of MapIntItem, a uint counter, two bool flags and a
    /// packed list of uint values.
    /// </summary>
    public sealed class PlatformShareResult : IMessage<PlatformShareResult>, IMessage, IEquatable<PlatformShareResult>, IDeepCloneable<PlatformShareResult>
    {
        private static readonly MessageParser<PlatformShareResult> _parser = new MessageParser<PlatformShareResult>(() => new PlatformShareResult());

        [DebuggerNonUserCode]
        public static MessageParser<PlatformShareResult> Parser { get { return _parser; } }

        [DebuggerNonUserCode]
        public static MessageDescriptor Descriptor
        {
            get { return PbcUnclassifiedReflection.Descriptor.MessageTypes[235]; }
        }

        [DebuggerNonUserCode]
        MessageDescriptor IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        public PlatformShareResult()
        {
        }

        [DebuggerNonUserCode]
        public PlatformShareResult(PlatformShareResult other) : this()
        {
            lastUpdateTime_ = other.lastUpdateTime_;
            // Deep copy of the MapIntItem list, while the uint list is copied by value; every
            // scalar field is copied directly.
            firstpassShareList_ = other.firstpassShareList_.Clone();
            weeklyShareNumber_ = other.weeklyShareNumber_;
            weeklyAward_ = other.weeklyAward_;
            disappearRedpoint_ = other.disappearRedpoint_;
            // Copying this list keeps later edits to the copy from reaching the source.
            haveNotifyScene_ = other.haveNotifyScene_.Clone();
        }

        [DebuggerNonUserCode]
        public PlatformShareResult Clone()
        {
            return new PlatformShareResult(this);
        }

        public const int LastUpdateTimeFieldNumber = 1;
        private uint lastUpdateTime_;

        [DebuggerNonUserCode]
        public uint LastUpdateTime
        {
            get { return lastUpdateTime_; }
            set { lastUpdateTime_ = value; }
        }

        public const int FirstpassShareListFieldNumber = 2;
        /// <summary>
        /// Tag 18 is field 2, length-delimited; each MapIntItem is written as its own tagged,
        /// length-prefixed entry.
        /// </summary>
        private static readonly FieldCodec<MapIntItem> _repeated_firstpassShareList_codec = FieldCodec.ForMessage(18u, MapIntItem.Parser);
        private readonly RepeatedField<MapIntItem> firstpassShareList_ = new RepeatedField<MapIntItem>();

        [DebuggerNonUserCode]
        public RepeatedField<MapIntItem> FirstpassShareList
        {
            get { return firstpassShareList_; }
        }

        public const int WeeklyShareNumberFieldNumber = 3;
        private uint weeklyShareNumber_;

        [DebuggerNonUserCode]
        public uint WeeklyShareNumber
        {
            get { return weeklyShareNumber_; }
            set { weeklyShareNumber_ = value; }
        }

        public const int WeeklyAwardFieldNumber = 4;
        private bool weeklyAward_;

        [DebuggerNonUserCode]
        public bool WeeklyAward
        {
            get { return weeklyAward_; }
            set { weeklyAward_ = value; }
        }

        public const int DisappearRedpointFieldNumber = 5;
        private bool disappearRedpoint_;

        [DebuggerNonUserCode]
        public bool DisappearRedpoint
        {
            get { return disappearRedpoint_; }
            set { disappearRedpoint_ = value; }
        }

        public const int HaveNotifySceneFieldNumber = 6;
        /// <summary>
        /// Tag 50 is field 6 with wire type 2, so WriteTo emits the whole uint list as one packed,
        /// length-prefixed block.
        /// </summary>
        private static readonly FieldCodec<uint> _repeated_haveNotifyScene_codec = FieldCodec.ForUInt32(50u);
        private readonly RepeatedField<uint> haveNotifyScene_ = new RepeatedField<uint>();

        [DebuggerNonUserCode]
        public RepeatedField<uint> HaveNotifyScene
        {
            get { return haveNotifyScene_; }
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as PlatformShareResult);
        }

        [DebuggerNonUserCode]
        public bool Equals(PlatformShareResult other)
        {
            if (ReferenceEquals(other, null)) return false;
            if (ReferenceEquals(other, this)) return true;
            if (LastUpdateTime != other.LastUpdateTime) return false;
            if (!firstpassShareList_.Equals(other.firstpassShareList_)) return false;
            if (WeeklyShareNumber != other.WeeklyShareNumber) return false;
            if (WeeklyAward != other.WeeklyAward) return false;
            if (DisappearRedpoint != other.DisappearRedpoint) return false;
            // Both lists are compared element by element in order, along with all four scalars.
            if (!haveNotifyScene_.Equals(other.haveNotifyScene_)) return false;
            return true;
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            if (LastUpdateTime != 0) hash ^= LastUpdateTime.GetHashCode();
            hash ^= firstpassShareList_.GetHashCode();
            if (WeeklyShareNumber != 0) hash ^= WeeklyShareNumber.GetHashCode();
            // A true bool hashes to 1, so setting WeeklyAward flips the lowest bit of the hash.
            if (WeeklyAward) hash ^= WeeklyAward.GetHashCode();
            if (DisappearRedpoint) hash ^= DisappearRedpoint.GetHashCode();
            hash ^= haveNotifyScene_.GetHashCode();
            return hash;
        }

        [DebuggerNonUserCode]
        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(CodedOutputStream output)
        {
            if (LastUpdateTime != 0)
            {
                // 8 is field 1 as a varint; the remaining scalar tags 24, 32 and 40 follow the
                // same pattern for fields 3, 4 and 5.
                output.WriteRawTag(8);
                output.WriteUInt32(LastUpdateTime);
            }
            // Written between fields 1 and 3, keeping output in field-number order.
            firstpassShareList_.WriteTo(output, _repeated_firstpassShareList_codec);
            if (WeeklyShareNumber != 0)
            {
                output.WriteRawTag(24);
                output.WriteUInt32(WeeklyShareNumber);
            }
            if (WeeklyAward)
            {
                output.WriteRawTag(32);
                output.WriteBool(WeeklyAward);
            }
            if (DisappearRedpoint)
            {
                output.WriteRawTag(40);
                output.WriteBool(DisappearRedpoint);
            }
            // With HaveNotifyScene = [1, 300] this writes tag 50, length 3, then 1 byte for 1 and
            // 2 bytes for 300, 5 bytes in all.
            haveNotifyScene_.WriteTo(output, _repeated_haveNotifyScene_codec);
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            if (LastUpdateTime != 0)
            {
                size += 1 + CodedOutputStream.ComputeUInt32Size(LastUpdateTime);
            }
            size += firstpassShareList_.CalculateSize(_repeated_firstpassShareList_codec);
            if (WeeklyShareNumber != 0)
            {
                size += 1 + CodedOutputStream.ComputeUInt32Size(WeeklyShareNumber);
            }
            if (WeeklyAward)
            {
                // A true bool always costs one tag byte and one value byte.
                size += 1 + 1;
            }
            if (DisappearRedpoint)
            {
                size += 1 + 1;
            }
            // Packed size includes the tag and length prefix; for [1, 300] this adds 5, and an
            // empty list adds 0.
            size += haveNotifyScene_.CalculateSize(_repeated_haveNotifyScene_codec);
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(PlatformShareResult other)
        {
            if (other == null)
            {
                return;
            }
            if (other.LastUpdateTime != 0)
            {
                LastUpdateTime = other.LastUpdateTime;
            }
            // Both lists are appended even when they already hold equal entries, so duplicates can
            // build up.
            firstpassShareList_.Add(other.firstpassShareList_);
            if (other.WeeklyShareNumber != 0)
            {
                WeeklyShareNumber = other.WeeklyShareNumber;
            }
            // A false flag in the source never clears a true one here.
            if (other.WeeklyAward)
            {
                WeeklyAward = other.WeeklyAward;
            }
            if (other.DisappearRedpoint)
            {
                DisappearRedpoint = other.DisappearRedpoint;
            }
            // The uint list likewise appends, keeping existing values first.
            haveNotifyScene_.Add(other.haveNotifyScene_);
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 8:
                        // uint32 values are read as plain varints; the top bit does not make them
                        // negative.
                        LastUpdateTime = input.ReadUInt32();
                        break;
                    case 18:
                        firstpassShareList_.AddEntriesFrom(input, _repeated_firstpassShareList_codec);
                        break;
                    case 24:
                        WeeklyShareNumber = input.ReadUInt32();
                        break;
                    case 32:
                        WeeklyAward = input.ReadBool();
                        break;
                    case 40:
                        DisappearRedpoint = input.ReadBool();
                        break;
                    // Tag 48 is field 6 as a single unpacked varint and 50 is the packed form;
                    // taking both lets either encoding parse into the same list.
                    case 48:
                    case 50:
                        haveNotifyScene_.AddEntriesFrom(input, _repeated_haveNotifyScene_codec);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Message carrying two independent string lists, Type (field 1) and Value (field 2); nothing
    /// here keeps their counts equal or links entries across them.
    /// </summary>
    public sealed class RoleConfig : IMessage<RoleConfig>, IMessage, IEquatable<RoleConfig>, IDeepCloneable<RoleConfig>
    {
        private static readonly MessageParser<RoleConfig> _parser = new MessageParser<RoleConfig>(() => new RoleConfig());

        [DebuggerNonUserCode]
        public static MessageParser<RoleConfig> Parser { get { return _parser; } }

        [DebuggerNonUserCode]
        public static MessageDescriptor Descriptor
        {
            get { return PbcUnclassifiedReflection.Descriptor.MessageTypes[236]; }
        }

        [DebuggerNonUserCode]
        MessageDescriptor IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        public RoleConfig()
        {
        }

        [DebuggerNonUserCode]
        public RoleConfig(RoleConfig other) : this()
        {
            // Strings are immutable, so cloning the lists is enough to give a fully independent
            // copy.
            type_ = other.type_.Clone();
            value_ = other.value_.Clone();
        }

        [DebuggerNonUserCode]
        public RoleConfig Clone()
        {
            return new RoleConfig(this);
        }

        public const int TypeFieldNumber = 1;
        /// <summary>
        /// Tag 10 is field 1, length-delimited; each string goes out as a UTF-8 byte length
        /// followed by its bytes.
        /// </summary>
        private static readonly FieldCodec<string> _repeated_type_codec = FieldCodec.ForString(10u);
        private readonly RepeatedField<string> type_ = new RepeatedField<string>();

        [DebuggerNonUserCode]
        public RepeatedField<string> Type
        {
            get { return type_; }
        }

        public const int ValueFieldNumber = 2;
        /// <summary>
        /// Tag 18 is field 2, length-delimited, encoded the same way as field 1.
        /// </summary>
        private static readonly FieldCodec<string> _repeated_value_codec = FieldCodec.ForString(18u);
        private readonly RepeatedField<string> value_ = new RepeatedField<string>();

        [DebuggerNonUserCode]
        public RepeatedField<string> Value
        {
            get { return value_; }
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as RoleConfig);
        }

        [DebuggerNonUserCode]
        public bool Equals(RoleConfig other)
        {
            if (ReferenceEquals(other, null)) return false;
            if (ReferenceEquals(other, this)) return true;
            if (!type_.Equals(other.type_)) return false;
            // Equal only when both lists match entry by entry in order; ["a","b"] and ["b","a"]
            // compare unequal.
            if (!value_.Equals(other.value_)) return false;
            return true;
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            hash ^= type_.GetHashCode();
            hash ^= value_.GetHashCode();
            return hash;
        }

        [DebuggerNonUserCode]
        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(CodedOutputStream output)
        {
            // Every Type entry is written before any Value entry, whatever order they were read
            // in.
            type_.WriteTo(output, _repeated_type_codec);
            value_.WriteTo(output, _repeated_value_codec);
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            // Each entry adds 1 tag byte, a length varint and its UTF-8 byte count; "ab" adds 1 +
            // 1 + 2 = 4.
            size += type_.CalculateSize(_repeated_type_codec);
            size += value_.CalculateSize(_repeated_value_codec);
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(RoleConfig other)
        {
            if (other == null)
            {
                return;
            }
            // With no scalars, merging only appends: Type ["x"] merged with ["y"] gives ["x","y"].
            type_.Add(other.type_);
            value_.Add(other.value_);
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 10:
                        // Interleaved field 1 and field 2 entries on the wire are split into the
                        // two lists, keeping the order within each.
                        type_.AddEntriesFrom(input, _repeated_type_codec);
                        break;
                    case 18:
                        value_.AddEntriesFrom(input, _repeated_value_codec);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Message with three uint scalars (fields 1 to 3) and a packed list of uint values in field 4.
    /// </summary>
    public sealed class ArgentaData : IMessage<ArgentaData>, IMessage, IEquatable<ArgentaData>, IDeepCloneable<ArgentaData>
    {
        private static readonly MessageParser<ArgentaData> _parser = new MessageParser<ArgentaData>(() => new ArgentaData());

        [DebuggerNonUserCode]
        public static MessageParser<ArgentaData> Parser { get { return _parser; } }

        [DebuggerNonUserCode]
        public static MessageDescriptor Descriptor
        {
            get { return PbcUnclassifiedReflection.Descriptor.MessageTypes[237]; }
        }

        [DebuggerNonUserCode]
        MessageDescriptor IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        public ArgentaData()
        {
        }

        [DebuggerNonUserCode]
        public ArgentaData(ArgentaData other) : this()
        {
            argentaStartTime_ = other.argentaStartTime_;
            level_ = other.level_;
            lastUpdateTime_ = other.lastUpdateTime_;
            // The only reference-type field, cloned so the copy's list is independent.
            getDailyRewards_ = other.getDailyRewards_.Clone();
        }

        [DebuggerNonUserCode]
        public ArgentaData Clone()
        {
            return new ArgentaData(this);
        }

        public const int ArgentaStartTimeFieldNumber = 1;
        private uint argentaStartTime_;

        [DebuggerNonUserCode]
        public uint ArgentaStartTime
        {
            get { return argentaStartTime_; }
            set { argentaStartTime_ = value; }
        }

        public const int LevelFieldNumber = 2;
        private uint level_;

        [DebuggerNonUserCode]
        public uint Level
        {
            get { return level_; }
            set { level_ = value; }
        }

        public const int LastUpdateTimeFieldNumber = 3;
        private uint lastUpdateTime_;

        [DebuggerNonUserCode]
        public uint LastUpdateTime
        {
            get { return lastUpdateTime_; }
            set { lastUpdateTime_ = value; }
        }

        public const int GetDailyRewardsFieldNumber = 4;
        /// <summary>
        /// Tag 34 is field 4 with wire type 2, so the list is written packed.
        /// </summary>
        private static readonly FieldCodec<uint> _repeated_getDailyRewards_codec = FieldCodec.ForUInt32(34u);
        private readonly RepeatedField<uint> getDailyRewards_ = new RepeatedField<uint>();

        [DebuggerNonUserCode]
        public RepeatedField<uint> GetDailyRewards
        {
            get { return getDailyRewards_; }
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as ArgentaData);
        }

        [DebuggerNonUserCode]
        public bool Equals(ArgentaData other)
        {
            if (ReferenceEquals(other, null)) return false;
            if (ReferenceEquals(other, this)) return true;
            if (ArgentaStartTime != other.ArgentaStartTime) return false;
            if (Level != other.Level) return false;
            if (LastUpdateTime != other.LastUpdateTime) return false;
            // The three scalars are checked first and the list last, and every check must pass for
            // equality.
            if (!getDailyRewards_.Equals(other.getDailyRewards_)) return false;
            return true;
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            // Each scalar adds to the hash only when non-zero, so an empty instance with an empty
            // list hashes to 1 XOR the list's hash.
            if (ArgentaStartTime != 0) hash ^= ArgentaStartTime.GetHashCode();
            if (Level != 0) hash ^= Level.GetHashCode();
            if (LastUpdateTime != 0) hash ^= LastUpdateTime.GetHashCode();
            hash ^= getDailyRewards_.GetHashCode();
            return hash;
        }

        [DebuggerNonUserCode]
        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(CodedOutputStream output)
        {
            if (ArgentaStartTime != 0)
            {
                // Fields 1, 2 and 3 use tags 8, 16 and 24, all varints.
                output.WriteRawTag(8);
                output.WriteUInt32(ArgentaStartTime);
            }
            if (Level != 0)
            {
                output.WriteRawTag(16);
                output.WriteUInt32(Level);
            }
            if (LastUpdateTime != 0)
            {
                output.WriteRawTag(24);
                output.WriteUInt32(LastUpdateTime);
            }
            // An empty list writes nothing; otherwise one block holds every value.
            getDailyRewards_.WriteTo(output, _repeated_getDailyRewards_codec);
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            if (ArgentaStartTime != 0)
            {
                // For ArgentaStartTime = 200 the varint takes 2 bytes, so this adds 3; values
                // under 128 add 2.
                size += 1 + CodedOutputStream.ComputeUInt32Size(ArgentaStartTime);
            }
            if (Level != 0)
            {
                size += 1 + CodedOutputStream.ComputeUInt32Size(Level);
            }
            if (LastUpdateTime != 0)
            {
                size += 1 + CodedOutputStream.ComputeUInt32Size(LastUpdateTime);
            }
            // For GetDailyRewards = [1, 2, 3] this adds tag 1 + length 1 + 3 payload bytes = 5.
            size += getDailyRewards_.CalculateSize(_repeated_getDailyRewards_codec);
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(ArgentaData other)
        {
            if (other == null)
            {
                return;
            }
            // Each scalar is copied only when non-zero, so a source with just Level = 5 updates
            // Level and leaves the start and update times as they were.
            if (other.ArgentaStartTime != 0)
            {
                ArgentaStartTime = other.ArgentaStartTime;
            }
            if (other.Level != 0)
            {
                Level = other.Level;
            }
            if (other.LastUpdateTime != 0)
            {
                LastUpdateTime = other.LastUpdateTime;
            }
            // Appends, so merging [1] into an instance holding [1] gives [1, 1].
            getDailyRewards_.Add(other.getDailyRewards_);
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 8:
                        ArgentaStartTime = input.ReadUInt32();
                        break;
                    case 16:
                        Level = input.ReadUInt32();
                        break;
                    case 24:
                        LastUpdateTime = input.ReadUInt32();
                        break;
                    // Tag 32 is one unpacked varint and 34 a packed block; both add to the same
                    // list.
                    case 32:
                    case 34:
                        getDailyRewards_.AddEntriesFrom(input, _repeated_getDailyRewards_codec);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Flat message with a ulong id in field 1 and two int counts in fields 2 and 3, and no lists.
    /// </summary>
    public sealed class TShowRoleDailyVoteData : IMessage<TShowRoleDailyVoteData>, IMessage, IEquatable<TShowRoleDailyVoteData>, IDeepCloneable<TShowRoleDailyVoteData>
    {
        private static readonly MessageParser<TShowRoleDailyVoteData> _parser = new MessageParser<TShowRoleDailyVoteData>(() => new TShowRoleDailyVoteData());

        [DebuggerNonUserCode]
        public static MessageParser<TShowRoleDailyVoteData> Parser { get { return _parser; } }

        [DebuggerNonUserCode]
        public static MessageDescriptor Descriptor
        {
            get { return PbcUnclassifiedReflection.Descriptor.MessageTypes[238]; }
        }

        [DebuggerNonUserCode]
        MessageDescriptor IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        public TShowRoleDailyVoteData()
        {
        }

        [DebuggerNonUserCode]
        public TShowRoleDailyVoteData(TShowRoleDailyVoteData other) : this()
        {
            // With only value-type fields, a field-by-field copy makes a full independent clone.
            roleID_ = other.roleID_;
            freeCount_ = other.freeCount_;
            costCount_ = other.costCount_;
        }

        [DebuggerNonUserCode]
        public TShowRoleDailyVoteData Clone()
        {
            return new TShowRoleDailyVoteData(this);
        }

        public const int RoleIDFieldNumber = 1;
        /// <summary>
        /// uint64 varint: 1 byte below 128, up to 10 bytes for the largest values.
        /// </summary>
        private ulong roleID_;

        [DebuggerNonUserCode]
        public ulong RoleID
        {
            get { return roleID_; }
            set { roleID_ = value; }
        }

        public const int FreeCountFieldNumber = 2;
        /// <summary>
        /// Encoded as int32, so a negative count is sign-extended and takes 10 bytes on the wire.
        /// </summary>
        private int freeCount_;

        [DebuggerNonUserCode]
        public int FreeCount
        {
            get { return freeCount_; }
            set { freeCount_ = value; }
        }

        public const int CostCountFieldNumber = 3;
        private int costCount_;

        [DebuggerNonUserCode]
        public int CostCount
        {
            get { return costCount_; }
            set { costCount_ = value; }
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as TShowRoleDailyVoteData);
        }

        [DebuggerNonUserCode]
        public bool Equals(TShowRoleDailyVoteData other)
        {
            if (ReferenceEquals(other, null)) return false;
            if (ReferenceEquals(other, this)) return true;
            if (RoleID != other.RoleID) return false;
            if (FreeCount != other.FreeCount) return false;
            if (CostCount != other.CostCount) return false;
            return true;
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            // 0UL marks the unset id; a zero id is skipped exactly as in WriteTo and
            // CalculateSize.
            if (RoleID != 0UL) hash ^= RoleID.GetHashCode();
            if (FreeCount != 0) hash ^= FreeCount.GetHashCode();
            if (CostCount != 0) hash ^= CostCount.GetHashCode();
            return hash;
        }

        [DebuggerNonUserCode]
        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(CodedOutputStream output)
        {
            // Tags 8, 16 and 24 are fields 1 to 3 as varints, written only when non-zero.
            if (RoleID != 0UL)
            {
                output.WriteRawTag(8);
                output.WriteUInt64(RoleID);
            }
            if (FreeCount != 0)
            {
                output.WriteRawTag(16);
                output.WriteInt32(FreeCount);
            }
            if (CostCount != 0)
            {
                output.WriteRawTag(24);
                output.WriteInt32(CostCount);
            }
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            if (RoleID != 0UL)
            {
                // For RoleID = 1000 the varint needs 2 bytes, adding 3; the largest ulong needs
                // 10, adding 11.
                size += 1 + CodedOutputStream.ComputeUInt64Size(RoleID);
            }
            if (FreeCount != 0)
            {
                // FreeCount = 5 adds 2, while FreeCount = -1 adds 11 because negatives take 10
                // bytes.
                size += 1 + CodedOutputStream.ComputeInt32Size(FreeCount);
            }
            if (CostCount != 0)
            {
                size += 1 + CodedOutputStream.ComputeInt32Size(CostCount);
            }
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(TShowRoleDailyVoteData other)
        {
            if (other == null)
            {
                return;
            }
            if (other.RoleID != 0UL)
            {
                RoleID = other.RoleID;
            }
            // A zero count in the source leaves the current count alone, so merging cannot reset a
            // count to zero.
            if (other.FreeCount != 0)
            {
                FreeCount = other.FreeCount;
            }
            if (other.CostCount != 0)
            {
                CostCount = other.CostCount;
            }
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 8:
                        // Repeated occurrences of any of the three fields keep the last value
                        // read.
                        RoleID = input.ReadUInt64();
                        break;
                    case 16:
                        FreeCount = input.ReadInt32();
                        break;
                    case 24:
                        // An int32 read here takes the low 32 bits of the varint, so the 10-byte
                        // form of a negative number reads back as that same negative value.
                        CostCount = input.ReadInt32();
                        break;
                }
            }
        }
    }
}
