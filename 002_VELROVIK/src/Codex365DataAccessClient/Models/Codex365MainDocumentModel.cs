/*
 * Carries one document record as a flat set of public properties: identifiers and texts, many
 * optional dates, status and attribute ids, seven binary payloads each with a separate size and
 * hash, and row bookkeeping fields. The parameterless constructor yields an empty record, and the
 * copy constructor builds a duplicate of another record. In that duplicate, numbers, dates,
 * nullable values and the Guid are copied by value and strings are shared, while each non-null
 * byte array is cloned into a new array. The one property not carried over is RowTimeStamp, which
 * starts as null in the copy.
 */
using System;

namespace Codex365DataAccessClient.Models
{
    /// <summary>
    /// No property validates its input, so null arrays, negative sizes or mismatched hashes can all
    /// be assigned; callers own the consistency between a payload and its size and hash.
    /// </summary>
    public class Codex365MainDocumentModel
    {
        public int RecordSubset { get; set; }
        public int Id { get; set; }
        public String Caption { get; set; }
        public String KeyWords { get; set; }
        /// <summary>
        /// DocumentNumber and DocumentNumberStr are independent; setting one does not update the
        /// other, and the copy constructor carries each over separately.
        /// </summary>
        public int? DocumentNumber { get; set; }
        public String DocumentNumberStr { get; set; }
        public DateTime? DocumentDate { get; set; }
        public DateTime? PublicationDate { get; set; }
        public DateTime? CreationDate { get; set; }
        public DateTime? ActualizationDate { get; set; }
        public DateTime? ApprovalDate { get; set; }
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
        /// <summary>
        /// DocumentState is typed as a nullable DateTime, while DocumentStateInfo beside it is a
        /// separate string; neither is derived from the other.
        /// </summary>
        public DateTime? DocumentState { get; set; }
        public String DocumentStateInfo { get; set; }
        public DateTime? CodexDocumentCreationeDate { get; set; }
        public DateTime? CodexDocumentModificationDate { get; set; }
        public int DocumentStatus { get; set; }
        public int PublicationStatus { get; set; }
        public String Tag { get; set; }
        public int LanguageId { get; set; }
        /// <summary>
        /// DisplayOrder is a nullable float, so null is distinct from 0, and the copy constructor
        /// keeps that distinction.
        /// </summary>
        public float? DisplayOrder { get; set; }
        public String PlainText { get; set; }
        public DateTime? Legacy_RDate1 { get; set; }
        public DateTime? Legacy_RDate2 { get; set; }
        public String Legacy_RString { get; set; }
        public int HashCryptoInformationId { get; set; }
        public int EncodingId { get; set; }
        public int? CodexCDSStatus { get; set; }
        public int PrimarySource { get; set; }
        /// <summary>
        /// CodexCDS opens the first of seven payload groups, each a byte array, an int size and a
        /// byte-array hash. Size and hash are stored values: nothing here computes them or checks
        /// that CodexCDS_Size equals CodexCDS.Length.
        /// </summary>
        public byte[] CodexCDS { get; set; }
        public int CodexCDS_Size { get; set; }
        public byte[] CodexCDS_Hash { get; set; }
        public byte[] CodexR4Links { get; set; }
        public int CodexR4Links_Size { get; set; }
        public byte[] CodexR4Links_Hash { get; set; }
        /// <summary>
        /// The ISO and PDF groups each also carry nullable ByApplicationId and FormatId values, and
        /// the ISO group carries a nullable validation status as well.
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
        public int? DocumentAuthorId { get; set; }
        public int? DocumentTypeId { get; set; }
        public int? DocumentSubjectId { get; set; }
        public int? DocumentReserveId { get; set; }
        public int? DocumentCategoryId { get; set; }
        public int? DocumentStatusId { get; set; }
        public String OfficialPublishiedLink { get; set; }



