/*
 * Carries socket notifications to the main thread. NetEventMgr's Push methods take a NetEvent from
 * MNetEventPool, fill it and enqueue it on a concurrent queue, and MNetClient dequeues, handles
 * and recycles each one. Recycling resets the event and, unless told otherwise, returns any
 * attached C# protocol and Lua node to their pools. A handler that keeps a protocol must clear the
 * event's reference first.
 */
using MoonCommonLib;
using System.Collections.Concurrent;

namespace ZalnoRel
{
    // socket的消息事件结构体
    public class NetEvent
    {
        public ENetEvtType evtType;
        public ENetErrCode netErrCode;
        public int bufferLength;
        public int socketId;
        public MProtocolBase RelatedProtocol { get; set; }
        public MProtocolBase RelatedLuaNetNode { get; set; }

        public object args;
        public NetEvent()
        {
            Reset();
        }

        /// <summary>
        /// Defaults describe a payload-free connect event with a normal-close code. With
        /// recycleProtocol false the references are only dropped, and the protocols stay with
        /// whoever now holds them.
        /// </summary>
        public void Reset(bool recycleProtocol=true)
        {
            evtType = ENetEvtType.Event_Connect;
            netErrCode = ENetErrCode.Net_NormalClose;
            bufferLength = 0;
            socketId = 0;
            args = null;
            if (RelatedProtocol != null)
            {
                if(recycleProtocol)
                {
                    MProtocolPool.ReturnToPoolThread(RelatedProtocol);
                }
                RelatedProtocol = null;
            }
            if (RelatedLuaNetNode != null)
            {
                if(recycleProtocol)
                {
                    MProtocolPool.ReturnLuaProtocolThread(RelatedLuaNetNode);
                }
                RelatedLuaNetNode = null;
            }
        }
        //IO线程用lua处理copy字节流的时候，可以把RelatedProtocol设置为空
        public void ManualReturnProtocol()
        {
            // Clearing only the reference keeps a later Recycle from returning this protocol to
            // the pool.
            RelatedProtocol = null;
        }
    }


    // socket消息事件队列
    class NetEventMgr : MSingleton<NetEventMgr>
    {
        // 每帧最大处理数
        public const int MAX_PROCESS_NUM_PER_FRAME = 256;

        // event队列
        private ConcurrentQueue<NetEvent> _dataQueue = new ConcurrentQueue<NetEvent>();

        //事件个数
        public int DataQueueCount
        {
            get { return _dataQueue.Count; }
        }

        public void Enqueue(NetEvent evt)
        {
            // Null events are logged and kept out of the queue, so a null from Dequeue only means
            // the queue is empty.
            if (evt == null)
            {
                MDebugAsync.Instance.AddErrorLog("null event EnQueue");
                return;
            }
            _dataQueue.Enqueue(evt);
        }
        public NetEvent Dequeue()
        {
            // Returns null when the queue is empty; processMsg stops draining on that.
            NetEvent evt = null;
            _dataQueue.TryDequeue(out evt);
            return evt;
        }

        // 通知连接成功事件
        public void PushConnectedEvent(int sockId)
        {
            NetEvent evt = MNetEventPool.GetEvent();
            evt.evtType = ENetEvtType.Event_Connect;
            evt.socketId = sockId;
            Enqueue(evt);
        }
        public void PushClosedEvent(ENetErrCode nErrCode, int sockId, object args=null)
        {
            NetEvent evt = MNetEventPool.GetEvent();
            evt.evtType = ENetEvtType.Event_Closed;
            evt.netErrCode = nErrCode;
            evt.socketId = sockId;
            // For a kick, args holds the server's error code, which OnClosed parses back.
            evt.args = args;
            Enqueue(evt);
        }

        // 通知发送数据完成
        public void PushSendedEvent(int sockId, MProtocolBase protocol)
        {
            NetEvent evt = MNetEventPool.GetEvent();
            evt.evtType = ENetEvtType.Event_Sended;
            evt.socketId = sockId;
            evt.RelatedProtocol = protocol;
            Enqueue(evt);
        }

        // 通知接收数据完成，放入队列
        public void PushReceiveEvent(int sockId, int length, MProtocolBase protocol, MProtocolBase luaNetNode)
        {
            NetEvent evt = MNetEventPool.GetEvent();
            evt.socketId = sockId;
            evt.evtType = ENetEvtType.Event_Receive;
            evt.bufferLength = length;
            evt.RelatedProtocol = protocol;
            evt.RelatedLuaNetNode = luaNetNode;
            Enqueue(evt);
        }

        /// <summary>
        /// Each event removed is reset through Recycle, which also returns its attached protocols
        /// to their pools.
        /// </summary>
        public void Clear()
        {
            NetEvent evt = null;
            while (!_dataQueue.IsEmpty)
            {
                if (_dataQueue.TryDequeue(out evt))
                {
                    MNetEventPool.Recycle(evt);
                }
            }
        }
    }

    //C#的协议IO线程处理后，copy到lua，回主线程清空引用时使用
    class MNetEventPool
    {
        static ConcurrentQueue<NetEvent> _pool = new ConcurrentQueue<NetEvent>();
        
        public static NetEvent GetEvent()
        {
            // A new event is created whenever the pool is empty, so the pool ends up holding about
            // as many events as were in use at once.
            NetEvent evt = null;
            if (!_pool.TryDequeue(out evt))
            {
                evt = new NetEvent();
            }
            return evt;
        }
        public static void Recycle(NetEvent e, bool recycleProtocol=true)
        {
            if (e != null)
            {
                e.Reset(recycleProtocol);
                _pool.Enqueue(e);
            }
        }
        /// <summary>
        /// Pooled events are dropped without a reset; Recycle already reset them before pooling.
        /// </summary>
        public static void Clear()
        {
            NetEvent evt = null;
            while(!_pool.IsEmpty)
            {
                _pool.TryDequeue(out evt);
            }
        }
    }
}
