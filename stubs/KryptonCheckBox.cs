// Stand-in for the Krypton toolkit's KryptonCheckBox: a WinForms CheckBox that shows
// Images.CheckedNormal when checked and Images.UncheckedNormal when not.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>
    /// Setting either state image makes the box show the image for its current state, and a null
    /// image for that state leaves the shown Image as it was.
    /// </summary>
    public class CheckBoxImages
    {
        private readonly KryptonCheckBox owner;
        private Image checkedNormal, uncheckedNormal;

        public CheckBoxImages(KryptonCheckBox owner) { this.owner = owner; }

        public Image CheckedNormal
        {
            get { return checkedNormal; }
            set { checkedNormal = value; owner.ShowStateImage(); }
        }
        public Image UncheckedNormal
        {
            get { return uncheckedNormal; }
            set { uncheckedNormal = value; owner.ShowStateImage(); }
        }
    }

    public class KryptonCheckBox : CheckBox, ISupportInitialize
    {
        public KryptonCheckBox()
        {
            Values = new Values(this);
            Images = new CheckBoxImages(this);
        }

        public Values Values { get; private set; }
        public CheckBoxImages Images { get; private set; }

        internal void ShowStateImage()
        {
            Image shown = Checked ? Images.CheckedNormal : Images.UncheckedNormal;
            if (shown != null) Image = shown;
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            ShowStateImage();
            base.OnCheckedChanged(e);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
