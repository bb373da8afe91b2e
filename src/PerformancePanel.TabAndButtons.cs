/*
 * Routes user actions on the performance form to graph-drawing calls. The tab-click handler, the
 * per-subject score and accuracy buttons, the trend parameter combo box and the Physics trend
 * button each read the test type from cmbTest ("Part Test", "Cumulative Test" or "Full Test") and
 * call the matching drawing method. Accuracy graphs go to zedGraphControl1, score graphs to
 * zedGraphControl2 and trend graphs to zedGraphControl3. The tab handler and the combo-box handler
 * first ask IsTestPresent with the code "PT", "CT" or "FT", then either enable the tab's controls
 * and draw, or hide the graph and show a message that starts with Global.GetUserName. The char
 * field flag carries the chosen trend subject from btnTrendphy_Click to
 * cmbitem_SelectedIndexChanged, and the three Set...Buttonstyle helpers mark which trend subject
 * button is active.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ZedGraph;

namespace SelmeLor
{
    public partial class PerformancePanel : Form
    {
        /// <summary>
        /// Redraws the graph of whichever tab is now selected, using the test type chosen in
        /// cmbTest. The three tab checks are separate ifs, but SelectedTab is a single page, so at
        /// most one block runs; if the selected page is none of the first three, nothing happens.
        /// cmbTest must have a selected item, because calling ToString() on a null SelectedItem
        /// throws NullReferenceException. These comparisons are exact and untrimmed, while the
        /// button handlers below call Trim first.
        /// </summary>
        private void tabControl1_Click(object sender, EventArgs e)
        {
            // Accuracy tab (page 0). It always draws Physics, whichever subject button was pressed
            // last; the subject buttons further down switch the subject afterwards.
            if (tabControl1.SelectedTab == tabControl1.TabPages[0])
            {
                // The Parameter label and cmbitem apply only to the trend tab, so the accuracy and
                // score tabs hide them and the trend block shows them again.
                lblParameter.Visible = false;
                cmbitem.Visible = false;
                #region Part Test
                // Only one of the three test-type branches can match a given item string. The
                // branches are sibling ifs rather than else-ifs, so the order between them does
                // not matter.
                if (cmbTest.SelectedItem.ToString() == "Part Test")
                {
                    lblTabInfo.Text = "This graph shows your Accuracy (i.e. Correct Questions/ Attempted Questions) in Physics over all Part tests you have taken.";
                    // IsTestPresent takes a two-letter test code. The same mapping is used
                    // throughout this file: "Part Test" to "PT", "Cumulative Test" to "CT", "Full
                    // Test" to "FT".
                    if (IsTestPresent("PT"))
                    {
                        // Nothing in this branch sets zedGraphControl1.Visible back to true. After
                        // an empty selection has hidden the graph, showing it again depends on
                        // EnableAccTab or the drawing call.
                        EnableAccTab();
                        // Hides any "haven't taken" message left over from an earlier empty
                        // selection, so it does not sit beside the new graph.
                        lblInfo.Visible = false;
                        // The accuracy drawing methods receive both the target graph control and
                        // performance; the score methods on page 1 take only the control.
                        AccuracyPhysicsPT(zedGraphControl1, performance);
                    }
                    else
                    {
                        // No-data case: hide the graph, show lblInfo and disable the tab's
                        // controls.
                        zedGraphControl1.Visible = false;
                        lblInfo.Visible = true;
                        DisableAccTab();
                        // The message is the user name followed directly by " You haven't taken
                        // the Part Test"; the message's own leading space is the only separator.
                        lblInfo.Text = Global.GetUserName + " You haven't taken the Part Test";
                    }
                }
                #endregion
                #region Cumulative Test
                // Cumulative tests follow the same present/absent pattern. Here DisableAccTab runs
                // before the graph is hidden, the reverse of the Part Test branch.
                if (cmbTest.SelectedItem.ToString() == "Cumulative Test")
                {
                    lblTabInfo.Text = "This graph shows your Accuracy (i.e. Correct Questions/ Attempted Questions) in Physics over all Cumulative tests you have taken.";
                    // "CT" is the code for Cumulative Test, as passed to IsTestPresent.
                    if (IsTestPresent("CT"))
                    {
                        EnableAccTab();
                        lblInfo.Visible = false;
                        AccuracyPhysicsCT(zedGraphControl1, performance);
                    }
                    else
                    {
                        DisableAccTab();
                        zedGraphControl1.Visible = false;
                        lblInfo.Visible = true;
                        lblInfo.Text = Global.GetUserName + " You haven't taken the Cumulative Test";
                    }
                }
                #endregion
                #region Full Test
                // Full tests use the code "FT" and the AccuracyPhysicsFT drawing method.
                if (cmbTest.SelectedItem.ToString() == "Full Test")
                {
                    lblTabInfo.Text = "This graph shows your Accuracy (i.e. Correct Questions/ Attempted Questions) in Physics over all Full tests you have taken.";
                    if (IsTestPresent("FT"))
                    {
                        EnableAccTab();
                        lblInfo.Visible = false;
                        AccuracyPhysicsFT(zedGraphControl1, performance);
                    }
                    else
                    {
                        DisableAccTab();
                        zedGraphControl1.Visible = false;
                        lblInfo.Visible = true;
                        lblInfo.Text = Global.GetUserName + " You haven't taken the Full Test";
                    }
                } 
                #endregion
            }

            // Score tab (page 1). It mirrors the accuracy tab but uses zedGraphControl2,
            // lblScoreInfo and the Score enable/disable helpers, and it also always starts on
            // Physics.
            if (tabControl1.SelectedTab == tabControl1.TabPages[1])
            {
                lblParameter.Visible = false;
                cmbitem.Visible = false;
                #region Part Test
                if (cmbTest.SelectedItem.ToString() == "Part Test")
                {
                    lblTabInfo.Text= "This graph shows your Score in Physics in comparison to the topper and average in all Part tests you have taken.";
                    if (IsTestPresent("PT"))
                    {
                        // As on the accuracy tab, the graph is never made visible here directly.
                        // Restoring it after a hide depends on EnableScoreTab or ScorePhysicsPT.
                        EnableScoreTab();
                        lblScoreInfo.Visible = false;
                        ScorePhysicsPT(zedGraphControl2);
                    }
                    else
                    {
                        // Disable first, then hide the graph and show the per-test message in
                        // lblScoreInfo rather than lblInfo.
                        DisableScoreTab();
                        zedGraphControl2.Visible = false;
                        lblScoreInfo.Visible = true;
                        lblScoreInfo.Text = Global.GetUserName + " You haven't taken the Part Test";
                    }
                }
                #endregion
                #region Cumulative Test
                // Cumulative score graph with the "CT" code, drawn by ScorePhysicsCT.
                if (cmbTest.SelectedItem.ToString() == "Cumulative Test")
                {
                    lblTabInfo.Text = "This graph shows your Score in Physics in comparison to the topper and average in all Cumulative tests you have taken.";
                    if (IsTestPresent("CT"))
                    {
                        EnableScoreTab();
                        lblScoreInfo.Visible = false;
                        ScorePhysicsCT(zedGraphControl2);
                    }
                    else
                    {
                        DisableScoreTab();
                        zedGraphControl2.Visible = false;
                        lblScoreInfo.Visible = true;
                        lblScoreInfo.Text = Global.GetUserName + " You haven't taken the Cumulative Test";
                    }
                }
                #endregion
                #region Full Test
                // Full-test score graph with the "FT" code, drawn by ScorePhysicsFT.
                if (cmbTest.SelectedItem.ToString() == "Full Test")
                {
                    lblTabInfo.Text = "This graph shows your Score in Physics in comparison to the topper and average in all Full tests you have taken.";
                    if (IsTestPresent("FT"))
                    {
                        EnableScoreTab();
                        lblScoreInfo.Visible = false;
                        ScorePhysicsFT(zedGraphControl2);
                    }
                    else
                    {
                        DisableScoreTab();
                        zedGraphControl2.Visible = false;
                        lblScoreInfo.Visible = true;
                        lblScoreInfo.Text = Global.GetUserName + " You haven't taken the Full Test";
                    }
                } 
                #endregion
            }


            // Trend tab (page 2). It shows the Parameter selector, resets cmbitem to its first
            // entry for each test type, and then draws the Physics accuracy trend.
            if (tabControl1.SelectedTab == tabControl1.TabPages[2])
            {
                
                lblParameter.Visible = true;
                cmbitem.Visible = true;
                #region Part Test
                if (cmbTest.SelectedItem.ToString() == "Part Test")
                {
                    // Setting SelectedIndex raises cmbitem.SelectedIndexChanged when the index
                    // actually changes. In that case cmbitem_SelectedIndexChanged runs
                    // synchronously at this point and draws a trend for the current flag. The call
                    // below runs after it and is the last to draw on zedGraphControl3. If the
                    // index is already 0, no event fires.
                    cmbitem.SelectedIndex = 0;
                    lblTabInfo.Text = "This graph shows your Accuracy trend (i.e. Correct Questions/ Attempted Questions) in Physics in over all Part tests you have taken.";
                    if (IsTestPresent("PT"))
                    {
                        // This block draws the Physics accuracy trend without setting flag or
                        // calling SetPhyButtonstyle, so both keep whatever values they had before.
                        EnableTrendTab();
                        lblTrendInfo.Visible = false;
                        TrendAccPhysicsPT(zedGraphControl3, performance);
                    }
                    else
                    {
                        // No-data case for the trend tab: lblTrendInfo carries the message and
                        // zedGraphControl3 is hidden.
                        DisableTrendTab();
                        zedGraphControl3.Visible = false;
                        lblTrendInfo.Visible = true;
                        lblTrendInfo.Text = Global.GetUserName + " You haven't taken the Part Test";
                    }
                }
                #endregion
                #region Cumulative Test
                if (cmbTest.SelectedItem.ToString() == "Cumulative Test")
                {
                    // The reset happens before the IsTestPresent check, so it also runs when no
                    // Cumulative test exists.
                    cmbitem.SelectedIndex = 0;
                    lblTabInfo.Text = "This graph shows your Accuracy trend (i.e. Correct Questions/ Attempted Questions) in Physics in over all Cumulative tests you have taken.";
                    if (IsTestPresent("CT"))
                    {
                        EnableTrendTab();
                        lblTrendInfo.Visible = false;
                        TrendAccPhysicsCT(zedGraphControl3, performance);
                    }
                    else
                    {
                        DisableTrendTab();
                        zedGraphControl3.Visible = false;
                        lblTrendInfo.Visible = true;
                        lblTrendInfo.Text = Global.GetUserName + " You haven't taken the Cumulative Test";
                    }
                }
                #endregion
                #region Full Test
                if (cmbTest.SelectedItem.ToString() == "Full Test")
                {
                    // Same reset and Physics accuracy trend, here for Full tests.
                    cmbitem.SelectedIndex = 0;
                    lblTabInfo.Text = "This graph shows your Accuracy trend (i.e. Correct Questions/ Attempted Questions) in Physics in over all Full tests you have taken.";
                    if (IsTestPresent("FT"))
                    {
                        EnableTrendTab();
                        lblTrendInfo.Visible = false;
                        TrendAccPhysicsFT(zedGraphControl3, performance);
                    }
                    else
                    {
                        DisableTrendTab();
                        zedGraphControl3.Visible = false;
                        lblTrendInfo.Visible = true;
                        lblTrendInfo.Text = Global.GetUserName + " You haven't taken the Full Test";
                    }
                } 
                #endregion
            }
        }
     
        #region DataPointValueHandler
        #region IScorePhysics
        /// <summary>
        /// Physics button on the score tab. Unlike the tab handler, it does not call IsTestPresent
        /// and does not touch lblScoreInfo or the enable/disable helpers. It only updates the
        /// caption and redraws zedGraphControl2. Trim lets an item with surrounding spaces still
        /// match.
        /// </summary>
        private void btnScorePhy_Click(object sender, EventArgs e)
        {
            // Checks run in the order Cumulative, Part, Full. Because each string matches at most
            // one branch, the order does not change the result.
            if (cmbTest.SelectedItem.ToString().Trim() == "Cumulative Test")
            {
                lblTabInfo.Text = "This graph shows your Score in Physics in comparison to the topper and average in all Cumulative tests you have taken.";
                ScorePhysicsCT(zedGraphControl2);
            }
            if (cmbTest.SelectedItem.ToString().Trim() == "Part Test")
            {
                lblTabInfo.Text = "This graph shows your Score in Physics in comparison to the topper and average in all Part tests you have taken.";
                ScorePhysicsPT(zedGraphControl2);
            }
            if (cmbTest.SelectedItem.ToString().Trim() == "Full Test")
            {
                lblTabInfo.Text = "This graph shows your Score in Physics in comparison to the topper and average in all Full tests you have taken.";
                ScorePhysicsFT(zedGraphControl2);
            }
        }
        #endregion

        #region IScoreChemistry
        /// <summary>
        /// Chemistry counterpart of the Physics score button, with the same structure and no data
        /// check. It draws through the ScoreChemistry methods.
        /// </summary>
        private void btnScoreChe_Click(object sender, EventArgs e)
        {
            if (cmbTest.SelectedItem.ToString().Trim() == "Cumulative Test")
            {
                lblTabInfo.Text = "This graph shows your Score in Chemistry in comparison to the topper and average in all Cumulative tests you have taken.";
                ScoreChemistryCT(zedGraphControl2);
            }
            if (cmbTest.SelectedItem.ToString().Trim() == "Part Test")
            {
                lblTabInfo.Text = "This graph shows your Score in Chemistry in comparison to the topper and average in all Part tests you have taken.";
                ScoreChemistryPT(zedGraphControl2);
            }
            if (cmbTest.SelectedItem.ToString().Trim() == "Full Test")
            {
                lblTabInfo.Text = "This graph shows your Score in Chemistry in comparison to the topper and average in all Full tests you have taken.";
                ScoreChemistryFT(zedGraphControl2);
            }
        }
        #endregion

        #region IScoreMath
        /// <summary>
        /// Maths counterpart, drawing through the ScoreMath methods onto zedGraphControl2.
        /// </summary>
        private void btnScoreMath_Click(object sender, EventArgs e)
        {
            if (cmbTest.SelectedItem.ToString().Trim() == "Cumulative Test")
            {
                lblTabInfo.Text = "This graph shows your Score in Maths in comparison to the topper and average in all Cumulative tests you have taken.";
                ScoreMathCT(zedGraphControl2);
            }
            if (cmbTest.SelectedItem.ToString().Trim() == "Part Test")
            {
                lblTabInfo.Text = "This graph shows your Score in Maths in comparison to the topper and average in all Part tests you have taken.";
                ScoreMathPT(zedGraphControl2);
            }
            if (cmbTest.SelectedItem.ToString().Trim() == "Full Test")
            {
                lblTabInfo.Text = "This graph shows your Score in Maths in comparison to the topper and average in all Full tests you have taken.";
                ScoreMathFT(zedGraphControl2);
            }
        }
        #endregion
        #region IAccPhysics
        /// <summary>
        /// Physics button on the accuracy tab. It redraws zedGraphControl1 for the selected test
        /// type without the presence check that the tab handler performs, so lblInfo and the tab's
        /// enabled state stay as they were.
        /// </summary>
        private void btnAccPhy_Click(object sender, EventArgs e)
        {
            if (cmbTest.SelectedItem.ToString().Trim() == "Cumulative Test")
            {
                lblTabInfo.Text = "This graph shows your Accuracy (i.e. Correct Questions/ Attempted Questions) in Physics over all Cumulaive tests you have taken.";
                // Uses the same drawing call as the tab handler's Cumulative branch, passing
                // performance along with the control.
                AccuracyPhysicsCT(zedGraphControl1, performance);
            }
            if (cmbTest.SelectedItem.ToString().Trim() == "Part Test")
            {
                lblTabInfo.Text = "This graph shows your Accuracy (i.e. Correct Questions/ Attempted Questions) in Physics over all Part tests you have taken.";
                AccuracyPhysicsPT(zedGraphControl1, performance);
            }
            if (cmbTest.SelectedItem.ToString().Trim() == "Full Test")
            {
                lblTabInfo.Text = "This graph shows your Accuracy (i.e. Correct Questions/ Attempted Questions) in Physics over all Full tests you have taken.";
                AccuracyPhysicsFT(zedGraphControl1, performance);
            }
        }
        #endregion

        #region IAccChemistry
        /// <summary>
        /// Chemistry accuracy button. Same shape as the Physics one, drawing through the
        /// AccuracyChemistry methods.
        /// </summary>
        private void btnAccChem_Click(object sender, EventArgs e)
        {
            if (cmbTest.SelectedItem.ToString().Trim() == "Cumulative Test")
            {
                lblTabInfo.Text = "This graph shows your Accuracy (i.e. Correct Questions/ Attempted Questions) in Chemistry over all Cumulative tests you have taken.";
                AccuracyChemistryCT(zedGraphControl1, performance);
            }
            if (cmbTest.SelectedItem.ToString().Trim() == "Part Test")
            {
                lblTabInfo.Text = "This graph shows your Accuracy (i.e. Correct Questions/ Attempted Questions) in Chemistry over all Part tests you have taken.";
                AccuracyChemistryPT(zedGraphControl1, performance);
            }
            if (cmbTest.SelectedItem.ToString().Trim() == "Full Test")
            {
                lblTabInfo.Text = "This graph shows your Accuracy (i.e. Correct Questions/ Attempted Questions) in Chemistry over all Full tests you have taken.";
                AccuracyChemistryFT(zedGraphControl1, performance);
            }
        }
        #endregion

        #region IAccMaths
        /// <summary>
        /// Maths accuracy button, drawing through the AccuracyMath methods onto zedGraphControl1.
        /// </summary>
        private void btnAccMath_Click(object sender, EventArgs e)
        {
            if (cmbTest.SelectedItem.ToString().Trim() == "Cumulative Test")
            {
                lblTabInfo.Text = "This graph shows your Accuracy (i.e. Correct Questions/ Attempted Questions) in Maths over all Cumualtive tests you have taken.";
                AccuracyMathCT(zedGraphControl1, performance);
            }
            if (cmbTest.SelectedItem.ToString().Trim() == "Part Test")
            {
                lblTabInfo.Text = "This graph shows your Accuracy (i.e. Correct Questions/ Attempted Questions) in Maths over all Part tests you have taken.";
                AccuracyMathPT(zedGraphControl1, performance);
            }
            if (cmbTest.SelectedItem.ToString().Trim() == "Full Test")
            {
                lblTabInfo.Text = "This graph shows your Accuracy (i.e. Correct Questions/ Attempted Questions) in Maths over all Full tests you have taken.";
                AccuracyMathFT(zedGraphControl1, performance);
            }
        }
        #endregion

        /// <summary>
        /// Handles a change of trend parameter. It acts only while the trend tab (page 2) is
        /// selected. Each of the six blocks matches one pair of cmbitem value ("Score" or
        /// "Accuracy") and flag ('p', 'c' or 'm'). Inside a block, the test type picks Full,
        /// Cumulative or Part. If flag holds any other char, nothing is drawn. cmbitem.SelectedItem
        /// is read first in every condition, so it must not be null. This handler can also run from
        /// inside tabControl1_Click when that handler sets SelectedIndex.
        /// </summary>
        private void cmbitem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Physics score trend. Unlike the Physics accuracy block below, this block does not
            // call SetPhyButtonstyle.
            if (cmbitem.SelectedItem.ToString() == "Score" && flag == 'p' && tabControl1.SelectedTab == tabControl1.TabPages[2])////////if score in physics is selected in trends
            {
                if (cmbTest.SelectedItem.ToString() == "Full Test")
                {
                    lblTabInfo.Text = "This graph shows your Score trend in Physics in comparison to the Topper and Average over all Full tests you have taken.";
                    // Each test-type branch repeats the tab handler's pattern: on data, enable the
                    // trend tab, hide the message and draw; otherwise disable, hide
                    // zedGraphControl3 and show the user-name message.
                    if (IsTestPresent("FT"))
                    {
                        EnableTrendTab();
                        lblTrendInfo.Visible = false;
                        // Score trend methods take only the graph control. The accuracy trend
                        // methods also take performance.
                        TrendScorePhysicsFT(zedGraphControl3);
                    }
                    else
                    {
                        DisableTrendTab();
                        zedGraphControl3.Visible = false;
                        lblTrendInfo.Visible = true;
                        lblTrendInfo.Text = Global.GetUserName + " You haven't taken the Full Test";
                    }
                }
                // Cumulative branch, code "CT".
                if (cmbTest.SelectedItem.ToString() == "Cumulative Test")
                {
                    lblTabInfo.Text = "This graph shows your Score trend in Physics in comparison to the Topper and Average over all Cumulative tests you have taken.";
                    if (IsTestPresent("CT"))
                    {
                        EnableTrendTab();
                        lblTrendInfo.Visible = false;
                        TrendScorePhysicsCT(zedGraphControl3);
                    }
                    else
                    {
                        DisableTrendTab();
                        zedGraphControl3.Visible = false;
                        lblTrendInfo.Visible = true;
                        lblTrendInfo.Text = Global.GetUserName + " You haven't taken the Cumulative Test";
                    }
                }
                // Part branch, code "PT".
                if (cmbTest.SelectedItem.ToString() == "Part Test")
                {
                    lblTabInfo.Text = "This graph shows your Score trend in Physics in comparison to the Topper and Average over all Part tests you have taken.";
                    if (IsTestPresent("PT"))
                    {
                        EnableTrendTab();
                        lblTrendInfo.Visible = false;
                        TrendScorePhysicsPT(zedGraphControl3);
                    }
                    else
                    {
                        DisableTrendTab();
                        zedGraphControl3.Visible = false;
                        lblTrendInfo.Visible = true;
                        lblTrendInfo.Text = Global.GetUserName + " You haven't taken the Part Test";
                    }
                }
                
            }

            // Physics accuracy trend. The button-style update comes after the drawing, at the end
            // of the block.
            if (cmbitem.SelectedItem.ToString() == "Accuracy" && flag == 'p' && tabControl1.SelectedTab == tabControl1.TabPages[2])////if accuracy in physics is selected in trends
            {
                if (cmbTest.SelectedItem.ToString() == "Full Test")
                {
                    lblTabInfo.Text = "This graph shows your Accuracy trend in Physics in comparison to the Topper and Average over all Full tests you have taken.";
                    if (IsTestPresent("FT"))
                    {
                        EnableTrendTab();
                        lblTrendInfo.Visible = false;
                        // Same drawing call the tab handler's trend block uses for Full tests.
                        TrendAccPhysicsFT(zedGraphControl3, performance);
                    }
                    else
                    {
                        DisableTrendTab();
                        zedGraphControl3.Visible = false;
                        lblTrendInfo.Visible = true;
                        lblTrendInfo.Text = Global.GetUserName + " You haven't taken the Full Test";
                    }
                }
                if (cmbTest.SelectedItem.ToString() == "Cumulative Test")
                {
                    lblTabInfo.Text = "This graph shows your Accuracy trend in Physics in comparison to the Topper and Average over all Cumulative tests you have taken.";
                    if (IsTestPresent("CT"))
                    {
                        EnableTrendTab();
                        lblTrendInfo.Visible = false;
                        TrendAccPhysicsCT(zedGraphControl3, performance);
                    }
                    else
                    {
                        DisableTrendTab();
                        zedGraphControl3.Visible = false;
                        lblTrendInfo.Visible = true;
                        lblTrendInfo.Text = Global.GetUserName + " You haven't taken the Cumulative Test";
                    }
                }
                if (cmbTest.SelectedItem.ToString() == "Part Test")
                {
                    lblTabInfo.Text = "This graph shows your Accuracy trend in Physics in comparison to the Topper and Average over all Part tests you have taken.";
                    if (IsTestPresent("PT"))
                    {
                        EnableTrendTab();
                        lblTrendInfo.Visible = false;
                        TrendAccPhysicsPT(zedGraphControl3, performance);
                    }
                    else
                    {
                        DisableTrendTab();
                        zedGraphControl3.Visible = false;
                        lblTrendInfo.Visible = true;
                        lblTrendInfo.Text = Global.GetUserName + " You haven't taken the Part Test";
                    }
                }
                // Marks the Physics trend button as active whichever test branch ran, including
                // the no-data case.
                SetPhyButtonstyle();
            }
            /////////////////////////////////////////////////////////////////////////////////////////////////////////////
            if (cmbitem.SelectedItem.ToString() == "Score" && flag == 'c' && tabControl1.SelectedTab == tabControl1.TabPages[2])////////if score in Chemistry is selected in trends
            {

                // Chemistry score trend (flag 'c'). The style update for this block comes after
                // all three test branches.
                if (cmbTest.SelectedItem.ToString() == "Full Test")
                {
                    lblTabInfo.Text = "This graph shows your Score trend in Chemistry in comparison to the Topper and Average over all Full tests you have taken.";
                    if (IsTestPresent("FT"))
                    {
                        EnableTrendTab();
                        lblTrendInfo.Visible = false;
                        // Chemistry score trend for Full tests; no performance argument.
                        TrendScoreChemistryFT(zedGraphControl3);
                    }
                    else
                    {
                        DisableTrendTab();
                        zedGraphControl3.Visible = false;
                        lblTrendInfo.Visible = true;
                        lblTrendInfo.Text = Global.GetUserName + " You haven't taken the Full Test";
                    }
                }
                // Cumulative branch for the Chemistry score trend.
                if (cmbTest.SelectedItem.ToString() == "Cumulative Test")
                {
                    lblTabInfo.Text = "This graph shows your Score trend in Chemistry in comparison to the Topper and Average over all Cumulative tests you have taken.";
                    if (IsTestPresent("CT"))
                    {
                        EnableTrendTab();
                        lblTrendInfo.Visible = false;
                        TrendScoreChemistryCT(zedGraphControl3);
                    }
                    else
                    {
                        DisableTrendTab();
                        zedGraphControl3.Visible = false;
                        lblTrendInfo.Visible = true;
                        lblTrendInfo.Text = Global.GetUserName + " You haven't taken the Cumulative Test";
                    }
                }
                // Part branch for the Chemistry score trend.
                if (cmbTest.SelectedItem.ToString() == "Part Test")
                {
                    lblTabInfo.Text = "This graph shows your Score trend in Chemistry in comparison to the Topper and Average over all Part tests you have taken.";
                    if (IsTestPresent("PT"))
                    {
                        EnableTrendTab();
                        lblTrendInfo.Visible = false;
                        TrendScoreChemistryPT(zedGraphControl3);
                    }
                    else
                    {
                        DisableTrendTab();
                        zedGraphControl3.Visible = false;
                        lblTrendInfo.Visible = true;
                        lblTrendInfo.Text = Global.GetUserName + " You haven't taken the Part Test";
                    }

                }
                // Runs even when none of the test-type strings matched.
                SetChemButtonstyle();
            }

            /////////////////////////////////////////////////////////////////////////////////////////////////////
            if (cmbitem.SelectedItem.ToString() == "Accuracy" && flag == 'c' && tabControl1.SelectedTab == tabControl1.TabPages[2])////////if Accuracy in Chemistry is selected in trends
            {
                // Chemistry accuracy trend. Here the style is set before drawing, so it applies
                // even if a drawing call throws.
                SetChemButtonstyle();
                if (cmbTest.SelectedItem.ToString() == "Full Test")
                {
                    lblTabInfo.Text = "This graph shows your Accuracy trend in Chemistry in comparison to the Topper and Average over all Full tests you have taken.";
                    if (IsTestPresent("FT"))
                    {
                        EnableTrendTab();
                        lblTrendInfo.Visible = false;
                        // Accuracy trend calls pass performance along with zedGraphControl3.
                        TrendAccChemistryFT(zedGraphControl3, performance);
                    }
                    else
                    {
                        DisableTrendTab();
                        zedGraphControl3.Visible = false;
                        lblTrendInfo.Visible = true;
                        lblTrendInfo.Text = Global.GetUserName + " You haven't taken the Full Test";
                    }
                }
                // Cumulative branch for the Chemistry accuracy trend.
                if (cmbTest.SelectedItem.ToString() == "Cumulative Test")
                {
                    lblTabInfo.Text = "This graph shows your Accuracy trend in Chemistry in comparison to the Topper and Average over all Cumulative tests you have taken.";
                    if (IsTestPresent("CT"))
                    {
                        EnableTrendTab();
                        lblTrendInfo.Visible = false;
                        TrendAccChemistryCT(zedGraphControl3, performance);
                    }
                    else
                    {
                        DisableTrendTab();
                        zedGraphControl3.Visible = false;
                        lblTrendInfo.Visible = true;
                        lblTrendInfo.Text = Global.GetUserName + " You haven't taken the Cumulative Test";
                    }
                }
                // Part branch for the Chemistry accuracy trend.
                if (cmbTest.SelectedItem.ToString() == "Part Test")
                {
                    lblTabInfo.Text = "This graph shows your Accuracy trend in Chemistry in comparison to the Topper and Average over all Part tests you have taken.";
                    if (IsTestPresent("PT"))
                    {
                        EnableTrendTab();
                        lblTrendInfo.Visible = false;
                        TrendAccChemistryPT(zedGraphControl3, performance);
                    }
                    else
                    {
                        DisableTrendTab();
                        zedGraphControl3.Visible = false;
                        lblTrendInfo.Visible = true;
                        lblTrendInfo.Text = Global.GetUserName + " You haven't taken the Part Test";
                    }
                }
            }
            /////////////////////////////////////////////////////////////////////////////////////////////////////
            if (cmbitem.SelectedItem.ToString() == "Score" && flag == 'm' && tabControl1.SelectedTab == tabControl1.TabPages[2])////////if score in Maths is selected in trends
            {
                // Maths score trend (flag 'm'), with the style set first, as in the Chemistry
                // accuracy block.
                SetMathButtonstyle();
                if (cmbTest.SelectedItem.ToString() == "Full Test")
                {
                    lblTabInfo.Text = "This graph shows your Score trend in Maths in comparison to the Topper and Average over all Full tests you have taken.";
                    if (IsTestPresent("FT"))
                    {
                        EnableTrendTab();
                        lblTrendInfo.Visible = false;
                        // Full-test Maths score trend; no performance argument.
                        TrendScoreMathFT(zedGraphControl3);
                    }
                    else
                    {
                        DisableTrendTab();
                        zedGraphControl3.Visible = false;
                        lblTrendInfo.Visible = true;
                        lblTrendInfo.Text = Global.GetUserName + " You haven't taken the Full Test";
                    }
                }
                // Cumulative branch for the Maths score trend.
                if (cmbTest.SelectedItem.ToString() == "Cumulative Test")
                {
                    lblTabInfo.Text = "This graph shows your Score trend in Maths in comparison to the Topper and Average over all Cumulative tests you have taken.";
                    if (IsTestPresent("CT"))
                    {
                        EnableTrendTab();
                        lblTrendInfo.Visible = false;
                        TrendScoreMathCT(zedGraphControl3);
                    }
                    else
                    {
                        DisableTrendTab();
                        zedGraphControl3.Visible = false;
                        lblTrendInfo.Visible = true;
                        lblTrendInfo.Text = Global.GetUserName + " You haven't taken the Cumulative Test";
                    }
                }
                // Part branch for the Maths score trend.
                if (cmbTest.SelectedItem.ToString() == "Part Test")
                {
                    lblTabInfo.Text = "This graph shows your Score trend in Maths in comparison to the Topper and Average over all Part tests you have taken.";
                    if (IsTestPresent("PT"))
                    {
                        EnableTrendTab();
                        lblTrendInfo.Visible = false;
                        TrendScoreMathPT(zedGraphControl3);
                    }
                    else
                    {
                        DisableTrendTab();
                        zedGraphControl3.Visible = false;
                        lblTrendInfo.Visible = true;
                        lblTrendInfo.Text = Global.GetUserName + " You haven't taken the Part Test";
                    }
                }
            }

            /////////////////////////////////////////////////////////////////////////////////////////////////////
            if (cmbitem.SelectedItem.ToString() == "Accuracy" && flag == 'm' && tabControl1.SelectedTab == tabControl1.TabPages[2])////if accuracy in Maths is selected in trends
            {
                // Maths accuracy trend, again with the style set before drawing.
                SetMathButtonstyle();
                if (cmbTest.SelectedItem.ToString() == "Full Test")
                {
                    lblTabInfo.Text = "This graph shows your Accuracy trend in Maths in comparison to the Topper and Average over all Full tests you have taken.";
                    if (IsTestPresent("FT"))
                    {
                        EnableTrendTab();
                        lblTrendInfo.Visible = false;
                        // Full-test Maths accuracy trend, passing performance.
                        TrendAccMathFT(zedGraphControl3, performance);
                    }
                    else
                    {
                        DisableTrendTab();
                        zedGraphControl3.Visible = false;
                        lblTrendInfo.Visible = true;
                        lblTrendInfo.Text = Global.GetUserName + " You haven't taken the Full Test";
                    }
                }
                // Cumulative branch for the Maths accuracy trend.
                if (cmbTest.SelectedItem.ToString() == "Cumulative Test")
                {
                    lblTabInfo.Text = "This graph shows your Accuracy trend in Maths in comparison to the Topper and Average over all Cumulative tests you have taken.";
                    if (IsTestPresent("CT"))
                    {
                        EnableTrendTab();
                        lblTrendInfo.Visible = false;
                        TrendAccMathCT(zedGraphControl3, performance);
                    }
                    else
                    {
                        DisableTrendTab();
                        zedGraphControl3.Visible = false;
                        lblTrendInfo.Visible = true;
                        lblTrendInfo.Text = Global.GetUserName + " You haven't taken the Cumulative Test";
                    }
                }
                // Part branch for the Maths accuracy trend.
                if (cmbTest.SelectedItem.ToString() == "Part Test")
                {
                    lblTabInfo.Text = "This graph shows your Accuracy trend in Maths in comparison to the Topper and Average over all Part tests you have taken.";
                    if (IsTestPresent("PT"))
                    {
                        EnableTrendTab();
                        lblTrendInfo.Visible = false;
                        TrendAccMathPT(zedGraphControl3, performance);
                    }
                    else
                    {
                        DisableTrendTab();
                        zedGraphControl3.Visible = false;
                        lblTrendInfo.Visible = true;
                        lblTrendInfo.Text = Global.GetUserName + " You haven't taken the Part Test";
                    }
                }
            }
        }

        /// <summary>
        /// Krypton ButtonStyle.ListItem marks the selected trend subject, and Standalone is used
        /// for the other two. After any of these three helpers, exactly one trend button is
        /// ListItem; here it is Chemistry.
        /// </summary>
        private void SetChemButtonstyle()
        {
            btnTrendphy.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            btnTrendMath.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            btnTrendChem.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ListItem;
        }

        /// <summary>
        /// Physics is marked ListItem; Maths and Chemistry revert to Standalone.
        /// </summary>
        private void SetPhyButtonstyle()
        {
            btnTrendphy.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ListItem;
            btnTrendMath.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            btnTrendChem.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
        }

        /// <summary>
        /// Maths is marked ListItem; Physics and Chemistry revert to Standalone.
        /// </summary>
        private void SetMathButtonstyle()
        {
            btnTrendphy.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            btnTrendMath.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ListItem;
            btnTrendChem.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
        }

        #region tTrendsPhysics
        /// <summary>
        /// Physics trend button. It marks the button, records the subject, then draws for the
        /// combination of test type and parameter. There is no IsTestPresent check, so lblTrendInfo
        /// and the trend tab's enabled state are left as they were.
        /// </summary>
        private void btnTrendphy_Click(object sender, EventArgs e)
        {
             SetPhyButtonstyle();
             // cmbitem_SelectedIndexChanged reads flag to choose the subject, so this must be set
             // for later parameter changes to redraw Physics.
             flag = 'p';
                // Six independent checks, one per test-type and parameter pair. Because &&
                // short-circuits, cmbitem.SelectedItem is read only after the cmbTest string has
                // matched.
                if (cmbTest.SelectedItem.ToString() == "Full Test" && cmbitem.SelectedItem.ToString() == "Accuracy")
                {
                    lblTabInfo.Text = "This graph shows your Accuracy trend (i.e. Correct Questions/ Attempted Questions) in Physics in over all Full tests you have taken.";
                    TrendAccPhysicsFT(zedGraphControl3, performance);
                }
                if (cmbTest.SelectedItem.ToString() == "Cumulative Test" && cmbitem.SelectedItem.ToString() == "Accuracy")
                {
                    lblTabInfo.Text = "This graph shows your Accuracy trend (i.e. Correct Questions/ Attempted Questions) in Physics in over all Cumulative tests you have taken.";
                    TrendAccPhysicsCT(zedGraphControl3, performance);
                }
                if (cmbTest.SelectedItem.ToString() == "Part Test" && cmbitem.SelectedItem.ToString() == "Accuracy")
                {
                    lblTabInfo.Text = "This graph shows your Accuracy trend (i.e. Correct Questions/ Attempted Questions) in Physics in over all Part tests you have taken.";
                    TrendAccPhysicsPT(zedGraphControl3, performance);
                }

                // Score captions here lack the topper-and-average wording that the combo handler
                // uses for the same graphs.
                if (cmbTest.SelectedItem.ToString() == "Full Test" && cmbitem.SelectedItem.ToString() == "Score")
                {
                    lblTabInfo.Text = "This graph shows your Score trend  in Physics in over all Full tests you have taken.";
                    TrendScorePhysicsFT(zedGraphControl3);
                }
                // Cumulative score trend; the caption keeps a double space after "trend".
                if (cmbTest.SelectedItem.ToString() == "Cumulative Test" && cmbitem.SelectedItem.ToString() == "Score")
                {
                    lblTabInfo.Text = "This graph shows your Score trend  in Physics in over all Cumulative tests you have taken.";
                    TrendScorePhysicsCT(zedGraphControl3);
                }
                // Part score trend; this caption has a single space after "trend".
                if (cmbTest.SelectedItem.ToString() == "Part Test" && cmbitem.SelectedItem.ToString() == "Score")
                {
                    lblTabInfo.Text = "This graph shows your Score trend in Physics in over all Part tests you have taken.";
                    TrendScorePhysicsPT(zedGraphControl3);
                }
            
        }
        #endregion
        #endregion
    }
}
