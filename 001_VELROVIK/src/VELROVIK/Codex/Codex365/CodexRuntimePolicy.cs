/*
 * Holds the licence-derived runtime flags in static fields that are set once by License and read
 * through getter-only properties. Until License runs, readers see the defaults: false flags, an
 * empty licence type and LIC_NONE. Calls to License after the first are ignored, so the first
 * caller's values last for the whole process. Configuration mode codes are plain int constants.
 */
using System.Linq;

namespace VELROVIK.Codex.Codex365
{
    /// <summary>
    /// Global immutable runtime policy derived from license validation.
    /// Must be initialized once during application startup.
    /// </summary>
    class CodexRuntimePolicy
    {
        /// <summary>
        /// Becomes true after the first License call and never resets, which blocks later calls
        /// from changing the policy.
        /// </summary>
        private static bool isConfigured = false;

        private static bool _isAllowUpdate = false;
        private static bool _isWorkstation = false;
        private static bool _isInternal = false;

        private static string _licenseType = "";
        /// <summary>
        /// Stays LIC_NONE (0) until License assigns a mode.
        /// </summary>
        private static int _ConfigurationMode = CodexConfiguationModeEnum.LIC_NONE;

        /// <summary>
        /// Indicates whether update mechanism is enabled by license.
        /// </summary>
        public static bool isAllowUpdate
        {
            get
            {
                return _isAllowUpdate;
            }
        }

        /// <summary>
        /// Indicates whether product starts in workstation mode.
        /// </summary>
        public static bool isWorkstation
        {
            get
            {
                return _isWorkstation;
            }
        }

        /// <summary>
        /// Indicates internal build/license behavior.
        /// </summary>
        public static bool isInternal
        {
            get
            {
                return _isInternal;
            }
        }

        /// <summary>
        /// Normalized license type identifier.
        /// </summary>
        public static string LicenseType
        {
            get
            {
                return _licenseType;
            }
        }

        /// <summary>
        /// Stable numeric representation of the configuration mode.
        /// </summary>
        public static int ConfigurationMode
        {
            get
            {
                return _ConfigurationMode;
            }
        }

        /// <summary>
        /// Initializes the global runtime policy exactly once.
        /// </summary>
        public static void License(
                bool pisAllowUpdate,
                bool pisWorkstation,
                bool pisInternal,
                string pLicenseType,
                int pConfigurationMode)
        {
            // A repeated call returns here without touching any field, even when it passes
            // different values.
            if (isConfigured)
            {
                return;
            }

            _isAllowUpdate = pisAllowUpdate;
            _isWorkstation = pisWorkstation;
            _isInternal = pisInternal;
            _licenseType = pLicenseType;
            _ConfigurationMode = pConfigurationMode;

            // Set only after every field is assigned, so a call that has already passed the guard
            // writes all five values.
            isConfigured = true;
        }

        /// <summary>
        /// The mode in which the viewer offers the internal copy and delete commands.
        /// </summary>
        public static class RunningMode
        {
            public const int FullMode = CodexConfiguationModeEnum.LIC_INTERNAL;
        }
    }

    /// <summary>
    /// Stable numeric codes so data can survive renames and simplifications.
    /// </summary>
    public class CodexConfiguationModeEnum
    {
        // no license
        public const int LIC_NONE = 0;

        // workstation-oriented
        public const int LIC_WORKSTATION = 1;
        /// <summary>
        /// Each code after LIC_NONE is a distinct power of two from 1 to 128, so each one occupies
        /// its own bit; for example, LIC_CLIENT | LIC_SERVER = 130 keeps both bits, while LIC_NONE
        /// sets none.
        /// </summary>
        public const int LIC_CLIENT = 2;
        public const int LIC_CLIENT_ADV = 4;
        public const int LIC_WEBCLIENT = 8;
        public const int LIC_WEBCLIENT_ADV = 16;

        // internal
        public const int LIC_INTERNAL = 32;
        public const int LIC_INTERNAL_ADV = 64;

        // server
        public const int LIC_SERVER = 128;
    }
}
