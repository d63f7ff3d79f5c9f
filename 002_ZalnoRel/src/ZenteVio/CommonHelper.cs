/*
 * Gathers small shared helpers: two integer marker constants, path normalization for Unity, a
 * params-style delegate type and an editor-platform query. The platform query currently always
 * reports Other.
 */
using MoonCommonLib;
using UnityEngine;

namespace ZenteVio
{
    public static class CommonHelper
    {
        /// <summary>
        /// Marker values that stand in for false and true where an int is stored; they are compared
        /// as exact numbers.
        /// </summary>
        public const int IsFalse = -987654321;
        public const int IsTrue = 987654321;
        /// <summary>
        /// 将路径转换为Unity可用路径
        /// </summary>
        public static string GetUnityFormatPath(string path)
        {
            // Every backslash becomes a forward slash, e.g. "Assets\\Res\\a.png" becomes
            // "Assets/Res/a.png"; forward slashes and other characters are left unchanged.
            return path.Replace('\\', '/');
        }

        public delegate void ActionParams(params object[] datas);

        public enum eEditorPlatform
        {
            /// <summary>
            /// 其他平台（编译完之后的状态）
            /// </summary>
            Other,
            /// <summary>
            /// 编辑器--pc
            /// </summary>
            Standalone,
            /// <summary>
            /// 编辑器--安卓
            /// </summary>
            Android,

            iPhone,
        }

        public static eEditorPlatform GetEditorPlatform()
        {
            // Only Other is ever returned, whatever platform is running.
            return eEditorPlatform.Other;
        }
    }
}
