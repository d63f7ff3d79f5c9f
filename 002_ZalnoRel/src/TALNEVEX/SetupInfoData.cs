/*
 * Holds three settings, one flag and two integers, as a protobuf message and moves them to and
 * from the wire format. Parser or the constructor creates an instance, and MergeFrom fills it from
 * a stream or from another instance. CalculateSize and WriteTo must agree byte for byte and
 * serialize only fields that differ from false or 0. Clone copies the three values, and Equals and
 * GetHashCode compare and hash all of them.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX {
  public sealed class SetupInfoData : pb::IMessage<SetupInfoData> {
    
    /// <summary>Field number for the "IsChatLevelLimit" field.</summary>
    public const int IsChatLevelLimitFieldNumber = 1;
    private bool isChatLevelLimit_;

    /// <summary>Field number for the "DamageNumberShow" field.</summary>
    public const int DamageNumberShowFieldNumber = 2;
    private int damageNumberShow_;

    /// <summary>Field number for the "TargetChoose" field.</summary>
    public const int TargetChooseFieldNumber = 3;
    private int targetChoose_;

    private static readonly pb::MessageParser<SetupInfoData> _parser = new pb::MessageParser<SetupInfoData>(() => new SetupInfoData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SetupInfoData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[178]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SetupInfoData() {
    }

    /// <summary>
    /// With only value-type fields this copy is complete, and nothing is shared with other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SetupInfoData(SetupInfoData other) : this() {
      isChatLevelLimit_ = other.isChatLevelLimit_;
      damageNumberShow_ = other.damageNumberShow_;
      targetChoose_ = other.targetChoose_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SetupInfoData Clone() {
      return new SetupInfoData(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsChatLevelLimit {
      get { return isChatLevelLimit_; }
      set {
        isChatLevelLimit_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DamageNumberShow {
      get { return damageNumberShow_; }
      set {
        damageNumberShow_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TargetChoose {
      get { return targetChoose_; }
      set {
        targetChoose_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SetupInfoData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SetupInfoData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IsChatLevelLimit != other.IsChatLevelLimit) return false;
      if (DamageNumberShow != other.DamageNumberShow) return false;
      if (TargetChoose != other.TargetChoose) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and mixes in only non-default fields; with only DamageNumberShow = 5 set, the
      // result is 1 ^ 5 = 4.
      int hash = 1;
      if (IsChatLevelLimit != false) hash ^= IsChatLevelLimit.GetHashCode();
      if (DamageNumberShow != 0) hash ^= DamageNumberShow.GetHashCode();
      if (TargetChoose != 0) hash ^= TargetChoose.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A false flag is left out; true goes out as tag 8 (field 1, varint) and the single byte 1.
      if (IsChatLevelLimit != false) {
        output.WriteRawTag(8);
        output.WriteBool(IsChatLevelLimit);
      }
      if (DamageNumberShow != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(DamageNumberShow);
      }
      if (TargetChoose != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(TargetChoose);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (IsChatLevelLimit != false) {
        // A bool always encodes as one varint byte, so no size call is needed: one tag byte plus
        // one value byte.
        size += 1 + 1;
      }
      if (DamageNumberShow != 0) {
        // A negative int32 is sign-extended to 10 varint bytes, so DamageNumberShow = -1 adds 11
        // here, matching WriteInt32.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DamageNumberShow);
      }
      if (TargetChoose != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TargetChoose);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SetupInfoData other) {
      if (other == null) {
        return;
      }
      if (other.IsChatLevelLimit != false) {
        IsChatLevelLimit = other.IsChatLevelLimit;
      }
      if (other.DamageNumberShow != 0) {
        DamageNumberShow = other.DamageNumberShow;
      }
      if (other.TargetChoose != 0) {
        TargetChoose = other.TargetChoose;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            IsChatLevelLimit = input.ReadBool();
            break;
          }
          case 16: {
            DamageNumberShow = input.ReadInt32();
            break;
          }
          case 24: {
            TargetChoose = input.ReadInt32();
            break;
          }
        }
      }
    }

  }
}
