/*
 * Tests for shortcut text and for KeyboardShortcutFilter, which reads key messages and publishes
 * the matching shortcut's message. Each filter test builds the filter over a recording Bus and a
 * one-shortcut Shortcuts provider, then feeds it messages through Send in the order Windows would
 * send them. A true answer means the filter swallowed the message, as with any WinForms message
 * filter. The order matters: the modifier's key down must come before the key's, and key ups end
 * the shortcut.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RenvaTia.Common.IO.KeyboardShortcuts;
using RenvaTia.Common.IO.KeyboardShortcuts.Messages;
using RenvaTia.Core.Messaging;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.IO.KeyboardShortcuts;
using Selteza.Shared.Messaging;
using Selteza.Shared.Threading;
using Selteza.Shared.Win32.Native;
using Xunit;

namespace RenvaTia.Tests.UI
{
    /// <summary>Keyboard shortcuts: their text, and the filter that turns a shortcut's keys into its message.</summary>
    public class KeyboardShortcutTests
    {
        // A shortcut reads as its modifiers and key
        [Fact]
        public void ShortcutTextIsModifiersAndKey()
        {
            // One constructor builds the text from a key and modifiers, the other from a saved
            // shortcut entity; both put the modifiers before the key, joined by "+".
            Assert.Equal("Ctrl+Shift+5", new KeyboardShortcutData(null, VirtualKeys.Number5, KeyboardShortcutModifiers.Control | KeyboardShortcutModifiers.Shift, null).ShortcutText);
            Assert.Equal("Alt+9", new KeyboardShortcutData(new ShortcutEntity { VirtualKey = VirtualKeys.Number9, ModifierKeys = KeyboardShortcutModifiers.Alt }).ShortcutText);
        }

        // Pressing Ctrl+5 publishes the Ctrl+5 shortcut's message and swallows the key's characters until it is released; 5 alone is no shortcut
        [Fact]
        public void FilterPublishesTheShortcutOfThePressedKeys()
        {
            ShortcutEntity profile = new ShortcutEntity { VirtualKey = VirtualKeys.Number5, ModifierKeys = KeyboardShortcutModifiers.Control, Action = KeyboardShortcutCommand.ApplyProfile };
            Bus bus = new Bus();
            KeyboardShortcutFilter filter = new KeyboardShortcutFilter(bus, new Shortcuts(profile));

            // With no modifier down, 5 matches no shortcut, so the key passes on (false) and
            // nothing is published.
            Assert.False(Send(filter, WindowsMessages.WM_KEYDOWN, VirtualKeys.Number5));
            Assert.Empty(bus.Published);

            // Control's own key down passes on, but it makes the next 5 read as Ctrl+5, which is
            // then swallowed.
            Assert.False(Send(filter, WindowsMessages.WM_KEYDOWN, VirtualKeys.Control));
            Assert.True(Send(filter, WindowsMessages.WM_KEYDOWN, VirtualKeys.Number5));
            KeyboardShortcutMessage message = Assert.IsType<KeyboardShortcutMessage>(Assert.Single(bus.Published));
            Assert.True(message.Matches(KeyboardShortcutCommand.ApplyProfile));
            Assert.Equal("Ctrl+5", message.TriggerText);
            // The held key's character is swallowed as well, so the focused control never receives
            // a typed 5.
            Assert.True(Send(filter, WindowsMessages.WM_CHAR, VirtualKeys.Number5));

            // Releasing both keys ends the shortcut; afterwards the character and a new 5 key down
            // both pass through (false).
            Send(filter, WindowsMessages.WM_KEYUP, VirtualKeys.Number5);
            Send(filter, WindowsMessages.WM_KEYUP, VirtualKeys.Control);
            Assert.False(Send(filter, WindowsMessages.WM_CHAR, VirtualKeys.Number5));
            Assert.False(Send(filter, WindowsMessages.WM_KEYDOWN, VirtualKeys.Number5));
        }

        // Holding Ctrl+5 down (its key down repeating) publishes the shortcut's message once
        [Fact]
        public void HeldShortcutPublishesOnce()
        {
            Bus bus = new Bus();
            KeyboardShortcutFilter filter = new KeyboardShortcutFilter(bus, new Shortcuts(new ShortcutEntity { VirtualKey = VirtualKeys.Number5, ModifierKeys = KeyboardShortcutModifiers.Control }));

            Send(filter, WindowsMessages.WM_KEYDOWN, VirtualKeys.Control);
            Send(filter, WindowsMessages.WM_KEYDOWN, VirtualKeys.Number5);
            // This second key down of 5 is the auto-repeat: it is still swallowed, but it
            // publishes nothing more.
            Assert.True(Send(filter, WindowsMessages.WM_KEYDOWN, VirtualKeys.Number5));
            Assert.Single(bus.Published);
        }

        /// <summary>
        /// The key code goes in wParam, as Windows sends it for key and char messages; there is no
        /// window handle and lParam is zero.
        /// </summary>
        static bool Send(KeyboardShortcutFilter filter, WindowsMessages msg, VirtualKeys key)
        {
            Message message = Message.Create(IntPtr.Zero, (int) msg, (IntPtr) (int) key, IntPtr.Zero);
            return filter.PreFilterMessage(ref message);
        }

        /// <summary>
        /// Keeps each published message in order; the other two members return null, because these
        /// tests only read Published.
        /// </summary>
        class Bus : MessageBus
        {
            public List<IMessage> Published { get; } = new List<IMessage>();
            public void Publish<T>(T value, string caller = "") where T : IMessage => Published.Add(value);
            public ISchedulerProvider GetObservationScheduler() => null;
            public IDisposable Subscribe(IObserver<IMessage> observer) => null;
        }

        /// <summary>
        /// Holds one shortcut, and every member but FindShortcut throws, so a test fails if the
        /// filter calls any other member.
        /// </summary>
        class Shortcuts : ShortcutTooltipProvider
        {
            readonly ShortcutEntity shortcut;
            public Shortcuts(ShortcutEntity shortcut) { this.shortcut = shortcut; }
            /// <summary>
            /// Both the key and the modifiers must match exactly: a Ctrl+Shift+5 press does not
            /// find a Ctrl+5 shortcut.
            /// </summary>
            public ShortcutEntity FindShortcut(VirtualKeys keyCode, KeyboardShortcutModifiers keyModifiers) =>
                shortcut.VirtualKey == keyCode && shortcut.ModifierKeys == keyModifiers ? shortcut : null;
            public IEnumerable<KeyboardShortcutData> GetShortcutData() => throw new NotSupportedException();
            public IEnumerable<ShortcutEntity> GetShortcutEntities() => throw new NotSupportedException();
            public IEnumerable<IShortcutEntity> GetShortcutInterfaces() => throw new NotSupportedException();
            public void SaveShortcut(ShortcutEntity s, DataConnection adapter) => throw new NotSupportedException();
            public void DeleteShortcut(ShortcutEntity s, DataConnection adapter) => throw new NotSupportedException();
            public void ResetShortcuts() => throw new NotSupportedException();
            public ShortcutEntity CreateShortcut() => throw new NotSupportedException();
            public (string, string) GetShortcutDisplayNames() => throw new NotSupportedException();
            public void HandleShortcutMessage(KeyboardShortcutMessage message) => throw new NotSupportedException();
        }
    }
}
