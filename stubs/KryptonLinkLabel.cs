// Stand-in for the Krypton toolkit's KryptonLinkLabel: a WinForms LinkLabel whose LinkClicked is a plain EventHandler.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>
    /// Raises its plain-EventHandler LinkClicked after the base event, with the click's arguments.
    /// </summary>
    public class KryptonLinkLabel : LinkLabel, ISupportInitialize
    {
        public KryptonLinkLabel()
        {
            Values = new Values(this);
            AutoSize = true;
        }

        public Values Values { get; private set; }
        public LabelStyle LabelStyle { get; set; }

        public new event EventHandler LinkClicked;

        protected override void OnLinkClicked(LinkLabelLinkClickedEventArgs e)
        {
            base.OnLinkClicked(e);
            if (LinkClicked != null) LinkClicked(this, e);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
