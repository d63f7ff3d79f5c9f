/*
 * Turns each log call into one console line of the form "[Level] message". MDebugAsync reuses
 * Join, Format and Write, so entries it queues from other threads come out in the same form.
 */
using System;

namespace MoonCommonLib
{
    /// <summary>
    /// The game's log: every entry goes to the console, errors and warnings to standard error.
    /// The F forms format their message with string.Format; the others join their parts.
    /// </summary>
    public class MDebug : MSingleton<MDebug>
    {
        internal static string Join(object[] parts)
        {
            // A null parts array gives an empty message, and string.Concat writes null elements as
            // nothing, so AddLog("hp=", 5) prints "[Log] hp=5".
            return parts == null ? string.Empty : string.Concat(parts);
        }

        internal static string Format(string format, object[] args)
        {
            // With no arguments the text is returned untouched, so braces in plain text such as
            // "{x}" print as they are instead of reaching string.Format.
            if (args == null || args.Length == 0)
                return format;
            try
            {
                return string.Format(format, args);
            }
            catch (FormatException)
            {
                // When string.Format throws on bad braces or an index past the arguments, the raw
                // format is kept and the arguments are appended with commas; for example "{2}"
                // with 1 and 2 prints "{2} 1, 2".
                return format + " " + string.Join(", ", args);
            }
        }

        internal static void Write(string level, string message)
        {
            var line = "[" + level + "] " + message;
            // Only the exact texts "Error" and "Warning" go to standard error, so Red, Yellow and
            // Green lines go to standard output like Log.
            if (level == "Error" || level == "Warning")
                Console.Error.WriteLine(line);
            else
                Console.WriteLine(line);
        }

        /// <summary>
        /// Each public method only picks a level text and chooses Format for the F forms or Join
        /// for the others.
        /// </summary>
        public void AddLog(params object[] parts) { Write("Log", Join(parts)); }
        public void AddLogF(string format, params object[] args) { Write("Log", Format(format, args)); }
        public void AddErrorLog(params object[] parts) { Write("Error", Join(parts)); }
        public void AddErrorLogF(string format, params object[] args) { Write("Error", Format(format, args)); }
        public void AddWarningLog(params object[] parts) { Write("Warning", Join(parts)); }
        public void AddWarningLogF(string format, params object[] args) { Write("Warning", Format(format, args)); }
        public void AddRedLog(params object[] parts) { Write("Red", Join(parts)); }
        public void AddRedLogF(string format, params object[] args) { Write("Red", Format(format, args)); }
        public void AddYellowLog(params object[] parts) { Write("Yellow", Join(parts)); }
        public void AddYellowLogF(string format, params object[] args) { Write("Yellow", Format(format, args)); }
        public void AddGreenLog(params object[] parts) { Write("Green", Join(parts)); }
        public void AddGreenLogF(string format, params object[] args) { Write("Green", Format(format, args)); }
    }
}
