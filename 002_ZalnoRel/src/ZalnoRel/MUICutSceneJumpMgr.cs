/*
 * Decides what happens when a cut scene is skipped. A set callback takes priority. Otherwise the
 * stored jump type chooses the action, and the half-screen type closes a window through a Lua-side
 * logic object.
 */
using System;
using UnityEngine;
using MoonCommonLib;
namespace ZalnoRel
{
    public enum CutSceneJumpType
    {
        Cs_Jump_HalfScreen,
        Cs_Jump_Cg,
    }
    //过场跳转管理类
    public class MUICutSceneJumpMgr:MSingleton<MUICutSceneJumpMgr>
    {

        /// <summary>
        /// As the first enum member, Cs_Jump_HalfScreen is the value until something assigns
        /// another.
        /// </summary>
        public CutSceneJumpType jumpType;

        public Action jumpCallback;


        public void JumpCallback()
        {
            // The callback is not cleared after it runs, so it replaces the switch on every later
            // call until it is set to null.
            if(jumpCallback != null)
            {
                jumpCallback();
                return;
            }
            switch(jumpType)
            {
                case CutSceneJumpType.Cs_Jump_HalfScreen:
                    {
                        MUIManager.Instance.GetLogic("MUICutScene2025LoggingIn").ExecuteFunction("CsCloseWindowBajiao");
                        break;
                    }
                case CutSceneJumpType.Cs_Jump_Cg:
                    {
                        // Nothing happens for the Cg type.
                        break;
                    }
            }
        }
    }
}
