/*
 * Exercises the installer wizard form Main by showing it, clicking its buttons and polling its
 * controls. Polling goes through Until, which pumps the message loop with Application.DoEvents.
 * Message boxes are answered by a Windows Forms timer that picks up any open form other than Main,
 * records its caption and sets its DialogResult. The constructor creates the registry keys that
 * the system check looks for, so the check passes unless a test deletes one. CheckSystem, then
 * InstallInto, chain the steps in the order the wizard needs: licence, system check, path,
 * install.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using PocketInstall.Properties;
using Xunit;

namespace PocketInstall.Tests
{
    /// <summary>
    /// Drives a shown Main as Program starts it. The registry keys are written to the folder that
    /// the test command names in MONO_REGISTRY_PATH, never to the machine's own registry.
    /// </summary>
    public class MainTests : IDisposable
    {
        /// <summary>
        /// Only this key is deleted by a test, to make the system check fail; the other two are
        /// just created.
        /// </summary>
        const string Office = @"SOFTWARE\MICROSOFT\Office";
        readonly Main form = new Main();
        /// <summary>
        /// A unique temp folder per test instance, created only by the install step and deleted in
        /// Dispose if it exists.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        /// <summary>
        /// A Windows Forms timer ticks from the UI thread's message loop, so it still fires while a
        /// modal box runs its own loop inside a blocked PerformClick.
        /// </summary>
        readonly System.Windows.Forms.Timer answerer = new System.Windows.Forms.Timer { Interval = 50 };
        /// <summary>
        /// Captions of the answered boxes, in the order they were answered.
        /// </summary>
        readonly List<string> boxes = new List<string>();
        DialogResult answer;

        public MainTests()
        {
            answerer.Tick += (s, e) =>
            {
                // The first open form that is not a Main is taken as the message box.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is Main));
                if (box != null)
                {
                    // Stopping before answering means each Answer call handles one box; a later
                    // box stays open until Answer is called again.
                    answerer.Stop();
                    boxes.Add(box.Text);
                    // Setting DialogResult on a modal form closes it and makes ShowDialog return
                    // that value.
                    box.DialogResult = answer;
                }
            };
            // Refuses to run unless the registry is redirected, so the keys below never reach the
            // real machine registry.
            Assert.NotNull(Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH"));
            // CreateSubKey opens the key if it already exists, and Close releases the handle
            // straight away.
            foreach (string key in new[] { @"SOFTWARE\MICROSOFT\Microsoft SQL Server", @"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4.0", Office })
                Registry.LocalMachine.CreateSubKey(key).Close();
            // Showing the form creates the control handles that the tests click and read.
            form.Show();
        }

        public void Dispose()
        {
            answerer.Dispose();
            form.Dispose();
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
        }

        /// <summary>
        /// Searches nested controls too; Single throws if the name is missing or used twice, so a
        /// renamed control fails the test.
        /// </summary>
        T Find<T>(string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        Button Next { get { return Find<Button>("btNext"); } }
        Button Back { get { return Find<Button>("btBack"); } }

        /// <summary>
        /// Polls for up to 10 seconds, handling queued form messages between checks; the last
        /// Assert re-evaluates done so that a timeout fails.
        /// </summary>
        static void Until(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.Elapsed < TimeSpan.FromSeconds(10))
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(done());
        }

        /// <summary>A user's click on a CheckBox: OnClick toggles Checked and raises Click.</summary>
        static void Click(CheckBox box)
        {
            typeof(CheckBox).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { EventArgs.Empty });
        }

        /// <summary>Ticks the licence, goes to step 2 and waits for the system check.</summary>
        CheckedListBox CheckSystem()
        {
            Click(Find<CheckBox>("cbAgree"));
            Next.PerformClick();
            CheckedListBox items = Find<CheckedListBox>("clbSystem");
            // Item 0 is checked both when the check passes and when it fails, so it marks that the
            // check has finished.
            Until(() => items.GetItemChecked(0));
            return items;
        }

        /// <summary>From step 3, goes to step 4 and waits for the install to end: Далее on again, or an error logged.</summary>
        ListBox Install()
        {
            Next.PerformClick();
            ListBox log = Find<ListBox>("lbxInstall");
            // Stops on either outcome, so a failing install does not wait the full 10 seconds.
            Until(() => Next.Enabled || log.Items.Cast<string>().Any(item => item.StartsWith("Ошибка")));
            return log;
        }

        ListBox InstallInto(string path)
        {
            CheckSystem();
            // Moves to step 3, where the install path is entered.
            Next.PerformClick();
            Find<TextBox>("tbPath").Text = path;
            return Install();
        }

        /// <summary>Answers the next message box that opens with the given result, and lists its caption in boxes.</summary>
        void Answer(DialogResult result)
        {
            // The answer must be set before the next click that opens the box.
            answer = result;
            answerer.Start();
        }

        /// <summary>
        /// Icon has no value equality, so icons are compared by their saved bytes.
        /// </summary>
        static byte[] Bytes(Icon icon)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                icon.Save(stream);
                return stream.ToArray();
            }
        }

        [Fact]
        public void StartShowsLicenceOnStepOneOnly()
        {
            Assert.Equal(Resources.Terms, Find<RichTextBox>("rtbAgree").Text);
            // The icon the designer stored for Main, read back from its resources.
            Icon icon = (Icon)new ComponentResourceManager(typeof(Main)).GetObject("$this.Icon");
            Assert.Equal(Bytes(icon), Bytes(form.Icon));
            // At start the tab control holds only the first page; later pages are added as the
            // user moves forward.
            Assert.Equal(new[] { "tbStep1" }, Find<TabControl>("tbSteps").TabPages.Cast<TabPage>().Select(p => p.Name));
        }

        [Fact]
        public void LicenceTickEnablesNext()
        {
            CheckBox agree = Find<CheckBox>("cbAgree");
            Assert.False(Next.Enabled);
            Click(agree);
            Assert.True(Next.Enabled);
            Click(agree);
            Assert.False(Next.Enabled);
        }

        [Fact]
        public void SystemCheckWithAllKeysPasses()
        {
            CheckedListBox items = CheckSystem();
            // With all keys present, all four items end up checked.
            Assert.Equal(4, items.CheckedItems.Count);
            Assert.Equal("", Find<RichTextBox>("rtbFail").Text);
            Assert.True(Next.Enabled);
        }

        [Fact]
        public void SystemCheckWithMissingKeyFailsOncePerRun()
        {
            Registry.LocalMachine.DeleteSubKeyTree(Office);
            CheckedListBox items = CheckSystem();
            RichTextBox fail = Find<RichTextBox>("rtbFail");
            // With the Office key gone, items 0 to 2 are checked and item 3 is not.
            Assert.Equal(new[] { 0, 1, 2 }, items.CheckedIndices.Cast<int>());
            Assert.Contains("Microsoft Office Word", fail.Text);
            Assert.Contains("office", Find<LinkLabel>("llblError").Text);
            Assert.False(Next.Enabled);

            string first = fail.Text;
            // The failed check turned Далее off: untick and tick again, and clear the first item
            // so that the wait sees the second run.
            Back.PerformClick();
            Click(Find<CheckBox>("cbAgree"));
            Click(Find<CheckBox>("cbAgree"));
            items.SetItemChecked(0, false);
            Next.PerformClick();
            Until(() => items.GetItemChecked(0));
            // The second run leaves the same failure text, so the message is not appended twice.
            Assert.Equal(first, fail.Text);
        }

        [Fact]
        public void InstallWritesPackageEachRun()
        {
            ListBox log = InstallInto(folder);
            Assert.Equal(Resources.Origami, File.ReadAllBytes(Path.Combine(folder, "Origami.exe")));
            Assert.Equal(100, Find<ProgressBar>("prsbrInstall").Value);
            Assert.True(Next.Enabled && Back.Enabled);

            Back.PerformClick();
            Install();
            // The log holds only the second run's two lines, so each install clears it first.
            Assert.Equal(new[] { "Инсталяция пакета: " + folder + "Origami.exe", "Инсталяция завершена." }, log.Items.Cast<string>());
            Assert.True(Next.Enabled && Back.Enabled);
        }

        [Fact]
        public void InstallWithEmptyPathLeavesOnlyCancel()
        {
            // An empty path makes the last log line an error and turns off both Next and Back,
            // leaving only Cancel.
            ListBox log = InstallInto("");
            Assert.StartsWith("Ошибка", (string)log.Items[log.Items.Count - 1]);
            Assert.False(Next.Enabled);
            Assert.False(Back.Enabled);
        }

        [Fact]
        public void BackRemovesThePageLeft()
        {
            TabControl tabs = Find<TabControl>("tbSteps");
            InstallInto(folder);
            // Starting from step 4 (index 3), each Back selects the previous page and removes the
            // page it left.
            foreach (int step in new[] { 2, 1, 0 })
            {
                Back.PerformClick();
                Assert.Equal(step, tabs.SelectedIndex);
                Assert.Equal(new[] { "tbStep1", "tbStep2", "tbStep3" }.Take(step + 1), tabs.TabPages.Cast<TabPage>().Select(p => p.Name));
            }
        }

        [Fact]
        public void FinishClosesWithoutAsking()
        {
            InstallInto(folder);
            // Moves to the last step; the following Next finishes. A No answer is queued so that
            // any box opened would keep the form, and the empty boxes list shows none opened.
            Next.PerformClick();
            Answer(DialogResult.No);
            Next.PerformClick();
            Assert.Empty(boxes);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void CancelAsksBeforeClosing()
        {
            // A No answer keeps the form open; the Yes answer below lets it close.
            Answer(DialogResult.No);
            Find<Button>("btcancel").PerformClick();
            Assert.Single(boxes);
            Assert.False(form.IsDisposed);

            Answer(DialogResult.Yes);
            Find<Button>("btcancel").PerformClick();
            Assert.Equal(2, boxes.Count);
            Assert.True(form.IsDisposed);
        }
    }
}
