/*
 * Defines the protobuf messages for mall listings and mall queries, and the registry that binds
 * them to one file descriptor built from embedded bytes. The static constructor of
 * PbcMallReflection parses that descriptor once and links it to two dependency descriptors. It
 * also pairs each message class with its parser and property names, and each class's Descriptor
 * then looks itself up by position. Every message writes only its non-default scalar fields and
 * computes its size under the same conditions, so a length prefix matches the bytes written.
 * Merging copies only non-default values, while repeated items are appended rather than replaced.
 */
using System;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;

namespace TALNEVEX {

/// <summary>
/// Holds the shared file descriptor. Reading any class's static Descriptor goes through here, so
/// the static constructor runs before the first descriptor lookup.
/// </summary>
public static class PbcMallReflection
{
	private static FileDescriptor descriptor;

	public static FileDescriptor Descriptor => descriptor;

	static PbcMallReflection()
	{
		// The decoded bytes are parsed as a serialized file descriptor. The order of messages
		// inside it fixes the MessageTypes indexes that each class's Descriptor property uses.
		byte[] descriptorData = System.Convert.FromBase64String("Cg5wYmNfbWFsbC5wcm90bxIES0tTRxoYZW51bWNfdW5jbGFzc2lmaWVkLnByb3RvGhZwYmNfdW5jbGFzc2lmaWVkLnByb3RvIpcBCghNYWxsSXRlbRIOCgZzZXFfaWQYASABKAUSEgoKbW9uZXlfdHlwZRgCIAEoBRISCgpsZWZ0X3RpbWVzGAMgASgFEg8KB2lzX2JpbmQYBCABKAgSFAoMb3JpZ2luX3ByaWNlGAUgASgDEhEKCW5vd19wcmljZRgGIAEoAxIZChFuZXh0X3JlZnJlc2hfdGltZRgHIAEoBSIhCg5HZXRNYWxsSW5mb0FyZxIPCgdtYWxsX2lkGAEgASgFIoYBCg5HZXRNYWxsSW5mb1JlcxIeCgVlcnJvchgBIAEoDjIPLktLU0cuRXJyb3JDb2RlEh0KBWl0ZW1zGAIgAygLMg4uS0tTRy5NYWxsSXRlbRIXCg9uZXh0X2ZyZXNoX3RpbWUYAyABKAUSHAoUbWFudWFsX3JlZnJlc2hfY291bnQYBCABKA0iUQoOQnV5TWFsbEl0ZW1BcmcSDwoHbWFsbF9pZBgBIAEoBRIOCgZzZXFfaWQYAiABKAUSCwoDbnVtGAMgASgFEhEKCW5vd19wcmljZRgEIAEoAyJGCg5CdXlNYWxsSXRlbVJlcxIeCgVlcnJvchgBIAEoCzIPLktLU0cuRXJyb3JJbmZvEhQKDG5lZWRfcmVmcmVzaBgCIAEoCCI0ChJUcmFkZUl0ZW1QcmljZUluZm8SDwoHaXRlbV9pZBgBIAEoBRINCgVwcmljZRgCIAEoAyI+ChNUcmFkZUl0ZW1QcmljZUluZm9zEicKBWluZm9zGAEgAygLMhguS0tTRy5UcmFkZUl0ZW1QcmljZUluZm8iIgoQR2V0VHJhZGVQcmljZUFyZxIOCgZycGNfaWQYASABKA0iIwoQRnJlc2hNYWxsSXRlbUFyZxIPCgdtYWxsX2lkGAEgAygFIl0KEEZyZXNoTWFsbEl0ZW1SZXMSHwoGcmVzdWx0GAEgASgOMg8uS0tTRy5FcnJvckNvZGUSKAoKbWFsbF9pdGVtcxgCIAMoCzIULktLU0cuTXVsdGlNYWxsSXRlbXMiWQoOTXVsdGlNYWxsSXRlbXMSDwoHbWFsbF9pZBgBIAEoBRIXCg9uZXh0X2ZyZXNoX3RpbWUYAiABKAUSHQoFaXRlbXMYAyADKAsyDi5LS1NHLk1hbGxJdGVtQgJIA2IGcHJvdG8z");
		// The two dependency descriptors are passed so the parse can resolve types declared
		// outside this file. The eleven GeneratedClrTypeInfo entries must follow the descriptor's
		// message order, and each name array must list C# property names in field order. Otherwise
		// reflection binds properties to the wrong fields.
		descriptor = FileDescriptor.FromGeneratedCode(descriptorData, new FileDescriptor[2]
		{
			EnumcUnclassifiedReflection.Descriptor,
			PbcUnclassifiedReflection.Descriptor
		}, new GeneratedClrTypeInfo(null, new GeneratedClrTypeInfo[11]
		{
			new GeneratedClrTypeInfo(typeof(MallItem), MallItem.Parser, new string[7] { "SeqId", "MoneyType", "LeftTimes", "IsBind", "OriginPrice", "NowPrice", "NextRefreshTime" }, null, null, null),
			new GeneratedClrTypeInfo(typeof(GetMallInfoArg), GetMallInfoArg.Parser, new string[1] { "MallId" }, null, null, null),
			new GeneratedClrTypeInfo(typeof(GetMallInfoRes), GetMallInfoRes.Parser, new string[4] { "Error", "Items", "NextFreshTime", "ManualRefreshCount" }, null, null, null),
			new GeneratedClrTypeInfo(typeof(BuyMallItemArg), BuyMallItemArg.Parser, new string[4] { "MallId", "SeqId", "Num", "NowPrice" }, null, null, null),
			new GeneratedClrTypeInfo(typeof(BuyMallItemRes), BuyMallItemRes.Parser, new string[2] { "Error", "NeedRefresh" }, null, null, null),
			new GeneratedClrTypeInfo(typeof(TradeItemPriceInfo), TradeItemPriceInfo.Parser, new string[2] { "ItemId", "Price" }, null, null, null),
			new GeneratedClrTypeInfo(typeof(TradeItemPriceInfos), TradeItemPriceInfos.Parser, new string[1] { "Infos" }, null, null, null),
			new GeneratedClrTypeInfo(typeof(GetTradePriceArg), GetTradePriceArg.Parser, new string[1] { "RpcId" }, null, null, null),
			new GeneratedClrTypeInfo(typeof(FreshMallItemArg), FreshMallItemArg.Parser, new string[1] { "MallId" }, null, null, null),
			new GeneratedClrTypeInfo(typeof(FreshMallItemRes), FreshMallItemRes.Parser, new string[2] { "Result", "MallItems" }, null, null, null),
			new GeneratedClrTypeInfo(typeof(MultiMallItems), MultiMallItems.Parser, new string[3] { "MallId", "NextFreshTime", "Items" }, null, null, null)
		}));
	}
}
public sealed partial class MallItem : IMessage<MallItem>, IMessage, IEquatable<MallItem>, IDeepCloneable<MallItem>
{
	/// <summary>
	/// Field numbers reappear in the wire tags as field number × 8 + wire type. SeqId (field 1,
	/// varint) is therefore written with tag 8, and NextRefreshTime (field 7) with tag 56.
	/// </summary>
	public const int SeqIdFieldNumber = 1;

