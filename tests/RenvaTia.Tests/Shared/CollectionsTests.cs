/*
 * Exercises helpers from the shared library: counting extensions that must stop early on an
 * endless sequence, a retry helper steered by an exception filter, domestic and region checks on
 * addresses, country names, codes and flags, key-based distinctness, and address copying, equality
 * and hashing. Each test builds its own small inputs and asserts on the results directly. The
 * nested Address and Named classes supply just the members those extensions read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.Business;
using Selteza.Shared.Business.Geography;
using Selteza.Shared.Collections;
using Selteza.Shared.Extensions;
using Selteza.Shared.Utility;
using Xunit;

namespace RenvaTia.Tests.Shared
{
    public class CollectionsTests
    {
        /// <summary>
        /// An infinite sequence: any count check that enumerated it fully would never return, so
        /// passing tests prove the helpers stop early.
        /// </summary>
        static IEnumerable<int> Endless()
        {
            for (int i = 0; ; i++)
            {
                yield return i;
            }
        }

        [Fact]
        public void CountComparisonsStopAsSoonAsTheyKnow()
        {
            // Bigger than 3 can be known after the fourth item, so this returns even though the
            // sequence never ends.
            Assert.Equal(SizeComparison.BiggerThan, Endless().CompareCountTo(3));
            Assert.Equal(SizeComparison.LessThan, new[] { 1, 2 }.CompareCountTo(3));
            Assert.True(Enumerable.Range(0, 3).HasExactly(3));
            // HasExactly must stop once a fourth item shows up rather than count the whole
            // sequence.
            Assert.False(Endless().HasExactly(3));
        }

        [Fact]
        public void RetryRunsUntilTheFilterRefusesOrRetriesRunOut()
        {
            int calls = 0;
            // With 2 retries the action runs once plus twice more, 3 calls in all, and the failure
            // carries the last TimeoutException.
            Result2<int> result = CoreHelpers.RetryWithFilter<int>(() => { calls++; throw new TimeoutException(); }, 2, ex => ex is TimeoutException);

            Assert.True(result.Failure);
            Assert.IsType<TimeoutException>(result.Exception);
            Assert.Equal(3, calls);

            calls = 0;
            // The filter refuses ArgumentException, so the helper gives up after the first call
            // with no retry.
            result = CoreHelpers.RetryWithFilter<int>(() => { calls++; throw new ArgumentException(); }, 2, ex => ex is TimeoutException);
            Assert.Equal(1, calls);

            calls = 0;
            // The first call throws (calls becomes 1), the retry returns 2, so the result succeeds
            // with value 2.
            result = CoreHelpers.RetryWithFilter(() => ++calls < 2 ? throw new TimeoutException() : calls, 2, ex => true);
            Assert.Equal(2, result.Value);
        }

        class Address : IAddress
        {
            public string CountryCode { get; set; }
            public string StateProvCode { get; set; }
        }

        [Fact]
        public void UsTerritoriesCountAsDomestic()
        {
            // A territory given as its own country code counts as domestic even with an empty
            // state.
            Assert.True(new Address { CountryCode = "PR", StateProvCode = "" }.IsDomesticAddress());
            // VI given as the state under US matches the lowercase "vi", so the region match
            // ignores case.
            Assert.True(new Address { CountryCode = "US", StateProvCode = "VI" }.MatchesCountryOrRegion("vi"));
            Assert.False(new Address { CountryCode = "CA", StateProvCode = "ON" }.IsDomesticAddress());
        }

        [Fact]
        public void BosniaAndBonaireHaveTheirOwnCodes()
        {
            Assert.Equal("Bosnia and Herzegovina", CountryCatalog.GetCountryName("BA"));
            Assert.Equal("BA", CountryCatalog.FindCountryCode("Bosnia and Herzegovina"));
            Assert.Equal("BQ", CountryCatalog.FindCountryCode("Bonaire, Sint Eustatius and Saba"));
        }

        [Theory]
        [InlineData("MY", true)]
        [InlineData("YT", false)]
        [InlineData("MX", true)]
        [InlineData("ME", false)]
        [InlineData("RS", false)]
        [InlineData("SH", true)]
        [InlineData("LC", false)]
        [InlineData("SN", false)]
        [InlineData("PM", true)]
        public void CountriesShowAFlagOnlyWhereTheirOwnExists(string code, bool hasFlag)
        {
            // The flag lookup type is found by its full name and its GetCountryFlag is invoked
            // statically; a non-null result means a flag exists.
            var flags = typeof(CountryCatalog).Assembly.GetType("Selteza.Shared.Business.Geography.CountryFlags");

            Assert.Equal(hasFlag, flags.GetMethod("GetCountryFlag").Invoke(null, new object[] { code }) != null);
        }

        class Named
        {
            public string Name { get; set; }
        }

        [Fact]
        public void DistinctByKeepsOneItemPerKeyIncludingAMissingOne()
        {
            var items = new[] { new Named { Name = "a" }, new Named(), new Named { Name = "a" }, new Named() };

            // Keys are "a", null, "a", null, so two items remain: a null key counts as one key of
            // its own.
            Assert.Equal(2, items.DistinctBy(x => x.Name).Count());
            Assert.Equal(0, EqualityComparerFactory.ToComparer<Named, string>(x => x.Name).GetHashCode(null));
        }

        [Fact]
        public void AddressCopiesTrimmedAndComparesIgnoringCaseAndSpaces()
        {
            var source = new AddressEntity { Street1 = " 1 Main St ", City = "Austin ", StateProvCode = "TX", PostalCode = "78701", CountryCode = "US", Phone = "555-0100" };
            // Id 9 is set to show the copy leaves the target's Id alone.
            var target = new AddressEntity { Id = 9 };

            AddressEntity.CopyTrimmedFields(source, target);

            Assert.Equal("1 Main St", target.Street1);
            Assert.Equal("Austin", target.City);
            Assert.Equal(9, target.Id);
            // The == operator treats case and surrounding spaces as equal.
            Assert.True(target == new AddressEntity { Street1 = "1 MAIN ST", City = "austin", StateProvCode = "tx", PostalCode = "78701", CountryCode = "us", Phone = "555-0100" });
            Assert.True(target.IsDomesticAddress());
        }

        [Fact]
        public void AddressesThatCompareEqualShareAHashCode()
        {
            // Id and AddressValidationStatus differ from stored, yet the two compare equal, so
            // those members play no part in equality.
            var entered = new AddressEntity { Id = 4, Street1 = " 1 Main St", City = "Austin", StateProvCode = "TX", PostalCode = "78701", CountryCode = "US", Phone = "555-0100", AddressValidationStatus = 2 };
            var stored = new AddressEntity { Street1 = "1 MAIN ST ", City = "austin", StateProvCode = "tx", PostalCode = "78701", CountryCode = "us", Phone = "555-0100" };

            Assert.Equal(entered, stored);
            // Equal hash codes are what let the HashSet below find stored through entered.
            Assert.Equal(entered.GetHashCode(), stored.GetHashCode());
            Assert.Contains(stored, new HashSet<AddressEntity> { entered });
        }

        [Fact]
        public void AddressOverAnEntityReadsItsPhoneNotItsFax()
        {
            var order = new RenvaTia.Data.Model.EntityClasses.OrderEntity { ShipPhone = "555-0100", ShipFax = "555-0199" };

            // The "Ship" prefix selects the order's Ship fields, and Phone comes from ShipPhone,
            // not ShipFax.
            Assert.Equal("555-0100", new AddressEntity(order, "Ship").Phone);
        }
    }
}
