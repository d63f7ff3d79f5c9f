/*
 * Stateless helpers that split raw table strings on '|' and '=' and convert the pieces, with no
 * config key lookup. '|' separates entries, '=' separates the parts of one entry, and
 * AllSeparators flattens both levels into one list.
 */
using ROGameLibs;

namespace ZalnoRel
{
    public static class MTableAnalysis
    {
        public readonly static char[] SequenceSeparator = new char[] { '=' };
        public readonly static char[] ListSeparator = new char[] { '|' };
        public readonly static char[] AllSeparators = new char[] { '|', '=' };

        /// <summary>
        /// Passes the input straight to SplitAndTrim, with no null guard of its own.
        /// </summary>
        public static string[] AnalysisTable(string data, params char[] separator)
        {
            string[] ret = MoonCommonLib.StringEx.SplitAndTrim(data, separator);
            return ret;
        }

        /// <summary>
        /// int.Parse throws FormatException on any piece that is not an integer. For example,
        /// '10=20' with AllSeparators gives {10, 20}.
        /// </summary>
        public static int[] AnalysisTableToInt(string data, params char[] separator)
        {
            string[] valList = AnalysisTable(data, separator);
            var length = valList.Length;
            var ret = new int[length];
            for (int i = 0; i < length; i++)
            {
                ret[i] = int.Parse(valList[i]);
            }

            return ret;
        }

        public static float[] AnalysisTableToFloat(string data, params char[] separator)
        {
            string[] valList = AnalysisTable(data, separator);
            var length = valList.Length;
            var ret = new float[length];
            for (int i = 0; i < length; i++)
            {
                ret[i] = float.Parse(valList[i]);
            }

            return ret;
        }

        /// <summary>
        /// '1=2|3=4' gives {{"1","2"},{"3","4"}}; each inner array holds one element per
        /// '='-separated part, so entries can differ in length.
        /// </summary>
        public static string[][] GetVectorSequence(string data)
        {
            string[] valList = AnalysisTable(data, ListSeparator);
            var length = valList.Length;
            string[][] ret = new string[length][];
            for (int i = 0; i < length; i++)
            {
                ret[i] = MoonCommonLib.StringEx.SplitAndTrim(valList[i], SequenceSeparator);
            }

            return ret;
        }

        public static int[] GetSequenceOrVectorInt(string data)
        {
            return AnalysisTableToInt(data, AllSeparators);
        }

        public static float[] GetSequenceOrVectorFloat(string data)
        {
            return AnalysisTableToFloat(data, AllSeparators);
        }
    }
}
