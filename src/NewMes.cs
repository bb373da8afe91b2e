/*
 * Fills a read-only message dialog in its constructor from GetMessage.txt, whose records are
 * separated by ';' and whose fields by '#'.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace SelmeLor
{
    /// <summary>
    /// Shows the message that Messages.GetMesNo names, whole. GetMessage.txt is read from the
    /// current folder, ln\Messages, set by Messages.path, as Messages.LoadMessage reads it.
    /// </summary>
    public partial class NewMes : Form
    {
        public NewMes()
        {
            InitializeComponent();
            string[] s = File.ReadAllText("GetMessage.txt").Split(';');
            // GetMesNo is a zero-based record index held as text, so "2" picks the third record;
            // its fields are sender, title, body and date in that order, e.g. "a#b#c#d" shows
            // From: a, Title: b, body c and Date: d.
            string[] str2 = s[int.Parse(Messages.GetMesNo)].Split('#');
            this.lblFrom.Text = "From: " + str2[0];
            this.lblTitle.Text = "Title: " + str2[1];
            this.txtMessage.Text = str2[2];
            this.lblDate.Text = "Date: " + str2[3];
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblFrom = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(12, 9);
            this.lblFrom.Name = "lblFrom";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(12, 31);
            this.lblDate.Name = "lblDate";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(12, 53);
            this.lblTitle.Name = "lblTitle";
            // 
            // txtMessage
            // 
            this.txtMessage.Location = new System.Drawing.Point(12, 78);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ReadOnly = true;
            this.txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMessage.Size = new System.Drawing.Size(360, 140);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(297, 226);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // NewMes
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 261);
            this.Controls.Add(this.lblFrom);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.txtMessage);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewMes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Message";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TextBox txtMessage;
        private System.Windows.Forms.Button btnOk;
    }
}
