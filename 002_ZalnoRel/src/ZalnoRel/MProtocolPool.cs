/*
 * Recycles protocol objects used on the unpack thread. C# protocols are kept in one list per
 * protocol id inside a ConcurrentDictionary. Lua ptcs and Lua rpcs each share a single cache list,
 * guarded by a lock on that list. Getters take the head of a list or create a new instance. Return
 * methods Reset the object and append it to the tail, skipping any object already in its list so
 * it is never pooled twice.
 */
using System;
using System.Collections.Concurrent;
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    /// 解包线程复用对象池
    /// </summary>
    public class MProtocolPool
    {
        private static ConcurrentDictionary<uint, MHashList<MProtocolBase>> _ProtocolPoolThread
            = new ConcurrentDictionary<uint, MHashList<MProtocolBase>>();
    
        //获取线程复用协议
        public static MProtocolBase GetProtocolThreadNoCreate(uint protoId)
        {
            MHashList<MProtocolBase> pool;
            if (_ProtocolPoolThread.TryGetValue(protoId, out pool))
            {
                if (pool.Count > 0)
                {
                    MDoublyList<MProtocolBase>.ListNode node = pool.Begin();
                    MProtocolBase protocol = node.data;
                    pool.Delete(node);
                    return protocol;
                }
            }
            
            return null;
        }

        //获取线程复用协议
        public static MProtocolBase GetProtocolThread(uint protoId, bool isRpc)
        {
            // Reuse is tried first. Only on a miss is the type looked up in the rpc or ptc
            // register, and an unregistered id yields null.
            MProtocolBase ret = GetProtocolThreadNoCreate(protoId);
            if (ret != null) return ret;

            Type t;
            if (isRpc)
            {
                t = RpcRegister.GetTypeByProtoId(protoId);
            }
            else
            {
                t = PtcRegister.GetTypeByProtoId(protoId);
            }
            if (t == null)  return null;
            return Activator.CreateInstance(t) as MProtocolBase;
        }

        //释放线程复用协议
        public static void ReturnToPoolThread(MProtocolBase protocol)
        {
            //lua协议扔掉
            if(protocol.GetProtocolType() == EProtocolType.LUA)
            {
                return;
            }
            
            // Objects are pooled under their own id, so GetProtocolThread for that id can hand
            // this one out again.
            uint protoId = protocol.GetProtocolId();
            MHashList<MProtocolBase> pool;
            if (!_ProtocolPoolThread.TryGetValue(protoId, out pool))
            {
                // If another thread adds the same id in the meantime, GetOrAdd keeps whichever
                // list was stored first.
                pool = _ProtocolPoolThread.GetOrAdd(protoId, new MHashList<MProtocolBase>());
                
            }

            // A protocol already in its list is left untouched, so returning it twice neither
            // resets it again nor adds a duplicate.
            if (pool.Get(protocol) != null)
            {
                return;
            }
            protocol.Reset();//记得reset协议
            pool.AddTail(protocol);
        }

        #region Lua node && rpc
        private static MHashList<MLuaPtc> _luaNodeCacheList = new MHashList<MLuaPtc>();
        private static MHashList<MLuaRpc> _luaRpcCacheList = new MHashList<MLuaRpc>();
        public static MProtocolBase GetLuaProtocolThread(bool isRpc)
        {
            if(isRpc)
            {
                lock (_luaRpcCacheList)
                {
                    if (_luaRpcCacheList.Count > 0)
                    {
                        MDoublyList<MLuaRpc>.ListNode node = _luaRpcCacheList.Begin();
                        MLuaRpc protocol = node.data;
                        _luaRpcCacheList.Delete(node);
                        return protocol;
                    }
                }
                // A new instance is Reset before use so it starts in the same state as a recycled
                // one; the ptc branch below does the same.
                MLuaRpc protocolNew = new MLuaRpc();
                protocolNew.Reset();

                return protocolNew;
            }
            else
            {
                lock (_luaNodeCacheList)
                {
                    if (_luaNodeCacheList.Count > 0)
                    {
                        MDoublyList<MLuaPtc>.ListNode node = _luaNodeCacheList.Begin();
                        MLuaPtc protocol = node.data;
                        _luaNodeCacheList.Delete(node);
                        return protocol;
                    }
                }
                MLuaPtc protocolNew = new MLuaPtc();
                protocolNew.Reset();

                return protocolNew;
            }
        }

        //释放线程复用协议
        public static void ReturnLuaProtocolThread(MProtocolBase protocol)
        {
            // The cast follows IsRpc, so an rpc returned here must be an MLuaRpc and a ptc an
            // MLuaPtc.
            if(protocol.IsRpc)
            {
                MLuaRpc rpc = protocol as MLuaRpc;
                lock (_luaRpcCacheList)
                {
                    if (_luaRpcCacheList.Get(rpc) != null)
                    {
                        return;
                    }
                    rpc.Reset();//记得reset协议
                    _luaRpcCacheList.AddTail(rpc);
                }
            }
            else
            {
                MLuaPtc ptc = protocol as MLuaPtc;
                lock (_luaNodeCacheList)
                {

                    if (_luaNodeCacheList.Get(ptc) != null)
                    {
                        return;
                    }
                    ptc.Reset();
                    _luaNodeCacheList.AddTail(ptc);
                }
            }
        }
        #endregion

        /// <summary>
        /// Drops every pooled object, so the next getter call for any id creates new instances.
        /// </summary>
        public static void ClearAll()
        {
            foreach (var pool in _ProtocolPoolThread)
            {
                pool.Value.Clear();
            }
            _ProtocolPoolThread.Clear();
            _luaNodeCacheList.Clear();
            _luaRpcCacheList.Clear();
        }
    }
}
