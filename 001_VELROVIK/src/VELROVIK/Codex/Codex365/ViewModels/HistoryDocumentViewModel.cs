/*
 * Gathers one historical version's fields, file contents and links into a single object that the
 * caller fills through its setters. Three read-only properties are derived on every read: link
 * presence from DocumentLinks, the codified flag from DocumentStatus, and the display caption from
 * that flag plus DocumentCaption. Because they are computed each time, they reflect later changes
 * to the stored values. The constructor only marks the instance as history.
 */
using System;
using System.Collections.Generic;

using Codex365DataAccessClient.Models;

namespace VELROVIK.Codex.Codex365.ViewModels
{
    public class HistoryDocumentViewModel
    {

        public Codex365HistoryDocumentModel FullHistoryDocumentModel { get; set; }


        public int MontherDocumentId { get; set; }
        public int DocumentHistoryId { get; set; }
        public DateTime HistoryPackageDate { get; set; }

        public List<LinksItemViewModel> DocumentLinks { get; set; }

        public byte[] CDSBody { get; set; }
        public string ZippedRTFFile { get; set; }
        public string CDSFile { get; set; }
        public string RTFFile { get; set; }
        public string DocEncoding { get; set; }
        public string DocEncodingId { get; set; }
        public bool IsHistory { get; set; }



        /// <summary>
        /// DocumentLinks must be assigned before this is read, because a null list makes the Count
        /// access throw. An empty list yields false.
        /// </summary>
        public bool IsLinsExists => DocumentLinks.Count > 0;

        /// <summary>
        /// დოკუმენტის კოდიფიცირების სტატუსი
        /// </summary>
        public int? DocumentStatus { get; set; }

        /// <summary>
        /// დოკუმენტის სახელწოდება
        /// </summary>
        public string DocumentCaption { get; set; }

        /// <summary>
        /// დოკუმენტის თარიღი
        /// </summary>
        public DateTime? DocumentDate { get; set; }

        /// <summary>
        /// განახლების ინფორმაცია
        /// </summary>
        public string UpdateInfo { get; set; }

        /// <summary>
        /// დოკუმენტის დასახელება
        /// </summary>
        public string DocumentTitle { get; set; }

        /// <summary>
        /// დოკუმენტის ნომერი
        /// </summary>
        public int? Number { get; set; }

        /// <summary>
        /// შექმნის თარიღი
        /// </summary>
        public DateTime? CreationDate { get; set; }

        /// <summary>
        /// ბოლო ცვლილების თარიღი
        /// </summary>
        public DateTime? LastModifiedDate { get; set; }



        /// <summary>
        /// When was the document status in the client database was updated
        /// </summary>
        public DateTime? StateDate { get; set; }

        /// <summary>
        /// Date when the item was added to server
        /// </summary>
        public DateTime? DatabaseState { get; set; }

        /// <summary>
        /// დოკუმენტის ტექსტური ვერსია (plain txt)
        /// </summary>
        public string PlainTextFile { get; set; }
        public string PlainText { get; set; }


        /// <summary>
        /// დოკუმენტის კოდიფიცირეის ფაზა.
        /// </summary>
        public int? CodexCDSStatus { get; set; }

        /// <summary>
        /// Only a status of exactly 1 counts as codified. A null status, or any other value such as
        /// 0 or 2, gives false.
        /// </summary>
        public bool Is_Document_Codified
        {
            get
            {
                if (!DocumentStatus.HasValue)
                {
                    return false;
                }

                switch (DocumentStatus.Value)
                {
                    case 1:
                        return true;
                    default:
                        return false;
                }
            }
        }

        /// <summary>
        /// Depends on Is_Document_Codified, so the prefix appears only when DocumentStatus is 1.
        /// For example, status 1 with caption "X" returns the prefix followed by "X". A null or 0
        /// status returns DocumentCaption unchanged, even when that caption is null.
        /// </summary>
        public string DocumentCaptionV2
        {
            get
            {
                if (Is_Document_Codified)
                {
                    return "კოდიფიცირებული: " + DocumentCaption;
                }

                else
                {
                    return DocumentCaption;
                }

            }
        }

        public HistoryDocumentViewModel()
        {
            // Every new instance starts flagged as history. The public setter still lets a caller
            // clear the flag afterwards.
            IsHistory = true;

        }

    }
}
