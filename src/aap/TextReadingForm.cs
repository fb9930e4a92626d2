using System;
using System.Speech.Synthesis;
using System.Windows.Forms;
namespace WinApp.aap
{
    //文字朗读精灵
    public class TextReadingForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button1;
        private SpeechSynthesizer reader = new SpeechSynthesizer();
        public TextReadingForm()
        {
            InitializeComponent();
        }
        //朗读文字
        private void button1_Click(object sender, EventArgs e)
        {
            if (textBox1.Text == "")
            {
                MessageBox.Show("请输入要朗读的文字");
                return;
            }
            reader.SpeakAsync(textBox1.Text);
        }
        private void InitializeComponent()
        {
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.textBox1.Location = new System.Drawing.Point(20, 20);
            this.textBox1.Multiline = true;
            this.textBox1.Size = new System.Drawing.Size(340, 160);
            this.button1.Location = new System.Drawing.Point(20, 195);
            this.button1.Size = new System.Drawing.Size(100, 30);
            this.button1.Text = "朗读";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.ClientSize = new System.Drawing.Size(380, 240);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "文字读法";
        }
    }
}
