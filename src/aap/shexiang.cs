using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace WinApp.aap
{
    //拍照精灵：用Video for Windows显示摄像头画面并拍照
    public class shexiang : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private IntPtr hWndC;
        private const int WM_CAP_DRIVER_CONNECT = 0x40A;
        private const int WM_CAP_DRIVER_DISCONNECT = 0x40B;
        private const int WM_CAP_FILE_SAVEDIBA = 0x419;
        private const int WM_CAP_SET_PREVIEW = 0x432;
        private const int WM_CAP_SET_PREVIEWRATE = 0x434;
        private const int WS_CHILD = 0x40000000;
        private const int WS_VISIBLE = 0x10000000;
        [DllImport("avicap32.dll")]
        private static extern IntPtr capCreateCaptureWindowA(string lpszWindowName, int dwStyle, int x, int y, int nWidth, int nHeight, IntPtr hWndParent, int nID);
        [DllImport("user32.dll")]
        private static extern int SendMessage(IntPtr hWnd, int wMsg, int wParam, string lParam);
        public shexiang()
        {
            InitializeComponent();
        }
        //打开摄像头
        private void shexiang_Load(object sender, EventArgs e)
        {
            hWndC = capCreateCaptureWindowA("摄像", WS_CHILD | WS_VISIBLE, 0, 0, panel1.Width, panel1.Height, panel1.Handle, 0);
            if (SendMessage(hWndC, WM_CAP_DRIVER_CONNECT, 0, null) == 0)
            {
                MessageBox.Show("没有检测到摄像头");
                return;
            }
            SendMessage(hWndC, WM_CAP_SET_PREVIEWRATE, 66, null);
            SendMessage(hWndC, WM_CAP_SET_PREVIEW, 1, null);
        }
        //拍照
        private void button1_Click(object sender, EventArgs e)
        {
            string path = Path.Combine(Application.StartupPath, DateTime.Now.ToString("yyyyMMddHHmmss") + ".bmp");
            if (SendMessage(hWndC, WM_CAP_FILE_SAVEDIBA, 0, path) == 0)
            {
                MessageBox.Show("拍照失败");
                return;
            }
            //复制一份再显示，不锁住文件
            using (Image img = Image.FromFile(path))
            {
                pictureBox1.Image = new Bitmap(img);
            }
            label1.Text = "照片已保存到" + path;
        }
        //关闭摄像头
        private void shexiang_FormClosed(object sender, FormClosedEventArgs e)
        {
            SendMessage(hWndC, WM_CAP_DRIVER_DISCONNECT, 0, null);
        }
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.Location = new System.Drawing.Point(20, 20);
            this.panel1.Size = new System.Drawing.Size(320, 240);
            this.button1.Location = new System.Drawing.Point(20, 275);
            this.button1.Size = new System.Drawing.Size(100, 30);
            this.button1.Text = "拍照";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.pictureBox1.Location = new System.Drawing.Point(360, 20);
            this.pictureBox1.Size = new System.Drawing.Size(320, 240);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.label1.Location = new System.Drawing.Point(140, 280);
            this.label1.Size = new System.Drawing.Size(540, 20);
            this.ClientSize = new System.Drawing.Size(700, 320);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "电脑摄像";
            this.Load += new System.EventHandler(this.shexiang_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.shexiang_FormClosed);
        }
    }
}
