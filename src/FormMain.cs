using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.ServiceProcess;

namespace MdmTool
{
    public partial class FormMain : Form
    {
        //种类
        public const ulong DrvMdlFsFilter = 1;
        /// <summary>
        /// Each driver kind is a single bit, so updateDriversState(ulong) can test several kinds in
        /// one mask; for example 1 | 4 refreshes the file system and portable device drivers but
        /// not the network one.
        /// </summary>
        public const ulong DrvMdlNetfilter = 2;
        public const ulong DrvMdlWpdfilter = 4;
        /// <summary>
        /// All 32 low bits are set, which covers the 1, 2 and 4 bits, so passing this value
        /// refreshes all three driver panels.
        /// </summary>
        public const ulong DrvMdlAll = 0xffffffff;

        /// <summary>
        /// Snapshot of the machine's network adapters, replaced on every updateNetInfo call;
        /// mNicIndex picks which entry the common tab shows, and updateNetInfo keeps that index
        /// inside the list bounds.
        /// </summary>
        private List<NetworkInfoData> mNicData = new List<NetworkInfoData>();
        //当前的网卡索引
        private int mNicIndex = 0;

        //获取到的数据列表
        private UInt32[] driverState = new UInt32[3];
        /// <summary>
        /// Holds the inbound and outbound rules together in one flat list. updateNetFilter fills
        /// it, and its positions match the list box rows in detail mode. Each table can return up
        /// to NF_RULE_TBL_OP_MAX_NUM rules, so it has room for both tables.
        /// </summary>
        MdmDriverEntity.NF_TRANSPORT_RULE[] mRuleList = new MdmDriverEntity.NF_TRANSPORT_RULE[2 * MdmDriverEntity.NF_RULE_TBL_OP_MAX_NUM];
        /// <summary>
        /// Parallel to mRuleList: entry i records whether rule i came from the inbound or the
        /// outbound table, which DelNetFltRule needs to delete it from the right table.
        /// </summary>
        MdmDriverEntity.ENUM_RULE_TBL_IDX[] mRuleIdxList = new MdmDriverEntity.ENUM_RULE_TBL_IDX[2 * MdmDriverEntity.NF_RULE_TBL_OP_MAX_NUM];
        /// <summary>
        /// Maps the single non-zero IP of each simple rule to its dotted text; the non-detail list
        /// view shows these values, and keying by the numeric IP stops the same address from
        /// appearing twice when it has rules in both tables.
        /// </summary>
        Dictionary<uint, string> mRuleIpDict = new Dictionary<uint, string>();
        /// <summary>
        /// Number of valid entries at the front of mRuleList and mRuleIdxList; slots past this
        /// count may hold rules from an earlier read and must not be used.
        /// </summary>
        int mRuleListIndex = 0;
        /// <summary>
        /// Filled by updateRegProtectState so that slot i holds the key path shown in registry list
        /// row i; button_reg_protect_remove_Click maps the selected row back to the path through
        /// this array.
        /// </summary>
        string[] m_sRegKeyPathList = new string[MdmDriverEntity.FILE_LIST_MAX_NUM];
        /// <summary>
        /// Companion to m_sRegKeyPathList: slot i holds the value name for row i, or an empty
        /// string when the row protects a key without a value name.
        /// </summary>
        string[] m_sRegValueNameList = new string[MdmDriverEntity.FILE_LIST_MAX_NUM];
        public FormMain()
        {
            // Builds the designer controls; the native library is not touched here and is
            // initialised later, in Form1_Load.
            InitializeComponent();
        }

        /// <summary>
        /// Installs all drivers in one native call, passing the process's current directory. The
        /// return code is ignored; the panels are refreshed from the service manager's view
        /// afterwards, so the visible state is what matters.
        /// </summary>
        private void button_install_drivers_Click(object sender, EventArgs e)
        {
            Int32 ret = NativeMethods.MdmInstallDrivers(System.Environment.CurrentDirectory);
            updateDriversState(DrvMdlAll);
        }

        private void button_uninstall_drivers_Click(object sender, EventArgs e)
        {
            // The return code is not shown to the user; the refresh after this call shows which
            // services still exist.
            Int32 ret = NativeMethods.MdmUninstallDrivers();
            updateDriversState(DrvMdlAll);
        }


        /// <summary>
        /// Load handler: the native library is initialised here, before any other NativeMethods
        /// call can come from the timer or the controls.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            NativeMethods.InitMdmDll();

            UInt32 i;
            // Zero in a slot means "not installed" to updateDriversCtrlState, so all three drivers
            // start out treated as absent until the first refresh.
            for (i = 0; i < 3; i++)
            {
                driverState[i] = 0;
            }

            // The designer sets a 2000 ms interval; shortening it to 100 ms makes the first tick,
            // which runs OnLoad, arrive almost at once after Load returns.
            timer_common_update.Interval = 100;
        }

        /// <summary>
        /// False until the first timer tick has run OnLoad; timer_common_update_Tick uses it to
        /// tell the first tick from the polling ticks.
        /// </summary>
        private bool m_bIsOnload = false;
        /// <summary>
        /// One-time population of every tab, run from the first timer tick. updateNetFilterInput
        /// must run before UpdateAllStrategy so that the network filter inputs hold their
        /// placeholder text when the rule list is first drawn.
        /// </summary>
        private void OnLoad()
        {
            UpdateSoftwareInfo();
            //驱动状态更新
            updateDriversState(DrvMdlAll);

            //网卡信息更新
            updateNetInfo();
            updateNetFilterInput();
            UpdateAllStrategy();
        }

        private void UpdateSoftwareInfo()
        {
            // Sized to MAX_PATH characters, the same length passed to GetMdmVersion as the buffer
            // capacity.
            System.Text.StringBuilder tmpinfo = new System.Text.StringBuilder((int)MdmDriverEntity.MAX_PATH);
            int i = NativeMethods.GetMdmVersion(tmpinfo, MdmDriverEntity.MAX_PATH);
            // A return of zero means the library filled the buffer; any other value shows the
            // "unknown" text instead of a stale or empty version.
            if (i == 0)
            {
                label_info_sys_version.Text = tmpinfo.ToString();
            }
            else
            {
                label_info_sys_version.Text = "未知";
            }

            // The tool's own version comes from a managed constant, not from the native library,
            // so it is shown even when the library call above fails.
            label_info_mdm_tool_version.Text = CommonInfo.g_sVersion;
        }

        //根据服务名，更新控制台状态
        private void updateDriversState(ulong service)
        {
            // Each set bit refreshes one driver by its service name; every call also recomputes
            // the aggregate console buttons, so DrvMdlAll recomputes them three times.
            if (0 != (service & DrvMdlFsFilter)) { updateDriversState("MdmFsFilter"); }
            if (0 != (service & DrvMdlNetfilter)) { updateDriversState("MdmNetFilter"); }
            if (0 != (service & DrvMdlWpdfilter)) { updateDriversState("MdmWpdFilter"); }
        }

        //根据一个服务名，更新控制台状态
        private void updateDriversState(string serviceName)
        {
            // Selects the status label, install button, start button and driverState slot for the
            // named service: MdmFsFilter uses slot 0, MdmWpdFilter slot 1 and MdmNetFilter slot 2.
            // An unknown name returns before any control or slot is touched.
            Label label = null;
            Button installButton;
            Button startButton;
            int driverIndex = 0;

            if (serviceName == "MdmFsFilter")
            {
                label = label_fsfilter_state;
                installButton = button_fsfilter_install;
                startButton = button_fsfilter_start;
                driverIndex = 0;
            }
            else if (serviceName == "MdmWpdFilter")
            {
                label = label_wpdfilter_state;
                installButton = button_wpdfilter_install;
                startButton = button_wpdfilter_start;
                driverIndex = 1;
            }
            else if (serviceName == "MdmNetFilter")
            {
                label = label_netfilter_state;
                installButton = button_netfilter_install;
                startButton = button_netfilter_start;
                driverIndex = 2;
            }
            else { return; }

            UInt32 status = 0;
            // A missing service resets its slot to 0 and hides the start button, so only the
            // install action is offered.
            if (!DriverBLL.IsDriverServiceInstall(serviceName))
            {
                label.Text = "未安装";
                label.ForeColor = System.Drawing.Color.Red;

                // These captions are the mode strings the per-driver install and start handlers
                // compare against; changing one here requires changing the matching comparison
                // there.
                installButton.Text = "安装";
                installButton.Enabled = true;
                installButton.Visible = true;

                startButton.Text = "启动";
                startButton.Enabled = false;
                startButton.Visible = false;

                driverState[driverIndex] = 0;
            }
            else
            {
                //存在驱动服务
                if (DriverBLL.GetDriverServiceState(serviceName, ref status))
                {
                    // Stopped: the install button becomes the uninstall action and the start
                    // button offers to start the service.
                    if (status == DriverEntity.SERVICE_STOPPED)
                    {
                        //驱动已安装，并处于停止状态
                        label.Text = "已停止";
                        label.ForeColor = System.Drawing.Color.Orange;

                        installButton.Text = "卸载";
                        installButton.Enabled = true;
                        installButton.Visible = true;

                        startButton.Text = "启动";
                        startButton.Enabled = true;
                        startButton.Visible = true;
                    }
                    else if (status == DriverEntity.SERVICE_RUNNING)
                    {
                        //驱动已安装，并处于运行状态
                        label.Text = "正在运行";
                        // Running: uninstall is hidden and disabled, so a running driver must be
                        // stopped before it can be removed; the start button becomes the stop
                        // action.
                        label.ForeColor = System.Drawing.Color.Blue;

                        installButton.Text = "卸载";
                        installButton.Enabled = false;
                        installButton.Visible = false;

                        startButton.Text = "停止";
                        startButton.Enabled = true;
                        startButton.Visible = true;
                    }
                    else if (status == DriverEntity.SERVICE_PAUSED)
                    {

                    }

                    // The raw service status is stored even for a paused service, whose controls
                    // are left as they were. If GetDriverServiceState fails, the slot keeps its
                    // previous value.
                    driverState[driverIndex] = status;
                }
            }

            //更新全局状态控制台
            updateDriversCtrlState();
        }

        /// <summary>
        /// Derives the four "all drivers" buttons from driverState: install is enabled when any
        /// slot is 0, start when any is stopped, stop when any is running. Uninstall is enabled
        /// only when none is running and at least one is stopped. Example: slots {RUNNING, 0,
        /// STOPPED} enable install, start and stop, and leave uninstall disabled.
        /// </summary>
        private void updateDriversCtrlState()
        {
            Int32 i = 0;
            bool installEnable = false;
            bool uninstallEnable = false;
            bool stopEnable = false;
            bool startEnable = false;

            for (i = 0; i < 3; i++)
            {
                if (driverState[i] == 0)
                {
                    installEnable = true;
                }
                else if (driverState[i] == DriverEntity.SERVICE_STOPPED)
                {
                    startEnable = true;
                }
                else if (driverState[i] == DriverEntity.SERVICE_RUNNING)
                {
                    stopEnable = true;
                }
            }

            // Uninstall all needs at least one stopped driver and no running one; a mix of stopped
            // and absent drivers still allows it.
            if (!stopEnable && startEnable)
            {
                uninstallEnable = true;
            }

            button_install_drivers.Enabled = installEnable;
            button_uninstall_drivers.Enabled = uninstallEnable;
            button_stop_drivers.Enabled = stopEnable;
            button_start_drivers.Enabled = startEnable;
        }

        private void button_start_drivers_Click(object sender, EventArgs e)
        {
            // After starting, the whole policy view is refreshed as well as the driver panels,
            // because policy reads go through the drivers whose state just changed.
            Int32 ret = NativeMethods.MdmStartDrivers();
            updateDriversState(DrvMdlAll);
            UpdateAllStrategy();
        }

        private void button_stop_drivers_Click(object sender, EventArgs e)
        {
            // Same order as start: act, refresh the panels, then re-read every policy.
            Int32 ret = NativeMethods.MdmStopDrivers();
            updateDriversState(DrvMdlAll);
            UpdateAllStrategy();
        }