	private int seqId_;

	public const int MoneyTypeFieldNumber = 2;

	private int moneyType_;

	public const int LeftTimesFieldNumber = 3;

	private int leftTimes_;

	public const int IsBindFieldNumber = 4;

	private bool isBind_;

	public const int OriginPriceFieldNumber = 5;

	private long originPrice_;

	public const int NowPriceFieldNumber = 6;

	private long nowPrice_;

	public const int NextRefreshTimeFieldNumber = 7;

	private int nextRefreshTime_;

	/// <summary>
	/// The factory creates empty instances, which parsing then fills through
	/// MergeFrom(CodedInputStream).
	/// </summary>
	private static readonly MessageParser<MallItem> _parser = new MessageParser<MallItem>(() => new MallItem());

	[DebuggerNonUserCode]
	public static MessageParser<MallItem> Parser => _parser;

	[DebuggerNonUserCode]
	public static MessageDescriptor Descriptor => PbcMallReflection.Descriptor.MessageTypes[0];

	[DebuggerNonUserCode]
	MessageDescriptor IMessage.Descriptor => Descriptor;

	[DebuggerNonUserCode]
	public MallItem()
	{
	}

	/// <summary>
	/// All fields are value types, so copying them one by one gives an independent item. A null
	/// other throws on the first field read.
	/// </summary>
	[DebuggerNonUserCode]
	public MallItem(MallItem other)
		: this()
	{
		seqId_ = other.seqId_;
		moneyType_ = other.moneyType_;
		leftTimes_ = other.leftTimes_;
		isBind_ = other.isBind_;
		originPrice_ = other.originPrice_;
		nowPrice_ = other.nowPrice_;
		nextRefreshTime_ = other.nextRefreshTime_;
	}

