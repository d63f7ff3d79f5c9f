/*
 * Holds one member record of twelve protobuf fields (timestamps, counters, a role index and three
 * nested messages) and moves it to and from the protobuf wire format. An instance comes from the
 * parameterless constructor or the static Parser, is filled from a CodedInputStream by MergeFrom,
 * and is serialized by WriteTo after CalculateSize has given its byte count. Both of those walk
 * the fields in the same order and skip any scalar that is zero and any nested message that is
 * null, so default values take no bytes. Clone and the copy constructor copy nested messages
 * through their own Clone, while Equals and GetHashCode cover all twelve fields.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX {
  public sealed class MemberBaseInfoExt : pb::IMessage<MemberBaseInfoExt> {
    
    /// <summary>Field number for the "createtime" field.</summary>
    public const int CreatetimeFieldNumber = 1;
    private ulong createtime_;

    /// <summary>Field number for the "setupInfo" field.</summary>
    public const int SetupInfoFieldNumber = 2;
    /// <summary>
    /// Null means absent: a null nested message is not written, counted or hashed, and MergeFrom
    /// creates the instance only when data for it arrives.
    /// </summary>
    private global::TALNEVEX.SetupInfoData setupInfo_;

    /// <summary>Field number for the "achievementPoint" field.</summary>
    public const int AchievementPointFieldNumber = 3;
    private uint achievementPoint_;

    /// <summary>Field number for the "currentdiamond" field.</summary>
    public const int CurrentdiamondFieldNumber = 4;
    private long currentdiamond_;

    /// <summary>Field number for the "currentrob" field.</summary>
    public const int CurrentrobFieldNumber = 5;
    private long currentrob_;

    /// <summary>Field number for the "currentzeny" field.</summary>
    public const int CurrentzenyFieldNumber = 6;
    private long currentzeny_;

    /// <summary>Field number for the "ClientInfo" field.</summary>
    public const int ClientInfoFieldNumber = 7;
    private global::TALNEVEX.ClientInfo clientInfo_;

    /// <summary>Field number for the "lastLoginTime" field.</summary>
    public const int LastLoginTimeFieldNumber = 8;
    private ulong lastLoginTime_;

    /// <summary>Field number for the "lastLogoutTime" field.</summary>
    public const int LastLogoutTimeFieldNumber = 9;
    private ulong lastLogoutTime_;

    /// <summary>Field number for the "roleIndex" field.</summary>
    public const int RoleIndexFieldNumber = 10;
    private int roleIndex_;

    /// <summary>Field number for the "onlineTime" field.</summary>
    public const int OnlineTimeFieldNumber = 11;
    private uint onlineTime_;

    /// <summary>Field number for the "sticker" field.</summary>
    public const int StickerFieldNumber = 12;
    private global::TALNEVEX.StickerBaseInfo sticker_;

    /// <summary>
    /// One parser is shared by all callers; its factory gives each parse a fresh empty instance for
    /// MergeFrom to fill.
    /// </summary>
    private static readonly pb::MessageParser<MemberBaseInfoExt> _parser = new pb::MessageParser<MemberBaseInfoExt>(() => new MemberBaseInfoExt());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MemberBaseInfoExt> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Reads the descriptor by position from PbcGamelibReflection's message list, which
      // ToString's JSON formatting depends on.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[177]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MemberBaseInfoExt() {
    }

    /// <summary>
    /// Scalars copy by value; each non-null nested message is cloned, so the new record holds none
    /// of other's nested objects, and a null one stays null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MemberBaseInfoExt(MemberBaseInfoExt other) : this() {
      createtime_ = other.createtime_;
      SetupInfo = other.setupInfo_ != null ? other.SetupInfo.Clone() : null;
      achievementPoint_ = other.achievementPoint_;
      currentdiamond_ = other.currentdiamond_;
      currentrob_ = other.currentrob_;
      currentzeny_ = other.currentzeny_;
      ClientInfo = other.clientInfo_ != null ? other.ClientInfo.Clone() : null;
      lastLoginTime_ = other.lastLoginTime_;
      lastLogoutTime_ = other.lastLogoutTime_;
      roleIndex_ = other.roleIndex_;
      onlineTime_ = other.onlineTime_;
      Sticker = other.sticker_ != null ? other.Sticker.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MemberBaseInfoExt Clone() {
      return new MemberBaseInfoExt(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Createtime {
      get { return createtime_; }
      set {
        createtime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.SetupInfoData SetupInfo {
      get { return setupInfo_; }
      // No check is made, so null may be assigned, and WriteTo and CalculateSize then treat the
      // field as absent.
      set {
        setupInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint AchievementPoint {
      get { return achievementPoint_; }
      set {
        achievementPoint_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Currentdiamond {
      get { return currentdiamond_; }
      set {
        currentdiamond_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Currentrob {
      get { return currentrob_; }
      set {
        currentrob_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Currentzeny {
      get { return currentzeny_; }
      set {
        currentzeny_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ClientInfo ClientInfo {
      get { return clientInfo_; }
      set {
        clientInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong LastLoginTime {
      get { return lastLoginTime_; }
      set {
        lastLoginTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong LastLogoutTime {
      get { return lastLogoutTime_; }
      set {
        lastLogoutTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RoleIndex {
      get { return roleIndex_; }
      set {
        roleIndex_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint OnlineTime {
      get { return onlineTime_; }
      set {
        onlineTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.StickerBaseInfo Sticker {
      get { return sticker_; }
      set {
        sticker_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MemberBaseInfoExt);
    }

    /// <summary>
    /// True only when all twelve fields match; nested messages go through object.Equals, which
    /// gives true for two nulls, false for null against an instance, and otherwise the nested
    /// type's Equals.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MemberBaseInfoExt other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Createtime != other.Createtime) return false;
      if (!object.Equals(SetupInfo, other.SetupInfo)) return false;
      if (AchievementPoint != other.AchievementPoint) return false;
      if (Currentdiamond != other.Currentdiamond) return false;
      if (Currentrob != other.Currentrob) return false;
      if (Currentzeny != other.Currentzeny) return false;
      if (!object.Equals(ClientInfo, other.ClientInfo)) return false;
      if (LastLoginTime != other.LastLoginTime) return false;
      if (LastLogoutTime != other.LastLogoutTime) return false;
      if (RoleIndex != other.RoleIndex) return false;
      if (OnlineTime != other.OnlineTime) return false;
      if (!object.Equals(Sticker, other.Sticker)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so an empty record hashes to 1 and two
      // records that Equals calls equal get the same hash.
      int hash = 1;
      if (Createtime != 0UL) hash ^= Createtime.GetHashCode();
      if (setupInfo_ != null) hash ^= SetupInfo.GetHashCode();
      if (AchievementPoint != 0) hash ^= AchievementPoint.GetHashCode();
      if (Currentdiamond != 0L) hash ^= Currentdiamond.GetHashCode();
      if (Currentrob != 0L) hash ^= Currentrob.GetHashCode();
      if (Currentzeny != 0L) hash ^= Currentzeny.GetHashCode();
      if (clientInfo_ != null) hash ^= ClientInfo.GetHashCode();
      if (LastLoginTime != 0UL) hash ^= LastLoginTime.GetHashCode();
      if (LastLogoutTime != 0UL) hash ^= LastLogoutTime.GetHashCode();
      if (RoleIndex != 0) hash ^= RoleIndex.GetHashCode();
      if (OnlineTime != 0) hash ^= OnlineTime.GetHashCode();
      if (sticker_ != null) hash ^= Sticker.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders diagnostic JSON through the protobuf JsonFormatter, which reads the fields via
      // Descriptor.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields go out in ascending field number, each as a one-byte tag then its value; an
      // all-default record writes no bytes at all.
      if (Createtime != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Createtime);
      }
      if (setupInfo_ != null) {
        // Tag 18 is 2 << 3 | 2; wire type 2 is length-delimited, so WriteMessage puts the nested
        // message's size before its bytes.
        output.WriteRawTag(18);
        output.WriteMessage(SetupInfo);
      }
      if (AchievementPoint != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(AchievementPoint);
      }
      if (Currentdiamond != 0L) {
        output.WriteRawTag(32);
        // WriteInt64 writes a plain varint, so a negative value takes 10 bytes; Currentdiamond =
        // -1 costs 11 bytes with its tag.
        output.WriteInt64(Currentdiamond);
      }
      if (Currentrob != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(Currentrob);
      }
      if (Currentzeny != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(Currentzeny);
      }
      if (clientInfo_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(ClientInfo);
      }
      if (LastLoginTime != 0UL) {
        output.WriteRawTag(64);
        output.WriteUInt64(LastLoginTime);
      }
      if (LastLogoutTime != 0UL) {
        output.WriteRawTag(72);
        output.WriteUInt64(LastLogoutTime);
      }
      if (RoleIndex != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(RoleIndex);
      }
      if (OnlineTime != 0) {
        output.WriteRawTag(88);
        output.WriteUInt32(OnlineTime);
      }
      if (sticker_ != null) {
        // Tag 98 is 12 << 3 | 2, still below 128 and so a single byte.
        output.WriteRawTag(98);
        output.WriteMessage(Sticker);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must match WriteTo exactly, since the output stream and any enclosing message's length
      // prefix rely on this count; each term starts with 1 because every field number is at most
      // 15, giving one-byte tags.
      int size = 0;
      if (Createtime != 0UL) {
        // Createtime = 300 encodes as the varint bytes AC 02, so this adds 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Createtime);
      }
      if (setupInfo_ != null) {
        // ComputeMessageSize counts the nested message's length prefix as well as its body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SetupInfo);
      }
      if (AchievementPoint != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AchievementPoint);
      }
      if (Currentdiamond != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Currentdiamond);
      }
      if (Currentrob != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Currentrob);
      }
      if (Currentzeny != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Currentzeny);
      }
      if (clientInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ClientInfo);
      }
      if (LastLoginTime != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(LastLoginTime);
      }
      if (LastLogoutTime != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(LastLogoutTime);
      }
      if (RoleIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoleIndex);
      }
      if (OnlineTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(OnlineTime);
      }
      if (sticker_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Sticker);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MemberBaseInfoExt other) {
      if (other == null) {
        return;
      }
      if (other.Createtime != 0UL) {
        Createtime = other.Createtime;
      }
      // Nested messages merge field by field instead of being replaced; the local instance is
      // created if missing, so this record never takes a reference to other's nested object.
      if (other.setupInfo_ != null) {
        if (setupInfo_ == null) {
          setupInfo_ = new global::TALNEVEX.SetupInfoData();
        }
        SetupInfo.MergeFrom(other.SetupInfo);
      }
      if (other.AchievementPoint != 0) {
        AchievementPoint = other.AchievementPoint;
      }
      if (other.Currentdiamond != 0L) {
        Currentdiamond = other.Currentdiamond;
      }
      if (other.Currentrob != 0L) {
        Currentrob = other.Currentrob;
      }
      if (other.Currentzeny != 0L) {
        Currentzeny = other.Currentzeny;
      }
      if (other.clientInfo_ != null) {
        if (clientInfo_ == null) {
          clientInfo_ = new global::TALNEVEX.ClientInfo();
        }
        ClientInfo.MergeFrom(other.ClientInfo);
      }
      if (other.LastLoginTime != 0UL) {
        LastLoginTime = other.LastLoginTime;
      }
      if (other.LastLogoutTime != 0UL) {
        LastLogoutTime = other.LastLogoutTime;
      }
      if (other.RoleIndex != 0) {
        RoleIndex = other.RoleIndex;
      }
      if (other.OnlineTime != 0) {
        OnlineTime = other.OnlineTime;
      }
      if (other.sticker_ != null) {
        if (sticker_ == null) {
          sticker_ = new global::TALNEVEX.StickerBaseInfo();
        }
        Sticker.MergeFrom(other.Sticker);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags, including a known field number arriving with another wire type, are
            // skipped and not stored, so writing the record again drops them.
            input.SkipLastField();
            break;
          case 8: {
            Createtime = input.ReadUInt64();
            break;
          }
          case 18: {
            // A second occurrence of field 2 merges into the existing SetupInfoData rather than
            // replacing it; fields 7 and 12 below behave the same.
            if (setupInfo_ == null) {
              setupInfo_ = new global::TALNEVEX.SetupInfoData();
            }
            input.ReadMessage(setupInfo_);
            break;
          }
          case 24: {
            AchievementPoint = input.ReadUInt32();
            break;
          }
          case 32: {
            Currentdiamond = input.ReadInt64();
            break;
          }
          case 40: {
            Currentrob = input.ReadInt64();
            break;
          }
          case 48: {
            Currentzeny = input.ReadInt64();
            break;
          }
          case 58: {
            if (clientInfo_ == null) {
              clientInfo_ = new global::TALNEVEX.ClientInfo();
            }
            input.ReadMessage(clientInfo_);
            break;
          }
          case 64: {
            LastLoginTime = input.ReadUInt64();
            break;
          }
          case 72: {
            LastLogoutTime = input.ReadUInt64();
            break;
          }
          case 80: {
            // ReadInt32 reads the sign-extended varint that WriteInt32 writes, so negative
            // RoleIndex values round-trip.
            RoleIndex = input.ReadInt32();
            break;
          }
          case 88: {
            OnlineTime = input.ReadUInt32();
            break;
          }
          case 98: {
            if (sticker_ == null) {
              sticker_ = new global::TALNEVEX.StickerBaseInfo();
            }
            input.ReadMessage(sticker_);
            break;
          }
        }
      }
    }

  }
}
