/*
 * Reads the local licence file and keeps the outcome in a lazily created singleton that the rest
 * of the program queries. ReadLicenseInformaiton must run first. It reads and validates the file,
 * verifies the activation record's signature and, when a validation record exists, verifies that
 * record too and lets it supply the validation date, period, offline right, key status and
 * message. Should_Run, Should_Warn, OnRunDamagedRecord and OnRunNeedToValidate only read these
 * properties afterwards. A result of 4095 from the guarded methods means the stored state does not
 * permit a run.
 */
using VELROVIK.Codex.Codex365.CodexLicense.ConfigurationFile.Content;
using VELROVIK.Codex.Codex365.Configurations;
using System;
using static System.Net.Mime.MediaTypeNames;

namespace VELROVIK.Codex.Codex365.CodexLicense
{

    public sealed class Codex365ActivationLicenseState
    {
        private static volatile Codex365ActivationLicenseState _state;
        private static object syncRoot = new Object();
        private Codex365ActivationLicenseState() { }

        /// <summary>
        /// Double-checked locking around a volatile field, so only one instance is ever created
        /// even if threads race on first access.
        /// </summary>
        public static Codex365ActivationLicenseState state
        {
            get
            {
                if (_state == null)
                {
                    lock (syncRoot)
                    {
                        if (_state == null)
                            _state = new Codex365ActivationLicenseState();
                    }
                }
                return _state;
            }
        }

        /// <summary>
        /// Starts true, so before any read only the key, status and date checks can stop
        /// Should_Run.
        /// </summary>
        public bool Status_License_Integrity { get; private set; } = true;
        public bool? Is_Key_Enetered { get; private set; } = false;
        public bool? Is_Activation_Record_Excists { get; private set; } = false;
        public bool? Is_Validation_Record_Excists { get; private set; } = false;
        public bool Is_License_Valid { get; private set; }
        public int? KeyStatus { get; private set; }
        public DateTime? FristActivatedDate { get; private set; }
        public string Message_For_Key { get; private set; }
        public DateTime? LastValidationDate { get; private set; }
        public int? Validation_Period { get; private set; }
        public Boolean OfflineRight { get; private set; } = false;

        #region Runtime Contol:
        /// <summary>
        /// Returns true only when integrity holds, a key was entered, KeyStatus is exactly 2, and a
        /// last validation date and a positive validation period are both known. Elapsed time is
        /// not checked here; Should_Warn and OnRunNeedToValidate compare against the clock.
        /// </summary>
        public Boolean Should_Run()
        {
            if (!Status_License_Integrity) return false;
            if (!Is_Key_Enetered.GetValueOrDefault()) return false;
            if (KeyStatus != 2) return false;
            if (!LastValidationDate.HasValue) return false;
            if (!Validation_Period.HasValue) return false;
            if (Validation_Period <= 0) return false;
            return true;

        }

        /// <summary>
        /// Threshold in whole days: Should_Warn reports the remaining days only when they are 5 or
        /// fewer.
        /// </summary>
        private const Int32 WARN_7_DAY_EARYER = 5;
        /// <summary>
        /// Uses the same gate as Should_Run and returns 4095 wherever Should_Run would return
        /// false. Past the gate it counts whole days until LastValidationDate plus
        /// Validation_Period. Example: last validated 10 days ago with period 14 leaves 4 days, so
        /// it returns 4. With period 30, 20 days remain, which is above 5, so it returns -1 for no
        /// warning. TimeSpan.Days truncates toward zero, so the final partial day reads as 0 and
        /// days past the deadline come back negative.
        /// </summary>
        public Int32 Should_Warn()
        {
            // If Execption happened then Warn for Wrong KeyFile...

            if (!Status_License_Integrity) return 4095;

            if (!Is_Key_Enetered.GetValueOrDefault()) return 4095;
            if (KeyStatus != 2) return 4095;

            if (!LastValidationDate.HasValue) return 4095;
            if (!Validation_Period.HasValue) return 4095;
            if (Validation_Period <= 0) return 4095;

            var LastVDate = state.LastValidationDate.Value;
            // The ?? 1 fallback never applies at this point, because the guards above already
            // require a value.
            var LastVDatePeriod = state.Validation_Period ?? 1;

            var TimeDiffToRunApplication = LastVDate.AddDays(LastVDatePeriod) - DateTime.Now;
            int warn = TimeDiffToRunApplication.Days;
            if (warn > WARN_7_DAY_EARYER) warn = -1;

            return warn;

        }

