/*
 * Holds three resource names, one each for weather, period and light map data. IsEqual compares
 * two sets field by field. UpdateDiffrent rewrites this instance so that it keeps only what
 * differs from another set: a field is nulled where the two match and takes the other set's value
 * where they differ.
 */
namespace ZalnoRel.MSceneEnvoriment
{
    public class MTypeDataNames
    {
        public string weatherDataName;
        public string periodDataName;
        public string lightMapDataName;

        public void Clear()
        {
            weatherDataName  = null;
            periodDataName   = null;
            lightMapDataName = null;
        }

        /// <summary>
        /// Uses C# string equality, which compares contents, and two nulls count as equal. Both
        /// arguments must be non-null, because their fields are read directly.
        /// </summary>
        public static bool IsEqual(MTypeDataNames typeParamA, MTypeDataNames typeParamB)
        {
            if (typeParamA.weatherDataName != typeParamB.weatherDataName)
            {
                return false;
            }

            if (typeParamA.periodDataName != typeParamB.periodDataName)
            {
                return false;
            }

            if (typeParamA.lightMapDataName != typeParamB.lightMapDataName)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Example: this holds weather "a" and period "b", and types holds "a" and "c". The result
        /// is weather null and period "c". The old values are lost, and a null afterwards can mean
        /// either "unchanged" or "types had null".
        /// </summary>
        public void UpdateDiffrent(MTypeDataNames types)
        {
            if (weatherDataName == types.weatherDataName)
            {
                weatherDataName = null;
            }
            else
            {
                weatherDataName = types.weatherDataName;
            }

            if (periodDataName == types.periodDataName)
            {
                periodDataName = null;
            }
            else
            {
                periodDataName = types.periodDataName;
            }

            if (lightMapDataName == types.lightMapDataName)
            {
                lightMapDataName = null;
            }
            else
            {
                lightMapDataName = types.lightMapDataName;
            }
        }
    }
}
