/*
 * Keeps the back-and-forward history of opened documents as a list of document ids plus a current
 * position, with screen-state flags beside it. newdoc starts a fresh history, adddoc appends to
 * it, and back and forward move the position within bounds. Each move returns false when it cannot
 * happen. Docs stays null until newdoc is called, and adddoc, islast and forward need it set.
 */
using System.Collections.Generic;
using System.Collections;

namespace VELROVIK.Codex.Codex365.DocumentNavigation
{
    public class NavigationPosition
    {
        
        public const int NAV_HOME = 0;
        public const int NAV_LIST = 1;
        public const int NAV_DOCUMENTMAIN = 2;
         
        //------------------------------------
        //    Home | List | DocumentMain
    }
   
   
    public class DocumentNavigationItem
    {
        public int Id { get; set; }
        public string? Title;
        public string? Caption;
    }

    public class AppNavigation   
    {
        /// <summary>
        /// Inside AppNavigation this nested struct hides the outer DocumentNavigationItem class. So
        /// Docs holds these structs, boxed by the ArrayList, and not the outer class.
        /// </summary>
        public struct DocumentNavigationItem
        {
            public int index;             //    identification 
        }

        public AppNavigation()
        {
            IsList = false;
            SingleDocumentMode = false;
        }

        //--------------------------------------------------------

        public bool SingleDocumentMode { get; set; }

        public System.Collections.ArrayList? Docs = null;
        public int DocumentPosition = 0;


        public int NavigationPosition { get; set; }
        public bool IsList   { get; set; }
        public bool BackToList = true;



        //--------------------------------------------------------

        public void newdoc(int id)
        {
            // Discards any earlier history: after newdoc(7), Docs holds only 7 and the position is
            // 0.
            this.Docs = new System.Collections.ArrayList();
             
            DocumentNavigationItem d = new DocumentNavigationItem();
            d.index = id;
            this.Docs.Add(d);

            this.DocumentPosition = 0;
        }

        public void adddoc(int index)
        {
            DocumentNavigationItem d = new DocumentNavigationItem();

            d.index = index;
            this.Docs.RemoveRange(DocumentPosition + 1, this.Docs.Count - DocumentPosition - 1);
   
            this.Docs.Add(d);

            // Example: newdoc(7) then adddoc(9) leaves the position at 1, so islast is true. back
            // moves it to 0, forward returns it to 1, and a further forward returns false.
            DocumentPosition++;
        }

        public bool islast()
        {
            if (DocumentPosition == (Docs.Count - 1))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool isfirst()
        {
            if (DocumentPosition == 0 )
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool back()
        {
            if (isfirst()  || isnotcreated())
            {
                return false;
            }
            else
            {
                DocumentPosition--;
                return true;
            }
        }

        bool isnotcreated()
        {
            if (this.Docs == null)
            {
                return true;
            }
            return false;
        }

        public bool forward()
        {
            if (!islast())
            {
                DocumentPosition++;
                return true;
            }
            else
            {

                return false;
            }
        }
    }
}
