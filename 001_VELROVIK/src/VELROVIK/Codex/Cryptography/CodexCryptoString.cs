/*
 * Holds a byte payload with an encryption algorithm tag and converts both to and from the text
 * form "codex:<code>::<hhhh>:<hex bytes>". The code is one letter from
 * CodexEncryptionAlgorithmsCodes, hhhh is the payload length in four lowercase hex digits, and
 * each byte follows as two lowercase hex digits. The byte-array constructor copies the input and
 * builds the text at once. The string constructor validates and parses the text into the same
 * fields. ByteArrayToCodexString produces the same text without creating an instance.
 */
using System;
using System.Globalization;
using System.Security.Cryptography;

namespace VELROVIK.Codex.Cryptography;

public class CodexCryptoString
{
    private byte[] _data;
    private CodexEncryptionAlgorithms _codexEncryptioAlgorithm;
    private int _size;
    private string _datastring;

    public CodexCryptoString(byte[] input, CodexEncryptionAlgorithms algorithm = CodexEncryptionAlgorithms.Default)
    {
        // Cloning means later changes to the caller's array do not alter the payload or the text
        // built from it.
        _data = (byte[])input.Clone();
        _size = _data.Length;
        _codexEncryptioAlgorithm = algorithm;
        GenerateString();
    }

    public CodexCryptoString(string inputString)
    {
        if (!ParseCryptoString(inputString))
        {
            // Every format failure surfaces only as this exception, because ParseCryptoString
            // returns a bare false and gives no reason.
            throw new CodexCryptoBadStringException("WRONG Codex Crypto String");
        }
        // The caller's text is kept as given, so ToString returns its original letter case rather
        // than the lowercase form GenerateString would build.
        _datastring = inputString;
    }

    private bool ParseCryptoString(string str)
    {
        // Fourteen characters is the fixed header: six for "codex:", one code letter, "::", four
        // length digits and ":"; the payload always starts at index 14.
        if (str.Length < 14)
        {
            return false;
        }
        if (str.Substring(0, 6).ToLower() != "codex:")
        {
            return false;
        }
        var alg = str.Substring(6, 2).ToLower();
        if (str.Substring(7, 2).ToLower() != "::")
        {
            return false;
        }
        if (!CodexEncryptionAlgorithmsCodes.Check(str.Substring(6, 1).ToLower()))
        {
            return false;
        }
        var s1 = str.Substring(9, 4).ToLower();
        if (str.Substring(13, 1).ToLower() != ":")
        {
            return false;
        }
        var num1 = 0;
        if (!Int32.TryParse(str.Substring(9, 4).ToLower(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out num1))
        {
            return false;
        }
        // The declared byte count must match the text exactly; for example "codex:d::0002:abcd"
        // has length 18 = 14 + 2 × 2 and yields the bytes 0xab and 0xcd.
        if (str.Length != 14 + num1 * 2)
        {
            return false;
        }
        var alg2 = CodexEncryptionAlgorithmsCodes.Parse(str.Substring(6, 1).ToLower());
        if (!alg2.HasValue)
        {
            return false;
        }

        _codexEncryptioAlgorithm = alg2.Value;
        Int32 calcHeadLength = System.Convert.ToInt32("0x" + str.Substring(9, 4).ToLower(), 16);

        var data = str.Substring(14, str.Length - 14);
        if (data.Length % 2 != 0)
        {
            return false;
        }

        int calcBodyLength = data.Length / 2;
        if (calcHeadLength != calcBodyLength)
        {
            return false;
        }

        _data = new byte[calcHeadLength];
        _size = calcBodyLength;

        // Each pair of hex characters becomes one byte; a non-hex pair makes Convert.ToByte throw,
        // and that is turned into a false result.
        for (int i = 0; i < calcHeadLength; ++i)
        {
            try
            {
                _data[i] = (System.Convert.ToByte("0x" + data.Substring(i * 2, 2), 16));
            }
            catch (Exception ex)
            {
                return false;
            }
        }



        return true;
    }

    private void GenerateString()
    {
        var result = $"codex:{CodexEncryptionAlgorithmsCodes.Get(_codexEncryptioAlgorithm)}::{string.Format("{0:X4}", _data.Length).ToLower()}:";
        foreach (var item in _data)
        {
            result += string.Format("{0:X2}", item).ToLower();
        }
        _datastring = result;
    }

    public override string ToString()
    {
        return _datastring;
    }

    /// <summary>
    /// Returns the stored array itself, so a caller who modifies it changes this instance's payload
    /// but not its text.
    /// </summary>
    public byte[] GetBytes()
    {
        return _data;
    }

    public int GetSize()
    {
        return _size;
    }

    public CodexEncryptionAlgorithms GetAlgorithm()
    {
        return _codexEncryptioAlgorithm;
    }

    public static string ByteArrayToCodexString(byte[] buffer, CodexEncryptionAlgorithms algorithm = CodexEncryptionAlgorithms.Default)
    {
        var result = $"codex:{CodexEncryptionAlgorithmsCodes.Get(algorithm)}::{string.Format("{0:X4}", buffer.Length).ToLower()}:";
        foreach (var item in buffer)
        {
            result += string.Format("{0:X2}", item).ToLower();
        }

        return result;
    }
}