	[DebuggerNonUserCode]
	public MallItem Clone()
	{
		return new MallItem(this);
	}

	[DebuggerNonUserCode]
	public int SeqId
	{
		get
		{
			return seqId_;
		}
		set
		{
			seqId_ = value;
		}
	}

	[DebuggerNonUserCode]
	public int MoneyType
	{
		get
		{
			return moneyType_;
		}
		set
		{
			moneyType_ = value;
		}
	}

	[DebuggerNonUserCode]
	public int LeftTimes
	{
		get
		{
			return leftTimes_;
		}
		set
		{
			leftTimes_ = value;
		}
	}

	[DebuggerNonUserCode]
	public bool IsBind
	{
		get
		{
			return isBind_;
		}
		set
		{
			isBind_ = value;
		}
	}

	[DebuggerNonUserCode]
	public long OriginPrice
	{
		get
		{
			return originPrice_;
		}
		set
		{
			originPrice_ = value;
		}
	}

	[DebuggerNonUserCode]
	public long NowPrice
	{
		get
		{
			return nowPrice_;
		}
		set
		{
			nowPrice_ = value;
		}
	}

	[DebuggerNonUserCode]
	public int NextRefreshTime
	{
		get
		{
			return nextRefreshTime_;
		}
		set
		{
			nextRefreshTime_ = value;
		}
	}

	[DebuggerNonUserCode]
	public override bool Equals(object other)
	{
		// A null or an object of another type becomes null through the as cast and so compares
		// unequal.
		return Equals(other as MallItem);
	}

	[DebuggerNonUserCode]
	public bool Equals(MallItem other)
	{
		if (other == null)
		{
			return false;
		}
		if (other == this)
		{
			return true;
		}
		// Fields are compared in field-number order, and the first difference ends the check.
		if (SeqId != other.SeqId)
		{
			return false;
		}
		if (MoneyType != other.MoneyType)
		{
			return false;
		}
		if (LeftTimes != other.LeftTimes)
		{
			return false;
		}
		if (IsBind != other.IsBind)
		{
			return false;
		}
		if (OriginPrice != other.OriginPrice)
		{
			return false;
		}
		if (NowPrice != other.NowPrice)
		{
			return false;
		}
		if (NextRefreshTime != other.NextRefreshTime)
		{
			return false;
		}
		return true;
	}

	[DebuggerNonUserCode]
	public override int GetHashCode()
	{
		// Starts at 1 and XORs in only the non-default fields, so an all-default item hashes to 1.
		// XOR lets items collide: SeqId 5 with MoneyType 0 and SeqId 0 with MoneyType 5 both hash
		// to 1 ^ 5 = 4. Equal items still hash equally, because Equals compares the same fields.
		int hash = 1;
		if (SeqId != 0)
		{
			hash ^= SeqId.GetHashCode();
		}
		if (MoneyType != 0)
		{
			hash ^= MoneyType.GetHashCode();
		}
		if (LeftTimes != 0)
		{
			hash ^= LeftTimes.GetHashCode();
		}
		if (IsBind)
		{
			hash ^= IsBind.GetHashCode();
		}
		if (OriginPrice != 0L)
		{
			hash ^= OriginPrice.GetHashCode();
		}
		if (NowPrice != 0L)
		{
			hash ^= NowPrice.GetHashCode();
		}
		if (NextRefreshTime != 0)
		{
			hash ^= NextRefreshTime.GetHashCode();
		}
		return hash;
	}

	[DebuggerNonUserCode]
	public override string ToString()
	{
		// Produces a JSON-style text of the fields for logs and debugging, not the wire format.
		return JsonFormatter.ToDiagnosticString(this);
	}

