/*
 * Turns a key into a display string for the language picked by AppState.LanguageIndex, filling
 * placeholders with string.Format. Each index 0 to 2 has its own key-to-text table, and all three
 * tables use the same keys. Translate also remembers the last key and arguments it was given.
 * TranslateCurrent replays that call, so text can be rebuilt after the language changes.
 */
using System.Windows.Forms;
using System.Collections.Generic;

namespace App.Localization
{
	class Translator
	{
		/// <summary>
		/// Set on every Translate call, even when no entry matches; stays null until the first
		/// call.
		/// </summary>
		private static string lastKey;
        private static object[] lastArguments;

		/// <summary>
		/// The table used when LanguageIndex is 0. Its values are format strings that may hold
		/// placeholders such as {0}.
		/// </summary>
		private static Dictionary<string, string> stringsLanguage0 = new Dictionary<string, string>()
		{
			{ a.SettingsStrings.ge(), a.SettingsStrings.hc() },
			{ a.SettingsStrings.ha(), a.SettingsStrings.hd() },
			{ a.SettingsStrings.he(), a.SettingsStrings.hf() },
			{ a.SettingsStrings.gr(), a.SettingsStrings.hg() },
			{ a.SettingsStrings.gt(), a.SettingsStrings.hh() },
			{ a.SettingsStrings.gu(), a.SettingsStrings.hi() },
			{ a.SettingsStrings.gx(), a.SettingsStrings.hj() },
			{ a.SettingsStrings.gp(), a.SettingsStrings.hk() },
			{ a.SettingsStrings.gs(), a.SettingsStrings.hl() },
			{ a.SettingsStrings.gn(), a.SettingsStrings.hm() },
			{ a.SettingsStrings.gg(), a.SettingsStrings.hn() },
			{ a.SettingsStrings.gk(), a.SettingsStrings.ho() },
			{ a.SettingsStrings.hp(), a.SettingsStrings.hq() },
			{ a.SettingsStrings.hr(), a.SettingsStrings.hq() },
			{ a.SettingsStrings.gh(), a.SettingsStrings.hs() },
			{ a.SettingsStrings.gi(), a.SettingsStrings.ht() }
		};

		private static Dictionary<string, string> stringsLanguage1 = new Dictionary<string, string>()
		{
			{ a.SettingsStrings.ge(), a.SettingsStrings.hu() },
			{ a.SettingsStrings.ha(), a.SettingsStrings.hv() },
			{ a.SettingsStrings.he(), a.SettingsStrings.hw() },
			{ a.SettingsStrings.gr(), a.SettingsStrings.hx() },
			{ a.SettingsStrings.gt(), a.SettingsStrings.hy() },
			{ a.SettingsStrings.gu(), a.SettingsStrings.hz() },
			{ a.SettingsStrings.gx(), a.SettingsStrings.ia() },
			{ a.SettingsStrings.gp(), a.SettingsStrings.ib() },
			{ a.SettingsStrings.gs(), a.SettingsStrings.ic() },
			{ a.SettingsStrings.gn(), a.SettingsStrings.id() },
			{ a.SettingsStrings.gg(), a.SettingsStrings.ie() },
			{ a.SettingsStrings.gk(), a.SettingsStrings.ig() },
			{ a.SettingsStrings.hp(), a.SettingsStrings.hq() },
			{ a.SettingsStrings.hr(), a.SettingsStrings.hq() },
			{ a.SettingsStrings.gh(), a.SettingsStrings.ih() },
			{ a.SettingsStrings.gi(), a.SettingsStrings.ii() }
		};

		private static Dictionary<string, string> stringsLanguage2 = new Dictionary<string, string>()
		{
			{ a.SettingsStrings.ge(), a.SettingsStrings.ij() },
			{ a.SettingsStrings.ha(), a.SettingsStrings.ik() },
			{ a.SettingsStrings.he(), a.SettingsStrings.il() },
			{ a.SettingsStrings.gr(), a.SettingsStrings.im() },
			{ a.SettingsStrings.gt(), a.SettingsStrings.io() },
			{ a.SettingsStrings.gu(), a.SettingsStrings.ip() },
			{ a.SettingsStrings.gx(), a.SettingsStrings.iq() },
			{ a.SettingsStrings.gp(), a.SettingsStrings.ir() },
			{ a.SettingsStrings.gs(), a.SettingsStrings.ic() },
			{ a.SettingsStrings.gn(), a.SettingsStrings.it() },
			{ a.SettingsStrings.gg(), a.SettingsStrings.ie() },
			{ a.SettingsStrings.gk(), a.SettingsStrings.iu() },
			{ a.SettingsStrings.hp(), a.SettingsStrings.hq() },
			{ a.SettingsStrings.hr(), a.SettingsStrings.hq() },
			{ a.SettingsStrings.gh(), a.SettingsStrings.iv() },
			{ a.SettingsStrings.gi(), a.SettingsStrings.iw() }
		};

		/// <summary>
		/// Scans the table for the current language and formats the first value whose key equals
		/// key. The comparison is ordinal and case-sensitive. A placeholder past the end of
		/// Arguments throws FormatException.
		/// </summary>
		public static string Translate(string key, params object [] Arguments)
		{
			// Stored before the lookup, so TranslateCurrent repeats this call even when it returns
			// null.
			lastKey = key;
			lastArguments = Arguments;
			if (AppState.LanguageIndex == 0)
			{
				foreach (KeyValuePair<string, string> kvp in stringsLanguage0)
				{
					if (kvp.Key == key)
					{
						// For a value "{0} of {1}" with arguments 3 and 5, this returns "3 of 5".
						return string.Format(kvp.Value, Arguments);
					}
				}
			}
			else if (AppState.LanguageIndex == 1)
			{
				foreach (KeyValuePair<string, string> kvp in stringsLanguage1)
				{
					if (kvp.Key == key)
					{
						return string.Format(kvp.Value, Arguments);
					}
				}
			}
			else if (AppState.LanguageIndex == 2)
			{
				foreach (KeyValuePair<string, string> kvp in stringsLanguage2)
				{
					if (kvp.Key == key)
					{
						return string.Format(kvp.Value, Arguments);
					}
				}
			}
			// Reached when LanguageIndex is not 0, 1 or 2, or the key is in no entry of the chosen
			// table.
			return null;
		}

        /// <summary>
        /// Returns null if Translate has not run yet, because a null lastKey matches no entry.
        /// </summary>
        public static string TranslateCurrent()
        {
            return Translator.Translate(Translator.lastKey, Translator.lastArguments);
        }
	}
}
