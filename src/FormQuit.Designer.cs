namespace MdmTool
{
    partial class FormQuit
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label_quit_tip;
        private System.Windows.Forms.RadioButton radioButton_quit_notify;
        private System.Windows.Forms.RadioButton radioButton_quit_exit;
        private System.Windows.Forms.CheckBox checkBox_quit_not_tip;
        private System.Windows.Forms.Button button_quit_ok;
        private System.Windows.Forms.Button button_quit_cancel;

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
            this.label_quit_tip = new System.Windows.Forms.Label();
            this.radioButton_quit_notify = new System.Windows.Forms.RadioButton();
            this.radioButton_quit_exit = new System.Windows.Forms.RadioButton();
            this.checkBox_quit_not_tip = new System.Windows.Forms.CheckBox();
            this.button_quit_ok = new System.Windows.Forms.Button();
            this.button_quit_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_quit_tip
            // 
            this.label_quit_tip.AutoSize = true;
            this.label_quit_tip.Location = new System.Drawing.Point(24, 18);
            this.label_quit_tip.Name = "label_quit_tip";
            this.label_quit_tip.Text = "关闭主界面时：";
            // 
            // radioButton_quit_notify
            // 
            this.radioButton_quit_notify.AutoSize = true;
            this.radioButton_quit_notify.Checked = true;
            this.radioButton_quit_notify.Location = new System.Drawing.Point(40, 44);
            this.radioButton_quit_notify.Name = "radioButton_quit_notify";
            this.radioButton_quit_notify.TabIndex = 0;
            this.radioButton_quit_notify.TabStop = true;
            this.radioButton_quit_notify.Text = "最小化到系统托盘";
            // 
            // radioButton_quit_exit
            // 
            this.radioButton_quit_exit.AutoSize = true;
            this.radioButton_quit_exit.Location = new System.Drawing.Point(40, 70);
            this.radioButton_quit_exit.Name = "radioButton_quit_exit";
            this.radioButton_quit_exit.TabIndex = 1;
            this.radioButton_quit_exit.Text = "退出软件";
            // 
            // checkBox_quit_not_tip
            // 
            this.checkBox_quit_not_tip.AutoSize = true;
            this.checkBox_quit_not_tip.Location = new System.Drawing.Point(24, 104);
            this.checkBox_quit_not_tip.Name = "checkBox_quit_not_tip";
            this.checkBox_quit_not_tip.TabIndex = 2;
            this.checkBox_quit_not_tip.Text = "不再提示";
            // 
            // button_quit_ok
            // 
            this.button_quit_ok.Location = new System.Drawing.Point(104, 134);
            this.button_quit_ok.Name = "button_quit_ok";
            this.button_quit_ok.Size = new System.Drawing.Size(75, 23);
            this.button_quit_ok.TabIndex = 3;
            this.button_quit_ok.Text = "确定";
            this.button_quit_ok.Click += new System.EventHandler(this.button_quit_ok_Click);
            // 
            // button_quit_cancel
            // 
            this.button_quit_cancel.Location = new System.Drawing.Point(190, 134);
            this.button_quit_cancel.Name = "button_quit_cancel";
            this.button_quit_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_quit_cancel.TabIndex = 4;
            this.button_quit_cancel.Text = "取消";
            this.button_quit_cancel.Click += new System.EventHandler(this.button_quit_cancel_Click);
            // 
            // FormQuit
            // 
            this.AcceptButton = this.button_quit_ok;
            this.CancelButton = this.button_quit_cancel;
            this.ClientSize = new System.Drawing.Size(284, 171);
            this.Controls.Add(this.label_quit_tip);
            this.Controls.Add(this.radioButton_quit_notify);
            this.Controls.Add(this.radioButton_quit_exit);
            this.Controls.Add(this.checkBox_quit_not_tip);
            this.Controls.Add(this.button_quit_ok);
            this.Controls.Add(this.button_quit_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormQuit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "退出提示";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
