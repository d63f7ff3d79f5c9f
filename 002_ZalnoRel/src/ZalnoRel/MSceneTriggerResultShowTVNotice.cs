/*
 * Shows a TV notice by calling the Lua function ModuleMgr.MessageRouterMgr.OnMessage directly with
 * the notice's announce id and content, and always reports success. Unlike the message-based
 * results, it uses CallFunc with a fixed function path.
 */
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public class MSceneTriggerResultShowTVNotice : MSceneTriggerResult
    {
        public override bool OnTrigger(MSceneTriggerArgs args)
        {
            MSingleton<MGame>.singleton.LuaEngine.CallFunc<int, string>("ModuleMgr.MessageRouterMgr.OnMessage", // LUA方法名
                                _data.TvNoticeInfo.AnnouceId,  // LUA方法参数1
                                _data.TvNoticeInfo.Content); // LUA方法参数2
            return true;
        }

        public override void Recycle()
        {
            MActionObjectPool<MSceneTriggerResultShowTVNotice>.Release(this);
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
