// Stand-in for the Krypton toolkit's content values (the Values property of its controls):
// Text and Heading are the owning control's own Text, Image its shown image; the rest is kept as set.
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class ImageStates
    {
        public Image ImageCheckedNormal { get; set; }
        public Image ImageCheckedPressed { get; set; }
        public Image ImageCheckedTracking { get; set; }
    }

    public class Values
    {
        private readonly Control owner;
        private Image image;

        public Values(Control owner)
        {
            this.owner = owner;
            ImageStates = new ImageStates();
        }

        public string Text
        {
            get { return owner.Text; }
            set { owner.Text = value; }
        }
        public string Heading
        {
            get { return owner.Text; }
            set { owner.Text = value; }
        }
        public string ExtraText { get; set; }
        public string Description { get; set; }
        public ImageStates ImageStates { get; private set; }

        public Image Image
        {
            get { return image; }
            set
            {
                image = value;
                if (owner is ButtonBase) ((ButtonBase)owner).Image = value;
                else if (owner is Label) ((Label)owner).Image = value;
            }
        }
    }
}
