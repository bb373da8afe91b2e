// TEMPORARY compile placeholder (issue 7 replaces it and deletes this file).
using ZedGraph;
namespace SelmeLor
{
    public partial class PerformancePanel { void TrendScorePhysicsPT(ZedGraphControl zc) { } void TrendScoreChemistryPT(ZedGraphControl zc) { } void TrendScoreMathPT(ZedGraphControl zc) { } void TrendAccChemistryFT(ZedGraphControl zc, int draw) { } void TrendAccMathFT(ZedGraphControl zc, int draw) { } }
}
