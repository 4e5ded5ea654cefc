/*
 * The messages exchanged with the activation server. A request carries the footprint of the
 * symmetric key it was encrypted with and the encrypted, text-encoded request content; a reply
 * carries the footprint of its key, the encrypted reply content, the envelope version and a
 * status (ResponceCodes.OK when the server accepted the request).
 */
using VELROVIK.Codex.Codex365.CodexLicense.MachineBase;

namespace VELROVIK.Codex.Codex365.CodexLicense.Protocol
{
    public class Codex365ActivationValidationRequestEnvelope
    {
        public string codex365_globalkeyid { get; set; }
        public string activation_request_encrypted { get; set; }
    }

    public class Codex365ActivationValidationResponceEnvelope
    {
        public string codex365_globalkeyid { get; set; }
        public string codex365_activation_responce_encrypted { get; set; }
        public int envelope_version { get; set; }
        public int codex365_activation_status { get; set; }
    }

    public class Codex365ActivationRequestContent
    {
        public string codex365_key { get; set; }
        public string codex365_machineId1 { get; set; }
        public string codex365_machineId2 { get; set; }
        public string codex365_machineid3 { get; set; }
        public Codex365MachineData machine_data { get; set; }
    }

    public class Codex365ActivationResponceRepresentation
    {
        /// <summary>
        /// Envelope status codes; the refusals use the codes of ActivationErrorCodeEnum.
        /// </summary>
        public enum ResponceCodes
        {
            OK = 0,
            KEY_NOTFOUND = -404,
            KEY_DISABLED = -500,
            KEY_ALREADY_ACTIVATED_ON_OTHER_MACHINE = -1500,
        }
    }
}
