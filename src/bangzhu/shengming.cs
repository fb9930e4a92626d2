namespace WinApp.bangzhu
{
    //软件声明
    public class shengming : yongfa
    {
        public shengming()
        {
            this.Text = "软件声明";
            this.textBox1.Text = "本软件免费，仅供学习和个人使用。\r\n"
                + "“电脑处理”中的各项会真的关闭、重启、注销这台电脑或关闭显示器，请先保存好文件。\r\n"
                + "QQ消息和微信消息会发送到前台的聊天窗口。\r\n"
                + "本软件不提供任何担保。";
        }
    }
}
