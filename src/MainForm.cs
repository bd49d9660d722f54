using System.Windows.Forms;
using System.Drawing;
using App.Localization;
using a;

namespace App
{
    /// <summary>
    /// Main window: shows the program's message in the selected language and opens the settings
    /// dialog.
    /// </summary>
    public class MainForm : Form
    {
        private Label messageLabel;
        private Button settingsButton;

        public MainForm()
        {
            this.messageLabel = new Label();
            this.settingsButton = new Button();
            this.SuspendLayout();

            this.messageLabel.AutoSize = true;
            this.messageLabel.Location = new Point(12, 12);
            this.messageLabel.Text = Translator.Translate(SettingsStrings.ge());

            this.settingsButton.AutoSize = true;
            this.settingsButton.Location = new Point(12, 40);
            this.settingsButton.Text = SettingsStrings.fb();
            this.settingsButton.Click += (sender, e) => new SettingsForm().Show();

            this.ClientSize = new Size(300, 80);
            this.Controls.Add(this.messageLabel);
            this.Controls.Add(this.settingsButton);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Shows the last message again in the language selected now.
        /// </summary>
        public void ApplyLanguage()
        {
            messageLabel.Text = Translator.TranslateCurrent();
        }
    }
}
