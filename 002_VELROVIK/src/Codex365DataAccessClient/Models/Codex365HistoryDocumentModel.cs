/*
 * Holds one historical snapshot of a document as a flat row: descriptive text, many optional
 * dates, lookup ids, several binary payloads each paired with a size and a hash, row bookkeeping
 * columns, and update and archive fields. It has no behaviour beyond its two constructors. The
 * parameterless one leaves every member at its type default, so non-nullable DateTime members such
 * as RowCreationDate and OnDbState start at DateTime.MinValue. The copying constructor builds an
 * independent duplicate: value members and strings are assigned, byte arrays are cloned, and
 * RowTimeStamp is left null.
 */
using System;

namespace Codex365DataAccessClient.Models
{
    public class Codex365HistoryDocumentModel
    {
        public int RecordSubset { get; set; }
        public int Id { get; set; }
        public string Caption { get; set; }

        public string KeyWords { get; set; }
        public int? DocumentNumber { get; set; }
        public string DocumentNumberStr { get; set; }

        public DateTime? DocumentDate { get; set; }
        public DateTime? PublicationDate { get; set; }
        public DateTime? ActualizationDate { get; set; }
        public DateTime? ApprovalDate { get; set; }
        public DateTime? CreationDate { get; set; }
        public DateTime? ModificationDate { get; set; }
        public DateTime? CancelationDate { get; set; }
        public DateTime? SigningDate { get; set; }
        public DateTime? RatificationDate { get; set; }
        public DateTime? RegistrationDate { get; set; }
        public DateTime? ObsoletDate { get; set; }
        public DateTime? IntermidiateDate { get; set; }
        public DateTime? CodificationDate { get; set; }
        public DateTime? ExpirationDate { get; set; }
        public DateTime? NotificationDate { get; set; }
        public DateTime? DocumentState { get; set; }
        public string DocumentStateInfo { get; set; }
        public DateTime? CodexDocumentCreationeDate { get; set; }
        public DateTime? CodexDocumentModificationDate { get; set; }
        public int DocumentStatus { get; set; }
        public int PublicationStatus { get; set; }
        public string Tag { get; set; }
        public int LanguageId { get; set; }
        public float? DisplayOrder { get; set; }
        public string PlainText { get; set; }

        /// <summary>
        /// Three free-form slots, two dates and one string, which the copying constructor copies
        /// unchanged and nothing else in this class reads.
        /// </summary>
        public DateTime? Legacy_RDate1 { get; set; }
        public DateTime? Legacy_RDate2 { get; set; }
        public string Legacy_RString { get; set; }

        public int HashCryptoInformationId { get; set; }
        public int EncodingId { get; set; }

        /// <summary>
        /// First payload group: CodexCDS and CodexR4Links, each a byte array followed by its own
        /// _Size and _Hash. The size is a separate int, not derived from the array length, so a
        /// null array can sit beside a non-zero size, and a copy keeps whatever pair the source
        /// held.
        /// </summary>
        public int? CodexCDSStatus { get; set; }
        public int PrimarySource { get; set; }
        public byte[] CodexCDS { get; set; }
        public int CodexCDS_Size { get; set; }
        public byte[] CodexCDS_Hash { get; set; }
        public byte[] CodexR4Links { get; set; }
        public int CodexR4Links_Size { get; set; }
        public byte[] CodexR4Links_Hash { get; set; }

        /// <summary>
        /// The ISO and PDF ids and status here are int?, unlike the same-named int properties on
        /// CodexConvertedDocumentModels, so moving a value from this class into that one needs a
        /// null check or a default such as GetValueOrDefault().
        /// </summary>
        public int? ISODocumentByApplicationId { get; set; }
        public int? ISODocumentValidationStatus { get; set; }
        public int? ISODocumentFormatId { get; set; }
        public byte[] ISODocument { get; set; }
        public int ISODocument_Size { get; set; }
        public byte[] ISODocument_Hash { get; set; }