        /// <summary>
        /// The button caption set by updateDriversState selects the action: the install caption
        /// installs MdmFsFilter.sys from the current directory as a filter driver, and the
        /// uninstall caption removes it. Any other caption leaves ret at 0, so no error is shown.
        /// </summary>
        private void button_fsfilter_install_Click(object sender, EventArgs e)
        {
            Int32 ret = 0;
            if (button_fsfilter_install.Text == "安装")
            {
                // The third argument is passed to the library unchanged; the file must sit in the
                // process's current directory.
                ret = NativeMethods.MdmInstallFltDriver(System.Environment.CurrentDirectory + "\\MdmFsFilter.sys", "MdmFsFilter", "170030");
            }
            else if (button_fsfilter_install.Text == "卸载")
            {
                ret = NativeMethods.MdmUninstallFltDriver("MdmFsFilter");
            }
            // The panel is refreshed before any error box so the user sees the real state behind
            // the message.
            updateDriversState(DrvMdlFsFilter);
            if (ret != 0)
            {
                System.Windows.Forms.MessageBox.Show("返回错误，请查看日志");
            }
        }

        private void button_fsfilter_start_Click(object sender, EventArgs e)
        {
            Int32 ret = 0;
            // Starting enables self-protection right after the driver starts; stopping disables it
            // before the stop request. Keep this pairing if the order is changed. The return value
            // of the self-protection calls is not checked.
            if (button_fsfilter_start.Text == "启动")
            {
                ret = NativeMethods.MdmStartFltDriver("MdmFsFilter");
                //打开自保护
                NativeMethods.EnableSelfProtect();
            }
            else if (button_fsfilter_start.Text == "停止")
            {
                //关闭自保护
                NativeMethods.DisableSelfProtect();
                ret = NativeMethods.MdmStopFltDriver("MdmFsFilter");
            }
            updateDriversState(DrvMdlFsFilter);
            if (ret != 0)
            {
                System.Windows.Forms.MessageBox.Show("返回错误，请查看日志");
            }
        }

        private void button_wpdfilter_install_Click(object sender, EventArgs e)
        {
            Int32 ret = 0;

            // Unlike the file system driver, this one goes through the plain driver install call
            // with only a path and a service name.
            if (button_wpdfilter_install.Text == "安装")
            {
                ret = NativeMethods.MdmInstallDriver(System.Environment.CurrentDirectory + "\\MdmWpdFilter.sys", "MdmWpdFilter");
            }
            else if (button_wpdfilter_install.Text == "卸载")
            {
                ret = NativeMethods.MdmUninstallDriver("MdmWpdFilter");
            }

            updateDriversState(DrvMdlWpdfilter);

            if (ret != 0)
            {
                // On failure the message tells the user to turn off self-protection and try again.
                System.Windows.Forms.MessageBox.Show("关闭自保护，重新尝试");
            }
        }

        private void button_wpdfilter_start_Click(object sender, EventArgs e)
        {
            Int32 ret = 0;
            // The library's WpdFilterStart runs only after the service start call, and
            // WpdFilterStop runs before the service stop call.
            if (button_wpdfilter_start.Text == "启动")
            {
                ret = NativeMethods.MdmStartDriver("MdmWpdFilter");
                NativeMethods.WpdFilterStart();
            }
            else if (button_wpdfilter_start.Text == "停止")
            {
                NativeMethods.WpdFilterStop();
                ret = NativeMethods.MdmStopDriver("MdmWpdFilter");
            }
            updateDriversState(DrvMdlWpdfilter);
            if (ret != 0)
            {
                System.Windows.Forms.MessageBox.Show("返回错误，请查看日志");
            }
        }

        private void button_netfilter_install_Click(object sender, EventArgs e)
        {
            Int32 ret = 0;

            if (button_netfilter_install.Text == "安装")
            {
                ret = NativeMethods.MdmInstallDriver(System.Environment.CurrentDirectory + "\\MdmNetFilter.sys", "MdmNetFilter");
            }
            else if (button_netfilter_install.Text == "卸载")
            {
                ret = NativeMethods.MdmUninstallDriver("MdmNetFilter");
            }

            updateDriversState(DrvMdlNetfilter);

            if (ret != 0)
            {
                System.Windows.Forms.MessageBox.Show("关闭自保护，重新尝试");
            }
        }

        private void button_netfilter_start_Click(object sender, EventArgs e)
        {
            Int32 ret = 0;
            // After starting, NfDisableUnload is called; before stopping, NfEnableUnload is
            // called, so unloading is re-enabled before the stop request reaches the service.
            if (button_netfilter_start.Text == "启动")
            {
                ret = NativeMethods.MdmStartDriver("MdmNetFilter");
                NativeMethods.NfDisableUnload();
            }
            else if (button_netfilter_start.Text == "停止")
            {
                NativeMethods.NfEnableUnload();
                ret = NativeMethods.MdmStopDriver("MdmNetFilter");
            }
            updateDriversState(DrvMdlNetfilter);
            if (ret != 0)
            {
                System.Windows.Forms.MessageBox.Show("返回错误，请查看日志");
            }
        }

        private void button_selfprotect_enable_Click(object sender, EventArgs e)
        {
            // The return value is ignored; the refresh that follows shows the resulting protection
            // state on every tab.
            Int32 ret = NativeMethods.EnableSelfProtect();
            UpdateAllStrategy();
        }

        private void button_selfprotect_disable_Click(object sender, EventArgs e)
        {
            Int32 ret = NativeMethods.DisableSelfProtect();
            UpdateAllStrategy();
        }

        /// <summary>
        /// Shared Click handler for both safe boot radio buttons. It returns if the clicked button
        /// did not end up checked, and otherwise its caption picks the enable or disable call.
        /// updateSafeboot then re-reads the real state, so a failed call puts the radio buttons
        /// back.
        /// </summary>
        public void radioBtnSafeboot_Click(object sender, EventArgs e)
        {
            Int32 ret = 0;
            RadioButton source = ((RadioButton)sender);
            if (!source.Checked)
            {
                return;
            }
            switch (source.Text)
            {
                case "启用":
                    ret = NativeMethods.EnableSafeBoot();
                    break;
                case "禁用":
                    ret = NativeMethods.DisableSafeBoot();
                    break;
                default:
                    break;
            }

            updateSafeboot();
        }

        /// <summary>
        /// Reads a 4-byte state buffer of which only the first byte is used: 1 checks "enable", any
        /// other value checks "disable". If the read fails, both buttons are cleared to show that
        /// the state is unknown.
        /// </summary>
        private void updateSafeboot()
        {
            byte[] byteArg = new byte[4];
            if (NativeMethods.GetSafeBootState(byteArg) != 0)
            {
                radioButton_safeboot_enable.Checked = false;
                radioButton_safeboot_disable.Checked = false;
                return;
            }

            if (byteArg[0] == 1)
            {
                radioButton_safeboot_enable.Checked = true;
            }
            else
            {
                radioButton_safeboot_disable.Checked = true;
            }
        }
#region 保护功能

        private void checkBox_file_protect_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the file protection switch and list. A state read of 0 clears the checkbox, any
        /// other value checks it, and a failed read also clears it.
        /// </summary>
        private void updateFileProtectState()
        {
            UInt32 i = 0;
            //更新确认框当前状态
            int state = 0;
            i = (UInt32)NativeMethods.GetFileDirProtectState(ref state);
            if (i == 0)
            {
                if (state == 0)
                {
                    checkBox_file_protect.Checked = false;
                }
                else
                {
                    checkBox_file_protect.Checked = true;
                }
            }
            else
            {
                checkBox_file_protect.Checked = false;
            }

            //分配保存文件路径的内存
            string[] filelist = new string[MdmDriverEntity.FILE_LIST_MAX_NUM];
            // Each slot is pre-filled with MAX_PATH NUL characters so the native side has room to
            // write a path into it.
            for (i = 0; i < MdmDriverEntity.FILE_LIST_MAX_NUM; i++)
            {
                filelist[i] = new string('\0', (int)MdmDriverEntity.MAX_PATH);
            }

            //更新列表框当前状态
            UInt32 fileCount = MdmDriverEntity.FILE_LIST_MAX_NUM;
            // fileCount goes in as the slot capacity and comes back as the number of paths
            // written; only that many rows are added.
            int ret = NativeMethods.GetFileDirProtectedList(filelist, ref fileCount);
            // The list is cleared before the result is checked, so a failed read leaves an empty
            // list rather than stale rows.
            listBox_file_protect_show_filelist.Items.Clear();
            if (ret == 0)
            {
                for (i = 0; i < fileCount; i++)
                {
                    listBox_file_protect_show_filelist.Items.Add(filelist[i]);
                }
            }
        }

        /// <summary>
        /// Refreshes the network card panel under m_syncObj. An exception from GetNetworkInfo is
        /// swallowed and the previous list is kept. The index is clamped into range, the arrow
        /// buttons are disabled at either end, and the selected card's addresses and status are
        /// shown.
        /// </summary>
        private void updateNetInfo()
        {
            lock (m_syncObj)
            {
                try
                {
                    mNicData = NetworkInfo.GetNetworkInfo();
                }
                catch (Exception)
                {

                }

                // No adapters: every address label is blanked and the status label shows the
                // no-card message in red.
                if (mNicData.Count() <= 0)
                {
                    label_common_ip.Text = "";
                    label_common_mask.Text = "";
                    label_common_gateway.Text = "";
                    label_common_dns.Text = "";
                    label_common_dns2.Text = "";
                    label_common_ip_used.Text = "无网卡信息";
                    label_common_ip_used.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    // Pulls the index back when the list has shrunk; for example, index 3 with 2
                    // adapters becomes 1.
                    if (mNicIndex >= mNicData.Count())
                    {
                        mNicIndex = mNicData.Count() - 1;
                    }

                    if (mNicIndex < 0)
                    {
                        mNicIndex = 0;
                    }

                    // The left arrow is disabled on the first card and the right arrow on the
                    // last; with one card both are disabled.
                    if (mNicIndex == 0)
                    {
                        this.button_common_net_left.Enabled = false;
                    }
                    else
                    {
                        this.button_common_net_left.Enabled = true;
                    }

                    if (mNicIndex == (mNicData.Count() - 1))
                    {
                        this.button_common_net_right.Enabled = false;
                    }
                    else
                    {
                        this.button_common_net_right.Enabled = true;
                    }

                    label_common_ip.Text = mNicData[mNicIndex].ipV4;
                    label_common_mask.Text = mNicData[mNicIndex].ipV4Mask;
                    label_common_gateway.Text = mNicData[mNicIndex].gateway;
                    label_common_dns.Text = mNicData[mNicIndex].dns;
                    label_common_dns2.Text = mNicData[mNicIndex].dns2;
                    // The used flag from the adapter data picks the green "normal" text or the red
                    // "abnormal" text.
                    if (mNicData[mNicIndex].used == true)
                    {
                        label_common_ip_used.Text = "正常";
                        label_common_ip_used.ForeColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        label_common_ip_used.Text = "异常";
                        label_common_ip_used.ForeColor = System.Drawing.Color.Red;
                    }

                    // Shown 1-based, so the first adapter reads "1".
                    label_common_ip_index.Text = (mNicIndex + 1).ToString();
                }
            }
        }

        private void button_common_net_left_Click(object sender, EventArgs e)
        {
            // Steps back one card, clamps at 0, and redraws. updateNetInfo re-reads the adapter
            // list, so the index is checked again against fresh data.
            mNicIndex--;
            if (mNicIndex < 0)
            {
                mNicIndex = 0;
            }

            updateNetInfo();
        }

        private void button_common_net_right_Click(object sender, EventArgs e)
        {
            // Steps forward and clamps to the last card. With an empty list this gives -1;
            // updateNetInfo then shows the no-card state and pulls the index back to 0 once
            // adapters reappear.
            mNicIndex++;
            if (mNicIndex >= mNicData.Count())
            {
                mNicIndex = mNicData.Count() - 1;
            }

            updateNetInfo();
        }

        /// <summary>
        /// The first tick, about 100 ms after Load, runs OnLoad once and switches the interval to
        /// 3000 ms. Later ticks refresh only the network card and driver panels; policy state is
        /// refreshed only by user actions and by the sync button.
        /// </summary>
        private void timer_common_update_Tick(object sender, EventArgs e)
        {
            if (m_bIsOnload == false)
            {
                OnLoad();
                m_bIsOnload = true;
                timer_common_update.Interval = 3000;
                return;
            }
            //更新网卡信息
            updateNetInfo();

            //更新驱动状态
            updateDriversState(DrvMdlAll);
        }

