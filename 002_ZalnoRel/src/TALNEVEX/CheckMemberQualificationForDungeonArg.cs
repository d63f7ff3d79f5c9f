/*
 * Defines two protobuf message types for a dungeon qualification check on one member: a request
 * carrying dungeon id, uid, check type, qualification type and a single-dungeon flag, and a reply
 * carrying a reason, an optional Item and an assist flag. Each type keeps its data in private
 * fields behind plain properties. WriteTo, CalculateSize, MergeFrom and GetHashCode all treat a
 * field holding its default as absent, so defaults are never put on the wire. Decoding goes
 * through the static Parser, which makes an empty instance and fills it with
 * MergeFrom(CodedInputStream); encoding relies on CalculateSize and WriteTo producing the same
 * byte count.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  #region Messages

  /// <summary>
  /// Request message with five scalar fields; field numbers 1 to 5 fix the wire tags used below, so
  /// renumbering a constant breaks compatibility with peers using the same schema.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CheckMemberQualificationForDungeonArg : pb::IMessage<CheckMemberQualificationForDungeonArg> {
    /// <summary>Field number for the "dungeonId" field.</summary>
    public const int DungeonIdFieldNumber = 1;
    private uint dungeonId_;

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 2;
    private ulong uid_;

    /// <summary>Field number for the "checkType" field.</summary>
    public const int CheckTypeFieldNumber = 3;
    /// <summary>
    /// The initializer sets the same default that every serializing method compares against;
    /// changing one without the others would make a default value get written or hashed.
    /// </summary>
    private CheckDungeonType checkType_ = global::TALNEVEX.CheckDungeonType.TypeTeamDungeon;

    /// <summary>Field number for the "qualificationType" field.</summary>
    public const int QualificationTypeFieldNumber = 4;
    private uint qualificationType_;

    /// <summary>Field number for the "isSingleDungeon" field.</summary>
    public const int IsSingleDungeonFieldNumber = 5;
    private bool isSingleDungeon_;

    /// <summary>
    /// One shared parser for all decoding; its factory hands out a fresh empty instance per parse,
    /// so parsed messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<CheckMemberQualificationForDungeonArg> _parser = new pb::MessageParser<CheckMemberQualificationForDungeonArg>(() => new CheckMemberQualificationForDungeonArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<CheckMemberQualificationForDungeonArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 is this message's position in the dungeon descriptor's MessageTypes list, and must
      // stay in step with the order of messages in that descriptor.
      get { return global::TALNEVEX.PbcDungeonReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CheckMemberQualificationForDungeonArg() {
    }

    /// <summary>
    /// Copies all five fields by value; with no reference-typed fields, the clone shares nothing
    /// with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CheckMemberQualificationForDungeonArg(CheckMemberQualificationForDungeonArg other) : this() {
      dungeonId_ = other.dungeonId_;
      uid_ = other.uid_;
      checkType_ = other.checkType_;
      qualificationType_ = other.qualificationType_;
      isSingleDungeon_ = other.isSingleDungeon_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CheckMemberQualificationForDungeonArg Clone() {
      return new CheckMemberQualificationForDungeonArg(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint DungeonId {
      get { return dungeonId_; }
      set {
        dungeonId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong Uid {
      get { return uid_; }
      set {
        uid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.CheckDungeonType CheckType {
      get { return checkType_; }
      set {
        checkType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint QualificationType {
      get { return qualificationType_; }
      set {
        qualificationType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsSingleDungeon {
      get { return isSingleDungeon_; }
      set {
        isSingleDungeon_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as CheckMemberQualificationForDungeonArg);
    }

    /// <summary>
    /// Compares field by field after the null and same-reference shortcuts, so two separately built
    /// messages with equal values are equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(CheckMemberQualificationForDungeonArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (DungeonId != other.DungeonId) return false;
      if (Uid != other.Uid) return false;
      if (CheckType != other.CheckType) return false;
      if (QualificationType != other.QualificationType) return false;
      if (IsSingleDungeon != other.IsSingleDungeon) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so a default field adds nothing; equal
      // messages always hash alike, in step with Equals.
      int hash = 1;
      if (DungeonId != 0) hash ^= DungeonId.GetHashCode();
      if (Uid != 0UL) hash ^= Uid.GetHashCode();
      if (CheckType != global::TALNEVEX.CheckDungeonType.TypeTeamDungeon) hash ^= CheckType.GetHashCode();
      if (QualificationType != 0) hash ^= QualificationType.GetHashCode();
      if (IsSingleDungeon != false) hash ^= IsSingleDungeon.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Yields the JSON diagnostic form of the message, for logging rather than for wire use.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is field number times 8 plus wire type; for DungeonId that is 1*8+0 = 8, a
      // varint. A zero value is skipped, so a reader sees zero by default.
      if (DungeonId != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(DungeonId);
      }
      if (Uid != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt64(Uid);
      }
      if (CheckType != global::TALNEVEX.CheckDungeonType.TypeTeamDungeon) {
        output.WriteRawTag(24);
        output.WriteEnum((int) CheckType);
      }
      if (QualificationType != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(QualificationType);
      }
      if (IsSingleDungeon != false) {
        output.WriteRawTag(40);
        output.WriteBool(IsSingleDungeon);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Must count exactly the bytes WriteTo emits. Every tag here fits in one byte because field
      // numbers are below 16, which is the leading 1 in each sum.
      int size = 0;
      if (DungeonId != 0) {
        // Example: DungeonId 300 needs a two-byte varint, so this adds 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DungeonId);
      }
      if (Uid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Uid);
      }
      if (CheckType != global::TALNEVEX.CheckDungeonType.TypeTeamDungeon) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) CheckType);
      }
      if (QualificationType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(QualificationType);
      }
      if (IsSingleDungeon != false) {
        // One tag byte plus one byte for the varint-encoded bool; only true gets here.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(CheckMemberQualificationForDungeonArg other) {
      // A null source is ignored rather than raising an error.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a source field left at zero or false can never clear
      // a value already set here.
      if (other.DungeonId != 0) {
        DungeonId = other.DungeonId;
      }
      if (other.Uid != 0UL) {
        Uid = other.Uid;
      }
      if (other.CheckType != global::TALNEVEX.CheckDungeonType.TypeTeamDungeon) {
        CheckType = other.CheckType;
      }
      if (other.QualificationType != 0) {
        QualificationType = other.QualificationType;
      }
      if (other.IsSingleDungeon != false) {
        IsSingleDungeon = other.IsSingleDungeon;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of input; a field that shows up twice keeps
      // its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags with no matching case are skipped and not kept, so unknown fields are lost if
            // this message is written again.
            input.SkipLastField();
            break;
          case 8: {
            DungeonId = input.ReadUInt32();
            break;
          }
          case 16: {
            Uid = input.ReadUInt64();
            break;
          }
          case 24: {
            // Assigns the backing field directly; the setter does nothing more, so the effect is
            // the same as using CheckType.
            checkType_ = (global::TALNEVEX.CheckDungeonType) input.ReadEnum();
            break;
          }
          case 32: {
            QualificationType = input.ReadUInt32();
            break;
          }
          case 40: {
            IsSingleDungeon = input.ReadBool();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Reply message: a reason enum, an optional nested Item and an assist flag. LockItems is the
  /// only reference field, and it is null when absent.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CheckMemberQualificationForDungeonRes : pb::IMessage<CheckMemberQualificationForDungeonRes> {
    /// <summary>Field number for the "reason" field.</summary>
    public const int ReasonFieldNumber = 1;
    /// <summary>
    /// FailEnterFbSucess is the default here, so a reply carrying it writes no reason field, and a
    /// reader sees it when field 1 is missing.
    /// </summary>
    private FailEnterFBReason reason_ = global::TALNEVEX.FailEnterFBReason.FailEnterFbSucess;

    /// <summary>Field number for the "lockItems" field.</summary>
    public const int LockItemsFieldNumber = 2;
    private global::TALNEVEX.Item lockItems_;

    /// <summary>Field number for the "assist" field.</summary>
    public const int AssistFieldNumber = 3;
    private bool assist_;

    private static readonly pb::MessageParser<CheckMemberQualificationForDungeonRes> _parser = new pb::MessageParser<CheckMemberQualificationForDungeonRes>(() => new CheckMemberQualificationForDungeonRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<CheckMemberQualificationForDungeonRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 6 is this message's slot in the same descriptor, right after the request at 5.
      get { return global::TALNEVEX.PbcDungeonReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CheckMemberQualificationForDungeonRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CheckMemberQualificationForDungeonRes(CheckMemberQualificationForDungeonRes other) : this() {
      reason_ = other.reason_;
      // Deep-copies LockItems with Clone so the copy and the source never share an Item; null
      // stays null.
      LockItems = other.lockItems_ != null ? other.LockItems.Clone() : null;
      assist_ = other.assist_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CheckMemberQualificationForDungeonRes Clone() {
      return new CheckMemberQualificationForDungeonRes(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.FailEnterFBReason Reason {
      get { return reason_; }
      set {
        reason_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.Item LockItems {
      get { return lockItems_; }
      set {
        lockItems_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Assist {
      get { return assist_; }
      set {
        assist_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as CheckMemberQualificationForDungeonRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(CheckMemberQualificationForDungeonRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Reason != other.Reason) return false;
      // object.Equals covers both sides being null and otherwise uses Item's own Equals.
      if (!object.Equals(LockItems, other.LockItems)) return false;
      if (Assist != other.Assist) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (Reason != global::TALNEVEX.FailEnterFBReason.FailEnterFbSucess) hash ^= Reason.GetHashCode();
      // The presence check keeps a null LockItems from being dereferenced and from touching the
      // hash.
      if (lockItems_ != null) hash ^= LockItems.GetHashCode();
      if (Assist != false) hash ^= Assist.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 as a varint, with the enum written as its int value.
      if (Reason != global::TALNEVEX.FailEnterFBReason.FailEnterFbSucess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Reason);
      }
      if (lockItems_ != null) {
        // Tag 18 is field 2 with wire type 2 (2*8+2), a length-prefixed nested message; an empty
        // but present Item is still written.
        output.WriteRawTag(18);
        output.WriteMessage(LockItems);
      }
      if (Assist != false) {
        output.WriteRawTag(24);
        output.WriteBool(Assist);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Reason != global::TALNEVEX.FailEnterFBReason.FailEnterFbSucess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Reason);
      }
      if (lockItems_ != null) {
        // ComputeMessageSize counts the length prefix plus the Item's own bytes, matching the
        // WriteMessage call in WriteTo.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LockItems);
      }
      if (Assist != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(CheckMemberQualificationForDungeonRes other) {
      if (other == null) {
        return;
      }
      if (other.Reason != global::TALNEVEX.FailEnterFBReason.FailEnterFbSucess) {
        Reason = other.Reason;
      }
      if (other.lockItems_ != null) {
        // The nested Item is merged into, not replaced: it is made on demand, then the source
        // Item's non-default fields are laid over any existing ones.
        if (lockItems_ == null) {
          lockItems_ = new global::TALNEVEX.Item();
        }
        LockItems.MergeFrom(other.LockItems);
      }
      if (other.Assist != false) {
        Assist = other.Assist;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Same tag loop as the request type: it stops at tag 0, and tags it does not know are
      // skipped and dropped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            reason_ = (global::TALNEVEX.FailEnterFBReason) input.ReadEnum();
            break;
          }
          case 18: {
            // Several occurrences of field 2 merge into one Item instead of the last one winning,
            // as protobuf requires for embedded messages.
            if (lockItems_ == null) {
              lockItems_ = new global::TALNEVEX.Item();
            }
            // ReadMessage reads the length prefix and fills lockItems_ from exactly that many
            // bytes.
            input.ReadMessage(lockItems_);
            break;
          }
          case 24: {
            Assist = input.ReadBool();
            break;
          }
        }
      }
    }
  }
  #endregion
}

#endregion Designer generated code
