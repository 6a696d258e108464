using System;
using RenvaTia.Data.Model.DatabaseSpecific;
using RenvaTia.Data.Model.EntityClasses;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.DataModel
{
    /// <summary>A server message kept under its key MessageID (PostgreSQL on 127.0.0.1).</summary>
    public class ServerMessageKeyTests
    {
        [Fact]
        public void SavesAServerMessageAndFetchesItBackByItsMessageID()
        {
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.CreateSchema();
                ServerMessageEntity message = Filled(new ServerMessageEntity { Number = 7, Created = new DateTime(2026, 5, 6, 7, 8, 9), RequireSignoff = true, AutoCompleteDays = 3 });
                Assert.True(adapter.SaveEntity(message));
                Assert.True(message.MessageID > 0);

                ServerMessageEntity fetched = new ServerMessageEntity(message.MessageID);
                Assert.True(adapter.FetchEntity(fetched));
                Assert.Equal(7, fetched.Number);
                Assert.True(fetched.RequireSignoff);
                Assert.Equal(3, fetched.AutoCompleteDays);
                Assert.Null(fetched.CompletedDateTime);
            }
        }
    }
}
