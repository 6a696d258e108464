/*
 * Holds one entity found by a modification query: its id, entity type value, join group, join
 * description, audit state and parent flag. The constructor sets all of them once, and getter
 * methods read them back. Because the fields are readonly, an instance never changes after
 * construction. GetDescription is the only getter that reshapes its value.
 */
using System;
using RenvaTia.Users.Audit;

namespace RenvaTia.SqlServer.General
{
    /// <summary>
    /// Represents a modified entity found by a modification query
    /// </summary>
    public class AuditEntry
    {
        readonly long entityID;
        readonly long entityTypeValue;
        readonly int joinGroup;
        readonly string joinDescription;
        readonly AuditState modificationState;
        readonly bool isParent;

        /// <summary>
        /// Constructor
        /// </summary>
        public AuditEntry(long entityID, long entityTypeValue, int joinGroup, string joinDescription, AuditState modificationState, Boolean isParent)
        {
            this.entityID = entityID;
            this.entityTypeValue = entityTypeValue;
            this.joinGroup = joinGroup;
            this.joinDescription = joinDescription;
            this.modificationState = modificationState;
            this.isParent = isParent;
        }

        /// <summary>
        /// Returns the entity id. The next two lines return the entity type value and the join
        /// group.
        /// </summary>
        public long GetPrimaryId() { return entityID; }
        public long GetSecondaryId() { return entityTypeValue; }
        public int GetKind() { return joinGroup; }

        /// <summary>
        /// Gets the join description.
        /// </summary>
        public string GetDescription()
        {
            // Dont overflow
            const int MaxLength = 100;
            // A null description passes through as null instead of failing on Length.
            if (joinDescription == null)
            {
                return null;
            }
            // A description of exactly 100 characters is returned unchanged.
            if (joinDescription.Length <= MaxLength)
            {
                return joinDescription;
            }
            // Keeps the result at 100 characters including the ellipsis, e.g. a 150-character
            // description becomes its first 97 characters plus "...".
            return joinDescription.Substring(0, MaxLength - 3) + "...";
        }

        public AuditState GetState() { return modificationState; }
        /// <summary>
        /// Returns the isParent value given to the constructor.
        /// </summary>
        public bool GetIsHidden() { return isParent; }
    }
}
