namespace VGUserControl
{
    partial class RichTextBoxEx
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.RichTextBox Rich;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 剪切ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 复制ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 粘贴ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 全选ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 插入浏览器变量ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 插入系统变量ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 当前页地址PageUrlToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 当前页来源PageRefererToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 当前页标题PageTitleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 当前页HtmlPageHtmlToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 当前页CookiePageCookieToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 当前页UserAgentPageUserAgentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 位时间戳SysTS10ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 位时间戳SysTS13ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem 软件目录SysAppPathToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 桌面路径SysDesktopPathToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem 运算标签计算公式ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 清空后粘贴ToolStripMenuItem;

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Rich = new System.Windows.Forms.RichTextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.插入浏览器变量ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.当前页地址PageUrlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.当前页来源PageRefererToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.当前页标题PageTitleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.当前页HtmlPageHtmlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.当前页CookiePageCookieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.当前页UserAgentPageUserAgentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.插入系统变量ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.位时间戳SysTS10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.位时间戳SysTS13ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.桌面路径SysDesktopPathToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.软件目录SysAppPathToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.运算标签计算公式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.剪切ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.粘贴ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清空后粘贴ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.全选ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Rich
            // 
            this.Rich.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Rich.ContextMenuStrip = this.contextMenuStrip1;
            this.Rich.DetectUrls = false;
            this.Rich.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Rich.Location = new System.Drawing.Point(1, 1);
            this.Rich.Name = "Rich";
            this.Rich.Size = new System.Drawing.Size(255, 27);
            this.Rich.TabIndex = 0;
            this.Rich.Text = "";
            this.Rich.WordWrap = false;
            this.Rich.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.Rich_LinkClicked);
            this.Rich.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Rich_MouseDoubleClick);
            this.Rich.TextChanged += new System.EventHandler(this.Rich_TextChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.插入浏览器变量ToolStripMenuItem,
            this.插入系统变量ToolStripMenuItem,
            this.toolStripSeparator2,
            this.剪切ToolStripMenuItem,
            this.复制ToolStripMenuItem,
            this.粘贴ToolStripMenuItem,
            this.清空后粘贴ToolStripMenuItem,
            this.toolStripSeparator1,
            this.删除ToolStripMenuItem,
            this.全选ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(184, 208);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // 插入浏览器变量ToolStripMenuItem
            // 
            this.插入浏览器变量ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.当前页地址PageUrlToolStripMenuItem,
            this.当前页来源PageRefererToolStripMenuItem,
            this.当前页标题PageTitleToolStripMenuItem,
            this.当前页HtmlPageHtmlToolStripMenuItem,
            this.当前页CookiePageCookieToolStripMenuItem,
            this.当前页UserAgentPageUserAgentToolStripMenuItem});
            this.插入浏览器变量ToolStripMenuItem.Name = "插入浏览器变量ToolStripMenuItem";
            this.插入浏览器变量ToolStripMenuItem.Size = new System.Drawing.Size(210, 24);
            this.插入浏览器变量ToolStripMenuItem.Text = "插入浏览器变量";
            // 
            // 当前页地址PageUrlToolStripMenuItem
            // 
            this.当前页地址PageUrlToolStripMenuItem.Name = "当前页地址PageUrlToolStripMenuItem";
            this.当前页地址PageUrlToolStripMenuItem.Size = new System.Drawing.Size(359, 26);
            this.当前页地址PageUrlToolStripMenuItem.Tag = "{-Page.Url-}";
            this.当前页地址PageUrlToolStripMenuItem.Text = "当前页地址 {-Page.Url-}";
            this.当前页地址PageUrlToolStripMenuItem.Click += new System.EventHandler(this.InsertVarLabel_Click);
            // 
            // 当前页来源PageRefererToolStripMenuItem
            // 
            this.当前页来源PageRefererToolStripMenuItem.Name = "当前页来源PageRefererToolStripMenuItem";
            this.当前页来源PageRefererToolStripMenuItem.Size = new System.Drawing.Size(359, 26);
            this.当前页来源PageRefererToolStripMenuItem.Tag = "{-Page.Referer-}";
            this.当前页来源PageRefererToolStripMenuItem.Text = "当前页来源 {-Page.Referer-}";
            this.当前页来源PageRefererToolStripMenuItem.Click += new System.EventHandler(this.InsertVarLabel_Click);
            // 
            // 当前页标题PageTitleToolStripMenuItem
            // 
            this.当前页标题PageTitleToolStripMenuItem.Name = "当前页标题PageTitleToolStripMenuItem";
            this.当前页标题PageTitleToolStripMenuItem.Size = new System.Drawing.Size(359, 26);
            this.当前页标题PageTitleToolStripMenuItem.Tag = "{-Page.Title-}";
            this.当前页标题PageTitleToolStripMenuItem.Text = "当前页标题 {-Page.Title-}";
            this.当前页标题PageTitleToolStripMenuItem.Click += new System.EventHandler(this.InsertVarLabel_Click);
            // 
            // 当前页HtmlPageHtmlToolStripMenuItem
            // 
            this.当前页HtmlPageHtmlToolStripMenuItem.Name = "当前页HtmlPageHtmlToolStripMenuItem";
            this.当前页HtmlPageHtmlToolStripMenuItem.Size = new System.Drawing.Size(359, 26);
            this.当前页HtmlPageHtmlToolStripMenuItem.Tag = "{-Page.Html-}";
            this.当前页HtmlPageHtmlToolStripMenuItem.Text = "当前页Html {-Page.Html-}";
            this.当前页HtmlPageHtmlToolStripMenuItem.Click += new System.EventHandler(this.InsertVarLabel_Click);
            // 
            // 当前页CookiePageCookieToolStripMenuItem
            // 
            this.当前页CookiePageCookieToolStripMenuItem.Name = "当前页CookiePageCookieToolStripMenuItem";
            this.当前页CookiePageCookieToolStripMenuItem.Size = new System.Drawing.Size(359, 26);
            this.当前页CookiePageCookieToolStripMenuItem.Tag = "{-Page.Cookie-}";
            this.当前页CookiePageCookieToolStripMenuItem.Text = "当前页Cookie {-Page.Cookie-}";
            this.当前页CookiePageCookieToolStripMenuItem.Click += new System.EventHandler(this.InsertVarLabel_Click);
            // 
            // 当前页UserAgentPageUserAgentToolStripMenuItem
            // 
            this.当前页UserAgentPageUserAgentToolStripMenuItem.Name = "当前页UserAgentPageUserAgentToolStripMenuItem";
            this.当前页UserAgentPageUserAgentToolStripMenuItem.Size = new System.Drawing.Size(359, 26);
            this.当前页UserAgentPageUserAgentToolStripMenuItem.Tag = "{-Page.UserAgent-}";
            this.当前页UserAgentPageUserAgentToolStripMenuItem.Text = "当前页UserAgent {-Page.UserAgent-}";
            this.当前页UserAgentPageUserAgentToolStripMenuItem.Click += new System.EventHandler(this.InsertVarLabel_Click);
            // 
            // 插入系统变量ToolStripMenuItem
            // 
            this.插入系统变量ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.位时间戳SysTS10ToolStripMenuItem,
            this.位时间戳SysTS13ToolStripMenuItem,
            this.toolStripSeparator3,
            this.桌面路径SysDesktopPathToolStripMenuItem,
            this.软件目录SysAppPathToolStripMenuItem,
            this.toolStripSeparator4,
            this.运算标签计算公式ToolStripMenuItem});
            this.插入系统变量ToolStripMenuItem.Name = "插入系统变量ToolStripMenuItem";
            this.插入系统变量ToolStripMenuItem.Size = new System.Drawing.Size(210, 24);
            this.插入系统变量ToolStripMenuItem.Text = "插入系统变量";
            // 
            // 位时间戳SysTS10ToolStripMenuItem
            // 
            this.位时间戳SysTS10ToolStripMenuItem.Name = "位时间戳SysTS10ToolStripMenuItem";
            this.位时间戳SysTS10ToolStripMenuItem.Size = new System.Drawing.Size(299, 26);
            this.位时间戳SysTS10ToolStripMenuItem.Tag = "{-Sys.TS10-}";
            this.位时间戳SysTS10ToolStripMenuItem.Text = "10位时间戳 {-Sys.TS10-}";
            this.位时间戳SysTS10ToolStripMenuItem.Click += new System.EventHandler(this.InsertVarLabel_Click);
            // 
            // 位时间戳SysTS13ToolStripMenuItem
            // 
            this.位时间戳SysTS13ToolStripMenuItem.Name = "位时间戳SysTS13ToolStripMenuItem";
            this.位时间戳SysTS13ToolStripMenuItem.Size = new System.Drawing.Size(299, 26);
            this.位时间戳SysTS13ToolStripMenuItem.Tag = "{-Sys.TS13-}";
            this.位时间戳SysTS13ToolStripMenuItem.Text = "13位时间戳 {-Sys.TS13-}";
            this.位时间戳SysTS13ToolStripMenuItem.Click += new System.EventHandler(this.InsertVarLabel_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(296, 6);
            // 
            // 桌面路径SysDesktopPathToolStripMenuItem
            // 
            this.桌面路径SysDesktopPathToolStripMenuItem.Name = "桌面路径SysDesktopPathToolStripMenuItem";
            this.桌面路径SysDesktopPathToolStripMenuItem.Size = new System.Drawing.Size(299, 26);
            this.桌面路径SysDesktopPathToolStripMenuItem.Tag = "{-Sys.DesktopPath-}";
            this.桌面路径SysDesktopPathToolStripMenuItem.Text = "桌面路径 {-Sys.DesktopPath-}";
            this.桌面路径SysDesktopPathToolStripMenuItem.Click += new System.EventHandler(this.InsertVarLabel_Click);
            // 
            // 软件目录SysAppPathToolStripMenuItem
            // 
            this.软件目录SysAppPathToolStripMenuItem.Name = "软件目录SysAppPathToolStripMenuItem";
            this.软件目录SysAppPathToolStripMenuItem.Size = new System.Drawing.Size(299, 26);
            this.软件目录SysAppPathToolStripMenuItem.Tag = "{-Sys.AppPath-}";
            this.软件目录SysAppPathToolStripMenuItem.Text = "软件目录 {-Sys.AppPath-}";
            this.软件目录SysAppPathToolStripMenuItem.Click += new System.EventHandler(this.InsertVarLabel_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(296, 6);
            // 
            // 运算标签计算公式ToolStripMenuItem
            // 
            this.运算标签计算公式ToolStripMenuItem.Name = "运算标签计算公式ToolStripMenuItem";
            this.运算标签计算公式ToolStripMenuItem.Size = new System.Drawing.Size(299, 26);
            this.运算标签计算公式ToolStripMenuItem.Tag = "[计算:公式]";
            this.运算标签计算公式ToolStripMenuItem.Text = "运算标签 [计算:公式]";
            this.运算标签计算公式ToolStripMenuItem.Click += new System.EventHandler(this.InsertVarLabel_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(207, 6);
            // 
            // 剪切ToolStripMenuItem
            // 
            this.剪切ToolStripMenuItem.Name = "剪切ToolStripMenuItem";
            this.剪切ToolStripMenuItem.Size = new System.Drawing.Size(210, 24);
            this.剪切ToolStripMenuItem.Text = "剪切";
            this.剪切ToolStripMenuItem.Click += new System.EventHandler(this.剪切ToolStripMenuItem_Click);
            // 
            // 复制ToolStripMenuItem
            // 
            this.复制ToolStripMenuItem.Name = "复制ToolStripMenuItem";
            this.复制ToolStripMenuItem.Size = new System.Drawing.Size(210, 24);
            this.复制ToolStripMenuItem.Text = "复制";
            this.复制ToolStripMenuItem.Click += new System.EventHandler(this.复制ToolStripMenuItem_Click);
            // 
            // 粘贴ToolStripMenuItem
            // 
            this.粘贴ToolStripMenuItem.Name = "粘贴ToolStripMenuItem";
            this.粘贴ToolStripMenuItem.Size = new System.Drawing.Size(210, 24);
            this.粘贴ToolStripMenuItem.Text = "粘贴";
            this.粘贴ToolStripMenuItem.Click += new System.EventHandler(this.粘贴ToolStripMenuItem_Click);
            // 
            // 清空后粘贴ToolStripMenuItem
            // 
            this.清空后粘贴ToolStripMenuItem.Name = "清空后粘贴ToolStripMenuItem";
            this.清空后粘贴ToolStripMenuItem.Size = new System.Drawing.Size(210, 24);
            this.清空后粘贴ToolStripMenuItem.Text = "清空后粘贴";
            this.清空后粘贴ToolStripMenuItem.Click += new System.EventHandler(this.清空后粘贴ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(207, 6);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(210, 24);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // 全选ToolStripMenuItem
            // 
            this.全选ToolStripMenuItem.Name = "全选ToolStripMenuItem";
            this.全选ToolStripMenuItem.Size = new System.Drawing.Size(210, 24);
            this.全选ToolStripMenuItem.Text = "全选";
            this.全选ToolStripMenuItem.Click += new System.EventHandler(this.全选ToolStripMenuItem_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel1.Controls.Add(this.Rich);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(1);
            this.panel1.Size = new System.Drawing.Size(257, 29);
            this.panel1.TabIndex = 1;
            // 
            // RichTextBoxEx
            // 
            this.Controls.Add(this.panel1);
            this.Name = "RichTextBoxEx";
            this.Size = new System.Drawing.Size(257, 29);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
