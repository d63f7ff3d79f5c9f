/*
 * Defines an empty guild-crystal request message with no fields. It serializes to zero bytes, and
 * reading it skips every field found in the input. Its shared parser builds blank instances to
 * fill, its descriptor is looked up in the guild reflection table, and equality and hashing treat
 * any two instances as the same.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  /// 公会水晶
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GuildCrystalGetInfoArg : pb::IMessage<GuildCrystalGetInfoArg> {
    /// <summary>
    /// One parser instance is shared by all callers; its factory lambda builds a blank message that
    /// MergeFrom(CodedInputStream) then fills from the input.
    /// </summary>
    private static readonly pb::MessageParser<GuildCrystalGetInfoArg> _parser = new pb::MessageParser<GuildCrystalGetInfoArg>(() => new GuildCrystalGetInfoArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<GuildCrystalGetInfoArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // 78 is this message's position in the file descriptor's message list. It must stay in step
      // with that list, or reflection and JSON formatting would describe a different type.
      get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[78]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildCrystalGetInfoArg() {
    }

    /// <summary>
    /// There is no state to copy, so the copy constructor only chains to the default constructor,
    /// and Clone returns a new blank instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildCrystalGetInfoArg(GuildCrystalGetInfoArg other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildCrystalGetInfoArg Clone() {
      return new GuildCrystalGetInfoArg(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as GuildCrystalGetInfoArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GuildCrystalGetInfoArg other) {
      // There are no fields to compare, so after this null check every instance of this type
      // counts as equal and the method returns true.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // A constant hash of 1 stays consistent with Equals, which treats all instances as equal.
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    /// <summary>
    /// Always 0, matching WriteTo, which writes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GuildCrystalGetInfoArg other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at end of input, which ends the loop. Every tag is unknown to this type,
      // so each field is skipped and dropped rather than kept for re-serialization.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

}

#endregion


#pragma warning restore 1591, 0612, 3021
