/*
 * Responds to a new test choice in cmbTestNo by refreshing rank and path data, then drawing the
 * one graph that matches both the chosen test name and the open page of tabControl1. TabPages[1]
 * pairs with the ScoreBar methods on zedGraphControl2, TabPages[0] with the AccuracyBar methods on
 * zedGraphControl1, and TabPages[2] with the SpeedBar methods on zedGraphControl3. The accuracy
 * and speed methods also receive the form's performance field. Each pairing sets lblTabInfo, asks
 * IsTestPresent about the same name, and then either draws the graph or hides it, shows a
 * not-taken message in that page's own info label and clears lblRank.
 */
using System;

using System.Windows.Forms;

using ZedGraph;
  




namespace SelmeLor
{
    public partial class TestWiceGraph : Form
    {
        /// <summary>
        /// Handles a change of selection in cmbTestNo through a chain of independent if statements
        /// rather than else-if. Each condition pairs one test name with one tab index, and no pair
        /// appears twice, so at most one branch runs per call. Every condition calls
        /// SelectedItem.ToString(), so the handler expects an item to be selected: a null
        /// SelectedItem would throw a NullReferenceException at the first condition. The sixteen
        /// names PT1 to PT5, FT1 to FT6 and CT1 to CT5 are each handled once per page. Any other
        /// text, or any page past index 2, leaves the graphs untouched after the two loads below.
        /// </summary>
        private void cmbTestNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // LoadRank and LoadPath run first on every selection change, whichever page is open
            // and whether or not the test was taken. Whatever they set is therefore in place
            // before any branch below draws a graph or blanks lblRank.
            LoadRank();
            // LoadPath is called unconditionally as well. Its result is not read in this handler,
            // so only its own side effects depend on this call order.
            LoadPath();

            // Only zedGraphControl2 is switched back on here. zedGraphControl1 and
            // zedGraphControl3 keep whatever Visible value they already had, and each not-taken
            // branch below sets Visible to false on its own page's control.
            zedGraphControl2.Visible = true;

