/*
 * Puts the shared address bar into one of four layouts: home, current document, a document's
 * history view, or an application page. Every layout method sets Enabled and Visible on all ten
 * left and right buttons, so the bar's look depends only on the last call and no earlier state
 * leaks through. The document and history layouts colour the title and a badge button by a status
 * code, using GetColorByCode and GetStringByCode. The favourite button reads the favourite list
 * and current document from app state through CodexAppHelper, so that state must be current before
 * SetDocumentPage or UpdateDocumentFavIcon runs.
 */
using VELROVIK.Codex.Codex365.AppStateManagement;

namespace VELROVIK.Codex.Codex365.CodexHelpers
{
    internal class CodexAddressBarHelpers
    {

        /// <summary>
        /// Home layout: black title text and only left button 1 shown, with its glyph; every other
        /// button is hidden and disabled.
        /// </summary>
        public static void SetHomePage(int application, VELROVIK.Codex.Windows.Forms.CodexAddressBar codexAddressBar, string text)
        {
            codexAddressBar.CodexAddressBarTextColor = System.Drawing.Color.Black;
            codexAddressBar.CodexAddressBarText = text;

            codexAddressBar.AddressBarLeftButton1.Enabled = true;
            codexAddressBar.AddressBarLeftButton1.Visible = true;
            codexAddressBar.AddressBarLeftButton1.Text = '\xE117'.ToString();

            codexAddressBar.AddressBarLeftButton2.Enabled = false;
            codexAddressBar.AddressBarLeftButton2.Visible = false;

            codexAddressBar.AddressBarLeftButton3.Enabled = false;
            codexAddressBar.AddressBarLeftButton3.Visible = false;

            codexAddressBar.AddressBarLeftButton4.Enabled = false;
            codexAddressBar.AddressBarLeftButton4.Visible = false;

            codexAddressBar.AddressBarLeftButton5.Enabled = false;
            codexAddressBar.AddressBarLeftButton5.Visible = false;

            codexAddressBar.AddressBarRightButton1.Enabled = false;
            codexAddressBar.AddressBarRightButton1.Visible = false;

            codexAddressBar.AddressBarRightButton2.Enabled = false;
            codexAddressBar.AddressBarRightButton2.Visible = false;

            codexAddressBar.AddressBarRightButton3.Enabled = false;
            codexAddressBar.AddressBarRightButton3.Visible = false;

            codexAddressBar.AddressBarRightButton4.Enabled = false;
            codexAddressBar.AddressBarRightButton4.Visible = false;

            codexAddressBar.AddressBarRightButton5.Enabled = false;
            codexAddressBar.AddressBarRightButton5.Visible = false;

        }

