/*
 * Encrypts and decrypts files, byte arrays and strings by running them one block at a time through
 * the EncryptBlock and DecryptBlock routines of CodexCryptoIDEAEncryption. Each entry point turns
 * keystr into a key with StringToKey and expands it into a schedule, using GenerateKeys to encrypt
 * and GenerateDeKeys to decrypt, so both directions need the same keystr. The encrypt methods
 * always write a whole final block and report the length remainder through HeaderOffset. The
 * matching decrypt methods need that value back to write only the real bytes of the last block.
 * CodexCryptoIDEAEncryptionV2 wraps a string round trip in the codex string format of
 * CodexCryptoString.
 */
using System;
using System.IO;
using System.Text;

namespace VELROVIK.Codex.Cryptography.CodexSafeModule;

internal class CodexCryptoIDEAEncryptionV2 : CodexCryptoIDEAEncryption
{
    /// <summary>
    /// Encodes the text as UTF-8 and encrypts it with the two-argument IDEAEncrypt overload. It
    /// returns the ciphertext as a codex string tagged with the Default algorithm code, whose
    /// length field holds the ciphertext byte count.
    /// </summary>
    public string IDEAEncryptString(string inputString, string keystr)
    {
        UTkey128 localKey = new UTkey128();
        localKey.Item = new UInt16[_UTBlock128_Size];
        localKey = StringToKey(keystr);

        UTkeyArray localKeyArray = new UTkeyArray();
        localKeyArray.Item = new UInt16[_UTkeyArray_Size];

        GenerateKeys(ref localKeyArray, localKey);

        return CodexCryptoString.ByteArrayToCodexString(IDEAEncrypt(System.Text.Encoding.UTF8.GetBytes(inputString), keystr));
    }


    /// <summary>
    /// A malformed codex string throws CodexCryptoBadStringException from the CodexCryptoString
    /// constructor before any decryption happens, and keystr must match the one used to encrypt.
    /// </summary>
    public string IDEDecryptString(string inputCodexString, string keystr)
    {
        UTkey128 localKey = new UTkey128();
        localKey.Item = new UInt16[_UTBlock128_Size];
        localKey = StringToKey(keystr);

        UTkeyArray localDeKeyArray = new UTkeyArray();
        localDeKeyArray.Item = new UInt16[_UTkeyArray_Size];

        GenerateDeKeys(ref localDeKeyArray, localKey);
           

        CodexCryptoString codexCryptoString = new CodexCryptoString(inputCodexString);
        byte[] inputArray = codexCryptoString.GetBytes();
        var localIn = inputArray;
        Int32 originalSize = codexCryptoString.GetSize();
        var uint8 = IDEADecrypt(localIn, keystr);


        // Decodes at most originalSize bytes, the payload length declared in the codex string, or
        // fewer if the decrypted array is shorter.
        string stringa = System.Text.Encoding.UTF8.GetString(uint8, 0, Math.Min(uint8.Length, originalSize));
        return stringa;
    }
}

public class CodexCDPEncryption : CodexCryptoIDEAEncryption
{