            // Score page, test PT1. The text is compared with an ordinal, case-sensitive ==, and
            // the page is matched by reference against the TabPage object at index 1. Because &&
            // short-circuits, the TabPages indexer is evaluated only when the name already
            // matches. Example: choosing "PT1" while TabPages[1] is selected enters this block,
            // and no later condition can be true for that same call.
            if (cmbTestNo.SelectedItem.ToString() == "PT1" && tabControl1.SelectedTab == tabControl1.TabPages[1])
            {
                // lblTabInfo is set before the presence check, so the page description appears
                // even when the user has no result for PT1. The label is shared by all three
                // pages, and whichever branch runs last overwrites it.
                lblTabInfo.Text = "This graph shows your Score in Part test (PT1) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar. \n The scores of the topper and average for every subject and overall are also provided for comparative analysis.";
                // IsTestPresent gets the same literal that the condition compared. If a new test
                // name is added, both strings must change together, or a taken test would be
                // reported as missing, or the reverse.
                if (IsTestPresent("PT1"))
                {
                    // Hiding lblScoreInfo clears any not-taken message left over from an earlier
                    // selection, so only the graph is visible on this page.
                    lblScoreInfo.Visible = false;
                    // The ScoreBar methods take only the graph control. Unlike the accuracy and
                    // speed calls further down, they are not passed the performance field.
                    ScoreBarPT1(zedGraphControl2);
                }
                else
                {
                    // For the not-taken path, the score graph is hidden. This undoes the Visible =
                    // true set at the top of the handler, and since both assignments happen within
                    // one call, the control ends up hidden.
                    zedGraphControl2.Visible = false;
                    lblScoreInfo.Visible = true;
                    // lblRank is blanked only on the not-taken paths. Branches that draw a graph
                    // leave it as it stood after LoadRank ran.
                    lblRank.Text = "";
                    // The message is the value of Global.GetUserName followed directly by the
                    // literal. Any spacing between the name and the sentence comes only from the
                    // literal itself.
                    lblScoreInfo.Text = Global.GetUserName + " You haven't taken the PT1 Test";
                }
            }            
            // Score page, test PT2. The shape is the same as PT1: description, presence check,
            // then ScoreBarPT2 or the not-taken message.
            if (cmbTestNo.SelectedItem.ToString() == "PT2" && tabControl1.SelectedTab == tabControl1.TabPages[1])
            {
                lblTabInfo.Text = "This graph shows your Score in Part test (PT2) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.\n The scores of the topper and average for every subject and overall are also provided for comparative analysis.";
                if (IsTestPresent("PT2"))
                {
                    lblScoreInfo.Visible = false;
                    ScoreBarPT2(zedGraphControl2);
                }
                else
                {
                    zedGraphControl2.Visible = false;
                    lblScoreInfo.Visible = true;
                    lblRank.Text = "";
                    lblScoreInfo.Text = Global.GetUserName + " You haven't taken the PT2 Test";
                }
            }
            // Score page, test PT3. For example, selecting "PT3" on TabPages[1] when
            // IsTestPresent("PT3") returns false ends with zedGraphControl2 hidden, lblScoreInfo
            // shown and lblRank empty.
            if (cmbTestNo.SelectedItem.ToString() == "PT3" && tabControl1.SelectedTab == tabControl1.TabPages[1])
            {
                lblTabInfo.Text = "This graph shows your Score in Part test (PT3) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.\n The scores of the topper and average for every subject and overall are also provided for comparative analysis.";
                if (IsTestPresent("PT3"))
                {
                    lblScoreInfo.Visible = false;
                    ScoreBarPT3(zedGraphControl2);
                }
                else
                {
                    zedGraphControl2.Visible = false;
                    lblScoreInfo.Visible = true;
                    lblRank.Text = "";
                    lblScoreInfo.Text = Global.GetUserName + "You haven't taken the PT3 Test";
                }
            }
            // Score page, test PT4. Only the literal names and the ScoreBarPT4 call differ from
            // the neighbouring branches.
            if (cmbTestNo.SelectedItem.ToString() == "PT4" && tabControl1.SelectedTab == tabControl1.TabPages[1])
            {
                lblTabInfo.Text = "This graph shows your Score in Part test (PT4) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.\n The scores of the topper and average for every subject and overall are also provided for comparative analysis.";
                if (IsTestPresent("PT4"))
                {
                    lblScoreInfo.Visible = false;
                    ScoreBarPT4(zedGraphControl2);
                }
                else
                {
                    zedGraphControl2.Visible = false;
                    lblScoreInfo.Visible = true;
                    lblRank.Text = "";
                    lblScoreInfo.Text = Global.GetUserName + "You haven't taken the PT4 Test";
                }
            }
            // Score page, test PT5, the last of the five part tests handled on this page.
            if (cmbTestNo.SelectedItem.ToString() == "PT5" && tabControl1.SelectedTab == tabControl1.TabPages[1])
            {
                lblTabInfo.Text = "This graph shows your Score in Part test (PT5) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.\n The scores of the topper and average for every subject and overall are also provided for comparative analysis.";
                if (IsTestPresent("PT5"))
                {
                    lblScoreInfo.Visible = false;
                    ScoreBarPT5(zedGraphControl2);
                }
                else
                {
                    zedGraphControl2.Visible = false;
                    lblScoreInfo.Visible = true;
                    lblRank.Text = "";
                    lblScoreInfo.Text = Global.GetUserName + "You haven't taken the PT5 Test";
                }
            }
            // Score page, first of six full tests, FT1 to FT6. The word "Full" appears only in the
            // label text, and matching still relies solely on the exact item string.
            if (cmbTestNo.SelectedItem.ToString() == "FT1" && tabControl1.SelectedTab == tabControl1.TabPages[1])
            {
                // The description differs from the part-test branches only in the test kind and
                // name shown in it.
                lblTabInfo.Text = "This graph shows your Score in Full test (FT1) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.\n The scores of the topper and average for every subject and overall are also provided for comparative analysis.";
                if (IsTestPresent("FT1"))
                {
                    lblScoreInfo.Visible = false;
                    ScoreBarFT1(zedGraphControl2);
                }
                else
                {
                    zedGraphControl2.Visible = false;
                    lblScoreInfo.Visible = true;
                    lblRank.Text = "";
                    lblScoreInfo.Text = Global.GetUserName + "You haven't taken the FT1 Test";
                }
            }
            // Score page, test FT2. It follows the same draw-or-message pattern, using
            // ScoreBarFT2.
            if (cmbTestNo.SelectedItem.ToString() == "FT2" && tabControl1.SelectedTab == tabControl1.TabPages[1])
            {
                lblTabInfo.Text = "This graph shows your Score in Full test (FT2) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.\n The scores of the topper and average for every subject and overall are also provided for comparative analysis.";
                if (IsTestPresent("FT2"))
                {
                    lblScoreInfo.Visible = false;
                    ScoreBarFT2(zedGraphControl2);
                }
                else
                {
                    zedGraphControl2.Visible = false;
                    lblScoreInfo.Visible = true;
                    lblRank.Text = "";
                    lblScoreInfo.Text = Global.GetUserName + "You haven't taken the FT2 Test";
                }
            }
            // Score page, test FT3.
            if (cmbTestNo.SelectedItem.ToString() == "FT3" && tabControl1.SelectedTab == tabControl1.TabPages[1])
            {
                lblTabInfo.Text = "This graph shows your Score in Full test (FT3) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.\n The scores of the topper and average for every subject and overall are also provided for comparative analysis.";
                if (IsTestPresent("FT3"))
                {
                    lblScoreInfo.Visible = false;
                    ScoreBarFT3(zedGraphControl2);
                }
                else
                {
                    zedGraphControl2.Visible = false;
                    lblScoreInfo.Visible = true;
                    lblRank.Text = "";
                    lblScoreInfo.Text = Global.GetUserName + "You haven't taken the FT3 Test";
                }
            }
            // Score page, test FT4. From this branch on in the score block, the not-taken path
            // shows the label before hiding the graph.
            if (cmbTestNo.SelectedItem.ToString() == "FT4" && tabControl1.SelectedTab == tabControl1.TabPages[1])
            {
                lblTabInfo.Text = "This graph shows your Score in Full test (FT4) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.\n The scores of the topper and average for every subject and overall are also provided for comparative analysis.";
                if (IsTestPresent("FT4"))
                {
                    lblScoreInfo.Visible = false;
                    ScoreBarFT4(zedGraphControl2);
                }
                else
                {
                    // Showing lblScoreInfo before hiding zedGraphControl2 gives the same final
                    // state as the opposite order used in the earlier branches. Both properties
                    // are simply assigned before the handler returns.
                    lblScoreInfo.Visible = true;
                    zedGraphControl2.Visible = false;
                    lblRank.Text = "";
                    lblScoreInfo.Text = Global.GetUserName + "You haven't taken the FT4 Test";
                }
            }
            // Score page, test FT5.
            if (cmbTestNo.SelectedItem.ToString() == "FT5" && tabControl1.SelectedTab == tabControl1.TabPages[1])
            {
                lblTabInfo.Text = "This graph shows your Score in Full test (FT5) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.\n The scores of the topper and average for every subject and overall are also provided for comparative analysis.";
                if (IsTestPresent("FT5"))
                {
                    lblScoreInfo.Visible = false;
                    ScoreBarFT5(zedGraphControl2);
                }
                else
                {
                    lblScoreInfo.Visible = true;
                    zedGraphControl2.Visible = false;
                    lblRank.Text = "";
                    lblScoreInfo.Text = Global.GetUserName +  "You haven't taken the FT5 Test";
                }
            }
            // Score page, test FT6, the highest full-test number handled anywhere in this handler.
            if (cmbTestNo.SelectedItem.ToString() == "FT6" && tabControl1.SelectedTab == tabControl1.TabPages[1])
            {
                lblTabInfo.Text = "This graph shows your Score in Full test (FT6) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.\n The scores of the topper and average for every subject and overall are also provided for comparative analysis.";
                if (IsTestPresent("FT6"))
                {
                    lblScoreInfo.Visible = false;
                    ScoreBarFT6(zedGraphControl2);
                }
                else
                {
                    lblScoreInfo.Visible = true;
                    zedGraphControl2.Visible = false;
                    lblRank.Text = "";
                    lblScoreInfo.Text = Global.GetUserName + "You haven't taken the FT6 Test";
                }
            }
            // Score page, first of the cumulative tests CT1 to CT5, which close the score block.
            if (cmbTestNo.SelectedItem.ToString() == "CT1" && tabControl1.SelectedTab == tabControl1.TabPages[1])
            {
                lblTabInfo.Text = "This graph shows your Score in Cumulative test (CT1) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.\n The scores of the topper and average for every subject and overall are also provided for comparative analysis.";
                if (IsTestPresent("CT1"))
                {
                    lblScoreInfo.Visible = false;
                    ScoreBarCT1(zedGraphControl2);
                }
                else
                {
                    lblScoreInfo.Visible = true;
                    zedGraphControl2.Visible = false;
                    lblRank.Text = "";
                    lblScoreInfo.Text = Global.GetUserName + "You haven't taken the CT1 Test";
                }
            }
            // Score page, test CT2.
            if (cmbTestNo.SelectedItem.ToString() == "CT2" && tabControl1.SelectedTab == tabControl1.TabPages[1])
            {
                lblTabInfo.Text = "This graph shows your Score in Cumulative test (CT2) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.\n The scores of the topper and average for every subject and overall are also provided for comparative analysis.";
                if (IsTestPresent("CT2"))
                {
                    lblScoreInfo.Visible = false;
                    ScoreBarCT2(zedGraphControl2);
                }
                else
                {
                    lblScoreInfo.Visible = true;
                    zedGraphControl2.Visible = false;
                    lblRank.Text = "";
                    lblScoreInfo.Text = Global.GetUserName + "You haven't taken the CT2 Test";
                }
            }
            // Score page, test CT3. Selecting "CT3" while TabPages[2] is open does not match here,
            // because the page check fails; it is handled in the speed block instead.
            if (cmbTestNo.SelectedItem.ToString() == "CT3" && tabControl1.SelectedTab == tabControl1.TabPages[1])
            {
                lblTabInfo.Text = "This graph shows your Score in Cumulative test (CT3) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.\n The scores of the topper and average for every subject and overall are also provided for comparative analysis.";
                if (IsTestPresent("CT3"))
                {
                    lblScoreInfo.Visible = false;
                    ScoreBarCT3(zedGraphControl2);
                }
                else
                {
                    lblScoreInfo.Visible = true;
                    zedGraphControl2.Visible = false;
                    lblRank.Text = "";
                    lblScoreInfo.Text = Global.GetUserName + "You haven't taken the CT3 Test";
                }
            }
            // Score page, test CT4.
            if (cmbTestNo.SelectedItem.ToString() == "CT4" && tabControl1.SelectedTab == tabControl1.TabPages[1])
            {
                lblTabInfo.Text = "This graph shows your Score in Cumulative test (CT4) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.\n The scores of the topper and average for every subject and overall are also provided for comparative analysis.";
                if (IsTestPresent("CT4"))
                {
                    lblScoreInfo.Visible = false;
                    ScoreBarCT4(zedGraphControl2);
                }
                else
                {
                    lblScoreInfo.Visible = true;
                    zedGraphControl2.Visible = false;
                    lblRank.Text = "";
                    lblScoreInfo.Text = Global.GetUserName +  "You haven't taken the CT4 Test";
                }
            }
            // Score page, test CT5, the last score branch. After it, only the accuracy and speed
            // blocks remain.
            if (cmbTestNo.SelectedItem.ToString() == "CT5" && tabControl1.SelectedTab == tabControl1.TabPages[1])
            {
                lblTabInfo.Text = "This graph shows your Score in Cumulative test (CT5) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.\n The scores of the topper and average for every subject and overall are also provided for comparative analysis.";

                if (IsTestPresent("CT5"))
                {
                    lblScoreInfo.Visible = false;
                    ScoreBarCT5(zedGraphControl2);
                }
                else
                {
                    lblScoreInfo.Visible = true;
                    zedGraphControl2.Visible = false; 
                    lblRank.Text = "";
                    lblScoreInfo.Text = Global.GetUserName +  "You haven't taken the CT5 Test";
                }
            }
            // Accuracy page, TabPages[0], starting with part test PT1. The accuracy block handles
            // the same sixteen names as the score block, listed as part, cumulative, then full
            // tests. Its not-taken messages go to lblAccInfo, not lblScoreInfo.
            if (cmbTestNo.SelectedItem.ToString() == "PT1" && tabControl1.SelectedTab == tabControl1.TabPages[0])
            {
                // The accuracy descriptions are a single line. Unlike the score descriptions, they
                // carry no embedded line break.
                lblTabInfo.Text = "Graph shows your Accuracy in Part test (PT1) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.";

                if (IsTestPresent("PT1"))
                {
                    // lblAccInfo is hidden only when the test is present. Its text from an earlier
                    // missing test is kept, but it stays invisible until another not-taken branch
                    // shows it again.
                    lblAccInfo.Visible = false;
                    // The accuracy and speed draw methods receive both the target control and the
                    // form's performance field. Which graph is drawn is fixed by the method name,
                    // not by any argument.
                    AccuracyBarPT1(zedGraphControl1, performance);
                }
                else
                {
                    lblAccInfo.Visible = true;
                    // On a missing test, zedGraphControl1 is hidden. This handler never sets it
                    // visible again: the reset at the top touches only zedGraphControl2.
                    zedGraphControl1.Visible = false;
                    lblRank.Text = "";
                    lblAccInfo.Text = Global.GetUserName + "You haven't taken the PT1 Test";
                }
            }
            // Accuracy page, test PT2. AccuracyBarPT2 draws into zedGraphControl1 when
            // IsTestPresent("PT2") returns true.
            if (cmbTestNo.SelectedItem.ToString() == "PT2" && tabControl1.SelectedTab == tabControl1.TabPages[0])
            {
                lblTabInfo.Text = "Graph shows your Accuracy in Part test (PT2) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.";

                if (IsTestPresent("PT2"))
                {
                    lblAccInfo.Visible = false;
                    AccuracyBarPT2(zedGraphControl1, performance);
                }
                else
                {
                    lblAccInfo.Visible = true;
                    zedGraphControl1.Visible = false;
                    lblRank.Text = "";
                    lblAccInfo.Text = Global.GetUserName  + "You haven't taken the PT2 Test";
                }
            }
            // Accuracy page, test PT3.
            if (cmbTestNo.SelectedItem.ToString() == "PT3" && tabControl1.SelectedTab == tabControl1.TabPages[0])
            {
                lblTabInfo.Text = "Graph shows your Accuracy in Part test (PT3) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.";

                if (IsTestPresent("PT3"))
                {
                    lblAccInfo.Visible = false;
                    AccuracyBarPT3(zedGraphControl1, performance);
                }
                else
                {
                    lblAccInfo.Visible = true;
                    zedGraphControl1.Visible = false;
                    lblRank.Text = "";
                    lblAccInfo.Text = Global.GetUserName + " You haven't taken the PT3 Test";
                }
            }

