/*
 * Holds one guild's details as a protobuf message: scalar counts and money values, three strings,
 * a list of other names, chairman and creator member records, an apply flag and a list of
 * permission records. WriteTo and CalculateSize serialize the fields in field-number order and
 * skip any field left at its default, so the two must test the same conditions.
 * MergeFrom(CodedInputStream) reads the same tags back. MergeFrom(GuildDetailInfo), the copy
 * constructor and Clone combine or copy whole instances. Equals and GetHashCode cover all sixteen
 * fields, including list contents and nested records.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  public sealed partial class GuildDetailInfo : pb::IMessage<GuildDetailInfo> {
    /// <summary>
    /// Shared parser whose factory makes an empty instance; parsing then fills it through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<GuildDetailInfo> _parser = new pb::MessageParser<GuildDetailInfo>(() => new GuildDetailInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GuildDetailInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 11 picks this message's descriptor out of the message types declared in
      // PbcGuildReflection; reflection and the JSON formatting in ToString rely on it.
      get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildDetailInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildDetailInfo(GuildDetailInfo other) : this() {
      // Strings are immutable, so sharing them with the source is enough; the lists and nested
      // member records below are cloned so that later edits to the copy do not reach the source.
      id_ = other.id_;
      iconId_ = other.iconId_;
      name_ = other.name_;
      level_ = other.level_;
      curMember_ = other.curMember_;
      totalMember_ = other.totalMember_;
      curMoney_ = other.curMoney_;
      totalMoney_ = other.totalMoney_;
      activeness_ = other.activeness_;
      declaration_ = other.declaration_;
      announce_ = other.announce_;
      otherNameList_ = other.otherNameList_.Clone();
      // Null stays null, so a copy of a message without a chairman or creator also lacks one.
      Chairman = other.chairman_ != null ? other.Chairman.Clone() : null;
      Creator = other.creator_ != null ? other.Creator.Clone() : null;
      isApply_ = other.isApply_;
      permissionList_ = other.permissionList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildDetailInfo Clone() {
      // Deep copy through the copy constructor; the result shares no lists or nested records with
      // this instance.
      return new GuildDetailInfo(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private long id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "iconId" field.</summary>
    public const int IconIdFieldNumber = 2;
    private int iconId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IconId {
      get { return iconId_; }
      set {
        iconId_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 3;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // Null is rejected with an exception; an unset string is the empty string, which
        // serialization also treats as absent.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 4;
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "curMember" field.</summary>
    public const int CurMemberFieldNumber = 5;
    private int curMember_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurMember {
      get { return curMember_; }
      set {
        curMember_ = value;
      }
    }

    /// <summary>Field number for the "totalMember" field.</summary>
    public const int TotalMemberFieldNumber = 6;
    private int totalMember_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TotalMember {
      get { return totalMember_; }
      set {
        totalMember_ = value;
      }
    }

    /// <summary>Field number for the "curMoney" field.</summary>
    public const int CurMoneyFieldNumber = 7;
    private long curMoney_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long CurMoney {
      get { return curMoney_; }
      set {
        curMoney_ = value;
      }
    }

    /// <summary>Field number for the "totalMoney" field.</summary>
    public const int TotalMoneyFieldNumber = 8;
    private long totalMoney_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TotalMoney {
      get { return totalMoney_; }
      set {
        totalMoney_ = value;
      }
    }

    /// <summary>Field number for the "activeness" field.</summary>
    public const int ActivenessFieldNumber = 9;
    private long activeness_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Activeness {
      get { return activeness_; }
      set {
        activeness_ = value;
      }
    }

    /// <summary>Field number for the "declaration" field.</summary>
    public const int DeclarationFieldNumber = 10;
    private string declaration_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Declaration {
      get { return declaration_; }
      set {
        declaration_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "announce" field.</summary>
    public const int AnnounceFieldNumber = 11;
    private string announce_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Announce {
      get { return announce_; }
      set {
        announce_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "otherNameList" field.</summary>
    public const int OtherNameListFieldNumber = 12;
    /// <summary>
    /// 98 is the wire tag for field 12 with length-delimited type (12 * 8 + 2); each name is
    /// written with its own tag.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_otherNameList_codec
        = pb::FieldCodec.ForString(98);
    /// <summary>
    /// Readonly and created up front, so the list is never null; callers change its contents
    /// through the getter but cannot replace it.
    /// </summary>
    private readonly pbc::RepeatedField<string> otherNameList_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> OtherNameList {
      get { return otherNameList_; }
    }

    /// <summary>Field number for the "chairman" field.</summary>
    public const int ChairmanFieldNumber = 13;
    private global::TALNEVEX.GuildMemberDetailInfo chairman_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.GuildMemberDetailInfo Chairman {
      get { return chairman_; }
      set {
        chairman_ = value;
      }
    }

    /// <summary>Field number for the "creator" field.</summary>
    public const int CreatorFieldNumber = 14;
    private global::TALNEVEX.GuildMemberDetailInfo creator_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.GuildMemberDetailInfo Creator {
      get { return creator_; }
      set {
        creator_ = value;
      }
    }

    /// <summary>Field number for the "isApply" field.</summary>
    public const int IsApplyFieldNumber = 15;
    private bool isApply_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsApply {
      get { return isApply_; }
      set {
        isApply_ = value;
      }
    }

    /// <summary>Field number for the "permissionList" field.</summary>
    public const int PermissionListFieldNumber = 16;
    /// <summary>
    /// 130 is field 16 with length-delimited type (16 * 8 + 2); being at least 128, this tag takes
    /// two bytes as a varint, unlike the one-byte tags of fields 1 to 15, and the codec accounts
    /// for that in size calculation.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.GuildPermissionInfo> _repeated_permissionList_codec
        = pb::FieldCodec.ForMessage(130, global::TALNEVEX.GuildPermissionInfo.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.GuildPermissionInfo> permissionList_ = new pbc::RepeatedField<global::TALNEVEX.GuildPermissionInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.GuildPermissionInfo> PermissionList {
      get { return permissionList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GuildDetailInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GuildDetailInfo other) {
      // A null argument, including an object of another type passed through Equals(object),
      // compares unequal; the same reference short-circuits to true.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (IconId != other.IconId) return false;
      if (Name != other.Name) return false;
      if (Level != other.Level) return false;
      if (CurMember != other.CurMember) return false;
      if (TotalMember != other.TotalMember) return false;
      if (CurMoney != other.CurMoney) return false;
      if (TotalMoney != other.TotalMoney) return false;
      if (Activeness != other.Activeness) return false;
      if (Declaration != other.Declaration) return false;
      if (Announce != other.Announce) return false;
      // Lists compare element by element and in order, so the same names in a different order make
      // the messages unequal.
      if(!otherNameList_.Equals(other.otherNameList_)) return false;
      // object.Equals treats two null records as equal and a null against a non-null one as
      // unequal before calling the nested Equals.
      if (!object.Equals(Chairman, other.Chairman)) return false;
      if (!object.Equals(Creator, other.Creator)) return false;
      if (IsApply != other.IsApply) return false;
      if(!permissionList_.Equals(other.permissionList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Each field is XORed into the seed only when not at its default, so a field holding 0,
      // empty or false contributes nothing, just as if unset, and equal messages hash the same.
      int hash = 1;
      if (Id != 0L) hash ^= Id.GetHashCode();
      if (IconId != 0) hash ^= IconId.GetHashCode();
      // Strings are tested by length because an empty string is their default; null cannot occur
      // since the setters reject it.
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (CurMember != 0) hash ^= CurMember.GetHashCode();
      if (TotalMember != 0) hash ^= TotalMember.GetHashCode();
      if (CurMoney != 0L) hash ^= CurMoney.GetHashCode();
      if (TotalMoney != 0L) hash ^= TotalMoney.GetHashCode();
      if (Activeness != 0L) hash ^= Activeness.GetHashCode();
      if (Declaration.Length != 0) hash ^= Declaration.GetHashCode();
      if (Announce.Length != 0) hash ^= Announce.GetHashCode();
      hash ^= otherNameList_.GetHashCode();
      if (chairman_ != null) hash ^= Chairman.GetHashCode();
      if (creator_ != null) hash ^= Creator.GetHashCode();
      if (IsApply != false) hash ^= IsApply.GetHashCode();
      hash ^= permissionList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON for diagnostics, using the descriptor above.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each scalar is written as its one-byte tag followed by the value, and only when
      // non-default, so a field set to 0, empty or false is indistinguishable on the wire from one
      // never set. Tag 8 is field 1 with varint type (1 * 8 + 0); for example Id = 300 writes 08
      // AC 02.
      if (Id != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Id);
      }
      if (IconId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(IconId);
      }
      if (Name.Length != 0) {
        // 26 is field 3 with length-delimited type (3 * 8 + 2); the string goes out as a UTF-8
        // byte count followed by the bytes.
        output.WriteRawTag(26);
        output.WriteString(Name);
      }
      if (Level != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Level);
      }
      if (CurMember != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(CurMember);
      }
      if (TotalMember != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(TotalMember);
      }
      if (CurMoney != 0L) {
        output.WriteRawTag(56);
        output.WriteInt64(CurMoney);
      }
      if (TotalMoney != 0L) {
        output.WriteRawTag(64);
        output.WriteInt64(TotalMoney);
      }
      if (Activeness != 0L) {
        output.WriteRawTag(72);
        output.WriteInt64(Activeness);
      }
      if (Declaration.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(Declaration);
      }
      if (Announce.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(Announce);
      }
      // Writes nothing for an empty list; otherwise one tag-98 entry per name, placed between
      // fields 11 and 13 to keep field-number order.
      otherNameList_.WriteTo(output, _repeated_otherNameList_codec);
      // A present but empty record is still written, as tag 106 with a zero length, so its
      // presence survives a round trip.
      if (chairman_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(Chairman);
      }
      if (creator_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(Creator);
      }
      if (IsApply != false) {
        output.WriteRawTag(120);
        output.WriteBool(IsApply);
      }
      // Written last, after field 15, with one tag-130 entry per record.
      permissionList_.WriteTo(output, _repeated_permissionList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must test the same conditions as WriteTo; a mismatch would give a wrong length prefix when
      // this message is embedded in another.
      int size = 0;
      if (Id != 0L) {
        // The 1 is the single tag byte that fields 1 to 15 need; for Id = 300 ComputeInt64Size
        // gives 2, so the field costs 3 bytes. A negative Int32 field such as Level = -1 costs 1 +
        // 10 bytes, since negatives are sign-extended to ten varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      if (IconId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IconId);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (CurMember != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurMember);
      }
      if (TotalMember != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalMember);
      }
      if (CurMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CurMoney);
      }
      if (TotalMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TotalMoney);
      }
      if (Activeness != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Activeness);
      }
      if (Declaration.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Declaration);
      }
      if (Announce.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Announce);
      }
      size += otherNameList_.CalculateSize(_repeated_otherNameList_codec);
      if (chairman_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Chairman);
      }
      if (creator_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Creator);
      }
      if (IsApply != false) {
        // One tag byte plus one byte for the bool value true.
        size += 1 + 1;
      }
      // The codec counts the two-byte tag per permission record plus each record's length prefix
      // and body.
      size += permissionList_.CalculateSize(_repeated_permissionList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GuildDetailInfo other) {
      // Merging null is a no-op.
      if (other == null) {
        return;
      }
      // Only non-default scalars overwrite, so merging can never reset a field to 0, empty or
      // false; for example merging a source with Level = 0 keeps the target's level.
      if (other.Id != 0L) {
        Id = other.Id;
      }
      if (other.IconId != 0) {
        IconId = other.IconId;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.CurMember != 0) {
        CurMember = other.CurMember;
      }
      if (other.TotalMember != 0) {
        TotalMember = other.TotalMember;
      }
      if (other.CurMoney != 0L) {
        CurMoney = other.CurMoney;
      }
      if (other.TotalMoney != 0L) {
        TotalMoney = other.TotalMoney;
      }
      if (other.Activeness != 0L) {
        Activeness = other.Activeness;
      }
      if (other.Declaration.Length != 0) {
        Declaration = other.Declaration;
      }
      if (other.Announce.Length != 0) {
        Announce = other.Announce;
      }
      // Lists append rather than replace: merging a source with two names into a target with three
      // gives five, with duplicates kept.
      otherNameList_.Add(other.otherNameList_);
      // A present nested record is merged field by field into the existing one, creating an empty
      // one first if needed, instead of replacing it.
      if (other.chairman_ != null) {
        if (chairman_ == null) {
          chairman_ = new global::TALNEVEX.GuildMemberDetailInfo();
        }
        Chairman.MergeFrom(other.Chairman);
      }
      if (other.creator_ != null) {
        if (creator_ == null) {
          creator_ = new global::TALNEVEX.GuildMemberDetailInfo();
        }
        Creator.MergeFrom(other.Creator);
      }
      if (other.IsApply != false) {
        IsApply = other.IsApply;
      }
      permissionList_.Add(other.permissionList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; fields may arrive in any
      // order, and a later value of a scalar overwrites an earlier one.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized tags, including a known field number sent with another wire type, are
            // skipped and not kept, so they are lost if this message is written out again.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt64();
            break;
          }
          case 16: {
            IconId = input.ReadInt32();
            break;
          }
          case 26: {
            // Goes through the Name setter, so the not-null check applies; a decoded string is
            // never null.
            Name = input.ReadString();
            break;
          }
          case 32: {
            Level = input.ReadInt32();
            break;
          }
          case 40: {
            CurMember = input.ReadInt32();
            break;
          }
          case 48: {
            TotalMember = input.ReadInt32();
            break;
          }
          case 56: {
            CurMoney = input.ReadInt64();
            break;
          }
          case 64: {
            TotalMoney = input.ReadInt64();
            break;
          }
          case 72: {
            Activeness = input.ReadInt64();
            break;
          }
          case 82: {
            Declaration = input.ReadString();
            break;
          }
          case 90: {
            Announce = input.ReadString();
            break;
          }
          case 98: {
            // Each tag-98 entry appends one name, so repeated occurrences accumulate.
            otherNameList_.AddEntriesFrom(input, _repeated_otherNameList_codec);
            break;
          }
          case 106: {
            // A second occurrence of tag 106 merges into the record read earlier rather than
            // replacing it, matching MergeFrom(GuildDetailInfo).
            if (chairman_ == null) {
              chairman_ = new global::TALNEVEX.GuildMemberDetailInfo();
            }
            input.ReadMessage(chairman_);
            break;
          }
          case 114: {
            if (creator_ == null) {
              creator_ = new global::TALNEVEX.GuildMemberDetailInfo();
            }
            input.ReadMessage(creator_);
            break;
          }
          case 120: {
            IsApply = input.ReadBool();
            break;
          }
          // Each tag-130 entry parses one permission record with GuildPermissionInfo.Parser and
          // appends it.
          case 130: {
            permissionList_.AddEntriesFrom(input, _repeated_permissionList_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
