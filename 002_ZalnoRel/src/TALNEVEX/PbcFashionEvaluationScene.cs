/*
 * Defines three wire messages: an empty request, a reply carrying a scene id and three float
 * coordinates, and a share record holding a score, a name and a nested FashionPhotoData. Each
 * class pairs a static parser with a descriptor looked up by index in PbcGamesReflection's message
 * list, and follows the Google.Protobuf message contract: WriteTo and CalculateSize must agree
 * byte for byte, MergeFrom reads a stream tag by tag, and Equals and GetHashCode compare field
 * values only. Fields left at their default (zero, empty string, null) are neither written nor
 * hashed, so on the wire a default field and an absent one look the same.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace TALNEVEX {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class FashionEvaluationNpcArg : pb::IMessage<FashionEvaluationNpcArg> {
    /// <summary>
    /// Shared parser whose factory yields a fresh empty instance; parsing fills that instance
    /// through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<FashionEvaluationNpcArg> _parser = new pb::MessageParser<FashionEvaluationNpcArg>(() => new FashionEvaluationNpcArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<FashionEvaluationNpcArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 25 picks this type out of the file descriptor's message list, which follows
      // declaration order, so the index must stay in step with that list.
      get { return global::TALNEVEX.PbcGamesReflection.Descriptor.MessageTypes[25]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public FashionEvaluationNpcArg() {
    }

    /// <summary>
    /// The message has no fields, so the copy constructor has nothing to copy and Clone simply
    /// returns a new empty instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public FashionEvaluationNpcArg(FashionEvaluationNpcArg other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public FashionEvaluationNpcArg Clone() {
      return new FashionEvaluationNpcArg(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as FashionEvaluationNpcArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(FashionEvaluationNpcArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields to compare, any two non-null instances are equal, which is why GetHashCode
      // returns the constant 1 for every instance.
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

    /// <summary>
    /// Writes nothing, and CalculateSize returns 0 to match, so a serialized instance is zero bytes
    /// long and an empty payload parses back to an equal instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(FashionEvaluationNpcArg other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; this type knows no tags,
      // so every field read is skipped and discarded.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class FashionEvaluationNpcRes : pb::IMessage<FashionEvaluationNpcRes> {
    private static readonly pb::MessageParser<FashionEvaluationNpcRes> _parser = new pb::MessageParser<FashionEvaluationNpcRes>(() => new FashionEvaluationNpcRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<FashionEvaluationNpcRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGamesReflection.Descriptor.MessageTypes[26]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public FashionEvaluationNpcRes() {
    }

    /// <summary>
    /// All four fields are value types, so copying the backing fields makes the copy fully
    /// independent of other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public FashionEvaluationNpcRes(FashionEvaluationNpcRes other) : this() {
      npcSceneId_ = other.npcSceneId_;
      npcX_ = other.npcX_;
      npcY_ = other.npcY_;
      npcZ_ = other.npcZ_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public FashionEvaluationNpcRes Clone() {
      return new FashionEvaluationNpcRes(this);
    }

    /// <summary>Field number for the "NpcSceneId" field.</summary>
    public const int NpcSceneIdFieldNumber = 1;
    private int npcSceneId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int NpcSceneId {
      get { return npcSceneId_; }
      set {
        npcSceneId_ = value;
      }
    }

    /// <summary>Field number for the "NpcX" field.</summary>
    public const int NpcXFieldNumber = 2;
    private float npcX_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public float NpcX {
      get { return npcX_; }
      set {
        npcX_ = value;
      }
    }

    /// <summary>Field number for the "NpcY" field.</summary>
    public const int NpcYFieldNumber = 3;
    private float npcY_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public float NpcY {
      get { return npcY_; }
      set {
        npcY_ = value;
      }
    }

    /// <summary>Field number for the "NpcZ" field.</summary>
    public const int NpcZFieldNumber = 4;
    private float npcZ_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public float NpcZ {
      get { return npcZ_; }
      set {
        npcZ_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as FashionEvaluationNpcRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(FashionEvaluationNpcRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares field by field and returns at the first difference; the float coordinates are
      // compared exactly, with no tolerance.
      if (NpcSceneId != other.NpcSceneId) return false;
      if (NpcX != other.NpcX) return false;
      if (NpcY != other.NpcY) return false;
      if (NpcZ != other.NpcZ) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field, so an all-default instance
      // hashes to 1, consistent with Equals, where an absent field and a zero field are the same.
      int hash = 1;
      if (NpcSceneId != 0) hash ^= NpcSceneId.GetHashCode();
      if (NpcX != 0F) hash ^= NpcX.GetHashCode();
      if (NpcY != 0F) hash ^= NpcY.GetHashCode();
      if (NpcZ != 0F) hash ^= NpcZ.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each field is emitted only when non-zero, after a tag byte equal to (field number << 3) |
      // wire type: tag 8 is field 1 as a varint, while 21, 29 and 37 are fields 2, 3 and 4 as
      // 32-bit fixed floats.
      if (NpcSceneId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(NpcSceneId);
      }
      if (NpcX != 0F) {
        output.WriteRawTag(21);
        output.WriteFloat(NpcX);
      }
      if (NpcY != 0F) {
        output.WriteRawTag(29);
        output.WriteFloat(NpcY);
      }
      if (NpcZ != 0F) {
        output.WriteRawTag(37);
        output.WriteFloat(NpcZ);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (NpcSceneId != 0) {
        // One tag byte plus the varint length of the value; a negative id costs ten bytes because
        // int32 varints are sign-extended to 64 bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NpcSceneId);
      }
      if (NpcX != 0F) {
        // Each float costs one tag byte plus four fixed bytes. Example: NpcSceneId 5, NpcX 1.5 and
        // the rest 0 gives (1 + 1) + (1 + 4) = 7 bytes.
        size += 1 + 4;
      }
      if (NpcY != 0F) {
        size += 1 + 4;
      }
      if (NpcZ != 0F) {
        size += 1 + 4;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(FashionEvaluationNpcRes other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge cannot reset a field to zero: with this NpcX
      // 3 and other NpcX 0, NpcX stays 3.
      if (other.NpcSceneId != 0) {
        NpcSceneId = other.NpcSceneId;
      }
      if (other.NpcX != 0F) {
        NpcX = other.NpcX;
      }
      if (other.NpcY != 0F) {
        NpcY = other.NpcY;
      }
      if (other.NpcZ != 0F) {
        NpcZ = other.NpcZ;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // Cases match the tags written by WriteTo; when a tag occurs twice, the last value read
        // wins, and any tag not listed is skipped.
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            NpcSceneId = input.ReadInt32();
            break;
          }
          case 21: {
            NpcX = input.ReadFloat();
            break;
          }
          case 29: {
            NpcY = input.ReadFloat();
            break;
          }
          case 37: {
            NpcZ = input.ReadFloat();
            break;
          }
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class FashionPhotoShareData : pb::IMessage<FashionPhotoShareData> {
    private static readonly pb::MessageParser<FashionPhotoShareData> _parser = new pb::MessageParser<FashionPhotoShareData>(() => new FashionPhotoShareData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<FashionPhotoShareData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGamesReflection.Descriptor.MessageTypes[27]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public FashionPhotoShareData() {
    }

    /// <summary>
    /// The score is copied by value and name_ by reference; PhotoData takes other.PhotoData.Clone()
    /// when other has one and stays null otherwise.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public FashionPhotoShareData(FashionPhotoShareData other) : this() {
      score_ = other.score_;
      name_ = other.name_;
      PhotoData = other.photoData_ != null ? other.PhotoData.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public FashionPhotoShareData Clone() {
      return new FashionPhotoShareData(this);
    }

    /// <summary>Field number for the "score" field.</summary>
    public const int ScoreFieldNumber = 1;
    private int score_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Score {
      get { return score_; }
      set {
        score_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// Starts as the empty string, and the setter throws ArgumentNullException on null, so Name is
    /// never null; GetHashCode, WriteTo, CalculateSize and MergeFrom read Name.Length without
    /// checking.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "photo_data" field.</summary>
    public const int PhotoDataFieldNumber = 3;
    /// <summary>
    /// Null means the nested message is absent; the setter accepts null and stores whatever
    /// reference it is given without copying it.
    /// </summary>
    private global::TALNEVEX.FashionPhotoData photoData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.FashionPhotoData PhotoData {
      get { return photoData_; }
      set {
        photoData_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as FashionPhotoShareData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(FashionPhotoShareData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Score != other.Score) return false;
      if (Name != other.Name) return false;
      // object.Equals treats two nulls as equal and exactly one null as unequal, and otherwise
      // defers to PhotoData's own Equals.
      if (!object.Equals(PhotoData, other.PhotoData)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (Score != 0) hash ^= Score.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (photoData_ != null) hash ^= PhotoData.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Score != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Score);
      }
      // Tag 18 is field 2, length-delimited: the string is written as a byte-count prefix followed
      // by its UTF-8 bytes.
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (photoData_ != null) {
        // Tag 26 is field 3, length-delimited; the nested message is written with its own length
        // prefix.
        output.WriteRawTag(26);
        output.WriteMessage(PhotoData);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Score != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Score);
      }
      if (Name.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes. Example: name "ab"
        // costs 1 + (1 + 2) = 4 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (photoData_ != null) {
        // ComputeMessageSize gets PhotoData's own size and adds its length prefix, so any change
        // in the nested message flows into this total.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PhotoData);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(FashionPhotoShareData other) {
      if (other == null) {
        return;
      }
      if (other.Score != 0) {
        Score = other.Score;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      // The nested message is merged field by field, not replaced; if there is no local one, an
      // empty one is created first so the merge has a target.
      if (other.photoData_ != null) {
        if (photoData_ == null) {
          photoData_ = new global::TALNEVEX.FashionPhotoData();
        }
        PhotoData.MergeFrom(other.PhotoData);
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
            Score = input.ReadInt32();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 26: {
            // A second field-3 entry in the stream merges into the nested message already present
            // rather than replacing it, as protobuf does for embedded messages.
            if (photoData_ == null) {
              photoData_ = new global::TALNEVEX.FashionPhotoData();
            }
            input.ReadMessage(photoData_);
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
