/*
 * Defines a protobuf message that holds seven repeated lists of scene sub-messages, numbered as
 * fields 1 to 7. Each list has a static codec that pairs its wire tag with the element type's
 * parser. WriteTo and CalculateSize walk the lists in field order, and MergeFrom(CodedInputStream)
 * sends each incoming tag to the matching list. MergeFrom(MSSceneData) appends another instance's
 * lists onto this one, and the copy constructor rebuilds every list through RepeatedField.Clone.
 * The lists are readonly, so callers change a list's contents through the property and never swap
 * the list itself.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PbLocal {

  #region Messages
  public sealed class MSSceneData : pb::IMessage<MSSceneData> {
    /// <summary>
    /// Shared across all threads and instances; the factory lambda gives MergeFrom a fresh, empty
    /// message on each parse.
    /// </summary>
    private static readonly pb::MessageParser<MSSceneData> _parser = new pb::MessageParser<MSSceneData>(() => new MSSceneData());
    /// <summary>
    /// Created empty at construction, so every list property returns a non-null collection even
    /// after parsing an empty buffer.
    /// </summary>
    private readonly pbc::RepeatedField<global::PbLocal.MSceneWaveData> waveDatas_ = new pbc::RepeatedField<global::PbLocal.MSceneWaveData>();
    private readonly pbc::RepeatedField<global::PbLocal.MSceneWallData> wallDatas_ = new pbc::RepeatedField<global::PbLocal.MSceneWallData>();
    private readonly pbc::RepeatedField<global::PbLocal.MSceneTriggerObjectData> sceneTriggerObjects_ = new pbc::RepeatedField<global::PbLocal.MSceneTriggerObjectData>();
    private readonly pbc::RepeatedField<global::PbLocal.MSSceneTriggerGroupData> triggerGroupList_ = new pbc::RepeatedField<global::PbLocal.MSSceneTriggerGroupData>();
    private readonly pbc::RepeatedField<global::PbLocal.MSceneWayData> wayDatas_ = new pbc::RepeatedField<global::PbLocal.MSceneWayData>();
    private readonly pbc::RepeatedField<global::PbLocal.MScenePatrolPathData> patrolPathDatas_ = new pbc::RepeatedField<global::PbLocal.MScenePatrolPathData>();
    private readonly pbc::RepeatedField<global::PbLocal.MSceneCollectionData> collectionDatas_ = new pbc::RepeatedField<global::PbLocal.MSceneCollectionData>();

    /// <summary>Field number for the "WaveDatas" field.</summary>
    public const int WaveDatasFieldNumber = 1;
    /// <summary>
    /// The tag 10 comes from the protobuf rule (field number &lt;&lt; 3) | wire type, where wire
    /// type 2 is length-delimited: (1 &lt;&lt; 3) | 2 = 10. The later codecs follow the same rule,
    /// for example field 7 gives (7 &lt;&lt; 3) | 2 = 58.
    /// </summary>
    private static readonly pb::FieldCodec<global::PbLocal.MSceneWaveData> _repeated_waveDatas_codec
        = pb::FieldCodec.ForMessage(10, global::PbLocal.MSceneWaveData.Parser);

    /// <summary>Field number for the "WallDatas" field.</summary>
    public const int WallDatasFieldNumber = 2;
    private static readonly pb::FieldCodec<global::PbLocal.MSceneWallData> _repeated_wallDatas_codec
        = pb::FieldCodec.ForMessage(18, global::PbLocal.MSceneWallData.Parser);

    /// <summary>Field number for the "SceneTriggerObjects" field.</summary>
    public const int SceneTriggerObjectsFieldNumber = 3;
    private static readonly pb::FieldCodec<global::PbLocal.MSceneTriggerObjectData> _repeated_sceneTriggerObjects_codec
        = pb::FieldCodec.ForMessage(26, global::PbLocal.MSceneTriggerObjectData.Parser);

    /// <summary>Field number for the "TriggerGroupList" field.</summary>
    public const int TriggerGroupListFieldNumber = 4;
    private static readonly pb::FieldCodec<global::PbLocal.MSSceneTriggerGroupData> _repeated_triggerGroupList_codec
        = pb::FieldCodec.ForMessage(34, global::PbLocal.MSSceneTriggerGroupData.Parser);

    /// <summary>Field number for the "WayDatas" field.</summary>
    public const int WayDatasFieldNumber = 5;
    private static readonly pb::FieldCodec<global::PbLocal.MSceneWayData> _repeated_wayDatas_codec
        = pb::FieldCodec.ForMessage(42, global::PbLocal.MSceneWayData.Parser);

    /// <summary>Field number for the "PatrolPathDatas" field.</summary>
    public const int PatrolPathDatasFieldNumber = 6;
    private static readonly pb::FieldCodec<global::PbLocal.MScenePatrolPathData> _repeated_patrolPathDatas_codec
        = pb::FieldCodec.ForMessage(50, global::PbLocal.MScenePatrolPathData.Parser);

    /// <summary>Field number for the "CollectionDatas" field.</summary>
    public const int CollectionDatasFieldNumber = 7;
    private static readonly pb::FieldCodec<global::PbLocal.MSceneCollectionData> _repeated_collectionDatas_codec
        = pb::FieldCodec.ForMessage(58, global::PbLocal.MSceneCollectionData.Parser);

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSSceneData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this class to the first message type declared in the PblSSceneReflection file
      // descriptor, so reordering messages in that schema would change which descriptor is
      // returned.
      get { return global::PbLocal.PblSSceneReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSSceneData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSSceneData(MSSceneData other) : this() {
      // RepeatedField.Clone deep-clones elements that implement IDeepCloneable, as generated
      // messages do, so edits to the copy's lists or their elements do not reach the source.
      waveDatas_ = other.waveDatas_.Clone();
      wallDatas_ = other.wallDatas_.Clone();
      sceneTriggerObjects_ = other.sceneTriggerObjects_.Clone();
      triggerGroupList_ = other.triggerGroupList_.Clone();
      wayDatas_ = other.wayDatas_.Clone();
      patrolPathDatas_ = other.patrolPathDatas_.Clone();
      collectionDatas_ = other.collectionDatas_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSSceneData Clone() {
      // Delegates to the copy constructor, so Clone and new MSSceneData(x) give the same result.
      return new MSSceneData(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PbLocal.MSceneWaveData> WaveDatas {
      get { return waveDatas_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PbLocal.MSceneWallData> WallDatas {
      get { return wallDatas_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PbLocal.MSceneTriggerObjectData> SceneTriggerObjects {
      get { return sceneTriggerObjects_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PbLocal.MSSceneTriggerGroupData> TriggerGroupList {
      get { return triggerGroupList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PbLocal.MSceneWayData> WayDatas {
      get { return wayDatas_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PbLocal.MScenePatrolPathData> PatrolPathDatas {
      get { return patrolPathDatas_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PbLocal.MSceneCollectionData> CollectionDatas {
      get { return collectionDatas_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A non-MSSceneData argument becomes null through the as cast, and the typed overload then
      // returns false.
      return Equals(other as MSSceneData);
    }

    /// <summary>
    /// Two instances are equal only when all seven lists match element by element and in order, so
    /// the same items in a different order count as unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSSceneData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Stops at the first list that differs, checking them in field-number order.
      if(!waveDatas_.Equals(other.waveDatas_)) return false;
      if(!wallDatas_.Equals(other.wallDatas_)) return false;
      if(!sceneTriggerObjects_.Equals(other.sceneTriggerObjects_)) return false;
      if(!triggerGroupList_.Equals(other.triggerGroupList_)) return false;
      if(!wayDatas_.Equals(other.wayDatas_)) return false;
      if(!patrolPathDatas_.Equals(other.patrolPathDatas_)) return false;
      if(!collectionDatas_.Equals(other.collectionDatas_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each list's hash. Instances that are equal under Equals therefore
      // get the same hash, but two different lists with equal hashes cancel each other out.
      int hash = 1;
      hash ^= waveDatas_.GetHashCode();
      hash ^= wallDatas_.GetHashCode();
      hash ^= sceneTriggerObjects_.GetHashCode();
      hash ^= triggerGroupList_.GetHashCode();
      hash ^= wayDatas_.GetHashCode();
      hash ^= patrolPathDatas_.GetHashCode();
      hash ^= collectionDatas_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns a JSON rendering meant for logs and debugging, not a format to parse.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the lists in ascending field order, one tagged length-delimited record per element,
    /// and writes nothing for an empty list. The output is valid for parsing only when this
    /// message's declared length has already been written by an enclosing message or by the
    /// library's length-prefixed helpers.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      waveDatas_.WriteTo(output, _repeated_waveDatas_codec);
      wallDatas_.WriteTo(output, _repeated_wallDatas_codec);
      sceneTriggerObjects_.WriteTo(output, _repeated_sceneTriggerObjects_codec);
      triggerGroupList_.WriteTo(output, _repeated_triggerGroupList_codec);
      wayDatas_.WriteTo(output, _repeated_wayDatas_codec);
      patrolPathDatas_.WriteTo(output, _repeated_patrolPathDatas_codec);
      collectionDatas_.WriteTo(output, _repeated_collectionDatas_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += waveDatas_.CalculateSize(_repeated_waveDatas_codec);
      size += wallDatas_.CalculateSize(_repeated_wallDatas_codec);
      size += sceneTriggerObjects_.CalculateSize(_repeated_sceneTriggerObjects_codec);
      size += triggerGroupList_.CalculateSize(_repeated_triggerGroupList_codec);
      size += wayDatas_.CalculateSize(_repeated_wayDatas_codec);
      size += patrolPathDatas_.CalculateSize(_repeated_patrolPathDatas_codec);
      size += collectionDatas_.CalculateSize(_repeated_collectionDatas_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSSceneData other) {
      // A null source is ignored and does not throw.
      if (other == null) {
        return;
      }
      // Appends rather than replaces, so merging the same source twice leaves duplicate entries in
      // every list.
      waveDatas_.Add(other.waveDatas_);
      wallDatas_.Add(other.wallDatas_);
      sceneTriggerObjects_.Add(other.sceneTriggerObjects_);
      triggerGroupList_.Add(other.triggerGroupList_);
      wayDatas_.Add(other.wayDatas_);
      patrolPathDatas_.Add(other.patrolPathDatas_);
      collectionDatas_.Add(other.collectionDatas_);
    }

    /// <summary>
    /// Reads until ReadTag returns 0, which marks the end of the input or of the current length
    /// limit. Each matched tag adds one parsed element to its list, so repeated occurrences of a
    /// field build up in order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // An unrecognised tag is consumed and dropped. This instance keeps no store for unknown
          // fields, so they are lost if the message is written back out.
          default:
            input.SkipLastField();
            break;
          // Tag 10 is field 1 with wire type 2. A field-1 record that arrives with a different
          // wire type does not match here and falls to the default skip.
          case 10: {
            waveDatas_.AddEntriesFrom(input, _repeated_waveDatas_codec);
            break;
          }
          case 18: {
            wallDatas_.AddEntriesFrom(input, _repeated_wallDatas_codec);
            break;
          }
          case 26: {
            sceneTriggerObjects_.AddEntriesFrom(input, _repeated_sceneTriggerObjects_codec);
            break;
          }
          case 34: {
            triggerGroupList_.AddEntriesFrom(input, _repeated_triggerGroupList_codec);
            break;
          }
          case 42: {
            wayDatas_.AddEntriesFrom(input, _repeated_wayDatas_codec);
            break;
          }
          case 50: {
            patrolPathDatas_.AddEntriesFrom(input, _repeated_patrolPathDatas_codec);
            break;
          }
          // Tag 58 is (7 << 3) | 2, the highest field this message reads. Any higher field number
          // goes to the default branch.
          case 58: {
            collectionDatas_.AddEntriesFrom(input, _repeated_collectionDatas_codec);
            break;
          }
        }
      }
    }
  }
  #endregion

}

#endregion Designer generated code
