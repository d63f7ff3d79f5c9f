/*
 * Reads the mall messages from protobuf wire data into the same fields that the other declarations
 * write. Each MergeFrom loops over tags until ReadTag returns 0 at the end of input and skips any
 * tag it does not know. It assigns values by tag, so a later occurrence of a scalar field
 * overwrites an earlier one.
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
  /// 商城物品
  /// </summary>
  public sealed partial class MallItem : pb::IMessage<MallItem> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Unlike MergeFrom(MallItem), values read here are assigned even when 0. An explicit tag 8
      // carrying 0 therefore resets SeqId.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown fields are skipped and not kept, so serializing again drops them.
          default:
            input.SkipLastField();
            break;
          case 8: {
            SeqId = input.ReadInt32();
            break;
          }
          case 16: {
            MoneyType = input.ReadInt32();
            break;
          }
          case 24: {
            LeftTimes = input.ReadInt32();
            break;
          }
          case 32: {
            IsBind = input.ReadBool();
            break;
          }
          case 40: {
            OriginPrice = input.ReadInt64();
            break;
          }
          case 48: {
            NowPrice = input.ReadInt64();
            break;
          }
          case 56: {
            NextRefreshTime = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// ///////////////////////商城接口////////////////////////
  /// </summary>
  public sealed partial class GetMallInfoArg : pb::IMessage<GetMallInfoArg> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            MallId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class GetMallInfoRes : pb::IMessage<GetMallInfoRes> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // Assigns the backing field directly. The number from ReadEnum is cast without a range
            // check, so undefined ErrorCode values pass through.
            error_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 18: {
            // Each tag-18 entry appends one parsed MallItem to the existing list.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
          case 24: {
            NextFreshTime = input.ReadInt32();
            break;
          }
          case 32: {
            ManualRefreshCount = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
