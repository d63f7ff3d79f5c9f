/*
 * Singleton helpers that forward tip messages to the network event listener, write log lines, and
 * widen an int to a long.
 */
using System;
using MoonCommonLib;

namespace ZalnoRel
{
    public class ROUtilTool : MSingleton<ROUtilTool>
    {
        public void LuaShowTips(MEntity entity, int type, string s)
        {
            MGamelibNetEventListener.OnShowTips(s, (ROGameLibs.ShowTipType) type, -1, null);
        }

        public void LuaLog(string s)
        {
            MDebug.singleton.AddLog(s);
        }


        public long ToLong(int number)
        {
            return Convert.ToInt64(number);
        }
    }
}
