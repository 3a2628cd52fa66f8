/*
 * Each test drives FormMain end to end: it clicks buttons, sets checkboxes and answers dialogs,
 * then reads back label text, enabled states and list items. Some tests also check or change
 * driver state directly through native calls. Dialog handling goes through Ui.Answering, which
 * runs an action and returns the texts of the dialogs it opened. An empty result means no dialog
 * appeared. Tests that change shared native state, such as safe boot, the app blacklist or audit
 * logging, undo it in finally blocks, so the next test starts from a known state.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using NUnit.Framework;

namespace MdmTool.Tests
{
    /// <summary>
    /// The driver console, adapter info, safe boot, device control, audit log, policy sync, and
    /// the close and tray behaviour, each through FormMain as Program starts it.
    /// </summary>
    [TestFixture]
    public class JobsTests : FormFixture
    {
        /// <summary>
        /// Label and button names are built from these names, as label_&lt;driver&gt;_state.
        /// </summary>
        static readonly string[] drivers = { "fsfilter", "netfilter", "wpdfilter" };
        /// <summary>
        /// MdmDriverEntity is internal, so its nested enums are looked up by name through
        /// FormMain's assembly; '+' is the reflection separator for a nested type.
        /// </summary>
        static object Enum(string type, string name)
        {
            return System.Enum.Parse(typeof(FormMain).Assembly.GetType("MdmTool.MdmDriverEntity+" + type), name);
        }

        bool Checked(string radio)
        {
            return ((RadioButton)Ui.Find(form, radio)).Checked;
        }

        /// <summary>
        /// Every driver label must show the given state. The bulk buttons named in the list must be
        /// enabled, and every other bulk button must be disabled.
        /// </summary>
        void AssertDrivers(string state, params string[] enabledAllButtons)
        {
            foreach (string driver in drivers)
            {
                Assert.AreEqual(state, Ui.Shown(form, "label_" + driver + "_state"), driver);
            }
            foreach (string button in new[] { "install", "uninstall", "start", "stop" })
            {
                Assert.AreEqual(enabledAllButtons.Contains(button), Ui.Find(form, "button_" + button + "_drivers").Enabled, button);
            }
        }

        [Test]
        public void DriverConsole()
        {
            Ui.Click(form, "button_install_drivers");
            // After install, all drivers are stopped, and only uninstall and start are offered.
            AssertDrivers("已停止", "uninstall", "start");
            Ui.Click(form, "button_start_drivers");
            AssertDrivers("正在运行", "stop");
            Ui.Click(form, "button_stop_drivers");
            AssertDrivers("已停止", "uninstall", "start");
            Ui.Click(form, "button_uninstall_drivers");
            AssertDrivers("未安装", "install");

            // Only these two drivers are checked button by button. Install toggles between 安装 and
            // 卸载, start toggles between 启动 and 停止, and install is hidden while the driver runs.
            foreach (string driver in new[] { "fsfilter", "netfilter" })
            {
                string label = "label_" + driver + "_state", install = "button_" + driver + "_install", start = "button_" + driver + "_start";
                // An empty result shows that installing a single driver opens no dialog.
                CollectionAssert.IsEmpty(Ui.Answering(() => Ui.Click(form, install)));
                Assert.AreEqual("已停止", Ui.Shown(form, label));
                Assert.AreEqual("卸载", Ui.Shown(form, install));
                Ui.Click(form, start);
                Assert.AreEqual("正在运行", Ui.Shown(form, label));
                Assert.AreEqual("停止", Ui.Shown(form, start));
                Assert.IsFalse(Ui.Find(form, install).Visible);
                Ui.Click(form, start);
                Assert.AreEqual("启动", Ui.Shown(form, start));
                Ui.Click(form, install);
                Assert.AreEqual("未安装", Ui.Shown(form, label));
                Assert.AreEqual("安装", Ui.Shown(form, install));
            }

            Ui.Click(form, "button_install_drivers");
            Ui.Click(form, "button_start_drivers");
            // Answering the confirmation with Cancel must leave every driver running.
            CollectionAssert.AreEqual(new[] { "确认清理所有驱动吗？" },
                Ui.Answering(() => Ui.Click(form, "button_all_clear"), d => d.DialogResult = DialogResult.Cancel));
            AssertDrivers("正在运行", "stop");
            // Without the Cancel override, the same confirmation ends with every driver
            // uninstalled.
            CollectionAssert.AreEqual(new[] { "确认清理所有驱动吗？" }, Ui.Answering(() => Ui.Click(form, "button_all_clear")));
            AssertDrivers("未安装", "install");
        }

        /// <summary>
        /// Safe boot and the app blacklist are changed behind the form's back through native calls.
        /// Each button must then show the new state, which proves it re-reads the tabs and does not
        /// keep what it last displayed.
        /// </summary>
        [Test]
        public void SelfProtectButtonsAndPolicySyncRereadTheTabs()
        {
            try
            {
                Ui.Native("EnableSafeBoot");
                Ui.Native("AddAppToBlackList", new[] { "behind.exe" }, 1L);
                Ui.Click(form, "button_policy_sync");
                Assert.IsTrue(Checked("radioButton_safeboot_enable"));
                CollectionAssert.Contains(Ui.Items(form, "listBox_appmgr_black"), "behind.exe");

                Ui.Native("DisableSafeBoot");
                // Safe boot was just disabled natively, so the radio must now show disabled, even
                // though the button pressed is the enable button.
                Ui.Click(form, "button_selfprotect_enable");
                Assert.IsTrue(Checked("radioButton_safeboot_disable"));
                Ui.Native("EnableSafeBoot");
                Ui.Click(form, "button_selfprotect_disable");
                Assert.IsTrue(Checked("radioButton_safeboot_enable"));
            }
            finally
            {
                // These calls restore native state even when an assert fails, so later tests do
                // not inherit safe boot or a blacklisted app.
                Ui.Native("DisableSafeBoot");
                Ui.Native("ClrAppMgrBlackList");
            }
        }

        [Test]
        public void AdapterInfo()
        {
            // This is the same adapter list NetworkInfo builds, so the form's page count should
            // equal nics.Length.
            NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces().Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback).ToArray();
            NetworkInterface up = nics.FirstOrDefault(n => n.OperationalStatus == OperationalStatus.Up
                && n.GetIPProperties().UnicastAddresses.Any(a => a.Address.AddressFamily == AddressFamily.InterNetwork));
            // Assume marks the test inconclusive, not failed, on machines with no connected IPv4
            // adapter.
            Assume.That(up != null, "this machine has no IPv4 adapter that is up");
            IPInterfaceProperties prop = up.GetIPProperties();
            UnicastIPAddressInformation addr = prop.UnicastAddresses.First(a => a.Address.AddressFamily == AddressFamily.InterNetwork);
            // The expected values are built with the same first-IPv4 rules the form uses. A
            // missing gateway or DNS server becomes "". The last field expects 正常 for an adapter
            // that is up.
            string[] expected = {
                addr.Address.ToString(), addr.IPv4Mask.ToString(),
                prop.GatewayAddresses.Select(g => g.Address).Where(a => a.AddressFamily == AddressFamily.InterNetwork).Select(a => a.ToString()).FirstOrDefault() ?? "",
                prop.DnsAddresses.Where(a => a.AddressFamily == AddressFamily.InterNetwork).Select(a => a.ToString()).FirstOrDefault() ?? "",
                "正常" };

            // Paging starts at the first adapter, so there is nothing to the left.
            Assert.IsFalse(Ui.Find(form, "button_common_net_left").Enabled);
            bool seen = false;
            for (int i = 0; i < nics.Length; i++)
            {
                // The index label counts from 1. With three adapters, it reads 1, 2, 3 as right is
                // clicked twice.
                Assert.AreEqual((i + 1).ToString(), Ui.Shown(form, "label_common_ip_index"));
                string[] shown = new[] { "ip", "mask", "gateway", "dns", "ip_used" }.Select(f => Ui.Shown(form, "label_common_" + f)).ToArray();
                // The test only requires that some page match the expected values, without tying a
                // particular index to this adapter.
                seen |= shown.SequenceEqual(expected);
                // Right is enabled on every page except the last one.
                Assert.AreEqual(i < nics.Length - 1, Ui.Find(form, "button_common_net_right").Enabled);
                if (i < nics.Length - 1)
                {
                    Ui.Click(form, "button_common_net_right");
                }
            }
            Assert.IsTrue(seen, "no adapter showed " + string.Join(" ", expected));
            if (nics.Length > 1)
            {
                Ui.Click(form, "button_common_net_left");
                // Stepping left from the last page of n shows index n-1 and enables right again.
                Assert.AreEqual((nics.Length - 1).ToString(), Ui.Shown(form, "label_common_ip_index"));
                Assert.IsTrue(Ui.Find(form, "button_common_net_right").Enabled);
            }
        }

        [Test]
        public void SafeBoot()
        {
            // Only the first byte of the four-byte buffer is checked, and it is expected to be 1
            // after enabling and 0 after disabling.
            byte[] state = new byte[4];
            Ui.Choose(form, "radioButton_safeboot_enable");
            Ui.Native("GetSafeBootState", state);
            Assert.AreEqual(1, state[0]);

            Ui.Choose(form, "radioButton_safeboot_disable");
            Ui.Native("GetSafeBootState", state);
            Assert.AreEqual(0, state[0]);
        }

        /// <summary>
        /// Devices are disabled one at a time, and a policy sync re-reads every radio pair. Exactly
        /// the chosen device must show disabled while all the others show enabled.
        /// </summary>
        [Test]
        public void DeviceControl()
        {
            string[] devices = { "bluetooth", "camera", "wifi", "capture", "render" };
            foreach (string device in devices)
            {
                Ui.Click(form, "radioButton_devmgr_" + device + "_disable");
                Ui.Click(form, "button_policy_sync");
                foreach (string other in devices)
                {
                    Assert.AreEqual(other == device, Checked("radioButton_devmgr_" + other + "_disable"), device + " / " + other);
                    Assert.AreEqual(other != device, Checked("radioButton_devmgr_" + other + "_enable"), device + " / " + other);
                }
                // The device is re-enabled so that the next iteration starts with all devices
                // enabled.
                Ui.Choose(form, "radioButton_devmgr_" + device + "_enable");
            }
        }

        [Test]
        public void AuditLog()
        {
            CheckBox enable = (CheckBox)Ui.Find(form, "checkBox_auditlog_enable");
            TextBox log = (TextBox)Ui.Find(form, "textBox_auditlog_list");
            object tool = Enum("AUDIT_REPORT_CONSUMER", "ROA_CONSUMER_MDM_TOOL");
            // A unique temp folder per run means Single() sees only the file this test saves.
            string folder = Path.Combine(Path.GetTempPath(), "mdmtool-audit-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                // With logging off, the test button warns instead of reporting. With an empty log,
                // the save button reports that there is nothing to save.
                CollectionAssert.AreEqual(new[] { "请先开启日志审计功能" }, Ui.Answering(() => Ui.Click(form, "button_auditlog_test")));
                CollectionAssert.AreEqual(new[] { "无信息需要保存" }, Ui.Answering(() => Ui.Click(form, "button_auditlog_savefile")));

                enable.Checked = true;
                Ui.Click(form, "button_auditlog_test");
                string line = "audit report 0: test report";
                // Line endings are normalised so the comparison does not depend on the platform's
                // newline.
                Assert.AreEqual(line + Environment.NewLine, log.Text.Replace("\r\n", Environment.NewLine));

                enable.Checked = false;
                // The native test report must return nonzero while the box is unchecked. The next
                // assert shows that this report never reaches the log: only the two reports from
                // the button appear.
                Assert.AreNotEqual(0, Ui.Native("MdmTestAuditReport", tool));
                enable.Checked = true;
                Ui.Click(form, "button_auditlog_test");
                string[] lines = log.Lines.Where(l => l.Length > 0).ToArray();
                CollectionAssert.AreEqual(new[] { line, line }, lines);

                Ui.Get<FolderBrowserDialog>(form, "folderBrowserDialog_auditlog_save").SelectedPath = folder;
                var said = Ui.Answering(() => Ui.Click(form, "button_auditlog_savefile"));
                string saved = Directory.GetFiles(folder, "audit_log_*.txt").Single();
                Assert.AreEqual("保存成功，文件名：" + Path.GetFileName(saved), said.Last());
                string text = File.ReadAllText(saved);
                // The saved file must contain no NUL characters, and its non-empty lines must
                // match the log box line for line.
                Assert.IsFalse(text.Contains('\0'));
                CollectionAssert.AreEqual(lines, text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries));

                CollectionAssert.AreEqual(new[] { "确认清除所有日志吗？" }, Ui.Answering(() => Ui.Click(form, "button_auditlog_clear")));
                Assert.AreEqual("", log.Text);
            }
            finally
            {
                // Logging is turned off and the folder removed even if an assert fails.
                enable.Checked = false;
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// FormQuit opens with "minimise to tray" already selected. Cancel therefore keeps the
        /// window shown, and OK hides it to the tray.
        /// </summary>
        [Test]
        public void CloseAndTray()
        {
            NotifyIcon icon = Ui.Get<NotifyIcon>(form, "notifyIcon_mdm");
            Action<Form> cancel = d => Ui.Click(d, "button_quit_cancel");
            CollectionAssert.AreEqual(new[] { "退出提示" }, Ui.Answering(form.Close, cancel));
            Assert.IsTrue(form.Visible);

            CollectionAssert.AreEqual(new[] { "退出提示" }, Ui.Answering(form.Close, d => Ui.Click(d, "button_quit_ok")));
            Assert.IsFalse(form.Visible);
            Assert.IsTrue(icon.Visible);
            // Double-clicking the tray icon restores the window and hides the icon again.
            Ui.Call(form, "notifyIcon_mdm_DoubleClick", icon, EventArgs.Empty);
            Assert.IsTrue(form.Visible);
            Assert.IsFalse(icon.Visible);

            // With "don't ask again" ticked, later closes skip the dialog and hide the window to
            // the tray.
            Ui.Answering(form.Close, d =>
            {
                ((CheckBox)Ui.Find(d, "checkBox_quit_not_tip")).Checked = true;
                Ui.Click(d, "button_quit_ok");
            });
            Assert.IsFalse(form.Visible);
            Ui.Get<ToolStripMenuItem>(form, "toolStripMenuItem_mdm_main").PerformClick();
            Assert.IsTrue(form.Visible);
            CollectionAssert.IsEmpty(Ui.Answering(form.Close));
            Assert.IsFalse(form.Visible);
            // Closing only hid the form; it is not disposed, so the tray menu can still bring it
            // back.
            Assert.IsFalse(form.IsDisposed);

            string about = null;
            CollectionAssert.AreEqual(new[] { "关于" }, Ui.Answering(Ui.Get<ToolStripMenuItem>(form, "ToolStripMenuItem_notify_about").PerformClick, d =>
            {
                about = Ui.Shown(d, "label_about_version");
                Ui.Click(d, "button_about_ok");
            }));
            StringAssert.Contains(Ui.Version, about);

            // Quit is the only path tested that disposes the form, and it must also hide the tray
            // icon.
            CollectionAssert.IsEmpty(Ui.Answering(() => Ui.Quit(form)));
            Assert.IsTrue(form.IsDisposed);
            Assert.IsFalse(icon.Visible);
        }
    }
}
