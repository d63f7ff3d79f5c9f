/*
 * Carries two 32-bit ids and one unsigned 64-bit value as a protobuf message, and moves them
 * between objects and the protobuf binary format. The static Parser creates an empty instance and
 * fills it through MergeFrom(CodedInputStream). CalculateSize and WriteTo produce the encoded form
 * and have to agree on which fields they skip. A field at zero is never encoded, so a decoded zero
 * cannot be told apart from a field that was absent.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX
{
    public sealed class MonsterGroupInfo : pb::IMessage<MonsterGroupInfo> {
        private static readonly pb::MessageParser<MonsterGroupInfo> _parser = new pb::MessageParser<MonsterGroupInfo>(() => new MonsterGroupInfo());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<MonsterGroupInfo> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
          // Finds this type by its position in the file descriptor's message list; the index must
          // match that list's order.
          get { return PbcUnclassifiedReflection.Descriptor.MessageTypes[734]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public MonsterGroupInfo() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public MonsterGroupInfo(MonsterGroupInfo other) : this() {
          // A direct field copy is enough here, because all three fields are value types.
          elementId_ = other.elementId_;
          groupId_ = other.groupId_;
          researchSign_ = other.researchSign_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public MonsterGroupInfo Clone() {
          return new MonsterGroupInfo(this);
        }

        public const int ElementIdFieldNumber = 1;
        private int elementId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ElementId {
          get { return elementId_; }
          set {
            elementId_ = value;
          }
        }

        public const int GroupIdFieldNumber = 2;
        private int groupId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int GroupId {
          get { return groupId_; }
          set {
            groupId_ = value;
          }
        }

        public const int ResearchSignFieldNumber = 3;
        private ulong researchSign_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ulong ResearchSign {
          get { return researchSign_; }
          set {
            researchSign_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
          return Equals(other as MonsterGroupInfo);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(MonsterGroupInfo other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (ElementId != other.ElementId) return false;
          if (GroupId != other.GroupId) return false;
          if (ResearchSign != other.ResearchSign) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
          // Starts at 1 and XORs in each non-zero field, matching the fields Equals compares, so
          // equal messages always hash alike.
          int hash = 1;
          if (ElementId != 0) hash ^= ElementId.GetHashCode();
          if (GroupId != 0) hash ^= GroupId.GetHashCode();
          if (ResearchSign != 0UL) hash ^= ResearchSign.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output) {
          // Tags 8, 16 and 24 are fields 1, 2 and 3 shifted left three bits, with varint wire type
          // 0. Example: ElementId 5, GroupId 0 and ResearchSign 1 write the four bytes 08 05 18
          // 01, and GroupId is left out.
          if (ElementId != 0) {
            output.WriteRawTag(8);
            output.WriteInt32(ElementId);
          }
          if (GroupId != 0) {
            output.WriteRawTag(16);
            output.WriteInt32(GroupId);
          }
          if (ResearchSign != 0UL) {
            output.WriteRawTag(24);
            // The unsigned value is written as a plain varint, so values of 2^63 and above take
            // the full ten bytes.
            output.WriteUInt64(ResearchSign);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
          // Uses the same skip rules as WriteTo. For the example above it gives (1 + 1) + (1 + 1)
          // = 4.
          int size = 0;
          if (ElementId != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(ElementId);
          }
          if (GroupId != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(GroupId);
          }
          if (ResearchSign != 0UL) {
            size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ResearchSign);
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(MonsterGroupInfo other) {
          if (other == null) {
            return;
          }
          // Only non-zero source values are copied, so a merge cannot clear an id or ResearchSign
          // back to zero.
          if (other.ElementId != 0) {
            ElementId = other.ElementId;
          }
          if (other.GroupId != 0) {
            GroupId = other.GroupId;
          }
          if (other.ResearchSign != 0UL) {
            ResearchSign = other.ResearchSign;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          // ReadTag returns 0 at the end of input, which stops the loop. A repeated tag overwrites
          // the earlier value.
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                // Unrecognised tags, or known fields with the wrong wire type, are skipped and not
                // kept for later output.
                input.SkipLastField();
                break;
              case 8: {
                ElementId = input.ReadInt32();
                break;
              }
              case 16: {
                GroupId = input.ReadInt32();
                break;
              }
              case 24: {
                ResearchSign = input.ReadUInt64();
                break;
              }
            }
          }
        }

    }

}
