/*
 * Renews a stored licence validation against the activation service and saves it only when every
 * check passes. It reads the serial from the licence file, builds an encrypted request through
 * ActivationManager, points the shared service caller at an endpoint, confirms the server
 * footprint and sends the request. The reply is opened and its signature checked. It must then
 * match the stored serial, machine ids and key, and carry a key type allowed by the runtime
 * configuration mode, before the validation record is saved and logged. Any failed step returns
 * false.
 */
using VELROVIK.Codex.Codex365.AppStateManagement;
using VELROVIK.Codex.Codex365.Configurations;
using VELROVIK.Codex.Codex365.CodexLicense;
using VELROVIK.Codex.Codex365.CodexLicense.ConfigurationFile.Content;
using VELROVIK.Codex.Codex365.CodexLicense.Logger;
using VELROVIK.Codex.Codex365.CodexLicense.Protocol;
using Codex365Keys.Generation;
using System.Text.Json;

namespace VELROVIK.Codex.Codex365.CodexLicense
{
    public class AutoValidation
    {
        public AutoValidation()
        {
        }

        static internal async Task<bool> AutoUpdateKeyStatus(string localServer)
        {

            // Both state flags must already be set; otherwise no file is read and no network call
            // is made.
            if (!Codex365ActivationLicenseState.state.Is_License_Valid) { return false; }
            if (Codex365ActivationLicenseState.state.Is_Activation_Record_Excists == false) { return false; }

            Codex365ActivationValidationResponceEnvelope envelope =
            new Codex365ActivationValidationResponceEnvelope();
            envelope.codex365_activation_status = -117;

            
            ActivationManager activationManager = new ActivationManager();
            Codex365LicenseFileManager m = new Codex365LicenseFileManager();
            try
            {
                m.ReadInformation();
                var env =
                activationManager.PrepareActivationValidationEnvelope(m.GetSerial().Trim().ToUpper());
                var options = new JsonSerializerOptions { WriteIndented = true };
                String stenvstr = JsonSerializer.Serialize(env, options);
                bool state = false;
                // An empty localServer means the configured URIs are tried in order. The loop
                // stops at the first that answers, leaving the shared caller pointed at it for the
                // footprint check and TryValidate. If none answers, state stays false.
                if(localServer == "")
                {
                    foreach (string it in CodexStaticDataConfiguration.Instance.content.ActivationURI)
                    {
                        global::Codex.Codex365.ActivationCaller.CodexActivationServiceCaller.instance.ConfigureEndPiont(it);

                        state = await global::Codex.Codex365.ActivationCaller.CodexActivationServiceCaller.instance.CheckCoonection();
                        if (state)
                        {
                            break;
                        }
                    }
                }
                else
                {
                    var locs = localServer.Trim();
                    if (locs.EndsWith("\\"))
                    {
                        locs = locs.Substring(0, locs.Length - 1);
                    }
                    global::Codex.Codex365.ActivationCaller.CodexActivationServiceCaller.instance.ConfigureEndPiont(locs);

                    state = await global::Codex.Codex365.ActivationCaller.CodexActivationServiceCaller.instance.CheckCoonection();
                }
                                if (state == false) { return false; }

                try
                {
                    var s = await global::Codex.Codex365.ActivationCaller.CodexActivationServiceCaller.instance.CheckServerFootprint();
                    s = s.Replace("\"", "");
                    // Same comparison as CheckFootPrintOnActivationServices: quotes stripped,
                    // whitespace trimmed, case ignored.
                    if (activationManager._activationFootPrint.Trim().ToLower() != s.Trim().ToLower())
                    {
                        return false;
                    }
                }
                catch (Exception)
                {
                    return false;
                }


                envelope = await global::Codex.Codex365.ActivationCaller.CodexActivationServiceCaller.instance.TryValidate(env);
                // Any code other than OK ends validation before the reply is opened.
                if (envelope.codex365_activation_status != (int)Codex365ActivationResponceRepresentation.ResponceCodes.OK)
                {
                    return false;
                }

            }
            catch (Exception)
            {
                return false;
            }
            var responceEnvelope = activationManager.GetResponceEnvelope(envelope);
            // 65535 is GetResponceEnvelope's failure mark for a bad envelope, decryption, JSON or
            // signature.
            if (responceEnvelope == null || responceEnvelope.response_status == 65535)
            {
                return false;
            }
            if (m.GetSerial().ToUpper().Trim() != responceEnvelope.codex365_key.ToUpper().Trim())
            {
                return false;
            }
            m.VerifySignature_of_ActivationRecord(responceEnvelope);
            var actab = m.GetActivationRecord();

            // Case-insensitive matches against the stored activation record tie the reply to the
            // activation made on this machine.
            if (actab.codex365_machineId1.Trim().ToLower() != responceEnvelope.codex365_machineId1.Trim().ToLower())
            {
                return false;
            }
            if (actab.codex365_machineId2.Trim().ToLower() != responceEnvelope.codex365_machineId2.Trim().ToLower())
            {
                return false;
            }
            if (actab.codex365_key.Trim().ToLower() != responceEnvelope.codex365_key.Trim().ToLower())
            {
                return false;
            }

            
            // A negative key type rejects the key outright.
            var keytype = Codex365SerialValidation.ValidateKey(responceEnvelope.codex365_key.Trim().ToUpper());

            if (keytype < 0)
            {
                return false;
            }
            // Each listed configuration mode accepts exactly one key type; for example, mode 8
            // needs type 2 and rejects type 4. Modes not listed accept any non-negative type.
            if(CodexRuntimePolicy.ConfigurationMode == 1)
            {
                if (keytype != 1) { return false; }
            }
            if (CodexRuntimePolicy.ConfigurationMode == 8)
            {
                if (keytype != 2) { return false; }
            }
            if (CodexRuntimePolicy.ConfigurationMode == 2)
            {
                if (keytype != 4) { return false; }
            }
            if (CodexRuntimePolicy.ConfigurationMode == 128)
            {
                if (keytype != 4096) { return false; }
            }
            if (CodexRuntimePolicy.ConfigurationMode == 32)
            {
                if (keytype != 61440) { return false; }
            }


            // A non-zero result stops before saving, so the file and the log change only after a
            // successful record update.
            if (m.SetValidationRecord(responceEnvelope) != 0)
            {
                return false;
            };
            m.SaveInformation();
            LicenseActivitiyLogger.Logger.LogVerification(responceEnvelope);
            return true;
        }
    }
/// <summary>
/// Named negative codes for automatic validation outcomes.
/// </summary>
public class AutoValidationEnum
{
    public const int AUTOVAL_KEYNOTENTERED = -1;
    public const int AUTOVAL_ACTIVATIONRECORDNOTEXISTS = -2;
    public const int AUTOVAL_SERVER_CONNECTION_ERROR = -500;
    public const int AUTOVAL_NOTVALIDATED = -900;
}
}
