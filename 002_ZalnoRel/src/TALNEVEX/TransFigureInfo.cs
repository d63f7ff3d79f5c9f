/*
 * Defines a protobuf message that holds an int TransFigureId, an optional nested ROBuffInfos
 * BuffList and a bool ChangeSkillOnly, with the members Google.Protobuf uses to copy, compare,
 * size, write and read it. BuffList is the only reference field: it stays null until it is
 * assigned, merged from another instance or read from input, and every method checks it for null
 * before use. Scalars at their defaults (0 and false) are neither written nor counted, and WriteTo
 * and CalculateSize have to stay in step so that enclosing messages get correct length prefixes.
 */
#pragma warning disable 1591, 0612, 3021
#region 设计器生成的代码

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TransFigureInfo : pb::IMessage<TransFigureInfo> {
    private static readonly pb::MessageParser<TransFigureInfo> _parser = new pb::MessageParser<TransFigureInfo>(() => new TransFigureInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<TransFigureInfo> Parser { get { return _parser; } }

    /// <summary>
    /// Looked up by position in PbcUnclassifiedReflection's message list, so the index has to
    /// follow that list's order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[482]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public TransFigureInfo() {
    }

    /// <summary>
    /// BuffList is cloned only when present, so later changes through the copy's BuffList do not
    /// reach the original; a null BuffList stays null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public TransFigureInfo(TransFigureInfo other) : this() {
      transFigureId_ = other.transFigureId_;
      BuffList = other.buffList_ != null ? other.BuffList.Clone() : null;
      changeSkillOnly_ = other.changeSkillOnly_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public TransFigureInfo Clone() {
      return new TransFigureInfo(this);
    }

    /// <summary>Field number for the "TransFigureId" field.</summary>
    public const int TransFigureIdFieldNumber = 1;
    private int transFigureId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int TransFigureId {
      get { return transFigureId_; }
      set {
        transFigureId_ = value;
      }
    }

    /// <summary>Field number for the "BuffList" field.</summary>
    public const int BuffListFieldNumber = 2;
    /// <summary>
    /// Null means the field is absent; assigning null through the setter clears it, and it is then
    /// skipped by WriteTo, CalculateSize and GetHashCode.
    /// </summary>
    private global::TALNEVEX.ROBuffInfos buffList_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.ROBuffInfos BuffList {
      get { return buffList_; }
      set {
        buffList_ = value;
      }
    }

    /// <summary>Field number for the "ChangeSkillOnly" field.</summary>
    public const int ChangeSkillOnlyFieldNumber = 3;
    private bool changeSkillOnly_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool ChangeSkillOnly {
      get { return changeSkillOnly_; }
      set {
        changeSkillOnly_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as TransFigureInfo);
    }

    /// <summary>
    /// object.Equals treats two null BuffLists as equal and one null as unequal before it calls
    /// ROBuffInfos' own Equals.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(TransFigureInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TransFigureId != other.TransFigureId) return false;
      if (!object.Equals(BuffList, other.BuffList)) return false;
      if (ChangeSkillOnly != other.ChangeSkillOnly) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (TransFigureId != 0) hash ^= TransFigureId.GetHashCode();
      if (buffList_ != null) hash ^= BuffList.GetHashCode();
      if (ChangeSkillOnly != false) hash ^= ChangeSkillOnly.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags: 8 is field 1 as a varint, 18 is field 2 as a length-delimited nested message, and 24
    /// is field 3 as a varint. A negative TransFigureId is sign-extended to 64 bits and takes 10
    /// varint bytes, while 5 takes 1, so the field costs 2 bytes in total.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (TransFigureId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(TransFigureId);
      }
      if (buffList_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(BuffList);
      }
      if (ChangeSkillOnly != false) {
        output.WriteRawTag(24);
        output.WriteBool(ChangeSkillOnly);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (TransFigureId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TransFigureId);
      }
      if (buffList_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BuffList);
      }
      if (ChangeSkillOnly != false) {
        // One tag byte plus one byte for the bool, which is only counted when it is true.
        size += 1 + 1;
      }
      return size;
    }

    /// <summary>
    /// A present BuffList is merged into this one, and a new one is created first if there is none,
    /// rather than being replaced. Scalars are overwritten only by non-default values, so merging
    /// false never clears true.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(TransFigureInfo other) {
      if (other == null) {
        return;
      }
      if (other.TransFigureId != 0) {
        TransFigureId = other.TransFigureId;
      }
      if (other.buffList_ != null) {
        if (buffList_ == null) {
          buffList_ = new global::TALNEVEX.ROBuffInfos();
        }
        BuffList.MergeFrom(other.BuffList);
      }
      if (other.ChangeSkillOnly != false) {
        ChangeSkillOnly = other.ChangeSkillOnly;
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
          case 8: {
            TransFigureId = input.ReadInt32();
            break;
          }
          case 18: {
            // Reading into the existing instance means that repeated occurrences of field 2 merge
            // into one BuffList instead of the last one replacing the others.
            if (buffList_ == null) {
              buffList_ = new global::TALNEVEX.ROBuffInfos();
            }
            input.ReadMessage(buffList_);
            break;
          }
          case 24: {
            ChangeSkillOnly = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
