using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using WinApp;
using WinApp.aap;
using WinApp.anquan;
using WinApp.bangzhu;
using WinApp.guanli;
using WinApp.sheji;
using Xunit;

//每项菜单功能一个测试：用窗体自己的控件来操作，像用户一样
public class JobTests
{
    static T Get<T>(Form fm) where T : Control
    {
        return fm.Controls.OfType<T>().First();
    }

    //运行run，返回cmd.exe替身记下的命令
    static string[] Recorded(Action run, int count)
    {
        string log = Path.GetTempFileName();
        Environment.SetEnvironmentVariable("CMD_LOG", log);
        run();
        for (int i = 0; i < 100 && File.ReadAllLines(log).Length < count; i++) Thread.Sleep(100);
        return File.ReadAllLines(log).OrderBy(s => s, StringComparer.Ordinal).ToArray();
    }

    [Fact]
    public void MainWindowOpensWithItsMenu()
    {
        MainForm fm = new MainForm();
        fm.Show();
        Assert.Equal(new[] { "电脑处理", "QQ消息", "微信消息", "情诗欣赏", "获取电脑IP", "电脑摄像", "文字读法", "二维码生成", "帮助" },
            fm.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text));
        fm.Close();
    }

    [Fact]
    public void ShutdownAndRestartTimersPipeTheirCommands()
    {
        string[] lines = Recorded(() =>
        {
            foreach (Form fm in new Form[] { new ShutdownForm(), new congqi() })
            {
                fm.Show();
                Get<TextBox>(fm).Text = "10";
                Get<Button>(fm).PerformClick();
                Assert.False(fm.Visible);
            }
        }, 2);
        Assert.Equal(new[] { "shutdown -r -t 600", "shutdown -s -t 600" }, lines);
    }

    [Fact]
    public void MainFormMenuItemsPipeTheirCommands()
    {
        MainForm fm = new MainForm();
        fm.Show();
        ToolStripMenuItem chuli = (ToolStripMenuItem)fm.MainMenuStrip.Items[0];
        string[] lines = Recorded(() =>
        {
            foreach (ToolStripMenuItem item in chuli.DropDownItems)
            {
                if (item.HasDropDownItems) item.DropDownItems[0].PerformClick();
                else item.PerformClick();
            }
        }, 4);
        //熄屏只关显示器，不休眠
        Assert.Equal(new[] { "logoff", "powershell -NoProfile -Command \"(Add-Type '[DllImport(\\\"user32.dll\\\")] public static extern int PostMessage(int hWnd, int msg, int wParam, int lParam);' -Name Screen -PassThru)::PostMessage(0xffff, 0x0112, 0xf170, 2)\"", "shutdown /a", "shutdown /a" }, lines);
        fm.Close();
    }

    [Fact]
    public void MessageDialogsSendTheMessageTwiceIntoTheWindowInFront()
    {
        foreach (Form fm in new Form[] { new QqMessageForm(), new WeChatMessageForm() })
        {
            fm.Show();
            Get<TextBox>(fm).Text = "你好";
            Get<NumericUpDown>(fm).Value = 2;
            Get<Button>(fm).PerformClick();
            Form chat = new Form();
            TextBox box = new TextBox { Multiline = true, Dock = DockStyle.Fill };
            chat.Controls.Add(box);
            chat.Show();
            chat.Activate();
            box.Focus();
            //3秒后开始，每0.5秒一条：5秒内应当正好两条
            for (DateTime end = DateTime.Now.AddSeconds(5); DateTime.Now < end; Thread.Sleep(20)) Application.DoEvents();
            Assert.Equal(2, box.Text.Split(new[] { "你好" }, StringSplitOptions.None).Length - 1);
            chat.Close();
            fm.Close();
        }
    }

    [Fact]
    public void PickingThePoemShowsIt()
    {
        LovePoemForm fm = new LovePoemForm();
        fm.Show();
        Assert.Contains("上邪！", Get<TextBox>(fm).Text);
        Get<ListBox>(fm).SelectedIndex = 1;
        Assert.Contains("秦观", Get<TextBox>(fm).Text);
        fm.Close();
    }

    [Fact]
    public void IpFormShowsNameAndAddress()
    {
        IpForm fm = new IpForm();
        fm.Show();
        string name = System.Net.Dns.GetHostName();
        Assert.Contains("计算机名：" + name, Get<TextBox>(fm).Text);
        Assert.Contains(System.Net.Dns.GetHostAddresses(name).First(a => a.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork).ToString(), Get<TextBox>(fm).Text);
        fm.Close();
    }

    [Fact]
    public void HelpNamesEveryMenuItemAndStatementSaysFree()
    {
        Form help = new yongfa();
        Form statement = new shengming();
        foreach (ToolStripItem item in new MainForm().MainMenuStrip.Items)
        {
            Assert.Contains(item.Text, Get<TextBox>(help).Text);
        }
        Assert.Contains("免费", Get<TextBox>(statement).Text);
    }

    [Fact]
    public void CameraSavesAndShowsAPhoto()
    {
        shexiang fm = new shexiang();
        fm.Show();
        DateTime before = DateTime.Now.AddSeconds(-1);
        Get<Button>(fm).PerformClick();
        string photo = Directory.GetFiles(Application.StartupPath, "*.bmp").Single(f => File.GetLastWriteTime(f) >= before);
        Assert.Equal(new[] { (byte)'B', (byte)'M' }, File.ReadAllBytes(photo).Take(2));
        Assert.NotNull(Get<PictureBox>(fm).Image);
        Assert.Contains(photo, Get<Label>(fm).Text);
        File.Delete(photo);
        fm.Close();
    }

    [Fact]
    public void TextIsSpokenIntoTheWav()
    {
        string wav = Path.GetTempFileName();
        Environment.SetEnvironmentVariable("SPEECH_WAV", wav);
        TextReadingForm fm = new TextReadingForm();
        fm.Show();
        Get<TextBox>(fm).Text = "你好，世界";
        Get<Button>(fm).PerformClick();
        for (int i = 0; i < 100 && new FileInfo(wav).Length <= 44; i++) Thread.Sleep(100);
        byte[] b = File.ReadAllBytes(wav);
        Assert.True(b.Length > 44);
        Assert.Equal("RIFF", new string(b.Take(4).Select(c => (char)c).ToArray()));
        fm.Close();
    }

    [Fact]
    public void QrCodeIsDrawn()
    {
        erweima fm = new erweima();
        fm.Show();
        Get<TextBox>(fm).Text = "二维码";
        Get<Button>(fm).PerformClick();
        Bitmap image = (Bitmap)Get<PictureBox>(fm).Image;
        Assert.Equal(image.Width, image.Height);
        Assert.Equal(Color.Black.ToArgb(), image.GetPixel(22, 22).ToArgb());
        Assert.Equal(Color.White.ToArgb(), image.GetPixel(2, 2).ToArgb());
        fm.Close();
    }
}
