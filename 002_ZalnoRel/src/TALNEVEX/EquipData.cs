/*
 * Holds an ordered list of PBuint32 messages as a protobuf message and converts it to and from the
 * binary wire format. Field 1 is repeated, so WriteTo, CalculateSize and
 * MergeFrom(CodedInputStream) all go through one shared static codec, which carries the field's
 * wire tag. Clone and the copy constructor give the copy its own list. Both MergeFrom overloads
 * append to the list rather than replace it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

using System;
namespace TALNEVEX {
    public sealed class EquipData : pb::IMessage<EquipData> {
        /// <summary>
        /// One parser instance is shared by every caller. Its factory lambda builds a fresh empty
        /// EquipData for each parse, so parsed messages never share a list.
        /// </summary>
        private static readonly pb::MessageParser<EquipData> _parser =
            new pb::MessageParser<EquipData>(() => new EquipData());
        /// <summary>
        /// Tag 10 is field number 1 shifted left three bits, ORed with wire type 2
        /// (length-delimited). Each element goes out as its own tagged, length-prefixed submessage.
        /// Writing, sizing and reading use this same codec, so the three stay in agreement.
        /// </summary>
        private static readonly pb::FieldCodec<global::TALNEVEX.PBuint32> _repeated_equips_codec =
            pb::FieldCodec.ForMessage(10, global::TALNEVEX.PBuint32.Parser);

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<EquipData> Parser {
            get {
                return _parser;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
            get {
                // Looks up the descriptor by its position in the reflection class's message list,
                // so index 56 must match that list's order.
                return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[56];
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get {
                return Descriptor;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public EquipData() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public EquipData(EquipData other) : this() {
            // RepeatedField.Clone gives the copy its own list and deep-clones message elements.
            // Edits to the copy's Equips do not reach the source.
            equips_ = other.equips_.Clone();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public EquipData Clone() {
            return new EquipData(this);
        }

        /// <summary>Field number for the "Equips" field.</summary>
        public const int EquipsFieldNumber = 1;
        /// <summary>
        /// The field is readonly and never null. Callers change the contents through Equips but
        /// cannot swap the list itself.
        /// </summary>
        private readonly pbc::RepeatedField<global::TALNEVEX.PBuint32> equips_ = new pbc::RepeatedField<global::TALNEVEX.PBuint32>();
        /// <summary>
        /// 装备列表
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::TALNEVEX.PBuint32> Equips {
            get {
                return equips_;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            return Equals(other as EquipData);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(EquipData other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // RepeatedField equality compares the count and then each element in order. The same
            // equips in a different order are unequal.
            if (!equips_.Equals(other.equips_)) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            int hash = 1;
            hash ^= equips_.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
            // An empty list writes nothing, so an empty EquipData serializes to zero bytes.
            equips_.WriteTo(output, _repeated_equips_codec);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            int size = 0;
            size += equips_.CalculateSize(_repeated_equips_codec);
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(EquipData other) {
            if (other == null) {
                return;
            }
            // Appends the other message's entries after the current ones and keeps duplicates.
            // Merging a three-item message twice adds six items.
            equips_.Add(other.equips_);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            // ReadTag returns 0 at the end of the input, which ends the loop.
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    default:
                        // Fields with unknown tags are skipped and not stored, so they are gone
                        // when this message is written out again.
                        input.SkipLastField();
                        break;
                    case 10: {
                            equips_.AddEntriesFrom(input, _repeated_equips_codec);
                            break;
                        }
                }
            }
        }

    }

}

#endregion
