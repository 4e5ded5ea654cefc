/*
 * Manages one JSON license file under the common documents folder, whose name depends on the
 * runtime configuration mode. The constructor fixes the path and reads two machine identifiers.
 * CreateEmptyLicenseFile writes key1 to key6, each a sentinel-wrapped string encrypted with
 * per-machine or table keys and then encoded. ValidateLicenseFile rereads the file and checks that
 * every key decrypts back to its expected value. Activation and validation records (key7 to key11)
 * are set only in memory and reach disk when SaveInformation runs; GetRecord and
 * VerifySignature_of_ActivationRecord read them back, and a per-instance lock serialises file
 * access.
 */
using VELROVIK.Codex.Codex365.CodexLicense;
using VELROVIK.Codex.Codex365.CodexLicense.ConfigurationFile.Content;
using VELROVIK.Codex.Codex365.CodexLicense.Cryptography;
using VELROVIK.Codex.Codex365.CodexLicense.Exeptions;
using VELROVIK.Codex.Cryptography;
using Calnero.KeyRepository.Base;
using Calnero.KeyRepository.Book.CodexSSL;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;

namespace VELROVIK.Codex.Codex365.Configurations
{

    /// <summary>
    /// ライセンスファイル（キーファイル）の管理
    /// </summary>
    internal class Codex365LicenseFileManager
    {
        /// <summary>
        /// Default name, kept only when the configuration mode matches none of the five modes
        /// checked in the constructor.
        /// </summary>
        string licenseFilename = "codex365license_.json";

        string? _licenseDirectory = null;
        string? _licenseFullFilename = null;
        CodexLicenseKeyFileContent? _content = null;

        /// <summary>
        /// Fixed plaintext that key2, key3 and key4 each encrypt; ValidateLicenseFile requires each
        /// of them to decrypt back to exactly this string.
        /// </summary>
        readonly string _baseguid_ = "{C58B5550-D20A-49D5-A38B-8FE2FB2C0737}{CA921B0A-B358-4624-AAEE-099F80F7B5A4}{BC0656A6-0E34-4E5D-8F3F-355D5A8C5595}";

        /// <summary>
        /// Created lazily by EncrypForKeyString, DecrtyptFromKeyString or VerifyPIN, whichever runs
        /// first, and then shared by all three.
        /// </summary>
        CodexCryptoAESJsonKey? _crypto = null;

        /// <summary>
        /// Set once in the constructor; CreateEmptyLicenseFile and ValidateLicenseFile hash them.
        /// </summary>
        string MachineKey1 = "";
        string MachineKey2 = "";

        public CodexLicenseKeyFileContent? Content
        {
            get => _content;
            set { _content = value; }
        }

        /// <summary>
        /// The folder is the common documents folder plus "\codex365\settings". Each level is
        /// created when missing, so later file writes never fail for want of a directory.
        /// </summary>
        public void RefreshDirectoryInfo()
        {
            string maindir = Environment.GetFolderPath(
                System.Environment.SpecialFolder.CommonDocuments
                ) + @"\codex365";


            if (System.IO.Directory.Exists(maindir) == false)
            {
                System.IO.Directory.CreateDirectory(maindir);
            }

            _licenseDirectory = Environment.GetFolderPath(
                System.Environment.SpecialFolder.CommonDocuments
                ) + @"\codex365\settings";

            if (System.IO.Directory.Exists(_licenseDirectory) == false)
            {
                System.IO.Directory.CreateDirectory(_licenseDirectory);
            }
        }