            // Accuracy page, test PT4.
            if (cmbTestNo.SelectedItem.ToString() == "PT4" && tabControl1.SelectedTab == tabControl1.TabPages[0])
            {
                lblTabInfo.Text = "Graph shows your Accuracy in Part test (PT4) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.";
                if (IsTestPresent("PT4"))
                {
                    lblAccInfo.Visible = false;
                    AccuracyBarPT4(zedGraphControl1, performance);
                }
                else
                {
                    lblAccInfo.Visible = true;
                    zedGraphControl1.Visible = false;
                    lblRank.Text = "";
                    lblAccInfo.Text = Global.GetUserName +  " You haven't taken the PT4 Test";
                }
            }
            // Accuracy page, test PT5, the end of the part tests in this block.
            if (cmbTestNo.SelectedItem.ToString() == "PT5" && tabControl1.SelectedTab == tabControl1.TabPages[0])
            {
                lblTabInfo.Text = "Graph shows your Accuracy in Part test (PT5) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.";

                if (IsTestPresent("PT5"))
                {
                    lblAccInfo.Visible = false;
                    AccuracyBarPT5(zedGraphControl1, performance);
                }
                else
                {
                    lblAccInfo.Visible = true;
                    zedGraphControl1.Visible = false;
                    lblRank.Text = "";
                    lblAccInfo.Text = Global.GetUserName + "You haven't taken the PT5 Test";
                }
            }
            // Accuracy page, cumulative test CT1. In this block the cumulative tests come before
            // the full tests, the reverse of the score block. The order has no effect, since at
            // most one condition holds.
            if (cmbTestNo.SelectedItem.ToString() == "CT1" && tabControl1.SelectedTab == tabControl1.TabPages[0])
            {
                lblTabInfo.Text = "Graph shows your Accuracy in Cumulative test (CT1) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.";

                if (IsTestPresent("CT1"))
                {
                    lblAccInfo.Visible = false;
                    AccuracyBarCT1(zedGraphControl1, performance);
                }
                else
                {
                    lblAccInfo.Visible = true;
                    zedGraphControl1.Visible = false;
                    lblRank.Text = "";
                    lblAccInfo.Text = Global.GetUserName +  " You haven't taken the CT1 Test";
                }
            }
            // Accuracy page, test CT2.
            if (cmbTestNo.SelectedItem.ToString() == "CT2" && tabControl1.SelectedTab == tabControl1.TabPages[0])
            {
                lblTabInfo.Text = "Graph shows your Accuracy in Cumulative test (CT2) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.";

                if (IsTestPresent("CT2"))
                {
                    lblAccInfo.Visible = false;
                    AccuracyBarCT2(zedGraphControl1, performance);
                }
                else
                {
                    lblAccInfo.Visible = true;
                    zedGraphControl1.Visible = false;
                    lblRank.Text = "";
                    lblAccInfo.Text = Global.GetUserName +  "You haven't taken the CT2 Test";
                }
            }
            // Accuracy page, test CT3.
            if (cmbTestNo.SelectedItem.ToString() == "CT3" && tabControl1.SelectedTab == tabControl1.TabPages[0])
            {
                lblTabInfo.Text = "Graph shows your Accuracy in Cumulative test (CT3) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.";

                if (IsTestPresent("CT3"))
                {
                    lblAccInfo.Visible = false;
                    AccuracyBarCT3(zedGraphControl1, performance);
                }
                else
                {
                    lblAccInfo.Visible = true;
                    zedGraphControl1.Visible = false;
                    // Two statements share this line. lblRank is cleared first, then the not-taken
                    // message is written, just as in the other branches.
                    lblRank.Text = ""; lblAccInfo.Text = Global.GetUserName + "You haven't taken the CT3 Test";
                }
            }
            // Accuracy page, test CT4.
            if (cmbTestNo.SelectedItem.ToString() == "CT4" && tabControl1.SelectedTab == tabControl1.TabPages[0])
            {
                lblTabInfo.Text = "Graph shows your Accuracy in Cumulative test (CT4) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.";

                if (IsTestPresent("CT4"))
                {
                    lblAccInfo.Visible = false;
                    AccuracyBarCT4(zedGraphControl1, performance);
                }
                else
                {
                    lblAccInfo.Visible = true;
                    zedGraphControl1.Visible = false;
                    lblRank.Text = "";
                    lblAccInfo.Text = Global.GetUserName +  "You haven't taken the CT4 Test";
                }
            }
            // Accuracy page, test CT5.
            if (cmbTestNo.SelectedItem.ToString() == "CT5" && tabControl1.SelectedTab == tabControl1.TabPages[0])
            {
                lblTabInfo.Text = "Graph shows your Accuracy in Cumulative test (CT5) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.";

                if (IsTestPresent("CT5"))
                {
                    lblAccInfo.Visible = false;
                    AccuracyBarCT5(zedGraphControl1, performance);
                }
                else
                {
                    lblAccInfo.Visible = true;
                    zedGraphControl1.Visible = false;
                    lblRank.Text = "";
                    lblAccInfo.Text = Global.GetUserName +  "You haven't taken the CT5 Test";
                }
            }
            // Accuracy page, full test FT1. For example, choosing "FT1" on TabPages[0] with the
            // test present hides lblAccInfo and calls AccuracyBarFT1(zedGraphControl1,
            // performance).
            if (cmbTestNo.SelectedItem.ToString() == "FT1" && tabControl1.SelectedTab == tabControl1.TabPages[0])
            {
                lblTabInfo.Text = "Graph shows your Accuracy in Full test (FT1) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.";

                if (IsTestPresent("FT1"))
                {
                    lblAccInfo.Visible = false;
                    AccuracyBarFT1(zedGraphControl1, performance);
                }
                else
                {
                    lblAccInfo.Visible = true;
                    zedGraphControl1.Visible = false;
                    lblRank.Text = "";
                    lblAccInfo.Text = Global.GetUserName +  "You haven't taken the FT1 Test";
                }
            }
            // Accuracy page, test FT2.
            if (cmbTestNo.SelectedItem.ToString() == "FT2" && tabControl1.SelectedTab == tabControl1.TabPages[0])
            {
                lblTabInfo.Text = "Graph shows your Accuracy in Full test (FT2) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.";

                if (IsTestPresent("FT2"))
                {
                    lblAccInfo.Visible = false;
                    AccuracyBarFT2(zedGraphControl1, performance);
                }
                else
                {
                    lblAccInfo.Visible = true;
                    zedGraphControl1.Visible = false;
                    lblRank.Text = "";
                    lblAccInfo.Text = Global.GetUserName +  "You haven't taken the FT2 Test";
                }
            }
            // Accuracy page, test FT3.
            if (cmbTestNo.SelectedItem.ToString() == "FT3" && tabControl1.SelectedTab == tabControl1.TabPages[0])
            {
                lblTabInfo.Text = "Graph shows your Accuracy in Full test (FT3) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.";

                if (IsTestPresent("FT3"))
                {
                    lblAccInfo.Visible = false;
                    AccuracyBarFT3(zedGraphControl1, performance);
                }
                else
                {
                    lblAccInfo.Visible = true;
                    zedGraphControl1.Visible = false;
                    lblRank.Text = "";
                    lblAccInfo.Text = Global.GetUserName +  "You haven't taken the FT3 Test";
                }
            }
            // Accuracy page, test FT4.
            if (cmbTestNo.SelectedItem.ToString() == "FT4" && tabControl1.SelectedTab == tabControl1.TabPages[0])
            {
                lblTabInfo.Text = "Graph shows your Accuracy in Full test (FT4) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.";

                if (IsTestPresent("FT4"))
                {
                    lblAccInfo.Visible = false;
                    AccuracyBarFT4(zedGraphControl1, performance);
                }
                else
                {
                    lblAccInfo.Visible = true;
                    zedGraphControl1.Visible = false;
                    lblRank.Text = "";
                    lblAccInfo.Text = Global.GetUserName +  "You haven't taken the FT4 Test";
                }
            }
            // Accuracy page, test FT5.
            if (cmbTestNo.SelectedItem.ToString() == "FT5" && tabControl1.SelectedTab == tabControl1.TabPages[0])
            {
                lblTabInfo.Text = "Graph shows your Accuracy in Full test (FT5) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.";

                if (IsTestPresent("FT5"))
                {
                    lblAccInfo.Visible = false;
                    AccuracyBarFT5(zedGraphControl1, performance);
                }
                else
                {
                    lblAccInfo.Visible = true;
                    zedGraphControl1.Visible = false;
                    lblRank.Text = "";
                    lblAccInfo.Text = Global.GetUserName +  "You haven't taken the FT5 Test";
                }
            }
            // Accuracy page, test FT6, the last accuracy branch.
            if (cmbTestNo.SelectedItem.ToString() == "FT6" && tabControl1.SelectedTab == tabControl1.TabPages[0])
            {
                lblTabInfo.Text = "Graph shows your Accuracy in Full test (FT6) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.";

                if (IsTestPresent("FT6"))
                {
                    lblAccInfo.Visible = false;
                    AccuracyBarFT6(zedGraphControl1, performance);
                }
                else
                {
                    lblAccInfo.Visible = true;
                    zedGraphControl1.Visible = false;
                    lblRank.Text = "";
                    lblAccInfo.Text = Global.GetUserName + "You haven't taken the FT6 Test";
                }
            }


