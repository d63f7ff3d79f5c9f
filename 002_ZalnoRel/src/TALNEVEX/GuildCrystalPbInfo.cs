/*
 * Describes one guild crystal's state as three numbers: an int Id, an int Level and a long Exp.
 * Each field is written only when non-zero, in field order 1, 2, 3, and CalculateSize tests the
 * same conditions so the computed size matches the written bytes. Parsing and MergeFrom(other)
 * assign field by field with zero treated as absent, so neither can reset a field to zero.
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
  public sealed class GuildCrystalPbInfo : pb::IMessage<GuildCrystalPbInfo> {
    private static readonly pb::MessageParser<GuildCrystalPbInfo> _parser = new pb::MessageParser<GuildCrystalPbInfo>(() => new GuildCrystalPbInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<GuildCrystalPbInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // 80 is this type's slot in the guild descriptor's message list; it must match the order of
      // that list.
      get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[80]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildCrystalPbInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildCrystalPbInfo(GuildCrystalPbInfo other) : this() {
      // All three fields are value types, so plain assignment gives the clone an independent copy.
      id_ = other.id_;
      level_ = other.level_;
      exp_ = other.exp_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildCrystalPbInfo Clone() {
      return new GuildCrystalPbInfo(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "Level" field.</summary>
    public const int LevelFieldNumber = 2;
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "Exp" field.</summary>
    public const int ExpFieldNumber = 3;
    /// <summary>
    /// Exp is 64-bit, so it is read and written with the Int64 calls rather than the Int32 ones
    /// used for Id and Level.
    /// </summary>
    private long exp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long Exp {
      get { return exp_; }
      set {
        exp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as GuildCrystalPbInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GuildCrystalPbInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All three fields must match for equality; the checks stop at the first difference.
      if (Id != other.Id) return false;
      if (Level != other.Level) return false;
      if (Exp != other.Exp) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      // Exp's hash folds its 64 bits into 32 before the XOR. With Id 2, Level 3 and Exp 0, the
      // hash is 1 ^ 2 ^ 3 = 0, which shows that distinct values can collide.
      if (Exp != 0L) hash ^= Exp.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        // Tag 8 is field 1 as a varint.
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Level != 0) {
        // Tag 16 is field 2, (2 << 3) | 0, as a varint.
        output.WriteRawTag(16);
        output.WriteInt32(Level);
      }
      if (Exp != 0L) {
        // Tag 24 is field 3, (3 << 3) | 0, as a varint.
        output.WriteRawTag(24);
        output.WriteInt64(Exp);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // For example, Id 1, Level 2 and Exp 150 give 2 + 2 + 3 = 7 bytes, since 150 needs a
        // 2-byte varint. A negative Id or Level costs 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (Exp != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Exp);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GuildCrystalPbInfo other) {
      if (other == null) {
        return;
      }
      // Only non-zero source fields are copied. For example, merging a source holding only Level 4
      // changes Level and keeps this Id and Exp.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.Exp != 0L) {
        Exp = other.Exp;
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
          // Each known tag assigns its field; a repeated tag overwrites the earlier value, and
          // unknown tags are skipped and lost.
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            Level = input.ReadInt32();
            break;
          }
          case 24: {
            Exp = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

}

#endregion


#pragma warning restore 1591, 0612, 3021
