/*
 * MdiMenu is the main window that hosts every panel as an MDI child. The menu items and toolbar
 * buttons all follow one pattern: close every open child, hide the embedded browser, open one new
 * panel, and put a location message in the status bar. The performance panels and the load-time
 * file moves depend on the process current directory. They reset it to the startup path, climb
 * three parent folders, then step into a Common or ln\Performance folder, so the directory left
 * behind depends on which handler ran last. Public methods let outside code open panels, switch
 * menu items on and off, and show or hide the browser and toolbar. Closing goes through a Yes/No
 * prompt and an EndSplash form, steered by the field f and Global.GetExitFlag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using SelmeLor.Properties;
namespace SelmeLor
{
    /// <summary>
    /// This is the mdi form. All other forms will be displayed as mdi child windows of this form.
    /// </summary>
    public partial class MdiMenu : Form
    {
        /// <summary>
        /// Constructor for the MdiMenu.cs
        /// </summary>
        public MdiMenu()
        {
            // Builds the menu, status strip, toolbar and browser and attaches every event handler,
            // so it has to run before any handler or public method touches these controls.
            InitializeComponent();            
        }
                        
        /// <summary>
        /// Launches the TakeTest.cs
        /// </summary>       
        private void mnuNewTest_Click(object sender, EventArgs e)
        {
            // MdiChildren returns an array copy, so closing children inside the loop does not
            // disturb the iteration; afterwards no other panel sits under the new one.
            foreach (Form childForm in this.MdiChildren)
            {
                childForm.Close();
            }
            // The browser is docked to fill the form, so it is hidden to keep the welcome page
            // from showing around or behind the child panel.
            this.webBrowser1.Visible = false;
            {
                // The test-selection panel is the only one here that is docked to Fill. Its status
                // text starts with the fixed word "Test" rather than the user name.
                TakeTest obTest = new TakeTest();
                obTest.MdiParent = this;
                obTest.Dock = DockStyle.Fill;
                obTest.Show();
                this.lblwelcome.Text = "Test,You are in Test Selection Panel";
            }
        }     
        /// <summary>
        /// Disable the OMR for the ViewTest.cs for Test Explanation
        /// </summary>   
        private void DisableOMR()
        {
            // This walks the control tree of the displayed ViewTest child. It matches controls by
            // substring of their Name, so renaming a panel or control in the designer stops it
            // being found, with no error raised.
            ViewTest viewTest = null;
            // If more than one ViewTest is open, the last one in MdiChildren order is the one that
            // gets processed.
            foreach (Form childForm in this.MdiChildren)
            {
                if (childForm is ViewTest) viewTest = (ViewTest)childForm;
            }
            // Returns quietly when no ViewTest is open, so calling this before a ViewTest is shown
            // has no effect.
            if (viewTest == null) return;
            // Nesting walked from the form down: containers named PanelMain, then PanelAnswer,
            // then OMRsheet, then flowLayoutPanel1, then the question controls, and inside each
            // question the radio buttons to disable.
            int mainCount = viewTest.Controls.Count;
            for (int i = 0; i < mainCount; i++)
            {
                string panelMain = viewTest.Controls[i].Name;
                if (panelMain.Contains("PanelMain"))
                {
                    int answerCount = viewTest.Controls[i].Controls.Count;
                    for (int v = 0; v < answerCount; v++)
                    {
                        string panelAnswer = viewTest.Controls[i].Controls[v].Name;
                        if (panelAnswer.Contains("PanelAnswer"))
                        {
                            int OMRSheetCount = viewTest.Controls[i].Controls[v].Controls.Count;
                            for (int q = 0; q < OMRSheetCount; q++)
                            {
                                string OMRsheetName = viewTest.Controls[i].Controls[v].Controls[q].Name;
                                if (OMRsheetName.Contains("OMRsheet"))
                                {
                                    int flowCount = viewTest.Controls[i].Controls[v].Controls[q].Controls.Count;
                                    for (int m = 0; m < flowCount; m++)
                                    {
                                        string flowName = viewTest.Controls[i].Controls[v].Controls[q].Controls[m].Name;
                                        if (flowName.Contains("flowLayoutPanel1"))
                                        {
                                            int flowLayoutQuestionCount = viewTest.Controls[i].Controls[v].Controls[q].Controls[m].Controls.Count;
                                            for (int j = 0; j < flowLayoutQuestionCount; j++)
                                            {
                                                string singleChoiceName = viewTest.Controls[i].Controls[v].Controls[q].Controls[m].Controls[j].Name;
                                                // The four question kinds are tested with separate
                                                // if statements rather than else-if, so each control
                                                // is handled by every marker its name contains.
                                                if (singleChoiceName.Contains("SingleCHOICE1"))
                                                {
                                                    SingleCHOICE1 choice = (SingleCHOICE1)viewTest.Controls[i].Controls[v].Controls[q].Controls[m].Controls[j];
                                                    // Assumes the first control in tab order inside a
                                                    // SingleCHOICE1 is a SingleChoice panel; if some
                                                    // other control comes first, the cast throws.
                                                    SingleChoice panel = (SingleChoice)choice.GetNextControl(choice, true);
                                                    {
                                                        for (int k = 0; k < panel.Controls.Count; k++)
                                                        {
                                                            string singleChoice = panel.Controls[k].Name;
                                                            if (singleChoice.Contains("radioButton"))
                                                            {
                                                                RadioButton radioSingle = (RadioButton)panel.Controls[k];
                                                                radioSingle.Enabled = false;
                                                            }
                                                        }
                                                    }
                                                }
                                                if (singleChoiceName.Contains("MultipleCHOICE1"))
                                                {
                                                    MultipleCHOICE1 multiChoice = (MultipleCHOICE1)viewTest.Controls[i].Controls[v].Controls[q].Controls[m].Controls[j];
                                                    for (int k = 0; k < multiChoice.Controls.Count; k++)
                                                    {
                                                        string multipleChoice = multiChoice.Controls[k].Name;
                                                        if (multipleChoice.Contains("userControl2"))
                                                        {
                                                            userControl2 multiChoiceCont2 = (userControl2)multiChoice.Controls[k];
                                                            // Only the first control in tab order inside each
                                                            // userControl2 is disabled, and it must be a
                                                            // RadioButton or the cast throws.
                                                            RadioButton radiomulti = (RadioButton)multiChoiceCont2.GetNextControl(multiChoiceCont2, true);
                                                            radiomulti.Enabled = false;
                                                        }
                                                    }
                                                }
                                                if (singleChoiceName.Contains("Match"))
                                                {
                                                    Match matchChoice = (Match)viewTest.Controls[i].Controls[v].Controls[q].Controls[m].Controls[j];
                                                    for (int k = 0; k < matchChoice.Controls.Count; k++)
                                                    {
                                                        string matchType = matchChoice.Controls[k].Name;
                                                        if (matchType.Contains("userControl2"))
                                                        {
                                                            userControl2 matchCont2 = (userControl2)matchChoice.Controls[k];
                                                            // Match questions use the same userControl2 layout
                                                            // as multiple-choice questions, so they are handled
                                                            // the same way.
                                                            RadioButton radioMatch = (RadioButton)matchCont2.GetNextControl(matchCont2, true);
                                                            radioMatch.Enabled = false;
                                                        }
                                                    }
                                                }
                                                if (singleChoiceName.Contains("ELLIPSE1"))
                                                {
                                                    // Ellipse questions add one more flowLayoutPanel1
                                                    // level before the individual Ellipses controls.
                                                    ELLIPSE1 ellipse = (ELLIPSE1)viewTest.Controls[i].Controls[v].Controls[q].Controls[m].Controls[j];
                                                    int countEllipse = ellipse.Controls.Count;
                                                    for (int k = 0; k < countEllipse; k++)
                                                    {
                                                        string ellipseType = ellipse.Controls[k].Name;
                                                        if (ellipseType.Contains("flowLayoutPanel1"))
                                                        {
                                                            int countflowQuestion = ellipse.Controls[k].Controls.Count;
                                                            for (int m2 = 0; m2 < countflowQuestion; m2++)
                                                            {
                                                                string questionType = ellipse.Controls[k].Controls[m2].Name;
                                                                if (questionType.Contains("Ellipses"))
                                                                {
                                                                    Ellipses ellipseSingle = (Ellipses)ellipse.Controls[k].Controls[m2];
                                                                    {

                                                                        int countEllipsesSingle = ellipseSingle.Controls.Count;
                                                                        for (int k2 = 0; k2 < countEllipsesSingle; k2++)
                                                                        {
                                                                            string ellipseSingleType = ellipseSingle.Controls[k2].Name;
                                                                            if (ellipseSingleType.Contains("radioButton"))
                                                                            {
                                                                                // The control disabled is the first in tab order
                                                                                // inside the Ellipses, reached through
                                                                                // GetNextControl rather than through the matched
                                                                                // child, and this repeats for each child whose name
                                                                                // contains radioButton.
                                                                                RadioButton radioSingle = (RadioButton)ellipseSingle.GetNextControl(ellipseSingle, true);
                                                                                radioSingle.Enabled = false;
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }

                                                }

                                            }

                                        }

                                    }
                                }

                            }


                        }

                    }
                }
            }
        }
        /// <summary>
        /// Show the ViewTest.cs used for Test Explanation
        /// </summary>
        private void mnuPrevTest_Click(object sender, EventArgs e)
        {
            foreach (Form childForm in this.MdiChildren)
            {
                childForm.Close();
            }
            this.webBrowser1.Visible = false;

            {
                // The explanation panel is maximized rather than docked, unlike the test-selection
                // panel.
                ViewTest prevTest = new ViewTest();
                prevTest.MdiParent = this;
                prevTest.WindowState = FormWindowState.Maximized;
                // Not docked, like the test panel: maximized and docked relayouts without end under Mono.
                prevTest.Show();
                // Unlike the test-selection message, this status text starts with the user name
                // from Global.
                this.lblwelcome.Text = Global.GetUserName + ",You are in Explanation Panel";
                // DisableOMR runs after Show so that the explanation panel is already parented and
                // visible. It walks the ViewTest shown above.
                DisableOMR();   
                // The toolbar stays hidden after this; only VisibleToolBar shows it again.
                this.toolStrip1.Visible = false;
            }
        }
        /// <summary>
        /// Launches the PerformancePanel.cs
        /// </summary>  
        private void mnuSubPer_Click(object sender, EventArgs e)
        {
            foreach (Form childForm in this.MdiChildren)
            {
                childForm.Close();
            }
            this.webBrowser1.Visible = false;
            // Resetting to the startup path first makes the three-level climb below start from the
            // same place on every click, instead of climbing further each time.
            Directory.SetCurrentDirectory(Application.StartupPath);

            {
                string currentDir = Directory.GetCurrentDirectory();
                {
                    // Three GetParent calls go up three levels. For example, startup C:\App\x\y\z
                    // gives C:\App\x\y, then C:\App\x, then C:\App, so the directory becomes
                    // C:\App\Common. A startup path fewer than three levels deep makes GetParent
                    // return null and the next FullName access throws.
                    DirectoryInfo info = Directory.GetParent(currentDir);
                    info = Directory.GetParent(info.FullName);
                    info = Directory.GetParent(info.FullName);
                    // SetCurrentDirectory throws if Common does not exist; addCommon creates it at
                    // load time. The current directory stays at Common after this handler returns.
                    Directory.SetCurrentDirectory(info.FullName + "\\Common");
                    {
                        PerformancePanel newWindow = new PerformancePanel();
                        newWindow.MdiParent = this;
                        // Not docked, like the test panel: the chart panel is maximized by its designer.
                        newWindow.Show();
                        // The subject panel is shown without docking or maximizing here.
                        this.lblwelcome.Text = Global.GetUserName + "You are in Subjectwise Performance Panel";
                    }

                }
            }
        }
        /// <summary>
        /// Launches the TestWiceGraph.cs
        /// </summary>   
        private void mnuTestPer_Click(object sender, EventArgs e)
        {
            foreach (Form childForm in this.MdiChildren)
            {
                childForm.Close();
            }
            this.webBrowser1.Visible = false;
            Directory.SetCurrentDirectory(Application.StartupPath);

            {
                string currentDir = Directory.GetCurrentDirectory();
                {
                    DirectoryInfo info = Directory.GetParent(currentDir);
                    info = Directory.GetParent(info.FullName);
                    info = Directory.GetParent(info.FullName);
                    // Same climb to the Common folder as the subject-wise handler, repeated here
                    // so this handler does not depend on where an earlier one left the current
                    // directory.
                    Directory.SetCurrentDirectory(info.FullName + "\\Common");
                    {
                        TestWiceGraph newWindow = new TestWiceGraph();
                        newWindow.MdiParent = this;
                        // The test-wise graph is docked to Fill, unlike the subject-wise panel.
                        newWindow.Dock = DockStyle.Fill;
                        newWindow.Show();
                        this.lblwelcome.Text = Global.GetUserName + "You are in Testwise Performance Panel";
                    }

                }
            }
        }
        /// <summary>
        /// Launches the TestPanel.cs
        /// </summary>   
        public void CreateChild()
        {
            // Unlike the menu handlers, this neither closes existing children nor hides the
            // browser; a caller that wants a single visible panel has to do that first.
            TestPanel obTest = new TestPanel();
            obTest.MdiParent = this;
            // Not docked: the form is maximized by its designer, and under Mono a maximized MDI
            // child that is also docked is laid out back and forth without end.
            // BringToFront is called before Show. The form has no siblings in the MDI client until
            // it is shown, so stacking order comes from Show itself.
            obTest.BringToFront();
            obTest.Show();
            this.lblwelcome.Text = "Test,You are in Test Panel";
        }
        /// <summary>
        /// Launches the TestScore.cs 
        /// </summary>  
        public void CreateScorePanel()
        {
            // Also does not close other children or hide the browser.
            TestScore scorePanel = new TestScore();
            scorePanel.MdiParent = this;
            // Not docked, like the test panel: the score card is maximized by its designer.
            scorePanel.BringToFront();
            scorePanel.Show();
            this.lblwelcome.Text = "Test,You are in Score Panel";
            // Writes the same demo banner text that Load sets.
            this.lblDemo.Text = "DALNEZA Winner(Demo).The demo performance analysis does not represent actual performance";
        }
        /// <summary>
        /// Launches the TakeTest.cs as the landing panel of the Application
        /// </summary>
        public void CreateLandPage()
        {
            // Does the same as the Take a Test menu handler without closing children or hiding the
            // browser, so it is meant for a window that has no children yet.
            TakeTest obTest = new TakeTest();
            obTest.MdiParent = this;
            obTest.Dock = DockStyle.Fill;
            obTest.Show();
            this.lblwelcome.Text = "Test,You are in Test Selection Panel";
           
        }        
        /// <summary>
        /// Add every relative file created in Performance Folder
        /// </summary>
        private void addPer()//add every thing reative to performance
        {
            // Moves PTUser.txt, CTUser.txt and FTUser.txt from the startup Performance folder into
            // ln\Performance under the folder three levels up. Every error is swallowed. On a
            // later launch the source files are already gone, the [0] index throws, and nothing
            // happens. Because the moves run in sequence, a failure partway through leaves the
            // earlier files moved and the later ones in place.
            try
            {
                Directory.SetCurrentDirectory(Application.StartupPath);
                string currentDir = System.IO.Directory.GetCurrentDirectory();
                DirectoryInfo info = System.IO.Directory.GetParent(currentDir);
                info = Directory.GetParent(info.FullName);
                info = Directory.GetParent(info.FullName);
                Directory.SetCurrentDirectory(info.FullName);
                // CreateDirectory does nothing when the folder already exists, so repeated
                // launches are safe at this step.
                Directory.CreateDirectory(Directory.GetCurrentDirectory() + "\\ln");
                DirectoryInfo Named = Directory.CreateDirectory(Directory.GetCurrentDirectory() + "\\ln\\Performance");
                // The current directory is left at ln\Performance; since Load calls this last,
                // that is the directory after start-up whenever this step is reached.
                Directory.SetCurrentDirectory(Named.FullName);
                // The patterns are exact file names, so each array has either no entries or one.
                string[] Performance = Directory.GetFiles(Application.StartupPath + "\\Performance", "PTUser.txt");
                string[] Chapter = Directory.GetFiles(Application.StartupPath + "\\Performance", "CTUser.txt");
                string[] Full = Directory.GetFiles(Application.StartupPath + "\\Performance", "FTUser.txt");
                FileInfo PerfileInfo = new FileInfo(Performance[0]);
                // File.Move throws if a file of that name already exists in the destination; the
                // catch below then stops the remaining moves.
                File.Move(Performance[0], Directory.GetCurrentDirectory() + "\\" + PerfileInfo.Name);
                FileInfo ChapfileInfo = new FileInfo(Chapter[0]);
                File.Move(Chapter[0], Directory.GetCurrentDirectory() + "\\" + ChapfileInfo.Name);
                FileInfo FullfileInfo = new FileInfo(Full[0]);
                File.Move(Full[0], Directory.GetCurrentDirectory() + "\\" + FullfileInfo.Name);
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Add every relative file created in Common Folder
        /// </summary>
        private void addCommon()//add every thing reative to common
        {
            // Moves the seven average, topper and draw text files from the startup Common folder
            // into the Common folder three levels up, which is the folder the performance handlers
            // later make current. Failures are swallowed exactly as in addPer, including the
            // partial-move case.
            try
            {
                Directory.SetCurrentDirectory(Application.StartupPath);
                string currentDir = System.IO.Directory.GetCurrentDirectory();
                DirectoryInfo info = System.IO.Directory.GetParent(currentDir);
                info = Directory.GetParent(info.FullName);
                info = Directory.GetParent(info.FullName);
                Directory.SetCurrentDirectory(info.FullName);
                // Creating Common here is what lets the later SetCurrentDirectory calls in the
                // performance handlers succeed on a fresh install.
                DirectoryInfo Named = Directory.CreateDirectory(Directory.GetCurrentDirectory() + "\\Common");
                Directory.SetCurrentDirectory(Named.FullName);

                string[] FTAvg = Directory.GetFiles(Application.StartupPath + "\\Common", "FTAvg.txt");
                string[] FTTopper = Directory.GetFiles(Application.StartupPath + "\\Common", "FTTopper.txt");
                string[] PTAvg = Directory.GetFiles(Application.StartupPath + "\\Common", "PTAvg.txt");
                string[] PTTopper = Directory.GetFiles(Application.StartupPath + "\\Common", "PTTopper.txt");
                string[] CTAvg = Directory.GetFiles(Application.StartupPath + "\\Common", "CTAvg.txt");
                string[] CTTopper = Directory.GetFiles(Application.StartupPath + "\\Common", "CTTopper.txt");
                string[] drawFile = Directory.GetFiles(Application.StartupPath + "\\Common", "DrawAvgandTopper.txt");

                // The files are moved one at a time in this fixed order, so if
                // DrawAvgandTopper.txt is missing the six files before it are still moved.
                FileInfo FTAvgInfo = new FileInfo(FTAvg[0]);
                File.Move(FTAvg[0], Directory.GetCurrentDirectory() + "\\" + FTAvgInfo.Name);
                FileInfo FTTopperInfo = new FileInfo(FTTopper[0]);
                File.Move(FTTopper[0], Directory.GetCurrentDirectory() + "\\" + FTTopperInfo.Name);
                FileInfo PTAvgInfo = new FileInfo(PTAvg[0]);
                File.Move(PTAvg[0], Directory.GetCurrentDirectory() + "\\" + PTAvgInfo.Name);
                FileInfo PTTopperInfo = new FileInfo(PTTopper[0]);
                File.Move(PTTopper[0], Directory.GetCurrentDirectory() + "\\" + PTTopperInfo.Name);
                FileInfo CTAvgInfo = new FileInfo(CTAvg[0]);
                File.Move(CTAvg[0], Directory.GetCurrentDirectory() + "\\" + CTAvgInfo.Name);
                FileInfo CTTopperInfo = new FileInfo(CTTopper[0]);
                File.Move(CTTopper[0], Directory.GetCurrentDirectory() + "\\" + CTTopperInfo.Name);
                FileInfo drawFileInfo = new FileInfo(drawFile[0]);
                File.Move(drawFile[0], Directory.GetCurrentDirectory() + "\\" + drawFileInfo.Name);

            }
            catch (Exception) { }
        }
        /// <summary>
        /// Loads the MdiMenu.cs when the app. start
        /// </summary>    
        private void MdiMenu_Load(object sender, EventArgs e)
        {
            // The designer sets no Interval on timer1, so it ticks at the Windows Forms default of
            // 100 ms.
            this.timer1.Start();            
            // Order matters for the current directory: addCommon leaves it at Common and addPer
            // then moves it to ln\Performance, unless addPer fails before reaching that step.
            addCommon();
            addPer();
            // Messages, Change Password and Fun-Stuff start disabled, and EnableMenu keeps them
            // that way.
            this.mnuMessage.Enabled = false;
            this.mnuChangePass.Enabled = false;
            this.mnuFunStuff.Enabled = false;
            this.lblDemo.Text = "DALNEZA Winner(Demo).The demo performance analysis does not represent actual performance";
            this.lblMode.Text = "You are in OFF LINE mode";
            // The date is written once at load and is not refreshed by the timer, which only
            // updates the time label.
            this.lblDate.Text = DateTime.Now.ToShortDateString();
            this.webBrowser1.Visible = false;
           
        }      
        /// <summary>
        /// Daisplay the system time on the status bar.
        /// </summary>   
        private void timer1_Tick(object sender, EventArgs e)
        {
            DateTime dt = DateTime.Now;
            // Rewrites the short time on every tick, so the clock display can lag the real time by
            // up to one interval.
            StatusTime.Text = dt.ToShortTimeString();
        }
        /// <summary>
        /// <i>Not in use</i>
        /// </summary>  
        private void mnuChangePass_Click(object sender, EventArgs e)
        {
        }     
        /// <summary>
        /// <i>Not in use</i>
        /// </summary>         
        private void mnuMessage_Click(object sender, EventArgs e)
        {
        }      
        /// <summary>
        /// Toolstrip click to enanle new test
        /// </summary>         
        private void btnNewTest_Click(object sender, EventArgs e)
        {
            // mnuNewTest_Click hides the browser as well; it is hidden here before the delegation
            // too.
            this.webBrowser1.Visible = false;
            mnuNewTest_Click(sender, e);
        }
       /// <summary>
       /// Toolstrip click to enanle test Performance
       /// </summary>    
        private void btntest_per_Click(object sender, EventArgs e)
        {
            // Delegates to the menu handler, which closes children, moves the current directory to
            // Common and opens the test-wise graph.
            this.webBrowser1.Visible = false;
            mnuTestPer_Click(sender, e);
        }
        /// <summary>
        /// <i>Not in use</i>
        /// </summary>   
        private void btnMessages_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Attached to the Fun-Stuff item, which Load and both menu toggles keep disabled, so the
        /// menu never reaches it.
        /// </summary>
        private void mnuFunStuff_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Disables selected menu programmatically
        /// </summary> 
        public void disableMenu()
        {
            // Only the drop-down items are disabled. The top-level menus, Help, Exit and every
            // toolbar button stay usable.
            this.mnuNewTest.Enabled = false;
            this.mnuPrevTest.Enabled = false;
            this.mnuSubPer.Enabled = false;
            this.mnuTestPer.Enabled = false;
            this.mnuChangePass.Enabled = false;
            this.mnuMessage.Enabled = false;
            this.mnuFunStuff.Enabled = false;
        }
        /// <summary>
        /// Enabless selected menu programmatically
        /// </summary>
        public void EnableMenu()
        {
            // Turns the test and performance items back on but keeps Change Password, Messages and
            // Fun-Stuff disabled, matching their state after Load.
            this.mnuNewTest.Enabled = true;
            this.mnuPrevTest.Enabled = true;
            this.mnuSubPer.Enabled = true;
            this.mnuTestPer.Enabled = true;
            this.mnuChangePass.Enabled = false;
            this.mnuMessage.Enabled = false;
            this.mnuFunStuff.Enabled = false;
        }
        /// <summary>
        /// Disables browser instance programmatically
        /// </summary>
        public void InvisibleWebControl()
        {
            this.webBrowser1.Visible = false;
        }
        /// <summary>
        /// Enables browser instance programmatically
        /// </summary>
        public void VisibleWebControl()
        {
            // Resetting the current directory moves it away from Common or ln\Performance, so
            // relative paths used afterwards resolve under the startup folder.
            this.webBrowser1.Visible = true;            
            Directory.SetCurrentDirectory(Application.StartupPath);            
            // Loads welcome.html from the startup folder, and the page becomes visible because the
            // browser was made visible just above.
            this.webBrowser1.Navigate(Directory.GetCurrentDirectory() + "\\welcome.html");            
        }
        /// <summary>
        /// Disables toolstrip programmatically
        /// </summary>
        public void InvisibleToolBar()
        {
            this.toolStrip1.Visible = false;
        }
        /// <summary>
        /// Enables toolstrip programmatically
        /// </summary>
        public void VisibleToolBar()
        {
            this.toolStrip1.Visible = true;
        }
        /// <summary>
        /// Toolstrip click to enable explanation
        /// </summary>
        private void btnExplanation_Click(object sender, EventArgs e)
        {
            // Delegates to the menu handler, which closes children, opens the ViewTest, disables
            // its answer inputs and hides the toolbar.
            mnuPrevTest_Click(sender, e);
            this.toolStrip1.Visible = false;
        }
        /// <summary>
        /// Toolstrip click to subject performance
        /// </summary>
        private void btnSub_per_Click(object sender, EventArgs e)
        {
            // Does not hide the browser itself; mnuSubPer_Click does that.
            mnuSubPer_Click(sender, e);
        }
        /// <summary>
        /// Toolstrip click to Message Panel
        /// </summary>
        private void btnMessage_Click(object sender, EventArgs e)
        {
            // The Messages button only shows a notice; no panel is opened and no children are
            // closed.
            MessageBox.Show("Messages unavailable in demo version");
        }
             
        /// <summary>
        /// Toolstrip mouse hover to New Test
        /// </summary> 
        private void btnNewTest_MouseEnter(object sender, EventArgs e)
        {
            // Hover makes the button taller, from the designer's 121 to 130, and keeps its width;
            // MouseLeave restores 121.
            this.btnNewTest.Height = 130;
            this.btnNewTest.Width = 150;
        }
        /// <summary>
        /// Toolstrip mouse hover to Explanation
        /// </summary>
        private void btnExplanation_MouseEnter(object sender, EventArgs e)
        {
            btnExplanation.Height = 130;
            btnExplanation.Width = 170;
        }
        /// <summary>
        /// Toolstrip mouse hover to Test Performance
        /// </summary>
        private void btntest_per_MouseEnter(object sender, EventArgs e)
        {
            // Hover sets the height to 120, one less than the 121 that MouseLeave restores.
            btntest_per.Height = 120;
            btntest_per.Width = 150;
        }
        /// <summary>
        /// Toolstrip mouse hover to Subject performance
        /// </summary>
        private void btnSub_per_MouseEnter(object sender, EventArgs e)
        {
            // Subject-wise and Messages buttons grow to 134 on hover and keep their widths of 155
            // and 150.
            btnSub_per.Height = 134;
            btnSub_per.Width = 155;
        }
        /// <summary>
        /// Toolstrip mouse hover to Messages
        /// </summary>
        private void btnMessage_MouseEnter(object sender, EventArgs e)
        {
            btnMessage.Height = 134;
            btnMessage.Width = 150;
        }
        /// <summary>
        /// Toolstrip mouse leave to New Test
        /// </summary>
        private void btnNewTest_MouseLeave(object sender, EventArgs e)
        {
            this.btnNewTest.Height = 121;
            this.btnNewTest.Width = 150;
        }
        /// <summary>
        /// Toolstrip mouse leave to Explanation
        /// </summary>
        private void btnExplanation_MouseLeave(object sender, EventArgs e)
        {
            btnExplanation.Height = 121;
            btnExplanation.Width = 170;
            // Leave also sets the designer image again; MouseEnter does not change the image in
            // this form.
            btnExplanation.Image = Resources.Copy_of_15_1_;
        }
        /// <summary>
        /// Toolstrip mouse leave to Test Performance
        /// </summary>
        private void btntest_per_MouseLeave(object sender, EventArgs e)
        {
            btntest_per.Height = 121;
            btntest_per.Width = 150;
            btntest_per.Image = Resources.Copy_of_13_1_;
        }
        /// <summary>
        /// Toolstrip mouse leave to Subject performance
        /// </summary>
        private void btnSub_per_MouseLeave(object sender, EventArgs e)
        {
            btnSub_per.Height = 121;
            btnSub_per.Width = 155;
            btnSub_per.Image = Resources.Copy_of_9_1_1;
        }
        /// <summary>
        /// Toolstrip mouse leave to Message Panel
        /// </summary>
        private void btnMessage_MouseLeave(object sender, EventArgs e)
        {
            btnMessage.Height = 121;
            btnMessage.Width = 150;
            btnMessage.Image = Resources.Copy_of_10_2_;
        }

        /// <summary>
        /// Handles the main window Closing. It invokes the EndSplash.cs and prompt the user before Application close.
        /// </summary>          
        private void MdiMenu_FormClosing(object sender, FormClosingEventArgs e)
        {
            // f is set to 1 right before it is tested, so the outcome depends only on
            // Global.GetExitFlag and EndSplash.End_t. End_t is read from a newly constructed
            // EndSplash, so it holds whatever that class sets when built.
            this.f = 1;
            EndSplash endSplash = new EndSplash();
            // A GetExitFlag of 2, set by the Exit menu path, skips the whole block and lets the
            // close go ahead without a prompt.
            if (this.f == 1 && Global.GetExitFlag != 2)
            {
                if (endSplash.End_t != 3)
                {
                    DialogResult confirmExit = MessageBox.Show("Do you want to Close the Application ?", "DALNEZA Winner", MessageBoxButtons.YesNo);
                    if (confirmExit == DialogResult.Yes)
                    {
                        // On Yes the main form is hidden and the splash shown; e.Cancel is left
                        // unchanged, so the close continues.
                        this.Visible = false;
                        endSplash.Width = 381;
                        endSplash.Height = 284;
                        endSplash.Show();
                        return;
                    }
                    else
                    {
                        // On No the close is cancelled and the main window stays open.
                        e.Cancel = true;
                        return;
                    }
                }
                else
                {
                    e.Cancel = false;
                    // When End_t is 3, the application exits without a prompt.
                    Application.Exit();
                }
            }
        }
        /// <summary>
        /// Menu click to exit the application
        /// </summary>   
        private void mnuExit_Click(object sender, EventArgs e)
        {
            // The same prompt as FormClosing, but Yes only hides this form and shows the splash
            // without closing it, and No does nothing.
            this.f = 1;
            EndSplash endSplash = new EndSplash();
            if (this.f == 1)
            {
                if (endSplash.End_t != 3)
                {
                    DialogResult confirmExit = MessageBox.Show("Do you want to Close the Application ?", "DALNEZA Winner", MessageBoxButtons.YesNo);
                    if (confirmExit == DialogResult.Yes)
                    {
                        this.Visible = false;
                        endSplash.Width = 381;
                        endSplash.Height = 284;
                        endSplash.Show();
                        return;
                    }
                }
                else
                {
                    // Setting GetExitFlag to 2 before Application.Exit makes the FormClosing
                    // handler raised by that exit skip its prompt.
                    this.f++;
                    Global.GetExitFlag = 2;
                    Application.Exit();
                }
            }
            
        }
        /// <summary>
        /// Set to 1 at the start of both closing paths and increased only in the Exit menu's End_t
        /// == 3 branch.
        /// </summary>
        int f = 0;

        /// <summary>
        /// Attached to the Help item, so the F1 shortcut set in the designer also runs it.
        /// </summary>
        private void mnuHelp_Click(object sender, EventArgs e)
        {
            // Process.Start opens the help file with its associated viewer. It throws if the file
            // is missing under DALNEZAHelp beside the executable.
            System.Diagnostics.Process.Start(Application.StartupPath + "\\DALNEZAHelp\\DALNEZAHelp.chm");
        }

        private void MdiMenu_FormClosed(object sender, FormClosedEventArgs e)
        {
            
        }

        /// <summary>
        /// Raised after every browser navigation finishes, including the welcome page loaded by
        /// VisibleWebControl, and it takes no action.
        /// </summary>
        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            
        }
    }
}
