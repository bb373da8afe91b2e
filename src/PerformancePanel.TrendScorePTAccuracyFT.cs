using System.Windows.Forms;
using ZedGraph;

namespace SelmeLor
{
    public partial class PerformancePanel : Form
    {
        /// <summary>
        /// The part-test physics graph reads the PT files, in the same rows as the chapter-test one.
        /// </summary>
        void TrendScorePhysicsPT(ZedGraph.ZedGraphControl zc)
        {
            TrendScorePhysicsCT(zc, "PT");
        }

        /// <summary>
        /// The part-test chemistry graph reads the PT files, in the same rows as the chapter-test one.
        /// </summary>
        void TrendScoreChemistryPT(ZedGraph.ZedGraphControl zc)
        {
            TrendScoreChemistryCT(zc, "PT");
        }

        /// <summary>
        /// The part-test maths graph reads the PT files, in the same rows as the chapter-test one.
        /// </summary>
        private void TrendScoreMathPT(ZedGraph.ZedGraphControl zc)
        {
            TrendScoreMathCT(zc, "PT");
        }

        #region Full Trend Chemistry
        /// <summary>
        /// Draws the chemistry accuracy trend from the FT files, in the same rows as the CT one.
        /// </summary>
        private void TrendAccChemistryFT(ZedGraphControl zc, int draw)
        {
            TrendAccChemistryCT(zc, draw, "FT");
        }
        #endregion
        #region Full Trend Maths
        /// <summary>
        /// Draws the maths accuracy trend from the FT files, in the same rows as the CT one.
        /// </summary>
        private void TrendAccMathFT(ZedGraphControl zc, int draw)
        {
            TrendAccMathCT(zc, draw, "FT");
        }
        #endregion
    }
}
