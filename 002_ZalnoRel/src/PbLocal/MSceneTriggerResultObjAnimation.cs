/*
 * Holds four settings of a scene trigger result (two clip path strings, a float length and a flag)
 * and moves them between objects and the Protocol Buffers wire format. WriteTo and CalculateSize
 * skip each field still at its default, so empty strings, 0 and false take no bytes.
 * MergeFrom(CodedInputStream) restores fields by tag and leaves absent ones at those defaults. The
 * static Parser creates an empty instance and fills it from a stream, while Clone, Equals and
 * GetHashCode work on all four fields by value.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PbLocal {

  #region Messages
  public sealed class MSceneTriggerResultObjAnimation : pb::IMessage<MSceneTriggerResultObjAnimation> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSceneTriggerResultObjAnimation> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is found by position, as the fifth message type of
      // PblCommonTriggerReflection.Descriptor, so it depends on the order of messages there.
      get { return global::PbLocal.PblCommonTriggerReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneTriggerResultObjAnimation() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneTriggerResultObjAnimation(MSceneTriggerResultObjAnimation other) : this() {
      // Strings are immutable in C#, so sharing the references still leaves the copy independent
      // of its source.
      transClipPath_ = other.transClipPath_;
      reachClipPath_ = other.reachClipPath_;
      transLength_ = other.transLength_;
      usePercentage_ = other.usePercentage_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneTriggerResultObjAnimation Clone() {
      return new MSceneTriggerResultObjAnimation(this);
    }

    public const int TransClipPathFieldNumber = 1;
    private string transClipPath_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TransClipPath {
      get { return transClipPath_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so the string fields are never null
        // and the Length checks below need no null guard.
        transClipPath_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int ReachClipPathFieldNumber = 2;
    private string reachClipPath_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ReachClipPath {
      get { return reachClipPath_; }
      set {
        reachClipPath_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int TransLengthFieldNumber = 3;
    private float transLength_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float TransLength {
      get { return transLength_; }
      set {
        transLength_ = value;
      }
    }

    public const int UsePercentageFieldNumber = 4;
    private bool usePercentage_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool UsePercentage {
      get { return usePercentage_; }
      set {
        usePercentage_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MSceneTriggerResultObjAnimation);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSceneTriggerResultObjAnimation other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TransClipPath != other.TransClipPath) return false;
      if (ReachClipPath != other.ReachClipPath) return false;
      if (!(TransLength == other.TransLength)) return false;
      if (!(UsePercentage == other.UsePercentage)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only fields that differ from their defaults, so every all-default
      // message hashes to 1.
      int hash = 1;
      if (TransClipPath.Length != 0) hash ^= TransClipPath.GetHashCode();
      if (ReachClipPath.Length != 0) hash ^= ReachClipPath.GetHashCode();
      if (TransLength != 0F) hash ^= TransLength.GetHashCode();
      if (UsePercentage != false) hash ^= UsePercentage.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (TransClipPath.Length != 0) {
        // A tag byte is (field number << 3) | wire type: 10 is field 1 length-delimited, 18 is
        // field 2 length-delimited, 29 is field 3 fixed 32-bit, and 32 is field 4 varint.
        output.WriteRawTag(10);
        output.WriteString(TransClipPath);
      }
      if (ReachClipPath.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ReachClipPath);
      }
      if (TransLength != 0F) {
        output.WriteRawTag(29);
        output.WriteFloat(TransLength);
      }
      if (UsePercentage != false) {
        output.WriteRawTag(32);
        output.WriteBool(UsePercentage);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TransClipPath.Length != 0) {
        // The 1 is the tag byte, and ComputeStringSize adds the length prefix and the UTF-8 bytes;
        // for "ab" the total is 1 + 1 + 2 = 4.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TransClipPath);
      }
      if (ReachClipPath.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ReachClipPath);
      }
      if (TransLength != 0F) {
        // A float always takes four bytes on the wire after its one-byte tag.
        size += 1 + 4;
      }
      if (UsePercentage != false) {
        // A true bool is written as the single varint byte 1.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSceneTriggerResultObjAnimation other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values are copied, so a merge can never set a field here back to "", 0 or
      // false.
      if (other.TransClipPath.Length != 0) {
        TransClipPath = other.TransClipPath;
      }
      if (other.ReachClipPath.Length != 0) {
        ReachClipPath = other.ReachClipPath;
      }
      if (other.TransLength != 0F) {
        TransLength = other.TransLength;
      }
      if (other.UsePercentage != false) {
        UsePercentage = other.UsePercentage;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop, and a field that appears twice
      // keeps the last value read.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped and not stored, so writing the message out again drops
            // them.
            input.SkipLastField();
            break;
          case 10: {
            TransClipPath = input.ReadString();
            break;
          }
          case 18: {
            ReachClipPath = input.ReadString();
            break;
          }
          case 29: {
            TransLength = input.ReadFloat();
            break;
          }
          case 32: {
            UsePercentage = input.ReadBool();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Parser calls this factory to get an empty instance before merging input into it.
    /// </summary>
    private static readonly pb::MessageParser<MSceneTriggerResultObjAnimation> _parser = new pb::MessageParser<MSceneTriggerResultObjAnimation>(() => new MSceneTriggerResultObjAnimation());
  }

  #endregion

}
