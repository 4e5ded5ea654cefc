/*
 * Declares calls to a local update service, whose URI is given through ConfigureEndPiont. Calls
 * taking an application number and access token write or read CUF data through export and import
 * request models, fetch update identifiers, or verify an update. Parameterless calls report the
 * current status, log and update list or start forced processing, while manual processing takes an
 * update file, a key flag and a password.
 */
using Codex365DataAccessClient.Codex365LocalUpdate.Model;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Codex.Codex365.LocalUpdateServiceCaller.Interfaces
{
    public interface ICodex365LocalUpdateService
    {
        void ConfigureEndPiont(String Uri);
        Task<int> WriteToCUF(int application, string accessToken, CUF365ExportRequest model);
        Task<int> ReadFromCUF(int application, string accessToken, CUF365ImportRequest model);
        Task<String> GetUpdateId(int application, string accessToken);
        Task<String> GetRunOnUpdateId(int application, string accessToken);
        Task<String> VerificationUpdate(int application, string accessToken);
        Task<bool> VerificationUpdate_NL(int application, string accessToken);
        Task<Int32> GetCurrentStatus();
        Task<String> GetCurrentLog();
        Task<List<string>> GetUpdateList();
        Task<int> ProcessManual(String updateFile, int usekey, String password);
        Task<int> ForceProcess();

    }

}
