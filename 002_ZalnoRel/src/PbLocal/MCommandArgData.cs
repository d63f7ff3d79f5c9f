using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace PbLocal
{
	/// <summary>
	/// One command argument of a compiled command script: its text, or a string-pool key when the text is translated.
	/// </summary>
	public sealed class MCommandArgData : pb::IMessage<MCommandArgData>
	{
		private static readonly pb::MessageParser<MCommandArgData> _parser = new pb::MessageParser<MCommandArgData>(() => new MCommandArgData());
		public static pb::MessageParser<MCommandArgData> Parser { get { return _parser; } }
		pbr::MessageDescriptor pb::IMessage.Descriptor { get { return null; } }

		private string value_ = "";
		public string Value { get { return value_; } set { value_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); } }
		private uint localizationId_;
		public uint LocalizationId { get { return localizationId_; } set { localizationId_ = value; } }

		public MCommandArgData Clone() { return Parser.ParseFrom(pb::MessageExtensions.ToByteArray(this)); }

		public override bool Equals(object other) { return Equals(other as MCommandArgData); }

		public bool Equals(MCommandArgData other)
		{
			if (ReferenceEquals(other, null)) return false;
			return ReferenceEquals(other, this) || (value_ == other.value_ && localizationId_ == other.localizationId_);
		}

		public override int GetHashCode() { return value_.GetHashCode() ^ localizationId_.GetHashCode(); }

		public void WriteTo(pb::CodedOutputStream output)
		{
			if (value_.Length != 0) { output.WriteRawTag(10); output.WriteString(value_); }
			if (localizationId_ != 0) { output.WriteRawTag(16); output.WriteUInt32(localizationId_); }
		}

		public int CalculateSize()
		{
			int size = 0;
			if (value_.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(value_);
			if (localizationId_ != 0) size += 1 + pb::CodedOutputStream.ComputeUInt32Size(localizationId_);
			return size;
		}

		public void MergeFrom(MCommandArgData other)
		{
			if (other == null) return;
			if (other.value_.Length != 0) value_ = other.value_;
			if (other.localizationId_ != 0) localizationId_ = other.localizationId_;
		}

		public void MergeFrom(pb::CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					default: input.SkipLastField(); break;
					case 10: value_ = input.ReadString(); break;
					case 16: localizationId_ = input.ReadUInt32(); break;
				}
			}
		}
	}
}