    /// <summary>
    /// Encrypts infilename into outfilename and returns 0 on success, 1 if the input cannot be
    /// opened and 2 if the output cannot be created. Exceptions raised while processing still
    /// propagate after the finally block closes the streams. HeaderOffset receives the input length
    /// modulo _UTBlock64_Size and must be passed to IDEADecryptRaw along with the same keystr.
    /// </summary>
    public int IDEAEncryptRaw(
        string infilename,
        string outfilename,
        string keystr,
        ref byte HeaderOffset)
    {
        UTkey128 localKey = new UTkey128();
        localKey.Item = new UInt16[_UTBlock128_Size];
        localKey = StringToKey(keystr);

        UTkeyArray localKeyArray = new UTkeyArray();
        localKeyArray.Item = new UInt16[_UTkeyArray_Size];

        GenerateKeys(ref localKeyArray, localKey);

        // This is only the FileStream buffer size; the cipher still works on one _UTBlock64_Size
        // block at a time.
        const int BLOCKSIZE = (int)0x20000; // 128K Blocks
        FileStream fromStream;
        try
        {
            fromStream = new FileStream(infilename, FileMode.Open,
                                                    FileAccess.Read, FileShare.Read, BLOCKSIZE);
        }
        catch (Exception)
        {
            return 1;
        }

        FileStream toStream;
        try
        {
            toStream = new FileStream(outfilename, FileMode.Create,
                                                    FileAccess.ReadWrite, FileShare.None, BLOCKSIZE);
        }
        catch (Exception)
        {
            // The input is already open at this point, so it is closed before the failure is
            // reported.
            fromStream.Close();
            return 2;
        }

        BinaryWriter binWriter = null;
        BinaryReader binReader = null;
        // The remainder is the only record of how many bytes of the last block are real, because
        // the output is written in whole blocks.
        HeaderOffset = (byte)(fromStream.Length % _UTBlock64_Size);

        try
        {
            var inputLenghtLocal = fromStream.Length;
            var offset = (Int32)inputLenghtLocal % _UTBlock64_Size;

            binWriter = new BinaryWriter(toStream);
            binReader = new BinaryReader(fromStream);

            UTBlock64 inputBlock64 = new UTBlock64();
            inputBlock64.Item = new UInt16[_UTBlock64_Size];
            UTBlock64 outputBlock64 = new UTBlock64();
            outputBlock64.Item = new UInt16[_UTBlock64_Size];
            MTBlock64 managedBlock64 = new MTBlock64(1);
            // The test is strictly greater than, so a final chunk of exactly one block is left for
            // the tail code below. Every input, even an empty one or one of an exact multiple of
            // blocks, ends with one block passing through that tail code.
            while (inputLenghtLocal > _UTBlock64_Size)
            {
                // Encodes a preliminar block
                managedBlock64.read(binReader);

                // managedBlock64 is filled by read(binReader) and emptied by write(binWriter),
                // while EncryptBlock takes the UTBlock64 buffers by reference, so the four items
                // are copied across in each direction.
                inputBlock64.Item[0] = managedBlock64.Item[0];
                inputBlock64.Item[1] = managedBlock64.Item[1];
                inputBlock64.Item[2] = managedBlock64.Item[2];
                inputBlock64.Item[3] = managedBlock64.Item[3];

                // Actual encoding
                EncryptBlock(ref inputBlock64, ref outputBlock64, ref localKeyArray);

                managedBlock64.Item[0] = outputBlock64.Item[0];
                managedBlock64.Item[1] = outputBlock64.Item[1];
                managedBlock64.Item[2] = outputBlock64.Item[2];
                managedBlock64.Item[3] = outputBlock64.Item[3];
                managedBlock64.write(binWriter);

                inputLenghtLocal -= _UTBlock64_Size;
            }

            int index = 0;

            // The tail is read as 16-bit words, and a single leftover byte goes into the low half
            // of the next item. For a 3-byte tail, Item[0] gets one UInt16 and Item[1] gets the
            // third byte.
            while (inputLenghtLocal > 1)
            {
                inputBlock64.Item[index] = binReader.ReadUInt16();
                index++;
                inputLenghtLocal = inputLenghtLocal - 2;
            }

            if (inputLenghtLocal == 1)
            {
                inputBlock64.Item[index] = (ushort)binReader.ReadByte();
            }

            // The final block is encrypted and written whole even when the tail is shorter, so an
            // empty input still produces one encrypted block.
            EncryptBlock(ref inputBlock64, ref outputBlock64, ref localKeyArray);

            managedBlock64.Item[0] = outputBlock64.Item[0];
            managedBlock64.Item[1] = outputBlock64.Item[1];
            managedBlock64.Item[2] = outputBlock64.Item[2];
            managedBlock64.Item[3] = outputBlock64.Item[3];
            managedBlock64.write(binWriter);
        }
        finally
        {
            // The null checks cover a reader or writer not yet created when an exception left the
            // try.
            binWriter?.Close();
            toStream?.Close();
            binReader?.Close();
            fromStream?.Close();
        }

        return 0;
    }


