/*
 * Forwards a configured Lua message. The message type and its arguments, copied into a string
 * array with ToArray, go through SendMessageToLua, and the result always reports success. An empty
 * argument list reaches Lua as an empty array.
 */
using System.CodeDom.Compiler;
using System.Linq;
using ZalnoRel.MLocalData;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MSceneTriggerResultLuaScript : MSceneTriggerResult
    {
        public override void Recycle()
        {
            MActionObjectPool<MSceneTriggerResultLuaScript>.Release(this);
        }

        public override bool OnTrigger(MSceneTriggerArgs args)
        {
            string messageType = _data.LuaMessageData.MessageType;
            var arglist = _data.LuaMessageData.MessageArgs.ToArray();
            MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua<string[]>(messageType, arglist);
            return true;
        }

        protected override void OnInit()
        {

        }

        protected override void OnUninit()
        {

        }

        protected override void OnStart()
        {

        }

        protected override void OnStop()
        {

        }
    }
}