        /// <summary>
        /// Each check compares the mode with a single value, so at most one of them replaces the
        /// default filename.
        /// </summary>
        public Codex365LicenseFileManager()
        {

            if (CodexRuntimePolicy.ConfigurationMode ==
                 CodexSettingsConfigurationEnum.WORKSTATION)
            {
                licenseFilename = "codex365workstationlicense.json";
            }

            if (CodexRuntimePolicy.ConfigurationMode ==
                    CodexSettingsConfigurationEnum.CLIENT)
            {
                licenseFilename = "codex365clientlicense.json";
            }


            if (CodexRuntimePolicy.ConfigurationMode ==
                    CodexSettingsConfigurationEnum.SERVERINCLIENT)
            {
                licenseFilename = "codex365serverlicense.json";
            }

            if (CodexRuntimePolicy.ConfigurationMode ==
                    CodexSettingsConfigurationEnum.WEBCLIENT)
            {
                licenseFilename = "codex365webclientlicense.json";
            }

            if (CodexRuntimePolicy.ConfigurationMode ==
                    CodexSettingsConfigurationEnum.INTERNAL)
            {
                licenseFilename = "codex365internallicense.json";
            }


            // On a fresh instance this field is still null, so construction always resolves and
            // creates the directory.
            if (_licenseDirectory == null)
            {
                RefreshDirectoryInfo();
            }

            if (_licenseDirectory.Trim() == "")
            {
                RefreshDirectoryInfo();
            }


            // The full path is fixed here. If the mode changes later, this instance keeps reading
            // and writing the same file.
            _licenseFullFilename = System.IO.Path.Combine(
                _licenseDirectory,
                licenseFilename);

            {
                // Each block uses a separate machine-specific class, and the two results feed the
                // two hash chains used when the file is created and validated.
                CodexMachineSpecificR4 codexLicense = new CodexMachineSpecificR4();
                this.MachineKey1 = codexLicense.GetCodexID();
            }
            {
                global::Calnero.CodexLicense.CodexMachineSpecific365 codexLicense = new global::Calnero.CodexLicense.CodexMachineSpecific365();
                this.MachineKey2 = codexLicense.GetCodex365ID();
            }
        }


        private readonly object __lockObj = new object();


        /// <summary>
        /// Returns true only when it created the file. The write is done by a second manager, which
        /// resolves the same path for the same mode. This instance's _content is left as it was, so
        /// call ReadInformation afterwards to load what was written.
        /// </summary>
        public bool CreateIfNotExists()
        {
            bool bResult = false;

            lock (__lockObj)
            {
                if (System.IO.File.Exists(_licenseFullFilename) == false)
                {
                    Codex365LicenseFileManager manager = new Codex365LicenseFileManager();
                    manager.CreateEmptyLicenseFile();
                    bResult = true;
                }
                else
                {
                    bResult = false;
                }
            }
            return bResult;
        }

        /// <summary>
        /// ファイルからの情報読み取り
        /// </summary>
        public void ReadInformation()
        {
            // Replaces _content with the file's contents, so any key set in memory but not yet
            // saved is discarded. File.ReadAllText throws if the file is missing.
            lock (__lockObj)
            {
                string? json = System.IO.File.ReadAllText(_licenseFullFilename);


                this._content =
                        System.Text.Json.JsonSerializer.Deserialize<CodexLicenseKeyFileContent>(json);

            }
        }

        /// <summary>
        /// ファイルへの情報の書き出し
        /// </summary>
        public void SaveInformation()
        {
            // Any existing file is first renamed to a backup named "<path>.<ticks>.bak" and a
            // fresh file is then written, so every save leaves one more backup beside the license
            // file.
            lock (__lockObj)
            {
                var options = new JsonSerializerOptions { WriteIndented = true }; // インデント形式で出力

                var jsonData = System.Text.Json.JsonSerializer.Serialize(_content, options);

                if (System.IO.File.Exists(_licenseFullFilename) == true)
                {
                    // Ticks from the current time make the backup name unique per save. A file
                    // already holding that name is deleted first because File.Move throws when the
                    // destination exists.
                    string newfilename = this._licenseFullFilename + $".{DateTime.Now.Ticks}.bak";

                    if (System.IO.File.Exists(newfilename) == true)
                    {
                        System.IO.File.Delete(newfilename);
                    }
                    System.IO.File.Move(_licenseFullFilename, newfilename);

                    if (System.IO.File.Exists(_licenseFullFilename) == true)
                    {
                        System.IO.File.Delete(_licenseFullFilename);
                    }
                }

                if (System.IO.File.Exists(_licenseFullFilename) == true)
                {
                    System.IO.File.Delete(_licenseFullFilename);
                }

                System.IO.File.WriteAllText(_licenseFullFilename, jsonData);

            }
        }



