using VELROVIK.Codex.Windows.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace VELROVIK.Codex.Windows.Forms;

[Serializable]
[System.ComponentModel.TypeConverter(typeof(CodexWinUIMaskedTextBoxButtonStyleTypeConverter))]
public class CodexWinUIMaskedTextBoxButtonStyle
{
    CodexWinUIMaskedEditBox _owner;
    private Color _TextColorHoverPressed;
    private Color _BackgroundColorDisabled;
    private Color _TextColorHoverDisabled;
    private Color _TextColorHover;

    public CodexWinUIMaskedTextBoxButtonStyle(CodexWinUIMaskedEditBox owner)
    {
        // This owner is called on each property change. A null owner makes every setter throw a
        // NullReferenceException.
        _owner = owner;

        // These two disabled-state colours are set only here. They have no public property, so
        // designers cannot change them.
        _BackgroundColorDisabled = Color.WhiteSmoke;
        _TextColorHoverDisabled = Color.Gray;
    }

    #region Property Background Color

    private Color _BackgroundColor = CodexWindows10Palette.CDX_TextBoxBackgound;
    [Browsable(true)]
    [NotifyParentProperty(true)]
    [Category("Colors")]
    [Description("BackgroundColor")]
    [EditorBrowsable(EditorBrowsableState.Always)]
    [DefaultValue(typeof(Color), "255, 255, 255")]
    public Color BackgroundColor
    {
        get { return _BackgroundColor; }
        set
        {
            _BackgroundColor = value;
            // Every setter follows the same order: store the value first, then tell the owner to
            // refresh. The owner then reads the new value.
            _owner.ButtonsPropertyManager();
        }
    }

    #endregion Property Background Color

    #region Property Text Color

    private Color _TextColor = CodexWindows10Palette.CDX_TextColor;
    [Browsable(true)]
    [NotifyParentProperty(true)]
    [Category("Colors")]
    [Description("Text Color")]
    [EditorBrowsable(EditorBrowsableState.Always)]
    [DefaultValue(typeof(Color), "0, 0, 0")]
    public Color TextColor
    {
        get { return _TextColor; }
        set
        {
            _TextColor = value;
            _owner.ButtonsPropertyManager();
        }
    }

    #endregion Property Text Color

    #region Property BackgroundColorHover

    private Color _BackgroundColorHover = CodexWindows10Palette.CDX_BackgroundColorHover;
    [Browsable(true)]
    [NotifyParentProperty(true)]
    [Category("Colors")]
    [Description("BackgroundColor Hover")]
    [EditorBrowsable(EditorBrowsableState.Always)]
    [DefaultValue(typeof(Color), "204, 204, 204")]
    public Color BackgroundColorHover
    {
        get { return _BackgroundColorHover; }
        set
        {
            _BackgroundColorHover = value;
            _owner.ButtonsPropertyManager();
        }
    }

    #endregion Property BackgroundColorHover

    #region Property BackgroundColorPressed

    private Color _BackgroundColorPressed = CodexWindows10Palette.CDX_BackgroundColorPressed;
    [Browsable(true)]
    [NotifyParentProperty(true)]
    [Category("Colors")]
    [Description("BackgroundColor Pressed")]
    [EditorBrowsable(EditorBrowsableState.Always)]
    [DefaultValue(typeof(Color), "102,102,102")]
    public Color BackgroundColorPressed
    {
        get { return _BackgroundColorPressed; }
        set
        {
            _BackgroundColorPressed = value;
            _owner.ButtonsPropertyManager();
        }
    }

    #endregion Property BackgroundColorPressed

    #region Property Font

    private Font _Font = new Font("Segoe UI Symbol", 9.00F);
    [Browsable(true)]
    [NotifyParentProperty(true)]
    [Category("Font")]
    [Description("Button Text Font")]
    [EditorBrowsable(EditorBrowsableState.Always)]
    [DefaultValue(typeof(Font), "Segoe UI Symbol, 9pt")]
    public Font Font
    {
        get { return _Font; }
        set
        {
            // The same Font instance is shared with the caller. This object does not copy or
            // dispose it.
            _Font = value;
            _owner.ButtonsPropertyManager();
        }
    }

    #endregion Property Font

    #region Property Text

    private string _Text = "X";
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
            // No check for null or empty text. The value is passed on as it is.
            _Text = value;
            _owner.ButtonsPropertyManager();
        }
    }

    #endregion Property Text

    #region Property Visible

    private bool _IsVisible = true;
    [Browsable(true)]
    [NotifyParentProperty(true)]
    [Category("Button")]
    [Description("is Visible")]
    [EditorBrowsable(EditorBrowsableState.Always)]
    [DefaultValue(typeof(Boolean), "true")]
    public bool Visible
    {
        get
        {
            return _IsVisible;
        }
        set
        {
            // A change in visibility triggers a refresh of the owner, the same as a colour change.
            _IsVisible = value;
            _owner.ButtonsPropertyManager();
        }
    }

    #endregion Property Visible

    #region Property Enabled

    private bool _IsEnabled = true;
    [Browsable(true)]
    [NotifyParentProperty(true)]
    [Category("Button")]
    [Description("is Enabled")]
    [EditorBrowsable(EditorBrowsableState.Always)]
    [DefaultValue(typeof(Boolean), "true")]
    public bool Enabled
    {
        get
        {
            return _IsEnabled;
        }
        set
        {
            _IsEnabled = value;
            _owner.ButtonsPropertyManager();
        }
    }

    #endregion Property Enabled

    #region Property Image

    private Image _Image;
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
            // The image is stored by reference and never disposed here. The caller keeps
            // ownership.
            _Image = value;
            _owner.ButtonsPropertyManager();
        }
    }

    #endregion Property Image

    #region Property ContextMenu

    private ContextMenuStrip _ContextMenu;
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
            // The menu is only stored and passed on. Nothing here attaches or detaches it from the
            // button.
            _ContextMenu = value;
            _owner.ButtonsPropertyManager();
        }
    }

    #endregion Property ContextMenu
}
