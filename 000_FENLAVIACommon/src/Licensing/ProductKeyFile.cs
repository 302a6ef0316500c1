using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace FENLAVIA.Common.Licensing
{
    /// <summary>
    /// The key file of a product: one Name=Value line for the trial flag, the trial's start date,
    /// the product key and the DigiStore24 purchase id. A missing file or entry reads as trial
    /// flag false and an empty key or id.
    /// </summary>
    public class ProductKeyFile
    {
        readonly string path;

        public ProductKeyFile(string path)
        {
            this.path = path;
        }

        public bool IsTrailVersion() => Read("IsTrialVersion") == bool.TrueString;

        public void WriteIsTrailVersion(bool isTrialVersion) => Write("IsTrialVersion", isTrialVersion.ToString());

        public string ReadProductKey() => Read("ProductKey");

        public void WriteProductKey(string productKey) => Write("ProductKey", productKey);

        /// <summary>
        /// A missing or unreadable date reads as DateTime.MinValue.
        /// </summary>
        public DateTime ReadStartDate()
        {
            DateTime.TryParse(Read("StartDate"), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out DateTime startDate);
            return startDate;
        }

        public void WriteStartDate(DateTime startDate) => Write("StartDate", startDate.ToString("o"));

        public string ReadDigistore24PurchaseId() => Read("Digistore24PurchaseId");

        public void WriteDigistore24PurchaseId(string purchaseId) => Write("Digistore24PurchaseId", purchaseId);

        Dictionary<string, string> ReadAll()
        {
            var values = new Dictionary<string, string>();
            if (File.Exists(path))
            {
                foreach (string line in File.ReadAllLines(path))
                {
                    int separator = line.IndexOf('=');
                    if (separator > 0)
                    {
                        values[line.Substring(0, separator)] = line.Substring(separator + 1);
                    }
                }
            }
            return values;
        }

        string Read(string name) => ReadAll().TryGetValue(name, out string value) ? value : "";

        void Write(string name, string value)
        {
            Dictionary<string, string> values = ReadAll();
            values[name] = value;
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllLines(path, values.Select(entry => entry.Key + "=" + entry.Value));
        }
    }
}