        /// <summary>
        /// Asks for confirmation. On OK it stops all drivers and then uninstalls them, in that
        /// order. Both choices refresh the driver panels and every policy afterwards.
        /// </summary>
        private void button_all_clear_Click(object sender, EventArgs e)
        {
            DialogResult r = System.Windows.Forms.MessageBox.Show("确认清理所有驱动吗？", "提示", MessageBoxButtons.OKCancel);
            if (r == DialogResult.OK)
            {
                NativeMethods.MdmStopDrivers();
                NativeMethods.MdmUninstallDrivers();
            }
            else if (r == DialogResult.Cancel)
            {

            }
            updateDriversState(DrvMdlAll);
            UpdateAllStrategy();
        }
#endregion

#region 应用管控
        /// <summary>
        /// Shows the application control policy and blacklist. A policy value of 0 checks "off" and
        /// any non-zero value checks the blacklist button; a failed read clears both. The list is
        /// then read into MAX_PATH-sized slots, as in updateFileProtectState.
        /// </summary>
        private void updateAppmgrState()
        {
            UInt32 i;
            MdmDriverEntity.APP_MANAGER_POLICY policy;

            policy = new MdmDriverEntity.APP_MANAGER_POLICY();
            if (NativeMethods.GetAppManagerPolicy(ref policy) == 0)
            {
                if (0 == policy.iEnablePolicy)
                {
                    radioButton_appmgr_disable.Checked = true;
                }
                else
                {
                    radioButton_appmgr_black.Checked = true;
                }
            }
            else
            {
                radioButton_appmgr_disable.Checked = false;
                radioButton_appmgr_black.Checked = false;
            }

            string[] tmpbuf = new string[MdmDriverEntity.FILE_LIST_MAX_NUM];
            for (i = 0; i < MdmDriverEntity.FILE_LIST_MAX_NUM; i++)
            {
                tmpbuf[i] = new string('\0', (int)MdmDriverEntity.MAX_PATH);
            }
            UInt32 tmpnum = MdmDriverEntity.FILE_LIST_MAX_NUM;
            // tmpnum carries the slot capacity in and the number of names written back out.
            Int32 ret = NativeMethods.GetAppMgrBlackList(tmpbuf, ref tmpnum);

            listBox_appmgr_black.Items.Clear();
            if (ret == 0)
            {
                for (i = 0; i < tmpnum; i++)
                {
                    listBox_appmgr_black.Items.Add(tmpbuf[i]);
                }
            }
        }

#endregion

#region 应用管控

        /// <summary>
        /// Shared Click handler for the application control radio buttons. The clicked caption
        /// picks the policy value: the "off" caption gives 0 and the blacklist caption gives 2. Any
        /// other caption keeps the default 0. The view is re-read before the error box, so a failed
        /// set shows the state still in force.
        /// </summary>
        private void radioButton_appmgr_Click(object sender, EventArgs e)
        {
            Int32 ret = 0;
            RadioButton source = ((RadioButton)sender);
            if (!source.Checked)
            {
                return;
            }

            MdmDriverEntity.APP_MANAGER_POLICY policy;
            policy = new MdmDriverEntity.APP_MANAGER_POLICY();
            policy.iEnablePolicy = 0;
            switch (source.Text)
            {
                case "关闭":
                    policy.iEnablePolicy = 0;
                    break;
                case "应用黑名单":
                    policy.iEnablePolicy = 2;
                    break;
                default:
                    break;
            }

            ret = NativeMethods.SetAppManagerPolicy(ref policy);
            updateAppmgrState();
            if (ret != 0)
            {
                System.Windows.Forms.MessageBox.Show("设置错误，请查看日志");
            }
        }

        private void button_appmgr_clear_Click(object sender, EventArgs e)
        {
            // The return value is ignored; the re-read list shows whether the clear took effect.
            NativeMethods.ClrAppMgrBlackList();
            updateAppmgrState();
        }

