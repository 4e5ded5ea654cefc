/*
 * Builds encrypted, machine-bound licence validation requests, then opens and checks the
 * activation server's replies. A request is serialised to JSON and wrapped in ZxZ markers. It is
 * then encrypted with a symmetric key picked at random from a key table and text-encoded, and only
 * that key's footprint travels in clear text. A reply names its own key footprint; it is decoded,
 * decrypted by DecrtyptFromKeyString, deserialised, and its RSA SHA-512 signature is checked
 * against a public key chosen by signature id. Every failure while handling a reply becomes
 * response_status 65535 rather than an exception.
 */
using Codex.Codex365.ActivationCaller;
using Codex.Internal.CodeGeneration.Base;
using Calnero.KeyRepository.Base;
using Calnero.KeyRepository.Book.CodexSSL;
using VELROVIK.Codex.Cryptography;
using VELROVIK.Codex.Codex365.Configurations;
using Calnero.CodexLicense;
using VELROVIK.Codex.Codex365.CodexLicense.Cryptography;
using VELROVIK.Codex.Codex365.CodexLicense.MachineBase;
using VELROVIK.Codex.Codex365.CodexLicense.Protocol;
using VELROVIK.Codex.Codex365.CodexLicense.ConfigurationFile.Content;
using System.Text.Json;
using System.Security.Cryptography;
using System.Text;
using Calnero.KeyRepository.Book.actsymkey;

