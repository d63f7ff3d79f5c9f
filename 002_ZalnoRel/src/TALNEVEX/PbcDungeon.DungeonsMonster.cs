/*
 * Wire messages for dungeon features, built on Google.Protobuf: a weekly-award reply, a roulette
 * entry, a follow in/out value, and a monster query whose reply nests DungeonsMonsterData, a list
 * of PerDungeonMonsterData that each pair a dungeon id with PBint32 entries. Every class runs the
 * same cycle: Parser builds an empty instance and fills it through MergeFrom(CodedInputStream).
 * WriteTo and CalculateSize walk the fields in the same order and skip the same default values, so
 * they must be changed together. Descriptor looks the type up by position in PbcDungeonReflection,
 * so the indices 52 to 58 must follow the schema's message order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace TALNEVEX
{

    /// <summary>
    ///S2C
    /// </summary>
    public sealed class GetThemeDungeonWeeklyAwardRes : pb::IMessage<GetThemeDungeonWeeklyAwardRes>
    {
        /// <summary>
        /// One shared parser per type. Its factory yields a fresh empty message that parsing then
        /// fills, so a parsed message starts from the field defaults below.
        /// </summary>
        private static readonly pb::MessageParser<GetThemeDungeonWeeklyAwardRes> _parser = new pb::MessageParser<GetThemeDungeonWeeklyAwardRes>(() => new GetThemeDungeonWeeklyAwardRes());
        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pb::MessageParser<GetThemeDungeonWeeklyAwardRes> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor {
            // Index 52 is this message's position in the reflection descriptor's message list. A
            // wrong index gives reflection-based tools, such as the JsonFormatter used by
            // ToString, the wrong schema.
            get { return global::TALNEVEX.PbcDungeonReflection.Descriptor.MessageTypes[52]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public GetThemeDungeonWeeklyAwardRes() {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public GetThemeDungeonWeeklyAwardRes(GetThemeDungeonWeeklyAwardRes other) : this() {
          // Both fields are value types, so copying them one by one gives a fully independent
          // copy.
          error_ = other.error_;
          canAward_ = other.canAward_;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public GetThemeDungeonWeeklyAwardRes Clone() {
          // Goes through the copy constructor, so all copying rules live there.
          return new GetThemeDungeonWeeklyAwardRes(this);
        }

        /// <summary>Field number for the "error" field.</summary>
        public const int ErrorFieldNumber = 1;
        /// <summary>
        /// ErrSuccess is the default. Since WriteTo skips it, a success reply with CanAward false
        /// encodes to zero bytes.
        /// </summary>
        private global::TALNEVEX.ErrorCode error_ = global::TALNEVEX.ErrorCode.ErrSuccess;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public global::TALNEVEX.ErrorCode Error {
          get { return error_; }
          set {
            error_ = value;
          }
        }

        /// <summary>Field number for the "canAward" field.</summary>
        public const int CanAwardFieldNumber = 2;
        private bool canAward_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool CanAward {
          get { return canAward_; }
          set {
            canAward_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other) {
          return Equals(other as GetThemeDungeonWeeklyAwardRes);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(GetThemeDungeonWeeklyAwardRes other) {
          // A null argument is never equal, and the same reference is always equal without
          // comparing fields.
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (Error != other.Error) return false;
          if (CanAward != other.CanAward) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode() {
          int hash = 1;
          // The hash starts at 1 and XORs in only fields that differ from their defaults. A
          // default instance hashes to 1, and equal messages always hash equally.
          if (Error != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Error.GetHashCode();
          if (CanAward != false) hash ^= CanAward.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(pb::CodedOutputStream output) {
          // Tag 8 is field 1 with the varint wire type (1 << 3 | 0). A default value is left out,
          // so a reader sees it as unset and falls back to the same default.
          if (Error != global::TALNEVEX.ErrorCode.ErrSuccess) {
            output.WriteRawTag(8);
            output.WriteEnum((int) Error);
          }
          if (CanAward != false) {
            // Tag 16 is field 2 with the varint wire type (2 << 3 | 0). A true bool is written as
            // the single byte 1.
            output.WriteRawTag(16);
            output.WriteBool(CanAward);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize() {
          int size = 0;
          if (Error != global::TALNEVEX.ErrorCode.ErrSuccess) {
            // This is one byte for tag 8 plus the varint length of the enum number. For example, a
            // value of 5 adds 1 + 1 = 2, while a negative value would add 1 + 10 = 11.
            size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Error);
          }
          if (CanAward != false) {
            // This is one tag byte plus one byte for true. It runs only when WriteTo also writes
            // the field.
            size += 1 + 1;
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(GetThemeDungeonWeeklyAwardRes other) {
          // A null source is ignored instead of throwing.
          if (other == null) {
            return;
          }
          // Only non-default values are copied, so merging cannot reset a field. If this holds
          // CanAward true and other holds false, the result stays true.
          if (other.Error != global::TALNEVEX.ErrorCode.ErrSuccess) {
            Error = other.Error;
          }
          if (other.CanAward != false) {
            CanAward = other.CanAward;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          // ReadTag returns 0 at the end of the input or of the current length limit, which ends
          // the loop. A field seen twice is overwritten, so the last occurrence wins.
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                // Unknown tags are skipped without being stored, so they are lost if this message
                // is written out again. This includes a known field number sent with another wire
                // type.
                input.SkipLastField();
                break;
              case 8: {
                // The cast does no range check, so an enum number not declared in ErrorCode is
                // kept as is.
                Error = (global::TALNEVEX.ErrorCode) input.ReadEnum();
                break;
              }
              case 16: {
                CanAward = input.ReadBool();
                break;
              }
            }
          }
        }

    }

    /// <summary>
    ///轮盘
    /// </summary>
    public sealed class RouletteInfo : pb::IMessage<RouletteInfo>
    {
        private static readonly pb::MessageParser<RouletteInfo> _parser = new pb::MessageParser<RouletteInfo>(() => new RouletteInfo());
        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pb::MessageParser<RouletteInfo> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor {
            get { return global::TALNEVEX.PbcDungeonReflection.Descriptor.MessageTypes[53]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public RouletteInfo() {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public RouletteInfo(RouletteInfo other) : this() {
          // All three fields are value types, so the copy is independent of the source.
          roomId_ = other.roomId_;
          roomType_ = other.roomType_;
          result_ = other.result_;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public RouletteInfo Clone() {
          return new RouletteInfo(this);
        }

        /// <summary>Field number for the "roomId" field.</summary>
        public const int RoomIdFieldNumber = 1;
        private int roomId_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public int RoomId {
          get { return roomId_; }
          set {
            roomId_ = value;
          }
        }

        /// <summary>Field number for the "roomType" field.</summary>
        public const int RoomTypeFieldNumber = 2;
        private global::TALNEVEX.MazeRoomType roomType_ = global::TALNEVEX.MazeRoomType.KMazeRoomTypeNone;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public global::TALNEVEX.MazeRoomType RoomType {
          get { return roomType_; }
          set {
            roomType_ = value;
          }
        }

        /// <summary>Field number for the "result" field.</summary>
        public const int ResultFieldNumber = 3;
        /// <summary>
        /// ErrSuccess is both the default and the value WriteTo omits, so a success result is not
        /// sent on the wire.
        /// </summary>
        private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public global::TALNEVEX.ErrorCode Result {
          get { return result_; }
          set {
            result_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other) {
          return Equals(other as RouletteInfo);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(RouletteInfo other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (RoomId != other.RoomId) return false;
          if (RoomType != other.RoomType) return false;
          if (Result != other.Result) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode() {
          int hash = 1;
          // Each non-default field is XORed into the starting value 1, the same rule that decides
          // what WriteTo emits.
          if (RoomId != 0) hash ^= RoomId.GetHashCode();
          if (RoomType != global::TALNEVEX.MazeRoomType.KMazeRoomTypeNone) hash ^= RoomType.GetHashCode();
          if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(pb::CodedOutputStream output) {
          // Fields are written in field-number order with tags 8, 16 and 24 (field n with varint
          // type is n << 3).
          if (RoomId != 0) {
            output.WriteRawTag(8);
            // WriteInt32 sign-extends negatives, so a negative RoomId costs 10 bytes.
            // ComputeInt32Size in CalculateSize counts the same way.
            output.WriteInt32(RoomId);
          }
          if (RoomType != global::TALNEVEX.MazeRoomType.KMazeRoomTypeNone) {
            output.WriteRawTag(16);
            output.WriteEnum((int) RoomType);
          }
          if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
            output.WriteRawTag(24);
            output.WriteEnum((int) Result);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize() {
          int size = 0;
          if (RoomId != 0) {
            // For example, RoomId 150 needs a 2-byte varint (0x96 0x01), so this adds 1 + 2 = 3.
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoomId);
          }
          if (RoomType != global::TALNEVEX.MazeRoomType.KMazeRoomTypeNone) {
            size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RoomType);
          }
          if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
            size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(RouletteInfo other) {
          if (other == null) {
            return;
          }
          // Each field is copied only when non-zero or non-default, so a merge never clears a
          // value already held.
          if (other.RoomId != 0) {
            RoomId = other.RoomId;
          }
          if (other.RoomType != global::TALNEVEX.MazeRoomType.KMazeRoomTypeNone) {
            RoomType = other.RoomType;
          }
          if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
            Result = other.Result;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                input.SkipLastField();
                break;
              case 8: {
                RoomId = input.ReadInt32();
                break;
              }
              case 16: {
                // The cast accepts numbers not declared in MazeRoomType and keeps them unchanged.
                RoomType = (global::TALNEVEX.MazeRoomType) input.ReadEnum();
                break;
              }
              case 24: {
                // Tag 24 is field 3 with the varint wire type (3 << 3 | 0).
                Result = (global::TALNEVEX.ErrorCode) input.ReadEnum();
                break;
              }
            }
          }
        }

    }

    /// <summary>
    ///有跟随不同距离
    /// </summary>
    public sealed class FollowOutRangeNftData : pb::IMessage<FollowOutRangeNftData>
    {
        private static readonly pb::MessageParser<FollowOutRangeNftData> _parser = new pb::MessageParser<FollowOutRangeNftData>(() => new FollowOutRangeNftData());
        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pb::MessageParser<FollowOutRangeNftData> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor {
            get { return global::TALNEVEX.PbcDungeonReflection.Descriptor.MessageTypes[54]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public FollowOutRangeNftData() {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public FollowOutRangeNftData(FollowOutRangeNftData other) : this() {
          // There is a single value field, so the copy is independent.
          outOrIn_ = other.outOrIn_;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public FollowOutRangeNftData Clone() {
          return new FollowOutRangeNftData(this);
        }

        /// <summary>Field number for the "OutOrIn" field.</summary>
        public const int OutOrInFieldNumber = 1;
        /// <summary>
        /// This is a plain int32 with no range check, so any value is stored and sent. Zero cannot
        /// be told apart from unset, because WriteTo omits it.
        /// </summary>
        private int outOrIn_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public int OutOrIn {
          get { return outOrIn_; }
          set {
            outOrIn_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other) {
          return Equals(other as FollowOutRangeNftData);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(FollowOutRangeNftData other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (OutOrIn != other.OutOrIn) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode() {
          int hash = 1;
          // A zero OutOrIn leaves the hash at 1, the same as a fresh instance.
          if (OutOrIn != 0) hash ^= OutOrIn.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(pb::CodedOutputStream output) {
          // Written as field 1 varint (tag 8) only when non-zero.
          if (OutOrIn != 0) {
            output.WriteRawTag(8);
            output.WriteInt32(OutOrIn);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize() {
          int size = 0;
          if (OutOrIn != 0) {
            // For example, OutOrIn 1 gives 1 + 1 = 2 bytes, and 0 adds nothing.
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(OutOrIn);
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(FollowOutRangeNftData other) {
          if (other == null) {
            return;
          }
          if (other.OutOrIn != 0) {
            OutOrIn = other.OutOrIn;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                input.SkipLastField();
                break;
              case 8: {
                // The last tag-8 value in the input replaces any earlier one.
                OutOrIn = input.ReadInt32();
                break;
              }
            }
          }
        }

    }

    /// <summary>
    /// Pairs one unsigned dungeon id with an ordered list of PBint32 messages. DungeonsMonsterData
    /// carries a list of these.
    /// </summary>
    public sealed class PerDungeonMonsterData : pb::IMessage<PerDungeonMonsterData>
    {
        private static readonly pb::MessageParser<PerDungeonMonsterData> _parser = new pb::MessageParser<PerDungeonMonsterData>(() => new PerDungeonMonsterData());
        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pb::MessageParser<PerDungeonMonsterData> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor {
            get { return global::TALNEVEX.PbcDungeonReflection.Descriptor.MessageTypes[55]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public PerDungeonMonsterData() {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public PerDungeonMonsterData(PerDungeonMonsterData other) : this() {
          dungeonsId_ = other.dungeonsId_;
          // Clone on a RepeatedField of messages also clones each element, so edits to the copy's
          // entries leave the source untouched.
          monsterIds_ = other.monsterIds_.Clone();
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public PerDungeonMonsterData Clone() {
          return new PerDungeonMonsterData(this);
        }

        /// <summary>Field number for the "DungeonsId" field.</summary>
        public const int DungeonsIdFieldNumber = 1;
        /// <summary>
        /// Written as an unsigned varint, so no value costs more than 5 bytes, unlike a negative
        /// int32.
        /// </summary>
        private uint dungeonsId_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint DungeonsId {
          get { return dungeonsId_; }
          set {
            dungeonsId_ = value;
          }
        }

        /// <summary>Field number for the "MonsterIds" field.</summary>
        public const int MonsterIdsFieldNumber = 2;
        /// <summary>
        /// Tag 18 is field 2 with the length-delimited wire type (2 &lt;&lt; 3 | 2). The codec
        /// writes each element as its own tag, length and body, and reads them back with
        /// PBint32.Parser.
        /// </summary>
        private static readonly pb::FieldCodec<global::TALNEVEX.PBint32> _repeated_monsterIds_codec
            = pb::FieldCodec.ForMessage(18, global::TALNEVEX.PBint32.Parser);
        /// <summary>
        /// The list is readonly and created up front, so MonsterIds is never null. Callers fill it
        /// in place rather than assigning a new list.
        /// </summary>
        private readonly pbc::RepeatedField<global::TALNEVEX.PBint32> monsterIds_ = new pbc::RepeatedField<global::TALNEVEX.PBint32>();
        [global::System.Diagnostics.DebuggerNonUserCode]
        public pbc::RepeatedField<global::TALNEVEX.PBint32> MonsterIds {
          get { return monsterIds_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other) {
          return Equals(other as PerDungeonMonsterData);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(PerDungeonMonsterData other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (DungeonsId != other.DungeonsId) return false;
          // RepeatedField equality compares count and then elements in order. The same entries in
          // a different order make the messages unequal.
          if(!monsterIds_.Equals(other.monsterIds_)) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode() {
          int hash = 1;
          if (DungeonsId != 0) hash ^= DungeonsId.GetHashCode();
          // The list hash is XORed in even when the list is empty, unlike the scalar field, which
          // is included only when non-zero.
          hash ^= monsterIds_.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(pb::CodedOutputStream output) {
          if (DungeonsId != 0) {
            output.WriteRawTag(8);
            output.WriteUInt32(DungeonsId);
          }
          // Writes nothing for an empty list; otherwise it writes one tag-18 record per element,
          // in list order.
          monsterIds_.WriteTo(output, _repeated_monsterIds_codec);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize() {
          int size = 0;
          if (DungeonsId != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DungeonsId);
          }
          // For example, one PBint32 whose encoded body is 2 bytes costs 1 tag byte + 1 length
          // byte + 2 = 4.
          size += monsterIds_.CalculateSize(_repeated_monsterIds_codec);
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(PerDungeonMonsterData other) {
          if (other == null) {
            return;
          }
          if (other.DungeonsId != 0) {
            DungeonsId = other.DungeonsId;
          }
          // Appends other's entries after the current ones instead of replacing them. Merging a
          // list [a] into [b] gives [b, a].
          monsterIds_.Add(other.monsterIds_);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                input.SkipLastField();
                break;
              case 8: {
                DungeonsId = input.ReadUInt32();
                break;
              }
              case 18: {
                // Each tag-18 record adds one element, so entries spread across the input are all
                // collected in arrival order.
                monsterIds_.AddEntriesFrom(input, _repeated_monsterIds_codec);
                break;
              }
            }
          }
        }

    }

    /// <summary>
    /// Wraps the list of per-dungeon entries that GetDungeonsMonsterRes returns in its Data field.
    /// </summary>
    public sealed class DungeonsMonsterData : pb::IMessage<DungeonsMonsterData>
    {
        private static readonly pb::MessageParser<DungeonsMonsterData> _parser = new pb::MessageParser<DungeonsMonsterData>(() => new DungeonsMonsterData());
        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pb::MessageParser<DungeonsMonsterData> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor {
            get { return global::TALNEVEX.PbcDungeonReflection.Descriptor.MessageTypes[56]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public DungeonsMonsterData() {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public DungeonsMonsterData(DungeonsMonsterData other) : this() {
          // Clones the list together with each PerDungeonMonsterData in it, so nested MonsterIds
          // lists are copied too.
          monsters_ = other.monsters_.Clone();
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public DungeonsMonsterData Clone() {
          return new DungeonsMonsterData(this);
        }

        /// <summary>Field number for the "Monsters" field.</summary>
        public const int MonstersFieldNumber = 1;
        /// <summary>
        /// Tag 10 is field 1 with the length-delimited wire type (1 &lt;&lt; 3 | 2). Each
        /// PerDungeonMonsterData is nested as its own record.
        /// </summary>
        private static readonly pb::FieldCodec<global::TALNEVEX.PerDungeonMonsterData> _repeated_monsters_codec
            = pb::FieldCodec.ForMessage(10, global::TALNEVEX.PerDungeonMonsterData.Parser);
        private readonly pbc::RepeatedField<global::TALNEVEX.PerDungeonMonsterData> monsters_ = new pbc::RepeatedField<global::TALNEVEX.PerDungeonMonsterData>();
        [global::System.Diagnostics.DebuggerNonUserCode]
        public pbc::RepeatedField<global::TALNEVEX.PerDungeonMonsterData> Monsters {
          get { return monsters_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other) {
          return Equals(other as DungeonsMonsterData);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(DungeonsMonsterData other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Compares the entries pairwise in order, using PerDungeonMonsterData.Equals for each.
          if(!monsters_.Equals(other.monsters_)) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode() {
          int hash = 1;
          hash ^= monsters_.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(pb::CodedOutputStream output) {
          // An empty Monsters list writes nothing, so an empty instance encodes to zero bytes.
          monsters_.WriteTo(output, _repeated_monsters_codec);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize() {
          int size = 0;
          // Sums one tag byte, a length varint and the body for every entry.
          size += monsters_.CalculateSize(_repeated_monsters_codec);
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(DungeonsMonsterData other) {
          if (other == null) {
            return;
          }
          // Appends without matching on DungeonsId, so two entries with the same id stay separate.
          monsters_.Add(other.monsters_);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                input.SkipLastField();
                break;
              case 10: {
                // Each tag-10 record is parsed into a new PerDungeonMonsterData and appended.
                monsters_.AddEntriesFrom(input, _repeated_monsters_codec);
                break;
              }
            }
          }
        }

    }

    /// <summary>
    /// A request with no fields. It encodes to zero bytes, every instance equals every other, and
    /// its hash is always 1.
    /// </summary>
    public sealed class GetDungeonsMonsterArg : pb::IMessage<GetDungeonsMonsterArg>
    {
        private static readonly pb::MessageParser<GetDungeonsMonsterArg> _parser = new pb::MessageParser<GetDungeonsMonsterArg>(() => new GetDungeonsMonsterArg());
        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pb::MessageParser<GetDungeonsMonsterArg> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor {
            get { return global::TALNEVEX.PbcDungeonReflection.Descriptor.MessageTypes[57]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public GetDungeonsMonsterArg() {
        }

        /// <summary>
        /// There are no fields, so the copy is just a new empty instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public GetDungeonsMonsterArg(GetDungeonsMonsterArg other) : this() {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public GetDungeonsMonsterArg Clone() {
          return new GetDungeonsMonsterArg(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other) {
          return Equals(other as GetDungeonsMonsterArg);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(GetDungeonsMonsterArg other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // There are no fields to compare, so any two non-null instances are equal.
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode() {
          int hash = 1;
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Writes nothing, so the encoded request is empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(pb::CodedOutputStream output) {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize() {
          int size = 0;
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(GetDungeonsMonsterArg other) {
          if (other == null) {
            return;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                // Every tag is unknown here and skipped, so any fields a sender includes are read
                // past and dropped.
                input.SkipLastField();
                break;
            }
          }
        }

    }

    /// <summary>
    /// A reply pairing an ErrorCode with an optional DungeonsMonsterData. Unlike the scalar fields,
    /// Data has a real unset state, which is null.
    /// </summary>
    public sealed class GetDungeonsMonsterRes : pb::IMessage<GetDungeonsMonsterRes>
    {
        private static readonly pb::MessageParser<GetDungeonsMonsterRes> _parser = new pb::MessageParser<GetDungeonsMonsterRes>(() => new GetDungeonsMonsterRes());
        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pb::MessageParser<GetDungeonsMonsterRes> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor {
            get { return global::TALNEVEX.PbcDungeonReflection.Descriptor.MessageTypes[58]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public GetDungeonsMonsterRes() {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public GetDungeonsMonsterRes(GetDungeonsMonsterRes other) : this() {
          result_ = other.result_;
          // Data is cloned deeply when present and stays null otherwise, so the copy shares no
          // nested list with the source.
          Data = other.data_ != null ? other.Data.Clone() : null;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public GetDungeonsMonsterRes Clone() {
          return new GetDungeonsMonsterRes(this);
        }

        /// <summary>Field number for the "result" field.</summary>
        public const int ResultFieldNumber = 1;
        private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public global::TALNEVEX.ErrorCode Result {
          get { return result_; }
          set {
            result_ = value;
          }
        }

        /// <summary>Field number for the "data" field.</summary>
        public const int DataFieldNumber = 2;
        /// <summary>
        /// Null until assigned or parsed. Null means absent and is skipped on write, while an empty
        /// instance is still written as tag 18 with length 0.
        /// </summary>
        private global::TALNEVEX.DungeonsMonsterData data_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public global::TALNEVEX.DungeonsMonsterData Data {
          get { return data_; }
          set {
            data_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other) {
          return Equals(other as GetDungeonsMonsterRes);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(GetDungeonsMonsterRes other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (Result != other.Result) return false;
          // object.Equals treats two nulls as equal and otherwise calls
          // DungeonsMonsterData.Equals. A null Data and an empty one are therefore not equal.
          if (!object.Equals(Data, other.Data)) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode() {
          int hash = 1;
          if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
          // The nested hash is mixed in only when Data is present.
          if (data_ != null) hash ^= Data.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(pb::CodedOutputStream output) {
          if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
            output.WriteRawTag(8);
            output.WriteEnum((int) Result);
          }
          if (data_ != null) {
            // Tag 18 is field 2 with the length-delimited wire type. WriteMessage writes the
            // nested size first, then its fields.
            output.WriteRawTag(18);
            output.WriteMessage(Data);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize() {
          int size = 0;
          if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
            size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
          }
          if (data_ != null) {
            // For example, if Data holds one PerDungeonMonsterData of 3 bytes, Data itself is 1 +
            // 1 + 3 = 5 bytes. This then adds 1 tag byte + 1 length byte + 5 = 7.
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Data);
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(GetDungeonsMonsterRes other) {
          if (other == null) {
            return;
          }
          if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
            Result = other.Result;
          }
          if (other.data_ != null) {
            // A null target is created first and then merged into, so nested lists from other are
            // appended to any already here.
            if (data_ == null) {
              data_ = new global::TALNEVEX.DungeonsMonsterData();
            }
            Data.MergeFrom(other.Data);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                input.SkipLastField();
                break;
              case 8: {
                Result = (global::TALNEVEX.ErrorCode) input.ReadEnum();
                break;
              }
              case 18: {
                // ReadMessage merges into the existing instance. Two tag-18 records therefore
                // combine their Monsters lists instead of the later one replacing the earlier.
                if (data_ == null) {
                  data_ = new global::TALNEVEX.DungeonsMonsterData();
                }
                input.ReadMessage(data_);
                break;
              }
            }
          }
        }

    }

    #endregion Designer generated code
}
