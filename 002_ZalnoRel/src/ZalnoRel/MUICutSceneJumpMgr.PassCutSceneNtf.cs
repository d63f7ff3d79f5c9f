/*
 * Holds a jump type and a one-shot callback; JumpCallback runs and clears the callback, then sends
 * PtcC2G_PassCutSceneNtf unless IsWatchWar is set.
 */
using MoonCommonLib;
using System;

namespace ZalnoRel
{
    public class MUICutSceneJumpMgr : MSingleton<MUICutSceneJumpMgr>
    {
        public CutSceneJumpType jumpType;
        public Action jumpCallback = null;

        public void JumpCallback()
        {
            if (null != jumpCallback)
            {
                this.jumpCallback();
            }
            jumpCallback = null;
            if (!MSingleton<MPlayerInfo>.singleton.IsWatchWar)
            {
                PtcC2G_PassCutSceneNtf ntf = PtcC2G_PassCutSceneNtf.GetInstance();
                MSingleton<MNetClient>.singleton.Send(ntf);

            }
        }
    }
}
