/*
 * Main window with one button that shows a modal wait dialog, owned by this form, and disposes it
 * once the dialog closes.
 */
using System;
using System.Windows.Forms;

namespace _005CsharpWinApp
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            using (ChgKeyWaitDlg dlg = new ChgKeyWaitDlg())
            {
                dlg.ShowDialog(this);
            }
        }
    }
}
