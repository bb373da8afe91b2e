/*
 * Redraws one of four chart controls when the tab strip is clicked. The selected tab picks the
 * chart, and the trimmed text of the combo boxes picks a per-test or per-type drawing method. Each
 * path checks that a selection exists and writes a description to lblTabInfo. It then asks
 * IsTestPresent or IsTrend whether there is data to show. If there is, it calls the drawing
 * method, passing the form's performance value to the accuracy, speed and trend methods for those
 * two measures but not to the score methods. If there is not, it hides the chart, shows that tab's
 * message label and clears lblRank.
 */
using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace SelmeLor
{
  public partial class TestWiceGraph : System.Windows.Forms.Form
  {
    /// <summary>
    /// Click handler for the tab strip. It redraws the chart of the selected tab from the test type
    /// in cmbTest and one more selection: the test number in cmbTestNo on tabs 0 to 2, or the
    /// parameter in cmbParameter on tab 3. Tabs are matched by index, so reordering TabPages
    /// changes which chart each tab shows. The empty-string checks catch both a missing selection
    /// and an item whose text is empty.
    /// </summary>
    private void tabControl1_Click(object sender, EventArgs e)
    {
      // Every click first restores the test-number selector and hides the parameter selector,
      // before any tab is checked. Only the tab 3 block reverses this, so moving from the trend
      // tab back to tabs 0 to 2 brings cmbTestNo back. Without this reset, cmbTestNo would stay
      // hidden after a visit to tab 3, and the test-number branches on the other tabs could not be
      // fed a new choice.
      lblTestNo.Visible=true;
      cmbTestNo.Visible=true;
      // The parameter controls are hidden here so that only the tab 3 block, further down, shows
      // them again.
      lblparameter.Visible=false;
      cmbParameter.Visible=false;
      // The four tab checks are separate ifs, not an else-if chain, so every click reads
      // TabPages[0] to TabPages[3]. The control must therefore hold at least four pages, or the
      // indexer throws. SelectedTab is a single page, so at most one of the four blocks does
      // anything.
      if(tabControl1.SelectedTab==tabControl1.TabPages[0])
      {
        // Convert.ToString returns an empty string for a null SelectedItem. This one comparison
        // therefore guards the SelectedItem.ToString() calls below, which would throw
        // NullReferenceException if nothing were selected.
        if(Convert.ToString(cmbTest.SelectedItem)!=string.Empty)
        {
          // Matching uses the trimmed text and is case-sensitive, so an item " Part Test " matches
          // but "part test" does not. If the type matches none of the three literals on this tab,
          // no block runs and no message box appears.
          if(cmbTest.SelectedItem.ToString().Trim()=="Part Test")
          {
            // The test number gets the same null-safe gate as the type. It is checked only inside
            // a matched type block, so an empty test number with an unmatched type raises no
            // message.
            if(Convert.ToString(cmbTestNo.SelectedItem)!=string.Empty)
            {
              // PT1 to PT5 form an else-if chain, so checking stops at the first matching literal.
              // A number from another type, for example CT1 while the type is Part Test, matches
              // nothing here. In that case no description is set, nothing is drawn, no message
              // appears, and the tab keeps what it showed before.
              if(cmbTestNo.SelectedItem.ToString().Trim()=="PT1")
              {
                // The description is written before the presence check, so it changes even when
                // the test was not taken and the chart is replaced by the message label.
                lblTabInfo.Text="This graph shows your Accuracy in Part test (PT1) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.";
                // A false result skips AccuracyBarPT1 entirely and takes the not-taken path below.
                if(IsTestPresent("PT1"))
                {
                  // Only the message label is hidden on this path. This handler never sets
                  // zedGraphControl1.Visible to true, so showing the chart again after a not-taken
                  // result depends on code outside this handler.
                  lblAccInfo.Visible=false;
                  // Accuracy methods receive the target chart and the form's performance value.
                  // The test number is expressed by which method is called, not by an argument, so
                  // adding a PT6 would need both a new method and a new branch here.
                  AccuracyBarPT1(zedGraphControl1,performance);
                }
                else
                {
                  // Hiding the chart and showing lblAccInfo swaps the tab's content for a text
                  // message. The two statements share a line and always run together.
                  zedGraphControl1.Visible=false;lblAccInfo.Visible=true;
                  // Clearing lblRank stops a rank left from an earlier result from appearing
                  // beside the not-taken message. The taken path does not touch lblRank in this
                  // handler.
                  lblRank.Text=string.Empty;
                  // The value of Global.GetUserName is joined directly to the sentence. Any
                  // spacing between the name and the text comes from the literal alone.
                  lblAccInfo.Text=Global.GetUserName+"You haven't taken the PT1 Test";
                }
                
              }
              else if(cmbTestNo.SelectedItem.ToString().Trim()=="PT2")
              {
                // PT2 repeats the PT1 steps. Only the literal, the description text, the
                // IsTestPresent argument and the drawing method differ.
                lblTabInfo.Text="This graph shows your Accuracy in Part test (PT2) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.";
                if(IsTestPresent("PT2"))
                {
                  lblAccInfo.Visible=false;
                  AccuracyBarPT2(zedGraphControl1,performance);
                }
                else
                {
                  // Same not-taken steps as PT1, with the PT2 name in the message.
                  zedGraphControl1.Visible=false;lblAccInfo.Visible=true;
                  lblRank.Text=string.Empty;
                  lblAccInfo.Text=Global.GetUserName+"You haven't taken the PT2 Test";
                }
                
              }
              else if(cmbTestNo.SelectedItem.ToString().Trim()=="PT3")
              {
                // PT3 uses the same structure, with AccuracyBarPT3 as the drawing method.
                lblTabInfo.Text="This graph shows your Accuracy in Part test (PT3) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.";
                if(IsTestPresent("PT3"))
                {
                  lblAccInfo.Visible=false;
                  AccuracyBarPT3(zedGraphControl1,performance);
                }
                else
                {
                  zedGraphControl1.Visible=false;lblAccInfo.Visible=true;
                  lblRank.Text=string.Empty;
                  lblAccInfo.Text=Global.GetUserName+"You haven't taken the PT3 Test";
                }
              }
              else if(cmbTestNo.SelectedItem.ToString().Trim()=="PT4")
              {
                // PT4 likewise draws into zedGraphControl1 with the performance value.
                lblTabInfo.Text="This graph shows your Accuracy in Part test (PT4) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.";
                if(IsTestPresent("PT4"))
                {
                  lblAccInfo.Visible=false;
                  AccuracyBarPT4(zedGraphControl1,performance);
                }
                else
                {
                  zedGraphControl1.Visible=false;lblAccInfo.Visible=true;
                  lblRank.Text=string.Empty;
                  lblAccInfo.Text=Global.GetUserName+" You haven't taken the PT4 Test";
                    
                }
              }
              else if(cmbTestNo.SelectedItem.ToString().Trim()=="PT5")
              {
                // PT5 ends the Part Test chain. Any other number text under Part Test, such as
                // PT6, reaches no branch and leaves the tab as it was, without a message.
                lblTabInfo.Text="This graph shows your Accuracy in Part test (PT5) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.";
                if(IsTestPresent("PT5"))
                {
                  lblAccInfo.Visible=false;
                  AccuracyBarPT5(zedGraphControl1,performance);
                }
                else
                {
                  zedGraphControl1.Visible=false;lblAccInfo.Visible=true;
                  lblRank.Text=string.Empty;
                  lblAccInfo.Text=Global.GetUserName+"You haven't taken the PT5 Test";
                }
              }
            }
            else
            {
              // Reached when no test number is selected or its text is empty. The message box takes the place
              // of the chart update, and the tab keeps its earlier contents.
              MessageBox.Show("Select Test Number");
            }
          }
          // Type checks are separate ifs, so this comparison still runs after the Part Test block,
          // though the distinct literals let only one type block match. Example: type "Cumulative
          // Test", number "CT2", test taken. The Part Test if fails and this one passes. The CT2
          // block then sets the description and calls AccuracyBarCT2 with zedGraphControl1 and
          // performance.
          if(cmbTest.SelectedItem.ToString().Trim()=="Cumulative Test")
          {
            // Same null-safe gate on the test number as in the Part Test block.
            if(Convert.ToString(cmbTestNo.SelectedItem)!=string.Empty)
            {
              // Unlike the Part and Full chains on this tab, CT1 to CT5 here are independent ifs,
              // so every literal is compared even after one matches. The five values differ, so at
              // most one block draws, and the result matches an else-if chain.
              if(cmbTestNo.SelectedItem.ToString().Trim()=="CT1")
              {
                lblTabInfo.Text="This graph shows your Accuracy in Cumulative test (CT1) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.";
                if(IsTestPresent("CT1"))
                {
                  // On the taken path only lblAccInfo is hidden, as in the Part Test branches.
                  lblAccInfo.Visible=false;
                  AccuracyBarCT1(zedGraphControl1,performance);
                }
                else
                {
                  zedGraphControl1.Visible=false;lblAccInfo.Visible=true;
                  lblRank.Text=string.Empty;
                  lblAccInfo.Text=Global.GetUserName+"You haven't taken the CT1 Test";
                }
              }
              // This is compared even when CT1 matched. It reads cmbTestNo.SelectedItem again
              // after the CT1 block's drawing call rather than reusing an earlier value.
              if(cmbTestNo.SelectedItem.ToString().Trim()=="CT2")
              {
                lblTabInfo.Text="This graph shows your Accuracy in Cumulative test (CT2) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.";
                if(IsTestPresent("CT2"))
                {
                  lblAccInfo.Visible=false;
                  AccuracyBarCT2(zedGraphControl1,performance);
                }
                else
                {
                  zedGraphControl1.Visible=false;lblAccInfo.Visible=true;
                  lblRank.Text=string.Empty;
                  lblAccInfo.Text=Global.GetUserName+"You haven't taken the CT2 Test";
                }
              }
              // CT3 follows the same steps: description first, then AccuracyBarCT3 when
              // IsTestPresent("CT3") is true, otherwise the not-taken message in lblAccInfo.
              if(cmbTestNo.SelectedItem.ToString().Trim()=="CT3")
              {
                lblTabInfo.Text="This graph shows your Accuracy in Cumulative test (CT3) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.";
                if(IsTestPresent("CT3"))
                {
                  lblAccInfo.Visible=false;
                  AccuracyBarCT3(zedGraphControl1,performance);
                }
                else
                {
                  zedGraphControl1.Visible=false;lblAccInfo.Visible=true;
                  lblRank.Text=string.Empty;
                  lblAccInfo.Text=Global.GetUserName+"You haven't taken the CT3 Test";
                }
              }
              // CT4 draws through AccuracyBarCT4. It is evaluated whatever happened in the CT1 to
              // CT3 ifs above.
              if(cmbTestNo.SelectedItem.ToString().Trim()=="CT4")
              { 
                lblTabInfo.Text="This graph shows your Accuracy in Cumulative test (CT4) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.";
                if(IsTestPresent("CT4"))
                {
                  lblAccInfo.Visible=false;
                  AccuracyBarCT4(zedGraphControl1,performance);
                }
                else
                {
                  zedGraphControl1.Visible=false;lblAccInfo.Visible=true;
                  lblRank.Text=string.Empty;
                  lblAccInfo.Text=Global.GetUserName+"You haven't taken the CT4 Test";
                }
              }
              // CT5 is the last cumulative number listed. CT6 or any other text fails all five ifs
              // and leaves the tab unchanged, without a message.
              if(cmbTestNo.SelectedItem.ToString().Trim()=="CT5")
              {
                lblTabInfo.Text="This graph shows your Accuracy in Cumulative test (CT5) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.";
                if(IsTestPresent("CT5"))
                {
                  lblAccInfo.Visible=false;
                  AccuracyBarCT5(zedGraphControl1,performance);
                }
                else
                {
                  zedGraphControl1.Visible=false;lblAccInfo.Visible=true;
                  lblRank.Text=string.Empty;
                  lblAccInfo.Text=Global.GetUserName+"You haven't taken the CT5 Test";
                }
              }
            }
            else
            {
              // Shown only when the type is Cumulative Test and no test number is chosen. The
              // chart, labels and description keep their earlier state.
              MessageBox.Show("Select Test Number");
            }
          }
          // Full Test is the third and last type handled on the accuracy tab.
          if(cmbTest.SelectedItem.ToString().Trim()=="Full Test")
          {
            if(Convert.ToString(cmbTestNo.SelectedItem)!=string.Empty)
            {
              // FT1 to FT6 form an else-if chain. Full Test is the only type with a sixth number
              // on tabs 0 to 2.
              if(cmbTestNo.SelectedItem.ToString().Trim()=="FT1")
              {
                lblTabInfo.Text="This graph shows your Accuracy in Full test (FT1) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.";
                if(IsTestPresent("FT1"))
                {
                  lblAccInfo.Visible=false;
                  AccuracyBarFT1(zedGraphControl1,performance);
                }
                else
                {
                  zedGraphControl1.Visible=false;lblAccInfo.Visible=true;
                  lblRank.Text=string.Empty;
                  lblAccInfo.Text=Global.GetUserName+"You haven't taken the FT1 Test";
                }
              }
              else if(cmbTestNo.SelectedItem.ToString().Trim()=="FT2")
              {
                // FT2 draws through AccuracyBarFT2 with zedGraphControl1 and performance.
                lblTabInfo.Text="This graph shows your Accuracy in Full test (FT2) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.";
                if(IsTestPresent("FT2"))
                {
                  lblAccInfo.Visible=false;
                  AccuracyBarFT2(zedGraphControl1,performance);
                }
                else
                {
                  zedGraphControl1.Visible=false;lblAccInfo.Visible=true;
                  lblRank.Text=string.Empty;
                  lblAccInfo.Text=Global.GetUserName+"You haven't taken the FT2 Test";
                }
              }
              else if(cmbTestNo.SelectedItem.ToString().Trim()=="FT3")
              {
                lblTabInfo.Text="This graph shows your Accuracy in Full test (FT3) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.";
                if(IsTestPresent("FT3"))
                {
                  lblAccInfo.Visible=false;
                  AccuracyBarFT3(zedGraphControl1,performance);
                }
                else
                {
                  zedGraphControl1.Visible=false;lblAccInfo.Visible=true;
                  lblRank.Text=string.Empty;
                  lblAccInfo.Text=Global.GetUserName+"You haven't taken the FT3 Test";
                }
              }
              else if(cmbTestNo.SelectedItem.ToString().Trim()=="FT4")
              {
                // FT4 follows the same steps as the other Full Test numbers.
                lblTabInfo.Text="This graph shows your Accuracy in Full test (FT4) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.";
                if(IsTestPresent("FT4"))
                {
                  lblAccInfo.Visible=false;
                  AccuracyBarFT4(zedGraphControl1,performance);
                }
                else
                {
                  zedGraphControl1.Visible=false;lblAccInfo.Visible=true;
                  lblRank.Text=string.Empty;
                  lblAccInfo.Text=Global.GetUserName+"You haven't taken the FT4 Test";
                }
              }
              else if(cmbTestNo.SelectedItem.ToString().Trim()=="FT5")
              {
                lblTabInfo.Text="This graph shows your Accuracy in Full test (FT5) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.";
                if(IsTestPresent("FT5"))
                {
                  lblAccInfo.Visible=false;
                  AccuracyBarFT5(zedGraphControl1,performance);
                }
                else
                {
                  zedGraphControl1.Visible=false;lblAccInfo.Visible=true;
                  lblRank.Text=string.Empty;
                  lblAccInfo.Text=Global.GetUserName+"You haven't taken the FT5 Test";
                }
              }
              else if(cmbTestNo.SelectedItem.ToString().Trim()=="FT6")
              {
                // FT6 ends the chain. Its description, presence check and method follow the same
                // naming as FT1 to FT5.
                lblTabInfo.Text="This graph shows your Accuracy in Full test (FT6) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.";
                if(IsTestPresent("FT6"))
                {
                  lblAccInfo.Visible=false;
                  AccuracyBarFT6(zedGraphControl1,performance);
                }
                else
                {
                  zedGraphControl1.Visible=false;lblAccInfo.Visible=true;
                  lblRank.Text=string.Empty;
                  lblAccInfo.Text=Global.GetUserName+"You haven't taken the FT6 Test";
                }
              }
            }
            else
            {
              // Shown when Full Test is the type but no test number is selected.
              MessageBox.Show("Select Test Number");
            }
          }
        }
        else 
        {
          // Reached when no type is selected or its text is empty. No chart or description is changed.
          MessageBox.Show("Please,Select Test Type");
        }
      }
      // Score tab. It uses the same type and test-number gates and ranges as the accuracy tab, but
      // draws on zedGraphControl2 and puts not-taken messages in lblScoreInfo.
      if(tabControl1.SelectedTab==tabControl1.TabPages[1])
      {
        // A missing type becomes an empty string through Convert.ToString, which leads to the
        // message at the end of this block.
        if(Convert.ToString(cmbTest.SelectedItem)!=string.Empty)
        {
          // Part Test on the score tab uses an else-if chain for PT1 to PT5.
          if(cmbTest.SelectedItem.ToString().Trim()=="Part Test")
          {
            if(Convert.ToString(cmbTestNo.SelectedItem)!=string.Empty)
            {
              if(cmbTestNo.SelectedItem.ToString().Trim()=="PT1")
              {
                // The score description also mentions topper and average scores. This handler
                // passes only the chart, so anything drawn for that comparison comes from
                // ScoreBarPT1 itself.
                lblTabInfo.Text="This graph shows your Score in Part test (PT1) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.\n The scores of the topper and average for every subject and overall are also provided for comparative analysis.";
                if(IsTestPresent("PT1"))
                {
                  lblScoreInfo.Visible=false;
                  // Score methods take only the chart. Unlike the accuracy and speed methods, they
                  // are not given the performance value.
                  ScoreBarPT1(zedGraphControl2);
                }
                else
                {
                  // The not-taken path repeats the accuracy tab's steps, applied to
                  // zedGraphControl2 and lblScoreInfo, with lblRank cleared.
                  zedGraphControl2.Visible=false;lblScoreInfo.Visible=true;
                  lblRank.Text=string.Empty;
                  lblScoreInfo.Text=Global.GetUserName+"You haven't taken the PT1 Test";
                }
              }
              else if(cmbTestNo.SelectedItem.ToString().Trim()=="PT2")
              {
                // PT2 uses ScoreBarPT2, with the same description pattern as PT1.
                lblTabInfo.Text="This graph shows your Score in Part test (PT2) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.\n The scores of the topper and average for every subject and overall are also provided for comparative analysis.";
                if(IsTestPresent("PT2"))
                {
                  lblScoreInfo.Visible=false;
                  ScoreBarPT2(zedGraphControl2);
                }
                else
                {
                  zedGraphControl2.Visible=false;lblScoreInfo.Visible=true;
                  lblRank.Text=string.Empty;
                  lblScoreInfo.Text=Global.GetUserName+"You haven't taken the PT2 Test";
                }
              }
              else if(cmbTestNo.SelectedItem.ToString().Trim()=="PT3")
              {
                lblTabInfo.Text="This graph shows your Score in Part test (PT3) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.\n The scores of the topper and average for every subject and overall are also provided for comparative analysis.";
                if(IsTestPresent("PT3"))
                {
                  lblScoreInfo.Visible=false;
                  ScoreBarPT3(zedGraphControl2);
                }
                else
                {
                  zedGraphControl2.Visible=false;lblScoreInfo.Visible=true;
                  lblRank.Text=string.Empty;
                  lblScoreInfo.Text=Global.GetUserName+"You haven't taken the PT3 Test";
                }
              }
              else if(cmbTestNo.SelectedItem.ToString().Trim()=="PT4")
              {
                // PT4 uses ScoreBarPT4, again with only the chart as argument.
                lblTabInfo.Text="This graph shows your Score in Part test (PT4) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.\n The scores of the topper and average for every subject and overall are also provided for comparative analysis.";
                if(IsTestPresent("PT4"))
                {
                  lblScoreInfo.Visible=false;
                  ScoreBarPT4(zedGraphControl2);
                }
                else
                {
                  zedGraphControl2.Visible=false;lblScoreInfo.Visible=true;
                  lblRank.Text=string.Empty;
                  lblScoreInfo.Text=Global.GetUserName+"You haven't taken the PT4 Test";
                }
              }
              else if(cmbTestNo.SelectedItem.ToString().Trim()=="PT5")
              {
                // PT5 ends the Part Test chain on this tab. Other number text under Part Test
                // changes nothing.
                lblTabInfo.Text="This graph shows your Score in Part test (PT5) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.\n The scores of the topper and average for every subject and overall are also provided for comparative analysis.";
                if(IsTestPresent("PT5"))
                {
                  lblScoreInfo.Visible=false;
                  ScoreBarPT5(zedGraphControl2);
                }
                else
                {
                  zedGraphControl2.Visible=false;lblScoreInfo.Visible=true;
                  lblRank.Text=string.Empty;
                  lblScoreInfo.Text=Global.GetUserName+"You haven't taken the PT5 Test";
                }
              }
            }
            else
            {
              MessageBox.Show("Select Test Number");
            }
          }
          // Cumulative Test on the score tab. CT1 to CT5 form an else-if chain here, so checks
          // stop at the first match.
          if(cmbTest.SelectedItem.ToString().Trim()=="Cumulative Test")
          {
            if(Convert.ToString(cmbTestNo.SelectedItem)!=string.Empty)
            {
              // The test number must match CT1 to CT5 exactly after trimming, or no branch runs
              // and no message appears.
              if(cmbTestNo.SelectedItem.ToString().Trim()=="CT1")
              {
                lblTabInfo.Text="This graph shows your Score in Cumulative test (CT1) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.\n The scores of the topper and average for every subject and overall are also provided for comparative analysis.";
                if(IsTestPresent("CT1"))
                {
                  lblScoreInfo.Visible=false;
                  ScoreBarCT1(zedGraphControl2);
                }
                else
                {
                  zedGraphControl2.Visible=false;lblScoreInfo.Visible=true;
                  lblRank.Text=string.Empty;
                  lblScoreInfo.Text=Global.GetUserName+"You haven't taken the CT1 Test";
                }
              }
              else if(cmbTestNo.SelectedItem.ToString().Trim()=="CT2")
              {
                // CT2 draws through ScoreBarCT2 on zedGraphControl2.
                lblTabInfo.Text="This graph shows your Score in Cumulative test (CT2) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.\n The scores of the topper and average for every subject and overall are also provided for comparative analysis.";
                if(IsTestPresent("CT2"))
                {
                  lblScoreInfo.Visible=false;
                  ScoreBarCT2(zedGraphControl2);
                }
                else
                {
                  zedGraphControl2.Visible=false;lblScoreInfo.Visible=true;
                  lblRank.Text=string.Empty;
                  lblScoreInfo.Text=Global.GetUserName+"You haven't taken the CT2 Test";
                }
              }
              else if(cmbTestNo.SelectedItem.ToString().Trim()=="CT3")
              {
                lblTabInfo.Text="This graph shows your Score in Cumulative test (CT3) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.\n The scores of the topper and average for every subject and overall are also provided for comparative analysis.";
                if(IsTestPresent("CT3"))
                {
                  lblScoreInfo.Visible=false;
                  ScoreBarCT3(zedGraphControl2);
                }
                else
                {
                  zedGraphControl2.Visible=false;lblScoreInfo.Visible=true;
                  lblRank.Text=string.Empty;
                  lblScoreInfo.Text=Global.GetUserName+"You haven't taken the CT3 Test";
                }
              }
              else if(cmbTestNo.SelectedItem.ToString().Trim()=="CT4")
              {
                lblTabInfo.Text="This graph shows your Score in Cumulative test (CT4) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.\n The scores of the topper and average for every subject and overall are also provided for comparative analysis.";
                if(IsTestPresent("CT4"))
                {
                  lblScoreInfo.Visible=false;
                  ScoreBarCT4(zedGraphControl2);
                }
                else
                {
                  zedGraphControl2.Visible=false;lblScoreInfo.Visible=true;
                  lblRank.Text=string.Empty;
                  lblScoreInfo.Text=Global.GetUserName+"You haven't taken the CT4 Test";
                }
              }
              else if(cmbTestNo.SelectedItem.ToString().Trim()=="CT5")
              {
                // CT5 is the last cumulative number handled on the score tab.
                lblTabInfo.Text="This graph shows your Score in Cumulative test (CT5) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.\n The scores of the topper and average for every subject and overall are also provided for comparative analysis.";
                if(IsTestPresent("CT5"))
                {
                  lblScoreInfo.Visible=false;
                  ScoreBarCT5(zedGraphControl2);
                }
                else
                {
                  zedGraphControl2.Visible=false;lblScoreInfo.Visible=true;
                  lblRank.Text=string.Empty;
                  lblScoreInfo.Text=Global.GetUserName+"You haven't taken the CT5 Test";
                }
              }
            }
            else
            {
              // Reached when Cumulative Test is chosen but the test number is missing or has empty
              // text.
              MessageBox.Show("Select Test Number");
            }
          }
          // Full Test on the score tab. FT1 to FT6 map to ScoreBarFT1 through ScoreBarFT6.
          if(cmbTest.SelectedItem.ToString().Trim()=="Full Test")
          {
            // Same null-safe test-number gate as the other Full Test blocks.
            if(Convert.ToString(cmbTestNo.SelectedItem)!=string.Empty)
            {
              if(cmbTestNo.SelectedItem.ToString().Trim()=="FT1")
              {
                lblTabInfo.Text="This graph shows your Score in Full test (FT1) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.\n The scores of the topper and average for every subject and overall are also provided for comparative analysis.";
                if(IsTestPresent("FT1"))
                {
                  lblScoreInfo.Visible=false;
                  ScoreBarFT1(zedGraphControl2);
                }
                else
                {
                  zedGraphControl2.Visible=false;lblScoreInfo.Visible=true;
                  lblRank.Text=string.Empty;
                  lblScoreInfo.Text=Global.GetUserName+"You haven't taken the FT1 Test";
                }
              }
              else if(cmbTestNo.SelectedItem.ToString().Trim()=="FT2")
              {
                // FT2 uses ScoreBarFT2 with the shared description text.
                lblTabInfo.Text="This graph shows your Score in Full test (FT2) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.\n The scores of the topper and average for every subject and overall are also provided for comparative analysis.";
                if(IsTestPresent("FT2"))
                {
                  lblScoreInfo.Visible=false;
                  ScoreBarFT2(zedGraphControl2);
                }
                else
                {
                  zedGraphControl2.Visible=false;lblScoreInfo.Visible=true;
                  lblRank.Text=string.Empty;
                  lblScoreInfo.Text=Global.GetUserName+"You haven't taken the FT2 Test";
                }
              }
              else if(cmbTestNo.SelectedItem.ToString().Trim()=="FT3")
              {
                lblTabInfo.Text="This graph shows your Score in Full test (FT3) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.\n The scores of the topper and average for every subject and overall are also provided for comparative analysis.";
                if(IsTestPresent("FT3"))
                {
                  lblScoreInfo.Visible=false;
                  ScoreBarFT3(zedGraphControl2);
                }
                else
                {
                  zedGraphControl2.Visible=false;lblScoreInfo.Visible=true;
                  lblRank.Text=string.Empty;
                  lblScoreInfo.Text=Global.GetUserName+"You haven't taken the FT3 Test";
                }
              }
              else if(cmbTestNo.SelectedItem.ToString().Trim()=="FT4")
              {
                lblTabInfo.Text="This graph shows your Score in Full test (FT4) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.\n The scores of the topper and average for every subject and overall are also provided for comparative analysis.";
                if(IsTestPresent("FT4"))
                {
                  lblScoreInfo.Visible=false;
                  ScoreBarFT4(zedGraphControl2);
                }
                else
                {
                  zedGraphControl2.Visible=false;lblScoreInfo.Visible=true;
                  lblRank.Text=string.Empty;
                  lblScoreInfo.Text=Global.GetUserName+"You haven't taken the FT4 Test";
                }
              }
              else if(cmbTestNo.SelectedItem.ToString().Trim()=="FT5")
              {
                lblTabInfo.Text="This graph shows your Score in Full test (FT5) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.\n The scores of the topper and average for every subject and overall are also provided for comparative analysis.";
                if(IsTestPresent("FT5"))
                {
                  lblScoreInfo.Visible=false;
                  ScoreBarFT5(zedGraphControl2);
                }
                else
                {
                  zedGraphControl2.Visible=false;lblScoreInfo.Visible=true;
                  lblRank.Text=string.Empty;
                  lblScoreInfo.Text=Global.GetUserName+"You haven't taken the FT5 Test";
                }
              }
              else if(cmbTestNo.SelectedItem.ToString().Trim()=="FT6")
              {
                // Worked case: tab 1, type " Full Test ", number "FT6", test taken. Trimming gives
                // "Full Test", so the Part and Cumulative ifs fail. The FT chain reaches FT6, the
                // description is set, lblScoreInfo is hidden and ScoreBarFT6 draws on
                // zedGraphControl2.
                lblTabInfo.Text="This graph shows your Score in Full test (FT6) for subjects Physics (P bar), Chemistry (C bar) and Maths (M bar) and overall accuracy on PCM bar.\n The scores of the topper and average for every subject and overall are also provided for comparative analysis.";
                if(IsTestPresent("FT6"))
                {
                  lblScoreInfo.Visible=false;
                  ScoreBarFT6(zedGraphControl2);
                }
                else
                {
                  zedGraphControl2.Visible=false;lblScoreInfo.Visible=true;
                  lblRank.Text=string.Empty;
                  lblScoreInfo.Text=Global.GetUserName+"You haven't taken the FT6 Test";
                }
              }
            }
            else
            {
              // Shown when Full Test is the type on the score tab but no test number is selected.
              MessageBox.Show("Seletc Test Number");
            }
          }
        }
        else 
        {
          // Reached when no type is selected on the score tab. The chart, labels and description
          // are left as they were.
          MessageBox.Show("Select Test type");
        }
      }
      // Speed tab. It draws on zedGraphControl3 and shows not-taken messages in lblSpeedInfo, with
      // the same gates and ranges as tabs 0 and 1.
      if(tabControl1.SelectedTab==tabControl1.TabPages[2])
      {
        // The type gate works as on the other tabs. Its message is at the end of this block.
        if(Convert.ToString(cmbTest.SelectedItem)!=string.Empty)
        {
          if(cmbTest.SelectedItem.ToString().Trim()=="Part Test")
          {
            if(Convert.ToString(cmbTestNo.SelectedItem)!=string.Empty)
            {
              if(cmbTestNo.SelectedItem.ToString().Trim()=="PT1")
              {
                // Speed descriptions write the number with a space, such as PT 1, while the combo
                // literal and the IsTestPresent argument stay PT1.
                lblTabInfo.Text="This graph shows your Speed (i.e. Questions/Time taken) in Part test (PT 1).";
                if(IsTestPresent("PT1"))
                {
                  lblSpeedInfo.Visible=false;
                  // Speed methods take the chart and the performance value, like the accuracy
                  // methods on tab 0.
                  SpeedBarPT1(zedGraphControl3,performance);
                }
                else
                {
                  // The not-taken path replaces zedGraphControl3 with lblSpeedInfo and clears
                  // lblRank.
                  zedGraphControl3.Visible=false;lblSpeedInfo.Visible=true;
                  lblRank.Text=string.Empty;
                  lblSpeedInfo.Text=Global.GetUserName+"You haven't taken the PT1";
                }
              }
              else if(cmbTestNo.SelectedItem.ToString().Trim()=="PT2")
              {
                // PT2 draws through SpeedBarPT2 when IsTestPresent("PT2") is true.
                lblTabInfo.Text="This graph shows your Speed (i.e. Questions/Time taken) in Part test (PT 2).";
                if(IsTestPresent("PT2"))
                {
                  lblSpeedInfo.Visible=false;
                  SpeedBarPT2(zedGraphControl3,performance);
                }
                else
                {
                  zedGraphControl3.Visible=false;lblSpeedInfo.Visible=true;
                  lblRank.Text=string.Empty;
                  lblSpeedInfo.Text=Global.GetUserName+"You haven't taken the PT2";
                }
              }
              else if(cmbTestNo.SelectedItem.ToString().Trim()=="PT3")
              {
                lblTabInfo.Text="This graph shows your Speed (i.e. Questions/Time taken) in Part test (PT 3).";
                if(IsTestPresent("PT3"))
                {
                  lblSpeedInfo.Visible=false;
                  SpeedBarPT3(zedGraphControl3,performance);
                }
                else
                {
                  zedGraphControl3.Visible=false;lblSpeedInfo.Visible=true;
                  lblRank.Text=string.Empty;
                  lblSpeedInfo.Text=Global.GetUserName+"You haven't taken the PT3";
                }
              }
              else if(cmbTestNo.SelectedItem.ToString().Trim()=="PT4")
              {
                lblTabInfo.Text="This graph shows your Speed (i.e. Questions/Time taken) in Part test (PT 4).";
                if(IsTestPresent("PT4"))
                {
                  lblSpeedInfo.Visible=false;
                  SpeedBarPT4(zedGraphControl3,performance);
                }
                else
                {
                  zedGraphControl3.Visible=false;lblSpeedInfo.Visible=true;
                  lblRank.Text=string.Empty;
                  lblSpeedInfo.Text=Global.GetUserName+"You haven't taken the PT4";
                }
              }
              else if(cmbTestNo.SelectedItem.ToString().Trim()=="PT5")
              {
                // PT5 ends the Part Test chain on the speed tab.
                lblTabInfo.Text="This graph shows your Speed (i.e. Questions/Time taken) in Part test (PT 5).";
                if(IsTestPresent("PT5"))
                {
                  lblSpeedInfo.Visible=false;
                  SpeedBarPT5(zedGraphControl3,performance);
                }
                else
                {
                  zedGraphControl3.Visible=false;lblSpeedInfo.Visible=true;
                  lblRank.Text=string.Empty;
                  lblSpeedInfo.Text=Global.GetUserName+"You haven't taken the PT5";
                }
              }
            }
            else
            {
              // Shown for Part Test on the speed tab when no test number is chosen.
              MessageBox.Show("Select Test number");
            }
          }
          // Cumulative Test on the speed tab. CT1 to CT5 form an else-if chain here.
          if(cmbTest.SelectedItem.ToString().Trim()=="Cumulative Test")
          {
            if(Convert.ToString(cmbTestNo.SelectedItem)!=string.Empty)
            {
              if(cmbTestNo.SelectedItem.ToString().Trim()=="CT1")
              {
                // CT1 draws through SpeedBarCT1 with zedGraphControl3 and performance.
                lblTabInfo.Text="This graph shows your Speed (i.e. Questions/Time taken) in Cumulative test (CT 1).";
                if(IsTestPresent("CT1"))
                {
                  lblSpeedInfo.Visible=false;
                  SpeedBarCT1(zedGraphControl3,performance);
                }
                else
                {
                  zedGraphControl3.Visible=false;lblSpeedInfo.Visible=true;
                  lblRank.Text=string.Empty;
                  lblSpeedInfo.Text=Global.GetUserName+"You haven't taken the CT1 Test";
                }
              }
              else if(cmbTestNo.SelectedItem.ToString().Trim()=="CT2")
              {
                lblTabInfo.Text="This graph shows your Speed (i.e. Questions/Time taken) in Cumulative test (CT 2).";
                if(IsTestPresent("CT2"))
                {
                  lblSpeedInfo.Visible=false;
                  SpeedBarCT2(zedGraphControl3,performance);
                }
                else
                {
                  zedGraphControl3.Visible=false;lblSpeedInfo.Visible=true;
                  lblRank.Text=string.Empty;
                  lblSpeedInfo.Text=Global.GetUserName+" You haven't taken the CT2 Test";
                }
              }
              else if(cmbTestNo.SelectedItem.ToString().Trim()=="CT3")
              {
                lblTabInfo.Text="This graph shows your Speed (i.e. Questions/Time taken) in Cumulative test (CT 3).";
                if(IsTestPresent("CT3"))
                {
                  lblSpeedInfo.Visible=false;
                  SpeedBarCT3(zedGraphControl3,performance);
                }
                else
                {
                  zedGraphControl3.Visible=false;lblSpeedInfo.Visible=true;
                  lblRank.Text=string.Empty;
                  lblSpeedInfo.Text=Global.GetUserName+"You haven't taken the CT3 Test";
                }
              }
              else if(cmbTestNo.SelectedItem.ToString().Trim()=="CT4")
              {
                lblTabInfo.Text="This graph shows your Speed (i.e. Questions/Time taken) in Cumulative test (CT 4).";
                if(IsTestPresent("CT4"))
                {
                  lblSpeedInfo.Visible=false;
                  SpeedBarCT4(zedGraphControl3,performance);
                }
                else
                {
                  zedGraphControl3.Visible=false;lblSpeedInfo.Visible=true;
                  lblRank.Text=string.Empty;
                  lblSpeedInfo.Text=Global.GetUserName+"You haven't taken the CT4 Test";
                }
              }
              else if(cmbTestNo.SelectedItem.ToString().Trim()=="CT5")
              {
                // CT5 is the last cumulative number. Other text matches nothing and leaves the tab
                // unchanged.
                lblTabInfo.Text="This graph shows your Speed (i.e. Questions/Time taken) in Cumulative test (CT 5).";
                if(IsTestPresent("CT5"))
                {
                  lblSpeedInfo.Visible=false;
                  SpeedBarCT5(zedGraphControl3,performance);
                }
                else
                {
                  zedGraphControl3.Visible=false;lblSpeedInfo.Visible=true;
                  lblRank.Text=string.Empty;
                  lblSpeedInfo.Text=Global.GetUserName+"You haven't taken the CT5 Test";
                }
              }
            }
            else
            {
              // Reached when Cumulative Test is chosen but the test number is missing.
              MessageBox.Show("Select Test Number");
            }
          }
          // Full Test on the speed tab. FT1 to FT6 map to SpeedBarFT1 through SpeedBarFT6.
          if(cmbTest.SelectedItem.ToString().Trim()=="Full Test")
          {
            if(Convert.ToString(cmbTestNo.SelectedItem)!=string.Empty)
            {
              // FT1 starts an else-if chain, so only the first matching number is drawn.
              if(cmbTestNo.SelectedItem.ToString().Trim()=="FT1")
              {
                lblTabInfo.Text="This graph shows your Speed (i.e. Questions/Time taken) in Full test (FT 1).";
                if(IsTestPresent("FT1"))
                {
                  lblSpeedInfo.Visible=false;
                  SpeedBarFT1(zedGraphControl3,performance);
                }
                else
                {
                  zedGraphControl3.Visible=false;lblSpeedInfo.Visible=true;
                  lblRank.Text=string.Empty;
                  lblSpeedInfo.Text=Global.GetUserName+"You haven't taken the FT1 Test";
                }
              }
              else if(cmbTestNo.SelectedItem.ToString().Trim()=="FT2")
              {
                lblTabInfo.Text="This graph shows your Speed (i.e. Questions/Time taken) in Full test (FT 2).";
                if(IsTestPresent("FT2"))
                {
                  lblSpeedInfo.Visible=false;
                  SpeedBarFT2(zedGraphControl3,performance);
                }
                else
                {
                  zedGraphControl3.Visible=false;lblSpeedInfo.Visible=true;
                  lblRank.Text=string.Empty;
                  lblSpeedInfo.Text=Global.GetUserName+"You haven't taken the FT2 Test";
                }
              }
              else if(cmbTestNo.SelectedItem.ToString().Trim()=="FT3")
              {
                lblTabInfo.Text="This graph shows your Speed (i.e. Questions/Time taken) in Full test (FT 3).";
                if(IsTestPresent("FT3"))
                {
                  lblSpeedInfo.Visible=false;
                  SpeedBarFT3(zedGraphControl3,performance);
                }
                else
                {
                  zedGraphControl3.Visible=false;lblSpeedInfo.Visible=true;
                  lblRank.Text=string.Empty;
                  lblSpeedInfo.Text=Global.GetUserName+"You haven't taken the FT3 Test";
                }
              }
              else if(cmbTestNo.SelectedItem.ToString().Trim()=="FT4")
              {
                lblTabInfo.Text="This graph shows your Speed (i.e. Questions/Time taken) in Full test (FT 4).";
                if(IsTestPresent("FT4"))
                {
                  lblSpeedInfo.Visible=false;
                  SpeedBarFT4(zedGraphControl3,performance);
                }
                else
                {
                  zedGraphControl3.Visible=false;lblSpeedInfo.Visible=true;
                  lblRank.Text=string.Empty;
                  lblSpeedInfo.Text=Global.GetUserName+"You haven't taken the FT4 Test";
                }
              }
              else if(cmbTestNo.SelectedItem.ToString().Trim()=="FT5")
              {
                lblTabInfo.Text="This graph shows your Speed (i.e. Questions/Time taken) in Full test (FT 5).";
                if(IsTestPresent("FT5"))
                {
                  lblSpeedInfo.Visible=false;
                  SpeedBarFT5(zedGraphControl3,performance);
                }
                else
                {
                  zedGraphControl3.Visible=false;lblSpeedInfo.Visible=true;
                  lblRank.Text=string.Empty;
                  lblSpeedInfo.Text=Global.GetUserName+"You haven't taken the FT5 Test";
                }
              }
              else if(cmbTestNo.SelectedItem.ToString().Trim()=="FT6")
              {
                // FT6 ends the speed tab's chain. It draws through SpeedBarFT6 when
                // IsTestPresent("FT6") is true.
                lblTabInfo.Text="This graph shows your Speed (i.e. Questions/Time taken) in Full test (FT 6).";
                if(IsTestPresent("FT6"))
                {
                  lblSpeedInfo.Visible=false;
                  SpeedBarFT6(zedGraphControl3,performance);
                }
                else
                {
                  zedGraphControl3.Visible=false;lblSpeedInfo.Visible=true;
                  lblRank.Text=string.Empty;
                  lblSpeedInfo.Text=Global.GetUserName+"You haven't taken the FT6 Test";
                }
              }
            }
            else
            {
              // Shown for Full Test on the speed tab when no test number is chosen.
              MessageBox.Show("Select Test number");
            }
          }
        }
        else 
        {
          // Reached when no type is selected on the speed tab. Nothing on that tab is changed.
          MessageBox.Show("Select Test Type");
        }
      }
      // Trend tab. On this tab the test number plays no part; only the type and the parameter
      // choose the chart on zedGraphControl4.
      if(tabControl1.SelectedTab==tabControl1.TabPages[3])
      {
        // This reverses the reset at the top of the handler and runs before any selection is
        // checked.
        lblparameter.Visible=true;
        cmbParameter.Visible=true;
        lblTestNo.Visible=false;
        cmbTestNo.Visible=false;
        // A missing type reaches the message at the end of this block, after the combo swap has
        // already taken effect.
        if(Convert.ToString(cmbTest.SelectedItem)!=string.Empty)
        {
          // For a Part Test trend, the parameter rather than a test number picks the drawing
          // method.
          if(cmbTest.SelectedItem.ToString().Trim()=="Part Test")
          {
            // cmbParameter gets the same null-safe check that cmbTestNo gets on the other tabs.
            if(Convert.ToString(cmbParameter.SelectedItem)!=string.Empty)
            {
              // IsTrend receives the two-letter type prefix PT rather than a single test name. A
              // false result shows a not-taken message for the whole type instead of any trend.
              if(IsTrend("PT"))
              {
                // The message label is hidden before the parameter is compared. A parameter text
                // other than Accuracy, Speed or Score therefore hides the label and draws nothing.
                lblTrendInfo.Visible=false;
                // Accuracy, Speed and Score are separate ifs, so each is compared even after one
                // matches. The texts differ, so at most one trend is drawn.
                if(cmbParameter.SelectedItem.ToString().Trim()=="Accuracy")
                {
                  lblTabInfo.Text="This graph shows your Accuracy trend in all Part tests (PTs) that you have taken till now.";
                  // The trend accuracy and trend speed methods receive the performance value. The
                  // score trend method does not.
                  TrendAccuracyPT(zedGraphControl4,performance);
                }
                if(cmbParameter.SelectedItem.ToString().Trim()=="Speed")
                {
                  lblTabInfo.Text="This graph shows your Speed trend in all Part tests (PTs) that you have taken till now.";
                  // The speed trend for Part Test goes to the same chart, zedGraphControl4, as the
                  // other trend parameters.
                  TrendSpeedPT(zedGraphControl4,performance);
                }
                if(cmbParameter.SelectedItem.ToString().Trim()=="Score")
                {
                  lblTabInfo.Text="This graph shows your Score trend in all Part tests (PTs) that you have taken till now.";
                  // TrendScorePT gets only the chart, like the score methods on tab 1.
                  TrendScorePT(zedGraphControl4);
                }
              }
              else
              {
                // The not-taken path for trends hides zedGraphControl4, shows lblTrendInfo and
                // clears lblRank. Its message names the test type rather than a single test.
                zedGraphControl4.Visible=false;lblTrendInfo.Visible=true;
                lblRank.Text=string.Empty;
                lblTrendInfo.Text=Global.GetUserName+"You haven't taken the Part Test";
              }
            }
            else
            {
              // Reached when Part Test is chosen but no parameter is selected.
              MessageBox.Show("Select Parameter");
            }
          }
          // Cumulative Test trend. It follows the Part Test structure with the CT prefix and the
          // CT trend methods.
          if(cmbTest.SelectedItem.ToString().Trim()=="Cumulative Test")
          {
            if(Convert.ToString(cmbParameter.SelectedItem)!=string.Empty)
            {
              // Worked case: type "Cumulative Test", parameter "Speed", IsTrend("CT") true.
              // lblTrendInfo is hidden and the Accuracy if fails. The Speed if sets the
              // description and calls TrendSpeedCT with zedGraphControl4 and performance, and the
              // Score if then fails.
              if(IsTrend("CT"))
              {
                lblTrendInfo.Visible=false;
                if(cmbParameter.SelectedItem.ToString().Trim()=="Accuracy")
                {
                  lblTabInfo.Text="This graph shows your Accuracy trend in all Cumulative tests (CTs) that you have taken till now.";
                  TrendAccuracyCT(zedGraphControl4,performance);
                }
                if(cmbParameter.SelectedItem.ToString().Trim()=="Speed")
                {
                  lblTabInfo.Text="This graph shows your Speed trend in all Cumulative tests (CTs) that you have taken till now.";
                  TrendSpeedCT(zedGraphControl4,performance);
                }
                if(cmbParameter.SelectedItem.ToString().Trim()=="Score")
                {
                  lblTabInfo.Text="This graph shows your Score trend in all Cumulative tests (CTs) that you have taken till now.";
                  // TrendScoreCT gets only the chart, as with the other score methods.
                  TrendScoreCT(zedGraphControl4);
                }
              }
              else
              { 
                // If IsTrend("CT") is false, the chart is swapped for lblTrendInfo and lblRank is
                // cleared.
                zedGraphControl4.Visible=false;lblTrendInfo.Visible=true;
                lblRank.Text=string.Empty;
                lblTrendInfo.Text=Global.GetUserName+"You haven't taken the Cumulative Test";
              }
            }
            else
            {
              // Reached when Cumulative Test is chosen but no parameter is selected.
              MessageBox.Show("Select Parameter");
            }
          }
          // Full Test trend, using the FT prefix. It is the last block in the handler.
          if(cmbTest.SelectedItem.ToString().Trim()=="Full Test")
          {
            if(Convert.ToString(cmbParameter.SelectedItem)!=string.Empty)
            {
              // IsTrend("FT") decides between drawing a Full Test trend and the type-wide
              // not-taken message.
              if(IsTrend("FT"))
              {
                lblTrendInfo.Visible=false;
                if(cmbParameter.SelectedItem.ToString().Trim()=="Accuracy")
                {
                  lblTabInfo.Text="This graph shows your Accuracy trend in all Full tests (FTs) that you have taken till now.";
                  // The accuracy trend for Full Test receives zedGraphControl4 and the performance
                  // value.
                  TrendAccuracyFT(zedGraphControl4,performance);
                }
                if(cmbParameter.SelectedItem.ToString().Trim()=="Speed")
                {
                  lblTabInfo.Text="This graph shows your Speed trend in all Full tests (FTs) that you have taken till now.";
                  TrendSpeedFT(zedGraphControl4,performance);
                }
                if(cmbParameter.SelectedItem.ToString().Trim()=="Score")
                {
                  lblTabInfo.Text="This graph shows your Score trend in all Full tests (FTs) that you have taken till now.";
                  // TrendScoreFT receives only the chart. The Accuracy and Speed ifs above have
                  // already been compared by this point.
                  TrendScoreFT(zedGraphControl4);
                  return;
                }
              }
              else
              {
                // The not-taken path for Full Test trends hides the chart, shows lblTrendInfo and
                // clears lblRank.
                zedGraphControl4.Visible=false;lblTrendInfo.Visible=true;
                lblRank.Text=string.Empty;
                lblTrendInfo.Text=Global.GetUserName+"You haven't taken the Full Test";
                return;
              }
            }
            else
            {
              // Reached when Full Test is chosen on the trend tab but cmbParameter has no
              // selection or its text is empty.
              MessageBox.Show("Select Test Number");
              return;
            }
          }
        }
        else 
        {
          // Reached when no type is selected or its text is empty. The combo swap above has already
          // happened, so the parameter combo stays visible.
          MessageBox.Show("Seletc Test Type");
        }
      }
    }
  }
}
