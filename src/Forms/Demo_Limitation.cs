using System;
using System.Windows.Forms;

namespace RalsaLix.Forms
{
	/// <summary>
	/// The trial notice MainForm shows when the program closes (File &gt; Exit and closing the window).
	/// </summary>
	public partial class Demo_Limitation : System.Windows.Forms.Form
	{
		public Demo_Limitation()
		{
			InitializeComponent();
		}
	}
}
