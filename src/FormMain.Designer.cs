namespace MdmTool
{
    partial class FormMain
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabPage tabPage_auditlog;
        private System.Windows.Forms.TabPage tabPage_devmgr;
        private System.Windows.Forms.TabPage tabPage_netmgr;
        private System.Windows.Forms.TabPage tabPage_basemgr;
        private System.Windows.Forms.TabPage tabPage_appmgr;
        private System.Windows.Forms.RadioButton radioButton_appmgr_black;
        private System.Windows.Forms.RadioButton radioButton_appmgr_disable;
        private System.Windows.Forms.Button button_appmgr_clear;
        private System.Windows.Forms.Button button_appmgr_add;
        private System.Windows.Forms.TextBox textBox_appmgr_black;
        private System.Windows.Forms.ListBox listBox_appmgr_black;
        private System.Windows.Forms.TabPage tabPage_common;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button button_start_drivers;
        private System.Windows.Forms.Button button_uninstall_drivers;
        private System.Windows.Forms.Button button_stop_drivers;
        private System.Windows.Forms.Button button_install_drivers;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button button_policy_set;
        private System.Windows.Forms.Button button_policy_sync;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label_fsfilter_state;
        private System.Windows.Forms.Button button_fsfilter_install;
        private System.Windows.Forms.GroupBox groupBox_wpd_driver;
        private System.Windows.Forms.Button button_wpdfilter_install;
        private System.Windows.Forms.Label label_wpdfilter_state;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Button button_netfilter_install;
        private System.Windows.Forms.Label label_netfilter_state;
        private System.Windows.Forms.Button button_netfilter_start;
        private System.Windows.Forms.Button button_wpdfilter_start;
        private System.Windows.Forms.Button button_fsfilter_start;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button_selfprotect_disable;
        private System.Windows.Forms.Button button_selfprotect_enable;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton radioButton_safeboot_enable;
        private System.Windows.Forms.RadioButton radioButton_safeboot_disable;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TabPage tabPage_usb;
        private System.Windows.Forms.Label label_common_dns;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label_common_gateway;
        private System.Windows.Forms.Label label_common_mask;
        private System.Windows.Forms.Label label_common_ip;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_common_ip_used;
        private System.Windows.Forms.Button button_common_net_right;
        private System.Windows.Forms.Button button_common_net_left;
        private System.Windows.Forms.Label label_common_dns2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label_common_ip_index;
        private System.Windows.Forms.Timer timer_common_update;
        private System.Windows.Forms.Button button_all_clear;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.Button button_appmgr_remove;
        private System.Windows.Forms.TabPage tabPage_selfprotect;
        private System.Windows.Forms.CheckBox checkBox_usb_volume_state;
        private System.Windows.Forms.CheckBox checkBox_wpd_state;
        private System.Windows.Forms.Button button_usb_remove;
        private System.Windows.Forms.Button button_usb_clear;
        private System.Windows.Forms.Button button_usb_add;
        private System.Windows.Forms.TextBox textBox_usb_new_volume;
        private System.Windows.Forms.ListBox listBox_usb_volume_list;
        private System.Windows.Forms.CheckBox checkBox_file_protect;
        private System.Windows.Forms.Button button_file_protect_remove;
        private System.Windows.Forms.Button button_file_protect_clear;
        private System.Windows.Forms.Button button_file_protect_add;
        private System.Windows.Forms.TextBox textBox_file_protect_newfile;
        private System.Windows.Forms.ListBox listBox_file_protect_show_filelist;
        private System.Windows.Forms.CheckBox checkBox_reg_protect_enable;
        private System.Windows.Forms.Button button_reg_protect_remove;
        private System.Windows.Forms.Button button_reg_protect_clear;
        private System.Windows.Forms.Button button_reg_protect_add;
        private System.Windows.Forms.TextBox textBox_reg_protect_newpath;
        private System.Windows.Forms.ListBox listBox_reg_protect_list;
        private System.Windows.Forms.CheckBox checkBox_proc_protect_enable;
        private System.Windows.Forms.Button button_proc_protect_add;
        private System.Windows.Forms.TextBox textBox_proc_protect_newproc;
        private System.Windows.Forms.CheckBox checkBox_netfilter_advance_option;
        private System.Windows.Forms.Button button_netfilter_add;
        private System.Windows.Forms.ListBox listBox_netfilter_rule_list;
        private System.Windows.Forms.TextBox textBox_netfilter_dest_port;
        private System.Windows.Forms.TextBox textBox_netfilter_src_port;
        private System.Windows.Forms.TextBox textBox_netfilter_dest_mask;
        private System.Windows.Forms.TextBox textBox_netfilter_dest_ip;
        private System.Windows.Forms.TextBox textBox_netfilter_src_mask;
        private System.Windows.Forms.TextBox textBox_netfilter_src_ip;
        private System.Windows.Forms.Button button_netfilter_clear;
        private System.Windows.Forms.Button button_netfilter_remove;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.RadioButton radioButton_devmgr_bluetooth_enable;
        private System.Windows.Forms.RadioButton radioButton_devmgr_bluetooth_disable;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RadioButton radioButton_netfilter_black;
        private System.Windows.Forms.RadioButton radioButton_netfilter_white;
        private System.Windows.Forms.ToolTip toolTip_netfilter_input;
        private System.Windows.Forms.ComboBox comboBox_netfilter_protocol;
        private System.Windows.Forms.Label label_netfilter_protocol;
        private System.Windows.Forms.Label label_netfilter_derection;
        private System.Windows.Forms.ComboBox comboBox_netfilter_derection;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.RadioButton radioButton_devmgr_wifi_enable;
        private System.Windows.Forms.RadioButton radioButton_devmgr_wifi_disable;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.RadioButton radioButton_devmgr_camera_enable;
        private System.Windows.Forms.RadioButton radioButton_devmgr_camera_disable;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox checkBox_auditlog_enable;
        private System.Windows.Forms.CheckBox checkBox_netfilter_detail;
        private System.Windows.Forms.TextBox textBox_reg_protect_newname;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.RadioButton radioButton_devmgr_capture_enable;
        private System.Windows.Forms.RadioButton radioButton_devmgr_capture_disable;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button button_proc_protect_clear;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.RadioButton radioButton_devmgr_render_enable;
        private System.Windows.Forms.RadioButton radioButton_devmgr_render_disable;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ListBox listBox_proc_protect_show_proc_namelist;
        private System.Windows.Forms.Button button_proc_protect_remove;
        private System.Windows.Forms.Button button_auditlog_clear;
        private System.Windows.Forms.Button button_auditlog_savefile;
        private System.Windows.Forms.TextBox textBox_auditlog_list;
        private System.Windows.Forms.Button button_auditlog_test;
        private System.Windows.Forms.CheckBox checkBox_auditlog_scroll;
        public System.Windows.Forms.FolderBrowserDialog folderBrowserDialog_auditlog_save;
        private System.Windows.Forms.CheckBox checkBox_auditlog_alert;
        private System.Windows.Forms.NotifyIcon notifyIcon_mdm;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_mdm;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_mdm_quit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_mdm_main;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_notify_help;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_notify_about;
        private System.Windows.Forms.TabPage tabPage_autotest;
        private System.Windows.Forms.Label label_info_mdm_tool_version;
        private System.Windows.Forms.Label label_info_sys_version;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label11;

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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.tabPage_auditlog = new System.Windows.Forms.TabPage();
            this.checkBox_auditlog_alert = new System.Windows.Forms.CheckBox();
            this.checkBox_auditlog_scroll = new System.Windows.Forms.CheckBox();
            this.button_auditlog_test = new System.Windows.Forms.Button();
            this.button_auditlog_clear = new System.Windows.Forms.Button();
            this.button_auditlog_savefile = new System.Windows.Forms.Button();
            this.checkBox_auditlog_enable = new System.Windows.Forms.CheckBox();
            this.textBox_auditlog_list = new System.Windows.Forms.TextBox();
            this.tabPage_devmgr = new System.Windows.Forms.TabPage();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.radioButton_devmgr_render_enable = new System.Windows.Forms.RadioButton();
            this.radioButton_devmgr_render_disable = new System.Windows.Forms.RadioButton();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.radioButton_devmgr_capture_enable = new System.Windows.Forms.RadioButton();
            this.radioButton_devmgr_capture_disable = new System.Windows.Forms.RadioButton();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.radioButton_devmgr_wifi_enable = new System.Windows.Forms.RadioButton();
            this.radioButton_devmgr_wifi_disable = new System.Windows.Forms.RadioButton();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.radioButton_devmgr_camera_enable = new System.Windows.Forms.RadioButton();
            this.radioButton_devmgr_camera_disable = new System.Windows.Forms.RadioButton();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.radioButton_devmgr_bluetooth_enable = new System.Windows.Forms.RadioButton();
            this.radioButton_devmgr_bluetooth_disable = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.tabPage_netmgr = new System.Windows.Forms.TabPage();
            this.checkBox_netfilter_detail = new System.Windows.Forms.CheckBox();
            this.label_netfilter_derection = new System.Windows.Forms.Label();
            this.comboBox_netfilter_derection = new System.Windows.Forms.ComboBox();
            this.label_netfilter_protocol = new System.Windows.Forms.Label();
            this.comboBox_netfilter_protocol = new System.Windows.Forms.ComboBox();
            this.radioButton_netfilter_black = new System.Windows.Forms.RadioButton();
            this.radioButton_netfilter_white = new System.Windows.Forms.RadioButton();
            this.button_netfilter_clear = new System.Windows.Forms.Button();
            this.button_netfilter_remove = new System.Windows.Forms.Button();
            this.textBox_netfilter_dest_port = new System.Windows.Forms.TextBox();
            this.textBox_netfilter_src_port = new System.Windows.Forms.TextBox();
            this.textBox_netfilter_dest_mask = new System.Windows.Forms.TextBox();
            this.textBox_netfilter_dest_ip = new System.Windows.Forms.TextBox();
            this.textBox_netfilter_src_mask = new System.Windows.Forms.TextBox();
            this.textBox_netfilter_src_ip = new System.Windows.Forms.TextBox();
            this.button_netfilter_add = new System.Windows.Forms.Button();
            this.listBox_netfilter_rule_list = new System.Windows.Forms.ListBox();
            this.checkBox_netfilter_advance_option = new System.Windows.Forms.CheckBox();
            this.tabPage_basemgr = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.radioButton_safeboot_enable = new System.Windows.Forms.RadioButton();
            this.radioButton_safeboot_disable = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.tabPage_appmgr = new System.Windows.Forms.TabPage();
            this.button_appmgr_remove = new System.Windows.Forms.Button();
            this.radioButton_appmgr_black = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton_appmgr_disable = new System.Windows.Forms.RadioButton();
            this.button_appmgr_clear = new System.Windows.Forms.Button();
            this.button_appmgr_add = new System.Windows.Forms.Button();
            this.textBox_appmgr_black = new System.Windows.Forms.TextBox();
            this.listBox_appmgr_black = new System.Windows.Forms.ListBox();
            this.tabPage_common = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label_info_mdm_tool_version = new System.Windows.Forms.Label();
            this.label_info_sys_version = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label_common_ip_index = new System.Windows.Forms.Label();
            this.label_common_dns2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.button_common_net_right = new System.Windows.Forms.Button();
            this.button_common_net_left = new System.Windows.Forms.Button();
            this.label_common_ip_used = new System.Windows.Forms.Label();
            this.label_common_dns = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label_common_gateway = new System.Windows.Forms.Label();
            this.label_common_mask = new System.Windows.Forms.Label();
            this.label_common_ip = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_all_clear = new System.Windows.Forms.Button();
            this.button_selfprotect_disable = new System.Windows.Forms.Button();
            this.button_selfprotect_enable = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.button_netfilter_start = new System.Windows.Forms.Button();
            this.button_netfilter_install = new System.Windows.Forms.Button();
            this.label_netfilter_state = new System.Windows.Forms.Label();
            this.groupBox_wpd_driver = new System.Windows.Forms.GroupBox();
            this.button_wpdfilter_start = new System.Windows.Forms.Button();
            this.button_wpdfilter_install = new System.Windows.Forms.Button();
            this.label_wpdfilter_state = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.button_fsfilter_start = new System.Windows.Forms.Button();
            this.button_fsfilter_install = new System.Windows.Forms.Button();
            this.label_fsfilter_state = new System.Windows.Forms.Label();
            this.button_start_drivers = new System.Windows.Forms.Button();
            this.button_uninstall_drivers = new System.Windows.Forms.Button();
            this.button_stop_drivers = new System.Windows.Forms.Button();
            this.button_install_drivers = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_selfprotect = new System.Windows.Forms.TabPage();
            this.button_proc_protect_remove = new System.Windows.Forms.Button();
            this.listBox_proc_protect_show_proc_namelist = new System.Windows.Forms.ListBox();
            this.button_proc_protect_clear = new System.Windows.Forms.Button();
            this.textBox_reg_protect_newname = new System.Windows.Forms.TextBox();
            this.checkBox_proc_protect_enable = new System.Windows.Forms.CheckBox();
            this.button_proc_protect_add = new System.Windows.Forms.Button();
            this.textBox_proc_protect_newproc = new System.Windows.Forms.TextBox();
            this.checkBox_reg_protect_enable = new System.Windows.Forms.CheckBox();
            this.button_reg_protect_remove = new System.Windows.Forms.Button();
            this.button_reg_protect_clear = new System.Windows.Forms.Button();
            this.button_reg_protect_add = new System.Windows.Forms.Button();
            this.textBox_reg_protect_newpath = new System.Windows.Forms.TextBox();
            this.listBox_reg_protect_list = new System.Windows.Forms.ListBox();
            this.checkBox_file_protect = new System.Windows.Forms.CheckBox();
            this.button_file_protect_remove = new System.Windows.Forms.Button();
            this.button_file_protect_clear = new System.Windows.Forms.Button();
            this.button_file_protect_add = new System.Windows.Forms.Button();
            this.textBox_file_protect_newfile = new System.Windows.Forms.TextBox();
            this.listBox_file_protect_show_filelist = new System.Windows.Forms.ListBox();
            this.tabPage_usb = new System.Windows.Forms.TabPage();
            this.checkBox_usb_volume_state = new System.Windows.Forms.CheckBox();
            this.checkBox_wpd_state = new System.Windows.Forms.CheckBox();
            this.button_usb_remove = new System.Windows.Forms.Button();
            this.button_usb_clear = new System.Windows.Forms.Button();
            this.button_usb_add = new System.Windows.Forms.Button();
            this.textBox_usb_new_volume = new System.Windows.Forms.TextBox();
            this.listBox_usb_volume_list = new System.Windows.Forms.ListBox();
            this.tabPage_autotest = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.button_policy_set = new System.Windows.Forms.Button();
            this.button_policy_sync = new System.Windows.Forms.Button();
            this.timer_common_update = new System.Windows.Forms.Timer(this.components);
            this.toolTip_netfilter_input = new System.Windows.Forms.ToolTip(this.components);
            this.folderBrowserDialog_auditlog_save = new System.Windows.Forms.FolderBrowserDialog();
            this.notifyIcon_mdm = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip_mdm = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_mdm_main = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_notify_help = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_notify_about = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_mdm_quit = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage_auditlog.SuspendLayout();
            this.tabPage_devmgr.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabPage_netmgr.SuspendLayout();
            this.tabPage_basemgr.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabPage_appmgr.SuspendLayout();
            this.tabPage_common.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox_wpd_driver.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage_selfprotect.SuspendLayout();
            this.tabPage_usb.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.contextMenuStrip_mdm.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage_auditlog
            // 
            this.tabPage_auditlog.Controls.Add(this.checkBox_auditlog_alert);
            this.tabPage_auditlog.Controls.Add(this.checkBox_auditlog_scroll);
            this.tabPage_auditlog.Controls.Add(this.button_auditlog_test);
            this.tabPage_auditlog.Controls.Add(this.button_auditlog_clear);
            this.tabPage_auditlog.Controls.Add(this.button_auditlog_savefile);
            this.tabPage_auditlog.Controls.Add(this.checkBox_auditlog_enable);
            this.tabPage_auditlog.Controls.Add(this.textBox_auditlog_list);
            this.tabPage_auditlog.Location = new System.Drawing.Point(4, 22);
            this.tabPage_auditlog.Name = "tabPage_auditlog";
            this.tabPage_auditlog.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_auditlog.Size = new System.Drawing.Size(808, 511);
            this.tabPage_auditlog.TabIndex = 4;
            this.tabPage_auditlog.Text = "日志审计";
            this.tabPage_auditlog.UseVisualStyleBackColor = true;
            // 
            // checkBox_auditlog_alert
            // 
            this.checkBox_auditlog_alert.AutoSize = true;
            this.checkBox_auditlog_alert.Location = new System.Drawing.Point(164, 22);
            this.checkBox_auditlog_alert.Name = "checkBox_auditlog_alert";
            this.checkBox_auditlog_alert.Size = new System.Drawing.Size(96, 16);
            this.checkBox_auditlog_alert.TabIndex = 7;
            this.checkBox_auditlog_alert.Text = "开启管控提示";
            this.checkBox_auditlog_alert.UseVisualStyleBackColor = true;
            this.checkBox_auditlog_alert.CheckedChanged += new System.EventHandler(this.checkBox_auditlog_alert_CheckedChanged);
            // 
            // checkBox_auditlog_scroll
            // 
            this.checkBox_auditlog_scroll.AutoSize = true;
            this.checkBox_auditlog_scroll.Location = new System.Drawing.Point(707, 26);
            this.checkBox_auditlog_scroll.Name = "checkBox_auditlog_scroll";
            this.checkBox_auditlog_scroll.Size = new System.Drawing.Size(72, 16);
            this.checkBox_auditlog_scroll.TabIndex = 6;
            this.checkBox_auditlog_scroll.Text = "滚动显示";
            this.checkBox_auditlog_scroll.UseVisualStyleBackColor = true;
            this.checkBox_auditlog_scroll.CheckedChanged += new System.EventHandler(this.checkBox_auditlog_scroll_CheckedChanged);
            // 
            // button_auditlog_test
            // 
            this.button_auditlog_test.Location = new System.Drawing.Point(408, 22);
            this.button_auditlog_test.Name = "button_auditlog_test";
            this.button_auditlog_test.Size = new System.Drawing.Size(75, 23);
            this.button_auditlog_test.TabIndex = 5;
            this.button_auditlog_test.Text = "测试";
            this.button_auditlog_test.UseVisualStyleBackColor = true;
            this.button_auditlog_test.Click += new System.EventHandler(this.button_auditlog_test_Click);
            // 
            // button_auditlog_clear
            // 
            this.button_auditlog_clear.Location = new System.Drawing.Point(570, 22);
            this.button_auditlog_clear.Name = "button_auditlog_clear";
            this.button_auditlog_clear.Size = new System.Drawing.Size(75, 23);
            this.button_auditlog_clear.TabIndex = 4;
            this.button_auditlog_clear.Text = "清空";
            this.button_auditlog_clear.UseVisualStyleBackColor = true;
            this.button_auditlog_clear.Click += new System.EventHandler(this.button_auditlog_clear_Click);
            // 
            // button_auditlog_savefile
            // 
            this.button_auditlog_savefile.Location = new System.Drawing.Point(489, 22);
            this.button_auditlog_savefile.Name = "button_auditlog_savefile";
            this.button_auditlog_savefile.Size = new System.Drawing.Size(75, 23);
            this.button_auditlog_savefile.TabIndex = 3;
            this.button_auditlog_savefile.Text = "保存";
            this.button_auditlog_savefile.UseVisualStyleBackColor = true;
            this.button_auditlog_savefile.Click += new System.EventHandler(this.button_auditlog_savefile_Click);
            // 
            // checkBox_auditlog_enable
            // 
            this.checkBox_auditlog_enable.AutoSize = true;
            this.checkBox_auditlog_enable.Location = new System.Drawing.Point(17, 23);
            this.checkBox_auditlog_enable.Name = "checkBox_auditlog_enable";
            this.checkBox_auditlog_enable.Size = new System.Drawing.Size(96, 16);
            this.checkBox_auditlog_enable.TabIndex = 2;
            this.checkBox_auditlog_enable.Text = "开启日志审计";
            this.checkBox_auditlog_enable.UseVisualStyleBackColor = true;
            this.checkBox_auditlog_enable.CheckedChanged += new System.EventHandler(this.checkBox_auditlog_enable_CheckedChanged);
            // 
            // textBox_auditlog_list
            // 
            this.textBox_auditlog_list.Location = new System.Drawing.Point(17, 57);
            this.textBox_auditlog_list.Multiline = true;
            this.textBox_auditlog_list.Name = "textBox_auditlog_list";
            this.textBox_auditlog_list.ReadOnly = true;
            this.textBox_auditlog_list.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox_auditlog_list.Size = new System.Drawing.Size(774, 448);
            this.textBox_auditlog_list.TabIndex = 1;
            // 
            // tabPage_devmgr
            // 
            this.tabPage_devmgr.Controls.Add(this.groupBox16);
            this.tabPage_devmgr.Controls.Add(this.groupBox15);
            this.tabPage_devmgr.Controls.Add(this.groupBox13);
            this.tabPage_devmgr.Controls.Add(this.groupBox12);
            this.tabPage_devmgr.Controls.Add(this.groupBox8);
            this.tabPage_devmgr.Location = new System.Drawing.Point(4, 22);
            this.tabPage_devmgr.Name = "tabPage_devmgr";
            this.tabPage_devmgr.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_devmgr.Size = new System.Drawing.Size(808, 511);
            this.tabPage_devmgr.TabIndex = 6;
            this.tabPage_devmgr.Text = "设备管控";
            this.tabPage_devmgr.UseVisualStyleBackColor = true;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.radioButton_devmgr_render_enable);
            this.groupBox16.Controls.Add(this.radioButton_devmgr_render_disable);
            this.groupBox16.Controls.Add(this.label13);
            this.groupBox16.Location = new System.Drawing.Point(31, 135);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(161, 89);
            this.groupBox16.TabIndex = 11;
            this.groupBox16.TabStop = false;
            // 
            // radioButton_devmgr_render_enable
            // 
            this.radioButton_devmgr_render_enable.AutoSize = true;
            this.radioButton_devmgr_render_enable.Location = new System.Drawing.Point(93, 17);
            this.radioButton_devmgr_render_enable.Name = "radioButton_devmgr_render_enable";
            this.radioButton_devmgr_render_enable.Size = new System.Drawing.Size(47, 16);
            this.radioButton_devmgr_render_enable.TabIndex = 5;
            this.radioButton_devmgr_render_enable.TabStop = true;
            this.radioButton_devmgr_render_enable.Text = "启用";
            this.radioButton_devmgr_render_enable.UseVisualStyleBackColor = true;
            this.radioButton_devmgr_render_enable.Click += new System.EventHandler(this.radioButton_devmgr_render_enable_Click);
            // 
            // radioButton_devmgr_render_disable
            // 
            this.radioButton_devmgr_render_disable.AutoSize = true;
            this.radioButton_devmgr_render_disable.Location = new System.Drawing.Point(94, 60);
            this.radioButton_devmgr_render_disable.Name = "radioButton_devmgr_render_disable";
            this.radioButton_devmgr_render_disable.Size = new System.Drawing.Size(47, 16);
            this.radioButton_devmgr_render_disable.TabIndex = 4;
            this.radioButton_devmgr_render_disable.TabStop = true;
            this.radioButton_devmgr_render_disable.Text = "禁用";
            this.radioButton_devmgr_render_disable.UseVisualStyleBackColor = true;
            this.radioButton_devmgr_render_disable.Click += new System.EventHandler(this.radioButton_devmgr_render_enable_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(16, 40);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 12);
            this.label13.TabIndex = 3;
            this.label13.Text = "播音：";
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.radioButton_devmgr_capture_enable);
            this.groupBox15.Controls.Add(this.radioButton_devmgr_capture_disable);
            this.groupBox15.Controls.Add(this.label12);
            this.groupBox15.Location = new System.Drawing.Point(602, 25);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(161, 89);
            this.groupBox15.TabIndex = 10;
            this.groupBox15.TabStop = false;
            // 
            // radioButton_devmgr_capture_enable
            // 
            this.radioButton_devmgr_capture_enable.AutoSize = true;
            this.radioButton_devmgr_capture_enable.Location = new System.Drawing.Point(93, 17);
            this.radioButton_devmgr_capture_enable.Name = "radioButton_devmgr_capture_enable";
            this.radioButton_devmgr_capture_enable.Size = new System.Drawing.Size(47, 16);
            this.radioButton_devmgr_capture_enable.TabIndex = 5;
            this.radioButton_devmgr_capture_enable.TabStop = true;
            this.radioButton_devmgr_capture_enable.Text = "启用";
            this.radioButton_devmgr_capture_enable.UseVisualStyleBackColor = true;
            this.radioButton_devmgr_capture_enable.Click += new System.EventHandler(this.radioButton_devmgr_capture_enable_Click);
            // 
            // radioButton_devmgr_capture_disable
            // 
            this.radioButton_devmgr_capture_disable.AutoSize = true;
            this.radioButton_devmgr_capture_disable.Location = new System.Drawing.Point(94, 60);
            this.radioButton_devmgr_capture_disable.Name = "radioButton_devmgr_capture_disable";
            this.radioButton_devmgr_capture_disable.Size = new System.Drawing.Size(47, 16);
            this.radioButton_devmgr_capture_disable.TabIndex = 4;
            this.radioButton_devmgr_capture_disable.TabStop = true;
            this.radioButton_devmgr_capture_disable.Text = "禁用";
            this.radioButton_devmgr_capture_disable.UseVisualStyleBackColor = true;
            this.radioButton_devmgr_capture_disable.Click += new System.EventHandler(this.radioButton_devmgr_capture_enable_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(16, 40);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 3;
            this.label12.Text = "录音：";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.radioButton_devmgr_wifi_enable);
            this.groupBox13.Controls.Add(this.radioButton_devmgr_wifi_disable);
            this.groupBox13.Controls.Add(this.label10);
            this.groupBox13.Location = new System.Drawing.Point(415, 25);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(161, 89);
            this.groupBox13.TabIndex = 9;
            this.groupBox13.TabStop = false;
            // 
            // radioButton_devmgr_wifi_enable
            // 
            this.radioButton_devmgr_wifi_enable.AutoSize = true;
            this.radioButton_devmgr_wifi_enable.Location = new System.Drawing.Point(93, 17);
            this.radioButton_devmgr_wifi_enable.Name = "radioButton_devmgr_wifi_enable";
            this.radioButton_devmgr_wifi_enable.Size = new System.Drawing.Size(47, 16);
            this.radioButton_devmgr_wifi_enable.TabIndex = 5;
            this.radioButton_devmgr_wifi_enable.TabStop = true;
            this.radioButton_devmgr_wifi_enable.Text = "启用";
            this.radioButton_devmgr_wifi_enable.UseVisualStyleBackColor = true;
            this.radioButton_devmgr_wifi_enable.Click += new System.EventHandler(this.radioButton_devmgr_wifi_enable_Click);
            // 
            // radioButton_devmgr_wifi_disable
            // 
            this.radioButton_devmgr_wifi_disable.AutoSize = true;
            this.radioButton_devmgr_wifi_disable.Location = new System.Drawing.Point(94, 60);
            this.radioButton_devmgr_wifi_disable.Name = "radioButton_devmgr_wifi_disable";
            this.radioButton_devmgr_wifi_disable.Size = new System.Drawing.Size(47, 16);
            this.radioButton_devmgr_wifi_disable.TabIndex = 4;
            this.radioButton_devmgr_wifi_disable.TabStop = true;
            this.radioButton_devmgr_wifi_disable.Text = "禁用";
            this.radioButton_devmgr_wifi_disable.UseVisualStyleBackColor = true;
            this.radioButton_devmgr_wifi_disable.Click += new System.EventHandler(this.radioButton_devmgr_wifi_enable_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(16, 40);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 3;
            this.label10.Text = "WIFI设备：";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.radioButton_devmgr_camera_enable);
            this.groupBox12.Controls.Add(this.radioButton_devmgr_camera_disable);
            this.groupBox12.Controls.Add(this.label9);
            this.groupBox12.Location = new System.Drawing.Point(222, 25);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(161, 89);
            this.groupBox12.TabIndex = 8;
            this.groupBox12.TabStop = false;
            // 
            // radioButton_devmgr_camera_enable
            // 
            this.radioButton_devmgr_camera_enable.AutoSize = true;
            this.radioButton_devmgr_camera_enable.Location = new System.Drawing.Point(93, 17);
            this.radioButton_devmgr_camera_enable.Name = "radioButton_devmgr_camera_enable";
            this.radioButton_devmgr_camera_enable.Size = new System.Drawing.Size(47, 16);
            this.radioButton_devmgr_camera_enable.TabIndex = 5;
            this.radioButton_devmgr_camera_enable.TabStop = true;
            this.radioButton_devmgr_camera_enable.Text = "启用";
            this.radioButton_devmgr_camera_enable.UseVisualStyleBackColor = true;
            this.radioButton_devmgr_camera_enable.Click += new System.EventHandler(this.radioButton_devmgr_camera_enable_Click);
            // 
            // radioButton_devmgr_camera_disable
            // 
            this.radioButton_devmgr_camera_disable.AutoSize = true;
            this.radioButton_devmgr_camera_disable.Location = new System.Drawing.Point(94, 60);
            this.radioButton_devmgr_camera_disable.Name = "radioButton_devmgr_camera_disable";
            this.radioButton_devmgr_camera_disable.Size = new System.Drawing.Size(47, 16);
            this.radioButton_devmgr_camera_disable.TabIndex = 4;
            this.radioButton_devmgr_camera_disable.TabStop = true;
            this.radioButton_devmgr_camera_disable.Text = "禁用";
            this.radioButton_devmgr_camera_disable.UseVisualStyleBackColor = true;
            this.radioButton_devmgr_camera_disable.Click += new System.EventHandler(this.radioButton_devmgr_camera_enable_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(16, 40);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 3;
            this.label9.Text = "相机设备：";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.radioButton_devmgr_bluetooth_enable);
            this.groupBox8.Controls.Add(this.radioButton_devmgr_bluetooth_disable);
            this.groupBox8.Controls.Add(this.label6);
            this.groupBox8.Location = new System.Drawing.Point(31, 25);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(161, 89);
            this.groupBox8.TabIndex = 7;
            this.groupBox8.TabStop = false;
            // 
            // radioButton_devmgr_bluetooth_enable
            // 
            this.radioButton_devmgr_bluetooth_enable.AutoSize = true;
            this.radioButton_devmgr_bluetooth_enable.Location = new System.Drawing.Point(93, 17);
            this.radioButton_devmgr_bluetooth_enable.Name = "radioButton_devmgr_bluetooth_enable";
            this.radioButton_devmgr_bluetooth_enable.Size = new System.Drawing.Size(47, 16);
            this.radioButton_devmgr_bluetooth_enable.TabIndex = 5;
            this.radioButton_devmgr_bluetooth_enable.TabStop = true;
            this.radioButton_devmgr_bluetooth_enable.Text = "启用";
            this.radioButton_devmgr_bluetooth_enable.UseVisualStyleBackColor = true;
            this.radioButton_devmgr_bluetooth_enable.Click += new System.EventHandler(this.radioButton_devmgr_bluetooth_enable_Click);
            // 
            // radioButton_devmgr_bluetooth_disable
            // 
            this.radioButton_devmgr_bluetooth_disable.AutoSize = true;
            this.radioButton_devmgr_bluetooth_disable.Location = new System.Drawing.Point(94, 60);
            this.radioButton_devmgr_bluetooth_disable.Name = "radioButton_devmgr_bluetooth_disable";
            this.radioButton_devmgr_bluetooth_disable.Size = new System.Drawing.Size(47, 16);
            this.radioButton_devmgr_bluetooth_disable.TabIndex = 4;
            this.radioButton_devmgr_bluetooth_disable.TabStop = true;
            this.radioButton_devmgr_bluetooth_disable.Text = "禁用";
            this.radioButton_devmgr_bluetooth_disable.UseVisualStyleBackColor = true;
            this.radioButton_devmgr_bluetooth_disable.Click += new System.EventHandler(this.radioButton_devmgr_bluetooth_enable_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 40);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 3;
            this.label6.Text = "蓝牙设备：";
            // 
            // tabPage_netmgr
            // 
            this.tabPage_netmgr.Controls.Add(this.checkBox_netfilter_detail);
            this.tabPage_netmgr.Controls.Add(this.label_netfilter_derection);
            this.tabPage_netmgr.Controls.Add(this.comboBox_netfilter_derection);
            this.tabPage_netmgr.Controls.Add(this.label_netfilter_protocol);
            this.tabPage_netmgr.Controls.Add(this.comboBox_netfilter_protocol);
            this.tabPage_netmgr.Controls.Add(this.radioButton_netfilter_black);
            this.tabPage_netmgr.Controls.Add(this.radioButton_netfilter_white);
            this.tabPage_netmgr.Controls.Add(this.button_netfilter_clear);
            this.tabPage_netmgr.Controls.Add(this.button_netfilter_remove);
            this.tabPage_netmgr.Controls.Add(this.textBox_netfilter_dest_port);
            this.tabPage_netmgr.Controls.Add(this.textBox_netfilter_src_port);
            this.tabPage_netmgr.Controls.Add(this.textBox_netfilter_dest_mask);
            this.tabPage_netmgr.Controls.Add(this.textBox_netfilter_dest_ip);
            this.tabPage_netmgr.Controls.Add(this.textBox_netfilter_src_mask);
            this.tabPage_netmgr.Controls.Add(this.textBox_netfilter_src_ip);
            this.tabPage_netmgr.Controls.Add(this.button_netfilter_add);
            this.tabPage_netmgr.Controls.Add(this.listBox_netfilter_rule_list);
            this.tabPage_netmgr.Controls.Add(this.checkBox_netfilter_advance_option);
            this.tabPage_netmgr.ForeColor = System.Drawing.Color.Black;
            this.tabPage_netmgr.Location = new System.Drawing.Point(4, 22);
            this.tabPage_netmgr.Name = "tabPage_netmgr";
            this.tabPage_netmgr.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_netmgr.Size = new System.Drawing.Size(808, 511);
            this.tabPage_netmgr.TabIndex = 3;
            this.tabPage_netmgr.Text = "网络管控";
            this.tabPage_netmgr.UseVisualStyleBackColor = true;
            // 
            // checkBox_netfilter_detail
            // 
            this.checkBox_netfilter_detail.AutoSize = true;
            this.checkBox_netfilter_detail.Location = new System.Drawing.Point(205, 66);
            this.checkBox_netfilter_detail.Name = "checkBox_netfilter_detail";
            this.checkBox_netfilter_detail.Size = new System.Drawing.Size(72, 16);
            this.checkBox_netfilter_detail.TabIndex = 34;
            this.checkBox_netfilter_detail.Text = "详细信息";
            this.checkBox_netfilter_detail.UseVisualStyleBackColor = true;
            this.checkBox_netfilter_detail.CheckedChanged += new System.EventHandler(this.checkBox_netfilter_detail_CheckedChanged);
            // 
            // label_netfilter_derection
            // 
            this.label_netfilter_derection.AutoSize = true;
            this.label_netfilter_derection.Location = new System.Drawing.Point(33, 410);
            this.label_netfilter_derection.Name = "label_netfilter_derection";
            this.label_netfilter_derection.Size = new System.Drawing.Size(29, 12);
            this.label_netfilter_derection.TabIndex = 33;
            this.label_netfilter_derection.Text = "方向";
            // 
            // comboBox_netfilter_derection
            // 
            this.comboBox_netfilter_derection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_netfilter_derection.FormattingEnabled = true;
            this.comboBox_netfilter_derection.Items.AddRange(new object[] {
            "IN",
            "OUT"});
            this.comboBox_netfilter_derection.Location = new System.Drawing.Point(33, 428);
            this.comboBox_netfilter_derection.Name = "comboBox_netfilter_derection";
            this.comboBox_netfilter_derection.Size = new System.Drawing.Size(148, 20);
            this.comboBox_netfilter_derection.TabIndex = 32;
            // 
            // label_netfilter_protocol
            // 
            this.label_netfilter_protocol.AutoSize = true;
            this.label_netfilter_protocol.Location = new System.Drawing.Point(31, 357);
            this.label_netfilter_protocol.Name = "label_netfilter_protocol";
            this.label_netfilter_protocol.Size = new System.Drawing.Size(29, 12);
            this.label_netfilter_protocol.TabIndex = 31;
            this.label_netfilter_protocol.Text = "协议";
            // 
            // comboBox_netfilter_protocol
            // 
            this.comboBox_netfilter_protocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_netfilter_protocol.FormattingEnabled = true;
            this.comboBox_netfilter_protocol.Items.AddRange(new object[] {
            "任意"});
            this.comboBox_netfilter_protocol.Location = new System.Drawing.Point(31, 375);
            this.comboBox_netfilter_protocol.Name = "comboBox_netfilter_protocol";
            this.comboBox_netfilter_protocol.Size = new System.Drawing.Size(148, 20);
            this.comboBox_netfilter_protocol.TabIndex = 30;
            this.comboBox_netfilter_protocol.MouseEnter += new System.EventHandler(this.comboBox_netfilter_protocol_MouseEnter);
            // 
            // radioButton_netfilter_black
            // 
            this.radioButton_netfilter_black.AutoSize = true;
            this.radioButton_netfilter_black.Location = new System.Drawing.Point(138, 16);
            this.radioButton_netfilter_black.Name = "radioButton_netfilter_black";
            this.radioButton_netfilter_black.Size = new System.Drawing.Size(83, 16);
            this.radioButton_netfilter_black.TabIndex = 28;
            this.radioButton_netfilter_black.TabStop = true;
            this.radioButton_netfilter_black.Text = "网络黑名单";
            this.radioButton_netfilter_black.UseVisualStyleBackColor = true;
            this.radioButton_netfilter_black.Click += new System.EventHandler(this.radioButton_netfilter_Click);
            // 
            // radioButton_netfilter_white
            // 
            this.radioButton_netfilter_white.AutoSize = true;
            this.radioButton_netfilter_white.Location = new System.Drawing.Point(31, 16);
            this.radioButton_netfilter_white.Name = "radioButton_netfilter_white";
            this.radioButton_netfilter_white.Size = new System.Drawing.Size(83, 16);
            this.radioButton_netfilter_white.TabIndex = 27;
            this.radioButton_netfilter_white.TabStop = true;
            this.radioButton_netfilter_white.Text = "网络白名单";
            this.radioButton_netfilter_white.UseVisualStyleBackColor = true;
            this.radioButton_netfilter_white.Click += new System.EventHandler(this.radioButton_netfilter_Click);
            // 
            // button_netfilter_clear
            // 
            this.button_netfilter_clear.Location = new System.Drawing.Point(717, 453);
            this.button_netfilter_clear.Name = "button_netfilter_clear";
            this.button_netfilter_clear.Size = new System.Drawing.Size(75, 23);
            this.button_netfilter_clear.TabIndex = 26;
            this.button_netfilter_clear.Text = "清空";
            this.button_netfilter_clear.UseVisualStyleBackColor = true;
            this.button_netfilter_clear.Click += new System.EventHandler(this.button_netfilter_clear_Click);
            // 
            // button_netfilter_remove
            // 
            this.button_netfilter_remove.Location = new System.Drawing.Point(717, 414);
            this.button_netfilter_remove.Name = "button_netfilter_remove";
            this.button_netfilter_remove.Size = new System.Drawing.Size(75, 23);
            this.button_netfilter_remove.TabIndex = 25;
            this.button_netfilter_remove.Text = "移除";
            this.button_netfilter_remove.UseVisualStyleBackColor = true;
            this.button_netfilter_remove.Click += new System.EventHandler(this.button_netfilter_remove_Click);
            // 
            // textBox_netfilter_dest_port
            // 
            this.textBox_netfilter_dest_port.BackColor = System.Drawing.Color.White;
            this.textBox_netfilter_dest_port.ForeColor = System.Drawing.Color.Gray;
            this.textBox_netfilter_dest_port.Location = new System.Drawing.Point(31, 313);
            this.textBox_netfilter_dest_port.Name = "textBox_netfilter_dest_port";
            this.textBox_netfilter_dest_port.Size = new System.Drawing.Size(148, 21);
            this.textBox_netfilter_dest_port.TabIndex = 23;
            this.textBox_netfilter_dest_port.Text = "目的端口（任意）";
            this.textBox_netfilter_dest_port.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_netfilter_input_mouseclick);
            this.textBox_netfilter_dest_port.TextChanged += new System.EventHandler(this.textBox_netfilter_input_TextChanged);
            this.textBox_netfilter_dest_port.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_netfilter_input_KeyPress);
            // 
            // textBox_netfilter_src_port
            // 
            this.textBox_netfilter_src_port.BackColor = System.Drawing.Color.White;
            this.textBox_netfilter_src_port.ForeColor = System.Drawing.Color.Gray;
            this.textBox_netfilter_src_port.Location = new System.Drawing.Point(31, 271);
            this.textBox_netfilter_src_port.Name = "textBox_netfilter_src_port";
            this.textBox_netfilter_src_port.Size = new System.Drawing.Size(148, 21);
            this.textBox_netfilter_src_port.TabIndex = 22;
            this.textBox_netfilter_src_port.Text = "源端口（任意）";
            this.textBox_netfilter_src_port.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_netfilter_input_mouseclick);
            this.textBox_netfilter_src_port.TextChanged += new System.EventHandler(this.textBox_netfilter_input_TextChanged);
            this.textBox_netfilter_src_port.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_netfilter_input_KeyPress);
            // 
            // textBox_netfilter_dest_mask
            // 
            this.textBox_netfilter_dest_mask.BackColor = System.Drawing.Color.White;
            this.textBox_netfilter_dest_mask.ForeColor = System.Drawing.Color.Gray;
            this.textBox_netfilter_dest_mask.Location = new System.Drawing.Point(31, 227);
            this.textBox_netfilter_dest_mask.Name = "textBox_netfilter_dest_mask";
            this.textBox_netfilter_dest_mask.Size = new System.Drawing.Size(148, 21);
            this.textBox_netfilter_dest_mask.TabIndex = 21;
            this.textBox_netfilter_dest_mask.Text = "目的MASK（0.0.0.0）";
            this.textBox_netfilter_dest_mask.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_netfilter_input_mouseclick);
            this.textBox_netfilter_dest_mask.TextChanged += new System.EventHandler(this.textBox_netfilter_input_TextChanged);
            this.textBox_netfilter_dest_mask.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_netfilter_input_KeyPress);
            // 
            // textBox_netfilter_dest_ip
            // 
            this.textBox_netfilter_dest_ip.BackColor = System.Drawing.Color.White;
            this.textBox_netfilter_dest_ip.ForeColor = System.Drawing.Color.Gray;
            this.textBox_netfilter_dest_ip.Location = new System.Drawing.Point(31, 182);
            this.textBox_netfilter_dest_ip.Name = "textBox_netfilter_dest_ip";
            this.textBox_netfilter_dest_ip.Size = new System.Drawing.Size(148, 21);
            this.textBox_netfilter_dest_ip.TabIndex = 20;
            this.textBox_netfilter_dest_ip.Text = "目的IP地址（0.0.0.0）";
            this.textBox_netfilter_dest_ip.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_netfilter_input_mouseclick);
            this.textBox_netfilter_dest_ip.TextChanged += new System.EventHandler(this.textBox_netfilter_input_TextChanged);
            this.textBox_netfilter_dest_ip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_netfilter_input_KeyPress);
            // 
            // textBox_netfilter_src_mask
            // 
            this.textBox_netfilter_src_mask.BackColor = System.Drawing.Color.White;
            this.textBox_netfilter_src_mask.ForeColor = System.Drawing.Color.Gray;
            this.textBox_netfilter_src_mask.Location = new System.Drawing.Point(31, 136);
            this.textBox_netfilter_src_mask.Name = "textBox_netfilter_src_mask";
            this.textBox_netfilter_src_mask.Size = new System.Drawing.Size(148, 21);
            this.textBox_netfilter_src_mask.TabIndex = 19;
            this.textBox_netfilter_src_mask.Text = "源MASK（0.0.0.0）";
            this.textBox_netfilter_src_mask.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_netfilter_input_mouseclick);
            this.textBox_netfilter_src_mask.TextChanged += new System.EventHandler(this.textBox_netfilter_input_TextChanged);
            this.textBox_netfilter_src_mask.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_netfilter_input_KeyPress);
            // 
            // textBox_netfilter_src_ip
            // 
            this.textBox_netfilter_src_ip.BackColor = System.Drawing.Color.White;
            this.textBox_netfilter_src_ip.ForeColor = System.Drawing.Color.Gray;
            this.textBox_netfilter_src_ip.Location = new System.Drawing.Point(31, 93);
            this.textBox_netfilter_src_ip.Name = "textBox_netfilter_src_ip";
            this.textBox_netfilter_src_ip.Size = new System.Drawing.Size(148, 21);
            this.textBox_netfilter_src_ip.TabIndex = 18;
            this.textBox_netfilter_src_ip.Text = "源IP地址（0.0.0.0）";
            this.textBox_netfilter_src_ip.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_netfilter_input_mouseclick);
            this.textBox_netfilter_src_ip.TextChanged += new System.EventHandler(this.textBox_netfilter_input_TextChanged);
            this.textBox_netfilter_src_ip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_netfilter_input_KeyPress);
            // 
            // button_netfilter_add
            // 
            this.button_netfilter_add.Location = new System.Drawing.Point(33, 465);
            this.button_netfilter_add.Name = "button_netfilter_add";
            this.button_netfilter_add.Size = new System.Drawing.Size(75, 23);
            this.button_netfilter_add.TabIndex = 8;
            this.button_netfilter_add.Text = "添加";
            this.button_netfilter_add.UseVisualStyleBackColor = true;
            this.button_netfilter_add.Click += new System.EventHandler(this.button_netfilter_add_Click);
            // 
            // listBox_netfilter_rule_list
            // 
            this.listBox_netfilter_rule_list.FormattingEnabled = true;
            this.listBox_netfilter_rule_list.HorizontalScrollbar = true;
            this.listBox_netfilter_rule_list.ItemHeight = 12;
            this.listBox_netfilter_rule_list.Location = new System.Drawing.Point(205, 88);
            this.listBox_netfilter_rule_list.Name = "listBox_netfilter_rule_list";
            this.listBox_netfilter_rule_list.Size = new System.Drawing.Size(501, 400);
            this.listBox_netfilter_rule_list.TabIndex = 7;
            // 
            // checkBox_netfilter_advance_option
            // 
            this.checkBox_netfilter_advance_option.AutoSize = true;
            this.checkBox_netfilter_advance_option.Location = new System.Drawing.Point(31, 66);
            this.checkBox_netfilter_advance_option.Name = "checkBox_netfilter_advance_option";
            this.checkBox_netfilter_advance_option.Size = new System.Drawing.Size(72, 16);
            this.checkBox_netfilter_advance_option.TabIndex = 0;
            this.checkBox_netfilter_advance_option.Text = "高级配置";
            this.checkBox_netfilter_advance_option.UseVisualStyleBackColor = true;
            this.checkBox_netfilter_advance_option.CheckedChanged += new System.EventHandler(this.checkBox_netfilter_advance_option_CheckedChanged);
            // 
            // tabPage_basemgr
            // 
            this.tabPage_basemgr.Controls.Add(this.groupBox6);
            this.tabPage_basemgr.Location = new System.Drawing.Point(4, 22);
            this.tabPage_basemgr.Name = "tabPage_basemgr";
            this.tabPage_basemgr.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_basemgr.Size = new System.Drawing.Size(808, 511);
            this.tabPage_basemgr.TabIndex = 2;
            this.tabPage_basemgr.Text = "基础功能";
            this.tabPage_basemgr.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.radioButton_safeboot_enable);
            this.groupBox6.Controls.Add(this.radioButton_safeboot_disable);
            this.groupBox6.Controls.Add(this.label7);
            this.groupBox6.Location = new System.Drawing.Point(16, 21);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(161, 89);
            this.groupBox6.TabIndex = 3;
            this.groupBox6.TabStop = false;
            // 
            // radioButton_safeboot_enable
            // 
            this.radioButton_safeboot_enable.AutoSize = true;
            this.radioButton_safeboot_enable.Location = new System.Drawing.Point(93, 20);
            this.radioButton_safeboot_enable.Name = "radioButton_safeboot_enable";
            this.radioButton_safeboot_enable.Size = new System.Drawing.Size(47, 16);
            this.radioButton_safeboot_enable.TabIndex = 5;
            this.radioButton_safeboot_enable.TabStop = true;
            this.radioButton_safeboot_enable.Text = "启用";
            this.radioButton_safeboot_enable.UseVisualStyleBackColor = true;
            this.radioButton_safeboot_enable.Click += new System.EventHandler(this.radioBtnSafeboot_Click);
            // 
            // radioButton_safeboot_disable
            // 
            this.radioButton_safeboot_disable.AutoSize = true;
            this.radioButton_safeboot_disable.Location = new System.Drawing.Point(94, 63);
            this.radioButton_safeboot_disable.Name = "radioButton_safeboot_disable";
            this.radioButton_safeboot_disable.Size = new System.Drawing.Size(47, 16);
            this.radioButton_safeboot_disable.TabIndex = 4;
            this.radioButton_safeboot_disable.TabStop = true;
            this.radioButton_safeboot_disable.Text = "禁用";
            this.radioButton_safeboot_disable.UseVisualStyleBackColor = true;
            this.radioButton_safeboot_disable.Click += new System.EventHandler(this.radioBtnSafeboot_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(16, 43);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 3;
            this.label7.Text = "安全模式：";
            // 
            // tabPage_appmgr
            // 
            this.tabPage_appmgr.Controls.Add(this.button_appmgr_remove);
            this.tabPage_appmgr.Controls.Add(this.radioButton_appmgr_black);
            this.tabPage_appmgr.Controls.Add(this.radioButton2);
            this.tabPage_appmgr.Controls.Add(this.radioButton_appmgr_disable);
            this.tabPage_appmgr.Controls.Add(this.button_appmgr_clear);
            this.tabPage_appmgr.Controls.Add(this.button_appmgr_add);
            this.tabPage_appmgr.Controls.Add(this.textBox_appmgr_black);
            this.tabPage_appmgr.Controls.Add(this.listBox_appmgr_black);
            this.tabPage_appmgr.Location = new System.Drawing.Point(4, 22);
            this.tabPage_appmgr.Name = "tabPage_appmgr";
            this.tabPage_appmgr.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_appmgr.Size = new System.Drawing.Size(808, 511);
            this.tabPage_appmgr.TabIndex = 1;
            this.tabPage_appmgr.Text = "应用管控";
            this.tabPage_appmgr.UseVisualStyleBackColor = true;
            // 
            // button_appmgr_remove
            // 
            this.button_appmgr_remove.Location = new System.Drawing.Point(323, 399);
            this.button_appmgr_remove.Name = "button_appmgr_remove";
            this.button_appmgr_remove.Size = new System.Drawing.Size(75, 23);
            this.button_appmgr_remove.TabIndex = 7;
            this.button_appmgr_remove.Text = "移除";
            this.button_appmgr_remove.UseVisualStyleBackColor = true;
            this.button_appmgr_remove.Click += new System.EventHandler(this.button_appmgr_remove_Click);
            // 
            // radioButton_appmgr_black
            // 
            this.radioButton_appmgr_black.AutoSize = true;
            this.radioButton_appmgr_black.Location = new System.Drawing.Point(201, 18);
            this.radioButton_appmgr_black.Name = "radioButton_appmgr_black";
            this.radioButton_appmgr_black.Size = new System.Drawing.Size(83, 16);
            this.radioButton_appmgr_black.TabIndex = 6;
            this.radioButton_appmgr_black.TabStop = true;
            this.radioButton_appmgr_black.Text = "应用黑名单";
            this.radioButton_appmgr_black.UseVisualStyleBackColor = true;
            this.radioButton_appmgr_black.Click += new System.EventHandler(this.radioButton_appmgr_Click);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Enabled = false;
            this.radioButton2.Location = new System.Drawing.Point(94, 18);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(83, 16);
            this.radioButton2.TabIndex = 5;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "应用白名单";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton_appmgr_disable
            // 
            this.radioButton_appmgr_disable.AutoSize = true;
            this.radioButton_appmgr_disable.Location = new System.Drawing.Point(26, 18);
            this.radioButton_appmgr_disable.Name = "radioButton_appmgr_disable";
            this.radioButton_appmgr_disable.Size = new System.Drawing.Size(47, 16);
            this.radioButton_appmgr_disable.TabIndex = 4;
            this.radioButton_appmgr_disable.TabStop = true;
            this.radioButton_appmgr_disable.Text = "关闭";
            this.radioButton_appmgr_disable.UseVisualStyleBackColor = true;
            this.radioButton_appmgr_disable.Click += new System.EventHandler(this.radioButton_appmgr_Click);
            // 
            // button_appmgr_clear
            // 
            this.button_appmgr_clear.Location = new System.Drawing.Point(323, 441);
            this.button_appmgr_clear.Name = "button_appmgr_clear";
            this.button_appmgr_clear.Size = new System.Drawing.Size(75, 23);
            this.button_appmgr_clear.TabIndex = 3;
            this.button_appmgr_clear.Text = "清空";
            this.button_appmgr_clear.UseVisualStyleBackColor = true;
            this.button_appmgr_clear.Click += new System.EventHandler(this.button_appmgr_clear_Click);
            // 
            // button_appmgr_add
            // 
            this.button_appmgr_add.Location = new System.Drawing.Point(323, 52);
            this.button_appmgr_add.Name = "button_appmgr_add";
            this.button_appmgr_add.Size = new System.Drawing.Size(75, 23);
            this.button_appmgr_add.TabIndex = 2;
            this.button_appmgr_add.Text = "添加";
            this.button_appmgr_add.UseVisualStyleBackColor = true;
            this.button_appmgr_add.Click += new System.EventHandler(this.button_appmgr_add_Click);
            // 
            // textBox_appmgr_black
            // 
            this.textBox_appmgr_black.Location = new System.Drawing.Point(15, 54);
            this.textBox_appmgr_black.Name = "textBox_appmgr_black";
            this.textBox_appmgr_black.Size = new System.Drawing.Size(286, 21);
            this.textBox_appmgr_black.TabIndex = 1;
            // 
            // listBox_appmgr_black
            // 
            this.listBox_appmgr_black.FormattingEnabled = true;
            this.listBox_appmgr_black.HorizontalScrollbar = true;
            this.listBox_appmgr_black.ItemHeight = 12;
            this.listBox_appmgr_black.Location = new System.Drawing.Point(15, 88);
            this.listBox_appmgr_black.Name = "listBox_appmgr_black";
            this.listBox_appmgr_black.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBox_appmgr_black.Size = new System.Drawing.Size(286, 376);
            this.listBox_appmgr_black.TabIndex = 0;
            // 
            // tabPage_common
            // 
            this.tabPage_common.Controls.Add(this.groupBox4);
            this.tabPage_common.Controls.Add(this.groupBox3);
            this.tabPage_common.Controls.Add(this.groupBox2);
            this.tabPage_common.Controls.Add(this.groupBox1);
            this.tabPage_common.Location = new System.Drawing.Point(4, 22);
            this.tabPage_common.Name = "tabPage_common";
            this.tabPage_common.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_common.Size = new System.Drawing.Size(808, 511);
            this.tabPage_common.TabIndex = 0;
            this.tabPage_common.Text = "基本信息";
            this.tabPage_common.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.label_info_mdm_tool_version);
            this.groupBox4.Controls.Add(this.label_info_sys_version);
            this.groupBox4.Location = new System.Drawing.Point(556, 194);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(243, 318);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "软件信息";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(16, 116);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 4;
            this.label14.Text = "软件版本：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(16, 39);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 3;
            this.label11.Text = "驱动版本：";
            // 
            // label_info_mdm_tool_version
            // 
            this.label_info_mdm_tool_version.AutoSize = true;
            this.label_info_mdm_tool_version.Location = new System.Drawing.Point(87, 116);
            this.label_info_mdm_tool_version.Name = "label_info_mdm_tool_version";
            this.label_info_mdm_tool_version.Size = new System.Drawing.Size(95, 12);
            this.label_info_mdm_tool_version.TabIndex = 2;
            this.label_info_mdm_tool_version.Text = "mdmtool_version";
            // 
            // label_info_sys_version
            // 
            this.label_info_sys_version.AutoSize = true;
            this.label_info_sys_version.Location = new System.Drawing.Point(31, 63);
            this.label_info_sys_version.Name = "label_info_sys_version";
            this.label_info_sys_version.Size = new System.Drawing.Size(71, 12);
            this.label_info_sys_version.TabIndex = 1;
            this.label_info_sys_version.Text = "sys_version";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.pictureBox1);
            this.groupBox3.Location = new System.Drawing.Point(556, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(243, 176);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "账户信息";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(150, 58);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 23);
            this.label4.TabIndex = 1;
            this.label4.Text = "MDM";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.ErrorImage")));
            this.pictureBox1.Image = global::MdmTool.Properties.Resources.somebody;
            this.pictureBox1.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.InitialImage")));
            this.pictureBox1.Location = new System.Drawing.Point(19, 30);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(125, 132);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label_common_ip_index);
            this.groupBox2.Controls.Add(this.label_common_dns2);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.button_common_net_right);
            this.groupBox2.Controls.Add(this.button_common_net_left);
            this.groupBox2.Controls.Add(this.label_common_ip_used);
            this.groupBox2.Controls.Add(this.label_common_dns);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label_common_gateway);
            this.groupBox2.Controls.Add(this.label_common_mask);
            this.groupBox2.Controls.Add(this.label_common_ip);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(7, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(543, 176);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "本机网卡信息";
            // 
            // label_common_ip_index
            // 
            this.label_common_ip_index.Location = new System.Drawing.Point(478, 129);
            this.label_common_ip_index.Name = "label_common_ip_index";
            this.label_common_ip_index.Size = new System.Drawing.Size(12, 17);
            this.label_common_ip_index.TabIndex = 33;
            this.label_common_ip_index.Text = "label6";
            this.label_common_ip_index.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_common_dns2
            // 
            this.label_common_dns2.Location = new System.Drawing.Point(119, 129);
            this.label_common_dns2.Name = "label_common_dns2";
            this.label_common_dns2.Size = new System.Drawing.Size(171, 12);
            this.label_common_dns2.TabIndex = 32;
            this.label_common_dns2.Text = "dns2_addr";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(33, 129);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 12);
            this.label8.TabIndex = 31;
            this.label8.Text = "备用DNS：";
            // 
            // button_common_net_right
            // 
            this.button_common_net_right.Location = new System.Drawing.Point(494, 124);
            this.button_common_net_right.Name = "button_common_net_right";
            this.button_common_net_right.Size = new System.Drawing.Size(21, 23);
            this.button_common_net_right.TabIndex = 29;
            this.button_common_net_right.Text = ">";
            this.button_common_net_right.UseVisualStyleBackColor = true;
            this.button_common_net_right.Click += new System.EventHandler(this.button_common_net_right_Click);
            // 
            // button_common_net_left
            // 
            this.button_common_net_left.Location = new System.Drawing.Point(449, 124);
            this.button_common_net_left.Name = "button_common_net_left";
            this.button_common_net_left.Size = new System.Drawing.Size(23, 23);
            this.button_common_net_left.TabIndex = 28;
            this.button_common_net_left.Text = "<";
            this.button_common_net_left.UseVisualStyleBackColor = true;
            this.button_common_net_left.Click += new System.EventHandler(this.button_common_net_left_Click);
            // 
            // label_common_ip_used
            // 
            this.label_common_ip_used.AutoSize = true;
            this.label_common_ip_used.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_common_ip_used.Location = new System.Drawing.Point(453, 35);
            this.label_common_ip_used.Name = "label_common_ip_used";
            this.label_common_ip_used.Size = new System.Drawing.Size(29, 12);
            this.label_common_ip_used.TabIndex = 24;
            this.label_common_ip_used.Text = "可用";
            // 
            // label_common_dns
            // 
            this.label_common_dns.Location = new System.Drawing.Point(119, 104);
            this.label_common_dns.Name = "label_common_dns";
            this.label_common_dns.Size = new System.Drawing.Size(171, 12);
            this.label_common_dns.TabIndex = 23;
            this.label_common_dns.Text = "dns_addr";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(33, 104);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 12);
            this.label5.TabIndex = 22;
            this.label5.Text = "DNS：";
            // 
            // label_common_gateway
            // 
            this.label_common_gateway.Location = new System.Drawing.Point(119, 80);
            this.label_common_gateway.Name = "label_common_gateway";
            this.label_common_gateway.Size = new System.Drawing.Size(171, 12);
            this.label_common_gateway.TabIndex = 21;
            this.label_common_gateway.Text = "gateway_addr";
            // 
            // label_common_mask
            // 
            this.label_common_mask.Location = new System.Drawing.Point(119, 54);
            this.label_common_mask.Name = "label_common_mask";
            this.label_common_mask.Size = new System.Drawing.Size(171, 12);
            this.label_common_mask.TabIndex = 20;
            this.label_common_mask.Text = "mask_addr";
            // 
            // label_common_ip
            // 
            this.label_common_ip.Location = new System.Drawing.Point(119, 28);
            this.label_common_ip.Name = "label_common_ip";
            this.label_common_ip.Size = new System.Drawing.Size(171, 12);
            this.label_common_ip.TabIndex = 19;
            this.label_common_ip.Text = "ip_addr";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(34, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 18;
            this.label3.Text = "网关：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(33, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 17;
            this.label2.Text = "子网掩码：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(34, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 16;
            this.label1.Text = "IP地址：";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button_all_clear);
            this.groupBox1.Controls.Add(this.button_selfprotect_disable);
            this.groupBox1.Controls.Add(this.button_selfprotect_enable);
            this.groupBox1.Controls.Add(this.groupBox5);
            this.groupBox1.Controls.Add(this.button_start_drivers);
            this.groupBox1.Controls.Add(this.button_uninstall_drivers);
            this.groupBox1.Controls.Add(this.button_stop_drivers);
            this.groupBox1.Controls.Add(this.button_install_drivers);
            this.groupBox1.Location = new System.Drawing.Point(7, 188);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(543, 324);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "驱动控制台";
            // 
            // button_all_clear
            // 
            this.button_all_clear.BackColor = System.Drawing.SystemColors.ControlLight;
            this.button_all_clear.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_all_clear.ForeColor = System.Drawing.Color.Black;
            this.button_all_clear.Location = new System.Drawing.Point(12, 289);
            this.button_all_clear.Name = "button_all_clear";
            this.button_all_clear.Size = new System.Drawing.Size(75, 23);
            this.button_all_clear.TabIndex = 10;
            this.button_all_clear.Text = "一键清理";
            this.button_all_clear.UseVisualStyleBackColor = false;
            this.button_all_clear.Click += new System.EventHandler(this.button_all_clear_Click);
            // 
            // button_selfprotect_disable
            // 
            this.button_selfprotect_disable.Location = new System.Drawing.Point(12, 232);
            this.button_selfprotect_disable.Name = "button_selfprotect_disable";
            this.button_selfprotect_disable.Size = new System.Drawing.Size(75, 23);
            this.button_selfprotect_disable.TabIndex = 9;
            this.button_selfprotect_disable.Text = "关闭自保护";
            this.button_selfprotect_disable.UseVisualStyleBackColor = true;
            this.button_selfprotect_disable.Click += new System.EventHandler(this.button_selfprotect_disable_Click);
            // 
            // button_selfprotect_enable
            // 
            this.button_selfprotect_enable.Location = new System.Drawing.Point(12, 203);
            this.button_selfprotect_enable.Name = "button_selfprotect_enable";
            this.button_selfprotect_enable.Size = new System.Drawing.Size(75, 23);
            this.button_selfprotect_enable.TabIndex = 8;
            this.button_selfprotect_enable.Text = "开启自保护";
            this.button_selfprotect_enable.UseVisualStyleBackColor = true;
            this.button_selfprotect_enable.Click += new System.EventHandler(this.button_selfprotect_enable_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.groupBox11);
            this.groupBox5.Controls.Add(this.groupBox_wpd_driver);
            this.groupBox5.Controls.Add(this.groupBox9);
            this.groupBox5.Location = new System.Drawing.Point(102, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(435, 312);
            this.groupBox5.TabIndex = 7;
            this.groupBox5.TabStop = false;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.button_netfilter_start);
            this.groupBox11.Controls.Add(this.button_netfilter_install);
            this.groupBox11.Controls.Add(this.label_netfilter_state);
            this.groupBox11.Location = new System.Drawing.Point(163, 18);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(118, 114);
            this.groupBox11.TabIndex = 18;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "MdmNetFilter驱动";
            // 
            // button_netfilter_start
            // 
            this.button_netfilter_start.Location = new System.Drawing.Point(21, 82);
            this.button_netfilter_start.Name = "button_netfilter_start";
            this.button_netfilter_start.Size = new System.Drawing.Size(75, 23);
            this.button_netfilter_start.TabIndex = 15;
            this.button_netfilter_start.Text = "启动";
            this.button_netfilter_start.UseVisualStyleBackColor = true;
            this.button_netfilter_start.Click += new System.EventHandler(this.button_netfilter_start_Click);
            // 
            // button_netfilter_install
            // 
            this.button_netfilter_install.Location = new System.Drawing.Point(21, 53);
            this.button_netfilter_install.Name = "button_netfilter_install";
            this.button_netfilter_install.Size = new System.Drawing.Size(75, 23);
            this.button_netfilter_install.TabIndex = 14;
            this.button_netfilter_install.Text = "安装";
            this.button_netfilter_install.UseVisualStyleBackColor = true;
            this.button_netfilter_install.Click += new System.EventHandler(this.button_netfilter_install_Click);
            // 
            // label_netfilter_state
            // 
            this.label_netfilter_state.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_netfilter_state.Location = new System.Drawing.Point(14, 29);
            this.label_netfilter_state.Name = "label_netfilter_state";
            this.label_netfilter_state.Size = new System.Drawing.Size(93, 12);
            this.label_netfilter_state.TabIndex = 11;
            this.label_netfilter_state.Text = "未安装";
            this.label_netfilter_state.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox_wpd_driver
            // 
            this.groupBox_wpd_driver.Controls.Add(this.button_wpdfilter_start);
            this.groupBox_wpd_driver.Controls.Add(this.button_wpdfilter_install);
            this.groupBox_wpd_driver.Controls.Add(this.label_wpdfilter_state);
            this.groupBox_wpd_driver.Location = new System.Drawing.Point(304, 18);
            this.groupBox_wpd_driver.Name = "groupBox_wpd_driver";
            this.groupBox_wpd_driver.Size = new System.Drawing.Size(118, 114);
            this.groupBox_wpd_driver.TabIndex = 17;
            this.groupBox_wpd_driver.TabStop = false;
            this.groupBox_wpd_driver.Text = "MdmWpdFilter驱动";
            this.groupBox_wpd_driver.Visible = false;
            // 
            // button_wpdfilter_start
            // 
            this.button_wpdfilter_start.Location = new System.Drawing.Point(21, 82);
            this.button_wpdfilter_start.Name = "button_wpdfilter_start";
            this.button_wpdfilter_start.Size = new System.Drawing.Size(75, 23);
            this.button_wpdfilter_start.TabIndex = 16;
            this.button_wpdfilter_start.Text = "启动";
            this.button_wpdfilter_start.UseVisualStyleBackColor = true;
            this.button_wpdfilter_start.Click += new System.EventHandler(this.button_wpdfilter_start_Click);
            // 
            // button_wpdfilter_install
            // 
            this.button_wpdfilter_install.Location = new System.Drawing.Point(21, 53);
            this.button_wpdfilter_install.Name = "button_wpdfilter_install";
            this.button_wpdfilter_install.Size = new System.Drawing.Size(75, 23);
            this.button_wpdfilter_install.TabIndex = 14;
            this.button_wpdfilter_install.Text = "安装";
            this.button_wpdfilter_install.UseVisualStyleBackColor = true;
            this.button_wpdfilter_install.Click += new System.EventHandler(this.button_wpdfilter_install_Click);
            // 
            // label_wpdfilter_state
            // 
            this.label_wpdfilter_state.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_wpdfilter_state.Location = new System.Drawing.Point(14, 29);
            this.label_wpdfilter_state.Name = "label_wpdfilter_state";
            this.label_wpdfilter_state.Size = new System.Drawing.Size(93, 12);
            this.label_wpdfilter_state.TabIndex = 11;
            this.label_wpdfilter_state.Text = "未安装";
            this.label_wpdfilter_state.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.button_fsfilter_start);
            this.groupBox9.Controls.Add(this.button_fsfilter_install);
            this.groupBox9.Controls.Add(this.label_fsfilter_state);
            this.groupBox9.Location = new System.Drawing.Point(20, 18);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(118, 114);
            this.groupBox9.TabIndex = 16;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "MdmFsFilter驱动";
            // 
            // button_fsfilter_start
            // 
            this.button_fsfilter_start.Location = new System.Drawing.Point(21, 82);
            this.button_fsfilter_start.Name = "button_fsfilter_start";
            this.button_fsfilter_start.Size = new System.Drawing.Size(75, 23);
            this.button_fsfilter_start.TabIndex = 15;
            this.button_fsfilter_start.Text = "启动";
            this.button_fsfilter_start.UseVisualStyleBackColor = true;
            this.button_fsfilter_start.Click += new System.EventHandler(this.button_fsfilter_start_Click);
            // 
            // button_fsfilter_install
            // 
            this.button_fsfilter_install.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_fsfilter_install.Location = new System.Drawing.Point(21, 53);
            this.button_fsfilter_install.Name = "button_fsfilter_install";
            this.button_fsfilter_install.Size = new System.Drawing.Size(75, 23);
            this.button_fsfilter_install.TabIndex = 14;
            this.button_fsfilter_install.Text = "安装";
            this.button_fsfilter_install.UseVisualStyleBackColor = true;
            this.button_fsfilter_install.Click += new System.EventHandler(this.button_fsfilter_install_Click);
            // 
            // label_fsfilter_state
            // 
            this.label_fsfilter_state.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_fsfilter_state.Location = new System.Drawing.Point(14, 29);
            this.label_fsfilter_state.Name = "label_fsfilter_state";
            this.label_fsfilter_state.Size = new System.Drawing.Size(93, 12);
            this.label_fsfilter_state.TabIndex = 11;
            this.label_fsfilter_state.Text = "未安装";
            this.label_fsfilter_state.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button_start_drivers
            // 
            this.button_start_drivers.Location = new System.Drawing.Point(12, 122);
            this.button_start_drivers.Name = "button_start_drivers";
            this.button_start_drivers.Size = new System.Drawing.Size(75, 23);
            this.button_start_drivers.TabIndex = 3;
            this.button_start_drivers.Text = "启动全部";
            this.button_start_drivers.UseVisualStyleBackColor = true;
            this.button_start_drivers.Click += new System.EventHandler(this.button_start_drivers_Click);
            // 
            // button_uninstall_drivers
            // 
            this.button_uninstall_drivers.Location = new System.Drawing.Point(12, 69);
            this.button_uninstall_drivers.Name = "button_uninstall_drivers";
            this.button_uninstall_drivers.Size = new System.Drawing.Size(75, 23);
            this.button_uninstall_drivers.TabIndex = 2;
            this.button_uninstall_drivers.Text = "卸载全部";
            this.button_uninstall_drivers.UseVisualStyleBackColor = true;
            this.button_uninstall_drivers.Click += new System.EventHandler(this.button_uninstall_drivers_Click);
            // 
            // button_stop_drivers
            // 
            this.button_stop_drivers.Location = new System.Drawing.Point(12, 151);
            this.button_stop_drivers.Name = "button_stop_drivers";
            this.button_stop_drivers.Size = new System.Drawing.Size(75, 23);
            this.button_stop_drivers.TabIndex = 1;
            this.button_stop_drivers.Text = "停止全部";
            this.button_stop_drivers.UseVisualStyleBackColor = true;
            this.button_stop_drivers.Click += new System.EventHandler(this.button_stop_drivers_Click);
            // 
            // button_install_drivers
            // 
            this.button_install_drivers.Location = new System.Drawing.Point(12, 40);
            this.button_install_drivers.Name = "button_install_drivers";
            this.button_install_drivers.Size = new System.Drawing.Size(75, 23);
            this.button_install_drivers.TabIndex = 0;
            this.button_install_drivers.Text = "安装全部";
            this.button_install_drivers.UseVisualStyleBackColor = true;
            this.button_install_drivers.Click += new System.EventHandler(this.button_install_drivers_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage_common);
            this.tabControl1.Controls.Add(this.tabPage_basemgr);
            this.tabControl1.Controls.Add(this.tabPage_selfprotect);
            this.tabControl1.Controls.Add(this.tabPage_appmgr);
            this.tabControl1.Controls.Add(this.tabPage_usb);
            this.tabControl1.Controls.Add(this.tabPage_netmgr);
            this.tabControl1.Controls.Add(this.tabPage_devmgr);
            this.tabControl1.Controls.Add(this.tabPage_auditlog);
            this.tabControl1.Controls.Add(this.tabPage_autotest);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(816, 537);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage_selfprotect
            // 
            this.tabPage_selfprotect.Controls.Add(this.button_proc_protect_remove);
            this.tabPage_selfprotect.Controls.Add(this.listBox_proc_protect_show_proc_namelist);
            this.tabPage_selfprotect.Controls.Add(this.button_proc_protect_clear);
            this.tabPage_selfprotect.Controls.Add(this.textBox_reg_protect_newname);
            this.tabPage_selfprotect.Controls.Add(this.checkBox_proc_protect_enable);
            this.tabPage_selfprotect.Controls.Add(this.button_proc_protect_add);
            this.tabPage_selfprotect.Controls.Add(this.textBox_proc_protect_newproc);
            this.tabPage_selfprotect.Controls.Add(this.checkBox_reg_protect_enable);
            this.tabPage_selfprotect.Controls.Add(this.button_reg_protect_remove);
            this.tabPage_selfprotect.Controls.Add(this.button_reg_protect_clear);
            this.tabPage_selfprotect.Controls.Add(this.button_reg_protect_add);
            this.tabPage_selfprotect.Controls.Add(this.textBox_reg_protect_newpath);
            this.tabPage_selfprotect.Controls.Add(this.listBox_reg_protect_list);
            this.tabPage_selfprotect.Controls.Add(this.checkBox_file_protect);
            this.tabPage_selfprotect.Controls.Add(this.button_file_protect_remove);
            this.tabPage_selfprotect.Controls.Add(this.button_file_protect_clear);
            this.tabPage_selfprotect.Controls.Add(this.button_file_protect_add);
            this.tabPage_selfprotect.Controls.Add(this.textBox_file_protect_newfile);
            this.tabPage_selfprotect.Controls.Add(this.listBox_file_protect_show_filelist);
            this.tabPage_selfprotect.Location = new System.Drawing.Point(4, 22);
            this.tabPage_selfprotect.Name = "tabPage_selfprotect";
            this.tabPage_selfprotect.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_selfprotect.Size = new System.Drawing.Size(808, 511);
            this.tabPage_selfprotect.TabIndex = 9;
            this.tabPage_selfprotect.Text = "保护功能";
            this.tabPage_selfprotect.UseVisualStyleBackColor = true;
            // 
            // button_proc_protect_remove
            // 
            this.button_proc_protect_remove.Location = new System.Drawing.Point(712, 156);
            this.button_proc_protect_remove.Name = "button_proc_protect_remove";
            this.button_proc_protect_remove.Size = new System.Drawing.Size(75, 23);
            this.button_proc_protect_remove.TabIndex = 38;
            this.button_proc_protect_remove.Text = "移除";
            this.button_proc_protect_remove.UseVisualStyleBackColor = true;
            this.button_proc_protect_remove.Click += new System.EventHandler(this.button_proc_protect_remove_Click);
            // 
            // listBox_proc_protect_show_proc_namelist
            // 
            this.listBox_proc_protect_show_proc_namelist.FormattingEnabled = true;
            this.listBox_proc_protect_show_proc_namelist.HorizontalScrollbar = true;
            this.listBox_proc_protect_show_proc_namelist.ItemHeight = 12;
            this.listBox_proc_protect_show_proc_namelist.Location = new System.Drawing.Point(433, 62);
            this.listBox_proc_protect_show_proc_namelist.Name = "listBox_proc_protect_show_proc_namelist";
            this.listBox_proc_protect_show_proc_namelist.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBox_proc_protect_show_proc_namelist.Size = new System.Drawing.Size(263, 160);
            this.listBox_proc_protect_show_proc_namelist.TabIndex = 37;
            // 
            // button_proc_protect_clear
            // 
            this.button_proc_protect_clear.Location = new System.Drawing.Point(712, 198);
            this.button_proc_protect_clear.Name = "button_proc_protect_clear";
            this.button_proc_protect_clear.Size = new System.Drawing.Size(75, 23);
            this.button_proc_protect_clear.TabIndex = 36;
            this.button_proc_protect_clear.Text = "清空";
            this.button_proc_protect_clear.UseVisualStyleBackColor = true;
            this.button_proc_protect_clear.Click += new System.EventHandler(this.button_proc_protect_clear_Click);
            // 
            // textBox_reg_protect_newname
            // 
            this.textBox_reg_protect_newname.Location = new System.Drawing.Point(483, 276);
            this.textBox_reg_protect_newname.Name = "textBox_reg_protect_newname";
            this.textBox_reg_protect_newname.Size = new System.Drawing.Size(213, 21);
            this.textBox_reg_protect_newname.TabIndex = 35;
            // 
            // checkBox_proc_protect_enable
            // 
            this.checkBox_proc_protect_enable.AutoSize = true;
            this.checkBox_proc_protect_enable.Location = new System.Drawing.Point(433, 15);
            this.checkBox_proc_protect_enable.Name = "checkBox_proc_protect_enable";
            this.checkBox_proc_protect_enable.Size = new System.Drawing.Size(96, 16);
            this.checkBox_proc_protect_enable.TabIndex = 34;
            this.checkBox_proc_protect_enable.Text = "使能进程保护";
            this.checkBox_proc_protect_enable.UseVisualStyleBackColor = true;
            this.checkBox_proc_protect_enable.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_proc_protect_enable_MouseClick);
            // 
            // button_proc_protect_add
            // 
            this.button_proc_protect_add.Location = new System.Drawing.Point(712, 33);
            this.button_proc_protect_add.Name = "button_proc_protect_add";
            this.button_proc_protect_add.Size = new System.Drawing.Size(75, 23);
            this.button_proc_protect_add.TabIndex = 31;
            this.button_proc_protect_add.Text = "添加";
            this.button_proc_protect_add.UseVisualStyleBackColor = true;
            this.button_proc_protect_add.Click += new System.EventHandler(this.button_proc_protect_add_Click);
            // 
            // textBox_proc_protect_newproc
            // 
            this.textBox_proc_protect_newproc.Location = new System.Drawing.Point(433, 35);
            this.textBox_proc_protect_newproc.Name = "textBox_proc_protect_newproc";
            this.textBox_proc_protect_newproc.Size = new System.Drawing.Size(263, 21);
            this.textBox_proc_protect_newproc.TabIndex = 30;
            // 
            // checkBox_reg_protect_enable
            // 
            this.checkBox_reg_protect_enable.AutoSize = true;
            this.checkBox_reg_protect_enable.Location = new System.Drawing.Point(16, 258);
            this.checkBox_reg_protect_enable.Name = "checkBox_reg_protect_enable";
            this.checkBox_reg_protect_enable.Size = new System.Drawing.Size(108, 16);
            this.checkBox_reg_protect_enable.TabIndex = 28;
            this.checkBox_reg_protect_enable.Text = "使能注册表保护";
            this.checkBox_reg_protect_enable.UseVisualStyleBackColor = true;
            this.checkBox_reg_protect_enable.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_reg_protect_enable_MouseClick);
            // 
            // button_reg_protect_remove
            // 
            this.button_reg_protect_remove.Location = new System.Drawing.Point(712, 421);
            this.button_reg_protect_remove.Name = "button_reg_protect_remove";
            this.button_reg_protect_remove.Size = new System.Drawing.Size(75, 23);
            this.button_reg_protect_remove.TabIndex = 27;
            this.button_reg_protect_remove.Text = "移除";
            this.button_reg_protect_remove.UseVisualStyleBackColor = true;
            this.button_reg_protect_remove.Click += new System.EventHandler(this.button_reg_protect_remove_Click);
            // 
            // button_reg_protect_clear
            // 
            this.button_reg_protect_clear.Location = new System.Drawing.Point(712, 463);
            this.button_reg_protect_clear.Name = "button_reg_protect_clear";
            this.button_reg_protect_clear.Size = new System.Drawing.Size(75, 23);
            this.button_reg_protect_clear.TabIndex = 26;
            this.button_reg_protect_clear.Text = "清空";
            this.button_reg_protect_clear.UseVisualStyleBackColor = true;
            this.button_reg_protect_clear.Click += new System.EventHandler(this.button_reg_protect_clear_Click);
            // 
            // button_reg_protect_add
            // 
            this.button_reg_protect_add.Location = new System.Drawing.Point(712, 277);
            this.button_reg_protect_add.Name = "button_reg_protect_add";
            this.button_reg_protect_add.Size = new System.Drawing.Size(75, 23);
            this.button_reg_protect_add.TabIndex = 25;
            this.button_reg_protect_add.Text = "添加";
            this.button_reg_protect_add.UseVisualStyleBackColor = true;
            this.button_reg_protect_add.Click += new System.EventHandler(this.button_reg_protect_add_Click);
            // 
            // textBox_reg_protect_newpath
            // 
            this.textBox_reg_protect_newpath.Location = new System.Drawing.Point(16, 277);
            this.textBox_reg_protect_newpath.Name = "textBox_reg_protect_newpath";
            this.textBox_reg_protect_newpath.Size = new System.Drawing.Size(461, 21);
            this.textBox_reg_protect_newpath.TabIndex = 24;
            // 
            // listBox_reg_protect_list
            // 
            this.listBox_reg_protect_list.FormattingEnabled = true;
            this.listBox_reg_protect_list.HorizontalScrollbar = true;
            this.listBox_reg_protect_list.ItemHeight = 12;
            this.listBox_reg_protect_list.Location = new System.Drawing.Point(16, 303);
            this.listBox_reg_protect_list.Name = "listBox_reg_protect_list";
            this.listBox_reg_protect_list.Size = new System.Drawing.Size(681, 184);
            this.listBox_reg_protect_list.TabIndex = 23;
            // 
            // checkBox_file_protect
            // 
            this.checkBox_file_protect.AutoSize = true;
            this.checkBox_file_protect.Location = new System.Drawing.Point(16, 15);
            this.checkBox_file_protect.Name = "checkBox_file_protect";
            this.checkBox_file_protect.Size = new System.Drawing.Size(96, 16);
            this.checkBox_file_protect.TabIndex = 22;
            this.checkBox_file_protect.Text = "使能文件保护";
            this.checkBox_file_protect.UseVisualStyleBackColor = true;
            this.checkBox_file_protect.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_file_protect_MouseClick);
            // 
            // button_file_protect_remove
            // 
            this.button_file_protect_remove.Location = new System.Drawing.Point(296, 156);
            this.button_file_protect_remove.Name = "button_file_protect_remove";
            this.button_file_protect_remove.Size = new System.Drawing.Size(75, 23);
            this.button_file_protect_remove.TabIndex = 21;
            this.button_file_protect_remove.Text = "移除";
            this.button_file_protect_remove.UseVisualStyleBackColor = true;
            this.button_file_protect_remove.Click += new System.EventHandler(this.button_file_protect_remove_Click);
            // 
            // button_file_protect_clear
            // 
            this.button_file_protect_clear.Location = new System.Drawing.Point(296, 198);
            this.button_file_protect_clear.Name = "button_file_protect_clear";
            this.button_file_protect_clear.Size = new System.Drawing.Size(75, 23);
            this.button_file_protect_clear.TabIndex = 20;
            this.button_file_protect_clear.Text = "清空";
            this.button_file_protect_clear.UseVisualStyleBackColor = true;
            this.button_file_protect_clear.Click += new System.EventHandler(this.button_file_protect_clear_Click);
            // 
            // button_file_protect_add
            // 
            this.button_file_protect_add.Location = new System.Drawing.Point(296, 33);
            this.button_file_protect_add.Name = "button_file_protect_add";
            this.button_file_protect_add.Size = new System.Drawing.Size(75, 23);
            this.button_file_protect_add.TabIndex = 19;
            this.button_file_protect_add.Text = "添加";
            this.button_file_protect_add.UseVisualStyleBackColor = true;
            this.button_file_protect_add.Click += new System.EventHandler(this.button_file_protect_add_Click);
            // 
            // textBox_file_protect_newfile
            // 
            this.textBox_file_protect_newfile.Location = new System.Drawing.Point(16, 35);
            this.textBox_file_protect_newfile.Name = "textBox_file_protect_newfile";
            this.textBox_file_protect_newfile.Size = new System.Drawing.Size(263, 21);
            this.textBox_file_protect_newfile.TabIndex = 18;
            // 
            // listBox_file_protect_show_filelist
            // 
            this.listBox_file_protect_show_filelist.FormattingEnabled = true;
            this.listBox_file_protect_show_filelist.HorizontalScrollbar = true;
            this.listBox_file_protect_show_filelist.ItemHeight = 12;
            this.listBox_file_protect_show_filelist.Location = new System.Drawing.Point(16, 61);
            this.listBox_file_protect_show_filelist.Name = "listBox_file_protect_show_filelist";
            this.listBox_file_protect_show_filelist.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBox_file_protect_show_filelist.Size = new System.Drawing.Size(263, 160);
            this.listBox_file_protect_show_filelist.TabIndex = 17;
            // 
            // tabPage_usb
            // 
            this.tabPage_usb.Controls.Add(this.checkBox_usb_volume_state);
            this.tabPage_usb.Controls.Add(this.checkBox_wpd_state);
            this.tabPage_usb.Controls.Add(this.button_usb_remove);
            this.tabPage_usb.Controls.Add(this.button_usb_clear);
            this.tabPage_usb.Controls.Add(this.button_usb_add);
            this.tabPage_usb.Controls.Add(this.textBox_usb_new_volume);
            this.tabPage_usb.Controls.Add(this.listBox_usb_volume_list);
            this.tabPage_usb.Location = new System.Drawing.Point(4, 22);
            this.tabPage_usb.Name = "tabPage_usb";
            this.tabPage_usb.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_usb.Size = new System.Drawing.Size(808, 511);
            this.tabPage_usb.TabIndex = 8;
            this.tabPage_usb.Text = "USB管控";
            this.tabPage_usb.UseVisualStyleBackColor = true;
            // 
            // checkBox_usb_volume_state
            // 
            this.checkBox_usb_volume_state.AutoSize = true;
            this.checkBox_usb_volume_state.Location = new System.Drawing.Point(18, 67);
            this.checkBox_usb_volume_state.Name = "checkBox_usb_volume_state";
            this.checkBox_usb_volume_state.Size = new System.Drawing.Size(102, 16);
            this.checkBox_usb_volume_state.TabIndex = 16;
            this.checkBox_usb_volume_state.Text = "禁用USB卷设备";
            this.checkBox_usb_volume_state.UseVisualStyleBackColor = true;
            this.checkBox_usb_volume_state.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_usb_volume_state_MouseClick);
            // 
            // checkBox_wpd_state
            // 
            this.checkBox_wpd_state.AutoSize = true;
            this.checkBox_wpd_state.Location = new System.Drawing.Point(18, 19);
            this.checkBox_wpd_state.Name = "checkBox_wpd_state";
            this.checkBox_wpd_state.Size = new System.Drawing.Size(132, 16);
            this.checkBox_wpd_state.TabIndex = 15;
            this.checkBox_wpd_state.Text = "禁用便携式存储设备";
            this.checkBox_wpd_state.UseVisualStyleBackColor = true;
            this.checkBox_wpd_state.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_wpd_state_MouseClick);
            // 
            // button_usb_remove
            // 
            this.button_usb_remove.Location = new System.Drawing.Point(326, 400);
            this.button_usb_remove.Name = "button_usb_remove";
            this.button_usb_remove.Size = new System.Drawing.Size(75, 23);
            this.button_usb_remove.TabIndex = 14;
            this.button_usb_remove.Text = "移除";
            this.button_usb_remove.UseVisualStyleBackColor = true;
            this.button_usb_remove.Click += new System.EventHandler(this.button_usb_remove_Click);
            // 
            // button_usb_clear
            // 
            this.button_usb_clear.Location = new System.Drawing.Point(326, 442);
            this.button_usb_clear.Name = "button_usb_clear";
            this.button_usb_clear.Size = new System.Drawing.Size(75, 23);
            this.button_usb_clear.TabIndex = 11;
            this.button_usb_clear.Text = "清空";
            this.button_usb_clear.UseVisualStyleBackColor = true;
            this.button_usb_clear.Click += new System.EventHandler(this.button_usb_clear_Click);
            // 
            // button_usb_add
            // 
            this.button_usb_add.Location = new System.Drawing.Point(326, 97);
            this.button_usb_add.Name = "button_usb_add";
            this.button_usb_add.Size = new System.Drawing.Size(75, 23);
            this.button_usb_add.TabIndex = 10;
            this.button_usb_add.Text = "添加";
            this.button_usb_add.UseVisualStyleBackColor = true;
            this.button_usb_add.Click += new System.EventHandler(this.button_usb_add_Click);
            // 
            // textBox_usb_new_volume
            // 
            this.textBox_usb_new_volume.Location = new System.Drawing.Point(18, 99);
            this.textBox_usb_new_volume.Name = "textBox_usb_new_volume";
            this.textBox_usb_new_volume.Size = new System.Drawing.Size(286, 21);
            this.textBox_usb_new_volume.TabIndex = 9;
            // 
            // listBox_usb_volume_list
            // 
            this.listBox_usb_volume_list.FormattingEnabled = true;
            this.listBox_usb_volume_list.ItemHeight = 12;
            this.listBox_usb_volume_list.Location = new System.Drawing.Point(18, 125);
            this.listBox_usb_volume_list.Name = "listBox_usb_volume_list";
            this.listBox_usb_volume_list.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBox_usb_volume_list.Size = new System.Drawing.Size(286, 340);
            this.listBox_usb_volume_list.TabIndex = 8;
            // 
            // tabPage_autotest
            // 
            this.tabPage_autotest.Location = new System.Drawing.Point(4, 22);
            this.tabPage_autotest.Name = "tabPage_autotest";
            this.tabPage_autotest.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_autotest.Size = new System.Drawing.Size(808, 511);
            this.tabPage_autotest.TabIndex = 7;
            this.tabPage_autotest.Text = "自动化测试";
            this.tabPage_autotest.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.button_policy_set);
            this.groupBox7.Controls.Add(this.button_policy_sync);
            this.groupBox7.Location = new System.Drawing.Point(834, 34);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(146, 515);
            this.groupBox7.TabIndex = 1;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "策略控制";
            // 
            // button_policy_set
            // 
            this.button_policy_set.Enabled = false;
            this.button_policy_set.Location = new System.Drawing.Point(33, 81);
            this.button_policy_set.Name = "button_policy_set";
            this.button_policy_set.Size = new System.Drawing.Size(78, 23);
            this.button_policy_set.TabIndex = 1;
            this.button_policy_set.Text = "策略下发";
            this.button_policy_set.UseVisualStyleBackColor = true;
            // 
            // button_policy_sync
            // 
            this.button_policy_sync.Location = new System.Drawing.Point(33, 36);
            this.button_policy_sync.Name = "button_policy_sync";
            this.button_policy_sync.Size = new System.Drawing.Size(78, 23);
            this.button_policy_sync.TabIndex = 0;
            this.button_policy_sync.Text = "策略同步";
            this.button_policy_sync.UseVisualStyleBackColor = true;
            this.button_policy_sync.Click += new System.EventHandler(this.button_policy_sync_Click);
            // 
            // timer_common_update
            // 
            this.timer_common_update.Enabled = true;
            this.timer_common_update.Interval = 2000;
            this.timer_common_update.Tick += new System.EventHandler(this.timer_common_update_Tick);
            // 
            // toolTip_netfilter_input
            // 
            this.toolTip_netfilter_input.ShowAlways = true;
            // 
            // notifyIcon_mdm
            // 
            this.notifyIcon_mdm.ContextMenuStrip = this.contextMenuStrip_mdm;
            this.notifyIcon_mdm.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon_mdm.Icon")));
            this.notifyIcon_mdm.Text = "Mdm工具\r\n用于调试驱动";
            this.notifyIcon_mdm.DoubleClick += new System.EventHandler(this.notifyIcon_mdm_DoubleClick);
            // 
            // contextMenuStrip_mdm
            // 
            this.contextMenuStrip_mdm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_mdm_main,
            this.ToolStripMenuItem_notify_help,
            this.toolStripSeparator1,
            this.toolStripMenuItem_mdm_quit});
            this.contextMenuStrip_mdm.Name = "contextMenuStrip_mdm";
            this.contextMenuStrip_mdm.Size = new System.Drawing.Size(137, 76);
            // 
            // toolStripMenuItem_mdm_main
            // 
            this.toolStripMenuItem_mdm_main.Name = "toolStripMenuItem_mdm_main";
            this.toolStripMenuItem_mdm_main.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItem_mdm_main.Text = "打开主界面";
            this.toolStripMenuItem_mdm_main.Click += new System.EventHandler(this.toolStripMenuItem_mdm_main_Click);
            // 
            // ToolStripMenuItem_notify_help
            // 
            this.ToolStripMenuItem_notify_help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_notify_about});
            this.ToolStripMenuItem_notify_help.Name = "ToolStripMenuItem_notify_help";
            this.ToolStripMenuItem_notify_help.Size = new System.Drawing.Size(136, 22);
            this.ToolStripMenuItem_notify_help.Text = "帮助";
            // 
            // ToolStripMenuItem_notify_about
            // 
            this.ToolStripMenuItem_notify_about.Name = "ToolStripMenuItem_notify_about";
            this.ToolStripMenuItem_notify_about.Size = new System.Drawing.Size(100, 22);
            this.ToolStripMenuItem_notify_about.Text = "关于";
            this.ToolStripMenuItem_notify_about.Click += new System.EventHandler(this.ToolStripMenuItem_notify_about_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(133, 6);
            // 
            // toolStripMenuItem_mdm_quit
            // 
            this.toolStripMenuItem_mdm_quit.Name = "toolStripMenuItem_mdm_quit";
            this.toolStripMenuItem_mdm_quit.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItem_mdm_quit.Text = "退出软件";
            this.toolStripMenuItem_mdm_quit.Click += new System.EventHandler(this.toolStripMenuItem_mdm_quit_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 553);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MdmTool";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tabPage_auditlog.ResumeLayout(false);
            this.tabPage_auditlog.PerformLayout();
            this.tabPage_devmgr.ResumeLayout(false);
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.tabPage_netmgr.ResumeLayout(false);
            this.tabPage_netmgr.PerformLayout();
            this.tabPage_basemgr.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tabPage_appmgr.ResumeLayout(false);
            this.tabPage_appmgr.PerformLayout();
            this.tabPage_common.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox_wpd_driver.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage_selfprotect.ResumeLayout(false);
            this.tabPage_selfprotect.PerformLayout();
            this.tabPage_usb.ResumeLayout(false);
            this.tabPage_usb.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.contextMenuStrip_mdm.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
