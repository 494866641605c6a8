// The flow panel that lists the template thumbnails on MainForm.
using System.Windows.Forms;

namespace RalsaLix.User_Controls
{
    /// <summary>A FlowLayoutPanel painted double-buffered, so the thumbnail list does not flicker while it scrolls or fills.</summary>
    public class CustomFlowLayoutPanel : FlowLayoutPanel
    {
        public CustomFlowLayoutPanel()
        {
            DoubleBuffered = true;
        }
    }
}
