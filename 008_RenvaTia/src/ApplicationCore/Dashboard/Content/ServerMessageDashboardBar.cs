/*
 * Shows a server-published message as a dashboard bar. Populate fills the bar's action visibility,
 * icon, title, HTML subtitle and link segments from the entity, and MarkDismissed stores a signoff
 * row for the current user and computer. The icon is either a built-in tile, when the Image text
 * parses as an integer, or a download with a five-second timeout that falls back to a warning icon
 * on bad URIs, unreadable images or recognized network errors. Actions are read from an XML string
 * of Action elements; malformed XML is logged and no segments are set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Xml;
using System.Xml.Linq;
using log4net;
using Selteza.Shared.Net;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Users;
using RenvaTia.Properties;

namespace RenvaTia.ApplicationCore.Dashboard.Content
{
    /// <summary>
    /// Dashboard item that represents a ServerMessage
    /// </summary>
    class ServerMessageDashboardBar : StoreStatusBar
    {
        // Logger
        private static readonly ILog log = LogManager.GetLogger(typeof(ServerMessageDashboardBar));

        // the server message that this dashboard bar represents
        private readonly ServerMessageEntity serverMessage;

        /// <summary>
        /// Constructor
        /// </summary>
        public ServerMessageDashboardBar(ServerMessageEntity serverMessage) : base(serverMessage.Published)
        {
            this.serverMessage = serverMessage;
        }

        /// <summary>
        /// Entity that represents the ServerMessage
        /// </summary>
        public ServerMessageEntity ServerMessage
        {
            get { return serverMessage; }
        }

        /// <summary>
        /// Refresh our contents
        /// </summary>
        public override void Populate(DashboardBarModel consumer)
        {
            base.Populate(consumer);

            DashboardBar.ActionVisible = serverMessage.Dismissable;
            DashboardBar.Icon = GetImage();
            DashboardBar.Title = serverMessage.PrimaryText;
            DashboardBar.Subtitle = GetHtml(serverMessage.SecondaryText);
            AddActions();
        }

        /// <summary>
        /// Add actions for the dashboard to show
        /// </summary>
        private void AddActions()
        {
            // Null or empty Actions text skips SetSegments entirely, so the bar keeps whatever
            // segments it already had.
            if (!string.IsNullOrEmpty(serverMessage.Actions))
            {
                try
                {
                    List<DashboardItem> actions = new List<DashboardItem>();

                    // XElement.Parse throws XmlException on malformed text. That exception is
                    // caught below, so a message with broken actions still displays.
                    XElement xmlActions = XElement.Parse(serverMessage.Actions);
                    // Descendants matches Action elements at any depth. For example,
                    // <Actions><Action><Name>Help</Name><Uri>...</Uri></Action></Actions> yields
                    // one link.
                    IEnumerable<XElement> messageActions = xmlActions.Descendants("Action");
                    foreach (XElement action in messageActions)
                    {
                        // The explicit string casts return null when the child element is absent,
                        // rather than throwing.
                        var name = (string) action.Element("Name");
                        var uri = (string) action.Element("Uri");

                        if (!string.IsNullOrEmpty(name))
                        {
                            Uri actionUri = null;
                            // A missing Uri, or one that fails absolute parsing, still adds the
                            // link with a null target. Only a non-empty unparseable value is
                            // logged; a relative value such as "/help" is logged this way.
                            if (!string.IsNullOrEmpty(uri) && !Uri.TryCreate(uri, UriKind.Absolute, out actionUri))
                            {
                                log.ErrorFormat("Could not create Uri '{0}' for ServerMessage '{1}'.", uri, serverMessage.Number);
                            }

                            actions.Add(new DashboardLinkItem(name, actionUri));
                        }
                        else
                        {
                            // Actions without a Name are logged and left out of the segments.
                            log.ErrorFormat("Found an action with no Name for ServerMessage '{0}'.", serverMessage.Number);
                        }
                    }

                    DashboardBar.SetSegments(actions);
                }
                catch (XmlException ex)
                {
                    log.Error(string.Format("Error parsing Actions XML for ServerMessage '{0}'.", serverMessage.Number), ex);
                }
            }
        }

        /// <summary>
        /// Load the image for the dashboard
        /// </summary>
        private Image GetImage()
        {
            Image img;

            // check if we have enough info to use the built-in image
            int imageIndex;
            // Integer text such as "3" is cast straight to a DashboardTileKind and no download
            // happens. The cast accepts any integer, even one without a named member.
            if (int.TryParse(serverMessage.Image, out imageIndex))
            {
                return GetBuiltInImage((DashboardTileKind) imageIndex);
            }

            // try to load the user given image
            try
            {
                // A null Image reaches here because int.TryParse fails on null. WebRequest.Create
                // then throws ArgumentNullException, which the ArgumentException handler catches.
                // Malformed text throws UriFormatException instead.
                WebRequest request = WebRequest.Create(serverMessage.Image);
                // Timeout is in milliseconds, so this evaluates to 5000.
                request.Timeout = (int)TimeSpan.FromSeconds(5).TotalMilliseconds;

                using (WebResponse response = request.GetResponse())
                using (Stream stream = response.GetResponseStream())
                using (Image loaded = Image.FromStream(stream))
                {
                    // Copied, as an image read from a stream needs that stream open for its whole life.
                    img = new Bitmap(loaded);
                }
            }
            catch (UriFormatException response)
            {
                log.Error(string.Format("Invalid image uri for ServerMessage '{0}', '{1}'.", serverMessage.Number,
                    serverMessage.Image), response);
                return Resources.exclamation16;
            }
            catch (ArgumentException response)
            {
                // Also reached when the response is not valid image data, since Image.FromStream
                // throws ArgumentException.
                log.Error(string.Format("Invalid image uri for ServerMessage '{0}', '{1}'.", serverMessage.Number,
                    serverMessage.Image), response);
                return Resources.exclamation16;
            }
            catch (Exception ex)
            {
                // Only errors the classifier reports as web errors fall back to the warning icon.
                // Any other exception propagates out of Populate.
                if (NetworkErrorClassifier.IsWebException(ex))
                {
                    log.Error(string.Format("Error loading image for ServerMessage '{0}', '{1}'.", serverMessage.Number,
                        serverMessage.Image), ex);
                    return Resources.exclamation16;
                }

                throw;
            }

            return img;
        }

        /// <summary>
        /// Dismiss this message
        /// </summary>
        public override void MarkDismissed()
        {
            base.MarkDismissed();

            // add the signoff entity to the database
            ServerMessageSignoffEntity signoff = new ServerMessageSignoffEntity();
            // The signoff links the message to the logged-in user and the current computer, with
            // the dismissal time recorded in UTC.
            signoff.ServerMessageID = serverMessage.ServerMessageID;
            signoff.UserID = UserSession2.User.UserID;
            signoff.ComputerID = UserSession2.Computer.ComputerID;
            signoff.Dismissed = DateTime.UtcNow;

            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.SaveEntity(signoff);
            }
        }
    }
}
