/*
 * Modal one-line text prompt; Ask sets its title and prompt and returns what was typed.
 */
using System;
using System.Windows.Forms;

namespace CADView
{
    /// <summary>
    /// 输入一行文字：网络图纸的地址、要查找的文字。
    /// </summary>
    public partial class InputTextForm : Form
    {
        public InputTextForm()
        {
            InitializeComponent();
        }

        //确定时返回输入的文字，取消时返回 null
        public static string Ask(IWin32Window owner, string title, string prompt)
        {
            using (InputTextForm dlg = new InputTextForm())
            {
                dlg.Text = title;
                dlg.lblPrompt.Text = prompt;
                // The buttons' DialogResult closes the dialog. Cancel or the close box returns
                // null, so callers can tell it apart from an empty entry.
                return dlg.ShowDialog(owner) == DialogResult.OK ? dlg.tbText.Text : null;
            }
        }
    }
}
