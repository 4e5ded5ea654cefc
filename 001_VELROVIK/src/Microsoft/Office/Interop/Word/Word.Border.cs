/*
 * Local COM interop declaration of Word's Border interface, matched to the Word type library by
 * its GUID through TypeIdentifier. It declares only visibility, line style and line width.
 */
using Microsoft.Office.Interop.Word;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// DefaultMember makes Visible the default member. Each DispId ties a property to Word's
    /// dispatch member, so these numbers must match Word's own.
    /// </summary>
    [TypeIdentifier]
    [Guid("0002093B-0000-0000-C000-000000000046")]
    [DefaultMember("Visible")]
    [ComImport]
    public interface Border
    {
        [DispId(0)]
        bool Visible
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [param: In]
            set;
        }

        [DispId(3)]
        WdLineStyle LineStyle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [param: In]
            set;
        }

        [DispId(4)]
        WdLineWidth LineWidth
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [param: In]
            set;
        }
    }
}