        /// <summary>
        /// Adds the typed application name to the blacklist. Empty input is rejected outright.
        /// </summary>
        private void button_appmgr_add_Click(object sender, EventArgs e)
        {
            String[] file = new String[1];
            file[0] = textBox_appmgr_black.Text;
            if (file[0] == null || file[0].Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("请输入应用名字");
                return;
            }

            //效验是否是exe后缀名
            if (!System.Text.RegularExpressions.Regex.IsMatch(file[0], @".+\.exe$", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
            {
                DialogResult r = System.Windows.Forms.MessageBox.Show("输入的应用名不是以exe结尾，继续添加吗？", "提示", MessageBoxButtons.OKCancel);
                if (r == DialogResult.OK)
                {
                }
                else if (r == DialogResult.Cancel)
                {
                    return;
                }
            }

            // One name is passed, with count 1.
            Int32 ret = NativeMethods.AddAppToBlackList(file, 1);
            updateAppmgrState();
            if (ret != 0)
            {
                System.Windows.Forms.MessageBox.Show("添加失败，请查看日志");
                return;
            }

            // The text box is cleared only on success, so after a failure the user can correct the
            // input and try again.
            textBox_appmgr_black.Text = "";
        }

        private void button_appmgr_remove_Click(object sender, EventArgs e)
        {
            Int32 selectIndex = 0;
            Int32 ret = 0;
            // Selected items are copied into an array with FILE_LIST_MAX_NUM slots; slots after
            // the selection stay null, and the count passed below tells the library how many to
            // read.
            String[] filelist = new String[MdmDriverEntity.FILE_LIST_MAX_NUM];
            for (selectIndex = 0; selectIndex < listBox_appmgr_black.SelectedItems.Count; selectIndex++)
            {
                filelist[selectIndex] = listBox_appmgr_black.SelectedItems[selectIndex].ToString();
            }

            // After the loop selectIndex equals the number of selected rows; with no selection
            // nothing is sent, ret stays 0 and no error box appears.
            if (selectIndex > 0)
            {
                ret = NativeMethods.DelAppFromBlackList(filelist, selectIndex);
            }

            updateAppmgrState();
            if (ret != 0)
            {
                System.Windows.Forms.MessageBox.Show("移除失败，请查看日志");
                return;
            }
        }
#endregion
#region USB管控
        /// <summary>
        /// Checked maps to DisableWpdDevice and unchecked to EnableWpdDevice, because the checkbox
        /// caption describes blocking portable devices.
        /// </summary>
        private void checkBox_wpd_state_CheckedChanged(object sender, EventArgs e)
        {
            Int32 ret = 0;
            if (checkBox_wpd_state.Checked)
            {
                ret = NativeMethods.DisableWpdDevice();
            }
            else
            {
                ret = NativeMethods.EnableWpdDevice();
            }

            if (ret != 0)
            {
                System.Windows.Forms.MessageBox.Show("设置错误，请查看日志");
            }
            updateUsbStore();
        }

        /// <summary>
        /// Checked maps to EnableUsbDiskFilter, since enabling the USB disk filter is what the
        /// "disable USB volumes" caption means here.
        /// </summary>
        private void checkBox_usb_volume_state_CheckedChanged(object sender, EventArgs e)
        {
            Int32 ret = 0;
            if (checkBox_usb_volume_state.Checked)
            {
                ret = NativeMethods.EnableUsbDiskFilter();
            }
            else
            {
                ret = NativeMethods.DisableUsbDiskFilter();
            }

            updateUsbStore();
            if (ret != 0)
            {
                System.Windows.Forms.MessageBox.Show("设置错误，请查看日志");
            }
        }

        /// <summary>
        /// Re-reads both USB switches and the blocked volume list. A portable device state of 0
        /// shows the checkbox checked, the inverse of the disk filter state, where a non-zero value
        /// shows it checked. A failed read clears the matching checkbox.
        /// </summary>
        private void updateUsbStore()
        {
            UInt32 i;
            int state = 0;
            if (NativeMethods.GetWpdDeviceState(ref state) == 0)
            {
                if (0 == state)
                {
                    checkBox_wpd_state.Checked = true;
                }
                else
                {
                    checkBox_wpd_state.Checked = false;
                }
            }
            else
            {
                checkBox_wpd_state.Checked = false;
            }

            //获取是否显示usb磁盘设备类别
            state = 0;
            if (NativeMethods.GetUsbDiskFilterState(ref state) == 0)
            {
                if (0 == state)
                {
                    checkBox_usb_volume_state.Checked = false;
                }
                else
                {
                    checkBox_usb_volume_state.Checked = true;
                }
            }
            else
            {
                checkBox_usb_volume_state.Checked = false;
            }

            //usb磁盘显示列表
            string[] tmpbuf = new string[MdmDriverEntity.FILE_LIST_MAX_NUM];
            for (i = 0; i < MdmDriverEntity.FILE_LIST_MAX_NUM; i++)
            {
                tmpbuf[i] = new string('\0', (int)MdmDriverEntity.MAX_PATH);
            }

            UInt32 tmpnum = MdmDriverEntity.FILE_LIST_MAX_NUM;
            // tmpnum carries capacity in and the number of drive entries out.
            Int32 ret = NativeMethods.GetUsbDiskFilterList(tmpbuf, ref tmpnum);
            listBox_usb_volume_list.Items.Clear();
            if (ret == 0)
            {
                for (i = 0; i < tmpnum; i++)
                {
                    listBox_usb_volume_list.Items.Add(tmpbuf[i]);
                }
            }
        }
#endregion

#region 文件保护
        /// <summary>
        /// Adds the typed path to file protection. The third argument 0 is passed through
        /// unchanged.
        /// </summary>
        private void button_file_protect_add_Click(object sender, EventArgs e)
        {
            String[] file = new String[1];
            file[0] = textBox_file_protect_newfile.Text;
            if (file[0] == null || file[0].Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("请输入文件路径");
                return;
            }

            Int32 ret = NativeMethods.AddFileDirToProtectedList(file, 1, 0);
            // The list is refreshed before the error box; the failure message asks the user to
            // check that the path exists.
            updateFileProtectState();
            if (ret != 0)
            {
                System.Windows.Forms.MessageBox.Show("添加失败，请检查文件路径是否存在，并且查看日志");
                return;
            }

            textBox_file_protect_newfile.Text = "";
        }

        private void button_file_protect_remove_Click(object sender, EventArgs e)
        {
            // Same selection collection as the application blacklist remove: the count passed to
            // the library equals the number of selected rows, and nothing is sent when none are
            // selected.
            Int32 selectIndex = 0;
            int ret = 0;
            String[] filelist = new String[MdmDriverEntity.FILE_LIST_MAX_NUM];
            for (selectIndex = 0; selectIndex < listBox_file_protect_show_filelist.SelectedItems.Count; selectIndex++)
            {
                filelist[selectIndex] = listBox_file_protect_show_filelist.SelectedItems[selectIndex].ToString();
            }

            if (selectIndex > 0)
            {
                ret = NativeMethods.DelFileDirFromProtectedList(filelist, selectIndex);
            }

            updateFileProtectState();

            if (ret != 0)
            {
                System.Windows.Forms.MessageBox.Show("移除失败，请查看日志");
                return;
            }
        }

        private void button_file_protect_clear_Click(object sender, EventArgs e)
        {
            // Clears every protected path, then re-reads the checkbox and list so both reflect the
            // library's state.
            int ret = NativeMethods.ClrFileDirFromProtectedList();
            updateFileProtectState();
            if (ret != 0)
            {
                System.Windows.Forms.MessageBox.Show("清空失败，请查看日志");
                return;
            }
        }
#endregion

#region USB管控
        //添加盘符到usb存储设备列表过滤
        private void button_usb_add_Click(object sender, EventArgs e)
        {
            String[] file = new String[1];
            file[0] = textBox_usb_new_volume.Text;
            // The pattern accepts exactly one letter. Only the first character is passed on as the
            // drive label.
            if (file[0] == null || file[0].Length == 0 || !System.Text.RegularExpressions.Regex.IsMatch(file[0], "^[a-zA-Z]$"))
            {
                System.Windows.Forms.MessageBox.Show("请输入正确的盘符");
                return;
            }

            // Only the single character is passed; for example, input "e" sends 'e'.
            Int32 ret = NativeMethods.AddUsbDiskToFilterListByLable(file[0][0]);
            updateUsbStore();
            if (ret != 0)
            {
                System.Windows.Forms.MessageBox.Show("添加失败，请检查盘符是否存在，或者是否为usb嵌入式设备，并且查看日志");
                return;
            }

            // Cleared only after a successful add.
            textBox_usb_new_volume.Text = "";
        }

        private void button_usb_remove_Click(object sender, EventArgs e)
        {
            Int32 selectIndex = 0;
            Int32 ret = 0;
            // Makes one native call per selected row, passing the first character of the row text
            // as the drive letter. ret keeps only the result of the last call, so the error box
            // reflects that call alone.
            for (selectIndex = 0; selectIndex < listBox_usb_volume_list.SelectedItems.Count; selectIndex++)
            {
                ret = NativeMethods.DelUsbDiskFromFilterListByLable(listBox_usb_volume_list.SelectedItems[selectIndex].ToString()[0]);
            }

            updateUsbStore();
            if (ret != 0)
            {
                System.Windows.Forms.MessageBox.Show("移除失败，请查看日志");
                return;
            }
        }

        private void button_usb_clear_Click(object sender, EventArgs e)
        {
            // Clears the whole USB volume list in the library, then redraws it from a fresh read.
            Int32 ret = NativeMethods.ClrUsbDiskFilterList();
            updateUsbStore();
            if (ret != 0)
            {
                System.Windows.Forms.MessageBox.Show("清空失败，请查看日志");
                return;
            }
        }
#endregion

        private void button_policy_sync_Click(object sender, EventArgs e)
        {
            // Re-reads every policy from the library without changing anything.
            UpdateAllStrategy();
        }

        private String getNetRuleInfo(MdmDriverEntity.ENUM_RULE_TBL_IDX idx, MdmDriverEntity.NF_TRANSPORT_RULE rule)
        {
            String tmpinfo = "";
            if (idx == MdmDriverEntity.ENUM_RULE_TBL_IDX.ENUM_RULE_INBOUND)
            {
                tmpinfo += "idx: 接收\t";
            }
            else
            {
                tmpinfo += "idx: 发送\t";
            }
            tmpinfo += "源IP: " + NetUtils.IntToIp(rule.ulSrcIp).PadRight(15) + "\t";
            tmpinfo += "源MASK: " + NetUtils.IntToIp(rule.ulSrcMask).PadRight(15) + "\t";
            tmpinfo += "目的IP: " + NetUtils.IntToIp(rule.ulDstIp).PadRight(15) + "\t";
            tmpinfo += "目的MASK: " + NetUtils.IntToIp(rule.ulDstMask).PadRight(15) + "\t";
            tmpinfo += "源端口: " + rule.wSrcPort.ToString().PadRight(5) + "\t";
            tmpinfo += "目的端口: " + rule.wDstPort.ToString().PadRight(5) + "\t";
            tmpinfo += "协议: " + rule.wProtocol.ToString().PadRight(5);
            return tmpinfo;
        }

        /// <summary>
        /// Re-reads the network filter policy and both rule tables. The black or white radio is
        /// checked from the policy, and a failed read clears both. Inbound rules, then outbound
        /// rules, are copied into the flat arrays with their table recorded in mRuleIdxList, and
        /// mRuleIpDict is rebuilt for the simple view. It ends by redrawing the list.
        /// </summary>
        private void updateNetFilter()
        {
            Int32 ret = 0;
            UInt64 index = 0;

            MdmDriverEntity.ENUM_TRANSPORT_POLICY policy = MdmDriverEntity.ENUM_TRANSPORT_POLICY.ENUM_BLACK_LIST;
            MdmDriverEntity.NF_TRANSPORT_RULE[] mRuletmplist = new MdmDriverEntity.NF_TRANSPORT_RULE[MdmDriverEntity.NF_RULE_TBL_OP_MAX_NUM];
            // ruleNum is in/out. It carries the buffer capacity into GetNetFltRule and the number
            // of rules returned back out.
            UInt64 ruleNum = MdmDriverEntity.NF_RULE_TBL_OP_MAX_NUM;

            ret = NativeMethods.GetNetFltPolicy(ref policy);
            if (ret == 0)
            {
                if (MdmDriverEntity.ENUM_TRANSPORT_POLICY.ENUM_BLACK_LIST == policy)
                {
                    radioButton_netfilter_black.Checked = true;
                }
                else
                {
                    radioButton_netfilter_white.Checked = true;
                }
            }
            else
            {
                radioButton_netfilter_black.Checked = false;
                radioButton_netfilter_white.Checked = false;
            }

            // Both the flat arrays and the IP dictionary are rebuilt from scratch on every call.
            mRuleListIndex = 0;
            mRuleIpDict.Clear();
            ruleNum = MdmDriverEntity.NF_RULE_TBL_OP_MAX_NUM;
            ret = NativeMethods.GetNetFltRule(MdmDriverEntity.ENUM_RULE_TBL_IDX.ENUM_RULE_INBOUND, mRuletmplist, ref ruleNum);
            if (ret == 0)
            {
                for (index = 0; index < ruleNum; index++)
                {
                    mRuleList[mRuleListIndex] = mRuletmplist[index];
                    mRuleIdxList[mRuleListIndex] = MdmDriverEntity.ENUM_RULE_TBL_IDX.ENUM_RULE_INBOUND;
                    mRuleListIndex++;

                    if (mRuletmplist[index].ulSrcIp != 0 && mRuletmplist[index].ulDstIp == 0)
                    {
                        if (!mRuleIpDict.ContainsKey(mRuletmplist[index].ulSrcIp))
                        {
                            mRuleIpDict.Add(mRuletmplist[index].ulSrcIp, NetUtils.IntToIp(mRuletmplist[index].ulSrcIp));
                        }
                    }
                    else if (mRuletmplist[index].ulSrcIp == 0 && mRuletmplist[index].ulDstIp != 0)
                    {
                        if (!mRuleIpDict.ContainsKey(mRuletmplist[index].ulDstIp))
                        {
                            mRuleIpDict.Add(mRuletmplist[index].ulDstIp, NetUtils.IntToIp(mRuletmplist[index].ulDstIp));
                        }
                    }
                    else if (mRuletmplist[index].ulSrcIp == 0 && mRuletmplist[index].ulDstIp == 0)
                    {
                        if (!mRuleIpDict.ContainsKey(mRuletmplist[index].ulDstIp))
                        {
                            mRuleIpDict.Add(mRuletmplist[index].ulSrcIp, NetUtils.IntToIp(mRuletmplist[index].ulSrcIp));
                        }
                    }
                }
            }

            // Reset again because the inbound read replaced ruleNum with its rule count. Outbound
            // rules are appended after the inbound ones in the same arrays.
            ruleNum = MdmDriverEntity.NF_RULE_TBL_OP_MAX_NUM;
            // Outbound rules are appended starting at the current mRuleListIndex, so inbound rows
            // come first in the detail view.
            ret = NativeMethods.GetNetFltRule(MdmDriverEntity.ENUM_RULE_TBL_IDX.ENUM_RULE_OUTBOUND, mRuletmplist, ref ruleNum);
            if (ret == 0)
            {
                for (index = 0; index < ruleNum; index++)
                {
                    mRuleList[mRuleListIndex] = mRuletmplist[index];
                    mRuleIdxList[mRuleListIndex] = MdmDriverEntity.ENUM_RULE_TBL_IDX.ENUM_RULE_OUTBOUND;
                    mRuleListIndex++;

                    // The same three-way IP selection as for inbound rules. Since the key is the
                    // IP alone, an address that has rules in both tables shows as one row.
                    if (mRuletmplist[index].ulSrcIp != 0 && mRuletmplist[index].ulDstIp == 0)
                    {
                        if (!mRuleIpDict.ContainsKey(mRuletmplist[index].ulSrcIp))
                        {
                            mRuleIpDict.Add(mRuletmplist[index].ulSrcIp, NetUtils.IntToIp(mRuletmplist[index].ulSrcIp));
                        }
                    }
                    else if (mRuletmplist[index].ulSrcIp == 0 && mRuletmplist[index].ulDstIp != 0)
                    {
                        if (!mRuleIpDict.ContainsKey(mRuletmplist[index].ulDstIp))
                        {
                            mRuleIpDict.Add(mRuletmplist[index].ulDstIp, NetUtils.IntToIp(mRuletmplist[index].ulDstIp));
                        }
                    }
                    else if (mRuletmplist[index].ulSrcIp == 0 && mRuletmplist[index].ulDstIp == 0)
                    {
                        if (!mRuleIpDict.ContainsKey(mRuletmplist[index].ulDstIp))
                        {
                            mRuleIpDict.Add(mRuletmplist[index].ulSrcIp, NetUtils.IntToIp(mRuletmplist[index].ulSrcIp));
                        }
                    }
                }
            }

            // The list is redrawn from the rebuilt state in whichever mode the detail checkbox
            // selects.
            updateNetFilterList();
        }

        /// <summary>
        /// Shared KeyPress handler for the rule inputs. Only '.', digits, Enter (13) and Backspace
        /// (8) get through; any other key is swallowed. The box's name then picks its placeholder
        /// text, which must match the texts set in updateNetFilterInput and tested in
        /// button_netfilter_add_Click.
        /// </summary>
        private void textBox_netfilter_input_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox source = (TextBox)sender;
            String showTip = null;
            //小数点的二次处理：
            if ((e.KeyChar != '.') && !Char.IsNumber(e.KeyChar) && (e.KeyChar != 13) && e.KeyChar != 8)
            {
                e.Handled = true;
                return;
            }

            if (source.Name == "textBox_netfilter_src_ip")
            {
                if (checkBox_netfilter_advance_option.Checked)
                {
                    showTip = "源IP地址（0.0.0.0）";
                }
                else
                {
                    showTip = "IP地址";
                }
            }
            else if (source.Name == "textBox_netfilter_src_mask")
            {
                showTip = "源MASK（0.0.0.0）";
            }
            else if (source.Name == "textBox_netfilter_dest_ip")
            {
                showTip = "目的IP地址（0.0.0.0）";
            }
            else if (source.Name == "textBox_netfilter_dest_mask")
            {
                showTip = "目的MASK（0.0.0.0）";
            }
            else if (source.Name == "textBox_netfilter_src_port")
            {
                showTip = "源端口（任意）";
            }
            else if (source.Name == "textBox_netfilter_dest_port")
            {
                showTip = "目的端口（任意）";
            }
            else if (source.Name == "textBox_netfilter_protocol")
            {
                showTip = "协议";
            }

            // When the box shows its placeholder, or Backspace is about to remove the last
            // character, the placeholder is restored in gray with the caret at the start. A digit
            // or '.' then blanks the box so the typed key replaces the placeholder. For example,
            // typing '1' over the placeholder leaves "1", which TextChanged then turns black.
            if (source.Text == showTip || (source.Text.Length == 1 && e.KeyChar == 8))
            {
                source.ForeColor = System.Drawing.Color.Gray;
                source.SelectionStart = 0;
                source.Text = showTip;
                if (e.KeyChar == '.' || (e.KeyChar >= '0' && e.KeyChar <= '9'))
                {
                    source.Text = "";
                    return;
                }
            }
            else
            {
                // Real input: the placeholder becomes a tooltip, so the field's meaning stays
                // visible, and the text turns black with the caret at the end.
                toolTip_netfilter_input.SetToolTip(source, showTip);
                source.ForeColor = System.Drawing.Color.Black;
                source.SelectionStart = int.MaxValue;
            }
        }

        /// <summary>
        /// Left-click only. An empty box, or one showing its placeholder, is refilled with the gray
        /// placeholder and the caret is put at the start; otherwise the text turns black with the
        /// caret at the end and the placeholder goes into the tooltip.
        /// </summary>
        private void textBox_netfilter_input_mouseclick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            TextBox source = (TextBox)sender;
            String showTip = null;
            if (source.Name == "textBox_netfilter_src_ip")
            {
                if (checkBox_netfilter_advance_option.Checked)
                {
                    showTip = "源IP地址（0.0.0.0）";
                }
                else
                {
                    showTip = "IP地址";
                }
            }
            else if (source.Name == "textBox_netfilter_src_mask")
            {
                showTip = "源MASK（0.0.0.0）";
            }
            else if (source.Name == "textBox_netfilter_dest_ip")
            {
                showTip = "目的IP地址（0.0.0.0）";
            }
            else if (source.Name == "textBox_netfilter_dest_mask")
            {
                showTip = "目的MASK（0.0.0.0）";
            }
            else if (source.Name == "textBox_netfilter_src_port")
            {
                showTip = "源端口（任意）";
            }
            else if (source.Name == "textBox_netfilter_dest_port")
            {
                showTip = "目的端口（任意）";
            }
            else if (source.Name == "textBox_netfilter_protocol")
            {
                showTip = "协议";
            }

            if (source.Text == showTip || (source.Text == ""))
            {
                source.ForeColor = System.Drawing.Color.Gray;
                source.SelectionStart = 0;
                source.Text = showTip;
            }
            else
            {
                toolTip_netfilter_input.SetToolTip(source, showTip);
                source.ForeColor = System.Drawing.Color.Black;
                source.SelectionStart = int.MaxValue;
            }
        }

