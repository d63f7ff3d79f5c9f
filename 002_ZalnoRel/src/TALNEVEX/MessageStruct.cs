/*
 * Defines three protocol buffer message classes that hold enchantment, fashion and ornament state
 * and convert it to and from the protobuf binary wire format. Each class follows the same cycle:
 * properties hold the field values, CalculateSize and WriteTo encode only fields that differ from
 * their defaults, and MergeFrom(CodedInputStream) decodes the input tag by tag. The static Parser
 * builds a fresh empty instance and fills it that way. EnchantInfo nests lists of ItemCostInfo and
 * EnchantEntryBlock plus two optional EnchantRecord submessages. FashionInfo and OrnamentInfo each
 * carry a single uint end time under field 1, so their encoded bytes are interchangeable.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using System;
using System.Diagnostics;

namespace TALNEVEX
{
	/// <summary>
	/// Message whose repeated fields are read-only references to RepeatedField lists, so callers
	/// change them in place through the getters, while scalar and submessage fields have setters; a
	/// null submessage means the field is absent and is neither written nor hashed.
	/// </summary>
	public sealed class EnchantInfo : pb::IMessage<EnchantInfo> {
		/// <summary>
		/// The factory supplies a new empty EnchantInfo for each parse, which the parser then fills
		/// through MergeFrom(CodedInputStream).
		/// </summary>
		private static readonly pb::MessageParser<EnchantInfo> _parser = new pb::MessageParser<EnchantInfo>(() => new EnchantInfo());
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static pb::MessageParser<EnchantInfo> Parser { get { return _parser; } }

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static pbr::MessageDescriptor Descriptor {
			// Reflection and the JSON formatter used by ToString read field names and types from
			// the descriptor returned here, which is picked by its position in the shared file
			// descriptor.
			get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[37]; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		pbr::MessageDescriptor pb::IMessage.Descriptor {
			get { return Descriptor; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public EnchantInfo() {
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public EnchantInfo(EnchantInfo other) : this() {
			// Deep copy: repeated fields are cloned element by element and submessages through
			// their own Clone, so edits to the copy never reach the original; scalar fields are
			// copied by value.
			costList_ = other.costList_.Clone();
			hasReborn_ = other.hasReborn_;
			entrys_ = other.entrys_.Clone();
			cacheEntrys_ = other.cacheEntrys_.Clone();
			cacheEntrysHigh_ = other.cacheEntrysHigh_.Clone();
			// A null submessage stays null rather than becoming an empty record, which keeps the
			// copy's presence state and encoded bytes equal to the source's.
			JuniorRecord = other.juniorRecord_ != null ? other.JuniorRecord.Clone() : null;
			SeniorRecord = other.seniorRecord_ != null ? other.SeniorRecord.Clone() : null;
			lastEnchantTime_ = other.lastEnchantTime_;
			saveTime_ = other.saveTime_;
			enchantLevel_ = other.enchantLevel_;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public EnchantInfo Clone() {
			return new EnchantInfo(this);
		}

		/// <summary>
		/// Field numbers feed the wire tags used below: a tag is the field number shifted left by
		/// three bits, ORed with the wire type, so field 1 with length-delimited type 2 gives tag
		/// 10.
		/// </summary>
		public const int CostListFieldNumber = 1;
		private readonly pbc::RepeatedField<global::TALNEVEX.ItemCostInfo> costList_ = new pbc::RepeatedField<global::TALNEVEX.ItemCostInfo>();
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public pbc::RepeatedField<global::TALNEVEX.ItemCostInfo> CostList {
			get { return costList_; }
		}

		public const int HasRebornFieldNumber = 2;
		private bool hasReborn_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool HasReborn {
			get { return hasReborn_; }
			set {
				hasReborn_ = value;
			}
		}

		public const int EntrysFieldNumber = 3;
		private readonly pbc::RepeatedField<global::TALNEVEX.EnchantEntryBlock> entrys_ = new pbc::RepeatedField<global::TALNEVEX.EnchantEntryBlock>();
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public pbc::RepeatedField<global::TALNEVEX.EnchantEntryBlock> Entrys {
			get { return entrys_; }
		}

		public const int CacheEntrysFieldNumber = 4;
		private readonly pbc::RepeatedField<global::TALNEVEX.EnchantEntryBlock> cacheEntrys_ = new pbc::RepeatedField<global::TALNEVEX.EnchantEntryBlock>();
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public pbc::RepeatedField<global::TALNEVEX.EnchantEntryBlock> CacheEntrys {
			get { return cacheEntrys_; }
		}

		public const int CacheEntrysHighFieldNumber = 5;
		private readonly pbc::RepeatedField<global::TALNEVEX.EnchantEntryBlock> cacheEntrysHigh_ = new pbc::RepeatedField<global::TALNEVEX.EnchantEntryBlock>();
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public pbc::RepeatedField<global::TALNEVEX.EnchantEntryBlock> CacheEntrysHigh {
			get { return cacheEntrysHigh_; }
		}

		public const int JuniorRecordFieldNumber = 6;
		/// <summary>
		/// Null means the record was not set; MergeFrom and the parse loop create an empty
		/// EnchantRecord on first use before merging into it.
		/// </summary>
		private global::TALNEVEX.EnchantRecord juniorRecord_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::TALNEVEX.EnchantRecord JuniorRecord {
			get { return juniorRecord_; }
			set {
				juniorRecord_ = value;
			}
		}

		public const int SeniorRecordFieldNumber = 7;
		private global::TALNEVEX.EnchantRecord seniorRecord_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::TALNEVEX.EnchantRecord SeniorRecord {
			get { return seniorRecord_; }
			set {
				seniorRecord_ = value;
			}
		}

		public const int LastEnchantTimeFieldNumber = 8;
		private long lastEnchantTime_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public long LastEnchantTime {
			get { return lastEnchantTime_; }
			set {
				lastEnchantTime_ = value;
			}
		}

		public const int SaveTimeFieldNumber = 9;
		private long saveTime_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public long SaveTime {
			get { return saveTime_; }
			set {
				saveTime_ = value;
			}
		}

		public const int EnchantLevelFieldNumber = 10;
		private int enchantLevel_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int EnchantLevel {
			get { return enchantLevel_; }
			set {
				enchantLevel_ = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override bool Equals(object other) {
			return Equals(other as EnchantInfo);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool Equals(EnchantInfo other) {
			if (ReferenceEquals(other, null)) {
				return false;
			}
			if (ReferenceEquals(other, this)) {
				return true;
			}
			// RepeatedField equality compares counts and then each element in order, so the same
			// entries in a different order are unequal.
			if(!costList_.Equals(other.costList_)) return false;
			if (HasReborn != other.HasReborn) return false;
			if(!entrys_.Equals(other.entrys_)) return false;
			if(!cacheEntrys_.Equals(other.cacheEntrys_)) return false;
			if(!cacheEntrysHigh_.Equals(other.cacheEntrysHigh_)) return false;
			// object.Equals treats two null records as equal but a null and an empty record as
			// unequal, and they also encode differently: an empty record still writes its tag and
			// a zero length.
			if (!object.Equals(JuniorRecord, other.JuniorRecord)) return false;
			if (!object.Equals(SeniorRecord, other.SeniorRecord)) return false;
			if (LastEnchantTime != other.LastEnchantTime) return false;
			if (SaveTime != other.SaveTime) return false;
			if (EnchantLevel != other.EnchantLevel) return false;
			return true;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override int GetHashCode() {
			// Fields at their default value are skipped, so a false, zero or null field adds
			// nothing to the hash, in line with the rule that defaults are never written.
			int hash = 1;
			hash ^= costList_.GetHashCode();
			if (HasReborn != false) hash ^= HasReborn.GetHashCode();
			hash ^= entrys_.GetHashCode();
			hash ^= cacheEntrys_.GetHashCode();
			hash ^= cacheEntrysHigh_.GetHashCode();
			if (juniorRecord_ != null) hash ^= JuniorRecord.GetHashCode();
			if (seniorRecord_ != null) hash ^= SeniorRecord.GetHashCode();
			if (LastEnchantTime != 0L) hash ^= LastEnchantTime.GetHashCode();
			if (SaveTime != 0L) hash ^= SaveTime.GetHashCode();
			if (EnchantLevel != 0) hash ^= EnchantLevel.GetHashCode();
			return hash;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override string ToString() {
			return pb::JsonFormatter.ToDiagnosticString(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void WriteTo(pb::CodedOutputStream output) {
			// Fields are written in field-number order; an empty list writes no bytes, and each
			// element is emitted as its own tag 10 record with a length prefix.
			costList_.WriteTo(output, _repeated_costList_codec);
			if (HasReborn != false) {
				// Tag 16 is field 2 with wire type 0 (varint); false is not written at all, so a
				// reader sees an absent bool as false.
				output.WriteRawTag(16);
				output.WriteBool(HasReborn);
			}
			entrys_.WriteTo(output, _repeated_entrys_codec);
			cacheEntrys_.WriteTo(output, _repeated_cacheEntrys_codec);
			cacheEntrysHigh_.WriteTo(output, _repeated_cacheEntrysHigh_codec);
			if (juniorRecord_ != null) {
				// Tag 50 is field 6 with wire type 2; WriteMessage prefixes the record with its
				// encoded length.
				output.WriteRawTag(50);
				output.WriteMessage(JuniorRecord);
			}
			if (seniorRecord_ != null) {
				output.WriteRawTag(58);
				output.WriteMessage(SeniorRecord);
			}
			if (LastEnchantTime != 0L) {
				// Tags 64, 72 and 80 are fields 8, 9 and 10 as varints; a zero value is skipped,
				// so zero and unset cannot be told apart after a round trip.
				output.WriteRawTag(64);
				output.WriteInt64(LastEnchantTime);
			}
			if (SaveTime != 0L) {
				output.WriteRawTag(72);
				output.WriteInt64(SaveTime);
			}
			if (EnchantLevel != 0) {
				output.WriteRawTag(80);
				// WriteInt32 sign-extends a negative level, so it takes ten bytes on the wire.
				output.WriteInt32(EnchantLevel);
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int CalculateSize() {
			// The total must match exactly what WriteTo emits, field for field, because a parent's
			// WriteMessage writes this size as the length prefix before the bytes.
			int size = 0;
			size += costList_.CalculateSize(_repeated_costList_codec);
			if (HasReborn != false) {
				// One byte for tag 16 plus one byte for the encoded true value.
				size += 1 + 1;
			}
			size += entrys_.CalculateSize(_repeated_entrys_codec);
			size += cacheEntrys_.CalculateSize(_repeated_cacheEntrys_codec);
			size += cacheEntrysHigh_.CalculateSize(_repeated_cacheEntrysHigh_codec);
			if (juniorRecord_ != null) {
				// Each tag here fits in one byte because field numbers up to 15 need only one;
				// ComputeMessageSize counts the length prefix plus the record bytes.
				size += 1 + pb::CodedOutputStream.ComputeMessageSize(JuniorRecord);
			}
			if (seniorRecord_ != null) {
				size += 1 + pb::CodedOutputStream.ComputeMessageSize(SeniorRecord);
			}
			if (LastEnchantTime != 0L) {
				// Example: LastEnchantTime 300 needs two varint bytes, so this adds 3; a negative
				// value takes 10 bytes plus the tag.
				size += 1 + pb::CodedOutputStream.ComputeInt64Size(LastEnchantTime);
			}
			if (SaveTime != 0L) {
				size += 1 + pb::CodedOutputStream.ComputeInt64Size(SaveTime);
			}
			if (EnchantLevel != 0) {
				size += 1 + pb::CodedOutputStream.ComputeInt32Size(EnchantLevel);
			}
			return size;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void MergeFrom(EnchantInfo other) {
			if (other == null) {
				return;
			}
			// Lists are appended, not replaced: merging a message with two cost entries into one
			// that holds three leaves five.
			costList_.Add(other.costList_);
			// Scalars overwrite only when the source holds a non-default value, so a source with
			// HasReborn false or EnchantLevel 0 leaves the target's value in place.
			if (other.HasReborn != false) {
				HasReborn = other.HasReborn;
			}
			entrys_.Add(other.entrys_);
			cacheEntrys_.Add(other.cacheEntrys_);
			cacheEntrysHigh_.Add(other.cacheEntrysHigh_);
			// Submessages merge field by field into the existing record instead of replacing it; a
			// missing target record is created empty first so the merge has something to fill.
			if (other.juniorRecord_ != null) {
				if (juniorRecord_ == null) {
					juniorRecord_ = new global::TALNEVEX.EnchantRecord();
				}
				JuniorRecord.MergeFrom(other.JuniorRecord);
			}
			if (other.seniorRecord_ != null) {
				if (seniorRecord_ == null) {
					seniorRecord_ = new global::TALNEVEX.EnchantRecord();
				}
				SeniorRecord.MergeFrom(other.SeniorRecord);
			}
			if (other.LastEnchantTime != 0L) {
				LastEnchantTime = other.LastEnchantTime;
			}
			if (other.SaveTime != 0L) {
				SaveTime = other.SaveTime;
			}
			if (other.EnchantLevel != 0) {
				EnchantLevel = other.EnchantLevel;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void MergeFrom(pb::CodedInputStream input) {
			uint tag;
			// ReadTag returns 0 at the end of the input, which ends the loop; each case matches a
			// full tag, so a known field number that arrives with a different wire type falls to
			// default and is skipped.
			while ((tag = input.ReadTag()) != 0) {
				switch(tag) {
					default:
						// Unknown fields are skipped and not stored, so re-encoding this message
						// drops them.
						input.SkipLastField();
						break;
					case 10: {
						// AddEntriesFrom appends, so each occurrence of tag 10 in the stream adds
						// one more ItemCostInfo to whatever the list already held.
						costList_.AddEntriesFrom(input, _repeated_costList_codec);
						break;
					}
					case 16: {
						// A later occurrence of a scalar tag overwrites the earlier one, so the
						// last value in the stream wins.
						HasReborn = input.ReadBool();
						break;
					}
					case 26: {
						entrys_.AddEntriesFrom(input, _repeated_entrys_codec);
						break;
					}
					case 34: {
						cacheEntrys_.AddEntriesFrom(input, _repeated_cacheEntrys_codec);
						break;
					}
					case 42: {
						cacheEntrysHigh_.AddEntriesFrom(input, _repeated_cacheEntrysHigh_codec);
						break;
					}
					case 50: {
						// If tag 50 appears twice, the second record is merged into the first
						// rather than replacing it, following the protobuf rule for embedded
						// messages.
						if (juniorRecord_ == null) {
							juniorRecord_ = new global::TALNEVEX.EnchantRecord();
						}
						input.ReadMessage(juniorRecord_);
						break;
					}
					case 58: {
						if (seniorRecord_ == null) {
							seniorRecord_ = new global::TALNEVEX.EnchantRecord();
						}
						input.ReadMessage(seniorRecord_);
						break;
					}
					case 64: {
						LastEnchantTime = input.ReadInt64();
						break;
					}
					case 72: {
						SaveTime = input.ReadInt64();
						break;
					}
					case 80: {
						EnchantLevel = input.ReadInt32();
						break;
					}
				}
			}
		}

		/// <summary>
		/// Each codec carries the tag it writes and reads for one list element; these tags must
		/// match the case labels in the parse loop.
		/// </summary>
		private static readonly pb::FieldCodec<global::TALNEVEX.ItemCostInfo> _repeated_costList_codec
			= pb::FieldCodec.ForMessage(10, global::TALNEVEX.ItemCostInfo.Parser);
		private static readonly pb::FieldCodec<global::TALNEVEX.EnchantEntryBlock> _repeated_entrys_codec
			= pb::FieldCodec.ForMessage(26, global::TALNEVEX.EnchantEntryBlock.Parser);
		private static readonly pb::FieldCodec<global::TALNEVEX.EnchantEntryBlock> _repeated_cacheEntrys_codec
			= pb::FieldCodec.ForMessage(34, global::TALNEVEX.EnchantEntryBlock.Parser);
		private static readonly pb::FieldCodec<global::TALNEVEX.EnchantEntryBlock> _repeated_cacheEntrysHigh_codec
			= pb::FieldCodec.ForMessage(42, global::TALNEVEX.EnchantEntryBlock.Parser);
	}
	/// <summary>
	/// Single-field message holding an unsigned end time under field 1; a value of 0 counts as
	/// unset, so it is never written or hashed and never merged over an existing value.
	/// </summary>
	public sealed class FashionInfo : pb::IMessage<FashionInfo> {
		private static readonly pb::MessageParser<FashionInfo> _parser = new pb::MessageParser<FashionInfo>(() => new FashionInfo());
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static pb::MessageParser<FashionInfo> Parser { get { return _parser; } }

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static pbr::MessageDescriptor Descriptor {
			get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[38]; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		pbr::MessageDescriptor pb::IMessage.Descriptor {
			get { return Descriptor; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public FashionInfo() {
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public FashionInfo(FashionInfo other) : this() {
			endTime_ = other.endTime_;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public FashionInfo Clone() {
			return new FashionInfo(this);
		}

		public const int EndTimeFieldNumber = 1;
		private uint endTime_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public uint EndTime {
			get { return endTime_; }
			set {
				endTime_ = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override bool Equals(object other) {
			return Equals(other as FashionInfo);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool Equals(FashionInfo other) {
			if (ReferenceEquals(other, null)) {
				return false;
			}
			if (ReferenceEquals(other, this)) {
				return true;
			}
			if (EndTime != other.EndTime) return false;
			return true;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override int GetHashCode() {
			int hash = 1;
			// EndTime is a uint compared with the long literal 0L; the uint widens to long, so the
			// test only checks whether it is non-zero.
			if (EndTime != 0L) hash ^= EndTime.GetHashCode();
			return hash;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override string ToString() {
			return pb::JsonFormatter.ToDiagnosticString(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void WriteTo(pb::CodedOutputStream output) {
			if (EndTime != 0L) {
				// Tag 8 is field 1 with wire type 0 (varint); the uint is written unsigned, so
				// values up to 4294967295 take at most five bytes.
				output.WriteRawTag(8);
				output.WriteUInt32(EndTime);
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int CalculateSize() {
			int size = 0;
			if (EndTime != 0L) {
				size += 1 + pb::CodedOutputStream.ComputeUInt32Size(EndTime);
			}
			return size;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void MergeFrom(FashionInfo other) {
			if (other == null) {
				return;
			}
			// A zero end time in the source never overwrites the target, so merging cannot reset
			// an end time back to zero.
			if (other.EndTime != 0L) {
				EndTime = other.EndTime;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void MergeFrom(pb::CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch(tag) {
					default:
						input.SkipLastField();
						break;
					// Only tag 8 is recognized; anything else, including field 1 sent with another
					// wire type, is skipped.
					case 8: {
						EndTime = input.ReadUInt32();
						break;
					}
				}
			}
		}
	}
	/// <summary>
	/// Same layout and behavior as FashionInfo, a single uint end time under field 1, but a
	/// separate type with its own descriptor entry: a FashionInfo never equals an OrnamentInfo,
	/// even with the same end time, because the cast in Equals(object) yields null.
	/// </summary>
	public sealed class OrnamentInfo : pb::IMessage<OrnamentInfo> {
		private static readonly pb::MessageParser<OrnamentInfo> _parser = new pb::MessageParser<OrnamentInfo>(() => new OrnamentInfo());
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static pb::MessageParser<OrnamentInfo> Parser { get { return _parser; } }

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static pbr::MessageDescriptor Descriptor {
			get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[39]; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		pbr::MessageDescriptor pb::IMessage.Descriptor {
			get { return Descriptor; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public OrnamentInfo() {
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public OrnamentInfo(OrnamentInfo other) : this() {
			endTime_ = other.endTime_;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public OrnamentInfo Clone() {
			return new OrnamentInfo(this);
		}

		public const int EndTimeFieldNumber = 1;
		private uint endTime_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public uint EndTime {
			get { return endTime_; }
			set {
				endTime_ = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override bool Equals(object other) {
			return Equals(other as OrnamentInfo);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool Equals(OrnamentInfo other) {
			if (ReferenceEquals(other, null)) {
				return false;
			}
			if (ReferenceEquals(other, this)) {
				return true;
			}
			if (EndTime != other.EndTime) return false;
			return true;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override int GetHashCode() {
			int hash = 1;
			if (EndTime != 0L) hash ^= EndTime.GetHashCode();
			return hash;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override string ToString() {
			return pb::JsonFormatter.ToDiagnosticString(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void WriteTo(pb::CodedOutputStream output) {
			// As in FashionInfo, a zero end time writes no bytes, so an OrnamentInfo with EndTime
			// 0 encodes to an empty message.
			if (EndTime != 0L) {
				output.WriteRawTag(8);
				output.WriteUInt32(EndTime);
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int CalculateSize() {
			int size = 0;
			if (EndTime != 0L) {
				// Example: EndTime 200 is above 127 and needs a two-byte varint, so with the tag
				// byte CalculateSize returns 3.
				size += 1 + pb::CodedOutputStream.ComputeUInt32Size(EndTime);
			}
			return size;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void MergeFrom(OrnamentInfo other) {
			if (other == null) {
				return;
			}
			if (other.EndTime != 0L) {
				EndTime = other.EndTime;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void MergeFrom(pb::CodedInputStream input) {
			uint tag;
			// Parsing a FashionInfo's bytes here yields the same EndTime, since both types read
			// tag 8 as a uint32.
			while ((tag = input.ReadTag()) != 0) {
				switch(tag) {
					default:
						input.SkipLastField();
						break;
					case 8: {
						EndTime = input.ReadUInt32();
						break;
					}
				}
			}
		}
	}
}
