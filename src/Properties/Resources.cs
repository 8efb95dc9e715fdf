/*
 * Gives the two indicator images as bitmaps read from embedded resources; each property read
 * builds a new Bitmap that the caller owns.
 */
using System.Drawing;

namespace UDP_Server.Properties
{
    /// <summary>
    /// 串口指示灯图片，嵌入在程序集中
    /// </summary>
    internal class Resources
    {
        internal static Bitmap redlight
        {
            get { return new Bitmap(typeof(Resources), "redlight.png"); }
        }

        internal static Bitmap greenlight
        {
            get { return new Bitmap(typeof(Resources), "greenlight.png"); }
        }
    }
}
