using System;
using System.Windows.Forms;
namespace WinApp.sheji
{
    //情诗欣赏：从列表中选一首古代情诗来读
    public class LovePoemForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.TextBox textBox1;
        //每首诗：第一行是题目，第二行是作者，然后是诗文
        private string[] shi = {
            "《上邪》\r\n汉乐府\r\n\r\n上邪！我欲与君相知，长命无绝衰。\r\n山无陵，江水为竭，冬雷震震，夏雨雪，天地合，乃敢与君绝！",
            "《鹊桥仙》\r\n秦观\r\n\r\n纤云弄巧，飞星传恨，银汉迢迢暗度。\r\n金风玉露一相逢，便胜却人间无数。\r\n柔情似水，佳期如梦，忍顾鹊桥归路。\r\n两情若是久长时，又岂在朝朝暮暮。",
            "《无题》\r\n李商隐\r\n\r\n相见时难别亦难，东风无力百花残。\r\n春蚕到死丝方尽，蜡炬成灰泪始干。\r\n晓镜但愁云鬓改，夜吟应觉月光寒。\r\n蓬山此去无多路，青鸟殷勤为探看。",
            "《相思》\r\n王维\r\n\r\n红豆生南国，春来发几枝。\r\n愿君多采撷，此物最相思。",
            "《卜算子》\r\n李之仪\r\n\r\n我住长江头，君住长江尾。\r\n日日思君不见君，共饮长江水。\r\n此水几时休，此恨何时已。\r\n只愿君心似我心，定不负相思意。"
        };
        public LovePoemForm()
        {
            InitializeComponent();
            foreach (string s in shi)
            {
                listBox1.Items.Add(s.Substring(0, s.IndexOf('\r')));
            }
            listBox1.SelectedIndex = 0;
        }
        //显示选中的诗
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            textBox1.Text = shi[listBox1.SelectedIndex];
        }
        private void InitializeComponent()
        {
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.listBox1.Location = new System.Drawing.Point(20, 20);
            this.listBox1.Size = new System.Drawing.Size(140, 280);
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            this.textBox1.Location = new System.Drawing.Point(180, 20);
            this.textBox1.Multiline = true;
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(380, 280);
            this.ClientSize = new System.Drawing.Size(580, 320);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.textBox1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "情诗欣赏";
        }
    }
}
