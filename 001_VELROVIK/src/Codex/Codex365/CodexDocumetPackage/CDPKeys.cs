/*
 * Maps an application code and a content-type code to the key string used to encrypt and decrypt a
 * package body. CodexDocumentPackage and CodexAttachementPackage call GetCDPKey with the values
 * they are about to write into the header when creating a package. When extracting, they call it
 * with the App and Content fields read back from the header. The same pair must therefore keep
 * yielding the same string, or packages already written will no longer decrypt. The accepted
 * domain is applications 0 to 11 with content types 1 to 6, and anything else throws.
 */
namespace Codex.Codex365.CodexDocumetPackage
{
    /// <summary>
    /// Holds no state, so the callers in this document construct a new instance right before each
    /// lookup instead of sharing one.
    /// </summary>
    internal class CDPKeys
    {
        /// <summary>
        /// The pair is tested against a flat chain of conditions grouped by application. Each
        /// condition checks both values, so no two conditions can match the same pair, and their
        /// order only changes how many comparisons run before a hit. For example, (2, 5) fails the
        /// six application-1 tests and the first four application-2 tests, then returns at the
        /// eleventh comparison.
        /// </summary>
        public string GetCDPKey(int cDPApplication, int cDPContentType)
        {
            //Application 1
            if (cDPApplication == 1 && cDPContentType == 1)
            {
                // The returned strings go unchanged into IDEAEncryptRaw and IDEADecryptRaw as the
                // key argument. Any edit to one of them means every package created under the old
                // string for that pair can no longer be opened.
                return "CDP_KEY_PLACEHOLDER_A1_C1";
            }
            if (cDPApplication == 1 && cDPContentType == 2)
            {
                return "CDP_KEY_PLACEHOLDER_A1_C2";
            }
            if (cDPApplication == 1 && cDPContentType == 3)
            {
                return "CDP_KEY_PLACEHOLDER_A1_C3";
            }
            if (cDPApplication == 1 && cDPContentType == 4)
            {
                return "CDP_KEY_PLACEHOLDER_A1_C4";
            }
            if (cDPApplication == 1 && cDPContentType == 5)
            {
                return "CDP_KEY_PLACEHOLDER_A1_C5";
            }
            if (cDPApplication == 1 && cDPContentType == 6)
            {
                return "CDP_KEY_PLACEHOLDER_A1_C6";
            }
            //Application 2
            if (cDPApplication == 2 && cDPContentType == 1)
            {
                // Each application group has six entries, one per content type 1 to 6. Adding a
                // content type means adding a line to every group; otherwise that type throws for
                // the applications left out.
                return "CDP_KEY_PLACEHOLDER_A2_C1";
            }
            if (cDPApplication == 2 && cDPContentType == 2)
            {
                return "CDP_KEY_PLACEHOLDER_A2_C2";
            }
            if (cDPApplication == 2 && cDPContentType == 3)
            {
                return "CDP_KEY_PLACEHOLDER_A2_C3";
            }
            if (cDPApplication == 2 && cDPContentType == 4)
            {
                return "CDP_KEY_PLACEHOLDER_A2_C4";
            }
            if (cDPApplication == 2 && cDPContentType == 5)
            {
                return "CDP_KEY_PLACEHOLDER_A2_C5";
            }
            if (cDPApplication == 2 && cDPContentType == 6)
            {
                return "CDP_KEY_PLACEHOLDER_A2_C6";
            }
            //Application 0
            if (cDPApplication == 0 && cDPContentType == 1)
            {
                // Application 0 is a valid code here, so a header whose App was never assigned (it
                // starts at 0) still finds a key, provided Content is 1 to 6.
                return "CDP_KEY_PLACEHOLDER_A0_C1";
            }
            if (cDPApplication == 0 && cDPContentType == 2)
            {
                return "CDP_KEY_PLACEHOLDER_A0_C2";
            }
            if (cDPApplication == 0 && cDPContentType == 3)
            {
                return "CDP_KEY_PLACEHOLDER_A0_C3";
            }
            if (cDPApplication == 0 && cDPContentType == 4)
            {
                return "CDP_KEY_PLACEHOLDER_A0_C4";
            }
            if (cDPApplication == 0 && cDPContentType == 5)
            {
                return "CDP_KEY_PLACEHOLDER_A0_C5";
            }
            if (cDPApplication == 0 && cDPContentType == 6)
            {
                return "CDP_KEY_PLACEHOLDER_A0_C6";
            }
            //Application 3
            if (cDPApplication == 3 && cDPContentType == 1)
            {
                // For content types 1 to 4, application 3 returns the same strings as application
                // 0, so packages of those two applications with those content types share one key.
                // Content types 5 and 6 further down have application 3 strings of their own.
                return "CDP_KEY_PLACEHOLDER_A0_C1";
            }
            if (cDPApplication == 3 && cDPContentType == 2)
            {
                return "CDP_KEY_PLACEHOLDER_A0_C2";
            }
            if (cDPApplication == 3 && cDPContentType == 3)
            {
                return "CDP_KEY_PLACEHOLDER_A0_C3";
            }
            if (cDPApplication == 3 && cDPContentType == 4)
            {
                return "CDP_KEY_PLACEHOLDER_A0_C4";
            }
            if (cDPApplication == 3 && cDPContentType == 5)
            {
                return "CDP_KEY_PLACEHOLDER_A3_C5";
            }
            if (cDPApplication == 3 && cDPContentType == 6)
            {
                return "CDP_KEY_PLACEHOLDER_A3_C6";
            }
            //Application 4
            if (cDPApplication == 4 && cDPContentType == 1)
            {
                return "CDP_KEY_PLACEHOLDER_A4_C1";
            }
            if (cDPApplication == 4 && cDPContentType == 2)
            {
                return "CDP_KEY_PLACEHOLDER_A4_C2";
            }
            if (cDPApplication == 4 && cDPContentType == 3)
            {
                return "CDP_KEY_PLACEHOLDER_A4_C3";
            }
            if (cDPApplication == 4 && cDPContentType == 4)
            {
                return "CDP_KEY_PLACEHOLDER_A4_C4";
            }
            if (cDPApplication == 4 && cDPContentType == 5)
            {
                return "CDP_KEY_PLACEHOLDER_A4_C5";
            }
            if (cDPApplication == 4 && cDPContentType == 6)
            {
                return "CDP_KEY_PLACEHOLDER_A4_C6";
            }
            //Application 5
            if (cDPApplication == 5 && cDPContentType == 1)
            {
                return "CDP_KEY_PLACEHOLDER_A5_C1";
            }
            if (cDPApplication == 5 && cDPContentType == 2)
            {
                return "CDP_KEY_PLACEHOLDER_A5_C2";
            }
            if (cDPApplication == 5 && cDPContentType == 3)
            {
                return "CDP_KEY_PLACEHOLDER_A5_C3";
            }
            if (cDPApplication == 5 && cDPContentType == 4)
            {
                return "CDP_KEY_PLACEHOLDER_A5_C4";
            }
            if (cDPApplication == 5 && cDPContentType == 5)
            {
                return "CDP_KEY_PLACEHOLDER_A5_C5";
            }
            if (cDPApplication == 5 && cDPContentType == 6)
            {
                return "CDP_KEY_PLACEHOLDER_A5_C6";
            }
            //Application 6
            if (cDPApplication == 6 && cDPContentType == 1)
            {
                return "CDP_KEY_PLACEHOLDER_A6_C1";
            }
            if (cDPApplication == 6 && cDPContentType == 2)
            {
                return "CDP_KEY_PLACEHOLDER_A6_C2";
            }
            if (cDPApplication == 6 && cDPContentType == 3)
            {
                return "CDP_KEY_PLACEHOLDER_A6_C3";
            }
            if (cDPApplication == 6 && cDPContentType == 4)
            {
                return "CDP_KEY_PLACEHOLDER_A6_C4";
            }
            if (cDPApplication == 6 && cDPContentType == 5)
            {
                return "CDP_KEY_PLACEHOLDER_A6_C5";
            }
            if (cDPApplication == 6 && cDPContentType == 6)
            {
                return "CDP_KEY_PLACEHOLDER_A6_C6";
            }
            //Application 7
            if (cDPApplication == 7 && cDPContentType == 1)
            {
                return "CDP_KEY_PLACEHOLDER_A7_C1";
            }
            if (cDPApplication == 7 && cDPContentType == 2)
            {
                return "CDP_KEY_PLACEHOLDER_A7_C2";
            }
            if (cDPApplication == 7 && cDPContentType == 3)
            {
                return "CDP_KEY_PLACEHOLDER_A7_C3";
            }
            if (cDPApplication == 7 && cDPContentType == 4)
            {
                return "CDP_KEY_PLACEHOLDER_A7_C4";
            }
            if (cDPApplication == 7 && cDPContentType == 5)
            {
                return "CDP_KEY_PLACEHOLDER_A7_C5";
            }
            if (cDPApplication == 7 && cDPContentType == 6)
            {
                return "CDP_KEY_PLACEHOLDER_A7_C6";
            }
            //Application 8
            if (cDPApplication == 8 && cDPContentType == 1)
            {
                // In the same way, application 8 returns the application 7 strings for content
                // types 1 to 4 and has its own for 5 and 6. Changing one of those application 7
                // entries therefore also changes what the matching application 8 packages need.
                return "CDP_KEY_PLACEHOLDER_A7_C1";
            }
            if (cDPApplication == 8 && cDPContentType == 2)
            {
                return "CDP_KEY_PLACEHOLDER_A7_C2";
            }
            if (cDPApplication == 8 && cDPContentType == 3)
            {
                return "CDP_KEY_PLACEHOLDER_A7_C3";
            }
            if (cDPApplication == 8 && cDPContentType == 4)
            {
                return "CDP_KEY_PLACEHOLDER_A7_C4";
            }
            if (cDPApplication == 8 && cDPContentType == 5)
            {
                return "CDP_KEY_PLACEHOLDER_A8_C5";
            }
            if (cDPApplication == 8 && cDPContentType == 6)
            {
                return "CDP_KEY_PLACEHOLDER_A8_C6";
            }
            //Application 9
            if (cDPApplication == 9 && cDPContentType == 1)
            {
                return "CDP_KEY_PLACEHOLDER_A9_C1";
            }
            if (cDPApplication == 9 && cDPContentType == 2)
            {
                return "CDP_KEY_PLACEHOLDER_A9_C2";
            }
            if (cDPApplication == 9 && cDPContentType == 3)
            {
                return "CDP_KEY_PLACEHOLDER_A9_C3";
            }
            if (cDPApplication == 9 && cDPContentType == 4)
            {
                return "CDP_KEY_PLACEHOLDER_A9_C4";
            }
            if (cDPApplication == 9 && cDPContentType == 5)
            {
                return "CDP_KEY_PLACEHOLDER_A9_C5";
            }
            if (cDPApplication == 9 && cDPContentType == 6)
            {
                return "CDP_KEY_PLACEHOLDER_A9_C6";
            }
            //Application 10
            if (cDPApplication == 10 && cDPContentType == 1)
            {
                // Applications 10 and 11 are the highest codes handled, so a CDPApplication value
                // that casts to 12 or above matches nothing and reaches the throw below.
                return "CDP_KEY_PLACEHOLDER_A10_C1";
            }
            if (cDPApplication == 10 && cDPContentType == 2)
            {
                return "CDP_KEY_PLACEHOLDER_A10_C2";
            }
            if (cDPApplication == 10 && cDPContentType == 3)
            {
                return "CDP_KEY_PLACEHOLDER_A10_C3";
            }
            if (cDPApplication == 10 && cDPContentType == 4)
            {
                return "CDP_KEY_PLACEHOLDER_A10_C4";
            }
            if (cDPApplication == 10 && cDPContentType == 5)
            {
                return "CDP_KEY_PLACEHOLDER_A10_C5";
            }
            if (cDPApplication == 10 && cDPContentType == 6)
            {
                return "CDP_KEY_PLACEHOLDER_A10_C6";
            }
            //Application 11
            if (cDPApplication == 11 && cDPContentType == 1)
            {
                return "CDP_KEY_PLACEHOLDER_A11_C1";
            }
            if (cDPApplication == 11 && cDPContentType == 2)
            {
                return "CDP_KEY_PLACEHOLDER_A11_C2";
            }
            if (cDPApplication == 11 && cDPContentType == 3)
            {
                return "CDP_KEY_PLACEHOLDER_A11_C3";
            }
            if (cDPApplication == 11 && cDPContentType == 4)
            {
                return "CDP_KEY_PLACEHOLDER_A11_C4";
            }
            if (cDPApplication == 11 && cDPContentType == 5)
            {
                return "CDP_KEY_PLACEHOLDER_A11_C5";
            }
            if (cDPApplication == 11 && cDPContentType == 6)
            {
                return "CDP_KEY_PLACEHOLDER_A11_C6";
            }
            // Reached for any pair outside applications 0 to 11 and content types 1 to 6. This
            // includes negative values and the header constructor's default Content of 0x101 (257)
            // when it was never overwritten. Callers get a NotImplementedException rather than a
            // null key, and since the lookup is an argument to the encrypt or decrypt call, it
            // throws before that call starts.
            throw new System.NotImplementedException();
        }

    }
}
