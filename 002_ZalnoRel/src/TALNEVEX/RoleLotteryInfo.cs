/*
 * Defines a protobuf message holding sixteen unsigned integer counters and times plus a repeated
 * list of PandoraDrop messages, together with the members Google.Protobuf uses to serialize,
 * parse, compare, hash, clone and merge it. Parser creates an empty instance, and
 * MergeFrom(CodedInputStream) fills it tag by tag. CalculateSize and WriteTo produce the encoded
 * form and must stay in step. Every member walks the fields in field-number order, 1 to 17, with
 * the list placed between fields 12 and 14, and treats a zero integer as unset. Adding a field
 * means changing the copy constructor, Equals, GetHashCode, WriteTo, CalculateSize and both
 * MergeFrom overloads.
 */
namespace TALNEVEX
{
    public sealed class RoleLotteryInfo : global::Google.Protobuf.IMessage<RoleLotteryInfo>, global::System.IEquatable<RoleLotteryInfo>, global::Google.Protobuf.IDeepCloneable<RoleLotteryInfo>
    {
        private static readonly global::Google.Protobuf.MessageParser<RoleLotteryInfo> _parser = new global::Google.Protobuf.MessageParser<RoleLotteryInfo>(() => new RoleLotteryInfo());

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static global::Google.Protobuf.MessageParser<RoleLotteryInfo> Parser
        {
            get { return _parser; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor
        {
            // Index 185 picks this type out of the shared descriptor's message list. It has to
            // keep matching the declaration order there, or ToString, which formats through the
            // descriptor, reports the wrong fields.
            get { return PbcUnclassifiedReflection.Descriptor.MessageTypes[185]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public RoleLotteryInfo()
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public RoleLotteryInfo(RoleLotteryInfo other) : this()
        {
            // Scalar fields copy by assignment. The only reference-typed field, pandora_, is
            // cloned below so that the new instance owns its own list.
            lastDrawTime_ = other.lastDrawTime_;
            oneDrawCount_ = other.oneDrawCount_;
            minimumRewardCount_ = other.minimumRewardCount_;
            goldFreeDrawTime_ = other.goldFreeDrawTime_;
            goldFreeDrawCount_ = other.goldFreeDrawCount_;
            goldFreeDrawDay_ = other.goldFreeDrawDay_;
            goldOneDrawCount_ = other.goldOneDrawCount_;
            goldMinimumRewardCount_ = other.goldMinimumRewardCount_;
            clickday_ = other.clickday_;
            clickfreetime_ = other.clickfreetime_;
            clickfreecount_ = other.clickfreecount_;
            clickcostcount_ = other.clickcostcount_;
            // Cloning gives the copy an independent list. Sharing it would let Pandora.Add on one
            // instance change the other.
            pandora_ = other.pandora_.Clone();
            lastGiftUpdateTime_ = other.lastGiftUpdateTime_;
            shareGiftCount_ = other.shareGiftCount_;
            spriteMinGuarantee_ = other.spriteMinGuarantee_;
            spriteNextMinGuarantee_ = other.spriteNextMinGuarantee_;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public RoleLotteryInfo Clone()
        {
            // Returns a deep copy built by the copy constructor. Changing any field or the drop
            // list on the result leaves this instance as it was.
            return new RoleLotteryInfo(this);
        }

        /// <summary>
        /// Field numbers 1 to 15 get a one-byte tag and 16 and 17 need two. This is why
        /// CalculateSize adds 2 instead of 1 for the last two fields.
        /// </summary>
        public const int LastDrawTimeFieldNumber = 1;
        private uint lastDrawTime_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint LastDrawTime
        {
            get { return lastDrawTime_; }
            set { lastDrawTime_ = value; }
        }

        public const int OneDrawCountFieldNumber = 2;
        private uint oneDrawCount_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint OneDrawCount
        {
            get { return oneDrawCount_; }
            set { oneDrawCount_ = value; }
        }

        public const int MinimumRewardCountFieldNumber = 3;
        private uint minimumRewardCount_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint MinimumRewardCount
        {
            get { return minimumRewardCount_; }
            set { minimumRewardCount_ = value; }
        }

        public const int GoldFreeDrawTimeFieldNumber = 4;
        private uint goldFreeDrawTime_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint GoldFreeDrawTime
        {
            get { return goldFreeDrawTime_; }
            set { goldFreeDrawTime_ = value; }
        }

        public const int GoldFreeDrawCountFieldNumber = 5;
        private uint goldFreeDrawCount_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint GoldFreeDrawCount
        {
            get { return goldFreeDrawCount_; }
            set { goldFreeDrawCount_ = value; }
        }

        public const int GoldFreeDrawDayFieldNumber = 6;
        private uint goldFreeDrawDay_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint GoldFreeDrawDay
        {
            get { return goldFreeDrawDay_; }
            set { goldFreeDrawDay_ = value; }
        }

        public const int GoldOneDrawCountFieldNumber = 7;
        private uint goldOneDrawCount_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint GoldOneDrawCount
        {
            get { return goldOneDrawCount_; }
            set { goldOneDrawCount_ = value; }
        }

        public const int GoldMinimumRewardCountFieldNumber = 8;
        private uint goldMinimumRewardCount_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint GoldMinimumRewardCount
        {
            get { return goldMinimumRewardCount_; }
            set { goldMinimumRewardCount_ = value; }
        }

        public const int ClickdayFieldNumber = 9;
        private uint clickday_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint Clickday
        {
            get { return clickday_; }
            set { clickday_ = value; }
        }

        public const int ClickfreetimeFieldNumber = 10;
        private uint clickfreetime_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint Clickfreetime
        {
            get { return clickfreetime_; }
            set { clickfreetime_ = value; }
        }

        public const int ClickfreecountFieldNumber = 11;
        private uint clickfreecount_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint Clickfreecount
        {
            get { return clickfreecount_; }
            set { clickfreecount_ = value; }
        }

        public const int ClickcostcountFieldNumber = 12;
        private uint clickcostcount_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint Clickcostcount
        {
            get { return clickcostcount_; }
            set { clickcostcount_ = value; }
        }

        public const int PandoraFieldNumber = 13;
        /// <summary>
        /// Tag 106 is (13 &lt;&lt; 3) | 2: field 13, length-delimited. Each PandoraDrop is
        /// therefore written as its own tagged, length-prefixed record.
        /// </summary>
        private static readonly global::Google.Protobuf.FieldCodec<global::TALNEVEX.PandoraDrop> _repeated_pandora_codec = global::Google.Protobuf.FieldCodec.ForMessage(106u, global::TALNEVEX.PandoraDrop.Parser);
        /// <summary>
        /// The list is readonly and exposed only through a getter. Callers can change its contents
        /// but cannot replace the list, and MergeFrom and parsing append to it.
        /// </summary>
        private readonly global::Google.Protobuf.Collections.RepeatedField<global::TALNEVEX.PandoraDrop> pandora_ = new global::Google.Protobuf.Collections.RepeatedField<global::TALNEVEX.PandoraDrop>();
        [global::System.Diagnostics.DebuggerNonUserCode]
        public global::Google.Protobuf.Collections.RepeatedField<global::TALNEVEX.PandoraDrop> Pandora
        {
            get { return pandora_; }
        }

        public const int LastGiftUpdateTimeFieldNumber = 14;
        private uint lastGiftUpdateTime_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint LastGiftUpdateTime
        {
            get { return lastGiftUpdateTime_; }
            set { lastGiftUpdateTime_ = value; }
        }

        /// <summary>
        /// Field 15 is the last one whose tag, 120, fits in a single byte.
        /// </summary>
        public const int ShareGiftCountFieldNumber = 15;
        private uint shareGiftCount_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint ShareGiftCount
        {
            get { return shareGiftCount_; }
            set { shareGiftCount_ = value; }
        }

        /// <summary>
        /// The first field past 15. Its varint tag is 128, which no longer fits in one byte.
        /// </summary>
        public const int SpriteMinGuaranteeFieldNumber = 16;
        private uint spriteMinGuarantee_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint SpriteMinGuarantee
        {
            get { return spriteMinGuarantee_; }
            set { spriteMinGuarantee_ = value; }
        }

        public const int SpriteNextMinGuaranteeFieldNumber = 17;
        private uint spriteNextMinGuarantee_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint SpriteNextMinGuarantee
        {
            get { return spriteNextMinGuarantee_; }
            set { spriteNextMinGuarantee_ = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as RoleLotteryInfo);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(RoleLotteryInfo other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // Scalars are compared with != and the method returns at the first difference, so
            // field order here only affects how soon a mismatch is found.
            if (LastDrawTime != other.LastDrawTime) return false;
            if (OneDrawCount != other.OneDrawCount) return false;
            if (MinimumRewardCount != other.MinimumRewardCount) return false;
            if (GoldFreeDrawTime != other.GoldFreeDrawTime) return false;
            if (GoldFreeDrawCount != other.GoldFreeDrawCount) return false;
            if (GoldFreeDrawDay != other.GoldFreeDrawDay) return false;
            if (GoldOneDrawCount != other.GoldOneDrawCount) return false;
            if (GoldMinimumRewardCount != other.GoldMinimumRewardCount) return false;
            if (Clickday != other.Clickday) return false;
            if (Clickfreetime != other.Clickfreetime) return false;
            if (Clickfreecount != other.Clickfreecount) return false;
            if (Clickcostcount != other.Clickcostcount) return false;
            // Delegates to RepeatedField.Equals, which requires the same count and pairwise equal
            // elements in the same order. The same drops in another order compare unequal.
            if (!pandora_.Equals(other.pandora_)) return false;
            if (LastGiftUpdateTime != other.LastGiftUpdateTime) return false;
            if (ShareGiftCount != other.ShareGiftCount) return false;
            if (SpriteMinGuarantee != other.SpriteMinGuarantee) return false;
            if (SpriteNextMinGuarantee != other.SpriteNextMinGuarantee) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode()
        {
            // XORs the hashes of the nonzero fields onto a seed of 1. Equal values in two fields
            // cancel: OneDrawCount = 5 and Clickday = 5 give the same hash as both being 0. This
            // is allowed because unequal messages may share a hash.
            int hash = 1;
            if (LastDrawTime != 0) hash ^= LastDrawTime.GetHashCode();
            if (OneDrawCount != 0) hash ^= OneDrawCount.GetHashCode();
            if (MinimumRewardCount != 0) hash ^= MinimumRewardCount.GetHashCode();
            if (GoldFreeDrawTime != 0) hash ^= GoldFreeDrawTime.GetHashCode();
            if (GoldFreeDrawCount != 0) hash ^= GoldFreeDrawCount.GetHashCode();
            if (GoldFreeDrawDay != 0) hash ^= GoldFreeDrawDay.GetHashCode();
            if (GoldOneDrawCount != 0) hash ^= GoldOneDrawCount.GetHashCode();
            if (GoldMinimumRewardCount != 0) hash ^= GoldMinimumRewardCount.GetHashCode();
            if (Clickday != 0) hash ^= Clickday.GetHashCode();
            if (Clickfreetime != 0) hash ^= Clickfreetime.GetHashCode();
            if (Clickfreecount != 0) hash ^= Clickfreecount.GetHashCode();
            if (Clickcostcount != 0) hash ^= Clickcostcount.GetHashCode();
            // The list hash is mixed in even when the list is empty, consistent with Equals, which
            // always compares the list.
            hash ^= pandora_.GetHashCode();
            if (LastGiftUpdateTime != 0) hash ^= LastGiftUpdateTime.GetHashCode();
            if (ShareGiftCount != 0) hash ^= ShareGiftCount.GetHashCode();
            if (SpriteMinGuarantee != 0) hash ^= SpriteMinGuarantee.GetHashCode();
            if (SpriteNextMinGuarantee != 0) hash ^= SpriteNextMinGuarantee.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override string ToString()
        {
            return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(global::Google.Protobuf.CodedOutputStream output)
        {
            // Fields are written in field-number order and zero values are skipped. A reader
            // treats a missing field as 0, so a round trip keeps the value.
            if (LastDrawTime != 0)
            {
                output.WriteRawTag(8);
                output.WriteUInt32(LastDrawTime);
            }
            if (OneDrawCount != 0)
            {
                output.WriteRawTag(16);
                output.WriteUInt32(OneDrawCount);
            }
            if (MinimumRewardCount != 0)
            {
                output.WriteRawTag(24);
                output.WriteUInt32(MinimumRewardCount);
            }
            if (GoldFreeDrawTime != 0)
            {
                output.WriteRawTag(32);
                output.WriteUInt32(GoldFreeDrawTime);
            }
            if (GoldFreeDrawCount != 0)
            {
                output.WriteRawTag(40);
                output.WriteUInt32(GoldFreeDrawCount);
            }
            if (GoldFreeDrawDay != 0)
            {
                output.WriteRawTag(48);
                output.WriteUInt32(GoldFreeDrawDay);
            }
            if (GoldOneDrawCount != 0)
            {
                output.WriteRawTag(56);
                output.WriteUInt32(GoldOneDrawCount);
            }
            if (GoldMinimumRewardCount != 0)
            {
                output.WriteRawTag(64);
                output.WriteUInt32(GoldMinimumRewardCount);
            }
            if (Clickday != 0)
            {
                output.WriteRawTag(72);
                output.WriteUInt32(Clickday);
            }
            if (Clickfreetime != 0)
            {
                output.WriteRawTag(80);
                output.WriteUInt32(Clickfreetime);
            }
            if (Clickfreecount != 0)
            {
                output.WriteRawTag(88);
                output.WriteUInt32(Clickfreecount);
            }
            if (Clickcostcount != 0)
            {
                output.WriteRawTag(96);
                output.WriteUInt32(Clickcostcount);
            }
            // The list is written at its field-number slot, between tags 96 and 112. An empty list
            // emits nothing.
            pandora_.WriteTo(output, _repeated_pandora_codec);
            if (LastGiftUpdateTime != 0)
            {
                output.WriteRawTag(112);
                output.WriteUInt32(LastGiftUpdateTime);
            }
            if (ShareGiftCount != 0)
            {
                output.WriteRawTag(120);
                output.WriteUInt32(ShareGiftCount);
            }
            if (SpriteMinGuarantee != 0)
            {
                // (16 << 3) | 0 = 128, and as a varint that tag is the two bytes 0x80 0x01, passed
                // here as 128 and 1.
                output.WriteRawTag(128, 1);
                output.WriteUInt32(SpriteMinGuarantee);
            }
            if (SpriteNextMinGuarantee != 0)
            {
                // Tag 136 = (17 << 3) | 0, encoded as the varint bytes 0x88 0x01.
                output.WriteRawTag(136, 1);
                output.WriteUInt32(SpriteNextMinGuarantee);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize()
        {
            // Sums tag bytes and varint payload sizes exactly as WriteTo emits them. An enclosing
            // message uses this size as the length prefix, so a mismatch corrupts that prefix.
            int size = 0;
            if (LastDrawTime != 0)
            {
                // For example, LastDrawTime = 1,000,000 needs three varint bytes, since it is at
                // least 2^14 and below 2^21. That field adds 1 + 3 = 4.
                size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeUInt32Size(LastDrawTime);
            }
            if (OneDrawCount != 0)
            {
                size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeUInt32Size(OneDrawCount);
            }
            if (MinimumRewardCount != 0)
            {
                size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeUInt32Size(MinimumRewardCount);
            }
            if (GoldFreeDrawTime != 0)
            {
                size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeUInt32Size(GoldFreeDrawTime);
            }
            if (GoldFreeDrawCount != 0)
            {
                size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeUInt32Size(GoldFreeDrawCount);
            }
            if (GoldFreeDrawDay != 0)
            {
                size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeUInt32Size(GoldFreeDrawDay);
            }
            if (GoldOneDrawCount != 0)
            {
                size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeUInt32Size(GoldOneDrawCount);
            }
            if (GoldMinimumRewardCount != 0)
            {
                size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeUInt32Size(GoldMinimumRewardCount);
            }
            if (Clickday != 0)
            {
                size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeUInt32Size(Clickday);
            }
            if (Clickfreetime != 0)
            {
                size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeUInt32Size(Clickfreetime);
            }
            if (Clickfreecount != 0)
            {
                size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeUInt32Size(Clickfreecount);
            }
            if (Clickcostcount != 0)
            {
                size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeUInt32Size(Clickcostcount);
            }
            // Delegates to the list, which counts, for each PandoraDrop, one tag byte, the length
            // prefix and the element's encoded size.
            size += pandora_.CalculateSize(_repeated_pandora_codec);
            if (LastGiftUpdateTime != 0)
            {
                size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeUInt32Size(LastGiftUpdateTime);
            }
            if (ShareGiftCount != 0)
            {
                size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeUInt32Size(ShareGiftCount);
            }
            if (SpriteMinGuarantee != 0)
            {
                // Two tag bytes for field 16, matching the 128, 1 written by WriteTo. The same
                // holds for field 17 below.
                size += 2 + global::Google.Protobuf.CodedOutputStream.ComputeUInt32Size(SpriteMinGuarantee);
            }
            if (SpriteNextMinGuarantee != 0)
            {
                size += 2 + global::Google.Protobuf.CodedOutputStream.ComputeUInt32Size(SpriteNextMinGuarantee);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(RoleLotteryInfo other)
        {
            // A null source is ignored and leaves this instance unchanged.
            if (other == null)
            {
                return;
            }
            // Each scalar is copied only when it is nonzero, so merging cannot reset a counter to
            // 0. A nonzero value replaces rather than adds: merging OneDrawCount 3 into 7 leaves
            // 3.
            if (other.LastDrawTime != 0)
            {
                LastDrawTime = other.LastDrawTime;
            }
            if (other.OneDrawCount != 0)
            {
                OneDrawCount = other.OneDrawCount;
            }
            if (other.MinimumRewardCount != 0)
            {
                MinimumRewardCount = other.MinimumRewardCount;
            }
            if (other.GoldFreeDrawTime != 0)
            {
                GoldFreeDrawTime = other.GoldFreeDrawTime;
            }
            if (other.GoldFreeDrawCount != 0)
            {
                GoldFreeDrawCount = other.GoldFreeDrawCount;
            }
            if (other.GoldFreeDrawDay != 0)
            {
                GoldFreeDrawDay = other.GoldFreeDrawDay;
            }
            if (other.GoldOneDrawCount != 0)
            {
                GoldOneDrawCount = other.GoldOneDrawCount;
            }
            if (other.GoldMinimumRewardCount != 0)
            {
                GoldMinimumRewardCount = other.GoldMinimumRewardCount;
            }
            if (other.Clickday != 0)
            {
                Clickday = other.Clickday;
            }
            if (other.Clickfreetime != 0)
            {
                Clickfreetime = other.Clickfreetime;
            }
            if (other.Clickfreecount != 0)
            {
                Clickfreecount = other.Clickfreecount;
            }
            if (other.Clickcostcount != 0)
            {
                Clickcostcount = other.Clickcostcount;
            }
            // The drop list is appended to, not replaced. Merging a source with 1 drop into an
            // instance with 2 leaves 3.
            pandora_.Add(other.pandora_);
            if (other.LastGiftUpdateTime != 0)
            {
                LastGiftUpdateTime = other.LastGiftUpdateTime;
            }
            if (other.ShareGiftCount != 0)
            {
                ShareGiftCount = other.ShareGiftCount;
            }
            if (other.SpriteMinGuarantee != 0)
            {
                SpriteMinGuarantee = other.SpriteMinGuarantee;
            }
            if (other.SpriteNextMinGuarantee != 0)
            {
                SpriteNextMinGuarantee = other.SpriteNextMinGuarantee;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(global::Google.Protobuf.CodedInputStream input)
        {
            uint tag;
            // Reads tags until 0 marks the end. Each case assigns through the property, so a field
            // seen twice ends with the last value read.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // Unknown tags, and known field numbers arriving with an unexpected wire
                        // type, are skipped and not kept.
                        input.SkipLastField();
                        break;
                    case 8:
                        LastDrawTime = input.ReadUInt32();
                        break;
                    case 16:
                        OneDrawCount = input.ReadUInt32();
                        break;
                    case 24:
                        MinimumRewardCount = input.ReadUInt32();
                        break;
                    case 32:
                        GoldFreeDrawTime = input.ReadUInt32();
                        break;
                    case 40:
                        GoldFreeDrawCount = input.ReadUInt32();
                        break;
                    case 48:
                        GoldFreeDrawDay = input.ReadUInt32();
                        break;
                    case 56:
                        GoldOneDrawCount = input.ReadUInt32();
                        break;
                    case 64:
                        GoldMinimumRewardCount = input.ReadUInt32();
                        break;
                    case 72:
                        Clickday = input.ReadUInt32();
                        break;
                    case 80:
                        Clickfreetime = input.ReadUInt32();
                        break;
                    case 88:
                        Clickfreecount = input.ReadUInt32();
                        break;
                    case 96:
                        Clickcostcount = input.ReadUInt32();
                        break;
                    case 106:
                        // Each tag-106 record adds one PandoraDrop. Records may be interleaved
                        // with other fields and still end up in arrival order.
                        pandora_.AddEntriesFrom(input, _repeated_pandora_codec);
                        break;
                    case 112:
                        LastGiftUpdateTime = input.ReadUInt32();
                        break;
                    case 120:
                        ShareGiftCount = input.ReadUInt32();
                        break;
                    // 128 and 136 are the decoded values of the two-byte varint tags for fields 16
                    // and 17, so they match here as plain numbers.
                    case 128:
                        SpriteMinGuarantee = input.ReadUInt32();
                        break;
                    case 136:
                        SpriteNextMinGuarantee = input.ReadUInt32();
                        break;
                }
            }
        }
    }
}