        /// <summary>
        /// Applies Should_Warn's guard without the KeyStatus test. It returns 0 when integrity, a
        /// key, a last validation date and a positive period are all present, and 4095 otherwise.
        /// </summary>
        public Int32 OnRunDamagedRecord()
        {

            if (!Status_License_Integrity) return 4095;
            if (!Is_Key_Enetered.GetValueOrDefault()) return 4095;

            if (!LastValidationDate.HasValue) return 4095;
            if (!Validation_Period.HasValue) return 4095;
            if (Validation_Period <= 0) return 4095;

            return 0;

        }
        /// <summary>
        /// Returns the whole days left before revalidation, with no guard and no warning threshold.
        /// LastValidationDate must hold a value or .Value throws InvalidOperationException, so call
        /// this only after OnRunDamagedRecord or Should_Warn has passed its checks.
        /// </summary>
        public Int32 OnRunNeedToValidate()
        {

            var LastVDate = state.LastValidationDate.Value;
            var LastVDatePeriod = state.Validation_Period ?? 1;

            var TimeDiffToRunApplication = LastVDate.AddDays(LastVDatePeriod) - DateTime.Now;

            int warn = TimeDiffToRunApplication.Days;

            return warn;
        }

        #endregion Runtime Contol:






        /// <summary>
        /// Returns 0 on success, otherwise a negative code. It returns -1 when the file cannot be
        /// read or fails ValidateLicenseFile, -8 when no key has been entered, -4 when a record's
        /// key_status is -1, and -2 when a record's signature fails. Properties are set step by
        /// step, so an early return leaves whatever earlier steps or earlier calls stored.
        /// </summary>
        public Int32 ReadLicenseInformaiton()
        {
            Codex365.Configurations.Codex365LicenseFileManager lm = new Codex365LicenseFileManager();

            // Any exception while reading ends the call with -1 before the key and record checks
            // run.
            try
            {
                lm.ReadInformation();
                Status_License_Integrity = true;
            }
            catch
            {
                Status_License_Integrity = true;  // It is a new LIC file, reset all state machine.
                return -1;  // Error Lic Fle wrong version. 
            }

            if (!lm.IsKeyEnetered())
            {
                Is_Key_Enetered = false;
                return -8; // key not entered yet, or Deleted  If Dnot Defined in points 2 **
            }

            Is_Key_Enetered = true;

            if (!lm.ValidateLicenseFile())
            {
                Status_License_Integrity = false;
                return -1; //DomainIntegrityViolation = -1;
            }
            else
            {
                Status_License_Integrity = true;
            }



            // It is only activatio record File , not a profile record
            var activationrecordInMemory = lm.GetActivationRecord();

            // A record marked -1 is rejected before its signature is checked.
            if (activationrecordInMemory.key_status == -1)
            {
                return -4; // Is in Offline System Confg File is not properly generated.
            }


            var verify = lm.VerifySignature_of_ActivationRecord(activationrecordInMemory);
            if (!verify)

            {
                Status_License_Integrity = false;
                return -2; //   RecordIntegrityViolation = -2,
            }

            Is_Activation_Record_Excists = true;

            Message_For_Key = activationrecordInMemory.message_forkey;
            KeyStatus = activationrecordInMemory.key_status;
            FristActivatedDate = activationrecordInMemory.key_activated_date;


            Is_License_Valid = true;


            // Without a validation record, the activation record supplies the validation date,
            // period and offline right. With one, that record must pass its own checks, and its
            // values then overwrite KeyStatus and Message_For_Key as well.
            var IsProfileRecordEnetered = lm.IsValidationRecordEnetered();
            Is_Validation_Record_Excists = IsProfileRecordEnetered;
            if (!IsProfileRecordEnetered)
            {
                // Use Activation Record for Validation region
                LastValidationDate = activationrecordInMemory.key_last_validation_date;
                Validation_Period = activationrecordInMemory.key_validation_period;

                // The offline right is granted only when offlie_rights equals 1; a null value
                // counts as 0.
                OfflineRight = (activationrecordInMemory.offlie_rights.GetValueOrDefault() == 1);
                KeyStatus = activationrecordInMemory.key_status;


            }
            else
            {

                var profileRecordInmemory = lm.GetValidationRecord();

                if (profileRecordInmemory.key_status == -1)
                {
                    return -4; // Is in Offline System Confg File is not properly generated.                
                }


                // The validation record is checked with the same signature routine as the
                // activation record.
                verify = lm.VerifySignature_of_ActivationRecord(profileRecordInmemory);
                if (!verify)
                {
                    Status_License_Integrity = false;
                    return -2; // RecordIntegrityViolation = -2,
                }

                LastValidationDate = profileRecordInmemory.key_last_validation_date;
                Validation_Period = profileRecordInmemory.key_validation_period;

                OfflineRight = (profileRecordInmemory.offlie_rights.GetValueOrDefault() == 1);
                KeyStatus = profileRecordInmemory.key_status;
                Message_For_Key = profileRecordInmemory.message_forkey;
            }



            Is_License_Valid = true;
            Status_License_Integrity = true;

            return 0;
        }
    }
}
