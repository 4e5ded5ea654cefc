using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;

namespace VELROVIK.Codex.Windows.Forms
{
    /// <summary>
    /// Per-side border settings; nothing here draws, the consumer reads these values when painting.
    /// </summary>
    [Serializable()]
    [TypeConverter(typeof(CodexBorderVisualStyleTypeConverter))]
    public class CodexBorderVisualStyle
    {
        /// <summary>
        /// The initialisers and the constructor set the same values; change both together or the
        /// constructor wins.
        /// </summary>
        private Color borderColorLeft = Color.Transparent;
        private Color borderColorRight = Color.Transparent;
        private Color borderColorTop = Color.Transparent;
        private Color borderColorBottom = Color.Transparent;
        /// <summary>
        /// Widths are not range-checked, so zero or negative values pass through to whatever draws
        /// the border.
        /// </summary>
        private int borderWithLeft = 1;
        private int borderWithRight = 1;
        private int borderWithTop = 1;
        private int borderWithBottom = 1;
        private ButtonBorderStyle borderStyleLeft;
        private ButtonBorderStyle borderStyleRight;
        private ButtonBorderStyle borderStyleTop;
        private ButtonBorderStyle borderStyleBottom;

        /// <summary>
        /// Defaults give a one-pixel solid border on every side, invisible because every colour is
        /// Transparent.
        /// </summary>
        public CodexBorderVisualStyle()
        {
            borderColorLeft = Color.Transparent;
            borderColorRight = Color.Transparent;
            borderColorTop = Color.Transparent;
            borderColorBottom = Color.Transparent;

            borderWithLeft = 1;
            borderWithRight = 1;
            borderWithTop = 1;
            borderWithBottom = 1;

            borderStyleLeft = ButtonBorderStyle.Solid;
            borderStyleRight = ButtonBorderStyle.Solid;
            borderStyleTop = ButtonBorderStyle.Solid;
            borderStyleBottom = ButtonBorderStyle.Solid;
        }

        #region Border Color
        [Category("Colors"),
        Description("Border Color Left")]
        public Color BorderColorLeft
        {
            get { return borderColorLeft; }
            set { borderColorLeft = value; }
        }

        [Category("Colors"),
        Description("Border Color Right")]
        public Color BorderColorRight
        {
            get { return borderColorRight; }
            set { borderColorRight = value; }
        }

        [Category("Colors"),
        Description("Border Color Top")]
        public Color BorderColorTop
        {
            get { return borderColorTop; }
            set { borderColorTop = value; }
        }

        [Category("Colors"),
        Description("Border Color Bottom")]
        public Color BorderColorBottom
        {
            get { return borderColorBottom; }
            set { borderColorBottom = value; }
        }
        #endregion

        #region Border Thickness
        [Category("Border With"),
       Description("Border With Left")]
        public int BorderWithLeft
        {
            get { return borderWithLeft; }
            set { borderWithLeft = value; }
        }

        [Category("Border With"),
        Description("Border With Right")]
        public int BorderWithRight
        {
            get { return borderWithRight; }
            set { borderWithRight = value; }
        }

        [Category("Border With"),
        Description("Border With Top")]
        public int BorderWithTop
        {
            get { return borderWithTop; }
            set { borderWithTop = value; }
        }

        [Category("Border With"),
        Description("Border With Bottom")]
        public int BorderWithBottom
        {
            get { return borderWithBottom; }
            set { borderWithBottom = value; }
        }
        #endregion

        #region Border Style

        [Category("Border Style"),
        Description("Border Style Left")]
        public ButtonBorderStyle BorderStyleLeft
        {
            get { return borderStyleLeft; }
            set { borderStyleLeft = value; }
        }

        [Category("Border Style"),
        Description("Border Style Right")]
        public ButtonBorderStyle BorderStyleRight
        {
            get { return borderStyleRight; }
            set { borderStyleRight = value; }
        }

        [Category("Border Style"),
        Description("Border Style Top")]
        public ButtonBorderStyle BorderStyleTop
        {
            get { return borderStyleTop; }
            set { borderStyleTop = value; }
        }

        [Category("Border Style"),
        Description("Border Style Bottom")]
        public ButtonBorderStyle BorderStyleBottom
        {
            get { return borderStyleBottom; }
            set { borderStyleBottom = value; }
        }
        #endregion
    }

    /// <summary>
    /// Makes the style expandable in the property grid; the collapsed row keeps the base
    /// converter's text.
    /// </summary>
    public class CodexBorderVisualStyleTypeConverter : TypeConverter
    {

        public override bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override System.ComponentModel.PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            return TypeDescriptor.GetProperties(typeof(CodexBorderVisualStyle));
        }


    }
}
