/*
 * Interop declaration of a Word table cell that exposes only its Range. That Range is also the
 * default member, through DispId 0 and DefaultMember.
 */
using Microsoft.Office.Interop.Word;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

namespace Microsoft.Office.Interop.Word
{

    [TypeIdentifier]
    [Guid("0002094E-0000-0000-C000-000000000046")]
    [DefaultMember("Range")]
    [ComImport]
    public interface Cell
    {
        [DispId(0)]
        Range Range
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
