/*
 * Sets up the folders that tests are copied into, and starts the one test offered here. The
 * constructor calls LoadPath, which climbs three folders above the application folder, creates
 * Test_File and ln there, and makes Test_File the current directory. Clicking PT1 stores the
 * test's number, type and time in Global, then moves that test's data files and its images from
 * the application folder into Test_File\PT1. It then closes the form and asks the MDI parent to
 * create a child. The flag set by that click decides whether FormClosed shows the parent's web
 * control again.
 */
using System;
using System.Windows.Forms;

using System.IO;
using System.Diagnostics;
using System.Drawing;


namespace SelmeLor
{
    public partial class TakeTest : Form
    {
        /// <summary>
        /// Each new instance starts with i at 0 and only the constructor touches it, so the check
        /// there always passes once per form.
        /// </summary>
        int i;
        /// <summary>
        /// Stays 0 unless PT1 was clicked; FormClosed reads it.
        /// </summary>
        int flag;//variable to check

        public TakeTest()
        {
            InitializeComponent();

            if (i == 0)
            {
                LoadPath();
                i++;
            }
        }

        /**********************************************************************************
        * Method Name   :   LoadPath
        * Purpose       :   To create the test folders and make the test folder
        *                   the current directory
        * @Return       :   Null
        * **********************************************************************************/
        private void LoadPath()
        {
            // Starting from StartupPath makes the climb relative to the application folder rather
            // than to wherever an earlier call left the current directory.
            Directory.SetCurrentDirectory(Application.StartupPath);
            string TestPath = Directory.GetCurrentDirectory();

            DirectoryInfo d;

            //Go three levels up from the application folder and make it the current directory
            d = Directory.GetParent(TestPath);
            // Example: with the application in C:\A\B\C\D the three GetParent calls give C:\A\B\C,
            // C:\A\B, then C:\A. With fewer than three parents d becomes null and the next
            // FullName access throws.
            d = Directory.GetParent(d.FullName);
            d = Directory.GetParent(d.FullName);
            Directory.SetCurrentDirectory(d.FullName);

            // CreateDirectory leaves an existing folder as it is and returns its info either way.
            DirectoryInfo CreateFlag = Directory.CreateDirectory(Directory.GetCurrentDirectory() + "\\Test_File");
            Directory.CreateDirectory(Directory.GetCurrentDirectory() + "\\ln");
            // Leaves Test_File as the current directory; the rest of this class builds its paths
            // from it.
            Directory.SetCurrentDirectory(CreateFlag.FullName);

        }
        private void btnPT1_Click(object sender, EventArgs e)
        {

            string test = "1";
            flag = 1;
            Global.GetTime = 180;
            // The cast sits outside the try, so a form not hosted two levels inside an MdiMenu
            // throws here.
            MdiMenu Obj = (MdiMenu)Parent.Parent;


            try
            {
                Global.GetTestNo = Convert.ToInt32(test);

                //To Select test from button
                string GetTestName = btnPT1.Name.Substring(3);

                // Substring(3) drops "btn" from "btnPT1", leaving "PT1", which serves as test
                // type, folder name and file-name prefix.
                Global.GetTesttype = GetTestName;

                // Puts Test_File back as the current directory so the new folder lands at
                // Test_File\PT1.
                LoadPath();

                // Creates Test_File\PT1, the folder the test files are moved into.
                DirectoryInfo d = Directory.CreateDirectory(Directory.GetCurrentDirectory() + "\\" + GetTestName);

                Directory.SetCurrentDirectory(d.FullName);

                // The sources come from StartupPath\PT1. A missing file gives an empty array, so
                // the [0] below throws and control goes to the catch.
                string[] TakeDALNEZAFileToCheck = Directory.GetFiles(Application.StartupPath + "\\" + GetTestName, GetTestName + ".dalneza");
                string[] TakeExpFileToCheck = Directory.GetFiles(Application.StartupPath + "\\" + GetTestName, GetTestName + ".exp");
                string[] TakeQt = Directory.GetFiles(Application.StartupPath + "\\" + GetTestName, "QuestionType.txt");
                string[] TakeCorrect = Directory.GetFiles(Application.StartupPath + "\\" + GetTestName, "Correct.txt");
                string[] TakeCorMarking = Directory.GetFiles(Application.StartupPath + "\\" + GetTestName, "CorrectMarking.txt");
                string[] TakeInCorMarking = Directory.GetFiles(Application.StartupPath + "\\" + GetTestName, "IncorrectMarking.txt");
                string[] takeSt = Directory.GetFiles(Application.StartupPath + "\\" + GetTestName, "SubjectType.txt");

                // Returns from Test_File\PT1 to Test_File so the destinations below resolve to
                // Test_File\PT1\name.
                LoadPath();

                //To move the test files from the application folder into the test folder
                FileInfo movefile = new FileInfo(TakeDALNEZAFileToCheck[0]);
                // File.Move throws if the destination exists. After a successful run the sources
                // are gone, so a second run fails at the first [0].
                File.Move(TakeDALNEZAFileToCheck[0], Directory.GetCurrentDirectory() + "\\" + GetTestName + "\\" + movefile.Name);

                FileInfo m2 = new FileInfo(TakeExpFileToCheck[0]);
                File.Move(TakeExpFileToCheck[0], Directory.GetCurrentDirectory() + "\\" + GetTestName + "\\" + m2.Name);

                FileInfo qt = new FileInfo(TakeQt[0]);
                File.Move(TakeQt[0], Directory.GetCurrentDirectory() + "\\" + GetTestName + "\\" + qt.Name);

                FileInfo Correct = new FileInfo(TakeCorrect[0]);
                File.Move(TakeCorrect[0], Directory.GetCurrentDirectory() + "\\" + GetTestName + "\\" + Correct.Name);

                FileInfo cm = new FileInfo(TakeCorMarking[0]);
                File.Move(TakeCorMarking[0], Directory.GetCurrentDirectory() + "\\" + GetTestName + "\\" + cm.Name);

                FileInfo inCor = new FileInfo(TakeInCorMarking[0]);
                File.Move(TakeInCorMarking[0], Directory.GetCurrentDirectory() + "\\" + GetTestName + "\\" + inCor.Name);

                FileInfo subtype = new FileInfo(takeSt[0]);
                File.Move(takeSt[0], Directory.GetCurrentDirectory() + "\\" + GetTestName + "\\" + subtype.Name);


                LoadPath();
                // Images go into Test_File\PT1\Images.
                Directory.CreateDirectory(Directory.GetCurrentDirectory() + "\\" + GetTestName + "\\Images");
                // Matches names such as pt1_*.jpg in StartupPath\Resources\Images.
                string[] TakeImage = Directory.GetFiles(Application.StartupPath + "\\Resources\\Images", GetTestName.ToLower() + "_*.jpg");

                for (int count = 0; TakeImage.Length != count; count++)
                {
                    FileInfo ImgeOne = new FileInfo(TakeImage[count]);

                    File.Move(TakeImage[count], Directory.GetCurrentDirectory() + "\\" + GetTestName + "\\Images\\" + ImgeOne.Name);
                }

                // Obj was taken before Close, so CreateChild still has the parent.
                Close();
                Obj.CreateChild();

            }
            catch (Exception ex)
            {
                // Any failure ends the same way as success; files already moved stay in
                // Test_File\PT1.
                Close();
                Obj.CreateChild();
            }
        }

