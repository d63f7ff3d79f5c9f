/*
 * Reads, writes, sizes, merges, clones, compares and hashes a protobuf message that holds one
 * int32, ActionTableId, as field 1. The static Parser creates an empty instance, and
 * MergeFrom(CodedInputStream) fills it from wire data. WriteTo and CalculateSize skip the field
 * under the same zero rule, so the reported size matches the bytes written. Descriptor takes entry
 * 0 of PblCTriggerTimingReflection's message list, so that list's order decides which descriptor
 * this type reports.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages


namespace PbLocal {

  /// <summary>
  /// <attribute name="desc">
  /// 客户端玩家执行一个动作
  /// </attribute>
  /// </summary>
  public sealed class MCSceneTriggerPlayerDoAction : pb::IMessage<MCSceneTriggerPlayerDoAction> {
    /// <summary>
    /// Every parse starts from a fresh default instance made by this factory, so ActionTableId is 0
    /// until a tag 8 is read.
    /// </summary>
    private static readonly pb::MessageParser<MCSceneTriggerPlayerDoAction> _parser = new pb::MessageParser<MCSceneTriggerPlayerDoAction>(() => new MCSceneTriggerPlayerDoAction());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<MCSceneTriggerPlayerDoAction> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this type to the first message registered in PblCTriggerTimingReflection;
      // reordering that registration changes the result.
      get { return global::PbLocal.PblCTriggerTimingReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MCSceneTriggerPlayerDoAction() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MCSceneTriggerPlayerDoAction(MCSceneTriggerPlayerDoAction other) : this() {
      // The only state is one int, so this copy shares nothing with the source.
      actionTableId_ = other.actionTableId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MCSceneTriggerPlayerDoAction Clone() {
      return new MCSceneTriggerPlayerDoAction(this);
    }

    public const int ActionTableIdFieldNumber = 1;
    private int actionTableId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int ActionTableId {
      get { return actionTableId_; }
      set {
        actionTableId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as MCSceneTriggerPlayerDoAction);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(MCSceneTriggerPlayerDoAction other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality depends only on ActionTableId, so two instances holding the same id are equal
      // whatever their origin.
      if (ActionTableId != other.ActionTableId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // A zero id leaves the hash at 1; for example, an id of 7 gives 1 ^ 7 = 6, since an int's
      // hash is its own value.
      if (ActionTableId != 0) hash ^= ActionTableId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // A zero id is omitted entirely, so a default instance serializes to zero bytes and reads
      // back as 0.
      if (ActionTableId != 0) {
        // Tag 8 is field number 1 shifted left by 3 with wire type 0 (varint).
        output.WriteRawTag(8);
        output.WriteInt32(ActionTableId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (ActionTableId != 0) {
        // One tag byte plus the varint length: an id of 300 gives 1 + 2 = 3 bytes, and any
        // negative id takes a 10-byte varint, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActionTableId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(MCSceneTriggerPlayerDoAction other) {
      if (other == null) {
        return;
      }
      // Only non-zero values are copied, so merging can never reset ActionTableId back to 0.
      if (other.ActionTableId != 0) {
        ActionTableId = other.ActionTableId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at end of input; a repeated tag 8 overwrites the earlier value, so the
      // last one wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags other than 8 are skipped and their data is not kept on the instance.
            input.SkipLastField();
            break;
          case 8: {
            ActionTableId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
