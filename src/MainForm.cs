using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WinApp.sheji;
using WinApp.anquan;
using WinApp.guanli;
using WinApp.aap;
using WinApp.bangzhu;
namespace WinApp
{
    //程序的主窗体
    public class MainForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem QQ消息ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 微信消息ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 表白ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 获取电脑IPToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 电脑处理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 电脑关机ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 电脑重启ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 电脑注销ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 电脑熄屏ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 取消ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 取消ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 电脑摄像ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 文字读法ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 帮助ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 软件使用帮助ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 软件声明ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 二维码生成ToolStripMenuItem;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Initializes the component.
        /// </summary>
        public MainForm()
        {
            // The menu items and their Click handlers are created and wired only here. Renaming a
            // handler means updating InitializeComponent too.
            InitializeComponent();
        }
        /// <summary>
        /// Cancels a pending shutdown or restart by piping "shutdown /a" into a hidden cmd.exe.
        /// Windows reports an error when nothing is pending, but no window shows it. The method
        /// returns without waiting for cmd to finish.
        /// </summary>
        public void AbortShutdown()
        {
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.StartInfo.FileName = "cmd.exe";
            // Shell execution must be off for standard input to be redirected, or Start throws.
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardInput = true;
            p.StartInfo.CreateNoWindow = true;
            p.Start();
            p.StandardInput.WriteLine("shutdown /a");
            // Without "exit" the hidden cmd.exe would stay alive, waiting for more input.
            p.StandardInput.WriteLine("exit");
            p.StandardInput.Close();
            p.Dispose();
        }
        //发送QQ信息
        private void QQ消息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QqMessageForm fm = new QqMessageForm();
            // ShowDialog blocks here until the dialog closes, so only one helper dialog is open at
            // a time.
            fm.ShowDialog();
            fm.Dispose();
        }
        //发送微信消息
        private void 微信消息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WeChatMessageForm fm = new WeChatMessageForm();
            fm.ShowDialog();
            fm.Dispose();
        }
        //调用生成表白的子窗体
        private void 表白ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LovePoemForm fm = new LovePoemForm();
            fm.ShowDialog();         
            fm.Dispose();
        }
        //获取电脑IP
        private void 获取电脑IPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IpForm fm = new IpForm();
            fm.ShowDialog();
            fm.Dispose();
        }
        //电脑处理->电脑注销
        private void 电脑注销ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.StartInfo.FileName = "cmd.exe";
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardInput = true;
            p.StartInfo.CreateNoWindow = true;
            p.Start();
            // Logoff ends the current session at once, with no prompt, so unsaved work in other
            // programs is lost.
            p.StandardInput.WriteLine("logoff");
            p.StandardInput.WriteLine("exit");
            p.StandardInput.Close();
            p.Dispose();
        }
        //调用设置关机定时器的窗体
        private void 电脑关机ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShutdownForm fm = new ShutdownForm();
            fm.ShowDialog();
            fm.Dispose();
            congqi fm1 = new congqi();
            fm1.Close();
        }
        //调用设置重启定时器的子窗体
        private void 电脑重启ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            congqi fm = new congqi();
            fm.ShowDialog();
            fm.Dispose();
            ShutdownForm fm1 = new ShutdownForm();
            fm1.Close();
        }
        /// <summary>
        /// Both cancel items share one abort because "shutdown /a" cancels a pending restart as
        /// well as a shutdown.
        /// </summary>
        private void 取消ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AbortShutdown();
        }

        private void 取消ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            AbortShutdown();
        }
        //电脑熄屏
        private void 电脑熄屏ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.StartInfo.FileName = "cmd.exe";
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.CreateNoWindow = true;
            p.StartInfo.RedirectStandardInput = true;
            p.Start();
            // Only the display is turned off (WM_SYSCOMMAND SC_MONITORPOWER 2, posted to every
            // top-level window); the computer keeps running and nothing is left pending.
            p.StandardInput.WriteLine("powershell -NoProfile -Command \"(Add-Type '[DllImport(\\\"user32.dll\\\")] public static extern int PostMessage(int hWnd, int msg, int wParam, int lParam);' -Name Screen -PassThru)::PostMessage(0xffff, 0x0112, 0xf170, 2)\"");
            p.StandardInput.WriteLine("exit");
            p.StandardInput.Close();
            p.Dispose();
        }
        //调用拍照精灵
        private void 电脑摄像ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            shexiang fm = new shexiang();
            fm.ShowDialog();
            fm.Dispose();
        }
        //调用文字朗读精灵
        private void 文字读法ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TextReadingForm fm = new TextReadingForm();
            fm.ShowDialog();
            fm.Dispose();
        }
        //帮助->软件声明
        private void 软件声明ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            shengming fm = new shengming();
            fm.ShowDialog();
            fm.Dispose();
        }
        //帮助->软件使用帮助
        private void 软件使用帮助ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            yongfa fm = new yongfa();
            fm.ShowDialog();
            fm.Dispose();
        }
        //二维码生成
        private void 二维码生成ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            erweima fm = new erweima();
            fm.ShowDialog();
            fm.Dispose();
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container stays null unless the designer adds components that need
            // disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.电脑处理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.电脑关机ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.取消ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.电脑重启ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.取消ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.电脑注销ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.电脑熄屏ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.QQ消息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.微信消息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.表白ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.获取电脑IPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.电脑摄像ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.文字读法ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.软件使用帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.软件声明ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.二维码生成ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.电脑处理ToolStripMenuItem,
            this.QQ消息ToolStripMenuItem,
            this.微信消息ToolStripMenuItem,
            this.表白ToolStripMenuItem,
            this.获取电脑IPToolStripMenuItem,
            this.电脑摄像ToolStripMenuItem,
            this.文字读法ToolStripMenuItem,
            this.二维码生成ToolStripMenuItem,
            this.帮助ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(982, 28);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 电脑处理ToolStripMenuItem
            // 
            this.电脑处理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.电脑关机ToolStripMenuItem,
            this.电脑重启ToolStripMenuItem,
            this.电脑注销ToolStripMenuItem,
            this.电脑熄屏ToolStripMenuItem});
            this.电脑处理ToolStripMenuItem.Name = "电脑处理ToolStripMenuItem";
            this.电脑处理ToolStripMenuItem.Size = new System.Drawing.Size(81, 24);
            this.电脑处理ToolStripMenuItem.Text = "电脑处理";
            // 
            // 电脑关机ToolStripMenuItem
            // 
            this.电脑关机ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.取消ToolStripMenuItem});
            this.电脑关机ToolStripMenuItem.Name = "电脑关机ToolStripMenuItem";
            this.电脑关机ToolStripMenuItem.Size = new System.Drawing.Size(144, 26);
            this.电脑关机ToolStripMenuItem.Text = "电脑关机";
            this.电脑关机ToolStripMenuItem.Click += new System.EventHandler(this.电脑关机ToolStripMenuItem_Click);
            // 
            // 取消ToolStripMenuItem
            // 
            this.取消ToolStripMenuItem.Name = "取消ToolStripMenuItem";
            this.取消ToolStripMenuItem.Size = new System.Drawing.Size(144, 26);
            this.取消ToolStripMenuItem.Text = "取消关机";
            this.取消ToolStripMenuItem.Click += new System.EventHandler(this.取消ToolStripMenuItem_Click);
            // 
            // 电脑重启ToolStripMenuItem
            // 
            this.电脑重启ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.取消ToolStripMenuItem1});
            this.电脑重启ToolStripMenuItem.Name = "电脑重启ToolStripMenuItem";
            this.电脑重启ToolStripMenuItem.Size = new System.Drawing.Size(144, 26);
            this.电脑重启ToolStripMenuItem.Text = "电脑重启";
            this.电脑重启ToolStripMenuItem.Click += new System.EventHandler(this.电脑重启ToolStripMenuItem_Click);
            // 
            // 取消ToolStripMenuItem1
            // 
            this.取消ToolStripMenuItem1.Name = "取消ToolStripMenuItem1";
            this.取消ToolStripMenuItem1.Size = new System.Drawing.Size(144, 26);
            this.取消ToolStripMenuItem1.Text = "取消重启";
            this.取消ToolStripMenuItem1.Click += new System.EventHandler(this.取消ToolStripMenuItem1_Click);
            // 
            // 电脑注销ToolStripMenuItem
            // 
            this.电脑注销ToolStripMenuItem.Name = "电脑注销ToolStripMenuItem";
            this.电脑注销ToolStripMenuItem.Size = new System.Drawing.Size(144, 26);
            this.电脑注销ToolStripMenuItem.Text = "电脑注销";
            this.电脑注销ToolStripMenuItem.Click += new System.EventHandler(this.电脑注销ToolStripMenuItem_Click);
            // 
            // 电脑熄屏ToolStripMenuItem
            // 
            this.电脑熄屏ToolStripMenuItem.Name = "电脑熄屏ToolStripMenuItem";
            this.电脑熄屏ToolStripMenuItem.Size = new System.Drawing.Size(144, 26);
            this.电脑熄屏ToolStripMenuItem.Text = "电脑熄屏";
            this.电脑熄屏ToolStripMenuItem.Click += new System.EventHandler(this.电脑熄屏ToolStripMenuItem_Click);
            // 
            // QQ消息ToolStripMenuItem
            // 
            this.QQ消息ToolStripMenuItem.Name = "QQ消息ToolStripMenuItem";
            this.QQ消息ToolStripMenuItem.Size = new System.Drawing.Size(75, 24);
            this.QQ消息ToolStripMenuItem.Text = "QQ消息";
            this.QQ消息ToolStripMenuItem.Click += new System.EventHandler(this.QQ消息ToolStripMenuItem_Click);
            // 
            // 微信消息ToolStripMenuItem
            // 
            this.微信消息ToolStripMenuItem.Name = "微信消息ToolStripMenuItem";
            this.微信消息ToolStripMenuItem.Size = new System.Drawing.Size(81, 24);
            this.微信消息ToolStripMenuItem.Text = "微信消息";
            this.微信消息ToolStripMenuItem.Click += new System.EventHandler(this.微信消息ToolStripMenuItem_Click);
            // 
            // 表白ToolStripMenuItem
            // 
            this.表白ToolStripMenuItem.Name = "表白ToolStripMenuItem";
            this.表白ToolStripMenuItem.Size = new System.Drawing.Size(81, 24);
            this.表白ToolStripMenuItem.Text = "情诗欣赏";
            this.表白ToolStripMenuItem.Click += new System.EventHandler(this.表白ToolStripMenuItem_Click);
            // 
            // 获取电脑IPToolStripMenuItem
            // 
            this.获取电脑IPToolStripMenuItem.Name = "获取电脑IPToolStripMenuItem";
            this.获取电脑IPToolStripMenuItem.Size = new System.Drawing.Size(94, 24);
            this.获取电脑IPToolStripMenuItem.Text = "获取电脑IP";
            this.获取电脑IPToolStripMenuItem.Click += new System.EventHandler(this.获取电脑IPToolStripMenuItem_Click);
            // 
            // 电脑摄像ToolStripMenuItem
            // 
            this.电脑摄像ToolStripMenuItem.Name = "电脑摄像ToolStripMenuItem";
            this.电脑摄像ToolStripMenuItem.Size = new System.Drawing.Size(81, 24);
            this.电脑摄像ToolStripMenuItem.Text = "电脑摄像";
            this.电脑摄像ToolStripMenuItem.Click += new System.EventHandler(this.电脑摄像ToolStripMenuItem_Click);
            // 
            // 文字读法ToolStripMenuItem
            // 
            this.文字读法ToolStripMenuItem.Name = "文字读法ToolStripMenuItem";
            this.文字读法ToolStripMenuItem.Size = new System.Drawing.Size(81, 24);
            this.文字读法ToolStripMenuItem.Text = "文字读法";
            this.文字读法ToolStripMenuItem.Click += new System.EventHandler(this.文字读法ToolStripMenuItem_Click);
            // 
            // 帮助ToolStripMenuItem
            // 
            this.帮助ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.软件使用帮助ToolStripMenuItem,
            this.软件声明ToolStripMenuItem});
            this.帮助ToolStripMenuItem.Name = "帮助ToolStripMenuItem";
            this.帮助ToolStripMenuItem.Size = new System.Drawing.Size(51, 24);
            this.帮助ToolStripMenuItem.Text = "帮助";
            // 
            // 软件使用帮助ToolStripMenuItem
            // 
            this.软件使用帮助ToolStripMenuItem.Name = "软件使用帮助ToolStripMenuItem";
            this.软件使用帮助ToolStripMenuItem.Size = new System.Drawing.Size(216, 26);
            this.软件使用帮助ToolStripMenuItem.Text = "软件使用帮助";
            this.软件使用帮助ToolStripMenuItem.Click += new System.EventHandler(this.软件使用帮助ToolStripMenuItem_Click);
            // 
            // 软件声明ToolStripMenuItem
            // 
            this.软件声明ToolStripMenuItem.Name = "软件声明ToolStripMenuItem";
            this.软件声明ToolStripMenuItem.Size = new System.Drawing.Size(216, 26);
            this.软件声明ToolStripMenuItem.Text = "软件声明";
            this.软件声明ToolStripMenuItem.Click += new System.EventHandler(this.软件声明ToolStripMenuItem_Click);
            // 
            // 二维码生成ToolStripMenuItem
            // 
            this.二维码生成ToolStripMenuItem.Name = "二维码生成ToolStripMenuItem";
            this.二维码生成ToolStripMenuItem.Size = new System.Drawing.Size(96, 24);
            this.二维码生成ToolStripMenuItem.Text = "二维码生成";
            this.二维码生成ToolStripMenuItem.Click += new System.EventHandler(this.二维码生成ToolStripMenuItem_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(982, 553);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1000, 600);
            this.MinimumSize = new System.Drawing.Size(1000, 600);
            this.Name = "zhu";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "龙家课堂";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }



    }

}
