/*
 * Holds two project resource images in static fields, read once when the class initializes.
 */
using System.Drawing;
using Ixdenex.app.Properties;

namespace Ixdenex.app.Lib
{
    public class ResourceHelper
    {
        public ResourceHelper() { }

        public static Image Close_hot = Ixdenex.app.Properties.Resources.close_hot;
        public static Image Newclose = Ixdenex.app.Properties.Resources.newclose;
    }
}