        private void textBox_netfilter_src_ip_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fires for typing and for code that sets Text, such as updateNetFilterInput. Text equal
        /// to the placeholder is colored gray; any other text is colored black, and the placeholder
        /// becomes the tooltip.
        /// </summary>
        private void textBox_netfilter_input_TextChanged(object sender, EventArgs e)
        {
            TextBox source = (TextBox)sender;
            String showTip = null;

            if (source.Name == "textBox_netfilter_src_ip")
            {
                if (checkBox_netfilter_advance_option.Checked)
                {
                    showTip = "源IP地址（0.0.0.0）";
                }
                else
                {
                    showTip = "IP地址";
                }
            }
            else if (source.Name == "textBox_netfilter_src_mask")
            {
                showTip = "源MASK（0.0.0.0）";
            }
            else if (source.Name == "textBox_netfilter_dest_ip")
            {
                showTip = "目的IP地址（0.0.0.0）";
            }
            else if (source.Name == "textBox_netfilter_dest_mask")
            {
                showTip = "目的MASK（0.0.0.0）";
            }
            else if (source.Name == "textBox_netfilter_src_port")
            {
                showTip = "源端口（任意）";
            }
            else if (source.Name == "textBox_netfilter_dest_port")
            {
                showTip = "目的端口（任意）";
            }
            else if (source.Name == "textBox_netfilter_protocol")
            {
                showTip = "协议";
            }

            if (source.Text == showTip)
            {
                source.ForeColor = System.Drawing.Color.Gray;
                source.SelectionStart = 0;
                return;
            }
            else
            {
                toolTip_netfilter_input.SetToolTip(source, showTip);
                source.ForeColor = System.Drawing.Color.Black;
                source.SelectionStart = int.MaxValue;
            }
        }

        /// <summary>
        /// Sets the protocol combo's tooltip each time the mouse enters it.
        /// </summary>
        private void comboBox_netfilter_protocol_MouseEnter(object sender, EventArgs e)
        {
            toolTip_netfilter_input.SetToolTip(comboBox_netfilter_protocol, "协议选择");
        }

        /// <summary>
        /// Resets the rule inputs for the current mode. Advanced mode shows six boxes, each holding
        /// its gray placeholder, and both combos; the protocol combo is set to its only item, while
        /// the direction combo keeps its selection. Simple mode reuses the source IP box with the
        /// single-IP placeholder and hides everything else.
        /// </summary>
        private void updateNetFilterInput()
        {
            if (checkBox_netfilter_advance_option.Checked == true)
            {
                textBox_netfilter_src_ip.Text = "源IP地址（0.0.0.0）";
                textBox_netfilter_src_ip.ForeColor = System.Drawing.Color.Gray;
                textBox_netfilter_src_ip.Visible = true;

                textBox_netfilter_src_mask.Text = "源MASK（0.0.0.0）";
                textBox_netfilter_src_mask.ForeColor = System.Drawing.Color.Gray;
                textBox_netfilter_src_mask.Visible = true;
                textBox_netfilter_dest_ip.Text = "目的IP地址（0.0.0.0）";
                textBox_netfilter_dest_ip.ForeColor = System.Drawing.Color.Gray;
                textBox_netfilter_dest_ip.Visible = true;
                textBox_netfilter_dest_mask.Text = "目的MASK（0.0.0.0）";
                textBox_netfilter_dest_mask.ForeColor = System.Drawing.Color.Gray;
                textBox_netfilter_dest_mask.Visible = true;
                textBox_netfilter_src_port.Text = "源端口（任意）";
                textBox_netfilter_src_port.ForeColor = System.Drawing.Color.Gray;
                textBox_netfilter_src_port.Visible = true;
                textBox_netfilter_dest_port.Text = "目的端口（任意）";
                textBox_netfilter_dest_port.ForeColor = System.Drawing.Color.Gray;
                textBox_netfilter_dest_port.Visible = true;
                label_netfilter_protocol.Visible = true;
                // Index 0 is the only item the designer adds to the protocol combo.
                comboBox_netfilter_protocol.SelectedIndex = 0;
                comboBox_netfilter_protocol.Visible = true;
                label_netfilter_derection.Visible = true;
                comboBox_netfilter_derection.Visible = true;
            }
            else
            {
                textBox_netfilter_src_ip.Text = "IP地址";
                textBox_netfilter_src_ip.ForeColor = System.Drawing.Color.Gray;
                textBox_netfilter_src_ip.Visible = true;
                textBox_netfilter_src_mask.Visible = false;
                textBox_netfilter_dest_ip.Visible = false;
                textBox_netfilter_dest_mask.Visible = false;
                textBox_netfilter_src_port.Visible = false;
                textBox_netfilter_dest_port.Visible = false;
                label_netfilter_protocol.Visible = false;
                comboBox_netfilter_protocol.Visible = false;
                label_netfilter_derection.Visible = false;
                comboBox_netfilter_derection.Visible = false;
            }
        }

        private void checkBox_netfilter_advance_option_CheckedChanged(object sender, EventArgs e)
        {
            updateNetFilterInput();
        }

        /// <summary>
        /// Advanced mode builds a full transport rule from the six boxes and the direction combo
        /// and adds it to the chosen table. Simple mode adds the single typed IP through
        /// MdmAddNetFltIp. Either way the inputs are reset and the rules are re-read afterwards,
        /// even if the add failed.
        /// </summary>
        private void button_netfilter_add_Click(object sender, EventArgs e)
        {
            if (checkBox_netfilter_advance_option.Checked == true)
            {
                string ip_src = textBox_netfilter_src_ip.Text;
                string mask_src = textBox_netfilter_src_mask.Text;
                string ip_dst = textBox_netfilter_dest_ip.Text;
                string mask_dst = textBox_netfilter_dest_mask.Text;
                string str_port_src = textBox_netfilter_src_port.Text;
                string str_port_dst = textBox_netfilter_dest_port.Text;

                UInt32 uip_src = 0;
                UInt32 umask_src = 0;
                UInt32 uip_dst = 0;
                UInt32 umask_dst = 0;
                UInt16 uport_src = 0;
                UInt16 uport_dst = 0;
                UInt16 uprotocol = 0;
                MdmDriverEntity.ENUM_RULE_TBL_IDX direction = MdmDriverEntity.ENUM_RULE_TBL_IDX.ENUM_RULE_INBOUND;
                MdmDriverEntity.NF_TRANSPORT_RULE ruleinfo = new MdmDriverEntity.NF_TRANSPORT_RULE();

                if (NetUtils.IsRightIP(ip_src) == true)
                {
                    uip_src = NetUtils.IpToInt(ip_src);
                }
                else
                {
                    // A box still holding its placeholder counts as "any" and leaves the value 0;
                    // any other invalid text rejects the whole rule before anything is sent.
                    if (ip_src != "源IP地址（0.0.0.0）")
                    {
                        System.Windows.Forms.MessageBox.Show("添加失败，请检查源IP是否正确");
                        return;
                    }
                }

                if (NetUtils.IsRightIP(mask_src) == true)
                {
                    umask_src = NetUtils.IpToInt(mask_src);
                }
                else
                {
                    if (mask_src != "源MASK（0.0.0.0）")
                    {
                        System.Windows.Forms.MessageBox.Show("添加失败，请检查源MASK是否正确");
                        return;
                    }
                }

                if (NetUtils.IsRightIP(ip_dst) == true)
                {
                    uip_dst = NetUtils.IpToInt(ip_dst);
                }
                else
                {
                    if (ip_dst != "目的IP地址（0.0.0.0）")
                    {
                        System.Windows.Forms.MessageBox.Show("添加失败，请检查目的IP是否正确");
                        return;
                    }
                }

                if (NetUtils.IsRightIP(mask_dst) == true)
                {
                    umask_dst = NetUtils.IpToInt(mask_dst);
                }
                else
                {
                    if (mask_dst != "目的MASK（0.0.0.0）")
                    {
                        System.Windows.Forms.MessageBox.Show("添加失败，请检查目的MASK是否正确");
                        return;
                    }
                }

                // Ports must parse as UInt16: "70000" or "abc" is rejected, and the untouched
                // placeholder leaves 0.
                if (UInt16.TryParse(str_port_src, out uport_src) == false)
                {
                    if (str_port_src != "源端口（任意）")
                    {
                        System.Windows.Forms.MessageBox.Show("添加失败，请检查源端口是否正确");
                        return;
                    }
                }

                if (UInt16.TryParse(str_port_dst, out uport_dst) == false)
                {
                    if (str_port_dst != "目的端口（任意）")
                    {
                        System.Windows.Forms.MessageBox.Show("添加失败，请检查目的端口是否正确");
                        return;
                    }
                }

                // The direction combo has no default selection, so an advanced rule cannot be
                // added until IN or OUT is picked.
                if (comboBox_netfilter_derection.SelectedIndex < 0)
                {
                    System.Windows.Forms.MessageBox.Show("添加失败，请检查方向选择是否正确");
                    return;
                }
                else
                {
                    string tmpbuf = comboBox_netfilter_derection.SelectedItem.ToString();
                    if (tmpbuf == "IN")
                    {
                        direction = MdmDriverEntity.ENUM_RULE_TBL_IDX.ENUM_RULE_INBOUND;
                    }
                    else if (tmpbuf == "OUT")
                    {
                        direction = MdmDriverEntity.ENUM_RULE_TBL_IDX.ENUM_RULE_OUTBOUND;
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("添加失败，请检查方向选择是否正确");
                        return;
                    }
                }

                ruleinfo.ulSrcIp = uip_src;
                ruleinfo.ulSrcMask = umask_src;
                ruleinfo.ulDstIp = uip_dst;
                ruleinfo.ulDstMask = umask_dst;
                ruleinfo.wSrcPort = uport_src;
                ruleinfo.wDstPort = uport_dst;
                // The protocol is always 0 here; the protocol combo's selection is not read.
                ruleinfo.wProtocol = uprotocol;

                if (NativeMethods.AddNetFltRule(direction, ruleinfo, 1) != 0)
                {
                    System.Windows.Forms.MessageBox.Show("添加失败，请查看日志");
                }
            }
            else
            {
                string tmpbuf = textBox_netfilter_src_ip.Text;
                // Simple mode accepts only a valid IP; its placeholder text is rejected here
                // rather than treated as "any".
                if (NetUtils.IsRightIP(tmpbuf) == false)
                {
                    System.Windows.Forms.MessageBox.Show("添加失败，请检查IP是否正确");
                    return;
                }

                ulong[] iplist = new ulong[1];
                iplist[0] = NetUtils.IpToInt(tmpbuf);

                // The single address is passed in a one-element array with count 1.
                if (NativeMethods.MdmAddNetFltIp(iplist, 1) != 0)
                {
                    System.Windows.Forms.MessageBox.Show("添加失败，请查看日志");
                }
            }

            updateNetFilterInput();
            updateNetFilter();
        }

