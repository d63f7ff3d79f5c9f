/*
 * Describes a role as a protobuf message of nine fields: plain numbers (Roleid, Serverid,
 * EloPoint, Mapid), four optional sub-messages (Pvpinfo, Rolebrief, Pkrec, Expdata) and a list of
 * PkMatchStage entries. It reads and writes the protobuf wire format, deep-copies, merges, and
 * compares and hashes by value. Numbers are left off the wire when zero and sub-messages when
 * null, so null is how a sub-message is marked absent. WriteTo, CalculateSize and
 * MergeFrom(CodedInputStream) share the same tag numbers, and the first two must test the same
 * conditions so the reported size matches the bytes written.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  public sealed class KMatchRole : pb::IMessage<KMatchRole> {
    /// <summary>
    /// Shared parser; its factory gives each parse a new empty instance.
    /// </summary>
    private static readonly pb::MessageParser<KMatchRole> _parser = new pb::MessageParser<KMatchRole>(() => new KMatchRole());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<KMatchRole> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Found by position 287 in the shared reflection list.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[287]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public KMatchRole() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public KMatchRole(KMatchRole other) : this() {
      roleid_ = other.roleid_;
      serverid_ = other.serverid_;
      // Each non-null sub-message is cloned rather than shared, and null stays null, so edits to
      // the copy do not reach the source.
      Pvpinfo = other.pvpinfo_ != null ? other.Pvpinfo.Clone() : null;
      Rolebrief = other.rolebrief_ != null ? other.Rolebrief.Clone() : null;
      Pkrec = other.pkrec_ != null ? other.Pkrec.Clone() : null;
      // The list itself is cloned, so adding or removing stages on the copy leaves the source list
      // unchanged.
      pkmatchstage_ = other.pkmatchstage_.Clone();
      eloPoint_ = other.eloPoint_;
      Expdata = other.expdata_ != null ? other.Expdata.Clone() : null;
      mapid_ = other.mapid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public KMatchRole Clone() {
      return new KMatchRole(this);
    }

    /// <summary>Field number for the "roleid" field.</summary>
    public const int RoleidFieldNumber = 1;
    private ulong roleid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Roleid {
      get { return roleid_; }
      set {
        roleid_ = value;
      }
    }

    /// <summary>Field number for the "serverid" field.</summary>
    public const int ServeridFieldNumber = 2;
    private uint serverid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Serverid {
      get { return serverid_; }
      set {
        serverid_ = value;
      }
    }

    /// <summary>Field number for the "pvpinfo" field.</summary>
    public const int PvpinfoFieldNumber = 3;
    /// <summary>
    /// Null means the field is absent; WriteTo, CalculateSize, MergeFrom and the hash all skip it
    /// then.
    /// </summary>
    private global::TALNEVEX.PvpRoleInfo pvpinfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.PvpRoleInfo Pvpinfo {
      get { return pvpinfo_; }
      set {
        pvpinfo_ = value;
      }
    }

    /// <summary>Field number for the "rolebrief" field.</summary>
    public const int RolebriefFieldNumber = 4;
    private global::TALNEVEX.RoleSmallInfo rolebrief_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.RoleSmallInfo Rolebrief {
      get { return rolebrief_; }
      set {
        rolebrief_ = value;
      }
    }

    /// <summary>Field number for the "pkrec" field.</summary>
    public const int PkrecFieldNumber = 5;
    private global::TALNEVEX.PkRoleRec pkrec_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.PkRoleRec Pkrec {
      get { return pkrec_; }
      set {
        pkrec_ = value;
      }
    }

    /// <summary>Field number for the "pkmatchstage" field.</summary>
    public const int PkmatchstageFieldNumber = 6;
    /// <summary>
    /// Codec for the stage list. Tag 50 is field 6 shifted left three bits with wire type 2
    /// (length-delimited), and the same codec drives writing, sizing and reading of the list.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PkMatchStage> _repeated_pkmatchstage_codec
        = pb::FieldCodec.ForMessage(50, global::TALNEVEX.PkMatchStage.Parser);
    /// <summary>
    /// Readonly with no setter, so the list is never null and callers change it in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.PkMatchStage> pkmatchstage_ = new pbc::RepeatedField<global::TALNEVEX.PkMatchStage>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.PkMatchStage> Pkmatchstage {
      get { return pkmatchstage_; }
    }

    /// <summary>Field number for the "EloPoint" field.</summary>
    public const int EloPointFieldNumber = 7;
    /// <summary>
    /// Carried as a fixed 8-byte double under tag 57, not as a varint.
    /// </summary>
    private double eloPoint_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double EloPoint {
      get { return eloPoint_; }
      set {
        eloPoint_ = value;
      }
    }

    /// <summary>Field number for the "expdata" field.</summary>
    public const int ExpdataFieldNumber = 8;
    private global::TALNEVEX.KMatchExp expdata_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.KMatchExp Expdata {
      get { return expdata_; }
      set {
        expdata_ = value;
      }
    }

    /// <summary>Field number for the "mapid" field.</summary>
    public const int MapidFieldNumber = 9;
    private uint mapid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Mapid {
      get { return mapid_; }
      set {
        mapid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as KMatchRole);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(KMatchRole other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Roleid != other.Roleid) return false;
      if (Serverid != other.Serverid) return false;
      // object.Equals treats two nulls as equal and one null as unequal, and otherwise calls the
      // sub-message's Equals, so a null Pvpinfo and an empty PvpRoleInfo are not equal.
      if (!object.Equals(Pvpinfo, other.Pvpinfo)) return false;
      if (!object.Equals(Rolebrief, other.Rolebrief)) return false;
      if (!object.Equals(Pkrec, other.Pkrec)) return false;
      // Lists compare element by element in order, so the same stages in another order are
      // unequal.
      if(!pkmatchstage_.Equals(other.pkmatchstage_)) return false;
      if (EloPoint != other.EloPoint) return false;
      if (!object.Equals(Expdata, other.Expdata)) return false;
      if (Mapid != other.Mapid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Roleid != 0UL) hash ^= Roleid.GetHashCode();
      if (Serverid != 0) hash ^= Serverid.GetHashCode();
      if (pvpinfo_ != null) hash ^= Pvpinfo.GetHashCode();
      if (rolebrief_ != null) hash ^= Rolebrief.GetHashCode();
      if (pkrec_ != null) hash ^= Pkrec.GetHashCode();
      // The list hash is mixed in unconditionally, even when the list is empty.
      hash ^= pkmatchstage_.GetHashCode();
      if (EloPoint != 0D) hash ^= EloPoint.GetHashCode();
      if (expdata_ != null) hash ^= Expdata.GetHashCode();
      if (Mapid != 0) hash ^= Mapid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Roleid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Roleid);
      }
      if (Serverid != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Serverid);
      }
      // Tag 26 is field 3 with wire type 2. A non-null sub-message is written even when all its
      // own fields are default, so its presence survives a round trip.
      if (pvpinfo_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Pvpinfo);
      }
      if (rolebrief_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(Rolebrief);
      }
      if (pkrec_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(Pkrec);
      }
      // Each stage is written as its own tag 50 record with a length prefix; an empty list writes
      // nothing.
      pkmatchstage_.WriteTo(output, _repeated_pkmatchstage_codec);
      if (EloPoint != 0D) {
        // Tag 57 is field 7 shifted left three bits with wire type 1, a fixed 64-bit value.
        output.WriteRawTag(57);
        output.WriteDouble(EloPoint);
      }
      if (expdata_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(Expdata);
      }
      if (Mapid != 0) {
        // Tag 72 is field 9 with varint wire type 0.
        output.WriteRawTag(72);
        output.WriteUInt32(Mapid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Roleid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Roleid);
      }
      if (Serverid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Serverid);
      }
      if (pvpinfo_ != null) {
        // ComputeMessageSize counts the sub-message's length prefix plus its body; the leading 1
        // is the tag byte.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Pvpinfo);
      }
      if (rolebrief_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Rolebrief);
      }
      if (pkrec_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Pkrec);
      }
      // Adds one tag byte, a length prefix and the stage's size for each stage; an empty list adds
      // 0.
      size += pkmatchstage_.CalculateSize(_repeated_pkmatchstage_codec);
      if (EloPoint != 0D) {
        // A double always takes 8 bytes plus the tag, so any non-zero EloPoint, whether 1 or
        // 1500.5, adds 9.
        size += 1 + 8;
      }
      if (expdata_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Expdata);
      }
      if (Mapid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Mapid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(KMatchRole other) {
      if (other == null) {
        return;
      }
      if (other.Roleid != 0UL) {
        Roleid = other.Roleid;
      }
      if (other.Serverid != 0) {
        Serverid = other.Serverid;
      }
      // A missing target sub-message is first created empty and then merged into. The source's
      // non-default fields therefore overlay ours instead of replacing the whole object, and the
      // source instance is not shared.
      if (other.pvpinfo_ != null) {
        if (pvpinfo_ == null) {
          pvpinfo_ = new global::TALNEVEX.PvpRoleInfo();
        }
        Pvpinfo.MergeFrom(other.Pvpinfo);
      }
      if (other.rolebrief_ != null) {
        if (rolebrief_ == null) {
          rolebrief_ = new global::TALNEVEX.RoleSmallInfo();
        }
        Rolebrief.MergeFrom(other.Rolebrief);
      }
      if (other.pkrec_ != null) {
        if (pkrec_ == null) {
          pkrec_ = new global::TALNEVEX.PkRoleRec();
        }
        Pkrec.MergeFrom(other.Pkrec);
      }
      // Stages are appended, not replaced: 2 stages here plus 3 in the source leave 5, and merging
      // the same source twice repeats its stages.
      pkmatchstage_.Add(other.pkmatchstage_);
      // Zero values in the source are not copied, so a merge cannot clear EloPoint back to 0.
      if (other.EloPoint != 0D) {
        EloPoint = other.EloPoint;
      }
      if (other.expdata_ != null) {
        if (expdata_ == null) {
          expdata_ = new global::TALNEVEX.KMatchExp();
        }
        Expdata.MergeFrom(other.Expdata);
      }
      if (other.Mapid != 0) {
        Mapid = other.Mapid;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0; fields may arrive in any order.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Roleid = input.ReadUInt64();
            break;
          }
          case 16: {
            Serverid = input.ReadUInt32();
            break;
          }
          case 26: {
            if (pvpinfo_ == null) {
              pvpinfo_ = new global::TALNEVEX.PvpRoleInfo();
            }
            // Because it reads into the existing instance, a second tag 26 record merges into the
            // first rather than replacing it.
            input.ReadMessage(pvpinfo_);
            break;
          }
          case 34: {
            if (rolebrief_ == null) {
              rolebrief_ = new global::TALNEVEX.RoleSmallInfo();
            }
            input.ReadMessage(rolebrief_);
            break;
          }
          case 42: {
            if (pkrec_ == null) {
              pkrec_ = new global::TALNEVEX.PkRoleRec();
            }
            input.ReadMessage(pkrec_);
            break;
          }
          case 50: {
            // Each tag 50 record read adds one stage to the end of the list.
            pkmatchstage_.AddEntriesFrom(input, _repeated_pkmatchstage_codec);
            break;
          }
          case 57: {
            EloPoint = input.ReadDouble();
            break;
          }
          case 66: {
            if (expdata_ == null) {
              expdata_ = new global::TALNEVEX.KMatchExp();
            }
            input.ReadMessage(expdata_);
            break;
          }
          case 72: {
            Mapid = input.ReadUInt32();
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
