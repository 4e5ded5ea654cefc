/*
 * Checks the form of a Codex 365 serial and tells its key type. A serial is 25 letters and digits
 * (dashes and spaces are ignored); its first four characters are the key type in hex: 0001
 * workstation, 0002 web client, 0004 client, 1000 server, F000 internal. Anything else gives -1.
 * Whether a serial is real is decided only by the activation server's signed reply.
 */
namespace Codex365Keys.Generation
{
    public static class Codex365SerialValidation
    {
        static readonly int[] KeyTypes = { 1, 2, 4, 4096, 61440 };

        public static int ValidateKey(string key)
        {
            if (key == null) { return -1; }
            var k = key.Replace("-", "").Replace(" ", "").Trim().ToUpper();
            if (k.Length != 25 || !k.All(char.IsLetterOrDigit)) { return -1; }
            if (!int.TryParse(k.Substring(0, 4), System.Globalization.NumberStyles.HexNumber, null, out int type)) { return -1; }
            return KeyTypes.Contains(type) ? type : -1;
        }
    }
}
