using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Editions;
using RenvaTia.Editions.Freemium;
using Xunit;

namespace RenvaTia.Tests.Licensing
{
    public class EditionCheckerTests
    {
        // Job: a window's "add store" button follows the edition; a freemium store forbids a second store, and the button is
        // enabled again once no store's edition restricts it
        [Fact]
        public void AddStoreButtonIsDisabledWhileTheEditionForbidsASecondStore()
        {
            using (Container components = new Container())
            using (Button addButton = new Button())
            {
                EditionChecker checker = new EditionChecker(components);
                try
                {
                    RunUnder(new FreemiumEdition(new StoreEntity()));
                    checker.RegisterElement(addButton, EditionFeature.SingleStore);
                    Assert.False(addButton.Enabled);

                    RunUnder();
                    checker.UpdateUI();
                    Assert.True(addButton.Enabled);
                }
                finally
                {
                    RunUnder();
                }
            }
        }

        // The editions the program runs under, as EditionManager.UpdateRestrictions sets them from the stores
        private static void RunUnder(params Edition[] storeEditions) =>
            typeof(EditionManager).GetMethod("SetStoreEditions", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { new List<Edition>(storeEditions) });
    }
}
