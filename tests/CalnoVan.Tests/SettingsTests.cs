/*
 * Runs the Settings window through its named controls and checks what it reads from and writes to
 * the current user's registry, under the app key and the Run key. Each test starts with no app key
 * and no CalnoVan Run value, and ends with the app key deleted again. Store seeds values before
 * Open, Open shows a fresh window, Find reaches its controls by name, and Stored reads back what
 * OK wrote. Click presses a button and closes any dialog that press raises.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace CalnoVan.Tests
{
    /// <summary>
    /// Drives the Settings window as the program runs it, against the current user's registry.
    /// One class, so the tests never share that registry at the same time.
    /// </summary>
    public class SettingsTests : IDisposable
    {
        const string AppKey = "Software\\CalnoVan";
        const string RunKey = "Software\\Microsoft\\Windows\\CurrentVersion\\Run";
        // MD5 of "secret11": its first byte, 0x06, needs the padding to two hex digits.
        const string Secret11Md5 = "06c7e2506aef6e6f299495f6f1fb0f78";

        /// <summary>
        /// The window under test. Open replaces it, and Dispose closes the last one if a test left
        /// it open.
        /// </summary>
        Settings form;

        public SettingsTests()
        {
            // Passing false means a missing key is not an error, so a clean registry passes too.
            Registry.CurrentUser.DeleteSubKeyTree(AppKey, false);
            // The host's part: Windows gives every user the Run key.
            Registry.CurrentUser.CreateSubKey(RunKey).DeleteValue("CalnoVan", false);
        }

        public void Dispose()
        {
            // OK and Cancel already dispose the window, so it is only disposed here when a test
            // left it open.
            if (form != null && !form.IsDisposed)
                form.Dispose();
            Registry.CurrentUser.DeleteSubKeyTree(AppKey, false);
        }

        void Open()
        {
            form = new Settings();
            form.Show();
        }

        T Find<T>(string name) where T : Control
        {
            // Searches nested panels as well. If no control has that name, indexing [0] throws.
            return (T)form.Controls.Find(name, true)[0];
        }

        static object Stored(string name)
        {
            RegistryKey key = Registry.CurrentUser.OpenSubKey(AppKey);
            // Null when the key is missing. GetValue also gives null for a missing name, so either
            // case reads as nothing stored.
            return key == null ? null : key.GetValue(name);
        }

        static void Store(string name, string value)
        {
            Registry.CurrentUser.CreateSubKey(AppKey).SetValue(name, value);
        }

        /// <summary>
        /// Presses the button and returns the title of the message box it shows, closing that
        /// box, or null when it shows none.
        /// </summary>
        string Click(string button)
        {
            string title = null;
            // This is the Windows Forms timer, so it ticks on this thread only while a message
            // loop runs, such as a modal dialog's loop during PerformClick.
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms)
                {
                    // Any open form other than the window under test is taken to be the dialog the
                    // click raised.
                    if (open != form)
                    {
                        // Stopped before closing so that a later tick cannot pick up another form.
                        timer.Stop();
                        title = open.Text;
                        open.Close();
                        return;
                    }
                }
            };
            timer.Start();
            Find<Button>(button).PerformClick();
            // With no dialog, PerformClick returns before any tick, so title stays null.
            timer.Dispose();
            return title;
        }

        [Fact]
        public void OpensAnonymousWithDefaultsOrLoggedWithStoredLogin()
        {
            Open();
            Assert.True(Find<RadioButton>("rbtnAnonymous").Checked);
            Assert.Equal("5", Find<TextBox>("tbxAnonReminder").Text);
            Assert.Equal("1", Find<TextBox>("tbxAnonDays").Text);
            Assert.Equal(0, Find<ComboBox>("cbxAnonDateFormat").SelectedIndex);
            // Disposed here so that the second Open, after the stored values are seeded, builds a
            // new window that reads them.
            form.Dispose();

            Store("User", "alice");
            Store("Pass", Secret11Md5);
            Store("Days", "3");
            Store("Reminder", "15");
            Store("DateFormat", "08/07/06 9:00 pm");
            Open();
            Assert.True(Find<RadioButton>("rbtnLogged").Checked);
            Assert.True(Find<Panel>("pnlLogged").Visible);
            Assert.Equal("alice", Find<TextBox>("tbxLogUsername").Text);
            // The stored hash is never shown. Ten asterisks stand in for it.
            Assert.Equal("**********", Find<TextBox>("tbxLogPassword").Text);
            Assert.Equal("3", Find<TextBox>("tbxLogDays").Text);
            Assert.Equal("15", Find<TextBox>("tbxLogReminder").Text);
            Assert.Equal("08/07/06 9:00 pm", Find<ComboBox>("cbxLogDateFormat").Text);
        }

        [Fact]
        public void SwitchingModeSwapsThePanels()
        {
            Open();
            Panel anonymous = Find<Panel>("pnlAnonymous"), logged = Find<Panel>("pnlLogged");
            // Whichever panel is visible must sit at this left position.
            int slot = anonymous.Left;

            Find<RadioButton>("rbtnLogged").Checked = true;
            Assert.Equal(slot, logged.Left);
            Assert.True(logged.Visible);
            Assert.False(anonymous.Visible);

            Find<RadioButton>("rbtnAnonymous").Checked = true;
            Assert.Equal(slot, anonymous.Left);
            Assert.True(anonymous.Visible);
            Assert.False(logged.Visible);
        }

        [Fact]
        public void OkInAnonymousModeStoresValuesAndForgetsTheLogin()
        {
            Store("User", "alice");
            Store("Pass", Secret11Md5);
            Open();
            Find<RadioButton>("rbtnAnonymous").Checked = true;
            Find<TextBox>("tbxAnonReminder").Text = "10";
            Find<TextBox>("tbxAnonDays").Text = "2";
            // Index 4 is expected to be stored as "7th August 2006, 21:00", as asserted below.
            Find<ComboBox>("cbxAnonDateFormat").SelectedIndex = 4;
            Click("btnApply");

            Assert.True(form.IsDisposed);
            Assert.Equal("10", Stored("Reminder"));
            Assert.Equal("2", Stored("Days"));
            Assert.Equal("7th August 2006, 21:00", Stored("DateFormat"));
            // Choosing anonymous mode removes the seeded User and Pass values.
            Assert.Null(Stored("User"));
            Assert.Null(Stored("Pass"));
        }

        [Fact]
        public void OkInLoggedModeStoresTheHashAndKeepsItBehindThePlaceholder()
        {
            Open();
            Find<RadioButton>("rbtnLogged").Checked = true;
            Find<TextBox>("tbxLogUsername").Text = "alice";
            Find<TextBox>("tbxLogPassword").Text = "secret11";
            Find<TextBox>("tbxLogReminder").Text = "20";
            Find<TextBox>("tbxLogDays").Text = "7";
            // Index 1 is expected to be stored as "07.08.06 21:00".
            Find<ComboBox>("cbxLogDateFormat").SelectedIndex = 1;
            Click("btnApply");

            Assert.True(form.IsDisposed);
            Assert.Equal("alice", Stored("User"));
            Assert.Equal(Secret11Md5, Stored("Pass"));
            Assert.Equal("20", Stored("Reminder"));
            Assert.Equal("7", Stored("Days"));
            Assert.Equal("07.08.06 21:00", Stored("DateFormat"));

            // The reopened window shows the placeholder. Pressing OK again must keep the stored
            // hash rather than hashing the asterisks.
            Open();
            Click("btnApply");
            Assert.Equal(Secret11Md5, Stored("Pass"));
        }

        [Fact]
        public void StartWithWindowsAddsAndRemovesTheRunEntry()
        {
            Open();
            Find<CheckBox>("cbxAnonStart").Checked = true;
            Click("btnApply");
            // The Run value holds the path of the running executable.
            Assert.Equal(Application.ExecutablePath, Registry.CurrentUser.OpenSubKey(RunKey).GetValue("CalnoVan"));

            Open();
            // A reopened window reads the Run value back into the checkbox.
            Assert.True(Find<CheckBox>("cbxAnonStart").Checked);
            Find<CheckBox>("cbxAnonStart").Checked = false;
            Click("btnApply");
            Assert.Null(Registry.CurrentUser.OpenSubKey(RunKey).GetValue("CalnoVan"));
        }

        [Fact]
        public void CancelClosesAndWritesNothing()
        {
            Open();
            Find<TextBox>("tbxAnonDays").Text = "9";
            Find<CheckBox>("cbxAnonStart").Checked = true;
            Click("btnCancel");

            Assert.True(form.IsDisposed);
            // No app key at all, not even an empty one, since the constructor deleted it.
            Assert.Null(Registry.CurrentUser.OpenSubKey(AppKey));
            Assert.Null(Registry.CurrentUser.OpenSubKey(RunKey).GetValue("CalnoVan"));
        }

        [Fact]
        public void BadValuesShowAMessageWriteNothingAndKeepTheWindowOpen()
        {
            Open();
            Find<TextBox>("tbxAnonDays").Text = "one";
            // "one" does not parse as a number, so OK shows a box titled "Bad values" instead of
            // saving.
            Assert.Equal("Bad values", Click("btnApply"));
            Assert.False(form.IsDisposed);
            Assert.Null(Registry.CurrentUser.OpenSubKey(AppKey));

            // In Logged mode the numbers parse, but the password is missing.
            Find<RadioButton>("rbtnLogged").Checked = true;
            // The username is filled in but the password is left empty.
            Find<TextBox>("tbxLogUsername").Text = "alice";
            Assert.Equal("Bad values", Click("btnApply"));
            Assert.False(form.IsDisposed);
            Assert.Null(Registry.CurrentUser.OpenSubKey(AppKey));
        }
    }
}
