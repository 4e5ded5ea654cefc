using VELROVIK.Codex.Windows.Forms;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;

namespace VELROVIK.Codex.Windows.Forms;

	/// <summary>
	/// Lets the designer show this style as an expandable entry listing its own properties.
	/// </summary>
	internal class CodexWinUIMaskedTextBoxButtonStyleTypeConverter : TypeConverter
    {
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, System.Type destinationType)
        {

            // An empty string is returned so that the collapsed entry shows no summary text. Other
            // target types fall through to the base converter.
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
      
        /// <summary>
        /// Always lists every public property of the style type. The passed value and attribute
        /// filter are ignored.
        /// </summary>
        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            return TypeDescriptor.GetProperties(typeof(CodexWinUIMaskedTextBoxButtonStyle));
        }
    }
