using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace PbLocal
{
	/// <summary>
	/// A compiled command script (CommandBlockBinaryCompiler): tags, commands and triggers.
	/// </summary>
	public sealed class MCommandBlockData : pb::IMessage<MCommandBlockData>
	{
		private static readonly pb::MessageParser<MCommandBlockData> _parser = new pb::MessageParser<MCommandBlockData>(() => new MCommandBlockData());
		public static pb::MessageParser<MCommandBlockData> Parser { get { return _parser; } }
		pbr::MessageDescriptor pb::IMessage.Descriptor { get { return null; } }

		private static readonly pb::FieldCodec<MCommandTagData> _tagList__codec = pb::FieldCodec.ForMessage(10, MCommandTagData.Parser);
		private readonly pbc::RepeatedField<MCommandTagData> tagList_ = new pbc::RepeatedField<MCommandTagData>();
		public pbc::RepeatedField<MCommandTagData> TagList { get { return tagList_; } }
		private static readonly pb::FieldCodec<MCommandData> _commandList__codec = pb::FieldCodec.ForMessage(18, MCommandData.Parser);
		private readonly pbc::RepeatedField<MCommandData> commandList_ = new pbc::RepeatedField<MCommandData>();
		public pbc::RepeatedField<MCommandData> CommandList { get { return commandList_; } }
		private static readonly pb::FieldCodec<MCommandTrigger> _triggerList__codec = pb::FieldCodec.ForMessage(26, MCommandTrigger.Parser);
		private readonly pbc::RepeatedField<MCommandTrigger> triggerList_ = new pbc::RepeatedField<MCommandTrigger>();
		public pbc::RepeatedField<MCommandTrigger> TriggerList { get { return triggerList_; } }

		public MCommandBlockData Clone() { return Parser.ParseFrom(pb::MessageExtensions.ToByteArray(this)); }

		public override bool Equals(object other) { return Equals(other as MCommandBlockData); }

		public bool Equals(MCommandBlockData other)
		{
			if (ReferenceEquals(other, null)) return false;
			return ReferenceEquals(other, this) || (tagList_.Equals(other.tagList_) && commandList_.Equals(other.commandList_) && triggerList_.Equals(other.triggerList_));
		}

		public override int GetHashCode() { return tagList_.GetHashCode() ^ commandList_.GetHashCode() ^ triggerList_.GetHashCode(); }

		public void WriteTo(pb::CodedOutputStream output)
		{
			tagList_.WriteTo(output, _tagList__codec);
			commandList_.WriteTo(output, _commandList__codec);
			triggerList_.WriteTo(output, _triggerList__codec);
		}

		public int CalculateSize()
		{
			int size = 0;
			size += tagList_.CalculateSize(_tagList__codec);
			size += commandList_.CalculateSize(_commandList__codec);
			size += triggerList_.CalculateSize(_triggerList__codec);
			return size;
		}

		public void MergeFrom(MCommandBlockData other)
		{
			if (other == null) return;
			tagList_.Add(other.tagList_);
			commandList_.Add(other.commandList_);
			triggerList_.Add(other.triggerList_);
		}

		public void MergeFrom(pb::CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					default: input.SkipLastField(); break;
					case 10: tagList_.AddEntriesFrom(input, _tagList__codec); break;
					case 18: commandList_.AddEntriesFrom(input, _commandList__codec); break;
					case 26: triggerList_.AddEntriesFrom(input, _triggerList__codec); break;
				}
			}
		}
	}
}
