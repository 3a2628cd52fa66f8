using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace MdmTool.Tests
{
    /// <summary>
    /// Drives FormMain as Program starts it: its controls are found by name, and each modal
    /// dialog that a step opens is recorded and answered, so that no test blocks on one.
    /// </summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static readonly string Version = (string)typeof(FormMain).Assembly.GetType("MdmTool.CommonInfo").GetField("g_sVersion").GetValue(null);

        public static FormMain Open()
        {
            FormMain form = new FormMain();
            form.Show();
            PumpUntil(() => (bool)Get<object>(form, "m_bIsOnload"));
            return form;
        }

        /// <summary>Quits through the tray menu's 退出软件, which closes without asking.</summary>
        public static void Quit(FormMain form)
        {
            if (!form.IsDisposed)
            {
                Get<ToolStripMenuItem>(form, "toolStripMenuItem_mdm_quit").PerformClick();
            }
        }

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Any).GetValue(owner);
        }

        /// <summary>Finds a control and brings its tab to the front, as a user would.</summary>
        public static Control Find(Form form, string name)
        {
            Control control = form.Controls.Find(name, true).Single();
            for (Control parent = control.Parent; parent != null; parent = parent.Parent)
            {
                if (parent is TabPage)
                {
                    ((TabControl)parent.Parent).SelectedTab = (TabPage)parent;
                }
            }
            return control;
        }

        /// <summary>What a control shows, its tab brought to the front.</summary>
        public static string Shown(Form form, string name)
        {
            return Find(form, name).Text;
        }

        public static string[] Items(Form form, string listBox)
        {
            return ((ListBox)Find(form, listBox)).Items.Cast<object>().Select(o => o.ToString().Split('\0')[0]).ToArray();
        }

        public static void Click(Form form, string name)
        {
            Control control = Find(form, name);
            Assert.IsTrue(control.Enabled, name + " is disabled");
            if (control is RadioButton)
            {
                ((RadioButton)control).PerformClick();
            }
            else
            {
                ((Button)control).PerformClick();
            }
        }

        /// <summary>
        /// Clicks a radio button, then 策略同步, and asserts that the re-read from the library
        /// leaves the same radio chosen.
        /// </summary>
        public static void Choose(Form form, string radio)
        {
            Click(form, radio);
            Click(form, "button_policy_sync");
            Assert.IsTrue(((RadioButton)Find(form, radio)).Checked, radio);
        }

        /// <summary>
        /// Sets a check box as a click does, running its MouseClick handler where only that is
        /// wired, and asserts that the refresh that follows reads the same state back.
        /// </summary>
        public static void Check(Form form, string checkBox, bool value)
        {
            CheckBox box = (CheckBox)Find(form, checkBox);
            box.Checked = value;
            MethodInfo handler = form.GetType().GetMethod(checkBox + "_MouseClick", Any);
            if (handler != null)
            {
                handler.Invoke(form, new object[] { box, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
            }
            Assert.AreEqual(value, box.Checked, checkBox);
        }

        /// <summary>Types text into a box and clicks a button; returns the messages shown.</summary>
        public static List<string> Enter(Form form, string textBox, string text, string button, Action<Form> answer = null)
        {
            Find(form, textBox).Text = text;
            return Answering(() => Click(form, button), answer);
        }

        public static void Select(Form form, string listBox, string item)
        {
            ListBox list = (ListBox)Find(form, listBox);
            list.ClearSelected();
            list.SetSelected(Array.IndexOf(Items(form, listBox), item), true);
        }

        /// <summary>The state that a MdmDriverApi getter with one ref int reports.</summary>
        public static int State(string method)
        {
            object[] args = { 0 };
            Assert.AreEqual(0, Native(method, args));
            return (int)args[0];
        }

        public static void Call(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, Any).Invoke(owner, args);
        }

        /// <summary>Calls MdmDriverApi through the tool's own NativeMethods, behind the form.</summary>
        public static int Native(string method, params object[] args)
        {
            return (int)typeof(FormMain).Assembly.GetType("MdmTool.NativeMethods").GetMethod(method, Any).Invoke(null, args);
        }

        /// <summary>
        /// Runs step; each modal dialog that it opens is recorded (a message box by its text, any
        /// other form by its title) and handed to answer, which closes it; by default with OK.
        /// </summary>
        public static List<string> Answering(Action step, Action<Form> answer = null)
        {
            List<string> seen = new List<string>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += (s, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToArray())
                {
                    FieldInfo text = dialog.GetType().GetField("msgbox_text", Any);
                    seen.Add(text != null ? (string)text.GetValue(dialog) : dialog.Text);
                    if (answer != null)
                    {
                        answer(dialog);
                    }
                    else
                    {
                        dialog.DialogResult = DialogResult.OK;
                    }
                }
            };
            timer.Start();
            try
            {
                step();
            }
            finally
            {
                timer.Dispose();
            }
            return seen;
        }

        public static void PumpUntil(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.Less(watch.ElapsedMilliseconds, 10000, "timed out");
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }
    }

    /// <summary>A fixture whose tests each open FormMain as Program does and quit it after.</summary>
    public abstract class FormFixture
    {
        protected FormMain form;

        [SetUp]
        public void Open()
        {
            form = Ui.Open();
        }

        [TearDown]
        public void Quit()
        {
            Ui.Quit(form);
        }
    }
}
