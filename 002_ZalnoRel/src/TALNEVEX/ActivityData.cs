/*
 * Four Google.Protobuf message classes: a node with ten fields, a list that holds nodes and
 * father-data entries, a message with one ErrorCode, and a message with two ints. Each class
 * writes its scalar fields only when they differ from zero or false, and writes nested messages
 * only when they are non-null. CalculateSize follows the same rules and the same field order as
 * WriteTo, so the two must be changed together. MergeFrom from an instance or from a stream
 * overwrites scalars, merges nested messages field by field and appends repeated entries.
 * Descriptor reads a fixed index into PbcActivityReflection's message list, so each index must
 * match that list's order.
 */
using System;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;

namespace TALNEVEX
{
	/// <summary>
	/// Message with ten fields, numbered 1 to 10. Two of them are optional nested messages,
	/// DisplayData and CurOrNextActTime, which stay null until set or parsed. GiftId is a repeated
	/// list of PairIntInt.
	/// </summary>
	public sealed class BackstageAct2ClientNode : IMessage<BackstageAct2ClientNode>, IMessage, IEquatable<BackstageAct2ClientNode>, IDeepCloneable<BackstageAct2ClientNode>
	{
		/// <summary>
		/// The factory returns an empty node. The parser fills it through
		/// MergeFrom(CodedInputStream), and backstageAct2ClientList's codec uses this parser to
		/// read each ActList entry.
		/// </summary>
		private static readonly MessageParser<BackstageAct2ClientNode> _parser = new MessageParser<BackstageAct2ClientNode>(() => new BackstageAct2ClientNode());
		public static MessageParser<BackstageAct2ClientNode> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			// Index 39 must be this message's position in PbcActivityReflection's type list. A
			// wrong index would give reflection and JSON formatting the wrong schema.
			get { return PbcActivityReflection.Descriptor.MessageTypes[39]; }
		}

		MessageDescriptor IMessage.Descriptor
		{
			get { return Descriptor; }
		}

		public BackstageAct2ClientNode()
		{
		}

		/// <summary>
		/// Deep copy. Nested messages and the gift list are cloned rather than shared, so later
		/// edits to the copy do not reach the source. A null nested message stays null.
		/// </summary>
		public BackstageAct2ClientNode(BackstageAct2ClientNode other) : this()
		{
			actUid_ = other.actUid_;
			actType_ = other.actType_;
			displayEndStamp_ = other.displayEndStamp_;
			DisplayData = other.displayData_ != null ? other.DisplayData.Clone() : null;
			todayPlayTimesKey_ = other.todayPlayTimesKey_;
			CurOrNextActTime = other.curOrNextActTime_ != null ? other.CurOrNextActTime.Clone() : null;
			delayTime_ = other.delayTime_;
			// RepeatedField.Clone deep-clones message elements, so each PairIntInt in the copy is
			// a separate instance.
			giftId_ = other.giftId_.Clone();
			actTid_ = other.actTid_;
			fatherId_ = other.fatherId_;
		}

		public BackstageAct2ClientNode Clone()
		{
			return new BackstageAct2ClientNode(this);
		}

		public const int ActUidFieldNumber = 1;
		private int actUid_;
		public int ActUid
		{
			get { return actUid_; }
			set { actUid_ = value; }
		}

		public const int ActTypeFieldNumber = 2;
		private int actType_;
		public int ActType
		{
			get { return actType_; }
			set { actType_ = value; }
		}

		public const int DisplayEndStampFieldNumber = 3;
		private long displayEndStamp_;
		public long DisplayEndStamp
		{
			get { return displayEndStamp_; }
			set { displayEndStamp_ = value; }
		}

		public const int DisplayDataFieldNumber = 4;
		private BackstageActClientData displayData_;
		public BackstageActClientData DisplayData
		{
			get { return displayData_; }
			set { displayData_ = value; }
		}

		public const int TodayPlayTimesKeyFieldNumber = 5;
		private long todayPlayTimesKey_;
		public long TodayPlayTimesKey
		{
			get { return todayPlayTimesKey_; }
			set { todayPlayTimesKey_ = value; }
		}

		public const int CurOrNextActTimeFieldNumber = 6;
		private PairInt64Int64 curOrNextActTime_;
		public PairInt64Int64 CurOrNextActTime
		{
			get { return curOrNextActTime_; }
			set { curOrNextActTime_ = value; }
		}

