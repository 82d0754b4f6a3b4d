namespace ValbeTix
{
	/// <summary>
	/// The partner edition's shareware component: JcShareware with the partner store's ids.
	/// </summary>
	public class CucuShareware : JcShareware
	{
		public CucuShareware()
		{
		}

		public CucuShareware(System.ComponentModel.IContainer container) : base(container)
		{
		}

		public string CucuProductId { get; set; }
		public string SwregId { get; set; }
		public int ProgrameType { get; set; }
	}
}
