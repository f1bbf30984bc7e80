/*
 * Runs xUnit tests against a live Form1 window by clicking its buttons, then checks both the
 * message boxes it opens and the entries it leaves under the directory-background shell key. xUnit
 * builds a new instance for each test, and the constructor removes every shell entry except cmd,
 * so each test starts from that one entry. Message boxes and the file dialog block the click that
 * opens them. A Windows Forms timer ticking on the UI thread finds and answers them while the
 * click waits.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace KontextmenuCreator.Tests
{
    // Drives the real window: the test command points MONO_REGISTRY_PATH at a scratch copy of stubs/registry.
    public class Form1Tests : IDisposable
    {
        const string Shell = "Directory\\Background\\shell";
        /// <summary>
        /// Command of the cmd entry, which the refusal tests expect to be left unchanged.
        /// </summary>
        const string CmdCommand = "cmd.exe /s /k pushd \"%V\"";
        readonly Form1 form = new Form1();

        public Form1Tests()
        {
            // Stops the test here, before any key is deleted, when the variable is unset.
            Assert.NotNull(Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH"));
            using (RegistryKey shell = Registry.ClassesRoot.OpenSubKey(Shell, true))
            {
                // Only cmd survives, so a test that asserts on Entries sees just its own additions
                // next to it.
                foreach (string name in shell.GetSubKeyNames().Where(n => n != "cmd"))
                {
                    shell.DeleteSubKeyTree(name);
                }
            }
            form.Show();
        }

        public void Dispose()
        {
            form.Close();
        }

        T Find<T>(string name) where T : Control
        {
            // Searches nested controls too, so controls inside tab pages are found; an unknown
            // name throws.
            return (T)form.Controls.Find(name, true)[0];
        }

        string[] Entries()
        {
            using (RegistryKey shell = Registry.ClassesRoot.OpenSubKey(Shell))
            {
                // Sorted so the tests don't depend on the order the keys come back in, e.g. a.exe,
                // b.exe, cmd.
                return shell.GetSubKeyNames().OrderBy(n => n).ToArray();
            }
        }

        string[] Listed()
        {
            return Find<CheckedListBox>("chkProg").Items.Cast<string>().ToArray();
        }

        // Clicks the button on its tab and answers each message box it opens with the next of answers
        // (OK once they run out); returns each box as "caption: text".
        List<string> Click(string button, params string[] answers)
        {
            Button b = Find<Button>(button);
            // Brings the button's tab to the front first; the cast assumes the button sits
            // directly on a TabPage.
            Find<TabControl>("tabControl1").SelectedTab = (TabPage)b.Parent;
            var boxes = new List<string>();
            Form last = null;
            // Ticks are handled by the message loop that each modal box runs, which is how boxes
            // get answered while PerformClick below is still blocked.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                // The same box can still be open on a later tick; last keeps it from being
                // recorded and answered twice.
                if (box == null || box == last) return;
                last = box;
                // The text is read from a non-public field by reflection, giving e.g. "Fehler:
                // Bitte Programm auswählen!".
                boxes.Add(box.Text + ": " + box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                // With answers {"Cancel"}, the first box gets Cancel and a second box gets OK.
                string answer = boxes.Count <= answers.Length ? answers[boxes.Count - 1] : "OK";
                box.Controls.OfType<Button>().First(c => c.Text == answer).PerformClick();
            };
            timer.Start();
            b.PerformClick();
            // Reached only after every box the click opened has closed.
            timer.Stop();
            return boxes;
        }

        List<string> Add(string path, string name)
        {
            Find<TextBox>("txtProgramm").Text = path;
            Find<TextBox>("txtProgrammName").Text = name;
            return Click("btnProgHin");
        }

        [Fact]
        public void ChooseFillsPathAndName()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "My Tool.exe");
            File.WriteAllText(file, "");
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Open");
                if (dialog == null) return;
                timer.Stop();
                // The exact ComboBox type with an editable drop-down is taken as the file-name
                // field of the dialog.
                dialog.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                dialog.Controls.OfType<Button>().First(c => c.Text == "Open").PerformClick();
            };
            timer.Start();
            Find<Button>("btnProgramm").PerformClick();
            // The file only has to exist while the dialog is open.
            Directory.Delete(dir, true);

            Assert.Equal(file, Find<TextBox>("txtProgramm").Text);
            // Only the file name goes into the name field, not its folder.
            Assert.Equal("My Tool.exe", Find<TextBox>("txtProgrammName").Text);
        }

        [Fact]
        public void AddWritesCommandAndIcon()
        {
            // The path contains a space, and the tests expect the quoted path both as the command
            // and as the icon.
            Assert.Equal(new[] { "Information: Programm tool.exe wurde erfolgreich zum Kontextmenu hinzugefügt" }, Add("/opt/My Tool/tool.exe", "tool.exe"));
            Assert.Equal("\"/opt/My Tool/tool.exe\"", Registry.ClassesRoot.OpenSubKey(Shell + "\\tool.exe\\command").GetValue(""));
            Assert.Equal("\"/opt/My Tool/tool.exe\"", Registry.ClassesRoot.OpenSubKey(Shell + "\\tool.exe").GetValue("icon"));
        }

        [Theory]
        [InlineData("", "tool.exe", "Bitte Programm auswählen!")]
        [InlineData("/opt/tool.exe", "", "Bitte Programm-Name eintragen!")]
        [InlineData("/opt/tool.exe", "cmd", "Bitte anderen Programm-Namen auswählen!")]
        public void AddRefusesAndWritesNothing(string path, string name, string message)
        {
            Assert.Equal(new[] { "Fehler: " + message }, Add(path, name));
            // Nothing is written for any refused input, including the name cmd.
            Assert.Equal(new[] { "cmd" }, Entries());
            Assert.Equal(CmdCommand, Registry.ClassesRoot.OpenSubKey(Shell + "\\cmd\\command").GetValue(""));
        }

        [Fact]
        public void SearchListsEntriesOnceWithoutCmd()
        {
            Add("/opt/tool.exe", "tool.exe");

            Click("btnSuche");
            Assert.Equal(new[] { "tool.exe" }, Listed());
            // A second search must not append duplicates, and cmd stays in the registry though it
            // is never listed.
            Click("btnSuche");
            Assert.Equal(new[] { "tool.exe" }, Listed());
            Assert.Equal(new[] { "cmd", "tool.exe" }, Entries());
        }

        [Fact]
        public void DeleteRemovesEachCheckedEntryAfterOk()
        {
            Add("/opt/a.exe", "a.exe");
            Add("/opt/b.exe", "b.exe");
            Click("btnSuche");
            CheckedListBox list = Find<CheckedListBox>("chkProg");

            // With nothing checked, one box with an empty caption appears and nothing is removed.
            Assert.Equal(new[] { ": Bitte Programm auswählen" }, Click("btnDelete"));
            Assert.Equal(new[] { "a.exe", "b.exe", "cmd" }, Entries());

            list.SetItemChecked(list.Items.IndexOf("a.exe"), true);
            Assert.Equal(new[] { "Programm entfernen ?: a.exe entfernen?" }, Click("btnDelete", "Cancel"));
            Assert.Equal(new[] { "a.exe", "b.exe", "cmd" }, Entries());

            // Checking again makes this attempt independent of whether the cancelled one cleared
            // the check.
            list.SetItemChecked(list.Items.IndexOf("a.exe"), true);
            // After OK, a.exe leaves both the registry and the list.
            Assert.Equal(new[] { "Programm entfernen ?: a.exe entfernen?", "Programm entfernt: Programm a.exe wurde entfernt!" }, Click("btnDelete", "OK"));
            Assert.Equal(new[] { "b.exe", "cmd" }, Entries());
            Assert.Equal(new[] { "b.exe" }, Listed());
        }
    }
}
