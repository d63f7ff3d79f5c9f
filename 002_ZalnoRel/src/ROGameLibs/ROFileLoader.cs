/*
 * Lets native code request files from managed code by turning delegates into native function
 * pointers, wrapped in SWIG pointer types and registered with native proxies. In editor mode, the
 * curve loader is registered so that native code calls ReadCurveFromCpp with a file name. That
 * method samples the curve into tab-separated text in a shared builder and hands the text back to
 * native code through FileLoaderProxy.LoadCurve.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;
using AOT;
using MoonCommonLib;
using ZalnoRel;
using UnityEngine;

namespace ROGameLibs
{
    public static class ROFileLoader
    {
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int LoadBytesCallback(FileLoadType type, string filename, string path, string suffix);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int LoadFileCallback(string filename);

        static SWIGTYPE_p_f_enum_ROGameLibs__FileLoadType_p_q_const__char_p_q_const__char_p_q_const__char__int ToPtr(this LoadBytesCallback callback)
        {
            IntPtr ptr = Marshal.GetFunctionPointerForDelegate(callback);
            SWIGTYPE_p_f_enum_ROGameLibs__FileLoadType_p_q_const__char_p_q_const__char_p_q_const__char__int p = new SWIGTYPE_p_f_enum_ROGameLibs__FileLoadType_p_q_const__char_p_q_const__char_p_q_const__char__int(ptr, true);
            return p;
        }

        static SWIGTYPE_p_f_p_q_const__char__int ToPtr(this LoadFileCallback callback)
        {
            IntPtr ptr = Marshal.GetFunctionPointerForDelegate(callback);
            SWIGTYPE_p_f_p_q_const__char__int p = new SWIGTYPE_p_f_p_q_const__char__int(ptr, true);
            return p;
        }
        public static void SetLuaCallBack(LoadFileCallback callback)
        {
            ROCommonProxy.SetLuaLoaderFunc(callback.ToPtr());
        }

        public static void InitXmlLoaderFuncs()
        {
            try
            {
                // The curve loader is registered only in editor mode; any exception is logged
                // rather than rethrown.
                if (MSingleton<MGameContext>.singleton.IsGameEditorMode)
                {
                    FileLoaderProxy.SetCurveLoaderFunc(_CurveTxtFunc.ToPtr());
                }
            }
            catch(Exception e)
            {
                MSingleton<MDebug>.singleton.AddErrorLog(e.Message);
            }
        }
        /// <summary>
        /// Marks this static method as a callback native code may call under AOT compilation.
        /// </summary>
        [MonoPInvokeCallback(typeof(LoadFileCallback))]
        public static int ReadCurveFromCpp(string fileName)
        {
            MCurveData curveData = MSingleton<MResLoader>.singleton.GetCurve(fileName);
            if (curveData == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("load curve prefab error, filename={0}", fileName);
                // A missing curve is logged and reported to native code as 0.
                return 0;
            }
            AnimationCurve curve = curveData.GetCurve();
            // The builder is shared across calls, so it is cleared first to drop text from the
            // previous curve.
            sharedSb.Clear();
            // The header row holds the max and land values; InvariantCulture keeps '.' as the
            // decimal separator whatever the locale.
            sharedSb.AppendFormat(CultureInfo.InvariantCulture, "{0}\t{1}\n", curveData.GetMaxValue(), curveData.GetLandValue());
            float endTime = curve.keys[curve.keys.Length - 1].time;
            // For an end time of 0.05, this writes rows at 0 and 0.0333333, and the next line adds
            // the row at 0.05.
            for (float time = 0; time < endTime; time += frameStep)
            {
                sharedSb.AppendFormat(CultureInfo.InvariantCulture, "{0}\t{1}\n", time, curve.Evaluate(time));
            }
            sharedSb.AppendFormat(CultureInfo.InvariantCulture, "{0}\t{1}\n", endTime, curve.Evaluate(endTime));

            MSingleton<MResLoader>.singleton.ReleaseCurve(curveData);

            return FileLoaderProxy.LoadCurve(fileName, sharedSb.ToString());
        }
        private static readonly float frameStep = 0.0333333f;
        private static readonly StringBuilder sharedSb = new StringBuilder();

        /// <summary>
        /// This static field keeps the delegate referenced while native code holds its function
        /// pointer.
        /// </summary>
        static readonly LoadFileCallback _CurveTxtFunc = new LoadFileCallback(ReadCurveFromCpp);
    }

}
