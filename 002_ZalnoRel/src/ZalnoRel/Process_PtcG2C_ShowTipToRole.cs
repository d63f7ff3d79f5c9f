/*
 * Shows a tip the server asked for. The string-table key is decoded from UTF-8 bytes and the raw
 * tip type is cast to the shared enum. Show time and args are passed on unchanged.
 */
using UnityEngine;
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_PtcG2C_ShowTipToRole
    {
        static public void Process(PtcG2C_ShowTipToRole roPtc)
        {
            MGamelibNetEventListener.OnShowTips(roPtc.Data.StringTableKey.ToStringUtf8(), (ROGameLibs.ShowTipType)roPtc.Data.ShowTipType, roPtc.Data.ShowTime, roPtc.Data.Args);
        }
    }
}