	[DebuggerNonUserCode]
	public void WriteTo(CodedOutputStream output)
	{
		// A field equal to its default is omitted, so a reader cannot tell 0 from unset. Fields go
		// out in field-number order, each as one tag byte followed by its value. For example,
		// SeqId 3 becomes the bytes 08 03.
		if (SeqId != 0)
		{
			output.WriteRawTag(8);
			output.WriteInt32(SeqId);
		}
		if (MoneyType != 0)
		{
			output.WriteRawTag(16);
			output.WriteInt32(MoneyType);
		}
		if (LeftTimes != 0)
		{
			output.WriteRawTag(24);
			output.WriteInt32(LeftTimes);
		}
		if (IsBind)
		{
			output.WriteRawTag(32);
			output.WriteBool(IsBind);
		}
		if (OriginPrice != 0L)
		{
			output.WriteRawTag(40);
			output.WriteInt64(OriginPrice);
		}
		if (NowPrice != 0L)
		{
			output.WriteRawTag(48);
			output.WriteInt64(NowPrice);
		}
		if (NextRefreshTime != 0)
		{
			output.WriteRawTag(56);
			output.WriteInt32(NextRefreshTime);
		}
	}

	[DebuggerNonUserCode]
	public int CalculateSize()
	{
		// Must mirror WriteTo's conditions exactly, or callers that preallocate from this size get
		// a mismatch. Each tag costs one byte because every field number is below 16. SeqId 300
		// adds 1 + 2 = 3 bytes, while a negative int32 such as MoneyType -1 takes a 10-byte varint
		// and adds 11.
		int size = 0;
		if (SeqId != 0)
		{
			size += 1 + CodedOutputStream.ComputeInt32Size(SeqId);
		}
		if (MoneyType != 0)
		{
			size += 1 + CodedOutputStream.ComputeInt32Size(MoneyType);
		}
		if (LeftTimes != 0)
		{
			size += 1 + CodedOutputStream.ComputeInt32Size(LeftTimes);
		}
		if (IsBind)
		{
			// One tag byte plus one byte for the true value.
			size += 1 + 1;
		}
		if (OriginPrice != 0L)
		{
			size += 1 + CodedOutputStream.ComputeInt64Size(OriginPrice);
		}
		if (NowPrice != 0L)
		{
			size += 1 + CodedOutputStream.ComputeInt64Size(NowPrice);
		}
		if (NextRefreshTime != 0)
		{
			size += 1 + CodedOutputStream.ComputeInt32Size(NextRefreshTime);
		}
		return size;
	}

	/// <summary>
	/// Overwrites a field only with other's non-default value, so a merge can never reset a field
	/// to 0 or false. A null other leaves this item unchanged.
	/// </summary>
	[DebuggerNonUserCode]
	public void MergeFrom(MallItem other)
	{
		if (other != null)
		{
			if (other.SeqId != 0)
			{
				SeqId = other.SeqId;
			}
			if (other.MoneyType != 0)
			{
				MoneyType = other.MoneyType;
			}
			if (other.LeftTimes != 0)
			{
				LeftTimes = other.LeftTimes;
			}
			if (other.IsBind)
			{
				IsBind = other.IsBind;
			}
			if (other.OriginPrice != 0L)
			{
				OriginPrice = other.OriginPrice;
			}
			if (other.NowPrice != 0L)
			{
				NowPrice = other.NowPrice;
			}
			if (other.NextRefreshTime != 0)
			{
				NextRefreshTime = other.NextRefreshTime;
			}
		}
	}
}
public sealed partial class GetMallInfoArg : IMessage<GetMallInfoArg>, IMessage, IEquatable<GetMallInfoArg>, IDeepCloneable<GetMallInfoArg>
{
	public const int MallIdFieldNumber = 1;

	private int mallId_;

	/// <summary>
	/// Supplies new empty arguments for parsing to fill.
	/// </summary>
	private static readonly MessageParser<GetMallInfoArg> _parser = new MessageParser<GetMallInfoArg>(() => new GetMallInfoArg());

	[DebuggerNonUserCode]
	public static MessageParser<GetMallInfoArg> Parser => _parser;

	/// <summary>
	/// Index 1 matches GetMallInfoArg's position in the type-info array.
	/// </summary>
	[DebuggerNonUserCode]
	public static MessageDescriptor Descriptor => PbcMallReflection.Descriptor.MessageTypes[1];

	[DebuggerNonUserCode]
	MessageDescriptor IMessage.Descriptor => Descriptor;

	[DebuggerNonUserCode]
	public GetMallInfoArg()
	{
	}

	/// <summary>
	/// Copies the single mall id. A null other throws.
	/// </summary>
	[DebuggerNonUserCode]
	public GetMallInfoArg(GetMallInfoArg other)
		: this()
	{
		mallId_ = other.mallId_;
	}

