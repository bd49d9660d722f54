namespace App
{
    /// <summary>
    /// State shared by the program's parts.
    /// </summary>
    static class AppState
    {
        /// <summary>
        /// The selected language, 0..2: SettingsForm's save sets it and Translator picks its table by it.
        /// </summary>
        public static int LanguageIndex;

        /// <summary>
        /// The main window, told by SettingsForm's save once every value is written.
        /// </summary>
        public static MainForm MainWindow;
    }
}
