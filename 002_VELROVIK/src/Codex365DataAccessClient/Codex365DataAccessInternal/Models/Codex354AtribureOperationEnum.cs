/*
 * Two-state attribute operation outcome: Success is 0, Failure 1.
 */
namespace Codex365DataAccessClient.Codex365DataAccessInternal.Models
{
    internal enum Codex354AtribureOperationEnum
    {
        Success, Failure
    }

}
