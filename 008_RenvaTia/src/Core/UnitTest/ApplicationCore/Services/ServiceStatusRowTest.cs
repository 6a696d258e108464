/*
 * Checks the null guard in the ServiceStatusRow constructor: a null entity must raise
 * ArgumentNullException, while a newly created entity with no fields set must construct without
 * any exception.
 */
using System;
using RenvaTia.ApplicationCore.Services;
using RenvaTia.Data.Model.EntityClasses;
using Xunit;

namespace Renvatia.Core.UnitTest.ApplicationCore.Services
{
    public class ServiceStatusRowTest
    {
        [Fact]
        public void Constructor_ThrowsArgumentNullException_WithNullServiceStatusEntity()
        {
            // Record.Exception catches the throw instead of letting it fail the test, so its type
            // can be asserted on the next line.
            Exception exception = Record.Exception(() => new ServiceStatusRow(null, 1));

            Assert.IsType<ArgumentNullException>(exception);
        }

        [Fact]
        public void Constructor_DoesNotThrow_WithNonNullServiceStatusEntity()
        {
            var serviceStatusEntity = new ServiceStatusEntity();
            Exception exception = Record.Exception(() => new ServiceStatusRow(serviceStatusEntity, 1));

            Assert.Null(exception);
        }
    }
}
