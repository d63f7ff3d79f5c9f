/*
 * Stores per-user values in Unity PlayerPrefs under keys built from a group name and a value name.
 * Enums, primitives and strings are written as their text, and everything else as LitJson Json.
 * Reads pick the matching conversion from the requested type. UserDataConst supplies the current
 * user's group, derived from the player UID, and shared value names.
 */
using LitJson;
using System;
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    public static class UserDataConst
    {
        public static class UserDataGroupNames
        {
            public static string CURRENT_USER_GROUP
            {
                // For UID 1001 this is "1001Group", so each user's values sit in their own group.
                get { return string.Format("{0}Group", MPlayerInfo.singleton.UID); }
            }
        }

        public static class UserDataNames
        {
            //自动战斗列表
            public static string AUTO_BATTLE_DICT = "AUTO_BATTLE_DICT";
            public static string AUTO_BATTLE_ATTACK_ALL = "AUTO_BATTLE_ATTACK_ALL";
        }
    }
    public static class UserDataManager
    {
        /// <summary>
        /// 本地存储用户数据
        /// </summary>
        /// <param name="name">key</param>
        /// <param name="groupName">分组名称，使用方只能读取自己的数据，不同分组之间相互隔离</param>
        /// <param name="obj">任意C#对象，最后会转为json格式存储</param>
        /// <typeparam name="T"></typeparam>
        public static void SetData<T>(string name, string groupName, T obj)
        {
            string key = GetKey(name, groupName);
            // Enums are written by name, which Enum.Parse in readData reads back; primitives are
            // written as their ToString text.
            if ((typeof(T).IsEnum || typeof(T).IsPrimitive || obj is string))
            {
                 PlayerPrefs.SetString(key, obj.ToString());
            }
            else
            {
                PlayerPrefs.SetString(key, JsonMapper.ToJson(obj));
            }
        }

        /// <summary>
        /// The object is stored as its ToString text, so it reads back through GetStringDataOrDef
        /// or GetData&lt;string&gt;.
        /// </summary>
        public static void SetDataFromLua(string name, string groupName, System.Object txt)
        {
            SetData<string>(name, groupName, txt.ToString());
        }

        public static T GetDataOrDef<T>(string name, string groupName, T defValue)
        {
            string key = GetKey(name, groupName);
            if (PlayerPrefs.HasKey(key))
            {
                try
                {
                    // A stored value that fails to convert is logged and deleted, so later reads
                    // return the default at once. A null result also yields the default.
                    T ret = readData<T>(key);
                    if (ret == null)
                    {
                        return defValue;
                    }

                    return ret;
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    PlayerPrefs.DeleteKey(key);
                    return defValue;
 
                }
            }

            return defValue;
        }

        public static string GetStringDataOrDef(string name, string groupName, string defValue)
        {
            string key = GetKey(name, groupName);
            if (PlayerPrefs.HasKey(key))
            {
                try
                {
                    // Returns the stored text without any conversion.
                    string  ret = PlayerPrefs.GetString(key, defValue);
                    return ret;
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    PlayerPrefs.DeleteKey(key);
                    return defValue;
 
                }
            }

            return defValue;
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="name">数据名</param>
        /// <param name="groupName">分组名</param>
        public static void DeleteData(string name, string groupName)
        {
            string key = GetKey(name, groupName);
            
            PlayerPrefs.DeleteKey(key);
        }

        /// <summary>
        /// 本地查询用户数据
        /// </summary>
        /// <param name="name">key</param>
        /// <param name="groupName">分组名称，使用方只能读取自己的数据，不同分组之间相互隔离</param>
        /// <typeparam name="T"></typeparam>
        public static T GetData<T>(string name, string groupName)
        {
            string key = GetKey(name, groupName);
            
            // A missing key yields the type's default. Unlike GetDataOrDef, conversion errors
            // reach the caller.
            if (!PlayerPrefs.HasKey(key))
                return (T)TypeEx.DefaultForType(typeof(T));

            return readData<T>(key);
        }

        /// <summary>
        /// Reads the stored string of key as T: an enum by name, a primitive by its text, a string
        /// as it is, anything else as Json.
        /// </summary>
        private static T readData<T>(string key)
        {
            T ret = default(T);
            if (typeof(T).IsEnum)
            {
                ret = (T)Enum.Parse(typeof(T), PlayerPrefs.GetString(key));
            }
            else if (typeof(T).IsPrimitive)
            {
                ret = PlayerPrefs.GetString(key).GetValue<T>();
            }
            else if (typeof(T) == typeof(string))
            {
                ret = (T)(object)PlayerPrefs.GetString(key);
            }
            else
            {
                ret = JsonMapper.ToObject<T>(PlayerPrefs.GetString(key));
            }

            return ret;
        }

        public static bool HasData(string name, string groupName)
        {
            string key = GetKey(name, groupName);

            return PlayerPrefs.HasKey(key);
        }

        private static string GetKey(string name, string groupName)
        {
            // Keys are the group, a bar, then the name, e.g. "1001Group|AUTO_BATTLE_DICT".
            // Interning shares one string instance for repeated keys.
            return string.Intern(groupName + "|" + name);
        }
    }
}