        /// <summary>
        /// NoSQLAttribute, AttachementPointer and HistoryPointer are plain strings that nothing in
        /// this class parses or checks.
        /// </summary>
        public string NoSQLAttribute { get; set; }
        public String AttachementPointer { get; set; }
        public String HistoryPointer { get; set; }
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
        /// These are non-nullable value types, so after the parameterless constructor Data_Id is
        /// Guid.Empty and both row dates are DateTime.MinValue until they are set.
        /// </summary>
        public Guid Data_Id { get; set; }
        public DateTime RowCreationDate { get; set; }
        public DateTime RowModificationDate { get; set; }
        /// <summary>
        /// RowTimeStamp is the only property that the copy constructor does not carry over from its
        /// source.
        /// </summary>
        public byte[] RowTimeStamp { get; set; }
        public int RowAccess { get; set; }
        public int RowStatus { get; set; }
        public int RowVisible { get; set; }
        public String Internals { get; set; }


        /// <summary>
        /// Assigns nothing: reference properties stay null, ints stay 0 and nullable values stay
        /// null.
        /// </summary>
        public Codex365MainDocumentModel()
        {

        }

        /// <summary>
        /// The first statement dereferences document, so a null argument throws
        /// NullReferenceException before any property is set. Every property except RowTimeStamp is
        /// assigned from the source. A property added to the class must also be added here, or
        /// copies will silently get its default value.
        /// </summary>
        public Codex365MainDocumentModel(Codex365MainDocumentModel document)
        {
            RecordSubset = document.RecordSubset;
            Data_Id = document.Data_Id;
            RowCreationDate = document.RowCreationDate;
            RowModificationDate = document.RowModificationDate;
            // RowTimeStamp is set to null instead of being cloned, so the copy has no row
            // timestamp even when the source has one.
            RowTimeStamp = null;
            RowAccess = document.RowAccess;
            RowStatus = document.RowStatus;
            RowVisible = document.RowVisible;
            Internals = document.Internals;

            // Id, like Data_Id above, is copied unchanged, so the duplicate carries the same
            // identifiers as its source.
            Id = document.Id;
            Caption = document.Caption;
            KeyWords = document.KeyWords;
            DocumentNumber = document.DocumentNumber;
            DocumentNumberStr = document.DocumentNumberStr;
            DocumentDate = document.DocumentDate;
            PublicationDate = document.PublicationDate;
            ActualizationDate = document.ActualizationDate;
            ApprovalDate = document.ApprovalDate;
            CreationDate = document.CreationDate;
            ModificationDate = document.ModificationDate;
            CancelationDate = document.CancelationDate;
            SigningDate = document.SigningDate;
            RatificationDate = document.RatificationDate;
            RegistrationDate = document.RegistrationDate;
            ObsoletDate = document.ObsoletDate;
            IntermidiateDate = document.IntermidiateDate;
            CodificationDate = document.CodificationDate;
            ExpirationDate = document.ExpirationDate;
            NotificationDate = document.NotificationDate;
            DocumentState = document.DocumentState;
            DocumentStateInfo = document.DocumentStateInfo;
            CodexDocumentCreationeDate = document.CodexDocumentCreationeDate;
            CodexDocumentModificationDate = document.CodexDocumentModificationDate;
            DocumentStatus = document.DocumentStatus;
            PublicationStatus = document.PublicationStatus;
            // Strings are shared rather than duplicated; because .NET strings are immutable,
            // neither object can change the other's text through them.
            Tag = document.Tag;
            LanguageId = document.LanguageId;
            DisplayOrder = document.DisplayOrder;
            PlainText = document.PlainText;
            Legacy_RDate1 = document.Legacy_RDate1;
            Legacy_RDate2 = document.Legacy_RDate2;
            Legacy_RString = document.Legacy_RString;
            NoSQLAttribute = document.NoSQLAttribute;
            HashCryptoInformationId = document.HashCryptoInformationId;
            EncodingId = document.EncodingId;
            CodexCDSStatus = document.CodexCDSStatus;
            PrimarySource = document.PrimarySource;
            // A non-null array is cloned, so the copy owns its own array. For example, a 3-byte
            // source gives a new 3-byte array with the same values, and writing copy.CodexCDS[0]
            // leaves the source unchanged. A null source stays null rather than becoming empty.
            // Every payload and hash below follows the same pattern.
            CodexCDS = (document.CodexCDS != null)
                                                  ? (byte[])document.CodexCDS.Clone()
                                                  : null;
            // The size comes from the source's size field, not from the cloned array's Length, so
            // a source whose size and array disagree yields a copy that disagrees in the same way.
            CodexCDS_Size = document.CodexCDS_Size;
            CodexCDS_Hash = (document.CodexCDS_Hash != null)
                                                    ? (byte[])document.CodexCDS_Hash.Clone()
                                                    : null;
            CodexR4Links = (document.CodexR4Links != null)
                                                    ? (byte[])document.CodexR4Links.Clone()
                                                    : null;
            CodexR4Links_Size = document.CodexR4Links_Size;
            CodexR4Links_Hash = (document.CodexR4Links_Hash != null)
                                                                ? (byte[])document.CodexR4Links_Hash.Clone()
                                                                : null;
            // Nullable ints are value types and copy by value, including null.
            ISODocumentByApplicationId = document.ISODocumentByApplicationId;
            ISODocumentValidationStatus = document.ISODocumentValidationStatus;
            ISODocumentFormatId = document.ISODocumentFormatId;
            ISODocument = (document.ISODocument != null)
                                                    ? (byte[])document.ISODocument.Clone()
                                                    : null;
            ISODocument_Size = document.ISODocument_Size;
            ISODocument_Hash = (document.ISODocument_Hash != null)
                                                          ? (byte[])document.ISODocument_Hash.Clone()
                                                          : null;
            PDFDocumentByApplicationId = document.PDFDocumentByApplicationId;
            PDFDocumentFormatId = document.PDFDocumentFormatId;
            PDFDocument = (document.PDFDocument != null)
                                                    ? (byte[])document.PDFDocument.Clone()
                                                    : null;
            PDFDocument_Size = document.PDFDocument_Size;
            PDFDocument_Hash = (document.PDFDocument_Hash != null)
                                                          ? (byte[])document.PDFDocument_Hash.Clone()
                                                          : null;
            Codex365Links = (document.Codex365Links != null)
                                                    ? (byte[])document.Codex365Links.Clone()
                                                    : null;
            Codex365Links_Size = document.Codex365Links_Size;
            Codex365Links_Hash = (document.Codex365Links_Hash != null)
                                                               ? (byte[])document.Codex365Links_Hash.Clone()
                                                               : null;
            CodexXMLDocument = (document.CodexXMLDocument != null)
                                                            ? (byte[])document.CodexXMLDocument.Clone()
                                                            : null;
            CodexXMLDocument_Size = document.CodexXMLDocument_Size;
            CodexXMLDocument_Hash = (document.CodexXMLDocument_Hash != null)
                                                                     ? (byte[])document.CodexXMLDocument_Hash.Clone()
                                                                     : null;
            CodexAttachmentsLinks = (document.CodexAttachmentsLinks != null)
                                                                    ? (byte[])document.CodexAttachmentsLinks.Clone()
                                                                    : null;
            CodexAttachmentsLinks_Size = document.CodexAttachmentsLinks_Size;
            CodexAttachmentsLinks_Hash = (document.CodexAttachmentsLinks_Hash != null)
                                                                          ? (byte[])document.CodexAttachmentsLinks_Hash.Clone()
                                                                          : null;
            // The attribute ids are copied as they are, and nothing here checks that they refer to
            // existing entries.
            DocumentAuthorId = document.DocumentAuthorId;
            DocumentTypeId = document.DocumentTypeId;
            DocumentSubjectId = document.DocumentSubjectId;
            DocumentReserveId = document.DocumentReserveId;
            DocumentCategoryId = document.DocumentCategoryId;
            DocumentStatusId = document.DocumentStatusId;
            OfficialPublishiedLink = document.OfficialPublishiedLink;


            NoSQLAttribute = document.NoSQLAttribute;
            AttachementPointer = document.AttachementPointer;
            HistoryPointer = document.HistoryPointer;

            Internals = document.Internals;
        }

    }

}
