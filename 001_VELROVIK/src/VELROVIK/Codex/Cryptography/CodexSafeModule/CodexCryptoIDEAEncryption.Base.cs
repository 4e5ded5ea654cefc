/*
 * The IDEA cipher under the project's document crypto: key types, the text-to-key step, the
 * encryption and decryption key schedules, single-block encrypt/decrypt and whole-array
 * encrypt/decrypt. CodexCryptoIDEAEncryptionV2 (strings) and CodexCDPEncryption (document
 * packages) build on these members; the document loader decrypts CDS bodies with IDEADecrypt.
 * The rounds are BouncyCastle's IdeaEngine; a block is four 16-bit words, each fed to the cipher
 * high byte first.
 */
using System;
using System.Security.Cryptography;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Parameters;

namespace VELROVIK.Codex.Cryptography.CodexSafeModule;

public class CodexCryptoIDEAEncryption
{
    /// <summary>Bytes in a cipher block (also the word slots a block item is given).</summary>
    protected const int _UTBlock64_Size = 8;
    /// <summary>16-bit words in a 128-bit key.</summary>
    protected const int _UTBlock128_Size = 8;
    /// <summary>Subkeys of the IDEA schedule.</summary>
    protected const int _UTkeyArray_Size = 52;

    protected struct UTBlock64
    {
        public UInt16[] Item;
    }

    protected struct UTkey128
    {
        public UInt16[] Item;
    }

    /// <summary>
    /// A key schedule: Item holds the key words it was made from, Engine the cipher set up for
    /// one direction.
    /// </summary>
    protected struct UTkeyArray
    {
        public UInt16[] Item;
        internal IdeaEngine Engine;
    }

    /// <summary>
    /// Blocks as read from and written to a stream: four little-endian words per block.
    /// </summary>
    protected class MTBlock64
    {
        public UInt16[] Item;

        public MTBlock64(int blocks)
        {
            Item = new UInt16[4 * blocks];
        }

        public void read(System.IO.BinaryReader reader)
        {
            for (int i = 0; i < Item.Length; i++)
                Item[i] = reader.ReadUInt16();
        }

        public void write(System.IO.BinaryWriter writer)
        {
            for (int i = 0; i < Item.Length; i++)
                writer.Write(Item[i]);
        }
    }

    /// <summary>
    /// Any text gives a 128-bit key: the MD5 digest of its UTF-8 bytes, read as eight
    /// big-endian words.
    /// </summary>
    protected UTkey128 StringToKey(string keystr)
    {
        byte[] digest;
        using (MD5 md5 = MD5.Create())
            digest = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(keystr ?? ""));
        UTkey128 key = new UTkey128();
        key.Item = new UInt16[_UTBlock128_Size];
        for (int i = 0; i < _UTBlock128_Size; i++)
            key.Item[i] = (UInt16)((digest[2 * i] << 8) | digest[2 * i + 1]);
        return key;
    }

    static byte[] KeyBytes(UTkey128 key)
    {
        byte[] bytes = new byte[2 * _UTBlock128_Size];
        for (int i = 0; i < _UTBlock128_Size; i++)
        {
            bytes[2 * i] = (byte)(key.Item[i] >> 8);
            bytes[2 * i + 1] = (byte)key.Item[i];
        }
        return bytes;
    }

    static void MakeSchedule(ref UTkeyArray keys, UTkey128 key, bool forEncryption)
    {
        keys.Item = (UInt16[])key.Item.Clone();
        keys.Engine = new IdeaEngine();
        keys.Engine.Init(forEncryption, new KeyParameter(KeyBytes(key)));
    }

    protected void GenerateKeys(ref UTkeyArray keys, UTkey128 key)
    {
        MakeSchedule(ref keys, key, true);
    }

    protected void GenerateDeKeys(ref UTkeyArray keys, UTkey128 key)
    {
        MakeSchedule(ref keys, key, false);
    }

    static void ProcessBlock(ref UTBlock64 input, ref UTBlock64 output, ref UTkeyArray keys)
    {
        byte[] inBytes = new byte[_UTBlock64_Size];
        byte[] outBytes = new byte[_UTBlock64_Size];
        for (int i = 0; i < 4; i++)
        {
            inBytes[2 * i] = (byte)(input.Item[i] >> 8);
            inBytes[2 * i + 1] = (byte)input.Item[i];
        }
        keys.Engine.ProcessBlock(inBytes, 0, outBytes, 0);
        for (int i = 0; i < 4; i++)
            output.Item[i] = (UInt16)((outBytes[2 * i] << 8) | outBytes[2 * i + 1]);
    }

    /// <summary>The keys must come from GenerateKeys.</summary>
    protected void EncryptBlock(ref UTBlock64 input, ref UTBlock64 output, ref UTkeyArray keys)
    {
        ProcessBlock(ref input, ref output, ref keys);
    }

    /// <summary>The keys must come from GenerateDeKeys.</summary>
    protected void DecryptBlock(ref UTBlock64 input, ref UTBlock64 output, ref UTkeyArray keys)
    {
        ProcessBlock(ref input, ref output, ref keys);
    }

    byte[] Transform(byte[] inputArray, string keystr, bool encrypt)
    {
        UTkeyArray keys = new UTkeyArray();
        if (encrypt)
            GenerateKeys(ref keys, StringToKey(keystr));
        else
            GenerateDeKeys(ref keys, StringToKey(keystr));

        // Encryption pads the last part block with zeros; decryption reads whole blocks only.
        int blocks = encrypt ? (inputArray.Length + _UTBlock64_Size - 1) / _UTBlock64_Size
                             : inputArray.Length / _UTBlock64_Size;
        byte[] outArray = new byte[blocks * _UTBlock64_Size];
        UTBlock64 inBlock = new UTBlock64 { Item = new UInt16[4] };
        UTBlock64 outBlock = new UTBlock64 { Item = new UInt16[4] };
        for (int b = 0; b < blocks; b++)
        {
            for (int i = 0; i < 4; i++)
            {
                int p = b * _UTBlock64_Size + 2 * i;
                int lo = p < inputArray.Length ? inputArray[p] : 0;
                int hi = p + 1 < inputArray.Length ? inputArray[p + 1] : 0;
                inBlock.Item[i] = (UInt16)(lo | (hi << 8));
            }
            ProcessBlock(ref inBlock, ref outBlock, ref keys);
            for (int i = 0; i < 4; i++)
            {
                outArray[b * _UTBlock64_Size + 2 * i] = (byte)outBlock.Item[i];
                outArray[b * _UTBlock64_Size + 2 * i + 1] = (byte)(outBlock.Item[i] >> 8);
            }
        }
        return outArray;
    }

    /// <summary>
    /// Encrypts in 8-byte blocks (words little-endian, as the stream methods read them); the
    /// result is the input length rounded up to whole blocks.
    /// </summary>
    public byte[] IDEAEncrypt(byte[] inputArray, string keystr)
    {
        return Transform(inputArray, keystr, true);
    }

    /// <summary>
    /// Decrypts whole blocks; zero padding added by IDEAEncrypt stays at the end.
    /// </summary>
    public byte[] IDEADecrypt(byte[] inputArray, string keystr)
    {
        return Transform(inputArray, keystr, false);
    }
}
