namespace RalsaLix.Properties
{
	/// <summary>
	/// Strongly typed access to Properties/Resources.resx (hand-written in place of the generated
	/// class). The images it holds are blank placeholders.
	/// </summary>
	internal class Resources
	{
		private static System.Resources.ResourceManager resourceMan;

		internal static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new System.Resources.ResourceManager("RalsaLix.Properties.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}

		internal static System.Drawing.Bitmap bsns_card_ryt
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bsns_card_ryt"); }
		}

		internal static System.Drawing.Bitmap splash_ryt
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("splash_ryt"); }
		}

		internal static System.Drawing.Bitmap bsns_card_lft
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bsns_card_lft"); }
		}
	}
}