		public const int DelayTimeFieldNumber = 7;
		private int delayTime_;
		public int DelayTime
		{
			get { return delayTime_; }
			set { delayTime_ = value; }
		}

		public const int GiftIdFieldNumber = 8;
		/// <summary>
		/// Tag 66 is field 8 shifted left by 3 (64) plus wire type 2 (length-delimited), so each
		/// gift entry is written with its own length prefix.
		/// </summary>
		private static readonly FieldCodec<PairIntInt> _repeated_giftId_codec = FieldCodec.ForMessage(66u, PairIntInt.Parser);
		/// <summary>
		/// The field is readonly and has no setter. Callers change the list's contents, never the
		/// list itself, so a node never holds a null list.
		/// </summary>
		private readonly RepeatedField<PairIntInt> giftId_ = new RepeatedField<PairIntInt>();
		public RepeatedField<PairIntInt> GiftId
		{
			get { return giftId_; }
		}

		public const int ActTidFieldNumber = 9;
		private int actTid_;
		public int ActTid
		{
			get { return actTid_; }
			set { actTid_ = value; }
		}

		public const int FatherIdFieldNumber = 10;
		private int fatherId_;
		public int FatherId
		{
			get { return fatherId_; }
			set { fatherId_ = value; }
		}

		public override bool Equals(object other)
		{
			return Equals(other as BackstageAct2ClientNode);
		}

		public bool Equals(BackstageAct2ClientNode other)
		{
			// A null argument is never equal. The same instance is equal without checking any
			// fields.
			if (ReferenceEquals(other, null)) return false;
			if (ReferenceEquals(other, this)) return true;
			if (ActUid != other.ActUid) return false;
			if (ActType != other.ActType) return false;
			if (DisplayEndStamp != other.DisplayEndStamp) return false;
			// object.Equals handles a null on either side and compares the nested messages by
			// value, not by reference.
			if (!object.Equals(DisplayData, other.DisplayData)) return false;
			if (TodayPlayTimesKey != other.TodayPlayTimesKey) return false;
			if (!object.Equals(CurOrNextActTime, other.CurOrNextActTime)) return false;
			if (DelayTime != other.DelayTime) return false;
			if (!giftId_.Equals(other.giftId_)) return false;
			if (ActTid != other.ActTid) return false;
			if (FatherId != other.FatherId) return false;
			return true;
		}

		public override int GetHashCode()
		{
			// The hash starts at 1 and XORs in only the non-default fields. Equal messages skip
			// the same fields and so give equal hashes. For example, a node with only ActUid=5
			// hashes to 1 ^ 5 = 4.
			int hash = 1;
			if (ActUid != 0) hash ^= ActUid.GetHashCode();
			if (ActType != 0) hash ^= ActType.GetHashCode();
			if (DisplayEndStamp != 0L) hash ^= DisplayEndStamp.GetHashCode();
			if (displayData_ != null) hash ^= DisplayData.GetHashCode();
			if (TodayPlayTimesKey != 0L) hash ^= TodayPlayTimesKey.GetHashCode();
			if (curOrNextActTime_ != null) hash ^= CurOrNextActTime.GetHashCode();
			if (DelayTime != 0) hash ^= DelayTime.GetHashCode();
			hash ^= giftId_.GetHashCode();
			if (ActTid != 0) hash ^= ActTid.GetHashCode();
			if (FatherId != 0) hash ^= FatherId.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			// Tag 8 is field 1 with wire type 0 (varint). A zero ActUid is not written, and a
			// reader sees a missing field as zero again.
			if (ActUid != 0)
			{
				output.WriteRawTag(8);
				output.WriteInt32(ActUid);
			}
			if (ActType != 0)
			{
				output.WriteRawTag(16);
				output.WriteInt32(ActType);
			}
			if (DisplayEndStamp != 0L)
			{
				// Tag 24 is field 3 as a varint. Negative longs take ten bytes.
				output.WriteRawTag(24);
				output.WriteInt64(DisplayEndStamp);
			}
			if (displayData_ != null)
			{
				// Tag 34 is field 4, length-delimited. WriteMessage writes the nested message's
				// size and then its bytes.
				output.WriteRawTag(34);
				output.WriteMessage(DisplayData);
			}
			if (TodayPlayTimesKey != 0L)
			{
				output.WriteRawTag(40);
				output.WriteInt64(TodayPlayTimesKey);
			}
			if (curOrNextActTime_ != null)
			{
				output.WriteRawTag(50);
				output.WriteMessage(CurOrNextActTime);
			}
			if (DelayTime != 0)
			{
				output.WriteRawTag(56);
				output.WriteInt32(DelayTime);
			}
			// Nothing is written when the list is empty. Otherwise each element gets its own
			// tag-66 record, placed between fields 7 and 9.
			giftId_.WriteTo(output, _repeated_giftId_codec);
			if (ActTid != 0)
			{
				output.WriteRawTag(72);
				output.WriteInt32(ActTid);
			}
			if (FatherId != 0)
			{
				output.WriteRawTag(80);
				output.WriteInt32(FatherId);
			}
		}

