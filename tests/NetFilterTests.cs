/*
 * Tests the 网络管控 tab by typing addresses, switching between simple, advanced and detail views, and
 * reading the rule list back. The list shows one row per added address. The detail view shows one
 * row per stored rule across the inbound and outbound tables. A simple-mode address makes two
 * rules: one inbound with it as the source and one outbound with it as the destination. Detail()
 * normalises the detail rows so whole rules can be compared as strings.
 */
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace MdmTool.Tests
{
    /// <summary>The 网络管控 tab: policy, simple and advanced rules, detail view, remove, clear.</summary>
    [TestFixture]
    public class NetFilterTests : FormFixture
    {
        const string list = "listBox_netfilter_rule_list";
        /// <summary>
        /// Clearing both before and after each test means no test sees rules left by another.
        /// </summary>
        [SetUp]
        [TearDown]
        public void ClearRules()
        {
            Ui.Click(form, "button_netfilter_clear");
        }

        void Mode(bool advanced, bool detail)
        {
            ((CheckBox)Ui.Find(form, "checkBox_netfilter_advance_option")).Checked = advanced;
            ((CheckBox)Ui.Find(form, "checkBox_netfilter_detail")).Checked = detail;
        }

        /// <summary>
        /// Switches to simple mode with detail on, then trims the tab-separated fields of each row
        /// and joins them with '|' for exact comparison.
        /// </summary>
        string[] Detail()
        {
            Mode(false, true);
            return Ui.Items(form, list).Select(row => string.Join("|", row.Split('\t').Select(f => f.Trim()))).ToArray();
        }

        [Test]
        public void Policy()
        {
            Ui.Choose(form, "radioButton_netfilter_white");
            Ui.Choose(form, "radioButton_netfilter_black");
        }

        [Test]
        public void SimpleMode()
        {
            Mode(false, false);
            CollectionAssert.IsEmpty(Ui.Enter(form, "textBox_netfilter_src_ip", "10.0.0.1", "button_netfilter_add"));
            Ui.Enter(form, "textBox_netfilter_src_ip", "10.0.0.2", "button_netfilter_add");
            CollectionAssert.AreEqual(new[] { "10.0.0.1", "10.0.0.2" }, Ui.Items(form, list));

            // Removing one simple entry removes both of its rules, leaving exactly two detail rows
            // for 10.0.0.2.
            Ui.Select(form, list, "10.0.0.1");
            CollectionAssert.IsEmpty(Ui.Answering(() => Ui.Click(form, "button_netfilter_remove")));
            CollectionAssert.AreEqual(new[] { "10.0.0.2" }, Ui.Items(form, list));
            CollectionAssert.AreEqual(new[] {
                "idx: 接收|源IP: 10.0.0.2|源MASK: 0.0.0.0|目的IP: 0.0.0.0|目的MASK: 0.0.0.0|源端口: 0|目的端口: 0|协议: 0",
                "idx: 发送|源IP: 0.0.0.0|源MASK: 0.0.0.0|目的IP: 10.0.0.2|目的MASK: 0.0.0.0|源端口: 0|目的端口: 0|协议: 0" }, Detail());

            Mode(false, false);
            // An octet of 256 fails the IPv4 check, so nothing is added and the list keeps its one
            // entry.
            CollectionAssert.AreEqual(new[] { "添加失败，请检查IP是否正确" }, Ui.Enter(form, "textBox_netfilter_src_ip", "10.0.0.256", "button_netfilter_add"));
            CollectionAssert.AreEqual(new[] { "10.0.0.2" }, Ui.Items(form, list));
        }

        [Test]
        public void AdvancedMode()
        {
            Mode(false, false);
            Ui.Enter(form, "textBox_netfilter_src_ip", "10.0.0.3", "button_netfilter_add");
            Mode(true, false);
            Ui.Find(form, "textBox_netfilter_src_ip").Text = "198.51.100.0";
            Ui.Find(form, "textBox_netfilter_src_mask").Text = "255.255.255.0";
            ((ComboBox)Ui.Find(form, "comboBox_netfilter_derection")).SelectedItem = "OUT";
            CollectionAssert.IsEmpty(Ui.Enter(form, "textBox_netfilter_dest_port", "8080", "button_netfilter_add"));
            string rule = "idx: 发送|源IP: 198.51.100.0|源MASK: 255.255.255.0|目的IP: 0.0.0.0|目的MASK: 0.0.0.0|源端口: 0|目的端口: 8080|协议: 0";
            string[] rows = Detail();
            // Two rules from the simple entry plus one advanced rule give three detail rows, with
            // the advanced rule last.
            Assert.AreEqual(3, rows.Length);
            Assert.AreEqual(rule, rows[2]);

            ((ListBox)Ui.Find(form, list)).SelectedIndex = 2;
            Ui.Click(form, "button_netfilter_remove");
            CollectionAssert.AreEqual(rows.Take(2), Detail());

            Mode(true, true);
            // 70000 exceeds the 16-bit port range. A three-part mask fails the IPv4 check. Neither
            // attempt adds a rule, so the detail view is unchanged.
            CollectionAssert.AreEqual(new[] { "添加失败，请检查目的端口是否正确" }, Ui.Enter(form, "textBox_netfilter_dest_port", "70000", "button_netfilter_add"));
            Ui.Find(form, "textBox_netfilter_dest_port").Text = "80";
            CollectionAssert.AreEqual(new[] { "添加失败，请检查源MASK是否正确" }, Ui.Enter(form, "textBox_netfilter_src_mask", "255.255.0", "button_netfilter_add"));
            CollectionAssert.AreEqual(rows.Take(2), Detail());
        }

        [Test]
        public void ClearEmptiesBothTables()
        {
            Mode(false, false);
            Ui.Enter(form, "textBox_netfilter_src_ip", "10.0.0.4", "button_netfilter_add");
            Assert.AreEqual(2, Detail().Length);
            Ui.Click(form, "button_netfilter_clear");
            CollectionAssert.IsEmpty(Detail());
        }

        /// <summary>
        /// Each address adds two rules, so max/2+1 addresses give max+2 detail rows. With a limit
        /// of 64, 33 addresses give 33 list items and 66 rows: more than 64 in total, while each
        /// table holds only 33.
        /// </summary>
        [Test]
        public void ManyAddressesRefreshWithoutOverflow()
        {
            uint max = (uint)typeof(FormMain).Assembly.GetType("MdmTool.MdmDriverEntity").GetField("NF_RULE_TBL_OP_MAX_NUM").GetValue(null);
            Mode(false, false);
            for (uint i = 1; i <= max / 2 + 1; i++)
            {
                CollectionAssert.IsEmpty(Ui.Enter(form, "textBox_netfilter_src_ip", "10.1.0." + i, "button_netfilter_add"));
            }
            Assert.AreEqual(max / 2 + 1, Ui.Items(form, list).Length);
            Assert.AreEqual(max + 2, Detail().Length);
        }
    }
}
