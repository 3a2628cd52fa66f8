/*
 * Checks that the loaded main window shows each of the three filter drivers as 未安装, a fixed system
 * version string, and the tool version taken from CommonInfo.
 */
using NUnit.Framework;

namespace MdmTool.Tests
{
    [TestFixture]
    public class StartTests : FormFixture
    {
        [Test]
        public void MainWindowShowsDriverStatesAndVersions()
        {
            Assert.AreEqual("未安装", Ui.Shown(form, "label_fsfilter_state"));
            Assert.AreEqual("未安装", Ui.Shown(form, "label_netfilter_state"));
            Assert.AreEqual("未安装", Ui.Shown(form, "label_wpdfilter_state"));
            Assert.AreEqual("1.0.0 (stand-in)", Ui.Shown(form, "label_info_sys_version"));
            Assert.AreEqual(Ui.Version, Ui.Shown(form, "label_info_mdm_tool_version"));
        }
    }
}
