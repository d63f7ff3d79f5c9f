/*
 * Describes a one-way message whose protocol id is whatever LuaProtoId was set to, typed as
 * EProtocolType.LUA with the PTC_TYPE_FLAG head. Serialize and DeSerialize here move no bytes, and
 * luaExt holds the Lua-side state, which Reset clears along with the base state.
 */
using LuaInterface;
using System.IO;


namespace ZalnoRel
{
    public class MLuaPtc : MProtocolBase
    {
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



        public override bool IsRpc { get { return false; } }
        public override MProtocolHeadFlag HeadFlag { get { return MProtocolHeadFlag.PTC_TYPE_FLAG; } }

        public override EProtocolType GetProtocolType()
        {
            return EProtocolType.LUA;
        }

        public override void Serialize(MemoryStream stream) { }
        public override void DeSerialize(MemoryStream stream) { }

        public MLuaPtc()
        {
            luaExt = new MLuaProtocolExt();
        }

        public override void AfterSend()
        {
            base.AfterSend();
            // Runs only after the base send step, and does nothing when no Lua success callback is
            // set.
            luaExt.onSendSuccess?.Call(LuaProtoId);
        }

        public override void Reset()
        {
            base.Reset();
            luaExt.Reset();
        }
    }
}
