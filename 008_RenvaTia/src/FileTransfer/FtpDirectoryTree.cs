using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Rebex.Net;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.FileTransfer
{
    /// <summary>
    /// The folders of an FTP account as a tree (the FTP account wizard's download test): the folder picked is the
    /// remote folder files are read from. A folder's subfolders are read from the server when it is first expanded.
    /// </summary>
    public class FtpDirectoryTree : UserControl
    {
        private readonly TreeView tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        private FtpAccountEntity account;

        /// <summary>
        /// Constructor
        /// </summary>
        public FtpDirectoryTree()
        {
            Controls.Add(tree);
            tree.BeforeExpand += OnBeforeExpand;
        }

        /// <summary>
        /// The remote path of the selected folder, null when none is selected
        /// </summary>
        public string SelectedPath => tree.SelectedNode?.Name;

        /// <summary>
        /// Connect to the account and show the folders under the given path (the root when null); completed is called
        /// on the UI thread with the load's task (faulted when the server could not be read)
        /// </summary>
        public void LoadFolderTree(FtpAccountEntity account, string path, Action<Task> completed)
        {
            this.account = account;
            tree.Nodes.Clear();

            TreeNode root = tree.Nodes.Add(path ?? "/", path ?? "/");

            LoadFoldersAsync(root).ContinueWith(task =>
            {
                if (task.Exception == null)
                {
                    root.Expand();
                    tree.SelectedNode = root;
                }
                else
                {
                    tree.Nodes.Clear();
                }

                completed(task);
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Read the subfolders of the node's folder from the server and show them under it
        /// </summary>
        private async Task LoadFoldersAsync(TreeNode node)
        {
            List<string> names;
            using (IFtp ftp = await FtpConnector.ConnectAndLoginAsync(account))
            {
                await ftp.ChangeDirectoryAsync(node.Name);
                names = (await ftp.GetListAsync()).Where(x => x.IsDirectory && x.Name != "." && x.Name != "..").Select(x => x.Name).ToList();
            }

            node.Nodes.Clear();
            foreach (string name in names)
            {
                TreeNode child = node.Nodes.Add(node.Name.TrimEnd('/') + "/" + name, name);

                // An unnamed child until the folder is read, so it shows as expandable
                child.Nodes.Add(new TreeNode());
            }
        }

        /// <summary>
        /// A folder not read yet is read when it is expanded
        /// </summary>
        private async void OnBeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            if (e.Node.Nodes.Count == 1 && e.Node.Nodes[0].Name.Length == 0)
            {
                await LoadFoldersAsync(e.Node);
                e.Node.Expand();
            }
        }
    }
}
