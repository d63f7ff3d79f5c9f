/*
 * Defines the protobuf message classes for achievement traffic and registers them with one shared
 * file descriptor, so the Google.Protobuf runtime can parse, serialize, compare and reflect over
 * them. The static constructor of PbcAchievementReflection turns an embedded base64 descriptor
 * into a FileDescriptor. It links that descriptor to four dependency descriptors and binds each
 * listed CLR type and its property names to a message slot by position. Each message class exposes
 * a static Parser and a Descriptor that indexes back into that shared descriptor. Serialization
 * goes through CalculateSize and WriteTo. Parsing goes through MergeFrom(CodedInputStream), which
 * reads tag by tag until the input ends.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX
{
    /// <summary>
    /// Holds the single FileDescriptor for the achievement schema. The static field is written once
    /// by the static constructor and only read afterwards.
    /// </summary>
    public static class PbcAchievementReflection {

        #region Descriptor
        /// <summary>File descriptor for pbc_achievement.proto</summary>
        public static Google.Protobuf.Reflection.FileDescriptor Descriptor {
            // Reading this property first runs the static constructor, so callers never see the
            // field before it is assigned.
            get { return descriptor; }
        }
        private static Google.Protobuf.Reflection.FileDescriptor descriptor;
        
        /// <summary>
        /// Runs once, before first use. If the base64 text or a dependency is malformed, the
        /// exception surfaces as a TypeInitializationException on this and every later access to
        /// the class.
        /// </summary>
        static PbcAchievementReflection() {
            // The descriptor bytes are stored as base64 split across string literals, which are
            // joined before decoding. Their message order must stay in step with the type list
            // registered below.
            byte[] descriptorData = global::System.Convert.FromBase64String(
                string.Concat(
                  "ChVwYmNfYWNoaWV2ZW1lbnQucHJvdG8SBEtLU0caFnBiY191bmNsYXNzaWZp",
                  "ZWQucHJvdG8aGGVudW1jX3VuY2xhc3NpZmllZC5wcm90bxoRcGJjX2dhbWVs",
                  "aWIucHJvdG8aEHBiY19jb21tb24ucHJvdG8imwEKF1NpbmdsZUFjaGlldmVt",
                  "ZW50Tm90aWZ5Eh0KFXRvdGFsYWNoaWV2ZW1lbnRwb2ludBgBIAEoDRISCgpi",
                  "YWRnZWxldmVsGAIgASgNEiIKB2NoYW5nZWQYAyADKAsyES5LS1NHLkFjaGll",
                  "dmVtZW50EikKEXBvaW50X3Jld2FyZF9saXN0GAQgAygLMg4uS0tTRy5QQnVp",
                  "bnQzMiIyChNTZXRBY2hpZXZlbWVudEZvY3VzEgoKAmlkGAEgASgNEg8KB2lz",
                  "Zm9jdXMYAiABKAgiigEKEUFjaGlldmVtZW50RGJJbmZvEhgKEGFjaGlldmVt",
                  "ZW50X2xpc3QYASADKA0SHgoWYWNoaWV2ZW1lbnRfY291bnRfbGlzdBgCIAMo",
                  "AxISCgpiYWRnZV9saXN0GAMgAygNEhgKEGJhZGdlX2NvdW50X2xpc3QYBCAD",
                  "KAMSDQoFbXRpbWUYBSABKAQiOQofQWNoaWV2ZW1lbnRHZXRGaW5pc2hSYXRl",
                  "SW5mb0FyZxIWCg5hY2hpZXZlbWVudF9pZBgBIAEoDSIXChVBY2hpZXZlbWVu",
                  "dEdldEluZm9BcmciqQEKFUFjaGlldmVtZW50R2V0SW5mb1JlcxIjCgplcnJv",
                  "cl9jb2RlGAEgASgOMg8uS0tTRy5FcnJvckNvZGUSKAoQYWNoaWV2ZW1lbnRf",
                  "bGlzdBgCIAMoCzIOLktLU0cuUEJ1aW50MzISLQoVYWNoaWV2ZW1lbnRfcmF0",
                  "ZV9saXN0GAMgAygLMg4uS0tTRy5QQmRvdWJsZRISCgpiYWRnZV9yYXRlGAQg",
                  "ASgBIjIKG0FjaGlldmVtZW50R2V0U2VydmVySW5mb0FyZxITCgtiYWRnZV9s",
                  "ZXZlbBgBIAEoDSKuAQobQWNoaWV2ZW1lbnRHZXRTZXJ2ZXJJbmZvUmVzEiMK",
                  "CmVycm9yX2NvZGUYASABKA4yDy5LS1NHLkVycm9yQ29kZRIYChBhY2hpZXZl",
                  "bWVudF9saXN0GAIgAygNEh4KFmFjaGlldmVtZW50X2NvdW50X2xpc3QYAyAD",
                  "KAMSFgoOYmFkZ2VfbHRfY291bnQYBCABKAMSGAoQcm9sZV90b3RhbF9jb3Vu",
                  "dBgFIAEoAyJUCh9BY2hpZXZlbWVudEdldEZpbmlzaFJhdGVJbmZvUmVzEiMK",
                  "CmVycm9yX2NvZGUYASABKA4yDy5LS1NHLkVycm9yQ29kZRIMCgRyYXRlGAIg",
                  "ASgBIjUKHkFjaGlldmVtZW50R2V0QmFkZ2VSYXRlSW5mb0FyZxITCgtiYWRn",
                  "ZV9sZXZlbBgBIAEoDSJTCh5BY2hpZXZlbWVudEdldEJhZGdlUmF0ZUluZm9S",
                  "ZXMSIwoKZXJyb3JfY29kZRgBIAEoDjIPLktLU0cuRXJyb3JDb2RlEgwKBHJh",
                  "dGUYAiABKAEiLgobQWNoaWV2ZW1lbnRHZXRJdGVtUmV3YXJkQXJnEg8KB2l0",
                  "ZW1faWQYASABKA0iQgobQWNoaWV2ZW1lbnRHZXRJdGVtUmV3YXJkUmVzEiMK",
                  "CmVycm9yX2NvZGUYASABKA4yDy5LS1NHLkVycm9yQ29kZSIqChxBY2hpZXZl",
                  "bWVudEdldFBvaW50UmV3YXJkQXJnEgoKAmlkGAEgASgFIkMKHEFjaGlldmVt",
                  "ZW50R2V0UG9pbnRSZXdhcmRSZXMSIwoKZXJyb3JfY29kZRgBIAEoDjIPLktL",
                  "U0cuRXJyb3JDb2RlImUKF0FjaGlldmVtZW50U3luY1RvTXNJbmZvEg8KB3Jv",
                  "bGVfaWQYASABKAQSFgoOYWNoaWV2ZW1lbnRfaWQYAiABKA0SEgoKbGFzdF9s",
                  "ZXZlbBgDIAEoDRINCgVsZXZlbBgEIAEoDSJ2ChtBY2hpZXZlbWVudFVwZGF0",
                  "ZU5vdGlmeUluZm8SDwoHcm9sZV9pZBgBIAEoBBITCgt0YXJnZXRfdHlwZRgC",
                  "IAEoDRILCgNhcmcYAyABKA0SDQoFY291bnQYBCABKA0SFQoNb3BlcmF0b3Jf",
                  "dHlwZRgFIAEoBSIqChpGaW5pc2hDbGllbnRBY2hpZXZlbWVudEFyZxIMCgR0",
                  "eXBlGAEgASgFIj0KGkZpbmlzaENsaWVudEFjaGlldmVtZW50UmVzEh8KBnJl",
                  "c3VsdBgBIAEoDjIPLktLU0cuRXJyb3JDb2RlIjMKHEFjaGlldmVtZW50R2V0",
                  "QmFkZ2VSZXdhcmRBcmcSEwoLYmFkZ2VfbGV2ZWwYASABKAUiQwocQWNoaWV2",
                  "ZW1lbnRHZXRCYWRnZVJld2FyZFJlcxIjCgplcnJvcl9jb2RlGAEgASgOMg8u",
                  "S0tTRy5FcnJvckNvZGVCAkgDYgZwcm90bzM="));
            // Reading each dependency's Descriptor forces that class's own static constructor to
            // run first. The GeneratedClrTypeInfo array is positional: the nth entry binds to the
            // nth message in the descriptor. Each string array names the C# properties in field
            // order for reflection and JSON. The null names given for AchievementGetInfoArg
            // declare no properties for that message.
            descriptor = Google.Protobuf.Reflection.FileDescriptor.FromGeneratedCode(descriptorData,
                new Google.Protobuf.Reflection.FileDescriptor[] { TALNEVEX.PbcUnclassifiedReflection.Descriptor, TALNEVEX.EnumcUnclassifiedReflection.Descriptor, TALNEVEX.PbcGamelibReflection.Descriptor, TALNEVEX.PbcCommonReflection.Descriptor, },
                new Google.Protobuf.Reflection.GeneratedClrTypeInfo(null, new Google.Protobuf.Reflection.GeneratedClrTypeInfo[] {
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::TALNEVEX.SingleAchievementNotify), global::TALNEVEX.SingleAchievementNotify.Parser, new[]{ "Totalachievementpoint", "Badgelevel", "Changed", "PointRewardList" }, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::TALNEVEX.SetAchievementFocus), global::TALNEVEX.SetAchievementFocus.Parser, new[]{ "Id", "Isfocus" }, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::TALNEVEX.AchievementDbInfo), global::TALNEVEX.AchievementDbInfo.Parser, new[]{ "AchievementList", "AchievementCountList", "BadgeList", "BadgeCountList", "Mtime" }, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::TALNEVEX.AchievementGetFinishRateInfoArg), global::TALNEVEX.AchievementGetFinishRateInfoArg.Parser, new[]{ "AchievementId" }, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::TALNEVEX.AchievementGetInfoArg), global::TALNEVEX.AchievementGetInfoArg.Parser, null, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::TALNEVEX.AchievementGetInfoRes), global::TALNEVEX.AchievementGetInfoRes.Parser, new[]{ "ErrorCode", "AchievementList", "AchievementRateList", "BadgeRate" }, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::TALNEVEX.AchievementGetServerInfoArg), global::TALNEVEX.AchievementGetServerInfoArg.Parser, new[]{ "BadgeLevel" }, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::TALNEVEX.AchievementGetServerInfoRes), global::TALNEVEX.AchievementGetServerInfoRes.Parser, new[]{ "ErrorCode", "AchievementList", "AchievementCountList", "BadgeLtCount", "RoleTotalCount" }, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::TALNEVEX.AchievementGetFinishRateInfoRes), global::TALNEVEX.AchievementGetFinishRateInfoRes.Parser, new[]{ "ErrorCode", "Rate" }, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::TALNEVEX.AchievementGetBadgeRateInfoArg), global::TALNEVEX.AchievementGetBadgeRateInfoArg.Parser, new[]{ "BadgeLevel" }, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::TALNEVEX.AchievementGetBadgeRateInfoRes), global::TALNEVEX.AchievementGetBadgeRateInfoRes.Parser, new[]{ "ErrorCode", "Rate" }, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::TALNEVEX.AchievementGetItemRewardArg), global::TALNEVEX.AchievementGetItemRewardArg.Parser, new[]{ "ItemId" }, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::TALNEVEX.AchievementGetItemRewardRes), global::TALNEVEX.AchievementGetItemRewardRes.Parser, new[]{ "ErrorCode" }, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::TALNEVEX.AchievementGetPointRewardArg), global::TALNEVEX.AchievementGetPointRewardArg.Parser, new[]{ "Id" }, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::TALNEVEX.AchievementGetPointRewardRes), global::TALNEVEX.AchievementGetPointRewardRes.Parser, new[]{ "ErrorCode" }, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::TALNEVEX.AchievementSyncToMsInfo), global::TALNEVEX.AchievementSyncToMsInfo.Parser, new[]{ "RoleId", "AchievementId", "LastLevel", "Level" }, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::TALNEVEX.AchievementUpdateNotifyInfo), global::TALNEVEX.AchievementUpdateNotifyInfo.Parser, new[]{ "RoleId", "TargetType", "Arg", "Count", "OperatorType" }, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::TALNEVEX.FinishClientAchievementArg), global::TALNEVEX.FinishClientAchievementArg.Parser, new[]{ "Type" }, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::TALNEVEX.FinishClientAchievementRes), global::TALNEVEX.FinishClientAchievementRes.Parser, new[]{ "Result" }, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::TALNEVEX.AchievementGetBadgeRewardArg), global::TALNEVEX.AchievementGetBadgeRewardArg.Parser, new[]{ "BadgeLevel" }, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::TALNEVEX.AchievementGetBadgeRewardRes), global::TALNEVEX.AchievementGetBadgeRewardRes.Parser, new[]{ "ErrorCode" }, null, null, null)
                }));
        }
        #endregion
    }
    #region Messages
    /// <summary>
    /// Carries an achievement point total, a badge level and two repeated message lists. The
    /// scalars follow proto3 rules, where zero counts as unset and WriteTo skips it.
    /// </summary>
    public sealed class SingleAchievementNotify : pb::IMessage<SingleAchievementNotify> {
    /// <summary>
    /// One parser is shared by all callers. Its factory builds a fresh empty instance, which
    /// parsing then fills through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<SingleAchievementNotify> _parser = new pb::MessageParser<SingleAchievementNotify>(() => new SingleAchievementNotify());

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<SingleAchievementNotify> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
            // Index 0 must match this type's position in the reflection class's type list.
            // Reordering either side without the other binds this class to the wrong schema.
            get { return global::TALNEVEX.PbcAchievementReflection.Descriptor.MessageTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            // This explicit interface member lets code holding an IMessage reach the same static
            // descriptor.
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SingleAchievementNotify() {
        }

        /// <summary>
        /// Scalars are copied by value and each RepeatedField is cloned. Adding to or removing from
        /// the copy's lists therefore leaves the source lists untouched.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SingleAchievementNotify(SingleAchievementNotify other) : this() {
            totalachievementpoint_ = other.totalachievementpoint_;
            badgelevel_ = other.badgelevel_;
            changed_ = other.changed_.Clone();
            pointRewardList_ = other.pointRewardList_.Clone();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SingleAchievementNotify Clone() {
            return new SingleAchievementNotify(this);
        }

        /// <summary>Field number for the "totalachievementpoint" field.</summary>
        public const int TotalachievementpointFieldNumber = 1;
        private uint totalachievementpoint_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint Totalachievementpoint {
            get { return totalachievementpoint_; }
            set {
                totalachievementpoint_ = value;
            }
        }
        /// <summary>Field number for the "badgelevel" field.</summary>
        public const int BadgelevelFieldNumber = 2;
        private uint badgelevel_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint Badgelevel {
            get { return badgelevel_; }
            set {
                badgelevel_ = value;
            }
        }
        /// <summary>Field number for the "changed" field.</summary>
        public const int ChangedFieldNumber = 3;
        /// <summary>
        /// The codec for field 3 uses tag 26, which is (3 &lt;&lt; 3) | 2, the length-delimited
        /// wire type. Each Achievement is written as its own tagged, length-prefixed record.
        /// </summary>
        private static readonly pb::FieldCodec<global::TALNEVEX.Achievement> _repeated_changed_codec
            = pb::FieldCodec.ForMessage(26, global::TALNEVEX.Achievement.Parser);
        /// <summary>
        /// The list is readonly and created eagerly, so Changed is never null. Callers mutate the
        /// list in place rather than replacing it.
        /// </summary>
        private readonly pbc::RepeatedField<global::TALNEVEX.Achievement> changed_ = new pbc::RepeatedField<global::TALNEVEX.Achievement>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::TALNEVEX.Achievement> Changed {
            get {
                return changed_;
            }
        }
        /// <summary>Field number for the "pointRewardList" field.</summary>
        public const int PointRewardListFieldNumber = 4;
        /// <summary>
        /// Tag 34 is (4 &lt;&lt; 3) | 2, the length-delimited form for field 4. Each PBuint32
        /// element gets its own record.
        /// </summary>
        private static readonly pb::FieldCodec<global::TALNEVEX.PBuint32> _repeated_pointRewardList_codec
            = pb::FieldCodec.ForMessage(34, global::TALNEVEX.PBuint32.Parser);
        private readonly pbc::RepeatedField<global::TALNEVEX.PBuint32> pointRewardList_ = new pbc::RepeatedField<global::TALNEVEX.PBuint32>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::TALNEVEX.PBuint32> PointRewardList {
            get {
                return pointRewardList_;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            // The as cast turns any object that is not a SingleAchievementNotify into null, which
            // the typed overload reports as unequal.
            return Equals(other as SingleAchievementNotify);
        }
        /// <summary>
        /// Compares the scalars by value and the lists element by element through
        /// RepeatedField.Equals. A null argument is unequal, and the same reference returns true at
        /// once.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(SingleAchievementNotify other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (Totalachievementpoint != other.Totalachievementpoint) return false;
            if (Badgelevel != other.Badgelevel) return false;
            if(!changed_.Equals(other.changed_)) return false;
            if(!pointRewardList_.Equals(other.pointRewardList_)) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            // Starts at 1 and XORs in each part. Zero scalars are skipped. Both lists are always
            // mixed in, since their hashes depend on their contents.
            int hash = 1;
            if (Totalachievementpoint != 0) hash ^= Totalachievementpoint.GetHashCode();
            if (Badgelevel != 0) hash ^= Badgelevel.GetHashCode();
            hash ^= changed_.GetHashCode();
            hash ^= pointRewardList_.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            // Renders the message as JSON text through the protobuf JsonFormatter, which is meant
            // for logs and debugging.
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
            // Fields are written in field-number order. Tag 8 is (1 << 3) | 0, a varint for field
            // 1. A zero total is not written, so a reader falls back to the default zero.
            if (Totalachievementpoint != 0) {
                output.WriteRawTag(8);
                output.WriteUInt32(Totalachievementpoint);
            }
            if (Badgelevel != 0) {
                // Tag 16 is (2 << 3) | 0, the varint tag for field 2.
                output.WriteRawTag(16);
                output.WriteUInt32(Badgelevel);
            }
            // Each list writes one tagged record per element, and an empty list writes nothing.
            changed_.WriteTo(output, _repeated_changed_codec);
            pointRewardList_.WriteTo(output, _repeated_pointRewardList_codec);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            // The result must agree byte for byte with WriteTo, because callers size buffers from
            // it. Each tag takes one byte because field numbers below 16 fit one varint byte. For
            // example, a total of 300 needs a two-byte varint, giving 1 + 2 = 3 bytes.
            int size = 0;
            if (Totalachievementpoint != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Totalachievementpoint);
            }
            if (Badgelevel != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Badgelevel);
            }
            // List sizes include each element's tag, its length prefix and its body.
            size += changed_.CalculateSize(_repeated_changed_codec);
            size += pointRewardList_.CalculateSize(_repeated_pointRewardList_codec);
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(SingleAchievementNotify other) {
            if (other == null) {
                return;
            }
            if (other.Totalachievementpoint != 0) {
                Totalachievementpoint = other.Totalachievementpoint;
            }
            if (other.Badgelevel != 0) {
                Badgelevel = other.Badgelevel;
            }
            // Appends other's elements after the existing ones, and duplicates are kept.
            changed_.Add(other.changed_);
            pointRewardList_.Add(other.pointRewardList_);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        // Unrecognized tags are skipped and not kept on the instance. This
                        // includes a known field number sent with an unexpected wire type.
                        input.SkipLastField();
                        break;
                    case 8: {
                        // A later occurrence of tag 8 overwrites the value read earlier.
                        Totalachievementpoint = input.ReadUInt32();
                        break;
                    }
                    case 16: {
                        Badgelevel = input.ReadUInt32();
                        break;
                    }
                    case 26: {
                        // Each occurrence of tag 26 parses one Achievement and appends it to
                        // changed_.
                        changed_.AddEntriesFrom(input, _repeated_changed_codec);
                        break;
                    }
                    case 34: {
                        pointRewardList_.AddEntriesFrom(input, _repeated_pointRewardList_codec);
                        break;
                    }
                }
            }
        }
        }
    
    /// <summary>
    /// Pairs a uint id with a bool flag. Each is left off the wire when at its default, 0 or false.
    /// </summary>
    public sealed class SetAchievementFocus : pb::IMessage<SetAchievementFocus> {
    private static readonly pb::MessageParser<SetAchievementFocus> _parser = new pb::MessageParser<SetAchievementFocus>(() => new SetAchievementFocus());

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<SetAchievementFocus> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
            // Index 1 ties this class to the second entry registered by the reflection class. It
            // must move if that order changes.
            get { return global::TALNEVEX.PbcAchievementReflection.Descriptor.MessageTypes[1]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SetAchievementFocus() {
        }

        /// <summary>
        /// Both fields are value types, so a plain field copy makes the clone fully independent.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SetAchievementFocus(SetAchievementFocus other) : this() {
            id_ = other.id_;
            isfocus_ = other.isfocus_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SetAchievementFocus Clone() {
            return new SetAchievementFocus(this);
        }

        /// <summary>Field number for the "id" field.</summary>
        public const int IdFieldNumber = 1;
        private uint id_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint Id {
            get { return id_; }
            set {
                id_ = value;
            }
        }
        /// <summary>Field number for the "isfocus" field.</summary>
        public const int IsfocusFieldNumber = 2;
        private bool isfocus_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Isfocus {
            get { return isfocus_; }
            set {
                isfocus_ = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            return Equals(other as SetAchievementFocus);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(SetAchievementFocus other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (Id != other.Id) return false;
            if (Isfocus != other.Isfocus) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            // Uses the same start-at-1 XOR scheme as the other messages, with a false flag skipped
            // just like a zero id.
            int hash = 1;
            if (Id != 0) hash ^= Id.GetHashCode();
            if (Isfocus != false) hash ^= Isfocus.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
            if (Id != 0) {
                output.WriteRawTag(8);
                output.WriteUInt32(Id);
            }
            // A bool is sent as a one-byte varint under tag 16, which is (2 << 3) | 0. It is
            // written only when true.
            if (Isfocus != false) {
                output.WriteRawTag(16);
                output.WriteBool(Isfocus);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            int size = 0;
            if (Id != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
            }
            if (Isfocus != false) {
                // The size is one tag byte plus one value byte, because true always encodes as the
                // single byte 1.
                size += 1 + 1;
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(SetAchievementFocus other) {
            if (other == null) {
                return;
            }
            if (other.Id != 0) {
                Id = other.Id;
            }
            if (other.Isfocus != false) {
                Isfocus = other.Isfocus;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            // Reading stops when ReadTag returns 0 at the end of the stream. Tags other than 8 and
            // 16 are skipped, so extra fields do not stop parsing.
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 8: {
                        Id = input.ReadUInt32();
                        break;
                    }
                    case 16: {
                        // ReadBool reads a varint and treats any nonzero value as true.
                        Isfocus = input.ReadBool();
                        break;
                    }
                }
            }
        }
        }
    
    #endregion
}
