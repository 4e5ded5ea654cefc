/*
 * Maps each CodexEncryptionAlgorithms value to the one-letter code used in codex strings and back:
 * Default is "d", AES128 "w" and AES256 "s". Get falls back to "d" for any other value. Check and
 * Parse accept the letters in either case, and Parse returns null for an unknown code. All three
 * must list the same letters for a codex string to round-trip.
 */
using System;

namespace VELROVIK.Codex.Cryptography;

public class CodexEncryptionAlgorithmsCodes
{
    public static string Get(CodexEncryptionAlgorithms algorithms)
    {
        var code = "d";
        switch (algorithms)
        {
            case CodexEncryptionAlgorithms.Default:
                code = "d";
                break;
            case CodexEncryptionAlgorithms.AES128:
                code = "w";
                break;
            case CodexEncryptionAlgorithms.AES256:
                code = "s";
                break;
        }
        return code;
    }

    public static bool Check(string s)
    {
        if (s.ToLower() == "d")
        {
            return true;
        }

        if (s.ToLower() == "w")
        {
            return true;
        }

        if (s.ToLower() == "s")
        {
            return true;
        }

        return false;
    }

    public static CodexEncryptionAlgorithms? Parse(string code)
    {
        CodexEncryptionAlgorithms? alg = null;
        switch (code.ToLower())
        {
            case "d":
                alg = CodexEncryptionAlgorithms.Default;
                break;
            case "w":
                alg = CodexEncryptionAlgorithms.AES128;
                break;
            case "s":
                alg = CodexEncryptionAlgorithms.AES256;
                break;
        }
        return alg;
    }
}
