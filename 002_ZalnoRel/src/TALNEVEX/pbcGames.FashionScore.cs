#pragma warning disable 0414, 1591
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  /// Holds one score record: a role id, a score, a name and an optional photo. It is the element
  /// type of RoleFashionScoreRes.Socre.
  /// </summary>
  public sealed class DBFashionScore : pb::IMessage<DBFashionScore> {
    /// <summary>
    /// The factory gives the shared parser a fresh, empty instance for each parse, so parsing never
    /// reuses or changes an existing message.
    /// </summary>
    private static readonly pb::MessageParser<DBFashionScore> _parser = new pb::MessageParser<DBFashionScore>(() => new DBFashionScore());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<DBFashionScore> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this message by its position in the schema file's message list. The index must match
      // the message order in that schema, or reflection and JSON formatting would describe the
      // wrong fields.
      get { return global::TALNEVEX.PbcGamesReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DBFashionScore() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DBFashionScore(DBFashionScore other) : this() {
      roleId_ = other.roleId_;
      score_ = other.score_;
      name_ = other.name_;
      Photo = other.photo_ != null ? other.Photo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DBFashionScore Clone() {
      return new DBFashionScore(this);
    }

    /// <summary>Field number for the "roleId" field.</summary>
    public const int RoleIdFieldNumber = 1;
    /// <summary>
    /// Zero counts as not set: a RoleId of 0 is not written, adds nothing to the hash, and does not
    /// overwrite this value during a merge.
    /// </summary>
    private ulong roleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong RoleId {
      get { return roleId_; }
      set {
        roleId_ = value;
      }
    }

    /// <summary>Field number for the "score" field.</summary>
    public const int ScoreFieldNumber = 2;
    private int score_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Score {
      get { return score_; }
      set {
        score_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 3;
    /// <summary>
    /// Starts as an empty string rather than null, so every Name.Length check in hashing, writing,
    /// sizing and merging can rely on a non-null value.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, which keeps name_ from ever becoming
        // null.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "photo" field.</summary>
    public const int PhotoFieldNumber = 4;
    /// <summary>
    /// Null means the photo is absent. Unlike the scalar fields, an empty but non-null photo still
    /// counts as present and is written.
    /// </summary>
    private global::TALNEVEX.FashionPhotoData photo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.FashionPhotoData Photo {
      get { return photo_; }
      set {
        photo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as DBFashionScore);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(DBFashionScore other) {
      // Compares every field by value. Photo goes through object.Equals, so two null photos are
      // equal, while a null photo and an empty one are not.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleId != other.RoleId) return false;
      if (Score != other.Score) return false;
      if (Name != other.Name) return false;
      if (!object.Equals(Photo, other.Photo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the fields that hold non-default values. A default instance
      // therefore hashes to 1, and instances that Equals treats as equal get the same hash.
      int hash = 1;
      if (RoleId != 0UL) hash ^= RoleId.GetHashCode();
      if (Score != 0) hash ^= Score.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (photo_ != null) hash ^= Photo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Produces the JSON diagnostic form of the message, meant for logs and debugging rather than
      // for the wire.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes fields in ascending field number and skips defaults. Each tag byte is (field number
      // << 3) | wire type: 8 is field 1 as a varint, 16 is field 2 as a varint, 26 is field 3
      // length-delimited, and 34 is field 4 length-delimited.
      if (RoleId != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(RoleId);
      }
      if (Score != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Score);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Name);
      }
      if (photo_ != null) {
        output.WriteRawTag(34);
        // WriteMessage writes the nested message's length and then its body. A non-null photo with
        // every field at its default still produces tag 34 followed by a length of 0.
        output.WriteMessage(Photo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Must count exactly the bytes WriteTo emits. Each tag takes one byte because every tag here
      // is below 128. For example, a RoleId of 300 needs a two-byte varint, so that field adds 3
      // bytes. A negative Score is sign-extended to ten varint bytes, so it adds 11 bytes.
      int size = 0;
      if (RoleId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleId);
      }
      if (Score != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Score);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (photo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Photo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(DBFashionScore other) {
      // A null source is ignored. A non-default scalar in other overwrites the value here, while a
      // default one leaves the current value alone, so a merge can never reset a field to 0 or "".
      if (other == null) {
        return;
      }
      if (other.RoleId != 0UL) {
        RoleId = other.RoleId;
      }
      if (other.Score != 0) {
        Score = other.Score;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.photo_ != null) {
        // The photo is merged field by field into the existing instance rather than replaced. If
        // none exists yet, an empty one is created first.
        if (photo_ == null) {
          photo_ = new global::TALNEVEX.FashionPhotoData();
        }
        Photo.MergeFrom(other.Photo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of input. An unknown field number, or a
      // known number arriving with a different wire type, falls to the default case and is
      // skipped, so it is lost when the message is written again.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // If a scalar field appears more than once, each occurrence overwrites the last, so
            // the final value wins.
            RoleId = input.ReadUInt64();
            break;
          }
          case 16: {
            Score = input.ReadInt32();
            break;
          }
          case 26: {
            Name = input.ReadString();
            break;
          }
          case 34: {
            // A second occurrence of field 4 merges into the photo already read rather than
            // replacing it, which gives the same result as MergeFrom on two messages.
            if (photo_ == null) {
              photo_ = new global::TALNEVEX.FashionPhotoData();
            }
            input.ReadMessage(photo_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds a scene id, an npc id, a float Face, an optional Vec3 Pos and a DestoryTime value.
  /// </summary>
  public sealed class MsCreateNpcData : pb::IMessage<MsCreateNpcData> {
    private static readonly pb::MessageParser<MsCreateNpcData> _parser = new pb::MessageParser<MsCreateNpcData>(() => new MsCreateNpcData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<MsCreateNpcData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGamesReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MsCreateNpcData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MsCreateNpcData(MsCreateNpcData other) : this() {
      sceneId_ = other.sceneId_;
      npcId_ = other.npcId_;
      face_ = other.face_;
      // Pos is cloned so that the copy's position can change without affecting the source. A null
      // Pos stays null.
      Pos = other.pos_ != null ? other.Pos.Clone() : null;
      destoryTime_ = other.destoryTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MsCreateNpcData Clone() {
      return new MsCreateNpcData(this);
    }

    /// <summary>Field number for the "sceneId" field.</summary>
    public const int SceneIdFieldNumber = 1;
    private int sceneId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int SceneId {
      get { return sceneId_; }
      set {
        sceneId_ = value;
      }
    }

    /// <summary>Field number for the "npcId" field.</summary>
    public const int NpcIdFieldNumber = 2;
    private int npcId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int NpcId {
      get { return npcId_; }
      set {
        npcId_ = value;
      }
    }

    /// <summary>Field number for the "Face" field.</summary>
    public const int FaceFieldNumber = 3;
    /// <summary>
    /// The float is encoded as a fixed 32-bit value (wire type 5), so field 3 uses tag 29 instead
    /// of the varint tag 24.
    /// </summary>
    private float face_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public float Face {
      get { return face_; }
      set {
        face_ = value;
      }
    }

    /// <summary>Field number for the "Pos" field.</summary>
    public const int PosFieldNumber = 4;
    /// <summary>
    /// Null means no position. A non-null Vec3 is written even when all of its own fields are
    /// defaults.
    /// </summary>
    private global::TALNEVEX.Vec3 pos_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.Vec3 Pos {
      get { return pos_; }
      set {
        pos_ = value;
      }
    }

    /// <summary>Field number for the "destoryTime" field.</summary>
    public const int DestoryTimeFieldNumber = 5;
    private ulong destoryTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong DestoryTime {
      get { return destoryTime_; }
      set {
        destoryTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as MsCreateNpcData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(MsCreateNpcData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Face is compared with the float != operator, and Pos is compared through object.Equals so
      // that two nulls count as equal.
      if (SceneId != other.SceneId) return false;
      if (NpcId != other.NpcId) return false;
      if (Face != other.Face) return false;
      if (!object.Equals(Pos, other.Pos)) return false;
      if (DestoryTime != other.DestoryTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (SceneId != 0) hash ^= SceneId.GetHashCode();
      if (NpcId != 0) hash ^= NpcId.GetHashCode();
      // Face is mixed in only when it is non-zero. Because -0F == 0F, a negative zero is treated
      // as the default here, and likewise in writing and merging.
      if (Face != 0F) hash ^= Face.GetHashCode();
      if (pos_ != null) hash ^= Pos.GetHashCode();
      if (DestoryTime != 0UL) hash ^= DestoryTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SceneId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(SceneId);
      }
      if (NpcId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(NpcId);
      }
      if (Face != 0F) {
        // Tag 29 is field 3 with wire type 5. WriteFloat then writes the four raw bytes of the
        // float.
        output.WriteRawTag(29);
        output.WriteFloat(Face);
      }
      if (pos_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(Pos);
      }
      if (DestoryTime != 0UL) {
        // Tag 40 is field 5 as a varint, and the unsigned value is written without sign extension.
        output.WriteRawTag(40);
        output.WriteUInt64(DestoryTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (SceneId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SceneId);
      }
      if (NpcId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NpcId);
      }
      if (Face != 0F) {
        // A float always takes four bytes whatever its value, so a set Face always costs 5 bytes,
        // counting the tag.
        size += 1 + 4;
      }
      if (pos_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Pos);
      }
      if (DestoryTime != 0UL) {
        // The varint length grows with the value. A DestoryTime of 1 adds 2 bytes, while
        // ulong.MaxValue needs 10 varint bytes and so adds 11.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(DestoryTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(MsCreateNpcData other) {
      if (other == null) {
        return;
      }
      if (other.SceneId != 0) {
        SceneId = other.SceneId;
      }
      if (other.NpcId != 0) {
        NpcId = other.NpcId;
      }
      if (other.Face != 0F) {
        Face = other.Face;
      }
      // The source position is merged into the existing Vec3, which is created empty first when
      // absent. Fields the source leaves at default keep their current values.
      if (other.pos_ != null) {
        if (pos_ == null) {
          pos_ = new global::TALNEVEX.Vec3();
        }
        Pos.MergeFrom(other.Pos);
      }
      if (other.DestoryTime != 0UL) {
        DestoryTime = other.DestoryTime;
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
            SceneId = input.ReadInt32();
            break;
          }
          case 16: {
            NpcId = input.ReadInt32();
            break;
          }
          // Face is read only under tag 29. A Face sent with any other wire type falls to the
          // default case and is skipped.
          case 29: {
            Face = input.ReadFloat();
            break;
          }
          case 34: {
            if (pos_ == null) {
              pos_ = new global::TALNEVEX.Vec3();
            }
            // Repeated occurrences of field 4 merge into the same Vec3 rather than replacing it.
            input.ReadMessage(pos_);
            break;
          }
          case 40: {
            DestoryTime = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds a list of RoleFashionKeyValData entries and a Round number.
  /// </summary>
  public sealed class RoleFashionScoreArg : pb::IMessage<RoleFashionScoreArg> {
    private static readonly pb::MessageParser<RoleFashionScoreArg> _parser = new pb::MessageParser<RoleFashionScoreArg>(() => new RoleFashionScoreArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<RoleFashionScoreArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGamesReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RoleFashionScoreArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RoleFashionScoreArg(RoleFashionScoreArg other) : this() {
      // The list is cloned through the repeated field's own Clone, so adding to or removing from
      // the copy's list does not touch the source list.
      roleid_ = other.roleid_.Clone();
      round_ = other.round_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RoleFashionScoreArg Clone() {
      return new RoleFashionScoreArg(this);
    }

    /// <summary>Field number for the "roleid" field.</summary>
    public const int RoleidFieldNumber = 1;
    /// <summary>
    /// The codec pairs tag 10 (field 1, length-delimited) with the element parser. Writing, sizing
    /// and reading all use this one codec, which keeps the three paths in agreement.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.RoleFashionKeyValData> _repeated_roleid_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.RoleFashionKeyValData.Parser);
    /// <summary>
    /// The field is read-only and has no setter, so callers change the list through the collection
    /// itself. Because it is never null, the code needs no null checks around it.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.RoleFashionKeyValData> roleid_ = new pbc::RepeatedField<global::TALNEVEX.RoleFashionKeyValData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.RoleFashionKeyValData> Roleid {
      get { return roleid_; }
    }

    /// <summary>Field number for the "round" field.</summary>
    public const int RoundFieldNumber = 2;
    private int round_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Round {
      get { return round_; }
      set {
        round_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as RoleFashionScoreArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(RoleFashionScoreArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The lists are compared element by element, in order, using each element's own Equals.
      if(!roleid_.Equals(other.roleid_)) return false;
      if (Round != other.Round) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is mixed in unconditionally. An empty list still contributes its hash, and
      // the result stays consistent with Equals.
      hash ^= roleid_.GetHashCode();
      if (Round != 0) hash ^= Round.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each element is written as tag 10, then its length, then its body. An empty list writes
      // nothing.
      roleid_.WriteTo(output, _repeated_roleid_codec);
      if (Round != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Round);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // Each element adds one tag byte, plus the varint of its length, plus its own size.
      size += roleid_.CalculateSize(_repeated_roleid_codec);
      if (Round != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Round);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(RoleFashionScoreArg other) {
      if (other == null) {
        return;
      }
      // Appends the other message's entries after the existing ones instead of replacing them, so
      // merging the same source twice duplicates its entries.
      roleid_.Add(other.roleid_);
      if (other.Round != 0) {
        Round = other.Round;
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
            // Each occurrence of tag 10 parses one element and appends it, so the elements keep
            // their order from the input.
            roleid_.AddEntriesFrom(input, _repeated_roleid_codec);
            break;
          }
          case 16: {
            Round = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds an ErrorCode result and a list of DBFashionScore records in Socre.
  /// </summary>
  public sealed class RoleFashionScoreRes : pb::IMessage<RoleFashionScoreRes> {
    private static readonly pb::MessageParser<RoleFashionScoreRes> _parser = new pb::MessageParser<RoleFashionScoreRes>(() => new RoleFashionScoreRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<RoleFashionScoreRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGamesReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RoleFashionScoreRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RoleFashionScoreRes(RoleFashionScoreRes other) : this() {
      result_ = other.result_;
      socre_ = other.socre_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RoleFashionScoreRes Clone() {
      return new RoleFashionScoreRes(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// ErrSuccess serves as the unset value. A success result is never written, and a reader that
    /// finds no field 1 keeps ErrSuccess.
    /// </summary>
    private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "socre" field.</summary>
    public const int SocreFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2, length-delimited. Each list element is parsed with DBFashionScore.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.DBFashionScore> _repeated_socre_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.DBFashionScore.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.DBFashionScore> socre_ = new pbc::RepeatedField<global::TALNEVEX.DBFashionScore>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.DBFashionScore> Socre {
      get { return socre_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as RoleFashionScoreRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(RoleFashionScoreRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      // The results are compared first, and then the score lists element by element, in order.
      if(!socre_.Equals(other.socre_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Only a non-success result changes the hash, which matches how WriteTo treats ErrSuccess as
      // absent.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      hash ^= socre_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        // The enum is written as the varint of its integer value, so the wire carries only the
        // number, not the name.
        output.WriteEnum((int) Result);
      }
      // The score list follows the result, one tag 18 record per element. An empty list writes
      // nothing.
      socre_.WriteTo(output, _repeated_socre_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        // The result's size is its one tag byte plus the varint size of its integer value. It is
        // counted only when the result is not ErrSuccess, matching WriteTo.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      size += socre_.CalculateSize(_repeated_socre_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(RoleFashionScoreRes other) {
      if (other == null) {
        return;
      }
      // A success result in other never overwrites an error code already set here, because
      // ErrSuccess is skipped like any default.
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
      }
      // The source's score records are appended after the existing ones, and the existing entries
      // are not replaced.
      socre_.Add(other.socre_);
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
            // The integer from ReadEnum is cast to ErrorCode without checking that it matches a
            // declared member, so an unknown number is kept as a raw value and written back
            // unchanged.
            Result = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 18: {
            // Each occurrence of tag 18 parses one DBFashionScore and appends it to the list.
            socre_.AddEntriesFrom(input, _repeated_socre_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds one integer counter, EvaTimes.
  /// </summary>
  public sealed class RoleFashionData : pb::IMessage<RoleFashionData> {
    private static readonly pb::MessageParser<RoleFashionData> _parser = new pb::MessageParser<RoleFashionData>(() => new RoleFashionData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<RoleFashionData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGamesReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RoleFashionData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RoleFashionData(RoleFashionData other) : this() {
      // Only the single scalar needs copying, because this message holds no nested messages or
      // lists.
      evaTimes_ = other.evaTimes_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RoleFashionData Clone() {
      return new RoleFashionData(this);
    }

    /// <summary>Field number for the "evaTimes" field.</summary>
    public const int EvaTimesFieldNumber = 1;
    private int evaTimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int EvaTimes {
      get { return evaTimes_; }
      set {
        evaTimes_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as RoleFashionData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(RoleFashionData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (EvaTimes != other.EvaTimes) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // EvaTimes is mixed in only when it is non-zero, so a default instance hashes to 1.
      if (EvaTimes != 0) hash ^= EvaTimes.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 as a varint. A value of 0 is not written at all.
      if (EvaTimes != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(EvaTimes);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (EvaTimes != 0) {
        // For example, an EvaTimes of 5 fits in one varint byte, so this field adds 2 bytes. A
        // negative value adds 11 bytes because it is sign-extended.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EvaTimes);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(RoleFashionData other) {
      if (other == null) {
        return;
      }
      // A zero in other leaves the current count in place. A merge never resets this field to
      // zero.
      if (other.EvaTimes != 0) {
        EvaTimes = other.EvaTimes;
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
            // If field 1 appears more than once, the last value read wins.
            EvaTimes = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
