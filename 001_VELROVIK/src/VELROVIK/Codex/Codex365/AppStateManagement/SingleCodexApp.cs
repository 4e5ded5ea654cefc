/*
 * Holds the search, browsing and attribute state of one application. The app singleton keeps three
 * of these, one each for Codex, CGL and ICG, so each program has its own date range, status,
 * full-text choice, visited and favourite lists, current document and last search. The constructor
 * fills every attribute list and search object with empty instances, so state read right after
 * start-up is empty rather than null. AssingAttributes is called whenever attributes are loaded
 * from the main database. It swaps in seven new attribute lists built from that data.
 */
using Codex365Domain.Attributes;
using VELROVIK.Codex.Codex365.AppStateManagement.ViewModels;
using VELROVIK.Codex.Codex365.CommonDialogs;
using VELROVIK.Codex.Codex365.DataServiceLayer.Models;
using VELROVIK.Codex.Codex365.ViewModels;

namespace VELROVIK.Codex.Codex365.AppStateManagement
{
    public class SingleCodexApp
    {
        /// <summary>The application numbers (app.state.ActiveProgram) of the three collections.</summary>
        public const int ICG = 0, CGL = 1, Codex = 2;

        #region - Selected_Attributes - 
        //
        //  !!!!  We use the+se define state in the search dialog and we are not going to use these attributes here !!!!!
        //
        //
        // Selected_Attributes are only used in Search Panel
        //
        private SelectionPickerViewModel AuthorAttribute = new SelectionPickerViewModel();
        private SelectionPickerViewModel TypeAttribute = new SelectionPickerViewModel();
        private SelectionPickerViewModel SubjectAttribute = new SelectionPickerViewModel();
        private SelectionPickerViewModel WordAttribute = new SelectionPickerViewModel();
        private SelectionPickerViewModel StatusAttribute = new SelectionPickerViewModel();   // Not used in Include Attribute and  shoul be displayed when Program is in "Internal Mode"
        private SelectionPickerViewModel CategoryAttribute = new SelectionPickerViewModel();
        private SelectionPickerViewModel ReservedyAttribute = new SelectionPickerViewModel();
        #endregion - Selected_Attributes -


        #region - Selected  and Deffered Variables - 

        // We need the States of this Variables mapped to Current Application. Howerver, these 
        // Variables are defined in search parameters of Implemented Framework. 
        // Bellow, we defined some extra member in order to preserve separtly softcopy those values which 
        // should be mapped to to Current Application
        //
        //


        // Extra:
        public DateTime Selected_Date1 = new DateTime();               // THE INTERVAL DATABASE RANGE
        /// <summary>
        /// Upper bound of the date range paired with Selected_Date1. Both start at
        /// DateTime.MinValue, because new DateTime() yields the default value.
        /// </summary>
        public DateTime Selected_Date2 = new DateTime();
        /// <summary>
        /// Starts false, independently of WithUnknowDate, which starts true.
        /// </summary>
        public Boolean Selected_DateUnknown = false;
        public Boolean WithUnknowDate { get; set; } = true;            // This flat indicate when SELECTED DATE  IS ON, Previous WithUnknowDate Disabled
        public int SelectedStatus = 1;


        public Boolean SelectedFullTextSerach = true;
        public int SelectedNewVolumeSelection = 2;
        public int SelectedLastNews = 2;  //(0=Not, 1=Show in Long , 2= Show in List Box)




        public List<Int32> VisitedDocuments = new List<Int32>();     // visited documents will be keep on the falge
        public List<Int32> FavoriteDocuments = new List<Int32>();     // favorite documents
        #endregion - Selected  and Deffered Variables - 


        /// <summary>
        /// Every attribute list and the CurrentDocument, SearchParameters and SearchResut objects
        /// get a fresh empty instance here. Code that reads them before any load therefore finds
        /// empty lists and default objects instead of null.
        /// </summary>
        public SingleCodexApp()
        {
            Authors = new Attribute365ViewModels();
            Types = new Attribute365ViewModels();
            Subjects = new Attribute365ViewModels();
            Words = new Attribute365ViewModels();
            Categories = new Attribute365ViewModels();
            Statuses = new Attribute365ViewModels();
            Reserveds = new Attribute365ViewModels();
            CurrentDocument = new Document365ViewModel();
            SearchParameters = new Codex365DocumentSearchModel();
            SearchResut = new DocumentSearchResultViewModel();
            SortNamesViewMode = "";
        }

        public int LocalDB_Counnt { get; set; }
        public DateTime DataBaseState { get; set; }

        public Attribute365ViewModels Authors { get; set; }
        public Attribute365ViewModels Types { get; set; }
        public Attribute365ViewModels Subjects { get; set; }
        public Attribute365ViewModels Words { get; set; }
        public Attribute365ViewModels Statuses { get; set; }
        public Attribute365ViewModels Categories { get; set; }
        public Attribute365ViewModels Reserveds { get; set; }
        /// <summary>
        /// Null until something assigns it; no default language is chosen here.
        /// </summary>
        public int? Languages { get; set; }



        public int Document_Count_MainDB { get; set; }
        public int Document_Count_HistoryDB { get; set; }
        public int CDSStatus { get; set; }
        public int CDSBasedOn { get; set; }
        /// <summary>
        /// Defaults to false, so the date range counts unless a caller turns this on.
        /// </summary>
        public bool IgnoreDateRange { get; set; } = false;



        public Document365ViewModel CurrentDocument { get; set; }

        public Codex365DocumentSearchModel SearchParameters { get; set; }
        public DocumentSearchResultViewModel SearchResut { get; set; }

        public string SortNamesViewMode { get; set; }

        /// <summary>
        /// Rebuilds all seven attribute lists from one loaded attribute model. New
        /// Attribute365ViewModels instances replace the old ones instead of clearing them. Code
        /// still holding a previous list keeps its old items, and each new list starts with
        /// SelectedAttributeItems null and Selected_inverse false, so earlier selections are
        /// dropped. If data is null, or one of its lists is null so that AddRange throws, the call
        /// stops partway: all seven lists are already new but only some have been filled.
        /// </summary>
        public void AssingAttributes(Codex365MainDBAttributesModel data)
        {
            Authors = new Attribute365ViewModels();
            Types = new Attribute365ViewModels();
            Words = new Attribute365ViewModels();
            Subjects = new Attribute365ViewModels();
            Categories = new Attribute365ViewModels();
            Statuses = new Attribute365ViewModels();
            Reserveds = new Attribute365ViewModels();

            Authors.Items.AddRange(data.Authors);
            Types.Items.AddRange(data.Types);
            Words.Items.AddRange(data.Words);
            Subjects.Items.AddRange(data.Subjects);
            // On the source side these three members are singular: Category, Status and Reserved.
            Categories.Items.AddRange(data.Category);
            Statuses.Items.AddRange(data.Status);
            Reserveds.Items.AddRange(data.Reserved);
        }




        //  Document Managment
        public bool IsCurrentDocumentaHistory { get; set; } = false;  // if It is History, special Buttors Views Before Save Document  will happend
    }
}
