/*
 * A static helper that opens a file or program through Process.Start and turns any failure into a
 * warning dialog.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

/// <summary>
/// Starts processes and reports failures to the user.
/// </summary>
public class ProcessLauncher
{
	/// <summary>
	/// The private constructor keeps this helper from being instantiated.
	/// </summary>
	private ProcessLauncher()
	{
	}

	/// <summary>
	/// Fires up an application with the specified filename
	/// </summary>
	/// <param name="sFileName"></param>
	public static void StartProcess(string sFileName)
	{
		try
		{
			Process.Start(sFileName);
		}
		catch (Exception ex)
		{
			MessageBox.Show(null, "Unable to open this file.\n"+ex.Message, "Excecute Error", 
				MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}
	}
}
