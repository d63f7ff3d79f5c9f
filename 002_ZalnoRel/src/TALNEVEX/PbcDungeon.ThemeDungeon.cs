/*
 * Five Protocol Buffers message types, each moving its fields between memory and the protobuf
 * binary wire format. WriteTo and CalculateSize encode a message, the MergeFrom that takes a
 * stream decodes one, and the MergeFrom that takes a message lays another instance over this one.
 * ThemeDungonResult is the shared piece: ThemeDungeonDBInfo keeps a list of them and
 * ThemeSelectResultNtfArg holds one. A scalar field equal to zero is never written and never
 * overwrites on merge, so a receiver can't tell zero from absent. Unknown tags are skipped and not
 * stored, so decoding and then re-encoding drops them.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;

namespace TALNEVEX {
/// <summary>
/// Message with a single ErrorCode field (field 1), sent on the wire as a varint of the enum's
/// integer value.
/// </summary>
public sealed class TowerDefenseFastNextWaveRes : global::Google.Protobuf.IMessage<TowerDefenseFastNextWaveRes> , global::Google.Protobuf.IMessage, global::System.IEquatable<TowerDefenseFastNextWaveRes>, global::Google.Protobuf.IDeepCloneable<TowerDefenseFastNextWaveRes>
{
	/// <summary>Field number for the "result" field.</summary>
	public const int ResultFieldNumber = 1;

	/// <summary>
	/// The factory lambda builds a fresh empty instance for each parse, so parsed messages never
	/// share state with one another.
	/// </summary>
	private static readonly pb::MessageParser<TowerDefenseFastNextWaveRes> _parser = new pb::MessageParser<TowerDefenseFastNextWaveRes>(() => new TowerDefenseFastNextWaveRes());
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public static global::Google.Protobuf.MessageParser<TowerDefenseFastNextWaveRes> Parser { get { return _parser; } }

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
		// Picks this message's descriptor by its position in PbcDungeonReflection's message list,
		// so the index has to stay in step with the order of messages there.
		get { return global::TALNEVEX.PbcDungeonReflection.Descriptor.MessageTypes[76]; }
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
		get { return Descriptor; }
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public TowerDefenseFastNextWaveRes() {
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public TowerDefenseFastNextWaveRes(TowerDefenseFastNextWaveRes other) : this() {
		// The only field is a value type, so copying it gives a fully independent clone.
		result_ = other.result_;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public TowerDefenseFastNextWaveRes Clone() {
		return new TowerDefenseFastNextWaveRes(this);
	}

	/// <summary>
	/// The value a message keeps when the input carries no field 1, since parsing only assigns on a
	/// matching tag.
	/// </summary>
	private ErrorCode result_ = ErrorCode.ErrSuccess;
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public ErrorCode Result {
		get { return result_; }
		set {
			result_ = value;
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public override bool Equals(object other) {
		return Equals(other as TowerDefenseFastNextWaveRes);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public bool Equals(TowerDefenseFastNextWaveRes other) {
		if (ReferenceEquals(other, null)) {
			return false;
		}
		if (ReferenceEquals(other, this)) {
			return true;
		}
		// Equality depends only on Result, so two instances with the same code are equal even if
		// they are different objects.
		if (Result != other.Result) return false;
		return true;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public override int GetHashCode() {
		int hash = 1;
		// The hash starts at 1 and XORs in the field only when it is nonzero, so an instance whose
		// Result is zero hashes to exactly 1.
		if (Result != 0) hash ^= Result.GetHashCode();
		return hash;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public override string ToString() {
		return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public void WriteTo(global::Google.Protobuf.CodedOutputStream output) {
		// Tag 8 is (field 1 << 3) | wire type 0 (varint); a zero value is skipped, so an empty
		// message encodes to zero bytes.
		if (Result != 0) {
			output.WriteRawTag(8);
			output.WriteEnum((int) Result);
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public int CalculateSize() {
		int size = 0;
		if (Result != 0) {
			// One tag byte plus the varint length of the enum value: 5 takes 1 byte for 2 in
			// total, while a negative value is sign-extended to a 10-byte varint for 11 in total.
			size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeEnumSize((int) Result);
		}
		return size;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public void MergeFrom(TowerDefenseFastNextWaveRes other) {
		// Merging null is a no-op rather than an error.
		if (other == null) {
			return;
		}
		// A zero in the other message counts as unset, so MergeFrom can never reset Result back to
		// zero.
		if (other.Result != 0) {
			Result = other.Result;
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public void MergeFrom(pb::CodedInputStream input) {
		uint tag;
		// ReadTag returns 0 at the end of the input, or at the end of the enclosing length limit
		// when nested, which ends the loop; if field 1 appears more than once, the last value
		// wins.
		while ((tag = input.ReadTag()) != 0) {
		switch(tag) {
			default:
				// Unrecognised fields are read past and thrown away; nothing keeps them for
				// re-encoding.
				input.SkipLastField();
				break;
			case 8: {
				// The cast does not check that the number is a declared ErrorCode member; an
				// unknown number is kept as the raw integer inside the enum.
				result_ = (ErrorCode) input.ReadEnum();
				break;
			}
		}
	}
	}

	#region Nested types
	#endregion

}

/// <summary>
/// Message with two unsigned varint fields: cmd (field 1, 32-bit) and cmdTimestamp (field 2,
/// 64-bit).
/// </summary>
public sealed class CommandSpellCD : global::Google.Protobuf.IMessage<CommandSpellCD> , global::Google.Protobuf.IMessage, global::System.IEquatable<CommandSpellCD>, global::Google.Protobuf.IDeepCloneable<CommandSpellCD>
{
	/// <summary>Field number for the "cmd" field.</summary>
	public const int CmdFieldNumber = 1;
	private uint cmd_;
	/// <summary>Field number for the "cmdTimestamp" field.</summary>
	public const int CmdTimestampFieldNumber = 2;
	private ulong cmdTimestamp_;

	private static readonly pb::MessageParser<CommandSpellCD> _parser = new pb::MessageParser<CommandSpellCD>(() => new CommandSpellCD());
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public static global::Google.Protobuf.MessageParser<CommandSpellCD> Parser { get { return _parser; } }

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
		get { return global::TALNEVEX.PbcDungeonReflection.Descriptor.MessageTypes[77]; }
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
		get { return Descriptor; }
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public CommandSpellCD() {
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public CommandSpellCD(CommandSpellCD other) : this() {
		// Both fields are value types, so copying them is enough for an independent clone.
		cmd_ = other.cmd_;
		cmdTimestamp_ = other.cmdTimestamp_;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public CommandSpellCD Clone() {
		return new CommandSpellCD(this);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public uint Cmd {
		get { return cmd_; }
		set {
			cmd_ = value;
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public ulong CmdTimestamp {
		get { return cmdTimestamp_; }
		set {
			cmdTimestamp_ = value;
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public override bool Equals(object other) {
		return Equals(other as CommandSpellCD);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public bool Equals(CommandSpellCD other) {
		if (ReferenceEquals(other, null)) {
			return false;
		}
		if (ReferenceEquals(other, this)) {
			return true;
		}
		if (Cmd != other.Cmd) return false;
		if (CmdTimestamp != other.CmdTimestamp) return false;
		return true;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public override int GetHashCode() {
		int hash = 1;
		// Each nonzero field is XORed into a starting value of 1; equal messages always hash
		// equal, but the reverse does not hold.
		if (Cmd != 0) hash ^= Cmd.GetHashCode();
		if (CmdTimestamp != 0UL) hash ^= CmdTimestamp.GetHashCode();
		return hash;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public override string ToString() {
		return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public void WriteTo(global::Google.Protobuf.CodedOutputStream output) {
		// Tag 8 is field 1 as a varint; WriteUInt32 encodes it unsigned, so large values take at
		// most 5 bytes with no sign extension.
		if (Cmd != 0) {
			output.WriteRawTag(8);
			output.WriteUInt32(Cmd);
		}
		if (CmdTimestamp != 0UL) {
			// Tag 16 is (field 2 << 3) | 0, a varint.
			output.WriteRawTag(16);
			output.WriteUInt64(CmdTimestamp);
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public int CalculateSize() {
		int size = 0;
		if (Cmd != 0) {
			// Example: Cmd = 300 needs a 2-byte varint, so with the tag byte the field costs 3
			// bytes.
			size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeUInt32Size(Cmd);
		}
		if (CmdTimestamp != 0UL) {
			// A 64-bit varint holds 7 bits per byte, so a value near 2^40 (41 bits) takes 6 bytes
			// plus the tag, 7 in all, and the largest values take 10 bytes plus the tag.
			size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeUInt64Size(CmdTimestamp);
		}
		return size;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public void MergeFrom(CommandSpellCD other) {
		if (other == null) {
			return;
		}
		// Nonzero values from other replace ours one field at a time; zeros leave the current
		// values alone.
		if (other.Cmd != 0) {
			Cmd = other.Cmd;
		}
		if (other.CmdTimestamp != 0UL) {
			CmdTimestamp = other.CmdTimestamp;
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public void MergeFrom(pb::CodedInputStream input) {
		uint tag;
		// Fields may arrive in any order and any number of times; each assignment simply
		// overwrites the previous one.
		while ((tag = input.ReadTag()) != 0) {
		switch(tag) {
			default:
				input.SkipLastField();
				break;
			case 8: {
				Cmd = input.ReadUInt32();
				break;
			}
			case 16: {
				CmdTimestamp = input.ReadUInt64();
				break;
			}
		}
	}
	}

	#region Nested types
	#endregion

}

/// <summary>
/// Message holding a current theme id, a list of ThemeDungonResult entries, two integer lists and a
/// refresh time; its three repeated fields are handled through RepeatedField and per-field codecs.
/// </summary>
public sealed class ThemeDungeonDBInfo : global::Google.Protobuf.IMessage<ThemeDungeonDBInfo> , global::Google.Protobuf.IMessage, global::System.IEquatable<ThemeDungeonDBInfo>, global::Google.Protobuf.IDeepCloneable<ThemeDungeonDBInfo>
{
	/// <summary>Field number for the "curThemeId" field.</summary>
	public const int CurThemeIdFieldNumber = 1;
	private int curThemeId_;
	/// <summary>Field number for the "selectResultList" field.</summary>
	public const int SelectResultListFieldNumber = 2;

	/// <summary>Field number for the "selectPool" field.</summary>
	public const int SelectPoolFieldNumber = 3;

	/// <summary>Field number for the "selectNewPool" field.</summary>
	public const int SelectNewPoolFieldNumber = 4;

	/// <summary>Field number for the "lastRefreshTime" field.</summary>
	public const int LastRefreshTimeFieldNumber = 5;
	private ulong lastRefreshTime_;

	private static readonly pb::MessageParser<ThemeDungeonDBInfo> _parser = new pb::MessageParser<ThemeDungeonDBInfo>(() => new ThemeDungeonDBInfo());
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public static global::Google.Protobuf.MessageParser<ThemeDungeonDBInfo> Parser { get { return _parser; } }

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
		get { return global::TALNEVEX.PbcDungeonReflection.Descriptor.MessageTypes[78]; }
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
		get { return Descriptor; }
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public ThemeDungeonDBInfo() {
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public ThemeDungeonDBInfo(ThemeDungeonDBInfo other) : this() {
		curThemeId_ = other.curThemeId_;
		// Each list is cloned, so adding to or removing from the copy's lists leaves the
		// original's lists untouched.
		selectResultList_ = other.selectResultList_.Clone();
		selectPool_ = other.selectPool_.Clone();
		selectNewPool_ = other.selectNewPool_.Clone();
		lastRefreshTime_ = other.lastRefreshTime_;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public ThemeDungeonDBInfo Clone() {
		return new ThemeDungeonDBInfo(this);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public int CurThemeId {
		get { return curThemeId_; }
		set {
			curThemeId_ = value;
		}
	}

	/// <summary>
	/// Codec for field 2 with tag 18 = (2 &lt;&lt; 3) | 2, length-delimited: each element is
	/// written as its own tag, length and message bytes.
	/// </summary>
	private static readonly pb::FieldCodec<global::TALNEVEX.ThemeDungonResult> _repeated_selectResultList_codec
		= pb::FieldCodec.ForMessage(18, global::TALNEVEX.ThemeDungonResult.Parser);
	/// <summary>
	/// Read-only and never replaced, which is why the property has no setter; callers change the
	/// list in place through SelectResultList.
	/// </summary>
	private readonly pbc::RepeatedField<global::TALNEVEX.ThemeDungonResult> selectResultList_ = new pbc::RepeatedField<global::TALNEVEX.ThemeDungonResult>();
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public pbc::RepeatedField<global::TALNEVEX.ThemeDungonResult> SelectResultList {
		get { return selectResultList_; }
	}

	/// <summary>
	/// Codec for field 3 with tag 26 = (3 &lt;&lt; 3) | 2, so the integers are written packed: one
	/// tag, one byte-length, then all the varints.
	/// </summary>
	private static readonly pb::FieldCodec<int> _repeated_selectPool_codec
		= pb::FieldCodec.ForInt32(26);
	private readonly pbc::RepeatedField<int> selectPool_ = new pbc::RepeatedField<int>();
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public pbc::RepeatedField<int> SelectPool {
		get { return selectPool_; }
	}

	/// <summary>
	/// Same packed layout for field 4, tag 34 = (4 &lt;&lt; 3) | 2.
	/// </summary>
	private static readonly pb::FieldCodec<int> _repeated_selectNewPool_codec
		= pb::FieldCodec.ForInt32(34);
	private readonly pbc::RepeatedField<int> selectNewPool_ = new pbc::RepeatedField<int>();
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public pbc::RepeatedField<int> SelectNewPool {
		get { return selectNewPool_; }
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public ulong LastRefreshTime {
		get { return lastRefreshTime_; }
		set {
			lastRefreshTime_ = value;
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public override bool Equals(object other) {
		return Equals(other as ThemeDungeonDBInfo);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public bool Equals(ThemeDungeonDBInfo other) {
		if (ReferenceEquals(other, null)) {
			return false;
		}
		if (ReferenceEquals(other, this)) {
			return true;
		}
		if (CurThemeId != other.CurThemeId) return false;
		// RepeatedField equality compares element by element and in order, so the same values in a
		// different order do not compare equal.
		if(!selectResultList_.Equals(other.selectResultList_)) return false;
		if(!selectPool_.Equals(other.selectPool_)) return false;
		if(!selectNewPool_.Equals(other.selectNewPool_)) return false;
		if (LastRefreshTime != other.LastRefreshTime) return false;
		return true;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public override int GetHashCode() {
		int hash = 1;
		if (CurThemeId != 0) hash ^= CurThemeId.GetHashCode();
		// The list hashes are XORed in unconditionally, even for empty lists, unlike the scalar
		// fields, which are guarded by a zero test.
		hash ^= selectResultList_.GetHashCode();
		hash ^= selectPool_.GetHashCode();
		hash ^= selectNewPool_.GetHashCode();
		if (LastRefreshTime != 0UL) hash ^= LastRefreshTime.GetHashCode();
		return hash;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public override string ToString() {
		return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public void WriteTo(global::Google.Protobuf.CodedOutputStream output) {
		// Fields are written in field-number order; the zero test keeps a default theme id off the
		// wire.
		if (CurThemeId != 0) {
			output.WriteRawTag(8);
			output.WriteInt32(CurThemeId);
		}
		// An empty list writes nothing, so an all-default message still encodes to zero bytes.
		selectResultList_.WriteTo(output, _repeated_selectResultList_codec);
		// Example: SelectPool [3, 5] writes tag 26, length 2, then bytes 3 and 5, which is 4
		// bytes; CalculateSize reports the same 4.
		selectPool_.WriteTo(output, _repeated_selectPool_codec);
		selectNewPool_.WriteTo(output, _repeated_selectNewPool_codec);
		if (LastRefreshTime != 0UL) {
			output.WriteRawTag(40);
			output.WriteUInt64(LastRefreshTime);
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public int CalculateSize() {
		int size = 0;
		if (CurThemeId != 0) {
			// A negative theme id is sign-extended to a 10-byte varint, so it costs 11 bytes;
			// small positive ids cost 2.
			size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeInt32Size(CurThemeId);
		}
		// Must add up exactly what WriteTo emits, since callers use it to size buffers and length
		// prefixes before writing.
		size += selectResultList_.CalculateSize(_repeated_selectResultList_codec);
		size += selectPool_.CalculateSize(_repeated_selectPool_codec);
		size += selectNewPool_.CalculateSize(_repeated_selectNewPool_codec);
		if (LastRefreshTime != 0UL) {
			size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeUInt64Size(LastRefreshTime);
		}
		return size;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public void MergeFrom(ThemeDungeonDBInfo other) {
		if (other == null) {
			return;
		}
		// Scalars follow the zero-means-unset rule; a zero in other never clears ours.
		if (other.CurThemeId != 0) {
			CurThemeId = other.CurThemeId;
		}
		// Lists are appended to, not replaced: merging keeps this list's entries first, then
		// other's, and duplicates stay.
		selectResultList_.Add(other.selectResultList_);
		selectPool_.Add(other.selectPool_);
		selectNewPool_.Add(other.selectNewPool_);
		if (other.LastRefreshTime != 0UL) {
			LastRefreshTime = other.LastRefreshTime;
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
			case 8: {
				CurThemeId = input.ReadInt32();
				break;
			}
			case 18: {
				// Each tag-18 occurrence carries one ThemeDungonResult, which is appended to the
				// list.
				selectResultList_.AddEntriesFrom(input, _repeated_selectResultList_codec);
				break;
			}
			// Tag 26 is a packed block and tag 24 a single unpacked varint for the same field 3;
			// accepting both lets either encoding decode, and both append.
			case 26:
			case 24: {
				selectPool_.AddEntriesFrom(input, _repeated_selectPool_codec);
				break;
			}
			// Likewise for field 4: tag 34 packed, tag 32 one unpacked value.
			case 34:
			case 32: {
				selectNewPool_.AddEntriesFrom(input, _repeated_selectNewPool_codec);
				break;
			}
			case 40: {
				// Tag 40 is (5 << 3) | 0, the refresh time as an unsigned varint.
				LastRefreshTime = input.ReadUInt64();
				break;
			}
		}
	}
	}

	#region Nested types
	#endregion

}

/// <summary>
/// Message of four scalar fields (theme id, server day, seed, refresh time), used as a list element
/// in ThemeDungeonDBInfo and as the nested value of ThemeSelectResultNtfArg.
/// </summary>
public sealed class ThemeDungonResult : global::Google.Protobuf.IMessage<ThemeDungonResult> , global::Google.Protobuf.IMessage, global::System.IEquatable<ThemeDungonResult>, global::Google.Protobuf.IDeepCloneable<ThemeDungonResult>
{
	/// <summary>Field number for the "themeId" field.</summary>
	public const int ThemeIdFieldNumber = 1;
	private int themeId_;
	/// <summary>Field number for the "serverDayBegan" field.</summary>
	public const int ServerDayBeganFieldNumber = 2;
	private int serverDayBegan_;
	/// <summary>Field number for the "randomSeed" field.</summary>
	public const int RandomSeedFieldNumber = 3;
	private int randomSeed_;
	/// <summary>Field number for the "lastRefreshTime" field.</summary>
	public const int LastRefreshTimeFieldNumber = 4;
	private ulong lastRefreshTime_;

	private static readonly pb::MessageParser<ThemeDungonResult> _parser = new pb::MessageParser<ThemeDungonResult>(() => new ThemeDungonResult());
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public static global::Google.Protobuf.MessageParser<ThemeDungonResult> Parser { get { return _parser; } }

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
		get { return global::TALNEVEX.PbcDungeonReflection.Descriptor.MessageTypes[79]; }
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
		get { return Descriptor; }
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public ThemeDungonResult() {
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public ThemeDungonResult(ThemeDungonResult other) : this() {
		// All four fields are value types, so this copy already gives an independent clone.
		themeId_ = other.themeId_;
		serverDayBegan_ = other.serverDayBegan_;
		randomSeed_ = other.randomSeed_;
		lastRefreshTime_ = other.lastRefreshTime_;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public ThemeDungonResult Clone() {
		return new ThemeDungonResult(this);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public int ThemeId {
		get { return themeId_; }
		set {
			themeId_ = value;
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public int ServerDayBegan {
		get { return serverDayBegan_; }
		set {
			serverDayBegan_ = value;
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public int RandomSeed {
		get { return randomSeed_; }
		set {
			randomSeed_ = value;
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public ulong LastRefreshTime {
		get { return lastRefreshTime_; }
		set {
			lastRefreshTime_ = value;
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public override bool Equals(object other) {
		return Equals(other as ThemeDungonResult);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public bool Equals(ThemeDungonResult other) {
		if (ReferenceEquals(other, null)) {
			return false;
		}
		if (ReferenceEquals(other, this)) {
			return true;
		}
		// Every field takes part in equality, so two results that differ only in RandomSeed are
		// different.
		if (ThemeId != other.ThemeId) return false;
		if (ServerDayBegan != other.ServerDayBegan) return false;
		if (RandomSeed != other.RandomSeed) return false;
		if (LastRefreshTime != other.LastRefreshTime) return false;
		return true;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public override int GetHashCode() {
		int hash = 1;
		if (ThemeId != 0) hash ^= ThemeId.GetHashCode();
		if (ServerDayBegan != 0) hash ^= ServerDayBegan.GetHashCode();
		if (RandomSeed != 0) hash ^= RandomSeed.GetHashCode();
		if (LastRefreshTime != 0UL) hash ^= LastRefreshTime.GetHashCode();
		return hash;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public override string ToString() {
		return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public void WriteTo(global::Google.Protobuf.CodedOutputStream output) {
		// Fields 1 to 4 are all varints, with tags 8, 16, 24 and 32 = field number << 3; only
		// nonzero fields are written.
		if (ThemeId != 0) {
			output.WriteRawTag(8);
			output.WriteInt32(ThemeId);
		}
		if (ServerDayBegan != 0) {
			output.WriteRawTag(16);
			output.WriteInt32(ServerDayBegan);
		}
		// RandomSeed is an int32, so a negative seed goes out as a 10-byte sign-extended varint.
		if (RandomSeed != 0) {
			output.WriteRawTag(24);
			output.WriteInt32(RandomSeed);
		}
		if (LastRefreshTime != 0UL) {
			output.WriteRawTag(32);
			output.WriteUInt64(LastRefreshTime);
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public int CalculateSize() {
		int size = 0;
		if (ThemeId != 0) {
			// Example: ThemeId 7 costs 2 bytes and ThemeId -1 costs 11; the other int32 fields
			// follow the same rule.
			size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeInt32Size(ThemeId);
		}
		if (ServerDayBegan != 0) {
			size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeInt32Size(ServerDayBegan);
		}
		if (RandomSeed != 0) {
			size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeInt32Size(RandomSeed);
		}
		if (LastRefreshTime != 0UL) {
			size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeUInt64Size(LastRefreshTime);
		}
		return size;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public void MergeFrom(ThemeDungonResult other) {
		if (other == null) {
			return;
		}
		// Each nonzero field of other replaces ours on its own; zeros leave the current values in
		// place.
		if (other.ThemeId != 0) {
			ThemeId = other.ThemeId;
		}
		if (other.ServerDayBegan != 0) {
			ServerDayBegan = other.ServerDayBegan;
		}
		if (other.RandomSeed != 0) {
			RandomSeed = other.RandomSeed;
		}
		if (other.LastRefreshTime != 0UL) {
			LastRefreshTime = other.LastRefreshTime;
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public void MergeFrom(pb::CodedInputStream input) {
		uint tag;
		// Within a nested read this loop stops at the length limit set by the enclosing message,
		// where ReadTag returns 0.
		while ((tag = input.ReadTag()) != 0) {
		switch(tag) {
			default:
				input.SkipLastField();
				break;
			case 8: {
				ThemeId = input.ReadInt32();
				break;
			}
			case 16: {
				ServerDayBegan = input.ReadInt32();
				break;
			}
			case 24: {
				RandomSeed = input.ReadInt32();
				break;
			}
			case 32: {
				LastRefreshTime = input.ReadUInt64();
				break;
			}
		}
	}
	}

	#region Nested types
	#endregion

}

/// <summary>
/// Message pairing one optional nested ThemeDungonResult (field 1) with an unsigned line number
/// (field 2).
/// </summary>
public sealed class ThemeSelectResultNtfArg : global::Google.Protobuf.IMessage<ThemeSelectResultNtfArg> , global::Google.Protobuf.IMessage, global::System.IEquatable<ThemeSelectResultNtfArg>, global::Google.Protobuf.IDeepCloneable<ThemeSelectResultNtfArg>
{
	/// <summary>Field number for the "selectResult" field.</summary>
	public const int SelectResultFieldNumber = 1;
	/// <summary>
	/// Unlike the scalar fields, this reference records presence: null means field 1 was absent.
	/// </summary>
	private global::TALNEVEX.ThemeDungonResult selectResult_;
	/// <summary>Field number for the "line" field.</summary>
	public const int LineFieldNumber = 2;
	private uint line_;

	private static readonly pb::MessageParser<ThemeSelectResultNtfArg> _parser = new pb::MessageParser<ThemeSelectResultNtfArg>(() => new ThemeSelectResultNtfArg());
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public static global::Google.Protobuf.MessageParser<ThemeSelectResultNtfArg> Parser { get { return _parser; } }

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
		get { return global::TALNEVEX.PbcDungeonReflection.Descriptor.MessageTypes[80]; }
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
		get { return Descriptor; }
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public ThemeSelectResultNtfArg() {
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public ThemeSelectResultNtfArg(ThemeSelectResultNtfArg other) : this() {
		// The nested result is cloned rather than shared, so editing the copy's SelectResult
		// leaves the original alone; null stays null.
		SelectResult = other.selectResult_ != null ? other.SelectResult.Clone() : null;
		line_ = other.line_;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public ThemeSelectResultNtfArg Clone() {
		return new ThemeSelectResultNtfArg(this);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public global::TALNEVEX.ThemeDungonResult SelectResult {
		get { return selectResult_; }
		set {
			selectResult_ = value;
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public uint Line {
		get { return line_; }
		set {
			line_ = value;
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public override bool Equals(object other) {
		return Equals(other as ThemeSelectResultNtfArg);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public bool Equals(ThemeSelectResultNtfArg other) {
		if (ReferenceEquals(other, null)) {
			return false;
		}
		if (ReferenceEquals(other, this)) {
			return true;
		}
		// object.Equals handles null on either side, then uses ThemeDungonResult.Equals, so nested
		// results are compared by their field values.
		if (!object.Equals(SelectResult, other.SelectResult)) return false;
		if (Line != other.Line) return false;
		return true;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public override int GetHashCode() {
		int hash = 1;
		// The nested hash is added only when the message is present, so a null SelectResult and an
		// all-zero one can hash differently.
		if (selectResult_ != null) hash ^= SelectResult.GetHashCode();
		if (Line != 0) hash ^= Line.GetHashCode();
		return hash;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public override string ToString() {
		return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public void WriteTo(global::Google.Protobuf.CodedOutputStream output) {
		if (selectResult_ != null) {
			// Tag 10 is (1 << 3) | 2; WriteMessage writes the nested size as a varint and then the
			// nested bytes, even when every nested field is zero.
			output.WriteRawTag(10);
			output.WriteMessage(SelectResult);
		}
		if (Line != 0) {
			output.WriteRawTag(16);
			output.WriteUInt32(Line);
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public int CalculateSize() {
		int size = 0;
		if (selectResult_ != null) {
			// ComputeMessageSize includes the length prefix: a nested result with only ThemeId 7
			// has a 2-byte body and a 1-byte prefix, so with the tag the field costs 4 bytes.
			size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeMessageSize(SelectResult);
		}
		if (Line != 0) {
			size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeUInt32Size(Line);
		}
		return size;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public void MergeFrom(ThemeSelectResultNtfArg other) {
		if (other == null) {
			return;
		}
		if (other.selectResult_ != null) {
			// An empty result is created only when ours is missing; an existing one is merged
			// field by field, not replaced, so its fields that are zero in other survive.
			if (selectResult_ == null) {
				SelectResult = new global::TALNEVEX.ThemeDungonResult();
			}
			SelectResult.MergeFrom(other.SelectResult);
		}
		if (other.Line != 0) {
			Line = other.Line;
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
				// If field 1 appears more than once in the input, each occurrence merges into the
				// same instance instead of replacing it.
				if (selectResult_ == null) {
					SelectResult = new global::TALNEVEX.ThemeDungonResult();
				}
				// ReadMessage reads the length, limits the stream to it and decodes the nested
				// fields into SelectResult.
				input.ReadMessage(SelectResult);
				break;
			}
			case 16: {
				// Tag 16 is field 2 as an unsigned varint; a later occurrence overwrites an
				// earlier one.
				Line = input.ReadUInt32();
				break;
			}
		}
	}
	}

	#region Nested types
	#endregion

}

}
