/*
 * Network enums for login steps in order from Begin to GameEntered, reconnection steps, socket
 * error codes, socket event kinds, protocol errors, protocol language and socket state.
 */
using MoonCommonLib;
using Google.Protobuf;

namespace ZalnoRel
{
    public enum ENetLoginStep
    {
        /// <summary>
        /// The steps take the values 0 to 11 in declaration order, so a later step always compares
        /// greater than an earlier one.
        /// </summary>
        Begin,
        SDKLogged,
        LoginServerFetched,
        LoginServerConnected,
        LoginServerLogged,
        GateServerFetched,
        UserAgreementing,
        GateServerConnected,
        GateServerLogged,
        RoleCreated,
        RoleSelected,
        GameEntered,
    }

    public enum EReconnectionStep
    {
        /// <summary>
        /// None is 0, so the default value of EReconnectionStep is None.
        /// </summary>
        None,
        ReconnectingSilently,
        PreSyncData,
        SyncDataing,
        Failed,
    }

    public enum ENetErrCode
    {
        Net_NormalClose,
        Net_SysError,
        Net_ConnectTimeout,
        Net_ConnectFailed,
        Net_SrvNtfError,
        Net_ClosedByServer,
        Net_KickedByServer,
        Net_Rpc_Delay,
        Net_PauseRecv_Overflow,
        Net_RecvBuff_Overflow,
        Net_SendBuff_Overflow,
    }

    public enum ENetEvtType
    {
        Event_Connect,
        Event_Closed,
        Event_Sended,
        Event_Receive,
    }

    public enum EProtocolErrCode
    {
        ENoErr,
        EDeSerializeErr,
        ENullProtocol,
    }

    public enum EProtocolType
    {
        CSharp,
        LUA,
    }

    public enum ESocketState
    {
        State_Closed,
        State_Connecting,
        State_Connected,
        /// <summary>
        /// State_Uninited is 3, after State_Connected, so the default value 0 is State_Closed.
        /// </summary>
        State_Uninited,
    }
}
