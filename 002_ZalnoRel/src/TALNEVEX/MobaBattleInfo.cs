/*
 * Carries a 32-bit id, a repeated list of PvpRoleInfo messages and two double values, and maps
 * them to and from the protobuf binary format. WriteTo emits fields in number order and leaves out
 * zero scalars, and CalculateSize predicts exactly that byte count. MergeFrom(CodedInputStream)
 * reads tags back into the same fields. Cloning, equality, hashing and instance merging follow the
 * same four fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {
#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class MobaBattleInfo : pb::IMessage<MobaBattleInfo> {
  /// <summary>
  /// Factory-backed parser; each parse starts from a new empty instance.
  /// </summary>
  private static readonly pb::MessageParser<MobaBattleInfo> _parser = new pb::MessageParser<MobaBattleInfo>(() => new MobaBattleInfo());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<MobaBattleInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Selected by position in the generated file descriptor's message list, so it depends on that
    // list's order.
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[298]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public MobaBattleInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public MobaBattleInfo(MobaBattleInfo other) : this() {
    uid_ = other.uid_;
    // Cloned so that changing the copy's list leaves the source's list untouched.
    roleinfo_ = other.roleinfo_.Clone();
    elopoint1_ = other.elopoint1_;
    elopoint2_ = other.elopoint2_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public MobaBattleInfo Clone() {
    return new MobaBattleInfo(this);
  }

  /// <summary>Field number for the "uid" field.</summary>
  public const int UidFieldNumber = 1;
  private uint uid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Uid {
    get { return uid_; }
    set {
      uid_ = value;
    }
  }

  /// <summary>Field number for the "roleinfo" field.</summary>
  public const int RoleinfoFieldNumber = 2;
  /// <summary>
  /// Tag 18 is field 2 with wire type 2, so each PvpRoleInfo is written as its own length-prefixed
  /// record.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.PvpRoleInfo> _repeated_roleinfo_codec
      = pb::FieldCodec.ForMessage(18, global::TALNEVEX.PvpRoleInfo.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.PvpRoleInfo> roleinfo_ = new pbc::RepeatedField<global::TALNEVEX.PvpRoleInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::TALNEVEX.PvpRoleInfo> Roleinfo {
    get { return roleinfo_; }
  }

  /// <summary>Field number for the "elopoint1" field.</summary>
  public const int Elopoint1FieldNumber = 3;
  private double elopoint1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public double Elopoint1 {
    get { return elopoint1_; }
    set {
      elopoint1_ = value;
    }
  }

  /// <summary>Field number for the "elopoint2" field.</summary>
  public const int Elopoint2FieldNumber = 4;
  private double elopoint2_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public double Elopoint2 {
    get { return elopoint2_; }
    set {
      elopoint2_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as MobaBattleInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(MobaBattleInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Uid != other.Uid) return false;
    if(!roleinfo_.Equals(other.roleinfo_)) return false;
    // Doubles compare with !=, so 0.0 and -0.0 count as equal here.
    if (Elopoint1 != other.Elopoint1) return false;
    if (Elopoint2 != other.Elopoint2) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (Uid != 0) hash ^= Uid.GetHashCode();
    hash ^= roleinfo_.GetHashCode();
    // Zero doubles are skipped like other defaults; -0.0 also compares equal to 0D and is left
    // out.
    if (Elopoint1 != 0D) hash ^= Elopoint1.GetHashCode();
    if (Elopoint2 != 0D) hash ^= Elopoint2.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Uid != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(Uid);
    }
    // Each list element gets its own tag-18 record; an empty list writes nothing.
    roleinfo_.WriteTo(output, _repeated_roleinfo_codec);
    // Tag 25 is field 3 with wire type 1 (fixed 64-bit), so the double is written as eight raw
    // bytes rather than a varint; tag 33 is the same for field 4. Because -0.0 passes this test as
    // zero, a negative zero reads back as 0.
    if (Elopoint1 != 0D) {
      output.WriteRawTag(25);
      output.WriteDouble(Elopoint1);
    }
    if (Elopoint2 != 0D) {
      output.WriteRawTag(33);
      output.WriteDouble(Elopoint2);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Uid != 0) {
      // Varint cost grows with the value: Uid = 70000 needs three bytes, so this adds 4.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Uid);
    }
    size += roleinfo_.CalculateSize(_repeated_roleinfo_codec);
    if (Elopoint1 != 0D) {
      // Fixed-width field: one tag byte plus eight payload bytes, whatever the value.
      size += 1 + 8;
    }
    if (Elopoint2 != 0D) {
      size += 1 + 8;
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(MobaBattleInfo other) {
    if (other == null) {
      return;
    }
    if (other.Uid != 0) {
      Uid = other.Uid;
    }
    // List items are appended. The scalars below overwrite only when other's value is non-zero, so
    // merging cannot clear a set double back to zero.
    roleinfo_.Add(other.roleinfo_);
    if (other.Elopoint1 != 0D) {
      Elopoint1 = other.Elopoint1;
    }
    if (other.Elopoint2 != 0D) {
      Elopoint2 = other.Elopoint2;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Loops until ReadTag reports the end of the input with 0; unknown tags go to the default
    // branch and are skipped and dropped.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          Uid = input.ReadUInt32();
          break;
        }
        case 18: {
          // One PvpRoleInfo is added per tag-18 occurrence, so list entries spread across several
          // runs of the tag concatenate in arrival order.
          roleinfo_.AddEntriesFrom(input, _repeated_roleinfo_codec);
          break;
        }
        case 25: {
          // Reads eight little-endian bytes; if tag 25 repeats, the last value is kept.
          Elopoint1 = input.ReadDouble();
          break;
        }
        case 33: {
          Elopoint2 = input.ReadDouble();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
