/*
 * Tests RichTextBoxEx from outside. Each test gets a fresh control docked in a shown Form, because
 * xUnit builds a new class instance per test and Dispose tears the form down. Tag colouring is
 * checked character by character through the inner Rich box. Context-menu commands are found by
 * caption prefix and clicked, and text, selection and clipboard results are compared as strings.
 * The helpers move Rich's selection, so tests select again before editing, and tests run one at a
 * time because they share the clipboard.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VGUserControl.Tests
{
    public class RichTextBoxExTests : IDisposable
    {
        private readonly Form form = new Form();
        private readonly RichTextBoxEx box = new RichTextBoxEx { Dock = DockStyle.Fill };

        /// <summary>
        /// Showing the form creates the control's window handle before any test touches it.
        /// </summary>
        public RichTextBoxExTests()
        {
            form.Controls.Add(box);
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        // The colour of every character of the first occurrence of text, or Color.Empty when they differ.
        private Color ColourOf(string text)
        {
            int start = box.Rich.Text.IndexOf(text);
            Assert.True(start >= 0, text + " is not in the box");
            Color colour = Color.Empty;
            // Example: if "ab " has a and b in ForeColor but the space in DarkGreen, the third
            // step differs and Color.Empty comes back, so a mixed span never equals a single
            // expected colour.
            for (int i = start; i < start + text.Length; i++)
            {
                box.Rich.Select(i, 1);
                if (i > start && box.Rich.SelectionColor != colour)
                    return Color.Empty;
                colour = box.Rich.SelectionColor;
            }
            return colour;
        }

        /// <summary>
        /// True only when every character of the first occurrence has a bold font; like ColourOf,
        /// it leaves the last character selected.
        /// </summary>
        private bool IsBold(string text)
        {
            int start = box.Rich.Text.IndexOf(text);
            for (int i = start; i < start + text.Length; i++)
            {
                box.Rich.Select(i, 1);
                if (!box.Rich.SelectionFont.Bold)
                    return false;
            }
            return true;
        }

        private ToolStripMenuItem MenuItem(string text)
        {
            // Searches the whole context-menu tree, submenus included, and takes the first item
            // whose caption starts with text; First throws when nothing matches, which fails the
            // test.
            return Items(box.Rich.ContextMenuStrip.Items).First(item => item.Text.StartsWith(text));
        }

        /// <summary>
        /// Walks depth first, yielding each menu item before its dropdown children and skipping
        /// separators and other non-menu items.
        /// </summary>
        private static IEnumerable<ToolStripMenuItem> Items(ToolStripItemCollection items)
        {
            foreach (ToolStripMenuItem item in items.OfType<ToolStripMenuItem>())
            {
                yield return item;
                foreach (ToolStripMenuItem child in Items(item.DropDownItems))
                    yield return child;
            }
        }

        /// <summary>
        /// Pairs a public boolean property name with a sample tag of that family; Var has three
        /// samples, and ContentTag and RegContent share one.
        /// </summary>
        public static IEnumerable<object[]> Families()
        {
            return new[]
            {
                new object[] { "Var", "{-var.x-}" }, new object[] { "Var", "{-Sys.TS10-}" },
                new object[] { "Var", "[计算:1+2]" }, new object[] { "PageVar", "{-Page.Url-}" },
                new object[] { "ParameterN", "[参数2]" }, new object[] { "GroupN", "[组3]" },
                new object[] { "RandValue", "$([abc][3])" }, new object[] { "TimeLag", "yyyy-MM-dd+1" },
                new object[] { "ContentTag", "(?<content>.*?)" }, new object[] { "RegContent", "(?<content>.*?)" },
                new object[] { "Split", "|" }, new object[] { "UpArrow", "↑" },
                new object[] { "Or", "{-||-}" }, new object[] { "Newline", "[换行]" },
                new object[] { "Parameter", "[参数]" }, new object[] { "Asterisk", "(*)" },
                new object[] { "SaveFile", "[随机文件名]" }, new object[] { "AppDir", "[桌面]" },
            };
        }

        [Theory]
        [MemberData(nameof(Families))]
        public void SettingTextColoursTheTagsOfTheFamiliesSwitchedOn(string family, string tag)
        {
            // Var and PageVar are switched off so that only the family under test colours the tag;
            // the family name must match a property exactly, or GetProperty returns null.
            box.Var = box.PageVar = false;
            typeof(RichTextBoxEx).GetProperty(family).SetValue(box, true);
            box.Text = "ab " + tag + " ab";
            Assert.Equal(Color.DarkGreen, ColourOf(tag));
            Assert.True(IsBold(tag));
            Assert.Equal(box.Rich.ForeColor, ColourOf("ab "));

            typeof(RichTextBoxEx).GetProperty(family).SetValue(box, false);
            // Assigning Text again recolours from scratch, so the same tag with its family off
            // goes back to ForeColor.
            box.Text = "ab " + tag + " ab";
            Assert.Equal(box.Rich.ForeColor, ColourOf(tag));
        }

        [Fact]
        public void ContentTagAndRegContentTogetherColourTheContentGroup()
        {
            box.ContentTag = box.RegContent = true;
            box.Text = "ab (?<content>.*?) ab";
            Assert.Equal(Color.DarkGreen, ColourOf("(?<content>.*?)"));
        }

        [Fact]
        public void ATagThatIsRemovedStopsBeingColoured()
        {
            // {-var.a-b-} stays plain, so a hyphen inside the name stops a match.
            box.Text = "{-var.x-} {-var.a-b-}";
            Assert.Equal(Color.DarkGreen, ColourOf("{-var.x-}"));
            Assert.Equal(box.Rich.ForeColor, ColourOf("{-var.a-b-}"));

            // Index 8 is the closing brace of {-var.x-}, counting { as 0 through } as 8; deleting
            // it leaves {-var.x-, which must lose its colour.
            box.Rich.Select(8, 1);
            box.Rich.SelectedText = "";
            Assert.Equal(box.Rich.ForeColor, ColourOf("{-var.x-"));
        }

        [Fact]
        public void TextKeepsLineBreaksOnlyWithWordWrap()
        {
            // With WordWrap on, \r\n comes back as \n; with it off, the line break is dropped
            // altogether.
            box.WordWrap = true;
            box.Text = "a\r\nb";
            Assert.Equal("a\nb", box.Text);

            box.WordWrap = false;
            box.Text = "a\nb";
            Assert.Equal("ab", box.Text);
        }

        [Fact]
        public void SelectedTextNumbersParameterNAndGroupN()
        {
            // ParameterN and GroupN start off, so the first placeholders are inserted literally;
            // each insertion leaves the caret after it, building [参数N][组N]x in order.
            box.Text = "[参数11] [参数2] [组1] ";
            box.Rich.Select(0, 0);
            box.SelectedText = "[参数N]";
            box.SelectedText = "[组N]";
            box.SelectedText = "x";
            Assert.Equal("[参数N][组N]x[参数11] [参数2] [组1] ", box.Text);

            box.ParameterN = box.GroupN = true;
            box.Rich.Select(0, 0);
            // Once switched on, N becomes a number: the expected 1 and 2 are the lowest not
            // already used, with parameters holding 11 and 2 and groups holding 1.
            box.SelectedText = "[参数N]";
            box.SelectedText = "[组N]";
            Assert.Equal("[参数1][组2][参数N][组N]x[参数11] [参数2] [组1] ", box.Text);
        }

        [Fact]
        public void MenuInsertsVariablesAndHidesSwitchedOffFamilies()
        {
            box.Text = "ab";
            // Caret at index 1: each click inserts at the caret and leaves it after the insertion,
            // so the three tags sit between a and b in click order.
            box.Rich.Select(1, 0);
            MenuItem("当前页地址").PerformClick();
            MenuItem("10位时间戳").PerformClick();
            MenuItem("运算标签").PerformClick();
            Assert.Equal("a{-Page.Url-}{-Sys.TS10-}[计算:公式]b", box.Text);

            box.PageVar = false;
            // The menu is shown before Available is read, and closed afterwards, so each check
            // follows a fresh opening with the current Var and PageVar settings.
            box.Rich.ContextMenuStrip.Show(box, Point.Empty);
            Assert.False(MenuItem("插入浏览器变量").Available);
            Assert.True(MenuItem("插入系统变量").Available);
            box.Rich.ContextMenuStrip.Close();

            box.Var = false;
            box.Rich.ContextMenuStrip.Show(box, Point.Empty);
            Assert.False(MenuItem("插入系统变量").Available);
            box.Rich.ContextMenuStrip.Close();
        }

        [Fact]
        public void MenuEditsThroughTheClipboard()
        {
            // Trace: cutting "def" from "abc def" leaves "abc ", pasting at 0 gives "defabc ",
            // deleting three characters from index 3 removes "abc", and 清空后粘贴 replaces everything
            // with the clipboard's "def".
            box.Text = "abc def";
            MenuItem("全选").PerformClick();
            Assert.Equal("abc def", box.SelectedText);

            box.Rich.Select(0, 3);
            MenuItem("复制").PerformClick();
            Assert.Equal("abc", Clipboard.GetText());

            box.Rich.Select(4, 3);
            MenuItem("剪切").PerformClick();
            Assert.Equal("abc ", box.Text);
            Assert.Equal("def", Clipboard.GetText());

            box.Rich.Select(0, 0);
            MenuItem("粘贴").PerformClick();
            Assert.Equal("defabc ", box.Text);

            box.Rich.Select(3, 3);
            MenuItem("删除").PerformClick();
            Assert.Equal("def ", box.Text);

            MenuItem("清空后粘贴").PerformClick();
            Assert.Equal("def", box.Text);
        }

        [Fact]
        public void AppendCodeAddsANewLineAfterTheCaretsLine()
        {
            box.WordWrap = true;
            // On an empty box, the code is inserted without a leading line break.
            box.AppendCode("x");
            Assert.Equal("x", box.Text);

            box.Text = "abc\ndef";
            box.Rich.Select(1, 0);
            box.AppendCode("{-var.x-}");
            Assert.Equal("abc\n{-var.x-}\ndef", box.Text);

            // Two hundred characters on one logical line wrap over several display lines, yet the
            // new line still lands after abc, the line holding the caret at wrapped.Length + 1.
            string wrapped = string.Concat(Enumerable.Repeat("word ", 40));
            box.Text = wrapped + "\nabc";
            box.Rich.Select(wrapped.Length + 1, 0);
            box.AppendCode("x");
            Assert.Equal(wrapped + "\nabc\nx", box.Text);
        }

        [Fact]
        public void AppendTextAddsAtTheEndAndColoursTags()
        {
            box.WordWrap = true;
            box.Text = "a";
            box.AppendText("{-var.x-}");
            // The one-argument call appended with no separator, while the call passing false was
            // preceded by a line break, giving a{-var.x-}\nb.
            box.AppendText("b", false);
            Assert.Equal("a{-var.x-}\nb", box.Text);
            Assert.Equal(Color.DarkGreen, ColourOf("{-var.x-}"));
        }

        [Fact]
        public void ValueChangedFollowsEditsOnlyWithRealTimeRendering()
        {
            int raised = 0;
            box.ValueChanged += (sender, e) => raised++;
            // Var is on without being set here, since editing Rich directly colours {-var.x-}.
            box.Rich.SelectedText = "{-var.x-}";
            Assert.True(raised > 0);
            Assert.Equal(Color.DarkGreen, ColourOf("{-var.x-}"));

            box.RealTimeRendering = false;
            // The box is cleared while rendering is off, and the counter is reset afterwards, so
            // only the insertion of {-var.y-} counts.
            box.Rich.Text = "";
            raised = 0;
            box.Rich.SelectedText = "{-var.y-}";
            Assert.Equal(0, raised);
            Assert.Equal(box.Rich.ForeColor, ColourOf("{-var.y-}"));
        }

        [Fact]
        public void LableListColoursLabelsThatOpenALineAfterTheFirst()
        {
            box.WordWrap = true;
            box.TestLable = true;
            box.Text = "【a】：x\n【b】：y";
            Assert.Equal(box.Rich.ForeColor, ColourOf("【b】："));

            // Assigning LableList recolours without resetting Text: 【a】： opens the first line and
            // stays plain, while 【b】： after the line break turns DarkGreen.
            box.LableList = new List<string> { "a", "b" };
            Assert.Equal(Color.DarkGreen, ColourOf("【b】："));
            Assert.Equal(box.Rich.ForeColor, ColourOf("【a】："));
        }
    }
}
