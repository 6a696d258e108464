// Stand-in for Rebex.Net.Imap (a paid library) and its message sets, flags and search terms: the work goes to MailKit's ImapClient.
// A unique ID is the string "id-validity" (the message UID and its folder's UIDVALIDITY).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using MailKit;
using MailKit.Net.Imap;
using MailKit.Search;
using Rebex.Mail;

namespace Rebex.Net
{
    /// <summary>
    /// Only Seen is defined, unlike Rebex, which also has Answered, Deleted, Draft, Flagged and
    /// Recent; SetMessageFlags casts the value straight to MailKit's MessageFlags, whose Seen is
    /// also 1.
    /// </summary>
    [Flags]
    public enum ImapMessageFlags { None = 0, Seen = 1 }

    public enum ImapFlagAction { Add, Replace }

    [Flags]
    public enum ImapListFields { Envelope = 1 }

    public class ImapSearchParameter
    {
        private ImapSearchParameter(SearchQuery query)
        {
            Query = query;
        }

        internal SearchQuery Query { get; }

        /// <summary>
        /// Unread is the only search term here, unlike Rebex, which offers many more.
        /// </summary>
        public static ImapSearchParameter Unread => new ImapSearchParameter(SearchQuery.NotSeen);
    }

    public class ImapFolder
    {
        internal ImapFolder(long validityId)
        {
            ValidityId = validityId;
        }

        internal ImapFolder(string name)
        {
            Name = name;
        }

        public long ValidityId { get; }

        public string Name { get; }
    }

    public class ImapFolderCollection : Collection<ImapFolder>
    {
    }

    public class ImapMessageInfo
    {
        internal ImapMessageInfo(string uniqueId)
        {
            UniqueId = uniqueId;
        }

        public string UniqueId { get; }
    }

    public class ImapMessageCollection : Collection<ImapMessageInfo>
    {
    }

    public class ImapMessageSet
    {
        internal List<UniqueIdRange> Ranges { get; } = new List<UniqueIdRange>();

        public void AddRange(string firstUniqueId, string lastUniqueId)
        {
            ParseUniqueId(firstUniqueId, out long validity, out long first);
            ParseUniqueId(lastUniqueId, out long lastValidity, out long last);
            if (validity != lastValidity)
            {
                throw new ArgumentException("The unique IDs belong to different folder validities.", nameof(lastUniqueId));
            }
            Ranges.Add(new UniqueIdRange((uint) validity, (uint) first, (uint) last));
        }

        public static string BuildUniqueId(long validityId, long id) => id + "-" + validityId;

        public static void ParseUniqueId(string uniqueId, out long validityId, out long id)
        {
            string[] parts = (uniqueId ?? string.Empty).Split('-');
            if (parts.Length != 2 || !long.TryParse(parts[0], out id) || !long.TryParse(parts[1], out validityId))
            {
                throw new ArgumentException("'" + uniqueId + "' is not a unique ID.", nameof(uniqueId));
            }
        }

        internal static UniqueId ToUid(string uniqueId)
        {
            ParseUniqueId(uniqueId, out long validity, out long id);
            return new UniqueId((uint) validity, (uint) id);
        }
    }

    public class Imap : IDisposable
    {
        private readonly ImapClient client = new ImapClient();
        private IMailFolder folder;

        public ImapSettings Settings { get; } = new ImapSettings();

        public ImapFolder CurrentFolder { get; private set; }

        public void Connect(string serverName, int serverPort, SslMode security)
        {
            var options = Session.Prepare(client, Settings, security, null);
            Session.Call(() => client.Connect(serverName, serverPort, options), Fail);
        }

        public void Login(string userName, string password) =>
            Session.Call(() => client.Authenticate(userName, password), Fail);