        /// <summary>
        /// ライセンスキーファイルからキー暗号化キーを作成して書き込む
        /// </summary>
        public void CreateEmptyLicenseFile()
        {
            // Content that is already loaded is kept, so only key1 to key6 are overwritten and any
            // later keys would be saved unchanged.
            if (_content == null)
            {
                _content = new CodexLicenseKeyFileContent();
            }
            // A new random lowercase GUID is generated each time the file is created. It is stored
            // without encryption, and validation only requires it to be non-blank.
            _content.LicenseInformation.key1 = Guid.NewGuid().ToString().ToLower();

            var k1 = CodexHashCalculation.ComputeSha256Hash( 
                         CodexHashCalculation.ComputeSha512Hash(MachineKey1));
            var k2 = CodexHashCalculation.ComputeSha256Hash(
                         CodexHashCalculation.ComputeSha512Hash(MachineKey2));


            global::Calnero.CodexLicense.CodexMachineSpecific365 machineSpecific365 = new global::Calnero.CodexLicense.CodexMachineSpecific365();

            string? k5 = machineSpecific365.GetCodexMachineId1();
            string? k6 = machineSpecific365.GetCodexMachineId2();

            // Table keys used as fallbacks. key4 always uses index 115, while key2 and key3 switch
            // to machine-derived keys below.
            string skey2 = Codex365ConfigStaticKeys.Keys[113];
            string skey4 = Codex365ConfigStaticKeys.Keys[115];

            string skey3 = Codex365ConfigStaticKeys.Keys[117];

            // An id of at least 32 characters supplies its first 32 characters as the key, so a
            // 40-character id uses characters 0 to 31; shorter ids keep the table key. A null id
            // throws here.
            if (k5.Length >= 32)
            {
                skey2 = k5.Substring(0, 32);
            }

            if (k6.Length >= 32)
            {
                skey3 = k6.Substring(0, 32);
            }


            // key7 以降はアクティベート時に作成
            _content.LicenseInformation.key2 = CodexCryptoStringEncoder.EncodeString(EncrypForKeyString(this._baseguid_, skey2));
            // key2 and key3 encrypt _baseguid_ under the machine-derived keys and key4 under a
            // table key. A copied file therefore fails validation on a machine whose ids give
            // different keys.
            _content.LicenseInformation.key3 = CodexCryptoStringEncoder.EncodeString(EncrypForKeyString(this._baseguid_, skey3));
            _content.LicenseInformation.key4 = CodexCryptoStringEncoder.EncodeString(EncrypForKeyString(this._baseguid_, skey4));
            // key5 and key6 store the full machine ids, encrypted with fixed table keys, so
            // validation can compare them with the current ids.
            _content.LicenseInformation.key5 = CodexCryptoStringEncoder.EncodeString(EncrypForKeyString(k5, Codex365ConfigStaticKeys.Keys[77]));
            _content.LicenseInformation.key6 = CodexCryptoStringEncoder.EncodeString(EncrypForKeyString(k6, Codex365ConfigStaticKeys.Keys[78]));

            // Saves at once, taking a backup first if a file is already there.
            SaveInformation();
        }