        /// <summary>
        /// Document layout: the status code drives both the title colour and left button 3, which
        /// acts as a coloured badge with a white bold label. Right button 1 is the only right
        /// button shown, as the favourite toggle.
        /// </summary>
        public static void SetDocumentPage(int application, VELROVIK.Codex.Windows.Forms.CodexAddressBar codexAddressBar,
            string documentTitle,
            int StatusCode)
        {

            // One colour is reused for the title text and for all three badge background states,
            // so the badge keeps its colour on hover and press; e.g. status 1 gives 0x217346
            // everywhere.
            var c = GetColorByCode(StatusCode);
            codexAddressBar.CodexAddressBarTextColor = c;
            codexAddressBar.CodexAddressBarText = documentTitle;

            // Left buttons 1 and 2 are hidden but still get glyph text, so code that later makes
            // them visible shows these glyphs without setting Text again.
            codexAddressBar.AddressBarLeftButton1.Enabled = false;
            codexAddressBar.AddressBarLeftButton1.Visible = false;
            codexAddressBar.AddressBarLeftButton1.Text = '\xE1F6'.ToString();

            codexAddressBar.AddressBarLeftButton2.Enabled = false;
            codexAddressBar.AddressBarLeftButton2.Visible = false;
            codexAddressBar.AddressBarLeftButton2.Text = '\xE8BD'.ToString();

            codexAddressBar.AddressBarLeftButton3.Enabled = true;
            codexAddressBar.AddressBarLeftButton3.Visible = true;
            // An unknown status code gives an empty label, yet the badge stays visible with the
            // fallback colour.
            codexAddressBar.AddressBarLeftButton3.Text = GetStringByCode(StatusCode);
            
            codexAddressBar.AddressBarLeftButton3.BackgroundColor = c;
            codexAddressBar.AddressBarLeftButton3.BackgroundColorHover = c;
            codexAddressBar.AddressBarLeftButton3.BackgroundColorPressed = c;
            codexAddressBar.AddressBarLeftButton3.TextColor = System.Drawing.Color.WhiteSmoke;
            codexAddressBar.AddressBarLeftButton3.Font = new System.Drawing.Font("Segoe UI", 8.0f,
                System.Drawing.FontStyle.Bold);

            codexAddressBar.AddressBarLeftButton4.Enabled = false;
            codexAddressBar.AddressBarLeftButton4.Visible = false;

            codexAddressBar.AddressBarLeftButton5.Enabled = false;
            codexAddressBar.AddressBarLeftButton5.Visible = false;

            // Favourite state comes from app state, not from the arguments. GetCurrentDocument
            // throws NotImplementedException when the active program, after mapping 1024, is not
            // 0, 1 or 2.
            var currentApp = CodexAppHelper.GetCurrentApplication();
            var currentDocument = CodexAppHelper.GetCurrentDocument();

            codexAddressBar.AddressBarRightButton1.Font = new System.Drawing.Font("Segoe MDL2 Assets", 11f,
                System.Drawing.FontStyle.Regular);
            
            // When the document id is in the favourite list, one glyph is shown in blue
            // (0,120,212); otherwise another glyph is shown in black. This block matches
            // UpdateDocumentFavIcon, and both need to change together.
            if (currentApp.FavoriteDocuments.Contains(currentDocument.DocumentId))
            {
                codexAddressBar.AddressBarRightButton1.TextColor =
                        System.Drawing.Color.FromArgb(0, 120, 212);
                codexAddressBar.AddressBarRightButton1.Text = '\xE249'.ToString();
            }
            else
            {
                codexAddressBar.AddressBarRightButton1.TextColor = System.Drawing.Color.Black;
                codexAddressBar.AddressBarRightButton1.Text = '\xE24A'.ToString();
            }
            
            codexAddressBar.AddressBarRightButton1.Enabled = true;
            codexAddressBar.AddressBarRightButton1.Visible = true;

            codexAddressBar.AddressBarRightButton2.Enabled = false;
            codexAddressBar.AddressBarRightButton2.Visible = false;

            codexAddressBar.AddressBarRightButton3.Enabled = false;
            codexAddressBar.AddressBarRightButton3.Visible = false;

            codexAddressBar.AddressBarRightButton4.Enabled = false;
            codexAddressBar.AddressBarRightButton4.Visible = false;

            codexAddressBar.AddressBarRightButton5.Enabled = false;
            codexAddressBar.AddressBarRightButton5.Visible = false;
        }

        /// <summary>
        /// Refreshes only right button 1 after the favourite list changes, with the same test and
        /// glyphs as SetDocumentPage. It leaves Enabled and Visible as they are, so the button
        /// shows only if a document layout was set first.
        /// </summary>
        public static void UpdateDocumentFavIcon(VELROVIK.Codex.Windows.Forms.CodexAddressBar codexAddressBar)
        {
            var currentApp = CodexAppHelper.GetCurrentApplication();
            var currentDocument = CodexAppHelper.GetCurrentDocument();
            codexAddressBar.AddressBarRightButton1.Font = new System.Drawing.Font("Segoe MDL2 Assets", 11f,
                System.Drawing.FontStyle.Regular);

            if (currentApp.FavoriteDocuments.Contains(currentDocument.DocumentId))
            {
                codexAddressBar.AddressBarRightButton1.TextColor =
                        System.Drawing.Color.FromArgb(0, 120, 212);
                codexAddressBar.AddressBarRightButton1.Text = '\xE249'.ToString();
            }
            else
            {
                codexAddressBar.AddressBarRightButton1.TextColor = System.Drawing.Color.Black;
                codexAddressBar.AddressBarRightButton1.Text = '\xE24A'.ToString();
            }
            
        }

