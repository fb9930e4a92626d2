using System;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
namespace WinApp.anquan
{
    //显示计算机名和它的IPv4地址
    public class IpForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TextBox textBox1;
        public IpForm()
        {
            InitializeComponent();
        }
        //获取计算机名和IP
        private void IpForm_Load(object sender, EventArgs e)
        {
            string name = Dns.GetHostName();
            textBox1.Text = "计算机名：" + name + "\r\n";
            foreach (IPAddress ip in Dns.GetHostAddresses(name))
            {
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    textBox1.Text += "IP地址：" + ip + "\r\n";
                }
            }
        }
        private void InitializeComponent()
        {
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox1.Location = new System.Drawing.Point(20, 20);
            this.textBox1.Multiline = true;
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(340, 160);
            this.ClientSize = new System.Drawing.Size(380, 200);
            this.Controls.Add(this.textBox1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "获取电脑IP";
            this.Load += new System.EventHandler(this.IpForm_Load);
        }
    }
}
