/*
 * Holds an ordered list of ThemeDungeonsInfo messages as a protobuf message and serializes it.
 * Every element is encoded by one shared static codec for field 1. WriteTo, CalculateSize and the
 * parsing loop all hand that codec to the RepeatedField, so the list's encoding rules live in one
 * place. An empty list writes nothing.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX
{
    public sealed class ThemeStoryDungeonsRecord : pb::IMessage<ThemeStoryDungeonsRecord> {
        private static readonly pb::MessageParser<ThemeStoryDungeonsRecord> _parser = new pb::MessageParser<ThemeStoryDungeonsRecord>(() => new ThemeStoryDungeonsRecord());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<ThemeStoryDungeonsRecord> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
          // Finds this type by its position in the file descriptor's message list; the index must
          // follow that list's order.
          get { return PbcUnclassifiedReflection.Descriptor.MessageTypes[732]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ThemeStoryDungeonsRecord() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ThemeStoryDungeonsRecord(ThemeStoryDungeonsRecord other) : this() {
          // RepeatedField.Clone returns a new list, so adding or removing entries in the copy
          // leaves the source's list unchanged.
          dungeonList_ = other.dungeonList_.Clone();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ThemeStoryDungeonsRecord Clone() {
          return new ThemeStoryDungeonsRecord(this);
        }

        public const int DungeonListFieldNumber = 1;
        /// <summary>
        /// Tag 10 is field 1 with wire type 2. Each element is written as its own length-delimited
        /// record under that tag and read back with ThemeDungeonsInfo.Parser.
        /// </summary>
        private static readonly pb::FieldCodec<global::TALNEVEX.ThemeDungeonsInfo> _repeated_dungeonList_codec
            = pb::FieldCodec.ForMessage(10, global::TALNEVEX.ThemeDungeonsInfo.Parser);
        /// <summary>
        /// The field is readonly and the property has no setter, so the list object is never
        /// replaced or null. Callers change its contents in place.
        /// </summary>
        private readonly pbc::RepeatedField<global::TALNEVEX.ThemeDungeonsInfo> dungeonList_ = new pbc::RepeatedField<global::TALNEVEX.ThemeDungeonsInfo>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pbc::RepeatedField<global::TALNEVEX.ThemeDungeonsInfo> DungeonList {
          get { return dungeonList_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
          return Equals(other as ThemeStoryDungeonsRecord);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(ThemeStoryDungeonsRecord other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // RepeatedField equality compares count and elements pairwise in order, so the same
          // entries in a different order are not equal.
          if(!dungeonList_.Equals(other.dungeonList_)) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
          int hash = 1;
          // The list's hash is mixed in every time, even when the list is empty.
          hash ^= dungeonList_.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output) {
          dungeonList_.WriteTo(output, _repeated_dungeonList_codec);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
          int size = 0;
          size += dungeonList_.CalculateSize(_repeated_dungeonList_codec);
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(ThemeStoryDungeonsRecord other) {
          if (other == null) {
            return;
          }
          // Appends the source's entries after the existing ones instead of replacing them.
          // Merging the same record twice leaves each of its entries in the list twice.
          dungeonList_.Add(other.dungeonList_);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                // Other tags are skipped and not kept.
                input.SkipLastField();
                break;
              case 10: {
                // Each occurrence of tag 10 adds one element, so entries spread across the input
                // are all kept, in input order.
                dungeonList_.AddEntriesFrom(input, _repeated_dungeonList_codec);
                break;
              }
            }
          }
        }

    }

}
