/*==================================================
 * 文件名：MLuaLoader.cs
 * 功能描述：Lua Loader的custom实现
 *==================================================*/
using System;
using System.Collections.Generic;
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    /// Lua file loader that reads scripts from the project folders in the editor and from packed
    /// resources in a build. It also hooks native code so native-side Lua loads come back through
    /// the same reader.
    /// </summary>
    public class MLuaLoader : LuaInterface.LuaFileUtils, IMLuaLoader
    {
        #region IMBase Members

        public bool Deprecated
        {
            get;
            set;
        }

        #endregion

        #region ILuaLoader Members

        /// <summary>
        /// 编辑器模式
        /// </summary>
        private bool isEditorMode
        {
            get
            {
                // Editor mode needs both a non-publish build context and running inside the
                // editor.
                return !MGameContext.singleton.IsPublish && UnityEngine.Application.isEditor;
            }
        }

        private bool isPCMode
        {
            get
            {
                return UnityEngine.Application.platform == UnityEngine.RuntimePlatform.WindowsPlayer;
            }
        }

        /// <summary>
        /// 文件夹名
        /// </summary>
        public static string BitFolderName
        {
            get
            {                
                // A 4-byte pointer means a 32-bit process, so bytecode is read from the Lua32
                // folder, otherwise from Lua64.
                if (System.IntPtr.Size == 4)
                {
                    return "Lua32";
                }
                else
                {
                    return "Lua64";
                }               
            }
        }

        public void Init(LuaInterface.LuaState luaState)
        {            
            // The delegate is held in a static field so the garbage collector cannot reclaim it
            // while native code still holds its pointer.
            _luaCppLoaderCb = new ROGameLibs.ROFileLoader.LoadFileCallback(ReadFileFromCpp);
            ROGameLibs.ROFileLoader.SetLuaCallBack(_luaCppLoaderCb);
        }

        private static ROGameLibs.ROFileLoader.LoadFileCallback _luaCppLoaderCb;
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(ROGameLibs.ROFileLoader.LoadFileCallback))]
        public static int ReadFileFromCpp(string fileName)
        {
            int length;
            byte[] buffer = LuaInterface.LuaFileUtils.instance.ReadFile(fileName, out length);
            using (ROGameLibs.UnManagedByteArray bArray = new ROGameLibs.UnManagedByteArray(buffer))
            {
                int ret = ROGameLibs.ROCommonProxy.LuaLoadBuffer(fileName, bArray.Array.cast(), (uint)length);
                return ret;
            }
        }

        /// <summary>
        /// Search order for resource lookups. An earlier folder wins when the same name exists in
        /// more than one.
        /// </summary>
        private static readonly string[] LuaScriptFolders = new string[]
        {
            "LuaGame",
            "Scripts",
            "ToLua",
            "Scripts/Protobuf" // for TabelReader to bind function to message
        };

        /// <summary>
        /// A single shared buffer that each ReadFile call fills again.
        /// </summary>
        private static readonly string[] tempLuaPathList = new string[LuaScriptFolders.Length];

        public override byte[] ReadFile(string fileName, out int length)
        {
            if (isEditorMode)
            {
                var buffer = base.ReadFile(fileName, out length);
                return buffer;
            }
            else
            {
                // file extension may also need to trim(usally a bug, but someone do this and hard to trace).
                int trimIndex = fileName.LastIndexOf(".lua", StringComparison.OrdinalIgnoreCase);
                if (trimIndex >= 0)
                {
                    fileName = fileName.Substring(0, trimIndex);
                }

                // Names are only added, so a second request for the same name logs an error but
                // the file is still loaded.
                if (!_checkDupLoadSet.Contains(fileName))
                {
                    _checkDupLoadSet.Add(fileName);
                }
                else
                {
                    MSingleton<MDebug>.singleton.AddErrorLog($"Duplicate load lua file named {fileName}");
                }

                byte[] result = null;
                length = 0;

                for (int i = 0; i < LuaScriptFolders.Length; i++)
                {                    
                    // For example, a 64-bit process and "ui/main" give
                    // "LuaSource/Lua64/LuaGame/ui/main" as the first candidate.
                    tempLuaPathList[i] = "LuaSource" + "/" + BitFolderName + "/" + LuaScriptFolders[i] + "/" + fileName;
                }

                //一次请求多路径只返回第一个成功的                
                result = MResLoader.singleton.GetBytesFromLocations(tempLuaPathList, ".lua", out length);

                // A miss is logged and null is returned, leaving it to the caller to handle the
                // failed load.
                if (result == null)
                {
                    MSingleton<MDebug>.singleton.AddErrorLog("can not load lua file named " + fileName);
                }
                return result;
            }
        }

        public override bool ExistLuaFile(string fileName)
        {
            if (isEditorMode)
            {
                return base.ExistLuaFile(fileName);
            }
            else
            {
                // file extension may also need to trim(usally a bug, but someone do this and hard to trace).
                int trimIndex = fileName.LastIndexOf(".lua", StringComparison.OrdinalIgnoreCase);
                if (trimIndex >= 0)
                {
                    fileName = fileName.Substring(0, trimIndex);
                }

                // Checks the folders in the same order as ReadFile and stops at the first hit.
                for (int i = 0; i < LuaScriptFolders.Length; ++i)
                {
                    string path = "LuaSource" + "/" + BitFolderName + "/" + LuaScriptFolders[i] + "/" + fileName;
                    if (MResLoader.singleton.ExistBytes(path, ".lua"))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public void Uninit()
        {
            
        }

        #endregion
            
        private readonly HashSet<string> _checkDupLoadSet = new HashSet<string>();
    }
}
