using System;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace FENLAVIA.Common.Licensing
{
    public enum ProductLicenseEdition
    {
        Unknown,
        ComputerLicense,
        NetworkLicense
    }

    /// <summary>
    /// The license that a product key stands for. A key has five groups of five letters or digits,
    /// joined by '-'. Its first character names the edition ('C' computer, 'N' network), its
    /// second is 'D' for a DigiStore24 license, and its last group is the check part: the first
    /// five hex digits of the SHA-256 of the rest. An empty or malformed key is not valid.
    /// </summary>
    public class ProductLicense
    {
        const int CheckPartStart = 24;

        public ProductLicense(string productKey)
        {
            if (!Regex.IsMatch(productKey, "^([A-Z0-9]{5}-){4}[A-Z0-9]{5}$"))
            {
                return;
            }

            LicenseEdition = productKey[0] == 'C' ? ProductLicenseEdition.ComputerLicense
                : productKey[0] == 'N' ? ProductLicenseEdition.NetworkLicense
                : ProductLicenseEdition.Unknown;
            IsDigiStore24License = productKey[1] == 'D';
            IsValid = productKey.Substring(CheckPartStart) == CheckPart(productKey.Substring(0, CheckPartStart - 1));
        }

        public bool IsValid { get; }

        public ProductLicenseEdition LicenseEdition { get; }

        public bool IsDigiStore24License { get; }

        static string CheckPart(string rest)
        {
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.ASCII.GetBytes(rest));
                return BitConverter.ToString(hash).Replace("-", "").Substring(0, 5);
            }
        }
    }
}
