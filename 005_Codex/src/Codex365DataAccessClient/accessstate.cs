using System;

namespace Codex365DataAccessClient
{
    // Singleton
    public sealed class accessstate
    {
        /// <summary>
        /// Marked volatile so a thread that skips the lock still sees a fully built instance.
        /// </summary>
        private static volatile accessstate _state;
        private static object syncRoot = new Object();
        
        private accessstate() {
            
        }


        public static accessstate state
        {
            get {

                if (_state == null)
                {
                    lock (syncRoot)
                    {
                        // Checked again inside the lock: two threads can both pass the outer
                        // check, and only the first may create the instance.
                        if (_state == null)
                            _state = new accessstate();
                    }
                }


                return _state; 
            }
        }

        //
        // properties 
        //
        public TimeSpan ServerTimeSpan { get; set; }

    }



}
