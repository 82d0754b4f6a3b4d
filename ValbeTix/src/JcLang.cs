/*
 * Builds the language list once, in the static constructor, from the files in the lang folder next
 * to the executable, keyed by the Language value in each file's LangInfo section. The first file
 * flagged as default becomes both the fallback and the initial current language. GetString reads
 * the current language's Strings section and falls back to the default file when that gives null
 * or an empty string.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace ValbeTix
{
	public class JcLang
	{
		public static string LangDir = "lang";

		private static Dictionary<string, LangInfo> _langs;
		private static LangInfo? _default;
		private static LangInfo? _lang;

		static JcLang()
		{
			_langs = GetLangInfo();
			foreach (var lang in _langs.Values)
			{
				if (lang.IsDefault)
				{
					_default = lang;
					_lang = lang;
					break;
				}
			}
		}

		public static string CurrentAbbr
		{
			get
			{
				if (_lang != null)
				{
					// The abbreviation is the file name without its extension; a file named
					// "en.txt" gives "en".
					return Path.GetFileNameWithoutExtension(_lang.Value.Filename);
				}
				return null;
			}
		}

		/// <summary>
		/// Gets or sets the current.
		/// </summary>
		/// <value>The current.</value>
		public static string Current
		{
			get
			{
				if (_lang != null)
				{
					return _lang.Value.Name;
				}
				return null;
			}
			set
			{
				// An unknown name is ignored and leaves the current language unchanged.
				if (_langs.ContainsKey(value))
				{
					_lang = _langs[value];
				}
			}
		}

		/// <summary>
		/// Gets the languages.
		/// </summary>
		/// <returns></returns>
		public static List<String> GetLanguages()
		{
			List<String> languages = new List<String>();

			foreach (var language in _langs.Values)
			{
				languages.Add(language.Name);
			}

			return languages;
		}

		/// <summary>
		/// Gets the string.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <returns></returns>
		public static string GetString(string key)
		{
			string value = null;
			if (_lang != null)
			{
				value = JcIni.Read("Strings", key, null, _lang.Value.Filename);
			}
			// A key missing from the current language falls back to the default language's file;
			// with no default file the current language's answer stands.
			if (string.IsNullOrEmpty(value) && _default != null)
			{
				value = JcIni.Read("Strings", key, null, _default.Value.Filename);
			}
			return value;
		}

		private static Dictionary<string, LangInfo> GetLangInfo()
		{
			Dictionary<string, LangInfo> dic = new Dictionary<string, LangInfo>();

			string langDir = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), LangDir);
			if (Directory.Exists(langDir))
			{
				foreach (string langFile in Directory.GetFiles(langDir))
				{
					// Every file in the folder is tried, whatever its extension; one without a
					// parsable IsDefault, or whose Language duplicates a name already added, is
					// skipped.
					try {
						LangInfo info = new LangInfo();
						info.Filename = langFile;
						info.Name = JcIni.Read("LangInfo", "Language", null, langFile);
						info.IsDefault = bool.Parse(JcIni.Read("LangInfo", "IsDefault", null, langFile));
						dic.Add(info.Name, info);
					}
					catch { }
				}
			}

			return dic;
		}
	}
}