        private void TakeTest_Load(object sender, EventArgs e)
        {
            // Load moves these controls away from the places InitializeComponent gave them.
            lblMoreInfo.Location = new Point(50, 560);

            lblMoreInfo.Text = "This is a Demo CD.\nTo take all 14 Tests and know your projected AIR (out of 250000 students),";
            lblMoreInfo.Text += "\ncall us at 09000000000 \nOR email your phone no. to help@testvendor.example and we will call you back \nOR buy online.";

            lblLink.Location = new Point(650, 140);

            btnbuy.Location = new Point(230, 555);

            lblpartner.Location = new Point(610, 160);

            pictureBox1.Location = new Point(610, 180);


        }

        private void TakeTest_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        private void TakeTest_FormClosed(object sender, FormClosedEventArgs e)
        {

            // Here the parent is taken from MdiParent, unlike the click handler, which uses
            // Parent.Parent.
            if (flag == 0)
            {
                MdiMenu Obj = (MdiMenu)MdiParent;
                Obj.VisibleWebControl();
            }

        }

        private void lblLink_LinkClicked(object sender, EventArgs e)
        {
            // Hands the page address to the shell; btnbuy_Click opens the same page.
            Process.Start("www.testvendor.example/ProductCatalogue.asp");
        }

        private void btnbuy_Click(object sender, EventArgs e)
        {
            Process.Start("www.testvendor.example/ProductCatalogue.asp");

        }
    }
}