        public void SelectFolder(string folderName) =>
            Session.Call(() =>
            {
                folder = GetFolder(folderName);
                folder.Open(FolderAccess.ReadWrite);
                // The folder built here holds only the UIDVALIDITY, so CurrentFolder.Name is null
                // after a select, unlike Rebex, where the selected folder keeps its name.
                CurrentFolder = new ImapFolder(folder.UidValidity);
            }, Fail);

        public ImapMessageCollection Search(ImapMessageSet set, ImapListFields fields, params ImapSearchParameter[] parameters) =>
            Session.Call(() =>
            {
                SearchQuery query = parameters.Aggregate(SearchQuery.All, (all, parameter) => all.And(parameter.Query));
                return List(set.Ranges.Select(range => SelectedFolder.Search(range, query)), fields);
            }, Fail);

        public ImapMessageCollection GetMessageList(ImapMessageSet set, ImapListFields fields) =>
            Session.Call(() => List(set.Ranges, fields), Fail);

        public MailMessage GetMailMessage(string uniqueId) =>
            Session.Call(() =>
            {
                UniqueId uid = ImapMessageSet.ToUid(uniqueId);
                var message = new MailMessage(SelectedFolder.GetMessage(uid));
                if (!Settings.UsePeekForGetMessage)
                {
                    SelectedFolder.AddFlags(uid, MessageFlags.Seen, true);
                }
                return message;
            }, Fail);

        public void SetMessageFlags(string uniqueId, ImapFlagAction action, ImapMessageFlags flags) =>
            Session.Call(() =>
            {
                UniqueId uid = ImapMessageSet.ToUid(uniqueId);
                if (action == ImapFlagAction.Replace)
                {
                    SelectedFolder.SetFlags(uid, (MessageFlags) flags, true);
                }
                else
                {
                    SelectedFolder.AddFlags(uid, (MessageFlags) flags, true);
                }
            }, Fail);

        public void CopyMessage(string uniqueId, string targetFolder) =>
            Session.Call(() => SelectedFolder.CopyTo(ImapMessageSet.ToUid(uniqueId), GetFolder(targetFolder)), Fail);

        /// Marks the message deleted; Purge removes it.
        public void DeleteMessage(string uniqueId) =>
            Session.Call(() => SelectedFolder.AddFlags(ImapMessageSet.ToUid(uniqueId), MessageFlags.Deleted, true), Fail);

        public ImapFolderCollection GetFolderList() =>
            Session.Call(() =>
            {
                var folders = new ImapFolderCollection();
                foreach (IMailFolder each in client.GetFolders(client.PersonalNamespaces[0], false))
                {
                    folders.Add(new ImapFolder(each.FullName));
                }

                return folders;
            }, Fail);

        public void Purge() => Session.Call(() => SelectedFolder.Expunge(), Fail);

        public void Disconnect() => Session.Call(() => client.Disconnect(true), Fail);

        public void Dispose() => client.Dispose();

        private IMailFolder SelectedFolder => folder ?? throw new ImapException("No folder is selected.");

        private IMailFolder GetFolder(string name) =>
            string.Equals(name, "INBOX", StringComparison.OrdinalIgnoreCase) ? client.Inbox : client.GetFolder(name);

        /// Fetches the given sets of UIDs (ranges are sent as ranges, never spelled out).
        private ImapMessageCollection List(IEnumerable<IList<UniqueId>> sets, ImapListFields fields)
        {
            var result = new ImapMessageCollection();
            var items = MessageSummaryItems.UniqueId | ((fields & ImapListFields.Envelope) != 0 ? MessageSummaryItems.Envelope : 0);
            foreach (IList<UniqueId> uids in sets.Where(uids => uids.Count > 0))
            {
                foreach (IMessageSummary summary in SelectedFolder.Fetch(uids, items))
                {
                    result.Add(new ImapMessageInfo(ImapMessageSet.BuildUniqueId(folder.UidValidity, summary.UniqueId.Id)));
                }
            }
            return result;
        }

        private static NetworkSessionException Fail(string message, Exception ex) => new ImapException(message, ex);
    }
}