	[DebuggerNonUserCode]
	public GetMallInfoArg Clone()
	{
		return new GetMallInfoArg(this);
	}

	[DebuggerNonUserCode]
	public int MallId
	{
		get
		{
			return mallId_;
		}
		set
		{
			mallId_ = value;
		}
	}

	[DebuggerNonUserCode]
	public override bool Equals(object other)
	{
		return Equals(other as GetMallInfoArg);
	}

	[DebuggerNonUserCode]
	public bool Equals(GetMallInfoArg other)
	{
		if (other == null)
		{
			return false;
		}
		if (other == this)
		{
			return true;
		}
		if (MallId != other.MallId)
		{
			return false;
		}
		return true;
	}

	[DebuggerNonUserCode]
	public override int GetHashCode()
	{
		int hash = 1;
		if (MallId != 0)
		{
			hash ^= MallId.GetHashCode();
		}
		return hash;
	}

	[DebuggerNonUserCode]
	public override string ToString()
	{
		return JsonFormatter.ToDiagnosticString(this);
	}

	[DebuggerNonUserCode]
	public void WriteTo(CodedOutputStream output)
	{
		if (MallId != 0)
		{
			output.WriteRawTag(8);
			output.WriteInt32(MallId);
		}
	}

	[DebuggerNonUserCode]
	public int CalculateSize()
	{
		int size = 0;
		if (MallId != 0)
		{
			// MallId 7 gives 1 tag byte + 1 varint byte = 2 bytes, and MallId 0 gives 0 bytes
			// because nothing is written.
			size += 1 + CodedOutputStream.ComputeInt32Size(MallId);
		}
		return size;
	}

	[DebuggerNonUserCode]
	public void MergeFrom(GetMallInfoArg other)
	{
		// A MallId of 0 in other leaves the current id in place.
		if (other != null && other.MallId != 0)
		{
			MallId = other.MallId;
		}
	}
}
public sealed partial class GetMallInfoRes : IMessage<GetMallInfoRes>, IMessage, IEquatable<GetMallInfoRes>, IDeepCloneable<GetMallInfoRes>
{
	public const int ErrorFieldNumber = 1;

	/// <summary>
	/// Starts as ErrorCode.ErrSuccess. WriteTo, GetHashCode and MergeFrom test Error against the
	/// number 0, so only a code whose number is 0 counts as unset.
	/// </summary>
	private ErrorCode error_ = ErrorCode.ErrSuccess;

	public const int ItemsFieldNumber = 2;

	/// <summary>
	/// Tag 18 = field 2 × 8 + wire type 2 (length-delimited). Each MallItem goes out as its own
	/// tag, length and body, and is read back through MallItem.Parser.
	/// </summary>
	private static readonly FieldCodec<MallItem> _repeated_items_codec = FieldCodec.ForMessage(18u, MallItem.Parser);

	/// <summary>
	/// Readonly and exposed through Items without a setter, so callers change the list in place
	/// rather than replace it.
	/// </summary>
	private readonly RepeatedField<MallItem> items_ = new RepeatedField<MallItem>();

	public const int NextFreshTimeFieldNumber = 3;

	private int nextFreshTime_;

	public const int ManualRefreshCountFieldNumber = 4;

	private uint manualRefreshCount_;

	private static readonly MessageParser<GetMallInfoRes> _parser = new MessageParser<GetMallInfoRes>(() => new GetMallInfoRes());

	[DebuggerNonUserCode]
	public static MessageParser<GetMallInfoRes> Parser => _parser;

	/// <summary>
	/// Index 2 matches GetMallInfoRes's position in the type-info array.
	/// </summary>
	[DebuggerNonUserCode]
	public static MessageDescriptor Descriptor => PbcMallReflection.Descriptor.MessageTypes[2];

	[DebuggerNonUserCode]
	MessageDescriptor IMessage.Descriptor => Descriptor;

	[DebuggerNonUserCode]
	public GetMallInfoRes()
	{
	}

	[DebuggerNonUserCode]
	public GetMallInfoRes(GetMallInfoRes other)
		: this()
	{
		error_ = other.error_;
		// Clone gives the copy its own list, so adding to one response's Items leaves the other's
		// unchanged.
		items_ = other.items_.Clone();
		nextFreshTime_ = other.nextFreshTime_;
		manualRefreshCount_ = other.manualRefreshCount_;
	}

