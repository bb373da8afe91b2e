/*
 * Shows a maximised, borderless list of messages read from GetMessage.txt, and opens a NewMes
 * dialog for the message whose title link is clicked. The constructor first moves the process
 * current directory, and Load then reads the file by its relative name, so that order matters. A
 * clicked link is mapped back to its row index and stored in the static GetMesNo before the dialog
 * opens. Closing the form calls the MDI parent's VisibleToolBar and VisibleWebControl.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Drawing2D;
using ComponentFactory.Krypton.Toolkit;
namespace SelmeLor
{
    public partial class Messages : Form
    {

        /// <summary>
        /// Zero-based row index of the last clicked message, as text. It is static, so every
        /// Messages instance shares it and it keeps its value after the form closes.
        /// </summary>
        private static string MesNo;

        public static string GetMesNo
        {
            get { return Messages.MesNo; }
            set { Messages.MesNo = value; }
        }
       

        public Messages()
        {
            InitializeComponent();
            path();
        }
        /// <summary>
        /// Maps the clicked title link back to a message index. The five header labels take
        /// TabIndex 0 to 4 and each row adds five controls, so links are matched at TabIndex 8,
        /// 13, 18, and so on, giving i = (TabIndex - 8) / 5. For example, TabIndex 18 gives "2".
        /// </summary>
        private void kll_LinkClicked(object sender, EventArgs e)
        {
            int Index = 8;
            KryptonLinkLabel kll = (KryptonLinkLabel)sender;

            for (int i = 0; i < Index; Index += 5, i++)
            {
                if (kll.TabIndex == Index)
                {
                    GetMesNo = i.ToString();
                    // ShowDialog blocks until the dialog closes, so GetMesNo keeps this value for
                    // as long as the dialog is open.
                    NewMes mes = new NewMes();
                    mes.ShowDialog();
                    
                    break;
                }
            }
        }
        private void path()
        {
            // SetCurrentDirectory is process-wide, so every later relative path here and in other
            // forms resolves from ln\Messages until something changes it again. For example, a
            // startup folder A\B\C\D leads to A\ln\Messages.
            Directory.SetCurrentDirectory(Application.StartupPath);
            DirectoryInfo dir1 = new DirectoryInfo(Directory.GetCurrentDirectory());
            DirectoryInfo dir2 = Directory.GetParent(dir1.FullName);
            DirectoryInfo dir3 = Directory.GetParent(dir2.FullName);
            DirectoryInfo dir4 = Directory.GetParent(dir3.FullName);
            Directory.SetCurrentDirectory((dir4.FullName) + "\\ln\\Messages");


        }
        private void LoadMessage()
        {


            this.PanelMessage.Location = new Point(0, 139);
            this.PanelMessage.Width = pictureBox2.Width;
            this.PanelMessage.Height = 600;


            // The five header labels fill the first row. Each message then adds five more
            // controls, and because ColumnCount is 5 the table wraps them onto a new row.
            TableLayoutPanel tp = new TableLayoutPanel();
            tp.RowCount = 1;
            tp.ColumnCount = 5;
            tp.CellBorderStyle = TableLayoutPanelCellBorderStyle.InsetDouble;
            tp.AutoScroll = true;
            tp.Dock = DockStyle.Fill;

            KryptonLabel l1 = new KryptonLabel();
            l1.Text = "No";
            tp.Controls.Add(l1);

            KryptonLabel l2 = new KryptonLabel();
            l2.Text = "Date";
            tp.Controls.Add(l2);

            KryptonLabel l = new KryptonLabel();
            l.Text = "From";
            tp.Controls.Add(l);

            KryptonLabel l3 = new KryptonLabel();
            l3.Text = "Title";
            tp.Controls.Add(l3);

            KryptonLabel l6 = new KryptonLabel();
            l6.Text = "Message";
            tp.Controls.Add(l6);


            tp.RowCount += 1;
            int i = 0;

           try
            {

                // The file is opened relative to the directory set by path(). If it is missing,
                // the catch skips everything else, so not even the header table is added to the
                // panel.
                FileStream fr = new FileStream("GetMessage.txt", FileMode.Open, FileAccess.Read);
                StreamReader sr = new StreamReader(fr);
                string str = sr.ReadToEnd();
                string[] s = str.Split(';');
                sr.Close();
                fr.Close();
                int j = 0;
                int count = 1;
                // Records are split on ';', and the piece after the final ';' is never shown. Each
                // record needs at least four '#' fields. For example, "a#b#c#d;" gives No 1, Date
                // d, From a, Title b and Message c.
                while (j < s.Length - 1)
                {
                    i = 0;
                    string str1 = s[j];
                    string[] str2 = str1.Split('#');

                    string bet = str2[i];
                    CheckBox cc = new CheckBox();
                    cc.Width = 80;
                    
                    cc.Dock = DockStyle.Fill;
                    i++;
                    cc.Text = count.ToString(); ;


                    KryptonLabel l4 = new KryptonLabel();
                    l4.Width = 150;
                    l4.Dock = DockStyle.Fill;
                    l4.Text = bet;


                    KryptonLinkLabel l5 = new KryptonLinkLabel();
                    l5.Dock = DockStyle.Fill;
                    l5.Width = 180;
                    string date = str2[i];
                    i++;
                    l5.Text = date;
                    l5.ForeColor = Color.Aqua;

                    KryptonLabel l7 = new KryptonLabel();
                    l7.ForeColor = Color.Black;
                    l7.Width = 200;
                    l7.Dock = DockStyle.Fill;

                    string na = str2[i];
                    l7.Text = na.Substring(0);
                    i++;

                    l5.LinkClicked += new EventHandler(kll_LinkClicked);
                    
                    KryptonLabel l8 = new KryptonLabel();

                    l8.Dock = DockStyle.Fill;
                    l8.Text = str2[i];

                    // The add order sets both the column and the automatic TabIndex: checkbox,
                    // date, from, title link, message. The title link's TabIndex is what
                    // kll_LinkClicked decodes.
                    tp.Controls.Add(cc);
                    tp.Controls.Add(l8);
                    tp.Controls.Add(l4);
                    tp.Controls.Add(l5);
                    tp.Controls.Add(l7);
                    j++;
                    count++;
                    tp.RowCount += 1;

                }
                this.PanelMessage.Controls.Add(tp);
            }
            catch (FileNotFoundException ex) { } 
        }

        private void Messages_Load(object sender, EventArgs e)
        {
            LoadMessage();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Messages_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Expects this form to be an MDI child of an MdiMenu; the cast throws otherwise.
            MdiMenu m1=(MdiMenu)this.MdiParent;
            m1.VisibleToolBar();
            m1.VisibleWebControl();
        }

    }
}
