/*
 * P/Invoke entry points into the native CodexPDFium.dll. Each call takes a source PDF path, footer
 * text and an output path, and returns an int status from the native side. All three use the Cdecl
 * calling convention.
 */
using System;
using System.Runtime.InteropServices;

namespace CodexPDFIUMSharp
{
    public static class CodexPDFiumDLL
    {

        /// <summary>
        /// Here only the source path is marshalled as an ANSI string, so it is limited to the
        /// system code page. The Unicode variant below passes it as UTF-16 like the other
        /// arguments.
        /// </summary>
        [DllImport("CodexPDFium.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern int CodexDocumentProcessing([MarshalAs(UnmanagedType.LPStr)] string documentFilename, [MarshalAs(UnmanagedType.LPWStr)] string footerLeftText, [MarshalAs(UnmanagedType.LPWStr)] string outputFileName);

        [DllImport("CodexPDFium.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern int CodexDocumentProcessingUnicode([MarshalAs(UnmanagedType.LPWStr)] string documentFilename, [MarshalAs(UnmanagedType.LPWStr)] string footerLeftText, [MarshalAs(UnmanagedType.LPWStr)] string outputFileName);


        /// <summary>
        /// Adds right-hand footer text, a font file and a footer font size, with every string
        /// marshalled as UTF-16.
        /// </summary>
        [DllImport("CodexPDFium.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern int CodexDocumentProcessingExtended(
            [MarshalAs(UnmanagedType.LPWStr)] string documentFilename,
            [MarshalAs(UnmanagedType.LPWStr)] string footerLeftText,
            [MarshalAs(UnmanagedType.LPWStr)] string footerRightText,
            [MarshalAs(UnmanagedType.LPWStr)] string fontFileName,
            Int32 footerFontSize,
            [MarshalAs(UnmanagedType.LPWStr)] string outputFileName);


    }
}
