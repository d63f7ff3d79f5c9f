/*
 * Defines four protobuf messages that are written to and read from the protobuf binary format. In
 * three of them, scalar fields are written only when non-default, repeated fields go through a
 * static FieldCodec, and CalculateSize mirrors WriteTo byte for byte so callers can size buffers
 * before writing. MergeFrom(CodedInputStream) reads tags until the stream or nested section ends
 * and dispatches on the full wire tag. GuildCrystalAllInfo and GuildCrystalBuffPbInfo embed
 * GuildCrystalAttrInfo elements through GuildCrystalAttrInfo.Parser, so a change to that class's
 * fields changes both containers' wire layout. Descriptors come from PbcGuildReflection by
 * position, which must match the declared message order there.
 */
using pbc = global::Google.Protobuf.Collections;
using pb = global::Google.Protobuf;
using scg = System.Collections.Generic;
using pbr = global::Google.Protobuf.Reflection;
using System.Diagnostics;
using global::System;
using MoonCommonLib.PbEx_Elements;
namespace TALNEVEX {

    /// <summary>
    /// Holds four scalar values and is used as the element type of the AttrList fields in
    /// GuildCrystalAllInfo and GuildCrystalBuffPbInfo. Because it has no reference fields, the copy
    /// constructor yields a fully independent copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public sealed class GuildCrystalAttrInfo : pb::IMessage<GuildCrystalAttrInfo> {
		/// <summary>
		/// The parser builds an empty instance from this factory and then fills it through
		/// MergeFrom(CodedInputStream), so fields absent from the input keep their defaults.
		/// </summary>
		private static readonly pb::MessageParser<GuildCrystalAttrInfo> _parser = new pb::MessageParser<GuildCrystalAttrInfo>(() => new GuildCrystalAttrInfo());
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static pb::MessageParser<GuildCrystalAttrInfo> Parser { get { return _parser; } }

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static pbr::MessageDescriptor Descriptor {
			// Index 91 is the position of this message in the reflection descriptor's type list.
			// Reordering messages there without updating this index would return another message's
			// descriptor.
			get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[91]; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		pbr::MessageDescriptor pb::IMessage.Descriptor {
			get { return Descriptor; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public GuildCrystalAttrInfo() {
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public GuildCrystalAttrInfo(GuildCrystalAttrInfo other) : this() {
			attrType_ = other.attrType_;
			attrValue_ = other.attrValue_;
			attrExtraValue_ = other.attrExtraValue_;
			isAppointed_ = other.isAppointed_;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public GuildCrystalAttrInfo Clone() {
			return new GuildCrystalAttrInfo(this);
		}

		/// <summary>
		/// With field number 1 and varint encoding, the wire tag is (1 &lt;&lt; 3) | 0 = 8. That is
		/// the value used in WriteTo and matched in MergeFrom.
		/// </summary>
		public const int AttrTypeFieldNumber = 1;
		private int attrType_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int AttrType {
			get { return attrType_; }
			set {
				attrType_ = value;
			}
		}

		public const int AttrValueFieldNumber = 2;
		private int attrValue_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int AttrValue {
			get { return attrValue_; }
			set {
				attrValue_ = value;
			}
		}

		public const int AttrExtraValueFieldNumber = 3;
		private int attrExtraValue_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int AttrExtraValue {
			get { return attrExtraValue_; }
			set {
				attrExtraValue_ = value;
			}
		}

		public const int IsAppointedFieldNumber = 4;
		private bool isAppointed_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool IsAppointed {
			get { return isAppointed_; }
			set {
				isAppointed_ = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override bool Equals(object other) {
			return Equals(other as GuildCrystalAttrInfo);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool Equals(GuildCrystalAttrInfo other) {
			if (ReferenceEquals(other, null)) {
				return false;
			}
			if (ReferenceEquals(other, this)) {
				return true;
			}
			// Compares every field by value, so two separately built instances with the same four
			// values are equal.
			if (AttrType != other.AttrType) return false;
			if (AttrValue != other.AttrValue) return false;
			if (AttrExtraValue != other.AttrExtraValue) return false;
			if (IsAppointed != other.IsAppointed) return false;
			return true;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override int GetHashCode() {
			// Starts at 1 and XORs in only non-default fields, matching the fields that
			// serialization would emit. An all-default instance hashes to 1.
			int hash = 1;
			if (AttrType != 0) hash ^= AttrType.GetHashCode();
			if (AttrValue != 0) hash ^= AttrValue.GetHashCode();
			if (AttrExtraValue != 0) hash ^= AttrExtraValue.GetHashCode();
			if (IsAppointed != false) hash ^= IsAppointed.GetHashCode();
			return hash;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override string ToString() {
			return pb::JsonFormatter.ToDiagnosticString(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void WriteTo(pb::CodedOutputStream output) {
			// Zero values are skipped, so a field set to 0 and a field never set produce the same
			// bytes and read back identically.
			if (AttrType != 0) {
				output.WriteRawTag(8);
				output.WriteInt32(AttrType);
			}
			if (AttrValue != 0) {
				output.WriteRawTag(16);
				output.WriteInt32(AttrValue);
			}
			if (AttrExtraValue != 0) {
				output.WriteRawTag(24);
				output.WriteInt32(AttrExtraValue);
			}
			if (IsAppointed != false) {
				// Tag 32 is field 4 with varint wire type, (4 << 3) | 0. The bool is written as a
				// single varint byte 0 or 1.
				output.WriteRawTag(32);
				output.WriteBool(IsAppointed);
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int CalculateSize() {
			int size = 0;
			if (AttrType != 0) {
				// One byte is added for the tag, since field numbers below 16 fit a one-byte tag,
				// plus the varint length of the value. For example, AttrType 300 needs a 2-byte
				// varint, giving 3 bytes. A negative int32 is sign-extended and takes 10 bytes.
				size += 1 + pb::CodedOutputStream.ComputeInt32Size(AttrType);
			}
			if (AttrValue != 0) {
				size += 1 + pb::CodedOutputStream.ComputeInt32Size(AttrValue);
			}
			if (AttrExtraValue != 0) {
				size += 1 + pb::CodedOutputStream.ComputeInt32Size(AttrExtraValue);
			}
			if (IsAppointed != false) {
				// Tag byte plus one value byte. Only true reaches this branch.
				size += 1 + 1;
			}
			return size;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void MergeFrom(GuildCrystalAttrInfo other) {
			// A null source is ignored instead of throwing, leaving this instance unchanged.
			if (other == null) {
				return;
			}
			// Only non-default source values overwrite. Merging therefore cannot reset a field
			// back to 0 or false; assign the property directly for that.
			if (other.AttrType != 0) {
				AttrType = other.AttrType;
			}
			if (other.AttrValue != 0) {
				AttrValue = other.AttrValue;
			}
			if (other.AttrExtraValue != 0) {
				AttrExtraValue = other.AttrExtraValue;
			}
			if (other.IsAppointed != false) {
				IsAppointed = other.IsAppointed;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void MergeFrom(pb::CodedInputStream input) {
			uint tag;
			// ReadTag returns 0 at end of input, or at the end of the length-limited section when
			// this message is nested inside another, which ends the loop.
			while ((tag = input.ReadTag()) != 0) {
				switch(tag) {
					// Unrecognised tags are skipped and not stored anywhere, so re-serializing a
					// parsed message drops them. A known field number arriving with a different
					// wire type also lands here, because cases match the whole tag.
					default:
						input.SkipLastField();
						break;
					case 8: {
						AttrType = input.ReadInt32();
						break;
					}
					case 16: {
						AttrValue = input.ReadInt32();
						break;
					}
					case 24: {
						AttrExtraValue = input.ReadInt32();
						break;
					}
					case 32: {
						IsAppointed = input.ReadBool();
						break;
					}
				}
			}
		}

	}

    /// <summary>
    /// Aggregates three repeated lists and several int counters. Cloning, equality, hashing and
    /// merging all treat the lists element by element.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public sealed class GuildCrystalAllInfo : pb::IMessage<GuildCrystalAllInfo> {
		private static readonly pb::MessageParser<GuildCrystalAllInfo> _parser = new pb::MessageParser<GuildCrystalAllInfo>(() => new GuildCrystalAllInfo());
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static pb::MessageParser<GuildCrystalAllInfo> Parser { get { return _parser; } }

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static pbr::MessageDescriptor Descriptor {
			// Position 92 in the reflection descriptor's message list, directly after
			// GuildCrystalAttrInfo's 91.
			get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[92]; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		pbr::MessageDescriptor pb::IMessage.Descriptor {
			get { return Descriptor; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public GuildCrystalAllInfo() {
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public GuildCrystalAllInfo(GuildCrystalAllInfo other) : this() {
			// RepeatedField.Clone also clones message elements, so the copy shares no list or
			// element objects with the source.
			crystalList_ = other.crystalList_.Clone();
			curUpgradeCrystal_ = other.curUpgradeCrystal_;
			upgradeLeftTime_ = other.upgradeLeftTime_;
			quickUpgradeUsedCount_ = other.quickUpgradeUsedCount_;
			giveEnergyFreeUsedCount_ = other.giveEnergyFreeUsedCount_;
			giveEnergyCrystalList_ = other.giveEnergyCrystalList_.Clone();
			giveEnergyLeftTime_ = other.giveEnergyLeftTime_;
			attrList_ = other.attrList_.Clone();
			buffLeftTime_ = other.buffLeftTime_;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public GuildCrystalAllInfo Clone() {
			return new GuildCrystalAllInfo(this);
		}

		public const int CrystalListFieldNumber = 1;
		/// <summary>
		/// Tag 10 is field 1 with length-delimited wire type, (1 &lt;&lt; 3) | 2. Each element is
		/// written as its own tag, a length prefix and the element's bytes.
		/// </summary>
		private static readonly pb::FieldCodec<global::TALNEVEX.GuildCrystalPbInfo> _repeated_crystalList_codec
            = pb::FieldCodec.ForMessage(10, global::TALNEVEX.GuildCrystalPbInfo.Parser);
		/// <summary>
		/// The list is readonly and exposed without a setter. Callers change contents through the
		/// returned list, and the reference stays the same for the instance's lifetime.
		/// </summary>
		private readonly pbc::RepeatedField<global::TALNEVEX.GuildCrystalPbInfo> crystalList_ = new pbc::RepeatedField<global::TALNEVEX.GuildCrystalPbInfo>();
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public pbc::RepeatedField<global::TALNEVEX.GuildCrystalPbInfo> CrystalList {
			get { return crystalList_; }
		}

		public const int CurUpgradeCrystalFieldNumber = 2;
		private int curUpgradeCrystal_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int CurUpgradeCrystal {
			get { return curUpgradeCrystal_; }
			set {
				curUpgradeCrystal_ = value;
			}
		}

		public const int UpgradeLeftTimeFieldNumber = 3;
		private int upgradeLeftTime_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int UpgradeLeftTime {
			get { return upgradeLeftTime_; }
			set {
				upgradeLeftTime_ = value;
			}
		}

		public const int QuickUpgradeUsedCountFieldNumber = 4;
		private int quickUpgradeUsedCount_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int QuickUpgradeUsedCount {
			get { return quickUpgradeUsedCount_; }
			set {
				quickUpgradeUsedCount_ = value;
			}
		}

		public const int GiveEnergyFreeUsedCountFieldNumber = 5;
		private int giveEnergyFreeUsedCount_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int GiveEnergyFreeUsedCount {
			get { return giveEnergyFreeUsedCount_; }
			set {
				giveEnergyFreeUsedCount_ = value;
			}
		}

		public const int GiveEnergyCrystalListFieldNumber = 6;
		/// <summary>
		/// Tag 50 = (6 &lt;&lt; 3) | 2. Elements are read and written as PBint32 messages through
		/// PBint32.Parser, each length-prefixed.
		/// </summary>
		private static readonly pb::FieldCodec<global::TALNEVEX.PBint32> _repeated_giveEnergyCrystalList_codec
            = pb::FieldCodec.ForMessage(50, global::TALNEVEX.PBint32.Parser);
		private readonly pbc::RepeatedField<global::TALNEVEX.PBint32> giveEnergyCrystalList_ = new pbc::RepeatedField<global::TALNEVEX.PBint32>();
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public pbc::RepeatedField<global::TALNEVEX.PBint32> GiveEnergyCrystalList {
			get { return giveEnergyCrystalList_; }
		}

		public const int GiveEnergyLeftTimeFieldNumber = 7;
		private int giveEnergyLeftTime_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int GiveEnergyLeftTime {
			get { return giveEnergyLeftTime_; }
			set {
				giveEnergyLeftTime_ = value;
			}
		}

		public const int AttrListFieldNumber = 8;
		/// <summary>
		/// Tag 66 = (8 &lt;&lt; 3) | 2, one length-delimited GuildCrystalAttrInfo per entry.
		/// </summary>
		private static readonly pb::FieldCodec<global::TALNEVEX.GuildCrystalAttrInfo> _repeated_attrList_codec
            = pb::FieldCodec.ForMessage(66, global::TALNEVEX.GuildCrystalAttrInfo.Parser);
		private readonly pbc::RepeatedField<global::TALNEVEX.GuildCrystalAttrInfo> attrList_ = new pbc::RepeatedField<global::TALNEVEX.GuildCrystalAttrInfo>();
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public pbc::RepeatedField<global::TALNEVEX.GuildCrystalAttrInfo> AttrList {
			get { return attrList_; }
		}

		public const int BuffLeftTimeFieldNumber = 9;
		private int buffLeftTime_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int BuffLeftTime {
			get { return buffLeftTime_; }
			set {
				buffLeftTime_ = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override bool Equals(object other) {
			return Equals(other as GuildCrystalAllInfo);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool Equals(GuildCrystalAllInfo other) {
			if (ReferenceEquals(other, null)) {
				return false;
			}
			if (ReferenceEquals(other, this)) {
				return true;
			}
			// List equality compares counts and then elements in order, so the same entries in a
			// different order are not equal.
			if(!crystalList_.Equals(other.crystalList_)) return false;
			if (CurUpgradeCrystal != other.CurUpgradeCrystal) return false;
			if (UpgradeLeftTime != other.UpgradeLeftTime) return false;
			if (QuickUpgradeUsedCount != other.QuickUpgradeUsedCount) return false;
			if (GiveEnergyFreeUsedCount != other.GiveEnergyFreeUsedCount) return false;
			if(!giveEnergyCrystalList_.Equals(other.giveEnergyCrystalList_)) return false;
			if (GiveEnergyLeftTime != other.GiveEnergyLeftTime) return false;
			if(!attrList_.Equals(other.attrList_)) return false;
			if (BuffLeftTime != other.BuffLeftTime) return false;
			return true;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override int GetHashCode() {
			int hash = 1;
			// Lists are hashed unconditionally, unlike the scalars; an empty list still
			// contributes its own hash value.
			hash ^= crystalList_.GetHashCode();
			if (CurUpgradeCrystal != 0) hash ^= CurUpgradeCrystal.GetHashCode();
			if (UpgradeLeftTime != 0) hash ^= UpgradeLeftTime.GetHashCode();
			if (QuickUpgradeUsedCount != 0) hash ^= QuickUpgradeUsedCount.GetHashCode();
			if (GiveEnergyFreeUsedCount != 0) hash ^= GiveEnergyFreeUsedCount.GetHashCode();
			hash ^= giveEnergyCrystalList_.GetHashCode();
			if (GiveEnergyLeftTime != 0) hash ^= GiveEnergyLeftTime.GetHashCode();
			hash ^= attrList_.GetHashCode();
			if (BuffLeftTime != 0) hash ^= BuffLeftTime.GetHashCode();
			return hash;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override string ToString() {
			return pb::JsonFormatter.ToDiagnosticString(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void WriteTo(pb::CodedOutputStream output) {
			// Fields are written in field-number order, interleaving lists and scalars. An empty
			// list writes nothing.
			crystalList_.WriteTo(output, _repeated_crystalList_codec);
			if (CurUpgradeCrystal != 0) {
				output.WriteRawTag(16);
				output.WriteInt32(CurUpgradeCrystal);
			}
			if (UpgradeLeftTime != 0) {
				output.WriteRawTag(24);
				output.WriteInt32(UpgradeLeftTime);
			}
			if (QuickUpgradeUsedCount != 0) {
				output.WriteRawTag(32);
				output.WriteInt32(QuickUpgradeUsedCount);
			}
			if (GiveEnergyFreeUsedCount != 0) {
				output.WriteRawTag(40);
				output.WriteInt32(GiveEnergyFreeUsedCount);
			}
			giveEnergyCrystalList_.WriteTo(output, _repeated_giveEnergyCrystalList_codec);
			if (GiveEnergyLeftTime != 0) {
				output.WriteRawTag(56);
				output.WriteInt32(GiveEnergyLeftTime);
			}
			attrList_.WriteTo(output, _repeated_attrList_codec);
			if (BuffLeftTime != 0) {
				output.WriteRawTag(72);
				output.WriteInt32(BuffLeftTime);
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int CalculateSize() {
			int size = 0;
			// The list's size includes the tag and length prefix for every element, matching what
			// WriteTo emits through the same codec.
			size += crystalList_.CalculateSize(_repeated_crystalList_codec);
			if (CurUpgradeCrystal != 0) {
				size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurUpgradeCrystal);
			}
			if (UpgradeLeftTime != 0) {
				size += 1 + pb::CodedOutputStream.ComputeInt32Size(UpgradeLeftTime);
			}
			if (QuickUpgradeUsedCount != 0) {
				size += 1 + pb::CodedOutputStream.ComputeInt32Size(QuickUpgradeUsedCount);
			}
			if (GiveEnergyFreeUsedCount != 0) {
				size += 1 + pb::CodedOutputStream.ComputeInt32Size(GiveEnergyFreeUsedCount);
			}
			size += giveEnergyCrystalList_.CalculateSize(_repeated_giveEnergyCrystalList_codec);
			if (GiveEnergyLeftTime != 0) {
				size += 1 + pb::CodedOutputStream.ComputeInt32Size(GiveEnergyLeftTime);
			}
			size += attrList_.CalculateSize(_repeated_attrList_codec);
			if (BuffLeftTime != 0) {
				size += 1 + pb::CodedOutputStream.ComputeInt32Size(BuffLeftTime);
			}
			return size;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void MergeFrom(GuildCrystalAllInfo other) {
			if (other == null) {
				return;
			}
			// Lists are appended to, not replaced. If this holds 2 crystals and other holds 3, the
			// result holds 5, and merging the same source twice duplicates entries.
			crystalList_.Add(other.crystalList_);
			if (other.CurUpgradeCrystal != 0) {
				CurUpgradeCrystal = other.CurUpgradeCrystal;
			}
			if (other.UpgradeLeftTime != 0) {
				UpgradeLeftTime = other.UpgradeLeftTime;
			}
			if (other.QuickUpgradeUsedCount != 0) {
				QuickUpgradeUsedCount = other.QuickUpgradeUsedCount;
			}
			if (other.GiveEnergyFreeUsedCount != 0) {
				GiveEnergyFreeUsedCount = other.GiveEnergyFreeUsedCount;
			}
			giveEnergyCrystalList_.Add(other.giveEnergyCrystalList_);
			if (other.GiveEnergyLeftTime != 0) {
				GiveEnergyLeftTime = other.GiveEnergyLeftTime;
			}
			attrList_.Add(other.attrList_);
			if (other.BuffLeftTime != 0) {
				BuffLeftTime = other.BuffLeftTime;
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
					case 10: {
						// Each occurrence of tag 10 appends one element. Parsing into a non-empty
						// instance adds to what is already there.
						crystalList_.AddEntriesFrom(input, _repeated_crystalList_codec);
						break;
					}
					case 16: {
						CurUpgradeCrystal = input.ReadInt32();
						break;
					}
					case 24: {
						UpgradeLeftTime = input.ReadInt32();
						break;
					}
					case 32: {
						QuickUpgradeUsedCount = input.ReadInt32();
						break;
					}
					case 40: {
						GiveEnergyFreeUsedCount = input.ReadInt32();
						break;
					}
					case 50: {
						// Appends one PBint32 element per occurrence of tag 50.
						giveEnergyCrystalList_.AddEntriesFrom(input, _repeated_giveEnergyCrystalList_codec);
						break;
					}
					case 56: {
						GiveEnergyLeftTime = input.ReadInt32();
						break;
					}
					case 66: {
						// Appends one GuildCrystalAttrInfo per occurrence of tag 66, parsed from
						// its length-delimited section.
						attrList_.AddEntriesFrom(input, _repeated_attrList_codec);
						break;
					}
					case 72: {
						BuffLeftTime = input.ReadInt32();
						break;
					}
				}
			}
		}

	}

    /// <summary>
    /// Pairs a role identifier and an expiry value with a list of GuildCrystalAttrInfo entries. It
    /// follows the same write, size and merge rules as the other messages.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public sealed class GuildCrystalBuffPbInfo : pb::IMessage<GuildCrystalBuffPbInfo> {
		private static readonly pb::MessageParser<GuildCrystalBuffPbInfo> _parser = new pb::MessageParser<GuildCrystalBuffPbInfo>(() => new GuildCrystalBuffPbInfo());
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static pb::MessageParser<GuildCrystalBuffPbInfo> Parser { get { return _parser; } }

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static pbr::MessageDescriptor Descriptor {
			// Position 93 in the reflection descriptor's message list.
			get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[93]; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		pbr::MessageDescriptor pb::IMessage.Descriptor {
			get { return Descriptor; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public GuildCrystalBuffPbInfo() {
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public GuildCrystalBuffPbInfo(GuildCrystalBuffPbInfo other) : this() {
			roleId_ = other.roleId_;
			attrList_ = other.attrList_.Clone();
			outdateTime_ = other.outdateTime_;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public GuildCrystalBuffPbInfo Clone() {
			return new GuildCrystalBuffPbInfo(this);
		}

		public const int RoleIdFieldNumber = 1;
		/// <summary>
		/// Stored and written as an unsigned 64-bit varint. Values of 2^63 and above take 10 bytes.
		/// </summary>
		private ulong roleId_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public ulong RoleId {
			get { return roleId_; }
			set {
				roleId_ = value;
			}
		}

		public const int AttrListFieldNumber = 2;
		/// <summary>
		/// Tag 18 = (2 &lt;&lt; 3) | 2. The element type is the same as GuildCrystalAllInfo's
		/// AttrList, but the tag differs because the field number here is 2.
		/// </summary>
		private static readonly pb::FieldCodec<global::TALNEVEX.GuildCrystalAttrInfo> _repeated_attrList_codec
            = pb::FieldCodec.ForMessage(18, global::TALNEVEX.GuildCrystalAttrInfo.Parser);
		private readonly pbc::RepeatedField<global::TALNEVEX.GuildCrystalAttrInfo> attrList_ = new pbc::RepeatedField<global::TALNEVEX.GuildCrystalAttrInfo>();
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public pbc::RepeatedField<global::TALNEVEX.GuildCrystalAttrInfo> AttrList {
			get { return attrList_; }
		}

		public const int OutdateTimeFieldNumber = 3;
		/// <summary>
		/// Written as a signed 64-bit varint, so a negative value costs 10 bytes on the wire.
		/// </summary>
		private long outdateTime_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public long OutdateTime {
			get { return outdateTime_; }
			set {
				outdateTime_ = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override bool Equals(object other) {
			return Equals(other as GuildCrystalBuffPbInfo);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool Equals(GuildCrystalBuffPbInfo other) {
			if (ReferenceEquals(other, null)) {
				return false;
			}
			if (ReferenceEquals(other, this)) {
				return true;
			}
			if (RoleId != other.RoleId) return false;
			if(!attrList_.Equals(other.attrList_)) return false;
			if (OutdateTime != other.OutdateTime) return false;
			return true;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override int GetHashCode() {
			int hash = 1;
			// A RoleId of 0 contributes nothing to the hash and is not written, consistent with
			// WriteTo.
			if (RoleId != 0UL) hash ^= RoleId.GetHashCode();
			hash ^= attrList_.GetHashCode();
			if (OutdateTime != 0L) hash ^= OutdateTime.GetHashCode();
			return hash;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override string ToString() {
			return pb::JsonFormatter.ToDiagnosticString(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void WriteTo(pb::CodedOutputStream output) {
			if (RoleId != 0UL) {
				output.WriteRawTag(8);
				output.WriteUInt64(RoleId);
			}
			// The list sits between the two scalars, keeping field-number order 1, 2, 3 on the
			// wire.
			attrList_.WriteTo(output, _repeated_attrList_codec);
			if (OutdateTime != 0L) {
				output.WriteRawTag(24);
				output.WriteInt64(OutdateTime);
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int CalculateSize() {
			int size = 0;
			if (RoleId != 0UL) {
				// One tag byte plus the unsigned varint length; for example, RoleId 1 gives 2
				// bytes in total.
				size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleId);
			}
			size += attrList_.CalculateSize(_repeated_attrList_codec);
			if (OutdateTime != 0L) {
				size += 1 + pb::CodedOutputStream.ComputeInt64Size(OutdateTime);
			}
			return size;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void MergeFrom(GuildCrystalBuffPbInfo other) {
			if (other == null) {
				return;
			}
			if (other.RoleId != 0UL) {
				RoleId = other.RoleId;
			}
			// Appends the source's attribute entries, so repeated merges accumulate duplicates,
			// while RoleId and OutdateTime are overwritten only by non-zero source values.
			attrList_.Add(other.attrList_);
			if (other.OutdateTime != 0L) {
				OutdateTime = other.OutdateTime;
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
					case 8: {
						RoleId = input.ReadUInt64();
						break;
					}
					case 18: {
						attrList_.AddEntriesFrom(input, _repeated_attrList_codec);
						break;
					}
					case 24: {
						OutdateTime = input.ReadInt64();
						break;
					}
				}
			}
		}

	}

    /// <summary>
    /// A message with no fields. It serializes to zero bytes, every non-null instance equals every
    /// other, and its hash is constantly 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public sealed class GuildGiftGetInfoArg : pb::IMessage<GuildGiftGetInfoArg> {
		private static readonly pb::MessageParser<GuildGiftGetInfoArg> _parser = new pb::MessageParser<GuildGiftGetInfoArg>(() => new GuildGiftGetInfoArg());
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static pb::MessageParser<GuildGiftGetInfoArg> Parser { get { return _parser; } }

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static pbr::MessageDescriptor Descriptor {
			// Position 94 in the reflection descriptor's message list.
			get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[94]; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		pbr::MessageDescriptor pb::IMessage.Descriptor {
			get { return Descriptor; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public GuildGiftGetInfoArg() {
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public GuildGiftGetInfoArg(GuildGiftGetInfoArg other) : this() {
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public GuildGiftGetInfoArg Clone() {
			return new GuildGiftGetInfoArg(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override bool Equals(object other) {
			return Equals(other as GuildGiftGetInfoArg);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool Equals(GuildGiftGetInfoArg other) {
			if (ReferenceEquals(other, null)) {
				return false;
			}
			if (ReferenceEquals(other, this)) {
				return true;
			}
			// With no fields to compare, reaching this point means both are non-null instances and
			// therefore equal.
			return true;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override int GetHashCode() {
			int hash = 1;
			return hash;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override string ToString() {
			return pb::JsonFormatter.ToDiagnosticString(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void WriteTo(pb::CodedOutputStream output) {
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int CalculateSize() {
			int size = 0;
			return size;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void MergeFrom(GuildGiftGetInfoArg other) {
			if (other == null) {
				return;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void MergeFrom(pb::CodedInputStream input) {
			uint tag;
			// Any tag present in the input falls to the default branch and is skipped, so parsing
			// consumes the input without changing the instance.
			while ((tag = input.ReadTag()) != 0) {
				switch(tag) {
					default:
						input.SkipLastField();
						break;
				}
			}
		}

	}

}
