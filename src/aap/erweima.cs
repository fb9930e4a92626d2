using System;
using System.Windows.Forms;
using QRCoder;
namespace WinApp.aap
{
    //二维码生成
    public class erweima : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.PictureBox pictureBox1;
        public erweima()
        {
            InitializeComponent();
        }
        //生成二维码
        private void button1_Click(object sender, EventArgs e)
        {
            if (textBox1.Text == "")
            {
                MessageBox.Show("请输入二维码内容");
                return;
            }
            QRCodeData data = new QRCodeGenerator().CreateQrCode(textBox1.Text, QRCodeGenerator.ECCLevel.Q);
            pictureBox1.Image = new QRCode(data).GetGraphic(5);
        }
        private void InitializeComponent()
        {
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.textBox1.Location = new System.Drawing.Point(20, 20);
            this.textBox1.Size = new System.Drawing.Size(260, 25);
            this.button1.Location = new System.Drawing.Point(290, 18);
            this.button1.Size = new System.Drawing.Size(70, 30);
            this.button1.Text = "生成";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.pictureBox1.Location = new System.Drawing.Point(20, 60);
            this.pictureBox1.Size = new System.Drawing.Size(340, 340);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ClientSize = new System.Drawing.Size(380, 420);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.pictureBox1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "二维码生成";
        }
    }
}
