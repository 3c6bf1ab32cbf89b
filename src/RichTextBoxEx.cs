/*
 * Hosts a rich text box inside a panel and marks placeholder tokens, bracket tags and separators
 * in dark green, according to a set of boolean switch properties. Each text change runs
 * Rich_TextChanged, then RichHighlight, then InitKeywords, which rebuilds the shared keywords
 * table from the current text before every occurrence of each key is formatted. The change flag
 * stops a highlighting pass from re-entering itself when it rewrites the text. AppendText and
 * AppendCode add text at the end or on a fresh line. The context menu inserts tag strings through
 * SelectedText, which can also pick the next free [参数N] or [组N] number.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace VGUserControl
{
    public partial class RichTextBoxEx : UserControl
    {
        //锁定窗口重绘   0解锁  !0上锁
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern bool LockWindowUpdate(IntPtr hWndLock);

        /// <summary>
        /// Backing fields for Var and PageVar; they start true to match those properties'
        /// DefaultValue(true).
        /// </summary>
        private bool _Var = true, _PageVar = true;
		
		#region 属性

        /// <summary>
        /// Names read only when TestLable is on; each one becomes a key of the form newline,
        /// 【name】, full-width colon.
        /// </summary>
        private List<string> _LableList = new List<string>();

        /// <summary>
        /// Backing field for RealTimeRendering; while false, neither setting Text nor typing
        /// triggers a highlighting pass.
        /// </summary>
        private bool _RealTimeRendering = true;
		#endregion

        public RichTextBoxEx()
        {
            InitializeComponent();
        }

		#region 自定义事件

		public delegate void TextChangedHandle(object sender, EventArgs e);
		[Browsable(true)]
		public event TextChangedHandle ValueChanged;
		#endregion

		#region 自定义属性
		/// <summary>
		/// Line breaks are returned as "\n" only, so lengths and offsets computed from this value
		/// line up with positions inside the box.
		/// </summary>
		[Browsable(true)]
		[Description("文本内容")]
		[Category("VG_Collection")]
		public override string Text
		{
			get
			{
				return Rich.Text.Replace("\r\n", "\n");
			}
			set
			{
				// A failed assignment is retried through Invoke on the control's thread, but only
				// once the handle exists; otherwise the value is dropped.
				try
				{
					Rich.Text = value;
				}
				catch (Exception)
				{
					if (IsHandleCreated)
					{
						Invoke(new MethodInvoker(() =>
						{
							Rich.Text = value;
						}));

					}
				}
				// An empty value skips the explicit pass, although the assignment itself still
				// raises TextChanged.
				if (RealTimeRendering && !string.IsNullOrEmpty(value))
				{
					RichHighlight();
				}
			}
		}

		/// <summary>
		/// The getter returns the inner box's selection. The setter replaces the selection at the
		/// caret and then gives the box focus.
		/// </summary>
		public string SelectedText
		{
			get
			{
				return Rich.SelectedText;
			}
			set
			{
				string insertText = Text;

				// With ParameterN on, the literal "[参数N]" is swapped for the lowest unused number;
				// for example, if the text already holds [参数1] and [参数2], "[参数3]" is inserted.
				if (ParameterN && value == "[参数N]")
				{
					insertText = GetParameterN(insertText, "参数");
				}
				else if (GroupN && value == "[组N]")
				{
					insertText = GetParameterN(insertText, "组");
				}
				else
				{
					insertText = value;
				}

				Rich.SelectedText = insertText;
				Rich.Focus();
			}
		}

		public event MouseEventHandler MouseDoubleClick;

		/// <summary>
		/// Turning wrapping on shows both scroll bars, and turning it off hides them, overriding
		/// any earlier ScrollBars setting.
		/// </summary>
		[Browsable(true)]
		[Description("是否自动换行")]
		[Category("VG_Collection")]
		public bool WordWrap
		{
			get
			{
				return Rich.WordWrap;
			}
			set
			{
				Rich.WordWrap = value;
				if (value)
				{
					Rich.ScrollBars = RichTextBoxScrollBars.Both;
				}
				else
				{
					Rich.ScrollBars = RichTextBoxScrollBars.None;
				}
			}
		}
		[Browsable(true)]
		[Description("是否高亮标签")]
		[Category("VG_Collection")]
		[DefaultValue(false)]
		public bool Label { get; set; } 
		
		[Browsable(true)]
		[Description("是否高亮星号")]
		[Category("VG_Collection")]
		[DefaultValue(false)]
		public bool Asterisk { get; set; }
		
		[Browsable(true)]
		[Description("是否高亮参数")]
		[Category("VG_Collection")]
		[DefaultValue(false)]
		public bool Parameter { get; set; }

		[Browsable(true)]
		[Description("是否高亮参数N")]
		[Category("VG_Collection")]
		[DefaultValue(false)]
		public bool ParameterN { get; set; }

		[Browsable(true)]
		[Description("是否高亮组N")]
		[Category("VG_Collection")]
		[DefaultValue(false)]
		public bool GroupN { get; set; }

		[Browsable(true)]
		[Description("是否高亮随机值")]
		[Category("VG_Collection")]
		[DefaultValue(false)]
		public bool RandValue { get; set; }

		[Browsable(true)]
		[Description("是否高亮时间处理标签")]
		[Category("VG_Collection")]
		[DefaultValue(false)]
		public bool TimeLag { get; set; }

		[Browsable(true)]
		[Description("是否高亮(?<content>[\\s\\S]*?)正则标签")]
		[Category("VG_Collection")]
		[DefaultValue(false)]
		public bool ContentTag { get; set; }

		[Browsable(true)]
		[Description("是否高亮分割符")]
		[Category("VG_Collection")]
		[DefaultValue(false)]
		public bool Split { get; set; }

		[Browsable(true)]
		[Description("是否高亮变量")]
		[Category("VG_Collection")]
		[DefaultValue(true)]
		public bool Var { get { return _Var; } set { _Var = value; } }

		[Browsable(true)]
		[Description("是否高亮浏览器变量")]
		[Category("VG_Collection")]
		[DefaultValue(true)]
		public bool PageVar { get { return _PageVar; } set { _PageVar = value; } }
		
		[Browsable(true)]
		[Description("是否高亮保存文件名")]
		[Category("VG_Collection")]
		[DefaultValue(false)]
		public bool SaveFile { get; set; }

		[Browsable(true)]
		[Description("是否高亮软件运行目录")]
		[Category("VG_Collection")]
		[DefaultValue(false)]
		public bool AppDir { get; set; }

		[Browsable(true)]
		[Description("是否高亮上箭头(↑)")]
		[Category("VG_Collection")]
		[DefaultValue(false)]
		public bool UpArrow { get; set; }

		[Browsable(true)]
		[Description("是否高亮逻辑或({-||-})")]
		[Category("VG_Collection")]
		[DefaultValue(false)]
		public bool Or { get; set; }

		[Browsable(true)]
		[Description("是否高亮换行标签")]
		[Category("VG_Collection")]
		[DefaultValue(false)]
		public bool Newline { get; set; }

		[Browsable(true)]
		[Description("是否高亮正则匹配内容")]
		[Category("VG_Collection")]
		[DefaultValue(false)]
		public bool RegContent { get; set; }

		[Browsable(true)]
		[Description("是否高亮测试结果中的标签")]
		[Category("VG_Collection")]
		[DefaultValue(false)]
		public bool TestLable { get; set; }

		/// <summary>
		/// Assigning a new list immediately re-highlights through Rich_TextChanged. That does
		/// nothing unless RealTimeRendering is on and the handle exists.
		/// </summary>
		[Browsable(true)]
		[Description("测试结果中的标签列表")]
		[Category("VG_Collection")]
		[DefaultValue(null)]
		public List<string> LableList { get { return _LableList; } set { _LableList = value; Rich_TextChanged(null,null); } }

		[Browsable(true)]
		[Description("滚动条类型")]
		[Category("VG_Collection")]
		[DefaultValue(RichTextBoxScrollBars.None)]
		public RichTextBoxScrollBars ScrollBars { get { return Rich.ScrollBars; } set { Rich.ScrollBars = value; } }

		[Browsable(true)]
		[Description("实时渲染高亮代码")]
		[Category("VG_Collection")]
		[DefaultValue(true)]
		public bool RealTimeRendering { get { return _RealTimeRendering; } set { _RealTimeRendering = value; } }

		#endregion

		#region 实现文本高亮
		/// <summary>
		/// Keys are the exact strings to mark; the values are always false and are never read. The
		/// table is cleared and refilled on every pass.
		/// </summary>
		private Hashtable keywords = new Hashtable();
        /// 获取指定字符串在文本框中的位置
        private int GetIndex(string Text, string SearchText, int Start)
        {
            return Text.IndexOf(SearchText, Start);
        }

        /// 初始化需要醒目显示的字符集合
        private void InitKeywords(string Text)
        {
            // Clearing first matters because Hashtable.Add throws on a repeated key, and the fixed
            // keys below are added without a presence check.
            keywords.Clear();

            //高亮变量
            if (Var)
            {
                InitParameter(Text,0);
                InitParameter(Text, 1);
                InitParameter(Text,4);//初始化运算标签
            }
            //高亮浏览器变量
            if (PageVar)
            {
                InitParameter(Text, 2);
            }

            if (Parameter)
            {
                //高亮[参数]
                keywords.Add("[参数]", false);
            }
            if (Asterisk)
            {
                //高亮(*)
                keywords.Add("(*)", false);
            }
            if (Split)
            {
                //高亮|
                keywords.Add("|", false);
            }
            if (UpArrow)
            {
                //高亮↑
                keywords.Add("↑", false);
            }
            if (Or)
            {
                //高亮{-||-}
                keywords.Add("{-||-}", false);
            }
            if (Newline)
            {
                //高亮[换行]
                keywords.Add("[换行]", false);
            }
            if (ParameterN)
            {
                //高亮[参数数字]
                InitParameter(Text,3);
            }
            if (GroupN)
            {
                InitParameter(Text, 5);
            }
            if (RandValue)
            {
                InitParameter(Text, 6);
            }
            if (TimeLag)
            {
                InitParameter(Text, 7);
                InitParameter(Text, 8);
            }
            if (ContentTag)
            {
                InitParameter(Text, 9);
            }

            if (RegContent)
            {
                InitRegexContent();
            }

            // Each key begins with "\n", so a label is marked only when it starts a line after a
            // break, not on the very first line of the text.
            if (TestLable)
            {
                for (int i = 0; i < LableList.Count; i++)
                {
                    string label = "\n【" + LableList[i] + "】：";
                    if (!keywords.ContainsKey(label))
                        keywords.Add(label, false);
                }
            }

            if (SaveFile)
            {
                //高亮[原文件名]
                keywords.Add("[原文件名]", false);
                //高亮[随机文件名]
                keywords.Add("[随机文件名]", false);
                //高亮[原文件扩展名]
                keywords.Add("[原文件扩展名]", false);
                //高亮[年]
                keywords.Add("[年]", false);
                //高亮[月]
                keywords.Add("[月]", false);
                //高亮[日]
                keywords.Add("[日]", false);
                //高亮[时]
                keywords.Add("[时]", false);
                //高亮[分]
                keywords.Add("[分]", false);
                //高亮[秒]
                keywords.Add("[秒]", false);
            }

            if (AppDir)
            {
                //高亮[软件运行目录]
                keywords.Add("[软件运行目录]", false);
                //高亮[桌面]
                keywords.Add("[桌面]", false);
            }
        }

        /// <summary>
        /// Reads the control's Text property rather than InitKeywords' argument, and keeps only the
        /// first "(?&lt;content&gt;...)" match; ContentTag (mode 9) instead collects every match.
        /// </summary>
        private void InitRegexContent()
        {
			Regex re = new Regex(@"\(\?<content>.*?\)");
            Match match = re.Match(Text);//匹配Text中的第一个

            if (match.Success && !keywords.ContainsKey(match.Groups[0].Value))
            {
                keywords.Add(match.Groups[0].Value, false);
            }
        }

        /// <summary>
        /// Model picks one pattern and defaults to var placeholders: 1 Sys placeholders, 2 Page
        /// placeholders, 3 [参数digits], 4 [计算:...], 5 [组digits], 6 $([..][digits]), 7 and 8 single
        /// time-format characters, 9 content groups. Group 1 of each match becomes a key.
        /// </summary>
        private void InitParameter(string Text, int Model = 0)
        {
            string pattern = @"(\{\-var\.[^\r\n\-\}]+?\-\})";
            if (Model == 1)
            {
                pattern = @"(\{\-Sys\.[^\r\n\-\}]+?\-\})";
            }
            else if(Model == 2)
            {
                pattern = @"(\{\-Page\.[^\r\n\-\}]+?\-\})";
            }
            else if (Model == 3)
            {
                pattern = @"(\[参数\d+\])";
            }
            else if (Model == 4)
            {
                pattern = @"(\[计算\:[^\r\n]+?\])";
            }
            else if (Model == 5)
            {
                pattern = @"(\[组\d+\])";
            }
            else if (Model == 6)
            {
                pattern = @"(\$\(\[[^\]]+\]\[\d+\]\))";
            }
            else if (Model == 7)
            {
                // Matches single characters, so in "yyyy-MM-dd" this adds "-" here and "y", "M",
                // "d" through mode 8, and every occurrence of those characters anywhere in the
                // text is marked.
                pattern = @"(\+|\-|\||\d)";
            }
            else if (Model == 8)
            {
                pattern = @"(y|M|d|H|m|s)";
            }
            else if (Model == 9)
            {
                pattern = @"(\(\?\<content\>.*?\))";
            }
            Regex re = new Regex(pattern);
            MatchCollection ms = re.Matches(Text);
            for (int i = 0; i < ms.Count; i++)
            {
                string str = ms[i].Groups[1].Value;
                // Hashtable.Add throws on a key that is already present. This check lets a pattern
                // overlap keys added before it, but the fixed keys that InitKeywords adds directly
                // have no such check.
                if (!keywords.ContainsKey(str))
                {
                    keywords.Add(str, false);
                }
            }
        }
        
        //实现高亮文本
        public void RichHighlight()
        {
            // Writing Rich.Text below raises TextChanged, and Rich_TextChanged calls back in here
            // synchronously through Invoke; the flag makes that inner call return at once.
            if (change)
                return;
            change = true;
            try
            {


                // The caret is saved before newlines are removed, so after they are stripped it
                // may point past the original spot or beyond the shortened text.
                int p = Rich.SelectionStart;//保存原位置

                // With wrapping off, line breaks are removed so the box stays single-line; this
                // rewrites the text and drops any pasted formatting.
                if (!this.WordWrap && Rich.Text.Contains("\n"))
                {
                    Rich.Text = Rich.Text.Replace("\n", "");
                }

                //还原所有为常规格式
                Rich.Select(0, Rich.Text.Length);
                // The whole text is first reset to the base font and colour, so marks left on text
                // that no longer matches are cleared.
                Rich.SelectionFont = Rich.Font;
                Rich.SelectionColor = Rich.ForeColor;

                //初始化需要醒目显示的内容
                InitKeywords(Rich.Text);
                //醒目显示符合格式的内容
                IDictionaryEnumerator E = keywords.GetEnumerator();
                // Every key gets the same colour and bold font, so the unspecified Hashtable order
                // does not change the result even when keys overlap.
                while (E.MoveNext())
                {
                    int index = 0;
                    while (index != -1)
                    {
                        // Searches restart just past the previous hit, so matches never overlap.
                        // For example, key "{-var.x-}" (9 characters) in "a{-var.x-}b{-var.x-}" is
                        // found at 1, then at 11, then -1 ends the loop.
                        index = GetIndex(Rich.Text, E.Key.ToString(), index);
                        if (index >= 0)
                        {
                            int len = E.Key.ToString().Length;
                            Rich.Select(index, len);
                            Rich.SelectionColor = Color.DarkGreen;
                            Rich.SelectionFont = new Font(Rich.Font, FontStyle.Bold);
                            index += len;
                        }
                    }
                }
                //将光标指定到原位置
                Rich.Select(Rich.Text.Length, 0);
                Rich.SelectionStart = p;
            }
            finally
            {
                change = false;
            }
        }

        #endregion

        #region 事件
        bool change;
        //文本内容改变后，实现高亮显示
        private void Rich_TextChanged(object sender, EventArgs e)
        {
            // Runs only when real-time rendering is on and the window handle exists, because
            // Invoke needs a handle.
            if (RealTimeRendering && IsHandleCreated)
            {

                Invoke(new MethodInvoker(() =>
                {
                    // Repainting is locked around the pass so the many select-and-colour steps do
                    // not flicker; the lock is released afterwards.
                    LockWindowUpdate(Handle);
                    RichHighlight();
                    LockWindowUpdate(IntPtr.Zero);

                    // ValueChanged fires only on this path, and it passes the original sender and
                    // args, which are null when the call comes from the LableList setter.
                    if (ValueChanged != null)
                    {
                        ValueChanged(sender, e);
                    }
                }));
            }
        }

        #region 追加文本
        //添加新行
        public void AppendCode(string code)
        {
            // Deletes any selected text first, so the caret is a plain insertion point.
            Rich.SelectedText = "";
            //得到光标位置
            int i = Rich.SelectionStart;
            // The caret's line is counted in the text: with word wrap on, GetLineFromCharIndex
            // counts display lines, while Lines holds the lines between line breaks.
            string before = Rich.Text.Substring(0, i);
            int line = before.Split('\n').Length - 1;
            // An empty box or an empty caret line takes the code as-is; otherwise the code goes
            // onto a new line.
            bool IsFirst = Rich.Lines.Length != 0 ? string.IsNullOrEmpty(Rich.Lines[line]) : true;

            //将光标指向新行
            if (!IsFirst)
            {
                // Moves the caret to the end of its line. For example, in "ab\ncd" with the caret
                // at 4, line is 1 and the caret moves to 3 + 2 = 5 before "\r\n" plus the code is
                // inserted.
                Rich.SelectionStart = before.LastIndexOf('\n') + 1 + Rich.Lines[line].Length;
            }
            code = IsFirst ? code : "\r\n" + code;
            Rich.SelectedText = code;
            Rich.Focus();//获取焦点
        }

        //在末尾处追加文本
        public void AppendText(string Text, bool addNewLine = true)
        {
            if (addNewLine)
                Text += Environment.NewLine;
            // The box keeps a line break as "\n" alone, so the text is appended in that form and the
            // offsets below match the box.
            Text = Text.Replace("\r\n", "\n");
            // Start is the length before appending, so a key found at position k in the appended
            // chunk sits at Start + k in the box.
            int Start = Rich.TextLength;
            // Appending raises TextChanged, so with real-time rendering the whole box is
            // highlighted first, and then only the new chunk is coloured again below.
            Rich.AppendText(Text);
            LockWindowUpdate(Handle);
            //初始化需要醒目显示的内容
            InitKeywords(Text);
            //醒目显示符合格式的内容
            IDictionaryEnumerator E = keywords.GetEnumerator();
            // Keys come only from the appended chunk and are searched only inside it; unlike
            // RichHighlight, this sets the colour but not bold. For example, appending
            // "x{-Sys.TS10-}" to 10 characters selects 11..22.
            while (E.MoveNext())
            {
                int index = 0;
                while (index != -1)
                {
                    index = GetIndex(Text, E.Key.ToString(), index);
                    if (index >= 0)
                    {
                        int len = E.Key.ToString().Length;
                        Rich.Select(Start + index, len);
                        Rich.SelectionColor = Color.DarkGreen;
                        index += len;
                    }
                }
            }
            Rich.Select(Rich.Text.Length, 0);

            LockWindowUpdate(IntPtr.Zero);
        }
        #endregion

        #region Rich菜单栏功能的实现
        //剪切
        private void 剪切ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clipboard.SetText rejects empty strings, so cut and copy act only when something is
            // selected.
            if (!string.IsNullOrEmpty(Rich.SelectedText))
            {
                Clipboard.SetText(Rich.SelectedText);
                Rich.SelectedText = "";
            }
        }
        //复制
        private void 复制ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(Rich.SelectedText))
            {
                Clipboard.SetText(Rich.SelectedText);
            }
        }
        //粘贴
        private void 粘贴ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Replaces the selection with clipboard text; without text data, GetText yields an
            // empty string and the selection is just deleted.
            Rich.SelectedText = Clipboard.GetText();
        }
        //删除
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(Rich.SelectedText))
            {
                Rich.SelectedText = "";
            }
        }
        //全选
        private void 全选ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Rich.SelectAll();
        }

        //打开Rich中的超链接
        private void Rich_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            // Hands the link text to the shell to open.
            Process.Start(e.LinkText);
        }
        #endregion

        #endregion

        #region 方法

        /// <summary>
        /// Tries 1, 2, 3 and so on, returning the first "[name+number]" missing from the text. Only
        /// exact bracketed strings count, so "[参数10]" does not block number 1.
        /// </summary>
        private string GetParameterN(string CurrentText, string ParameterName = "参数")
        {
            int number = 1;
            while (true)
            {
                if (!CurrentText.Contains("[" + ParameterName + number.ToString() + "]"))
                {
                    return "[" + ParameterName + number.ToString() + "]";
                }
                number++;
            }
        }
        #endregion

        #region 菜单更新

        /// <summary>
        /// Hides the variable submenus whose highlighting is switched off, and hides the separator
        /// after them when both are hidden.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            if (!PageVar)
            {
                插入浏览器变量ToolStripMenuItem.Visible = false;
            }

            if (!Var)
            {
                插入系统变量ToolStripMenuItem.Visible = false;
            }

            if (!PageVar && !Var)
            {
                toolStripSeparator2.Visible = false;
            }
        }

        private void InsertVarLabel_Click(object sender, EventArgs e)
        {
            // The item's Tag holds the tag string; it passes through SelectedText so it is
            // inserted at the caret with focus restored.
            SelectedText = ((ToolStripMenuItem)sender).Tag.ToString();
        }

        #endregion

        /// <summary>
        /// Re-raises the inner box's double-click through this control's own MouseDoubleClick
        /// event; the sender is the inner box, not this control.
        /// </summary>
        private void Rich_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (MouseDoubleClick != null)
            {
                MouseDoubleClick(sender, e);
            }
        }

        /// <summary>
        /// Replaces the whole content rather than the selection; the assignment raises TextChanged,
        /// so highlighting follows when enabled.
        /// </summary>
        private void 清空后粘贴ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Rich.Text = Clipboard.GetText();
        }
    }
}
