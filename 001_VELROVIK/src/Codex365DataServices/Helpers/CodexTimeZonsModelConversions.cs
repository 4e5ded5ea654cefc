/*
 * Groups private static overloads that each take a time zone conversion direction: two take a main
 * or history document model and one takes a list of history item view models. Because they are
 * private, they can only be reached from inside this class.
 */
using VELROVIK.Codex.Codex365.CommondSourceCode;
using Codex365DataAccessClient.Models;
using DalroZa.Codex365DataAccessClient.Models;
using System.Collections.Generic;
namespace Codex365DataServices.Helpers
{
    public class CodexTimeZonsModelConversions
    {
        private static void CorectDatesCS(Codex365MainDocumentModel model, CodexTimeZoneConversionDirection direction)
        {
        }

        private static void CorectDatesCS(Codex365HistoryDocumentModel model, CodexTimeZoneConversionDirection direction)
        {
        }

        private static void CorrectDataCS(List<HistoryItemViewModel> model, CodexTimeZoneConversionDirection direction)
        {
        }



    }
}