        /// <summary>
        /// ライセンスファイル（キーファイル）内の情報から、正しいライセンスファイルとして書き込まれているかを
        /// 検証する 
        /// </summary>
        public bool ValidateLicenseFile()
        {
            // Rereads the file first, so this checks what is on disk, not in memory. The key
            // derivation below must match CreateEmptyLicenseFile exactly (same table indexes, same
            // 32-character cut), or every existing file fails.
            this.ReadInformation();
            var k1 = CodexHashCalculation.ComputeSha256Hash(
                                 CodexHashCalculation.ComputeSha512Hash(this.MachineKey1)
                             );

            var k2 = CodexHashCalculation.ComputeSha256Hash(
                                 CodexHashCalculation.ComputeSha512Hash(this.MachineKey2)
                             );

            global::Calnero.CodexLicense.CodexMachineSpecific365 machineSpecific365 = new global::Calnero.CodexLicense.CodexMachineSpecific365();
            string? k5 = machineSpecific365.GetCodexMachineId1();
            string? k6 = machineSpecific365.GetCodexMachineId2();


            string skey2 = Codex365ConfigStaticKeys.Keys[113];
            string skey3 = Codex365ConfigStaticKeys.Keys[117];
            string skey4 = Codex365ConfigStaticKeys.Keys[115];
            if (k5.Length >= 32)
            {
                skey2 = k5.Substring(0, 32);
            }

            if (k6.Length >= 32)
            {
                skey3 = k6.Substring(0, 32);
            }

            // まずキーが存在するかを確認
            if (this._content.LicenseInformation.key2.Trim() == "" ||
                    this._content.LicenseInformation.key3.Trim() == "" ||
                    this._content.LicenseInformation.key4.Trim() == "" ||
                    this._content.LicenseInformation.key5.Trim() == "" ||
                    this._content.LicenseInformation.key6.Trim() == "" ||
                    this._content.LicenseInformation.key1.Trim() == ""
                    )
            {
                return false;
            }

            // Any decryption failure is rethrown by DecrtyptFromKeyString as
            // CodexLicenseException, so this method can throw instead of returning false.
            if (DecrtyptFromKeyString(
                    CodexCryptoStringEncoder.DecodeString(this._content.LicenseInformation.key2), skey2
                    ) != this._baseguid_)
            {
                return false;
            }
            if (DecrtyptFromKeyString(
                    CodexCryptoStringEncoder.DecodeString(this._content.LicenseInformation.key3), skey3
                    ) != this._baseguid_)
            {
                return false;
            }
            if (DecrtyptFromKeyString(
                    CodexCryptoStringEncoder.DecodeString(this._content.LicenseInformation.key4), skey4
                    ) != this._baseguid_)
            {
                return false;
            }
            // The full id is compared here, so an id that changed after its first 32 characters
            // fails, even though key2 or key3 would still decrypt.
            if (DecrtyptFromKeyString(
                    CodexCryptoStringEncoder.DecodeString(this._content.LicenseInformation.key5), Codex365ConfigStaticKeys.Keys[77]
                    ) != k5)
            {
                return false;
            }
            if (DecrtyptFromKeyString(
                    CodexCryptoStringEncoder.DecodeString(this._content.LicenseInformation.key6), Codex365ConfigStaticKeys.Keys[78]
                    ) != k6)
            {
                return false;
            }

            //key1は単なる値として利用

            return true;
        }







        #region KEY7_for_activate
        //-----------------------
        // KEY7 アクティベート時のkeyシリアルを記録
        //-----------------------
        #endregion

        #region KEY8_for_activate
        //-----------------------
        // KEY8 アクティベート時に登録した暗証番号
        //-----------------------
        #endregion

        #region KEY9_for_activate
        //-----------------------
        //  KEY9: アクティベート時の応答を記録したもの
        //----------------------- 
        #endregion

        #region KEY10_for_validation
        //-----------------------
        //  KEY10: 検証記録用のGUID
        //-----------------------
        #endregion

        #region KEY11_for_validation
        //-----------------------
        //  KEY11: 検証時の応答を記録したもの
        //-----------------------
        #endregion