        public int? PDFDocumentByApplicationId { get; set; }
        public int? PDFDocumentFormatId { get; set; }
        public byte[] PDFDocument { get; set; }
        public int PDFDocument_Size { get; set; }
        public byte[] PDFDocument_Hash { get; set; }

        /// <summary>
        /// Nullable, so a missing reference stays null rather than reading as 0.
        /// </summary>
        public int? DocumentAuthorId { get; set; }
        public int? DocumentTypeId { get; set; }
        public int? DocumentSubjectId { get; set; }
        public int? DocumentReserveId { get; set; }
        public int? DocumentCategoryId { get; set; }
        public int? DocumentStatusId { get; set; }

        /// <summary>
        /// These strings are shared by reference in a copy; strings are immutable, so sharing them
        /// cannot let one instance change the other.
        /// </summary>
        public string OfficialPublishiedLink { get; set; }
        public string NoSQLAttribute { get; set; }
        public string AttachementPointer { get; set; }
        public string HistoryPointer { get; set; }
        public byte[] Codex365Links { get; set; }
        public int Codex365Links_Size { get; set; }
        public byte[] Codex365Links_Hash { get; set; }

        public byte[] CodexXMLDocument { get; set; }
        public int CodexXMLDocument_Size { get; set; }
        public byte[] CodexXMLDocument_Hash { get; set; }
        public byte[] CodexAttachmentsLinks { get; set; }
        public int CodexAttachmentsLinks_Size { get; set; }
        public byte[] CodexAttachmentsLinks_Hash { get; set; }

        /// <summary>
        /// Data_Id and the two row dates are non-nullable, so an instance from the parameterless
        /// constructor carries type defaults rather than null until they are set.
        /// </summary>
        public Guid Data_Id { get; set; }
        public DateTime RowCreationDate { get; set; }
        public DateTime RowModificationDate { get; set; }
        /// <summary>
        /// This is the one member the copying constructor does not carry over, so a copy always
        /// starts with it null.
        /// </summary>
        public byte[] RowTimeStamp { get; set; }
        public int RowAccess { get; set; }
        public int RowStatus { get; set; }
        public int RowVisible { get; set; }
        public string Internals { get; set; }

        /// <summary>
        /// Of this group of update and archive fields, only ArchiveType is nullable; the others
        /// cannot represent an unset state and read as their type defaults.
        /// </summary>
        public Guid CodexUpdateIdentificator { get; set; }
        public int MotherDocumentIdentificator { get; set; }
        public int UpdateReason { get; set; }
        public int ArchiveAccess { get; set; }

        public int? ArchiveType { get; set; }

        /// <summary>
        /// Unlike most dates in this class, these two are non-nullable DateTime, so an unset value
        /// shows up as DateTime.MinValue instead of null.
        /// </summary>
        public DateTime ByUpdaePackage { get; set; }
        public DateTime OnDbState { get; set; }

        public string UpdateInformation { get; set; }
        public string CommentOnHistoryDocument { get; set; }

        public DateTime? DocumentActualState { get; set; }
        public int DocumentStatusInHistory { get; set; }
        public DateTime? DocumentLastModificationDate { get; set; }
        public DateTime? DocumentCreationDate { get; set; }
        public DateTime? DataBaseState { get; set; }
        public DateTime? DocumentR4State { get; set; }
        public int R4Compability_IsHistory { get; set; }
        public string HistoryNoSQLAttribute { get; set; }

        // Constructors
        public Codex365HistoryDocumentModel() { }

