using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;

namespace VELROVIK.Codex.Windows.Forms
{
    /// <summary>
    /// Groups the settings of one address-bar button so the designer shows them as an expandable
    /// sub-property of the owning bar.
    /// </summary>
    [Serializable()]
    [TypeConverter(typeof(CodexAddressBarButtonStyleTypeConverter))]
    public class CodexAddressBarButtonStyle
    {
        /// <summary>
        /// Every setter calls back into this owner, so the style must be built with a non-null
        /// owner or any assignment throws.
        /// </summary>
        private CodexAddressBar _owner = null;

        private bool _IsVisible = true;
        private bool _IsEnabled = true;
        private string _Text = "X";

        /// <summary>
        /// Created eagerly per instance; the designer default below says 9pt too.
        /// </summary>
        private System.Drawing.Font _Font = new System.Drawing.Font("Segoe UI Symbol", 9);
        private System.Drawing.Color _BackgroundColor = CodexWindows10Palette.CDX_TextBoxBackgound;
        private System.Drawing.Color _BackgroundColorDisabled;
        private System.Drawing.Color _TextColor = CodexWindows10Palette.CDX_TextColor;
        private System.Drawing.Color _BackgroundColorHover = CodexWindows10Palette.CDX_BackgroundColorHover;
        private System.Drawing.Color _BackgroundColorPressed = CodexWindows10Palette.CDX_BackgroundColorPressed;
        private System.Drawing.Color _TextColorHoverDisabled;
        private System.Drawing.Image _Image;
        private System.Windows.Forms.ContextMenuStrip _ContextMenu;


        /// <summary>
        /// Disabled colours are set here rather than at declaration; they have no public property,
        /// so they only change through this constructor.
        /// </summary>
        public CodexAddressBarButtonStyle(CodexAddressBar owner)
        {
            _owner = owner;
            _BackgroundColorDisabled = System.Drawing.Color.WhiteSmoke;
            _TextColorHoverDisabled = System.Drawing.Color.Gray;
        }

        #region Appearance Color
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [Category("Colors")]
        [Description("BackgroundColor")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(typeof(System.Drawing.Color), "255, 255, 255")]
        public System.Drawing.Color BackgroundColor
        {
            get { return _BackgroundColor; }
            set
            {
                _BackgroundColor = value;
                // Each setter pushes the change to the owner immediately, so assigning several
                // properties in a row re-applies the button settings once per assignment.
                _owner.ButtonsPropertyManager();
            }
        }

        [Browsable(true)]
        [NotifyParentProperty(true)]
        [Category("Colors")]
        [Description("Text Color")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(typeof(System.Drawing.Color), "0, 0, 0")]
        public System.Drawing.Color TextColor
        {
            get { return _TextColor; }
            set
            {
                _TextColor = value;
                _owner.ButtonsPropertyManager();
            }
        }

        [Browsable(true)]
        [NotifyParentProperty(true)]
        [Category("Colors")]
        [Description("BackgroundColor Hover")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(typeof(System.Drawing.Color), "204, 204, 204")]
        public System.Drawing.Color BackgroundColorHover
        {
            get { return _BackgroundColorHover; }
            set
            {
                _BackgroundColorHover = value;
                _owner.ButtonsPropertyManager();
            }
        }

        [Browsable(true)]
        [NotifyParentProperty(true)]
        [Category("Colors")]
        [Description("BackgroundColor Pressed")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(typeof(System.Drawing.Color), "102,102,102")]
        public System.Drawing.Color BackgroundColorPressed
        {
            get { return _BackgroundColorPressed; }
            set
            {
                _BackgroundColorPressed = value;
                _owner.ButtonsPropertyManager();
            }
        }
        #endregion

        #region Appearance Font

        [Browsable(true)]
        [NotifyParentProperty(true)]
        [Category("Font")]
        [Description("Button Text Font")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(typeof(System.Drawing.Font), "Segoe UI Symbol, 9pt")]
        public System.Drawing.Font Font
        {
            get { return _Font; }
            set
            {
                _Font = value;
                _owner.ButtonsPropertyManager();
            }
        }
        #endregion

        #region Appearance Text

        /// <summary>
        /// Shown on the button; the default "X" matches the field initialiser.
        /// </summary>
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [Category("Text")]
        [Description("Button Text")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(typeof(string), "X")]
        public string Text
        {
            get { return _Text; }
            set
            {
                _Text = value;
                _owner.ButtonsPropertyManager();
            }
        }
        #endregion

        #region Behavior

        [Browsable(true)]
        [NotifyParentProperty(true)]
        [Category("Button")]
        [Description("is Visible")]
        [DefaultValue(typeof(bool), "true")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public bool Visible
        {
            get { return _IsVisible; }
            set
            {
                _IsVisible = value;
                _owner.ButtonsPropertyManager();
            }
        }

        [Browsable(true)]
        [NotifyParentProperty(true)]
        [Category("Button")]
        [Description("is Enabled")]
        [DefaultValue(typeof(bool), "true")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public bool Enabled
        {
            get { return _IsEnabled; }
            set
            {
                _IsEnabled = value;
                _owner.ButtonsPropertyManager();
            }
        }

        #endregion
        #region Appearance

        [Browsable(true)]
        [NotifyParentProperty(true)]
        [Category("Button")]
        [Description("Image")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public Image Image
        {
            get { return _Image; }
            set
            {
                _Image = value;
                _owner.ButtonsPropertyManager();
            }
        }

        [Browsable(true)]
        [NotifyParentProperty(true)]
        [Category("Button")]
        [Description("ContextMenu")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public ContextMenuStrip ContextMenu
        {
            get { return _ContextMenu; }
            set
            {
                _ContextMenu = value;
                _owner.ButtonsPropertyManager();
            }
        }

        #endregion
    }

    /// <summary>
    /// Lets the property grid expand the style into its own properties instead of editing it as one
    /// value.
    /// </summary>
    class CodexAddressBarButtonStyleTypeConverter : TypeConverter
    {

        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            // An empty string keeps the collapsed grid row blank rather than showing the type
            // name.
            if (destinationType == typeof(string))
            {
                return "";
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }


        public override bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override System.ComponentModel.PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            // Ignores the attribute filter and the instance, always listing every property of the
            // style type.
            return TypeDescriptor.GetProperties(typeof(CodexAddressBarButtonStyle));
        }
    }
}
