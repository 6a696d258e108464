using RenvaTia.Data.Administration;
using Xunit;

namespace RenvaTia.Tests.SeederFilters
{
    public class SqlServerEditionTests
    {
        // The edition is read from the EditionID the server reports; text that is no number, or a number of no edition, gives the default
        [Fact]
        public void FindEditionReadsTheReportedEditionIdElseTheDefault()
        {
            SqlServerEditionIdType edition = default(SqlServerEditionIdType);

            Assert.Equal(SqlServerEditionIdType.Standard, edition.FindEdition("-1534726760", SqlServerEditionIdType.Developer));
            Assert.Equal(SqlServerEditionIdType.Developer, edition.FindEdition("12345", SqlServerEditionIdType.Developer));
            Assert.Equal(SqlServerEditionIdType.Developer, edition.FindEdition("Standard", SqlServerEditionIdType.Developer));
            Assert.True(SqlServerEditionIdType.Standard.IsSupportedEdition());
        }
    }
}
