/*
 * Wraps one nested LoginGateData in field 1, together with an unsigned Level in field 2, and reads
 * and writes the pair in protobuf binary format. The nested message is tracked by a null reference
 * rather than by default values: null means absent. A non-null Servers is written even when all of
 * its own fields are default. Clone, equality, hashing, sizing, writing and both MergeFrom
 * overloads hand the nested field to LoginGateData's matching methods.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX
{

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	public sealed class SelfServerData : pb::IMessage<SelfServerData>
	{
		private static readonly pb::MessageParser<global::TALNEVEX.SelfServerData> _parser = new pb::MessageParser<global::TALNEVEX.SelfServerData>(() => new global::TALNEVEX.SelfServerData());

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static pb::MessageParser<global::TALNEVEX.SelfServerData> Parser { get { return _parser; } }

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static pbr::MessageDescriptor Descriptor {
			// Index 15 in the message list of the descriptor built by PbcUnclassifiedReflection;
			// it must match that order.
			get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[15]; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		pbr::MessageDescriptor pb::IMessage.Descriptor {
			get { return Descriptor; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public SelfServerData() {
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public SelfServerData(global::TALNEVEX.SelfServerData other) : this() {
			// Clones the nested message instead of sharing it, so later changes to either copy's
			// Servers don't show in the other; a null source stays null.
			Servers = other.servers_ != null ? other.Servers.Clone() : null;
			level_ = other.level_;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::TALNEVEX.SelfServerData Clone() {
			return new global::TALNEVEX.SelfServerData(this);
		}

		/// <summary>Field number for the "servers" field.</summary>
		public const int ServersFieldNumber = 1;
		private global::TALNEVEX.LoginGateData servers_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::TALNEVEX.LoginGateData Servers {
			get { return servers_; }
			set {
				// Accepts null and stores the given instance itself, so the caller and this
				// message then share one LoginGateData.
				servers_ = value;
			}
		}

		/// <summary>Field number for the "level" field.</summary>
		public const int LevelFieldNumber = 2;
		private uint level_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public uint Level {
			get { return level_; }
			set {
				level_ = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override bool Equals(object other) {
			return Equals(other as SelfServerData);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool Equals(SelfServerData other) {
			if (ReferenceEquals(other, null)) {
				return false;
			}
			if (ReferenceEquals(other, this)) {
				return true;
			}
			// object.Equals treats two nulls as equal and one null as unequal; otherwise it calls
			// LoginGateData.Equals, so the nested fields compare by value.
			if (!object.Equals(Servers, other.Servers)) return false;
			if (Level != other.Level) return false;
			return true;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override int GetHashCode() {
			int hash = 1;
			if (servers_ != null) hash ^= Servers.GetHashCode();
			if (Level != 0) hash ^= Level.GetHashCode();
			return hash;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override string ToString() {
			return pb::JsonFormatter.ToDiagnosticString(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void WriteTo(pb::CodedOutputStream output) {
			if (servers_ != null) {
				output.WriteRawTag(10);
				// WriteMessage puts a varint length before the nested bytes, and
				// ComputeMessageSize in CalculateSize counts that prefix too. Example: a Servers
				// holding only Port 8080 is 3 bytes, so field 1 costs 1 tag + 1 length + 3 = 5.
				output.WriteMessage(Servers);
			}
			if (Level != 0) {
				output.WriteRawTag(16);
				output.WriteUInt32(Level);
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int CalculateSize() {
			int size = 0;
			if (servers_ != null) {
				size += 1 + pb::CodedOutputStream.ComputeMessageSize(Servers);
			}
			if (Level != 0) {
				size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Level);
			}
			return size;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void MergeFrom(SelfServerData other) {
			if (other == null) {
				return;
			}
			if (other.servers_ != null) {
				if (servers_ == null) {
					// The nested message is merged field by field, not replaced, so fields already
					// set here survive where the source's are default; a missing target is created
					// first.
					servers_ = new global::TALNEVEX.LoginGateData();
				}
				Servers.MergeFrom(other.Servers);
			}
			if (other.Level != 0) {
				Level = other.Level;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void MergeFrom(pb::CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch(tag) {
					default:
						input.SkipLastField();
						break;
					case 10: {
						if (servers_ == null) {
							servers_ = new global::TALNEVEX.LoginGateData();
						}
						// ReadMessage reads the length prefix and merges those bytes into the
						// existing instance, so when field 1 occurs twice in one input the two
						// combine rather than the second replacing the first.
						input.ReadMessage(servers_);
						break;
					}
					case 16: {
						Level = input.ReadUInt32();
						break;
					}
				}
			}
		}

	}

}
