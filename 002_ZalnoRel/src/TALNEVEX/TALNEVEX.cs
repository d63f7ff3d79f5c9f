/*
 * Defines two protobuf message classes whose descriptors come from PbcRankReflection.Descriptor at
 * positions 34 and 35. The first carries an int id, two bool flags and an int query type. The
 * second pairs a ulong role id with an optional nested MemberBaseInfo. Both write, hash and merge
 * only non-default scalars, and treat a nested message as present only when its reference is
 * non-null. The static Parser creates an empty instance and fills it through
 * MergeFrom(CodedInputStream). WriteTo and CalculateSize check the same conditions, so the
 * computed size matches the output.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {
  /// <summary>
  /// A flat message of four scalar fields. Every field is a value type, so a copy or clone shares
  /// nothing with its source.
  /// </summary>
  public sealed class RefreshLearderBoardFromMsArg : pb::IMessage<RefreshLearderBoardFromMsArg> {
    private static readonly pb::MessageParser<RefreshLearderBoardFromMsArg> _parser = new pb::MessageParser<RefreshLearderBoardFromMsArg>(() => new RefreshLearderBoardFromMsArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RefreshLearderBoardFromMsArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 34 is this message's position in the MessageTypes list of that descriptor. It must
      // match the order in which the descriptor lists its messages, or reflection and JSON output
      // describe the wrong message.
      get { return global::TALNEVEX.PbcRankReflection.Descriptor.MessageTypes[34]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RefreshLearderBoardFromMsArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RefreshLearderBoardFromMsArg(RefreshLearderBoardFromMsArg other) : this() {
      mainId_ = other.mainId_;
      save_ = other.save_;
      clear_ = other.clear_;
      queryType_ = other.queryType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RefreshLearderBoardFromMsArg Clone() {
      return new RefreshLearderBoardFromMsArg(this);
    }

    /// <summary>Field number for the "main_id" field.</summary>
    public const int MainIdFieldNumber = 1;
    private int mainId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MainId {
      get { return mainId_; }
      set {
        mainId_ = value;
      }
    }

    /// <summary>Field number for the "save" field.</summary>
    public const int SaveFieldNumber = 2;
    private bool save_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Save {
      get { return save_; }
      set {
        save_ = value;
      }
    }

    /// <summary>Field number for the "clear" field.</summary>
    public const int ClearFieldNumber = 3;
    private bool clear_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Clear {
      get { return clear_; }
      set {
        clear_ = value;
      }
    }

    /// <summary>Field number for the "query_type" field.</summary>
    public const int QueryTypeFieldNumber = 4;
    private int queryType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int QueryType {
      get { return queryType_; }
      set {
        queryType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RefreshLearderBoardFromMsArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RefreshLearderBoardFromMsArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MainId != other.MainId) return false;
      if (Save != other.Save) return false;
      if (Clear != other.Clear) return false;
      if (QueryType != other.QueryType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (MainId != 0) hash ^= MainId.GetHashCode();
      // A false bool is the default and is left out of the hash, so Save = false hashes the same
      // as an unset Save. With only Save = true, the result is 1 ^ true.GetHashCode().
      if (Save != false) hash ^= Save.GetHashCode();
      if (Clear != false) hash ^= Clear.GetHashCode();
      if (QueryType != 0) hash ^= QueryType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8, 16, 24 and 32 are fields 1 to 4 with the varint wire type, (n << 3) | 0. A bool
      // goes out as a one-byte varint, and only true is ever written.
      if (MainId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MainId);
      }
      if (Save != false) {
        output.WriteRawTag(16);
        output.WriteBool(Save);
      }
      if (Clear != false) {
        output.WriteRawTag(24);
        output.WriteBool(Clear);
      }
      if (QueryType != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(QueryType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MainId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MainId);
      }
      if (Save != false) {
        // A true bool always takes one tag byte and one value byte, so its size is fixed at 2
        // without a Compute call. For example, MainId = 300 with Save = true gives (1 + 2) + 2 = 5
        // bytes.
        size += 1 + 1;
      }
      if (Clear != false) {
        size += 1 + 1;
      }
      if (QueryType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(QueryType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RefreshLearderBoardFromMsArg other) {
      if (other == null) {
        return;
      }
      // A merge can set a flag to true but never back to false. A zero id or query type in other
      // leaves the current value in place.
      if (other.MainId != 0) {
        MainId = other.MainId;
      }
      if (other.Save != false) {
        Save = other.Save;
      }
      if (other.Clear != false) {
        Clear = other.Clear;
      }
      if (other.QueryType != 0) {
        QueryType = other.QueryType;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0 at end of input. Unlisted tags are skipped and lost, and a
      // later occurrence of a field replaces the earlier one.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            MainId = input.ReadInt32();
            break;
          }
          case 16: {
            Save = input.ReadBool();
            break;
          }
          case 24: {
            Clear = input.ReadBool();
            break;
          }
          case 32: {
            QueryType = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Holds a role id and an optional nested MemberBaseInfo. Copying, equality, sizing and merging
  /// must each handle the nested reference, where null means the field is absent.
  /// </summary>
  public sealed class GuildRankMemberBrief : pb::IMessage<GuildRankMemberBrief> {
    private static readonly pb::MessageParser<GuildRankMemberBrief> _parser = new pb::MessageParser<GuildRankMemberBrief>(() => new GuildRankMemberBrief());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GuildRankMemberBrief> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 35 in the same MessageTypes list, right after the previous message's 34.
      get { return global::TALNEVEX.PbcRankReflection.Descriptor.MessageTypes[35]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildRankMemberBrief() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildRankMemberBrief(GuildRankMemberBrief other) : this() {
      roleId_ = other.roleId_;
      // The nested message goes through its own Clone instead of sharing the reference, and a null
      // BaseInfo stays null in the copy.
      BaseInfo = other.baseInfo_ != null ? other.BaseInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildRankMemberBrief Clone() {
      return new GuildRankMemberBrief(this);
    }

    /// <summary>Field number for the "roleId" field.</summary>
    public const int RoleIdFieldNumber = 1;
    private ulong roleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong RoleId {
      get { return roleId_; }
      set {
        roleId_ = value;
      }
    }

    /// <summary>Field number for the "baseInfo" field.</summary>
    public const int BaseInfoFieldNumber = 2;
    private global::TALNEVEX.MemberBaseInfo baseInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.MemberBaseInfo BaseInfo {
      get { return baseInfo_; }
      set {
        baseInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GuildRankMemberBrief);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GuildRankMemberBrief other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleId != other.RoleId) return false;
      // object.Equals returns true when both sides are null and false when only one is. Otherwise
      // it calls MemberBaseInfo's own Equals.
      if (!object.Equals(BaseInfo, other.BaseInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RoleId != 0UL) hash ^= RoleId.GetHashCode();
      // A present but empty BaseInfo still changes the hash, because presence is decided by the
      // reference, not by its contents.
      if (baseInfo_ != null) hash ^= BaseInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 as a varint, and tag 18 is field 2 length-delimited, (2 << 3) | 2.
      // WriteMessage writes the nested message's length before its bytes.
      if (RoleId != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(RoleId);
      }
      if (baseInfo_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(BaseInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoleId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleId);
      }
      if (baseInfo_ != null) {
        // ComputeMessageSize counts the nested length prefix as well as the nested body, so the
        // total matches what WriteMessage emits.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BaseInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GuildRankMemberBrief other) {
      if (other == null) {
        return;
      }
      if (other.RoleId != 0UL) {
        RoleId = other.RoleId;
      }
      // If BaseInfo is missing here, an empty one is created first. Other's nested values are then
      // merged into it field by field instead of replacing the whole object.
      if (other.baseInfo_ != null) {
        if (baseInfo_ == null) {
          baseInfo_ = new global::TALNEVEX.MemberBaseInfo();
        }
        BaseInfo.MergeFrom(other.BaseInfo);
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
            RoleId = input.ReadUInt64();
            break;
          }
          case 18: {
            // Repeated occurrences of field 2 in the input merge into the same BaseInfo instance
            // instead of replacing it, following protobuf's rule for singular message fields.
            if (baseInfo_ == null) {
              baseInfo_ = new global::TALNEVEX.MemberBaseInfo();
            }
            input.ReadMessage(baseInfo_);
            break;
          }
        }
      }
    }
  }
}

#endregion
