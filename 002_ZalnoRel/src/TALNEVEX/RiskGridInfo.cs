/*
 * Describes one grid cell by its X,Y position, a grid type, an optional reward item and a box
 * state, and converts it to and from the protobuf binary format. A value equal to its default is
 * left off the wire: zero for the coordinates, RiskGridEmpty, RiskBoxLocked, or a null reward.
 * Parsing restores those defaults from the field initializers. WriteTo, CalculateSize and both
 * MergeFrom overloads handle the fields in the same order. RewardItem is the only nested message
 * and is merged into rather than replaced.
 */
using System;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX {
  public sealed class RiskGridInfo : pb::IMessage<RiskGridInfo>, pb::IDeepCloneable<RiskGridInfo> {
    public const int XFieldNumber = 1;
    private int x_;

    public const int YFieldNumber = 2;
    private int y_;

    public const int GridTypeFieldNumber = 3;
    /// <summary>
    /// RiskGridEmpty is the value treated as absent everywhere below. A cell of this type is never
    /// written and reads back as this initializer.
    /// </summary>
    private RiskGridType gridType_ = RiskGridType.RiskGridEmpty;

    public const int RewardItemFieldNumber = 4;
    /// <summary>
    /// Null means no reward. This field's presence is tracked by null, not by comparing against a
    /// default.
    /// </summary>
    private ItemBrief rewardItem_;

    public const int BoxStateFieldNumber = 5;
    /// <summary>
    /// RiskBoxLocked plays the same absent role for the box state as RiskGridEmpty does for the
    /// grid type.
    /// </summary>
    private RiskBoxState boxState_ = RiskBoxState.RiskBoxLocked;

    private static readonly pb::MessageParser<RiskGridInfo> _parser = new pb::MessageParser<RiskGridInfo>(() => new RiskGridInfo());

    public static pb::MessageParser<RiskGridInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is found by position in the shared reflection descriptor, so the index must
      // match this message's place there.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[152]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public RiskGridInfo() {
    }

    public RiskGridInfo(RiskGridInfo other) : this() {
      x_ = other.x_;
      y_ = other.y_;
      gridType_ = other.gridType_;
      // Cloning gives the copy its own ItemBrief, so changes to one cell's reward do not reach the
      // other. A null reward stays null.
      RewardItem = other.rewardItem_ != null ? other.RewardItem.Clone() : null;
      boxState_ = other.boxState_;
    }

    public RiskGridInfo Clone() {
      return new RiskGridInfo(this);
    }

    public int X {
      get {
        return x_;
      }
      set {
        x_ = value;
      }
    }

    public int Y {
      get {
        return y_;
      }
      set {
        y_ = value;
      }
    }

    public RiskGridType GridType {
      get {
        return gridType_;
      }
      set {
        gridType_ = value;
      }
    }

    public ItemBrief RewardItem {
      get {
        return rewardItem_;
      }
      set {
        rewardItem_ = value;
      }
    }

    public RiskBoxState BoxState {
      get {
        return boxState_;
      }
      set {
        boxState_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as RiskGridInfo);
    }

    public bool Equals(RiskGridInfo other) {
      if (other == null) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (X != other.X) return false;
      if (Y != other.Y) return false;
      if (GridType != other.GridType) return false;
      // object.Equals counts two null rewards as equal and otherwise defers to ItemBrief's Equals.
      if (!object.Equals(RewardItem, other.RewardItem)) return false;
      if (BoxState != other.BoxState) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // XOR is order-free, so cells (3,5) and (5,3) hash alike. Equal coordinates cancel, so (4,4)
      // hashes like (0,0). Equals still tells these apart.
      if (X != 0) hash ^= X.GetHashCode();
      if (Y != 0) hash ^= Y.GetHashCode();
      // Defaults are skipped in the hash just as they are on the wire.
      if (GridType != RiskGridType.RiskGridEmpty) hash ^= GridType.GetHashCode();
      if (rewardItem_ != null) hash ^= RewardItem.GetHashCode();
      if (BoxState != RiskBoxState.RiskBoxLocked) hash ^= BoxState.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (X != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(X);
      }
      if (Y != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Y);
      }
      if (GridType != RiskGridType.RiskGridEmpty) {
        output.WriteRawTag(24);
        // The enum goes on the wire as its int value in a varint, under tag 24 (field 3).
        output.WriteEnum((int)GridType);
      }
      if (rewardItem_ != null) {
        // Tag 34 is field 4, length-delimited. WriteMessage writes the reward's byte length and
        // then its bytes.
        output.WriteRawTag(34);
        output.WriteMessage(RewardItem);
      }
      if (BoxState != RiskBoxState.RiskBoxLocked) {
        output.WriteRawTag(40);
        output.WriteEnum((int)BoxState);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (X != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(X);
      }
      if (Y != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Y);
      }
      if (GridType != RiskGridType.RiskGridEmpty) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int)GridType);
      }
      if (rewardItem_ != null) {
        // ComputeMessageSize includes the length prefix as well as the nested message's own bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RewardItem);
      }
      if (BoxState != RiskBoxState.RiskBoxLocked) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int)BoxState);
      }
      return size;
    }

    public void MergeFrom(RiskGridInfo other) {
      if (other == null) {
        return;
      }
      if (other.X != 0) {
        X = other.X;
      }
      if (other.Y != 0) {
        Y = other.Y;
      }
      if (other.GridType != RiskGridType.RiskGridEmpty) {
        GridType = other.GridType;
      }
      // An existing reward is merged into, not swapped. Fields that the other reward leaves at
      // default keep their current values, and the other cell's ItemBrief object itself is never
      // stored here.
      if (other.rewardItem_ != null) {
        if (rewardItem_ == null) {
          rewardItem_ = new global::TALNEVEX.ItemBrief();
        }
        RewardItem.MergeFrom(other.RewardItem);
      }
      if (other.BoxState != RiskBoxState.RiskBoxLocked) {
        BoxState = other.BoxState;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          default:
            input.SkipLastField();
            break;
          // Tags 8, 16, 24 and 40 are varints for fields 1, 2, 3 and 5. Tag 34 is the
          // length-delimited reward.
          case 8: {
            X = input.ReadInt32();
            break;
          }
          case 16: {
            Y = input.ReadInt32();
            break;
          }
          case 24: {
            // The int read is cast straight to the enum, so a number with no named RiskGridType
            // member is kept as it is.
            gridType_ = (global::TALNEVEX.RiskGridType) input.ReadEnum();
            break;
          }
          case 34: {
            // If tag 34 appears again, the new bytes merge into the reward already read.
            if (rewardItem_ == null) {
              rewardItem_ = new global::TALNEVEX.ItemBrief();
            }
            input.ReadMessage(rewardItem_);
            break;
          }
          case 40: {
            boxState_ = (global::TALNEVEX.RiskBoxState) input.ReadEnum();
            break;
          }
        }
      }
    }

  }
}
