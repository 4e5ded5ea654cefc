/*
 * Holds one main-document row and its update-tracking columns as a flat set of settable
 * properties, and offers a copy constructor that builds an independent duplicate of another
 * instance. The properties fall into groups: document identity and dates, status and language
 * values, binary payloads, related-entity ids, row bookkeeping columns and update fields. Each
 * binary payload is paired with a _Size and a _Hash property. The copy constructor reads every
 * group from the source. Byte arrays are cloned so the two instances never share a buffer, while
 * strings, nullable values and dates are assigned directly. RowTimeStamp is the one property the
 * copy does not take over.
 */
using System;

namespace Calnero.DataAccess.Models
{
    /// <summary>
    /// Every property has a public setter, so any holder of a reference can change it. A caller
    /// that must keep an original unchanged should work on a copy made with the copy constructor
    /// instead.
    /// </summary>
    public class Codex365UpdateMainDocumentModel
    {
        public int RecordSubset { get; set; }
        public Int32 Id { get; set; }
        public string Caption { get; set; }
        public string KeyWords { get; set; }

        public Int32? DocumentNumber { get; set; }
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
        /// <summary>
        /// DocumentState is typed as a nullable date, unlike DocumentStatus and DocumentStatusId,
        /// which are integers. Keep that type when mapping it to or from storage.
        /// </summary>
        public DateTime? DocumentState { get; set; }
        public string DocumentStateInfo { get; set; }
        public DateTime? CodexDocumentCreationeDate { get; set; }
        public DateTime? CodexDocumentModificationDate { get; set; }

        public Int32 DocumentStatus { get; set; }
        public Int32 PublicationStatus { get; set; }
        public string Tag { get; set; }
        public Int32 LanguageId { get; set; }
        /// <summary>
        /// DisplayOrder is a nullable float. The copy constructor carries a null through unchanged
        /// rather than turning it into zero.
        /// </summary>
        public float? DisplayOrder { get; set; }
        public string PlainText { get; set; }
        public DateTime? Legacy_RDate1 { get; set; }
        public DateTime? Legacy_RDate2 { get; set; }
        public string Legacy_RString { get; set; }
        public Int32 HashCryptoInformationId { get; set; }
        public Int32 EncodingId { get; set; }
        public Int32? CodexCDSStatus { get; set; }
        public Int32 PrimarySource { get; set; }
        /// <summary>
        /// Each binary payload comes as three properties: the bytes, an Int32 _Size and a byte[]
        /// _Hash. Nothing in this class computes the size or hash from the bytes, so whoever sets a
        /// payload must also set its two siblings.
        /// </summary>
        public byte[] CodexCDS { get; set; }
        public Int32 CodexCDS_Size { get; set; }
        public byte[] CodexCDS_Hash { get; set; }
        public byte[] CodexR4Links { get; set; }
        public Int32 CodexR4Links_Size { get; set; }
        public byte[] CodexR4Links_Hash { get; set; }
        public Int32? ISODocumentByApplicationId { get; set; }
        public Int32? ISODocumentValidationStatus { get; set; }
        public Int32? ISODocumentFormatId { get; set; }
        public byte[] ISODocument { get; set; }
        public Int32 ISODocument_Size { get; set; }
        public byte[] ISODocument_Hash { get; set; }
        public Int32? PDFDocumentByApplicationId { get; set; }
        public Int32? PDFDocumentFormatId { get; set; }

        public byte[] PDFDocument { get; set; }
        public Int32 PDFDocument_Size { get; set; }
        public byte[] PDFDocument_Hash { get; set; }
        public Int32? DocumentAuthorId { get; set; }
        public Int32? DocumentTypeId { get; set; }
        public Int32? DocumentSubjectId { get; set; }
        public Int32? DocumentReserveId { get; set; }
        public Int32? DocumentCategoryId { get; set; }
        public Int32? DocumentStatusId { get; set; }
        public string OfficialPublishiedLink { get; set; }

