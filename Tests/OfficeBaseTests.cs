/*
 * Tests the shared registry manager, the trial-day count read back from a key file, product key
 * validation and the licence server check. All tests share one OfficeLicenseManager over a key
 * file in a new, uniquely named temp folder, so the file starts missing: the trial flag reads
 * false and the start date DateTime.MinValue.
 */
using System;
using System.IO;
using FENLAVIA.Common.TrialVersion;
using FENLAVIA.OfficeBase.Configuration;
using FENLAVIA.OfficeBase.Licensing;
using Xunit;

namespace FENLAVIA.Tests
{
    public class OfficeBaseTests
    {
        /// <summary>
        /// Instance keeps its first manager, so this path takes effect only if no earlier call in
        /// the process chose another.
        /// </summary>
        static readonly OfficeLicenseManager LicenseManager =
            OfficeLicenseManager.Instance(Path.Combine(Path.GetTempPath(), "FlowNChartTests" + Guid.NewGuid(), "FlowNChart.key"));

        [Fact]
        public void RegistryManagerIsSharedAndKeepsValuesUnderProductKeys()
        {
            string value = Guid.NewGuid().ToString();
            RegistryManager.Instance().WriteValue(RegistryManager.OfficeKey, "RegistryManagerTest", value);

            Assert.Same(RegistryManager.Instance(), RegistryManager.Instance());
            Assert.Equal(value, RegistryManager.Instance().ReadValue(RegistryManager.OfficeKey, "RegistryManagerTest"));
        }

        [Fact]
        public void TrialCountsFromTheStoredStartDateAndExpiresAfter30Days()
        {
            DateTime now = DateTime.Now;
            Assert.False(LicenseManager.ProductKeyFile.IsTrailVersion());
            Assert.Equal(DateTime.MinValue, LicenseManager.ProductKeyFile.ReadStartDate());

            // Start 29 days back gives 29 whole days passed and 30 - 29 = 1 day left, which is
            // above 0; at 30 days back 0 remain and the trial has expired.
            LicenseManager.ProductKeyFile.WriteStartDate(now.AddDays(-29));
            TrialVersionChecker checker = TrialVersionChecker.Instance(LicenseManager.ProductKeyFile.ReadStartDate(), now, 30);
            Assert.True(checker.IsTrialPeriodValid());
            Assert.Equal(1, checker.TrialPeriodDaysLeft());

            LicenseManager.ProductKeyFile.WriteStartDate(now.AddDays(-30));
            Assert.False(TrialVersionChecker.Instance(LicenseManager.ProductKeyFile.ReadStartDate(), now, 30).IsTrialPeriodValid());
        }

        [Theory]
        [InlineData("CD123-45678-9ABCD-EFGH1-23456")]
        [InlineData("")]
        public void MadeUpAndEmptyKeysAreNotValid(string productKey)
        {
            // An empty key fails the format check and keeps IsValid false; the made-up key passes
            // the format but not its check part.
            LicenseManager.UpdateProductKey(productKey);

            Assert.Equal(productKey, LicenseManager.ProductKey);
            Assert.False(LicenseManager.ProductLicense.IsValid);
        }

        [Fact]
        public async System.Threading.Tasks.Task LicenceServerRefusesAPurchaseId()
        {
            // False unless the trimmed reply is exactly "paid"; an HttpRequestException also
            // yields false.
            Assert.False(await LicenseManager.ValidateDigistore24PurchaseId("12345-ABC"));
        }
    }
}
