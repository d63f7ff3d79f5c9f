/*
 * Defines four message types that read and write the protocol-buffer wire format: a request
 * carrying a team id, a scene id, lists of scene unique ids and role ids, and optional nested
 * switch data; a reply carrying an ErrorCode, a selected scene id and a full flag; a list of
 * TeamMemberPos entries with a force flag; and a record of member count, profession ids, team
 * setting, role id, name and a coordination value. Each type gets its static parser and its
 * descriptor from PbcTeamReflection by index. CalculateSize and WriteTo walk the fields in
 * field-number order and leave out any scalar that holds its default value, so the two must stay
 * in step. MergeFrom(CodedInputStream) dispatches on wire tags until the stream reports 0. The two
 * MergeFrom overloads overwrite scalars only with non-default values and append to repeated
 * fields, and Clone copies lists and nested messages through their own Clone methods.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

#pragma warning disable 1591, 0612, 3021
#region Messages
public sealed class SelectPrioritySceneForTeamArg : pb::IMessage<SelectPrioritySceneForTeamArg>
    {
        /// <summary>
        /// The parser creates each instance with the parameterless constructor and fills it through
        /// MergeFrom(CodedInputStream), so a parsed message starts with every field at its default.
        /// </summary>
        private static readonly pb::MessageParser<SelectPrioritySceneForTeamArg> _parser = new pb::MessageParser<SelectPrioritySceneForTeamArg>(() => new SelectPrioritySceneForTeamArg());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<SelectPrioritySceneForTeamArg> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
            // Index 18 selects this message's entry from the file descriptor's list of message
            // types, so it has to match the message's position in that list; the other three types
            // in this file use 19, 20 and 21.
            get { return global::TALNEVEX.PbcTeamReflection.Descriptor.MessageTypes[18]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SelectPrioritySceneForTeamArg() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SelectPrioritySceneForTeamArg(SelectPrioritySceneForTeamArg other) : this() {
            teamId_ = other.teamId_;
            sceneId_ = other.sceneId_;
            sceneUniqueIds_ = other.sceneUniqueIds_.Clone();
            roleIds_ = other.roleIds_.Clone();
            // A null SwitchData stays null instead of becoming an empty message, because WriteTo,
            // CalculateSize, GetHashCode and MergeFrom all treat null as absent.
            SwitchData = other.switchData_ != null ? other.SwitchData.Clone() : null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SelectPrioritySceneForTeamArg Clone() {
            return new SelectPrioritySceneForTeamArg(this);
        }

        /// <summary>Field number for the "teamId" field.</summary>
        public const int TeamIdFieldNumber = 1;
        /// <summary>
        /// Zero is the unset value, so a TeamId of 0 is never written and a receiver reading
        /// nothing for field 1 also ends up with 0.
        /// </summary>
        private uint teamId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public uint TeamId {
            get { return teamId_; }
            set {
                teamId_ = value;
            }
        }

        /// <summary>Field number for the "sceneId" field.</summary>
        public const int SceneIdFieldNumber = 2;
        private uint sceneId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public uint SceneId {
            get { return sceneId_; }
            set {
                sceneId_ = value;
            }
        }

        /// <summary>Field number for the "sceneUniqueIds" field.</summary>
        public const int SceneUniqueIdsFieldNumber = 3;
        /// <summary>
        /// Tag 26 is field 3 with wire type 2 (3 &lt;&lt; 3 | 2), so the library writes the list
        /// packed: a single tag, a byte length, then all the varints back to back.
        /// </summary>
        private static readonly pb::FieldCodec<uint> _repeated_sceneUniqueIds_codec
            = pb::FieldCodec.ForUInt32(26);
        /// <summary>
        /// The list is readonly and has no setter, so callers change it in place with Add, Remove
        /// or Clear rather than by assigning a new list.
        /// </summary>
        private readonly pbc::RepeatedField<uint> sceneUniqueIds_ = new pbc::RepeatedField<uint>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pbc::RepeatedField<uint> SceneUniqueIds {
            get { return sceneUniqueIds_; }
        }

        /// <summary>Field number for the "roleIds" field.</summary>
        public const int RoleIdsFieldNumber = 4;
        /// <summary>
        /// Tag 34 is field 4 with wire type 2 (4 &lt;&lt; 3 | 2), so the role ids are also written
        /// packed, as one length-delimited run of 64-bit varints.
        /// </summary>
        private static readonly pb::FieldCodec<ulong> _repeated_roleIds_codec
            = pb::FieldCodec.ForUInt64(34);
        private readonly pbc::RepeatedField<ulong> roleIds_ = new pbc::RepeatedField<ulong>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pbc::RepeatedField<ulong> RoleIds {
            get { return roleIds_; }
        }

        /// <summary>Field number for the "switchData" field.</summary>
        public const int SwitchDataFieldNumber = 5;
        /// <summary>
        /// Null means the field is absent; MergeFrom creates the instance on first use instead of
        /// leaving a nested message preallocated.
        /// </summary>
        private global::TALNEVEX.SceneSwitchData switchData_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::TALNEVEX.SceneSwitchData SwitchData {
            get { return switchData_; }
            set {
                switchData_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
            // The as-cast gives null for any other type, and the typed overload then returns
            // false.
            return Equals(other as SelectPrioritySceneForTeamArg);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(SelectPrioritySceneForTeamArg other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            // Comparing an instance with itself returns at once without walking the lists.
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (TeamId != other.TeamId) return false;
            if (SceneId != other.SceneId) return false;
            // RepeatedField equality compares counts and then elements in order, so [1, 2] and [2,
            // 1] are unequal.
            if(!sceneUniqueIds_.Equals(other.sceneUniqueIds_)) return false;
            if(!roleIds_.Equals(other.roleIds_)) return false;
            // object.Equals returns true when both sides are null and false when just one is, and
            // otherwise defers to SceneSwitchData's own Equals.
            if (!object.Equals(SwitchData, other.SwitchData)) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
            // The hash starts at 1 and XORs in each field's hash, skipping scalars at their
            // default. For example, with TeamId 5 and everything else unset, 1 ^ 5 gives 4, then
            // the two list hashes are mixed in.
            int hash = 1;
            if (TeamId != 0) hash ^= TeamId.GetHashCode();
            if (SceneId != 0) hash ^= SceneId.GetHashCode();
            // The list hashes are mixed in whether or not the lists are empty, which keeps the
            // result consistent with Equals comparing lists unconditionally.
            hash ^= sceneUniqueIds_.GetHashCode();
            hash ^= roleIds_.GetHashCode();
            if (switchData_ != null) hash ^= SwitchData.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString() {
            // Produces JSON text through the library's diagnostic formatter, suited to logs rather
            // than to a wire format.
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output) {
            // Tag 8 is field 1 with wire type 0 (1 << 3 | 0), a varint; default values are skipped
            // entirely to keep the output short.
            if (TeamId != 0) {
                output.WriteRawTag(8);
                output.WriteUInt32(TeamId);
            }
            if (SceneId != 0) {
                output.WriteRawTag(16);
                output.WriteUInt32(SceneId);
            }
            // Empty lists write no bytes at all; a list such as [7, 9] becomes tag 26, a length of
            // 2, then the varints 7 and 9.
            sceneUniqueIds_.WriteTo(output, _repeated_sceneUniqueIds_codec);
            roleIds_.WriteTo(output, _repeated_roleIds_codec);
            if (switchData_ != null) {
                // Tag 42 is field 5 with wire type 2; WriteMessage first writes the nested
                // message's byte length and then its body.
                output.WriteRawTag(42);
                output.WriteMessage(SwitchData);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
            // The total must equal the byte count WriteTo produces, since callers use it to size
            // buffers and length prefixes. For example, a TeamId of 300 costs 1 tag byte plus a
            // 2-byte varint, 3 bytes in all.
            int size = 0;
            if (TeamId != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TeamId);
            }
            if (SceneId != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SceneId);
            }
            // The codec's packed tag decides the cost: zero for an empty list, otherwise tag,
            // length varint and the summed element varints.
            size += sceneUniqueIds_.CalculateSize(_repeated_sceneUniqueIds_codec);
            size += roleIds_.CalculateSize(_repeated_roleIds_codec);
            if (switchData_ != null) {
                // ComputeMessageSize already includes the length prefix of the nested message, so
                // only the 1 tag byte is added here.
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(SwitchData);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(SelectPrioritySceneForTeamArg other) {
            // Merging from null is a no-op rather than an error.
            if (other == null) {
                return;
            }
            // A zero in the source cannot clear a value already set here, because zero is
            // indistinguishable from unset; for example, TeamId 3 merged with TeamId 0 stays 3.
            if (other.TeamId != 0) {
                TeamId = other.TeamId;
            }
            if (other.SceneId != 0) {
                SceneId = other.SceneId;
            }
            // Lists are appended, not replaced, and duplicates are kept: scene ids [1, 2] merged
            // with [2] become [1, 2, 2].
            sceneUniqueIds_.Add(other.sceneUniqueIds_);
            roleIds_.Add(other.roleIds_);
            if (other.switchData_ != null) {
                // An empty SceneSwitchData is created and then merged into, so this message never
                // shares the source's nested instance.
                if (switchData_ == null) {
                    switchData_ = new global::TALNEVEX.SceneSwitchData();
                }
                SwitchData.MergeFrom(other.SwitchData);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            // ReadTag returns 0 at the end of the input, or at the end of the current length limit
            // when this message is nested, which ends the loop.
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        // Any unrecognized tag is skipped, so its value is not kept on this object
                        // and will not appear when it is written again.
                        input.SkipLastField();
                        break;
                    case 8: {
                        TeamId = input.ReadUInt32();
                        break;
                    }
                    case 16: {
                        SceneId = input.ReadUInt32();
                        break;
                    }
                    // Both forms of field 3 are accepted: 26 is the packed form and 24 (3 << 3 |
                    // 0) is a single varint, and AddEntriesFrom handles either.
                    case 26:
                    case 24: {
                        sceneUniqueIds_.AddEntriesFrom(input, _repeated_sceneUniqueIds_codec);
                        break;
                    }
                    // As for field 3, 34 is the packed form and 32 (4 << 3 | 0) a single unpacked
                    // varint for field 4.
                    case 34:
                    case 32: {
                        roleIds_.AddEntriesFrom(input, _repeated_roleIds_codec);
                        break;
                    }
                    case 42: {
                        // If field 5 occurs more than once in the input, later occurrences merge
                        // into the same instance instead of replacing it.
                        if (switchData_ == null) {
                            switchData_ = new global::TALNEVEX.SceneSwitchData();
                        }
                        input.ReadMessage(switchData_);
                        break;
                    }
                }
            }
        }

    }

public sealed class SelectPrioritySceneForTeamRes : pb::IMessage<SelectPrioritySceneForTeamRes>
    {
        private static readonly pb::MessageParser<SelectPrioritySceneForTeamRes> _parser = new pb::MessageParser<SelectPrioritySceneForTeamRes>(() => new SelectPrioritySceneForTeamRes());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<SelectPrioritySceneForTeamRes> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
            // Index 19 in the same descriptor list identifies the reply message.
            get { return global::TALNEVEX.PbcTeamReflection.Descriptor.MessageTypes[19]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SelectPrioritySceneForTeamRes() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SelectPrioritySceneForTeamRes(SelectPrioritySceneForTeamRes other) : this() {
            // All three fields are value types, so assigning them is a complete copy with no
            // shared state.
            error_ = other.error_;
            sceneIdSelected_ = other.sceneIdSelected_;
            isFull_ = other.isFull_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SelectPrioritySceneForTeamRes Clone() {
            return new SelectPrioritySceneForTeamRes(this);
        }

        /// <summary>Field number for the "error" field.</summary>
        public const int ErrorFieldNumber = 1;
        /// <summary>
        /// ErrSuccess acts as the unset value of this field: it is not written, not hashed and not
        /// merged, so a reply that carries no field 1 reads back as ErrSuccess.
        /// </summary>
        private global::TALNEVEX.ErrorCode error_ = global::TALNEVEX.ErrorCode.ErrSuccess;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::TALNEVEX.ErrorCode Error {
            get { return error_; }
            set {
                error_ = value;
            }
        }

        /// <summary>Field number for the "sceneIdSelected" field.</summary>
        public const int SceneIdSelectedFieldNumber = 2;
        private uint sceneIdSelected_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public uint SceneIdSelected {
            get { return sceneIdSelected_; }
            set {
                sceneIdSelected_ = value;
            }
        }

        /// <summary>Field number for the "isFull" field.</summary>
        public const int IsFullFieldNumber = 3;
        private bool isFull_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsFull {
            get { return isFull_; }
            set {
                isFull_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
            return Equals(other as SelectPrioritySceneForTeamRes);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(SelectPrioritySceneForTeamRes other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (Error != other.Error) return false;
            if (SceneIdSelected != other.SceneIdSelected) return false;
            if (IsFull != other.IsFull) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
            int hash = 1;
            // Only fields away from their defaults feed the hash, matching what WriteTo would
            // emit.
            if (Error != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Error.GetHashCode();
            if (SceneIdSelected != 0) hash ^= SceneIdSelected.GetHashCode();
            if (IsFull != false) hash ^= IsFull.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output) {
            // The enum is written as its integer value under tag 8, field 1 as a varint.
            if (Error != global::TALNEVEX.ErrorCode.ErrSuccess) {
                output.WriteRawTag(8);
                output.WriteEnum((int) Error);
            }
            if (SceneIdSelected != 0) {
                output.WriteRawTag(16);
                output.WriteUInt32(SceneIdSelected);
            }
            // Tag 24 is field 3 as a varint; a false flag writes nothing.
            if (IsFull != false) {
                output.WriteRawTag(24);
                output.WriteBool(IsFull);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
            int size = 0;
            if (Error != global::TALNEVEX.ErrorCode.ErrSuccess) {
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Error);
            }
            if (SceneIdSelected != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SceneIdSelected);
            }
            if (IsFull != false) {
                // A true bool always costs 2 bytes: 1 for the tag and 1 for the value.
                size += 1 + 1;
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(SelectPrioritySceneForTeamRes other) {
            if (other == null) {
                return;
            }
            // Merging a reply whose Error is ErrSuccess keeps any error already stored here,
            // because ErrSuccess counts as unset.
            if (other.Error != global::TALNEVEX.ErrorCode.ErrSuccess) {
                Error = other.Error;
            }
            if (other.SceneIdSelected != 0) {
                SceneIdSelected = other.SceneIdSelected;
            }
            if (other.IsFull != false) {
                IsFull = other.IsFull;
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
                        // The integer read from the wire is cast straight to ErrorCode and stored
                        // in the field, so numbers that ErrorCode does not name are kept as they
                        // are.
                        error_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
                        break;
                    }
                    case 16: {
                        SceneIdSelected = input.ReadUInt32();
                        break;
                    }
                    // Field 3 arrives as a varint and ReadBool turns any nonzero value into true.
                    case 24: {
                        IsFull = input.ReadBool();
                        break;
                    }
                }
            }
        }

    }

public sealed class SyncMemberPosToMsData : pb::IMessage<SyncMemberPosToMsData>
    {
        private static readonly pb::MessageParser<SyncMemberPosToMsData> _parser = new pb::MessageParser<SyncMemberPosToMsData>(() => new SyncMemberPosToMsData());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<SyncMemberPosToMsData> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
            // Index 20 in the descriptor list identifies this message.
            get { return global::TALNEVEX.PbcTeamReflection.Descriptor.MessageTypes[20]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SyncMemberPosToMsData() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SyncMemberPosToMsData(SyncMemberPosToMsData other) : this() {
            // Cloning the list gives this copy its own list, so later adds or removals on one
            // object do not show in the other.
            rolePos_ = other.rolePos_.Clone();
            forceSync_ = other.forceSync_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SyncMemberPosToMsData Clone() {
            return new SyncMemberPosToMsData(this);
        }

        /// <summary>Field number for the "rolePos" field.</summary>
        public const int RolePosFieldNumber = 1;
        /// <summary>
        /// Tag 10 is field 1 with wire type 2; message elements are never packed, so each
        /// TeamMemberPos gets its own tag 10 and length prefix.
        /// </summary>
        private static readonly pb::FieldCodec<global::TALNEVEX.TeamMemberPos> _repeated_rolePos_codec
            = pb::FieldCodec.ForMessage(10, global::TALNEVEX.TeamMemberPos.Parser);
        private readonly pbc::RepeatedField<global::TALNEVEX.TeamMemberPos> rolePos_ = new pbc::RepeatedField<global::TALNEVEX.TeamMemberPos>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pbc::RepeatedField<global::TALNEVEX.TeamMemberPos> RolePos {
            get { return rolePos_; }
        }

        /// <summary>Field number for the "forceSync" field.</summary>
        public const int ForceSyncFieldNumber = 2;
        private bool forceSync_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ForceSync {
            get { return forceSync_; }
            set {
                forceSync_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
            return Equals(other as SyncMemberPosToMsData);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(SyncMemberPosToMsData other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Positions are compared in order, element by element, through TeamMemberPos equality.
            if(!rolePos_.Equals(other.rolePos_)) return false;
            if (ForceSync != other.ForceSync) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
            int hash = 1;
            hash ^= rolePos_.GetHashCode();
            // A false ForceSync leaves the hash untouched, just as it is left out of the output.
            if (ForceSync != false) hash ^= ForceSync.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output) {
            // For three positions this writes tag 10 three times, each followed by that element's
            // length and body; an empty list writes nothing.
            rolePos_.WriteTo(output, _repeated_rolePos_codec);
            if (ForceSync != false) {
                output.WriteRawTag(16);
                output.WriteBool(ForceSync);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
            int size = 0;
            size += rolePos_.CalculateSize(_repeated_rolePos_codec);
            if (ForceSync != false) {
                // The flag's 2 bytes are counted only when it is true, mirroring WriteTo.
                size += 1 + 1;
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(SyncMemberPosToMsData other) {
            if (other == null) {
                return;
            }
            // Position entries are appended, so merging two batches yields all entries from both
            // in order.
            rolePos_.Add(other.rolePos_);
            // A false ForceSync in the source cannot turn off a true value here.
            if (other.ForceSync != false) {
                ForceSync = other.ForceSync;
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
                    // Each occurrence of tag 10 parses one TeamMemberPos with the codec's parser
                    // and appends it.
                    case 10: {
                        rolePos_.AddEntriesFrom(input, _repeated_rolePos_codec);
                        break;
                    }
                    case 16: {
                        ForceSync = input.ReadBool();
                        break;
                    }
                }
            }
        }

    }

public sealed class TeamShoutNtfData : pb::IMessage<TeamShoutNtfData>
    {
        private static readonly pb::MessageParser<TeamShoutNtfData> _parser = new pb::MessageParser<TeamShoutNtfData>(() => new TeamShoutNtfData());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<TeamShoutNtfData> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
            // Index 21 in the descriptor list identifies this message.
            get { return global::TALNEVEX.PbcTeamReflection.Descriptor.MessageTypes[21]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public TeamShoutNtfData() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public TeamShoutNtfData(TeamShoutNtfData other) : this() {
            memberCount_ = other.memberCount_;
            professionIds_ = other.professionIds_.Clone();
            // As with SwitchData above, a null Setting stays null in the copy.
            Setting = other.setting_ != null ? other.Setting.Clone() : null;
            roleId_ = other.roleId_;
            name_ = other.name_;
            showCoordination_ = other.showCoordination_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public TeamShoutNtfData Clone() {
            return new TeamShoutNtfData(this);
        }

        /// <summary>Field number for the "memberCount" field.</summary>
        public const int MemberCountFieldNumber = 1;
        /// <summary>
        /// MemberCount is a signed 32-bit field written as int32, so a negative value such as -1
        /// takes a 10-byte varint plus its tag.
        /// </summary>
        private int memberCount_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int MemberCount {
            get { return memberCount_; }
            set {
                memberCount_ = value;
            }
        }

        /// <summary>Field number for the "professionIds" field.</summary>
        public const int ProfessionIdsFieldNumber = 2;
        /// <summary>
        /// Tag 18 is field 2 with wire type 2; each entry is a PBuint32 message rather than a bare
        /// uint, so unlike the uint list in the request it is written one tag and one length prefix
        /// per entry, never packed.
        /// </summary>
        private static readonly pb::FieldCodec<global::TALNEVEX.PBuint32> _repeated_professionIds_codec
            = pb::FieldCodec.ForMessage(18, global::TALNEVEX.PBuint32.Parser);
        private readonly pbc::RepeatedField<global::TALNEVEX.PBuint32> professionIds_ = new pbc::RepeatedField<global::TALNEVEX.PBuint32>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pbc::RepeatedField<global::TALNEVEX.PBuint32> ProfessionIds {
            get { return professionIds_; }
        }

        /// <summary>Field number for the "setting" field.</summary>
        public const int SettingFieldNumber = 3;
        private global::TALNEVEX.TeamSetting setting_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::TALNEVEX.TeamSetting Setting {
            get { return setting_; }
            set {
                setting_ = value;
            }
        }

        /// <summary>Field number for the "roleId" field.</summary>
        public const int RoleIdFieldNumber = 4;
        private ulong roleId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ulong RoleId {
            get { return roleId_; }
            set {
                roleId_ = value;
            }
        }

        /// <summary>Field number for the "name" field.</summary>
        public const int NameFieldNumber = 5;
        /// <summary>
        /// Defaults to the empty string, which is treated as unset; the setter rejects null through
        /// CheckNotNull, so Name is never null.
        /// </summary>
        private string name_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Name {
            get { return name_; }
            set {
                name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        /// <summary>Field number for the "showCoordination" field.</summary>
        public const int ShowCoordinationFieldNumber = 6;
        private int showCoordination_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ShowCoordination {
            get { return showCoordination_; }
            set {
                showCoordination_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
            return Equals(other as TeamShoutNtfData);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(TeamShoutNtfData other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (MemberCount != other.MemberCount) return false;
            if(!professionIds_.Equals(other.professionIds_)) return false;
            if (!object.Equals(Setting, other.Setting)) return false;
            if (RoleId != other.RoleId) return false;
            // String equality here is ordinal and case-sensitive.
            if (Name != other.Name) return false;
            if (ShowCoordination != other.ShowCoordination) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
            int hash = 1;
            if (MemberCount != 0) hash ^= MemberCount.GetHashCode();
            hash ^= professionIds_.GetHashCode();
            if (setting_ != null) hash ^= Setting.GetHashCode();
            // RoleId is compared with 0UL because it is a 64-bit unsigned field; zero means unset.
            if (RoleId != 0UL) hash ^= RoleId.GetHashCode();
            // An empty Name is treated as absent, the same test WriteTo and CalculateSize use.
            if (Name.Length != 0) hash ^= Name.GetHashCode();
            if (ShowCoordination != 0) hash ^= ShowCoordination.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output) {
            if (MemberCount != 0) {
                output.WriteRawTag(8);
                output.WriteInt32(MemberCount);
            }
            professionIds_.WriteTo(output, _repeated_professionIds_codec);
            if (setting_ != null) {
                // Tag 26 is field 3 with wire type 2; Setting is written as a length-prefixed
                // nested message.
                output.WriteRawTag(26);
                output.WriteMessage(Setting);
            }
            if (RoleId != 0UL) {
                output.WriteRawTag(32);
                output.WriteUInt64(RoleId);
            }
            // Tag 42 is field 5; WriteString writes the UTF-8 byte length followed by the bytes.
            if (Name.Length != 0) {
                output.WriteRawTag(42);
                output.WriteString(Name);
            }
            if (ShowCoordination != 0) {
                // Tag 48 is field 6 with wire type 0 (6 << 3 | 0).
                output.WriteRawTag(48);
                output.WriteInt32(ShowCoordination);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
            int size = 0;
            if (MemberCount != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(MemberCount);
            }
            size += professionIds_.CalculateSize(_repeated_professionIds_codec);
            if (setting_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Setting);
            }
            if (RoleId != 0UL) {
                size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleId);
            }
            if (Name.Length != 0) {
                // ComputeStringSize counts the length varint plus the UTF-8 bytes; "abc" costs 1 +
                // 3, so with the tag byte the field takes 5 bytes.
                size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
            }
            if (ShowCoordination != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShowCoordination);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(TeamShoutNtfData other) {
            if (other == null) {
                return;
            }
            if (other.MemberCount != 0) {
                MemberCount = other.MemberCount;
            }
            // Profession entries are appended rather than replacing the current list.
            professionIds_.Add(other.professionIds_);
            if (other.setting_ != null) {
                if (setting_ == null) {
                    setting_ = new global::TALNEVEX.TeamSetting();
                }
                // Setting is merged field by field into this message's own instance, created first
                // if absent.
                Setting.MergeFrom(other.Setting);
            }
            if (other.RoleId != 0UL) {
                RoleId = other.RoleId;
            }
            if (other.Name.Length != 0) {
                // Assigning through the setter runs its null check; an empty source Name leaves
                // the current one unchanged.
                Name = other.Name;
            }
            if (other.ShowCoordination != 0) {
                ShowCoordination = other.ShowCoordination;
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
                        MemberCount = input.ReadInt32();
                        break;
                    }
                    case 18: {
                        // Each occurrence of tag 18 adds one PBuint32 entry parsed by the codec.
                        professionIds_.AddEntriesFrom(input, _repeated_professionIds_codec);
                        break;
                    }
                    case 26: {
                        if (setting_ == null) {
                            setting_ = new global::TALNEVEX.TeamSetting();
                        }
                        input.ReadMessage(setting_);
                        break;
                    }
                    case 32: {
                        RoleId = input.ReadUInt64();
                        break;
                    }
                    case 42: {
                        // The value read goes through the Name setter, so it passes the same null
                        // check as any other assignment.
                        Name = input.ReadString();
                        break;
                    }
                    case 48: {
                        ShowCoordination = input.ReadInt32();
                        break;
                    }
                }
            }
        }

    }

#endregion

}
