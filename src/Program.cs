using System;
using System.Windows.Forms;
namespace WinApp
{
    static class Program
    {
        //程序的入口
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }
    }
}
