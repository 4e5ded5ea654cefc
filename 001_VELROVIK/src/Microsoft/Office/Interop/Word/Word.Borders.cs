/*
 * Interop declaration of Word's Borders collection: indexed by WdBorderType to get one Border, and
 * enumerable over its items.
 */
using Microsoft.Office.Interop.Word;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

namespace Microsoft.Office.Interop.Word
{
    [Guid("0002093C-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    [ComImport]
    public interface Borders : IEnumerable
    {
        /// <summary>
        /// DispId 0 makes the indexer the collection's default member.
        /// </summary>
        [DispId(0)]
        Border this[[In] WdBorderType Index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