		public int CalculateSize()
		{
			// The total must equal the bytes WriteTo produces, field by field. Every tag here fits
			// in one byte, hence the leading 1. For example, ActUid=300 costs 1 + 2 = 3 bytes,
			// since 300 needs two varint bytes.
			int size = 0;
			if (ActUid != 0)
			{
				size += 1 + CodedOutputStream.ComputeInt32Size(ActUid);
			}
			if (ActType != 0)
			{
				size += 1 + CodedOutputStream.ComputeInt32Size(ActType);
			}
			if (DisplayEndStamp != 0L)
			{
				size += 1 + CodedOutputStream.ComputeInt64Size(DisplayEndStamp);
			}
			if (displayData_ != null)
			{
				size += 1 + CodedOutputStream.ComputeMessageSize(DisplayData);
			}
			if (TodayPlayTimesKey != 0L)
			{
				size += 1 + CodedOutputStream.ComputeInt64Size(TodayPlayTimesKey);
			}
			if (curOrNextActTime_ != null)
			{
				size += 1 + CodedOutputStream.ComputeMessageSize(CurOrNextActTime);
			}
			if (DelayTime != 0)
			{
				size += 1 + CodedOutputStream.ComputeInt32Size(DelayTime);
			}
			size += giftId_.CalculateSize(_repeated_giftId_codec);
			if (ActTid != 0)
			{
				size += 1 + CodedOutputStream.ComputeInt32Size(ActTid);
			}
			if (FatherId != 0)
			{
				size += 1 + CodedOutputStream.ComputeInt32Size(FatherId);
			}
			return size;
		}

		/// <summary>
		/// A zero or false value in other leaves this node's value unchanged. This means a merge
		/// can never reset a field to zero.
		/// </summary>
		public void MergeFrom(BackstageAct2ClientNode other)
		{
			if (other == null)
			{
				return;
			}
			if (other.ActUid != 0)
			{
				ActUid = other.ActUid;
			}
			if (other.ActType != 0)
			{
				ActType = other.ActType;
			}
			if (other.DisplayEndStamp != 0L)
			{
				DisplayEndStamp = other.DisplayEndStamp;
			}
			if (other.displayData_ != null)
			{
				if (displayData_ == null)
				{
					// An empty instance is created and then merged into, so this node never shares
					// other's DisplayData object.
					displayData_ = new BackstageActClientData();
				}
				DisplayData.MergeFrom(other.DisplayData);
			}
			if (other.TodayPlayTimesKey != 0L)
			{
				TodayPlayTimesKey = other.TodayPlayTimesKey;
			}
			if (other.curOrNextActTime_ != null)
			{
				if (curOrNextActTime_ == null)
				{
					curOrNextActTime_ = new PairInt64Int64();
				}
				CurOrNextActTime.MergeFrom(other.CurOrNextActTime);
			}
			if (other.DelayTime != 0)
			{
				DelayTime = other.DelayTime;
			}
			// Entries are appended, not replaced. Merging the same source twice duplicates its
			// gifts.
			giftId_.Add(other.giftId_);
			if (other.ActTid != 0)
			{
				ActTid = other.ActTid;
			}
			if (other.FatherId != 0)
			{
				FatherId = other.FatherId;
			}
		}

