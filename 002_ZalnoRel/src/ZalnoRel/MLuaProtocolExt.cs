/*
 * Keeps a copy of a serialized protocol body in an array taken from the shared
 * MProtocolBase.BufferPool, with buffLen marking how many bytes are valid, plus a slot for a Lua
 * callback. SetBuff replaces the stored bytes, and Reset hands the array back to the pool. Every
 * pool access here is made under a lock on the pool object.
 */
using System;
using LuaInterface;
using SystemObject = System.Object;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MLuaProtocolExt
    {
        public bool isOnlyLua = false;

        // 序列化后的协议字节流
        public byte[] Buffer { get; private set; }
        public int buffLen = 0;

        public LuaFunction onSendSuccess;
        /// <summary>
        /// 设置协议序列化结果
        /// </summary>
        public void SetBuff(byte[] buf, int length)
        {
            // A null buf with length 0 clears the content but keeps the array: the first byte is
            // zeroed and buffLen becomes 0. A null buf with a nonzero length is only logged, and
            // Buffer and buffLen stay unchanged.
            if (buf == null)
            {
                if (length != 0)
                {
                    MonoSingleton<MDebugAsync>.Instance.AddErrorLog("[MLuaPtc][SetBuff]buf is null");
                }
                else
                {
                    if (Buffer != null && Buffer.Length > 0)
                    {
                        Buffer[0] = 0;
                    }

                    buffLen = length;
                }

                return;
            }

            //拷贝一次数据, 储存协议号
            if (Buffer == null)
            {
                lock (MProtocolBase.BufferPool)
                {
                    Buffer = MProtocolBase.BufferPool.AllocBuffer(length);
                }
            }
            else
            {
                // Each call frees the old array and allocates a new one, so any earlier reference
                // to Buffer must not be used after SetBuff.
                lock (MProtocolBase.BufferPool)
                {
                    MProtocolBase.BufferPool.FreeBuffer(Buffer);
                    Buffer = MProtocolBase.BufferPool.AllocBuffer(length);
                }
            }
            Array.Copy(buf, Buffer, length);

            // When the pooled array is longer than length, a zero is written just past the data.
            // For example, length 10 in a 16-byte array sets index 10 to 0.
            if (Buffer.Length > length)
            {
                Buffer[length] = 0;
            }

            buffLen = length;
              
            return;
        }

        public virtual void Reset()
        {
            buffLen = 0;
            if (Buffer != null)
            {
                lock (MProtocolBase.BufferPool)
                {
                    MProtocolBase.BufferPool.FreeBuffer(Buffer);
                }

                Buffer = null;
            }
            onSendSuccess = null;
        }
    }
}
