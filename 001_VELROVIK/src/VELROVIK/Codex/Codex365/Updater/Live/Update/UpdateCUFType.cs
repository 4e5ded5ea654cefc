/*
 * Which program's CUF an update targets, numbered from 1.
 */

namespace VELROVIK.Codex.Codex365.Updater.Live.Update
{
    public enum UpdateCUFType
    {
        CUF_Codex = 1,
        CUF_CGL = 2,
        CUF_ICG = 3
    }
}