    /// <summary>
    /// Decrypts a file written by IDEAEncryptRaw, with the same return codes: 0 on success, 1 if
    /// the input cannot be opened, 2 if the output cannot be created. HeaderOffset must be the
    /// value IDEAEncryptRaw reported, and 0 means the final block is written in full.
    /// </summary>
    public int IDEADecryptRaw(
    string infilename,
    string outfilename,
    string keystr,
    byte HeaderOffset)
    {
        UTkey128 localKey = new UTkey128();
        localKey.Item = new UInt16[_UTBlock128_Size];
        localKey = StringToKey(keystr);

        UTkeyArray localDeKeyArray = new UTkeyArray();
        localDeKeyArray.Item = new UInt16[_UTkeyArray_Size];

        GenerateDeKeys(ref localDeKeyArray, localKey);

        // As in IDEAEncryptRaw, this is only the FileStream buffer size, smaller here, and it does
        // not change the output.
        const int BLOCKSIZE = (int)0x4000; // 16K Blocks
        FileStream fromStream;
        try
        {
            fromStream = new FileStream(infilename, FileMode.Open,
                                                    FileAccess.Read, FileShare.Read, BLOCKSIZE);
        }
        catch (Exception)
        {
            return 1;
        }

        FileStream toStream;
        try
        {
            toStream = new FileStream(outfilename, FileMode.Create,
                                                    FileAccess.ReadWrite, FileShare.None, BLOCKSIZE);
        }
        catch (Exception)
        {
            fromStream.Close();
            return 2;
        }

        BinaryWriter binWriter = new BinaryWriter(toStream);
        BinaryReader binReader = new BinaryReader(fromStream);

        try
        {
            var inputLenghtLocal = fromStream.Length;

            UTBlock64 inputBlock64 = new UTBlock64();
            inputBlock64.Item = new UInt16[_UTBlock64_Size];
            UTBlock64 outputBlock64 = new UTBlock64();
            outputBlock64.Item = new UInt16[_UTBlock64_Size];
            MTBlock64 managedBlock64 = new MTBlock64(1);
            var localHeaderOffset = (long)HeaderOffset;

            // Every block before the last is decrypted and written whole; the last one is held
            // back so it can be trimmed.
            while (inputLenghtLocal > (_UTBlock64_Size))
            {
                managedBlock64.read(binReader);

                inputBlock64.Item[0] = managedBlock64.Item[0];
                inputBlock64.Item[1] = managedBlock64.Item[1];
                inputBlock64.Item[2] = managedBlock64.Item[2];
                inputBlock64.Item[3] = managedBlock64.Item[3];

                DecryptBlock(ref inputBlock64, ref outputBlock64, ref localDeKeyArray);

                managedBlock64.Item[0] = outputBlock64.Item[0];
                managedBlock64.Item[1] = outputBlock64.Item[1];
                managedBlock64.Item[2] = outputBlock64.Item[2];
                managedBlock64.Item[3] = outputBlock64.Item[3];
                managedBlock64.write(binWriter);
                inputLenghtLocal -= _UTBlock64_Size;
            }

            // Only a last chunk of exactly one block is decrypted. If the input length is not a
            // whole number of blocks, the leftover bytes are never read and nothing more is
            // written.
            if (inputLenghtLocal == _UTBlock64_Size)
            {
                managedBlock64.read(binReader);

                inputBlock64.Item[0] = managedBlock64.Item[0];
                inputBlock64.Item[1] = managedBlock64.Item[1];
                inputBlock64.Item[2] = managedBlock64.Item[2];
                inputBlock64.Item[3] = managedBlock64.Item[3];

                // Actual decryption
                DecryptBlock(ref inputBlock64, ref outputBlock64, ref localDeKeyArray);
                // With HeaderOffset 3 this writes Item[0] as two bytes and then the low byte of
                // Item[1], restoring the 3-byte tail that IDEAEncryptRaw packed.
                if (localHeaderOffset != 0)
                {
                    int index = 0;
                    // BinaryWriter writes each UInt16 in little-endian order, the same order
                    // BinaryReader.ReadUInt16 used on the tail, so the bytes come back in file
                    // order.
                    while (localHeaderOffset > 1)
                    {
                        binWriter.Write(outputBlock64.Item[index]);
                        index++;
                        localHeaderOffset = localHeaderOffset - 2;
                    }

                    if (localHeaderOffset == 1)
                    {
                        Byte value = 0;
                        // Masking keeps only the low byte, which is where the encrypt side stored
                        // a lone trailing byte read with ReadByte.
                        value = (byte)(outputBlock64.Item[index] & 0xFF);
                        binWriter.Write(value);
                    }
                }
                else
                {
                    managedBlock64.Item[0] = outputBlock64.Item[0];
                    managedBlock64.Item[1] = outputBlock64.Item[1];
                    managedBlock64.Item[2] = outputBlock64.Item[2];
                    managedBlock64.Item[3] = outputBlock64.Item[3];
                    managedBlock64.write(binWriter);
                }
            }
        }
        finally
        {
            // No null checks are needed here, since the reader and writer are created before the
            // try.
            binWriter.Close();
            toStream.Close();
            binReader.Close();
            fromStream.Close();
        }

        return 0;

    }

