namespace WinApp.bangzhu
{
    //软件使用帮助
    public class yongfa : System.Windows.Forms.Form
    {
        protected System.Windows.Forms.TextBox textBox1;
        public yongfa()
        {
            InitializeComponent();
        }
        private void InitializeComponent()
        {
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox1.Location = new System.Drawing.Point(20, 20);
            this.textBox1.Multiline = true;
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(540, 300);
            this.textBox1.Text = "电脑处理 > 电脑关机：输入分钟数，点确定，到时关机；取消关机可以取消。\r\n"
                + "电脑处理 > 电脑重启：输入分钟数，点确定，到时重启；取消重启可以取消。\r\n"
                + "电脑处理 > 电脑注销：马上注销，未保存的内容会丢失。\r\n"
                + "电脑处理 > 电脑熄屏：马上关闭显示器。\r\n"
                + "QQ消息：输入消息和次数，点发送，3秒内点击QQ聊天窗口的输入框。\r\n"
                + "微信消息：输入消息和次数，点发送，3秒内点击微信聊天窗口的输入框。\r\n"
                + "情诗欣赏：在左边的列表中选一首诗来读。\r\n"
                + "获取电脑IP：显示计算机名和IP地址。\r\n"
                + "电脑摄像：显示摄像头的画面，点拍照保存照片到程序所在的文件夹。\r\n"
                + "文字读法：输入文字，点朗读。\r\n"
                + "二维码生成：输入内容，点生成。\r\n"
                + "帮助：本帮助和软件声明。";
            this.ClientSize = new System.Drawing.Size(580, 340);
            this.Controls.Add(this.textBox1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "软件使用帮助";
        }
    }
}
