/*
 * Builds the skin list once, in the static constructor, from each subfolder of the skin folder
 * next to the executable, and makes the first one flagged as default the current skin. String,
 * colour and colour-style lookups read the Strings section of the current skin's file through
 * JcIni. With no current skin GetString returns null; the colour lookups return the caller's
 * default when the lookup gives null or an empty string.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ValbeTix
{
	public class JcSkin
	{
		/// <summary>
		/// These are read only by the static constructor's scan, so changing them later does not
		/// change the loaded list.
		/// </summary>
		public static string SkinDir = "skin";
		public static string SkinFilename = "skin.txt";

		private static Dictionary<string, SkinInfo> _skins;
		/// <summary>
		/// Stays null when no skin file sets IsDefault to true.
		/// </summary>
		private static SkinInfo? _skin;

		static JcSkin()
		{
			_skins = GetSkinInfo();
			foreach (var skin in _skins.Values)
			{
				if (skin.IsDefault)
				{
					_skin = skin;
					break;
				}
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
				if (_skin != null)
				{
					return _skin.Value.Name;
				}
				return null;
			}
			set
			{
				// An unknown name is ignored and leaves the current skin unchanged; a null name
				// makes ContainsKey throw.
				if (_skins.ContainsKey(value))
				{
					_skin = _skins[value];
				}
			}
		}

		/// <summary>
		/// Gets the skins.
		/// </summary>
		/// <returns></returns>
		public static List<String> GetSkins()
		{
			List<String> skins = new List<String>();

			foreach (var skin in _skins.Values)
			{
				skins.Add(skin.Name);
			}

			return skins;
		}

		/// <summary>
		/// Gets the string.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <returns></returns>
		public static string GetString(string key)
		{
			if (_skin != null)
			{
				return JcIni.Read("Strings", key, null, _skin.Value.SkinFile);
			}
			return null;
		}

		/// <summary>
		/// Gets the color.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <param name="defaultValue">The default value.</param>
		/// <returns></returns>
		public static Color GetColor(string key, Color defaultValue)
		{
			string color = GetString(key);
			if (String.IsNullOrEmpty(color))
			{
				return defaultValue;
			}
			// FromHtml accepts forms such as "#FF8000" or a named colour.
			return ColorTranslator.FromHtml(color);
		}

		/// <summary>
		/// Gets the color style.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <param name="defaultValue">The default value.</param>
		/// <returns></returns>
		public static ColorStyle GetColorStyle(string key, ColorStyle defaultValue)
		{
			string colorStyle = GetString(key);
			if (string.IsNullOrEmpty(colorStyle))
			{
				return defaultValue;
			}
			// The text must match an enum member name exactly; otherwise Enum.Parse throws.
			return (ColorStyle)Enum.Parse(typeof(ColorStyle), colorStyle);
		}

		private static Dictionary<string, SkinInfo> GetSkinInfo()
		{
			Dictionary<string, SkinInfo> dic = new Dictionary<string, SkinInfo>();

			string skinDir = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), SkinDir);
			if (Directory.Exists(skinDir))
			{
				foreach (string subSkinDir in Directory.GetDirectories(skinDir))
				{
					// A failure in one folder, such as a missing or unparsable IsDefault or a
					// duplicate Skin name making Add throw, skips only that folder.
					try
					{
						string skinFile = Path.Combine(subSkinDir, SkinFilename);
						if (File.Exists(skinFile))
						{
							SkinInfo info = new SkinInfo();
							info.Dir = subSkinDir;
							info.SkinFile = skinFile;
							info.Name = JcIni.Read("SkinInfo", "Skin", null, skinFile);
							info.IsDefault = bool.Parse(JcIni.Read("SkinInfo", "IsDefault", null, skinFile));
							dic.Add(info.Name, info);
						}
					}
					catch { }
				}
			}

			return dic;
		}
	}
}
