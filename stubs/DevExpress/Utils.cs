// Stand-in for part of DevExpress (not served by any registry here): the look-and-feel, appearance
// and SVG image types that CrmPlus calls, built on Windows Forms. Skins and SVG drawing are not done.
using System.Drawing;
using System.IO;

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        /// <summary>Skins are not drawn by this stand-in: the controls keep the Windows Forms look.</summary>
        public void SetSkinStyle(string skinName)
        {
        }
    }
}

namespace DevExpress.Utils
{
    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
    }
}

namespace DevExpress.Utils.Svg
{
    /// <summary>An SVG image read from resources; this stand-in does not draw it.</summary>
    public class SvgImage
    {
        public SvgImage(Stream stream)
        {
        }
    }
}
