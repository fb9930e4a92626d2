namespace WinApp.guanli
{
    //设置重启定时器的窗体
    public class congqi : ShutdownForm
    {
        public congqi()
        {
            this.Text = "电脑重启";
            this.kaiguan = "-r";
        }
    }
}
