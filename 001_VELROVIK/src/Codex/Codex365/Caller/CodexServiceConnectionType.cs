/*
 * Chooses REST or gRPC as the transport for service calls.
 */
namespace Codex.Codex365.Caller
{

    public enum CodexServiceConnectionType
    {
        REST = 0,
        GRPC = 1
    }
}
