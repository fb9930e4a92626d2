using System;
using System.Windows.Forms;
namespace WinApp.sheji
{
    //把消息多次发送到前台的QQ聊天窗口
    public class QqMessageForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Button button1;
        protected System.Windows.Forms.Label label1;
        private System.Windows.Forms.Timer timer1;
        private int cishu;
        public QqMessageForm()
        {
            InitializeComponent();
        }
        //开始发送
        private void button1_Click(object sender, EventArgs e)
        {
            if (textBox1.Text == "")
            {
                MessageBox.Show("请输入消息内容");
                return;
            }
            cishu = 0;
            timer1.Interval = 3000;
            timer1.Start();
        }
        //每次发送一条：SendKeys打不出中文，所以经剪贴板粘贴
        private void timer1_Tick(object sender, EventArgs e)
        {
            Clipboard.SetText(textBox1.Text);
            SendKeys.SendWait("^v");
            SendKeys.SendWait("{ENTER}");
            timer1.Interval = 500;
            if (++cishu >= numericUpDown1.Value)
            {
                timer1.Stop();
            }
        }
        private void InitializeComponent()
        {
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer();
            this.textBox1.Location = new System.Drawing.Point(20, 20);
            this.textBox1.Multiline = true;
            this.textBox1.Size = new System.Drawing.Size(340, 120);
            this.numericUpDown1.Location = new System.Drawing.Point(20, 155);
            this.numericUpDown1.Maximum = new decimal(10000);
            this.numericUpDown1.Minimum = new decimal(1);
            this.numericUpDown1.Size = new System.Drawing.Size(100, 25);
            this.button1.Location = new System.Drawing.Point(140, 152);
            this.button1.Size = new System.Drawing.Size(100, 30);
            this.button1.Text = "发送";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.label1.Location = new System.Drawing.Point(20, 195);
            this.label1.Size = new System.Drawing.Size(340, 20);
            this.label1.Text = "点击发送后，请在3秒内点击QQ聊天窗口的输入框";
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.ClientSize = new System.Drawing.Size(380, 230);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.numericUpDown1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "QQ消息";
        }
    }
}
