/*
 * Turns one received packet into a protocol object. UnpackPacket reads the head into the shared
 * _head and moves the payload into the reused _recvStream, inflating it with zlib when the head
 * marks it compressed. It then builds a C# ptc, or matches an rpc reply by tag, and deserializes
 * it, recording failures in ThreadErrCode instead of throwing. UnpackLua must follow UnpackPacket
 * for the same packet, because it reads _head and _recvStream as that call left them. It wraps the
 * raw bytes in a Lua ptc or rpc for Lua to decode, and either method returns null when its path
 * cannot handle the packet.
 */
using System;
using System.IO;
using FileMode = System.IO.FileMode;
using MoonCommonLib;
using Ionic.Zlib;


namespace ZalnoRel
{
    public class MUnpacker : MSingleton<MUnpacker>
    {
        public MUnpacker()
        {
            // The receive buffer starts with recvBufferUnzipLen capacity and is reused for every
            // packet. The ZlibStream is opened with leaveOpen set and writes its inflated output
            // into that same buffer.
            _recvStream = new MemoryStream(MSingleton<MGlobalConfig>.singleton.recvBufferUnzipLen);
            _zDecompress = new ZlibStream(_recvStream, CompressionMode.Decompress, true);
        }

        private MemoryStream _recvStream = null;
        private MProtocolHead _head = new MProtocolHead();
        private ZlibStream _zDecompress = null;
        #region write

        /// <summary>
        /// 解压时保留12字节包头，其他减去包头长度
        /// </summary>
        private bool unpackHeader(byte[] buffer, int start, int length)
        {
            // Fewer than 12 bytes cannot hold a head, so the packet is rejected and UnpackPacket
            // returns null.
            if (length < 12)
            {
                MonoSingleton<MDebugAsync>.Instance.AddErrorLog("head file size error");
                return false;
            }

            _head.Reset();
            _head.Deserialize(buffer, start);

            // The payload begins size bytes after start. For example, start 0, length 40 and a
            // head size of 12 leave 28 payload bytes at offset 12.
            int size = _head.Size;

            if (_head.IsCompressed)
            {
                _zDecompress.Seek(0, SeekOrigin.Begin);
                _zDecompress.SetLength(0);
                _zDecompress.Write(buffer, start + size, length - size);
                _zDecompress.Flush();
                // Both branches end with _recvStream rewound to 0, so DeSerialize reads from the
                // first payload byte.
                _recvStream.Seek(0, SeekOrigin.Begin);
            }
            else
            {
                //刷新流数据
                _recvStream.Seek(0, SeekOrigin.Begin);
                _recvStream.SetLength(0);

                _recvStream.Write(buffer, start + size, length - size);
                _recvStream.Seek(0, SeekOrigin.Begin);
            }

            return true;
        }

