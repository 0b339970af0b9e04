using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using Newtonsoft.Json;

namespace JaltaVex.Common
{
    [DataContract]
    public struct PasswordField
    {
        public const string PASSWORD_POLICY_DESCRIPTION =
            "Passwords must be at least 12 characters long and contain uppercase character";

        private bool _isSet;

        [DataMember(EmitDefaultValue = false)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include,
            NullValueHandling = NullValueHandling.Include)]
        public bool IsSet
        {
            // Reports true as soon as a new password is present, even if IsSet was never assigned.
            get => _isSet || !string.IsNullOrEmpty(NewPassword);
            set => _isSet = value;
        }

        [DataMember(EmitDefaultValue = false)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include,
            NullValueHandling = NullValueHandling.Include)]
        public string NewPassword { get; set; }

        /// <summary>
        ///     Check if new password exists, apply it to the backing field
        /// </summary>
        /// <param name="applicator">password applicator function</param>
        public void ApplyNewPassword(System.Action<string> applicator)
        {
            // An empty or null new password leaves the stored password unchanged.
            if (!string.IsNullOrEmpty(NewPassword)) applicator(NewPassword);
        }

        ///     Create <see cref="PasswordField" /> struct for an existing password.
        public static PasswordField CreateExisting(string password)
        {
            // Holds only whether a password exists; the password itself is never kept.
            return new PasswordField
            {
                IsSet = !string.IsNullOrEmpty(password)
            };
        }

        ///     Create <see cref="PasswordField" /> struct for a new password.
        public static PasswordField CreateAsNew(string password)
        {
            return new PasswordField
            {
                NewPassword = password
            };
        }

        /// <summary>
        /// The list is loaded once at type initialization; the fallback reloads the file on each
        /// access only if that field is null.
        /// </summary>
        public static List<string> CommonPasswords => _commonPasswords ?? GetCommonPasswords();

        /// <summary>
        ///     Check if password is valid (not empty and has not less than minimum length)
        /// </summary>
        /// <returns>true if password is valid</returns>
        public static bool IsValid(string password, int minLength = 12)
        {
            return IsValidPassword(password, minLength) == ValidationResultType.Valid;
        }

        /// <summary>
        ///     Check if password is valid (not empty and has not less than minimum length)
        /// </summary>
        /// <returns>ValidationResultType</returns>
        public static ValidationResultType IsValidPassword(string password, int minLength = 12)
        {
            // The checks run in this order, so a short common password reports InvalidLength
            // before VulnerablePassword, and the uppercase rule is checked last. For example,
            // "abc" gives InvalidLength and a 12-character lowercase word gives InvalidFormat.
            if (string.IsNullOrEmpty(password)) return ValidationResultType.Missing;
            if (password.Length < minLength) return ValidationResultType.InvalidLength;
            // The comparison is exact and case-sensitive, so the list only matches entries with
            // the same casing.
            if (CommonPasswords.Any() && CommonPasswords.Any(a => string.Equals(a, password)))
                return ValidationResultType.VulnerablePassword;
            else if (!Regex.IsMatch(password, @"[A-Z]")) return ValidationResultType.InvalidFormat;
            return ValidationResultType.Valid;
        }

        private static List<string> GetCommonPasswords()
        {
            var commonPasswords = new List<string>();
            // A missing file is logged and yields an empty list, which turns off the
            // common-password check instead of failing.
            var commonPwdPath = Path.Combine(ConfigHolder.ConfigPath, "CommonPasswords.txt");
            if (File.Exists(commonPwdPath))
            {
                commonPasswords.AddRange(File.ReadAllLines(commonPwdPath));
            }
            else
            {
                PlatformLogger.Log(LogLevel.Error,
                    "CommonPasswords file does not exist in this path:" + commonPwdPath);
            }

            return commonPasswords;
        }

        private static List<string> _commonPasswords = GetCommonPasswords();
    }
}
