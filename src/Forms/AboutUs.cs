using System;
using System.Reflection;
using System.Windows.Forms;

namespace RalsaLix.Forms
{
	/// <summary>
	/// Help &gt; About: the program's name, version and copyright, read from the assembly.
	/// </summary>
	public partial class AboutUs : System.Windows.Forms.Form
	{
		public AboutUs()
		{
			InitializeComponent();
			Assembly assembly = typeof(AboutUs).Assembly;
			AssemblyCopyrightAttribute copyright = (AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyCopyrightAttribute));
			this.lblMessage.Text = assembly.GetName().Name + " (Demo)\r\n\r\nVersion " + assembly.GetName().Version + "\r\n" + (copyright == null ? "" : copyright.Copyright);
		}
	}
}
