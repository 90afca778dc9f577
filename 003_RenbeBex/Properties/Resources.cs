using System.Drawing;
using System.Resources;

namespace RenbeBex.Properties
{
    /// <summary>The program's own resources (Resources.resx beside this file).</summary>
    internal static class Resources
    {
        private static readonly ResourceManager manager = new ResourceManager("RenbeBex.Properties.Resources", typeof(Resources).Assembly);

        /// <summary>The picture shown while a device is read or written.</summary>
        internal static Image loading
        {
            get { return (Image)manager.GetObject("loading"); }
        }
    }
}