        /// <summary>
        /// Copies every member of document into the new instance except RowTimeStamp; a null
        /// document throws NullReferenceException at the first read. Byte arrays are cloned so the
        /// two instances never share a buffer: if the source's PDFDocument is a 1,024-byte array,
        /// the copy gets a new 1,024-byte array with equal contents, and writing
        /// copy.PDFDocument[0] leaves the source untouched. Strings, nullable values and Guids are
        /// simply assigned.
        /// </summary>
        public Codex365HistoryDocumentModel(Codex365HistoryDocumentModel document)
        {
            this.RecordSubset = document.RecordSubset;
            this.Data_Id = document.Data_Id;
            this.RowCreationDate = document.RowCreationDate;
            this.RowModificationDate = document.RowModificationDate;
            // Left null rather than copied, so any code reading RowTimeStamp on a copy must handle
            // null even when the source had a value.
            this.RowTimeStamp = null;
            this.RowAccess = document.RowAccess;
            this.RowStatus = document.RowStatus;
            this.RowVisible = document.RowVisible;
            this.Internals = document.Internals;

            this.Id = document.Id;
            this.Caption = document.Caption;
            this.KeyWords = document.KeyWords;
            this.DocumentNumber = document.DocumentNumber;
            this.DocumentNumberStr = document.DocumentNumberStr;
            this.DocumentDate = document.DocumentDate;
            this.PublicationDate = document.PublicationDate;
            this.ActualizationDate = document.ActualizationDate;
            this.ApprovalDate = document.ApprovalDate;
            this.CreationDate = document.CreationDate;
            this.ModificationDate = document.ModificationDate;
            this.CancelationDate = document.CancelationDate;
            this.SigningDate = document.SigningDate;
            this.RatificationDate = document.RatificationDate;
            this.RegistrationDate = document.RegistrationDate;
            this.ObsoletDate = document.ObsoletDate;
            this.IntermidiateDate = document.IntermidiateDate;
            this.CodificationDate = document.CodificationDate;
            this.ExpirationDate = document.ExpirationDate;
            this.NotificationDate = document.NotificationDate;
            this.DocumentState = document.DocumentState;
            this.DocumentStateInfo = document.DocumentStateInfo;
            this.CodexDocumentCreationeDate = document.CodexDocumentCreationeDate;
            this.CodexDocumentModificationDate = document.CodexDocumentModificationDate;
            this.DocumentStatus = document.DocumentStatus;
            this.PublicationStatus = document.PublicationStatus;
            this.Tag = document.Tag;
            this.LanguageId = document.LanguageId;
            this.DisplayOrder = document.DisplayOrder;
            this.PlainText = document.PlainText;
            this.Legacy_RDate1 = document.Legacy_RDate1;
            this.Legacy_RDate2 = document.Legacy_RDate2;
            this.Legacy_RString = document.Legacy_RString;
            this.NoSQLAttribute = document.NoSQLAttribute;
            this.HashCryptoInformationId = document.HashCryptoInformationId;
            this.EncodingId = document.EncodingId;

            this.CodexCDSStatus = document.CodexCDSStatus;
            this.PrimarySource = document.PrimarySource;
            // Each array is cloned only when present. A null source array stays null and its _Size
            // is copied as is, so the copy mirrors the source's size-to-payload pairing exactly:
            // null with size 0 stays null with size 0.
            this.CodexCDS = document.CodexCDS != null ? (byte[])document.CodexCDS.Clone() : null;
            this.CodexCDS_Size = document.CodexCDS_Size;
            this.CodexCDS_Hash = document.CodexCDS_Hash != null ? (byte[])document.CodexCDS_Hash.Clone() : null;
            this.CodexR4Links = document.CodexR4Links != null ? (byte[])document.CodexR4Links.Clone() : null;
            this.CodexR4Links_Size = document.CodexR4Links_Size;
            this.CodexR4Links_Hash = document.CodexR4Links_Hash != null ? (byte[])document.CodexR4Links_Hash.Clone() : null;

            // Nullable ids are assigned directly, so a null in the source remains null in the
            // copy.
            this.ISODocumentByApplicationId = document.ISODocumentByApplicationId;
            this.ISODocumentValidationStatus = document.ISODocumentValidationStatus;
            this.ISODocumentFormatId = document.ISODocumentFormatId;
            this.ISODocument = document.ISODocument != null ? (byte[])document.ISODocument.Clone() : null;
            this.ISODocument_Size = document.ISODocument_Size;
            this.ISODocument_Hash = document.ISODocument_Hash != null ? (byte[])document.ISODocument_Hash.Clone() : null;
            this.PDFDocumentByApplicationId = document.PDFDocumentByApplicationId;
            this.PDFDocumentFormatId = document.PDFDocumentFormatId;
            this.PDFDocument = document.PDFDocument != null ? (byte[])document.PDFDocument.Clone() : null;
            this.PDFDocument_Size = document.PDFDocument_Size;
            this.PDFDocument_Hash = document.PDFDocument_Hash != null ? (byte[])document.PDFDocument_Hash.Clone() : null;

            this.Codex365Links = document.Codex365Links != null ? (byte[])document.Codex365Links.Clone() : null;
            this.Codex365Links_Size = document.Codex365Links_Size;
            this.Codex365Links_Hash = document.Codex365Links_Hash != null ? (byte[])document.Codex365Links_Hash.Clone() : null;

            this.CodexXMLDocument = document.CodexXMLDocument != null ? (byte[])document.CodexXMLDocument.Clone() : null;
            this.CodexXMLDocument_Size = document.CodexXMLDocument_Size;
            this.CodexXMLDocument_Hash = document.CodexXMLDocument_Hash != null ? (byte[])document.CodexXMLDocument_Hash.Clone() : null;
            this.CodexAttachmentsLinks = document.CodexAttachmentsLinks != null ? (byte[])document.CodexAttachmentsLinks.Clone() : null;
            this.CodexAttachmentsLinks_Size = document.CodexAttachmentsLinks_Size;
            this.CodexAttachmentsLinks_Hash = document.CodexAttachmentsLinks_Hash != null ? (byte[])document.CodexAttachmentsLinks_Hash.Clone() : null;

            this.DocumentAuthorId = document.DocumentAuthorId;
            this.DocumentTypeId = document.DocumentTypeId;
            this.DocumentSubjectId = document.DocumentSubjectId;
            this.DocumentReserveId = document.DocumentReserveId;
            this.DocumentCategoryId = document.DocumentCategoryId;
            this.DocumentStatusId = document.DocumentStatusId;
            this.OfficialPublishiedLink = document.OfficialPublishiedLink;
            this.NoSQLAttribute = document.NoSQLAttribute;
            this.AttachementPointer = document.AttachementPointer;
            this.HistoryPointer = document.HistoryPointer;

            this.Internals = document.Internals;

            // These are value types, including the Guid CodexUpdateIdentificator, so assignment
            // copies them by value.
            this.CodexUpdateIdentificator = document.CodexUpdateIdentificator;
            this.MotherDocumentIdentificator = document.MotherDocumentIdentificator;
            this.UpdateReason = document.UpdateReason;
            this.ArchiveAccess = document.ArchiveAccess;
            this.ArchiveType = document.ArchiveType;
            this.ByUpdaePackage = document.ByUpdaePackage;
            this.OnDbState = document.OnDbState;
            this.UpdateInformation = document.UpdateInformation;
            this.CommentOnHistoryDocument = document.CommentOnHistoryDocument;

            this.DocumentActualState = document.DocumentActualState;
            this.DocumentStatusInHistory = document.DocumentStatusInHistory;
            this.DocumentLastModificationDate = document.DocumentLastModificationDate;
            this.DocumentCreationDate = document.DocumentCreationDate;
            this.DataBaseState = document.DataBaseState;
            this.DocumentR4State = document.DocumentR4State;

            // These are the last members copied. Any property added to the class needs its own
            // assignment here, or copies keep that property's default value. A new byte[] property
            // also needs the null-checked Clone pattern so that it does not share the source's
            // buffer.
            this.R4Compability_IsHistory = document.R4Compability_IsHistory;
            this.HistoryNoSQLAttribute = document.HistoryNoSQLAttribute;
        }
    }
}
