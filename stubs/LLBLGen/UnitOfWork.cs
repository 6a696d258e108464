// Stand-in for SD.LLBLGen.Pro.ORMSupportClasses.UnitOfWork2 (not served by any registry): collects entities to save and
// to delete, then runs them through an adapter in one transaction.
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Threading.Tasks;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	/// <summary>Entities to save and to delete, committed together through an adapter.</summary>
	[Serializable]
	public class UnitOfWork2
	{
		readonly List<KeyValuePair<IEntity2, bool>> _toSave = new List<KeyValuePair<IEntity2, bool>>();
		readonly List<IEntity2> _toDelete = new List<IEntity2>();

		public UnitOfWork2() { }

		/// <summary>Adds an entity to save (with the entities it refers to and that refer to it, when recurse); once only.</summary>
		public bool AddForSave(IEntity2 entityToSave) => AddForSave(entityToSave, false, true);
		public bool AddForSave(IEntity2 entityToSave, bool refetch) => AddForSave(entityToSave, refetch, true);
		public bool AddForSave(IEntity2 entityToSave, bool refetch, bool recurse)
		{
			if (entityToSave == null) throw new ArgumentNullException(nameof(entityToSave));
			if (_toSave.Exists(p => ReferenceEquals(p.Key, entityToSave))) return false;
			_toSave.Add(new KeyValuePair<IEntity2, bool>(entityToSave, recurse));
			return true;
		}

		/// <summary>Adds an entity to delete; once only.</summary>
		public bool AddForDelete(IEntity2 entityToDelete)
		{
			if (entityToDelete == null) throw new ArgumentNullException(nameof(entityToDelete));
			if (_toDelete.Contains(entityToDelete)) return false;
			_toDelete.Add(entityToDelete);
			return true;
		}

		/// <summary>Saves, then deletes, the added entities in the adapter's transaction (one is started when none runs);
		/// that transaction is committed only with autoCommit, and rolled back on an error. Returns how many were handled.</summary>
		public int Commit(IDataAccessAdapter adapterToUse) => Commit(adapterToUse, false);

		public virtual int Commit(IDataAccessAdapter adapterToUse, bool autoCommit)
		{
			if (!adapterToUse.IsTransactionInProgress) adapterToUse.StartTransaction(IsolationLevel.ReadCommitted, "UnitOfWork2");
			try
			{
				foreach (KeyValuePair<IEntity2, bool> save in _toSave) adapterToUse.SaveEntity(save.Key, false, save.Value);
				foreach (IEntity2 delete in _toDelete) adapterToUse.DeleteEntity(delete);
				if (autoCommit) adapterToUse.Commit();
			}
			catch
			{
				if (adapterToUse.IsTransactionInProgress) adapterToUse.Rollback();
				throw;
			}
			return _toSave.Count + _toDelete.Count;
		}

		public Task<int> CommitAsync(IDataAccessAdapter adapterToUse) => CommitAsync(adapterToUse, false, CancellationToken.None);
		public Task<int> CommitAsync(IDataAccessAdapter adapterToUse, CancellationToken cancellationToken) => CommitAsync(adapterToUse, false, cancellationToken);
		public Task<int> CommitAsync(IDataAccessAdapter adapterToUse, bool autoCommit, CancellationToken cancellationToken)
		{
			cancellationToken.ThrowIfCancellationRequested();
			return Task.FromResult(Commit(adapterToUse, autoCommit));
		}
	}
}
