/*
 * Describes one timing entry of a scene trigger as a protobuf message. It holds a condition-logic
 * mode, a timing kind, a list of condition messages, a trigger object id and an optional
 * player-action sub-message. Scalars follow proto3 default rules: a value equal to And,
 * CsttimingTypeInit or 0 is not written, sized, hashed or copied by MergeFrom, and reading the
 * message back yields that default. WriteTo, CalculateSize and MergeFrom(CodedInputStream) must
 * agree on tags 8, 16, 26, 32 and 42. The schema is message type 0 of PblCTriggerReflection's
 * descriptor, whose first type-info entry is this class.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace PbLocal
{
	/// <summary>
	/// 场景触发器 - 触发时段数据
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public sealed class MCSceneTriggerTimingData : pb::IMessage<MCSceneTriggerTimingData>
		, pb::IDeepCloneable<MCSceneTriggerTimingData>
	{
		/// <summary>
		/// Each parse starts from a new empty instance, so fields hold their defaults and the
		/// sub-message is null until the input sets them.
		/// </summary>
		private static readonly pb::MessageParser<MCSceneTriggerTimingData> _parser = new pb::MessageParser<MCSceneTriggerTimingData>(() => new MCSceneTriggerTimingData());

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static pb::MessageParser<MCSceneTriggerTimingData> Parser { get { return _parser; } }

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static pbr::MessageDescriptor Descriptor {
			get { return global::PbLocal.PblCTriggerReflection.Descriptor.MessageTypes[0]; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		pbr::MessageDescriptor pb::IMessage.Descriptor {
			get { return Descriptor; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public MCSceneTriggerTimingData() {
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public MCSceneTriggerTimingData(MCSceneTriggerTimingData other) : this() {
			// The enums and the id are value copies and the condition list is cloned. The
			// sub-message is cloned only when present, so the copy does not share it with the
			// source.
			conditionLogicType_ = other.conditionLogicType_;
			timingType_ = other.timingType_;
			conditions_ = other.conditions_.Clone();
			sceneTriggerObjId_ = other.sceneTriggerObjId_;
			ClientPlayerDoActionData = other.clientPlayerDoActionData_ != null ? other.ClientPlayerDoActionData.Clone() : null;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public MCSceneTriggerTimingData Clone() {
			return new MCSceneTriggerTimingData(this);
		}
		
		/// <summary>Field number for the "condition_logic_type" field.</summary>
		public const int ConditionLogicTypeFieldNumber = 1;
		/// <summary>
		/// And is the value WriteTo, CalculateSize, GetHashCode and MergeFrom treat as unset. While
		/// the field equals And, nothing is written for it.
		/// </summary>
		private global::PbLocal.SceneTriggerConditionLogicType conditionLogicType_ = global::PbLocal.SceneTriggerConditionLogicType.And;

		/// <summary>
		/// 条件逻辑类型
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::PbLocal.SceneTriggerConditionLogicType ConditionLogicType {
			get { return conditionLogicType_; }
			set {
				conditionLogicType_ = value;
			}
		}

		/// <summary>Field number for the "timing_type" field.</summary>
		public const int TimingTypeFieldNumber = 2;
		/// <summary>
		/// CsttimingTypeInit plays the same unset role for the timing kind; a timing equal to it is
		/// left off the wire.
		/// </summary>
		private global::PbLocal.ClientSceneTriggerTimingType timingType_ = global::PbLocal.ClientSceneTriggerTimingType.CsttimingTypeInit;

		/// <summary>
		/// 时段类型
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::PbLocal.ClientSceneTriggerTimingType TimingType {
			get { return timingType_; }
			set {
				timingType_ = value;
			}
		}

		/// <summary>Field number for the "conditions" field.</summary>
		public const int ConditionsFieldNumber = 3;
		/// <summary>
		/// Tag 26 = 3 &lt;&lt; 3 | 2. Each condition is written as its own length-delimited entry
		/// under field 3.
		/// </summary>
		private static readonly pb::FieldCodec<global::PbLocal.MCSceneTriggerConditionData> _repeated_conditions_codec
			= pb::FieldCodec.ForMessage(26, global::PbLocal.MCSceneTriggerConditionData.Parser);
		private readonly pbc::RepeatedField<global::PbLocal.MCSceneTriggerConditionData> conditions_ = new pbc::RepeatedField<global::PbLocal.MCSceneTriggerConditionData>();
		/// <summary>
		/// 触发条件
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public pbc::RepeatedField<global::PbLocal.MCSceneTriggerConditionData> Conditions {
			get { return conditions_; }
		}

		/// <summary>Field number for the "scene_trigger_obj_id" field.</summary>
		public const int SceneTriggerObjIdFieldNumber = 4;
		/// <summary>
		/// Zero counts as unset: WriteTo, CalculateSize and MergeFrom(other) skip it, so an id of 0
		/// cannot be told apart from no id.
		/// </summary>
		private int sceneTriggerObjId_;
		/// <summary>
		/// 场景触发器Id
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int SceneTriggerObjId {
			get { return sceneTriggerObjId_; }
			set {
				sceneTriggerObjId_ = value;
			}
		}
		
		/// <summary>Field number for the "client_player_do_action_data" field.</summary>
		public const int ClientPlayerDoActionDataFieldNumber = 5;
		/// <summary>
		/// Stays null until it is assigned or a field-5 entry is read. Null, not an empty instance,
		/// is what marks the sub-message as absent.
		/// </summary>
		private global::PbLocal.MCSceneTriggerPlayerDoAction clientPlayerDoActionData_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::PbLocal.MCSceneTriggerPlayerDoAction ClientPlayerDoActionData {
			get { return clientPlayerDoActionData_; }
			set {
				clientPlayerDoActionData_ = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override bool Equals(object other) {
			return Equals(other as MCSceneTriggerTimingData);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool Equals(MCSceneTriggerTimingData other) {
			if (ReferenceEquals(other, null)) {
				return false;
			}
			if (ReferenceEquals(other, this)) {
				return true;
			}
			// All five fields must match. The sub-message goes through object.Equals, so two nulls
			// are equal, while null and an empty instance are not.
			if (ConditionLogicType != other.ConditionLogicType) return false;
			if (TimingType != other.TimingType) return false;
			if(!conditions_.Equals(other.conditions_)) return false;
			if (SceneTriggerObjId != other.SceneTriggerObjId) return false;
			if (!object.Equals(ClientPlayerDoActionData, other.ClientPlayerDoActionData)) return false;
			return true;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override int GetHashCode() {
			int hash = 1;
			// Default-valued fields are left out of the hash, the same way they are left out of
			// the wire form.
			if (ConditionLogicType != global::PbLocal.SceneTriggerConditionLogicType.And) hash ^= ConditionLogicType.GetHashCode();
			if (TimingType != global::PbLocal.ClientSceneTriggerTimingType.CsttimingTypeInit) hash ^= TimingType.GetHashCode();
			hash ^= conditions_.GetHashCode();
			if (SceneTriggerObjId != 0) hash ^= SceneTriggerObjId.GetHashCode();
			if (clientPlayerDoActionData_ != null) hash ^= ClientPlayerDoActionData.GetHashCode();
			return hash;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override string ToString() {
			return pb::JsonFormatter.ToDiagnosticString(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void WriteTo(pb::CodedOutputStream output) {
			// Tag 8 = 1 << 3 | 0, field 1 as a varint. Fields are emitted in field-number order.
			if (ConditionLogicType != global::PbLocal.SceneTriggerConditionLogicType.And) {
				output.WriteRawTag(8);
				output.WriteEnum((int) ConditionLogicType);
			}
			if (TimingType != global::PbLocal.ClientSceneTriggerTimingType.CsttimingTypeInit) {
				output.WriteRawTag(16);
				output.WriteEnum((int) TimingType);
			}
			conditions_.WriteTo(output, _repeated_conditions_codec);
			// Tag 32 = 4 << 3 | 0. WriteInt32 writes a negative id as a 10-byte varint.
			if (SceneTriggerObjId != 0) {
				output.WriteRawTag(32);
				output.WriteInt32(SceneTriggerObjId);
			}
			// Tag 42 = 5 << 3 | 2. WriteMessage writes the sub-message's length before its bytes.
			if (clientPlayerDoActionData_ != null) {
				output.WriteRawTag(42);
				output.WriteMessage(ClientPlayerDoActionData);
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int CalculateSize() {
			int size = 0;
			if (ConditionLogicType != global::PbLocal.SceneTriggerConditionLogicType.And) {
				// The 1 is the single tag byte, which is enough because every field number here is
				// below 16. For example, an enum value of 3 costs 1 + 1 = 2 bytes.
				size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ConditionLogicType);
			}
			if (TimingType != global::PbLocal.ClientSceneTriggerTimingType.CsttimingTypeInit) {
				size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) TimingType);
			}
			size += conditions_.CalculateSize(_repeated_conditions_codec);
			if (SceneTriggerObjId != 0) {
				// For example, id 300 takes a two-byte varint and adds 3, while id -1 takes ten
				// bytes and adds 11.
				size += 1 + pb::CodedOutputStream.ComputeInt32Size(SceneTriggerObjId);
			}
			if (clientPlayerDoActionData_ != null) {
				// ComputeMessageSize already includes the length prefix, so a 20-byte sub-message
				// adds 1 + 1 + 20 = 22.
				size += 1 + pb::CodedOutputStream.ComputeMessageSize(ClientPlayerDoActionData);
			}
			return size;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void MergeFrom(MCSceneTriggerTimingData other) {
			if (other == null) {
				return;
			}
			// Only non-default values overwrite, so a merge can never set a field back to And,
			// CsttimingTypeInit or 0. Conditions are appended rather than replaced.
			if (other.ConditionLogicType != global::PbLocal.SceneTriggerConditionLogicType.And) {
				ConditionLogicType = other.ConditionLogicType;
			}
			if (other.TimingType != global::PbLocal.ClientSceneTriggerTimingType.CsttimingTypeInit) {
				TimingType = other.TimingType;
			}
			conditions_.Add(other.conditions_);
			if (other.SceneTriggerObjId != 0) {
				SceneTriggerObjId = other.SceneTriggerObjId;
			}
			// The sub-message is merged field by field into the existing one instead of replacing
			// it. An empty target is created first if this side has none.
			if (other.clientPlayerDoActionData_ != null) {
				if (clientPlayerDoActionData_ == null) {
					clientPlayerDoActionData_ = new global::PbLocal.MCSceneTriggerPlayerDoAction();
				}
				ClientPlayerDoActionData.MergeFrom(other.ClientPlayerDoActionData);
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
					case 8: {
						// The raw number is cast without a range check, so a value outside the
						// enum's named members is kept as it is.
						conditionLogicType_ = (global::PbLocal.SceneTriggerConditionLogicType) input.ReadEnum();
						break;
					}
					case 16: {
						timingType_ = (global::PbLocal.ClientSceneTriggerTimingType) input.ReadEnum();
						break;
					}
					case 26: {
						conditions_.AddEntriesFrom(input, _repeated_conditions_codec);
						break;
					}
					case 32: {
						SceneTriggerObjId = input.ReadInt32();
						break;
					}
					// A second field-5 entry merges into the same instance, so later entries add
					// to or override earlier fields rather than replacing the whole sub-message.
					case 42: {
						if (clientPlayerDoActionData_ == null) {
							clientPlayerDoActionData_ = new global::PbLocal.MCSceneTriggerPlayerDoAction();
						}
						input.ReadMessage(clientPlayerDoActionData_);
						break;
					}
				}
			}
		}
	}
}
#endregion
