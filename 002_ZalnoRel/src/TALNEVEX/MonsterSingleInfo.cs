/*
 * Carries seven values as a protobuf message: four signed 32-bit integers, one flag and two
 * unsigned 64-bit values. It converts them to and from the protobuf binary format. The static
 * Parser creates an empty instance and fills it field by field through
 * MergeFrom(CodedInputStream). CalculateSize and WriteTo produce the encoding and must stay in
 * step, each leaving out every field still at its default of zero or false. Equals, GetHashCode,
 * both MergeFrom overloads and the copy constructor each list all seven fields, so a new field has
 * to be added to every one of them.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX
{
    public sealed class MonsterSingleInfo : pb::IMessage<MonsterSingleInfo> {
        private static readonly pb::MessageParser<MonsterSingleInfo> _parser = new pb::MessageParser<MonsterSingleInfo>(() => new MonsterSingleInfo());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<MonsterSingleInfo> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
          // Finds this type by its position in the file descriptor's message list; the index must
          // match that list's order.
          get { return PbcUnclassifiedReflection.Descriptor.MessageTypes[735]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public MonsterSingleInfo() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public MonsterSingleInfo(MonsterSingleInfo other) : this() {
          // A plain field copy gives an independent instance, because every field is a value type.
          monsterId_ = other.monsterId_;
          isEnableDrop_ = other.isEnableDrop_;
          killedNum_ = other.killedNum_;
          killProgress_ = other.killProgress_;
          nextLevelNum_ = other.nextLevelNum_;
          researchSign_ = other.researchSign_;
          awardSign_ = other.awardSign_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public MonsterSingleInfo Clone() {
          return new MonsterSingleInfo(this);
        }

        public const int MonsterIdFieldNumber = 1;
        private int monsterId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int MonsterId {
          get { return monsterId_; }
          set {
            monsterId_ = value;
          }
        }

        public const int IsEnableDropFieldNumber = 2;
        /// <summary>
        /// False is the default and is never written, so false and absent decode the same.
        /// </summary>
        private bool isEnableDrop_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsEnableDrop {
          get { return isEnableDrop_; }
          set {
            isEnableDrop_ = value;
          }
        }

        public const int KilledNumFieldNumber = 3;
        private int killedNum_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int KilledNum {
          get { return killedNum_; }
          set {
            killedNum_ = value;
          }
        }

        public const int KillProgressFieldNumber = 4;
        private int killProgress_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int KillProgress {
          get { return killProgress_; }
          set {
            killProgress_ = value;
          }
        }

        public const int NextLevelNumFieldNumber = 5;
        private int nextLevelNum_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int NextLevelNum {
          get { return nextLevelNum_; }
          set {
            nextLevelNum_ = value;
          }
        }

        public const int ResearchSignFieldNumber = 6;
        private ulong researchSign_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ulong ResearchSign {
          get { return researchSign_; }
          set {
            researchSign_ = value;
          }
        }

        public const int AwardSignFieldNumber = 7;
        private ulong awardSign_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ulong AwardSign {
          get { return awardSign_; }
          set {
            awardSign_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
          return Equals(other as MonsterSingleInfo);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(MonsterSingleInfo other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Fields are compared one by one in field order, and the first mismatch returns false.
          if (MonsterId != other.MonsterId) return false;
          if (IsEnableDrop != other.IsEnableDrop) return false;
          if (KilledNum != other.KilledNum) return false;
          if (KillProgress != other.KillProgress) return false;
          if (NextLevelNum != other.NextLevelNum) return false;
          if (ResearchSign != other.ResearchSign) return false;
          if (AwardSign != other.AwardSign) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
          // Starts at 1 and XORs in each field that is not at its default. Defaults add nothing,
          // which keeps equal messages hashing alike. In .NET, true.GetHashCode() is 1, so a true
          // flag flips the lowest bit.
          int hash = 1;
          if (MonsterId != 0) hash ^= MonsterId.GetHashCode();
          if (IsEnableDrop != false) hash ^= IsEnableDrop.GetHashCode();
          if (KilledNum != 0) hash ^= KilledNum.GetHashCode();
          if (KillProgress != 0) hash ^= KillProgress.GetHashCode();
          if (NextLevelNum != 0) hash ^= NextLevelNum.GetHashCode();
          if (ResearchSign != 0UL) hash ^= ResearchSign.GetHashCode();
          if (AwardSign != 0UL) hash ^= AwardSign.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output) {
          // Each tag is the field number times eight with wire type 0, from 8 for field 1 up to 56
          // for field 7. Every tag fits in one byte because all field numbers are below 16.
          if (MonsterId != 0) {
            output.WriteRawTag(8);
            output.WriteInt32(MonsterId);
          }
          if (IsEnableDrop != false) {
            output.WriteRawTag(16);
            // A bool goes out as a one-byte varint holding 1.
            output.WriteBool(IsEnableDrop);
          }
          if (KilledNum != 0) {
            output.WriteRawTag(24);
            output.WriteInt32(KilledNum);
          }
          if (KillProgress != 0) {
            output.WriteRawTag(32);
            output.WriteInt32(KillProgress);
          }
          if (NextLevelNum != 0) {
            output.WriteRawTag(40);
            output.WriteInt32(NextLevelNum);
          }
          if (ResearchSign != 0UL) {
            output.WriteRawTag(48);
            // Both unsigned fields are plain varints, so values of 2^63 and above take ten bytes
            // each.
            output.WriteUInt64(ResearchSign);
          }
          if (AwardSign != 0UL) {
            output.WriteRawTag(56);
            output.WriteUInt64(AwardSign);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
          // Must skip exactly what WriteTo skips. Example: MonsterId 1001, IsEnableDrop true and
          // KilledNum 3, with the rest zero. 1001 needs two varint bytes, so the total is (1 + 2)
          // + (1 + 1) + (1 + 1) = 7 bytes.
          int size = 0;
          if (MonsterId != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(MonsterId);
          }
          if (IsEnableDrop != false) {
            // One tag byte plus one value byte, so no size helper is needed.
            size += 1 + 1;
          }
          if (KilledNum != 0) {
            // A negative count is sign-extended on the wire and costs 1 + 10 bytes. The same
            // applies to KillProgress and NextLevelNum.
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(KilledNum);
          }
          if (KillProgress != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(KillProgress);
          }
          if (NextLevelNum != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(NextLevelNum);
          }
          if (ResearchSign != 0UL) {
            size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ResearchSign);
          }
          if (AwardSign != 0UL) {
            size += 1 + pb::CodedOutputStream.ComputeUInt64Size(AwardSign);
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(MonsterSingleInfo other) {
          if (other == null) {
            return;
          }
          // Only values not at their default are copied. A source with IsEnableDrop false cannot
          // turn a true flag off, and a KilledNum of 0 cannot reset a count.
          if (other.MonsterId != 0) {
            MonsterId = other.MonsterId;
          }
          if (other.IsEnableDrop != false) {
            IsEnableDrop = other.IsEnableDrop;
          }
          if (other.KilledNum != 0) {
            KilledNum = other.KilledNum;
          }
          if (other.KillProgress != 0) {
            KillProgress = other.KillProgress;
          }
          if (other.NextLevelNum != 0) {
            NextLevelNum = other.NextLevelNum;
          }
          if (other.ResearchSign != 0UL) {
            ResearchSign = other.ResearchSign;
          }
          if (other.AwardSign != 0UL) {
            AwardSign = other.AwardSign;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          // ReadTag returns 0 at the end of input, which ends the loop. A field that appears twice
          // keeps its last value.
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                // Unrecognised tags, and known fields with an unexpected wire type, are skipped
                // and dropped.
                input.SkipLastField();
                break;
              case 8: {
                MonsterId = input.ReadInt32();
                break;
              }
              case 16: {
                // ReadBool treats any non-zero varint as true.
                IsEnableDrop = input.ReadBool();
                break;
              }
              case 24: {
                KilledNum = input.ReadInt32();
                break;
              }
              case 32: {
                KillProgress = input.ReadInt32();
                break;
              }
              case 40: {
                NextLevelNum = input.ReadInt32();
                break;
              }
              case 48: {
                ResearchSign = input.ReadUInt64();
                break;
              }
              case 56: {
                AwardSign = input.ReadUInt64();
                break;
              }
            }
          }
        }

    }

}
