/*
 * Wraps a single string as a protobuf message and converts it to and from protobuf binary form.
 * Parser fills a new instance through MergeFrom(CodedInputStream), and CalculateSize plus WriteTo
 * produce the output. The string starts empty and the setter rejects null, so the Length checks
 * below never meet null. An empty string counts as unset: it is not written, and it reads back as
 * empty.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX
{
    public sealed class MonsterResearchInfo : pb::IMessage<MonsterResearchInfo> {
        private static readonly pb::MessageParser<MonsterResearchInfo> _parser = new pb::MessageParser<MonsterResearchInfo>(() => new MonsterResearchInfo());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<MonsterResearchInfo> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
          // Finds this type by its position in the file descriptor's message list; the index must
          // follow that list's order.
          get { return PbcUnclassifiedReflection.Descriptor.MessageTypes[736]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public MonsterResearchInfo() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public MonsterResearchInfo(MonsterResearchInfo other) : this() {
          // Sharing the string reference is enough, because .NET strings are immutable.
          researchSign_ = other.researchSign_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public MonsterResearchInfo Clone() {
          return new MonsterResearchInfo(this);
        }

        public const int ResearchSignFieldNumber = 1;
        private string researchSign_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ResearchSign {
          get { return researchSign_; }
          set {
            // CheckNotNull throws ArgumentNullException for null, so a caller must assign an empty
            // string to clear the value.
            researchSign_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
          return Equals(other as MonsterResearchInfo);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(MonsterResearchInfo other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (ResearchSign != other.ResearchSign) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
          int hash = 1;
          // An empty string adds nothing to the hash, matching the fact that it is never written.
          if (ResearchSign.Length != 0) hash ^= ResearchSign.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output) {
          if (ResearchSign.Length != 0) {
            // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2. The string is
            // written as a varint byte count followed by its UTF-8 bytes.
            output.WriteRawTag(10);
            output.WriteString(ResearchSign);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
          int size = 0;
          if (ResearchSign.Length != 0) {
            // Counts the length prefix and the UTF-8 bytes. Example: "abc" gives 1 + (1 + 3) = 5
            // bytes. For non-ASCII text the byte count exceeds the character count.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(ResearchSign);
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(MonsterResearchInfo other) {
          if (other == null) {
            return;
          }
          // An empty source string is not copied, so a merge cannot clear a value that is already
          // set.
          if (other.ResearchSign.Length != 0) {
            ResearchSign = other.ResearchSign;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          // The loop ends when ReadTag returns 0 at the end of input. A repeated tag 10 replaces
          // the earlier string.
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                // Other tags are skipped and not kept.
                input.SkipLastField();
                break;
              case 10: {
                ResearchSign = input.ReadString();
                break;
              }
            }
          }
        }

    }

}
