using System;
using System.Windows.Forms;

namespace MdmTool
{
    /// <summary>
    /// Opened from the tray menu's 关于; shows the tool's name and version.
    /// </summary>
    public partial class FormAbout : Form
    {
        public FormAbout()
        {
            InitializeComponent();
            label_about_version.Text = "版本：" + CommonInfo.g_sVersion;
        }
    }
}
