/*
 * A borderless settings dialog that loads user preferences from a registry subkey under the
 * current user, lets the user edit them, and writes them back on Save. Load and Save use the same
 * value names from SettingsStrings and the same index mapping for servers and languages, so a
 * change to one side needs a matching change on the other. Checking a language radio button
 * relabels the dialog straight away through ApplyLanguage. Save also updates
 * AppState.LanguageIndex and asks AppState.MainWindow to relabel itself. Both Save and Cancel end
 * by disposing the form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Win32;
using a;

namespace App.Localization
{
    public class SettingsForm : Form
    {
        /// <summary>
        /// Ranges over 0..2 and follows the language radio buttons. Save copies the same number
        /// into AppState.LanguageIndex.
        /// </summary>
        private int languageIndex = 0;
        private System.ComponentModel.IContainer components;
        private GroupBox serverGroupBox;
        private GroupBox optionsGroupBox;
        private GroupBox languageGroupBox;
        /// <summary>
        /// The nine server buttons map by their digit to the stored number, so server0 is 0 and
        /// server8 is 8. Load and Save both depend on this mapping.
        /// </summary>
        private RadioButton server8RadioButton;
        private RadioButton server7RadioButton;
        private RadioButton server0RadioButton;
        private RadioButton server6RadioButton;
        private RadioButton server2RadioButton;
        private RadioButton server3RadioButton;
        private RadioButton server1RadioButton;
        private RadioButton server5RadioButton;
        private RadioButton server4RadioButton;
        /// <summary>
        /// The track bar runs from 0 to 9: the default Minimum of 0 and the Maximum of 9 set in
        /// InitializeComponent. Its Value is stored as a DWord.
        /// </summary>
        private TrackBar levelTrackBar;
        private Label levelLabel;
        private CheckBox autoPlayCheckBox;
        private CheckBox autoHideCheckBox;
        private RadioButton language1RadioButton;
        private RadioButton language2RadioButton;
        private RadioButton language0RadioButton;
        private CheckBox autoUpdateCheckBox;
        private GroupBox generalGroupBox;
        private TextBox generalTextBox;
        private Label generalLabel;
        public Button saveButton;
        public Button cancelButton;
        private Label titleLabel;

        public SettingsForm()
        {
            // InitializeComponent wires every event handler, including Load. It must run before
            // the form is shown.
            InitializeComponent();
        }

        private void SettingsForm_Load(object sender, EventArgs e)
        {
            // OpenSubKey opens the key read-only and returns null when the key does not exist. In
            // that case nothing is loaded and the controls keep their designer defaults: no server
            // or language button checked, and languageIndex left at 0.
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(SettingsStrings.ew());

            if (rk != null)
            {
                // Each value is checked for null before it is read, so a missing value leaves its
                // control unchanged.
                if (rk.GetValue(SettingsStrings.ix()) != null)
                {
                    generalTextBox.Text = rk.GetValue(SettingsStrings.ix()).ToString();
                }

                if (rk.GetValue(SettingsStrings.iy()) != null)
                {
                    // The stored value is turned into text and then parsed. A DWord of 1 becomes
                    // "1" and then 1. Any nonzero number checks the box. Text that is not numeric
                    // makes int.Parse throw.
                    int autoUpdate = int.Parse(rk.GetValue(SettingsStrings.iy()).ToString());
                    autoUpdateCheckBox.Checked = autoUpdate != 0;
                }

                if (rk.GetValue(SettingsStrings.iz()) != null)
                {
                    int serverSelect = int.Parse(rk.GetValue(SettingsStrings.iz()).ToString());
                    // A stored number outside 0..8 matches no case and leaves every server button
                    // unchecked. Save then writes no server value, so the old value stays as it
                    // was.
                    switch (serverSelect)
                    {
                        case 0:
                            server0RadioButton.Checked = true;
                            break;
                        case 1:
                            server1RadioButton.Checked = true;
                            break;
                        case 2:
                            server2RadioButton.Checked = true;
                            break;
                        case 3:
                            server3RadioButton.Checked = true;
                            break;
                        case 4:
                            server4RadioButton.Checked = true;
                            break;
                        case 5:
                            server5RadioButton.Checked = true;
                            break;
                        case 6:
                            server6RadioButton.Checked = true;
                            break;
                        case 7:
                            server7RadioButton.Checked = true;
                            break;
                        case 8:
                            server8RadioButton.Checked = true;
                            break;
                    }
                }

                if (rk.GetValue(SettingsStrings.ja()) != null)
                {
                    int autoPlay = int.Parse(rk.GetValue(SettingsStrings.ja()).ToString());
                    autoPlayCheckBox.Checked = autoPlay != 0;
                }

                if (rk.GetValue(SettingsStrings.jb()) != null)
                {
                    int autoHide = int.Parse(rk.GetValue(SettingsStrings.jb()).ToString());
                    autoHideCheckBox.Checked = autoHide != 0;
                }

                if (rk.GetValue(SettingsStrings.jc()) != null)
                {
                    // The TrackBar.Value setter throws for numbers outside 0..9.
                    levelTrackBar.Value = int.Parse(rk.GetValue(SettingsStrings.jc()).ToString());
                }

                if (rk.GetValue(SettingsStrings.ex()) != null)
                {
                    string language = rk.GetValue(SettingsStrings.ex()).ToString();
                    // Only the two strings returned by ey and ez are matched, and the comparison
                    // is case-sensitive. Any other text selects index 2, including the jd string
                    // that Save writes for index 2.
                    if (String.Compare(language, SettingsStrings.ey()) == 0)
                    {
                        languageIndex = 0;
                        // Setting Checked on an unchecked button raises CheckedChanged. That
                        // handler also sets languageIndex and calls ApplyLanguage, so the form is
                        // already relabelled during Load.
                        language0RadioButton.Checked = true;
                    }
                    else if (String.Compare(language, SettingsStrings.ez()) == 0)
                    {
                        languageIndex = 1;
                        language1RadioButton.Checked = true;
                    }
                    else
                    {
                        languageIndex = 2;
                        language2RadioButton.Checked = true;
                    }
                }

                rk.Close();
            }
        }

        private void language0RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on the button being unchecked as well as on the one being
            // checked. The guard lets only the newly checked button act, so ApplyLanguage runs
            // once per switch.
            if (!language0RadioButton.Checked) return;
            languageIndex = 0;
            ApplyLanguage();
        }

        private void language1RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (!language1RadioButton.Checked) return;
            languageIndex = 1;
            ApplyLanguage();
        }

        private void language2RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (!language2RadioButton.Checked) return;
            languageIndex = 2;
            ApplyLanguage();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            // Closes the dialog without writing anything. The registry and AppState stay
            // unchanged, although the dialog's own labels may already show another language.
            Dispose();
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            // CreateSubKey opens the key for writing and creates it first if it is missing.
            RegistryKey rk = Registry.CurrentUser.CreateSubKey(SettingsStrings.ew());

            if (rk != null)
            {
                // The text is trimmed before it is saved, so surrounding spaces are not kept.
                rk.SetValue(SettingsStrings.ix(), generalTextBox.Text.Trim(), RegistryValueKind.String);
                // No value kind is given here. A boxed int is stored as a DWord, the same kind the
                // following values use.
                rk.SetValue(SettingsStrings.iy(), autoUpdateCheckBox.Checked ? 1 : 0);

                // The first checked button in 0..8 order decides the value. If none is checked,
                // the stored server value is left as it was.
                if (server0RadioButton.Checked)
                {
                    rk.SetValue(SettingsStrings.iz(), 0, RegistryValueKind.DWord);
                }
                else if (server1RadioButton.Checked)
                {
                    rk.SetValue(SettingsStrings.iz(), 1, RegistryValueKind.DWord);
                }
                else if (server2RadioButton.Checked)
                {
                    rk.SetValue(SettingsStrings.iz(), 2, RegistryValueKind.DWord);
                }
                else if (server3RadioButton.Checked)
                {
                    rk.SetValue(SettingsStrings.iz(), 3, RegistryValueKind.DWord);
                }
                else if (server4RadioButton.Checked)
                {
                    rk.SetValue(SettingsStrings.iz(), 4, RegistryValueKind.DWord);
                }
                else if (server5RadioButton.Checked)
                {
                    rk.SetValue(SettingsStrings.iz(), 5, RegistryValueKind.DWord);
                }
                else if (server6RadioButton.Checked)
                {
                    rk.SetValue(SettingsStrings.iz(), 6, RegistryValueKind.DWord);
                }
                else if (server7RadioButton.Checked)
                {
                    rk.SetValue(SettingsStrings.iz(), 7, RegistryValueKind.DWord);
                }
                else if (server8RadioButton.Checked)
                {
                    rk.SetValue(SettingsStrings.iz(), 8, RegistryValueKind.DWord);
                }

                rk.SetValue(SettingsStrings.ja(), autoPlayCheckBox.Checked ? 1 : 0, RegistryValueKind.DWord);
                rk.SetValue(SettingsStrings.jb(), autoHideCheckBox.Checked ? 1 : 0, RegistryValueKind.DWord);
                rk.SetValue(SettingsStrings.jc(), levelTrackBar.Value, RegistryValueKind.DWord);

                // With no language button checked, neither the value nor AppState.LanguageIndex changes.
                if (language0RadioButton.Checked)
                {
                    rk.SetValue(SettingsStrings.ex(), SettingsStrings.ey(), RegistryValueKind.String);
                    AppState.LanguageIndex = 0;
                }
                else if (language1RadioButton.Checked)
                {
                    rk.SetValue(SettingsStrings.ex(), SettingsStrings.ez(), RegistryValueKind.String);
                    AppState.LanguageIndex = 1;
                }
                else if (language2RadioButton.Checked)
                {
                    // Index 2 is stored as the jd string. Load maps it back to 2 through its
                    // fallback branch.
                    rk.SetValue(SettingsStrings.ex(), SettingsStrings.jd(), RegistryValueKind.String);
                    AppState.LanguageIndex = 2;
                }

                rk.Close();
                // The main window is relabelled only after AppState.LanguageIndex has been updated
                // above and the key has been closed.
                AppState.MainWindow.ApplyLanguage();
            }
            else
            {
                // When the key cannot be opened, only a message is shown. AppState is not touched,
                // and the form is still disposed below.
                MessageBox.Show(SettingsStrings.je());
            }

            Dispose();
        }

        private void button_MouseEnter(object sender, EventArgs e)
        {
            Button c = (Button)sender;
            // The sender is cast to Button, so this handler must only be attached to buttons.
            // MouseHover also routes here and simply reapplies the hover image.
            c.BackgroundImage = ImageResources.ButtonHoverImage();
        }

        private void button_MouseLeave(object sender, EventArgs e)
        {
            Button c = (Button)sender;
            c.BackgroundImage = ImageResources.ButtonImage();
        }
        
        /// <summary>
        /// Relabels the title, group boxes, check boxes, level label and the two buttons.
        /// Radio-button captions are left as they are. Index 2 reuses some strings from the other
        /// sets (jy, jn, kb). An index outside 0..2 changes nothing.
        /// </summary>
        private void ApplyLanguage()
        {
            if (languageIndex == 0)
            {
                titleLabel.Text = SettingsStrings.jf();
                generalGroupBox.Text = SettingsStrings.jg();
                generalLabel.Text = SettingsStrings.jh();
                autoUpdateCheckBox.Text = SettingsStrings.ji();
                serverGroupBox.Text = SettingsStrings.jj();
                optionsGroupBox.Text = SettingsStrings.jk();
                autoHideCheckBox.Text = SettingsStrings.jl();
                autoPlayCheckBox.Text = SettingsStrings.jm();
                levelLabel.Text = SettingsStrings.jn();
                languageGroupBox.Text = SettingsStrings.jo();
                cancelButton.Text = SettingsStrings.jp();
                saveButton.Text = SettingsStrings.jq();
            }
            else if (languageIndex == 1)
            {
                titleLabel.Text = SettingsStrings.jr();
                generalGroupBox.Text = SettingsStrings.js();
                generalLabel.Text = SettingsStrings.jt();
                autoUpdateCheckBox.Text = SettingsStrings.ju();
                serverGroupBox.Text = SettingsStrings.jv();
                optionsGroupBox.Text = SettingsStrings.jw();
                autoHideCheckBox.Text = SettingsStrings.jx();
                autoPlayCheckBox.Text = SettingsStrings.jy();
                levelLabel.Text = SettingsStrings.jz();
                languageGroupBox.Text = SettingsStrings.ka();
                cancelButton.Text = SettingsStrings.kb();
                saveButton.Text = SettingsStrings.kc();
            }
            else if (languageIndex == 2)
            {
                titleLabel.Text = SettingsStrings.kd();
                generalGroupBox.Text = SettingsStrings.ke();
                generalLabel.Text = SettingsStrings.kf();
                autoUpdateCheckBox.Text = SettingsStrings.kg();
                serverGroupBox.Text = SettingsStrings.kh();
                optionsGroupBox.Text = SettingsStrings.ki();
                autoHideCheckBox.Text = SettingsStrings.kj();
                autoPlayCheckBox.Text = SettingsStrings.jy();
                levelLabel.Text = SettingsStrings.jn();
                languageGroupBox.Text = SettingsStrings.kk();
                cancelButton.Text = SettingsStrings.kb();
                saveButton.Text = SettingsStrings.kl();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on explicit disposal, not during finalization. After
            // that the base class releases the form's controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control, with layout suspended and the track bar in BeginInit until all
        /// properties are set. It then resumes layout and hooks Load, the three language
        /// CheckedChanged handlers and the button events. The group boxes use a bold font from
        /// SettingsStrings.fk and their children use a regular one.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsForm));
            this.serverGroupBox = new GroupBox();
            this.optionsGroupBox = new GroupBox();
            this.languageGroupBox = new GroupBox();
            this.server8RadioButton = new RadioButton();
            this.server7RadioButton = new RadioButton();
            this.server0RadioButton = new RadioButton();
            this.server6RadioButton = new RadioButton();
            this.server2RadioButton = new RadioButton();
            this.server3RadioButton = new RadioButton();
            this.server1RadioButton = new RadioButton();
            this.server5RadioButton = new RadioButton();
            this.server4RadioButton = new RadioButton();
            this.autoUpdateCheckBox = new CheckBox();
            this.levelTrackBar = new TrackBar();
            this.levelLabel = new Label();
            this.autoPlayCheckBox = new CheckBox();
            this.autoHideCheckBox = new CheckBox();
            this.language1RadioButton = new RadioButton();
            this.language2RadioButton = new RadioButton();
            this.language0RadioButton = new RadioButton();
            this.generalGroupBox = new GroupBox();
            this.generalLabel = new Label();
            this.generalTextBox = new TextBox();
            this.saveButton = new Button();
            this.cancelButton = new Button();
            this.titleLabel = new Label();
            this.serverGroupBox.SuspendLayout();
            this.optionsGroupBox.SuspendLayout();
            this.languageGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.levelTrackBar)).BeginInit();
            this.generalGroupBox.SuspendLayout();
            this.SuspendLayout();

            this.serverGroupBox.BackColor = System.Drawing.SystemColors.Control;
            this.serverGroupBox.Controls.Add(this.server8RadioButton);
            this.serverGroupBox.Controls.Add(this.server7RadioButton);
            this.serverGroupBox.Controls.Add(this.server0RadioButton);
            this.serverGroupBox.Controls.Add(this.server6RadioButton);
            this.serverGroupBox.Controls.Add(this.server2RadioButton);
            this.serverGroupBox.Controls.Add(this.server3RadioButton);
            this.serverGroupBox.Controls.Add(this.server1RadioButton);
            this.serverGroupBox.Controls.Add(this.server5RadioButton);
            this.serverGroupBox.Controls.Add(this.server4RadioButton);
            this.serverGroupBox.Font = new Font(SettingsStrings.fk(), 10F, FontStyle.Bold);
            this.serverGroupBox.Location = new Point(8, 118);
            this.serverGroupBox.Name = SettingsStrings.km();
            this.serverGroupBox.Size = new Size(433, 84);
            this.serverGroupBox.TabIndex = 26;
            this.serverGroupBox.TabStop = false;
            this.serverGroupBox.Text = SettingsStrings.jj();

            this.optionsGroupBox.BackColor = System.Drawing.SystemColors.Control;
            this.optionsGroupBox.Controls.Add(this.levelTrackBar);
            this.optionsGroupBox.Controls.Add(this.levelLabel);
            this.optionsGroupBox.Controls.Add(this.autoPlayCheckBox);
            this.optionsGroupBox.Controls.Add(this.autoHideCheckBox);
            this.optionsGroupBox.Font = new Font(SettingsStrings.fk(), 10F, FontStyle.Bold);
            this.optionsGroupBox.Location = new Point(8, 206);
            this.optionsGroupBox.Name = SettingsStrings.kn();
            this.optionsGroupBox.Size = new Size(433, 84);
            this.optionsGroupBox.TabIndex = 28;
            this.optionsGroupBox.TabStop = false;
            this.optionsGroupBox.Text = SettingsStrings.jk();

            this.languageGroupBox.BackColor = System.Drawing.SystemColors.Control;
            this.languageGroupBox.Controls.Add(this.language1RadioButton);
            this.languageGroupBox.Controls.Add(this.language2RadioButton);
            this.languageGroupBox.Controls.Add(this.language0RadioButton);
            this.languageGroupBox.Font = new Font(SettingsStrings.fk(), 10F, FontStyle.Bold);
            this.languageGroupBox.Location = new Point(8, 292);
            this.languageGroupBox.Name = SettingsStrings.ko();
            this.languageGroupBox.Size = new Size(433, 84);
            this.languageGroupBox.TabIndex = 33;
            this.languageGroupBox.TabStop = false;
            this.languageGroupBox.Text = SettingsStrings.jo();

            this.server8RadioButton.AutoSize = true;
            this.server8RadioButton.BackColor = Color.Transparent;
            this.server8RadioButton.Cursor = Cursors.Hand;
            this.server8RadioButton.FlatAppearance.BorderSize = 0;
            this.server8RadioButton.Font = new Font(SettingsStrings.fk(), 10F);
            this.server8RadioButton.ForeColor = SystemColors.ControlText;
            this.server8RadioButton.Location = new Point(314, 58);
            this.server8RadioButton.Margin = new Padding(0);
            this.server8RadioButton.Name = SettingsStrings.kp();
            this.server8RadioButton.Size = new Size(98, 21);
            this.server8RadioButton.TabIndex = 37;
            this.server8RadioButton.TabStop = true;
            this.server8RadioButton.Text = SettingsStrings.kq();
            this.server8RadioButton.UseVisualStyleBackColor = false;

            this.server7RadioButton.AutoSize = true;
            this.server7RadioButton.BackColor = Color.Transparent;
            this.server7RadioButton.Cursor = Cursors.Hand;
            this.server7RadioButton.FlatAppearance.BorderSize = 0;
            this.server7RadioButton.Font = new Font(SettingsStrings.fk(), 10F);
            this.server7RadioButton.ForeColor = SystemColors.ControlText;
            this.server7RadioButton.Location = new Point(173, 58);
            this.server7RadioButton.Margin = new Padding(0);
            this.server7RadioButton.Name = SettingsStrings.kr();
            this.server7RadioButton.Size = new Size(98, 21);
            this.server7RadioButton.TabIndex = 36;
            this.server7RadioButton.TabStop = true;
            this.server7RadioButton.Text = SettingsStrings.ks();
            this.server7RadioButton.UseVisualStyleBackColor = false;

            this.server0RadioButton.AutoSize = true;
            this.server0RadioButton.BackColor = Color.Transparent;
            this.server0RadioButton.Cursor = Cursors.Hand;
            this.server0RadioButton.FlatAppearance.BorderSize = 0;
            this.server0RadioButton.Font = new Font(SettingsStrings.fk(), 10F);
            this.server0RadioButton.ForeColor = Color.Black;
            this.server0RadioButton.Location = new Point(33, 16);
            this.server0RadioButton.Margin = new Padding(0);
            this.server0RadioButton.Name = SettingsStrings.kt();
            this.server0RadioButton.Size = new Size(82, 21);
            this.server0RadioButton.TabIndex = 35;
            this.server0RadioButton.TabStop = true;
            this.server0RadioButton.Text = SettingsStrings.ku();
            this.server0RadioButton.UseVisualStyleBackColor = false;

            this.server6RadioButton.AutoSize = true;
            this.server6RadioButton.BackColor = Color.Transparent;
            this.server6RadioButton.Cursor = Cursors.Hand;
            this.server6RadioButton.FlatAppearance.BorderSize = 0;
            this.server6RadioButton.Font = new Font(SettingsStrings.fk(), 10F);
            this.server6RadioButton.ForeColor = SystemColors.ControlText;
            this.server6RadioButton.Location = new Point(33, 58);
            this.server6RadioButton.Margin = new Padding(0);
            this.server6RadioButton.Name = SettingsStrings.kv();
            this.server6RadioButton.Size = new Size(90, 21);
            this.server6RadioButton.TabIndex = 34;
            this.server6RadioButton.TabStop = true;
            this.server6RadioButton.Text = SettingsStrings.kw();
            this.server6RadioButton.UseVisualStyleBackColor = false;

            this.server2RadioButton.AutoSize = true;
            this.server2RadioButton.BackColor = Color.Transparent;
            this.server2RadioButton.Cursor = Cursors.Hand;
            this.server2RadioButton.FlatAppearance.BorderSize = 0;
            this.server2RadioButton.Font = new Font(SettingsStrings.fk(), 10F);
            this.server2RadioButton.ForeColor = SystemColors.ControlText;
            this.server2RadioButton.Location = new Point(314, 16);
            this.server2RadioButton.Margin = new Padding(0);
            this.server2RadioButton.Name = SettingsStrings.kx();
            this.server2RadioButton.Size = new Size(90, 21);
            this.server2RadioButton.TabIndex = 30;
            this.server2RadioButton.TabStop = true;
            this.server2RadioButton.Text = SettingsStrings.ky();
            this.server2RadioButton.UseVisualStyleBackColor = false;

            this.server3RadioButton.AutoSize = true;
            this.server3RadioButton.BackColor = Color.Transparent;
            this.server3RadioButton.Cursor = Cursors.Hand;
            this.server3RadioButton.FlatAppearance.BorderSize = 0;
            this.server3RadioButton.Font = new Font(SettingsStrings.fk(), 10F);
            this.server3RadioButton.ForeColor = SystemColors.ControlText;
            this.server3RadioButton.Location = new Point(33, 37);
            this.server3RadioButton.Margin = new Padding(0);
            this.server3RadioButton.Name = SettingsStrings.kz();
            this.server3RadioButton.Size = new Size(98, 21);
            this.server3RadioButton.TabIndex = 31;
            this.server3RadioButton.TabStop = true;
            this.server3RadioButton.Text = SettingsStrings.la();
            this.server3RadioButton.UseVisualStyleBackColor = false;

            this.server1RadioButton.AutoSize = true;
            this.server1RadioButton.BackColor = Color.Transparent;
            this.server1RadioButton.Cursor = Cursors.Hand;
            this.server1RadioButton.FlatAppearance.BorderSize = 0;
            this.server1RadioButton.Font = new Font(SettingsStrings.fk(), 10F);
            this.server1RadioButton.ForeColor = Color.Black;
            this.server1RadioButton.Location = new Point(173, 16);
            this.server1RadioButton.Margin = new Padding(0);
            this.server1RadioButton.Name = SettingsStrings.lb();
            this.server1RadioButton.Size = new Size(82, 21);
            this.server1RadioButton.TabIndex = 29;
            this.server1RadioButton.TabStop = true;
            this.server1RadioButton.Text = SettingsStrings.lc();
            this.server1RadioButton.UseVisualStyleBackColor = false;

            this.server5RadioButton.AutoSize = true;
            this.server5RadioButton.BackColor = Color.Transparent;
            this.server5RadioButton.Cursor = Cursors.Hand;
            this.server5RadioButton.FlatAppearance.BorderSize = 0;
            this.server5RadioButton.Font = new Font(SettingsStrings.fk(), 10F);
            this.server5RadioButton.ForeColor = SystemColors.ControlText;
            this.server5RadioButton.Location = new Point(314, 37);
            this.server5RadioButton.Margin = new Padding(0);
            this.server5RadioButton.Name = SettingsStrings.ld();
            this.server5RadioButton.Size = new Size(90, 21);
            this.server5RadioButton.TabIndex = 33;
            this.server5RadioButton.TabStop = true;
            this.server5RadioButton.Text = SettingsStrings.le();
            this.server5RadioButton.UseVisualStyleBackColor = false;

            this.server4RadioButton.AutoSize = true;
            this.server4RadioButton.BackColor = Color.Transparent;
            this.server4RadioButton.Cursor = Cursors.Hand;
            this.server4RadioButton.FlatAppearance.BorderSize = 0;
            this.server4RadioButton.Font = new Font(SettingsStrings.fk(), 10F);
            this.server4RadioButton.ForeColor = SystemColors.ControlText;
            this.server4RadioButton.Location = new Point(173, 37);
            this.server4RadioButton.Margin = new Padding(0);
            this.server4RadioButton.Name = SettingsStrings.lf();
            this.server4RadioButton.Size = new Size(90, 21);
            this.server4RadioButton.TabIndex = 32;
            this.server4RadioButton.TabStop = true;
            this.server4RadioButton.Text = SettingsStrings.lg();
            this.server4RadioButton.UseVisualStyleBackColor = false;

            this.autoUpdateCheckBox.AutoSize = true;
            this.autoUpdateCheckBox.BackColor = Color.Transparent;
            this.autoUpdateCheckBox.BackgroundImageLayout = ImageLayout.Stretch;
            this.autoUpdateCheckBox.Cursor = Cursors.Hand;
            this.autoUpdateCheckBox.Font = new Font(SettingsStrings.fk(), 10F);
            this.autoUpdateCheckBox.Location = new Point(147, 55);
            this.autoUpdateCheckBox.Margin = new Padding(0);
            this.autoUpdateCheckBox.Name = SettingsStrings.lh();
            this.autoUpdateCheckBox.Size = new Size(114, 21);
            this.autoUpdateCheckBox.TabIndex = 28;
            this.autoUpdateCheckBox.Text = SettingsStrings.ji();
            this.autoUpdateCheckBox.TextAlign = ContentAlignment.MiddleCenter;
            this.autoUpdateCheckBox.UseVisualStyleBackColor = false;

            this.levelTrackBar.AutoSize = false;
            this.levelTrackBar.BackColor = SystemColors.ButtonShadow;
            this.levelTrackBar.LargeChange = 1;
            this.levelTrackBar.Location = new Point(177, 47);
            this.levelTrackBar.Maximum = 9;
            this.levelTrackBar.Name = SettingsStrings.li();
            this.levelTrackBar.Size = new Size(230, 25);
            this.levelTrackBar.TabIndex = 28;

            this.levelLabel.AutoSize = true;
            this.levelLabel.Font = new Font(SettingsStrings.fk(), 10F);
            this.levelLabel.Location = new Point(64, 51);
            this.levelLabel.Name = SettingsStrings.lj();
            this.levelLabel.Size = new Size(53, 17);
            this.levelLabel.TabIndex = 27;
            this.levelLabel.Text = SettingsStrings.jn();

            this.autoPlayCheckBox.AutoSize = true;
            this.autoPlayCheckBox.BackgroundImageLayout = ImageLayout.Stretch;
            this.autoPlayCheckBox.Cursor = Cursors.Hand;
            this.autoPlayCheckBox.Font = new Font(SettingsStrings.fk(), 10F);
            this.autoPlayCheckBox.Location = new Point(253, 20);
            this.autoPlayCheckBox.Margin = new Padding(0);
            this.autoPlayCheckBox.Name = SettingsStrings.lk();
            this.autoPlayCheckBox.Size = new Size(60, 21);
            this.autoPlayCheckBox.TabIndex = 25;
            this.autoPlayCheckBox.Text = SettingsStrings.jm();
            this.autoPlayCheckBox.UseVisualStyleBackColor = true;

            this.autoHideCheckBox.AutoSize = true;
            this.autoHideCheckBox.BackgroundImageLayout = ImageLayout.None;
            this.autoHideCheckBox.Cursor = Cursors.Hand;
            this.autoHideCheckBox.Font = new Font(SettingsStrings.fk(), 10F);
            this.autoHideCheckBox.Location = new Point(101, 20);
            this.autoHideCheckBox.Margin = new Padding(0);
            this.autoHideCheckBox.Name = SettingsStrings.ll();
            this.autoHideCheckBox.Size = new Size(67, 21);
            this.autoHideCheckBox.TabIndex = 26;
            this.autoHideCheckBox.Text = SettingsStrings.jl();
            this.autoHideCheckBox.UseVisualStyleBackColor = true;

            this.language1RadioButton.AutoSize = true;
            this.language1RadioButton.BackColor = Color.Transparent;
            this.language1RadioButton.Cursor = Cursors.Hand;
            this.language1RadioButton.FlatAppearance.BorderSize = 0;
            this.language1RadioButton.Font = new Font(SettingsStrings.fk(), 10F);
            this.language1RadioButton.ForeColor = SystemColors.ControlText;
            this.language1RadioButton.Location = new Point(177, 37);
            this.language1RadioButton.Margin = new Padding(0);
            this.language1RadioButton.Name = SettingsStrings.lm();
            this.language1RadioButton.Size = new Size(73, 21);
            this.language1RadioButton.TabIndex = 8;
            this.language1RadioButton.TabStop = true;
            this.language1RadioButton.Text = SettingsStrings.ln();
            this.language1RadioButton.UseVisualStyleBackColor = false;
            this.language1RadioButton.CheckedChanged += new EventHandler(language1RadioButton_CheckedChanged);

            this.language2RadioButton.AutoSize = true;
            this.language2RadioButton.BackColor = Color.Transparent;
            this.language2RadioButton.Cursor = Cursors.Hand;
            this.language2RadioButton.FlatAppearance.BorderSize = 0;
            this.language2RadioButton.Font = new Font(SettingsStrings.fk(), 10F);
            this.language2RadioButton.ForeColor = SystemColors.ControlText;
            this.language2RadioButton.Location = new Point(318, 37);
            this.language2RadioButton.Margin = new Padding(0);
            this.language2RadioButton.Name = SettingsStrings.lo();
            this.language2RadioButton.Size = new Size(89, 21);
            this.language2RadioButton.TabIndex = 9;
            this.language2RadioButton.TabStop = true;
            this.language2RadioButton.Text = SettingsStrings.lp();
            this.language2RadioButton.UseVisualStyleBackColor = false;
            this.language2RadioButton.CheckedChanged += new EventHandler(language2RadioButton_CheckedChanged);

            this.language0RadioButton.AutoSize = true;
            this.language0RadioButton.BackColor = Color.Transparent;
            this.language0RadioButton.Cursor = Cursors.Hand;
            this.language0RadioButton.FlatAppearance.BorderSize = 0;
            this.language0RadioButton.Font = new Font(SettingsStrings.fk(), 10F);
            this.language0RadioButton.ForeColor = SystemColors.ControlText;
            this.language0RadioButton.Location = new Point(37, 37);
            this.language0RadioButton.Margin = new Padding(0);
            this.language0RadioButton.Name = SettingsStrings.lq();
            this.language0RadioButton.Size = new Size(68, 21);
            this.language0RadioButton.TabIndex = 7;
            this.language0RadioButton.TabStop = true;
            this.language0RadioButton.Text = SettingsStrings.lr();
            this.language0RadioButton.UseVisualStyleBackColor = false;
            this.language0RadioButton.CheckedChanged += new EventHandler(language0RadioButton_CheckedChanged);

            this.generalGroupBox.BackColor = SystemColors.Control;
            this.generalGroupBox.Controls.Add(this.generalTextBox);
            this.generalGroupBox.Controls.Add(this.generalLabel);
            this.generalGroupBox.Controls.Add(this.autoUpdateCheckBox);
            this.generalGroupBox.Font = new Font(SettingsStrings.fk(), 10F, FontStyle.Bold);
            this.generalGroupBox.Location = new Point(8, 31);
            this.generalGroupBox.Name = SettingsStrings.ls();
            this.generalGroupBox.Size = new Size(433, 84);
            this.generalGroupBox.TabIndex = 34;
            this.generalGroupBox.TabStop = false;
            this.generalGroupBox.Text = SettingsStrings.lt();

            this.generalLabel.AutoSize = true;
            this.generalLabel.Font = new Font(SettingsStrings.fk(), 10F);
            this.generalLabel.Location = new Point(64, 23);
            this.generalLabel.Name = SettingsStrings.lu();
            this.generalLabel.Size = new Size(59, 17);
            this.generalLabel.TabIndex = 29;
            this.generalLabel.Text = SettingsStrings.jh();

            this.generalTextBox.Location = new Point(177, 17);
            this.generalTextBox.Name = SettingsStrings.lv();
            this.generalTextBox.Size = new Size(230, 24);
            this.generalTextBox.TabIndex = 30;

            this.saveButton.BackColor = Color.Transparent;
            this.saveButton.BackgroundImage = ImageResources.ButtonImage();
            this.saveButton.BackgroundImageLayout = ImageLayout.Stretch;
            this.saveButton.Cursor = Cursors.Hand;
            this.saveButton.FlatAppearance.BorderSize = 0;
            this.saveButton.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.saveButton.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.saveButton.FlatStyle = FlatStyle.Flat;
            this.saveButton.Font = new Font(SettingsStrings.fk(), 9F, FontStyle.Bold);
            this.saveButton.Location = new Point(254, 395);
            this.saveButton.Name = SettingsStrings.lw();
            this.saveButton.Size = new Size(67, 31);
            this.saveButton.TabIndex = 35;
            this.saveButton.Text = SettingsStrings.jq();
            this.saveButton.UseVisualStyleBackColor = false;
            this.saveButton.Click += new EventHandler(saveButton_Click);
            this.saveButton.MouseEnter += new EventHandler(button_MouseEnter);
            this.saveButton.MouseLeave += new EventHandler(button_MouseLeave);
            this.saveButton.MouseHover += new EventHandler(button_MouseEnter);

            this.cancelButton.BackColor = Color.Transparent;
            this.cancelButton.BackgroundImage = ImageResources.ButtonImage();
            this.cancelButton.BackgroundImageLayout = ImageLayout.Stretch;
            this.cancelButton.Cursor = Cursors.Hand;
            this.cancelButton.FlatAppearance.BorderSize = 0;
            this.cancelButton.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.cancelButton.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.cancelButton.FlatStyle = FlatStyle.Flat;
            this.cancelButton.Font = new Font(SettingsStrings.fk(), 9F, FontStyle.Bold);
            this.cancelButton.Location = new Point(129, 395);
            this.cancelButton.Name = SettingsStrings.lx();
            this.cancelButton.Size = new Size(67, 31);
            this.cancelButton.TabIndex = 36;
            this.cancelButton.Text = SettingsStrings.jp();
            this.cancelButton.UseVisualStyleBackColor = false;
            this.cancelButton.Click += new EventHandler(cancelButton_Click);
            this.cancelButton.MouseEnter += new EventHandler(button_MouseEnter);
            this.cancelButton.MouseLeave += new EventHandler(button_MouseLeave);
            this.cancelButton.MouseHover += new EventHandler(button_MouseEnter);

            this.titleLabel.AutoSize = true;
            this.titleLabel.BackColor = Color.Transparent;
            this.titleLabel.Font = new Font(SettingsStrings.fk(), 9F, FontStyle.Bold);
            this.titleLabel.ForeColor = Color.Black;
            this.titleLabel.Location = new Point(6, 5);
            this.titleLabel.Name = SettingsStrings.fu();
            this.titleLabel.Size = new Size(177, 14);
            this.titleLabel.TabIndex = 37;
            this.titleLabel.Text = SettingsStrings.jf();

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.BackgroundImage = ImageResources.DialogBackground();
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(448, 436);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.generalGroupBox);
            this.Controls.Add(this.languageGroupBox);
            this.Controls.Add(this.optionsGroupBox);
            this.Controls.Add(this.serverGroupBox);
            this.DoubleBuffered = true;
            this.ForeColor = Color.Black;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject(SettingsStrings.fw())));
            this.Name = SettingsStrings.fb();
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = SettingsStrings.fb();
            this.Load += new EventHandler(SettingsForm_Load);
            this.serverGroupBox.ResumeLayout(false);
            this.serverGroupBox.PerformLayout();
            this.optionsGroupBox.ResumeLayout(false);
            this.optionsGroupBox.PerformLayout();
            this.languageGroupBox.ResumeLayout(false);
            this.languageGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.levelTrackBar)).EndInit();
            this.generalGroupBox.ResumeLayout(false);
            this.generalGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
