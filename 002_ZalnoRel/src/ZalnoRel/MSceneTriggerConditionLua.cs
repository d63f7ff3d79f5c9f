/*
 * Evaluates a trigger condition by calling a Lua function whose name is "BuffTriggerCondition."
 * followed by the configured function name. The call receives the util singleton, this condition
 * and the trigger args. A null Lua return or any exception gives Invalid; any other value is
 * converted to bool and mapped to Success or Failed. Recycle returns the instance to its per-type
 * pool.
 */
using System;
using System.Linq;
using ZalnoRel.MLocalData;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public class MSceneTriggerConditionLua : MSceneTriggerCondition
    {
        public override MSceneTriggerCondition.ConditonResultType DoCanTrigger(MSceneTriggerArgs args)
        {
            try
            {
                var funcName = SharedStringBuilder.Get().Append("BuffTriggerCondition.").Append(_data.LuaFunc.FuncName).ToString();

                object ret = MSingleton<MGame>.singleton.LuaEngine.InvokeFunc<object, ROUtilTool, MSceneTriggerConditionLua, MSceneTriggerArgs>(funcName, MSingleton<ROUtilTool>.singleton, this, args);
                if (ret == null)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("###### LuaGame Error: {0} return error", funcName);
                    return ConditonResultType.Invalid;
                }
                // Convert.ToBoolean treats a nonzero number as true and accepts the strings "True"
                // and "False"; a value it cannot convert throws and ends in the catch as Invalid.
                bool result = Convert.ToBoolean(ret);
                return result ? ConditonResultType.Success : ConditonResultType.Failed;
            }
            catch (Exception e)
            {
                MSingleton<MDebug>.singleton.AddErrorLog(e.ToString());
                return ConditonResultType.Invalid;
            }
        }

        public override void OnInit()
        {
            
        }

        public override void OnUninit()
        {
            
        }

        public override void Recycle()
        {
            MActionObjectPool<MSceneTriggerConditionLua>.Release(this);
        }
    }
}
