/*
 * Base for request/reply calls defined in C#. Each call gets a tag from a counter shared by all
 * MRpc subclasses, and while it waits for its reply it sits in a static 256-slot array indexed
 * directly by that tag. GetRemoveRpcByTag pulls the call out when a reply carries its tag, and
 * ClearAll times out and pools whatever is left. Tags run from 0 to MAX_RPC_TAG_ID - 1, below the
 * tags MLuaRpc issues. The two classes keep separate arrays, so neither lookup finds the other's
 * calls.
 */
using System;
using MoonCommonLib;
using TALNEVEX;

namespace ZalnoRel
{
    public abstract class MRpc : MRpcBase
    {
        public override bool IsRpc { get { return true; } }
        public override MProtocolHeadFlag HeadFlag { get { return MProtocolHeadFlag.RPC_TYPE_REQUEST; } }

        /// <summary>
        /// The first GenerateRpcTag returns 1, and 0 appears only after the counter wraps at
        /// MAX_RPC_TAG_ID.
        /// </summary>
        static private UInt32 _autoIncTagId = 0;
        /// <summary>
        /// Unlike MLuaRpc, no offset is applied: the tag itself is the index, so a call whose tag
        /// is 256 or more is never tracked here.
        /// </summary>
        static private MRpc[] _RpcWaitingReplyCacheArr = new MRpc[256];

        //是否是 代理协议
        public bool isSendByLua = false;

        public MRpc()
            : base()
        {
        }
        protected override void AddWaitingReplayCache()
        {
            lock (_RpcWaitingReplyCacheArr)
            {
                if (_tagId < _RpcWaitingReplyCacheArr.Length)
                {
                    // An occupied slot means a call with the same tag is still pending. It is
                    // logged and replaced, and the older call then stops reporting IsWaitingReply.
                    if (_RpcWaitingReplyCacheArr[_tagId] != null)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("rpc({0}) have not processed yet", _tagId);
                    }
                    _RpcWaitingReplyCacheArr[_tagId] = this;
                }
            }
        }
        public override void RemoveWaitingReplayCache()
        {
            lock (_RpcWaitingReplyCacheArr)
            {
                if (_tagId < _RpcWaitingReplyCacheArr.Length)
                {
                    _RpcWaitingReplyCacheArr[_tagId] = null;
                }
            }
        }

        public override bool IsWaitingReply
        {
            get
            {
                lock (_RpcWaitingReplyCacheArr)
                {
                    // True only while this exact instance holds its slot.
                    return _tagId < _RpcWaitingReplyCacheArr.Length && _RpcWaitingReplyCacheArr[_tagId] == this;
                }
            }
        }

        public override EProtocolType GetProtocolType()
        {
            // Marks these as C# protocols, in contrast to the LUA type that MLuaRpc reports.
            return EProtocolType.CSharp;
        }


        public override uint GenerateRpcTag()
        {
            _autoIncTagId++;
            if (_autoIncTagId >= MRpcBase.MAX_RPC_TAG_ID)
            {
                _autoIncTagId = 0;
            }
            _tagId = _autoIncTagId;
            return _tagId;
        }
		public override void Reset()
        {
            // Cleared before the base reset so a pooled instance does not carry the Lua-sent flag
            // into its next use.
            isSendByLua = false;
            base.Reset();
        }


        //----------------------------------static-------------------------
        public static bool IsRpcProcessing(UInt32 protoId)
        {
            foreach (MRpc rpc in _RpcWaitingReplyCacheArr)
            {
                // Matches on each call's own GetProtocolId, which the subclasses supply.
                if (rpc != null && rpc.GetProtocolId() == protoId)
                {
                    return true;
                }
            }
            return false;
        }
        public static MRpc GetRemoveRpcByTag(UInt32 tagId)
        {
            if (tagId < 0)
            {
                return null;
            }
            else
            {
                MRpc mrpc = null;
                lock (_RpcWaitingReplyCacheArr)
                {
                    // A tag of 256 or more returns null without touching the array. Otherwise the
                    // slot is read and emptied in one locked step, so each cached call is handed
                    // out only once.
                    if (tagId < _RpcWaitingReplyCacheArr.Length)
                    {
                        mrpc = _RpcWaitingReplyCacheArr[tagId];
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
                    MRpc it = _RpcWaitingReplyCacheArr[i];

                    if (it != null)
                    {
                        // Each pending call is told it timed out before it goes back to the shared
                        // pool.
                        it.OnTimeout(null);
                        MProtocolPool.ReturnToPoolThread(it);
                    }

                    _RpcWaitingReplyCacheArr[i] = null;
                }
            }
        }
    }
}
