/*
 * Defines the fixed 40-byte record at the start of every package and its binary form. Write and
 * Read handle the fields in the same order, and together with GetHeaderSize this fixes where the
 * encrypted body begins.
 */
namespace Codex.Codex365.CodexDocumetPackage
{
    using System;
    using System.IO;
    using System.Linq;

    public class CodexDocumentPackageHeder
    {
        /// <summary>
        /// 3 bytes – CDP "CDP"
        /// </summary>
        public byte[] HeaderPerfix { get; set; }
        /// <summary>
        /// 4 bytes – Version
        /// </summary>
        public uint CDPVersion { get; set; }
        /// <summary>
        /// 4 Bytes - App
        /// </summary>
        public int App { get; set; }
        /// <summary>
        /// 4 bytes - content
        /// </summary>
        public int Content { get; set; }
        /// <summary>
        /// 8 bytes - Protected Package Size just in case
        /// </summary>
        public long EncryptedPackageSize { get; set; }
        /// <summary>
        /// 1 byte - internal
        /// </summary>
        public byte Offset { get; set; }
        /// <summary>
        /// 8 bytes File modified date
        /// </summary>
        public long CDPDate { get; set; } = 0;
        /// <summary>
        /// 8 bytes - control sum
        /// </summary>
        public long HeaderControlSum { get; set; }

        /// <summary>
        /// Must equal the bytes Write emits: 3 + 4 + 4 + 4 + 8 + 1 + 8 + 8 = 40. Adding or widening
        /// a field without changing this makes ExtractEncryptedBody cut the body at the wrong
        /// place.
        /// </summary>
        public static int GetHeaderSize()
        {
            return 40;
        }

        public long ControlSum()
        {
            long res = 0;
            long sum1 = this.HeaderPerfix[0] + this.HeaderPerfix[1] + this.HeaderPerfix[2];
            sum1 = sum1 ^ this.CDPVersion;
            sum1 = sum1 ^ this.Content;
            sum1 = sum1 ^ this.EncryptedPackageSize;
            sum1 = sum1 ^ Offset;

            long DateSum = this.CDPDate;

            return res;
        }

            /// <summary>
            /// Creators overwrite Offset, Content, size and date before writing. App is not set
            /// here and starts at 0.
            /// </summary>
            public CodexDocumentPackageHeder()
        {
            HeaderPerfix = new byte[] { 67, 68, 80 }; //"CDP";
            CDPVersion = 4112;
            Content = 0x101;
            EncryptedPackageSize = 0;
            Offset = 3;
            CDPDate = DateTime.Now.Ticks;
            HeaderControlSum = 0;

            
        }
        public void Write(BinaryWriter bw)
        {
            bw.Write(HeaderPerfix);
            bw.Write(CDPVersion);
            bw.Write(App);
            bw.Write(Content);
            bw.Write(EncryptedPackageSize);
            bw.Write(Offset);
            bw.Write(CDPDate);
            bw.Write(HeaderControlSum); 
        }

        /// <summary>
        /// The order must mirror Write exactly. A stream shorter than 40 bytes ends in
        /// EndOfStreamException from one of the fixed-width reads.
        /// </summary>
        public void Read(BinaryReader br)
        {
            HeaderPerfix = br.ReadBytes(3);

            CDPVersion = br.ReadUInt32();
            App = br.ReadInt32();
            Content = br.ReadInt32();
            EncryptedPackageSize = br.ReadInt64();
            Offset = br.ReadByte();
            CDPDate = br.ReadInt64();
            HeaderControlSum = br.ReadInt64();
        }

        /// <summary>
        /// The prefix array is cloned with ToArray, so the copy never shares it with the original;
        /// the other fields are value types.
        /// </summary>
        public CodexDocumentPackageHeder DeepCopy()
        {
           CodexDocumentPackageHeder header = new CodexDocumentPackageHeder()
                                            { HeaderPerfix = HeaderPerfix.ToArray(), CDPVersion = CDPVersion,
                                              App=App, Content=Content, EncryptedPackageSize=EncryptedPackageSize, 
                                              Offset  = Offset, CDPDate=CDPDate, HeaderControlSum=HeaderControlSum };
            return header;
        }

    }
}
