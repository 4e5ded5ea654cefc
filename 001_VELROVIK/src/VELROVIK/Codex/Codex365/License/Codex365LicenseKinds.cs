/*
 * The five licence kinds a product licence file (365.CodexLicense) can be issued for. Main and
 * DirectoryConfiguration ask Codex365LicenseValidator about each kind in turn; the kind carries the
 * licence-type code the file must name (the same codes as CodexConfiguationModeEnum).
 */
namespace VELROVIK.Codex.Codex365.License
{
    public abstract class Codex365LicenseKind
    {
        public abstract int LicenseType { get; }
    }

    public class Codex365InternalLicense : Codex365LicenseKind
    {
        public override int LicenseType => CodexConfiguationModeEnum.LIC_INTERNAL;
    }

    public class Codex365WorkstationLicense : Codex365LicenseKind
    {
        public override int LicenseType => CodexConfiguationModeEnum.LIC_WORKSTATION;
    }

    public class Codex365ClientLicense : Codex365LicenseKind
    {
        public override int LicenseType => CodexConfiguationModeEnum.LIC_CLIENT;
    }

    public class Codex365ClientAdvancedLicense : Codex365LicenseKind
    {
        public override int LicenseType => CodexConfiguationModeEnum.LIC_CLIENT_ADV;
    }

    public class Codex365ServerLicense : Codex365LicenseKind
    {
        public override int LicenseType => CodexConfiguationModeEnum.LIC_SERVER;
    }
}
