/*
 * Gives the add-in's icon as a new Bitmap read from the embedded ObtaVex_Icon.png on each access.
 */
namespace OutlookMessageAddin.My.Resources
{
    internal static class Resources
    {
        internal static System.Drawing.Bitmap ObtaVex_Icon
        {
            get
            {
                return new System.Drawing.Bitmap(typeof(Resources), "ObtaVex_Icon.png");
            }
        }
    }
}
