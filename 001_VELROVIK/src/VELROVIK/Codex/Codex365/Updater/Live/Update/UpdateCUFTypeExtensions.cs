/*
 * Extension methods on UpdateCUFType that give a display label for each collection type and the
 * number of enum names.
 */
namespace VELROVIK.Codex.Codex365.Updater.Live.Update;

public static class UpdateCUFTypeExtensions
{
    // Converters
    public static string ToCodexR4String(this UpdateCUFType me)
    {
        switch (me)
        {
            case UpdateCUFType.CUF_Codex:
                return "კოდექსი R4";
            case UpdateCUFType.CUF_CGL:
                return "კოდექსი R4 კოდიფიცირებული";
            case UpdateCUFType.CUF_ICG:
                return "კოდექსი R4 ხელშეკრულებები";
        }

        // Any value outside the three cases above, including an undefined cast integer, returns an
        // empty string.
        return string.Empty;
    }

    public static int Length(this UpdateCUFType me)
    {
        // Counts every declared name, whichever value it is called on.
        return Enum.GetNames(typeof(UpdateCUFType)).Length;
    }
}
