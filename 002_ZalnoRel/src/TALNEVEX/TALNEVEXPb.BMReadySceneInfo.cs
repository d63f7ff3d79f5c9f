/*
 * Wraps one unsigned Group value as a protobuf message that reads and writes the protobuf wire
 * format, and supports cloning, merging, value equality, hashing and a JSON diagnostic string.
 * Group is field 1, a varint under tag 8, and is left off the wire when zero, so a zero Group and
 * an absent one read back the same.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  public sealed class BMReadySceneInfo : pb::IMessage<BMReadySceneInfo> {
    /// <summary>
    /// The shared parser's factory builds a fresh, empty instance for each parse, so parsed
    /// messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<BMReadySceneInfo> _parser = new pb::MessageParser<BMReadySceneInfo>(() => new BMReadySceneInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BMReadySceneInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is fetched by position 289 in the shared reflection list, so it depends on
      // that list keeping its order.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[289]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BMReadySceneInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BMReadySceneInfo(BMReadySceneInfo other) : this() {
      group_ = other.group_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BMReadySceneInfo Clone() {
      return new BMReadySceneInfo(this);
    }

    /// <summary>Field number for the "group" field.</summary>
    public const int GroupFieldNumber = 1;
    private uint group_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Group {
      get { return group_; }
      set {
        group_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BMReadySceneInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BMReadySceneInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Group != other.Group) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Hashing starts at 1 and mixes in Group only when it is non-zero, so an empty message
      // hashes to 1 and any two messages that Equals accepts hash alike.
      if (Group != 0) hash ^= Group.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Group != 0) {
        // Tag 8 is field number 1 shifted left three bits, with wire type 0 (varint).
        output.WriteRawTag(8);
        output.WriteUInt32(Group);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Group != 0) {
        // The size is one tag byte plus the varint length; for example, Group 300 needs two varint
        // bytes, giving 3. This must test the same condition as WriteTo.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Group);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BMReadySceneInfo other) {
      if (other == null) {
        return;
      }
      // A zero in the source never overwrites, so merging Group 0 into Group 7 leaves 7.
      if (other.Group != 0) {
        Group = other.Group;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; if tag 8 appears twice, the
      // later value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised fields are skipped and not kept, so writing the message back out drops
            // them.
            input.SkipLastField();
            break;
          case 8: {
            Group = input.ReadUInt32();
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
