using System;
using System.Windows.Forms;

namespace RalsaLix.Forms
{
	/// <summary>
	/// Help > Help: a short guide to the main tasks.
	/// </summary>
	public partial class HelpForm : System.Windows.Forms.Form
	{
		public HelpForm()
		{
			InitializeComponent();
		}
	}
}
