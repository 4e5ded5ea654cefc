#pragma warning disable
internal sealed class StringHasher
{
    /// <summary>
    /// FNV-1a over UTF-16 code units with 32-bit wrap; null gives 0, an empty string gives the
    /// offset basis.
    /// </summary>
    internal static uint ComputeStringHash(string s)
    {
        uint num = 0U;
        if (s != null)
        {
            num = 2166136261U;
            for (int i = 0; i < s.Length; i++)
            {
                num = ((uint)s[i] ^ num) * 16777619U;
            }
        }
        return num;
    }
}
