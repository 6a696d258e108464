using RenvaTia.Data.Controls;
using Selteza.Shared.Business;
using Xunit;

namespace RenvaTia.Tests.GridControls
{
    /// <summary>The control that edits the address of one or several items at once.</summary>
    public class AddressEditorTests
    {
        private static AddressEntity Address(string name, string street, string city)
        {
            AddressEntity address = new AddressEntity { Street1 = street, City = city, StateProvCode = "MO", PostalCode = "63102", CountryCode = "US" };
            address.FirstName = name;
            return address;
        }

        // Two addresses edited together: a new name goes to both, the city that differs stays each one's own
        [Fact]
        public void EditingSeveralAddressesKeepsTheirDifferingFields()
        {
            AddressEntity first = Address("Ann", "1 Main St", "St. Louis");
            AddressEntity second = Address("Ann", "1 Main St", "Kirkwood");

            using (AddressEditor editor = new AddressEditor())
            {
                editor.LoadEntities(new[] { first, second });
                Assert.Equal("Ann", editor.FullName);

                editor.FullName = "Jane Roe";
                editor.SaveToEntity();
            }

            Assert.Equal(new[] { "Jane", "Roe", "St. Louis" }, new[] { first.FirstName, first.LastName, first.City });
            Assert.Equal(new[] { "Jane", "Roe", "Kirkwood" }, new[] { second.FirstName, second.LastName, second.City });
            Assert.Equal("1 Main St", second.Street1);
        }

        // An address counts as entered only when the required fields shown are filled; hidden fields are not asked for
        [Fact]
        public void HasAddressNeedsTheRequiredFieldsShown()
        {
            using (AddressEditor editor = new AddressEditor { RequiredFields = ValidationFlags.Name | ValidationFlags.Phone })
            {
                editor.LoadEntity(Address("", "1 Main St", "St. Louis"));
                Assert.False(editor.HasAddress);

                editor.FullName = "Ann Lee";
                Assert.False(editor.HasAddress);

                editor.AvailableFields &= ~ValidationFlags.Phone;
                Assert.True(editor.HasAddress);
            }
        }
    }
}
