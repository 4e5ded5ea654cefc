/*
 * Integer constants, numbered 0 to 2, telling which application module started the program.
 */
namespace VELROVIK.Codex.Codex365Controls
{
  internal class CodexApplicationEnum
  {
    public const int APP_CODEX = 2;

    public const int APP_CGL = 1;

    public const int APP_ICG = 0;
  }
}
