/*
 * Protobuf enum with three values, 0 to 2, carrying proto names for JSON.
 */
using Google.Protobuf.Reflection;

namespace TALNEVEX
{
	public enum GuildRoyalType
	{
		[OriginalName("GuildRoyalTypeNone")]
		None,
		[OriginalName("GuildRoyalTypeFirst")]
		First,
		[OriginalName("GuildRoyalTypeSecond")]
		Second
	}
}
