/*
 * Holds a protobuf message with a string Reason and an unsigned 64-bit Endtime, and moves it to
 * and from the protobuf binary format. The static Parser fills a new instance through
 * MergeFrom(CodedInputStream). A caller that serializes uses CalculateSize to learn the byte
 * count, and WriteTo emits exactly that many bytes. Under proto3 rules, an empty Reason or a zero
 * Endtime counts as unset: it is not written, not hashed and not copied by
 * MergeFrom(PlatBanAccount).
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX
{

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	public sealed class PlatBanAccount : pb::IMessage<PlatBanAccount>
	{
		private static readonly pb::MessageParser<global::TALNEVEX.PlatBanAccount> _parser = new pb::MessageParser<global::TALNEVEX.PlatBanAccount>(() => new global::TALNEVEX.PlatBanAccount());

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static pb::MessageParser<global::TALNEVEX.PlatBanAccount> Parser { get { return _parser; } }

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static pbr::MessageDescriptor Descriptor {
			// Index 17 has to match this message's place in the descriptor built by
			// PbcUnclassifiedReflection; the other messages here read indices 14, 15 and 16 of the
			// same list.
			get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[17]; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		pbr::MessageDescriptor pb::IMessage.Descriptor {
			get { return Descriptor; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public PlatBanAccount() {
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public PlatBanAccount(global::TALNEVEX.PlatBanAccount other) : this() {
			// Copying the string reference is enough, because strings are immutable.
			reason_ = other.reason_;
			endtime_ = other.endtime_;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::TALNEVEX.PlatBanAccount Clone() {
			return new global::TALNEVEX.PlatBanAccount(this);
		}

		/// <summary>Field number for the "reason" field.</summary>
		public const int ReasonFieldNumber = 1;
		private string reason_ = "";
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string Reason {
			get { return reason_; }
			set {
				// Null throws ArgumentNullException; to clear Reason, assign the empty string,
				// which WriteTo then skips.
				reason_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		/// <summary>Field number for the "endtime" field.</summary>
		public const int EndtimeFieldNumber = 2;
		private ulong endtime_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public ulong Endtime {
			get { return endtime_; }
			set {
				endtime_ = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override bool Equals(object other) {
			return Equals(other as PlatBanAccount);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool Equals(PlatBanAccount other) {
			if (ReferenceEquals(other, null)) {
				return false;
			}
			if (ReferenceEquals(other, this)) {
				return true;
			}
			if (Reason != other.Reason) return false;
			if (Endtime != other.Endtime) return false;
			return true;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override int GetHashCode() {
			int hash = 1;
			if (Reason.Length != 0) hash ^= Reason.GetHashCode();
			if (Endtime != 0UL) hash ^= Endtime.GetHashCode();
			return hash;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override string ToString() {
			return pb::JsonFormatter.ToDiagnosticString(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void WriteTo(pb::CodedOutputStream output) {
			// Tag 10 is field 1 with wire type 2 (length-prefixed), and tag 16 is field 2 with
			// wire type 0 (varint).
			if (Reason.Length != 0) {
				output.WriteRawTag(10);
				output.WriteString(Reason);
			}
			if (Endtime != 0UL) {
				output.WriteRawTag(16);
				output.WriteUInt64(Endtime);
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int CalculateSize() {
			int size = 0;
			if (Reason.Length != 0) {
				// Example: a Reason of "abcd" costs 1 tag + 1 length + 4 = 6 bytes, and Endtime
				// 300 needs two varint bytes, giving 1 + 2 = 3, for 9 in all.
				size += 1 + pb::CodedOutputStream.ComputeStringSize(Reason);
			}
			if (Endtime != 0UL) {
				size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Endtime);
			}
			return size;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void MergeFrom(PlatBanAccount other) {
			if (other == null) {
				return;
			}
			// This instance keeps its own Reason when the source's is empty, and its own Endtime
			// when the source's is zero, so a merge cannot reset either field.
			if (other.Reason.Length != 0) {
				Reason = other.Reason;
			}
			if (other.Endtime != 0UL) {
				Endtime = other.Endtime;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void MergeFrom(pb::CodedInputStream input) {
			uint tag;
			// Reads until ReadTag returns 0 at the end of the input; unknown tags are skipped and
			// dropped, and a repeated field keeps its last value.
			while ((tag = input.ReadTag()) != 0) {
				switch(tag) {
					default:
						input.SkipLastField();
						break;
					case 10: {
						Reason = input.ReadString();
						break;
					}
					case 16: {
						Endtime = input.ReadUInt64();
						break;
					}
				}
			}
		}

	}

}
