/*
 * Holds a symmetric key record: a footprint string, an algorithm number, the secret key bytes and
 * the IV.
 */
namespace Codex.Internal.CodeGeneration.Base
{
    public class CodexSymetricKeyEntry
    {
        public string FootPrint
        {
            get;
            set;
        }
        public int Algorithm
        {
            get;
            set;
        }
        public byte[] SecretKey
        {
            get;
            set;
        }
        public byte[] IV
        {
            get;
            set;
        }
        /// <summary>
        /// Clones both arrays, so later changes to the caller's arrays do not reach this entry. A
        /// null secretKey or iv throws NullReferenceException at the Clone call.
        /// </summary>
        public CodexSymetricKeyEntry(string footprint, byte[] secretKey, byte[] iv, int algorithm)
        {
            this.FootPrint = footprint;
            this.SecretKey = (byte[])secretKey.Clone();
            this.IV = (byte[])iv.Clone();
            this.Algorithm = algorithm;

        }
        /// <summary>
        /// Copy constructor: the strings and ints are copied and both arrays are cloned, so the two
        /// entries share no byte buffers. It throws if newentry or either of its arrays is null.
        /// </summary>
        public CodexSymetricKeyEntry(CodexSymetricKeyEntry newentry)
        {
            this.FootPrint = newentry.FootPrint;
            this.SecretKey = (byte[])newentry.SecretKey.Clone();
            this.IV = (byte[])newentry.IV.Clone();
            this.Algorithm = newentry.Algorithm;
        }
        /// <summary>
        /// Leaves SecretKey and IV null until they are assigned.
        /// </summary>
        public CodexSymetricKeyEntry() { }
    }
}
