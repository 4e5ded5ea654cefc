/*
 * Direction of a time zone conversion: none, fromCS or toCS.
 */
namespace Codex365DataServices.Helpers
{
    public enum CodexTimeZoneConversionDirection
    {
        none,
        fromCS,
        toCS
    }
}
