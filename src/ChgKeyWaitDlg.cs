using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace _005CsharpWinApp
{
    public partial class ChgKeyWaitDlg : Form
    {

        public int UpdateOK;

        /* "CreateRoundRectRgn" by native code ! */             
        [DllImport("Gdi32.dll")]
        private static extern IntPtr CreateRoundRectRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse);// 建立圓角矩型區域

        [DllImport("Gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        public int timerCount;

        public ChgKeyWaitDlg()
        {
            InitializeComponent();
            // Uses the size set by InitializeComponent, so it must follow it. Clips the borderless
            // window to corners rounded with 6-pixel ellipses. Region.FromHrgn copies the native
            // region, so its handle is deleted here.
            IntPtr hRgn = CreateRoundRectRgn(0, 0, this.Width - 3, this.Height - 3, 6, 6);
            this.Region = Region.FromHrgn(hRgn);
            DeleteObject(hRgn);
        }      

        private void ChgKeyWaitDlg_Load(object sender, EventArgs e)
        {
            UpdateOK = 0;
            timerCount = 0;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The check runs before the increment, so the dialog closes on the fifth 400 ms tick,
            // about 2 s after showing.
            if (timerCount >= 4)  // 4*400ms
            {
                timer1.Enabled = false;
                this.Close();
            }
            timerCount++;
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }  

    }
}