        /// <summary>
        /// Shared Click handler for the network white and black list radios. The clicked caption
        /// picks the policy, with blacklist as the default. The rules are re-read before the error
        /// box, so a failed set shows the policy still in force.
        /// </summary>
        private void radioButton_netfilter_Click(object sender, EventArgs e)
        {
            Int32 ret = 0;
            RadioButton source = ((RadioButton)sender);
            if (!source.Checked)
            {
                return;
            }

            MdmDriverEntity.ENUM_TRANSPORT_POLICY policy = MdmDriverEntity.ENUM_TRANSPORT_POLICY.ENUM_BLACK_LIST;
            switch (source.Text)
            {
                case "网络白名单":
                    policy = MdmDriverEntity.ENUM_TRANSPORT_POLICY.ENUM_WHITE_LIST;
                    break;
                case "网络黑名单":
                    policy = MdmDriverEntity.ENUM_TRANSPORT_POLICY.ENUM_BLACK_LIST;
                    break;
                default:
                    break;
            }

            ret = NativeMethods.SetNetFltPolicy(policy);
            updateNetFilter();
            if (ret != 0)
            {
                System.Windows.Forms.MessageBox.Show("发生错误，请查看日志");
            }
        }

        private void button_netfilter_clear_Click(object sender, EventArgs e)
        {
            // Unlike most handlers, the error box appears before the refresh here.
            Int32 ret = NativeMethods.ClrAllNetFltRule();
            if (ret != 0)
            {
                System.Windows.Forms.MessageBox.Show("清空错误，请查看日志");
            }
            updateNetFilter();
        }

        /// <summary>
        /// Removes the rule or rules behind the selected row. In detail mode row i is mRuleList[i],
        /// so exactly that rule is deleted from the table recorded for it. In simple mode the row
        /// is an IP, and every stored rule whose single IP equals it is deleted, which can remove
        /// several rules from both tables. ret keeps only the last delete's result.
        /// </summary>
        private void button_netfilter_remove_Click(object sender, EventArgs e)
        {
            Int32 ret = 0;
            if (listBox_netfilter_rule_list.SelectedIndex < 0)
            {
                return;
            }
            MdmDriverEntity.NF_TRANSPORT_RULE[] rule = new MdmDriverEntity.NF_TRANSPORT_RULE[1];
            Int32 index = listBox_netfilter_rule_list.SelectedIndex;
            if (checkBox_netfilter_detail.Checked == true)
            {
                rule[0] = mRuleList[index];
                ret = NativeMethods.DelNetFltRule(mRuleIdxList[index], rule, 1);
            }
            else
            {
                for (int ind = 0; ind < mRuleListIndex; ind++)
                {
                    // The row text is the dotted IP from mRuleIpDict; it is converted back to a
                    // number for each comparison.
                    string ip = listBox_netfilter_rule_list.SelectedItem.ToString();
                    if (mRuleList[ind].ulSrcIp != 0 && mRuleList[ind].ulDstIp == 0)
                    {
                        if (mRuleList[ind].ulSrcIp == NetUtils.IpToInt(ip))
                        {
                            rule[0] = mRuleList[ind];
                            ret = NativeMethods.DelNetFltRule(mRuleIdxList[ind], rule, 1);
                        }
                    }
                    else if (mRuleList[ind].ulSrcIp == 0 && mRuleList[ind].ulDstIp != 0)
                    {
                        if (mRuleList[ind].ulDstIp == NetUtils.IpToInt(ip))
                        {
                            rule[0] = mRuleList[ind];
                            ret = NativeMethods.DelNetFltRule(mRuleIdxList[ind], rule, 1);
                        }
                    }
                    else if (mRuleList[ind].ulSrcIp == 0 && mRuleList[ind].ulDstIp == 0)
                    {
                        if (mRuleList[ind].ulSrcIp == NetUtils.IpToInt(ip))
                        {
                            rule[0] = mRuleList[ind];
                            ret = NativeMethods.DelNetFltRule(mRuleIdxList[ind], rule, 1);
                        }
                    }
                }
            }
            updateNetFilter();
            if (ret != 0)
            {
                System.Windows.Forms.MessageBox.Show("移除失败，请查看日志");
                return;
            }
        }

        /// <summary>
        /// Detail mode lists every rule in the flat arrays as a formatted line, in
        /// inbound-then-outbound order. Simple mode lists the deduplicated IPs from mRuleIpDict,
        /// whose order does not line up with mRuleList, which is why removal in that mode matches
        /// by IP rather than by index.
        /// </summary>
        private void updateNetFilterList()
        {
            Int32 i = 0;
            listBox_netfilter_rule_list.Items.Clear();
            if (checkBox_netfilter_detail.Checked == true)
            {
                for (i = 0; i < mRuleListIndex; i++)
                {
                    listBox_netfilter_rule_list.Items.Add(getNetRuleInfo(mRuleIdxList[i], mRuleList[i]));
                }
            }
            else
            {
                foreach (string tmpval in mRuleIpDict.Values)
                {
                    listBox_netfilter_rule_list.Items.Add(tmpval);
                }
            }
        }

        private void checkBox_netfilter_detail_CheckedChanged(object sender, EventArgs e)
        {
            // Switching views only redraws from the stored data; nothing is read from the library.
            updateNetFilterList();
        }
#region 自保护功能
        /// <summary>
        /// Adds the typed process name to the protected process list, then refreshes it; the text
        /// box is cleared only on success.
        /// </summary>
        private void button_proc_protect_add_Click(object sender, EventArgs e)
        {
            String[] file = new String[1];
            file[0] = textBox_proc_protect_newproc.Text;
            if (file[0] == null || file[0].Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("请输入文件路径");
                return;
            }

            Int32 ret = NativeMethods.AddProtectProcessByName(file, 1);
            updateProcProtectState();
            if (ret != 0)
            {
                System.Windows.Forms.MessageBox.Show("添加失败，请检查进程名是否正确，并且查看日志");
                return;
            }

            textBox_proc_protect_newproc.Text = "";
        }


        private void button_proc_protect_clear_Click(object sender, EventArgs e)
        {
            // Clears every protected process name, then redraws the checkbox and list from a fresh
            // read.
            Int32 ret = NativeMethods.ClrProtectProcessNames();
            updateProcProtectState();
            if (ret != 0)
            {
                System.Windows.Forms.MessageBox.Show("清空失败，请查看日志");
                return;
            }
        }


        /// <summary>
        /// Checked maps to enabling process protection and unchecked to disabling it; the refresh
        /// then shows the state the library reports.
        /// </summary>
        private void checkBox_proc_protect_enable_CheckedChanged(object sender, EventArgs e)
        {
            int ret = 0;
            if (checkBox_proc_protect_enable.Checked)
            {
                ret = NativeMethods.EnableProtectProcess();
            }
            else
            {
                ret = NativeMethods.DisableProtectProcess();
            }

            updateProcProtectState();
            if (ret != 0)
            {
                System.Windows.Forms.MessageBox.Show("设置失败，请查看日志");
            }
        }

        /// <summary>
        /// A state of 0 clears the checkbox, a non-zero state checks it, and a failed read clears
        /// it. The name list is read into NUL-filled MAX_PATH slots, with tmpnum carrying capacity
        /// in and the count out, as the other list readers do.
        /// </summary>
        private void updateProcProtectState()
        {
            UInt32 i;
            //更新当前的状态
            int state = 0;
            if (NativeMethods.GetProcessProtectState(ref state) == 0)
            {
                if (0 == state)
                {
                    checkBox_proc_protect_enable.Checked = false;
                }
                else
                {
                    checkBox_proc_protect_enable.Checked = true;
                }
            }
            else
            {
                checkBox_proc_protect_enable.Checked = false;
            }

            //更新当前的受保护进程列表
            string[] tmpbuf = new string[MdmDriverEntity.FILE_LIST_MAX_NUM];
            for (i = 0; i < MdmDriverEntity.FILE_LIST_MAX_NUM; i++)
            {
                tmpbuf[i] = new string('\0', (int)MdmDriverEntity.MAX_PATH);
            }
            UInt32 tmpnum = MdmDriverEntity.FILE_LIST_MAX_NUM;
            int ret = NativeMethods.GetProcessProtectedNameList(tmpbuf, ref tmpnum);

            listBox_proc_protect_show_proc_namelist.Items.Clear();
            if (ret == 0)
            {
                for (i = 0; i < tmpnum; i++)
                {
                    listBox_proc_protect_show_proc_namelist.Items.Add(tmpbuf[i]);
                }
            }
        }
#endregion

#region 注册表保护

        /// <summary>
        /// Checked enables registry protection and unchecked disables it; the refresh that follows
        /// can undo the tick if the library refused.
        /// </summary>
        private void checkBox_reg_protect_enable_CheckedChanged(object sender, EventArgs e)
        {
            int ret = 0;
            if (checkBox_reg_protect_enable.Checked)
            {
                ret =  NativeMethods.EnableRegistryProtect();
            }
            else
            {
                ret = NativeMethods.DisableRegistryProtect();
            }

            updateRegProtectState();
            if (ret != 0)
            {
                System.Windows.Forms.MessageBox.Show("设置失败，请查看日志");
            }
        }

        /// <summary>
        /// Reads the registry protection switch and the protected entries into two parallel
        /// NUL-filled buffers, one for key paths and one for value names. A state of 0 clears the
        /// checkbox, a non-zero state checks it, and a failed read clears it.
        /// </summary>
        private void updateRegProtectState()
        {
            UInt32 i;
            //更新当前的状态
            int state = 0;
            if (NativeMethods.GetRegistryProtectState(ref state) == 0)
            {
                if (0 == state)
                {
                    checkBox_reg_protect_enable.Checked = false;
                }
                else
                {
                    checkBox_reg_protect_enable.Checked = true;
                }
            }
            else
            {
                checkBox_reg_protect_enable.Checked = false;
            }

            string[] keypath = new string[MdmDriverEntity.FILE_LIST_MAX_NUM];
            for (i = 0; i < MdmDriverEntity.FILE_LIST_MAX_NUM; i++)
            {
                keypath[i] = new string('\0', (int)MdmDriverEntity.MAX_PATH);
            }

            string[] valuename = new string[MdmDriverEntity.FILE_LIST_MAX_NUM];
            for (i = 0; i < MdmDriverEntity.FILE_LIST_MAX_NUM; i++)
            {
                valuename[i] = new string('\0', (int)MdmDriverEntity.MAX_PATH);
            }
            UInt32 tmpnum = MdmDriverEntity.FILE_LIST_MAX_NUM;
            // tmpnum carries the slot capacity in and the number of key and value pairs written
            // back out.
            int ret = NativeMethods.GetRegistryPathProtectedList(keypath, valuename, ref tmpnum);
            listBox_reg_protect_list.Items.Clear();
            if (ret == 0)
            {
                for (i = 0; i < tmpnum; i++)
                {
                    // The library writes into the buffers in place; each text ends at its first NUL.
                    keypath[i] = keypath[i].Split('\0')[0];
                    valuename[i] = valuename[i].Split('\0')[0];
                    // An entry with a value name is shown as "path [name]", one without as the
                    // bare path. Both cases record path and name at the same index as the row,
                    // which button_reg_protect_remove_Click relies on.
                    if (valuename[i] != null && valuename[i].Length > 0)
                    {
                        m_sRegKeyPathList[i] = keypath[i];
                        m_sRegValueNameList[i] = valuename[i];
                        listBox_reg_protect_list.Items.Add(keypath[i] + " [" + valuename[i] + "]");
                    }
                    else
                    {
                        m_sRegKeyPathList[i] = keypath[i];
                        m_sRegValueNameList[i] = "";
                        listBox_reg_protect_list.Items.Add(keypath[i]);
                    }
                }
            }
        }

#endregion
        private void button_proc_protect_remove_Click(object sender, EventArgs e)
        {
            // Collects the selected process names the same way as the other multi-select removes;
            // nothing is sent when no row is selected.
            Int32 selectIndex = 0;
            Int32 ret = 0;
            String[] filelist = new String[MdmDriverEntity.FILE_LIST_MAX_NUM];
            for (selectIndex = 0; selectIndex < listBox_proc_protect_show_proc_namelist.SelectedItems.Count; selectIndex++)
            {
                filelist[selectIndex] = listBox_proc_protect_show_proc_namelist.SelectedItems[selectIndex].ToString();
            }

            if (selectIndex > 0)
            {
                ret = NativeMethods.DelProtectProcessByName(filelist, selectIndex);
            }

            updateProcProtectState();
            if (ret != 0)
            {
                System.Windows.Forms.MessageBox.Show("移除失败，请查看日志");
                return;
            }
        }