        Codex365ActivationResponceContent GetRecord(int codexKeyRecordTypes)
        {
            // Every absence or failure is reported as a response with key_status -1. Otherwise
            // key9 (activation) or key11 (validation) is decoded, decrypted with table key 101 or
            // 102, and deserialized. A record type other than the two constants leaves json1 empty
            // and returns -1.
            Codex365ActivationResponceContent env = new Codex365ActivationResponceContent();
            env.key_status = -1;
            if (codexKeyRecordTypes == CodexKeyRecordTypes.REC_Activation)
            {
                if (this._content.LicenseInformation.key9.Trim() == "")
                {
                    env.key_status = -1;
                    return env;
                }
            }
            if (codexKeyRecordTypes == CodexKeyRecordTypes.REC_Validation)
            {
                if (this._content.LicenseInformation.key11.Trim() == "")
                {
                    env.key_status = -1;
                    return env;
                }
            }

            // The blank checks above use the in-memory content, but the file is reloaded here. A
            // record set and not yet saved is lost, and the stored record is read instead.
            this.ReadInformation();
            // 暗号化文字列の復号化
            string json1 = "";
            if (codexKeyRecordTypes == CodexKeyRecordTypes.REC_Activation)
            {
                json1 = CodexCryptoStringEncoder.DecodeString(this._content.LicenseInformation.key9);
            }
            if (codexKeyRecordTypes == CodexKeyRecordTypes.REC_Validation)
            {
                json1 = CodexCryptoStringEncoder.DecodeString(this._content.LicenseInformation.key11);
            }


            if (json1 == "")
            {
                env.key_status = -1;
                return env;
            }


            // 秘密のキーからDecrypt
            string rawJson = "";
            if (codexKeyRecordTypes == CodexKeyRecordTypes.REC_Activation)
            {
                // 
                // 秘密のキーからDecrypt
                rawJson = DecrtyptFromKeyString(json1, Codex365ConfigStaticKeys.Keys[101]);
            }
            if (codexKeyRecordTypes == CodexKeyRecordTypes.REC_Validation)
            {
                // 
                // 秘密のキーからDecrypt
                rawJson = DecrtyptFromKeyString(json1, Codex365ConfigStaticKeys.Keys[102]);
            }

            if (rawJson == "")
            {
                env.key_status = -1;
                return env;
            }

            // JSONのデシリアライズ化、envオブジェクトの作成
            try
            {
                env = JsonSerializer.Deserialize<Codex365ActivationResponceContent>(rawJson);

            }
            catch (Exception exp1)
            {
                // Deserialize threw before assigning, so env is still the default instance created
                // at the start.
                env.key_status = -1;
                return env;
            }

            return env;
        }
        /// <summary>
        /// Returns 0 on success, -1 for a null response, a blank key or a null PIN, and -11 when
        /// the machine id differs. key7 (serial), key8 (PIN) and key9 (whole response as JSON) are
        /// set only in memory until SaveInformation is called. A null codex365_key throws.
        /// </summary>
        public int SetActivationRecord(Codex365ActivationResponceContent env, string pin)
        {


            if (env == null)
            {
                return -1;
            }

            if (env.codex365_key.Trim() == "")
            {
                return -1;
            }

            if (pin == null)
            {
                return -1;
            }

            global::Calnero.CodexLicense.CodexMachineSpecific365 ms65 =
                                new global::Calnero.CodexLicense.CodexMachineSpecific365();

            var local_k1 = ms65.GetCodexMachineId1();

            var local_k2 = ms65.GetCodexMachineId2();

            // Comparison ignores case and outer spaces, so " ab12 " in the response matches a
            // local "AB12".
            if (env.codex365_machineId1.ToUpper().Trim() != local_k1.ToUpper().Trim() ||
                env.codex365_machineId2.ToUpper().Trim() != local_k2.ToUpper().Trim())
            {
                return -11;
            }


            var options = new JsonSerializerOptions { WriteIndented = true }; // インデント形式で出力

            var jsonData = System.Text.Json.JsonSerializer.Serialize(env, options);



            CodexCryptoAESJsonKey encwrapper = new CodexCryptoAESJsonKey();

            // The "ZxZ" wrappers are the sentinels that DecrtyptFromKeyString checks and strips;
            // GetSerial reverses this with the same table key 97.
            string encryptedkey = encwrapper.EncryptString("ZxZ" + env.codex365_key + "ZxZ", Codex365ConfigStaticKeys.Keys[97]);
            this._content.LicenseInformation.key7 = CodexCryptoStringEncoder.EncodeString(encryptedkey);


            // PINは暗号化。Json内では確認できない形式で保存しているが、ファイル直接アクセスした場合に分からないように
            string encpin = encwrapper.EncryptString("ZxZ" + pin + "ZxZ", Codex365ConfigStaticKeys.Keys[104]);
            this._content.LicenseInformation.key8 = CodexCryptoStringEncoder.EncodeString(encpin);


            // jsonを隠すために暗号化する
            //  秘密のキーで暗号化
            //  暗号され、エンコード
            string encjson = encwrapper.EncryptString("ZxZ" + jsonData + "ZxZ", Codex365ConfigStaticKeys.Keys[101]);
            // Key 101 here must stay the same as the one GetRecord uses for REC_Activation.
            this._content.LicenseInformation.key9 = CodexCryptoStringEncoder.EncodeString(encjson);

            return 0;

        }
        public Codex365ActivationResponceContent GetActivationRecord()
        {
            return GetRecord(CodexKeyRecordTypes.REC_Activation);
        }

