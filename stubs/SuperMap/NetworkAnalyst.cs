// Stand-in for the GIS engine's network analysis (SuperMap.Analyst.NetworkAnalyst), which is not to be had.
namespace SuperMap.Analyst.NetworkAnalyst
{
    /// <summary>Builds network datasets from pipes and nodes (filled by the analysis tools).</summary>
    public static class NetworkBuilder
    {
    }
}
