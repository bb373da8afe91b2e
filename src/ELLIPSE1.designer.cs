using System;
using System.ComponentModel;

using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace SelmeLor
{
    public partial class ELLIPSE1 : UserControl
    {
        private IContainer components;
        private FlowLayoutPanel flowLayoutPanel1;
        private Label lblno;
        private KryptonCheckBox kryptonCheckBox1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblno = new System.Windows.Forms.Label();
            this.kryptonCheckBox1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonCheckBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Location = new System.Drawing.Point(55, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(243, 230);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // lblno
            // 
            this.lblno.AutoSize = true;
            this.lblno.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblno.Location = new System.Drawing.Point(5, 9);
            this.lblno.Name = "lblno";
            this.lblno.Size = new System.Drawing.Size(0, 13);
            this.lblno.TabIndex = 2;
            // 
            // kryptonCheckBox1
            // 
            this.kryptonCheckBox1.AutoCheck = false;
            this.kryptonCheckBox1.Checked = false;
            this.kryptonCheckBox1.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.kryptonCheckBox1.Location = new System.Drawing.Point(36, 3);
            this.kryptonCheckBox1.Name = "kryptonCheckBox1";
            this.kryptonCheckBox1.Size = new System.Drawing.Size(19, 13);
            this.kryptonCheckBox1.TabIndex = 29;
            this.kryptonCheckBox1.Values.ExtraText = "";
            this.kryptonCheckBox1.Values.Image = null;
            this.kryptonCheckBox1.Values.Text = "";
            this.kryptonCheckBox1.Visible = false;
            // 
            // ELLIPSE1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonCheckBox1);
            this.Controls.Add(this.lblno);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "ELLIPSE1";
            this.Size = new System.Drawing.Size(301, 236);
            this.Load += new System.EventHandler(this.ELLIPSE1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonCheckBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public ELLIPSE1(int i, int j)
        {
            
            this.InitializeComponent();
            QuestionNo = i + 1;
            for (int k = 0; k < j; k++)
            {
                this.flowLayoutPanel1.Controls.Add(new Ellipses(j));
                count++;
                int size = flowLayoutPanel1.Controls.Count;
                for (int index = 0; index < size; index++)
                {

                    var str = flowLayoutPanel1.Controls[index].Name;
                    if (str.Contains("Ellipses"))
                    {
                        var Ellipses = (Ellipses)flowLayoutPanel1.Controls[index];
                        for (int l = 0; l < 12; l++)
                        {
                            var str1 = Ellipses.Controls[l].Name;
                            if (str1.Contains("radioButton"))
                            {
                                var r = (RadioButton)Ellipses.Controls[l];
                                r.TabIndex = r.TabIndex + 10;
                                
                            }

                        }
                    }
                }
            }
        }

        private int QuestionNo;
        int count;

        public int getQuestionNo()
        {
            return QuestionNo;
        }

        public int AnsLen()
        {
            return count;
        }

        public void VisibleCheck()
        {
            this.kryptonCheckBox1.Visible = true;
        }

        private void ELLIPSE1_Load(object sender, EventArgs e)
        {
            this.lblno.Text = this.getQuestionNo().ToString();
        }
    }
}
