/*
 * Carries an identifier, a name and three small numbers for one role in the protobuf binary
 * format. Parser and MergeFrom(CodedInputStream) read it, and WriteTo with CalculateSize write it.
 * Defaults are 0 for the numbers and the empty string for the name. A field at its default is not
 * written, not merged and not hashed. Rolename is the only field checked on assignment: it refuses
 * null, so code that reads it can rely on Length without a null test.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  public sealed class PvpRoleBrief : pb::IMessage<PvpRoleBrief> {
    private static readonly pb::MessageParser<PvpRoleBrief> _parser = new pb::MessageParser<PvpRoleBrief>(() => new PvpRoleBrief());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PvpRoleBrief> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor { 
      // Position 197 in the shared descriptor list. It has to agree with this message's layout, or
      // reflection-based tools will read the wrong schema.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[197]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpRoleBrief() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpRoleBrief(PvpRoleBrief other) : this() {
      roleid_ = other.roleid_;
      // Strings are immutable, so sharing the reference with the source record is enough for an
      // independent copy.
      rolename_ = other.rolename_;
      rolelevel_ = other.rolelevel_;
      roleprofession_ = other.roleprofession_;
      roleserverid_ = other.roleserverid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpRoleBrief Clone() {
      return new PvpRoleBrief(this);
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

    /// <summary>Field number for the "rolename" field.</summary>
    public const int RolenameFieldNumber = 2;
    /// <summary>
    /// Starts as an empty string rather than null. The Length checks in WriteTo, CalculateSize,
    /// GetHashCode and MergeFrom depend on this.
    /// </summary>
    private string rolename_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Rolename {
      get { return rolename_; }
      set {
        // Assigning null throws ArgumentNullException; use an empty string to clear the name.
        rolename_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "rolelevel" field.</summary>
    public const int RolelevelFieldNumber = 3;
    private uint rolelevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Rolelevel {
      get { return rolelevel_; }
      set {
        rolelevel_ = value;
      }
    }

    /// <summary>Field number for the "roleprofession" field.</summary>
    public const int RoleprofessionFieldNumber = 4;
    private uint roleprofession_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Roleprofession {
      get { return roleprofession_; }
      set {
        roleprofession_ = value;
      }
    }

    /// <summary>Field number for the "roleserverid" field.</summary>
    public const int RoleserveridFieldNumber = 5;
    private uint roleserverid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Roleserverid {
      get { return roleserverid_; }
      set {
        roleserverid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PvpRoleBrief);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PvpRoleBrief other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Roleid != other.Roleid) return false;
      // String inequality here is ordinal, so names that differ only in case or in Unicode
      // normalization count as different.
      if (Rolename != other.Rolename) return false;
      if (Rolelevel != other.Rolelevel) return false;
      if (Roleprofession != other.Roleprofession) return false;
      if (Roleserverid != other.Roleserverid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The 0UL literal matches the ulong type of Roleid. Each non-default field is XORed into a
      // start value of 1.
      if (Roleid != 0UL) hash ^= Roleid.GetHashCode();
      if (Rolename.Length != 0) hash ^= Rolename.GetHashCode();
      if (Rolelevel != 0) hash ^= Rolelevel.GetHashCode();
      if (Roleprofession != 0) hash ^= Roleprofession.GetHashCode();
      if (Roleserverid != 0) hash ^= Roleserverid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 as a varint, and 18 is field 2 with wire type 2 (length-prefixed). Tags
      // 24, 32 and 40 are fields 3 to 5 as varints. The name is written as a length prefix
      // followed by its UTF-8 bytes.
      if (Roleid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Roleid);
      }
      if (Rolename.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Rolename);
      }
      if (Rolelevel != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(Rolelevel);
      }
      if (Roleprofession != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(Roleprofession);
      }
      if (Roleserverid != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(Roleserverid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Roleid != 0UL) {
        // As a ulong, Roleid may take up to ten varint bytes, while the uint fields take at most
        // five.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Roleid);
      }
      if (Rolename.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes, so "Ann" gives 1 + 3 =
        // 4; adding the tag byte makes 5 in total.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Rolename);
      }
      if (Rolelevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Rolelevel);
      }
      if (Roleprofession != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Roleprofession);
      }
      if (Roleserverid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Roleserverid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PvpRoleBrief other) {
      if (other == null) {
        return;
      }
      if (other.Roleid != 0UL) {
        Roleid = other.Roleid;
      }
      // An empty name in the source leaves the current name as it is, mirroring the zero rule for
      // the numeric fields.
      if (other.Rolename.Length != 0) {
        Rolename = other.Rolename;
      }
      if (other.Rolelevel != 0) {
        Rolelevel = other.Rolelevel;
      }
      if (other.Roleprofession != 0) {
        Roleprofession = other.Roleprofession;
      }
      if (other.Roleserverid != 0) {
        Roleserverid = other.Roleserverid;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0. For every known tag the most recent value replaces the
      // earlier one, and the string goes through the same setter that refuses null.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped and discarded, so a round trip through this class
            // keeps only these five fields.
            input.SkipLastField();
            break;
          case 8: {
            Roleid = input.ReadUInt64();
            break;
          }
          case 18: {
            Rolename = input.ReadString();
            break;
          }
          case 24: {
            Rolelevel = input.ReadUInt32();
            break;
          }
          case 32: {
            Roleprofession = input.ReadUInt32();
            break;
          }
          case 40: {
            Roleserverid = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