        /// <summary>
        /// These pointer and attribute values are plain strings. They are copied by reference,
        /// which is enough because .NET strings are immutable.
        /// </summary>
        public string NoSQLAttribute { get; set; }
        public string AttachementPointer { get; set; }
        public string HistoryPointer { get; set; }

        public byte[] Codex365Links { get; set; }
        public Int32 Codex365Links_Size { get; set; }
        public byte[] Codex365Links_Hash { get; set; }

        public byte[] CodexXMLDocument { get; set; }
        public Int32 CodexXMLDocument_Size { get; set; }
        public byte[] CodexXMLDocument_Hash { get; set; }

        public byte[] CodexAttachmentsLinks { get; set; }
        public Int32 CodexAttachmentsLinks_Size { get; set; }
        public byte[] CodexAttachmentsLinks_Hash { get; set; }

        /// <summary>
        /// Row bookkeeping columns. The copy constructor takes over every one of them except
        /// RowTimeStamp.
        /// </summary>
        public Guid Data_Id { get; set; }
        public DateTime RowCreationDate { get; set; }
        public DateTime RowModificationDate { get; set; }
        /// <summary>
        /// The copy constructor leaves this null, so a copy never holds the source's timestamp
        /// bytes. Set it explicitly if a copy must carry one.
        /// </summary>
        public byte[] RowTimeStamp { get; set; }
        public Int32 RowAccess { get; set; }
        public Int32 RowStatus { get; set; }
        public Int32 RowVisible { get; set; }
        public string Internals { get; set; }

        /// <summary>
        /// Update-tracking fields, kept apart from Data_Id above. The copy constructor takes over
        /// both identifiers unchanged.
        /// </summary>
        public Guid Update_Data_Id { get; set; }
        public Int32 TODO { get; set; }
        public Int32? Correction { get; set; }
        public Int32? UpdatePortion { get; set; }

        public string TODODetail { get; set; }
        public Int32? StatusInUpdate { get; set; }
        public DateTime? UpdateStatusDate { get; set; }
        public DateTime? UpdateLastAccess { get; set; }
        public Int32? UpdateAccess { get; set; }
        public DateTime? UpdateModificationDate { get; set; }
        public DateTime? UpdateCreationDate { get; set; }
        public string UpdateTag { get; set; }

