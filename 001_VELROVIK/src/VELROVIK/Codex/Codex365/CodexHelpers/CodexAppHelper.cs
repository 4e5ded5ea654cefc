/*
 * Resolves an application number to its name, its state object or its current document in the
 * shared app state, where 2 is Codex, 1 is CGL and 0 is ICG. The parameterless overloads read
 * ActiveProgram and, when it is 1024, use Before_ActiveProgram instead, so they keep pointing at
 * the last real application. The numbered overloads do no such mapping.
 */
using VELROVIK.Codex.Codex365.AppStateManagement;
using VELROVIK.Codex.Codex365.ViewModels;

namespace VELROVIK.Codex.Codex365.CodexHelpers
{
    internal class CodexAppHelper
    {
        /// <summary>
        /// Returns the short name for 0, 1 or 2 and throws NotImplementedException for any other
        /// number.
        /// </summary>
        public static string GetApplicationNameString(int application)
        {
            if (application == 2)
                return "CODEX";
            if (application == 1)
                return "CGL";
            if (application == 0)
                return "ICG";

            throw new System.NotImplementedException();
        }

        public static Document365ViewModel GetCurrentDocument(int application)
        {
            if (application == 2)
            {
                return AppStateManagement.app.state.Codex.CurrentDocument;
            }
            else
                if (application == 1)
            {
                return AppStateManagement.app.state.CGL.CurrentDocument;
            }
            else
                if (application == 0)
            {
                return AppStateManagement.app.state.ICG.CurrentDocument;
            }

            throw new System.NotImplementedException();
        }

        /// <summary>
        /// Throws NotImplementedException when the mapped program is not 0, 1 or 2, so callers such
        /// as the address bar fail rather than get null.
        /// </summary>
        public static Document365ViewModel GetCurrentDocument()
        {
            var t = AppStateManagement.app.state.ActiveProgram;

            if (t == 1024)
                t = AppStateManagement.app.state.Before_ActiveProgram;

            if (t == 2)
            {
                return AppStateManagement.app.state.Codex.CurrentDocument;
            }
            else
                if (t == 1)
            {
                return AppStateManagement.app.state.CGL.CurrentDocument;
            }
            else
                if (t == 0)
            {
                return AppStateManagement.app.state.ICG.CurrentDocument;
            }

            throw new System.NotImplementedException();
        }

        public static SingleCodexApp GetCurrentApplication(int application)
        {
            if (application == 2)
            {
                return AppStateManagement.app.state.Codex;
            }
            else
                  if (application == 1)
            {
                return AppStateManagement.app.state.CGL;
            }
            else
                if (application == 0)
            {
                return AppStateManagement.app.state.ICG;
            }

            throw new System.NotImplementedException();

        }

        /// <summary>
        /// Unlike GetCurrentDocument, an unmatched program number falls back to the Codex state
        /// instead of throwing.
        /// </summary>
        public static SingleCodexApp GetCurrentApplication()
        {
            var t = AppStateManagement.app.state.ActiveProgram;

            if (t == 1024)
                t = AppStateManagement.app.state.Before_ActiveProgram;

            if (t == 2)
            {
                return AppStateManagement.app.state.Codex;
            }
            else
                  if (t == 1)
            {
                return AppStateManagement.app.state.CGL;
            }
            else
                if (t == 0)
            {
                return AppStateManagement.app.state.ICG;
            }

            return AppStateManagement.app.state.Codex;

        }

        /// <summary>
        /// Passes ActiveProgram unmapped, so while it is 1024 this throws NotImplementedException;
        /// the parameterless GetCurrentApplication handles 1024.
        /// </summary>
        public static SingleCodexApp ActiveApp()
        {
            return CodexAppHelper.GetCurrentApplication(AppStateManagement.app.state.ActiveProgram);
        }
    }
}
