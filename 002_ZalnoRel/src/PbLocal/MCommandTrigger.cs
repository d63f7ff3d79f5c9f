using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace PbLocal
{
	/// <summary>
	/// An event trigger of a compiled command script and the tag it jumps to.
	/// </summary>
	public sealed class MCommandTrigger : pb::IMessage<MCommandTrigger>
	{
		private static readonly pb::MessageParser<MCommandTrigger> _parser = new pb::MessageParser<MCommandTrigger>(() => new MCommandTrigger());
		public static pb::MessageParser<MCommandTrigger> Parser { get { return _parser; } }
		pbr::MessageDescriptor pb::IMessage.Descriptor { get { return null; } }

		private string triggerName_ = "";
		public string TriggerName { get { return triggerName_; } set { triggerName_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); } }
		private string eventName_ = "";
		public string EventName { get { return eventName_; } set { eventName_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); } }
		private MCommandArgData conditionArg_;
		public MCommandArgData ConditionArg { get { return conditionArg_; } set { conditionArg_ = value; } }
		private string actionTag_ = "";
		public string ActionTag { get { return actionTag_; } set { actionTag_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); } }

		public MCommandTrigger Clone() { return Parser.ParseFrom(pb::MessageExtensions.ToByteArray(this)); }

		public override bool Equals(object other) { return Equals(other as MCommandTrigger); }

		public bool Equals(MCommandTrigger other)
		{
			if (ReferenceEquals(other, null)) return false;
			return ReferenceEquals(other, this) || (triggerName_ == other.triggerName_ && eventName_ == other.eventName_ && object.Equals(conditionArg_, other.conditionArg_) && actionTag_ == other.actionTag_);
		}

		public override int GetHashCode() { return triggerName_.GetHashCode() ^ eventName_.GetHashCode() ^ (conditionArg_ == null ? 0 : conditionArg_.GetHashCode()) ^ actionTag_.GetHashCode(); }

		public void WriteTo(pb::CodedOutputStream output)
		{
			if (triggerName_.Length != 0) { output.WriteRawTag(10); output.WriteString(triggerName_); }
			if (eventName_.Length != 0) { output.WriteRawTag(18); output.WriteString(eventName_); }
			if (conditionArg_ != null) { output.WriteRawTag(26); output.WriteMessage(conditionArg_); }
			if (actionTag_.Length != 0) { output.WriteRawTag(34); output.WriteString(actionTag_); }
		}

		public int CalculateSize()
		{
			int size = 0;
			if (triggerName_.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(triggerName_);
			if (eventName_.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(eventName_);
			if (conditionArg_ != null) size += 1 + pb::CodedOutputStream.ComputeMessageSize(conditionArg_);
			if (actionTag_.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(actionTag_);
			return size;
		}

		public void MergeFrom(MCommandTrigger other)
		{
			if (other == null) return;
			if (other.triggerName_.Length != 0) triggerName_ = other.triggerName_;
			if (other.eventName_.Length != 0) eventName_ = other.eventName_;
			if (other.conditionArg_ != null) { if (conditionArg_ == null) conditionArg_ = new MCommandArgData(); conditionArg_.MergeFrom(other.conditionArg_); }
			if (other.actionTag_.Length != 0) actionTag_ = other.actionTag_;
		}

		public void MergeFrom(pb::CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					default: input.SkipLastField(); break;
					case 10: triggerName_ = input.ReadString(); break;
					case 18: eventName_ = input.ReadString(); break;
					case 26: if (conditionArg_ == null) conditionArg_ = new MCommandArgData(); input.ReadMessage(conditionArg_); break;
					case 34: actionTag_ = input.ReadString(); break;
				}
			}
		}
	}
}
