/*
 * Holds one guild's full record as a protobuf message: a 64-bit Id plus nine nested messages, each
 * of which may be null. Bytes come in through Parser or MergeFrom(CodedInputStream), which reads
 * each wire tag and merges it into the matching field. Bytes go out through CalculateSize and
 * WriteTo, which must agree on which fields are present and how many bytes each takes. Every
 * member uses the same presence rule: Id counts only when nonzero and a nested field only when
 * non-null, so equality, hashing, merging and writing all treat those values as unset. Clone makes
 * a deep copy by cloning each nested message.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  public sealed class GuildAllInfo : pb::IMessage<GuildAllInfo> {
    /// <summary>
    /// Built once for the type; the factory returns an empty instance, which parsing then fills
    /// through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<GuildAllInfo> _parser = new pb::MessageParser<GuildAllInfo>(() => new GuildAllInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GuildAllInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is this message's position in the guild reflection file's message list and must
      // stay in step with that list's order; the notify type beside it uses index 0.
      get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildAllInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildAllInfo(GuildAllInfo other) : this() {
      // Id is a value type and is copied directly; each nested message is cloned, so editing the
      // copy never changes the source, and a null field stays null.
      id_ = other.id_;
      Brief = other.brief_ != null ? other.Brief.Clone() : null;
      Application = other.application_ != null ? other.Application.Clone() : null;
      Building = other.building_ != null ? other.Building.Clone() : null;
      CrystalSystem = other.crystalSystem_ != null ? other.CrystalSystem.Clone() : null;
      CountInfo = other.countInfo_ != null ? other.CountInfo.Clone() : null;
      Stone = other.stone_ != null ? other.Stone.Clone() : null;
      Repository = other.repository_ != null ? other.Repository.Clone() : null;
      GuildRoyal = other.guildRoyal_ != null ? other.GuildRoyal.Clone() : null;
      Organization = other.organization_ != null ? other.Organization.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildAllInfo Clone() {
      // Deep copy, made through the copy constructor.
      return new GuildAllInfo(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Defaults to 0, which counts as unset and is never serialized.
    /// </summary>
    private long id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "brief" field.</summary>
    public const int BriefFieldNumber = 2;
    /// <summary>
    /// Null means absent; no null check is shown in the setter, so assigning null clears the field
    /// and drops it from output and hashing.
    /// </summary>
    private global::TALNEVEX.GuildBriefDbInfo brief_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.GuildBriefDbInfo Brief {
      get { return brief_; }
      set {
        brief_ = value;
      }
    }

    /// <summary>Field number for the "application" field.</summary>
    public const int ApplicationFieldNumber = 3;
    private global::TALNEVEX.GuildApplicationDbInfo application_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.GuildApplicationDbInfo Application {
      get { return application_; }
      set {
        application_ = value;
      }
    }

    /// <summary>Field number for the "building" field.</summary>
    public const int BuildingFieldNumber = 4;
    private global::TALNEVEX.GuildBuildingDbInfo building_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.GuildBuildingDbInfo Building {
      get { return building_; }
      set {
        building_ = value;
      }
    }

    /// <summary>Field number for the "crystalSystem" field.</summary>
    public const int CrystalSystemFieldNumber = 5;
    private global::TALNEVEX.GuildCrystalSystemDbInfo crystalSystem_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.GuildCrystalSystemDbInfo CrystalSystem {
      get { return crystalSystem_; }
      set {
        crystalSystem_ = value;
      }
    }

    /// <summary>Field number for the "countInfo" field.</summary>
    public const int CountInfoFieldNumber = 6;
    private global::TALNEVEX.GuildCountDbInfo countInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.GuildCountDbInfo CountInfo {
      get { return countInfo_; }
      set {
        countInfo_ = value;
      }
    }

    /// <summary>Field number for the "stone" field.</summary>
    public const int StoneFieldNumber = 7;
    private global::TALNEVEX.GuildStoneDBInfo stone_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.GuildStoneDBInfo Stone {
      get { return stone_; }
      set {
        stone_ = value;
      }
    }

    /// <summary>Field number for the "repository" field.</summary>
    public const int RepositoryFieldNumber = 8;
    private global::TALNEVEX.GuildRepo repository_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.GuildRepo Repository {
      get { return repository_; }
      set {
        repository_ = value;
      }
    }

    /// <summary>Field number for the "guildRoyal" field.</summary>
    public const int GuildRoyalFieldNumber = 9;
    private global::TALNEVEX.GuildRankScoreDBInfo guildRoyal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.GuildRankScoreDBInfo GuildRoyal {
      get { return guildRoyal_; }
      set {
        guildRoyal_ = value;
      }
    }

    /// <summary>Field number for the "organization" field.</summary>
    public const int OrganizationFieldNumber = 10;
    private global::TALNEVEX.GuildOrganizationDbInfo organization_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.GuildOrganizationDbInfo Organization {
      get { return organization_; }
      set {
        organization_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GuildAllInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GuildAllInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Id is compared by value; each nested message goes through object.Equals, which treats two
      // nulls as equal and otherwise defers to the nested type's Equals, so two separately parsed
      // copies can compare equal.
      if (Id != other.Id) return false;
      if (!object.Equals(Brief, other.Brief)) return false;
      if (!object.Equals(Application, other.Application)) return false;
      if (!object.Equals(Building, other.Building)) return false;
      if (!object.Equals(CrystalSystem, other.CrystalSystem)) return false;
      if (!object.Equals(CountInfo, other.CountInfo)) return false;
      if (!object.Equals(Stone, other.Stone)) return false;
      if (!object.Equals(Repository, other.Repository)) return false;
      if (!object.Equals(GuildRoyal, other.GuildRoyal)) return false;
      if (!object.Equals(Organization, other.Organization)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only fields that are set, so messages that Equals treats as the
      // same hash the same; for example, a message with only Id = 5 yields 1 ^ 5 = 4, because a
      // long's hash folds its high and low halves.
      int hash = 1;
      if (Id != 0L) hash ^= Id.GetHashCode();
      if (brief_ != null) hash ^= Brief.GetHashCode();
      if (application_ != null) hash ^= Application.GetHashCode();
      if (building_ != null) hash ^= Building.GetHashCode();
      if (crystalSystem_ != null) hash ^= CrystalSystem.GetHashCode();
      if (countInfo_ != null) hash ^= CountInfo.GetHashCode();
      if (stone_ != null) hash ^= Stone.GetHashCode();
      if (repository_ != null) hash ^= Repository.GetHashCode();
      if (guildRoyal_ != null) hash ^= GuildRoyal.GetHashCode();
      if (organization_ != null) hash ^= Organization.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as diagnostic JSON for logs and debugging, not as wire data.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is (field number << 3) | wire type: 8 is field 1 as a varint, and nested messages
      // use wire type 2, so field 2 gives 18 and field 10 gives 82. A zero Id is skipped entirely.
      if (Id != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Id);
      }
      // WriteMessage writes a length prefix and then the nested bytes; a non-null but empty nested
      // message still emits its tag and a zero length, which lets its presence survive a round
      // trip.
      if (brief_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Brief);
      }
      if (application_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Application);
      }
      if (building_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(Building);
      }
      if (crystalSystem_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(CrystalSystem);
      }
      if (countInfo_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(CountInfo);
      }
      if (stone_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(Stone);
      }
      if (repository_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(Repository);
      }
      if (guildRoyal_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(GuildRoyal);
      }
      if (organization_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(Organization);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must match WriteTo field for field, or the length prefix an enclosing message writes will
      // be wrong. Each present field costs one tag byte, since numbers 1 to 10 fit a single-byte
      // tag, plus its payload. For example, Id = 300 costs 1 + 2 = 3 bytes, and ComputeMessageSize
      // already includes the nested length prefix.
      int size = 0;
      if (Id != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      if (brief_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Brief);
      }
      if (application_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Application);
      }
      if (building_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Building);
      }
      if (crystalSystem_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CrystalSystem);
      }
      if (countInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CountInfo);
      }
      if (stone_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Stone);
      }
      if (repository_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Repository);
      }
      if (guildRoyal_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GuildRoyal);
      }
      if (organization_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Organization);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GuildAllInfo other) {
      // A null source leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Only a nonzero Id overwrites, so a merge can never reset Id to 0.
      if (other.Id != 0L) {
        Id = other.Id;
      }
      // An empty target is created if needed and the nested fields are merged recursively rather
      // than replaced, so values set here but unset in other survive.
      if (other.brief_ != null) {
        if (brief_ == null) {
          brief_ = new global::TALNEVEX.GuildBriefDbInfo();
        }
        Brief.MergeFrom(other.Brief);
      }
      if (other.application_ != null) {
        if (application_ == null) {
          application_ = new global::TALNEVEX.GuildApplicationDbInfo();
        }
        Application.MergeFrom(other.Application);
      }
      if (other.building_ != null) {
        if (building_ == null) {
          building_ = new global::TALNEVEX.GuildBuildingDbInfo();
        }
        Building.MergeFrom(other.Building);
      }
      if (other.crystalSystem_ != null) {
        if (crystalSystem_ == null) {
          crystalSystem_ = new global::TALNEVEX.GuildCrystalSystemDbInfo();
        }
        CrystalSystem.MergeFrom(other.CrystalSystem);
      }
      if (other.countInfo_ != null) {
        if (countInfo_ == null) {
          countInfo_ = new global::TALNEVEX.GuildCountDbInfo();
        }
        CountInfo.MergeFrom(other.CountInfo);
      }
      if (other.stone_ != null) {
        if (stone_ == null) {
          stone_ = new global::TALNEVEX.GuildStoneDBInfo();
        }
        Stone.MergeFrom(other.Stone);
      }
      if (other.repository_ != null) {
        if (repository_ == null) {
          repository_ = new global::TALNEVEX.GuildRepo();
        }
        Repository.MergeFrom(other.Repository);
      }
      if (other.guildRoyal_ != null) {
        if (guildRoyal_ == null) {
          guildRoyal_ = new global::TALNEVEX.GuildRankScoreDBInfo();
        }
        GuildRoyal.MergeFrom(other.GuildRoyal);
      }
      if (other.organization_ != null) {
        if (organization_ == null) {
          organization_ = new global::TALNEVEX.GuildOrganizationDbInfo();
        }
        Organization.MergeFrom(other.Organization);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; fields may arrive in any order
      // and may repeat.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this type does not know are read past and discarded, so writing the message
            // again loses them.
            input.SkipLastField();
            break;
          case 8: {
            // If Id appears more than once, the last value wins.
            Id = input.ReadInt64();
            break;
          }
          case 18: {
            // The existing instance is reused, so a second occurrence of field 2 merges into the
            // same object instead of replacing it; the other nested cases below follow the same
            // pattern.
            if (brief_ == null) {
              brief_ = new global::TALNEVEX.GuildBriefDbInfo();
            }
            input.ReadMessage(brief_);
            break;
          }
          case 26: {
            if (application_ == null) {
              application_ = new global::TALNEVEX.GuildApplicationDbInfo();
            }
            input.ReadMessage(application_);
            break;
          }
          case 34: {
            if (building_ == null) {
              building_ = new global::TALNEVEX.GuildBuildingDbInfo();
            }
            input.ReadMessage(building_);
            break;
          }
          case 42: {
            if (crystalSystem_ == null) {
              crystalSystem_ = new global::TALNEVEX.GuildCrystalSystemDbInfo();
            }
            input.ReadMessage(crystalSystem_);
            break;
          }
          case 50: {
            if (countInfo_ == null) {
              countInfo_ = new global::TALNEVEX.GuildCountDbInfo();
            }
            input.ReadMessage(countInfo_);
            break;
          }
          case 58: {
            if (stone_ == null) {
              stone_ = new global::TALNEVEX.GuildStoneDBInfo();
            }
            input.ReadMessage(stone_);
            break;
          }
          case 66: {
            if (repository_ == null) {
              repository_ = new global::TALNEVEX.GuildRepo();
            }
            input.ReadMessage(repository_);
            break;
          }
          case 74: {
            if (guildRoyal_ == null) {
              guildRoyal_ = new global::TALNEVEX.GuildRankScoreDBInfo();
            }
            input.ReadMessage(guildRoyal_);
            break;
          }
          case 82: {
            if (organization_ == null) {
              organization_ = new global::TALNEVEX.GuildOrganizationDbInfo();
            }
            input.ReadMessage(organization_);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