    /// <summary>
    /// Encrypts a byte array instead of a file, using the same block walk, tail packing and
    /// HeaderOffset rule as IDEAEncryptRaw. It returns the ciphertext bytes instead of status
    /// codes.
    /// </summary>
    public byte[] IDEAEncrypt(byte[] inputArray, string keystr, ref byte HeaderOffset)
    {
        UTkey128 localKey = new UTkey128();
        localKey.Item = new UInt16[_UTBlock128_Size];

        localKey = StringToKey(keystr);

        UTkeyArray localKeyArray = new UTkeyArray();
        localKeyArray.Item = new UInt16[_UTkeyArray_Size];

        GenerateKeys(ref localKeyArray, localKey);

        byte[] outArray;
        try
        {
            MemoryStream fromStream = new MemoryStream(inputArray);

            MemoryStream toStream;
            try
            {
                toStream = new MemoryStream();
                BinaryWriter binWriter = null;
                BinaryReader binReader = null;

                try
                {
                    var inputLenghtLocal = fromStream.Length;
                    // HeaderOffset is assigned before any block is read, so the caller sees it set
                    // even if encryption later throws.
                    HeaderOffset = (byte)(fromStream.Length % _UTBlock64_Size);
                    var offset = (Int32)inputLenghtLocal % _UTBlock64_Size;

                    binWriter = new BinaryWriter(toStream);
                    binReader = new BinaryReader(fromStream);

                    UTBlock64 inputBlock64 = new UTBlock64();
                    inputBlock64.Item = new UInt16[_UTBlock64_Size];
                    UTBlock64 outputBlock64 = new UTBlock64();
                    outputBlock64.Item = new UInt16[_UTBlock64_Size];
                    MTBlock64 managedBlock64 = new MTBlock64(1);
                    while (inputLenghtLocal > _UTBlock64_Size)
                    {
                        // Encodes a preliminar block
                        managedBlock64.read(binReader);
                        // CopyTo moves every item of managedBlock64.Item into inputBlock64.Item in
                        // one call, in place of the four separate assignments used elsewhere.
                        managedBlock64.Item.CopyTo(inputBlock64.Item, 0);

                        // Actual encoding
                        EncryptBlock(ref inputBlock64, ref outputBlock64, ref localKeyArray);

                        managedBlock64.Item[0] = outputBlock64.Item[0];
                        managedBlock64.Item[1] = outputBlock64.Item[1];
                        managedBlock64.Item[2] = outputBlock64.Item[2];
                        managedBlock64.Item[3] = outputBlock64.Item[3];
                        managedBlock64.write(binWriter);
                        inputLenghtLocal -= _UTBlock64_Size;
                    }

                    int index = 0;

                    while (inputLenghtLocal > 1)
                    {
                        inputBlock64.Item[index] = binReader.ReadUInt16();
                        index++;
                        inputLenghtLocal = inputLenghtLocal - 2;
                    }

                    if (inputLenghtLocal == 1)
                    {
                        inputBlock64.Item[index] = (ushort)binReader.ReadByte();
                    }

                    EncryptBlock(ref inputBlock64, ref outputBlock64, ref localKeyArray);

                    managedBlock64.Item[0] = outputBlock64.Item[0];
                    managedBlock64.Item[1] = outputBlock64.Item[1];
                    managedBlock64.Item[2] = outputBlock64.Item[2];
                    managedBlock64.Item[3] = outputBlock64.Item[3];
                    managedBlock64.write(binWriter);

                    // The result is taken here, before the finally block closes toStream.
                    outArray = toStream.ToArray();
                }
                catch (Exception ex)
                {
                    // Each of the three catch levels rethrows a plain Exception carrying only the
                    // message, so callers see neither the original exception type nor its stack
                    // trace.
                    throw new Exception(ex.Message);
                }
                finally
                {
                    binWriter?.Close();
                    toStream?.Close();
                    binReader?.Close();
                    fromStream.Close();
                }
            }
            catch (Exception ex2)
            {
                throw new Exception(ex2.Message);
            }
        }
        catch (Exception ex3)
        {
            throw new Exception(ex3.Message);
        }

        return outArray;
    }

