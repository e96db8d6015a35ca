// Stand-in for DevExpress.XtraBars (not served by any registry here): the bar items and the Fluent
// form whose title bar shows them, built on Windows Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars.FluentDesignSystem;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemLinkAlignment
    {
        Default,
        Left,
        Right
    }

    public enum BarItemPaintStyle
    {
        Standard,
        Caption,
        CaptionGlyph
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    public class BarItemImageOptions
    {
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    /// <summary>An item of a bar; a title bar shows it through the control that CreateLinkControl makes.</summary>
    public class BarItem : Component
    {
        private string caption;

        public string Caption
        {
            get => caption;
            set
            {
                caption = value;
                CaptionChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public BarItemLinkAlignment Alignment { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();

        public event ItemClickEventHandler ItemClick;
        internal event EventHandler CaptionChanged;

        internal virtual Control CreateLinkControl()
        {
            return new Label {TextAlign = ContentAlignment.MiddleCenter};
        }

        internal Control CreateLink()
        {
            var control = CreateLinkControl();
            control.Dock = DockStyle.Right;
            void ShowCaption()
            {
                control.Text = Caption;
                control.Width = control.PreferredSize.Width + 16;
            }
            ShowCaption();
            CaptionChanged += (sender, e) => ShowCaption();
            control.Click += (sender, e) => ItemClick?.Invoke(this, new ItemClickEventArgs(this));
            return control;
        }
    }

    public class BarStaticItem : BarItem
    {
    }

    /// <summary>
    /// An item that holds an editor. This stand-in shows it as a check box, the only editor that CrmPlus
    /// puts in a bar being a toggle switch.
    /// </summary>
    public class BarEditItem : BarItem
    {
        public RepositoryItem Edit { get; set; }

        internal override Control CreateLinkControl()
        {
            return new CheckBox();
        }
    }

    public class BarItemLinkCollection
    {
        private readonly Control owner;
        private readonly List<BarItem> items = new List<BarItem>();

        internal BarItemLinkCollection(Control owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Shows the item right-docked, after the items added before it and ahead of the window buttons.
        /// </summary>
        public void Add(BarItem item)
        {
            var link = item.CreateLink();
            owner.Controls.Add(link);
            owner.Controls.SetChildIndex(link, items.Count);
            items.Add(item);
        }
    }
}

namespace DevExpress.XtraBars.FluentDesignSystem
{
    /// <summary>A form without the system frame: its FluentDesignFormControl is its title bar.</summary>
    public class FluentDesignForm : XtraForm
    {
        private bool showing;

        public FluentDesignForm()
        {
            FormBorderStyle = FormBorderStyle.None;
        }

        public FluentDesignFormControl FluentDesignFormControl { get; set; }

        /// <summary>
        /// Once the window exists, the form takes over its frame, which resizes it with its controls laid out.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            OnResize(EventArgs.Empty);
        }

        protected override void SetVisibleCore(bool value)
        {
            showing = value;
            base.SetVisibleCore(value);
            showing = false;
        }

        /// <summary>
        /// Mono answers WindowState with what the window manager said last, so a window that is being shown
        /// again can still read as minimised. That Resize is left out: the window manager's answer raises the next.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            if (!showing || WindowState != FormWindowState.Minimized)
                base.OnResize(e);
        }
    }

    /// <summary>
    /// The title bar of a FluentDesignForm, docked at its top: the controls put in it on the left, the
    /// form's text in the middle, then the title items and the minimise, maximise and close buttons.
    /// </summary>
    public class FluentDesignFormControl : Panel, ISupportInitialize
    {
        private FluentDesignForm form;

        public FluentDesignFormControl()
        {
            Dock = DockStyle.Top;
            TitleItemLinks = new BarItemLinkCollection(this);
            AddWindowButton("_", () => form.WindowState = FormWindowState.Minimized);
            AddWindowButton("□", () => form.WindowState = form.WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized);
            AddWindowButton("X", () => form.Close());
        }

        public FluentDesignForm FluentDesignForm
        {
            get => form;
            set
            {
                form = value;
                form.TextChanged += (sender, e) => Invalidate();
            }
        }

        public List<BarItem> Items { get; } = new List<BarItem>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public BarItemLinkCollection TitleItemLinks { get; }

        private void AddWindowButton(string text, Action click)
        {
            var button = new Button {Text = text, Width = 40, Dock = DockStyle.Right, FlatStyle = FlatStyle.Flat, TabStop = false};
            button.FlatAppearance.BorderSize = 0;
            button.Click += (sender, e) => click();
            Controls.Add(button);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The text is centred in the room between the controls put in on the left and the title items.
            var children = Controls.Cast<Control>().ToList();
            var left = children.Where(c => c.Dock == DockStyle.None).Select(c => c.Right).DefaultIfEmpty(0).Max();
            var right = children.Where(c => c.Dock == DockStyle.Right).Select(c => c.Left).DefaultIfEmpty(Width).Min();
            var room = new Rectangle(left, 0, right - left, Height);
            TextRenderer.DrawText(e.Graphics, form?.Text, Font, room, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
