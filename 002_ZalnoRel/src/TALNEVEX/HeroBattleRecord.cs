/*
 * Serializes, parses, compares and copies a protobuf message of twenty fields: twelve uint
 * scalars, two bools, one double, four repeated uint lists and one repeated list of
 * HeroBattleOneGame submessages. Bytes come in through Parser or MergeFrom(CodedInputStream),
 * which dispatches on each wire tag, and go out through WriteTo, whose byte count CalculateSize
 * must reproduce field for field. Scalars holding their default (false, 0, 0D) are left out of the
 * output, the hash and the merge, so a zero never overwrites a value during MergeFrom. Repeated
 * fields are appended to rather than replaced. Reflection metadata comes from slot 210 of the
 * shared PbcUnclassifiedReflection table.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX {
    public sealed class HeroBattleRecord : pb::IMessage<HeroBattleRecord> {
        /// <summary>
        /// One static parser serves every parse call; it builds an empty instance with the
        /// parameterless constructor and then fills it through MergeFrom(CodedInputStream).
        /// </summary>
        private static readonly pb::MessageParser<HeroBattleRecord> _parser = new pb::MessageParser<HeroBattleRecord>(() => new HeroBattleRecord());

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pb::MessageParser<HeroBattleRecord> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor {
            // The descriptor is found by position, so the message order in
            // PbcUnclassifiedReflection must put this type at index 210, or reflection and the
            // JSON text from ToString would describe a different message.
            get { return PbcUnclassifiedReflection.Descriptor.MessageTypes[210]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public HeroBattleRecord() {
        }

        /// <summary>
        /// Scalars are copied by value, and every repeated field is copied with Clone, so adding to
        /// or removing from the copy's lists leaves the source record unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public HeroBattleRecord(HeroBattleRecord other) : this() {
            // Writing a readonly field is allowed here only because this is a constructor; the
            // empty list from the field initializer is dropped and replaced by the clone.
            havehero_ = other.havehero_.Clone();
            cangetprize_ = other.cangetprize_;
            alreadygetprize_ = other.alreadygetprize_;
            totalnum_ = other.totalnum_;
            winnum_ = other.winnum_;
            losenum_ = other.losenum_;
            winthisweek_ = other.winthisweek_;
            lastupdatetime_ = other.lastupdatetime_;
            gamerecord_ = other.gamerecord_.Clone();
            todayspcount_ = other.todayspcount_;
            freeweekhero_ = other.freeweekhero_.Clone();
            bigrewardcount_ = other.bigrewardcount_;
            weekprize_ = other.weekprize_;
            elopoint_ = other.elopoint_;
            daytime_ = other.daytime_;
            daytimes_ = other.daytimes_;
            experiencehero_ = other.experiencehero_.Clone();
            experienceherotime_ = other.experienceherotime_.Clone();
            continuewinnum_ = other.continuewinnum_;
            maxkillnum_ = other.maxkillnum_;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public HeroBattleRecord Clone() {
            return new HeroBattleRecord(this);
        }

        public const int HaveheroFieldNumber = 1;
        /// <summary>
        /// Tag 10 is (1 &lt;&lt; 3) | 2, the length-delimited form, so WriteTo emits all Havehero
        /// values as one packed block; MergeFrom also accepts the unpacked tag 8.
        /// </summary>
        private static readonly pb::FieldCodec<uint> _repeated_havehero_codec = pb::FieldCodec.ForUInt32(10);
        /// <summary>
        /// The list is readonly and exposed only through a getter, so callers change its contents
        /// but cannot swap the instance that WriteTo, CalculateSize and MergeFrom use.
        /// </summary>
        private readonly pbc::RepeatedField<uint> havehero_ = new pbc::RepeatedField<uint>();
        [global::System.Diagnostics.DebuggerNonUserCode]
        public pbc::RepeatedField<uint> Havehero {
            get { return havehero_; }
        }

        public const int CangetprizeFieldNumber = 2;
        private bool cangetprize_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool Cangetprize {
            get { return cangetprize_; }
            set { cangetprize_ = value; }
        }

        public const int AlreadygetprizeFieldNumber = 3;
        private bool alreadygetprize_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool Alreadygetprize {
            get { return alreadygetprize_; }
            set { alreadygetprize_ = value; }
        }

        public const int TotalnumFieldNumber = 4;
        private uint totalnum_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint Totalnum {
            get { return totalnum_; }
            set { totalnum_ = value; }
        }

        public const int WinnumFieldNumber = 5;
        private uint winnum_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint Winnum {
            get { return winnum_; }
            set { winnum_ = value; }
        }

        public const int LosenumFieldNumber = 6;
        private uint losenum_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint Losenum {
            get { return losenum_; }
            set { losenum_ = value; }
        }

        public const int WinthisweekFieldNumber = 7;
        private uint winthisweek_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint Winthisweek {
            get { return winthisweek_; }
            set { winthisweek_ = value; }
        }

        public const int LastupdatetimeFieldNumber = 8;
        private uint lastupdatetime_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint Lastupdatetime {
            get { return lastupdatetime_; }
            set { lastupdatetime_ = value; }
        }

        public const int GamerecordFieldNumber = 9;
        /// <summary>
        /// Tag 74 is (9 &lt;&lt; 3) | 2: each HeroBattleOneGame is written as its own
        /// length-prefixed entry and read back with HeroBattleOneGame.Parser, so submessages are
        /// never packed.
        /// </summary>
        private static readonly pb::FieldCodec<HeroBattleOneGame> _repeated_gamerecord_codec = pb::FieldCodec.ForMessage(74, HeroBattleOneGame.Parser);
        private readonly pbc::RepeatedField<HeroBattleOneGame> gamerecord_ = new pbc::RepeatedField<HeroBattleOneGame>();
        [global::System.Diagnostics.DebuggerNonUserCode]
        public pbc::RepeatedField<HeroBattleOneGame> Gamerecord {
            get { return gamerecord_; }
        }

        public const int TodayspcountFieldNumber = 10;
        private uint todayspcount_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint Todayspcount {
            get { return todayspcount_; }
            set { todayspcount_ = value; }
        }

        public const int FreeweekheroFieldNumber = 11;
        /// <summary>
        /// Tag 90 is (11 &lt;&lt; 3) | 2, the packed form of field 11; the unpacked tag 88 is also
        /// read.
        /// </summary>
        private static readonly pb::FieldCodec<uint> _repeated_freeweekhero_codec = pb::FieldCodec.ForUInt32(90);
        private readonly pbc::RepeatedField<uint> freeweekhero_ = new pbc::RepeatedField<uint>();
        [global::System.Diagnostics.DebuggerNonUserCode]
        public pbc::RepeatedField<uint> Freeweekhero {
            get { return freeweekhero_; }
        }

        public const int BigrewardcountFieldNumber = 12;
        private uint bigrewardcount_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint Bigrewardcount {
            get { return bigrewardcount_; }
            set { bigrewardcount_ = value; }
        }

        public const int WeekprizeFieldNumber = 13;
        private uint weekprize_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint Weekprize {
            get { return weekprize_; }
            set { weekprize_ = value; }
        }

        public const int ElopointFieldNumber = 14;
        /// <summary>
        /// The field is checked against 0D with != throughout, so a value of -0.0 counts as the
        /// default and is neither written, hashed nor merged.
        /// </summary>
        private double elopoint_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public double Elopoint {
            get { return elopoint_; }
            set { elopoint_ = value; }
        }

        public const int DaytimeFieldNumber = 15;
        private uint daytime_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint Daytime {
            get { return daytime_; }
            set { daytime_ = value; }
        }

        public const int DaytimesFieldNumber = 16;
        private uint daytimes_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint Daytimes {
            get { return daytimes_; }
            set { daytimes_ = value; }
        }

        public const int ExperienceheroFieldNumber = 17;
        /// <summary>
        /// Tag 138 is (17 &lt;&lt; 3) | 2; it is above 127, so on the wire it takes two varint
        /// bytes although the codec receives the decoded number.
        /// </summary>
        private static readonly pb::FieldCodec<uint> _repeated_experiencehero_codec = pb::FieldCodec.ForUInt32(138);
        private readonly pbc::RepeatedField<uint> experiencehero_ = new pbc::RepeatedField<uint>();
        [global::System.Diagnostics.DebuggerNonUserCode]
        public pbc::RepeatedField<uint> Experiencehero {
            get { return experiencehero_; }
        }

        public const int ExperienceherotimeFieldNumber = 18;
        /// <summary>
        /// Tag 146 is (18 &lt;&lt; 3) | 2, the packed form; MergeFrom also takes the unpacked tag
        /// 144.
        /// </summary>
        private static readonly pb::FieldCodec<uint> _repeated_experienceherotime_codec = pb::FieldCodec.ForUInt32(146);
        private readonly pbc::RepeatedField<uint> experienceherotime_ = new pbc::RepeatedField<uint>();
        [global::System.Diagnostics.DebuggerNonUserCode]
        public pbc::RepeatedField<uint> Experienceherotime {
            get { return experienceherotime_; }
        }

        public const int ContinuewinnumFieldNumber = 19;
        private uint continuewinnum_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint Continuewinnum {
            get { return continuewinnum_; }
            set { continuewinnum_ = value; }
        }

        public const int MaxkillnumFieldNumber = 20;
        private uint maxkillnum_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint Maxkillnum {
            get { return maxkillnum_; }
            set { maxkillnum_ = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other) {
            return Equals(other as HeroBattleRecord);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(HeroBattleRecord other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            // The self-reference shortcut skips the field-by-field walk when both sides are the
            // same object.
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (!havehero_.Equals(other.havehero_)) return false;
            if (Cangetprize != other.Cangetprize) return false;
            if (Alreadygetprize != other.Alreadygetprize) return false;
            if (Totalnum != other.Totalnum) return false;
            if (Winnum != other.Winnum) return false;
            if (Losenum != other.Losenum) return false;
            if (Winthisweek != other.Winthisweek) return false;
            if (Lastupdatetime != other.Lastupdatetime) return false;
            if (!gamerecord_.Equals(other.gamerecord_)) return false;
            if (Todayspcount != other.Todayspcount) return false;
            if (!freeweekhero_.Equals(other.freeweekhero_)) return false;
            if (Bigrewardcount != other.Bigrewardcount) return false;
            if (Weekprize != other.Weekprize) return false;
            if (Elopoint != other.Elopoint) return false;
            if (Daytime != other.Daytime) return false;
            if (Daytimes != other.Daytimes) return false;
            if (!experiencehero_.Equals(other.experiencehero_)) return false;
            if (!experienceherotime_.Equals(other.experienceherotime_)) return false;
            if (Continuewinnum != other.Continuewinnum) return false;
            if (Maxkillnum != other.Maxkillnum) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode() {
            // Starting from 1, each non-default scalar and every list hash is XORed in; because
            // defaults are skipped, a record with all scalars at default hashes to 1 XORed only
            // with its empty lists' hashes, which keeps records that Equals finds equal at the
            // same hash.
            int hash = 1;
            hash ^= havehero_.GetHashCode();
            if (Cangetprize != false) hash ^= Cangetprize.GetHashCode();
            if (Alreadygetprize != false) hash ^= Alreadygetprize.GetHashCode();
            if (Totalnum != 0) hash ^= Totalnum.GetHashCode();
            if (Winnum != 0) hash ^= Winnum.GetHashCode();
            if (Losenum != 0) hash ^= Losenum.GetHashCode();
            if (Winthisweek != 0) hash ^= Winthisweek.GetHashCode();
            if (Lastupdatetime != 0) hash ^= Lastupdatetime.GetHashCode();
            hash ^= gamerecord_.GetHashCode();
            if (Todayspcount != 0) hash ^= Todayspcount.GetHashCode();
            hash ^= freeweekhero_.GetHashCode();
            if (Bigrewardcount != 0) hash ^= Bigrewardcount.GetHashCode();
            if (Weekprize != 0) hash ^= Weekprize.GetHashCode();
            if (Elopoint != 0D) hash ^= Elopoint.GetHashCode();
            if (Daytime != 0) hash ^= Daytime.GetHashCode();
            if (Daytimes != 0) hash ^= Daytimes.GetHashCode();
            hash ^= experiencehero_.GetHashCode();
            hash ^= experienceherotime_.GetHashCode();
            if (Continuewinnum != 0) hash ^= Continuewinnum.GetHashCode();
            if (Maxkillnum != 0) hash ^= Maxkillnum.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(pb::CodedOutputStream output) {
            // An empty list writes nothing, so an all-default record serializes to zero bytes.
            havehero_.WriteTo(output, _repeated_havehero_codec);
            if (Cangetprize != false) {
                output.WriteRawTag(16);
                output.WriteBool(Cangetprize);
            }
            if (Alreadygetprize != false) {
                output.WriteRawTag(24);
                output.WriteBool(Alreadygetprize);
            }
            if (Totalnum != 0) {
                output.WriteRawTag(32);
                output.WriteUInt32(Totalnum);
            }
            if (Winnum != 0) {
                output.WriteRawTag(40);
                output.WriteUInt32(Winnum);
            }
            if (Losenum != 0) {
                output.WriteRawTag(48);
                output.WriteUInt32(Losenum);
            }
            if (Winthisweek != 0) {
                output.WriteRawTag(56);
                output.WriteUInt32(Winthisweek);
            }
            if (Lastupdatetime != 0) {
                output.WriteRawTag(64);
                output.WriteUInt32(Lastupdatetime);
            }
            gamerecord_.WriteTo(output, _repeated_gamerecord_codec);
            if (Todayspcount != 0) {
                output.WriteRawTag(80);
                output.WriteUInt32(Todayspcount);
            }
            freeweekhero_.WriteTo(output, _repeated_freeweekhero_codec);
            if (Bigrewardcount != 0) {
                output.WriteRawTag(96);
                output.WriteUInt32(Bigrewardcount);
            }
            if (Weekprize != 0) {
                output.WriteRawTag(104);
                output.WriteUInt32(Weekprize);
            }
            if (Elopoint != 0D) {
                // Tag 113 is (14 << 3) | 1, the fixed 64-bit wire type, so the double always takes
                // 8 bytes after its tag.
                output.WriteRawTag(113);
                output.WriteDouble(Elopoint);
            }
            if (Daytime != 0) {
                output.WriteRawTag(120);
                output.WriteUInt32(Daytime);
            }
            if (Daytimes != 0) {
                // Field 16 gives tag (16 << 3) | 0 = 128, which needs two varint bytes, 0x80 then
                // 0x01; every field from 16 up has a two-byte tag.
                output.WriteRawTag(128, 1);
                output.WriteUInt32(Daytimes);
            }
            experiencehero_.WriteTo(output, _repeated_experiencehero_codec);
            experienceherotime_.WriteTo(output, _repeated_experienceherotime_codec);
            if (Continuewinnum != 0) {
                // (19 << 3) | 0 = 152 encodes as 152 (low seven bits 24 plus the continuation bit)
                // followed by 1.
                output.WriteRawTag(152, 1);
                output.WriteUInt32(Continuewinnum);
            }
            if (Maxkillnum != 0) {
                // (20 << 3) | 0 = 160 encodes as 160 followed by 1, in the same way as fields 16
                // and 19.
                output.WriteRawTag(160, 1);
                output.WriteUInt32(Maxkillnum);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize() {
            int size = 0;
            size += havehero_.CalculateSize(_repeated_havehero_codec);
            if (Cangetprize != false) {
                // Only a true bool reaches this branch, and it encodes as a one-byte varint, so
                // the total is a fixed 2 bytes.
                size += 1 + 1;
            }
            if (Alreadygetprize != false) {
                size += 1 + 1;
            }
            if (Totalnum != 0) {
                // One tag byte plus the varint length; Totalnum = 300 gives 1 + 2 = 3 bytes.
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Totalnum);
            }
            if (Winnum != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Winnum);
            }
            if (Losenum != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Losenum);
            }
            if (Winthisweek != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Winthisweek);
            }
            if (Lastupdatetime != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Lastupdatetime);
            }
            size += gamerecord_.CalculateSize(_repeated_gamerecord_codec);
            if (Todayspcount != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Todayspcount);
            }
            size += freeweekhero_.CalculateSize(_repeated_freeweekhero_codec);
            if (Bigrewardcount != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Bigrewardcount);
            }
            if (Weekprize != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Weekprize);
            }
            if (Elopoint != 0D) {
                // One tag byte plus the fixed 8 bytes of a double, whatever the value.
                size += 1 + 8;
            }
            if (Daytime != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Daytime);
            }
            if (Daytimes != 0) {
                // Fields numbered 16 and above pay 2 bytes for their tag, matching the two-byte
                // raw tags written in WriteTo.
                size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Daytimes);
            }
            size += experiencehero_.CalculateSize(_repeated_experiencehero_codec);
            size += experienceherotime_.CalculateSize(_repeated_experienceherotime_codec);
            if (Continuewinnum != 0) {
                size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Continuewinnum);
            }
            if (Maxkillnum != 0) {
                size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Maxkillnum);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(HeroBattleRecord other) {
            if (other == null) {
                return;
            }
            havehero_.Add(other.havehero_);
            if (other.Cangetprize != false) {
                Cangetprize = other.Cangetprize;
            }
            if (other.Alreadygetprize != false) {
                Alreadygetprize = other.Alreadygetprize;
            }
            if (other.Totalnum != 0) {
                Totalnum = other.Totalnum;
            }
            if (other.Winnum != 0) {
                Winnum = other.Winnum;
            }
            if (other.Losenum != 0) {
                Losenum = other.Losenum;
            }
            if (other.Winthisweek != 0) {
                Winthisweek = other.Winthisweek;
            }
            if (other.Lastupdatetime != 0) {
                Lastupdatetime = other.Lastupdatetime;
            }
            gamerecord_.Add(other.gamerecord_);
            if (other.Todayspcount != 0) {
                Todayspcount = other.Todayspcount;
            }
            freeweekhero_.Add(other.freeweekhero_);
            if (other.Bigrewardcount != 0) {
                Bigrewardcount = other.Bigrewardcount;
            }
            if (other.Weekprize != 0) {
                Weekprize = other.Weekprize;
            }
            if (other.Elopoint != 0D) {
                Elopoint = other.Elopoint;
            }
            if (other.Daytime != 0) {
                Daytime = other.Daytime;
            }
            if (other.Daytimes != 0) {
                Daytimes = other.Daytimes;
            }
            experiencehero_.Add(other.experiencehero_);
            experienceherotime_.Add(other.experienceherotime_);
            if (other.Continuewinnum != 0) {
                Continuewinnum = other.Continuewinnum;
            }
            if (other.Maxkillnum != 0) {
                Maxkillnum = other.Maxkillnum;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    default:
                        // Tags not listed below are skipped and their data is dropped, so writing
                        // the record again does not reproduce them.
                        input.SkipLastField();
                        break;
                    // Field 1 is accepted in both the packed (10) and the unpacked (8) form;
                    // AddEntriesFrom reads according to the tag's wire type and appends.
                    case 10:
                    case 8: {
                        havehero_.AddEntriesFrom(input, _repeated_havehero_codec);
                        break;
                    }
                    case 16: {
                        Cangetprize = input.ReadBool();
                        break;
                    }
                    case 24: {
                        Alreadygetprize = input.ReadBool();
                        break;
                    }
                    case 32: {
                        Totalnum = input.ReadUInt32();
                        break;
                    }
                    case 40: {
                        Winnum = input.ReadUInt32();
                        break;
                    }
                    case 48: {
                        Losenum = input.ReadUInt32();
                        break;
                    }
                    case 56: {
                        Winthisweek = input.ReadUInt32();
                        break;
                    }
                    case 64: {
                        Lastupdatetime = input.ReadUInt32();
                        break;
                    }
                    case 74: {
                        // Each tag 74 occurrence parses one more HeroBattleOneGame and appends it
                        // to the list.
                        gamerecord_.AddEntriesFrom(input, _repeated_gamerecord_codec);
                        break;
                    }
                    case 80: {
                        Todayspcount = input.ReadUInt32();
                        break;
                    }
                    case 90:
                    case 88: {
                        freeweekhero_.AddEntriesFrom(input, _repeated_freeweekhero_codec);
                        break;
                    }
                    case 96: {
                        Bigrewardcount = input.ReadUInt32();
                        break;
                    }
                    case 104: {
                        Weekprize = input.ReadUInt32();
                        break;
                    }
                    case 113: {
                        // Tag 113 carries a fixed 8-byte double, unlike the varint fields around
                        // it.
                        Elopoint = input.ReadDouble();
                        break;
                    }
                    case 120: {
                        Daytime = input.ReadUInt32();
                        break;
                    }
                    // The two-byte tag of field 16 arrives from ReadTag as the single decoded
                    // number 128, so the case is written as 128 and not as its bytes.
                    case 128: {
                        Daytimes = input.ReadUInt32();
                        break;
                    }
                    case 138:
                    // As with fields 1 and 11, both the packed (138) and the unpacked (136) tags
                    // feed the same list.
                    case 136: {
                        experiencehero_.AddEntriesFrom(input, _repeated_experiencehero_codec);
                        break;
                    }
                    case 146:
                    case 144: {
                        experienceherotime_.AddEntriesFrom(input, _repeated_experienceherotime_codec);
                        break;
                    }
                    case 152: {
                        Continuewinnum = input.ReadUInt32();
                        break;
                    }
                    case 160: {
                        Maxkillnum = input.ReadUInt32();
                        break;
                    }
                }
            }
        }
    }
}
