/*
 * Argument holding a fixed string set by Init; Value returns it unchanged, and Clone takes a
 * pooled copy with the same string.
 */
using ZalnoRel;
using MoonCommonLib;

namespace ZalnoRel.CommandSystem
{
    public class ValueArg : BaseArg
    {
        public override string Value { get => _value; }

        private string _value;

        public override void Release()
        {
            _value = null;
            MCommonObjectPool<ValueArg>.Release(this);
        }
        
        public override object Clone()
        {
            return MCommonObjectPool<ValueArg>.Get().Init(_value);
        }
        
        [LuaInterface.NoToLua]
        public ValueArg Init(string value)
        {
            _value = value;
            return this;
        }
        
    }
}
