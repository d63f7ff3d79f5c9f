/*
 * Serializes, parses, compares and copies a protobuf message holding three uint scalars, one
 * signed int scalar and a repeated list of LoginReward submessages. Bytes enter through Parser or
 * MergeFrom(CodedInputStream) and leave through WriteTo, whose size CalculateSize must match.
 * Zero-valued scalars are omitted from output, hashing and merging, while the reward list is
 * appended to on every merge or parse. Reflection metadata comes from slot 211 of the shared
 * PbcUnclassifiedReflection table.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX {
    public sealed class LoginRecord : pb::IMessage<LoginRecord> {
        private static readonly pb::MessageParser<LoginRecord> _parser = new pb::MessageParser<LoginRecord>(() => new LoginRecord());

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pb::MessageParser<LoginRecord> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor {
            // Looked up by position 211 in the same table that HeroBattleRecord reads at index
            // 210, so the table's message order must stay in step with both classes.
            get { return PbcUnclassifiedReflection.Descriptor.MessageTypes[211]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public LoginRecord() {
        }

        /// <summary>
        /// Scalars are copied by value and the reward list through Clone, so changing the copy's
        /// list leaves the source untouched.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public LoginRecord(LoginRecord other) : this() {
            loginDayCount_ = other.loginDayCount_;
            logindayforloginreward_ = other.logindayforloginreward_;
            lastUpdateDay_ = other.lastUpdateDay_;
            lrostate_ = other.lrostate_;
            loginRewards_ = other.loginRewards_.Clone();
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public LoginRecord Clone() {
            return new LoginRecord(this);
        }

        public const int LoginDayCountFieldNumber = 1;
        private uint loginDayCount_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint LoginDayCount {
            get { return loginDayCount_; }
            set { loginDayCount_ = value; }
        }

        public const int LogindayforloginrewardFieldNumber = 2;
        private uint logindayforloginreward_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint Logindayforloginreward {
            get { return logindayforloginreward_; }
            set { logindayforloginreward_ = value; }
        }

        public const int LastUpdateDayFieldNumber = 3;
        private uint lastUpdateDay_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint LastUpdateDay {
            get { return lastUpdateDay_; }
            set { lastUpdateDay_ = value; }
        }

        public const int LrostateFieldNumber = 4;
        /// <summary>
        /// A signed int32; negative values are written as sign-extended varints, which makes them
        /// much longer on the wire than small positive ones.
        /// </summary>
        private int lrostate_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public int Lrostate {
            get { return lrostate_; }
            set { lrostate_ = value; }
        }

        public const int LoginRewardsFieldNumber = 5;
        /// <summary>
        /// Tag 42 is (5 &lt;&lt; 3) | 2: each LoginReward is written as its own length-prefixed
        /// entry and read with LoginReward.Parser.
        /// </summary>
        private static readonly pb::FieldCodec<LoginReward> _repeated_loginRewards_codec = pb::FieldCodec.ForMessage(42, LoginReward.Parser);
        private readonly pbc::RepeatedField<LoginReward> loginRewards_ = new pbc::RepeatedField<LoginReward>();
        [global::System.Diagnostics.DebuggerNonUserCode]
        public pbc::RepeatedField<LoginReward> LoginRewards {
            get { return loginRewards_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other) {
            return Equals(other as LoginRecord);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(LoginRecord other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (LoginDayCount != other.LoginDayCount) return false;
            if (Logindayforloginreward != other.Logindayforloginreward) return false;
            if (LastUpdateDay != other.LastUpdateDay) return false;
            if (Lrostate != other.Lrostate) return false;
            if (!loginRewards_.Equals(other.loginRewards_)) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode() {
            // Zero scalars are skipped, so the hash of a default record depends only on the empty
            // reward list and the starting value 1.
            int hash = 1;
            if (LoginDayCount != 0) hash ^= LoginDayCount.GetHashCode();
            if (Logindayforloginreward != 0) hash ^= Logindayforloginreward.GetHashCode();
            if (LastUpdateDay != 0) hash ^= LastUpdateDay.GetHashCode();
            if (Lrostate != 0) hash ^= Lrostate.GetHashCode();
            hash ^= loginRewards_.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(pb::CodedOutputStream output) {
            if (LoginDayCount != 0) {
                output.WriteRawTag(8);
                output.WriteUInt32(LoginDayCount);
            }
            if (Logindayforloginreward != 0) {
                output.WriteRawTag(16);
                output.WriteUInt32(Logindayforloginreward);
            }
            if (LastUpdateDay != 0) {
                output.WriteRawTag(24);
                output.WriteUInt32(LastUpdateDay);
            }
            if (Lrostate != 0) {
                output.WriteRawTag(32);
                output.WriteInt32(Lrostate);
            }
            loginRewards_.WriteTo(output, _repeated_loginRewards_codec);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize() {
            int size = 0;
            if (LoginDayCount != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LoginDayCount);
            }
            if (Logindayforloginreward != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Logindayforloginreward);
            }
            if (LastUpdateDay != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LastUpdateDay);
            }
            if (Lrostate != 0) {
                // ComputeInt32Size gives 10 bytes for any negative value under protobuf varint
                // rules, so Lrostate = -1 costs 1 + 10 = 11 bytes, while Lrostate = 1 costs 2.
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Lrostate);
            }
            size += loginRewards_.CalculateSize(_repeated_loginRewards_codec);
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(LoginRecord other) {
            if (other == null) {
                return;
            }
            if (other.LoginDayCount != 0) {
                LoginDayCount = other.LoginDayCount;
            }
            if (other.Logindayforloginreward != 0) {
                Logindayforloginreward = other.Logindayforloginreward;
            }
            if (other.LastUpdateDay != 0) {
                LastUpdateDay = other.LastUpdateDay;
            }
            if (other.Lrostate != 0) {
                Lrostate = other.Lrostate;
            }
            loginRewards_.Add(other.loginRewards_);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 8: {
                        LoginDayCount = input.ReadUInt32();
                        break;
                    }
                    case 16: {
                        Logindayforloginreward = input.ReadUInt32();
                        break;
                    }
                    case 24: {
                        LastUpdateDay = input.ReadUInt32();
                        break;
                    }
                    case 32: {
                        // Read with ReadInt32 to match WriteInt32 in WriteTo, which keeps negative
                        // values intact through a round trip.
                        Lrostate = input.ReadInt32();
                        break;
                    }
                    // Only tag 42 feeds the list, because message fields have no packed form; each
                    // occurrence appends one LoginReward.
                    case 42: {
                        loginRewards_.AddEntriesFrom(input, _repeated_loginRewards_codec);
                        break;
                    }
                }
            }
        }
    }
}