        /// <summary>
        /// Leaves every property at its type default. References and nullable values are null,
        /// non-nullable integers are zero and DateTime properties are DateTime.MinValue, so callers
        /// fill the instance field by field.
        /// </summary>
        public Codex365UpdateMainDocumentModel() { }
        /// <summary>
        /// Builds a duplicate of document. A null argument throws NullReferenceException at the
        /// first read. Example: if document.PDFDocument is a 3-byte array, the copy gets its own
        /// 3-byte array with the same contents, so writing copy.PDFDocument[0] leaves
        /// document.PDFDocument[0] unchanged. A null array stays null in the copy.
        /// </summary>
        public Codex365UpdateMainDocumentModel(Codex365UpdateMainDocumentModel document)
        {

            RecordSubset = document.RecordSubset;
            Data_Id = document.Data_Id;
            RowCreationDate = document.RowCreationDate;
            RowModificationDate = document.RowModificationDate;
            // Set to null rather than read from the source, so a new instance built from an
            // existing one starts without timestamp bytes.
            RowTimeStamp = null;
            RowAccess = document.RowAccess;
            RowStatus = document.RowStatus;
            RowVisible = document.RowVisible;
            Internals = document.Internals;

            // Scalar and string fields are assigned directly. Nullable values keep their null, so
            // a missing date in the source stays missing in the copy.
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
            // Array.Clone returns a new byte array with the same contents, which decouples the
            // copy from the source buffer. The null check is needed because calling Clone on a
            // null array would throw.
            CodexCDS = document.CodexCDS != null ? (byte[])document.CodexCDS.Clone() : null;
            // The size is copied as stored, not recomputed from the cloned array. Any difference
            // between the two in the source therefore carries over to the copy.
            CodexCDS_Size = document.CodexCDS_Size;
            CodexCDS_Hash = document.CodexCDS_Hash != null ? (byte[])document.CodexCDS_Hash.Clone() : null;
            CodexR4Links = document.CodexR4Links != null ? (byte[])document.CodexR4Links.Clone() : null;
            CodexR4Links_Size = document.CodexR4Links_Size;
            CodexR4Links_Hash = document.CodexR4Links_Hash != null ? (byte[])document.CodexR4Links_Hash.Clone() : null;
            ISODocumentByApplicationId = document.ISODocumentByApplicationId;
            ISODocumentValidationStatus = document.ISODocumentValidationStatus;
            ISODocumentFormatId = document.ISODocumentFormatId;
            ISODocument = document.ISODocument != null ? (byte[])document.ISODocument.Clone() : null;
            ISODocument_Size = document.ISODocument_Size;
            ISODocument_Hash = document.ISODocument_Hash != null ? (byte[])document.ISODocument_Hash.Clone() : null;
            PDFDocumentByApplicationId = document.PDFDocumentByApplicationId;
            PDFDocumentFormatId = document.PDFDocumentFormatId;
            PDFDocument = document.PDFDocument != null ? (byte[])document.PDFDocument.Clone() : null;
            PDFDocument_Size = document.PDFDocument_Size;
            PDFDocument_Hash = document.PDFDocument_Hash != null ? (byte[])document.PDFDocument_Hash.Clone() : null;
            // The Codex365Links, CodexXMLDocument and CodexAttachmentsLinks payloads follow the
            // same pattern: clone the bytes when they are present, copy the size as stored and
            // clone the hash.
            Codex365Links = document.Codex365Links != null ? (byte[])document.Codex365Links.Clone() : null;
            Codex365Links_Size = document.Codex365Links_Size;
            Codex365Links_Hash = document.Codex365Links_Hash != null ? (byte[])document.Codex365Links_Hash.Clone() : null;
            CodexXMLDocument = document.CodexXMLDocument != null ? (byte[])document.CodexXMLDocument.Clone() : null;
            CodexXMLDocument_Size = document.CodexXMLDocument_Size;
            CodexXMLDocument_Hash = document.CodexXMLDocument_Hash != null ? (byte[])document.CodexXMLDocument_Hash.Clone() : null;
            CodexAttachmentsLinks = document.CodexAttachmentsLinks != null ? (byte[])document.CodexAttachmentsLinks.Clone() : null;
            CodexAttachmentsLinks_Size = document.CodexAttachmentsLinks_Size;
            CodexAttachmentsLinks_Hash = document.CodexAttachmentsLinks_Hash != null ? (byte[])document.CodexAttachmentsLinks_Hash.Clone() : null;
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

            // Update-tracking values are copied as they are. A null in any nullable update field
            // stays null in the copy.
            Update_Data_Id = document.Update_Data_Id;
            TODO = document.TODO;
            Correction = document.Correction;
            UpdatePortion = document.UpdatePortion;

            TODODetail = document.TODODetail;
            StatusInUpdate = document.StatusInUpdate;
            UpdateLastAccess = document.UpdateLastAccess;
            UpdateAccess = document.UpdateAccess;
            UpdateModificationDate = document.UpdateModificationDate;
            UpdateCreationDate = document.UpdateCreationDate;
            UpdateTag = document.UpdateTag;

            Internals = document.Internals;

            Update_Data_Id = document.Update_Data_Id;
            TODO = document.TODO;
            Correction = document.Correction;
            UpdatePortion = document.UpdatePortion;

            TODODetail = document.TODODetail;
            StatusInUpdate = document.StatusInUpdate;
            UpdateLastAccess = document.UpdateLastAccess;
            UpdateAccess = document.UpdateAccess;
            UpdateModificationDate = document.UpdateModificationDate;
            UpdateCreationDate = document.UpdateCreationDate;
            UpdateTag = document.UpdateTag;
            // UpdateStatusDate is read from the source as well, which completes the update group
            // in the copy.
            UpdateStatusDate = document.UpdateStatusDate;
        }
    }
}
