using VELROVIK.Codex.Windows.Forms;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VELROVIK.Codex.Windows.Forms
{
	[Serializable] // allows control to be persisted to resx file
	[System.ComponentModel.TypeConverter(typeof(CodexWinUIDropDownButtonStyleTypeConverter))]
	public class CodexWinUIDropDownButtonStyle
	{
		/// <summary>
		/// Each setter calls ButtonsPropertyManager on the owner after storing its value, so the
		/// owning control redraws whenever any setting changes.
		/// </summary>
		CodexWinUIDrowDown _owner;

		private bool _IsVisible = true;
		private bool _IsEnabled = true;

		private Image _Image;
		private string _Text = "X";
		private Font _Font = new Font("Segoe UI Symbol", 9f);
		private Color _BackgroundColor = CodexWindows10Palette.CDX_TextBoxBackgound;
		private Color _TextColor = CodexWindows10Palette.CDX_TextColor;
		private Color _BackgroundColorHover = CodexWindows10Palette.CDX_BackgroundColorHover;
		private Color _BackgroundColorPressed = CodexWindows10Palette.CDX_BackgroundColorPressed;
		private Color _BackgroundColorDisabled;
		private Color _TextColorHover;
		private Color _TextColorHoverPressed;
		private Color _TextColorHoverDisabled;
		private ContextMenuStrip _ContextMenu;

		/// <summary>
		/// The owner must not be null, because every property setter calls back into it.
		/// </summary>
		public CodexWinUIDropDownButtonStyle(CodexWinUIDrowDown owner)
		{
			_owner = owner;
			// The disabled colours are set here rather than in their field declarations. They have
			// no public property, so only this class can change them.
			_BackgroundColorDisabled = Color.WhiteSmoke;
			_TextColorHoverDisabled = Color.Gray;
		}

		/// <summary>
		/// With NotifyParentProperty, the designer treats a change here as a change to the parent
		/// property. That lets the parent's value be persisted and refreshed.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.NotifyParentProperty(true)]
		[System.ComponentModel.Category("Colors")]
		[System.ComponentModel.Description("BackgroundColor")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
		[System.ComponentModel.DefaultValue(typeof(Color), "255, 255, 255")]
		public Color BackgroundColor
		{
			get { return _BackgroundColor; }
			set
			{
				// There is no equality check, so assigning the current value still makes the owner
				// redraw.
				_BackgroundColor = value;
				_owner.ButtonsPropertyManager();
			}
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.NotifyParentProperty(true)]
		[System.ComponentModel.Category("Colors")]
		[System.ComponentModel.Description("Text Color")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
		[System.ComponentModel.DefaultValue(typeof(Color), "0, 0, 0")]
		public Color TextColor
		{
			get { return _TextColor; }
			set
			{
				_TextColor = value;
				_owner.ButtonsPropertyManager();
			}
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.NotifyParentProperty(true)]
		[System.ComponentModel.Category("Colors")]
		[System.ComponentModel.Description("BackgroundColor Hover")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
		[System.ComponentModel.DefaultValue(typeof(Color), "204, 204, 204")]
		public Color BackgroundColorHover
		{
			get { return _BackgroundColorHover; }
			set
			{
				_BackgroundColorHover = value;
				_owner.ButtonsPropertyManager();
			}
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.NotifyParentProperty(true)]
		[System.ComponentModel.Category("Colors")]
		[System.ComponentModel.Description("BackgroundColor Pressed")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
		[System.ComponentModel.DefaultValue(typeof(Color), "102,102,102")]
		public Color BackgroundColorPressed
		{
			get { return _BackgroundColorPressed; }
			set
			{
				_BackgroundColorPressed = value;
				_owner.ButtonsPropertyManager();
			}
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.NotifyParentProperty(true)]
		[System.ComponentModel.Category("Font")]
		[System.ComponentModel.Description("Button Text Font")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
		[System.ComponentModel.DefaultValue(typeof(Font), "Segoe UI Symbol, 9pt")]
		public Font Font
		{
			get { return _Font; }
			set
			{
				// The Font is stored as passed and not copied. A Font shared with other code is
				// used by this button as the same object.
				_Font = value;
				_owner.ButtonsPropertyManager();
			}
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.NotifyParentProperty(true)]
		[System.ComponentModel.Category("Text")]
		[System.ComponentModel.Description("Button Text")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
		[System.ComponentModel.DefaultValue(typeof(string), "X")]
		public string Text
		{
			get { return _Text; }
			set
			{
				// A null Text is stored as is; nothing here rejects it.
				_Text = value;
				_owner.ButtonsPropertyManager();
			}
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.NotifyParentProperty(true)]
		[System.ComponentModel.Category("Button")]
		[System.ComponentModel.Description("is Visible")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
		[System.ComponentModel.DefaultValue(typeof(bool), "true")]
		public bool Visible
		{
			get { return _IsVisible; }
			set
			{
				_IsVisible = value;
				_owner.ButtonsPropertyManager();
			}
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.NotifyParentProperty(true)]
		[System.ComponentModel.Category("Button")]
		[System.ComponentModel.Description("is Enabled")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
		[System.ComponentModel.DefaultValue(typeof(bool), "true")]
		public bool Enabled
		{
			get { return _IsEnabled; }
			set
			{
				_IsEnabled = value;
				_owner.ButtonsPropertyManager();
			}
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.NotifyParentProperty(true)]
		[System.ComponentModel.Category("Button")]
		[System.ComponentModel.Description("Image")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
		public Image Image
		{
			get { return _Image; }
			set
			{
				// A null Image is stored as is, and the owner is told to redraw in the same way as
				// for any other value.
				_Image = value;
				_owner.ButtonsPropertyManager();
			}
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.NotifyParentProperty(true)]
		[System.ComponentModel.Category("Button")]
		[System.ComponentModel.Description("ContextMenu")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
		public ContextMenuStrip ContextMenu
		{
			get { return _ContextMenu; }
			set
			{
				// Only the reference is kept. Attaching the menu to the button, or detaching it,
				// is left to the owner's ButtonsPropertyManager.
				_ContextMenu = value;
				_owner.ButtonsPropertyManager();
			}
		}
	}

	/// <summary>
	/// Gives the style an expandable row in the property grid: a blank caption on the row itself,
	/// with the child properties listed beneath it.
	/// </summary>
	internal class CodexWinUIDropDownButtonStyleTypeConverter : System.ComponentModel.TypeConverter
	{
		public override object ConvertTo(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			// An empty caption keeps the collapsed row blank instead of showing the class name
			// that the base converter would produce.
			if (destinationType == typeof(string)) return "";
			else return base.ConvertTo(context, culture, value, destinationType);

		}
		/// <summary>
		/// Returning true is what lets the grid call GetProperties and show the expand arrow.
		/// </summary>
		public override bool GetPropertiesSupported(System.ComponentModel.ITypeDescriptorContext context)
		{
			return true;
		}
		public override System.ComponentModel.PropertyDescriptorCollection GetProperties(
			  System.ComponentModel.ITypeDescriptorContext context, object value, Attribute[] attributes)
		{
			// Properties are read from the type, so the attributes filter and the instance passed
			// in are ignored. Every public property of the style is listed regardless of the
			// grid's filter.
			return System.ComponentModel.TypeDescriptor.GetProperties(typeof(CodexWinUIDropDownButtonStyle));
		}
	}

}
