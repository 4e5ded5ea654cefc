using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VELROVIK.Codex.Windows.Forms
{
    /// <summary>
    /// Holds the appearance and state of the small button inside the edit box; every setter asks
    /// the owner to re-apply button settings, so each change takes effect at once.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(CodexWinUITextBoxButtonStyleTypeConverter))]
    public class CodexWinUITextBoxButtonStyle
    {
        private readonly CodexWinUIEditBox _owner;
        private bool _IsVisible = true;
        private bool _IsEnabled = true;
        private string _Text = "X";
        private Font _Font = new Font("Segoe UI Symbol", 9F);
        /// <summary>
        /// The colour defaults come from the palette; the DefaultValue attributes on the colour
        /// properties must match these palette values, or the designer will treat untouched colours
        /// as changed.
        /// </summary>
        private Color _BackgroundColor = CodexWindows10Palette.CDX_TextBoxBackgound;
        private Color _TextColor = CodexWindows10Palette.CDX_TextColor;
        private Color _BackgroundColorHover = CodexWindows10Palette.CDX_BackgroundColorHover;
        private Color _BackgroundColorPressed = CodexWindows10Palette.CDX_BackgroundColorPressed;
        private Color _BackgroundColorDisabled;
        /// <summary>
        /// This field and _TextColorHover have no property and are never assigned here, so they
        /// stay at Color.Empty.
        /// </summary>
        private Color _TextColorHoverPressed;
        private Color _TextColorHoverDisabled;
        private Color _TextColorHover;
        private Image _Image;
        private ContextMenuStrip _ContextMenu;

        /// <summary>
        /// The owner is required: every property setter calls back into it, so constructing with
        /// null makes the first property assignment throw.
        /// </summary>
        public CodexWinUITextBoxButtonStyle(CodexWinUIEditBox owner)
        {
            _owner = owner;
            // The disabled colours are set here rather than from the palette, so they start as
            // WhiteSmoke and Gray regardless of the palette values.
            _BackgroundColorDisabled = Color.WhiteSmoke;
            _TextColorHoverDisabled = Color.Gray;
        }


        /// <summary>
        ///     Gets/Sets Button BackgroundColor
        /// </summary>
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [Category("Colors")]
        [Description("BackgroundColor")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(typeof (Color), "255, 255, 255")]
        public Color BackgroundColor
        {
            get { return (_BackgroundColor); }
            set
            {
                _BackgroundColor = value;
                // Called on every assignment, even when the value is unchanged, so each set
                // triggers a refresh of the owner's buttons.
                _owner.ButtonsPropertyManager();
            }
        }

        /// <summary>
        ///     Gets/Sets Button Text Color
        /// </summary>
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [Category("Colors")]
        [Description("Text Color")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(typeof (Color), "0, 0, 0")]
        public Color TextColor
        {
            get { return (_TextColor); }
            set
            {
                _TextColor = value;
                _owner.ButtonsPropertyManager();
            }
        }

        /// <summary>
        ///     Gets/Sets Button BackgroundColor Hover
        /// </summary>
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [Category("Colors")]
        [Description("BackgroundColor Hover")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(typeof (Color), "204, 204, 204")]
        public Color BackgroundColorHover
        {
            get { return (_BackgroundColorHover); }
            set
            {
                _BackgroundColorHover = value;
                _owner.ButtonsPropertyManager();
            }
        }

        /// <summary>
        ///     Gets/Sets Button BackgroundColor Pressed
        /// </summary>
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [Category("Colors")]
        [Description("BackgroundColor Pressed")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(typeof (Color), "102,102,102")]
        public Color BackgroundColorPressed
        {
            get { return (_BackgroundColorPressed); }
            set
            {
                _BackgroundColorPressed = value;
                _owner.ButtonsPropertyManager();
            }
        }

        /// <summary>
        ///     Gets/Sets Button Font
        /// </summary>
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [Category("Font")]
        [Description("Button Text Font")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(typeof (Font), "Segoe UI Symbol, 9pt")]
        public Font Font
        {
            get { return (_Font); }
            set
            {
                _Font = value;
                _owner.ButtonsPropertyManager();
            }
        }

        /// <summary>
        ///     Gets/Sets Text
        /// </summary>
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [Category("Text")]
        [Description("Button Text")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(typeof (string), "X")]
        public string Text
        {
            get { return (_Text); }
            set
            {
                _Text = value;
                _owner.ButtonsPropertyManager();
            }
        }

        /// <summary>
        ///     Gets/Sets Button Visibility
        /// </summary>
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [Category("Button")]
        [Description("is Visible")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(typeof (bool), "true")]
        public bool Visible
        {
            get { return (_IsVisible); }
            set
            {
                _IsVisible = value;
                _owner.ButtonsPropertyManager();
            }
        }

        /// <summary>
        ///     Gets/Sets Button Enabled
        /// </summary>
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [Category("Button")]
        [Description("is Enabled")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(typeof (bool), "true")]
        public bool Enabled
        {
            get { return (_IsEnabled); }
            set
            {
                _IsEnabled = value;
                _owner.ButtonsPropertyManager();
            }
        }

        /// <summary>
        ///     Gets/Sets Button Image
        /// </summary>
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [Category("Button")]
        [Description("Image")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public Image Image
        {
            get { return (_Image); }
            set
            {
                // The image is stored by reference; this style does not dispose the previous image
                // when it is replaced.
                _Image = value;
                _owner.ButtonsPropertyManager();
            }
        }

        /// <summary>
        ///     Gets/Sets Button ContextMenu
        /// </summary>
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [Category("Button")]
        [Description("ContextMenu")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public ContextMenuStrip ContextMenu
        {
            get { return (_ContextMenu); }
            set
            {
                // Null is accepted and stored as is; whether the button then shows no menu depends
                // on the owner's handling.
                _ContextMenu = value;
                _owner.ButtonsPropertyManager();
            }
        }
    }

    /// <summary>
    /// Lets the form designer show the button style as an expandable group rather than a single
    /// uneditable value.
    /// </summary>
    internal class CodexWinUITextBoxButtonStyleTypeConverter : TypeConverter
    {
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture,
                                         object value, Type destinationType)
        {
            if (destinationType == typeof (string))
            {
                // Returning an empty string keeps the collapsed designer row blank instead of
                // showing the type name; the expandable child properties carry the actual values.
                return ("");
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }

        /// <summary>
        /// Returning true is what makes the style expand into child properties in the property
        /// grid.
        /// </summary>
        public override bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value,
                                                                   Attribute[] attributes)
        {
            // Properties are read from the type, not the instance, so value and attributes are
            // ignored and every style exposes the same property list in the designer.
            return (TypeDescriptor.GetProperties(typeof (CodexWinUITextBoxButtonStyle)));
        }
    }
}
