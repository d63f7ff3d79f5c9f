/*
 * Three protocol-buffer message classes carry a version reply (error code plus version text), a
 * scene-entry request (one scene id) and a scene-entry reply (error code, scene id, a list of unit
 * appearances and four optional nested messages). Each class encodes itself through CalculateSize
 * and WriteTo, and decodes through its static Parser, which fills a new instance with
 * MergeFrom(CodedInputStream). Every field holding its default (zero, empty string, ErrSuccess or
 * null) is left out of the encoding and the hash, and does not overwrite anything on merge.
 * WriteTo and CalculateSize must stay in step, field by field, because the size is used to lay out
 * the bytes that WriteTo then fills.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {
#region Messages
/// <summary>
/// Reply carrying an error code and a version string; both default to "not set", so an all-default
/// reply encodes to zero bytes.
/// </summary>
public sealed class GetVersionRes : pb::IMessage<GetVersionRes> {
	/// <summary>
	/// One parser per class, shared by all callers; its factory builds an empty instance that
	/// decoding then merges into.
	/// </summary>
	private static readonly pb::MessageParser<GetVersionRes> _parser = new pb::MessageParser<GetVersionRes>(() => new GetVersionRes());

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public static pb::MessageParser<GetVersionRes> Parser { get { return _parser; } }

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public static pbr::MessageDescriptor Descriptor {
		// The index picks this message from the file descriptor's message list, so it must match
		// the message's position in that descriptor.
		get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[41]; }
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	pbr::MessageDescriptor pb::IMessage.Descriptor {
		get { return Descriptor; }
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public GetVersionRes() {
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public GetVersionRes(GetVersionRes other) : this() {
		// Both fields are copied directly; the string needs no clone because .NET strings are
		// immutable.
		errorcode_ = other.errorcode_;
		version_ = other.version_;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public GetVersionRes Clone() {
		return new GetVersionRes(this);
	}

	/// <summary>Field number for the "errorcode" field.</summary>
	public const int ErrorcodeFieldNumber = 1;
	/// <summary>
	/// ErrSuccess is the default, so a success code is never written out and a reply with no
	/// errorcode tag decodes as success.
	/// </summary>
	private global::TALNEVEX.ErrorCode errorcode_ = global::TALNEVEX.ErrorCode.ErrSuccess;
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public global::TALNEVEX.ErrorCode Errorcode {
		get { return errorcode_; }
		set {
			errorcode_ = value;
		}
	}

	/// <summary>Field number for the "version" field.</summary>
	public const int VersionFieldNumber = 2;
	private string version_ = "";
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public string Version {
		get { return version_; }
		set {
			// Rejects null, which keeps the Length checks in GetHashCode, WriteTo and
			// CalculateSize from ever seeing a null string.
			version_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public override bool Equals(object other) {
		return Equals(other as GetVersionRes);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public bool Equals(GetVersionRes other) {
		if (ReferenceEquals(other, null)) {
			return false;
		}
		if (ReferenceEquals(other, this)) {
			return true;
		}
		// Field-by-field value equality; two instances with the same code and text are equal even
		// if they are different objects.
		if (Errorcode != other.Errorcode) return false;
		if (Version != other.Version) return false;
		return true;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public override int GetHashCode() {
		// Starts at 1 and XORs in only non-default fields, so an all-default message hashes to 1.
		int hash = 1;
		if (Errorcode != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Errorcode.GetHashCode();
		if (Version.Length != 0) hash ^= Version.GetHashCode();
		return hash;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public override string ToString() {
		return pb::JsonFormatter.ToDiagnosticString(this);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public void WriteTo(pb::CodedOutputStream output) {
		// Tag 8 is field 1 with varint wire type (1 << 3 | 0).
		if (Errorcode != global::TALNEVEX.ErrorCode.ErrSuccess) {
			output.WriteRawTag(8);
			output.WriteEnum((int) Errorcode);
		}
		if (Version.Length != 0) {
			// Tag 18 is field 2 with length-delimited wire type (2 << 3 | 2), followed by the
			// UTF-8 length and bytes.
			output.WriteRawTag(18);
			output.WriteString(Version);
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public int CalculateSize() {
		int size = 0;
		if (Errorcode != global::TALNEVEX.ErrorCode.ErrSuccess) {
			// One byte for the tag plus the varint of the enum value; a negative value is
			// sign-extended and costs ten bytes.
			size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Errorcode);
		}
		if (Version.Length != 0) {
			// For Version "abc" this adds 1 tag byte + 1 length byte + 3 text bytes = 5.
			size += 1 + pb::CodedOutputStream.ComputeStringSize(Version);
		}
		return size;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public void MergeFrom(GetVersionRes other) {
		if (other == null) {
			return;
		}
		// Only non-default values overwrite, so merging cannot reset a field back to ErrSuccess or
		// to an empty string.
		if (other.Errorcode != global::TALNEVEX.ErrorCode.ErrSuccess) {
			Errorcode = other.Errorcode;
		}
		if (other.Version.Length != 0) {
			Version = other.Version;
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public void MergeFrom(pb::CodedInputStream input) {
		uint tag;
		// ReadTag returns 0 at the end of the input or of the current length limit, which ends the
		// loop.
		while ((tag = input.ReadTag()) != 0) {
			switch(tag) {
				default:
					// Unrecognised tags are read past and discarded, so fields this class does not
					// know are lost on a decode and re-encode.
					input.SkipLastField();
					break;
				case 8: {
					// Writes the backing field directly; enum values not defined in ErrorCode are
					// kept as their raw number.
					errorcode_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
					break;
				}
				case 18: {
					// A repeated tag 18 replaces the earlier value, so the last occurrence wins.
					Version = input.ReadString();
					break;
				}
			}
		}
	}

}

/// <summary>
/// Request naming the scene to enter by a single unsigned id; id 0 is the default and is never
/// sent.
/// </summary>
public sealed class DoEnterSceneArg : pb::IMessage<DoEnterSceneArg> {
	private static readonly pb::MessageParser<DoEnterSceneArg> _parser = new pb::MessageParser<DoEnterSceneArg>(() => new DoEnterSceneArg());

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public static pb::MessageParser<DoEnterSceneArg> Parser { get { return _parser; } }

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public static pbr::MessageDescriptor Descriptor {
		get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[42]; }
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	pbr::MessageDescriptor pb::IMessage.Descriptor {
		get { return Descriptor; }
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public DoEnterSceneArg() {
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public DoEnterSceneArg(DoEnterSceneArg other) : this() {
		sceneid_ = other.sceneid_;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public DoEnterSceneArg Clone() {
		return new DoEnterSceneArg(this);
	}

	/// <summary>Field number for the "sceneid" field.</summary>
	public const int SceneidFieldNumber = 1;
	private uint sceneid_;
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public uint Sceneid {
		get { return sceneid_; }
		set {
			sceneid_ = value;
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public override bool Equals(object other) {
		return Equals(other as DoEnterSceneArg);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public bool Equals(DoEnterSceneArg other) {
		if (ReferenceEquals(other, null)) {
			return false;
		}
		if (ReferenceEquals(other, this)) {
			return true;
		}
		if (Sceneid != other.Sceneid) return false;
		return true;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public override int GetHashCode() {
		int hash = 1;
		// A zero id leaves the hash at 1, the same as a fresh instance.
		if (Sceneid != 0) hash ^= Sceneid.GetHashCode();
		return hash;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public override string ToString() {
		return pb::JsonFormatter.ToDiagnosticString(this);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public void WriteTo(pb::CodedOutputStream output) {
		if (Sceneid != 0) {
			output.WriteRawTag(8);
			// Sceneid 300 encodes as tag byte 8 followed by the two varint bytes 0xAC 0x02.
			output.WriteUInt32(Sceneid);
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public int CalculateSize() {
		int size = 0;
		if (Sceneid != 0) {
			// Matches WriteTo: for Sceneid 300 the size is 1 tag byte + 2 varint bytes = 3.
			size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Sceneid);
		}
		return size;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public void MergeFrom(DoEnterSceneArg other) {
		if (other == null) {
			return;
		}
		// A zero id in the source is treated as absent and leaves the current id unchanged.
		if (other.Sceneid != 0) {
			Sceneid = other.Sceneid;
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
					// Tag 8 is field 1 as a varint; a later occurrence overwrites an earlier one.
					Sceneid = input.ReadUInt32();
					break;
				}
			}
		}
	}

}

/// <summary>
/// Reply to a scene-entry request: scalar status fields, a list of units in view and four optional
/// nested messages, where null means the nested message is absent.
/// </summary>
public sealed class DoEnterSceneRes : pb::IMessage<DoEnterSceneRes> {
	private static readonly pb::MessageParser<DoEnterSceneRes> _parser = new pb::MessageParser<DoEnterSceneRes>(() => new DoEnterSceneRes());
	/// <summary>
	/// Tag 26 is field 3, length-delimited (3 &lt;&lt; 3 | 2); the codec writes and reads each list
	/// element as one embedded message under that tag.
	/// </summary>
	private static readonly pb::FieldCodec<global::TALNEVEX.UnitAppearance> _repeated_othersInView_codec
		= pb::FieldCodec.ForMessage(26, global::TALNEVEX.UnitAppearance.Parser);
	/// <summary>
	/// Readonly and never null; callers change its contents in place rather than replacing the
	/// list.
	/// </summary>
	private readonly pbc::RepeatedField<global::TALNEVEX.UnitAppearance> othersInView_ = new pbc::RepeatedField<global::TALNEVEX.UnitAppearance>();

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public static pb::MessageParser<DoEnterSceneRes> Parser { get { return _parser; } }

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public static pbr::MessageDescriptor Descriptor {
		get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[43]; }
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	pbr::MessageDescriptor pb::IMessage.Descriptor {
		get { return Descriptor; }
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public DoEnterSceneRes() {
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public DoEnterSceneRes(DoEnterSceneRes other) : this() {
		errorcode_ = other.errorcode_;
		sceneId_ = other.sceneId_;
		// Clones the list and, through the Clone calls below, each present nested message, so the
		// copy shares no mutable message objects with the source.
		othersInView_ = other.othersInView_.Clone();
		// A null nested field stays null in the copy, keeping absent and present-but-empty
		// distinct.
		Dungeons = other.dungeons_ != null ? other.Dungeons.Clone() : null;
		GameRoleInfo = other.gameRoleInfo_ != null ? other.GameRoleInfo.Clone() : null;
		Platform = other.platform_ != null ? other.Platform.Clone() : null;
		BattleParam = other.battleParam_ != null ? other.BattleParam.Clone() : null;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public DoEnterSceneRes Clone() {
		return new DoEnterSceneRes(this);
	}

	/// <summary>Field number for the "errorcode" field.</summary>
	public const int ErrorcodeFieldNumber = 1;
	private global::TALNEVEX.ErrorCode errorcode_ = global::TALNEVEX.ErrorCode.ErrSuccess;
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public global::TALNEVEX.ErrorCode Errorcode {
		get { return errorcode_; }
		set {
			errorcode_ = value;
		}
	}

	/// <summary>Field number for the "SceneId" field.</summary>
	public const int SceneIdFieldNumber = 2;
	private uint sceneId_;
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public uint SceneId {
		get { return sceneId_; }
		set {
			sceneId_ = value;
		}
	}

	/// <summary>Field number for the "othersInView" field.</summary>
	public const int OthersInViewFieldNumber = 3;
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public pbc::RepeatedField<global::TALNEVEX.UnitAppearance> OthersInView {
		// No setter; the list is edited through the returned instance.
		get { return othersInView_; }
	}

	/// <summary>Field number for the "Dungeons" field.</summary>
	public const int DungeonsFieldNumber = 4;
	/// <summary>
	/// Null means not present; an empty instance is still written as a tag plus a zero length.
	/// </summary>
	private global::TALNEVEX.DungeonsReconnectInfo dungeons_;
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public global::TALNEVEX.DungeonsReconnectInfo Dungeons {
		get { return dungeons_; }
		set {
			dungeons_ = value;
		}
	}

	/// <summary>Field number for the "gameRoleInfo" field.</summary>
	public const int GameRoleInfoFieldNumber = 5;
	private global::TALNEVEX.GameRoleReconnectInfo gameRoleInfo_;
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public global::TALNEVEX.GameRoleReconnectInfo GameRoleInfo {
		get { return gameRoleInfo_; }
		set {
			gameRoleInfo_ = value;
		}
	}

	/// <summary>Field number for the "platform" field.</summary>
	public const int PlatformFieldNumber = 6;
	private global::TALNEVEX.PlatformUnit platform_;
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public global::TALNEVEX.PlatformUnit Platform {
		get { return platform_; }
		set {
			platform_ = value;
		}
	}

	/// <summary>Field number for the "battleParam" field.</summary>
	public const int BattleParamFieldNumber = 7;
	private global::TALNEVEX.CreateBattleParam battleParam_;
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public global::TALNEVEX.CreateBattleParam BattleParam {
		get { return battleParam_; }
		set {
			battleParam_ = value;
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public override bool Equals(object other) {
		return Equals(other as DoEnterSceneRes);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public bool Equals(DoEnterSceneRes other) {
		if (ReferenceEquals(other, null)) {
			return false;
		}
		if (ReferenceEquals(other, this)) {
			return true;
		}
		if (Errorcode != other.Errorcode) return false;
		if (SceneId != other.SceneId) return false;
		// RepeatedField compares element by element in order, so the same units in another order
		// make the messages unequal.
		if(!othersInView_.Equals(other.othersInView_)) return false;
		// object.Equals handles null on either side and otherwise uses the nested message's value
		// equality.
		if (!object.Equals(Dungeons, other.Dungeons)) return false;
		if (!object.Equals(GameRoleInfo, other.GameRoleInfo)) return false;
		if (!object.Equals(Platform, other.Platform)) return false;
		if (!object.Equals(BattleParam, other.BattleParam)) return false;
		return true;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public override int GetHashCode() {
		int hash = 1;
		if (Errorcode != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Errorcode.GetHashCode();
		if (SceneId != 0) hash ^= SceneId.GetHashCode();
		// The list is always hashed, even when empty.
		hash ^= othersInView_.GetHashCode();
		if (dungeons_ != null) hash ^= Dungeons.GetHashCode();
		if (gameRoleInfo_ != null) hash ^= GameRoleInfo.GetHashCode();
		if (platform_ != null) hash ^= Platform.GetHashCode();
		if (battleParam_ != null) hash ^= BattleParam.GetHashCode();
		return hash;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public override string ToString() {
		return pb::JsonFormatter.ToDiagnosticString(this);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public void WriteTo(pb::CodedOutputStream output) {
		if (Errorcode != global::TALNEVEX.ErrorCode.ErrSuccess) {
			output.WriteRawTag(8);
			output.WriteEnum((int) Errorcode);
		}
		if (SceneId != 0) {
			output.WriteRawTag(16);
			output.WriteUInt32(SceneId);
		}
		// Writes one tag-26 record per element and nothing for an empty list.
		othersInView_.WriteTo(output, _repeated_othersInView_codec);
		if (dungeons_ != null) {
			// Tags 34, 42, 50 and 58 are fields 4 to 7, each length-delimited, so the nested bytes
			// are prefixed with their length.
			output.WriteRawTag(34);
			output.WriteMessage(Dungeons);
		}
		if (gameRoleInfo_ != null) {
			output.WriteRawTag(42);
			output.WriteMessage(GameRoleInfo);
		}
		if (platform_ != null) {
			output.WriteRawTag(50);
			output.WriteMessage(Platform);
		}
		if (battleParam_ != null) {
			output.WriteRawTag(58);
			output.WriteMessage(BattleParam);
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public int CalculateSize() {
		int size = 0;
		if (Errorcode != global::TALNEVEX.ErrorCode.ErrSuccess) {
			size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Errorcode);
		}
		if (SceneId != 0) {
			size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SceneId);
		}
		// The codec counts one tag byte, the length prefix and the body for every element.
		size += othersInView_.CalculateSize(_repeated_othersInView_codec);
		if (dungeons_ != null) {
			// Each present nested message costs 1 tag byte plus its length-prefixed size, even
			// when its own fields are all default.
			size += 1 + pb::CodedOutputStream.ComputeMessageSize(Dungeons);
		}
		if (gameRoleInfo_ != null) {
			size += 1 + pb::CodedOutputStream.ComputeMessageSize(GameRoleInfo);
		}
		if (platform_ != null) {
			size += 1 + pb::CodedOutputStream.ComputeMessageSize(Platform);
		}
		if (battleParam_ != null) {
			size += 1 + pb::CodedOutputStream.ComputeMessageSize(BattleParam);
		}
		return size;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public void MergeFrom(DoEnterSceneRes other) {
		if (other == null) {
			return;
		}
		if (other.Errorcode != global::TALNEVEX.ErrorCode.ErrSuccess) {
			Errorcode = other.Errorcode;
		}
		if (other.SceneId != 0) {
			SceneId = other.SceneId;
		}
		// Appends the source's units after the existing ones; nothing is deduplicated.
		othersInView_.Add(other.othersInView_);
		if (other.dungeons_ != null) {
			// Creates the target only when absent, then merges field by field instead of replacing
			// the existing instance.
			if (dungeons_ == null) {
				dungeons_ = new global::TALNEVEX.DungeonsReconnectInfo();
			}
			Dungeons.MergeFrom(other.Dungeons);
		}
		if (other.gameRoleInfo_ != null) {
			if (gameRoleInfo_ == null) {
				gameRoleInfo_ = new global::TALNEVEX.GameRoleReconnectInfo();
			}
			GameRoleInfo.MergeFrom(other.GameRoleInfo);
		}
		if (other.platform_ != null) {
			if (platform_ == null) {
				platform_ = new global::TALNEVEX.PlatformUnit();
			}
			Platform.MergeFrom(other.Platform);
		}
		if (other.battleParam_ != null) {
			if (battleParam_ == null) {
				battleParam_ = new global::TALNEVEX.CreateBattleParam();
			}
			BattleParam.MergeFrom(other.BattleParam);
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public void MergeFrom(pb::CodedInputStream input) {
		uint tag;
		// Same loop as the other decoders: stops at tag 0 and skips any tag not listed below.
		while ((tag = input.ReadTag()) != 0) {
			switch(tag) {
				default:
					input.SkipLastField();
					break;
				case 8: {
					errorcode_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
					break;
				}
				case 16: {
					SceneId = input.ReadUInt32();
					break;
				}
				case 26: {
					// Each tag-26 record adds one more unit, so units spread across several
					// records all end up in the list.
					othersInView_.AddEntriesFrom(input, _repeated_othersInView_codec);
					break;
				}
				case 34: {
					// If field 4 appears more than once, later occurrences are merged into the
					// instance built from the first rather than replacing it.
					if (dungeons_ == null) {
						dungeons_ = new global::TALNEVEX.DungeonsReconnectInfo();
					}
					input.ReadMessage(dungeons_);
					break;
				}
				case 42: {
					if (gameRoleInfo_ == null) {
						gameRoleInfo_ = new global::TALNEVEX.GameRoleReconnectInfo();
					}
					input.ReadMessage(gameRoleInfo_);
					break;
				}
				case 50: {
					if (platform_ == null) {
						platform_ = new global::TALNEVEX.PlatformUnit();
					}
					input.ReadMessage(platform_);
					break;
				}
				case 58: {
					if (battleParam_ == null) {
						battleParam_ = new global::TALNEVEX.CreateBattleParam();
					}
					input.ReadMessage(battleParam_);
					break;
				}
			}
		}
	}

}
#endregion
}
