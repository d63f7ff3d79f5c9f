/*
 * Holds a protobuf message with nine fields: four strings, two signed and two unsigned 32-bit
 * integers, and one unsigned 64-bit integer. It converts the message to and from the protobuf
 * binary wire format. Parsing goes through the static Parser, which creates an empty instance and
 * fills it with MergeFrom(CodedInputStream). Writing relies on CalculateSize and WriteTo agreeing,
 * since a caller sizes a buffer or length prefix with the first and fills it with the second.
 * Every field follows proto3 rules: a field at its default (empty string or zero) is not written,
 * not hashed and not copied by MergeFrom(LoginGateData), so a default value and an absent one look
 * the same.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX
{

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	public sealed class LoginGateData : pb::IMessage<LoginGateData>
	{
		/// <summary>
		/// Shared by all parses; its factory hands MergeFrom a fresh instance with every field at
		/// its default, so parsed values never mix with those of an earlier message.
		/// </summary>
		private static readonly pb::MessageParser<global::TALNEVEX.LoginGateData> _parser = new pb::MessageParser<global::TALNEVEX.LoginGateData>(() => new global::TALNEVEX.LoginGateData());

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static pb::MessageParser<global::TALNEVEX.LoginGateData> Parser { get { return _parser; } }

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static pbr::MessageDescriptor Descriptor {
			// Picks this message's schema by its position in the message list of the descriptor
			// built by PbcUnclassifiedReflection; the index has to match that order, or reflection
			// and JSON output would describe another message.
			get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[14]; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		pbr::MessageDescriptor pb::IMessage.Descriptor {
			get { return Descriptor; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public LoginGateData() {
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public LoginGateData(global::TALNEVEX.LoginGateData other) : this() {
			// Sharing the string references is enough because .NET strings are immutable, so the
			// copy and its source cannot affect each other afterwards.
			ip_ = other.ip_;
			zonename_ = other.zonename_;
			servername_ = other.servername_;
			port_ = other.port_;
			serverid_ = other.serverid_;
			state_ = other.state_;
			flag_ = other.flag_;
			maintaininfo_ = other.maintaininfo_;
			maintainendtime_ = other.maintainendtime_;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::TALNEVEX.LoginGateData Clone() {
			return new global::TALNEVEX.LoginGateData(this);
		}

		/// <summary>Field number for the "ip" field.</summary>
		public const int IpFieldNumber = 1;
		/// <summary>
		/// Starts as the empty string rather than null, and the setter rejects null, so Ip.Length
		/// is always safe to read in the hash, size and write code below.
		/// </summary>
		private string ip_ = "";
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string Ip {
			get { return ip_; }
			set {
				// CheckNotNull throws ArgumentNullException for null; to clear the field, assign
				// the empty string, which is then left out of the wire output.
				ip_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		/// <summary>Field number for the "zonename" field.</summary>
		public const int ZonenameFieldNumber = 2;
		private string zonename_ = "";
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string Zonename {
			get { return zonename_; }
			set {
				zonename_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		/// <summary>Field number for the "servername" field.</summary>
		public const int ServernameFieldNumber = 3;
		private string servername_ = "";
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string Servername {
			get { return servername_; }
			set {
				servername_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		/// <summary>Field number for the "port" field.</summary>
		public const int PortFieldNumber = 4;
		/// <summary>
		/// No range check is made; on the wire an int32 is a varint, where every negative value
		/// costs ten bytes, and ComputeInt32Size in CalculateSize counts that.
		/// </summary>
		private int port_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int Port {
			get { return port_; }
			set {
				port_ = value;
			}
		}

		/// <summary>Field number for the "serverid" field.</summary>
		public const int ServeridFieldNumber = 5;
		private int serverid_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int Serverid {
			get { return serverid_; }
			set {
				serverid_ = value;
			}
		}

		/// <summary>Field number for the "state" field.</summary>
		public const int StateFieldNumber = 6;
		private uint state_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public uint State {
			get { return state_; }
			set {
				state_ = value;
			}
		}

		/// <summary>Field number for the "flag" field.</summary>
		public const int FlagFieldNumber = 7;
		private uint flag_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public uint Flag {
			get { return flag_; }
			set {
				flag_ = value;
			}
		}

		/// <summary>Field number for the "maintaininfo" field.</summary>
		public const int MaintaininfoFieldNumber = 8;
		private string maintaininfo_ = "";
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string Maintaininfo {
			get { return maintaininfo_; }
			set {
				maintaininfo_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		/// <summary>Field number for the "maintainendtime" field.</summary>
		public const int MaintainendtimeFieldNumber = 9;
		private ulong maintainendtime_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public ulong Maintainendtime {
			get { return maintainendtime_; }
			set {
				maintainendtime_ = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override bool Equals(object other) {
			return Equals(other as LoginGateData);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool Equals(LoginGateData other) {
			// A null argument is never equal, including an object of another type that the cast in
			// Equals(object) turned into null.
			if (ReferenceEquals(other, null)) {
				return false;
			}
			if (ReferenceEquals(other, this)) {
				return true;
			}
			// String != compares the text, not the reference, so two instances holding equal text
			// in different string objects are still equal; the first mismatching field ends the
			// check.
			if (Ip != other.Ip) return false;
			if (Zonename != other.Zonename) return false;
			if (Servername != other.Servername) return false;
			if (Port != other.Port) return false;
			if (Serverid != other.Serverid) return false;
			if (State != other.State) return false;
			if (Flag != other.Flag) return false;
			if (Maintaininfo != other.Maintaininfo) return false;
			if (Maintainendtime != other.Maintainendtime) return false;
			return true;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override int GetHashCode() {
			// Starts at 1 and XORs in only non-default fields, so within one process two messages
			// that Equals calls equal get the same hash, and an all-default instance hashes to 1.
			int hash = 1;
			if (Ip.Length != 0) hash ^= Ip.GetHashCode();
			if (Zonename.Length != 0) hash ^= Zonename.GetHashCode();
			if (Servername.Length != 0) hash ^= Servername.GetHashCode();
			if (Port != 0) hash ^= Port.GetHashCode();
			if (Serverid != 0) hash ^= Serverid.GetHashCode();
			if (State != 0) hash ^= State.GetHashCode();
			if (Flag != 0) hash ^= Flag.GetHashCode();
			if (Maintaininfo.Length != 0) hash ^= Maintaininfo.GetHashCode();
			if (Maintainendtime != 0UL) hash ^= Maintainendtime.GetHashCode();
			return hash;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override string ToString() {
			// Renders the message as JSON text through JsonFormatter, which takes the field list
			// from Descriptor.
			return pb::JsonFormatter.ToDiagnosticString(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void WriteTo(pb::CodedOutputStream output) {
			// Each tag is the field number shifted left three bits plus the wire type: 10 is field
			// 1 as a length-prefixed string, and 32 is field 4 as a varint. Fields go out in
			// ascending number order and only when non-default, with the same checks as
			// CalculateSize.
			if (Ip.Length != 0) {
				output.WriteRawTag(10);
				output.WriteString(Ip);
			}
			if (Zonename.Length != 0) {
				output.WriteRawTag(18);
				output.WriteString(Zonename);
			}
			if (Servername.Length != 0) {
				output.WriteRawTag(26);
				output.WriteString(Servername);
			}
			if (Port != 0) {
				output.WriteRawTag(32);
				output.WriteInt32(Port);
			}
			if (Serverid != 0) {
				output.WriteRawTag(40);
				output.WriteInt32(Serverid);
			}
			if (State != 0) {
				output.WriteRawTag(48);
				output.WriteUInt32(State);
			}
			if (Flag != 0) {
				output.WriteRawTag(56);
				output.WriteUInt32(Flag);
			}
			if (Maintaininfo.Length != 0) {
				output.WriteRawTag(66);
				output.WriteString(Maintaininfo);
			}
			if (Maintainendtime != 0UL) {
				output.WriteRawTag(72);
				output.WriteUInt64(Maintainendtime);
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int CalculateSize() {
			int size = 0;
			// Every field number here is at most 15, so each tag fits in one byte, hence the
			// leading 1. Example: an Ip of seven ASCII characters costs 1 tag + 1 length + 7 = 9
			// bytes, and Port 8080 costs 1 + 2 varint bytes = 3.
			if (Ip.Length != 0) {
				size += 1 + pb::CodedOutputStream.ComputeStringSize(Ip);
			}
			if (Zonename.Length != 0) {
				size += 1 + pb::CodedOutputStream.ComputeStringSize(Zonename);
			}
			if (Servername.Length != 0) {
				size += 1 + pb::CodedOutputStream.ComputeStringSize(Servername);
			}
			if (Port != 0) {
				size += 1 + pb::CodedOutputStream.ComputeInt32Size(Port);
			}
			if (Serverid != 0) {
				size += 1 + pb::CodedOutputStream.ComputeInt32Size(Serverid);
			}
			if (State != 0) {
				size += 1 + pb::CodedOutputStream.ComputeUInt32Size(State);
			}
			if (Flag != 0) {
				size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Flag);
			}
			if (Maintaininfo.Length != 0) {
				size += 1 + pb::CodedOutputStream.ComputeStringSize(Maintaininfo);
			}
			if (Maintainendtime != 0UL) {
				size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Maintainendtime);
			}
			return size;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void MergeFrom(LoginGateData other) {
			// A null source is ignored rather than rejected.
			if (other == null) {
				return;
			}
			// Only non-default values overwrite, so a merge can set a field but never clear it:
			// with Port 80 here and other.Port 0, Port stays 80.
			if (other.Ip.Length != 0) {
				Ip = other.Ip;
			}
			if (other.Zonename.Length != 0) {
				Zonename = other.Zonename;
			}
			if (other.Servername.Length != 0) {
				Servername = other.Servername;
			}
			if (other.Port != 0) {
				Port = other.Port;
			}
			if (other.Serverid != 0) {
				Serverid = other.Serverid;
			}
			if (other.State != 0) {
				State = other.State;
			}
			if (other.Flag != 0) {
				Flag = other.Flag;
			}
			if (other.Maintaininfo.Length != 0) {
				Maintaininfo = other.Maintaininfo;
			}
			if (other.Maintainendtime != 0UL) {
				Maintainendtime = other.Maintainendtime;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void MergeFrom(pb::CodedInputStream input) {
			uint tag;
			// ReadTag returns 0 at the end of the input, which ends the loop; a field that appears
			// twice is simply assigned again, so its last occurrence wins.
			while ((tag = input.ReadTag()) != 0) {
				switch(tag) {
					// A tag with an unknown field number or an unexpected wire type is skipped, so
					// input with extra fields still parses; the class has no place to keep skipped
					// bytes, so they are dropped.
					default:
						input.SkipLastField();
						break;
					case 10: {
						Ip = input.ReadString();
						break;
					}
					case 18: {
						Zonename = input.ReadString();
						break;
					}
					case 26: {
						Servername = input.ReadString();
						break;
					}
					case 32: {
						Port = input.ReadInt32();
						break;
					}
					case 40: {
						Serverid = input.ReadInt32();
						break;
					}
					case 48: {
						State = input.ReadUInt32();
						break;
					}
					case 56: {
						Flag = input.ReadUInt32();
						break;
					}
					case 66: {
						Maintaininfo = input.ReadString();
						break;
					}
					case 72: {
						Maintainendtime = input.ReadUInt64();
						break;
					}
				}
			}
		}

	}

}
