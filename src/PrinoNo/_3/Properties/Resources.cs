// Blank placeholder for the connector's image resources: Info, the image of the dialogs' info tips.
namespace PrinoNo._3.Properties
{
    internal static class Resources
    {
        internal static System.Drawing.Bitmap Info => new System.Drawing.Bitmap(16, 16);
    }
}
