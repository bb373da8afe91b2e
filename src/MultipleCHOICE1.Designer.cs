namespace SelmeLor
{
    partial class MultipleCHOICE1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.kryptonCheckBox1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonCheckBox1)).BeginInit();
            this.SuspendLayout();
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
            this.kryptonCheckBox1.Location = new System.Drawing.Point(32, 2);
            this.kryptonCheckBox1.Name = "kryptonCheckBox1";
            this.kryptonCheckBox1.Size = new System.Drawing.Size(17, 17);
            this.kryptonCheckBox1.TabIndex = 28;
            this.kryptonCheckBox1.Values.ExtraText = "";
            this.kryptonCheckBox1.Values.Image = null;
            this.kryptonCheckBox1.Values.Text = "";
            this.kryptonCheckBox1.Visible = false;
            // 
            // MultipleCHOICE1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonCheckBox1);
            this.Controls.Add(this.label1);
            this.Name = "MultipleCHOICE1";
            this.Size = new System.Drawing.Size(300, 41);
            this.Load += new System.EventHandler(this.MultipleCHOICE1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonCheckBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox kryptonCheckBox1;
    }
}
