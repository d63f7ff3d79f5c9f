/*
 * Holds a one-shot end callback and a table id; EndCallBack runs the callback if one is set, then
 * clears it.
 */
using MoonCommonLib;
using System;

namespace ZalnoRel
{
    public class MUIBlackWordMgr : MSingleton<MUIBlackWordMgr>
    {
        public Action endCallback = null;

        public uint bwTableId;

        public void EndCallBack()
        {
            if (null != endCallback)
            {
                this.endCallback();
            }
            this.endCallback = null;
        }
    }
}
