using Codex.Codex365.LocalUpdateServiceCaller.Interfaces;
using System;

namespace Codex.Codex365.LocalUpdateServiceCaller
{
    /// <summary>
    /// Chooses the local update service implementation by number.
    /// </summary>
    public class Codex365LocalUpdateServiceFactory
    {
        public static ICodex365LocalUpdateService GetCodex365LocalUpdateService(int impl)
        {
            if (impl == 0)
            {
                return new Codex365LocalUpdateServiceREST();
            }


            // Only 0 is supported; any other value throws.
            throw new NotImplementedException();

        }
    }
}
