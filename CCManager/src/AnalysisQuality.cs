namespace CCManager
{
    /// <summary>
    /// Analysis quality levels; AnalysisGridUtility keys its grid and charge maps by these.
    /// </summary>
    public enum AnalysisQuality
    {
        high,
        low,
        sDA,
        sDAhighres,
        sDAinsight,
        sDAinsighthighres,
        SolarAccess
    }
}
