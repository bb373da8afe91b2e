/*
 * Redraws the performance form's graphs when the user picks a test kind in cmbTest. It chooses one
 * drawing method from four inputs: the test kind ("Part Test", "Cumulative Test" or "Full Test"),
 * the selected page of tabControl1, the subject held in the shared char field flag ('p', 'm' or
 * 'c') and, on the third page, the "Accuracy" or "Score" choice in cmbitem. Before drawing,
 * IsTestPresent looks for a PTUser.txt, CTUser.txt or FTUser.txt file in a Performance folder
 * three levels above the startup folder, changing the process's current directory as it goes. When
 * the file exists, the page's message label is hidden, lblTabInfo gets a caption and the chosen
 * method fills zedGraphControl1, 2 or 3. When it is missing, the caption is still set, but the
 * graph is hidden and the page's label shows the user name with a not-taken message.
 */
using System;
using System.Windows.Forms;
using System.IO;
using ZedGraph;

namespace SelmeLor
{
    public partial class PerformancePanel : Form
    {
        /// <summary>
        /// Handler for cmbTest's selection change. Three separate if blocks compare the text of
        /// cmbTest.SelectedItem with the three test kinds; because the strings differ, at most one
        /// block runs, and text that matches none leaves the form untouched. SelectedItem must be
        /// non-null, since ToString is called on it directly.
        /// </summary>
        private void cmbTest_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Part Test branch: every check here passes "PT" to IsTestPresent and every drawing
            // method ends in PT. The three page checks inside are separate ifs, but only one page
            // can be selected, so at most one of them runs.
            if (cmbTest.SelectedItem.ToString() == "Part Test")
            {
                // First page: accuracy graph in zedGraphControl1, with lblInfo as its message
                // label.
                if (tabControl1.SelectedTab == tabControl1.TabPages[0])
                {
                    // EnableAccTab runs before the presence check, so it happens whether or not
                    // PTUser.txt exists.
                    EnableAccTab();
                    // Each page block calls IsTestPresent on its own; every call first resets the
                    // current directory to the startup folder, so repeated calls agree as long as
                    // the files on disk don't change.
                    if(IsTestPresent("PT") == true)
                    {
                        // The message label is hidden before the flag test, so even a flag with no
                        // matching branch leaves it hidden.
                        lblInfo.Visible = false;
                        // flag picks the subject; a value other than 'p', 'm' or 'c' draws nothing
                        // and leaves lblTabInfo with whatever text it held before.
                        if (flag=='p')
                        {
                            lblTabInfo.Text = "This graph shows your Accuracy (i.e. Correct Questions/ Attempted Questions) in Physics over all Part tests you have taken.";
                            // Accuracy methods receive the performance field along with the target
                            // graph control, while the score methods further down take only the
                            // control.
                            AccuracyPhysicsPT(zedGraphControl1, performance);
                        }
                        else if(flag=='m')
                        {
                            lblTabInfo.Text = "This graph shows your Accuracy (i.e. Correct Questions/ Attempted Questions) in Maths over all Part tests you have taken.";
                            AccuracyMathPT(zedGraphControl1, performance);
                        }
                        else  if(flag=='c')
                        {
                            lblTabInfo.Text = "This graph shows your Accuracy (i.e. Correct Questions/ Attempted Questions) in Chemistry over all Part tests you have taken.";
                            AccuracyChemistryPT(zedGraphControl1, performance);
                        }
                    }
                    else
                    {
                        // On the missing-file path the caption is still chosen by flag, so the
                        // page says what would be shown, then the graph is hidden and the message
                        // label takes its place.
                        if (flag == 'p')
                        {
                            lblTabInfo.Text = "This graph shows your Accuracy (i.e. Correct Questions/ Attempted Questions) in Physics over all Part tests you have taken.";
                        }
                        else if (flag == 'm')
                        {
                            lblTabInfo.Text = "This graph shows your Accuracy (i.e. Correct Questions/ Attempted Questions) in Maths over all Part tests you have taken.";
                        }
                        else if (flag == 'c')
                        {
                            lblTabInfo.Text = "This graph shows your Accuracy (i.e. Correct Questions/ Attempted Questions) in Chemistry over all Part tests you have taken.";
                        }
                        zedGraphControl1.Visible = false;
                        lblInfo.Visible = true;
                        // Message is the value of Global.GetUserName followed directly by the
                        // literal, whose leading space separates the two.
                        lblInfo.Text = Global.GetUserName + " You haven't taken the Part Test";
                    }
                }
                // Second page: score graph in zedGraphControl2, with lblScoreInfo as its message
                // label.
                if(tabControl1.SelectedTab == tabControl1.TabPages[1])
                {
                    // Physics caption set before the presence check; the flag branches below
                    // replace it, so it survives only when flag is none of 'p', 'm' or 'c'.
                    lblTabInfo.Text = "This graph shows your Score in Physics in comparison to the topper and average in all Part tests you have taken.";
                    if(IsTestPresent("PT") == true)
                    {
                        // EnableScoreTab runs only once PTUser.txt has been found, whereas
                        // EnableAccTab on the first page runs before the check.
                        EnableScoreTab();
                        lblScoreInfo.Visible = false;
                        if (flag == 'p')
                        {
                            lblTabInfo.Text = "This graph shows your Score in Physics in comparison to the topper and average in all Part tests you have taken.";
                            ScorePhysicsPT(zedGraphControl2);
                        }
                        else if (flag == 'm')
                        {
                            lblTabInfo.Text = "This graph shows your Score in Maths in comparison to the topper and average in all Part tests you have taken.";
                            ScoreMathPT(zedGraphControl2);
                        }
                        else if (flag == 'c')
                        {
                            lblTabInfo.Text = "This graph shows your Score in Chemistry in comparison to the topper and average in all Part tests you have taken.";
                            ScoreChemistryPT(zedGraphControl2);
                        }
                    }
                    else
                    {
                        // Captions on this path are picked by flag alone, in the same else-if
                        // order as on the found path, before the graph is hidden.
                        if (flag == 'p')
                        {
                            lblTabInfo.Text = "This graph shows your Score (i.e. Correct Questions/ Attempted Questions) in Physics over all Part tests you have taken.";
                        }
                        else if (flag == 'm')
                        {
                            lblTabInfo.Text = "This graph shows your Score (i.e. Correct Questions/ Attempted Questions) in Maths over all Part tests you have taken.";
                        }
                        else if (flag == 'c')
                        {
                            lblTabInfo.Text = "This graph shows your Score (i.e. Correct Questions/ Attempted Questions) in Chemistry over all Part tests you have taken.";
                        }
                        zedGraphControl2.Visible = false;
                        lblScoreInfo.Visible = true;
                        lblScoreInfo.Text = Global.GetUserName + " You haven't taken the Part Test";
                    }
                }
                // Third page: trend graph in zedGraphControl3, with lblTrendInfo as its message
                // label; what is drawn depends on both flag and cmbitem.
                if(tabControl1.SelectedTab == tabControl1.TabPages[2])
                {
                    if(IsTestPresent("PT") == true)
                    {
                        // EnableTrendTab, like EnableScoreTab, runs only after the presence check
                        // succeeds.
                        EnableTrendTab();
                        lblTrendInfo.Visible = false;
                        // Six independent ifs rather than else-if; since flag and cmbitem each
                        // hold one value, at most one matches. Example: flag 'c' with a cmbitem
                        // entry of " Score " trims to "Score", so only the TrendScoreChemistryPT
                        // block runs. Because && short-circuits, cmbitem is read only when flag
                        // matches, and then its SelectedItem must be non-null.
                        if (flag == 'p' && cmbitem.SelectedItem.ToString().Trim() == "Accuracy")
                        {
                            lblTabInfo.Text = "This graph shows your Accuracy trend (i.e. Correct Questions/ Attempted Questions) in Physics in over all Part tests you have taken.";
                            // Accuracy trends get the performance field; the score trends below
                            // take only the graph control.
                            TrendAccPhysicsPT(zedGraphControl3, performance);
                        }
                        if (flag == 'c' && cmbitem.SelectedItem.ToString().Trim() == "Accuracy")
                        {
                            lblTabInfo.Text = "This graph shows your Accuracy trend (i.e. Correct Questions/ Attempted Questions) in Chemistry in over all Part tests you have taken.";
                            TrendAccChemistryPT(zedGraphControl3, performance);
                        }
                        if (flag == 'm' && cmbitem.SelectedItem.ToString().Trim() == "Accuracy")
                        {
                            lblTabInfo.Text = "This graph shows your Accuracy trend (i.e. Correct Questions/ Attempted Questions) in Maths in over all Part tests you have taken.";
                            TrendAccMathPT(zedGraphControl3, performance);
                        }

                        // Score trends compare the user with the topper and average, per the
                        // caption, and draw without the performance field.
                        if (flag == 'p' && cmbitem.SelectedItem.ToString().Trim() == "Score")
                        {
                            lblTabInfo.Text = "This graph shows your Score trend in Physics in comparison to the Topper and Average over all Part tests you have taken.";
                            TrendScorePhysicsPT(zedGraphControl3);
                        }
                        if (flag == 'c' && cmbitem.SelectedItem.ToString().Trim() == "Score")
                        {
                            lblTabInfo.Text = "This graph shows your Score trend in Chemistry in comparison to the Topper and Average over all Part tests you have taken.";
                            TrendScoreChemistryPT(zedGraphControl3);
                        }
                        if (flag == 'm' && cmbitem.SelectedItem.ToString().Trim() == "Score")
                        {
                            lblTabInfo.Text = "This graph shows your Score trend in Maths in comparison to the Topper and Average over all Part tests you have taken.";
                            TrendScoreMathPT(zedGraphControl3);
                        }
                    }
                    else
                    {
                        // Same flag-and-cmbitem matching as above, used only to pick the caption
                        // before hiding the graph; a cmbitem text other than the two words leaves
                        // lblTabInfo unchanged.
                        if (flag == 'p' && cmbitem.SelectedItem.ToString().Trim() == "Accuracy")
                        {
                            lblTabInfo.Text = "This graph shows your Accuracy trend (i.e. Correct Questions/ Attempted Questions) in Physics in over all Part tests you have taken.";
                        }
                        if (flag == 'c' && cmbitem.SelectedItem.ToString().Trim() == "Accuracy")
                        {
                            lblTabInfo.Text = "This graph shows your Accuracy trend (i.e. Correct Questions/ Attempted Questions) in Chemistry in over all Part tests you have taken.";
                        }
                        if (flag == 'm' && cmbitem.SelectedItem.ToString().Trim() == "Accuracy")
                        {
                            lblTabInfo.Text = "This graph shows your Accuracy trend (i.e. Correct Questions/ Attempted Questions) in Maths in over all Part tests you have taken.";
                        }

                        if (flag == 'p' && cmbitem.SelectedItem.ToString().Trim() == "Score")
                        {
                            lblTabInfo.Text = "This graph shows your Score trend in Physics in comparison to the Topper and Average over all Part tests you have taken.";
                        }
                        if (flag == 'c' && cmbitem.SelectedItem.ToString().Trim() == "Score")
                        {
                            lblTabInfo.Text = "This graph shows your Score trend in Chemistry in comparison to the Topper and Average over all Part tests you have taken.";
                        }
                        if (flag == 'm' && cmbitem.SelectedItem.ToString().Trim() == "Score")
                        {
                            lblTabInfo.Text = "This graph shows your Score trend in Maths in comparison to the Topper and Average over all Part tests you have taken.";
                        }
                        // Hiding zedGraphControl3 and showing lblTrendInfo makes the message take
                        // the graph's place on this page.
                        zedGraphControl3.Visible = false;
                        lblTrendInfo.Visible = true;
                        lblTrendInfo.Text = Global.GetUserName + " You haven't taken the Part Test";
                    }
                }
            }
            // Cumulative Test branch: same page layout, with "CT" passed to IsTestPresent and CT
            // drawing methods called; no Enable method is called anywhere in this branch.
            if (cmbTest.SelectedItem.ToString() == "Cumulative Test")
            {
                if(tabControl1.SelectedTab == tabControl1.TabPages[0])
                {
                    // Presence check sits inside the first-page test, as in the Part Test branch.
                    if(IsTestPresent("CT")==true)
                    {
                        lblInfo.Visible = false;
                        if (flag == 'p')
                        {
                            lblTabInfo.Text = "This graph shows your Accuracy (i.e. Correct Questions/ Attempted Questions) in Physics over all cumulative tests you have taken.";
                            // Draws cumulative-test accuracy for physics into zedGraphControl1
                            // using the performance field.
                            AccuracyPhysicsCT(zedGraphControl1, performance);
                        }
                        else if (flag == 'm')
                        {
                            lblTabInfo.Text = "This graph shows your Accuracy (i.e. Correct Questions/ Attempted Questions) in Maths over all cumulative tests you have taken.";
                            AccuracyMathCT(zedGraphControl1, performance);
                        }
                        else if (flag == 'c')
                        {
                            lblTabInfo.Text = "This graph shows your Accuracy (i.e. Correct Questions/ Attempted Questions) in Chemistry over all cumulative tests you have taken.";
                            AccuracyChemistryCT(zedGraphControl1, performance);
                        }
                    }
                    else
                    {
                        // On this first-page missing path the caption is chosen by flag together
                        // with cmbitem, as on the trend page. So cmbitem.SelectedItem must be
                        // non-null whenever flag is 'p', 'c' or 'm', and if cmbitem matches
                        // neither "Accuracy" nor "Score", lblTabInfo keeps its earlier text.
                        if (flag == 'p' && cmbitem.SelectedItem.ToString().Trim() == "Accuracy")
                        {
                            lblTabInfo.Text = "This graph shows your Accuracy trend (i.e. Correct Questions/ Attempted Questions) in Physics in over all cumulative tests you have taken.";
                        }
                        if (flag == 'c' && cmbitem.SelectedItem.ToString().Trim() == "Accuracy")
                        {
                            lblTabInfo.Text = "This graph shows your Accuracy trend (i.e. Correct Questions/ Attempted Questions) in Chemistry in over all cumulative tests you have taken.";
                        }
                        if (flag == 'm' && cmbitem.SelectedItem.ToString().Trim() == "Accuracy")
                        {
                            lblTabInfo.Text = "This graph shows your Accuracy trend (i.e. Correct Questions/ Attempted Questions) in Maths in over all cumulative tests you have taken.";
                        }

                        if (flag == 'p' && cmbitem.SelectedItem.ToString().Trim() == "Score")
                        {
                            lblTabInfo.Text = "This graph shows your Score trend in Physics in comparison to the Topper and Average over all cumulative tests you have taken.";
                        }
                        if (flag == 'c' && cmbitem.SelectedItem.ToString().Trim() == "Score")
                        {
                            lblTabInfo.Text = "This graph shows your Score trend in Chemistry in comparison to the Topper and Average over all cumulative tests you have taken.";
                        }
                        if (flag == 'm' && cmbitem.SelectedItem.ToString().Trim() == "Score")
                        {
                            lblTabInfo.Text = "This graph shows your Score trend in Maths in comparison to the Topper and Average over all cumulative tests you have taken.";
                        }
                        // zedGraphControl1 is hidden and lblInfo is shown with the not-taken
                        // message in its place.
                        zedGraphControl1.Visible = false;
                        lblInfo.Visible = true;
                        lblInfo.Text = Global.GetUserName + " You haven't taken the Cumulative Test";
                    }
                }
                // Second page of the cumulative branch; unlike the Part Test version, no caption
                // is set before the presence check.
                if (tabControl1.SelectedTab == tabControl1.TabPages[1])
                {
                    if(IsTestPresent("CT") == true)
                    {
                        // Only the message label is hidden here; nothing in this block sets
                        // zedGraphControl2 visible.
                        lblScoreInfo.Visible = false;
                        if (flag == 'p')
                        {
                            lblTabInfo.Text = "This graph shows your Score in Physics in comparison to the topper and average in all Cumulative tests you have taken.";
                            ScorePhysicsCT(zedGraphControl2);
                        }
                        else if (flag == 'm')
                        {
                            lblTabInfo.Text = "This graph shows your Score in Maths in comparison to the topper and average in all Cumulative tests you have taken.";
                            ScoreMathCT(zedGraphControl2);
                        }
                        else if(flag == 'c')
                        {
                            lblTabInfo.Text = "This graph shows your Score in Chemistry in comparison to the topper and average in all Cumulative tests you have taken.";
                            ScoreChemistryCT(zedGraphControl2);
                        }
                    }
                    else
                    {
                        // Missing-file captions for the score page are picked by flag alone.
                        if (flag == 'p')
                        {
                            lblTabInfo.Text = "This graph shows your Score (i.e. Correct Questions/ Attempted Questions) in Physics over all Cumulative tests you have taken.";
                        }
                        else if (flag == 'm')
                        {
                            lblTabInfo.Text = "This graph shows your Score (i.e. Correct Questions/ Attempted Questions) in Maths over all Cumulative tests you have taken.";
                        }
                        else if (flag == 'c')
                        {
                            lblTabInfo.Text = "This graph shows your Score (i.e. Correct Questions/ Attempted Questions) in Chemistry over all Cumulative tests you have taken.";
                        }
                        zedGraphControl2.Visible = false;
                        lblScoreInfo.Visible = true;
                        lblScoreInfo.Text = Global.GetUserName + " You haven't taken the Cumulative Test";
                    }
                }
                // Third page of the cumulative branch; the matching rules are the same as on the
                // Part Test trend page, with CT methods.
                if (tabControl1.SelectedTab == tabControl1.TabPages[2])
                {
                    if(IsTestPresent("CT") == true)
                    {
                        lblTrendInfo.Visible = false;
                        // As above, at most one of these six conditions holds for a given flag and
                        // cmbitem pair.
                        if (flag == 'p' && cmbitem.SelectedItem.ToString().Trim() == "Accuracy")
                        {
                            lblTabInfo.Text = "This graph shows your Accuracy trend (i.e. Correct Questions/ Attempted Questions) in Physics in over all Cumulative tests you have taken.";
                            TrendAccPhysicsCT(zedGraphControl3, performance);
                        }
                        if (flag == 'c' && cmbitem.SelectedItem.ToString().Trim() == "Accuracy")
                        {
                            lblTabInfo.Text = "This graph shows your Accuracy trend (i.e. Correct Questions/ Attempted Questions) in Chemistry in over all Cumulative tests you have taken.";
                            TrendAccChemistryCT(zedGraphControl3, performance);
                        }
                        if (flag == 'm' && cmbitem.SelectedItem.ToString().Trim() == "Accuracy")
                        {
                            lblTabInfo.Text = "This graph shows your Accuracy trend (i.e. Correct Questions/ Attempted Questions) in Maths in over all Cumulative tests you have taken.";
                            TrendAccMathCT(zedGraphControl3, performance);
                        }

                        if (flag == 'p' && cmbitem.SelectedItem.ToString().Trim() == "Score")
                        {
                            lblTabInfo.Text = "This graph shows your Score trend in Physics in comparison to the Topper and Average over all Cumulative tests you have taken.";
                            TrendScorePhysicsCT(zedGraphControl3);
                        }
                        if (flag == 'c' && cmbitem.SelectedItem.ToString().Trim() == "Score")
                        {
                            lblTabInfo.Text = "This graph shows your Score trend in Chemistry in comparison to the Topper and Average over all Cumulative tests you have taken.";
                            TrendScoreChemistryCT(zedGraphControl3);
                        }
                        if (flag == 'm' && cmbitem.SelectedItem.ToString().Trim() == "Score")
                        {
                            lblTabInfo.Text = "This graph shows your Score trend in Maths in comparison to the Topper and Average over all Cumulative tests you have taken.";
                            TrendScoreMathCT(zedGraphControl3);
                        }
                    }
                    else
                    {
                        // Caption only; the graph is hidden and the message shown after these
                        // checks.
                        if (flag == 'p' && cmbitem.SelectedItem.ToString().Trim() == "Accuracy")
                        {
                            lblTabInfo.Text = "This graph shows your Accuracy trend (i.e. Correct Questions/ Attempted Questions) in Physics in over all cumulative tests you have taken.";
                        }
                        if (flag == 'c' && cmbitem.SelectedItem.ToString().Trim() == "Accuracy")
                        {
                            lblTabInfo.Text = "This graph shows your Accuracy trend (i.e. Correct Questions/ Attempted Questions) in Chemistry in over all cumulative tests you have taken.";
                        }
                        if (flag == 'm' && cmbitem.SelectedItem.ToString().Trim() == "Accuracy")
                        {
                            lblTabInfo.Text = "This graph shows your Accuracy trend (i.e. Correct Questions/ Attempted Questions) in Maths in over all cumulative tests you have taken.";
                        }

                        if (flag == 'p' && cmbitem.SelectedItem.ToString().Trim() == "Score")
                        {
                            lblTabInfo.Text = "This graph shows your Score trend in Physics in comparison to the Topper and Average over all cumulative tests you have taken.";
                        }
                        if (flag == 'c' && cmbitem.SelectedItem.ToString().Trim() == "Score")
                        {
                            lblTabInfo.Text = "This graph shows your Score trend in Chemistry in comparison to the Topper and Average over all cumulative tests you have taken.";
                        }
                        if (flag == 'm' && cmbitem.SelectedItem.ToString().Trim() == "Score")
                        {
                            lblTabInfo.Text = "This graph shows your Score trend in Maths in comparison to the Topper and Average over all cumulative tests you have taken.";
                        }
                        zedGraphControl3.Visible = false;
                        lblTrendInfo.Visible = true;
                        lblTrendInfo.Text = Global.GetUserName + " You haven't taken the Cumulative Test";
                    }
                }
            }
            // Full Test branch: here the first presence check wraps the first-page test instead of
            // sitting inside it.
            if (cmbTest.SelectedItem.ToString() == "Full Test")
            {
                // When FTUser.txt exists, only the first page draws in this block; the second and
                // third pages are handled by their own blocks further down.
                if(IsTestPresent("FT")==true)
                {
                    if (tabControl1.SelectedTab == tabControl1.TabPages[0])
                    {
                        lblInfo.Visible = false;
                        if (flag == 'p')
                        {
                            lblTabInfo.Text = "This graph shows your Accuracy (i.e. Correct Questions/ Attempted Questions) in Physics over all Full tests you have taken.";
                            AccuracyPhysicsFT(zedGraphControl1, performance);
                        }
                        else if (flag == 'm')
                        {
                            lblTabInfo.Text = "This graph shows your Accuracy (i.e. Correct Questions/ Attempted Questions) in Maths over all Full tests you have taken.";
                            AccuracyMathFT(zedGraphControl1, performance);
                        }
                        else if (flag == 'c')
                        {
                            lblTabInfo.Text = "This graph shows your Accuracy (i.e. Correct Questions/ Attempted Questions) in Chemistry over all Full tests you have taken.";
                            AccuracyChemistryFT(zedGraphControl1, performance);
                        }
                    }
                }
                else
                {
                    // This missing-file path runs whichever page is selected: it always hides
                    // zedGraphControl1 and fills lblInfo, and when the second or third page is
                    // open, the blocks below then overwrite lblTabInfo with their own caption.
                    // Testing 'c' before 'm' gives the same result as the other order, since flag
                    // holds a single value.
                    if (flag == 'p')
                    {
                        lblTabInfo.Text = "This graph shows your Accuracy (i.e. Correct Questions/ Attempted Questions) in Physics over all Full tests you have taken.";
                    }
                    else if (flag == 'c')
                    {
                        lblTabInfo.Text = "This graph shows your Accuracy (i.e. Correct Questions/ Attempted Questions) in Chemistry over all Full tests you have taken.";
                    }
                    else if (flag == 'm')
                    {
                        lblTabInfo.Text = "This graph shows your Accuracy (i.e. Correct Questions/ Attempted Questions) in Maths over all Full tests you have taken.";
                    }
                    zedGraphControl1.Visible = false;
                    lblInfo.Visible = true;
                    lblInfo.Text = Global.GetUserName + " You haven't taken the Full Test";
                }

                // Second page, tested on its own after the block above and calling IsTestPresent
                // again with "FT".
                if (tabControl1.SelectedTab == tabControl1.TabPages[1])
                {
                    if(IsTestPresent("FT") == true)
                    {
                        // zedGraphControl2's visibility is not touched on this path; only the
                        // message label is hidden.
                        lblScoreInfo.Visible = false;
                        if(flag=='p')
                        {
                            lblTabInfo.Text = "This graph shows your Score in Physics in comparison to the topper and average in all Full tests you have taken.";
                            ScorePhysicsFT(zedGraphControl2);
                        }
                        else if(flag=='m')
                        {
                            lblTabInfo.Text = "This graph shows your Score in Maths in comparison to the topper and average in all Full tests you have taken.";
                            ScoreMathFT(zedGraphControl2);
                        }
                        else if(flag=='c')
                        {
                            lblTabInfo.Text = "This graph shows your Score in Chemistry in comparison to the topper and average in all Full tests you have taken.";
                            ScoreChemistryFT(zedGraphControl2);
                        }
                    }
                    else
                    {
                        // Captions picked by flag alone, then the score graph is hidden in favour
                        // of lblScoreInfo.
                        if (flag == 'p')
                        {
                            lblTabInfo.Text = "This graph shows your Score (i.e. Correct Questions/ Attempted Questions) in Physics over all Full tests you have taken.";
                        }
                        else if (flag == 'c')
                        {
                            lblTabInfo.Text = "This graph shows your Score (i.e. Correct Questions/ Attempted Questions) in Chemistry over all Full tests you have taken.";
                        }
                        else if (flag == 'm')
                        {
                            lblTabInfo.Text = "This graph shows your Score (i.e. Correct Questions/ Attempted Questions) in Maths over all Full tests you have taken.";
                        }
                        zedGraphControl2.Visible = false;
                        lblScoreInfo.Visible = true;
                        lblScoreInfo.Text = Global.GetUserName + " You haven't taken the Full Test";
                    }
                }

                // Third page of the full-test branch: flag and cmbitem together pick one of six
                // trend methods, with FT names.
                if (tabControl1.SelectedTab == tabControl1.TabPages[2])
                {
                    if(IsTestPresent("FT") == true)
                    {
                        // Message label hidden first, so a flag or cmbitem value with no matching
                        // branch leaves the page without graph changes and without a message.
                        lblTrendInfo.Visible = false;
                        if (flag == 'p' && cmbitem.SelectedItem.ToString().Trim() == "Accuracy")
                        {
                            lblTabInfo.Text = "This graph shows your Accuracy trend (i.e. Correct Questions/ Attempted Questions) in Physics in over all Full tests you have taken.";
                            TrendAccPhysicsFT(zedGraphControl3, performance);
                        }
                        if (flag == 'c' && cmbitem.SelectedItem.ToString().Trim() == "Accuracy")
                        {
                            lblTabInfo.Text = "This graph shows your Accuracy trend (i.e. Correct Questions/ Attempted Questions) in Chemistry in over all Full tests you have taken.";
                            TrendAccChemistryFT(zedGraphControl3, performance);
                        }
                        if (flag == 'm' && cmbitem.SelectedItem.ToString().Trim() == "Accuracy")
                        {
                            lblTabInfo.Text = "This graph shows your Accuracy trend (i.e. Correct Questions/ Attempted Questions) in Mayhs in over all Full tests you have taken.";
                            TrendAccMathFT(zedGraphControl3, performance);
                        }

                        // Score trends take only zedGraphControl3, without the performance field.
                        if (flag == 'p' && cmbitem.SelectedItem.ToString().Trim() == "Score")
                        {
                            lblTabInfo.Text = "This graph shows your Score trend (i.e. Correct Questions/ Attempted Questions) in Physics in over all Full tests you have taken.";
                            TrendScorePhysicsFT(zedGraphControl3);
                        }
                        if (flag == 'c' && cmbitem.SelectedItem.ToString().Trim() == "Score")
                        {
                            lblTabInfo.Text = "This graph shows your Score trend (i.e. Correct Questions/ Attempted Questions) in Chemistry in over all Full tests you have taken.";
                            TrendScoreChemistryFT(zedGraphControl3);
                        }
                        if (flag == 'm' && cmbitem.SelectedItem.ToString().Trim() == "Score")
                        {
                            lblTabInfo.Text = "This graph shows your Score trend (i.e. Correct Questions/ Attempted Questions) in Maths in over all Full tests you have taken.";
                            TrendScoreMathFT(zedGraphControl3);
                        }
                    }
                    else
                    {
                        // Same six-way matching, used here only to choose the caption shown above
                        // the not-taken message.
                        if (flag == 'p' && cmbitem.SelectedItem.ToString().Trim() == "Accuracy")
                        {
                            lblTabInfo.Text = "This graph shows your Accuracy trend (i.e. Correct Questions/ Attempted Questions) in Physics in over all Full tests you have taken.";
                        }
                        if (flag == 'c' && cmbitem.SelectedItem.ToString().Trim() == "Accuracy")
                        {
                            lblTabInfo.Text = "This graph shows your Accuracy trend (i.e. Correct Questions/ Attempted Questions) in Chemistry in over all Full tests you have taken.";
                        }
                        if (flag == 'm' && cmbitem.SelectedItem.ToString().Trim() == "Accuracy")
                        {
                            lblTabInfo.Text = "This graph shows your Accuracy trend (i.e. Correct Questions/ Attempted Questions) in Maths in over all Full tests you have taken.";
                        }

                        if (flag == 'p' && cmbitem.SelectedItem.ToString().Trim() == "Score")
                        {
                            lblTabInfo.Text = "This graph shows your Score trend in Physics in comparison to the Topper and Average over all Full tests you have taken.";
                        }
                        if (flag == 'c' && cmbitem.SelectedItem.ToString().Trim() == "Score")
                        {
                            lblTabInfo.Text = "This graph shows your Score trend in Chemistry in comparison to the Topper and Average over all Full tests you have taken.";
                        }
                        if (flag == 'm' && cmbitem.SelectedItem.ToString().Trim() == "Score")
                        {
                            lblTabInfo.Text = "This graph shows your Score trend in Maths in comparison to the Topper and Average over all Full tests you have taken.";
                        }
                        // zedGraphControl3 is hidden and lblTrendInfo carries the user name and
                        // message.
                        zedGraphControl3.Visible = false;
                        lblTrendInfo.Visible = true;
                        lblTrendInfo.Text = Global.GetUserName + " You haven't taken the Full Test";
                    }
                }
            }
        }
        /// <summary>
        /// Returns whether "&lt;test_type&gt;User.txt" exists in an ln\Performance folder under the
        /// directory three levels above the startup folder. Example: startup folder A\B\C\D climbs
        /// to A\B\C, then A\B, then A, and "PT" looks for A\ln\Performance\PTUser.txt. The
        /// process-wide current directory changes as a side effect and stays at the Performance
        /// folder whenever that folder exists, which any later relative path in the process will
        /// resolve against.
        /// </summary>
        private bool IsTestPresent(string test_type)
        {
            // Resetting to the startup folder first makes every call start from the same place,
            // whatever an earlier call left as the current directory.
            Directory.SetCurrentDirectory(Application.StartupPath);
            String current = Directory.GetCurrentDirectory();
            // GetParent returns null at a drive root, and these lines sit outside the try, so the
            // startup folder must lie at least three levels below the root for parent.FullName to
            // be usable.
            DirectoryInfo parent = Directory.GetParent(current);
            parent = Directory.GetParent(parent.FullName);
            parent = Directory.GetParent(parent.FullName);
            try
            {
                // The folder path is joined with a backslash; SetCurrentDirectory throws
                // DirectoryNotFoundException when the folder is absent, which the catch turns into
                // false. The bare file name below is then resolved against this new current
                // directory.
                Directory.SetCurrentDirectory(parent.FullName + "\\ln\\Performance");
                // The name is built by plain concatenation, so "CT" gives "CTUser.txt"; only
                // existence is checked, not content, and File.Exists reports false rather than
                // throwing when the file is missing or the path can't be checked.
                if (File.Exists(test_type + "User.txt"))
                    return true;
                else
                    return false;
            }
            catch (DirectoryNotFoundException)
            {
                // Only a missing directory is caught; other exceptions from SetCurrentDirectory,
                // such as access errors, reach the caller, which is the selection-change handler.
                return false;
            }
        }
        /// <summary>
        /// Assumes the form is an MDI child of an MdiMenu.
        /// </summary>
        private void PerformancePanel_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The explicit cast throws InvalidCastException if the parent is some other form type,
            // and if MdiParent is null, m1 is null and the next line throws
            // NullReferenceException.
            MdiMenu m1 = (MdiMenu)this.MdiParent;
            // Runs from FormClosed, so this call reaches the parent after this form has already
            // closed.
            m1.VisibleWebControl();
        }
    }
}
