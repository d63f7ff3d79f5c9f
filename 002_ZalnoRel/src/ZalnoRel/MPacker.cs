/*
 * Writes one outgoing protocol frame into a caller-supplied MemoryStream, starting at its current
 * position. The shared sender head is begun, the body is written, and the head is then finished
 * using the start position. Both methods return the frame size in bytes, head included, and log a
 * warning above 1024 bytes. C# protocols serialize their own bodies, while Lua protocols copy
 * bytes already stored in their luaExt.
 */
using Google.Protobuf;
using MNet.ProtoHandle;
using MoonCommonLib;
using System;
using System.Collections.Concurrent;
using System.IO;
using UnityEngine;


namespace ZalnoRel
{
    public class MPacker : MSingleton<MPacker>
    {
        /// <summary>
        /// 打包协议
        /// </summary>
        /// <param name="stream"></param>
        /// <param name="protocol"></param>
        /// <returns>协议长度</returns>
        public long PackProtocol(MemoryStream stream, MProtocolBase protocol)
        {
            long beginPos = stream.Position;
            MProtocolHead.SharedHead.BeginInitSenderHead(stream, protocol.GetProtocolId(), (uint)protocol.HeadFlag, protocol.TagId);
            protocol.Serialize(stream);
            // EndInitSenderHead receives beginPos, the offset where this frame's head starts,
            // because the stream need not begin at 0. The stream is left positioned after the
            // body.
            MProtocolHead.SharedHead.EndInitSenderHead(stream, beginPos);

            // The length is measured from beginPos, so it covers only this frame. For example, a
            // stream at 200 before and 260 after gives 60.
            long length = stream.Position - beginPos;
            if(length > 1024)
            {
                MoonCommonLib.MonoSingleton<MoonCommonLib.MDebugAsync>.Instance.AddWarningLogF("Send Ptc:{0} to long:{1}b", protocol.GetProtocolId(), length);
            }
            return length;
        }
        
        /// <summary>
        /// 打包lua协议
        /// </summary>
        /// <param name="stream"></param>
        /// <param name="luaProtocol"></param>
        /// <returns>协议长度</returns>
        public long PackLuaProtocol(MemoryStream stream, MProtocolBase luaProtocol)
        {
            long beginPos = stream.Position;

            MProtocolHead.SharedHead.BeginInitSenderHead(stream, luaProtocol.GetProtocolId(), (uint)luaProtocol.HeadFlag, luaProtocol.TagId);

            // The body is the first buffLen bytes of the Lua-serialized buffer, and a null Buffer
            // yields a frame with only a head. The cast follows IsRpc, so an rpc passed here must
            // be an MLuaRpc and a ptc an MLuaPtc.
            if (luaProtocol.IsRpc)
            {
                MLuaRpc rpc = luaProtocol as MLuaRpc;
                if (rpc.luaExt.Buffer != null)
                {
                    stream.Write(rpc.luaExt.Buffer, 0, rpc.luaExt.buffLen);
                }
            }
            else
            {
                MLuaPtc ptc = luaProtocol as MLuaPtc;
                if (ptc.luaExt.Buffer != null)
                {
                    stream.Write(ptc.luaExt.Buffer, 0, ptc.luaExt.buffLen);
                }
            }

            MProtocolHead.SharedHead.EndInitSenderHead(stream, beginPos);

            long length = stream.Position - beginPos;
            if (length > 1024)
            {
                MoonCommonLib.MonoSingleton<MoonCommonLib.MDebugAsync>.Instance.AddWarningLogF("Lua Send {0}:{1} to long:{2}b", luaProtocol.GetProtocolType().ToString(), luaProtocol.GetProtocolId(), length);
            }
            return length;
        }
    }
}
