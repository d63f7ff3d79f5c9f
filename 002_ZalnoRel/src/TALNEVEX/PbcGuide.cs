/*
 * Declares two protobuf messages, QteGuideData and WeakQteGuideData, each holding a single int32
 * GuideId in field 1. It also declares PbcGuideReflection, which builds the file descriptor that
 * both classes index into. The descriptor is built once, in PbcGuideReflection's static
 * constructor, from embedded serialized bytes, and each message's static Descriptor property reads
 * MessageTypes[0] or MessageTypes[1] from it. Serialization skips GuideId when it is 0, parsing
 * reads tag 8 and discards other fields, and MergeFrom(other) copies only a non-zero GuideId. The
 * two classes have identical wire layouts, so bytes written by one parse into the other.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  /// Static holder for this file's descriptor. The backing field is assigned only in the static
  /// constructor.
  /// </summary>
  public static class PbcGuideReflection {

    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once, before the first access to a static member, so every reader of
    /// Descriptor sees the finished object.
    /// </summary>
    static PbcGuideReflection() {
      // The Base64 text decodes to the serialized descriptor of this file. The message types it
      // lists must match the classes and property names registered next.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg9wYmNfZ3VpZGUucHJvdG8SBEtLU0ciIAoMUXRlR3VpZGVEYXRhEhAKCGd1",
            "aWRlX2lkGAEgASgFIiQKEFdlYWtRdGVHdWlkZURhdGESEAoIZ3VpZGVfaWQY",
            "ASABKAVCAkgDYgZwcm90bzM="));
      // The empty array declares no dependencies on other descriptor files. The type-info entries
      // are paired with the descriptor's message types by position, which is why QteGuideData
      // reads MessageTypes[0] and WeakQteGuideData reads MessageTypes[1]. The "GuideId" names let
      // reflection find each class's property.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.QteGuideData), global::TALNEVEX.QteGuideData.Parser, new[]{ "GuideId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.WeakQteGuideData), global::TALNEVEX.WeakQteGuideData.Parser, new[]{ "GuideId" }, null, null, null)
          }));
    }
    #endregion
  }
  #region Messages
  /// <summary>
  /// One int32 in field 1, where 0 means unset.
  /// </summary>
  public sealed class QteGuideData : pb::IMessage<QteGuideData>
  {
    public const int GuideIdFieldNumber = 1;
    private static readonly pb::MessageParser<QteGuideData> _parser = new pb::MessageParser<QteGuideData>(() => new QteGuideData());
    private int guideId_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<QteGuideData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // First position in the list registered by PbcGuideReflection.
      get { return global::TALNEVEX.PbcGuideReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public QteGuideData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public QteGuideData(QteGuideData other) : this() {
      // A single value-type field, so this copy is complete.
      guideId_ = other.guideId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public QteGuideData Clone() {
      return new QteGuideData(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GuideId {
      get { return guideId_; }
      set {
        guideId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as QteGuideData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(QteGuideData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GuideId != other.GuideId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A GuideId of 0 adds nothing, so the hash stays 1 and matches a freshly constructed
      // instance.
      if (GuideId != 0) hash ^= GuideId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (GuideId != 0) {
        // Tag 8 is field 1 with wire type 0. For example, GuideId = 5 is written as the bytes 0x08
        // 0x05.
        output.WriteRawTag(8);
        output.WriteInt32(GuideId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (GuideId != 0) {
        // ComputeInt32Size sign-extends negatives. GuideId = 5 gives 1 + 1 = 2, while GuideId = -1
        // needs 10 varint bytes, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GuideId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(QteGuideData other) {
      if (other == null) {
        return;
      }
      // A source GuideId of 0 is treated as absent and leaves the current value in place.
      if (other.GuideId != 0) {
        GuideId = other.GuideId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised fields are skipped and not kept, so they are lost on re-serialization.
            input.SkipLastField();
            break;
          case 8: {
            // A repeated tag 8 overwrites the earlier value; the last one read wins.
            GuideId = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Has the same single int32 field as QteGuideData but its own descriptor entry, so type-based
  /// lookups treat the two as distinct even though their bytes are interchangeable.
  /// </summary>
  public sealed class WeakQteGuideData : pb::IMessage<WeakQteGuideData>
  {
    public const int GuideIdFieldNumber = 1;
    private static readonly pb::MessageParser<WeakQteGuideData> _parser = new pb::MessageParser<WeakQteGuideData>(() => new WeakQteGuideData());
    private int guideId_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<WeakQteGuideData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Second position in the list registered by PbcGuideReflection.
      get { return global::TALNEVEX.PbcGuideReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WeakQteGuideData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WeakQteGuideData(WeakQteGuideData other) : this() {
      guideId_ = other.guideId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WeakQteGuideData Clone() {
      return new WeakQteGuideData(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GuideId {
      get { return guideId_; }
      set {
        guideId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as WeakQteGuideData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(WeakQteGuideData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GuideId != other.GuideId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Skipping 0 keeps the hash equal to that of an empty instance, matching Equals.
      if (GuideId != 0) hash ^= GuideId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (GuideId != 0) {
        output.WriteRawTag(8);
        // Same encoding as QteGuideData: tag byte 8, then GuideId as a varint.
        output.WriteInt32(GuideId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (GuideId != 0) {
        // One byte for the tag plus 1 to 10 varint bytes, with 10 for any negative value.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GuideId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(WeakQteGuideData other) {
      if (other == null) {
        return;
      }
      // Only a non-zero GuideId overwrites the current value.
      if (other.GuideId != 0) {
        GuideId = other.GuideId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Skipped fields are discarded, and the loop continues with the next tag.
            input.SkipLastField();
            break;
          case 8: {
            GuideId = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
