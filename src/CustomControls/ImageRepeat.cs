// The header strip of the card dialogs (User_Details, New_Card_Format, Templates).
using System.Windows.Forms;

namespace RalsaLix.Forms
{
    /// <summary>A panel that repeats its BackgroundImage across its whole width and height.</summary>
    public class ImageRepeat : Panel
    {
        public ImageRepeat()
        {
            DoubleBuffered = true;
            BackgroundImageLayout = ImageLayout.Tile;
        }
    }
}