        /// <summary>
        /// Maps the selected row back to its stored key path and value name through the
        /// index-aligned arrays. An empty value name is turned into null before the call, matching
        /// how button_reg_protect_add_Click passes an entry without a value name.
        /// </summary>
        private void button_reg_protect_remove_Click(object sender, EventArgs e)
        {
            Int32 ret;
            if (listBox_reg_protect_list.SelectedIndex < 0)
            {
                return;
            }

            string keypath = "";
            string valuename = "";
            int selectIndex = listBox_reg_protect_list.SelectedIndex;
            keypath = m_sRegKeyPathList[selectIndex];
            valuename = m_sRegValueNameList[selectIndex];
            if (valuename != null && valuename.Length == 0)
            {
                valuename = null;
            }

            // The function code must match the one used when the entry was added in
            // button_reg_protect_add_Click.
            ret = NativeMethods.DelRegistryPathFromProtectedList(keypath, valuename,
                MdmDriverEntity.RegistryFuncCommonProtect);

            updateRegProtectState();
            if (ret != 0)
            {
                System.Windows.Forms.MessageBox.Show("移除失败，请查看日志");
                return;
            }
        }

        private void button_reg_protect_clear_Click(object sender, EventArgs e)
        {
            // Clears all protected registry entries, then redraws from a fresh read.
            int ret = NativeMethods.ClrRegistryPathFromProtectedList();
            updateRegProtectState();
            if (ret != 0)
            {
                System.Windows.Forms.MessageBox.Show("清空失败，请查看日志");
                return;
            }
        }

        /// <summary>
        /// Adds the typed key path, plus an optional value name, to registry protection. An empty
        /// value name is sent as null.
        /// </summary>
        private void button_reg_protect_add_Click(object sender, EventArgs e)
        {
            string keypath = textBox_reg_protect_newpath.Text;
            string valuename = textBox_reg_protect_newname.Text;
            if (keypath == null || keypath.Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("请输入文件路径");
                return;
            }

            if (valuename != null && valuename.Length == 0)
            {
                valuename = null;
            }

            // The access mask is REGISTRY_ACCESS_ALL with every REGISTRY_ACCESS_QUERY_ALL bit
            // cleared, so the query bits are not part of the protected access.
            int ret = NativeMethods.AddRegistryPathToProtectedList(keypath, valuename,
                MdmDriverEntity.RegistryFuncCommonProtect,
                (MdmDriverEntity.REGISTRY_ACCESS_ALL & (~MdmDriverEntity.REGISTRY_ACCESS_QUERY_ALL)));
            updateRegProtectState();
            if (ret != 0)
            {
                System.Windows.Forms.MessageBox.Show("添加失败，请检查进程名是否正确，并且查看日志");
                return;
            }

            textBox_reg_protect_newpath.Text = "";
            textBox_reg_protect_newname.Text = "";
        }

#region 日志审核
        /// <summary>
        /// Holds the delegate given to native code; keeping it in a field keeps it from being
        /// garbage-collected while the library still holds the function pointer. Null means no
        /// callback is registered.
        /// </summary>
        static MdmDriverEntity.AuditReportCallback m_AuditCallback = null;
        /// <summary>
        /// Static lock object; in this class only updateNetInfo takes it.
        /// </summary>
        static object m_syncObj = new object();
        /// <summary>
        /// Checking registers the callback once and returns early if one is already held.
        /// Unchecking unregisters it and drops the delegate, and returns early if none is held. The
        /// error box appears only when the native call returned non-zero.
        /// </summary>
        private void checkBox_auditlog_enable_CheckedChanged(object sender, EventArgs e)
        {
            int ret = 0;
            if (checkBox_auditlog_enable.Checked)
            {
                if (m_AuditCallback == null)
                {
                    m_AuditCallback = new MdmDriverEntity.AuditReportCallback(AuditReportCallback);
                    ret = NativeMethods.MdmRegisterAuditReportCb(m_AuditCallback, MdmDriverEntity.AUDIT_REPORT_CONSUMER.ROA_CONSUMER_MDM_TOOL);
                }
                else
                {
                    return;
                }
            }
            else
            {
                if (m_AuditCallback != null)
                {
                    ret = NativeMethods.MdmUnregisterAuditReportCb(MdmDriverEntity.AUDIT_REPORT_CONSUMER.ROA_CONSUMER_MDM_TOOL);
                    m_AuditCallback = null;
                }
                else
                {
                    return;
                }
            }
            if (ret != 0)
            {
                System.Windows.Forms.MessageBox.Show("设置错误，请查看日志");
            }
        }

        /// <summary>
        /// Called by the native library for each audit report. A report value of 1 shows a control
        /// balloon, but only when alerts are enabled and the tray icon is visible. The report is
        /// then formatted by the library and appended to the log box.
        /// </summary>
        private void AuditReportCallback(ref UInt64 auditData)
        {
            System.Text.StringBuilder tmpbuf = new System.Text.StringBuilder((int)MdmDriverEntity.MAX_PATH);
            if (auditData == 1 && checkBox_auditlog_alert.Checked == true)
            {
                if (notifyIcon_mdm.Visible == true)
                {
                    notifyIcon_mdm.ShowBalloonTip(3, "MDM", "该应用已被管控，请联系管理员", ToolTipIcon.Error);
                }
            }

            // tmpbuf is a MAX_PATH buffer for the text form of the report.
            NativeMethods.AuditReportToString(ref auditData, tmpbuf);
            // The caret position is saved before appending so that, when scroll mode is off, the
            // view can be put back where the user was reading.
            int textIndex = textBox_auditlog_list.SelectionStart;
            textBox_auditlog_list.AppendText(tmpbuf + "\r\n");
            // Scroll mode follows the newest line; otherwise the caret returns to its saved
            // position and the box takes focus.
            if (m_bScrollShowList)
            {
                textBox_auditlog_list.ScrollToCaret();
            }
            else
            {
                textBox_auditlog_list.Select(textIndex, 0);
                textBox_auditlog_list.ScrollToCaret();
                textBox_auditlog_list.Focus();
            }
        }


        /// <summary>
        /// Mirrors the scroll checkbox; AuditReportCallback reads it to decide whether to follow
        /// new lines.
        /// </summary>
        bool m_bScrollShowList = false;
        /// <summary>
        /// An empty log is left alone without asking; otherwise the text is cleared only after OK.
        /// </summary>
        private void button_auditlog_clear_Click(object sender, EventArgs e)
        {
            if (textBox_auditlog_list.Text.Length == 0)
            {
                return;
            }

            DialogResult r = System.Windows.Forms.MessageBox.Show("确认清除所有日志吗？", "提示", MessageBoxButtons.OKCancel);
            if (r == DialogResult.OK)
            {
                textBox_auditlog_list.Text = "";
            }
            else if (r == DialogResult.Cancel)
            {
            }
        }

        /// <summary>
        /// Requires the audit checkbox to be on, since without a registered callback the test
        /// report would have nowhere to appear.
        /// </summary>
        private void button_auditlog_test_Click(object sender, EventArgs e)
        {
            if (!checkBox_auditlog_enable.Checked)
            {
                System.Windows.Forms.MessageBox.Show("请先开启日志审计功能");
                return;
            }

            NativeMethods.MdmTestAuditReport(MdmDriverEntity.AUDIT_REPORT_CONSUMER.ROA_CONSUMER_MDM_TOOL);
        }

        private void checkBox_auditlog_scroll_CheckedChanged(object sender, EventArgs e)
        {
            // Copies the checkbox into m_bScrollShowList for AuditReportCallback.
            if (checkBox_auditlog_scroll.Checked)
            {
                m_bScrollShowList = true;
            }
            else
            {
                m_bScrollShowList = false;
            }
        }

        /// <summary>
        /// Writes the log text to a new file in the chosen folder. The name comes from
        /// DateTime.ToFileTime, in 100-nanosecond ticks, so repeated saves get distinct names.
        /// </summary>
        private void button_auditlog_savefile_Click(object sender, EventArgs e)
        {
            if (textBox_auditlog_list.Text.Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("无信息需要保存");
                return;
            }

            if (folderBrowserDialog_auditlog_save.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string path = "audit_log_" + DateTime.Now.ToFileTime().ToString() + ".txt";
                using (StreamWriter outputFile = new StreamWriter(folderBrowserDialog_auditlog_save.SelectedPath + "\\" + path))
                {
                    outputFile.Write(textBox_auditlog_list.Text);
                }

                System.Windows.Forms.MessageBox.Show("保存成功，文件名：" + path);
            }
        }

        private void checkBox_auditlog_alert_CheckedChanged(object sender, EventArgs e)
        {
            
        }
#endregion

        /// <summary>
        /// When true, a user close hides the window to the tray instead of exiting; set from the
        /// quit dialog.
        /// </summary>
        bool m_bNotifyInsteadClose = false;
        /// <summary>
        /// When true, the quit dialog is skipped and the last stored choice is reused.
        /// </summary>
        bool m_bNotTipAgain = false;
        /// <summary>
        /// Set by the tray quit item so the next user close goes straight through without the
        /// dialog or the tray redirect.
        /// </summary>
        bool m_bCloseFormByCallCloseFunc = false;
        /// <summary>
        /// Decides what a close does. A close requested by the tray quit item goes through at once.
        /// Otherwise the quit dialog runs unless the user asked not to see it again, and cancelling
        /// it cancels the close. The stored choice then either hides the window to the tray or lets
        /// it close. Any other close reason is never cancelled.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            //用户关闭
            switch (e.CloseReason)
            {
                case CloseReason.UserClosing:
                    if (m_bCloseFormByCallCloseFunc == true)
                    {
                        // The flag is reset on use so it applies to this one close only.
                        m_bCloseFormByCallCloseFunc = false;
                        e.Cancel = false;
                        return;
                    }
                    if (m_bNotTipAgain == false)
                    {
                        using (FormQuit f = new FormQuit())
                        {
                            f.ShowDialog();
                            if (f.DialogResult == DialogResult.OK)
                            {
                                m_bNotTipAgain = f.g_bNotTipAgain;
                                m_bNotifyInsteadClose = f.g_bNotifyInsteadClose;
                            }
                            else
                            {
                                e.Cancel = true;
                                return;
                            }
                        }
                    }
                    if (m_bNotifyInsteadClose)
                    {
                        // Cancelling the close and hiding the window keeps the process and its
                        // callbacks alive; the tray icon is the only way back.
                        e.Cancel = true;
                        this.Hide();
                        notifyIcon_mdm.Visible = true;
                        notifyIcon_mdm.ShowBalloonTip(3, "提示", "MdmTool最小化到托盘\n如要打开主界面，请双击图标\n", ToolTipIcon.Info);
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                    break;

                case CloseReason.ApplicationExitCall:
                    e.Cancel = false;
                    break;
                default:
                    e.Cancel = false;
                    break;
            }
        }

        /// <summary>
        /// Restores the hidden window and hides the tray icon again, since the icon is only shown
        /// while the window is hidden.
        /// </summary>
        private void notifyIcon_mdm_DoubleClick(object sender, EventArgs e)
        {
            this.Show();
            this.WindowState = FormWindowState.Normal;
            notifyIcon_mdm.Visible = false;
        }

        /// <summary>
        /// Same restore as a double-click on the tray icon.
        /// </summary>
        private void toolStripMenuItem_mdm_main_Click(object sender, EventArgs e)
        {
            this.Show();
            this.WindowState = FormWindowState.Normal;
            notifyIcon_mdm.Visible = false;
        }

        /// <summary>
        /// Sets the bypass flag before Close so FormMain_FormClosing lets this close through.
        /// </summary>
        private void toolStripMenuItem_mdm_quit_Click(object sender, EventArgs e)
        {
            m_bCloseFormByCallCloseFunc = true;
            notifyIcon_mdm.Visible = false;
            this.Close();
        }

        /// <summary>
        /// Re-reads every policy area from the library, one update method per tab. Each method
        /// handles its own read failures, so one failing area does not stop the others from
        /// refreshing.
        /// </summary>
        private void UpdateAllStrategy()
        {
            UpdateSoftwareInfo();
            updateSafeboot();
            updateFileProtectState();
            updateProcProtectState();
            updateRegProtectState();
            updateAppmgrState();
            updateUsbStore();
            updateNetFilter();
            updateDevMgr();
        }

