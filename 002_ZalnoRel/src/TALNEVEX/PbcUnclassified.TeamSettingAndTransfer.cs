/*
 * Defines six protobuf message classes: a kick request holding a user id, a team-setting request
 * and its error-code reply, a transfer request and reply holding a role type, a role's skill list,
 * and a list of skill-point entries. Each class writes itself with WriteTo, sized in advance by
 * CalculateSize. Each is parsed by MergeFrom(CodedInputStream), which its static Parser calls on a
 * fresh instance, and each finds its descriptor by index in PbcUnclassifiedReflection. Scalar and
 * enum fields equal to their default are never written, so a default value and an absent field
 * read back the same. Merging another instance copies only non-default scalars, merges nested
 * messages field by field and appends repeated entries.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {
#region Messages


/// <summary>
/// Request holding one unsigned 64-bit user id in field 1; an id of zero counts as unset, so it is
/// neither written, hashed nor merged.
/// </summary>
public sealed class KickTeamMemberArg : pb::IMessage<KickTeamMemberArg>
{
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public static pb::MessageParser<KickTeamMemberArg> Parser {
get {
return _parser;
}}


[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public static pbr::MessageDescriptor Descriptor {
get {
return PbcUnclassifiedReflection.Descriptor.MessageTypes[395];
}}


[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
pbr::MessageDescriptor pb::IMessage.Descriptor {
get {
return Descriptor;
}}


[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public KickTeamMemberArg() {

}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public KickTeamMemberArg(KickTeamMemberArg other) : this() {
this.userId_ = other.userId_;


}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public KickTeamMemberArg Clone() {
return new KickTeamMemberArg(this);
}


public const int UserIdFieldNumber = 1;

private ulong userId_;

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public ulong UserId {
get {return this.userId_;}

set {
this.userId_ = value;
}}


[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public override bool Equals(object other) {
return Equals(other as KickTeamMemberArg);
}
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public bool Equals(KickTeamMemberArg other) {
if (ReferenceEquals(other, null)) {
return false;
}
if (ReferenceEquals(other, this)) {
return true;
}
if (this.UserId != other.UserId) return false;


return true;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public override int GetHashCode() {
int _hash = 1;

if (this.UserId != 0UL) {
_hash ^= this.UserId.GetHashCode();
}

return _hash;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public override string ToString() {
return pb::JsonFormatter.ToDiagnosticString(this);
}


[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public void WriteTo(pb::CodedOutputStream output) {
if (this.UserId != 0UL) {
output.WriteRawTag(8);
output.WriteUInt64(this.UserId);
}







}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public int CalculateSize() {
int _num = 0;

if (this.UserId != 0UL) {
_num += 1 + pb::CodedOutputStream.ComputeUInt64Size(this.UserId);
}

return _num;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public void MergeFrom(KickTeamMemberArg other) {
if (ReferenceEquals(other, null)) {
return;
}
if (other.UserId != 0UL) {
UserId = other.UserId;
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
UserId = input.ReadUInt64();
break;
}
}

}

}


static readonly pb::MessageParser<KickTeamMemberArg> _parser = new pb::MessageParser<KickTeamMemberArg>(() => new KickTeamMemberArg());
}

/// <summary>
/// Request wrapping one nested TeamSetting in field 1; a null reference is how the field is marked
/// absent.
/// </summary>
public sealed class TeamSettingArg : pb::IMessage<TeamSettingArg>
{
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public static pb::MessageParser<TeamSettingArg> Parser {
get {
return _parser;
}}


[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public static pbr::MessageDescriptor Descriptor {
get {
return PbcUnclassifiedReflection.Descriptor.MessageTypes[396];
}}


[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
pbr::MessageDescriptor pb::IMessage.Descriptor {
get {
return Descriptor;
}}


[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public TeamSettingArg() {

}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public TeamSettingArg(TeamSettingArg other) : this() {
this.TeamSetting = other.teamSetting_ != null ? other.TeamSetting.Clone() : null;


}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public TeamSettingArg Clone() {
return new TeamSettingArg(this);
}


public const int TeamSettingFieldNumber = 1;

private TeamSetting teamSetting_;

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public TeamSetting TeamSetting {
get {return this.teamSetting_;}

set {
this.teamSetting_ = value;
}}


[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public override bool Equals(object other) {
return Equals(other as TeamSettingArg);
}
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public bool Equals(TeamSettingArg other) {
if (ReferenceEquals(other, null)) {
return false;
}
if (ReferenceEquals(other, this)) {
return true;
}
// object.Equals treats two nulls as equal, one null as unequal, and otherwise defers to
// TeamSetting's own Equals.
if (!object.Equals(this.TeamSetting, other.TeamSetting)) return false;


return true;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public override int GetHashCode() {
// The nested hash is mixed in only when the field is present, so absent and default instances both
// hash to 1.
int _hash = 1;

if (teamSetting_ != null) {
_hash ^= this.TeamSetting.GetHashCode();
}

return _hash;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public override string ToString() {
return pb::JsonFormatter.ToDiagnosticString(this);
}


[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public void WriteTo(pb::CodedOutputStream output) {
if (teamSetting_ != null) {
output.WriteRawTag(10);
output.WriteMessage(this.TeamSetting);
}







}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public int CalculateSize() {
int _num = 0;

if (teamSetting_ != null) {
_num += 1 + pb::CodedOutputStream.ComputeMessageSize(this.TeamSetting);
}

return _num;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public void MergeFrom(TeamSettingArg other) {
if (ReferenceEquals(other, null)) {
return;
}
if (other.teamSetting_ != null) {
if (teamSetting_ == null) {
teamSetting_ = new global::TALNEVEX.TeamSetting();
}
TeamSetting.MergeFrom(other.TeamSetting);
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
if (teamSetting_ == null) {
teamSetting_ = new global::TALNEVEX.TeamSetting();
}
input.ReadMessage(teamSetting_);
break;
}
}

}

}


static readonly pb::MessageParser<TeamSettingArg> _parser = new pb::MessageParser<TeamSettingArg>(() => new TeamSettingArg());
}

/// <summary>
/// Reply holding one ErrorCode in field 1; the initializer and constructor both start it at
/// ErrSuccess, the value the methods below treat as unset.
/// </summary>
public sealed class TeamSettingRes : pb::IMessage<TeamSettingRes>
{
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public static pb::MessageParser<TeamSettingRes> Parser {
get {
return _parser;
}}


[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public static pbr::MessageDescriptor Descriptor {
get {
return PbcUnclassifiedReflection.Descriptor.MessageTypes[397];
}}


[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
pbr::MessageDescriptor pb::IMessage.Descriptor {
get {
return Descriptor;
}}


[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public TeamSettingRes() {
error_ = global::TALNEVEX.ErrorCode.ErrSuccess;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public TeamSettingRes(TeamSettingRes other) : this() {
this.error_ = other.error_;


}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public TeamSettingRes Clone() {
return new TeamSettingRes(this);
}


public const int ErrorFieldNumber = 1;

private global::TALNEVEX.ErrorCode error_ = ErrorCode.ErrSuccess;

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public global::TALNEVEX.ErrorCode Error {
get {return this.error_;}

set {
this.error_ = value;
}}


[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public override bool Equals(object other) {
return Equals(other as TeamSettingRes);
}
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public bool Equals(TeamSettingRes other) {
if (ReferenceEquals(other, null)) {
return false;
}
if (ReferenceEquals(other, this)) {
return true;
}
if (this.Error != other.Error) return false;


return true;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public override int GetHashCode() {
int _hash = 1;

// Only a non-success code affects the hash, keeping all success replies at the base value 1.
if (this.Error != global::TALNEVEX.ErrorCode.ErrSuccess) {
_hash ^= this.Error.GetHashCode();
}

return _hash;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public override string ToString() {
return pb::JsonFormatter.ToDiagnosticString(this);
}


[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public void WriteTo(pb::CodedOutputStream output) {
if (this.Error != global::TALNEVEX.ErrorCode.ErrSuccess) {
output.WriteRawTag(8);
output.WriteEnum((int) this.Error);
}







}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public int CalculateSize() {
int _num = 0;

if (this.Error != global::TALNEVEX.ErrorCode.ErrSuccess) {
_num += 1 + pb::CodedOutputStream.ComputeEnumSize((int) this.Error);
}

return _num;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public void MergeFrom(TeamSettingRes other) {
if (ReferenceEquals(other, null)) {
return;
}
if (other.Error != global::TALNEVEX.ErrorCode.ErrSuccess) {
Error = other.Error;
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
error_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
break;
}
}

}

}


static readonly pb::MessageParser<TeamSettingRes> _parser = new pb::MessageParser<TeamSettingRes>(() => new TeamSettingRes());
}

/// <summary>
/// Request holding one RoleType in field 1, starting at RoleNone, the value treated as unset.
/// </summary>
public sealed class TransferArg : pb::IMessage<TransferArg>
{
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public static pb::MessageParser<TransferArg> Parser {
get {
return _parser;
}}


[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public static pbr::MessageDescriptor Descriptor {
get {
return PbcUnclassifiedReflection.Descriptor.MessageTypes[398];
}}


[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
pbr::MessageDescriptor pb::IMessage.Descriptor {
get {
return Descriptor;
}}


[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public TransferArg() {
roleType_ = global::TALNEVEX.RoleType.RoleNone;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public TransferArg(TransferArg other) : this() {
this.roleType_ = other.roleType_;


}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public TransferArg Clone() {
return new TransferArg(this);
}


public const int RoleTypeFieldNumber = 1;

private global::TALNEVEX.RoleType roleType_ = global::TALNEVEX.RoleType.RoleNone;

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public global::TALNEVEX.RoleType RoleType {
get {return this.roleType_;}

set {
this.roleType_ = value;
}}


[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public override bool Equals(object other) {
return Equals(other as TransferArg);
}
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public bool Equals(TransferArg other) {
if (ReferenceEquals(other, null)) {
return false;
}
if (ReferenceEquals(other, this)) {
return true;
}
if (this.RoleType != other.RoleType) return false;


return true;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public override int GetHashCode() {
int _hash = 1;

if (this.RoleType != global::TALNEVEX.RoleType.RoleNone) {
_hash ^= this.RoleType.GetHashCode();
}

return _hash;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public override string ToString() {
return pb::JsonFormatter.ToDiagnosticString(this);
}


[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public void WriteTo(pb::CodedOutputStream output) {
if (this.RoleType != global::TALNEVEX.RoleType.RoleNone) {
output.WriteRawTag(8);
output.WriteEnum((int) this.RoleType);
}







}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public int CalculateSize() {
int _num = 0;

if (this.RoleType != global::TALNEVEX.RoleType.RoleNone) {
_num += 1 + pb::CodedOutputStream.ComputeEnumSize((int) this.RoleType);
}

return _num;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public void MergeFrom(TransferArg other) {
if (ReferenceEquals(other, null)) {
return;
}
// A RoleNone in other never overwrites a role already set here.
if (other.RoleType != global::TALNEVEX.RoleType.RoleNone) {
RoleType = other.RoleType;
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
// An integer with no matching RoleType member is still stored through the cast.
roleType_ = (global::TALNEVEX.RoleType) input.ReadEnum();
break;
}
}

}

}


static readonly pb::MessageParser<TransferArg> _parser = new pb::MessageParser<TransferArg>(() => new TransferArg());
}

/// <summary>
/// Reply holding an ErrorCode in field 1 and a RoleType in field 2, each defaulting to the value
/// that is never written.
/// </summary>
public sealed class TransferRes : pb::IMessage<TransferRes>
{
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public static pb::MessageParser<TransferRes> Parser {
get {
return _parser;
}}


[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public static pbr::MessageDescriptor Descriptor {
get {
return PbcUnclassifiedReflection.Descriptor.MessageTypes[399];
}}


[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
pbr::MessageDescriptor pb::IMessage.Descriptor {
get {
return Descriptor;
}}


[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public TransferRes() {
error_ = global::TALNEVEX.ErrorCode.ErrSuccess;
roleType_ = global::TALNEVEX.RoleType.RoleNone;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public TransferRes(TransferRes other) : this() {
this.error_ = other.error_;
this.roleType_ = other.roleType_;


}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public TransferRes Clone() {
return new TransferRes(this);
}


public const int ErrorFieldNumber = 1;

private global::TALNEVEX.ErrorCode error_ = ErrorCode.ErrSuccess;

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public global::TALNEVEX.ErrorCode Error {
get {return this.error_;}

set {
this.error_ = value;
}}


public const int RoleTypeFieldNumber = 2;

private global::TALNEVEX.RoleType roleType_ = global::TALNEVEX.RoleType.RoleNone;

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public global::TALNEVEX.RoleType RoleType {
get {return this.roleType_;}

set {
this.roleType_ = value;
}}


[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public override bool Equals(object other) {
return Equals(other as TransferRes);
}
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public bool Equals(TransferRes other) {
if (ReferenceEquals(other, null)) {
return false;
}
if (ReferenceEquals(other, this)) {
return true;
}
if (this.Error != other.Error) return false;
if (this.RoleType != other.RoleType) return false;


return true;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public override int GetHashCode() {
int _hash = 1;

if (this.Error != global::TALNEVEX.ErrorCode.ErrSuccess) {
_hash ^= this.Error.GetHashCode();
}

if (this.RoleType != global::TALNEVEX.RoleType.RoleNone) {
_hash ^= this.RoleType.GetHashCode();
}

return _hash;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public override string ToString() {
return pb::JsonFormatter.ToDiagnosticString(this);
}


[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public void WriteTo(pb::CodedOutputStream output) {
if (this.Error != global::TALNEVEX.ErrorCode.ErrSuccess) {
output.WriteRawTag(8);
output.WriteEnum((int) this.Error);
}
if (this.RoleType != global::TALNEVEX.RoleType.RoleNone) {
output.WriteRawTag(16);
output.WriteEnum((int) this.RoleType);
}







}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public int CalculateSize() {
int _num = 0;

if (this.Error != global::TALNEVEX.ErrorCode.ErrSuccess) {
_num += 1 + pb::CodedOutputStream.ComputeEnumSize((int) this.Error);
}
if (this.RoleType != global::TALNEVEX.RoleType.RoleNone) {
_num += 1 + pb::CodedOutputStream.ComputeEnumSize((int) this.RoleType);
}

return _num;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public void MergeFrom(TransferRes other) {
if (ReferenceEquals(other, null)) {
return;
}
if (other.Error != global::TALNEVEX.ErrorCode.ErrSuccess) {
Error = other.Error;
}
if (other.RoleType != global::TALNEVEX.RoleType.RoleNone) {
RoleType = other.RoleType;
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
error_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
break;
}
case 16: {
roleType_ = (global::TALNEVEX.RoleType) input.ReadEnum();
break;
}
}

}

}


static readonly pb::MessageParser<TransferRes> _parser = new pb::MessageParser<TransferRes>(() => new TransferRes());
}

/// <summary>
/// Pairs a RoleType in field 1 with a repeated list of SkillInfo messages in field 2.
/// </summary>
public sealed class ProfessionSkill : pb::IMessage<ProfessionSkill>
{
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public static pb::MessageParser<ProfessionSkill> Parser {
get {
return _parser;
}}


[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public static pbr::MessageDescriptor Descriptor {
get {
return PbcUnclassifiedReflection.Descriptor.MessageTypes[400];
}}


[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
pbr::MessageDescriptor pb::IMessage.Descriptor {
get {
return Descriptor;
}}


[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public ProfessionSkill() {
roleType_ = global::TALNEVEX.RoleType.RoleNone;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public ProfessionSkill(ProfessionSkill other) : this() {
this.roleType_ = other.roleType_;
// The list is cloned so the copy gets its own RepeatedField and adding to or removing from one
// instance's Skill leaves the other's unchanged.
this.skill_ = other.skill_.Clone();


}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public ProfessionSkill Clone() {
return new ProfessionSkill(this);
}


public const int RoleTypeFieldNumber = 1;

private global::TALNEVEX.RoleType roleType_ = global::TALNEVEX.RoleType.RoleNone;

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public global::TALNEVEX.RoleType RoleType {
get {return this.roleType_;}

set {
this.roleType_ = value;
}}


public const int SkillFieldNumber = 2;

/// <summary>
/// Tag 18 is field 2 with wire type 2; the codec writes each SkillInfo as its own tagged,
/// length-delimited entry and reads entries with SkillInfo.Parser.
/// </summary>
private static readonly pb::FieldCodec<global::TALNEVEX.SkillInfo> _repeated_skill_codec
= pb::FieldCodec.ForMessage(18, global::TALNEVEX.SkillInfo.Parser);
/// <summary>
/// Read-only with no setter, so callers change contents through Skill but never replace or null the
/// list.
/// </summary>
private readonly pbc::RepeatedField<global::TALNEVEX.SkillInfo> skill_ = new pbc::RepeatedField<global::TALNEVEX.SkillInfo>();

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public pbc::RepeatedField<global::TALNEVEX.SkillInfo> Skill {
get {return this.skill_;}
}


[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public override bool Equals(object other) {
return Equals(other as ProfessionSkill);
}
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public bool Equals(ProfessionSkill other) {
if (ReferenceEquals(other, null)) {
return false;
}
if (ReferenceEquals(other, this)) {
return true;
}
if (this.RoleType != other.RoleType) return false;
// List equality compares counts and then elements pairwise in order, so the same skills in a
// different order are unequal.
if(!skill_.Equals(other.skill_)) return false;


return true;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public override int GetHashCode() {
int _hash = 1;

if (this.RoleType != global::TALNEVEX.RoleType.RoleNone) {
_hash ^= this.RoleType.GetHashCode();
}
// The list's hash is always mixed in, even when the list is empty.
_hash ^= skill_.GetHashCode();

return _hash;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public override string ToString() {
return pb::JsonFormatter.ToDiagnosticString(this);
}


[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public void WriteTo(pb::CodedOutputStream output) {
if (this.RoleType != global::TALNEVEX.RoleType.RoleNone) {
output.WriteRawTag(8);
output.WriteEnum((int) this.RoleType);
}
// An empty list writes nothing; each element adds its own tag 18, length and bytes.
skill_.WriteTo(output, _repeated_skill_codec);







}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public int CalculateSize() {
int _num = 0;

if (this.RoleType != global::TALNEVEX.RoleType.RoleNone) {
_num += 1 + pb::CodedOutputStream.ComputeEnumSize((int) this.RoleType);
}
// The codec counts every element's tag, length prefix and body, matching what the WriteTo call
// emits.
_num += skill_.CalculateSize(_repeated_skill_codec);

return _num;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public void MergeFrom(ProfessionSkill other) {
if (ReferenceEquals(other, null)) {
return;
}
if (other.RoleType != global::TALNEVEX.RoleType.RoleNone) {
RoleType = other.RoleType;
}
// Appends other's entries to this list instead of replacing it, so merging the same source twice
// leaves each of its skills in the list twice.
skill_.Add(other.skill_);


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
roleType_ = (global::TALNEVEX.RoleType) input.ReadEnum();
break;
}
case 18: {
// Each tag-18 occurrence adds one element, so entries scattered through the input accumulate in
// the order read.
skill_.AddEntriesFrom(input, _repeated_skill_codec);
break;
}
}

}

}


static readonly pb::MessageParser<ProfessionSkill> _parser = new pb::MessageParser<ProfessionSkill>(() => new ProfessionSkill());
}

/// <summary>
/// Request holding only a repeated list of SkillPointData messages in field 1.
/// </summary>
public sealed class SkillPointArg : pb::IMessage<SkillPointArg>
{
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public static pb::MessageParser<SkillPointArg> Parser {
get {
return _parser;
}}


[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public static pbr::MessageDescriptor Descriptor {
get {
return PbcUnclassifiedReflection.Descriptor.MessageTypes[401];
}}


[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
pbr::MessageDescriptor pb::IMessage.Descriptor {
get {
return Descriptor;
}}


[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public SkillPointArg() {

}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public SkillPointArg(SkillPointArg other) : this() {
// Cloning gives the copy its own list, so edits to one instance's Data do not show in the other.
this.data_ = other.data_.Clone();


}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public SkillPointArg Clone() {
return new SkillPointArg(this);
}


public const int DataFieldNumber = 1;

/// <summary>
/// Tag 10 is field 1 with wire type 2; each SkillPointData is written as a separate tagged,
/// length-delimited entry and parsed back with its own Parser.
/// </summary>
private static readonly pb::FieldCodec<global::TALNEVEX.SkillPointData> _repeated_data_codec
= pb::FieldCodec.ForMessage(10, global::TALNEVEX.SkillPointData.Parser);
private readonly pbc::RepeatedField<global::TALNEVEX.SkillPointData> data_ = new pbc::RepeatedField<global::TALNEVEX.SkillPointData>();

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public pbc::RepeatedField<global::TALNEVEX.SkillPointData> Data {
get {return this.data_;}
}


[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public override bool Equals(object other) {
return Equals(other as SkillPointArg);
}
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public bool Equals(SkillPointArg other) {
if (ReferenceEquals(other, null)) {
return false;
}
if (ReferenceEquals(other, this)) {
return true;
}
// Equal only when both lists hold equal entries in the same order.
if(!data_.Equals(other.data_)) return false;


return true;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public override int GetHashCode() {
int _hash = 1;

// With no scalar fields, the hash is 1 XORed with the list's hash.
_hash ^= data_.GetHashCode();

return _hash;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public override string ToString() {
return pb::JsonFormatter.ToDiagnosticString(this);
}


[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public void WriteTo(pb::CodedOutputStream output) {
// An empty Data list serializes to zero bytes, which parses back to an empty list.
data_.WriteTo(output, _repeated_data_codec);







}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public int CalculateSize() {
int _num = 0;

_num += data_.CalculateSize(_repeated_data_codec);

return _num;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public void MergeFrom(SkillPointArg other) {
if (ReferenceEquals(other, null)) {
return;
}
// Entries from other are appended after the existing ones; nothing is deduplicated.
data_.Add(other.data_);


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
// Every occurrence of tag 10 appends one SkillPointData, keeping input order.
data_.AddEntriesFrom(input, _repeated_data_codec);
break;
}
}

}

}


static readonly pb::MessageParser<SkillPointArg> _parser = new pb::MessageParser<SkillPointArg>(() => new SkillPointArg());
}

#endregion

}

#endregion Designer generated code
