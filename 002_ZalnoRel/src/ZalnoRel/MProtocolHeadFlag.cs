/*
 * Bit values for a protocol header: RPC_TYPE_REQUEST, 3, is RPC_TYPE_FLAG 1 combined with
 * RPC_TYPE_ISREQUEST_MASK 2.
 */
namespace ZalnoRel
{
    public enum MProtocolHeadFlag
    {
        PTC_TYPE_FLAG = 0,
        RPC_TYPE_FLAG = 1,
        /// <summary>
        /// RPC_TYPE_REPLY shares value 1 with RPC_TYPE_FLAG, so the two compare equal and ToString
        /// of 1 may give either name.
        /// </summary>
        RPC_TYPE_REPLY = 1,
        RPC_TYPE_ISREQUEST_MASK = 2,
        RPC_TYPE_REQUEST = 3,
        RPC_TYPE_COMPRESS = 4,
        RPC_TYPE_RPCNULL = 8
    }
}
