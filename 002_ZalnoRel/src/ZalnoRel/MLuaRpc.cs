/*
 * Tracks request/reply calls whose protocol id is set at runtime and whose handlers are Lua
 * functions. GenerateRpcTag gives each call a tag offset by MAX_RPC_TAG_ID, so these tags sit
 * above the range MRpc issues. AddWaitingReplayCache files the call in a static 256-slot array at
 * index tag minus MAX_RPC_TAG_ID. GetRemoveRpcByTag matches a reply to its call and empties the
 * slot, while ClearAll times out and pools every call still in the array. All instances share the
 * array and the tag counter.
 */
using System;
using LuaInterface;
using MoonCommonLib;



namespace ZalnoRel
{
    public class MLuaRpc : MRpcBase
    {
        /// <summary>
        /// Shared by all MLuaRpc instances; holds the offset of the last tag issued, kept between 0
        /// and MAX_RPC_TAG_ID - 1.
        /// </summary>
        static private UInt32 _autoIncTagId = 0;
        /// <summary>
        /// Slot i holds the call whose tag is MAX_RPC_TAG_ID + i. The array object is also the lock
        /// for the add, remove, waiting-check, lookup and clear paths.
        /// </summary>
        static private MLuaRpc[] _RpcWaitingReplyCacheArr = new MLuaRpc[256];

        /// <summary>
        /// Of these three handlers only onLuaTimeout is called in this class, and Reset nulls all
        /// of them.
        /// </summary>
        public LuaFunction onLuaResp;
        public LuaFunction onLuaErr;
        public LuaFunction onLuaTimeout;
        public MLuaProtocolExt luaExt;

        public uint LuaProtoId
        {
            get;
            set;
        }
        public override uint GetProtocolId()
        {
            return LuaProtoId;
        }


        public override bool IsRpc { get { return true; } }
        public override MProtocolHeadFlag HeadFlag { get { return MProtocolHeadFlag.RPC_TYPE_REQUEST; } }

        public MLuaRpc() : base()
        {
            luaExt = new MLuaProtocolExt();
        }

        public override void AfterSend()
        {
            base.AfterSend();
            luaExt.onSendSuccess?.Call(LuaProtoId);
        }

        protected override void AddWaitingReplayCache()
        {
            // Tag MAX_RPC_TAG_ID + 5 maps to slot 5. An offset of 256 or more is not cached at
            // all, so that call never reports IsWaitingReply.
            UInt32 tagId = _tagId - MAX_RPC_TAG_ID;
            lock (_RpcWaitingReplyCacheArr)
            {
                if (tagId < _RpcWaitingReplyCacheArr.Length)
                {
                    // A filled slot means an earlier call with the same offset is still pending.
                    // It is logged and then overwritten, and after that the earlier call's
                    // IsWaitingReply turns false.
                    if (_RpcWaitingReplyCacheArr[tagId] != null)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("rpc({0}) have not processed yet", _tagId);
                    }
                    _RpcWaitingReplyCacheArr[tagId] = this;
                }
            }
        }

        public override void RemoveWaitingReplayCache()
        {
            UInt32 tagId = _tagId - MAX_RPC_TAG_ID;
            lock (_RpcWaitingReplyCacheArr)
            {
                if (tagId < _RpcWaitingReplyCacheArr.Length)
                {
                    // Clears the slot by offset without checking which call holds it.
                    _RpcWaitingReplyCacheArr[tagId] = null;
                }
            }
        }
        public override bool IsWaitingReply
        {
            get
            {
                UInt32 tagId = _tagId - MAX_RPC_TAG_ID;
                lock (_RpcWaitingReplyCacheArr)
                {
                    // Reference comparison: true only while this exact instance occupies the slot,
                    // not merely some call with the same offset.
                    return tagId < _RpcWaitingReplyCacheArr.Length && _RpcWaitingReplyCacheArr[tagId] == this;
                }
            }
        }

        public override EProtocolType GetProtocolType()
        {
            return EProtocolType.LUA;
        }

        public override void OnTimeout(object args)
        {
            // The timeout argument is ignored. The Lua handler receives the protocol id, and
            // nothing happens when no handler is set.
            onLuaTimeout?.Call(GetProtocolId());
        }


        public override uint GenerateRpcTag()
        {
            // Pre-increment, so the first tag after start-up is MAX_RPC_TAG_ID + 1. The offset
            // wraps back to 0 once it reaches MAX_RPC_TAG_ID.
            _autoIncTagId++;
            if (_autoIncTagId >= MRpcBase.MAX_RPC_TAG_ID)
            {
                _autoIncTagId = 0;
            }
            // Adding MAX_RPC_TAG_ID keeps these tags apart from MRpc tags, which stay below it.
            _tagId = _autoIncTagId + MRpcBase.MAX_RPC_TAG_ID;
            return _tagId;
        }
        //----------------------------------static-------------------------
        public static bool IsRpcProcessing(UInt32 protoId)
        {
            // Scans all 256 slots by protocol id, regardless of tag, to tell whether any cached
            // call of that id awaits a reply.
            foreach (MLuaRpc rpc in _RpcWaitingReplyCacheArr)
            {
                if (rpc != null && rpc.LuaProtoId == protoId)
                {
                    return true;
                }
            }
            return false;
        }
        public static MLuaRpc GetRemoveRpcByTag(UInt32 tagId)
        {
            // Maps tag MAX_RPC_TAG_ID + n back to slot n.
            tagId -= MAX_RPC_TAG_ID;
            if (tagId < 0)
            {
                return null;
            }
            else
            {
                MLuaRpc mrpc = null;
                lock (_RpcWaitingReplyCacheArr)
                {
                    if (tagId < _RpcWaitingReplyCacheArr.Length)
                    {
                        mrpc = _RpcWaitingReplyCacheArr[tagId];
                        // The slot is emptied as it is read, so a second lookup with the same tag
                        // returns null.
                        _RpcWaitingReplyCacheArr[tagId] = null;
                    }
                }
                return mrpc;
            }
        }

        public static void ClearAll()
        {
            lock (_RpcWaitingReplyCacheArr)
            {
                for (int i = 0; i < _RpcWaitingReplyCacheArr.Length; i++)
                {
                    MLuaRpc it = _RpcWaitingReplyCacheArr[i];

                    if (it != null)
                    {
                        it.OnTimeout(null);
                        // The timeout callback runs first, then the instance goes back through the
                        // Lua-specific pool path, all while the lock is held.
                        MProtocolPool.ReturnLuaProtocolThread(it);
                    }

                    _RpcWaitingReplyCacheArr[i] = null;
                }
            }
        }

        public override void Reset()
        {
            base.Reset();
            luaExt.Reset();
            // Dropping the Lua references means a pooled instance cannot fire the previous
            // caller's handlers.
            onLuaResp = null;
            onLuaErr = null;
            onLuaTimeout = null;
        }
    }
}
