using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace PbLocal
{
	/// <summary>
	/// One command line of a compiled command script.
	/// </summary>
	public sealed class MCommandData : pb::IMessage<MCommandData>
	{
		private static readonly pb::MessageParser<MCommandData> _parser = new pb::MessageParser<MCommandData>(() => new MCommandData());
		public static pb::MessageParser<MCommandData> Parser { get { return _parser; } }
		pbr::MessageDescriptor pb::IMessage.Descriptor { get { return null; } }

		private string commandType_ = "";
		public string CommandType { get { return commandType_; } set { commandType_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); } }
		private int lineNumber_;
		public int LineNumber { get { return lineNumber_; } set { lineNumber_ = value; } }
		private static readonly pb::FieldCodec<MCommandArgData> _args__codec = pb::FieldCodec.ForMessage(26, MCommandArgData.Parser);
		private readonly pbc::RepeatedField<MCommandArgData> args_ = new pbc::RepeatedField<MCommandArgData>();
		public pbc::RepeatedField<MCommandArgData> Args { get { return args_; } }

		public MCommandData Clone() { return Parser.ParseFrom(pb::MessageExtensions.ToByteArray(this)); }

		public override bool Equals(object other) { return Equals(other as MCommandData); }

		public bool Equals(MCommandData other)
		{
			if (ReferenceEquals(other, null)) return false;
			return ReferenceEquals(other, this) || (commandType_ == other.commandType_ && lineNumber_ == other.lineNumber_ && args_.Equals(other.args_));
		}

		public override int GetHashCode() { return commandType_.GetHashCode() ^ lineNumber_.GetHashCode() ^ args_.GetHashCode(); }

		public void WriteTo(pb::CodedOutputStream output)
		{
			if (commandType_.Length != 0) { output.WriteRawTag(10); output.WriteString(commandType_); }
			if (lineNumber_ != 0) { output.WriteRawTag(16); output.WriteInt32(lineNumber_); }
			args_.WriteTo(output, _args__codec);
		}

		public int CalculateSize()
		{
			int size = 0;
			if (commandType_.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(commandType_);
			if (lineNumber_ != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(lineNumber_);
			size += args_.CalculateSize(_args__codec);
			return size;
		}

		public void MergeFrom(MCommandData other)
		{
			if (other == null) return;
			if (other.commandType_.Length != 0) commandType_ = other.commandType_;
			if (other.lineNumber_ != 0) lineNumber_ = other.lineNumber_;
			args_.Add(other.args_);
		}

		public void MergeFrom(pb::CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					default: input.SkipLastField(); break;
					case 10: commandType_ = input.ReadString(); break;
					case 16: lineNumber_ = input.ReadInt32(); break;
					case 26: args_.AddEntriesFrom(input, _args__codec); break;
				}
			}
		}
	}
}
