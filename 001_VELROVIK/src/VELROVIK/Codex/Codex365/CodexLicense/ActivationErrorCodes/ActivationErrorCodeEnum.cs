/*
 * Holds integer status codes for key activation as const int fields, so they compare directly with
 * plain int values.
 */
namespace VELROVIK.Codex.Codex365.CodexLicense.ActivationErrorCodes
{
    public class ActivationErrorCodeEnum
    {
        public const int KEY_SUCESS = 0;
        public const int KEY_NOTFOUND = -404;
        public const int KEY_DISABLED = -500;
        public const int KEY_PAUSED = -600;
        public const int KEY_OVERMAXCOUNT = -200;
        public const int KEY_ALREADY_ACTIVATED_ON_OTHER_MACHINE = -1500;
        
        public const int KEY_UNKNOWN_SCENARIO = -1;
        public const int KEY_SYSTEM_EXCEPTION = -4000;
        
        /// <summary>
        /// Success is 0 and most key codes are negative, but the codes from here down are positive,
        /// so a test such as code &gt;= 0 does not by itself mean success.
        /// </summary>
        public const int KEY_NO_RESPONCE_ON_UNACTIVATEDKEY = 488;
        public const int KEY_CANONT_VALIDATE_UNACTIVATED_KEY = -421;

        public const int MODEL_ERROR1 = 255;
        public const int MODEL_ERROR2 = 254;

        public const int RESPONE_ERROR1 = 240;
    }
}
