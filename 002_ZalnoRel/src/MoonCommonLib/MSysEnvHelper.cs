using System;

namespace MoonCommonLib
{
    /// <summary>
    /// Settings read from environment variables (tool and data paths such as ZalnoRelConfigPath).
    /// </summary>
    public static class MSysEnvHelper
    {
        public enum ErrorType
        {
            Log,
            Error,
            UnityErr,
        }

        public static string GetEnvParam(string name)
        {
            return Environment.GetEnvironmentVariable(name) ?? string.Empty;
        }

        /// <summary>
        /// False and a log entry of the kind ShowType when the variable is not set.
        /// </summary>
        public static bool TryGetEnvParam(string name, out string value, ErrorType ShowType = ErrorType.Error)
        {
            value = Environment.GetEnvironmentVariable(name);
            if (!string.IsNullOrEmpty(value))
                return true;
            string message = "environment variable " + name + " is not set";
            if (ShowType == ErrorType.Log)
                MSingleton<MDebug>.singleton.AddLog(message);
            else if (ShowType == ErrorType.UnityErr)
                UnityEngine.Debug.LogError(message);
            else
                MSingleton<MDebug>.singleton.AddErrorLog(message);
            return false;
        }
    }
}
