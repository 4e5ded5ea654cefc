/*
 * Holds one attachment row. The attachments list sorts rows by DisplayOrder, takes the icon from
 * AttachementType (the file-extension groups of FileExtensions: 0 text, 1 word-processing,
 * 2 spreadsheet, 3 slides, 4 image, 5 pdf, 6 xml/json/dat, 7 audio, 8 video) and names the file
 * inside the attachment ZIP with FileName.
 */
namespace VELROVIK.Windows.Forms.AttachementListItemViewModel
{
    public class Codex365AttachementListItemViewModel
    {
        public int AttachementType { get; set; }
        public string Caption { get; set; }
        public float DisplayOrder { get; set; }
        public string FileName { get; set; }
    }
}
