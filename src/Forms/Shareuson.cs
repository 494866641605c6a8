using System;
using System.Windows.Forms;

namespace RalsaLix.Forms
{
	/// <summary>
	/// The share page (toolbar): a plain notice. Nothing is posted and no sign-in takes place.
	/// </summary>
	public partial class Shareuson : System.Windows.Forms.Form
	{
		public Shareuson()
		{
			InitializeComponent();
		}
	}
}
