using System;
using System.Windows.Forms;

namespace MdmTool
{
    /// <summary>
    /// Asked when the main window is closed: minimise to the tray or quit, and whether to ask
    /// again. FormMain reads the two choices when the dialog returns OK.
    /// </summary>
    public partial class FormQuit : Form
    {
        public bool g_bNotifyInsteadClose = false;
        public bool g_bNotTipAgain = false;

        public FormQuit()
        {
            InitializeComponent();
        }

        private void button_quit_ok_Click(object sender, EventArgs e)
        {
            g_bNotifyInsteadClose = radioButton_quit_notify.Checked;
            g_bNotTipAgain = checkBox_quit_not_tip.Checked;
            this.DialogResult = DialogResult.OK;
        }

        private void button_quit_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