        /// <summary>
        /// History layout: the colour is always that of status 2 (0x404040), whatever the
        /// document's real status, and the badge shows the caller's HistoryText. Every right button
        /// is hidden, so there is no favourite toggle here.
        /// </summary>
        public static void SetDocumentHistoryPage(int application, VELROVIK.Codex.Windows.Forms.CodexAddressBar codexAddressBar, 
            string HistoryText,
            string documentTitle)
        {
            var c = GetColorByCode(2);
            codexAddressBar.CodexAddressBarTextColor = c;
            codexAddressBar.CodexAddressBarText = documentTitle;

            codexAddressBar.AddressBarLeftButton1.Enabled = false;
            codexAddressBar.AddressBarLeftButton1.Visible = false;
            codexAddressBar.AddressBarLeftButton1.Text = '\xE1F6'.ToString();

            codexAddressBar.AddressBarLeftButton2.Enabled = false;
            codexAddressBar.AddressBarLeftButton2.Visible = false;
            codexAddressBar.AddressBarLeftButton2.Text = '\xE2C0'.ToString();

            codexAddressBar.AddressBarLeftButton3.Enabled = true;
            codexAddressBar.AddressBarLeftButton3.Visible = true;
            codexAddressBar.AddressBarLeftButton3.Text = HistoryText;

            codexAddressBar.AddressBarLeftButton3.BackgroundColor = c;
            codexAddressBar.AddressBarLeftButton3.BackgroundColorHover = c;
            codexAddressBar.AddressBarLeftButton3.BackgroundColorPressed = c;
            codexAddressBar.AddressBarLeftButton3.TextColor = System.Drawing.Color.WhiteSmoke;
            codexAddressBar.AddressBarLeftButton3.Font = new System.Drawing.Font("Segoe UI", 8.0f,
                System.Drawing.FontStyle.Bold);

            codexAddressBar.AddressBarLeftButton4.Enabled = false;
            codexAddressBar.AddressBarLeftButton4.Visible = false;

            codexAddressBar.AddressBarLeftButton5.Enabled = false;
            codexAddressBar.AddressBarLeftButton5.Visible = false;

            codexAddressBar.AddressBarRightButton1.Enabled = false;
            codexAddressBar.AddressBarRightButton1.Visible = false;

            codexAddressBar.AddressBarRightButton2.Enabled = false;
            codexAddressBar.AddressBarRightButton2.Visible = false;

            codexAddressBar.AddressBarRightButton3.Enabled = false;
            codexAddressBar.AddressBarRightButton3.Visible = false;

            codexAddressBar.AddressBarRightButton4.Enabled = false;
            codexAddressBar.AddressBarRightButton4.Visible = false;

            codexAddressBar.AddressBarRightButton5.Enabled = false;
            codexAddressBar.AddressBarRightButton5.Visible = false;
        }

