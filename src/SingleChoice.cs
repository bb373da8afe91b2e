/*
 * Records one quiz question's single-choice answer: five radio buttons labelled A to E stand for
 * choices 1 to 5, and each pick is stored as an entry "question#choice," in one text line in
 * SingleChoiceAnswers.txt. Each click handler updates a counter whose odd or even value means
 * selected or cleared and resets the other counters. It copies the current line to a backup file
 * through a throwaway instance, then either appends the new entry and strips this question's other
 * choices, or strips this question's entry. Every file name is relative, so all of it depends on
 * the process current directory that LoadPath sets in the constructor and Restore sets again. The
 * control must sit directly inside a SingleCHOICE1, whose getQuestionNo gives the number matched
 * against the entries.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace SelmeLor
{
    /// <summary>
    /// A small UserControl row: label1 shows the question number, five RadioButtons sit under the
    /// Krypton labels A to E at the same x positions, and a Krypton check box stays hidden until
    /// VisibleCheck is called.
    /// </summary>
    public class SingleChoice : UserControl
    {
        //initializations
        int i;
        /// <summary>
        /// Holds the line that readFirst1 reads until Writebackup1 writes it out; the two calls
        /// must run in that order on the same instance, and s stays null when the answers file is
        /// empty.
        /// </summary>
        String s;
        /// <summary>
        /// Click counters whose parity tracks selection: odd means the button is the current
        /// answer. The letters do not follow the A–E labels: A counts radioButton5, B radioButton1,
        /// C radioButton2, D radioButton3 and E radioButton4. Example: B goes 0→1 on a first click
        /// of radioButton1 (selected) and 1→2 on a second click (cleared).
        /// </summary>
        int A = 0, B = 0, C = 0, D = 0, E = 0;
        //***************************************************
        String sch = "";
        
        /// <summary>
        /// Builds the child controls, moves the process into this user's answer folder, then sets
        /// the final size of the row.
        /// </summary>
        public SingleChoice()
        {
            // Designer setup has to run first so that the Size assignment below replaces the
            // designer's 300×38 with 143×41.
            InitializeComponent();
            // LoadPath changes the current directory of the whole process, and every relative file
            // name in this class (answers, backup, flag file) is resolved against it.
            LoadPath();
            //instead of resizing the form we rather resize every user control on load
            Size = new Size(143, 41);
        }
        /// <summary>
        /// Derives the answer folder from the start-up folder: up three levels, then
        /// &lt;user&gt;\Answer\_&lt;test type&gt;. Example: a start-up path of
        /// …\Root\Proj\bin\Debug climbs to …\Root\Proj\bin, …\Root\Proj and …\Root, and ends in
        /// …\Root\&lt;user&gt;\Answer\_&lt;type&gt;.
        /// </summary>
        void LoadPath()
        {
            // Starting from the start-up folder makes the result the same however the current
            // directory was left by an earlier call.
            System.IO.Directory.SetCurrentDirectory(Application.StartupPath);//starting from SelmeLor>bin>Debug
            string lpBT = System.IO.Directory.GetCurrentDirectory();
            DirectoryInfo iBT = System.IO.Directory.GetParent(lpBT);
            iBT = System.IO.Directory.GetParent(iBT.FullName);
            iBT = System.IO.Directory.GetParent(iBT.FullName);//qti level
            // The user folder is entered, not created, so a missing one throws here; the Answer
            // and test-type folders below are created when absent and reused when present.
            System.IO.Directory.SetCurrentDirectory(iBT.FullName + "\\" + Global.GetUserName);//qti => quiz_recordings
            DirectoryInfo nluun2 = System.IO.Directory.CreateDirectory(System.IO.Directory.GetCurrentDirectory() + "\\Answer");
            System.IO.Directory.SetCurrentDirectory(nluun2.FullName);
            DirectoryInfo nluun3 = System.IO.Directory.CreateDirectory(System.IO.Directory.GetCurrentDirectory() + "\\_" + Global.GetTesttype);
            System.IO.Directory.SetCurrentDirectory(nluun3.FullName);
        }
        //read current answer before change
        public void readFirst1()
            {
                try
                {
                    // OpenOrCreate turns a missing answers file into an empty one instead of
                    // throwing, and then ReadLine gives null; only the first line is read, which
                    // is the whole record because the handlers write entries with Write and no
                    // line breaks.
                    FileStream f = new FileStream("SingleChoiceAnswers.txt",
                    FileMode.OpenOrCreate, FileAccess.ReadWrite);
                    StreamReader f2 = new StreamReader(f);
                    s = f2.ReadLine();
                    f2.Close();
                    f.Close();
                
                }
                catch (FileNotFoundException n) { n.ToString(); }

            }
            public void Writebackup1()
            {
                try
                {
                    // FileMode.Create truncates, so the backup holds only the latest snapshot; a
                    // null s writes nothing and leaves an empty backup.
                    FileStream f = new FileStream("SingleChoiceAnsBackUp.txt", FileMode.Create, FileAccess.Write);
                    StreamWriter f1 = new StreamWriter(f);
                    f1.Write(s);
                    f1.Close();
                    f.Close();

                }
                catch (FileNotFoundException n) { n.ToString(); }
            }
        /// <summary>
        /// Toggles choice 5 (label E) for the parent's question, using counter A. The first click
        /// selects and writes the entry, a second click in a row clears it, and a click on another
        /// button in between resets A so the next click here selects again.
        /// </summary>
        void radioButton5_Click(object sender, EventArgs e)
            {
                // i is the choice digit written into the entry; this handler always writes 5.
                i = 5;
                // Advance this button's counter and turn every other odd counter even, so after a
                // click at most this counter is odd. Example: with B = 1 (radioButton1 selected),
                // clicking here gives A = 1 and B = 0.
                A++; if (B % 2 != 0) { B--; }
                if (C % 2 != 0) { C--; }
                if (D % 2 != 0) { D--; }
                if (E % 2 != 0) { E--; }
                /////////////////////////////////////////

                SingleChoice w1 = new SingleChoice();

                // Precondition: Parent must be a SingleCHOICE1; any other parent throws
                // InvalidCastException, and a control with no parent leaves sc1 null so the first
                // getQuestionNo call throws.
                SingleCHOICE1 sc1 = (SingleCHOICE1)this.Parent;
                // The snapshot goes through a separate instance that is not added to any
                // container; its constructor runs LoadPath again, so the backup is written in the
                // answer folder just before the answers file is changed.
                w1.readFirst1();
                w1.Writebackup1();
                // Odd counter: this click makes choice 5 the answer for the question.
                if (A % 2 != 0)
                {
                    // The on-screen state follows the counters: this button checked, the other
                    // four cleared.
                    radioButton5.Checked = true;
                    radioButton2.Checked = false;
                    radioButton3.Checked = false;
                    radioButton4.Checked = false;
                    radioButton1.Checked = false;
                    try
                    {

                        // Append adds the new entry at the end of the single line, e.g. "2#5," for
                        // question 2; entries the same question already had are removed by the
                        // scan below.
                        FileStream f = new FileStream("SingleChoiceAnswers.txt", FileMode.Append, FileAccess.Write);
                        StreamWriter f1 = new StreamWriter(f);
                        f1.Write(sc1.getQuestionNo().ToString() + "#" + i + ",");
                        f1.Close();
                        f.Close();
                        // Re-read the line after the append so the scan sees the new entry as
                        // well; o9 is not null here because the append has just written to the
                        // file.
                        FileStream f44 = new FileStream("SingleChoiceAnswers.txt", FileMode.Open, FileAccess.Read);
                        StreamReader f45 = new StreamReader(f44);
                        string o9 = f45.ReadLine();
                        // Scan the line for entries of this question. The bound Length - 1 keeps
                        // the final ',' out of the comma branch. Replace can shorten o9 while o1
                        // keeps its place, and the bound is re-read from the new length on each
                        // pass.
                        for (int o1 = 0; o1 < o9.Length - 1; o1++)
                        {
                            string o3 = "";
                            if (o1 > 0)
                            {
                                if (o9[o1] == ',')
                                {

                                    // Collect the question number that follows this ',' up to its
                                    // '#'; o1 advances with it and ends just before the '#'.
                                    for (; o9[o1 + 1] != '#'; o1++)
                                    {

                                        o3 += o9[o1 + 1];
                                    }
                                    // On a match, every other choice of this question that follows
                                    // a ',' is cut down to a single ','. The new ",q#5," entry
                                    // survives because 5 is not among the replaced digits. Example
                                    // with question 2: "1#3,2#4,2#5," becomes "1#3,2#5,".
                                    if (o3 == sc1.getQuestionNo().ToString())
                                    {
                                        o9 = o9.Replace("," + o3 + "#2,", ",");
                                        o9 = o9.Replace("," + o3 + "#3,", ",");
                                        o9 = o9.Replace("," + o3 + "#4,", ",");
                                        o9 = o9.Replace("," + o3 + "#1,", ",");

                                    }
                                    o3 = "";
                                }
                            }
                            // The first entry has no leading ',', so it is handled here: its
                            // number is read from index 0 up to '#', which leaves o1 on that '#'
                            // and keeps this branch from running twice.
                            if (o1 == 0)
                            {
                                for (; o9[o1] != '#'; o1++)
                                {

                                    o3 += o9[o1];
                                }
                                if (o3 == sc1.getQuestionNo().ToString())
                                {
                                    // The choice digit sits just after '#', at index o3.Length +
                                    // 1. If it is another choice, the first o3.Length + 3
                                    // characters (number, '#', one digit, ',') are dropped.
                                    // Example with question 2: "2#1,2#5," becomes "2#5,".
                                    if (o9[o3.Length + 1] == '1' || o9[o3.Length + 1] == '2' || o9[o3.Length + 1] == '3' || o9[o3.Length + 1] == '4')
                                    {
                                        int o4 = o3.Length;
                                        o9 = o9.Substring(o4 + 3, o9.Length - o4 - 3);
                                    }
                                }
                                o3 = "";
                            }
                        }
                        f45.Close();
                        f44.Close();
                        // Create truncates before writing, so the file ends up holding exactly the
                        // edited line.
                        FileStream f5 = new FileStream("SingleChoiceAnswers.txt", FileMode.Create, FileAccess.Write);
                        StreamWriter f6 = new StreamWriter(f5);
                        f6.Write(o9);
                        f6.Close();
                        f5.Close();

                    }
                    catch (FileNotFoundException n1) { n1.ToString(); }

                }//end if mod2

                // Even counter: the counter was odd before this click, so choice 5 was selected
                // and this click clears it.
                if (A % 2 == 0)
                {
                    radioButton5.Checked = false;
                    try
                    {
                        // Open, not OpenOrCreate: a missing file throws FileNotFoundException,
                        // which the catch below takes with no other effect.
                        FileStream f33 = new FileStream("SingleChoiceAnswers.txt", FileMode.Open, FileAccess.Read);
                        StreamReader f34 = new StreamReader(f33);
                        string x9 = f34.ReadLine();
                        // An empty file gives null; then nothing is parsed and the write below
                        // leaves the file empty.
                        if (x9 != null)
                        {
                            // The same comma scan as the selecting branch, but here only this
                            // button's own ",q#5," entry is removed.
                            for (int x1 = 0; x1 < x9.Length - 1; x1++)
                            {
                                string x3 = "";
                                if (x1 > 0)
                                {
                                    if (x9[x1] == ',')
                                    {

                                        for (; x9[x1 + 1] != '#'; x1++)
                                        {

                                            x3 += x9[x1 + 1];
                                        }
                                        if (x3 == sc1.getQuestionNo().ToString())
                                        {
                                            x9 = x9.Replace("," + x3 + "#5,", ",");
                                        }
                                        x3 = "";
                                    }
                                }//2*
                            }
                            //cut off the front//
                            int x4 = 0;
                            string x6 = "";
                            string x7 = "";
                            int x5 = 0;
                            string x8 = "";

                            // x6 collects the first entry's question number and x7 its '#' and
                            // digit; x5 counts the characters read, so it ends at the index of the
                            // first ','.
                            while (x9[x4] != '#')
                            {
                                x6 += x9[x4];
                                x4++; x5++;
                            }
                            while (x9[x4] != ',')
                            {
                                x7 += x9[x4];
                                x4++; x5++;
                            }
                            // x8 gets everything after the first ','. Example: "3#5,4#2," with
                            // question 3 gives x6 "3", x7 "#5", x5 3 and x8 "4#2,".
                            for (int x4z = x5 + 1; x4z < x9.Length; x4z++)       //very important
                            {
                                x8 += x9[x4z];
                            }
                            // The first entry is dropped whenever its question number matches; x7
                            // is collected but not compared, so the match rests on the number
                            // alone.
                            if (x6 == sc1.getQuestionNo().ToString())
                            {
                                x9 = x8;                             //if found
                            }
                            x6 = "";
                            ///end cut off the front//
                        }
                        f34.Close();
                        f33.Close();
                        // Write the edited line back over the old content.
                        FileStream f35 = new FileStream("SingleChoiceAnswers.txt", FileMode.Create, FileAccess.Write);
                        StreamWriter f36 = new StreamWriter(f35);
                        f36.Write(x9);
                        f36.Close();
                        f35.Close();


                    }
                    catch (FileNotFoundException n1) { n1.ToString(); }
                } //end if mode2=0
            } //radiobutton5 e event ends here
            /// <summary>
            /// Same toggle as radioButton5_Click, for choice 1 (label A), using counter B.
            /// </summary>
            void radioButton1_Click(object sender, EventArgs e)
            {
                i = 1;
                // B tracks this button; any other odd counter, A included, is made even so that
                // only this one can be selected.
                B++; if (E % 2 != 0) { E--; }
                if (C % 2 != 0) { C--; }
                if (D % 2 != 0) { D--; }
                if (A % 2 != 0) { A--; }
                /////////////////////////////////////////

                SingleChoice w1 = new SingleChoice();

                SingleCHOICE1 sc1 = (SingleCHOICE1)this.Parent;
                w1.readFirst1();
                w1.Writebackup1();
                // B odd: choice 1 becomes the answer and "q#1," is appended.
                if (B % 2 != 0)
                {
                    radioButton1.Checked = true;
                    radioButton2.Checked = false;
                    radioButton3.Checked = false;
                    radioButton4.Checked = false;
                    radioButton5.Checked = false;
                    try
                    {

                        FileStream f = new FileStream("SingleChoiceAnswers.txt", FileMode.Append, FileAccess.Write);
                        StreamWriter f1 = new StreamWriter(f);
                        f1.Write(sc1.getQuestionNo().ToString() + "#" + i + ",");
                        f1.Close();
                        f.Close();
                        /////////////////////////////////////////////////////////////
                        FileStream f44 = new FileStream("SingleChoiceAnswers.txt", FileMode.Open, FileAccess.Read);
                        StreamReader f45 = new StreamReader(f44);
                        string o9 = f45.ReadLine();
                        for (int o1 = 0; o1 < o9.Length - 1; o1++)
                        {
                            string o3 = "";
                            if (o1 > 0)
                            {
                                if (o9[o1] == ',')
                                {

                                    for (; o9[o1 + 1] != '#'; o1++)
                                    {

                                        o3 += o9[o1 + 1];
                                    }
                                    if (o3 == sc1.getQuestionNo().ToString())
                                    {
                                        // Removes this question's choices 2 to 5 when they follow
                                        // a ','; the appended '#1' entry is kept.
                                        o9 = o9.Replace("," + o3 + "#2,", ",");
                                        o9 = o9.Replace("," + o3 + "#3,", ",");
                                        o9 = o9.Replace("," + o3 + "#4,", ",");
                                        o9 = o9.Replace("," + o3 + "#5,", ",");

                                    }
                                    o3 = "";
                                }

                            }
                            if (o1 == 0)
                            {
                                for (; o9[o1] != '#'; o1++)
                                {

                                    o3 += o9[o1];
                                }
                                if (o3 == sc1.getQuestionNo().ToString())
                                {
                                    // For a leading entry of this question, digits 2 to 5 are
                                    // dropped; a leading '#1' is left in place.
                                    if (o9[o3.Length + 1] == '4' || o9[o3.Length + 1] == '2' || o9[o3.Length + 1] == '3' || o9[o3.Length + 1] == '5')
                                    {
                                        int o4 = o3.Length;
                                        o9 = o9.Substring(o4 + 3, o9.Length - o4 - 3);
                                    }
                                }
                                o3 = "";
                            }
                        }
                        f45.Close();
                        f44.Close();
                        FileStream f5 = new FileStream("SingleChoiceAnswers.txt", FileMode.Create, FileAccess.Write);
                        StreamWriter f6 = new StreamWriter(f5);
                        f6.Write(o9);
                        f6.Close();
                        f5.Close();

                    }
                    catch (FileNotFoundException n1) { n1.ToString(); }

                }//end if mod2



                // B even: radioButton1 was selected and is cleared. Only this question's ",q#1,"
                // entries are removed, plus a leading entry of this question.
                if (B % 2 == 0)
                {
                    radioButton1.Checked = false;
                    try
                    {
                        FileStream f33 = new FileStream("SingleChoiceAnswers.txt", FileMode.Open, FileAccess.Read);
                        StreamReader f34 = new StreamReader(f33);
                        string x9 = f34.ReadLine();
                        if (x9 != null)
                        {
                            for (int x1 = 0; x1 < x9.Length - 1; x1++)
                            {
                                string x3 = "";
                                if (x1 > 0)
                                {
                                    if (x9[x1] == ',')
                                    {

                                        for (; x9[x1 + 1] != '#'; x1++)
                                        {

                                            x3 += x9[x1 + 1];
                                        }
                                        if (x3 == sc1.getQuestionNo().ToString())
                                        {
                                            x9 = x9.Replace("," + x3 + "#1,", ",");
                                        }
                                        x3 = "";
                                    }
                                }//2*
                            }
                            //cut off the front//
                            int x4 = 0;
                            string x6 = "";
                            string x7 = "";
                            int x5 = 0;
                            string x8 = "";

                            while (x9[x4] != '#')
                            {
                                x6 += x9[x4];
                                x4++; x5++;
                            }
                            while (x9[x4] != ',')
                            {
                                x7 += x9[x4];
                                x4++; x5++;
                            }
                            for (int x4z = x5 + 1; x4z < x9.Length; x4z++)       //very important
                            {
                                x8 += x9[x4z];
                            }
                            if (x6 == sc1.getQuestionNo().ToString())
                            {
                                x9 = x8;                             //if found
                            }
                            x6 = "";
                            ///end cut off the front//
                        }
                        f34.Close();
                        f33.Close();
                        FileStream f35 = new FileStream("SingleChoiceAnswers.txt", FileMode.Create, FileAccess.Write);
                        StreamWriter f36 = new StreamWriter(f35);
                        f36.Write(x9);
                        f36.Close();
                        f35.Close();


                    }
                    catch (FileNotFoundException n1) { n1.ToString(); }
                } //end if mode2=0
            } //radiobutton1 e event ends here
            /// <summary>
            /// Same toggle for choice 2 (label B), using counter C.
            /// </summary>
            void radioButton2_Click(object sender, EventArgs e)
            {
                i = 2;
                // C tracks this button; B, E, D and A are made even when odd.
                C++; if (B % 2 != 0) { B--; }
                if (E % 2 != 0) { E--; }
                if (D % 2 != 0) { D--; }
                if (A % 2 != 0) { A--; }
                /////////////////////////////////////////

                SingleChoice w1 = new SingleChoice();

                SingleCHOICE1 sc1 = (SingleCHOICE1)this.Parent;
                w1.readFirst1();
                w1.Writebackup1();
                // C odd: choice 2 becomes the answer and "q#2," is appended.
                if (C % 2 != 0)
                {
                    radioButton2.Checked = true;
                    radioButton1.Checked = false;
                    radioButton3.Checked = false;
                    radioButton4.Checked = false;
                    radioButton5.Checked = false;
                    try
                    {

                        FileStream f = new FileStream("SingleChoiceAnswers.txt", FileMode.Append, FileAccess.Write);
                        StreamWriter f1 = new StreamWriter(f);
                        f1.Write(sc1.getQuestionNo().ToString() + "#" + i + ",");
                        f1.Close();
                        f.Close();
                        /////////////////////////////////////////////////////////////
                        FileStream f44 = new FileStream("SingleChoiceAnswers.txt", FileMode.Open, FileAccess.Read);
                        StreamReader f45 = new StreamReader(f44);
                        string o9 = f45.ReadLine();
                        for (int o1 = 0; o1 < o9.Length - 1; o1++)
                        {
                            string o3 = "";
                            if (o1 > 0)
                            {
                                if (o9[o1] == ',')
                                {

                                    for (; o9[o1 + 1] != '#'; o1++)
                                    {

                                        o3 += o9[o1 + 1];
                                    }
                                    if (o3 == sc1.getQuestionNo().ToString())
                                    {
                                        // Digits 5, 3, 4 and 1 are removed for this question when
                                        // they follow a ','; the appended '#2' entry stays.
                                        o9 = o9.Replace("," + o3 + "#5,", ",");
                                        o9 = o9.Replace("," + o3 + "#3,", ",");
                                        o9 = o9.Replace("," + o3 + "#4,", ",");
                                        o9 = o9.Replace("," + o3 + "#1,", ",");

                                    }
                                    o3 = "";
                                }

                            }
                            if (o1 == 0)
                            {
                                for (; o9[o1] != '#'; o1++)
                                {

                                    o3 += o9[o1];
                                }
                                if (o3 == sc1.getQuestionNo().ToString())
                                {
                                    // A leading entry of this question with digit 1, 4, 3 or 5 is
                                    // cut off; one with digit 2 is kept.
                                    if (o9[o3.Length + 1] == '1' || o9[o3.Length + 1] == '4' || o9[o3.Length + 1] == '3' || o9[o3.Length + 1] == '5')
                                    {
                                        int o4 = o3.Length;
                                        o9 = o9.Substring(o4 + 3, o9.Length - o4 - 3);
                                    }
                                }
                                o3 = "";
                            }
                        }
                        f45.Close();
                        f44.Close();
                        FileStream f5 = new FileStream("SingleChoiceAnswers.txt", FileMode.Create, FileAccess.Write);
                        StreamWriter f6 = new StreamWriter(f5);
                        f6.Write(o9);
                        f6.Close();
                        f5.Close();

                    }
                    catch (FileNotFoundException n1) { n1.ToString(); }

                }//end if mod2


                // Clearing branch for radioButton2, taken when C is even.
                if (C % 2 == 0 && C % 2 == 0)
                {
                    radioButton2.Checked = false;
                    try
                    {
                        FileStream f33 = new FileStream("SingleChoiceAnswers.txt", FileMode.Open, FileAccess.Read);
                        StreamReader f34 = new StreamReader(f33);
                        string x9 = f34.ReadLine();
                        if (x9 != null)
                        {
                            for (int x1 = 0; x1 < x9.Length - 1; x1++)
                            {
                                string x3 = "";
                                if (x1 > 0)
                                {
                                    if (x9[x1] == ',')
                                    {

                                        for (; x9[x1 + 1] != '#'; x1++)
                                        {

                                            x3 += x9[x1 + 1];
                                        }
                                        if (x3 == sc1.getQuestionNo().ToString())
                                        {
                                            // Only entries ",q#2," of this question are removed
                                            // here; a leading entry is handled by the front cut
                                            // below.
                                            x9 = x9.Replace("," + x3 + "#2,", ",");
                                        }
                                        x3 = "";
                                    }
                                }//2*
                            }
                            //cut off the front//
                            int x4 = 0;
                            string x6 = "";
                            string x7 = "";
                            int x5 = 0;
                            string x8 = "";

                            while (x9[x4] != '#')
                            {
                                x6 += x9[x4];
                                x4++; x5++;
                            }
                            while (x9[x4] != ',')
                            {
                                x7 += x9[x4];
                                x4++; x5++;
                            }
                            for (int x4z = x5 + 1; x4z < x9.Length; x4z++)       //very important
                            {
                                x8 += x9[x4z];
                            }
                            if (x6 == sc1.getQuestionNo().ToString())
                            {
                                x9 = x8;                             //if found
                            }
                            x6 = "";
                            ///end cut off the front//
                        }
                        f34.Close();
                        f33.Close();
                        FileStream f35 = new FileStream("SingleChoiceAnswers.txt", FileMode.Create, FileAccess.Write);
                        StreamWriter f36 = new StreamWriter(f35);
                        f36.Write(x9);
                        f36.Close();
                        f35.Close();


                    }
                    catch (FileNotFoundException n1) { n1.ToString(); }
                } //end if mode2=0
            } //radiobutton2 e event ends here
            /// <summary>
            /// Same toggle for choice 3 (label C), using counter D.
            /// </summary>
            void radioButton3_Click(object sender, EventArgs e)
            {
                i = 3;
                // D tracks this button; B, C, E and A are made even when odd.
                D++; if (B % 2 != 0) { B--; }
                if (C % 2 != 0) { C--; }
                if (E % 2 != 0) { E--; }
                if (A % 2 != 0) { A--; }
                /////////////////////////////////////////

                SingleChoice w1 = new SingleChoice();

                SingleCHOICE1 sc1 = (SingleCHOICE1)this.Parent;
                w1.readFirst1();
                w1.Writebackup1();
                // D odd: choice 3 becomes the answer and "q#3," is appended.
                if (D % 2 != 0)
                {
                    radioButton3.Checked = true;
                    radioButton2.Checked = false;
                    radioButton1.Checked = false;
                    radioButton4.Checked = false;
                    radioButton5.Checked = false;
                    try
                    {

                        FileStream f = new FileStream("SingleChoiceAnswers.txt", FileMode.Append, FileAccess.Write);
                        StreamWriter f1 = new StreamWriter(f);
                        f1.Write(sc1.getQuestionNo().ToString() + "#" + i + ",");
                        f1.Close();
                        f.Close();
                        /////////////////////////////////////////////////////////////
                        FileStream f44 = new FileStream("SingleChoiceAnswers.txt", FileMode.Open, FileAccess.Read);
                        StreamReader f45 = new StreamReader(f44);
                        string o9 = f45.ReadLine();
                        for (int o1 = 0; o1 < o9.Length - 1; o1++)
                        {
                            string o3 = "";
                            if (o1 > 0)
                            {
                                if (o9[o1] == ',')
                                {

                                    for (; o9[o1 + 1] != '#'; o1++)
                                    {

                                        o3 += o9[o1 + 1];
                                    }
                                    if (o3 == sc1.getQuestionNo().ToString())
                                    {
                                        // Digits 2, 5, 4 and 1 are removed for this question after
                                        // a ','; the appended '#3' entry stays.
                                        o9 = o9.Replace("," + o3 + "#2,", ",");
                                        o9 = o9.Replace("," + o3 + "#5,", ",");
                                        o9 = o9.Replace("," + o3 + "#4,", ",");
                                        o9 = o9.Replace("," + o3 + "#1,", ",");

                                    }
                                    o3 = "";
                                }

                            }
                            if (o1 == 0)
                            {
                                for (; o9[o1] != '#'; o1++)
                                {

                                    o3 += o9[o1];
                                }
                                if (o3 == sc1.getQuestionNo().ToString())
                                {
                                    // A leading entry of this question with digit 1, 2, 4 or 5 is
                                    // cut off; one with digit 3 is kept.
                                    if (o9[o3.Length + 1] == '1' || o9[o3.Length + 1] == '2' || o9[o3.Length + 1] == '4' || o9[o3.Length + 1] == '5')
                                    {
                                        int o4 = o3.Length;
                                        o9 = o9.Substring(o4 + 3, o9.Length - o4 - 3);
                                    }
                                }
                                o3 = "";
                            }
                        }
                        f45.Close();
                        f44.Close();
                        FileStream f5 = new FileStream("SingleChoiceAnswers.txt", FileMode.Create, FileAccess.Write);
                        StreamWriter f6 = new StreamWriter(f5);
                        f6.Write(o9);
                        f6.Close();
                        f5.Close();

                    }
                    catch (FileNotFoundException n1) { n1.ToString(); }

                }//end if mod2



                // D even: radioButton3 was selected and this click clears it.
                if (D % 2 == 0)
                {
                    radioButton3.Checked = false;
                    try
                    {
                        FileStream f33 = new FileStream("SingleChoiceAnswers.txt", FileMode.Open, FileAccess.Read);
                        StreamReader f34 = new StreamReader(f33);
                        string x9 = f34.ReadLine();
                        if (x9 != null)
                        {
                            for (int x1 = 0; x1 < x9.Length - 1; x1++)
                            {
                                string x3 = "";
                                if (x1 > 0)
                                {
                                    if (x9[x1] == ',')
                                    {

                                        for (; x9[x1 + 1] != '#'; x1++)
                                        {

                                            x3 += x9[x1 + 1];
                                        }
                                        if (x3 == sc1.getQuestionNo().ToString())
                                        {
                                            // Removes only ",q#3," entries of this question.
                                            x9 = x9.Replace("," + x3 + "#3,", ",");
                                        }
                                        x3 = "";
                                    }
                                }//2*
                            }
                            //cut off the front//
                            int x4 = 0;
                            string x6 = "";
                            string x7 = "";
                            int x5 = 0;
                            string x8 = "";

                            while (x9[x4] != '#')
                            {
                                x6 += x9[x4];
                                x4++; x5++;
                            }
                            while (x9[x4] != ',')
                            {
                                x7 += x9[x4];
                                x4++; x5++;
                            }
                            for (int x4z = x5 + 1; x4z < x9.Length; x4z++)       //very important
                            {
                                x8 += x9[x4z];
                            }
                            if (x6 == sc1.getQuestionNo().ToString())
                            {
                                x9 = x8;                             //if found
                            }
                            x6 = "";
                            ///end cut off the front//
                        }
                        f34.Close();
                        f33.Close();
                        FileStream f35 = new FileStream("SingleChoiceAnswers.txt", FileMode.Create, FileAccess.Write);
                        StreamWriter f36 = new StreamWriter(f35);
                        f36.Write(x9);
                        f36.Close();
                        f35.Close();


                    }
                    catch (FileNotFoundException n1) { n1.ToString(); }
                } //end if mode2=0
            } //radiobutton3 e event ends here
            /// <summary>
            /// Same toggle for choice 4 (label D), using counter E.
            /// </summary>
            void radioButton4_Click(object sender, EventArgs e)
            {
                i = 4;
                // E tracks this button; B, C, D and A are made even when odd.
                E++; if (B % 2 != 0) { B--; }
                if (C % 2 != 0) { C--; }
                if (D % 2 != 0) { D--; }
                if (A % 2 != 0) { A--; }
                /////////////////////////////////////////

                SingleChoice w1 = new SingleChoice();

                SingleCHOICE1 sc1 = (SingleCHOICE1)this.Parent;
                w1.readFirst1();
                w1.Writebackup1();
                // E odd: choice 4 becomes the answer and "q#4," is appended.
                if (E % 2 != 0)
                {
                    radioButton4.Checked = true;
                    radioButton2.Checked = false;
                    radioButton3.Checked = false;
                    radioButton1.Checked = false;
                    radioButton5.Checked = false;
                    try
                    {

                        FileStream f = new FileStream("SingleChoiceAnswers.txt", FileMode.Append, FileAccess.Write);
                        StreamWriter f1 = new StreamWriter(f);
                        f1.Write(sc1.getQuestionNo().ToString() + "#" + i + ",");
                        f1.Close();
                        f.Close();
                        /////////////////////////////////////////////////////////////
                        FileStream f44 = new FileStream("SingleChoiceAnswers.txt", FileMode.Open, FileAccess.Read);
                        StreamReader f45 = new StreamReader(f44);
                        string o9 = f45.ReadLine();
                        for (int o1 = 0; o1 < o9.Length - 1; o1++)
                        {
                            string o3 = "";
                            if (o1 > 0)
                            {
                                if (o9[o1] == ',')
                                {

                                    for (; o9[o1 + 1] != '#'; o1++)
                                    {

                                        o3 += o9[o1 + 1];
                                    }
                                    if (o3 == sc1.getQuestionNo().ToString())
                                    {
                                        // Digits 2, 3, 5 and 1 are removed for this question after
                                        // a ','; the appended '#4' entry stays.
                                        o9 = o9.Replace("," + o3 + "#2,", ",");
                                        o9 = o9.Replace("," + o3 + "#3,", ",");
                                        o9 = o9.Replace("," + o3 + "#5,", ",");
                                        o9 = o9.Replace("," + o3 + "#1,", ",");

                                    }
                                    o3 = "";
                                }

                            }
                            if (o1 == 0)
                            {
                                for (; o9[o1] != '#'; o1++)
                                {

                                    o3 += o9[o1];
                                }
                                if (o3 == sc1.getQuestionNo().ToString())
                                {
                                    // A leading entry of this question with digit 1, 2, 3 or 5 is
                                    // cut off; one with digit 4 is kept.
                                    if (o9[o3.Length + 1] == '1' || o9[o3.Length + 1] == '2' || o9[o3.Length + 1] == '3' || o9[o3.Length + 1] == '5')
                                    {
                                        int o4 = o3.Length;
                                        o9 = o9.Substring(o4 + 3, o9.Length - o4 - 3);
                                    }
                                }

                                o3 = "";
                            }
                        }
                        f45.Close();
                        f44.Close();
                        FileStream f5 = new FileStream("SingleChoiceAnswers.txt", FileMode.Create, FileAccess.Write);
                        StreamWriter f6 = new StreamWriter(f5);
                        f6.Write(o9);
                        f6.Close();
                        f5.Close();

                    }
                    catch (FileNotFoundException n1) { n1.ToString(); }

                }//end if mod2

                // E even: radioButton4 was selected and this click clears it.
                if (E % 2 == 0)
                {
                    radioButton4.Checked = false;
                    try
                    {
                        FileStream f33 = new FileStream("SingleChoiceAnswers.txt", FileMode.Open, FileAccess.Read);
                        StreamReader f34 = new StreamReader(f33);
                        string x9 = f34.ReadLine();
                        if (x9 != null)
                        {
                            for (int x1 = 0; x1 < x9.Length - 1; x1++)
                            {
                                string x3 = "";
                                if (x1 > 0)
                                {
                                    if (x9[x1] == ',')
                                    {

                                        for (; x9[x1 + 1] != '#'; x1++)
                                        {

                                            x3 += x9[x1 + 1];
                                        }
                                        if (x3 == sc1.getQuestionNo().ToString())
                                        {
                                            // Removes only ",q#4," entries of this question.
                                            x9 = x9.Replace("," + x3 + "#4,", ",");
                                        }
                                        x3 = "";
                                    }
                                }//2*
                            }
                            //cut off the front//
                            int x4 = 0;
                            string x6 = "";
                            string x7 = "";
                            int x5 = 0;
                            string x8 = "";

                            while (x9[x4] != '#')
                            {
                                x6 += x9[x4];
                                x4++; x5++;
                            }
                            while (x9[x4] != ',')
                            {
                                x7 += x9[x4];
                                x4++; x5++;
                            }
                            for (int x4z = x5 + 1; x4z < x9.Length; x4z++)       //very important
                            {
                                x8 += x9[x4z];
                            }
                            if (x6 == sc1.getQuestionNo().ToString())
                            {
                                x9 = x8;                             //if found
                            }
                            x6 = "";
                            ///end cut off the front//
                        }
                        f34.Close();
                        f33.Close();
                        FileStream f35 = new FileStream("SingleChoiceAnswers.txt", FileMode.Create, FileAccess.Write);
                        StreamWriter f36 = new StreamWriter(f35);
                        f36.Write(x9);
                        f36.Close();
                        f35.Close();


                    }
                    catch (FileNotFoundException)
                    {
                        // Unlike the other handlers, a missing answers file here is replaced by a
                        // new empty one, so the next click finds a file to open.
                        FileStream f35 = new FileStream("SingleChoiceAnswers.txt", FileMode.Create, FileAccess.Write);
                        f35.Close();
                    }
                } //end if mode2=0
            } //radiobutton4 e event ends here

        /// <summary>
        /// Re-checks the button stored for this question in the answers file of the test folder
        /// named by path. The folder layout is the same as in LoadPath, but no folder is created.
        /// </summary>
        public void Restore(string path)
        {
            // Climb three levels from the start-up folder as LoadPath does, then enter
            // <user>\Answer\_<path>; this again moves the process current directory for all later
            // file access.
            Directory.SetCurrentDirectory(Application.StartupPath);
            string current = Directory.GetCurrentDirectory();
            DirectoryInfo bk3 = Directory.GetParent(current);
            bk3 = Directory.GetParent(bk3.FullName);
            bk3 = Directory.GetParent(bk3.FullName);
            //current dir([bin])-> Debug-> DemoDalneza -> SOURCE CODE

            Directory.SetCurrentDirectory(bk3.FullName + "\\" + Global.GetUserName + "\\Answer\\_" + path);
            // Same parent precondition as the click handlers: Parent must be a SingleCHOICE1.
            SingleCHOICE1 sc1 = (SingleCHOICE1)this.Parent;
            try
            {
                // If the file is missing, the catch at the end creates an empty
                // SingleChoiceAnswers.txt in the folder just entered.
                FileStream f33 = new FileStream(Directory.GetCurrentDirectory() + "\\SingleChoiceAnswers.txt", FileMode.Open, FileAccess.Read);
                StreamReader f34 = new StreamReader(f33);
                string x9 = f34.ReadLine();
                f34.Close();
                f33.Close();

                // An empty file gives null and nothing is restored.
                if (x9 != null)
                {
                    //cut off the front//
                    int x4 = 0;
                    string x6 = "";
                    string x7 = "";


                    // Unlike the click handlers, x7 here holds only the text between '#' and ',',
                    // so it can be compared with "1" to "5".
                    while (x9[x4] != '#')
                    {
                        x6 += x9[x4];
                        x4++;
                    }
                    if (x9[x4] == '#')
                    {
                        while (x9[x4 + 1] != ',')
                        {
                            x7 += x9[x4 + 1];
                            x4++;
                        }
                    }
                    // The first entry has no leading ',' and is matched field by field. Example:
                    // "4#2,7#1," with question 4 gives x6 "4" and x7 "2", which checks
                    // radioButton2.
                    if (x6 == sc1.getQuestionNo().ToString() && x7 == "1")
                    {
                        radioButton1.Checked = true;
                    }
                    if (x6 == sc1.getQuestionNo().ToString() && x7 == "2")
                    {
                        radioButton2.Checked = true;
                    }
                    if (x6 == sc1.getQuestionNo().ToString() && x7 == "3")
                    {
                        radioButton3.Checked = true;
                    }
                    if (x6 == sc1.getQuestionNo().ToString() && x7 == "4")
                    {
                        radioButton4.Checked = true;
                    }
                    if (x6 == sc1.getQuestionNo().ToString() && x7 == "5")
                    {
                        radioButton5.Checked = true;
                    }
                    ////////////////////////////////////////////////////// 
                    if (x9.Contains("," + sc1.getQuestionNo().ToString() + "#1"))
                    {
                        // Later entries are found by the pattern ",q#d"; the '#' right after the
                        // number keeps question 1 from matching question 12. Example: "1#3,4#2,"
                        // with question 4 checks radioButton2 in this block. Only Checked is set;
                        // the counters A to E are not touched here.
                        radioButton1.Checked = true;
                    }
                    if (x9.Contains("," + sc1.getQuestionNo().ToString() + "#2"))
                    {
                        radioButton2.Checked = true;
                    }
                    if (x9.Contains("," + sc1.getQuestionNo().ToString() + "#3"))
                    {
                        radioButton3.Checked = true;
                    }
                    if (x9.Contains("," + sc1.getQuestionNo().ToString() + "#4"))
                    {
                        radioButton4.Checked = true;
                    }
                    if (x9.Contains("," + sc1.getQuestionNo().ToString() + "#5"))
                    {
                        radioButton5.Checked = true;
                    }
                }
            }
            catch (FileNotFoundException) { FileStream f35 = new FileStream("SingleChoiceAnswers.txt", FileMode.Create, FileAccess.Write); f35.Close(); }
        }
            /// <summary>
            /// Shows the parent's question number in label1 when the control loads; Parent must
            /// already be a SingleCHOICE1 at that point.
            /// </summary>
            private void SingleChoice_Load(object sender, EventArgs e)
            {
                SingleCHOICE1 sc1 = (SingleCHOICE1)this.Parent;
                label1.Text = sc1.getQuestionNo().ToString();
            }
            ///////////////check box
            public void VisibleCheck()
            {
                // kryptonCheckBox1 is hidden by the designer, and this method is what makes it
                // visible.
                kryptonCheckBox1.Visible = true;
            }
            //////logs visibility
            public void setcounterA(int a) { A = a; }
            /// <summary>
            /// These setters, like setcounterA above, set the parity counters from outside, e.g. to
            /// line them up with buttons checked by Restore; an odd value makes the next click on
            /// that button take the clearing branch. The mapping is as for the fields: A to
            /// radioButton5, B to radioButton1, C to radioButton2, D to radioButton3, E to
            /// radioButton4.
            /// </summary>
            public void setcounterB(int b) { B = b; }
            public void setcounterC(int c) { C = c; }
            public void setcounterD(int d) { D = d; }
            public void setcounterE(int e) { E = e; }
            //////logs visibility
            private void SingleChoice_VisibleChanged(object sender, EventArgs e)
            {
                //when control becomes visible: the code is running for the first time
                ////////////////////////////for single choice continue the last answers
                SingleCHOICE1 sc1 = (SingleCHOICE1)this.Parent;

                // Runs on every visibility change, but only the row for question 1 does anything.
                if (sc1.getQuestionNo() == 1)
                {
                    // count is read once before the loop; this i is a loop local that hides the
                    // field i.
                    for (int count = Controls.Count, i = 0; i < count; i++)
                    {
                        string c = Controls[i].Name;

                        // Among the designer's controls, only radioButton1 has a name containing
                        // this text.
                        if (c.Contains("radioButton1"))
                        {
                            RadioButton r = (RadioButton)Controls[i];
                            /////////////using a written file
                            FileStream f = new FileStream("SingleCHRadioButton1.txt", FileMode.OpenOrCreate, FileAccess.Read);
                            StreamReader f2 = new StreamReader(f);
                            // The flag file SingleCHRadioButton1.txt in the current directory
                            // holds "0", "1" or nothing; an empty file reads as null.
                            string rd = f2.ReadLine();
                            f2.Close();
                            f.Close();
                            //////
                            if (rd == "0" || rd == null)
                            {
                                // First pass (flag missing, empty or "0") with radioButton1
                                // checked: clear the button, zero its counter B and move the flag
                                // to "1".
                                if (r.Checked)
                                {
                                    B = 0; //read
                                    r.Checked = false;
                                    rd = "1";
                                }
                            }
                            else if (rd == "1")
                            {
                                // Later passes: a checked radioButton1 stays checked and B is set
                                // to 1, so the next click on it (B becomes 2) takes the clearing
                                // branch.
                                if (r.Checked)
                                {
                                    B = 1; //read
                                    rd = "1";
                                }
                            }
                            // Write the flag back; when rd is still null nothing is written and
                            // the file stays empty.
                            FileStream f3 = new FileStream("SingleCHRadioButton1.txt", FileMode.Create, FileAccess.Write);
                            StreamWriter f4 = new StreamWriter(f3);
                            f4.Write(rd);
                            f4.Close();
                            f3.Close();
                        }
                    }
                }
                ////////after logs "if test was restarted with check mark on"
                if (sc1.getQuestionNo() == 1)
                {
                    //for single choice only
                    try
                    {
                        FileStream f33 = new FileStream("SingleChoiceAnswers.txt", FileMode.OpenOrCreate, FileAccess.ReadWrite);
                        StreamReader f34 = new StreamReader(f33);
                        // sch gets the first line of the answers file; OpenOrCreate makes a
                        // missing file read as null instead of throwing.
                        sch = f34.ReadLine();
                        f34.Close();
                        f33.Close();
                        // When the whole record is exactly question 1 answered with choice 1, the
                        // file is emptied; any other content is left as it is.
                        if (sch != "" && sch == "1#1,")
                        {
                            FileStream f35 = new FileStream("SingleChoiceAnswers.txt", FileMode.Create, FileAccess.Write);
                            StreamWriter f36 = new StreamWriter(f35);
                            f36.Write("");
                            f36.Close();
                            f35.Close();
                        }

                    }
                    catch (NullReferenceException rr) { System.Windows.Forms.MessageBox.Show(rr.Message); }
                    catch (FileNotFoundException filer)
                    {
                        System.Windows.Forms.MessageBox.Show(filer.Message);
                    }
                }

            }
            private void radioButton1_CheckedChanged(object sender, EventArgs e)
            {

            }

        

        #region Component Designer genrated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Choice buttons 1 to 5: each click handler writes its button's number as the digit in
        /// "q#d,", and kryptonLabel1 to kryptonLabel5 at the same x positions show A to E above
        /// them.
        /// </summary>
        RadioButton radioButton1;
        RadioButton radioButton2;
        RadioButton radioButton3;
        RadioButton radioButton4;
        RadioButton radioButton5;
        /// <summary>
        /// Shows the question number that SingleChoice_Load copies from the parent.
        /// </summary>
        Label label1;
        /// <summary>
        /// Hidden until VisibleCheck is called; AutoCheck is false, so clicking it does not change
        /// its checked state.
        /// </summary>
        KryptonCheckBox kryptonCheckBox1;
        KryptonLabel kryptonLabel1;
        KryptonLabel kryptonLabel2;
        KryptonLabel kryptonLabel3;
        KryptonLabel kryptonLabel4;
        KryptonLabel kryptonLabel5;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose call (disposing true)
            // and only if it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.kryptonCheckBox1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonCheckBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel5)).BeginInit();
            this.SuspendLayout();
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(53, 20);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(14, 13);
            this.radioButton1.TabIndex = 6;
            this.radioButton1.TabStop = true;
            this.radioButton1.Tag = "6";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Click += new System.EventHandler(this.radioButton1_Click);
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(70, 20);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(14, 13);
            this.radioButton2.TabIndex = 7;
            this.radioButton2.TabStop = true;
            this.radioButton2.Tag = "7";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.Click += new System.EventHandler(this.radioButton2_Click);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(87, 20);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(14, 13);
            this.radioButton3.TabIndex = 8;
            this.radioButton3.TabStop = true;
            this.radioButton3.Tag = "8";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.Click += new System.EventHandler(this.radioButton3_Click);
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(104, 20);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(14, 13);
            this.radioButton4.TabIndex = 9;
            this.radioButton4.TabStop = true;
            this.radioButton4.Tag = "9";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.Click += new System.EventHandler(this.radioButton4_Click);
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(121, 20);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(14, 13);
            this.radioButton5.TabIndex = 10;
            this.radioButton5.TabStop = true;
            this.radioButton5.Tag = "10";
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.Click += new System.EventHandler(this.radioButton5_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(5, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 13);
            this.label1.TabIndex = 11;
            // 
            // kryptonCheckBox1
            // 
            this.kryptonCheckBox1.AutoCheck = false;
            this.kryptonCheckBox1.AutoSize = false;
            this.kryptonCheckBox1.Checked = false;
            this.kryptonCheckBox1.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.kryptonCheckBox1.Location = new System.Drawing.Point(32, 02);
            this.kryptonCheckBox1.Name = "kryptonCheckBox1";
            this.kryptonCheckBox1.Size = new System.Drawing.Size(17, 17);
            this.kryptonCheckBox1.TabIndex = 28;
            this.kryptonCheckBox1.Values.ExtraText = "";
            this.kryptonCheckBox1.Values.Image = null;
            this.kryptonCheckBox1.Values.Text = "";
            this.kryptonCheckBox1.Visible = false;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(53, 02);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(18, 16);
            this.kryptonLabel1.TabIndex = 29;
            this.kryptonLabel1.Text = "A";
            this.kryptonLabel1.Values.ExtraText = "";
            this.kryptonLabel1.Values.Image = null;
            this.kryptonLabel1.Values.Text = "A";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(70, 02);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(18, 16);
            this.kryptonLabel2.TabIndex = 30;
            this.kryptonLabel2.Text = "B";
            this.kryptonLabel2.Values.ExtraText = "";
            this.kryptonLabel2.Values.Image = null;
            this.kryptonLabel2.Values.Text = "B";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(87, 02);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(18, 16);
            this.kryptonLabel3.TabIndex = 31;
            this.kryptonLabel3.Text = "C";
            this.kryptonLabel3.Values.ExtraText = "";
            this.kryptonLabel3.Values.Image = null;
            this.kryptonLabel3.Values.Text = "C";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(104, 02);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(18, 16);
            this.kryptonLabel4.TabIndex = 32;
            this.kryptonLabel4.Text = "D";
            this.kryptonLabel4.Values.ExtraText = "";
            this.kryptonLabel4.Values.Image = null;
            this.kryptonLabel4.Values.Text = "D";
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(121, 2);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(18, 16);
            this.kryptonLabel5.TabIndex = 33;
            this.kryptonLabel5.Text = "E";
            this.kryptonLabel5.Values.ExtraText = "";
            this.kryptonLabel5.Values.Image = null;
            this.kryptonLabel5.Values.Text = "E";
            // 
            // SingleChoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonLabel5);
            this.Controls.Add(this.kryptonLabel4);
            this.Controls.Add(this.kryptonLabel3);
            this.Controls.Add(this.kryptonLabel2);
            this.Controls.Add(this.kryptonLabel1);
            this.Controls.Add(this.kryptonCheckBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.radioButton5);
            this.Controls.Add(this.radioButton4);
            this.Controls.Add(this.radioButton3);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton1);
            this.Name = "SingleChoice";
            this.Size = new System.Drawing.Size(300, 38);
            this.VisibleChanged += new System.EventHandler(this.SingleChoice_VisibleChanged);
            this.Load += new System.EventHandler(this.SingleChoice_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonCheckBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion
    }
}