        /// <summary>
        /// return null need to close connection
        /// return object should set protocol errCode.
        /// </summary>
        public MProtocolBase UnpackPacket(byte[] buffer, int start, int length)
        {
            bool success = unpackHeader(buffer, start, length);
            if (!success)
            {
                return null;
            }

            // Protocols handled only by Lua get no C# object here. UnpackLua later builds their
            // Lua wrapper from the same _head.
            if (MSingleton<MNetClient>.singleton.IsOnlyProcessByLua((uint)_head.type))
            {
                return null;
            }

            if (_head.IsPtc)
            {
                MPtc protocol = MProtocolPool.GetProtocolThread(_head.type, false) as MPtc;

                if (protocol == null)
                {
                    // A missing ptc type is logged only if Lua does not also handle this id, and
                    // null is returned either way.
                    if(!MSingleton<MNetClient>.singleton.IsNeedProcessByLua((uint)_head.type))
                        MonoSingleton<MDebugAsync>.Instance.AddErrorLogF("Ptc:{0} Not found: ", _head.type);
                    return null;
                }

                try
                {
                    int meaningfulSize = 1024 * 8;
                    if (_recvStream.Length > meaningfulSize)
                    {
                        MonoSingleton<MDebugAsync>.Instance.AddWarningLogF("Recv Ptc:{0} to long:{1}b", protocol.GetProtocolId(), _recvStream.Length);
                    }

                    // The error code is set to ENoErr before decoding. If DeSerialize throws, the
                    // code becomes EDeSerializeErr and the object is still returned, so the caller
                    // sees the error.
                    protocol.ThreadErrCode = EProtocolErrCode.ENoErr;
                    protocol.DeSerialize(_recvStream);

                }
                catch (Exception e)
                {
                    MonoSingleton<MDebugAsync>.Instance.AddErrorLogF("Ptc {0} deserialize failed: {1} ", _head.type, e.Message );
                    if(protocol != null) protocol.ThreadErrCode = EProtocolErrCode.EDeSerializeErr;
                }

                return protocol;
            }
            else
            {
                // A reply is first matched to its waiting request by tag. With no match, a pooled
                // or new rpc of that type is used instead and marked isSendByLua.
                MRpc protocol = MRpc.GetRemoveRpcByTag(_head.tagId);
                if (protocol == null)
                {
                    protocol = MProtocolPool.GetProtocolThread(_head.type, true) as MRpc;
                    if(protocol != null)
                    {
                        protocol.isSendByLua = true;
                    }
                    else
                    {
                        MonoSingleton<MDebugAsync>.Instance.AddWarningLogF("Rpc {0} Not found, tagId={1}, maybe is send by lua, but not overrided, and cannot process by c#, check it!!!", _head.type, _head.tagId);
                        return null;
                    }
                }

                try
                {
                    // An empty payload is decoded only when the head does not mark the rpc as
                    // null. A null rpc gets ENullProtocol and no DeSerialize call.
                    if (_recvStream.Length > 0)
                    {
                        int meaningfulSize = 1024 * 8;
                        if (_recvStream.Length > meaningfulSize)
                        {
                            MonoSingleton<MDebugAsync>.Instance.AddWarningLogF("Recv Rpc:{0} to long:{1}b", protocol.GetProtocolId(), _recvStream.Length);
                        }
                        
                        protocol.ThreadErrCode = EProtocolErrCode.ENoErr;
                        protocol.DeSerialize(_recvStream);
                    }
                    else
                    {
                        if (_head.IsRpcNull)
                        {
                            protocol.ThreadErrCode = EProtocolErrCode.ENullProtocol;
                        }
                        else
                        {
                            protocol.ThreadErrCode = EProtocolErrCode.ENoErr;
                            protocol.DeSerialize(_recvStream);
                        }
                        
                    }
                }
                catch (Exception e)
                {
                    MonoSingleton<MDebugAsync>.Instance.AddErrorLogF("Rpc {0} deserialize fail: {1}", _head.type, e.Message);
                    if (protocol != null)
                    {
                        protocol.ThreadErrCode = EProtocolErrCode.EDeSerializeErr;
                    }
                }
                return protocol;
            }
        }
        #endregion
        /// <summary>
        /// return rpc or ptc or null
        /// return object should set LuaProtoId & protocol errCode.
        /// </summary>
        public MProtocolBase UnpackLua(MProtocolBase protocol)
        {
            //只能Lua解析的协议
            if (!MSingleton<MNetClient>.singleton.IsNeedProcessByLua((uint)_head.type))
            {
                return null;
            }

            //只做中转，该解lua协议
            MProtocolBase luaProtocol = null;
            bool isOnlyLua = MSingleton<MNetClient>.singleton.IsOnlyProcessByLua((uint)_head.type);
            if (_head.IsRpc)
            {
                // A Lua rpc waiting under this tag is taken out first. Without one, a Lua rpc
                // wrapper is still created if the C# side produced a protocol and the id is not
                // Lua-only; otherwise the reply is logged and dropped.
                luaProtocol = MLuaRpc.GetRemoveRpcByTag(_head.tagId);
                if (luaProtocol == null)
                {
                    if (protocol == null)
                    {
                        MonoSingleton<MDebugAsync>.Instance.AddWarningLogF("[UnpackLua]invalid rpc, tagId={0}, protoId={1}", _head.tagId, _head.type);
                        return null;
                    }

                    if (isOnlyLua)
                    {
                        
                        MonoSingleton<MDebugAsync>.Instance.AddWarningLogF("[UnpackLua]can not find registed lua rpc, tagId={0}, protoId={1}", _head.tagId, _head.type);
                        return null;
                    }
                    luaProtocol = MProtocolPool.GetLuaProtocolThread(true);
                }
                    
                // A null rpc gets only ENullProtocol, and neither LuaProtoId nor the buffer is set
                // on this path.
                if (_head.IsRpcNull)
                {
                    luaProtocol.ThreadErrCode = EProtocolErrCode.ENullProtocol;
                }
                else
                {
                    MLuaRpc rpc = luaProtocol as MLuaRpc;
                    rpc.LuaProtoId = _head.type;
                    rpc.ThreadErrCode = EProtocolErrCode.ENoErr;
                    // SetBuff copies the first Length bytes of the stream's backing array into a
                    // pooled buffer, so the data survives the next packet overwriting _recvStream.
                    rpc.luaExt.SetBuff(_recvStream.GetBuffer(), (int)_recvStream.Length);
                }
            }
            else // _head.IsPtc
            {
                // Ptcs are never matched by tag. Each Lua ptc is a pooled or new MLuaPtc carrying
                // the id and a copy of the payload.
                luaProtocol = MProtocolPool.GetLuaProtocolThread(false);
                MLuaPtc ptc = luaProtocol as MLuaPtc;
                ptc.LuaProtoId = _head.type;
                ptc.ThreadErrCode = EProtocolErrCode.ENoErr;
                ptc.luaExt.SetBuff(_recvStream.GetBuffer(), (int)_recvStream.Length);
            }
            
             //lua 解析，不会在这里反序列化
            return luaProtocol;
        }
    }
}