            // Speed page, TabPages[2], starting with cumulative test CT1. The speed block covers
            // the same sixteen names again, drawing into zedGraphControl3, with messages in
            // lblSpeedInfo.
            if (cmbTestNo.SelectedItem.ToString() == "CT1" && tabControl1.SelectedTab == tabControl1.TabPages[2])
            {

                // The displayed name is written with a space, as in "CT 1", while the match uses
                // "CT1". Only the compared literal has to agree with the combo item text.
                lblTabInfo.Text = "This graph shows your Speed (i.e. Questions/Time taken) in Cumulative test (CT 1).";
                if (IsTestPresent("CT1"))
                {
                    // Hiding lblSpeedInfo clears any earlier not-taken message on the speed page
                    // before SpeedBarCT1 draws.
                    lblSpeedInfo.Visible = false;
                    SpeedBarCT1(zedGraphControl3, performance);
                }
                else
                {
                    // The not-taken path hides zedGraphControl3 first, then shows lblSpeedInfo. As
                    // with the score block, the final state is the same in either order.
                    zedGraphControl3.Visible = false;
                    lblSpeedInfo.Visible = true;
                    lblRank.Text = "";
                    lblSpeedInfo.Text = Global.GetUserName +  "You haven't taken the CT1 Test";
                }
            }
            // Speed page, test CT2.
            if (cmbTestNo.SelectedItem.ToString() == "CT2" && tabControl1.SelectedTab == tabControl1.TabPages[2])
            {

                lblTabInfo.Text = "This graph shows your Speed (i.e. Questions/Time taken) in Cumulative test (CT 2).";
                if (IsTestPresent("CT2"))
                {
                    lblSpeedInfo.Visible = false;
                    SpeedBarCT2(zedGraphControl3, performance);
                }
                else
                {
                    zedGraphControl3.Visible = false;
                    lblSpeedInfo.Visible = true;
                    lblRank.Text = "";
                    lblSpeedInfo.Text = Global.GetUserName + "You haven't taken the CT2 Test";
                }
            }
            // Speed page, test CT3. Selecting "CT3" with TabPages[2] open ends here after failing
            // the matching conditions in the score and accuracy blocks, whose page checks point at
            // index 1 and index 0.
            if (cmbTestNo.SelectedItem.ToString() == "CT3" && tabControl1.SelectedTab == tabControl1.TabPages[2])
            {
                lblTabInfo.Text = "This graph shows your Speed (i.e. Questions/Time taken) in Cumulative test (CT 3).";
                if (IsTestPresent("CT3"))
                {
                    lblSpeedInfo.Visible = false;
                    SpeedBarCT3(zedGraphControl3, performance);
                }
                else
                {
                    zedGraphControl3.Visible = false;
                    lblSpeedInfo.Visible = true;
                    lblRank.Text = "";
                    lblSpeedInfo.Text = Global.GetUserName +  "You haven't taken the CT3 Test";
                }
            }
            // Speed page, test CT4.
            if (cmbTestNo.SelectedItem.ToString() == "CT4" && tabControl1.SelectedTab == tabControl1.TabPages[2])
            {
                lblTabInfo.Text = "This graph shows your Speed (i.e. Questions/Time taken) in Cumulative test (CT 4).";
                if (IsTestPresent("CT4"))
                {
                    lblSpeedInfo.Visible = false;
                    SpeedBarCT4(zedGraphControl3, performance);
                }
                else
                {
                    zedGraphControl3.Visible = false;
                    lblSpeedInfo.Visible = true;
                    lblRank.Text = "";
                    lblSpeedInfo.Text = Global.GetUserName + "You haven't taken the CT4 Test";
                }
            }
            // Speed page, test CT5.
            if (cmbTestNo.SelectedItem.ToString() == "CT5" && tabControl1.SelectedTab == tabControl1.TabPages[2])
            {
                lblTabInfo.Text = "This graph shows your Speed (i.e. Questions/Time taken) in Cumulative test (CT 5).";
                if (IsTestPresent("CT5"))
                {
                    lblSpeedInfo.Visible = false;
                    SpeedBarCT5(zedGraphControl3, performance);
                }
                else
                {
                    zedGraphControl3.Visible = false;
                    lblSpeedInfo.Visible = true;
                    lblRank.Text = "";
                    lblSpeedInfo.Text = Global.GetUserName +  "You haven't taken the CT5 Test";
                }
            }
            // Speed page, full test FT1, drawn by SpeedBarFT1 with the performance field.
            if (cmbTestNo.SelectedItem.ToString() == "FT1" && tabControl1.SelectedTab == tabControl1.TabPages[2])
            {
                lblTabInfo.Text = "This graph shows your Speed (i.e. Questions/Time taken) in Full test (FT 1).";
                if (IsTestPresent("FT1"))
                {
                    lblSpeedInfo.Visible = false;
                    SpeedBarFT1(zedGraphControl3, performance);
                }
                else
                {
                    zedGraphControl3.Visible = false;
                    lblSpeedInfo.Visible = true;
                    lblRank.Text = "";
                    lblSpeedInfo.Text = Global.GetUserName + "You haven't taken the FT1 Test";
                }
            }
            // Speed page, test FT2.
            if (cmbTestNo.SelectedItem.ToString() == "FT2" && tabControl1.SelectedTab == tabControl1.TabPages[2])
            {
                lblTabInfo.Text = "This graph shows your Speed (i.e. Questions/Time taken) in Full test (FT 2).";
                if (IsTestPresent("FT2"))
                {
                    lblSpeedInfo.Visible = false;
                    SpeedBarFT2(zedGraphControl3, performance);
                }
                else
                {
                    zedGraphControl3.Visible = false;
                    lblSpeedInfo.Visible = true;
                    lblRank.Text = "";
                    lblSpeedInfo.Text = Global.GetUserName + "You haven't taken the FT2 Test";
                }
            }
            // Speed page, test FT3.
            if (cmbTestNo.SelectedItem.ToString() == "FT3" && tabControl1.SelectedTab == tabControl1.TabPages[2])
            {
                lblTabInfo.Text = "This graph shows your Speed (i.e. Questions/Time taken) in Full test (FT 3).";
                if (IsTestPresent("FT3"))
                {
                    lblSpeedInfo.Visible = false;
                    SpeedBarFT3(zedGraphControl3, performance);
                }
                else
                {
                    zedGraphControl3.Visible = false;
                    lblSpeedInfo.Visible = true;
                    lblRank.Text = "";
                    lblSpeedInfo.Text = Global.GetUserName + "You haven't taken the FT3 Test";
                }
            }
            // Speed page, test FT4.
            if (cmbTestNo.SelectedItem.ToString() == "FT4" && tabControl1.SelectedTab == tabControl1.TabPages[2])
            {
                lblTabInfo.Text = "This graph shows your Speed (i.e. Questions/Time taken) in Full test (FT 4).";
                if (IsTestPresent("FT4"))
                {
                    lblSpeedInfo.Visible = false;
                    SpeedBarFT4(zedGraphControl3, performance);
                }
                else
                {
                    zedGraphControl3.Visible = false;
                    lblSpeedInfo.Visible = true;
                    lblRank.Text = "";
                    lblSpeedInfo.Text = Global.GetUserName + "You haven't taken the FT4 Test";
                }
            }
            // Speed page, test FT5.
            if (cmbTestNo.SelectedItem.ToString() == "FT5" && tabControl1.SelectedTab == tabControl1.TabPages[2])
            {
                lblTabInfo.Text = "This graph shows your Speed (i.e. Questions/Time taken) in Full test (FT 5).";
                if (IsTestPresent("FT5"))
                {
                    lblSpeedInfo.Visible = false;
                    SpeedBarFT5(zedGraphControl3, performance);
                }
                else
                {
                    zedGraphControl3.Visible = false;
                    lblSpeedInfo.Visible = true;
                    lblRank.Text = "";
                    lblSpeedInfo.Text = Global.GetUserName +  "You haven't taken the FT5 Test";
                }
            }
            // Speed page, test FT6.
            if (cmbTestNo.SelectedItem.ToString() == "FT6" && tabControl1.SelectedTab == tabControl1.TabPages[2])
            {
                lblTabInfo.Text = "This graph shows your Speed (i.e. Questions/Time taken) in Full test (FT 6).";

                if (IsTestPresent("FT6"))
                {
                    lblSpeedInfo.Visible = false;
                    SpeedBarFT6(zedGraphControl3, performance);
                }
                else
                {
                    zedGraphControl3.Visible = false;
                    lblSpeedInfo.Visible = true;
                    lblRank.Text = "";
                    lblSpeedInfo.Text = Global.GetUserName + "You haven't taken the FT6 Test";
                }
            }
            // Speed page, part test PT1. The part tests come last in the speed block.
            if (cmbTestNo.SelectedItem.ToString() == "PT1" && tabControl1.SelectedTab == tabControl1.TabPages[2])
            {
                lblTabInfo.Text = "This graph shows your Speed (i.e. Questions/Time taken) in Part test (PT 1).";

                if (IsTestPresent("PT1"))
                {
                    lblSpeedInfo.Visible = false;
                    SpeedBarPT1(zedGraphControl3, performance);
                }
                else
                {
                    zedGraphControl3.Visible = false;
                    lblSpeedInfo.Visible = true;
                    lblRank.Text = "";
                    // The not-taken message for the speed page's part tests is built the same way:
                    // Global.GetUserName followed by the literal.
                    lblSpeedInfo.Text = Global.GetUserName + "You haven't taken the PT1";
                }
            }
            // Speed page, test PT2.
            if (cmbTestNo.SelectedItem.ToString() == "PT2" && tabControl1.SelectedTab == tabControl1.TabPages[2])
            {
                lblTabInfo.Text = "This graph shows your Speed (i.e. Questions/Time taken) in Part test (PT 2).";

                if (IsTestPresent("PT2"))
                {
                    lblSpeedInfo.Visible = false;
                    SpeedBarPT2(zedGraphControl3, performance);
                }
                else
                {
                    zedGraphControl3.Visible = false;
                    lblSpeedInfo.Visible = true;
                    lblRank.Text = "";
                    lblSpeedInfo.Text = Global.GetUserName + "You haven't taken the PT2";
                }
            }
            // Speed page, test PT3.
            if (cmbTestNo.SelectedItem.ToString() == "PT3" && tabControl1.SelectedTab == tabControl1.TabPages[2])
            {
                lblTabInfo.Text = "This graph shows your Speed (i.e. Questions/Time taken) in Part test (PT 3).";

                if (IsTestPresent("PT3"))
                {
                    lblSpeedInfo.Visible = false;
                    SpeedBarPT3(zedGraphControl3, performance);
                }
                else
                {
                    zedGraphControl3.Visible = false;
                    lblSpeedInfo.Visible = true;
                    lblRank.Text = "";
                    lblSpeedInfo.Text = Global.GetUserName + "You haven't taken the PT3";
                }
            }
            // Speed page, test PT4.
            if (cmbTestNo.SelectedItem.ToString() == "PT4" && tabControl1.SelectedTab == tabControl1.TabPages[2])
            {
                lblTabInfo.Text = "This graph shows your Speed (i.e. Questions/Time taken) in Part test (PT 4).";

                if (IsTestPresent("PT4"))
                {
                    lblSpeedInfo.Visible = false;
                    SpeedBarPT4(zedGraphControl3, performance);
                }
                else
                {
                    zedGraphControl3.Visible = false;
                    lblSpeedInfo.Visible = true;
                    lblRank.Text = "";
                    lblSpeedInfo.Text = Global.GetUserName + "You haven't taken the PT4";
                }
            }
            // Speed page, test PT5, the final branch. When the selected name matches none of the
            // sixteen names, or the open page is none of the three indexes, control reaches the
            // end of the handler having drawn nothing and having changed no label except through
            // LoadRank and LoadPath.
            if (cmbTestNo.SelectedItem.ToString() == "PT5" && tabControl1.SelectedTab == tabControl1.TabPages[2])
            {
                lblTabInfo.Text = "This graph shows your Speed (i.e. Questions/Time taken) in Part test (PT 5).";
                if (IsTestPresent("PT5"))
                {
                    lblSpeedInfo.Visible = false;
                    SpeedBarPT5(zedGraphControl3, performance);
                }
                else
                {
                    zedGraphControl3.Visible = false;
                    lblSpeedInfo.Visible = true;
                    lblRank.Text = "";
                    lblSpeedInfo.Text = Global.GetUserName + "You haven't taken the PT5";
                }
            }
        }
    }
}
