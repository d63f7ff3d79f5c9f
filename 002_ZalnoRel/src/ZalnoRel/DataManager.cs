/*
 * Typed settings live in an MPlayerPref and are all stored as strings: SetData turns a value into
 * text, and the Get methods look up the same key and rebuild the value through parse. GetDataOrDef
 * recovers from unreadable text, while GetData lets the parse exception reach the caller and
 * leaves the key stored.
 */
using System;
using LitJson;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    /// <summary>
    /// UserDataManager over a store of its own: values are kept under "group|name", enums and
    /// primitives and strings as text, other objects as JSON. A value that no longer reads back is
    /// deleted and the default returned.
    /// </summary>
    public class DataManager
    {
        private readonly MPlayerPref _store;

        public DataManager(MPlayerPref store)
        {
            _store = store;
        }

        private static string getKey(string name, string groupName)
        {
            // Interned key, e.g. name "volume" in group "audio" becomes "audio|volume".
            return string.Intern(groupName + "|" + name);
        }

        private static T parse<T>(string text)
        {
            // Enums are not primitive in .NET and string is neither, so each needs its own check;
            // any other type goes through JSON.
            if (typeof(T).IsEnum) return (T)Enum.Parse(typeof(T), text);
            if (typeof(T).IsPrimitive) return StringEx.GetValue<T>(text);
            // Cast through object, since a generic T cannot be cast from string directly.
            if (typeof(T) == typeof(string)) return (T)(object)text;
            return JsonMapper.ToObject<T>(text);
        }

        public void SetData<T>(string name, string groupName, T obj)
        {
            string key = getKey(name, groupName);
            if (typeof(T).IsEnum || typeof(T).IsPrimitive || obj is string)
            {
                _store.SetString(key, obj.ToString());
            }
            else
            {
                _store.SetString(key, JsonMapper.ToJson(obj));
            }
        }

        public T GetDataOrDef<T>(string name, string groupName, T defValue)
        {
            string key = getKey(name, groupName);
            if (!_store.HasKey(key)) return defValue;
            try
            {
                T ret = parse<T>(_store.GetString(key, null));
                // Only a reference type can read back as null, e.g. from the JSON text null, and
                // that also yields the default.
                return ret == null ? defValue : ret;
            }
            catch (Exception e)
            {
                Debug.LogException(e);
                // The unreadable value is deleted so later reads miss the key instead of failing
                // again.
                _store.DeleteKey(key);
                return defValue;
            }
        }

        public string GetStringDataOrDef(string name, string groupName, string defValue)
        {
            string key = getKey(name, groupName);
            return _store.HasKey(key) ? _store.GetString(key, defValue) : defValue;
        }

        public T GetData<T>(string name, string groupName)
        {
            string key = getKey(name, groupName);
            if (!_store.HasKey(key)) return default(T);
            return parse<T>(_store.GetString(key, null));
        }

        public void DeleteData(string name, string groupName)
        {
            _store.DeleteKey(getKey(name, groupName));
        }

        public bool HasData(string name, string groupName)
        {
            return _store.HasKey(getKey(name, groupName));
        }
    }
}
