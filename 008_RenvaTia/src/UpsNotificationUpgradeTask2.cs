/*
 * Migrates UPS notification preferences from account XML into settings records.
 * MigrateUpsNotifications reads every UPSCredentials row with a positive DataResourceID into
 * memory. It then parses each row's XML through ProcessRow and ReadNotificationSettings, and
 * writes one UPSNotificationSettings insert and one UPSPackage update per row. All statements run
 * inside a single TransactionScope, so nothing is committed unless every row succeeds. Progress is
 * incremented twice per row, once when it is parsed and once when it is written, which is why
 * GetRecordCount doubles its counts.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Transactions;
using System.Xml;
using System.Xml.XPath;
using RenvaTia.Data.Administration.UpdateFrom2x.Database.Tasks;
using RenvaTia.Data.Administration.UpdateFrom2x.Database;

/// <summary>
/// Task for migrating the UPS notification preferences
/// </summary>
internal partial class UpsNotificationUpgradeTask2 : MigrationTaskBase
{
	/// <summary>
	/// The task code
	/// </summary>
	public override MigrationTaskTypeCode GetTaskTypeCode
	{
		get { return MigrationTaskTypeCode.UpsNotificationUpgradeTask; }
	}

	/// <summary>
	/// Constructor Chaining
	/// </summary>
	/// <param name="original"></param>
	public UpsNotificationUpgradeTask2(UpsNotificationUpgradeTask2 original) : base(original) { }

	/// <summary>
	/// Clones method performing deep copy
	/// </summary>
	public override MigrationTaskBase Clone()
	{
		// Builds the copy through the copy constructor, which hands the original to the base
		// class.
		return new UpsNotificationUpgradeTask2(this);
	}

	/// <summary>
	/// Execution of the task.
	/// </summary>
	[ObsoleteStep]
	protected override int MigrateUpsNotifications()
	{
		Progress.Detail = "Preparing setting records...";

		// Rows are buffered so the reader is closed before the same connection runs the insert and
		// update commands.
		List<MigrationRow> notificationSets = new List<MigrationRow>();

		// The connection is opened inside the scope so that it enlists in the transaction.
		using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, SqlHelper.RequestExtendedTimeout))
		{
			using (SqlConnection connection = CreateOpenConnection(this))
			{
				string query = string.Format("SELECT * FROM UPSCredentials WHERE DataResourceID > 0", 1000);

				using (SqlCommand settingsCommand = SqlHelper.CreateSqlCommand(connection, query))
				{
					using (SqlDataReader reader = SqlHelper.ExecuteReader(settingsCommand))
					{
						while (reader.Read())
						{
							MigrationRow row = new MigrationRow();
							// These casts require a bigint ID and a non-null string Account; any
							// other type or a DBNull throws InvalidCastException.
							row.RecordId = (long) reader["DataResourceID"];
							row.XmlContent = (string) reader["Account"];
							notificationSets.Add(row);
						}
					}

					// Every row is parsed before anything is written, so an XML failure stops the
					// task with no inserts issued.
					notificationSets.ForEach(ProcessRow);

					using (SqlCommand updatePropertyCommand = SqlHelper.CreateCommand(connection))
					{
						// Insert statement for the new settings type
						settingsCommand.CommandText = "INSERT INTO [UPSNotificationSettings] ([Entity_SettingType], [Entity_SettingNumber], [Entity_SettingValue], [Entity_AssociatedFile], [SettingsObjectID]) VALUES (@settingType, @settingNumber, @settingValue, @associatedFile, @entity_settingId)";
						// Parameters are declared once and only their values change per row.
						settingsCommand.Parameters.Add("@settingType", System.Data.SqlDbType.Int);
						settingsCommand.Parameters.Add("@settingNumber", System.Data.SqlDbType.Int);
						settingsCommand.Parameters.Add("@settingValue", System.Data.SqlDbType.Int);
						settingsCommand.Parameters.Add("@associatedFile", System.Data.SqlDbType.NVarChar, 50);
						settingsCommand.Parameters.Add("@entity_settingId", System.Data.SqlDbType.BigInt);

						updatePropertyCommand.CommandText = "UPDATE [UPSPackage] SET [UpsNotificationSettingsID] = @entity_settingId WHERE DataResourceID = @entity_settingId";
						updatePropertyCommand.Parameters.Add("@entity_settingId", System.Data.SqlDbType.BigInt);

						notificationSets.ForEach(notificationSet =>
						{
							settingsCommand.Parameters["@settingType"].Value = notificationSet.Status;
							settingsCommand.Parameters["@settingNumber"].Value = notificationSet.Attempts;
							settingsCommand.Parameters["@settingValue"].Value = notificationSet.Code;
							// A row with no second account has a null Description, which is
							// written as an empty string.
							settingsCommand.Parameters["@associatedFile"].Value = (notificationSet.Description == null) ? "" : notificationSet.Description;
							settingsCommand.Parameters["@entity_settingId"].Value = notificationSet.RecordId;
							SqlHelper.ExecuteNonQuery(settingsCommand);

							// Do an update for the property
							updatePropertyCommand.Parameters["@entity_settingId"].Value = notificationSet.RecordId;
							SqlHelper.ExecuteNonQuery(updatePropertyCommand);

							// Update the progress pane
							IncrementProgress();
						});
					}
				}
			}

			// Commit the inserts
			scope.Complete();
		}

		// The result is the number of credential rows, and each row produced one insert and one
		// update.
		return notificationSets.Count;
	}

	/// <summary>
	/// Reads the notification flags of each account in the row's XML into the row
	/// </summary>
	[ObsoleteStep]
	private static void ReadNotificationSettings(MigrationRow row)
	{
		try
		{
			XmlDocument credentialsXml = new XmlDocument();
			// A null resolver stops the document from fetching external resources while it loads.
			credentialsXml.XmlResolver = null;
			credentialsXml.LoadXml(row.XmlContent);

			XPathNavigator accountNavigator = credentialsXml.CreateNavigator();

			AccountIndex accountIndex = AccountIndex.None;
			// Each child element of the root UPSAccount element is treated as one candidate
			// account.
			foreach (XPathNavigator accountNode in accountNavigator.Select("/UPSAccount/*"))
			{
				string account = XmlValueReader.Evaluate(accountNode, "/UPSAccount/UPSAccount1/UpsAccountNumber", "");
				// Only nodes with a non-empty account number advance the index, so blank entries
				// do not use up a slot.
				if (!String.IsNullOrEmpty(account))
				{
					accountIndex++;

					bool bPickupCommercial = false;
					bool bPickupResidential = false;
					bool bRatesNotification = false;

					// Attempt to grab the values... could have bad xml, so fall back to comparing the text
					try
					{
						// If the typed read throws FormatException, the catch compares the raw
						// text exactly with "true", so a value such as "True" counts as false.
						bPickupCommercial = XmlValueReader.Evaluate(accountNode, "/UPSAccount/UPSAccount1/UpsPickupNotificationForCommercial", false);
					}
					catch (FormatException)
					{
						bPickupCommercial = string.Compare(XmlValueReader.Evaluate(accountNode, "/UPSAccount/UPSAccount1/UpsPickupNotificationForCommercial", ""), "true") == 0;
					}

					try
					{
						bPickupResidential = XmlValueReader.Evaluate(accountNode, "/UPSAccount/UPSAccount1/UpsPickupNotificationForResidential", false);
					}
					catch (FormatException)
					{
						bPickupResidential = string.Compare(XmlValueReader.Evaluate(accountNode, "/UPSAccount/UPSAccount1/UpsPickupNotificationForResidential", ""), "true") == 0;
					}

					try
					{
						bRatesNotification = XmlValueReader.Evaluate(accountNode, "/UPSAccount/UPSAccount1/UpsRateNotification", false);
					}
					catch (FormatException)
					{
						bRatesNotification = string.Compare(XmlValueReader.Evaluate(accountNode, "/UPSAccount/UPSAccount1/UpsRateNotification", ""), "true") == 0;
					}

					// The setting is a set of flags, hence the 2's and 4's
					int settingFlags = Convert.ToInt32(bPickupCommercial) * 1 + Convert.ToInt32(bPickupResidential) * 2 + Convert.ToInt32(bRatesNotification) * 4;

					// The flags of the first, second and third accounts go to Attempts, Code and
					// Status, and the second account's number is also kept in Description. Any
					// other index matches no case and is ignored.
					switch (accountIndex)
					{
						case AccountIndex.First:
							row.Attempts = settingFlags;
							break;

						case AccountIndex.Second:
							row.Code = settingFlags;
							row.Description = account;
							break;

						case AccountIndex.Third:
							row.Status = settingFlags;
							break;
					}
				}
			}
		}
		catch (XmlException ex)
		{
			// An XmlException is wrapped, so a malformed XML row fails the whole migration.
			throw new MigrationException("Could not load XML.", ex);
		}
	}

	/// <summary>
	/// Estimated number of percentCompletes
	/// </summary>
	protected override int GetRecordCount(SqlConnection con)
	{
		// The task first counts UPSSettings rows with any notification column set. If that query
		// throws SqlException, it counts UPSCredentials rows instead. If that also fails, the
		// estimate is 1.
		int count;

		using (SqlCommand cmd = SqlHelper.CreateCommand(con))
		{
			try
			{
				try
				{
					cmd.CommandText = "SELECT COUNT(*) FROM UPSSettings WHERE RatesNotificationUrl IS NOT NULL OR PickupNotificationResidential IS NOT NULL OR PickupNotificationCommercial IS NOT NULL";
					// Each row is counted twice because it reports progress once when parsed and
					// once when written.
					count = (int) SqlHelper.ExecuteScalar(cmd) * 2;
				}
				catch (SqlException)
				{
					cmd.CommandText = "SELECT COUNT(*) FROM UPSCredentials WHERE DataResourceID > 0";
					count = (int) SqlHelper.ExecuteScalar(cmd) * 2;
				}
			}
			catch (SqlException)
			{
				count = 1;
			}
		}

		return count;
	}

	/// <summary>
	/// Reads the settings of a row and reports the progress
	/// </summary>
	private void ProcessRow(MigrationRow row)
	{
		ReadNotificationSettings(row);
		IncrementProgress();
	}

	/// <summary>
	/// A record being migrated
	/// </summary>
	private class MigrationRow
	{
		/// <summary>
		/// RecordId is used both as the new record's SettingsObjectID and as the UPSPackage key.
		/// </summary>
		public long RecordId { get; set; }

		public string XmlContent { get; set; }

		/// <summary>
		/// Status, Attempts and Code hold the flag sums of the third, first and second accounts,
		/// and stay 0 when that account is absent.
		/// </summary>
		public int Status { get; set; }

		public int Attempts { get; set; }

		public int Code { get; set; }

		public string Description { get; set; }
	}
}