        /// <summary>
        /// MouseClick fires after the checkbox has toggled, so Checked is the state the user asked
        /// for. The refresh that follows puts the box back if the library did not apply it.
        /// </summary>
        private void checkBox_file_protect_MouseClick(object sender, MouseEventArgs e)
        {
            int ret = 0;
            if (checkBox_file_protect.Checked)
            {
                ret =  NativeMethods.EnableFileDirProtect();
            }
            else
            {
                ret = NativeMethods.DisableFileDirProtect();
            }

            updateFileProtectState();
            if (ret != 0)
            {
                System.Windows.Forms.MessageBox.Show("设置失败，请查看日志");
            }
        }

        /// <summary>
        /// Same pattern as the file protection click: the new Checked value picks enable or
        /// disable, and the re-read corrects the box on failure.
        /// </summary>
        private void checkBox_proc_protect_enable_MouseClick(object sender, MouseEventArgs e)
        {
            int ret = 0;
            if (checkBox_proc_protect_enable.Checked)
            {
                ret =  NativeMethods.EnableProtectProcess();
            }
            else
            {
                ret = NativeMethods.DisableProtectProcess();
            }

            updateProcProtectState();
            if (ret != 0)
            {
                System.Windows.Forms.MessageBox.Show("设置失败，请查看日志");
            }
        }

        /// <summary>
        /// The new Checked value picks enable or disable for registry protection;
        /// updateRegProtectState then shows what the library reports.
        /// </summary>
        private void checkBox_reg_protect_enable_MouseClick(object sender, MouseEventArgs e)
        {
            int ret = 0;
            if (checkBox_reg_protect_enable.Checked)
            {
                ret = NativeMethods.EnableRegistryProtect();
            }
            else
            {
                ret = NativeMethods.DisableRegistryProtect();
            }

            updateRegProtectState();
            if (ret != 0)
            {
                System.Windows.Forms.MessageBox.Show("设置失败，请查看日志");
            }
        }

        /// <summary>
        /// Checked means blocked, so it calls DisableWpdDevice; this matches updateUsbStore, which
        /// shows a state of 0 as checked.
        /// </summary>
        private void checkBox_wpd_state_MouseClick(object sender, MouseEventArgs e)
        {
            Int32 ret = 0;
            if (checkBox_wpd_state.Checked)
            {
                //sta改为禁用
                ret = NativeMethods.DisableWpdDevice();
            }
            else
            {
                //sta改为启用
                ret = NativeMethods.EnableWpdDevice();
            }

            updateUsbStore();
            if (ret != 0)
            {
                System.Windows.Forms.MessageBox.Show("设置错误，请查看日志");
            }
        }

        /// <summary>
        /// Checked calls EnableUsbDiskFilter, matching updateUsbStore, which shows a non-zero
        /// filter state as checked.
        /// </summary>
        private void checkBox_usb_volume_state_MouseClick(object sender, MouseEventArgs e)
        {
            int ret = 0;
            if (checkBox_usb_volume_state.Checked)
            {
                //sta改为禁用
                ret = NativeMethods.EnableUsbDiskFilter();
            }
            else
            {
                //sta改为启用
                ret = NativeMethods.DisableUsbDiskFilter();
            }

            updateUsbStore();
            if (ret != 0)
            {
                System.Windows.Forms.MessageBox.Show("设置错误，请查看日志");
            }
        }

        private void ToolStripMenuItem_notify_about_Click(object sender, EventArgs e)
        {
            // Shows the about box modally; the tray menu stays inactive until it closes.
            FormAbout f = new FormAbout();
            f.ShowDialog();
        }
#region 设备管控

        /// <summary>
        /// Shared Click handler for the recording device radios. It returns if the clicked one did
        /// not end up checked, and otherwise its caption picks enable or disable. Only this
        /// device's radios are refreshed afterwards.
        /// </summary>
        private void radioButton_devmgr_capture_enable_Click(object sender, EventArgs e)
        {
            Int32 ret = 0;
            RadioButton source = ((RadioButton)sender);
            if (!source.Checked)
            {
                return;
            }

            switch (source.Text)
            {
                case "启用":
                    ret = NativeMethods.DevMgrEnableDevice(MdmDriverEntity.DEVICE_MANAGER_DEV_TYPE.DeviceMgrDevTypeVoiceCapture);
                    break;
                case "禁用":
                    ret = NativeMethods.DevMgrDisableDevice(MdmDriverEntity.DEVICE_MANAGER_DEV_TYPE.DeviceMgrDevTypeVoiceCapture);
                    break;
                default:
                    break;
            }

            updateDevMgr(MdmDriverEntity.DEVICE_MANAGER_DEV_TYPE.DeviceMgrDevTypeVoiceCapture);
            if (ret != 0)
            {
                System.Windows.Forms.MessageBox.Show("发生错误，请查看日志");
            }
        }

        /// <summary>
        /// Refreshes the radio pairs for all five device types handled by updateDevMgr(dev).
        /// </summary>
        private void updateDevMgr()
        {
            updateDevMgr(MdmDriverEntity.DEVICE_MANAGER_DEV_TYPE.DeviceMgrDevTypeBluetooth);
            updateDevMgr(MdmDriverEntity.DEVICE_MANAGER_DEV_TYPE.DeviceMgrDevTypeCamera);
            updateDevMgr(MdmDriverEntity.DEVICE_MANAGER_DEV_TYPE.DeviceMgrDevTypeWifi);
            updateDevMgr(MdmDriverEntity.DEVICE_MANAGER_DEV_TYPE.DeviceMgrDevTypeVoiceCapture);
            updateDevMgr(MdmDriverEntity.DEVICE_MANAGER_DEV_TYPE.DeviceMgrDevTypeVoiceSpeaker);
        }

        /// <summary>
        /// Picks the enable and disable radios for the device type, then reads its state: 0 checks
        /// "disable", any other value checks "enable", and a failed read clears both to show that
        /// the state is unknown.
        /// </summary>
        private void updateDevMgr(MdmDriverEntity.DEVICE_MANAGER_DEV_TYPE dev)
        {
            //更新当前的状态
            int state = 0;
            RadioButton radEnable = null;
            RadioButton radDisable = null;
            switch (dev)
            {
                case MdmDriverEntity.DEVICE_MANAGER_DEV_TYPE.DeviceMgrDevTypeBluetooth:
                    radEnable = radioButton_devmgr_bluetooth_enable;
                    radDisable = radioButton_devmgr_bluetooth_disable;
                    break;
                case MdmDriverEntity.DEVICE_MANAGER_DEV_TYPE.DeviceMgrDevTypeCamera:
                    radEnable = radioButton_devmgr_camera_enable;
                    radDisable = radioButton_devmgr_camera_disable;
                    break;
                case MdmDriverEntity.DEVICE_MANAGER_DEV_TYPE.DeviceMgrDevTypeWifi:
                    radEnable = radioButton_devmgr_wifi_enable;
                    radDisable = radioButton_devmgr_wifi_disable;
                    break;
                case MdmDriverEntity.DEVICE_MANAGER_DEV_TYPE.DeviceMgrDevTypeVoiceCapture:
                    radEnable = radioButton_devmgr_capture_enable;
                    radDisable = radioButton_devmgr_capture_disable;
                    break;
                case MdmDriverEntity.DEVICE_MANAGER_DEV_TYPE.DeviceMgrDevTypeVoiceSpeaker:
                    radEnable = radioButton_devmgr_render_enable;
                    radDisable = radioButton_devmgr_render_disable;
                    break;
                default:
                    break;
            }

            if (NativeMethods.DevMgrGetDeviceState(dev, ref state) == 0)
            {
                if (0 == state)
                {
                    //禁用
                    radDisable.Checked = true;
                }
                else
                {
                    //启用
                    radEnable.Checked = true;
                }
            }
            else
            {
                radDisable.Checked = false;
                radEnable.Checked = false;
            }
        }


        /// <summary>
        /// Same pattern as the recording handler, applied to the speaker device type.
        /// </summary>
        private void radioButton_devmgr_render_enable_Click(object sender, EventArgs e)
        {
            Int32 ret = 0;
            RadioButton source = ((RadioButton)sender);
            if (!source.Checked)
            {
                return;
            }

            switch (source.Text)
            {
                case "启用":
                    ret = NativeMethods.DevMgrEnableDevice(MdmDriverEntity.DEVICE_MANAGER_DEV_TYPE.DeviceMgrDevTypeVoiceSpeaker);
                    break;
                case "禁用":
                    ret = NativeMethods.DevMgrDisableDevice(MdmDriverEntity.DEVICE_MANAGER_DEV_TYPE.DeviceMgrDevTypeVoiceSpeaker);
                    break;
                default:
                    break;
            }

            updateDevMgr(MdmDriverEntity.DEVICE_MANAGER_DEV_TYPE.DeviceMgrDevTypeVoiceSpeaker);
            if (ret != 0)
            {
                System.Windows.Forms.MessageBox.Show("发生错误，请查看日志");
            }
        }

        /// <summary>
        /// Same pattern, applied to the Bluetooth device type; only the Bluetooth radios are
        /// refreshed afterwards.
        /// </summary>
        private void radioButton_devmgr_bluetooth_enable_Click(object sender, EventArgs e)
        {
            Int32 ret = 0;
            RadioButton source = ((RadioButton)sender);
            if (!source.Checked)
            {
                return;
            }

            switch (source.Text)
            {
                case "启用":
                    ret = NativeMethods.DevMgrEnableDevice(MdmDriverEntity.DEVICE_MANAGER_DEV_TYPE.DeviceMgrDevTypeBluetooth);
                    break;
                case "禁用":
                    ret = NativeMethods.DevMgrDisableDevice(MdmDriverEntity.DEVICE_MANAGER_DEV_TYPE.DeviceMgrDevTypeBluetooth);
                    break;
                default:
                    break;
            }

            updateDevMgr(MdmDriverEntity.DEVICE_MANAGER_DEV_TYPE.DeviceMgrDevTypeBluetooth);
            if (ret != 0)
            {
                System.Windows.Forms.MessageBox.Show("发生错误，请查看日志");
            }
        }

        /// <summary>
        /// Same pattern, applied to the camera device type.
        /// </summary>
        private void radioButton_devmgr_camera_enable_Click(object sender, EventArgs e)
        {
            Int32 ret = 0;
            RadioButton source = ((RadioButton)sender);
            if (!source.Checked)
            {
                return;
            }

            switch (source.Text)
            {
                case "启用":
                    ret = NativeMethods.DevMgrEnableDevice(MdmDriverEntity.DEVICE_MANAGER_DEV_TYPE.DeviceMgrDevTypeCamera);
                    break;
                case "禁用":
                    ret = NativeMethods.DevMgrDisableDevice(MdmDriverEntity.DEVICE_MANAGER_DEV_TYPE.DeviceMgrDevTypeCamera);
                    break;
                default:
                    break;
            }

            updateDevMgr(MdmDriverEntity.DEVICE_MANAGER_DEV_TYPE.DeviceMgrDevTypeCamera);
            if (ret != 0)
            {
                System.Windows.Forms.MessageBox.Show("发生错误，请查看日志");
            }
        }


        /// <summary>
        /// Same pattern, applied to the Wi-Fi device type; the refresh after the call shows the
        /// state the library reports.
        /// </summary>
        private void radioButton_devmgr_wifi_enable_Click(object sender, EventArgs e)
        {
            Int32 ret = 0;
            RadioButton source = ((RadioButton)sender);
            if (!source.Checked)
            {
                return;
            }

            switch (source.Text)
            {
                case "启用":
                    ret = NativeMethods.DevMgrEnableDevice(MdmDriverEntity.DEVICE_MANAGER_DEV_TYPE.DeviceMgrDevTypeWifi);
                    break;
                case "禁用":
                    ret = NativeMethods.DevMgrDisableDevice(MdmDriverEntity.DEVICE_MANAGER_DEV_TYPE.DeviceMgrDevTypeWifi);
                    break;
                default:
                    break;
            }

            updateDevMgr(MdmDriverEntity.DEVICE_MANAGER_DEV_TYPE.DeviceMgrDevTypeWifi);
            if (ret != 0)
            {
                System.Windows.Forms.MessageBox.Show("发生错误，请查看日志");
            }
        }
#endregion
    }
}
