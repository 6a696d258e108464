/*
 * Saves ListView column widths and display positions to a per-user registry subkey and restores
 * them, as one value pair per column keyed by header text. Saving reads the live display order
 * from the control. Loading restores the widths and then pushes the stored order back in a single
 * message.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;

public sealed class ColumnStateStore
{
	private ColumnStateStore()
	{
	}

	public static void SaveColumnWidths( ListView listView, string regKey )
	{
		string key = @"Software\Selteza Inc.\Chain Store Genie\" + regKey;

		using (RegistryKey rk = Registry.CurrentUser.CreateSubKey(key))
		{
			if (rk == null)
				return;

			int[] array = new int[listView.Columns.Count];

			const int LVM_FIRST = 0x1000;

			// array[i] receives the column shown at display position i. Each column stores the
			// entry at its own index, and loading writes it back to the same slot, so the whole
			// array round-trips.
			GdiHelper.SendMessage(listView.Handle, LVM_FIRST + 59/*LVM_GETCOLUMNORDERARRAY*/, listView.Columns.Count, array);

			foreach (ColumnHeader ch in listView.Columns)
			{
				// Keys come from the header text, so two columns with the same text share one pair
				// of values.
				rk.SetValue(ch.Text + "-Width", ch.Width);
				rk.SetValue(ch.Text + "-Index", array[ch.Index]);
			}
		}
	}

	public static void LoadColumnWidths( ListView listView, string regKey )
	{
		string subkey = @"Software\Selteza Inc.\Chain Store Genie\" + regKey;

		using (RegistryKey rk = Registry.CurrentUser.OpenSubKey(subkey))
		{
			if (rk == null)
			{
				return; //the key doesn't exist
			}
			
			int[] array = new int[listView.Columns.Count];

			const int LVM_FIRST = 0x1000;

			GdiHelper.SendMessage(listView.Handle, LVM_FIRST + 59/*LVM_GETCOLUMNORDERARRAY*/, listView.Columns.Count, array);

			foreach (ColumnHeader ch in listView.Columns)
			{
				// A missing value falls back to the column's current width or index, so a key
				// saved with fewer columns still loads.
				ch.Width = Convert.ToInt32(rk.GetValue(ch.Text + "-Width", ch.Width));
				int n = Convert.ToInt32(rk.GetValue(ch.Text + "-Index", ch.Index));
				array[ch.Index] = n;
			}
			
			// The rebuilt order array is applied in one message after all the slots are filled.
			GdiHelper.SendMessage(listView.Handle, LVM_FIRST + 58/*LVM_SETCOLUMNORDERARRAY*/, listView.Columns.Count, array);
		}
	}
}
