/*
 * Defines a protobuf message that bundles seven lists of scene sub-records: waves, walls, ways,
 * patrol paths, collections, and two lists of trigger objects. It moves them to and from the
 * protobuf wire format. Each list has a field number, a static codec built from that number's tag,
 * and a getter that exposes the live list. WriteTo and CalculateSize walk the lists in
 * field-number order using those codecs. MergeFrom(CodedInputStream) sends each incoming tag back
 * to the matching list. Parsing, merging and copying append to or clone the lists rather than swap
 * them out, so an instance keeps seven non-null lists.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace PbLocal {

  /// <summary>
  ///场景
  /// </summary>
  public sealed class MSceneData : pb::IMessage<MSceneData> {
    /// <summary>
    /// The shared parser builds each result by creating an empty MSceneData and merging the input
    /// into it.
    /// </summary>
    private static readonly pb::MessageParser<MSceneData> _parser = new pb::MessageParser<MSceneData>(() => new MSceneData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSceneData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this class to the first message type declared in the scene proto file's
      // descriptor, so reordering messages in that file would bind the wrong descriptor here.
      get { return global::PbLocal.PblSceneReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// The lists are readonly and created up front, so the getters never return null and there are
    /// no setters; callers fill a message by mutating these lists.
    /// </summary>
    private readonly pbc::RepeatedField<global::PbLocal.MSceneWaveData> waveDatas_ = new pbc::RepeatedField<global::PbLocal.MSceneWaveData>();
    private readonly pbc::RepeatedField<global::PbLocal.MSceneWallData> wallDatas_ = new pbc::RepeatedField<global::PbLocal.MSceneWallData>();
    private readonly pbc::RepeatedField<global::PbLocal.MSceneWayData> wayDatas_ = new pbc::RepeatedField<global::PbLocal.MSceneWayData>();
    private readonly pbc::RepeatedField<global::PbLocal.MScenePatrolPathData> patrolPathDatas_ = new pbc::RepeatedField<global::PbLocal.MScenePatrolPathData>();
    private readonly pbc::RepeatedField<global::PbLocal.MSceneCollectionData> collectionDatas_ = new pbc::RepeatedField<global::PbLocal.MSceneCollectionData>();
    private readonly pbc::RepeatedField<global::PbLocal.MSceneTriggerObjectData> sceneTriggerObjects_ = new pbc::RepeatedField<global::PbLocal.MSceneTriggerObjectData>();
    /// <summary>
    /// This list has the same element type as the one above but its own field number, 7, so the two
    /// trigger lists stay apart on the wire.
    /// </summary>
    private readonly pbc::RepeatedField<global::PbLocal.MSceneTriggerObjectData> clientTriggerObjects_ = new pbc::RepeatedField<global::PbLocal.MSceneTriggerObjectData>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneData(MSceneData other) : this() {
      // Readonly fields may still be assigned in a constructor. These clones replace the empty
      // lists made by the initializers. RepeatedField.Clone also clones message elements, so edits
      // to the copy do not reach other.
      waveDatas_ = other.waveDatas_.Clone();
      wallDatas_ = other.wallDatas_.Clone();
      wayDatas_ = other.wayDatas_.Clone();
      patrolPathDatas_ = other.patrolPathDatas_.Clone();
      collectionDatas_ = other.collectionDatas_.Clone();
      sceneTriggerObjects_ = other.sceneTriggerObjects_.Clone();
      clientTriggerObjects_ = other.clientTriggerObjects_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneData Clone() {
      return new MSceneData(this);
    }

    /// <summary>Field number for the "waveDatas" field.</summary>
    public const int WaveDatasFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (field 1 &lt;&lt; 3) | 2, where 2 is the length-delimited wire type used for
    /// embedded messages. Every codec below follows the same rule, for example field 7 gives 56 | 2
    /// = 58.
    /// </summary>
    private static readonly pb::FieldCodec<global::PbLocal.MSceneWaveData> _repeated_waveDatas_codec
        = pb::FieldCodec.ForMessage(10, global::PbLocal.MSceneWaveData.Parser);
    /// <summary>
    /// Returns the live list, not a copy, so adding to or clearing it changes this message
    /// directly.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PbLocal.MSceneWaveData> WaveDatas {
      get { return waveDatas_; }
    }

    /// <summary>Field number for the "wallDatas" field.</summary>
    public const int WallDatasFieldNumber = 2;
    private static readonly pb::FieldCodec<global::PbLocal.MSceneWallData> _repeated_wallDatas_codec
        = pb::FieldCodec.ForMessage(18, global::PbLocal.MSceneWallData.Parser);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PbLocal.MSceneWallData> WallDatas {
      get { return wallDatas_; }
    }

    /// <summary>Field number for the "wayDatas" field.</summary>
    public const int WayDatasFieldNumber = 3;
    private static readonly pb::FieldCodec<global::PbLocal.MSceneWayData> _repeated_wayDatas_codec
        = pb::FieldCodec.ForMessage(26, global::PbLocal.MSceneWayData.Parser);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PbLocal.MSceneWayData> WayDatas {
      get { return wayDatas_; }
    }

    /// <summary>Field number for the "patrolPathDatas" field.</summary>
    public const int PatrolPathDatasFieldNumber = 4;
    private static readonly pb::FieldCodec<global::PbLocal.MScenePatrolPathData> _repeated_patrolPathDatas_codec
        = pb::FieldCodec.ForMessage(34, global::PbLocal.MScenePatrolPathData.Parser);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PbLocal.MScenePatrolPathData> PatrolPathDatas {
      get { return patrolPathDatas_; }
    }

    /// <summary>Field number for the "collectionDatas" field.</summary>
    public const int CollectionDatasFieldNumber = 5;
    private static readonly pb::FieldCodec<global::PbLocal.MSceneCollectionData> _repeated_collectionDatas_codec
        = pb::FieldCodec.ForMessage(42, global::PbLocal.MSceneCollectionData.Parser);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PbLocal.MSceneCollectionData> CollectionDatas {
      get { return collectionDatas_; }
    }

    /// <summary>Field number for the "sceneTriggerObjects" field.</summary>
    public const int SceneTriggerObjectsFieldNumber = 6;
    private static readonly pb::FieldCodec<global::PbLocal.MSceneTriggerObjectData> _repeated_sceneTriggerObjects_codec
        = pb::FieldCodec.ForMessage(50, global::PbLocal.MSceneTriggerObjectData.Parser);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PbLocal.MSceneTriggerObjectData> SceneTriggerObjects {
      get { return sceneTriggerObjects_; }
    }

    /// <summary>Field number for the "clientTriggerObjects" field.</summary>
    public const int ClientTriggerObjectsFieldNumber = 7;
    private static readonly pb::FieldCodec<global::PbLocal.MSceneTriggerObjectData> _repeated_clientTriggerObjects_codec
        = pb::FieldCodec.ForMessage(58, global::PbLocal.MSceneTriggerObjectData.Parser);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PbLocal.MSceneTriggerObjectData> ClientTriggerObjects {
      get { return clientTriggerObjects_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for any object that is not an MSceneData, and the typed overload
      // answers false for null.
      return Equals(other as MSceneData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSceneData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField.Equals compares counts and then elements in order, so the same items in a
      // different order make the messages unequal.
      if(!waveDatas_.Equals(other.waveDatas_)) return false;
      if(!wallDatas_.Equals(other.wallDatas_)) return false;
      if(!wayDatas_.Equals(other.wayDatas_)) return false;
      if(!patrolPathDatas_.Equals(other.patrolPathDatas_)) return false;
      if(!collectionDatas_.Equals(other.collectionDatas_)) return false;
      if(!sceneTriggerObjects_.Equals(other.sceneTriggerObjects_)) return false;
      if(!clientTriggerObjects_.Equals(other.clientTriggerObjects_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Folds the list hashes together with XOR, starting from 1. Because each list hash comes
      // from its elements, messages that are Equal also hash equally.
      int hash = 1;
      hash ^= waveDatas_.GetHashCode();
      hash ^= wallDatas_.GetHashCode();
      hash ^= wayDatas_.GetHashCode();
      hash ^= patrolPathDatas_.GetHashCode();
      hash ^= collectionDatas_.GetHashCode();
      hash ^= sceneTriggerObjects_.GetHashCode();
      hash ^= clientTriggerObjects_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text for debugging, including all seven lists.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes the fields in field-number order, with each element written as its tag, a length
      // prefix and its bytes. An empty list writes nothing at all.
      waveDatas_.WriteTo(output, _repeated_waveDatas_codec);
      wallDatas_.WriteTo(output, _repeated_wallDatas_codec);
      wayDatas_.WriteTo(output, _repeated_wayDatas_codec);
      patrolPathDatas_.WriteTo(output, _repeated_patrolPathDatas_codec);
      collectionDatas_.WriteTo(output, _repeated_collectionDatas_codec);
      sceneTriggerObjects_.WriteTo(output, _repeated_sceneTriggerObjects_codec);
      clientTriggerObjects_.WriteTo(output, _repeated_clientTriggerObjects_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // The total must match what WriteTo emits, because callers use it to size output buffers.
      // Adding a field means updating this method, WriteTo and both MergeFrom overloads together.
      int size = 0;
      size += waveDatas_.CalculateSize(_repeated_waveDatas_codec);
      size += wallDatas_.CalculateSize(_repeated_wallDatas_codec);
      size += wayDatas_.CalculateSize(_repeated_wayDatas_codec);
      size += patrolPathDatas_.CalculateSize(_repeated_patrolPathDatas_codec);
      size += collectionDatas_.CalculateSize(_repeated_collectionDatas_codec);
      size += sceneTriggerObjects_.CalculateSize(_repeated_sceneTriggerObjects_codec);
      size += clientTriggerObjects_.CalculateSize(_repeated_clientTriggerObjects_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSceneData other) {
      // A null source is ignored rather than treated as an error.
      if (other == null) {
        return;
      }
      // Appends the source's elements instead of replacing. For example, merging a message with 2
      // waves into one with 3 waves leaves 5.
      waveDatas_.Add(other.waveDatas_);
      wallDatas_.Add(other.wallDatas_);
      wayDatas_.Add(other.wayDatas_);
      patrolPathDatas_.Add(other.patrolPathDatas_);
      collectionDatas_.Add(other.collectionDatas_);
      sceneTriggerObjects_.Add(other.sceneTriggerObjects_);
      clientTriggerObjects_.Add(other.clientTriggerObjects_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A field's tag may appear
      // many times, and each occurrence appends another element.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped, so input written with extra fields still parses. The
            // skipped data is dropped, not kept for re-serialising.
            input.SkipLastField();
            break;
          case 10: {
            // Each occurrence of tag 10 carries one length-delimited wave message, which the
            // codec's parser decodes and appends.
            waveDatas_.AddEntriesFrom(input, _repeated_waveDatas_codec);
            break;
          }
          case 18: {
            wallDatas_.AddEntriesFrom(input, _repeated_wallDatas_codec);
            break;
          }
          case 26: {
            wayDatas_.AddEntriesFrom(input, _repeated_wayDatas_codec);
            break;
          }
          case 34: {
            patrolPathDatas_.AddEntriesFrom(input, _repeated_patrolPathDatas_codec);
            break;
          }
          case 42: {
            collectionDatas_.AddEntriesFrom(input, _repeated_collectionDatas_codec);
            break;
          }
          case 50: {
            sceneTriggerObjects_.AddEntriesFrom(input, _repeated_sceneTriggerObjects_codec);
            break;
          }
          case 58: {
            clientTriggerObjects_.AddEntriesFrom(input, _repeated_clientTriggerObjects_codec);
            break;
          }
        }
      }
    }

  }

}
#endregion

#endregion Designer generated code
