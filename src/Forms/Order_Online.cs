using System;
using System.Windows.Forms;

namespace RalsaLix.Forms
{
	/// <summary>
	/// The buy page (Help &gt; Buy Now): a plain notice. No purchase takes place here and nothing is unlocked.
	/// </summary>
	public partial class Order_Online : System.Windows.Forms.Form
	{
		public Order_Online()
		{
			InitializeComponent();
		}
	}
}
