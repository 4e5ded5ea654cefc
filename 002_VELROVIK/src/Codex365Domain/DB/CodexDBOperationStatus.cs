/*
 * Carries the outcome of an operation as an int ResultCode with a short and a detailed message.
 */
namespace Codex365Domain.DB
{
    public class CodexDBOperationStatus
    {
        public CodexDBOperationStatus()
        {
        }

        public int ResultCode { get; set; }
        public string ResultMessage { get; set; }
        public string ResultDetailMessage { get; set; }
    }
}