        /// <summary>
        /// Returns false for a missing field, an unknown signature id, an empty LegalKeySizes list
        /// or a signature that does not verify. The public key is chosen by matching the signature
        /// id against FootPrint.
        /// </summary>
        public bool VerifySignature_of_ActivationRecord(Codex365ActivationResponceContent data)
        {
            if (data == null)
            {
                return false;
            }

            if (data.singanture_id == null)
            {
                return false;
            }
            if (data.singanture_id == "")
            {
                return false;
            }

            if (data.codex365_key == null)
            {
                return false;
            }

            if (data.codex365_key == "")
            {
                return false;
            }

            if (data.singanture == null)
            {
                return false;
            }

            if (data.singanture == "")
            {
                return false;
            }


            // ソースになる文字列は、プロパティに保存されているので、
            // それを再構成
            // JSONから分解出来ない理由は、JSONの書き方は、プログラムごとに厳密には異なるため
            var srv = data.ToSignatureString(false);


            // 署名IDから公開鍵を取得
            CodexRSAPublicEntryCodexSSLRange bt = new CodexRSAPublicEntryCodexSSLRange();

            // The id is lowercased and trimmed, and then compared exactly, so footprints in the
            // key list must be stored in lowercase to be found.
            var pid = data.singanture_id.ToLower().Trim();


            CodexRSAPublicEntry? result =
                        bt.KeyList
                            .Where(w => w.FootPrint == pid)
                            .FirstOrDefault();


            if (result == null)
            {
                return false;
            }

            // 1. 入力データをバイト列に変換
            var inputBytes = Encoding.UTF8.GetBytes(srv);

            // ハッシュ値の計算
            byte[] ocBytes;
            // The SHA-512 hash of the UTF-8 bytes is checked with VerifyHash under SHA512 and
            // PKCS#1 padding, so the signer must have hashed the same rebuilt string.
            using (SHA512 sha52 = SHA512.Create())
            {
                ocBytes = sha52.ComputeHash(inputBytes);
            }

            bool result3;
            using (RSA rsa = RSA.Create())
            {
                // それぞれのプラットフォームしかサポートしないサイズがある
                // rsa.LegalKeySizes は自分のアルゴリズムが使える鍵の種類
                var keySize = rsa.LegalKeySizes;

                if (keySize.Length == 0)
                {
                    return false;
                }

                // The stored key bytes are read at fixed offsets: 256 modulus bytes (a 2048-bit
                // key) from offset 9 and 3 exponent bytes from offset 267. Array.Copy throws
                // ArgumentException if the array is too short.
                var pubkeyM3 = result.PublicKey;

                var pubKeyX3 = new byte[256];
                var pubKeyE3 = new byte[3];

                Array.Copy(pubkeyM3, 9, pubKeyX3, 0, 256);
                Array.Copy(pubkeyM3, 267, pubKeyE3, 0, 3);

                RSAParameters rsaParameters555 = new RSAParameters
                {
                    Modulus = pubKeyX3,
                    Exponent = pubKeyE3
                };


                rsa.ImportParameters(rsaParameters555);

                var byssignatures9 = CodexHashCalculation.HexStringToByteArray(data.singanture);

                result3 = rsa.VerifyHash(ocBytes, byssignatures9, HashAlgorithmName.SHA512, RSASignaturePadding.Pkcs1);
            }

            if (result3 == false)
            {
                return false;
            }

            return true;

        }



