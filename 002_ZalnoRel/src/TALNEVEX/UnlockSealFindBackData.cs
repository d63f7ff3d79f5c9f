/*
 * Carries one bool and two signed integers as a protocol buffers message with field numbers 1 to
 * 3. CalculateSize and WriteTo skip each field left at false or 0. MergeFrom(CodedInputStream)
 * reads tags 8, 16 and 24 back, and MergeFrom(UnlockSealFindBackData) copies only the source's
 * non-default values. The copy constructor, Equals and GetHashCode cover the same three fields, so
 * a new field belongs in all of these as well as in WriteTo and CalculateSize.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  public sealed class UnlockSealFindBackData : pb::IMessage<UnlockSealFindBackData> {
    private static readonly pb::MessageParser<UnlockSealFindBackData> _parser = new pb::MessageParser<UnlockSealFindBackData>(() => new UnlockSealFindBackData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<UnlockSealFindBackData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The schema is found by position in the shared reflection descriptor, so the index has to
      // follow the order of messages there.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[127]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UnlockSealFindBackData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UnlockSealFindBackData(UnlockSealFindBackData other) : this() {
      state_ = other.state_;
      type_ = other.type_;
      time_ = other.time_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UnlockSealFindBackData Clone() {
      return new UnlockSealFindBackData(this);
    }

    /// <summary>Field number for the "State" field.</summary>
    public const int StateFieldNumber = 1;
    private bool state_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    /// <summary>Field number for the "Type" field.</summary>
    public const int TypeFieldNumber = 2;
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "Time" field.</summary>
    public const int TimeFieldNumber = 3;
    private int time_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Time {
      get { return time_; }
      set {
        time_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as UnlockSealFindBackData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(UnlockSealFindBackData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (State != other.State) return false;
      if (Type != other.Type) return false;
      if (Time != other.Time) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Only non-default values are XORed onto 1, so an instance with State false, Type 0 and Time
      // 0 hashes to 1, like every other instance Equals calls equal to it.
      int hash = 1;
      if (State != false) hash ^= State.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Time != 0) hash ^= Time.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (State != false) {
        // Tags are the field number shifted left three bits with varint wire type 0, giving 8, 16
        // and 24 for fields 1 to 3. A message with all three fields at their defaults writes no
        // bytes.
        output.WriteRawTag(8);
        output.WriteBool(State);
      }
      if (Type != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Type);
      }
      if (Time != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Time);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (State != false) {
        // A tag byte plus a one-byte bool. Type and Time are signed, so a negative value costs 1 +
        // 10 = 11 bytes, while Time = 100 costs 1 + 1 = 2.
        size += 1 + 1;
      }
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Time != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Time);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(UnlockSealFindBackData other) {
      if (other == null) {
        return;
      }
      // Only true or non-zero source values are copied, so a merge can set State to true but never
      // back to false.
      if (other.State != false) {
        State = other.State;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Time != 0) {
        Time = other.Time;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint fieldTag;
      // ReadTag returns 0 at the end of the input, unknown tags are skipped, and when a tag
      // repeats the later value wins.
      while ((fieldTag = input.ReadTag()) != 0) {
        switch(fieldTag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            State = input.ReadBool();
            break;
          }
          case 16: {
            Type = input.ReadInt32();
            break;
          }
          case 24: {
            Time = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#pragma warning restore 1591, 0612, 3021
