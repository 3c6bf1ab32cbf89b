/*
 * Opens one window filled by a RichTextBoxEx with word wrap and the ParameterN, GroupN, Split, Or
 * and Newline tag families switched on, then runs its message loop.
 */
using System;
using System.Windows.Forms;
using VGUserControl;

namespace Example
{
    static class Program
    {
        /// <summary>
        /// Windows Forms controls and the clipboard need a single-threaded apartment on the UI
        /// thread.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Form form = new Form { Text = "RichTextBoxEx", Width = 600, Height = 300 };
            RichTextBoxEx box = new RichTextBoxEx
            {
                Dock = DockStyle.Fill,
                WordWrap = true,
                ParameterN = true,
                GroupN = true,
                Split = true,
                Or = true,
                Newline = true
            };
            form.Controls.Add(box);
            Application.Run(form);
        }
    }
}
