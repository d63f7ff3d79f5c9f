using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace PbLocal
{
	/// <summary>
	/// A tag of a compiled command script and the command line it marks.
	/// </summary>
	public sealed class MCommandTagData : pb::IMessage<MCommandTagData>
	{
		private static readonly pb::MessageParser<MCommandTagData> _parser = new pb::MessageParser<MCommandTagData>(() => new MCommandTagData());
		public static pb::MessageParser<MCommandTagData> Parser { get { return _parser; } }
		pbr::MessageDescriptor pb::IMessage.Descriptor { get { return null; } }

		private string tagName_ = "";
		public string TagName { get { return tagName_; } set { tagName_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); } }
		private int lineNumber_;
		public int LineNumber { get { return lineNumber_; } set { lineNumber_ = value; } }

		public MCommandTagData Clone() { return Parser.ParseFrom(pb::MessageExtensions.ToByteArray(this)); }

		public override bool Equals(object other) { return Equals(other as MCommandTagData); }

		public bool Equals(MCommandTagData other)
		{
			if (ReferenceEquals(other, null)) return false;
			return ReferenceEquals(other, this) || (tagName_ == other.tagName_ && lineNumber_ == other.lineNumber_);
		}

		public override int GetHashCode() { return tagName_.GetHashCode() ^ lineNumber_.GetHashCode(); }

		public void WriteTo(pb::CodedOutputStream output)
		{
			if (tagName_.Length != 0) { output.WriteRawTag(10); output.WriteString(tagName_); }
			if (lineNumber_ != 0) { output.WriteRawTag(16); output.WriteInt32(lineNumber_); }
		}

		public int CalculateSize()
		{
			int size = 0;
			if (tagName_.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(tagName_);
			if (lineNumber_ != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(lineNumber_);
			return size;
		}

		public void MergeFrom(MCommandTagData other)
		{
			if (other == null) return;
			if (other.tagName_.Length != 0) tagName_ = other.tagName_;
			if (other.lineNumber_ != 0) lineNumber_ = other.lineNumber_;
		}

		public void MergeFrom(pb::CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					default: input.SkipLastField(); break;
					case 10: tagName_ = input.ReadString(); break;
					case 16: lineNumber_ = input.ReadInt32(); break;
				}
			}
		}
	}
}
