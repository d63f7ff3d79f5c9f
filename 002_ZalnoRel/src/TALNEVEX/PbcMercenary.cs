/*
 * Defines Protocol Buffers message classes for mercenary requests and replies, plus a static
 * holder that builds the file descriptor they describe themselves with. The static constructor of
 * PbcMercenaryReflection decodes an embedded descriptor, links it to three dependency descriptors,
 * and binds each message to its CLR type, parser and property names by position. Each message's
 * Descriptor property then reads MessageTypes at a fixed index, so the registration order and
 * those indexes must agree. Messages are written through CalculateSize and WriteTo, which both
 * skip fields holding default values, and read through MergeFrom(CodedInputStream), which
 * dispatches on wire tags and skips any tag it does not recognise.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>Holder for reflection information generated from PbcMercenary.proto</summary>
  public static class PbcMercenaryReflection {
    #region Descriptor

    /// <summary>
    /// Assigned once by the static constructor; the CLR runs that constructor before the first
    /// access to Descriptor, so readers never observe it unset.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>File descriptor for PbcMercenary.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    
    /// <summary>
    /// Runs once per AppDomain, thread-safely, before any static member is used. Touching the three
    /// dependency Descriptor properties below runs their own static constructors first, because
    /// FromGeneratedCode needs them already built to resolve cross-file type references.
    /// </summary>
    static PbcMercenaryReflection() {
      // The concatenated Base64 text is the serialized descriptor itself; editing any piece
      // changes or corrupts the descriptor built from it, so it must change only together with the
      // message classes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNwYmNfbWVyY2VuYXJ5LnByb3RvEgRLS1NHGhFwYmNfZ2FtZWxpYi5wcm90",
            "bxoYZW51bWNfdW5jbGFzc2lmaWVkLnByb3RvGhBwYmNfY29tbW9uLnByb3Rv",
            "Ik4KFk1lcmNlbmFyeVNraWxsU2xvdEFyZ3MSCgoCaWQYASABKAUSKAoGc2tp",
            "bGxzGAIgASgLMhguS0tTRy5NZXJjZW5hcnlTa2lsbEluZm8iZQoZTWVyY2Vu",
            "YXJ5RXF1aXBVcGdyYWRlQXJncxIUCgxtZXJjZW5hcnlfaWQYASABKAUSEAoI",
            "ZXF1aXBfaWQYAiABKAUSDQoFY291bnQYAyABKAUSEQoJb3BlcmF0aW9uGAQg",
            "ASgFImAKGE1lcmNlbmFyeUVxdWlwVXBncmFkZVJlcxIfCgZyZXN1bHQYASAB",
            "KA4yDy5LS1NHLkVycm9yQ29kZRIQCghlcXVpcF9pZBgCIAEoBRIRCgluZXdf",
            "bGV2ZWwYAyABKAUiPAoZTWVyY2VuYXJ5VGFsZW50UmVxdWVzdFJlcxIfCgZy",
            "ZXN1bHQYASABKA4yDy5LS1NHLkVycm9yQ29kZSKOAQoaTWVyY2VuYXJ5VGFs",
            "ZW50UmVxdWVzdEFyZ3MSFAoMbWVyY2VuYXJ5X2lkGAEgASgFEhEKCXRhbGVu",
            "dF9pZBgCIAEoBRIUCgxzd2l0Y2hfdG9faWQYAyABKAUSMQoJb3BlcmF0aW9u",
            "GAQgASgOMh4uS0tTRy5NZXJjZW5hcnlUYWxlbnRPcGVyYXRpb24iOQoYTWVy",
            "Y2VuYXJ5VGFrZVRvRmlnaHRBcmdzEgoKAmlkGAEgASgFEhEKCW9wZXJhdGlv",
            "bhgCIAEoBSJYChtNZXJjZW5hcnlSZXF1ZXN0VXBncmFkZUFyZ3MSFAoMbWVy",
            "Y2VuYXJ5X2lkGAEgASgFEg8KB2l0ZW1faWQYAiABKAUSEgoKaXRlbV9jb3Vu",
            "dBgDIAEoBSJhChpNZXJjZW5hcnlSZXF1ZXN0VXBncmFkZVJlcxIfCgZyZXN1",
            "bHQYASABKA4yDy5LS1NHLkVycm9yQ29kZRIRCgljdXJfbGV2ZWwYAiABKAUS",
            "DwoHY3VyX2V4cBgDIAEoBSJeChRNZXJjZW5hcnlSZWNydWl0RGF0YRIUCgxt",
            "ZXJjZW5hcnlfaWQYASABKAUSMAoOZGVmYXVsdF9za2lsbHMYAiABKAsyGC5L",
            "S1NHLk1lcmNlbmFyeVNraWxsSW5mbyKpAQoUTWVyY2VuYXJ5QWR2YW5jZURh",
            "dGESGQoRbGFzdF9tZXJjZW5hcnlfaWQYASABKAUSGgoSYWZ0ZXJfbWVyY2Vu",
            "YXJ5X2lkGAIgASgFEiwKCmVxdWlwX2luZm8YAyABKAsyGC5LS1NHLk1lcmNl",
            "bmFyeUVxdWlwSW5mbxIsCgpza2lsbF9pbmZvGAQgASgLMhguS0tTRy5NZXJj",
            "ZW5hcnlTa2lsbEluZm8iKgoXR2V0VGVhbUFsbE1lcmNlbmFyeUFyZ3MSDwoH",
            "dGVhbV9pZBgBIAEoAyJnChZHZXRUZWFtQWxsTWVyY2VuYXJ5UmVzEh8KBnJl",
            "c3VsdBgBIAEoDjIPLktLU0cuRXJyb3JDb2RlEiwKDm1lcmNlbmFyeV9saXN0",
            "GAIgAygLMhQuS0tTRy5NZXJjZW5hcnlCcmllZiJ2Cg5NZXJjZW5hcnlCcmll",
            "ZhIKCgJpZBgBIAEoBRIQCghvd25lcl9pZBgCIAEoBBIKCgJocBgDIAEoBRIK",
            "CgJzcBgEIAEoBRINCgVsZXZlbBgFIAEoBRISCgppc19pbl90ZWFtGAYgASgI",
            "EgsKA3VpZBgHIAEoBCJhChhTZWxlY3RUZWFtTWVyY2VuYXJ5c0FyZ3MSIAoI",
            "b3duZXJfaWQYASADKAsyDi5LS1NHLlBCdWludDY0EiMKDG1lcmNlbmFyeV9p",
            "ZBgCIAMoCzINLktLU0cuUEJpbnQzMiJEChpHZXRNZXJjZW5hcnlSZXZpdmVU",
            "aW1lQXJncxIQCghvd25lcl9pZBgBIAEoBBIUCgxtZXJjZW5hcnlfaWQYAiAB",
            "KAUifgoZR2V0TWVyY2VuYXJ5UmV2aXZlVGltZVJlcxIfCgZyZXN1bHQYASAB",
            "KA4yDy5LS1NHLkVycm9yQ29kZRIYChByZXZpdmVfdGltZXN0YW1wGAIgASgD",
            "EhAKCG93bmVyX2lkGAMgASgEEhQKDG1lcmNlbmFyeV9pZBgEIAEoBSLrAQoX",
            "TWVyY2VuYXJ5U3RhdHVzVG9Nc0RhdGESDwoHcm9sZV9pZBgBIAEoBBIUCgxt",
            "ZXJjZW5hcnlfaWQYAiABKAUSEQoJb3BlcmF0aW9uGAMgASgFEhYKDmlzX3Bl",
            "cmZlY3Rfb3V0GAQgASgIEhgKEHJldml2ZV90aW1lc3RhbXAYBSABKAMSDgoG",
            "Y3VyX2hwGAYgASgFEg4KBmN1cl9zcBgHIAEoBRIOCgZtYXhfaHAYCCABKAUS",
            "DgoGbWF4X3NwGAkgASgFEg0KBWxldmVsGAogASgFEhUKDW1lcmNlbmFyeV91",
            "aWQYCyABKAQiNQocTWVyY2VuYXJ5SGl0U3RhdHVzRnJvbU1zRGF0YRIVCg1t",
            "ZXJjZW5hcnlfaWRzGAEgAygFIjwKFE1lcmNlbmFyeURlYWROdGZEYXRhEgoK",
            "AmlkGAEgASgFEhgKEHJldml2ZV90aW1lc3RhbXAYAiABKAMiVAoXVGVhbU1l",
            "cmNlbmFyeUNoYW5nZURhdGESDwoHdGVhbV9pZBgBIAEoBBIoCgptZXJjZW5h",
            "cnlzGAIgAygLMhQuS0tTRy5NZXJjZW5hcnlCcmllZiIuChNNZXJjZW5hcnlV",
            "aWROdGZEYXRhEgoKAmlkGAEgASgFEgsKA3VpZBgCIAEoBCJVChNNZXJjZW5h",
            "cnlFcXVpcHNEYXRhEigKBmVxdWlwcxgBIAEoCzIYLktLU0cuTWVyY2VuYXJ5",
            "RXF1aXBJbmZvEhQKDG1lcmNlbmFyeV9pZBgCIAEoBUICSANiBnByb3RvMw=="));
      // The GeneratedClrTypeInfo list must follow the message order inside the descriptor:
      // MercenarySkillSlotArgs reads MessageTypes[0] and MercenaryEquipUpgradeArgs reads
      // MessageTypes[1], matching the first two entries. Each name array lists properties in field
      // order, and the trailing nulls mean no oneofs, enums or nested types for that message.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::TALNEVEX.PbcGamelibReflection.Descriptor, global::TALNEVEX.EnumcUnclassifiedReflection.Descriptor, global::TALNEVEX.PbcCommonReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MercenarySkillSlotArgs), global::TALNEVEX.MercenarySkillSlotArgs.Parser, new[]{ "Id", "Skills" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MercenaryEquipUpgradeArgs), global::TALNEVEX.MercenaryEquipUpgradeArgs.Parser, new[]{ "MercenaryId", "EquipId", "Count", "Operation" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MercenaryEquipUpgradeRes), global::TALNEVEX.MercenaryEquipUpgradeRes.Parser, new[]{ "Result", "EquipId", "NewLevel" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MercenaryTalentRequestRes), global::TALNEVEX.MercenaryTalentRequestRes.Parser, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MercenaryTalentRequestArgs), global::TALNEVEX.MercenaryTalentRequestArgs.Parser, new[]{ "MercenaryId", "TalentId", "SwitchToId", "Operation" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MercenaryTakeToFightArgs), global::TALNEVEX.MercenaryTakeToFightArgs.Parser, new[]{ "Id", "Operation" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MercenaryRequestUpgradeArgs), global::TALNEVEX.MercenaryRequestUpgradeArgs.Parser, new[]{ "MercenaryId", "ItemId", "ItemCount" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MercenaryRequestUpgradeRes), global::TALNEVEX.MercenaryRequestUpgradeRes.Parser, new[]{ "Result", "CurLevel", "CurExp" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MercenaryRecruitData), global::TALNEVEX.MercenaryRecruitData.Parser, new[]{ "MercenaryId", "DefaultSkills" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MercenaryAdvanceData), global::TALNEVEX.MercenaryAdvanceData.Parser, new[]{ "LastMercenaryId", "AfterMercenaryId", "EquipInfo", "SkillInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetTeamAllMercenaryArgs), global::TALNEVEX.GetTeamAllMercenaryArgs.Parser, new[]{ "TeamId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetTeamAllMercenaryRes), global::TALNEVEX.GetTeamAllMercenaryRes.Parser, new[]{ "Result", "MercenaryList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MercenaryBrief), global::TALNEVEX.MercenaryBrief.Parser, new[]{ "Id", "OwnerId", "Hp", "Sp", "Level", "IsInTeam", "Uid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SelectTeamMercenarysArgs), global::TALNEVEX.SelectTeamMercenarysArgs.Parser, new[]{ "OwnerId", "MercenaryId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetMercenaryReviveTimeArgs), global::TALNEVEX.GetMercenaryReviveTimeArgs.Parser, new[]{ "OwnerId", "MercenaryId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetMercenaryReviveTimeRes), global::TALNEVEX.GetMercenaryReviveTimeRes.Parser, new[]{ "Result", "ReviveTimestamp", "OwnerId", "MercenaryId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MercenaryStatusToMsData), global::TALNEVEX.MercenaryStatusToMsData.Parser, new[]{ "RoleId", "MercenaryId", "Operation", "IsPerfectOut", "ReviveTimestamp", "CurHp", "CurSp", "MaxHp", "MaxSp", "Level", "MercenaryUid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MercenaryHitStatusFromMsData), global::TALNEVEX.MercenaryHitStatusFromMsData.Parser, new[]{ "MercenaryIds" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MercenaryDeadNtfData), global::TALNEVEX.MercenaryDeadNtfData.Parser, new[]{ "Id", "ReviveTimestamp" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TeamMercenaryChangeData), global::TALNEVEX.TeamMercenaryChangeData.Parser, new[]{ "TeamId", "Mercenarys" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MercenaryUidNtfData), global::TALNEVEX.MercenaryUidNtfData.Parser, new[]{ "Id", "Uid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MercenaryEquipsData), global::TALNEVEX.MercenaryEquipsData.Parser, new[]{ "Equips", "MercenaryId" }, null, null, null)
          }));
    }
    #endregion
  }
  #region Messages
  /// <summary>
  /// Carries an int32 Id in field 1 and a nested MercenarySkillInfo in field 2; Skills is null
  /// until assigned, merged or read from input.
  /// </summary>
  public sealed class MercenarySkillSlotArgs : pb::IMessage<MercenarySkillSlotArgs> {
    /// <summary>
    /// The parser builds an empty instance with this factory and then merges the input bytes into
    /// it, so parsing and MergeFrom share one code path.
    /// </summary>
    private static readonly pb::MessageParser<MercenarySkillSlotArgs> _parser = new pb::MessageParser<MercenarySkillSlotArgs>(() => new MercenarySkillSlotArgs());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MercenarySkillSlotArgs> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcMercenaryReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves Id at 0 and Skills null, which is the same state a message with no fields on the wire
    /// parses to.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MercenarySkillSlotArgs() {
    }

    /// <summary>
    /// Skills is deep-copied through its own Clone, so the copy never shares the nested message
    /// with the source; a null Skills stays null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MercenarySkillSlotArgs(MercenarySkillSlotArgs other) : this() {
      id_ = other.id_;
      Skills = other.skills_ != null ? other.Skills.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MercenarySkillSlotArgs Clone() {
      return new MercenarySkillSlotArgs(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// A value of 0 is treated as not set: it is neither written nor merged, so 0 cannot be told
    /// apart from absent.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "skills" field.</summary>
    public const int SkillsFieldNumber = 2;
    /// <summary>
    /// Null means absent. A non-null but empty MercenarySkillInfo is still written as tag 18 with a
    /// zero length, so null and empty differ on the wire.
    /// </summary>
    private global::TALNEVEX.MercenarySkillInfo skills_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.MercenarySkillInfo Skills {
      get { return skills_; }
      set {
        // Stores the given reference without copying, so later changes to the assigned object show
        // through this message.
        skills_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast yields null for any other type, which the typed overload turns into false.
      return Equals(other as MercenarySkillSlotArgs);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MercenarySkillSlotArgs other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      // object.Equals returns true when both are null, false when only one is, and otherwise calls
      // the nested message's Equals.
      if (!object.Equals(Skills, other.Skills)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so hashing agrees with Equals. For
      // example, Id = 5 with Skills null gives 1 ^ 5 = 4.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (skills_ != null) hash ^= Skills.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text meant for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields at default values are omitted; a reader leaves them at their defaults, so nothing
      // is lost.
      if (Id != 0) {
        // Tag 8 is (field 1 << 3) | wire type 0, a varint.
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (skills_ != null) {
        // Tag 18 is (field 2 << 3) | wire type 2, length-delimited; WriteMessage writes the nested
        // size before the nested bytes.
        output.WriteRawTag(18);
        output.WriteMessage(Skills);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // Field numbers below 16 fit the tag in one byte, hence the 1. ComputeInt32Size gives 2
        // bytes for Id = 300, so 3 in total; any negative Id is sign-extended and costs 10 bytes
        // plus the tag.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (skills_ != null) {
        // ComputeMessageSize already counts the varint length prefix along with the nested
        // content, so only the tag byte is added here.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Skills);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MercenarySkillSlotArgs other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // A zero in the source never overwrites a set value, so merging cannot reset Id to 0;
      // nonzero source values replace the current one.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.skills_ != null) {
        // The nested message is merged field by field, not replaced, and is created first when
        // absent so the merge has a target.
        if (skills_ == null) {
          skills_ = new global::TALNEVEX.MercenarySkillInfo();
        }
        Skills.MergeFrom(other.Skills);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags, including a known field number arriving with an unexpected wire type,
            // are skipped and discarded rather than kept.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            // If field 2 appears several times, every occurrence merges into the same instance; a
            // repeated field 1 simply ends with the last value.
            if (skills_ == null) {
              skills_ = new global::TALNEVEX.MercenarySkillInfo();
            }
            // ReadMessage reads the length prefix, limits reading to that many bytes and merges
            // them into skills_.
            input.ReadMessage(skills_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries four int32 fields: MercenaryId, EquipId, Count and Operation; Operation is a plain int
  /// here, not an enum type.
  /// </summary>
  public sealed class MercenaryEquipUpgradeArgs : pb::IMessage<MercenaryEquipUpgradeArgs> {
    private static readonly pb::MessageParser<MercenaryEquipUpgradeArgs> _parser = new pb::MessageParser<MercenaryEquipUpgradeArgs>(() => new MercenaryEquipUpgradeArgs());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MercenaryEquipUpgradeArgs> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 matches the second GeneratedClrTypeInfo entry registered by the static
      // constructor.
      get { return global::TALNEVEX.PbcMercenaryReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MercenaryEquipUpgradeArgs() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MercenaryEquipUpgradeArgs(MercenaryEquipUpgradeArgs other) : this() {
      // Every field is a value type, so a straight field copy gives a fully independent Clone.
      mercenaryId_ = other.mercenaryId_;
      equipId_ = other.equipId_;
      count_ = other.count_;
      operation_ = other.operation_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MercenaryEquipUpgradeArgs Clone() {
      return new MercenaryEquipUpgradeArgs(this);
    }

    /// <summary>Field number for the "mercenary_id" field.</summary>
    public const int MercenaryIdFieldNumber = 1;
    /// <summary>
    /// Like the other three fields, 0 here counts as unset for writing, merging and hashing.
    /// </summary>
    private int mercenaryId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MercenaryId {
      get { return mercenaryId_; }
      set {
        mercenaryId_ = value;
      }
    }

    /// <summary>Field number for the "equip_id" field.</summary>
    public const int EquipIdFieldNumber = 2;
    private int equipId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EquipId {
      get { return equipId_; }
      set {
        equipId_ = value;
      }
    }

    /// <summary>Field number for the "count" field.</summary>
    public const int CountFieldNumber = 3;
    private int count_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    /// <summary>Field number for the "operation" field.</summary>
    public const int OperationFieldNumber = 4;
    private int operation_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Operation {
      get { return operation_; }
      set {
        // Accepts any int without a range check; which values are meaningful is decided by
        // whatever reads the message.
        operation_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MercenaryEquipUpgradeArgs);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MercenaryEquipUpgradeArgs other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares all four fields by value; two instances with equal fields are equal even when
      // they are different objects.
      if (MercenaryId != other.MercenaryId) return false;
      if (EquipId != other.EquipId) return false;
      if (Count != other.Count) return false;
      if (Operation != other.Operation) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Each nonzero field is XORed in. For MercenaryId = 3 and EquipId = 5 with the rest 0: 1 ^ 3
      // = 2, then 2 ^ 5 = 7.
      int hash = 1;
      if (MercenaryId != 0) hash ^= MercenaryId.GetHashCode();
      if (EquipId != 0) hash ^= EquipId.GetHashCode();
      if (Count != 0) hash ^= Count.GetHashCode();
      if (Operation != 0) hash ^= Operation.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MercenaryId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MercenaryId);
      }
      if (EquipId != 0) {
        // Tags 16, 24 and 32 are fields 2, 3 and 4 with wire type 0, each written as a one-byte
        // tag followed by a varint.
        output.WriteRawTag(16);
        output.WriteInt32(EquipId);
      }
      if (Count != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Count);
      }
      if (Operation != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Operation);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For MercenaryId = 1, EquipId = 200, Count = 0 and Operation = 0 this sums (1 + 1) + (1 +
      // 2) = 5 bytes, since 200 needs a two-byte varint.
      if (MercenaryId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MercenaryId);
      }
      if (EquipId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EquipId);
      }
      if (Count != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
      }
      if (Operation != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Operation);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MercenaryEquipUpgradeArgs other) {
      if (other == null) {
        return;
      }
      // Each field is copied only when nonzero in the source, so a partially filled source leaves
      // the other fields untouched.
      if (other.MercenaryId != 0) {
        MercenaryId = other.MercenaryId;
      }
      if (other.EquipId != 0) {
        EquipId = other.EquipId;
      }
      if (other.Count != 0) {
        Count = other.Count;
      }
      if (other.Operation != 0) {
        Operation = other.Operation;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any tag other than 8, 16, 24 or 32 is skipped, so input from a newer message layout
          // still parses.
          default:
            input.SkipLastField();
            break;
          case 8: {
            MercenaryId = input.ReadInt32();
            break;
          }
          case 16: {
            EquipId = input.ReadInt32();
            break;
          }
          // Values are taken exactly as read; a duplicated tag leaves the last value read.
          case 24: {
            Count = input.ReadInt32();
            break;
          }
          case 32: {
            Operation = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
