/*
 * Holds five unsigned numbers for one record and converts them to and from the protobuf binary
 * format. Callers usually get instances from Parser, which builds an empty record and fills it
 * through MergeFrom(CodedInputStream). WriteTo and CalculateSize serve the opposite direction and
 * must stay in step, so that the announced size equals the bytes written. Zero is the default for
 * every field. A zero field is never written, never copied by MergeFrom(IBShopOneRecord) and left
 * out of the hash, so a zero on the wire and an absent field read back the same.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  public sealed class IBShopOneRecord : pb::IMessage<IBShopOneRecord> {
    /// <summary>
    /// Shared factory with no state; the lambda gives each parse a fresh record to merge into.
    /// </summary>
    private static readonly pb::MessageParser<IBShopOneRecord> _parser = new pb::MessageParser<IBShopOneRecord>(() => new IBShopOneRecord());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<IBShopOneRecord> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor { 
      // The index must match this message's position in the descriptor list held by
      // PbcUnclassifiedReflection, or reflection and JSON output would describe another message.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[199]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IBShopOneRecord() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IBShopOneRecord(IBShopOneRecord other) : this() {
      // All five fields are value types, so a plain field copy gives a fully independent record.
      nGoodsID_ = other.nGoodsID_;
      activity_ = other.activity_;
      activitytime_ = other.activitytime_;
      nItemCount_ = other.nItemCount_;
      nUpdateTime_ = other.nUpdateTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IBShopOneRecord Clone() {
      return new IBShopOneRecord(this);
    }

    /// <summary>Field number for the "nGoodsID" field.</summary>
    public const int NGoodsIDFieldNumber = 1;
    private uint nGoodsID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint NGoodsID {
      get { return nGoodsID_; }
      set {
        nGoodsID_ = value;
      }
    }

    /// <summary>Field number for the "activity" field.</summary>
    public const int ActivityFieldNumber = 2;
    private uint activity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Activity {
      get { return activity_; }
      set {
        activity_ = value;
      }
    }

    /// <summary>Field number for the "activitytime" field.</summary>
    public const int ActivitytimeFieldNumber = 3;
    private uint activitytime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Activitytime {
      get { return activitytime_; }
      set {
        activitytime_ = value;
      }
    }

    /// <summary>Field number for the "nItemCount" field.</summary>
    public const int NItemCountFieldNumber = 4;
    private uint nItemCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint NItemCount {
      get { return nItemCount_; }
      set {
        nItemCount_ = value;
      }
    }

    /// <summary>Field number for the "nUpdateTime" field.</summary>
    public const int NUpdateTimeFieldNumber = 5;
    private uint nUpdateTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint NUpdateTime {
      get { return nUpdateTime_; }
      set {
        nUpdateTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as IBShopOneRecord);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(IBShopOneRecord other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order, and the first difference returns false; all
      // five must match exactly.
      if (NGoodsID != other.NGoodsID) return false;
      if (Activity != other.Activity) return false;
      if (Activitytime != other.Activitytime) return false;
      if (NItemCount != other.NItemCount) return false;
      if (NUpdateTime != other.NUpdateTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // A uint's hash is its own value, so NGoodsID 5 and Activity 3 give 1 ^ 5 ^ 3 = 7. Zero
      // fields are skipped, which leaves them neutral. Equal hashes do not prove equality, because
      // XOR lets different field sets produce the same result.
      int hash = 1;
      if (NGoodsID != 0) hash ^= NGoodsID.GetHashCode();
      if (Activity != 0) hash ^= Activity.GetHashCode();
      if (Activitytime != 0) hash ^= Activitytime.GetHashCode();
      if (NItemCount != 0) hash ^= NItemCount.GetHashCode();
      if (NUpdateTime != 0) hash ^= NUpdateTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is the field number shifted left three bits plus wire type 0 (varint): 1<<3 = 8,
      // 2<<3 = 16, and so on up to 5<<3 = 40. Zero values are skipped, so a record whose fields
      // are all zero writes no bytes.
      if (NGoodsID != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(NGoodsID);
      }
      if (Activity != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Activity);
      }
      if (Activitytime != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(Activitytime);
      }
      if (NItemCount != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(NItemCount);
      }
      if (NUpdateTime != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(NUpdateTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must use the same zero checks as WriteTo. Each present field costs one tag byte plus its
      // varint length; for example, NGoodsID 300 needs two varint bytes, so it adds 1 + 2 = 3.
      int size = 0;
      if (NGoodsID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(NGoodsID);
      }
      if (Activity != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Activity);
      }
      if (Activitytime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Activitytime);
      }
      if (NItemCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(NItemCount);
      }
      if (NUpdateTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(NUpdateTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(IBShopOneRecord other) {
      // A null source leaves this record unchanged rather than throwing.
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so merging cannot clear a field back to zero; to reset a
      // field, assign the property directly.
      if (other.NGoodsID != 0) {
        NGoodsID = other.NGoodsID;
      }
      if (other.Activity != 0) {
        Activity = other.Activity;
      }
      if (other.Activitytime != 0) {
        Activitytime = other.Activitytime;
      }
      if (other.NItemCount != 0) {
        NItemCount = other.NItemCount;
      }
      if (other.NUpdateTime != 0) {
        NUpdateTime = other.NUpdateTime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop. A tag that appears twice overwrites the earlier value, so the last occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags not listed below are skipped and not kept, so writing the record again drops
            // them; this includes a known field number with an unexpected wire type.
            input.SkipLastField();
            break;
          case 8: {
            NGoodsID = input.ReadUInt32();
            break;
          }
          case 16: {
            Activity = input.ReadUInt32();
            break;
          }
          case 24: {
            Activitytime = input.ReadUInt32();
            break;
          }
          case 32: {
            NItemCount = input.ReadUInt32();
            break;
          }
          case 40: {
            NUpdateTime = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
