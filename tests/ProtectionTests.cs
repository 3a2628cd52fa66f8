/*
 * Drives the protection, application-control and USB-control tabs of a freshly loaded FormMain
 * through Ui, typing into boxes, clicking buttons and ticking check boxes as a user would, then
 * reading each list box back to check what was kept. Each test first clears its list, so the
 * expected contents do not depend on what earlier runs left behind. Messages that a step raises
 * come back from Ui.Enter or Ui.Answering as a list, so a test can assert both that a dialog
 * appeared and what it said. The USB test also queries driver state directly through Ui.State.
 */
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace MdmTool.Tests
{
    /// <summary>The 保护功能, 应用管控 and USB管控 tabs, each list read back from the library.</summary>
    [TestFixture]
    public class ProtectionTests : FormFixture
    {
        [Test]
        public void FileProtection()
        {
            const string list = "listBox_file_protect_show_filelist";
            string file = typeof(FormMain).Assembly.Location;
            string dir = Path.GetDirectoryName(file);
            // Each Check call asserts that the box still holds the set value after the form's
            // refresh, so toggling on then off tests both directions and leaves protection
            // disabled.
            Ui.Check(form, "checkBox_file_protect", true);
            Ui.Check(form, "checkBox_file_protect", false);

            Ui.Click(form, "button_file_protect_clear");
            // Adding an existing file must raise no dialog at all, hence the empty message list.
            CollectionAssert.IsEmpty(Ui.Enter(form, "textBox_file_protect_newfile", file, "button_file_protect_add"));
            Ui.Enter(form, "textBox_file_protect_newfile", dir, "button_file_protect_add");
            // Both a file and a directory are accepted, and the list keeps insertion order.
            CollectionAssert.AreEqual(new[] { file, dir }, Ui.Items(form, list));

            // Select matches the displayed text up to any NUL, as Items returns it.
            Ui.Select(form, list, file);
            Ui.Click(form, "button_file_protect_remove");
            CollectionAssert.AreEqual(new[] { dir }, Ui.Items(form, list));

            Ui.Click(form, "button_file_protect_clear");
            CollectionAssert.IsEmpty(Ui.Items(form, list));

            // Empty input raises exactly one prompt and adds nothing.
            CollectionAssert.AreEqual(new[] { "请输入文件路径" }, Ui.Enter(form, "textBox_file_protect_newfile", "", "button_file_protect_add"));
            // A path that does not exist is refused with one failure message rather than being
            // added.
            CollectionAssert.AreEqual(new[] { "添加失败，请检查文件路径是否存在，并且查看日志" },
                Ui.Enter(form, "textBox_file_protect_newfile", file + ".missing", "button_file_protect_add"));
            // Neither rejected entry may have reached the list.
            CollectionAssert.IsEmpty(Ui.Items(form, list));
        }

        [Test]
        public void ProcessProtection()
        {
            const string list = "listBox_proc_protect_show_proc_namelist";
            Ui.Check(form, "checkBox_proc_protect_enable", true);
            Ui.Check(form, "checkBox_proc_protect_enable", false);

            Ui.Click(form, "button_proc_protect_clear");
            // Process names are not checked against the disk, so invented names are accepted.
            Ui.Enter(form, "textBox_proc_protect_newproc", "a.exe", "button_proc_protect_add");
            Ui.Enter(form, "textBox_proc_protect_newproc", "b.exe", "button_proc_protect_add");
            CollectionAssert.AreEqual(new[] { "a.exe", "b.exe" }, Ui.Items(form, list));

            Ui.Select(form, list, "a.exe");
            Ui.Click(form, "button_proc_protect_remove");
            CollectionAssert.AreEqual(new[] { "b.exe" }, Ui.Items(form, list));

            Ui.Click(form, "button_proc_protect_clear");
            CollectionAssert.IsEmpty(Ui.Items(form, list));
        }

        [Test]
        public void RegistryProtection()
        {
            const string list = "listBox_reg_protect_list";
            Ui.Check(form, "checkBox_reg_protect_enable", true);
            Ui.Check(form, "checkBox_reg_protect_enable", false);

            Ui.Click(form, "button_reg_protect_clear");
            // The name box is filled once, before the first add only.
            Ui.Find(form, "textBox_reg_protect_newname").Text = "Start";
            Ui.Enter(form, "textBox_reg_protect_newpath", @"HKLM\A", "button_reg_protect_add");
            Ui.Enter(form, "textBox_reg_protect_newpath", @"HKLM\B", "button_reg_protect_add");
            // Only the first entry carries the bracketed name, so the name box does not carry over
            // to the second add.
            CollectionAssert.AreEqual(new[] { @"HKLM\A [Start]", @"HKLM\B" }, Ui.Items(form, list));

            Ui.Select(form, list, @"HKLM\B");
            // Wrapping the click in Answering keeps any dialog from blocking; the empty result
            // asserts that removal asked nothing.
            CollectionAssert.IsEmpty(Ui.Answering(() => Ui.Click(form, "button_reg_protect_remove")));
            CollectionAssert.AreEqual(new[] { @"HKLM\A [Start]" }, Ui.Items(form, list));

            // Selection must use the full displayed text, suffix included.
            Ui.Select(form, list, @"HKLM\A [Start]");
            CollectionAssert.IsEmpty(Ui.Answering(() => Ui.Click(form, "button_reg_protect_remove")));
            CollectionAssert.IsEmpty(Ui.Items(form, list));

            Ui.Enter(form, "textBox_reg_protect_newpath", @"HKLM\B", "button_reg_protect_add");
            Ui.Click(form, "button_reg_protect_clear");
            CollectionAssert.IsEmpty(Ui.Items(form, list));
        }

        [Test]
        public void AppControl()
        {
            const string list = "listBox_appmgr_black";
            // Choose re-reads policy after each click, so both radio settings must survive the
            // round trip.
            Ui.Choose(form, "radioButton_appmgr_black");
            Ui.Choose(form, "radioButton_appmgr_disable");

            Ui.Click(form, "button_appmgr_clear");
            Ui.Enter(form, "textBox_appmgr_black", "game.exe", "button_appmgr_add");
            CollectionAssert.AreEqual(new[] { "game.exe" }, Ui.Items(form, list));

            // A name without the exe ending asks for confirmation; answering Cancel must leave the
            // list unchanged.
            CollectionAssert.AreEqual(new[] { "输入的应用名不是以exe结尾，继续添加吗？" },
                Ui.Enter(form, "textBox_appmgr_black", "game", "button_appmgr_add", d => d.DialogResult = DialogResult.Cancel));
            CollectionAssert.AreEqual(new[] { "game.exe" }, Ui.Items(form, list));
            // With the default OK answer the name is added exactly as typed, with no extension
            // appended.
            Ui.Enter(form, "textBox_appmgr_black", "tool", "button_appmgr_add");
            CollectionAssert.AreEqual(new[] { "game.exe", "tool" }, Ui.Items(form, list));

            Ui.Select(form, list, "game.exe");
            Ui.Click(form, "button_appmgr_remove");
            CollectionAssert.AreEqual(new[] { "tool" }, Ui.Items(form, list));
            Ui.Click(form, "button_appmgr_clear");
            CollectionAssert.IsEmpty(Ui.Items(form, list));
        }

        [Test]
        public void UsbControl()
        {
            const string list = "listBox_usb_volume_list";
            Ui.Check(form, "checkBox_wpd_state", true);
            // The WPD getter reports 0 when the box is ticked and 1 when cleared, the reverse of
            // the USB disk filter below.
            Assert.AreEqual(0, Ui.State("GetWpdDeviceState"));
            Ui.Check(form, "checkBox_wpd_state", false);
            Assert.AreEqual(1, Ui.State("GetWpdDeviceState"));
            Ui.Check(form, "checkBox_usb_volume_state", true);
            Assert.AreEqual(1, Ui.State("GetUsbDiskFilterState"));
            Ui.Check(form, "checkBox_usb_volume_state", false);
            Assert.AreEqual(0, Ui.State("GetUsbDiskFilterState"));

            Ui.Click(form, "button_usb_clear");
            Ui.Enter(form, "textBox_usb_new_volume", "E", "button_usb_add");
            Ui.Enter(form, "textBox_usb_new_volume", "F", "button_usb_add");
            // A bare drive letter is stored and shown with a colon, so "E" becomes "E:".
            CollectionAssert.AreEqual(new[] { "E:", "F:" }, Ui.Items(form, list));

            Ui.Select(form, list, "E:");
            Ui.Click(form, "button_usb_remove");
            CollectionAssert.AreEqual(new[] { "F:" }, Ui.Items(form, list));
            Ui.Click(form, "button_usb_clear");
            CollectionAssert.IsEmpty(Ui.Items(form, list));

            // Whitespace and a two-letter entry are both refused with the same message.
            CollectionAssert.AreEqual(new[] { "请输入正确的盘符" }, Ui.Enter(form, "textBox_usb_new_volume", " ", "button_usb_add"));
            CollectionAssert.AreEqual(new[] { "请输入正确的盘符" }, Ui.Enter(form, "textBox_usb_new_volume", "EF", "button_usb_add"));
            CollectionAssert.IsEmpty(Ui.Items(form, list));
        }
    }
}
