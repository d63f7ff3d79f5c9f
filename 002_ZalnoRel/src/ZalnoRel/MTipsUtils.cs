/*
 * Shows error messages from ErrorTable as normal tips through the Lua TipsMgr, looking each row up
 * by its string id. A missing id is only logged as an error, and no tip is shown.
 */
using MoonCommonLib;

namespace ZalnoRel
{
	public class MTipsUtils
    {
        public static void ShowErrorCode(string strResult)
        {
            ErrorTable.RowData errorRowData = ErrorTable.singleton.GetById(strResult);
            if (errorRowData != null)
            {
                // Checked after the lookup, so this code is silenced only when its row exists; a
                // missing row still logs an error.
                if(strResult == TALNEVEX.ErrorCode.ErrCheckStateFail.ToString())
                {
                    return;
                }
                MGame.singleton.LuaEngine.CallFunc<string>("ModuleMgr.TipsMgr.ShowNormalTips", errorRowData.Value);

            }
            else
            {
                MDebug.singleton.AddErrorLogF("ErrorTable not find key:{0}", strResult);
            }
        }

        public static void ShowErrorCodeAndParam(string strResult, string param)
        {
            ErrorTable.RowData errorRowData = ErrorTable.singleton.GetById(strResult);
            if (errorRowData != null)
            {
                // param fills {0} in the row text, and no error code is suppressed here, unlike in
                // ShowErrorCode.
                string resultStr = string.Format(errorRowData.Value, param);
                MGame.singleton.LuaEngine.CallFunc<string>("ModuleMgr.TipsMgr.ShowNormalTips", resultStr);
            }
            else
            {
                MDebug.singleton.AddErrorLogF("ErrorTable not find key:{0}", strResult);
            }
        }
    }
}
