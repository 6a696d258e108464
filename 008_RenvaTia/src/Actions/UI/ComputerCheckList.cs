using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Users;

namespace RenvaTia.Actions.UI
{
    /// <summary>
    /// The computers an action may be limited to, each with a check box
    /// </summary>
    public class ComputerCheckList : CheckedListBox
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ComputerCheckList()
        {
            CheckOnClick = true;
            DisplayMember = nameof(ComputerEntity.Name);
        }

        /// <summary>
        /// Load the computers, checking the ones with the given keys
        /// </summary>
        public void SetCheckedComputers(IEnumerable<long> computerIDs)
        {
            Items.Clear();

            foreach (ComputerEntity computer in ComputerCache.GetComputers())
            {
                Items.Add(computer, computerIDs.Contains(computer.ComputerID));
            }
        }

        /// <summary>
        /// The checked computers
        /// </summary>
        public IEnumerable<ComputerEntity> GetCheckedComputers() => CheckedItems.Cast<ComputerEntity>().ToList();

        /// <summary>
        /// Check this computer
        /// </summary>
        public void EnsureOneComputerIsChecked()
        {
            for (int i = 0; i < Items.Count; i++)
            {
                if (((ComputerEntity) Items[i]).ComputerID == UserSession2.ComputerID)
                {
                    SetItemChecked(i, true);
                }
            }
        }
    }
}