        /// <summary>
        /// Re-encrypts the candidate PIN with the same sentinels and table key 104, then compares
        /// the encoded text with key8. A match needs EncryptString to give identical output for the
        /// same input and key. The check uses in-memory content, and a null PIN throws.
        /// </summary>
        public bool VerifyPIN(string pin)
        {

            if (pin.Trim() == "")
            {
                return false;
            }




            if (this._crypto == null)
            {
                this._crypto = new CodexCryptoAESJsonKey();
            }

            string encpin = this._crypto.EncryptString(
                                  "ZxZ" + pin + "ZxZ", Codex365ConfigStaticKeys.Keys[104]);

            encpin = CodexCryptoStringEncoder.EncodeString(encpin);

            if (this._content.LicenseInformation.key8.Trim() == encpin.Trim())
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Returns 0 on success and -1 for a null response, a blank key or a machine id mismatch.
        /// Unlike SetActivationRecord, it has no separate mismatch code. Changes stay in memory
        /// until SaveInformation.
        /// </summary>
        public int SetValidationRecord(Codex365ActivationResponceContent env)
        {

            if (env == null)
            {
                return -1;
            }

            if (env.codex365_key.Trim() == "")
            {
                return -1;
            }

            global::Calnero.CodexLicense.CodexMachineSpecific365 ms65 = new global::Calnero.CodexLicense.CodexMachineSpecific365();

            var local_k1 = ms65.GetCodexMachineId1();

            var local_k2 = ms65.GetCodexMachineId2();

            if (env.codex365_machineId1.ToUpper().Trim() != local_k1.ToUpper().Trim() ||
                env.codex365_machineId2.ToUpper().Trim() != local_k2.ToUpper().Trim())
            {
                return -1;
            }


            var options = new JsonSerializerOptions { WriteIndented = true }; // インデント形式で出力

            var jsonData = System.Text.Json.JsonSerializer.Serialize(env, options);


            // まだ検証記録がなければ、GUIDを作成する
            CodexCryptoAESJsonKey encwrapper =
                new CodexCryptoAESJsonKey();

            // The test is on key11, not key10. A GUID is made only for the first validation
            // record; later calls keep key10 and overwrite key11.
            if ((this._content.LicenseInformation.key11 ?? "").Trim() == "")
            {
                var localguid = Guid.NewGuid().ToString().ToLower();

                // 秘密のキーで暗号化
                var encguid = encwrapper.EncryptString("ZxZ" + localguid + "ZxZ", Codex365ConfigStaticKeys.Keys[99]);
                this._content.LicenseInformation.key10 = CodexCryptoStringEncoder.EncodeString(encguid);
            }

            // jsonを隠すために暗号化する
            //  秘密のキーで暗号化
            //  暗号され、エンコード
            string encjson = encwrapper.EncryptString("ZxZ" + jsonData + "ZxZ", Codex365ConfigStaticKeys.Keys[102]);
            this._content.LicenseInformation.key11 = CodexCryptoStringEncoder.EncodeString( encjson );


            return 0;


        }
        public Codex365ActivationResponceContent GetValidationRecord()
        {
            return GetRecord(CodexKeyRecordTypes.REC_Validation);
        }




        /// <summary>
        /// Wraps the source in sentinels before encrypting, so "abc" becomes "ZxZabcZxZ";
        /// DecrtyptFromKeyString depends on this wrapping.
        /// </summary>
        string EncrypForKeyString(string source, string key)
        {
            if (this._crypto == null)
            {
                this._crypto = new CodexCryptoAESJsonKey();
            }
            source = "ZxZ" + source + "ZxZ";
            return this._crypto.EncryptString(source, key);
        }


        /// <summary>
        /// キー情報を復号化
        /// </summary>
        /// <exception cref="CodexLicenseException"></exception>
        string DecrtyptFromKeyString(string keystring, string key)
        {
            // Failed decryption is logged as a warning and rethrown as CodexLicenseException.
            // Results under 6 characters return "" without error. A longer result without both
            // sentinels throws. Otherwise the sentinels are stripped: "ZxZabcZxZ" (length 9) gives
            // Substring(3, 3), which is "abc".
            if (this._crypto == null)
            {
                this._crypto = new CodexCryptoAESJsonKey();
            }
            string decrypted = "";


            try
            {
                decrypted = this._crypto.DecryptString(keystring, key);
            }
            catch (Exception ex)
            {
                var CodexConfigurationManagerconfigurationData = new
                {
                    Title = "DecrtyptFromKeyString",
                    Message = ex.Message
                };

                Serilog.Log.Warning("Codex Configuration Exception: {@CodexConfigurationManager} ",
                        CodexConfigurationManagerconfigurationData);
                throw new CodexLicenseException("string is  Damaged");
            }

            if (decrypted.Length < 6)
            {
                decrypted = "";
                return decrypted;
            }
            if (decrypted.Substring(0, 3) != "ZxZ" ||
                decrypted.Substring(decrypted.Length - 3, 3) != "ZxZ")
            {
                throw new CodexLicenseException("string is  Damaged");
            }

            return decrypted.Substring(3, decrypted.Length - 3 - 3);
        }



        /// <summary>
        /// This and the following Is...Enetered checks test only that the stored field is non-null
        /// and non-blank in memory, without decrypting it. They throw if no content is loaded.
        /// </summary>
        public bool IsKeyEnetered()
        {
            if (this._content.LicenseInformation.key7 == null)
            {
                return false;
            }
            if (this._content.LicenseInformation.key7.Trim() == "")
            {
                return false;
            }
            return true;
        }

        public bool IsPINEnetered()
        {
            if (this._content.LicenseInformation.key8 == null)
            {
                return false;
            }
            if (this._content.LicenseInformation.key8.Trim() == "")
            {
                return false;
            }
            return true;
        }
        public bool IsActivateRecordEnetered()
        {
            if (this._content.LicenseInformation.key9 == null)
            {
                return false;
            }
            if (this._content.LicenseInformation.key9.Trim() == "")
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// key10 is set only on the first validation record, while the next check tests key11,
        /// which holds the latest record.
        /// </summary>
        public bool IsValidationRecordEnetered()
        {
            if (this._content.LicenseInformation.key10 == null)
            {
                return false;
            }
            if (this._content.LicenseInformation.key10.Trim() == "")
            {
                return false;
            }
            return true;

        }
        public bool IsValidationRecord2Enetered()
        {

            if (this._content.LicenseInformation.key11 == null)
            {
                return false;
            }
            if (this._content.LicenseInformation.key11.Trim() == "")
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the serial without its sentinels, or "" when key7 is empty or decoding or
        /// decryption fails in any way.
        /// </summary>
        public string GetSerial()
        {
            if (this._content.LicenseInformation.key7 == "")
            {
                return "";
            }
            // 秘密のキーからDecrypt
            string rawJson = "";

            try
            {
                rawJson = CodexCryptoStringEncoder.DecodeString(this._content.LicenseInformation.key7);
                rawJson = DecrtyptFromKeyString(rawJson, Codex365ConfigStaticKeys.Keys[97]);
            }
            catch
            {
                rawJson = "";
            }

            return rawJson;
        }

        public string Get_LicenseFilename()
        {
            return licenseFilename;
        }

        public string Get_LicenseDirectory()
        {
            return _licenseDirectory;
        }
    }

    /// <summary>
    /// キーのステータス
    /// </summary>
    public class CodexKeyStatusEnum
    {
        /// <summary>
        /// GetRecord reports failure with key_status -1, a value none of these constants uses.
        /// </summary>
        public const int KEY_Unactivated = 0;
        public const int KEY_Assigned = 1;
        public const int KEY_Activated = 2;
        public const int KEY_Paused = 4;
        public const int KEY_Dissabled = 255;
    }

    /// <summary>
    /// 記録の種類
    /// </summary>
    public class CodexKeyRecordTypes
    {
        /// <summary>
        /// GetRecord handles only these two values. Any other value returns a response with
        /// key_status -1.
        /// </summary>
        public const int REC_Activation = 0;
        public const int REC_Validation = 1;
    }
}
