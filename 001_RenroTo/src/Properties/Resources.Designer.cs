namespace RenroTo.Properties
{
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Images and file names in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("RenroTo.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        private static Bitmap GetBitmap(string name)
        {
            return (Bitmap) ResourceManager.GetObject(name, Culture);
        }

        internal static Bitmap addGroup { get { return GetBitmap("addGroup"); } }
        internal static Bitmap quit { get { return GetBitmap("quit"); } }
        internal static Bitmap info { get { return GetBitmap("info"); } }
        internal static Bitmap modify { get { return GetBitmap("modify"); } }
        internal static Bitmap deleteGroup { get { return GetBitmap("deleteGroup"); } }
        internal static Bitmap back2 { get { return GetBitmap("back2"); } }
        internal static Bitmap openMessage { get { return GetBitmap("openMessage"); } }
        internal static Bitmap back { get { return GetBitmap("back"); } }
        internal static Bitmap message { get { return GetBitmap("message"); } }
        internal static Bitmap open { get { return GetBitmap("open"); } }
        internal static Bitmap return1 { get { return GetBitmap("return1"); } }
        internal static Bitmap skin { get { return GetBitmap("skin"); } }
        internal static Bitmap close { get { return GetBitmap("close"); } }
        internal static Bitmap check { get { return GetBitmap("check"); } }
        internal static Bitmap nocheck { get { return GetBitmap("nocheck"); } }
        internal static Bitmap cancel { get { return GetBitmap("cancel"); } }
        internal static Bitmap accept { get { return GetBitmap("accept"); } }
        internal static Bitmap Circle_Blue { get { return GetBitmap("Circle_Blue"); } }
        internal static Bitmap left { get { return GetBitmap("left"); } }
        internal static Bitmap right { get { return GetBitmap("right"); } }

        /// <summary>Settings file, beside the program.</summary>
        internal static string IniPath { get { return ResourceManager.GetString("IniPath", Culture); } }
        internal static string soundChatPath { get { return ResourceManager.GetString("soundChatPath", Culture); } }
        internal static string soundMemoPath { get { return ResourceManager.GetString("soundMemoPath", Culture); } }
    }
}
