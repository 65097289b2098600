/*
 * Tests check how ShareazaRegistry reads and rewrites numbered values and deletes entries from a
 * registry key. Each test seeds that key with name/value pairs through the inherited Seed helper,
 * then calls GetValues, SetValues or CleanRFL. It reads results back as "name=value" strings
 * through Values. Failures are reported through the out exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ShareazaCleaner;
using Xunit;

namespace Tests
{
    public class RegistryTests : CleanerFixture
    {
        [Fact]
        public void GetValuesTakesOnlyTwoPartNamesOfTheAskedType()
        {
            // The lowercase "search.02" still counts, but the three-part "Search.03.01" and the
            // non-numeric "Search.xx" are left out.
            Seed(SearchKey, "Search.01", "alpha", "search.02", "beta", "Search.03.01", "nested", "Search.xx", "bad", "Filter.01", "f1", "Other", "o");
            Exception ex;
            Assert.Equal(new[] { "alpha", "beta" }, ShareazaRegistry.GetValues(ShareazaRegistry.ValueType.Searches, out ex).OrderBy(s => s));
            Assert.Null(ex);
            Assert.Equal(new[] { "f1" }, ShareazaRegistry.GetValues(ShareazaRegistry.ValueType.Filters, out ex));
            // The flags combine: two searches plus one filter give 3.
            Assert.Equal(3, ShareazaRegistry.GetValues(ShareazaRegistry.ValueType.Searches | ShareazaRegistry.ValueType.Filters, out ex).Count);
        }

        [Fact]
        public void MissingKeyIsReturnedAsError()
        {
            Exception ex;
            // Nothing is seeded here, so a missing key gives an empty list and the out exception
            // rather than a throw.
            Assert.Empty(ShareazaRegistry.GetValues(ShareazaRegistry.ValueType.Searches, out ex));
            Assert.NotNull(ex);
            ShareazaRegistry.SetValues(new List<string> { "x" }, ShareazaRegistry.ValueType.Searches, out ex);
            Assert.NotNull(ex);
        }

        [Fact]
        public void SetValuesRenumbersOneTypeAndLeavesTheOther()
        {
            Seed(SearchKey, "Search.03", "old1", "Search.07", "old2", "Filter.01", "f1", "Search.03.01", "nested");
            Exception ex;
            ShareazaRegistry.SetValues(new List<string> { "new" }, ShareazaRegistry.ValueType.Searches, out ex);
            Assert.Null(ex);
            // Search.03 and Search.07 are replaced by Search.01, while Filter.01 and the nested
            // name stay untouched.
            Assert.Equal(new[] { "Filter.01=f1", "Search.01=new", "Search.03.01=nested" }, Values(SearchKey));
            // Unlike a missing key, more than one flag makes SetValues throw rather than fill ex.
            Assert.Throws<ArgumentException>(() => ShareazaRegistry.SetValues(new List<string>(), ShareazaRegistry.ValueType.Searches | ShareazaRegistry.ValueType.Filters, out ex));
        }

        [Fact]
        public void CleanRflDeletesOneNameOrAll()
        {
            Seed(RflKey, "File1", @"C:\a.avi", "File2", @"C:\b.avi");
            Exception ex;
            // The name matches regardless of case.
            ShareazaRegistry.CleanRFL("file1", out ex);
            Assert.Equal(new[] { @"File2=C:\b.avi" }, Values(RflKey));
            // A null name clears every entry.
            ShareazaRegistry.CleanRFL(null, out ex);
            Assert.Null(ex);
            Assert.Empty(Values(RflKey));
        }
    }
}
