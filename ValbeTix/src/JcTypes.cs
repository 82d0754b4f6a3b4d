using System.Drawing;

namespace ValbeTix
{
	public enum SplashMode { Splash, About }

	public enum ColorStyle { Solid, Gradient, FullRect }

	public enum VersionType { FullVersion, TrialFromRegNow, TrialFromAffiliate, TrialFromWelvarel }

	/// <summary>
	/// What to do with a file that already exists at export. NotSure and Prompt both mean: ask.
	/// </summary>
	public enum CopyRule { Prompt, NotSure = Prompt, AutoRename, Replace, Skip }

	public delegate void ValueChangedHandler(object sender, decimal value);

	public struct LangInfo
	{
		public string Filename;
		public string Name;
		public bool IsDefault;
	}

	public struct SkinInfo
	{
		public string Dir;
		public string SkinFile;
		public string Name;
		public bool IsDefault;
	}
}
