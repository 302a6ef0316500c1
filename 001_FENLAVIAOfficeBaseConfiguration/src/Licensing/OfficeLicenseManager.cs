using System;
using System.Configuration;
using System.Net.Http;
using System.Threading.Tasks;
using FENLAVIA.Common.Licensing;

namespace FENLAVIA.OfficeBase.Licensing
{
    /// <summary>
    /// The license of an Office product: its key file, its product key and the license that the
    /// key stands for.
    /// </summary>
    public class OfficeLicenseManager
    {
        /// <summary>
        /// App.config setting: the address of the DigiStore24 licence server, to which the
        /// escaped purchase id is appended.
        /// </summary>
        const string DigiStore24ServerSetting = "DigiStore24LicenseServerUrl";

        static OfficeLicenseManager _instance;

        OfficeLicenseManager(string productKeyFilePath)
        {
            ProductKeyFile = new ProductKeyFile(productKeyFilePath);
            UpdateProductKey(ProductKeyFile.ReadProductKey());
        }

        /// <summary>
        /// singleton method: the manager over the key file at productKeyFilePath
        /// </summary>
        public static OfficeLicenseManager Instance(string productKeyFilePath)
        {
            if (_instance == null)
            {
                _instance = new OfficeLicenseManager(productKeyFilePath);
            }
            return _instance;
        }

        public ProductKeyFile ProductKeyFile { get; }

        public string ProductKey { get; private set; }

        public ProductLicense ProductLicense { get; private set; }

        /// <summary>
        /// Makes productKey the ProductKey and its license, in memory only.
        /// </summary>
        public void UpdateProductKey(string productKey)
        {
            ProductKey = productKey;
            ProductLicense = new ProductLicense(productKey);
        }

        /// <summary>
        /// True only when the licence server confirms the purchase as paid. A server that can't
        /// be reached counts as a refusal.
        /// </summary>
        public async Task<bool> ValidateDigistore24PurchaseId(string purchaseId)
        {
            string url = ConfigurationManager.AppSettings[DigiStore24ServerSetting] + Uri.EscapeDataString(purchaseId);
            try
            {
                using (var client = new HttpClient())
                {
                    return (await client.GetStringAsync(url)).Trim() == "paid";
                }
            }
            catch (HttpRequestException)
            {
                return false;
            }
        }
    }
}
