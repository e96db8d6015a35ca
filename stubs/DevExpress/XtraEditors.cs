// Stand-in for DevExpress.XtraEditors (not served by any registry here): the editors and panels that
// CrmPlus uses, each built on the Windows Forms control that does the same work.
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode
    {
        Default,
        None
    }

    public enum SvgImageSizeMode
    {
        Clip,
        Zoom
    }

    public class FormIconOptions
    {
        public Image Image { get; set; }
    }

    public class XtraForm : Form
    {
        public FormIconOptions IconOptions { get; } = new FormIconOptions();
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles borderStyle;

        public PanelControl()
        {
            BorderStyle = BorderStyles.Default;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public new BorderStyles BorderStyle
        {
            get => borderStyle;
            set
            {
                borderStyle = value;
                base.BorderStyle = value.ToWinForms();
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            // The appearance's back colour reaches the panel only here at EndInit, so later
            // changes to it have no effect in this stub, whereas DevExpress applies appearance
            // changes as they are made.
            if (Appearance.Options.UseBackColor)
                BackColor = Appearance.BackColor;
        }
    }

    public class LabelControl : Label
    {
        public LabelAutoSizeMode AutoSizeMode
        {
            get => AutoSize ? LabelAutoSizeMode.Default : LabelAutoSizeMode.None;
            set => AutoSize = value != LabelAutoSizeMode.None;
        }
    }

    public class SimpleButton : Button
    {
    }

    public class PictureEdit : PictureBox
    {
        public PictureEdit()
        {
            Properties = new RepositoryItemPictureEdit(this);
        }

        public RepositoryItemPictureEdit Properties { get; }

        public object EditValue
        {
            get => Image;
            // Only an Image is kept; any other value, such as the byte array DevExpress's
            // PictureEdit also accepts, leaves no picture in this stub.
            set => Image = value as Image;
        }
    }

    public class SvgImageBox : PictureBox
    {
        public new SvgImageSizeMode SizeMode { get; set; }
        /// <summary>
        /// The SVG image and its size mode are only stored and nothing draws them, whereas
        /// DevExpress's SvgImageBox renders the image.
        /// </summary>
        public SvgImage SvgImage { get; set; }
    }

    public class MemoEdit : TextBox
    {
        public MemoEdit()
        {
            Multiline = true;
            AcceptsReturn = true;
            ScrollBars = ScrollBars.Vertical;
        }

        public RepositoryItemMemoEdit Properties { get; } = new RepositoryItemMemoEdit();
    }

    /// <summary>
    /// A list box that keeps its SortOrder with a DataSource too, which a Windows Forms ListBox refuses:
    /// the bound items are sorted by their text before they reach the base list, and DataSource gives
    /// back what it was set to.
    /// </summary>
    public class ListBoxControl : ListBox, ISupportInitialize
    {
        private BorderStyles borderStyle;
        private object dataSource;

        public SortOrder SortOrder { get; set; }

        public new BorderStyles BorderStyle
        {
            get => borderStyle;
            set
            {
                borderStyle = value;
                base.BorderStyle = value.ToWinForms();
            }
        }

        public new object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                base.DataSource = SortOrder == SortOrder.None || !(value is IEnumerable items) ? value : Sort(items.Cast<object>());
            }
        }

        private object[] Sort(System.Collections.Generic.IEnumerable<object> items)
        {
            return (SortOrder == SortOrder.Ascending ? items.OrderBy(GetItemText) : items.OrderByDescending(GetItemText)).ToArray();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles
    {
        Default,
        NoBorder,
        Simple
    }

    internal static class BorderStylesExtensions
    {
        public static System.Windows.Forms.BorderStyle ToWinForms(this BorderStyles style)
        {
            return style == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
        }
    }

    public enum CameraMenuItemVisibility
    {
        Auto,
        Always,
        Never
    }

    public enum PictureSizeMode
    {
        Clip,
        Stretch,
        Zoom
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RepositoryItemToggleSwitch : RepositoryItem
    {
        public string OffText { get; set; }
        public string OnText { get; set; }
        public bool ShowText { get; set; }
    }

    public class RepositoryItemMemoEdit : RepositoryItem
    {
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private readonly PictureBox owner;
        private PictureSizeMode sizeMode;

        public RepositoryItemPictureEdit(PictureBox owner)
        {
            this.owner = owner;
        }

        public BorderStyles BorderStyle { get; set; }
        /// <summary>
        /// This value is only stored: this stub offers no context menu, unlike DevExpress's
        /// PictureEdit, whose menu can include a camera item.
        /// </summary>
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }

        public PictureSizeMode SizeMode
        {
            get => sizeMode;
            set
            {
                sizeMode = value;
                owner.SizeMode = value == PictureSizeMode.Zoom ? PictureBoxSizeMode.Zoom : value == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : PictureBoxSizeMode.Normal;
            }
        }
    }
}
