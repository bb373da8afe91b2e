/*
 * Builds the designer's tabs, graphs, combo boxes and buttons in InitializeComponent, then calls
 * LoadPath.
 */
using SelmeLor.Properties;
using System;
using System.Windows.Forms;
using ZedGraph;
using System.Net.Sockets;
using Uri = System.Uri;

namespace SelmeLor
{
    public partial class PerformancePanel : Form
    {
        int j;
        private char flag='p';
        char[] arr1 = new char[] { ',' };
        int performance;
        public PerformancePanel()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so every designer control already exists if LoadPath
            // uses one.
            LoadPath();
        }
    }
}