        /// <summary>
        /// Application layout: black title, a DarkCyan badge holding the application name, and no
        /// right buttons. Unlike the other layouts it takes no application number.
        /// </summary>
        public static void SetApplicationPage(VELROVIK.Codex.Windows.Forms.CodexAddressBar codexAddressBar, 
            string appname, string appTitle)
        {
            codexAddressBar.CodexAddressBarTextColor = System.Drawing.Color.Black;
            codexAddressBar.CodexAddressBarText = appTitle;

            codexAddressBar.AddressBarLeftButton1.Enabled = false;
            codexAddressBar.AddressBarLeftButton1.Visible = false;
            codexAddressBar.AddressBarLeftButton1.Text = '\xE1F6'.ToString();

            codexAddressBar.AddressBarLeftButton2.Enabled = false;
            codexAddressBar.AddressBarLeftButton2.Visible = false;
            codexAddressBar.AddressBarLeftButton2.Text = '\xE2C0'.ToString();

            codexAddressBar.AddressBarLeftButton3.Enabled = true;
            codexAddressBar.AddressBarLeftButton3.Visible = true;
            codexAddressBar.AddressBarLeftButton3.Text = appname;

            codexAddressBar.AddressBarLeftButton3.BackgroundColor = System.Drawing.Color.DarkCyan;
            codexAddressBar.AddressBarLeftButton3.BackgroundColorHover = System.Drawing.Color.DarkCyan;
            codexAddressBar.AddressBarLeftButton3.BackgroundColorPressed = System.Drawing.Color.DarkCyan;
            codexAddressBar.AddressBarLeftButton3.TextColor = System.Drawing.Color.WhiteSmoke;
            codexAddressBar.AddressBarLeftButton3.Font = new System.Drawing.Font("Segoe UI", 8.0f,
                System.Drawing.FontStyle.Bold);

            codexAddressBar.AddressBarLeftButton4.Enabled = false;
            codexAddressBar.AddressBarLeftButton4.Visible = false;

            codexAddressBar.AddressBarLeftButton5.Enabled = false;
            codexAddressBar.AddressBarLeftButton5.Visible = false;

            codexAddressBar.AddressBarRightButton1.Enabled = false;
            codexAddressBar.AddressBarRightButton1.Visible = false;

            codexAddressBar.AddressBarRightButton2.Enabled = false;
            codexAddressBar.AddressBarRightButton2.Visible = false;

            codexAddressBar.AddressBarRightButton3.Enabled = false;
            codexAddressBar.AddressBarRightButton3.Visible = false;

            codexAddressBar.AddressBarRightButton4.Enabled = false;
            codexAddressBar.AddressBarRightButton4.Visible = false;

            codexAddressBar.AddressBarRightButton5.Enabled = false;
            codexAddressBar.AddressBarRightButton5.Visible = false;

        }

        /// <summary>
        /// Maps a status code to a colour, starting from 0x2B579A, so any code outside 0 to 4, such
        /// as 7 or -1, gets the same colour as code 0; e.g. 3 gives 0xA4373A and 4 gives 0x80387B.
        /// </summary>
        private static System.Drawing.Color GetColorByCode(int StatusCode)
        {
            var c = System.Drawing.Color.FromArgb(0x2B, 0x57, 0x9A);
            if (StatusCode == 4)
                c = System.Drawing.Color.Black;
            switch (StatusCode)
            {
                case 0:
                    c = System.Drawing.Color.FromArgb(0x2B, 0x57, 0x9A);
                    break;
                case 1:
                    c = System.Drawing.Color.FromArgb(0x21, 0x73, 0x46);
                    break;
                case 2:
                    c = System.Drawing.Color.FromArgb(0x40, 0x40, 0x40);
                    break;
                case 4:
                    c = System.Drawing.Color.FromArgb(0x80, 0x38, 0x7B);
                    break;
                case 3:    
                    c = System.Drawing.Color.FromArgb(0xA4, 0x37, 0x3A);
                    break;

            }

            return c;

        }

        /// <summary>
        /// Maps a status code to a Georgian badge label padded with one space on each side; codes
        /// outside 0 to 4 return an empty string. The cases must stay in step with GetColorByCode
        /// so that label and colour agree.
        /// </summary>
        private static string GetStringByCode(int StatusCode)
        {
            var c = "";
            if (StatusCode == 4)
                c = "";
            switch (StatusCode)
            {
                case 0:
                    c = " დოკუმენტი ";
                    break;
                case 1:
                    c = " კოდიფიცირებული ";
                    break;
                case 2:
                    c = " ისტორიიდან ";
                    break;
                case 4:
                    c = " შედარება ";
                    break;
                case 3:
                    c = " გაუქმებული ";
                    break;

            }
            return c;
        }
    }
}
