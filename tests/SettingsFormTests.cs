/*
 * Drives the settings dialog as a user would, through the main window's button, and checks the
 * values it loads from and saves to a per-user registry key. The constructor deletes that key and
 * resets the shared AppState before each test, and Dispose closes any dialogs left open. This way
 * each test starts as a first run with exactly one main window.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App;
using App.Localization;
using a;
using Microsoft.Win32;
using Xunit;

namespace App.Tests
{
    public class SettingsFormTests : IDisposable
    {
        private readonly MainForm main = new MainForm();

        public SettingsFormTests()
        {
            // The false argument lets the delete pass quietly when the key is already absent.
            Registry.CurrentUser.DeleteSubKeyTree(SettingsStrings.ew(), false);
            AppState.LanguageIndex = 0;
            // The dialog's save tells AppState.MainWindow, so it must be this test's window for
            // the label check after a save.
            AppState.MainWindow = main;
            main.Show();
        }

        public void Dispose()
        {
            // ToList copies the forms first, since disposing one removes it from OpenForms while
            // it is being walked; a dialog left open would make the next test's Open find two.
            foreach (Form form in Application.OpenForms.OfType<SettingsForm>().ToList())
            {
                form.Dispose();
            }
            main.Dispose();
        }

        /// <summary>Clicks the main window's button, as a user does, and returns the dialog it opens.</summary>
        private SettingsForm Open()
        {
            // Single holds because the main window has one button, and each click opens a new
            // dialog.
            main.Controls.OfType<Button>().Single().PerformClick();
            return Application.OpenForms.OfType<SettingsForm>().Single();
        }

        private static T Find<T>(SettingsForm form, string name) where T : Control
        {
            // Searching all children reaches controls inside group boxes; Single fails the test on
            // a missing or repeated name.
            return (T)form.Controls.Find(name, true).Single();
        }

        private static void Write(string name, object value)
        {
            // CreateSubKey opens the key or makes it, so tests can write after the constructor
            // deleted it; an int is stored as a DWORD and reads back as an int.
            using (RegistryKey rk = Registry.CurrentUser.CreateSubKey(SettingsStrings.ew()))
            {
                rk.SetValue(name, value);
            }
        }

        [Fact]
        public void LoadShowsWhatTheKeyHolds()
        {
            Write(SettingsStrings.ix(), "text");
            Write(SettingsStrings.iy(), 2);
            Write(SettingsStrings.iz(), 4);
            Write(SettingsStrings.ja(), 1);
            Write(SettingsStrings.jb(), 0);
            Write(SettingsStrings.jc(), 7);
            Write(SettingsStrings.ex(), SettingsStrings.ez());
            // Opened only after every write, so the dialog's load sees all seven values.
            SettingsForm form = Open();
            Assert.Equal("text", Find<TextBox>(form, SettingsStrings.lv()).Text);
            Assert.True(Find<CheckBox>(form, SettingsStrings.lh()).Checked);
            Assert.True(Find<RadioButton>(form, SettingsStrings.lf()).Checked);
            Assert.True(Find<CheckBox>(form, SettingsStrings.lk()).Checked);
            Assert.False(Find<CheckBox>(form, SettingsStrings.ll()).Checked);
            Assert.Equal(7, Find<TrackBar>(form, SettingsStrings.li()).Value);
            Assert.True(Find<RadioButton>(form, SettingsStrings.lm()).Checked);
            Assert.Equal(SettingsStrings.jr(), Find<Label>(form, SettingsStrings.fu()).Text);
        }

        [Fact]
        public void UnknownStoredValuesLoadAsLanguage2AndNoServer()
        {
            Write(SettingsStrings.iz(), 9);
            Write(SettingsStrings.ex(), SettingsStrings.jd());
            // Read right after the load: once shown, the focus that enters the server buttons
            // checks the first of them, as the framework does for radio buttons.
            SettingsForm form = new SettingsForm();
            // Both flags start at the value their assertion rejects, so the test fails if Load
            // never runs.
            bool language2 = false, anyServer = true;
            form.Load += (sender, e) =>
            {
                language2 = Find<RadioButton>(form, SettingsStrings.lo()).Checked;
                anyServer = Find<GroupBox>(form, SettingsStrings.km()).Controls.OfType<RadioButton>().Any(r => r.Checked);
            };
            // Show raises Load before it returns, so both flags are set by the next line.
            form.Show();
            Assert.True(language2);
            Assert.False(anyServer);
        }

        [Fact]
        public void ChoosingALanguageRelabelsTheDialog()
        {
            SettingsForm form = Open();
            Find<RadioButton>(form, SettingsStrings.lo()).Checked = true;
            Assert.Equal(SettingsStrings.kd(), Find<Label>(form, SettingsStrings.fu()).Text);
            Assert.Equal(SettingsStrings.kl(), form.saveButton.Text);
        }

        [Fact]
        public void SaveWritesEveryValueAndTellsTheMainWindow()
        {
            SettingsForm form = Open();
            // The spaces at both ends show that save trims the text: the key gets "text".
            Find<TextBox>(form, SettingsStrings.lv()).Text = "  text ";
            Find<CheckBox>(form, SettingsStrings.lh()).Checked = true;
            Find<RadioButton>(form, SettingsStrings.kp()).Checked = true;
            Find<CheckBox>(form, SettingsStrings.ll()).Checked = true;
            Find<TrackBar>(form, SettingsStrings.li()).Value = 5;
            Find<RadioButton>(form, SettingsStrings.lm()).Checked = true;
            // The click writes every value, sets the language and updates the main window, and the
            // dialog then closes, as IsDisposed checks below.
            form.saveButton.PerformClick();
            using (RegistryKey rk = Registry.CurrentUser.OpenSubKey(SettingsStrings.ew()))
            {
                Assert.Equal("text", rk.GetValue(SettingsStrings.ix()));
                Assert.Equal(1, rk.GetValue(SettingsStrings.iy()));
                Assert.Equal(8, rk.GetValue(SettingsStrings.iz()));
                Assert.Equal(0, rk.GetValue(SettingsStrings.ja()));
                Assert.Equal(1, rk.GetValue(SettingsStrings.jb()));
                Assert.Equal(5, rk.GetValue(SettingsStrings.jc()));
                Assert.Equal(SettingsStrings.ez(), rk.GetValue(SettingsStrings.ex()));
            }
            Assert.Equal(1, AppState.LanguageIndex);
            // The label shows the same text that TranslatorTests expects from Translate of
            // SettingsStrings.ge() in language 1.
            Assert.Equal(SettingsStrings.hu(), main.Controls.OfType<Label>().Single().Text);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void CancelOnAFirstRunKeepsTheDefaultsAndWritesNothing()
        {
            SettingsForm form = Open();
            Assert.Equal(SettingsStrings.jf(), Find<Label>(form, SettingsStrings.fu()).Text);
            // With no key the text box is empty, not null.
            Assert.Equal("", Find<TextBox>(form, SettingsStrings.lv()).Text);
            form.cancelButton.PerformClick();
            Assert.True(form.IsDisposed);
            // OpenSubKey returns null for a key that does not exist, so cancel created nothing.
            Assert.Null(Registry.CurrentUser.OpenSubKey(SettingsStrings.ew()));
        }

        [Fact]
        public void ThePointerOnAButtonSwapsItsImage()
        {
            Button button = Open().cancelButton;
            // Each placeholder image is one colour, so a single pixel tells the normal and hover
            // images apart.
            Color normal = ((Bitmap)button.BackgroundImage).GetPixel(0, 0);
            Raise(button, "OnMouseEnter");
            Assert.NotEqual(normal, ((Bitmap)button.BackgroundImage).GetPixel(0, 0));
            Raise(button, "OnMouseLeave");
            Assert.Equal(normal, ((Bitmap)button.BackgroundImage).GetPixel(0, 0));
        }

        private static void Raise(Control control, string method)
        {
            // OnMouseEnter and OnMouseLeave are protected, so reflection calls them to raise the
            // events without a real pointer.
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }
    }
}
