/*
 * Holds the fields of a key activation response and turns them into one string for signing or
 * checking a signature. singanture_id and singanture are left out of that string, so the signature
 * can travel in the same object it covers.
 */
using System;
using System.Globalization;
using System.Text;

namespace VELROVIK.Codex.Codex365.CodexLicense.ConfigurationFile.Content
{
    public class Codex365ActivationResponceContent
    {
        public int response_status { get; set; }
        public string codex365_key { get; set; }
        public int key_status { get; set; }
        public string message_forkey { get; set; }
        public string codex365_machineId1 { get; set; }
        public string codex365_machineId2 { get; set; }
        public string codex365_machineId3 { get; set; }
        public DateTime? key_activated_date { get; set; }
        public DateTime? key_last_validation_date { get; set; }
        public int? key_validation_period { get; set; }

        public int? activation_count { get; set; }
        public int? vaidation_count { get; set; }
        public int? offlie_rights { get; set; }

        public DateTime? signature_timestamp { get; set; }
        public string singanture_id { get; set; }
        public string singanture { get; set; }

        /// <summary>
        /// Concatenates the fields in a fixed order with no separators. Null strings and unset
        /// nullable values add nothing, numbers use ToString, and dates use the invariant "s"
        /// pattern yyyy-MM-ddTHH:mm:ss. E.g. response_status 0, codex365_key "K", key_status 1 and
        /// everything else empty give "0K1". Any change to the order or format changes every
        /// signature string.
        /// </summary>
        public string ToSignatureString(bool generateTimestamp = false)
        {
            StringBuilder stringBuilder = new();
            stringBuilder.Append(response_status.ToString());
            stringBuilder.Append(codex365_key);
            stringBuilder.Append(key_status.ToString());
            stringBuilder.Append(message_forkey);
            stringBuilder.Append(codex365_machineId1);
            stringBuilder.Append(codex365_machineId2);
            stringBuilder.Append(codex365_machineId3);
            if (key_activated_date.HasValue)
                stringBuilder.Append(key_activated_date.Value.ToString("s", CultureInfo.InvariantCulture));
            if (key_last_validation_date.HasValue)
                stringBuilder.Append(key_last_validation_date.Value.ToString("s", CultureInfo.InvariantCulture));
            if (key_validation_period.HasValue)
                stringBuilder.Append(key_validation_period.Value.ToString());
            if (activation_count.HasValue)
                stringBuilder.Append(activation_count.Value.ToString());
            if (vaidation_count.HasValue)
                stringBuilder.Append(vaidation_count.Value.ToString());
            if (offlie_rights.HasValue)
                stringBuilder.Append(offlie_rights.Value.ToString());
            // With generateTimestamp set, signature_timestamp is overwritten with the current UTC
            // time before use, so the object must keep that value for the same string to be
            // rebuilt later.
            if (generateTimestamp)
                signature_timestamp = DateTime.UtcNow;
            if (signature_timestamp.HasValue)
                stringBuilder.Append(((DateTime)signature_timestamp).ToString("s", CultureInfo.InvariantCulture));

            return stringBuilder.ToString();
        }


    }

}
