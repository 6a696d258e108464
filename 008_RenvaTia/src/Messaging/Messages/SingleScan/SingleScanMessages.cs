/*
 * Defines the scan messages and BarcodeScanSubscriber, which turns raw barcode scans into shortcut
 * triggers. After Begin, the subscriber receives each BarcodeScanMessage on the bus and looks up a
 * shortcut whose barcode matches the scanned text. It then publishes either a
 * KeyboardShortcutMessage for that shortcut or, when nothing matches, a ShortcutBarcodeMessage
 * carrying the same barcode and scanner handle. End or Dispose releases the subscription. All
 * messages here stamp a new Guid on construction and return the sender as IMessage.Body.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using Selteza.Shared.Messaging;
using RenvaTia.ApplicationCore;
using RenvaTia.Common.IO.KeyboardShortcuts;
using RenvaTia.Common.IO.KeyboardShortcuts.Messages;
using RenvaTia.Core.Messaging;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.IO.KeyboardShortcuts;

namespace RenvaTia.Messaging.Messages.SingleScan
{
    /// <summary>
    /// Scan related message with no payload
    /// </summary>
    public struct ScanMessage : IMessage
    {
        private readonly Guid id;
        private readonly object sender;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sender"></param>
        public ScanMessage(object sender)
        {
            this.sender = sender;
            id = Guid.NewGuid();
        }

        public Guid GetId() => id;

        public object GetSender() => sender;

        Guid IMessage.MessageId => GetId();

        object IMessage.Body => GetSender();
    }

    /// <summary>
    /// Scan request message with no payload
    /// </summary>
    public struct ScanRequestMessage : IMessage
    {
        private readonly Guid id;
        private readonly object sender;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sender"></param>
        public ScanRequestMessage(object sender)
        {
            this.sender = sender;
            id = Guid.NewGuid();
        }

        public Guid GetId() => id;

        public object GetSender() => sender;

        Guid IMessage.MessageId => GetId();

        object IMessage.Body => GetSender();
    }

    /// <summary>
    /// Indicates that the specified barcode was scanned
    /// </summary>
    public struct BarcodeScanMessage : IMessage
    {
        private readonly Guid id;
        private readonly object sender;
        private readonly string barcode;
        /// <summary>
        /// The handle is passed on unchanged to ShortcutBarcodeMessage when no shortcut matches.
        /// </summary>
        private readonly IntPtr scannerHandle;

        /// <summary>
        /// Constructor
        /// </summary>
        public BarcodeScanMessage(object sender, string barcode, IntPtr scannerHandle)
        {
            this.sender = sender;
            this.barcode = barcode;
            id = Guid.NewGuid();
            this.scannerHandle = scannerHandle;
        }

        public Guid GetId() => id;

        public object GetSender() => sender;

        public string GetBarcode() => barcode;

        public IntPtr GetHandle() => scannerHandle;

        Guid IMessage.MessageId => GetId();

        object IMessage.Body => GetSender();
    }

    /// <summary>
    /// Matches scanned barcodes against shortcuts and publishes the result
    /// </summary>
    public class BarcodeScanSubscriber : IRunnable, IDisposable
    {
        private readonly MessageBus messenger;
        private readonly ShortcutTooltipProvider shortcuts;
        /// <summary>
        /// Null until Begin runs; End disposes it.
        /// </summary>
        private IDisposable subscription;

        /// <summary>
        /// Constructor
        /// </summary>
        public BarcodeScanSubscriber(MessageBus messenger, ShortcutTooltipProvider shortcuts)
        {
            this.messenger = messenger;
            this.shortcuts = shortcuts;
        }

        /// <summary>
        /// Start listening for scans
        /// </summary>
        public void Begin()
        {
            // OfType narrows the bus to BarcodeScanMessage values and hands each one to
            // OnMessageReceived; the returned IDisposable is kept so End can stop delivery.
            subscription = messenger.OfType<BarcodeScanMessage>().Subscribe(OnMessageReceived);
        }

        /// <summary>
        /// Handle the message received
        /// </summary>
        private void OnMessageReceived(BarcodeScanMessage message)
        {
            // Takes the first shortcut whose barcode equals the scanned text, ignoring case under
            // the invariant culture and skipping null entries and shortcuts without a barcode; for
            // example, a scan of "abc12" matches a shortcut with barcode "ABC12". A null scanned
            // barcode matches nothing, because string.Equals returns false for a null argument.
            IShortcutEntity shortcut = shortcuts.GetShortcutEntities().FirstOrDefault(x => x != null && x.Barcode != null && x.Barcode.Equals(message.GetBarcode(), StringComparison.InvariantCultureIgnoreCase));

            if (shortcut != null)
            {
                // The shortcut is reported with trigger type Barcode and the scanned text, with
                // this subscriber as sender.
                messenger.Publish(new KeyboardShortcutMessage(this, shortcut, ShortcutTriggerType.Barcode, message.GetBarcode()));

                // Returning here means a matched scan never also produces a
                // ShortcutBarcodeMessage.
                return;
            }

            // Only scans with no matching shortcut reach this point.
            messenger.Publish(new ShortcutBarcodeMessage(this, message));
        }

        /// <summary>
        /// Stop listening for scans
        /// </summary>
        public void End() => subscription?.Dispose();

        /// <summary>
        /// Dispose of any resources
        /// </summary>
        public void Dispose()
        {
            // Disposing only ends the subscription; the bus and the shortcut provider are not
            // disposed here.
            End();
        }
    }
    /// <summary>
    /// Message indicating a barcode that matched no shortcut
    /// </summary>
    public struct ShortcutBarcodeMessage : IMessage
    {
        private readonly Guid id;
        private readonly object sender;
        private readonly string barcode;
        private readonly IntPtr scannerHandle;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShortcutBarcodeMessage(object sender, BarcodeScanMessage scanMessage)
        {
            this.sender = sender;
            // Barcode and handle are read from the scan message at construction, so this message
            // holds the same values as the scan it reports.
            this.barcode = scanMessage.GetBarcode();
            id = Guid.NewGuid();
            this.scannerHandle = scanMessage.GetHandle();
        }

        public Guid GetId() => id;

        public object GetSender() => sender;

        public string GetBarcode() => barcode;

        public IntPtr GetHandle() => scannerHandle;

        Guid IMessage.MessageId => GetId();

        object IMessage.Body => GetSender();
    }
}
