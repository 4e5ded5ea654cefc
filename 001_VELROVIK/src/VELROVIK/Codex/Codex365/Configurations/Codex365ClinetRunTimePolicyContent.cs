/*
 * Holds the client's runtime behaviour switches and limits that the runtime policy file stores.
 * The constructor sets every default, so when System.Text.Json reads a file that lacks some keys,
 * those properties keep the constructor values. AssingNewConfiguraiton copies the behaviour
 * settings from another instance in place.
 */
namespace VELROVIK.Codex.Codex365.Configurations
{
    public class Codex365ClinetRunTimePolicyContent
    {
        /// <summary>
        /// These two descriptive values are written to the file but are not copied by
        /// AssingNewConfiguraiton, so they keep their current values there.
        /// </summary>
        public string configurationname { get; set; } = "Codex 365 Client Runtime Policy";
        public string version { get; set; } = "10.0.0.0";
        
        public bool CDSConvertPolicy { get; set; }

        public int WhenCrash { get; set; }

        public bool Confirmation { get; set; }
        public bool AddPDFheaderandFooterPolicy { get; set; }

        public bool UseCDSComparationMode { get; set; }
        /// <summary>
        /// Both the initializer and the constructor set this to true, so removing either one still
        /// leaves the default at true.
        /// </summary>
        public bool UseTranitionalLinks { get; set; } = true;
        public bool CheckDisplayResolution { get; set; }
        public bool ChangeColorOnVisitiedDocuments{ get; set; }
        /// <summary>
        /// Stored as a plain integer with a default of 10. The code applies no range check, so zero
        /// or negative values pass through unchanged.
        /// </summary>
        public int MaxWaitingTimeForAsyncDownloads { get; set;}

        public bool ShownHistoryInTheNonCodifiedDocuments { get; set; }
        public bool ShownInformationAboutTheDocumentInStatusBar { get; set; }
        public bool DocumentInformation { get; set; }
        public bool DocumentInfoExtended { get; set; }

        public bool SaveTXRTFBeforeCompare { get; set; }


        public Codex365ClinetRunTimePolicyContent()
        {
            CDSConvertPolicy = false;
            WhenCrash = 1;
            Confirmation = true;
            UseCDSComparationMode = true;
            AddPDFheaderandFooterPolicy = false;
            UseTranitionalLinks = true;
            CheckDisplayResolution = false;
            ChangeColorOnVisitiedDocuments = true;
            MaxWaitingTimeForAsyncDownloads = 10;
            ShownHistoryInTheNonCodifiedDocuments = true;
            ShownInformationAboutTheDocumentInStatusBar = false;
            DocumentInformation = false;
            DocumentInfoExtended = false;
            SaveTXRTFBeforeCompare = true;
        }

        /// <summary>
        /// Fields are copied one by one, so a setting added to this class must also be added here
        /// or it will not carry over.
        /// </summary>
        public void AssingNewConfiguraiton(Codex365ClinetRunTimePolicyContent newconfig)
        {
            CDSConvertPolicy = newconfig.CDSConvertPolicy;
            WhenCrash = newconfig.WhenCrash;
            Confirmation = newconfig.Confirmation;
            UseCDSComparationMode = newconfig.UseCDSComparationMode;
            AddPDFheaderandFooterPolicy = newconfig.AddPDFheaderandFooterPolicy;
            UseTranitionalLinks = newconfig.UseTranitionalLinks;
            CheckDisplayResolution = newconfig.CheckDisplayResolution;
            ChangeColorOnVisitiedDocuments = newconfig.ChangeColorOnVisitiedDocuments;
            MaxWaitingTimeForAsyncDownloads = newconfig.MaxWaitingTimeForAsyncDownloads;
            ShownHistoryInTheNonCodifiedDocuments = newconfig.ShownHistoryInTheNonCodifiedDocuments;
            ShownInformationAboutTheDocumentInStatusBar = newconfig.ShownInformationAboutTheDocumentInStatusBar;
            DocumentInformation = newconfig.DocumentInformation;
            DocumentInfoExtended = newconfig.DocumentInfoExtended;
            SaveTXRTFBeforeCompare = newconfig.SaveTXRTFBeforeCompare;
        }
    }
}