namespace VELROVIK.Codex.Codex365.CodexLicense
{
    internal class ActivationManager
    {
        /// <summary>
        /// Expected server footprint, compared after trimming and ignoring case by
        /// CheckFootPrintOnActivationServices and by callers that read this field directly.
        /// </summary>
        public readonly string _activationFootPrint = "73c329ea2a2143f394eb48be48286a10def96f4a88094bb2ad9dee96c16e74f81e3f7803cc7a47bea7d28584d9ce1f554f4b9a99a42543859233da70ead0ccf452987d03e5c64161879fd85b26d42061bb5cec8c157f415ea73ed704ac41a3adfc4522ea5a2c4cc6903ae54fe1701d2ac927bdca470045c7b7981bed9cb3e031186cd305c3354f6380c167dce6d0c91f7fa8a0d813124c489ba3252f3d9a9b72b5ccb34d35134587a3f87938453434fda9a1cfd191384207aa99c2d1642f6e57298ebb6b47734c959289d00795e0e15c92a1eed364964860b2cdfde1299c53b4501a55111be94f8da86abc788cff5da0f0173a11b03644a1a136bdcb510ac6d599e5c39990d7415899dcd52126980a463f59089a349847ca977a830f53b967731cda09f847c34aa881a85041acc0bfd96d44f964bff744c1b68f256ad116a32c02c654dcb078400f93e19bafb78effa26415a285bde54b2fac50d03d1ec7af814a8dd72fc11d448193b881c2a34f13dd1be8e77bd7264e4fba01b9cf8441d54dc83933cbca294c81baacea95aec3920cd542f94826de46bb83ef20e16a4f880d853d29f1b66f48cd81f56b0e719ed877fc442f5f4748440db9720644dfd52e9815df78f1827d4306979e6afc02467e1ababdbc64190448b6849c2a945ed7d345829df6847698494ebcc8a3ef30a5cf892cf2722418d74b38a0ec3a98b37852331a5d9dbd64a948e486633345c216268d679a208e232e406a84e8ee57aff91dd0c7d0d86741764677b720f858108a11df55d642279d074c4dad44c56fcdb9b9da6d9b93feefe1460c9d52cbfc43185272cae155013c6441e3887e25c457bc7893c4c434ad046d4b30ad026e0e94cab9b0fd0a22c8040b4d95917bd75b298615e1f2402bfc4ea345d69c8d5edccfd1467a1a57ed4c626b42b3ab89e49fbb430236cf0729c78bb747979bf3cc13b2e325106c91f64d5d484ebfaf84709977ac1160773c7b905d364aa786af5f0c192066c78bc26a90d9bf4a4cb4dabc87166ca15a66c5b69a43be46ada7ea8dbedaccd7c8c2e19ab015fd4e1ea3e65f361790268ebefceee20b8946bd921326e9c1033d7ad9fe7acc59274c84994a5c90fd8a662d21974ec42622419c86058ca10c940279c6b23bc8a3ac4a5699908985c739df14e9742834edb04f118ced51164347fbee25a8bb72cd3d407181d85dc21046ec7b23e0b435e8fa47b18f797692c607f7563af2cd5b6fb54b7f8228b80ac3254e725e37976f193f46babd9d9a5968e39423364249f67bce45d6b446e99fcde3d96fba639394a6de473ab0042209892b47e741b7e3122257485a83c59cd1f193b0884abdef58db814f03bea2c8983d3eb2b2394d6175b360474d8cdafaa464d8e6a872543f3d053e4db78dafbae4ca2921276fed7d15e8b146048c420c9034ee1fde";
        /// <summary>
        /// Symmetric key table searched by footprint to decrypt replies;
        /// PrepareActivationValidationEnvelope builds its own instance of the same table type for
        /// requests.
        /// </summary>
        private readonly CodexSymetricKeyEntryactsymkeyRange thesymbook = new CodexSymetricKeyEntryactsymkeyRange();
        private readonly Random _random = new Random();
        public ActivationManager()
        { 
        }
        /// <summary>
        /// Turns a server reply into verified content. Envelope-level failures return a new object
        /// with status 65535. Once content has been deserialised, later failures set 65535 on that
        /// content and return it, and success returns it with whatever status the server sent, so
        /// callers must treat 65535 as the failure mark.
        /// </summary>
        public Codex365ActivationResponceContent GetResponceEnvelope(Codex365ActivationValidationResponceEnvelope envelope)
        {
            var o = new Codex365ActivationResponceContent();
            o.response_status = 0;
            if (envelope == null)
            {
                o.response_status = 65535;
                return o;
            }
            if (envelope.codex365_globalkeyid == null)
            {
                o.response_status = 65535;
                return o;
            }
            if (envelope.codex365_activation_responce_encrypted == null)
            {
                o.response_status = 65535;
                return o;
            }
            // Only envelope version 1 is understood; any other version is rejected before the key
            // lookup.
            if (envelope.envelope_version != 1)
            {
                o.response_status = 65535;
                return o;
            }
            // Footprints are matched exactly after lower-casing and trimming, so ' AB12 ' finds an
            // entry whose footprint is 'ab12'.
            var keyid = envelope.codex365_globalkeyid.ToLower().Trim();
            var theKey = thesymbook.KeyList.Where(w => w.FootPrint == keyid).FirstOrDefault();
            if (theKey == null)
            {
                o.response_status = 65535;
                return o;
            }
            // An empty decode result is treated as a failed decode.
            var encoded_data = CodexCryptoStringEncoder.DecodeString(envelope.codex365_activation_responce_encrypted);
            if (encoded_data == "")
            {
                o.response_status = 65535;
                return o;
            }
            // DecrtyptFromKeyString returns an empty string for both decryption and marker
            // failures, so this one check covers both.
            string stringToDecript = DecrtyptFromKeyString(encoded_data, theKey.SecretKey);
            if (stringToDecript == "")
            {
                o.response_status = 65535;
                return o;

            }
            Codex365ActivationResponceContent r = new Codex365ActivationResponceContent();
            try
            {
                // Null options mean default serializer settings, so property names must match
                // exactly in case; malformed JSON throws and is mapped to 65535.
                r = JsonSerializer.Deserialize<Codex365ActivationResponceContent>(stringToDecript, (JsonSerializerOptions)null);
            }
            catch
            {
                o.response_status = 65535;
                return o;

            }
            var b = new CodexRSAPublicEntryCodexSSLRange();
            {
                // Deserialising the literal JSON null yields null, so a fresh failure object is
                // returned instead.
                if (r == null)
                {
                    r = new Codex365ActivationResponceContent();
                    r.response_status = 65535;
                    return r;
                }

                if (r.singanture_id == null)
                {
                    r.response_status = 65535;
                    return r;
                }
                if (r.singanture == null)
                {
                    r.response_status = 65535;
                    return r;
                }
                // The signature id selects the RSA public key in the same way the key id selected
                // the symmetric key.
                var signatureid = r.singanture_id.ToLower().Trim();
                CodexRSAPublicEntry rsapb = b.KeyList.Where(w => w.FootPrint == signatureid).FirstOrDefault();
                if (rsapb == null)
                {
                    r.response_status = 65535;
                    return r;

                }

                bool valueState = false;
                using (RSA rsa = RSA.Create())
                {
                    byte[] pubkey = rsapb.PublicKey;
                    if (rsa.LegalKeySizes.Length > 0)
                    {
                        // The signed text comes from ToSignatureString(false) and is hashed as
                        // UTF-8 with SHA-512, so any difference from the text the server signed
                        // makes verification fail.
                        String ss = r.ToSignatureString(false);
                        byte[] data = Encoding.UTF8.GetBytes(ss);
                        byte[] hash;
                        using (SHA512 sha512 = SHA512.Create())
                        {
                            hash = sha512.ComputeHash(data);
                        }
                        var mod = new byte[256];
                        var exp = new byte[3];

                        // The key blob is read at fixed offsets: 256 modulus bytes from index 9
                        // and 3 exponent bytes from index 267. A blob shorter than 270 bytes makes
                        // Array.Copy throw, and only a 256-byte modulus is ever imported.
                        Array.Copy(pubkey, 9, mod, 0, 256);
                        Array.Copy(pubkey, 267, exp, 0, 3);


                        var rsaPP = new RSAParameters();
                        rsaPP.Modulus = mod;
                        rsaPP.Exponent = exp;
                        rsa.ImportParameters(rsaPP);
                        // The signature arrives as hex text and is converted to bytes before
                        // PKCS#1 v1.5 verification.
                        var signature = CodexHashCalculation.HexStringToByteArray(r.singanture);

                        valueState = rsa.VerifyHash(hash, signature, HashAlgorithmName.SHA512, RSASignaturePadding.Pkcs1);

                    }
                }
                // valueState stays false when verification fails or no legal key sizes are
                // reported, and either way the content is marked 65535.
                if (!valueState)
                {
                    r.response_status = 65535;
                    return r;
                }
                return r;
            }
        }
        /// <summary>
        /// Builds a request bound to this machine from the normalised key, two machine ids, an
        /// empty third id and collected machine data.
        /// </summary>
        public Codex365ActivationValidationRequestEnvelope PrepareActivationValidationEnvelope(string codexkey)
        {
            var e = new Codex365ActivationValidationRequestEnvelope();
            var machineSpecificR4 = new CodexMachineSpecificR4();
            var codexid1 = machineSpecificR4.GetCodexID();
            var machineSpecific365 = new CodexMachineSpecific365(); 
            var codexid365 = machineSpecific365.GetCodex365ID();
            var requestContent = new Codex365ActivationRequestContent();
            // Trimmed, hyphens removed and upper-cased, so ' ab-cd-ef ' becomes 'ABCDEF'.
            requestContent.codex365_key = codexkey.Trim().Replace("-", "").ToUpper().Trim();
            requestContent.codex365_machineId1 = codexid1;
            requestContent.codex365_machineId2 = codexid365;
            requestContent.codex365_machineid3 = "";
            requestContent.machine_data = Codex365ManineDataCollector.CollectData();
            var freblerange = new CodexSymetricKeyEntryactsymkeyRange();
            // Next(0, 15) yields 0 to 14, so only the first fifteen table entries are ever chosen,
            // and the table needs at least that many. The footprint at the chosen index tells the
            // server which key was used.
            var reqkeyId = _random.Next(0, 15);
            e.codex365_globalkeyid = freblerange.KeyList[reqkeyId].FootPrint;
            var options = new JsonSerializerOptions { WriteIndented = true };
            var strrequestContent = JsonSerializer.Serialize(requestContent, options);
             
            var aesbb = new CodexCryptoAESJsonKey();
            // The ZxZ markers give the same framing that DecrtyptFromKeyString strips from
            // replies.
            e.activation_request_encrypted = aesbb.EncryptString("ZxZ" + strrequestContent + "ZxZ", freblerange.KeyList[reqkeyId].SecretKey);
            e.activation_request_encrypted = CodexCryptoStringEncoder.EncodeString(e.activation_request_encrypted);
            return e;
        }
        /// <summary>
        /// Reconfigures the shared caller, so the endpoint stays set for later calls. Result 0
        /// means the footprint matched and -1 means a mismatch or an error; resultMessage is set
        /// only when an exception occurs.
        /// </summary>
        public async Task<CodexResult> CheckFootPrintOnActivationServices(string Uri)
        { 

            CodexActivationServiceCaller.instance.ConfigureEndPiont(Uri);
            CodexResult ret = new CodexResult();
            ret.result = -1;
            try
            {
                var s = await CodexActivationServiceCaller.instance.CheckServerFootprint();
                // Stripping quotes lets a JSON-quoted string reply compare equal to the bare
                // stored footprint.
                s = s.Replace("\"", "");
                if (_activationFootPrint.Trim().ToLower() == s.Trim().ToLower())
                {
                    ret.result = 0;
                }
            }
            catch (Exception ex) {
                ret.result = -1;
                ret.resultMessage = ex.Message;
            }
            return ret;
        }
        /// <summary>
        /// Returns the text between the ZxZ markers, or an empty string on any failure. For
        /// example, decrypted 'ZxZ{}ZxZ' (8 characters) yields '{}', while 'ZxZZxZ' (6 characters)
        /// is rejected because nothing lies between the markers.
        /// </summary>
        private string DecrtyptFromKeyString(string keystring, byte[] key)
        {
            keystring = keystring.Replace("\"", "");
            string content = "";
            try
            {
                var createAESContent = new CodexCryptoAESJsonKey();
                content = createAESContent.DecryptString(keystring, key);

            }
            catch (Exception)
            {
                content = "";
            }

            if (content.Length <= 6)
            {
                content = "";
                return content;
            }

            if (content.Substring(0, 3) != "ZxZ")
            {
                return "";
            }

            if (content.Substring(content.Length - 3, 3) != "ZxZ")
            {
                return "";
            }

            return (content.Substring(3, content.Length - 6));
        }
        /// <summary>
        /// Checks an already deserialised reply with the same key selection and RSA SHA-512 PKCS#1
        /// steps as GetResponceEnvelope, but also requires a non-empty codex365_key. A missing
        /// field or an unknown signature id gives false.
        /// </summary>
        public bool VerifySignature(Codex365ActivationResponceContent data)
        {
            if (data == null) { return false; }
            if (data.singanture_id == null) { return false; }
            if (data.singanture_id == "") { return false; }
            if(data.codex365_key == null) { return false; }
            if (data.codex365_key == "") { return false; }
            if(data.singanture == null) { return false; }
            if (data.singanture == "") { return false; }
            var signstring = data.ToSignatureString(false);


            var b = new CodexRSAPublicEntryCodexSSLRange();
            var signatureid = data.singanture_id.ToLower().Trim();
            CodexRSAPublicEntry rsapb = b.KeyList.Where(w => w.FootPrint == signatureid).FirstOrDefault();
            if (rsapb == null) { return false; }

            bool valueState = false;
            using (RSA rsa = RSA.Create())
            {
                byte[] pubkey = rsapb.PublicKey;
                if (rsa.LegalKeySizes.Length > 0)
                {
                    var signstringdd = data.ToSignatureString(false);
                    byte[] data1 = Encoding.UTF8.GetBytes(signstringdd);
                    byte[] hash;
                    using (SHA512 sha512 = SHA512.Create())
                    {
                        hash = sha512.ComputeHash(data1);
                    }
                    var mod = new byte[256];
                    var exp = new byte[3];

                    // Same fixed offsets as in GetResponceEnvelope; a key blob shorter than 270
                    // bytes throws here.
                    Array.Copy(pubkey, 9, mod, 0, 256);
                    Array.Copy(pubkey, 267, exp, 0, 3);


                    var rsaPP = new RSAParameters();
                    rsaPP.Modulus = mod;
                    rsaPP.Exponent = exp;
                    rsa.ImportParameters(rsaPP);
                    var signature = CodexHashCalculation.HexStringToByteArray(data.singanture);

                    valueState = rsa.VerifyHash(hash, signature, HashAlgorithmName.SHA512, RSASignaturePadding.Pkcs1);

                }
            }
            if (!valueState) { return false; }
            return true;
        }



    }
    /// <summary>
    /// Outcome of CheckFootPrintOnActivationServices: result 0 on a footprint match, -1 otherwise.
    /// </summary>
    internal class CodexResult
    {
        public int result { get; set; }
        public string resultMessage { get; set; }
    }


}
