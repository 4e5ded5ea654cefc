/*
 * Static helpers for SHA-256 and SHA-512 digests and for hex conversion. Each hash method creates
 * and disposes its own hash object per call. The string overloads hash the UTF-8 bytes of the
 * text. The methods return either the raw digest or its lowercase hex form built by
 * ByteArrayToHexString.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace VELROVIK.Codex.Cryptography;

public class CodexHashCalculation
{
    /// <summary>
    /// Writes two lowercase hex digits per byte, so a 32-byte SHA-256 digest becomes 64 characters;
    /// an empty array gives an empty string.
    /// </summary>
    public static string ByteArrayToHexString(byte[] bytes)
    {
        StringBuilder hex = new StringBuilder();
        for (int i = 0; i < bytes.Length; i++)
        {
            hex.Append(bytes[i].ToString("x2")); 
        }
        return hex.ToString(); 
    }

    /// <summary>
    /// Reads the text two characters at a time, accepting upper or lower case digits, so "0aFF"
    /// gives { 0x0a, 0xff }. An odd length makes the final Substring throw, and any non-hex pair
    /// makes Convert.ToByte throw.
    /// </summary>
    public static byte[] HexStringToByteArray(string hex)
    {
        int numChars = hex.Length;
        byte[] bytes = new byte[numChars / 2];
        for (int i = 0; i < numChars; i += 2)
        {
            bytes[i / 2] = System.Convert.ToByte(hex.Substring(i, 2), 16);
        }
        return bytes;
    }


    public static string ComputeSha256Hash(string rawData)
    {
        // Create a SHA256   
        using (SHA256 sha256Hash = SHA256.Create())
        {
            // ComputeHash - returns byte array  
            byte[] bytes = sha256Hash.ComputeHash(Encoding.UTF8.GetBytes(rawData));

            return ByteArrayToHexString(bytes);
        }
    }

    public static string ComputeSha256Hash(byte[] rawData)
    {
        // Create a SHA256   
        using (SHA256 sha256Hash = SHA256.Create())
        {
            // ComputeHash - returns byte array  
            byte[] bytes = sha256Hash.ComputeHash(rawData);

            // Convert byte array to a string   
            return ByteArrayToHexString(bytes);
        }
    }

    /// <summary>
    /// Returns the raw 32-byte digest of the UTF-8 text, for callers that need bytes rather than
    /// hex.
    /// </summary>
    public static byte[] ComputeSha256HashArray(string rawData)
    {
        // Create a SHA256   
        using (SHA256 sha256Hash = SHA256.Create())
        {
            // ComputeHash - returns byte array  
            byte[] bytes = sha256Hash.ComputeHash(Encoding.UTF8.GetBytes(rawData));

            return bytes;
        }
    }

    public static byte[] ComputeSha256HashArray(byte[] rawData)
    {
        using (SHA256 sha256Hash = SHA256.Create())
        {
            return sha256Hash.ComputeHash(rawData);
        }
    }


    /// <summary>
    /// Works like ComputeSha256Hash but with a 64-byte digest, so the hex result is 128 characters.
    /// </summary>
    public static string ComputeSha512Hash(string rawData)
    {
        using (SHA512 sha512Hash = SHA512.Create())
        {
            // ComputeHash - returns byte array  
            byte[] bytes = sha512Hash.ComputeHash(Encoding.UTF8.GetBytes(rawData));

            return ByteArrayToHexString(bytes);
        }
    }

    public static string ComputeSha512Hash(byte[] rawData)
    {
        using (SHA512 sha512Hash = SHA512.Create())
        {
            // ComputeHash - returns byte array  
            byte[] bytes = sha512Hash.ComputeHash(rawData);

            // Convert byte array to a string   
            return ByteArrayToHexString(bytes);
        }
    }

    public static byte[] ComputeSha512HashArray(string rawData)
    {
        using (SHA512 sha512Hash = SHA512.Create())
        {
            // ComputeHash - returns byte array  
            byte[] bytes = sha512Hash.ComputeHash(Encoding.UTF8.GetBytes(rawData));

            return bytes;
        }
    }

    public static byte[] ComputeSha512HashArray(byte[] rawData)
    {
        using (SHA512 sha512Hash = SHA512.Create())
        {
            return sha512Hash.ComputeHash(rawData);
        }
    }

}
