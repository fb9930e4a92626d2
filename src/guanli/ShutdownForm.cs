using System;
using System.Windows.Forms;
namespace WinApp.guanli
{
    //设置关机定时器的窗体
    public class ShutdownForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
        //shutdown的开关：-s关机，-r重启
        protected string kaiguan = "-s";
        public ShutdownForm()
        {
            InitializeComponent();
        }
        //设置定时器
        private void button1_Click(object sender, EventArgs e)
        {
            int fenzhong;
            if (!int.TryParse(textBox1.Text, out fenzhong) || fenzhong < 0)
            {
                MessageBox.Show("请输入正确的分钟数");
                return;
            }
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.StartInfo.FileName = "cmd.exe";
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardInput = true;
            p.StartInfo.CreateNoWindow = true;
            p.Start();
            p.StandardInput.WriteLine("shutdown " + kaiguan + " -t " + fenzhong * 60);
            p.StandardInput.WriteLine("exit");
            p.StandardInput.Close();
            p.Dispose();
            this.Close();
        }
        private void InitializeComponent()
        {
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.textBox1.Location = new System.Drawing.Point(30, 30);
            this.textBox1.Size = new System.Drawing.Size(120, 25);
            this.label1.Location = new System.Drawing.Point(160, 33);
            this.label1.Size = new System.Drawing.Size(80, 20);
            this.label1.Text = "分钟后";
            this.button1.Location = new System.Drawing.Point(30, 75);
            this.button1.Size = new System.Drawing.Size(120, 30);
            this.button1.Text = "确定";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.ClientSize = new System.Drawing.Size(280, 130);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "电脑关机";
        }
    }
}
