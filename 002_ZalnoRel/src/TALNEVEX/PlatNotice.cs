/*
 * Holds a protobuf message of nine fields: five unsigned 32-bit integers, two bools and two
 * strings. It serializes the message to and from protobuf binary form. Parser builds an instance
 * by running MergeFrom(CodedInputStream) on an empty one. WriteTo emits the bytes that
 * CalculateSize counted, in ascending field order. Every field uses proto3 presence: zero, false
 * or an empty string is not written, not hashed and not carried over by MergeFrom(PlatNotice). So
 * once a merge or parse has set a bool to true, a later merge cannot set it back to false.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX
{

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	public sealed class PlatNotice : pb::IMessage<PlatNotice>
	{
		private static readonly pb::MessageParser<global::TALNEVEX.PlatNotice> _parser = new pb::MessageParser<global::TALNEVEX.PlatNotice>(() => new global::TALNEVEX.PlatNotice());

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static pb::MessageParser<global::TALNEVEX.PlatNotice> Parser { get { return _parser; } }

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static pbr::MessageDescriptor Descriptor {
			// Position 16 in the message list of the descriptor built by
			// PbcUnclassifiedReflection; it must match the order of that list.
			get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[16]; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		pbr::MessageDescriptor pb::IMessage.Descriptor {
			get { return Descriptor; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public PlatNotice() {
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public PlatNotice(global::TALNEVEX.PlatNotice other) : this() {
			// All fields are value types or immutable strings, so a field-by-field copy is a full,
			// independent clone.
			type_ = other.type_;
			noticeid_ = other.noticeid_;
			isopen_ = other.isopen_;
			areaid_ = other.areaid_;
			platid_ = other.platid_;
			content_ = other.content_;
			updatetime_ = other.updatetime_;
			isnew_ = other.isnew_;
			title_ = other.title_;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::TALNEVEX.PlatNotice Clone() {
			return new global::TALNEVEX.PlatNotice(this);
		}

		/// <summary>Field number for the "type" field.</summary>
		public const int TypeFieldNumber = 1;
		private uint type_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public uint Type {
			get { return type_; }
			set {
				type_ = value;
			}
		}

		/// <summary>Field number for the "noticeid" field.</summary>
		public const int NoticeidFieldNumber = 2;
		private uint noticeid_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public uint Noticeid {
			get { return noticeid_; }
			set {
				noticeid_ = value;
			}
		}

		/// <summary>Field number for the "isopen" field.</summary>
		public const int IsopenFieldNumber = 3;
		/// <summary>
		/// Defaults to false, which proto3 treats as unset, so false is never written and never
		/// merged.
		/// </summary>
		private bool isopen_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool Isopen {
			get { return isopen_; }
			set {
				isopen_ = value;
			}
		}

		/// <summary>Field number for the "areaid" field.</summary>
		public const int AreaidFieldNumber = 4;
		private uint areaid_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public uint Areaid {
			get { return areaid_; }
			set {
				areaid_ = value;
			}
		}

		/// <summary>Field number for the "platid" field.</summary>
		public const int PlatidFieldNumber = 5;
		private uint platid_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public uint Platid {
			get { return platid_; }
			set {
				platid_ = value;
			}
		}

		/// <summary>Field number for the "content" field.</summary>
		public const int ContentFieldNumber = 6;
		private string content_ = "";
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string Content {
			get { return content_; }
			set {
				// Null throws ArgumentNullException; the empty string is the value that means no
				// content.
				content_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		/// <summary>Field number for the "updatetime" field.</summary>
		public const int UpdatetimeFieldNumber = 7;
		private uint updatetime_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public uint Updatetime {
			get { return updatetime_; }
			set {
				updatetime_ = value;
			}
		}

		/// <summary>Field number for the "isnew" field.</summary>
		public const int IsnewFieldNumber = 8;
		private bool isnew_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool Isnew {
			get { return isnew_; }
			set {
				isnew_ = value;
			}
		}

		/// <summary>Field number for the "title" field.</summary>
		public const int TitleFieldNumber = 9;
		private string title_ = "";
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string Title {
			get { return title_; }
			set {
				title_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override bool Equals(object other) {
			return Equals(other as PlatNotice);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool Equals(PlatNotice other) {
			if (ReferenceEquals(other, null)) {
				return false;
			}
			if (ReferenceEquals(other, this)) {
				return true;
			}
			if (Type != other.Type) return false;
			if (Noticeid != other.Noticeid) return false;
			if (Isopen != other.Isopen) return false;
			if (Areaid != other.Areaid) return false;
			if (Platid != other.Platid) return false;
			if (Content != other.Content) return false;
			if (Updatetime != other.Updatetime) return false;
			if (Isnew != other.Isnew) return false;
			if (Title != other.Title) return false;
			return true;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override int GetHashCode() {
			int hash = 1;
			// XORs the hashes of the non-default fields into a start of 1. Boolean.GetHashCode
			// gives 1 for true, so with only Isopen and Isnew true the two XORs cancel and the
			// hash is 1, the same as an all-default instance; Equals still tells them apart.
			if (Type != 0) hash ^= Type.GetHashCode();
			if (Noticeid != 0) hash ^= Noticeid.GetHashCode();
			if (Isopen != false) hash ^= Isopen.GetHashCode();
			if (Areaid != 0) hash ^= Areaid.GetHashCode();
			if (Platid != 0) hash ^= Platid.GetHashCode();
			if (Content.Length != 0) hash ^= Content.GetHashCode();
			if (Updatetime != 0) hash ^= Updatetime.GetHashCode();
			if (Isnew != false) hash ^= Isnew.GetHashCode();
			if (Title.Length != 0) hash ^= Title.GetHashCode();
			return hash;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override string ToString() {
			return pb::JsonFormatter.ToDiagnosticString(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void WriteTo(pb::CodedOutputStream output) {
			// Tag 8 is field 1 as a varint; 24 and 64 carry the two bools as varints, and 50 and
			// 74 are the length-prefixed strings of fields 6 and 9.
			if (Type != 0) {
				output.WriteRawTag(8);
				output.WriteUInt32(Type);
			}
			if (Noticeid != 0) {
				output.WriteRawTag(16);
				output.WriteUInt32(Noticeid);
			}
			if (Isopen != false) {
				output.WriteRawTag(24);
				output.WriteBool(Isopen);
			}
			if (Areaid != 0) {
				output.WriteRawTag(32);
				output.WriteUInt32(Areaid);
			}
			if (Platid != 0) {
				output.WriteRawTag(40);
				output.WriteUInt32(Platid);
			}
			if (Content.Length != 0) {
				output.WriteRawTag(50);
				output.WriteString(Content);
			}
			if (Updatetime != 0) {
				output.WriteRawTag(56);
				output.WriteUInt32(Updatetime);
			}
			if (Isnew != false) {
				output.WriteRawTag(64);
				output.WriteBool(Isnew);
			}
			if (Title.Length != 0) {
				output.WriteRawTag(74);
				output.WriteString(Title);
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int CalculateSize() {
			int size = 0;
			if (Type != 0) {
				// Example: Type 5 costs 1 tag + 1 varint byte = 2, while Noticeid 200 costs 1 + 2
				// = 3, since any value from 128 up needs a second varint byte.
				size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Type);
			}
			if (Noticeid != 0) {
				size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Noticeid);
			}
			if (Isopen != false) {
				// A bool is always one varint byte on the wire, so its size is a fixed 1 tag byte
				// + 1 value byte, with no compute call needed.
				size += 1 + 1;
			}
			if (Areaid != 0) {
				size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Areaid);
			}
			if (Platid != 0) {
				size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Platid);
			}
			if (Content.Length != 0) {
				size += 1 + pb::CodedOutputStream.ComputeStringSize(Content);
			}
			if (Updatetime != 0) {
				size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Updatetime);
			}
			if (Isnew != false) {
				size += 1 + 1;
			}
			if (Title.Length != 0) {
				size += 1 + pb::CodedOutputStream.ComputeStringSize(Title);
			}
			return size;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void MergeFrom(PlatNotice other) {
			if (other == null) {
				return;
			}
			if (other.Type != 0) {
				Type = other.Type;
			}
			if (other.Noticeid != 0) {
				Noticeid = other.Noticeid;
			}
			// Because false is the default, a merge can turn Isopen on but not off: a source with
			// Isopen false leaves a true value here unchanged.
			if (other.Isopen != false) {
				Isopen = other.Isopen;
			}
			if (other.Areaid != 0) {
				Areaid = other.Areaid;
			}
			if (other.Platid != 0) {
				Platid = other.Platid;
			}
			if (other.Content.Length != 0) {
				Content = other.Content;
			}
			if (other.Updatetime != 0) {
				Updatetime = other.Updatetime;
			}
			if (other.Isnew != false) {
				Isnew = other.Isnew;
			}
			if (other.Title.Length != 0) {
				Title = other.Title;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void MergeFrom(pb::CodedInputStream input) {
			uint tag;
			// ReadTag returns 0 at the end of the input; tags not listed below are skipped and
			// their bytes dropped, and a field seen twice keeps its last value.
			while ((tag = input.ReadTag()) != 0) {
				switch(tag) {
					default:
						input.SkipLastField();
						break;
					case 8: {
						Type = input.ReadUInt32();
						break;
					}
					case 16: {
						Noticeid = input.ReadUInt32();
						break;
					}
					case 24: {
						// ReadBool reads a varint and treats any non-zero value as true.
						Isopen = input.ReadBool();
						break;
					}
					case 32: {
						Areaid = input.ReadUInt32();
						break;
					}
					case 40: {
						Platid = input.ReadUInt32();
						break;
					}
					case 50: {
						Content = input.ReadString();
						break;
					}
					case 56: {
						Updatetime = input.ReadUInt32();
						break;
					}
					case 64: {
						Isnew = input.ReadBool();
						break;
					}
					case 74: {
						Title = input.ReadString();
						break;
					}
				}
			}
		}

	}

}