    /// <summary>
    /// Decrypts a byte array instead of a file, writing whole blocks and trimming the final one to
    /// HeaderOffset bytes when that value is nonzero. As in the file version, an empty input gives
    /// an empty array, and bytes beyond the last whole block are dropped.
    /// </summary>
    public byte[] IDEADecrypt(byte[] inputArray, string keystr, byte HeaderOffset)
    {
        UTkey128 localKey = new UTkey128();
        localKey.Item = new UInt16[_UTBlock128_Size];

        localKey = StringToKey(keystr);

        UTkeyArray localDeKeyArray = new UTkeyArray();
        localDeKeyArray.Item = new UInt16[_UTkeyArray_Size];

        GenerateDeKeys(ref localDeKeyArray, localKey);

        byte[] outArray = null;

        try
        {
            MemoryStream fromStream = new MemoryStream(inputArray);

            MemoryStream toStream;
            try
            {
                toStream = new MemoryStream();
                BinaryWriter binWriter = new BinaryWriter(toStream);
                BinaryReader binReader = new BinaryReader(fromStream);

                try
                {
                    var inputLenghtLocal = fromStream.Length;

                    UTBlock64 inputBlock64 = new UTBlock64();
                    inputBlock64.Item = new UInt16[_UTBlock64_Size];
                    UTBlock64 outputBlock64 = new UTBlock64();
                    outputBlock64.Item = new UInt16[_UTBlock64_Size];
                    MTBlock64 managedBlock64 = new MTBlock64(1);
                    var localHeaderOffset = (Int64)HeaderOffset;

                    while (inputLenghtLocal > (_UTBlock64_Size))
                    {
                        managedBlock64.read(binReader);

                        inputBlock64.Item[0] = managedBlock64.Item[0];
                        inputBlock64.Item[1] = managedBlock64.Item[1];
                        inputBlock64.Item[2] = managedBlock64.Item[2];
                        inputBlock64.Item[3] = managedBlock64.Item[3];

                        DecryptBlock(ref inputBlock64, ref outputBlock64, ref localDeKeyArray);

                        managedBlock64.Item[0] = outputBlock64.Item[0];
                        managedBlock64.Item[1] = outputBlock64.Item[1];
                        managedBlock64.Item[2] = outputBlock64.Item[2];
                        managedBlock64.Item[3] = outputBlock64.Item[3];
                        managedBlock64.write(binWriter);
                        inputLenghtLocal -= _UTBlock64_Size;
                    }

                    if (inputLenghtLocal == _UTBlock64_Size)
                    {
                        managedBlock64.read(binReader);

                        inputBlock64.Item[0] = managedBlock64.Item[0];
                        inputBlock64.Item[1] = managedBlock64.Item[1];
                        inputBlock64.Item[2] = managedBlock64.Item[2];
                        inputBlock64.Item[3] = managedBlock64.Item[3];

                        // Actual decryption
                        DecryptBlock(ref inputBlock64, ref outputBlock64, ref localDeKeyArray);
                        // A zero offset means the encrypted length was an exact multiple of the
                        // block size, or empty, so the last block is all real data and is written
                        // in full.
                        if (localHeaderOffset != 0)
                        {
                            int index = 0;
                            while (localHeaderOffset > 1)
                            {
                                binWriter.Write(outputBlock64.Item[index]);
                                index++;
                                localHeaderOffset = localHeaderOffset - 2;
                            }

                            if (localHeaderOffset == 1)
                            {
                                Byte value = 0;
                                value = (byte)(outputBlock64.Item[index] & 0xFF);
                                binWriter.Write(value);
                            }
                        }
                        else
                        {
                            managedBlock64.Item[0] = outputBlock64.Item[0];
                            managedBlock64.Item[1] = outputBlock64.Item[1];
                            managedBlock64.Item[2] = outputBlock64.Item[2];
                            managedBlock64.Item[3] = outputBlock64.Item[3];
                            managedBlock64.write(binWriter);
                        }
                    }
                    // outArray stays null only when an exception occurs first, and that exception
                    // is rethrown, so a normal return always carries an array.
                    outArray = toStream.ToArray();
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                finally
                {
                    binWriter?.Close();
                    toStream?.Close();
                    binReader?.Close();
                    fromStream.Close();
                }
            }
            catch (Exception ex2)
            {
                throw new Exception(ex2.Message);
            }
        }
        catch (Exception ex3)
        {
            throw new Exception(ex3.Message);
        }
        return outArray;
    }
}
