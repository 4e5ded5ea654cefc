/*
 * Builds and creates the program's folder layout once, through a lazily created single instance,
 * and exposes the paths as read-only properties. On first access to Instance, load makes the
 * assembly folder the process working directory, creates a tick-named scratch folder under TEMP,
 * and creates per-user folders under My Documents. It then builds a shared tree under Common
 * Documents whose subfolder is named after the edition returned by IdentifyCodexProductType. That
 * check also sets the telemetry prefix, so the prefix is only meaningful after load has run.
 */
using System;
using System.Reflection;
using VELROVIK.Codex.Codex365.License;
using System.IO;
namespace VELROVIK.Codex.Codex365
{
    public class DirectoryConfiguration
    {
        /// <summary>
        /// Holds the single instance; it stays null until Instance is first read.
        /// </summary>
        static DirectoryConfiguration instance = null;

        /// <summary>
        /// Starts as "f" and is overwritten by IdentifyCodexProductType when a licence check
        /// succeeds.
        /// </summary>
        public string _product_telemetry_prefix = "f";

        /// <summary>
        /// Private, so instances can only come from the Instance property.
        /// </summary>
        private DirectoryConfiguration()
        {

        }
        public static DirectoryConfiguration Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new DirectoryConfiguration();
                    // load runs before the instance is returned, so the first caller already sees
                    // every path that load assigns.
                    instance.load();
                }
                return instance;
            }
        }
        public string CodexCurrentDirectory
        {
            get;
            private set;
        }
        public string CodexTemporaryDirectory
        {
            get;
            private set;
        }
        public string CodexDocumentDir
        {
            get;
            private set;
        }
        public string CodexFavoritesDir
        {
            get;
            private set;
        }
        public string DockSettingsPath
        {
            get;
            private set;
        }

        public string ComparedDocumentsDirectory
        {
            get;
            private set;
        }

        public string CodexUpdateDirectory
        {
            get;
            private set;
        }
        public string Codex365LogsDir
        {

            get;
            private set;
        }

        public string Codex365PrivateSettingsDir
        {
            get;
            private set;
        }

        public string Codex365NotificationsDir => Path.Combine(Codex365PrivateSettingsDir, "notifications").Replace('\\', Path.DirectorySeparatorChar);
        public string Codex365DataDir
        {
            get;
            private set;
        }

        /// <summary>
        /// Makes another folder under TEMP, named after the current tick count, and points
        /// CodexTemporaryDirectory at it; the previous scratch folder is left on disk.
        /// </summary>
        public void RedefineTempDirectory()
        {
            string CodexTemporaryDirectoryTemp = Environment.GetEnvironmentVariable("TEMP");
            CodexTemporaryDirectoryTemp = CodexTemporaryDirectoryTemp + "\\" + DateTime.Now.Ticks.ToString();
            if (!Directory.Exists(CodexTemporaryDirectoryTemp))
            {
                Directory.CreateDirectory(CodexTemporaryDirectoryTemp);
            }
            CodexTemporaryDirectory = CodexTemporaryDirectoryTemp;
        }

        /// <summary>
        /// Reads the licence file next to the executing assembly and tests it against four licence
        /// kinds in order; every match overwrites both the result and the prefix, so the last
        /// matching kind wins, giving client over server over workstation over internal. For
        /// example, a file accepted as both internal and server returns "server" with prefix "v".
        /// It returns "x" when the file is missing or no check passes.
        /// </summary>
        public string IdentifyCodexProductType()
        {
            string config = "x";
            string licensefilePath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),"365.CodexLicense");
            Codex365LicenseValidator licenseValidator = new Codex365LicenseValidator();
            if (File.Exists(licensefilePath))
            {
                if (licenseValidator.ValidateLicense(licensefilePath, new Codex365InternalLicense()))
                {
                    config = "internal";
                    _product_telemetry_prefix = "i";
                }
                if (licenseValidator.ValidateLicense(licensefilePath, new Codex365WorkstationLicense()))
                {
                    config = "workstation";
                    _product_telemetry_prefix = "f";
                }
                if (licenseValidator.ValidateLicense(licensefilePath, new Codex365ServerLicense()))
                {
                    config = "server";
                    _product_telemetry_prefix = "v";
                }
                if (licenseValidator.ValidateLicense(licensefilePath, new Codex365ClientLicense()))
                {
                    config = "client";
                    _product_telemetry_prefix = "k";
                }
            }
            return config;
        }
        public  void load()
        {
            // The assembly folder becomes the process working directory, so relative file paths
            // used later resolve against the install folder.
            CodexCurrentDirectory = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);

            System.IO.Directory.SetCurrentDirectory(CodexCurrentDirectory);

            CodexTemporaryDirectory = Environment.GetEnvironmentVariable("TEMP");

            // Naming the folder after DateTime.Now.Ticks usually gives each start its own scratch
            // folder instead of reusing an old one.
            CodexTemporaryDirectory = CodexTemporaryDirectory + "\\" + DateTime.Now.Ticks.ToString();
            if (!Directory.Exists(CodexTemporaryDirectory))
            {
                Directory.CreateDirectory(CodexTemporaryDirectory);
            }

            // This per-user base must be assigned first, because the favourites, comparison and
            // settings paths below are built by appending to it.
            CodexDocumentDir = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            CodexDocumentDir = CodexDocumentDir + "\\Codex 365 Documents";
            if (!Directory.Exists(CodexDocumentDir))
            {
                Directory.CreateDirectory(CodexDocumentDir);
            }

            CodexFavoritesDir = CodexDocumentDir + "\\Favorites";
            if (!Directory.Exists(CodexFavoritesDir))
            {
                Directory.CreateDirectory(CodexFavoritesDir);
            }

            ComparedDocumentsDirectory = CodexDocumentDir + "\\WorkDocuments";
            if (!Directory.Exists(ComparedDocumentsDirectory))
            {
                Directory.CreateDirectory(ComparedDocumentsDirectory);
            }

            // Per-user settings folder under My Documents, separate from the shared per-edition
            // settings folder built below.
            DockSettingsPath = CodexDocumentDir + "\\settings";
            if (!Directory.Exists(DockSettingsPath))
            {
                Directory.CreateDirectory(DockSettingsPath);
            }

            //
            // Shared documents base + product type subdir
            //
            string commonDocumentsMainPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments);
            commonDocumentsMainPath = commonDocumentsMainPath + "\\codex365";
            if (!Directory.Exists(commonDocumentsMainPath))
            {
                Directory.CreateDirectory(commonDocumentsMainPath);
            }

            // The edition is needed before the shared subpath is built, because it becomes the
            // folder name; for example, a server licence gives Common Documents\codex365\server,
            // and an unlicensed install gives Common Documents\codex365\x.
            var producttype = IdentifyCodexProductType();

            commonDocumentsMainPath = commonDocumentsMainPath + "\\" + producttype;
            if (!Directory.Exists(commonDocumentsMainPath))
            {
                Directory.CreateDirectory(commonDocumentsMainPath);
            }

            // Settings and logs sit under the edition folder, so each edition installed on the
            // machine keeps its own shared settings and logs.
            Codex365PrivateSettingsDir = commonDocumentsMainPath + "\\settings";
            if (!Directory.Exists(Codex365PrivateSettingsDir))
            {
                Directory.CreateDirectory(Codex365PrivateSettingsDir);
            }

            Codex365LogsDir = commonDocumentsMainPath + "\\logs";
            if (!Directory.Exists(Codex365LogsDir))
            {
                Directory.CreateDirectory(Codex365LogsDir);
            }
        }
    }
}
