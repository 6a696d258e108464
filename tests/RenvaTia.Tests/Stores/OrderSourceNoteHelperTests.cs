/*
 * Checks two static helpers. GetNoteTypeLabel gives a note kind's enum name as its label, except
 * for OrderInstructions. DeserializeJson reads JSON text into the small Reply and Field classes
 * declared here.
 */
using System.Collections.Generic;
using RenvaTia.Stores.Platforms.DalvaVel;
using RenvaTia.Stores.Platforms.DalvaVel.Apollo;
using Xunit;

namespace RenvaTia.Tests.Stores
{
    /// <summary>Order source notes and replies as the DalvaVel downloaders read them (OrderSourceNoteHelper).</summary>
    public class OrderSourceNoteHelperTests
    {
        /// <summary>
        /// Reply and Field exist only as deserialization targets. Their PascalCase properties
        /// receive the lowercase "fields", "type" and "value" keys, so the test needs
        /// DeserializeJson to match names without regard to case.
        /// </summary>
        class Reply
        {
            public List<Field> Fields { get; set; }
        }

        class Field
        {
            public string Type { get; set; }
            public string Value { get; set; }
        }

        [Fact]
        public void NoteKindsAreLabelledByNameAndOrderInstructionsGetNoLabel()
        {
            Assert.Equal("GiftMessage", OrderSourceNoteHelper.GetNoteTypeLabel(OrderSourceNoteType.GiftMessage));
            Assert.Equal("InternalNotes", OrderSourceNoteHelper.GetNoteTypeLabel(OrderSourceNoteType.InternalNotes));
            Assert.Equal("", OrderSourceNoteHelper.GetNoteTypeLabel(OrderSourceNoteType.OrderInstructions));
        }

        [Fact]
        public void ReplyWithStringTypedNodesDeserializesWithItsValues()
        {
            // The second node's value is the quoted string "3", and its Type text "Int" is kept
            // exactly as given.
            Reply reply = OrderSourceNoteHelper.DeserializeJson<Reply>("{\"fields\":[{\"type\":\"String\",\"value\":\"gift wrap\"},{\"type\":\"Int\",\"value\":\"3\"}]}");

            Assert.Equal(2, reply.Fields.Count);
            Assert.Equal("gift wrap", reply.Fields[0].Value);
            Assert.Equal("Int", reply.Fields[1].Type);
        }
    }
}
