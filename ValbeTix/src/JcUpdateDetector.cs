using System.ComponentModel;
using System.Threading;

namespace ValbeTix
{
	/// <summary>
	/// Asks UpdateDetector.dll, on a background thread, whether a newer version is offered at Url.
	/// </summary>
	public class JcUpdateDetector : Component
	{
		public JcUpdateDetector()
		{
		}

		public JcUpdateDetector(IContainer container)
		{
			container.Add(this);
		}

		public JcConfig Config { get; set; }
		public string Url { get; set; }

		public void Start()
		{
			Thread thread = new Thread(delegate() { JcShareware.DetectUpdate(Config.Product, Config.Version, Url, (int)VersionType.FullVersion); });
			thread.IsBackground = true;
			thread.Start();
		}
	}
}
