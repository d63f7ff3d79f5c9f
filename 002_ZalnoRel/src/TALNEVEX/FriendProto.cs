/*
 * Defines five protobuf message classes for friend data, each of which writes itself to and reads
 * itself from the protobuf wire format through Google.Protobuf. RoleFriendPbInfo holds a list of
 * FriendPbInfo entries, and each FriendPbInfo holds FriendDegreeStatistic entries, so writing or
 * parsing a role's list recurses through those nested parsers and codecs. Every class pairs
 * WriteTo with CalculateSize, which must agree byte for byte, and has two MergeFrom overloads that
 * fill an existing instance from another object or from a stream. Descriptors are looked up by
 * position in PbcFriendReflection, so each class's index must match its message's place in that
 * descriptor.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  /// 好友PB信息
  /// </summary>
  public sealed class FriendPbInfo : pb::IMessage<FriendPbInfo> {
    /// <summary>
    /// Shared parser whose factory makes an empty instance that MergeFrom(CodedInputStream) then
    /// fills, so each ParseFrom call yields a fresh message.
    /// </summary>
    private static readonly pb::MessageParser<FriendPbInfo> _parser = new pb::MessageParser<FriendPbInfo>(() => new FriendPbInfo());
    /// <summary>
    /// Tag 50 is field 6 shifted left three bits (48) plus wire type 2 for length-delimited data,
    /// so each statistic is written as its own tagged, length-prefixed FriendDegreeStatistic.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.FriendDegreeStatistic> _repeated_statistics_codec
        = pb::FieldCodec.ForMessage(50, global::TALNEVEX.FriendDegreeStatistic.Parser);
    public const int UidFieldNumber = 1;
    private ulong uid_;
    public const int FriendTypeFieldNumber = 2;
    /// <summary>
    /// Starts at TypeSystem, and WriteTo, CalculateSize, GetHashCode and MergeFrom all treat that
    /// value as unset and skip it, so a friend of this type sends no bytes for field 2.
    /// </summary>
    private global::TALNEVEX.FriendType friendType_ = global::TALNEVEX.FriendType.TypeSystem;
    public const int IntimacyDegreeFieldNumber = 3;
    private int intimacyDegree_;
    public const int DayIntimacyDegreeFieldNumber = 4;
    private int dayIntimacyDegree_;
    public const int LastRefreshTimeFieldNumber = 5;
    private ulong lastRefreshTime_;
    public const int StatisticsFieldNumber = 6;
    /// <summary>
    /// Readonly and exposed without a setter, so callers add or remove statistics in place; only
    /// the copy constructor assigns a different list.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.FriendDegreeStatistic> statistics_ = new pbc::RepeatedField<global::TALNEVEX.FriendDegreeStatistic>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FriendPbInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 9 in the file descriptor's message list; if the messages in that descriptor were
      // reordered without updating these indices, reflection and JSON formatting would get the
      // wrong descriptor.
      get { return global::TALNEVEX.PbcFriendReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FriendPbInfo() {
    }

    /// <summary>
    /// Scalars are copied by value and the statistics through RepeatedField.Clone, which also
    /// clones each message element, so edits to the copy's statistics do not reach the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FriendPbInfo(FriendPbInfo other) : this() {
      uid_ = other.uid_;
      friendType_ = other.friendType_;
      intimacyDegree_ = other.intimacyDegree_;
      dayIntimacyDegree_ = other.dayIntimacyDegree_;
      lastRefreshTime_ = other.lastRefreshTime_;
      statistics_ = other.statistics_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FriendPbInfo Clone() {
      return new FriendPbInfo(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Uid {
      get { return uid_; }
      set {
        uid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.FriendType FriendType {
      get { return friendType_; }
      set {
        friendType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IntimacyDegree {
      get { return intimacyDegree_; }
      set {
        intimacyDegree_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DayIntimacyDegree {
      get { return dayIntimacyDegree_; }
      set {
        dayIntimacyDegree_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong LastRefreshTime {
      get { return lastRefreshTime_; }
      set {
        lastRefreshTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.FriendDegreeStatistic> Statistics {
      get { return statistics_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as FriendPbInfo);
    }

    /// <summary>
    /// Compares field by field, and the statistics list element by element in order, so the same
    /// entries in a different order make two messages unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FriendPbInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (FriendType != other.FriendType) return false;
      if (IntimacyDegree != other.IntimacyDegree) return false;
      if (DayIntimacyDegree != other.DayIntimacyDegree) return false;
      if (LastRefreshTime != other.LastRefreshTime) return false;
      if(!statistics_.Equals(other.statistics_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Uid != 0UL) hash ^= Uid.GetHashCode();
      if (FriendType != global::TALNEVEX.FriendType.TypeSystem) hash ^= FriendType.GetHashCode();
      if (IntimacyDegree != 0) hash ^= IntimacyDegree.GetHashCode();
      if (DayIntimacyDegree != 0) hash ^= DayIntimacyDegree.GetHashCode();
      if (LastRefreshTime != 0UL) hash ^= LastRefreshTime.GetHashCode();
      hash ^= statistics_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text for logs and debugging; fields at their default value are
      // left out of that text.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Uid);
      }
      if (FriendType != global::TALNEVEX.FriendType.TypeSystem) {
        output.WriteRawTag(16);
        // The enum goes out as its int value, so any number stored in FriendType is written, even
        // one that has no named member.
        output.WriteEnum((int) FriendType);
      }
      if (IntimacyDegree != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(IntimacyDegree);
      }
      if (DayIntimacyDegree != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(DayIntimacyDegree);
      }
      if (LastRefreshTime != 0UL) {
        output.WriteRawTag(40);
        output.WriteUInt64(LastRefreshTime);
      }
      // An empty list writes nothing; otherwise one tag-50 record is written per statistic, in
      // list order.
      statistics_.WriteTo(output, _repeated_statistics_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Uid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Uid);
      }
      if (FriendType != global::TALNEVEX.FriendType.TypeSystem) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) FriendType);
      }
      if (IntimacyDegree != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IntimacyDegree);
      }
      if (DayIntimacyDegree != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DayIntimacyDegree);
      }
      if (LastRefreshTime != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(LastRefreshTime);
      }
      // Covers the tag and length prefix of every statistic entry as well as its body.
      size += statistics_.CalculateSize(_repeated_statistics_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FriendPbInfo other) {
      if (other == null) {
        return;
      }
      if (other.Uid != 0UL) {
        Uid = other.Uid;
      }
      if (other.FriendType != global::TALNEVEX.FriendType.TypeSystem) {
        FriendType = other.FriendType;
      }
      if (other.IntimacyDegree != 0) {
        IntimacyDegree = other.IntimacyDegree;
      }
      if (other.DayIntimacyDegree != 0) {
        DayIntimacyDegree = other.DayIntimacyDegree;
      }
      if (other.LastRefreshTime != 0UL) {
        LastRefreshTime = other.LastRefreshTime;
      }
      statistics_.Add(other.statistics_);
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
            Uid = input.ReadUInt64();
            break;
          }
          case 16: {
            // Casts the raw number to FriendType without checking that it names a defined member;
            // such a value is kept and written back by WriteTo.
            friendType_ = (global::TALNEVEX.FriendType) input.ReadEnum();
            break;
          }
          case 24: {
            IntimacyDegree = input.ReadInt32();
            break;
          }
          case 32: {
            DayIntimacyDegree = input.ReadInt32();
            break;
          }
          case 40: {
            LastRefreshTime = input.ReadUInt64();
            break;
          }
          case 50: {
            // Each tag-50 occurrence carries one length-prefixed statistic, which is parsed with
            // FriendDegreeStatistic.Parser and appended.
            statistics_.AddEntriesFrom(input, _repeated_statistics_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 角色好友相关
  /// </summary>
  public sealed class RoleFriendPbInfo : pb::IMessage<RoleFriendPbInfo> {
    private static readonly pb::MessageParser<RoleFriendPbInfo> _parser = new pb::MessageParser<RoleFriendPbInfo>(() => new RoleFriendPbInfo());
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, so each friend is written as a separate length-prefixed
    /// FriendPbInfo whose own CalculateSize supplies that length.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.FriendPbInfo> _repeated_friends_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.FriendPbInfo.Parser);
    public const int FriendsFieldNumber = 1;
    /// <summary>
    /// The only field: an empty list serialises to zero bytes, and parsing zero bytes gives back an
    /// empty list.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.FriendPbInfo> friends_ = new pbc::RepeatedField<global::TALNEVEX.FriendPbInfo>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RoleFriendPbInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 10 in the descriptor's message list.
      get { return global::TALNEVEX.PbcFriendReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleFriendPbInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleFriendPbInfo(RoleFriendPbInfo other) : this() {
      // Clones the list and every FriendPbInfo in it, and each of those clones its statistics, so
      // the copy shares no mutable message with the source.
      friends_ = other.friends_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleFriendPbInfo Clone() {
      return new RoleFriendPbInfo(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.FriendPbInfo> Friends {
      get { return friends_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RoleFriendPbInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RoleFriendPbInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!friends_.Equals(other.friends_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= friends_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes one tag-10 record per friend in list order; each record nests that friend's own
      // fields and statistics.
      friends_.WriteTo(output, _repeated_friends_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += friends_.CalculateSize(_repeated_friends_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RoleFriendPbInfo other) {
      if (other == null) {
        return;
      }
      friends_.Add(other.friends_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            friends_.AddEntriesFrom(input, _repeated_friends_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Pairs a friend Uid with an intimacy value as varint fields 1 and 2, with no nested messages.
  /// </summary>
  public sealed class FriendIntimacyDegreeData : pb::IMessage<FriendIntimacyDegreeData> {
    private static readonly pb::MessageParser<FriendIntimacyDegreeData> _parser = new pb::MessageParser<FriendIntimacyDegreeData>(() => new FriendIntimacyDegreeData());
    public const int FriendUidFieldNumber = 1;
    private ulong friendUid_;
    public const int IntimacyDegreeFieldNumber = 2;
    private int intimacyDegree_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FriendIntimacyDegreeData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 11 in the descriptor's message list.
      get { return global::TALNEVEX.PbcFriendReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FriendIntimacyDegreeData() {
    }

    /// <summary>
    /// Both fields are value types, so copying them gives a fully independent message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FriendIntimacyDegreeData(FriendIntimacyDegreeData other) : this() {
      friendUid_ = other.friendUid_;
      intimacyDegree_ = other.intimacyDegree_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FriendIntimacyDegreeData Clone() {
      return new FriendIntimacyDegreeData(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong FriendUid {
      get { return friendUid_; }
      set {
        friendUid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IntimacyDegree {
      get { return intimacyDegree_; }
      set {
        intimacyDegree_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as FriendIntimacyDegreeData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FriendIntimacyDegreeData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (FriendUid != other.FriendUid) return false;
      if (IntimacyDegree != other.IntimacyDegree) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // FriendUid 7 and IntimacyDegree 7 hash to the same value and cancel in the XOR, which gives
      // the same hash, 1, as an empty instance.
      if (FriendUid != 0UL) hash ^= FriendUid.GetHashCode();
      if (IntimacyDegree != 0) hash ^= IntimacyDegree.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (FriendUid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(FriendUid);
      }
      if (IntimacyDegree != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(IntimacyDegree);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (FriendUid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(FriendUid);
      }
      if (IntimacyDegree != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IntimacyDegree);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FriendIntimacyDegreeData other) {
      if (other == null) {
        return;
      }
      if (other.FriendUid != 0UL) {
        FriendUid = other.FriendUid;
      }
      if (other.IntimacyDegree != 0) {
        IntimacyDegree = other.IntimacyDegree;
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
            FriendUid = input.ReadUInt64();
            break;
          }
          case 16: {
            IntimacyDegree = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries a friend Uid and an int MessageId as varint fields 1 and 2. FriendIntimacyDegreeData
  /// uses the same tags and wire types, so bytes of one parse without error as the other, and the
  /// reader has to know which type it expects.
  /// </summary>
  public sealed class AddFriendTipNtfData : pb::IMessage<AddFriendTipNtfData> {
    private static readonly pb::MessageParser<AddFriendTipNtfData> _parser = new pb::MessageParser<AddFriendTipNtfData>(() => new AddFriendTipNtfData());
    public const int FriendUidFieldNumber = 1;
    private ulong friendUid_;
    public const int MessageIdFieldNumber = 2;
    private int messageId_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AddFriendTipNtfData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 12 in the descriptor's message list.
      get { return global::TALNEVEX.PbcFriendReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AddFriendTipNtfData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AddFriendTipNtfData(AddFriendTipNtfData other) : this() {
      friendUid_ = other.friendUid_;
      messageId_ = other.messageId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AddFriendTipNtfData Clone() {
      return new AddFriendTipNtfData(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong FriendUid {
      get { return friendUid_; }
      set {
        friendUid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MessageId {
      get { return messageId_; }
      set {
        messageId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AddFriendTipNtfData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AddFriendTipNtfData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (FriendUid != other.FriendUid) return false;
      if (MessageId != other.MessageId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (FriendUid != 0UL) hash ^= FriendUid.GetHashCode();
      if (MessageId != 0) hash ^= MessageId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (FriendUid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(FriendUid);
      }
      if (MessageId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(MessageId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (FriendUid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(FriendUid);
      }
      if (MessageId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AddFriendTipNtfData other) {
      if (other == null) {
        return;
      }
      if (other.FriendUid != 0UL) {
        FriendUid = other.FriendUid;
      }
      if (other.MessageId != 0) {
        MessageId = other.MessageId;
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
            FriendUid = input.ReadUInt64();
            break;
          }
          case 16: {
            MessageId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries a role Uid, an operation kind and a list of GsFriendInfo entries as fields 1, 2 and 3.
  /// </summary>
  public sealed class SyncGsFriendInfoData : pb::IMessage<SyncGsFriendInfoData> {
    private static readonly pb::MessageParser<SyncGsFriendInfoData> _parser = new pb::MessageParser<SyncGsFriendInfoData>(() => new SyncGsFriendInfoData());
    /// <summary>
    /// Tag 26 is field 3 (24) plus wire type 2, so each entry is one length-prefixed GsFriendInfo.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.GsFriendInfo> _repeated_friendDatas_codec
        = pb::FieldCodec.ForMessage(26, global::TALNEVEX.GsFriendInfo.Parser);
    public const int RoleUidFieldNumber = 1;
    private ulong roleUid_;
    public const int OpTypeFieldNumber = 2;
    /// <summary>
    /// FriendAdd is the starting value and is treated as unset: a message whose OpType is FriendAdd
    /// sends no field-2 bytes, and a reader that finds no field 2 also sees FriendAdd.
    /// </summary>
    private global::TALNEVEX.FriendOpType opType_ = global::TALNEVEX.FriendOpType.FriendAdd;
    public const int FriendDatasFieldNumber = 3;
    private readonly pbc::RepeatedField<global::TALNEVEX.GsFriendInfo> friendDatas_ = new pbc::RepeatedField<global::TALNEVEX.GsFriendInfo>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SyncGsFriendInfoData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 13 in the descriptor's message list.
      get { return global::TALNEVEX.PbcFriendReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SyncGsFriendInfoData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SyncGsFriendInfoData(SyncGsFriendInfoData other) : this() {
      roleUid_ = other.roleUid_;
      opType_ = other.opType_;
      friendDatas_ = other.friendDatas_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SyncGsFriendInfoData Clone() {
      return new SyncGsFriendInfoData(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong RoleUid {
      get { return roleUid_; }
      set {
        roleUid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.FriendOpType OpType {
      get { return opType_; }
      set {
        opType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.GsFriendInfo> FriendDatas {
      get { return friendDatas_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SyncGsFriendInfoData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SyncGsFriendInfoData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleUid != other.RoleUid) return false;
      if (OpType != other.OpType) return false;
      if(!friendDatas_.Equals(other.friendDatas_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RoleUid != 0UL) hash ^= RoleUid.GetHashCode();
      if (OpType != global::TALNEVEX.FriendOpType.FriendAdd) hash ^= OpType.GetHashCode();
      hash ^= friendDatas_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RoleUid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(RoleUid);
      }
      if (OpType != global::TALNEVEX.FriendOpType.FriendAdd) {
        output.WriteRawTag(16);
        output.WriteEnum((int) OpType);
      }
      friendDatas_.WriteTo(output, _repeated_friendDatas_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoleUid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleUid);
      }
      if (OpType != global::TALNEVEX.FriendOpType.FriendAdd) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) OpType);
      }
      size += friendDatas_.CalculateSize(_repeated_friendDatas_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SyncGsFriendInfoData other) {
      if (other == null) {
        return;
      }
      if (other.RoleUid != 0UL) {
        RoleUid = other.RoleUid;
      }
      if (other.OpType != global::TALNEVEX.FriendOpType.FriendAdd) {
        OpType = other.OpType;
      }
      friendDatas_.Add(other.friendDatas_);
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
            RoleUid = input.ReadUInt64();
            break;
          }
          case 16: {
            opType_ = (global::TALNEVEX.FriendOpType) input.ReadEnum();
            break;
          }
          case 26: {
            friendDatas_.AddEntriesFrom(input, _repeated_friendDatas_codec);
            break;
          }
        }
      }
    }

  }

}
