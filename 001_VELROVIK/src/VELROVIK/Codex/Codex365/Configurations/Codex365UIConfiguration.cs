/*
 * Keeps one shared instance of UI settings backed by two JSON files: a per-user file in the
 * private settings folder, and an application file in the program's current directory. Missing
 * files are created with defaults. ReadConfiguraiton loads both, falls back to defaults on any
 * read or parse error, and then lets flagged values in the application file override user values
 * within fixed ranges. WriteConfiguration saves only the user settings, so any overrides applied
 * are saved with them.
 */
using VELROVIK.Codex.Codex365.AppStateManagement;
using System.Text.Json;

namespace VELROVIK.Codex.Codex365.Configurations
{

    /// <summary>
    /// configファイルから値を読み取り、オブジェクトに展開
    /// </summary>
    public sealed class Codex365UIConfiguration
    {
        private string _appconfigurationFullFilename;
        private string _userconfigurationFullFilename;

        /// <summary>
        /// Created on first access to Instance and then reused.
        /// </summary>
        private static Codex365UIConfiguration? instance;

        public Codex365UIUserConfigurationContent usercontent
        {
            get;
            private set;
        }

        private Codex365UIAppConfigurationContent appcontent
        {
            get;
            set;
        }

        /// <summary>
        /// このクラスのインスタンスを取得する
        /// </summary>
        public static Codex365UIConfiguration Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new Codex365UIConfiguration();
                    instance.CreateIfNotExists();
                }
                return instance;
            }
        }

        /// <summary>
        /// Replaces both in-memory objects with defaults. It runs each time CreateIfNotExists finds
        /// a file missing, so creating one file also resets the other object in memory. In internal
        /// mode, transitional links start off.
        /// </summary>
        void DefaultParameters()
        {
            this.usercontent = new Codex365UIUserConfigurationContent();
            this.appcontent = new Codex365UIAppConfigurationContent();

            if (app.state.InternalMode)
            {
                usercontent.UseUseTranitionalLinks = false;
            }
        }

        private string getStoragePath()
        {
            // Taken from DirectoryConfiguration and created if missing, so the user file can
            // always be written there.
            var path = DirectoryConfiguration.Instance.Codex365PrivateSettingsDir;

            if (System.IO.Directory.Exists(path) == false)
            {
                System.IO.Directory.CreateDirectory(path);
            }
            return path;
        }


        private string _userconfigFilename = "codex365uiuserconfigv2.json";
        private string _appconfigFilename =  "codex365uiconfigv2.json";

        /// <summary>
        /// If both files already exist, usercontent and appcontent stay null until
        /// ReadConfiguraiton runs. AssingNewConfiguraiton would then throw, and WriteConfiguration
        /// would write JSON null, so ReadConfiguraiton must be called first.
        /// </summary>
        private Codex365UIConfiguration()
        {
            this._userconfigurationFullFilename
                = System.IO.Path.Combine(getStoragePath(), this._userconfigFilename);



            this._appconfigurationFullFilename = System.IO.Path.Combine(
                    DirectoryConfiguration.Instance.CodexCurrentDirectory,
                    this._appconfigFilename);

            this.CreateIfNotExists();

        }
        public void AssingNewConfiguraiton(Codex365UIUserConfigurationContent newconfig)
        {

            this.usercontent.Assign(newconfig);
        }

        /// <summary>
        /// Writes camelCase property names. Reading uses case-insensitive matching, so these files
        /// parse back correctly.
        /// </summary>
        private void _writeToFile()
        {
            var options = new JsonSerializerOptions
            {
                PropertyNamingPolicy = JsonNamingPolicy.CamelCase,
                WriteIndented = true,
            };
            var configContent = JsonSerializer.Serialize(this.usercontent, options);
            System.IO.File.WriteAllText(this._userconfigurationFullFilename, configContent);
        }

        void _createDefaultAppConfigFile()
        {
            var options = new JsonSerializerOptions
            {
                PropertyNamingPolicy = JsonNamingPolicy.CamelCase,
                WriteIndented = true,
            };
            var configContent = JsonSerializer.Serialize(this.appcontent, options);
            System.IO.File.WriteAllText(this._appconfigurationFullFilename, configContent);
        }


        /// <summary>
        /// Errors are swallowed. A file that could not be written stays missing, and
        /// ReadConfiguraiton then falls back to defaults for it.
        /// </summary>
        private void CreateIfNotExists()
        {

            try
            {
                if (System.IO.File.Exists(this._appconfigurationFullFilename) == false)
                {
                    // アプリケーションデフォルト設定
                    this.DefaultParameters();
                    _createDefaultAppConfigFile();
                }
            }
            catch
            {
            }

            try
            {
                if (System.IO.File.Exists(this._userconfigurationFullFilename) == false)
                {
                    this.DefaultParameters();
                    this._writeToFile();
                }
            }
            catch { }
        }


        /// <summary>
        /// ファイルからの情報読み取り
        /// </summary>
        public void ReadConfiguraiton()
        {
            CreateIfNotExists();


            var option1 = new JsonSerializerOptions
            {
                PropertyNameCaseInsensitive = true
            };
            try
            {

                var contentP = System.IO.File.ReadAllText(_appconfigurationFullFilename);
                this.appcontent = JsonSerializer.Deserialize<Codex365UIAppConfigurationContent>(contentP, option1);
            }
            catch
            {

                // Any read or parse failure of the application file means no override flags are
                // set, so user values stay as read.
                this.appcontent = new Codex365UIAppConfigurationContent();
            }

            try
            {

                var content = System.IO.File.ReadAllText(_userconfigurationFullFilename);
                this.usercontent = JsonSerializer.Deserialize<Codex365UIUserConfigurationContent>(content, option1);
            }
            catch
            {
                // 例外の場合は元に戻す
                this.usercontent = new Codex365UIUserConfigurationContent();
            }


            //上書きルールの実行
            this.usercontent.UpdateByAppConfig(this.appcontent);
        }


        public void WriteConfiguration()
        {
            this._writeToFile();
        }
    }

    public class Codex365UIUserConfigurationContent
    {
        public int DocumentDefaultZoom { get; set; }
        public int DocumentPreviewZoom { get; set; }
        public int KeyboardLayout { get; set; }

        public bool IsKeyboard { get; set; }

        //  デフォルトは true だが、内部モードでの起動では false になる
        public bool UseUseTranitionalLinks { get; set; }

        public int DefaultApplication { get; set; }


        public float DocumentList_Spliter_Horizontal { get; set; }
        public float DocumentList_Spliter_Vertical { get; set; }

        public int DocumentSearchPanelDockPosition { get; set; }
        public int DocumentLinkPanelDockPosition { get; set; }
        public int DocumentPreviewPanelDockPosition { get; set; }

        /// <summary>
        /// Defaults used when a file is missing or unreadable: zoom 100, preview zoom 2, layout 0,
        /// application 2, splitters at half, panels at position 0 and transitional links on.
        /// </summary>
        public Codex365UIUserConfigurationContent()
        {
            this.DocumentDefaultZoom = 100;
            this.DocumentPreviewZoom = 2;
            this.IsKeyboard = false;
            this.KeyboardLayout = 0;
            this.DefaultApplication = 2;
            this.DocumentList_Spliter_Horizontal = 0.5f;
            this.DocumentList_Spliter_Vertical = 0.5f;
            this.DocumentSearchPanelDockPosition = 0;
            this.DocumentLinkPanelDockPosition = 0;
            this.DocumentPreviewPanelDockPosition = 0;
            this.UseUseTranitionalLinks = true;
        }

        /// <summary>
        /// Copies every setting except UseUseTranitionalLinks, which keeps its current value.
        /// </summary>
        public void Assign(Codex365UIUserConfigurationContent newcontent)
        {
            this.DocumentDefaultZoom = newcontent.DocumentDefaultZoom;
            this.DocumentPreviewZoom = newcontent.DocumentPreviewZoom;
            this.IsKeyboard = newcontent.IsKeyboard;
            this.KeyboardLayout = newcontent.KeyboardLayout;
            this.DefaultApplication = newcontent.DefaultApplication;
            this.DocumentList_Spliter_Horizontal = newcontent.DocumentList_Spliter_Horizontal;
            this.DocumentList_Spliter_Vertical = newcontent.DocumentList_Spliter_Vertical;
            this.DocumentSearchPanelDockPosition = newcontent.DocumentSearchPanelDockPosition;
            this.DocumentLinkPanelDockPosition = newcontent.DocumentLinkPanelDockPosition;
            this.DocumentPreviewPanelDockPosition = newcontent.DocumentPreviewPanelDockPosition;
        }

        /// <summary>
        /// Each value is overridden only when its flag is set and the value is in range; an
        /// out-of-range value leaves the user's value alone. With OverrideDocumentDefaultZoom set,
        /// 150 replaces the user zoom, while 500 keeps it.
        /// </summary>
        public void UpdateByAppConfig(Codex365UIAppConfigurationContent appcontent)
        {
            //上書きのルール

            //１）DocumentDefaultZoom の上書き
            if (appcontent.OverrideDocumentDefaultZoom == true)
            {
                if (appcontent.DocumentDefaultZoom >= 25 && appcontent.DocumentDefaultZoom <= 400)
                {
                    this.DocumentDefaultZoom = appcontent.DocumentDefaultZoom;

                }
            }

            //２）DocumentPreviewZoom の上書き
            if (appcontent.OverrideDocumentPreviewZoom == true)
            {
                if (appcontent.DocumentPreviewZoom >= 2 && appcontent.DocumentPreviewZoom <= 4)
                {
                    this.DocumentPreviewZoom = appcontent.DocumentPreviewZoom;
                }
            }
            //３）キィボードレイアウトの上書き
            if (appcontent.OverrideKeyboardLayout == true)
            {
                if (appcontent.KeyboardLayout >= 0 && appcontent.KeyboardLayout <= 4)
                {
                    this.KeyboardLayout = appcontent.KeyboardLayout;
                }
                // IsKeyboard is copied whenever the layout flag is set, even when the layout
                // itself is out of range. A layout of 7 keeps the user's layout but still replaces
                // IsKeyboard.
                this.IsKeyboard = appcontent.IsKeyboard;
            }
            //４）デフォルトアプリケーションの上書き
            if (appcontent.OverrideDefaultApplication == true)
            {
                if (appcontent.DefaultApplication >= 0 && appcontent.DefaultApplication <= 2)
                {
                    this.DefaultApplication = appcontent.DefaultApplication;
                }
            }
        }

    }


}
