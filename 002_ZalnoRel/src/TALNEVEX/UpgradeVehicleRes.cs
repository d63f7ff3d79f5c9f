/*
 * Defines the response to a vehicle upgrade: an error code plus five int32 values, UsedTimes (how
 * many upgrades have been done), CurLevel (the current level), CurExp, CritTimes and CritExp.
 * Every field is left off the wire when it holds its default, ErrSuccess or 0, so a response with
 * every field at its default encodes to zero bytes. CalculateSize and WriteTo follow the same
 * field order and skip rules. The static Parser fills a new instance through
 * MergeFrom(CodedInputStream), and MergeFrom(UpgradeVehicleRes) copies over only non-default
 * values.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {
  /// <summary>
  /// 升级交通工具
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class UpgradeVehicleRes : pb::IMessage<UpgradeVehicleRes> {
    private static readonly pb::MessageParser<UpgradeVehicleRes> _parser = new pb::MessageParser<UpgradeVehicleRes>(() => new UpgradeVehicleRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<UpgradeVehicleRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Looked up by position in the same shared message list as the other vehicle messages, and
      // the index must match this type's place in that list.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[686]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public UpgradeVehicleRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public UpgradeVehicleRes(UpgradeVehicleRes other) : this() {
      // All six fields are value types, so plain assignment gives a fully independent copy.
      errorCode_ = other.errorCode_;
      usedTimes_ = other.usedTimes_;
      curLevel_ = other.curLevel_;
      curExp_ = other.curExp_;
      critTimes_ = other.critTimes_;
      critExp_ = other.critExp_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public UpgradeVehicleRes Clone() {
      return new UpgradeVehicleRes(this);
    }

    /// <summary>错误码</summary>
    public const int ErrorCodeFieldNumber = 1;
    private global::TALNEVEX.ErrorCode errorCode_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.ErrorCode ErrorCode {
      get { return errorCode_; }
      set {
        errorCode_ = value;
      }
    }

    /// <summary>已升级的次数</summary>
    public const int UsedTimesFieldNumber = 2;
    /// <summary>
    /// A plain int32 with no range check, so negative counts are accepted and written.
    /// </summary>
    private int usedTimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int UsedTimes {
      get { return usedTimes_; }
      set {
        usedTimes_ = value;
      }
    }

    /// <summary>当前等级</summary>
    public const int CurLevelFieldNumber = 3;
    private int curLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CurLevel {
      get { return curLevel_; }
      set {
        curLevel_ = value;
      }
    }

    public const int CurExpFieldNumber = 4;
    private int curExp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CurExp {
      get { return curExp_; }
      set {
        curExp_ = value;
      }
    }

    public const int CritTimesFieldNumber = 5;
    private int critTimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CritTimes {
      get { return critTimes_; }
      set {
        critTimes_ = value;
      }
    }

    public const int CritExpFieldNumber = 6;
    private int critExp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CritExp {
      get { return critExp_; }
      set {
        critExp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as UpgradeVehicleRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(UpgradeVehicleRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ErrorCode != other.ErrorCode) return false;
      if (UsedTimes != other.UsedTimes) return false;
      if (CurLevel != other.CurLevel) return false;
      if (CurExp != other.CurExp) return false;
      if (CritTimes != other.CritTimes) return false;
      if (CritExp != other.CritExp) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Zero fields are skipped, so the hash depends only on values that would be encoded, and a
      // response with every field at its default hashes to 1.
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= ErrorCode.GetHashCode();
      if (UsedTimes != 0) hash ^= UsedTimes.GetHashCode();
      if (CurLevel != 0) hash ^= CurLevel.GetHashCode();
      if (CurExp != 0) hash ^= CurExp.GetHashCode();
      if (CritTimes != 0) hash ^= CritTimes.GetHashCode();
      if (CritExp != 0) hash ^= CritExp.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        // The tags step by 8 because each is the field number shifted left by 3 with varint wire
        // type 0. For example, field 2 gives 16 and field 6 gives 48.
        output.WriteRawTag(8);
        output.WriteEnum((int) ErrorCode);
      }
      if (UsedTimes != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(UsedTimes);
      }
      if (CurLevel != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(CurLevel);
      }
      if (CurExp != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(CurExp);
      }
      if (CritTimes != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(CritTimes);
      }
      if (CritExp != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(CritExp);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        // Mirrors WriteTo: one tag byte plus the varint length of the value. For example, a
        // CurLevel of 300 needs two varint bytes and so adds 3, while a value of -1 takes 10
        // varint bytes and adds 11.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ErrorCode);
      }
      if (UsedTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UsedTimes);
      }
      if (CurLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurLevel);
      }
      if (CurExp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurExp);
      }
      if (CritTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CritTimes);
      }
      if (CritExp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CritExp);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(UpgradeVehicleRes other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite. Zeros in the source are treated as absent, so a merge
      // can never set a counter back to 0.
      if (other.ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        ErrorCode = other.ErrorCode;
      }
      if (other.UsedTimes != 0) {
        UsedTimes = other.UsedTimes;
      }
      if (other.CurLevel != 0) {
        CurLevel = other.CurLevel;
      }
      if (other.CurExp != 0) {
        CurExp = other.CurExp;
      }
      if (other.CritTimes != 0) {
        CritTimes = other.CritTimes;
      }
      if (other.CritExp != 0) {
        CritExp = other.CritExp;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop stops when ReadTag returns 0 at the end of the input. Unknown tags are skipped,
      // and a field that appears more than once keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The enum is stored by cast straight into the backing field, while the int fields
            // below go through setters that only assign, so both routes have the same effect.
            errorCode_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 16: {
            UsedTimes = input.ReadInt32();
            break;
          }
          case 24: {
            CurLevel = input.ReadInt32();
            break;
          }
          case 32: {
            CurExp = input.ReadInt32();
            break;
          }
          case 40: {
            CritTimes = input.ReadInt32();
            break;
          }
          case 48: {
            CritExp = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
