/*
 * Tests for the account, pricing and analysis-grid types: the density maps, the settings read by
 * Config, the XML account-info reader, and the JSON readers that map hyphenated wire names onto
 * members.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using CCManager;
using EXR;
using Xunit;

namespace Tests
{
    public class CCManagerTests
    {
        [Fact]
        public void GridMapsAnswerForEveryQualityAndChargeMapLacksHighRes()
        {
            foreach (AnalysisQuality quality in Enum.GetValues<AnalysisQuality>())
            {
                // For every quality level, the sampled grid must be strictly finer in number than
                // the analysis grid.
                Assert.True(AnalysisGridUtility.SampledGridDensityMap[quality] < AnalysisGridUtility.AnalysisGridDensityMap[quality]);
            }
            // The charge map gives 0.25 for high quality. It has no sDAhighres key at all, so the
            // indexer throws instead of returning a default.
            Assert.Equal(0.25, AnalysisGridUtility.AnalysisChargeGridDensityMap[AnalysisQuality.high]);
            Assert.Throws<KeyNotFoundException>(() => AnalysisGridUtility.AnalysisChargeGridDensityMap[AnalysisQuality.sDAhighres]);
        }

        [Fact]
        public void ConfigReadsTheSettingsFileBesideTheAssembly()
        {
            // These values come from the settings file copied beside the test assembly, not from
            // code defaults.
            Assert.Equal("http://localhost/pricing", Config.PricingAPIUrl);
            Assert.False(Config.DeployForProduction);
        }

        [Fact]
        public void AccountInfoReadsFromXml()
        {
            // The second account has no jobs element, and repeated available-services elements
            // become an array.
            const string xml = @"<account-info>
  <user-accounts><user-account-id>u1</user-account-id><subscription-type>trial</subscription-type>
    <jobs><service-category>analysis</service-category><job-type>lighting</job-type><used>3</used><quota>10</quota><available>7</available>
      <available-services>sDA</available-services><available-services>SolarAccess</available-services></jobs>
  </user-accounts>
  <user-accounts><user-account-id>u2</user-account-id></user-accounts>
</account-info>";
            var info = (AccountInfo)new XmlSerializer(typeof(AccountInfo)).Deserialize(new StringReader(xml));

            // Account order follows document order.
            Assert.Equal(new[] { "u1", "u2" }, Array.ConvertAll(info.Items, a => a.useraccountid));
            Jobs job = info.Items[0].jobs[0];
            // The counts are compared as strings, because the deserialized members hold the raw
            // element text.
            Assert.Equal(("lighting", "3", "10", "7"), (job.jobtype, job.used, job.quota, job.available));
            Assert.Equal(new[] { "sDA", "SolarAccess" }, Array.ConvertAll(job.availableservices, s => s.Value));
        }

        [Fact]
        public void AuthKeyReadsItsHyphenatedWireNames()
        {
            // The hyphenated keys price-unit and user-account-id must land on members named
            // without hyphens.
            var key = new RDAAuthKey().FromJson(@"{""key"":""k1"",""price"":2.5,""price-unit"":""credits"",""user-account-id"":""u1""}");
            Assert.Equal(("k1", 2.5, "credits", "u1"), (key.key, key.price, key.priceunit, key.useraccountid));
        }

        [Fact]
        public void RenderPriceReadsItsUnit()
        {
            var price = new RDARenderPrice().FromJson(@"{""price"":4,""price-unit"":""cloud credits""}");
            Assert.Equal((4.0, "cloud credits"), (price.price, price.priceunit));
        }

        [Fact]
        public void FreeTrailConfigReadsItsFlag()
        {
            // The JSON member name is spelled as it stands, Trail included.
            Assert.Equal(1, new FreeTrailConfig().FromJson(@"{""unlimitedFreeLightingAnalysis"":1}").unlimitedFreeLightingAnalysis);
        }
    }
}
