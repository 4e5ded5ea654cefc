// -------------------------------------------------------
// UpdateWebSiteCertificate.cs
// VELROVIK.Codex.Codex365 namespace
// -------------------------------------------------------
namespace VELROVIK.Codex.Codex365
{
    /// <summary>
    /// Holds the certificate bytes in a static field, so callers read UpdateWebSiteCertificate.data
    /// without creating an instance.
    /// </summary>
    internal class UpdateWebSiteCertificate
    {
        /// <summary>
        /// Does nothing, because the class keeps no instance state.
        /// </summary>
        public UpdateWebSiteCertificate()
        {
        }
        // Placeholder: DER-encoded certificate of the update web site.
        public static readonly byte[] data = new byte[]
        {
            0x00
        };
    }
}
