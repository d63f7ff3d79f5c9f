/*
 * Argument whose value comes from a delegate that is called again at each read of Value, so the
 * result can change between reads.
 */
using System;
using ZalnoRel;
using MoonCommonLib;

namespace ZalnoRel.CommandSystem
{
    public class FunctionArg: BaseArg
    {
        public override string Value { get => _func.Invoke(); }

        private Func<string> _func;
        
        public override void Release()
        {
            _func = null;
            MCommonObjectPool<FunctionArg>.Release(this);
        }
        
        public override object Clone()
        {
            // The clone shares the same delegate instance.
            return MCommonObjectPool<FunctionArg>.Get().Init(_func);
        }
        
        [LuaInterface.NoToLua]
        public FunctionArg Init(Func<string> func)
        {
            _func = func;
            return this;
        }
    }
}
