using System;
using System.Drawing;

namespace Scribd.Net.Word.Properties
{
    /// <summary>
    /// The images of the toolbar and the context menu, read from the PNG files embedded beside
    /// this class. The art is missing: the files are blank placeholders.
    /// </summary>
    internal class Resources
    {
        internal static Bitmap scribd_32
        {
            get { return Load("scribd_32"); }
        }

        internal static Bitmap oTasks
        {
            get { return Load("oTasks"); }
        }

        internal static Bitmap recycle
        {
            get { return Load("recycle"); }
        }

        internal static Bitmap ni0054_16
        {
            get { return Load("ni0054_16"); }
        }

        private static Bitmap Load(string name)
        {
            return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream(string.Format("Scribd.Net.Word.Properties.{0}.png", name)));
        }
    }
}
