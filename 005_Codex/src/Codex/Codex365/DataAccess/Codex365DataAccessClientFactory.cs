using Codex.Codex365.DataAccess;
using Codex365InternalDataAccess;
using Codex365InternalDataAccess.Interfaces;
using System;

namespace Codex.Codex365.DataAccess
{
    public  class Codex365DataAccessClientFactory
    {

        /// <summary>
        /// Only REST is implemented; any other code, including the declared GRPC, PG and SQLite
        /// values, throws NotImplementedException.
        /// </summary>
        public static ICodex365DataAccessClient GetCodex365DataAccessClient(int impl)
        {
            if (impl == Codex365DataAccessImplementation.REST)
            {
                return new Codex365DataAccessRESTClient();
            }
            throw new NotImplementedException();
        }
        


    }

    /// <summary>
    /// Implementation codes are ints shared by all factories here, not an enum, so unknown values
    /// compile and fail only at run time.
    /// </summary>
    public class Codex365DataAccessImplementation
    {
        public const int REST  = 0; // rest
        public const int GRPC  = 1; // grpc
        public const int PG    = 10;// postgres
        public const int SQLite= 20;// sqlite
    }

    public class Codex365DataAccessExternalFactory
    {

        public static ICodex365DataAccessExternal GetCodex365DataAccessExternal(int impl)
        {
            if(impl == Codex365DataAccessImplementation.REST)
            {
                return new Codex365DataAccessRESTExternal();
            }
            throw new NotImplementedException();
        }
    }

    public class Codex365DataAccessInternalFactory
    {

        public static ICodex365DataAccessInternal GetCodex365DataAccessInternal(int impl)
        {
            if (impl == Codex365DataAccessImplementation.REST)
            {
                return new Codex365DataAccessRESTInternal();
            }
            throw new NotImplementedException();
        }
    }


}
