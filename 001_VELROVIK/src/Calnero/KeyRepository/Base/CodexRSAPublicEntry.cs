/*
 * One RSA public key of the product's key book: its footprint (the id a signature names) and the
 * key blob (256 modulus bytes from offset 9, 3 exponent bytes from offset 267).
 */
namespace Calnero.KeyRepository.Base
{
    public class CodexRSAPublicEntry
    {
        public string FootPrint { get; set; }
        public byte[] PublicKey { get; set; }
    }
}
