namespace SelmeLor
{
    partial class SingleCHOICE1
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
            this.singleChoice2 = new SingleChoice();
            this.SuspendLayout();
            // 
            // singleChoice2
            // 
            this.singleChoice2.Location = new System.Drawing.Point(3, 3);
            this.singleChoice2.Name = "singleChoice2";
            this.singleChoice2.Size = new System.Drawing.Size(300, 41);
            this.singleChoice2.TabIndex = 0;
            // 
            // SingleCHOICE1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Size = new System.Drawing.Size(300, 80);
            this.Controls.Add(this.singleChoice2);
            this.Name = "SingleCHOICE1";
            this.Load += new System.EventHandler(this.SingleCHOICE1_Load);
            this.ResumeLayout(false);
        }

        private SingleChoice singleChoice2;
    }
}
