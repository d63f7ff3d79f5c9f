/*
 * Defines a navigation route query and its reply as protobuf messages. The query holds a map id,
 * an optional nested Vec3 position, a destination kind and a running flag. The position is null
 * when absent; copying clones it, while merging and parsing merge into a Vec3 owned by the
 * receiver. The reply holds an ErrorCode and a list of EasyPath entries that are read, written and
 * sized through one static codec. As elsewhere, scalars are written only when they differ from
 * their defaults, and CalculateSize mirrors WriteTo byte for byte.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  /// 查询简易导航路线
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class EasyShowNavigateArg : pb::IMessage<EasyShowNavigateArg> {
    private static readonly pb::MessageParser<EasyShowNavigateArg> _parser = new pb::MessageParser<EasyShowNavigateArg>(() => new EasyShowNavigateArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<EasyShowNavigateArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Position 50 in the PbcSceneReflection message list.
      get { return global::TALNEVEX.PbcSceneReflection.Descriptor.MessageTypes[50]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public EasyShowNavigateArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public EasyShowNavigateArg(EasyShowNavigateArg other) : this() {
      sceneMapId_ = other.sceneMapId_;
      // The nested Vec3 is cloned so the copy does not share it with the source; a null position
      // stays null.
      Position = other.position_ != null ? other.Position.Clone() : null;
      destType_ = other.destType_;
      needRunning_ = other.needRunning_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public EasyShowNavigateArg Clone() {
      return new EasyShowNavigateArg(this);
    }

    /// <summary>Field number for the "sceneMapId" field.</summary>
    public const int SceneMapIdFieldNumber = 1;
    private uint sceneMapId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint SceneMapId {
      get { return sceneMapId_; }
      set {
        sceneMapId_ = value;
      }
    }

    /// <summary>Field number for the "position" field.</summary>
    public const int PositionFieldNumber = 2;
    /// <summary>
    /// Unlike the scalars, this field tracks presence: null means absent, and a non-null Vec3 is
    /// written even when all of its own fields are zero.
    /// </summary>
    private global::TALNEVEX.Vec3 position_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.Vec3 Position {
      get { return position_; }
      set {
        // Assigning null clears the field. The setter stores the given object without copying, so
        // the caller and this message share it.
        position_ = value;
      }
    }

    /// <summary>Field number for the "destType" field.</summary>
    public const int DestTypeFieldNumber = 3;
    /// <summary>
    /// None is the default destination kind and is not written.
    /// </summary>
    private global::TALNEVEX.NavigationDestType destType_ = global::TALNEVEX.NavigationDestType.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.NavigationDestType DestType {
      get { return destType_; }
      set {
        destType_ = value;
      }
    }

    /// <summary>Field number for the "needRunning" field.</summary>
    public const int NeedRunningFieldNumber = 4;
    private bool needRunning_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool NeedRunning {
      get { return needRunning_; }
      set {
        needRunning_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as EasyShowNavigateArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(EasyShowNavigateArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SceneMapId != other.SceneMapId) return false;
      // object.Equals treats two nulls as equal and a single null as unequal, then falls through
      // to Vec3.Equals.
      if (!object.Equals(Position, other.Position)) return false;
      if (DestType != other.DestType) return false;
      if (NeedRunning != other.NeedRunning) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (SceneMapId != 0) hash ^= SceneMapId.GetHashCode();
      // The position only affects the hash when it is present, so an absent position and a
      // zero-valued one hash differently.
      if (position_ != null) hash ^= Position.GetHashCode();
      if (DestType != global::TALNEVEX.NavigationDestType.None) hash ^= DestType.GetHashCode();
      if (NeedRunning != false) hash ^= NeedRunning.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SceneMapId != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(SceneMapId);
      }
      if (position_ != null) {
        // Tag 18 is (field 2 << 3) | wire type 2; WriteMessage writes a length prefix followed by
        // the Vec3 body.
        output.WriteRawTag(18);
        output.WriteMessage(Position);
      }
      if (DestType != global::TALNEVEX.NavigationDestType.None) {
        output.WriteRawTag(24);
        output.WriteEnum((int) DestType);
      }
      if (NeedRunning != false) {
        output.WriteRawTag(32);
        output.WriteBool(NeedRunning);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (SceneMapId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SceneMapId);
      }
      if (position_ != null) {
        // ComputeMessageSize includes the length prefix; an empty Vec3 still costs 1 + 1 = 2
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
      }
      if (DestType != global::TALNEVEX.NavigationDestType.None) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) DestType);
      }
      if (NeedRunning != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(EasyShowNavigateArg other) {
      if (other == null) {
        return;
      }
      if (other.SceneMapId != 0) {
        SceneMapId = other.SceneMapId;
      }
      if (other.position_ != null) {
        // The target Vec3 is created only when missing; an existing one is merged field by field
        // rather than replaced.
        if (position_ == null) {
          Position = new global::TALNEVEX.Vec3();
        }
        Position.MergeFrom(other.Position);
      }
      if (other.DestType != global::TALNEVEX.NavigationDestType.None) {
        DestType = other.DestType;
      }
      if (other.NeedRunning != false) {
        NeedRunning = other.NeedRunning;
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
            SceneMapId = input.ReadUInt32();
            break;
          }
          case 18: {
            // Several occurrences of field 2 in one stream merge into the same Vec3 instead of
            // replacing it, per the protobuf rule for embedded messages.
            if (position_ == null) {
              Position = new global::TALNEVEX.Vec3();
            }
            input.ReadMessage(Position);
            break;
          }
          case 24: {
            // The raw int becomes a NavigationDestType without range checking, so unnamed values
            // are kept.
            DestType = (global::TALNEVEX.NavigationDestType) input.ReadEnum();
            break;
          }
          case 32: {
            NeedRunning = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 查询简易导航路线返回
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class EasyShowNavigateRes : pb::IMessage<EasyShowNavigateRes> {
    private static readonly pb::MessageParser<EasyShowNavigateRes> _parser = new pb::MessageParser<EasyShowNavigateRes>(() => new EasyShowNavigateRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<EasyShowNavigateRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Position 51 in the PbcSceneReflection message list.
      get { return global::TALNEVEX.PbcSceneReflection.Descriptor.MessageTypes[51]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public EasyShowNavigateRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public EasyShowNavigateRes(EasyShowNavigateRes other) : this() {
      result_ = other.result_;
      // The list is cloned, so later adds or removals on either message do not show up in the
      // other.
      paths_ = other.paths_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public EasyShowNavigateRes Clone() {
      return new EasyShowNavigateRes(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "paths" field.</summary>
    public const int PathsFieldNumber = 2;
    /// <summary>
    /// One codec tied to tag 18 (field 2, length-delimited) drives writing, sizing and reading, so
    /// all three use the same tag and element parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.EasyPath> _repeated_paths_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.EasyPath.Parser);
    /// <summary>
    /// The field is readonly and has no setter, so Paths is never null; callers change the contents
    /// through the list itself.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.EasyPath> paths_ = new pbc::RepeatedField<global::TALNEVEX.EasyPath>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.EasyPath> Paths {
      get { return paths_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as EasyShowNavigateRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(EasyShowNavigateRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      // RepeatedField.Equals compares count and then each element in order, so the same paths in a
      // different order are unequal.
      if(!paths_.Equals(other.paths_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      // The list hash is always mixed in, even when it is empty.
      hash ^= paths_.GetHashCode();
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
        output.WriteEnum((int) Result);
      }
      // Each EasyPath is written with its own tag 18 and length prefix; an empty list writes
      // nothing.
      paths_.WriteTo(output, _repeated_paths_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      // The codec sizes each element as tag + length prefix + body, summed over the list.
      size += paths_.CalculateSize(_repeated_paths_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(EasyShowNavigateRes other) {
      if (other == null) {
        return;
      }
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
      }
      // Paths from other are appended, not substituted, so merging the same message twice leaves
      // duplicate entries.
      paths_.Add(other.paths_);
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
            Result = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 18: {
            // Each tag-18 occurrence appends entries, so paths accumulate across the stream in the
            // order they were read.
            paths_.AddEntriesFrom(input, _repeated_paths_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