		public void MergeFrom(CodedInputStream input)
		{
			uint tag;
			// ReadTag returns 0 at the end of the input, which ends the loop. A message with no
			// fields leaves every field at its default.
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					default:
						// Unknown tags are skipped and not kept, so writing the message out again
						// drops them.
						input.SkipLastField();
						break;
					case 8:
						ActUid = input.ReadInt32();
						break;
					case 16:
						ActType = input.ReadInt32();
						break;
					case 24:
						DisplayEndStamp = input.ReadInt64();
						break;
					case 34:
						// If field 4 appears more than once, later occurrences merge into the
						// existing instance rather than replacing it.
						if (displayData_ == null)
						{
							displayData_ = new BackstageActClientData();
						}
						input.ReadMessage(displayData_);
						break;
					case 40:
						TodayPlayTimesKey = input.ReadInt64();
						break;
					case 50:
						if (curOrNextActTime_ == null)
						{
							curOrNextActTime_ = new PairInt64Int64();
						}
						input.ReadMessage(curOrNextActTime_);
						break;
					case 56:
						DelayTime = input.ReadInt32();
						break;
					case 66:
						// Each tag-66 record adds one parsed PairIntInt to the end of the list.
						giftId_.AddEntriesFrom(input, _repeated_giftId_codec);
						break;
					case 72:
						ActTid = input.ReadInt32();
						break;
					case 80:
						FatherId = input.ReadInt32();
						break;
				}
			}
		}
	}

	/// <summary>
	/// Wraps a repeated list of nodes, a repeated list of BackstageActFatherData, a bool and an
	/// int. The two lists are written as fields 1 and 3.
	/// </summary>
	public sealed class backstageAct2ClientList : IMessage<backstageAct2ClientList>, IMessage, IEquatable<backstageAct2ClientList>, IDeepCloneable<backstageAct2ClientList>
	{
		private static readonly MessageParser<backstageAct2ClientList> _parser = new MessageParser<backstageAct2ClientList>(() => new backstageAct2ClientList());
		public static MessageParser<backstageAct2ClientList> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			get { return PbcActivityReflection.Descriptor.MessageTypes[40]; }
		}

		MessageDescriptor IMessage.Descriptor
		{
			get { return Descriptor; }
		}

		public backstageAct2ClientList()
		{
		}

		public backstageAct2ClientList(backstageAct2ClientList other) : this()
		{
			// Both lists are cloned element by element. The scalars are copied by value.
			actList_ = other.actList_.Clone();
			isFromRpc_ = other.isFromRpc_;
			fatherData_ = other.fatherData_.Clone();
			actType_ = other.actType_;
		}

		public backstageAct2ClientList Clone()
		{
			return new backstageAct2ClientList(this);
		}

		public const int ActListFieldNumber = 1;
		/// <summary>
		/// Tag 10 is field 1, length-delimited. Each node is framed with its own size from
		/// BackstageAct2ClientNode.CalculateSize.
		/// </summary>
		private static readonly FieldCodec<BackstageAct2ClientNode> _repeated_actList_codec = FieldCodec.ForMessage(10u, BackstageAct2ClientNode.Parser);
		private readonly RepeatedField<BackstageAct2ClientNode> actList_ = new RepeatedField<BackstageAct2ClientNode>();
		public RepeatedField<BackstageAct2ClientNode> ActList
		{
			get { return actList_; }
		}

		public const int IsFromRpcFieldNumber = 2;
		private bool isFromRpc_;
		public bool IsFromRpc
		{
			get { return isFromRpc_; }
			set { isFromRpc_ = value; }
		}

		public const int FatherDataFieldNumber = 3;
		/// <summary>
		/// Tag 26 is field 3, length-delimited, one record per father-data entry.
		/// </summary>
		private static readonly FieldCodec<BackstageActFatherData> _repeated_fatherData_codec = FieldCodec.ForMessage(26u, BackstageActFatherData.Parser);
		private readonly RepeatedField<BackstageActFatherData> fatherData_ = new RepeatedField<BackstageActFatherData>();
		public RepeatedField<BackstageActFatherData> FatherData
		{
			get { return fatherData_; }
		}

		public const int ActTypeFieldNumber = 4;
		private int actType_;
		public int ActType
		{
			get { return actType_; }
			set { actType_ = value; }
		}

		public override bool Equals(object other)
		{
			return Equals(other as backstageAct2ClientList);
		}

		public bool Equals(backstageAct2ClientList other)
		{
			if (ReferenceEquals(other, null)) return false;
			if (ReferenceEquals(other, this)) return true;
			if (!actList_.Equals(other.actList_)) return false;
			if (IsFromRpc != other.IsFromRpc) return false;
			if (!fatherData_.Equals(other.fatherData_)) return false;
			if (ActType != other.ActType) return false;
			return true;
		}

		public override int GetHashCode()
		{
			int hash = 1;
			hash ^= actList_.GetHashCode();
			// A bool adds to the hash only when true, which matches WriteTo writing it only when
			// true.
			if (IsFromRpc) hash ^= IsFromRpc.GetHashCode();
			hash ^= fatherData_.GetHashCode();
			if (ActType != 0) hash ^= ActType.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			actList_.WriteTo(output, _repeated_actList_codec);
			if (IsFromRpc)
			{
				output.WriteRawTag(16);
				output.WriteBool(IsFromRpc);
			}
			fatherData_.WriteTo(output, _repeated_fatherData_codec);
			if (ActType != 0)
			{
				output.WriteRawTag(32);
				output.WriteInt32(ActType);
			}
		}

		public int CalculateSize()
		{
			int size = 0;
			size += actList_.CalculateSize(_repeated_actList_codec);
			if (IsFromRpc)
			{
				// A true bool costs one tag byte plus one varint byte holding 1.
				size += 1 + 1;
			}
			size += fatherData_.CalculateSize(_repeated_fatherData_codec);
			if (ActType != 0)
			{
				size += 1 + CodedOutputStream.ComputeInt32Size(ActType);
			}
			return size;
		}

		public void MergeFrom(backstageAct2ClientList other)
		{
			if (other == null)
			{
				return;
			}
			// Both lists are appended, so merging into a non-empty list keeps the existing nodes
			// first.
			actList_.Add(other.actList_);
			// Only a true value is copied, so a merge cannot turn IsFromRpc back to false.
			if (other.IsFromRpc)
			{
				IsFromRpc = other.IsFromRpc;
			}
			fatherData_.Add(other.fatherData_);
			if (other.ActType != 0)
			{
				ActType = other.ActType;
			}
		}

		public void MergeFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					default:
						input.SkipLastField();
						break;
					case 10:
						// Nodes are appended in stream order. A stream that repeats field 1 builds
						// up the list in that same order.
						actList_.AddEntriesFrom(input, _repeated_actList_codec);
						break;
					case 16:
						IsFromRpc = input.ReadBool();
						break;
					case 26:
						fatherData_.AddEntriesFrom(input, _repeated_fatherData_codec);
						break;
					case 32:
						ActType = input.ReadInt32();
						break;
				}
			}
		}
	}

	/// <summary>
	/// Holds a single ErrorCode field, number 1, written as an enum varint.
	/// </summary>
	public sealed class BackstageActReqRes : IMessage<BackstageActReqRes>, IMessage, IEquatable<BackstageActReqRes>, IDeepCloneable<BackstageActReqRes>
	{
		private static readonly MessageParser<BackstageActReqRes> _parser = new MessageParser<BackstageActReqRes>(() => new BackstageActReqRes());
		public static MessageParser<BackstageActReqRes> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			get { return PbcActivityReflection.Descriptor.MessageTypes[41]; }
		}

		MessageDescriptor IMessage.Descriptor
		{
			get { return Descriptor; }
		}

		public BackstageActReqRes()
		{
		}

		public BackstageActReqRes(BackstageActReqRes other) : this()
		{
			result_ = other.result_;
		}

		public BackstageActReqRes Clone()
		{
			return new BackstageActReqRes(this);
		}

		public const int ResultFieldNumber = 1;
		/// <summary>
		/// Starts at ErrSuccess. Serialization skips whichever ErrorCode has the numeric value 0.
		/// </summary>
		private ErrorCode result_ = ErrorCode.ErrSuccess;
		public ErrorCode Result
		{
			get { return result_; }
			set { result_ = value; }
		}

		public override bool Equals(object other)
		{
			return Equals(other as BackstageActReqRes);
		}

		public bool Equals(BackstageActReqRes other)
		{
			if (ReferenceEquals(other, null)) return false;
			if (ReferenceEquals(other, this)) return true;
			if (Result != other.Result) return false;
			return true;
		}

		public override int GetHashCode()
		{
			int hash = 1;
			// The hash follows WriteTo: the zero enum value is treated as absent.
			if (Result != 0) hash ^= Result.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (Result != 0)
			{
				output.WriteRawTag(8);
				// The enum is written as its int value with tag 8, field 1 as a varint.
				output.WriteEnum((int)Result);
			}
		}

		public int CalculateSize()
		{
			int size = 0;
			if (Result != 0)
			{
				size += 1 + CodedOutputStream.ComputeEnumSize((int)Result);
			}
			return size;
		}

		public void MergeFrom(BackstageActReqRes other)
		{
			if (other == null)
			{
				return;
			}
			// A zero Result in other never overwrites a non-zero Result here.
			if (other.Result != 0)
			{
				Result = other.Result;
			}
		}

		public void MergeFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					default:
						input.SkipLastField();
						break;
					case 8:
						// The int read from the stream is cast straight to ErrorCode. A number
						// with no named member is kept as that raw value, not rejected.
						result_ = (ErrorCode)input.ReadEnum();
						break;
				}
			}
		}
	}

	/// <summary>
	/// Two int32 fields, FatherId (field 1) and ActType (field 2). Both are written as varints and
	/// skipped when zero.
	/// </summary>
	public sealed class BackstageActReqArg : IMessage<BackstageActReqArg>, IMessage, IEquatable<BackstageActReqArg>, IDeepCloneable<BackstageActReqArg>
	{
		private static readonly MessageParser<BackstageActReqArg> _parser = new MessageParser<BackstageActReqArg>(() => new BackstageActReqArg());
		public static MessageParser<BackstageActReqArg> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			get { return PbcActivityReflection.Descriptor.MessageTypes[42]; }
		}

		MessageDescriptor IMessage.Descriptor
		{
			get { return Descriptor; }
		}

		public BackstageActReqArg()
		{
		}

		/// <summary>
		/// Both fields are plain ints, so the copy shares nothing with the source.
		/// </summary>
		public BackstageActReqArg(BackstageActReqArg other) : this()
		{
			fatherId_ = other.fatherId_;
			actType_ = other.actType_;
		}

		public BackstageActReqArg Clone()
		{
			return new BackstageActReqArg(this);
		}

		public const int FatherIdFieldNumber = 1;
		private int fatherId_;
		public int FatherId
		{
			get { return fatherId_; }
			set { fatherId_ = value; }
		}

		public const int ActTypeFieldNumber = 2;
		private int actType_;
		public int ActType
		{
			get { return actType_; }
			set { actType_ = value; }
		}

		public override bool Equals(object other)
		{
			return Equals(other as BackstageActReqArg);
		}

		public bool Equals(BackstageActReqArg other)
		{
			if (ReferenceEquals(other, null)) return false;
			if (ReferenceEquals(other, this)) return true;
			if (FatherId != other.FatherId) return false;
			if (ActType != other.ActType) return false;
			return true;
		}

		public override int GetHashCode()
		{
			int hash = 1;
			if (FatherId != 0) hash ^= FatherId.GetHashCode();
			if (ActType != 0) hash ^= ActType.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (FatherId != 0)
			{
				output.WriteRawTag(8);
				output.WriteInt32(FatherId);
			}
			if (ActType != 0)
			{
				output.WriteRawTag(16);
				output.WriteInt32(ActType);
			}
		}

		public int CalculateSize()
		{
			int size = 0;
			if (FatherId != 0)
			{
				// Each field costs one tag byte plus its varint length. Negative ints take ten
				// bytes, so ActType=-1 adds 11.
				size += 1 + CodedOutputStream.ComputeInt32Size(FatherId);
			}
			if (ActType != 0)
			{
				size += 1 + CodedOutputStream.ComputeInt32Size(ActType);
			}
			return size;
		}

		public void MergeFrom(BackstageActReqArg other)
		{
			if (other == null)
			{
				return;
			}
			// Zero values in other are ignored, so a merged message keeps its own FatherId or
			// ActType when other leaves them at zero.
			if (other.FatherId != 0)
			{
				FatherId = other.FatherId;
			}
			if (other.ActType != 0)
			{
				ActType = other.ActType;
			}
		}

		public void MergeFrom(CodedInputStream input)
		{
			uint tag;
			// Fields read in any order land in the same properties. A field read twice keeps the
			// last value.
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					default:
						input.SkipLastField();
						break;
					case 8:
						FatherId = input.ReadInt32();
						break;
					case 16:
						ActType = input.ReadInt32();
						break;
				}
			}
		}
	}
}
