namespace WinApp.sheji
{
    //把消息多次发送到前台的微信聊天窗口
    public class WeChatMessageForm : QqMessageForm
    {
        public WeChatMessageForm()
        {
            this.Text = "微信消息";
            this.label1.Text = "点击发送后，请在3秒内点击微信聊天窗口的输入框";
        }
    }
}