	[DebuggerNonUserCode]
	public GetMallInfoRes Clone()
	{
		return new GetMallInfoRes(this);
	}

	[DebuggerNonUserCode]
	public ErrorCode Error
	{
		get
		{
			return error_;
		}
		set
		{
			error_ = value;
		}
	}

	[DebuggerNonUserCode]
	public RepeatedField<MallItem> Items => items_;

	[DebuggerNonUserCode]
	public int NextFreshTime
	{
		get
		{
			return nextFreshTime_;
		}
		set
		{
			nextFreshTime_ = value;
		}
	}

	[DebuggerNonUserCode]
	public uint ManualRefreshCount
	{
		get
		{
			return manualRefreshCount_;
		}
		set
		{
			manualRefreshCount_ = value;
		}
	}

	[DebuggerNonUserCode]
	public override bool Equals(object other)
	{
		return Equals(other as GetMallInfoRes);
	}

	[DebuggerNonUserCode]
	public bool Equals(GetMallInfoRes other)
	{
		if (other == null)
		{
			return false;
		}
		if (other == this)
		{
			return true;
		}
		if (Error != other.Error)
		{
			return false;
		}
		// List equality requires the same count and pairwise-equal items in the same order.
		if (!items_.Equals(other.items_))
		{
			return false;
		}
		if (NextFreshTime != other.NextFreshTime)
		{
			return false;
		}
		if (ManualRefreshCount != other.ManualRefreshCount)
		{
			return false;
		}
		return true;
	}

	[DebuggerNonUserCode]
	public override int GetHashCode()
	{
		int hash = 1;
		if (Error != 0)
		{
			hash ^= Error.GetHashCode();
		}
		// The list hash is mixed in even when empty, unlike the scalar fields, which count only
		// when non-default.
		hash ^= items_.GetHashCode();
		if (NextFreshTime != 0)
		{
			hash ^= NextFreshTime.GetHashCode();
		}
		if (ManualRefreshCount != 0)
		{
			hash ^= ManualRefreshCount.GetHashCode();
		}
		return hash;
	}

	[DebuggerNonUserCode]
	public override string ToString()
	{
		return JsonFormatter.ToDiagnosticString(this);
	}

	[DebuggerNonUserCode]
	public void WriteTo(CodedOutputStream output)
	{
		if (Error != 0)
		{
			output.WriteRawTag(8);
			output.WriteEnum((int)Error);
		}
		// Writes nothing for an empty list, otherwise one tag-18 entry per item. It sits between
		// fields 1 and 3 to keep field order.
		items_.WriteTo(output, _repeated_items_codec);
		if (NextFreshTime != 0)
		{
			output.WriteRawTag(24);
			output.WriteInt32(NextFreshTime);
		}
		if (ManualRefreshCount != 0)
		{
			output.WriteRawTag(32);
			// ManualRefreshCount is unsigned, so it uses the uint32 varint, which stays short for
			// large counts rather than growing like a negative int32.
			output.WriteUInt32(ManualRefreshCount);
		}
	}

	[DebuggerNonUserCode]
	public int CalculateSize()
	{
		int size = 0;
		if (Error != 0)
		{
			size += 1 + CodedOutputStream.ComputeEnumSize((int)Error);
		}
		// The list's size adds tag, length prefix and body for every item, and is 0 for an empty
		// list.
		size += items_.CalculateSize(_repeated_items_codec);
		if (NextFreshTime != 0)
		{
			size += 1 + CodedOutputStream.ComputeInt32Size(NextFreshTime);
		}
		if (ManualRefreshCount != 0)
		{
			size += 1 + CodedOutputStream.ComputeUInt32Size(ManualRefreshCount);
		}
		return size;
	}

	[DebuggerNonUserCode]
	public void MergeFrom(GetMallInfoRes other)
	{
		if (other != null)
		{
			if (other.Error != 0)
			{
				Error = other.Error;
			}
			// Appends other's items instead of replacing the list, so merging two responses that
			// both list the same item keeps it twice.
			items_.Add(other.items_);
			if (other.NextFreshTime != 0)
			{
				NextFreshTime = other.NextFreshTime;
			}
			if (other.ManualRefreshCount != 0)
			{
				ManualRefreshCount = other.ManualRefreshCount;
			}
		}
	}
}

}
