/*
 * Holds three lookup tables keyed by AnalysisQuality that the static constructor fills once,
 * before any of them is first read; callers only read them. The sampled and analysis maps cover
 * the same seven quality levels, while the charge map covers five.
 */
using System.Collections.Generic;

namespace CCManager
{
    public class AnalysisGridUtility
    {
        /// <summary>
        /// Maps how dense the sample point grid should be in feet between sample points
        /// </summary>
        public static readonly Dictionary<AnalysisQuality, double> SampledGridDensityMap = new Dictionary<AnalysisQuality, double>(4);

        /// <summary>
        /// Has no entries for sDAhighres or sDAinsighthighres, so indexing it with either key
        /// throws KeyNotFoundException; TryGetValue returns false instead.
        /// </summary>
        public static readonly Dictionary<AnalysisQuality, double> AnalysisChargeGridDensityMap = new Dictionary<AnalysisQuality, double>(4);

        /// <summary>
        /// Maps how dense the analysis grid should be in feet between sample points
        /// </summary>
        public static readonly Dictionary<AnalysisQuality, double> AnalysisGridDensityMap = new Dictionary<AnalysisQuality, double>(4);

        /// <summary>
        /// The capacity of 4 given to each map is only an initial size, so adding seven entries
        /// just grows it; Add throws on a duplicate key, so each quality appears at most once per
        /// map.
        /// </summary>
        static AnalysisGridUtility ()
        {
            SampledGridDensityMap.Add(AnalysisQuality.high, 1);
            SampledGridDensityMap.Add(AnalysisQuality.low, 6);
            SampledGridDensityMap.Add(AnalysisQuality.sDA, 2);
            SampledGridDensityMap.Add(AnalysisQuality.sDAhighres, 1);
            SampledGridDensityMap.Add(AnalysisQuality.sDAinsight, 2);
            SampledGridDensityMap.Add(AnalysisQuality.sDAinsighthighres, 1);
            SampledGridDensityMap.Add(AnalysisQuality.SolarAccess, 1);


            // Larger values mean wider spacing: high uses 1 in the sampled map and 6 here, low
            // uses 6 and 12.
            AnalysisGridDensityMap.Add(AnalysisQuality.high, 6);
            AnalysisGridDensityMap.Add(AnalysisQuality.low, 12);
            AnalysisGridDensityMap.Add(AnalysisQuality.sDA, 24);
            AnalysisGridDensityMap.Add(AnalysisQuality.sDAhighres, 24);
            AnalysisGridDensityMap.Add(AnalysisQuality.sDAinsight, 24);
            AnalysisGridDensityMap.Add(AnalysisQuality.sDAinsighthighres, 24);
            AnalysisGridDensityMap.Add(AnalysisQuality.SolarAccess, 12);


            AnalysisChargeGridDensityMap.Add(AnalysisQuality.high, 0.25);
            AnalysisChargeGridDensityMap.Add(AnalysisQuality.low, 1);
            AnalysisChargeGridDensityMap.Add(AnalysisQuality.sDA, 0.38);
            AnalysisChargeGridDensityMap.Add(AnalysisQuality.sDAinsight, 0.41);
            AnalysisChargeGridDensityMap.Add(AnalysisQuality.SolarAccess, 0.23);
        }
    }
}
