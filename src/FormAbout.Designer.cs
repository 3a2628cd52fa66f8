namespace MdmTool
{
    partial class FormAbout
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label_about_name;
        private System.Windows.Forms.Label label_about_version;
        private System.Windows.Forms.Button button_about_ok;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.label_about_name = new System.Windows.Forms.Label();
            this.label_about_version = new System.Windows.Forms.Label();
            this.button_about_ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_about_name
            // 
            this.label_about_name.AutoSize = true;
            this.label_about_name.Location = new System.Drawing.Point(24, 20);
            this.label_about_name.Name = "label_about_name";
            this.label_about_name.Text = "MdmTool（Mdm驱动调试工具）";
            // 
            // label_about_version
            // 
            this.label_about_version.AutoSize = true;
            this.label_about_version.Location = new System.Drawing.Point(24, 48);
            this.label_about_version.Name = "label_about_version";
            // 
            // button_about_ok
            // 
            this.button_about_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_about_ok.Location = new System.Drawing.Point(104, 80);
            this.button_about_ok.Name = "button_about_ok";
            this.button_about_ok.Size = new System.Drawing.Size(75, 23);
            this.button_about_ok.TabIndex = 0;
            this.button_about_ok.Text = "确定";
            // 
            // FormAbout
            // 
            this.AcceptButton = this.button_about_ok;
            this.ClientSize = new System.Drawing.Size(284, 116);
            this.Controls.Add(this.label_about_name);
            this.Controls.Add(this.label_about_version);
            this.Controls.Add(this.button_about_ok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAbout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "关于";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
