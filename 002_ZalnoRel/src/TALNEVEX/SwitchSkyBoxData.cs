/*
 * Carries one on/off flag and converts it to and from the protobuf wire format. Only true is ever
 * written, so an empty encoding reads back as false, and merging another object never turns a true
 * flag off. Equals, GetHashCode, WriteTo, CalculateSize and both MergeFrom methods all treat false
 * as the unset value.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  /// *
  /// 
  ///自研开关天空盒（CS->Vinland）
  /// 
  ///根据culture字段获取天空盒美术资源
  ///开关状态一致时返回错误码
  /// </summary>
  public sealed class SwitchSkyBoxData : pb::IMessage<SwitchSkyBoxData> {
    private static readonly pb::MessageParser<SwitchSkyBoxData> _parser = new pb::MessageParser<SwitchSkyBoxData>(() => new SwitchSkyBoxData());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SwitchSkyBoxData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[219]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SwitchSkyBoxData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SwitchSkyBoxData(SwitchSkyBoxData other) : this() {
      // The only state is a bool, so the copy shares nothing with the source.
      toggle_ = other.toggle_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SwitchSkyBoxData Clone() {
      return new SwitchSkyBoxData(this);
    }

    /// <summary>Field number for the "toggle" field.</summary>
    public const int ToggleFieldNumber = 1;
    private bool toggle_;
    /// <summary>
    /// true=已开，false=已关
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Toggle {
      get { return toggle_; }
      set {
        toggle_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SwitchSkyBoxData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SwitchSkyBoxData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Toggle != other.Toggle) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // false is left out of the hash, matching the wire form where false is not written; the hash
      // is therefore 1 for false.
      if (Toggle != false) hash ^= Toggle.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Toggle != false) {
        // 8 is field 1 as a varint (1 << 3 | 0); the bool value then takes one byte.
        output.WriteRawTag(8);
        output.WriteBool(Toggle);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Toggle != false) {
        // One tag byte plus one value byte, so a true flag encodes as 2 bytes and a false one as
        // 0.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SwitchSkyBoxData other) {
      if (other == null) {
        return;
      }
      // false counts as unset, so merging a false flag onto a true one keeps true; to switch the
      // flag off, set Toggle directly.
      if (other.Toggle != false) {
        Toggle = other.Toggle;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any other tag is skipped and dropped.
            input.SkipLastField();
            break;
          case 8: {
            // If field 1 repeats in the input, the last value read wins, so a later false can
            // clear an earlier true here, unlike the object merge.
            Toggle = input.ReadBool();
            break;
          }
        }
      }
    }
  }

}
