using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

namespace ZalnoRel
{
    /// <summary>
    /// Base of the dynamic effect helpers. PreparePlay fills the helper's data (_Init), lets the
    /// script parameters override it (_InitParam), checks it (_CheckValid) and plays (_Play); a
    /// helper with AutoPlay plays by itself when it starts.
    /// </summary>
    public abstract class DynamicEffectHelperMoonBase : MonoBehaviour, IDynamicEffectComponent
    {
        public int ID = 0;
        public bool AutoPlay = false;
        public bool ShowDescInfo = false;

        public int GetID() { return ID; }
        public void SetID(int value) { ID = value; }
        public void SetShowDescInfo(bool value) { ShowDescInfo = value; }
        public bool IsShowDescInfo() { return ShowDescInfo; }
        public bool IsAutoPlay() { return AutoPlay; }

        public virtual void OnAddHelper()
        {
        }

        public virtual void OnRemoveHelper()
        {
        }

        protected virtual void Start()
        {
            if (AutoPlay) PreparePlay(null);
        }

        public void PreparePlay(Dictionary<string, object> args)
        {
            // Parameters may supply what the check needs (an effect path), so it runs after them; data
            // filled by an _Init that is not played is kept for the next call.
            _Init();
            if (args != null) _InitParam(args);
            if (!_CheckValid()) return;
            _Play();
        }

        public void Pause()
        {
            _Pause();
        }

        public void PrePareStop(bool callStopCallback = true)
        {
            _Stop();
        }

        protected abstract bool _CheckValid();
        protected abstract void _Init();
        protected abstract void _InitParam(Dictionary<string, object> paramDic);
        protected abstract void _Play();
        protected abstract void _Pause();
        protected abstract void _Stop();

        /// <summary>The T on this object, added when there is none.</summary>
        protected T _GetUniqueComponent<T>() where T : Component
        {
            T com = GetComponent<T>();
            return com != null ? com : gameObject.AddComponent<T>();
        }

        /// <summary>
        /// The parameter key as a T. Lua numbers (doubles) convert to the number types; a Lua table
        /// with x, y, z gives a Vector3.
        /// </summary>
        protected bool _TryGetValueFromParamDic<T>(string key, out T value, Dictionary<string, object> paramDic)
        {
            value = default(T);
            object obj;
            if (paramDic == null || !paramDic.TryGetValue(key, out obj) || obj == null) return false;
            if (obj is T)
            {
                value = (T)obj;
                return true;
            }
            LuaTable table = obj as LuaTable;
            if (table != null && typeof(T) == typeof(Vector3))
            {
                value = (T)(object)new Vector3(Convert.ToSingle(table["x"]), Convert.ToSingle(table["y"]), Convert.ToSingle(table["z"]));
                return true;
            }
            if (obj is IConvertible && typeof(IConvertible).IsAssignableFrom(typeof(T)))
            {
                value = (T)Convert.ChangeType(obj, typeof(T));
                return true;
            }
            return false;
        }

        /// <summary>The parameter key as a delegate T; a Lua function is wrapped into one.</summary>
        protected bool _TryGetDelegateFromParamDic<T>(string key, out T value, Dictionary<string, object> paramDic) where T : class
        {
            value = null;
            object obj;
            if (paramDic == null || !paramDic.TryGetValue(key, out obj) || obj == null) return false;
            value = obj as T;
            if (value == null && obj is LuaFunction)
            {
                value = DelegateTraits<T>.Create((LuaFunction)obj);
            }
            return value != null;
        }
    }
}
