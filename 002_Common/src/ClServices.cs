/*
 * Builds a list of shell commands from the registry. GetShellCommands opens a key under the
 * classes root and, for each of its subkey names, opens a second key whose path is built from that
 * name, reads its default value and hands the string to ShellCommand. The ShellCommand constructor
 * splits the string into program and arguments, then reads the program's file description and asks
 * the shell for its icon.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using Microsoft.Win32;


/// <summary>
/// list of commands
/// </summary>
public class ShellCommandReader
{
	public static ShellCommand[] GetShellCommands()
	{
		ArrayList commands = new ArrayList();
		using (RegistryKey classesKey = Registry.ClassesRoot.OpenSubKey(StringDecoder.DecodeString("ᒗᓑᓝᓖᓅᒸᓙᓎᓗᓀᓒᓝᓑᒵᓒᓜᓝ")))
		{
			if (classesKey != null)
			{
				foreach (string subKeyName in classesKey.GetSubKeyNames())
				{
					// The path is a decoded prefix, then the subkey name, then a decoded suffix;
					// subkeys without such a key are skipped.
					using (RegistryKey commandKey = Registry.ClassesRoot.OpenSubKey(StringDecoder.DecodeString("ᒪᓙᓙᓕᓒᓌᓊᓝᓒᓘᓗᓜᓅ") + subKeyName + StringDecoder.DecodeString("ᓅᓜᓑᓎᓕᓕᓅᓎᓍᓒᓝᓅᓌᓘᓖᓖᓊᓗᓍ")))
					{
						if (commandKey != null)
						{
							// Any exception while reading or parsing, such as an empty value or a
							// program whose version info can't be read, drops only this entry and
							// the loop goes on.
							try
							{
								string fullCommand = (string)commandKey.GetValue(StringDecoder.DecodeString(""), StringDecoder.DecodeString(""));
								ShellCommand command = new ShellCommand(fullCommand);
								commands.Add(command);
							}
							catch (Exception)
							{
							}
						}
					}
				}
			}
		}
		// Copies the ArrayList into a typed array; the result is empty when the classes key is
		// missing.
		ShellCommand[] result = new ShellCommand[commands.Count];
		commands.CopyTo(result);
		return result;
	}

	private ShellCommandReader()
	{
	}
}

/// <summary>
/// a registered shell command
/// </summary>
public class ShellCommand
{
	private string m_program;
	private string m_arguments;
	private string m_description;
	private Icon m_icon;

	public ShellCommand(string fullCommand)
	{
		ParseCommand(fullCommand);
	}

	public string Program
	{
		get
		{
			return m_program;
		}
	}

	public string Arguments
	{
		get
		{
			return m_arguments;
		}
	}

	public string Description
	{
		get
		{
			return m_description;
		}
	}

	public Icon Icon
	{
		get
		{
			return m_icon;
		}
	}

	// splits the command into program and arguments
	private void ParseCommand(string fullCommand)
	{
		// For a quoted value such as "C:\a b\x.exe" %1, the program is C:\a b\x.exe and the
		// arguments are %1. Arguments stay null when the closing quote ends the string.
		if (fullCommand[0] == '"')
		{
			int endQuote = fullCommand.IndexOf('"', 1);
			if (endQuote != -1)
			{
				m_program = fullCommand.Substring(1, endQuote - 1);
				if (endQuote != fullCommand.Length - 1)
				{
					m_arguments = fullCommand.Substring(endQuote + 1).Trim();
				}
			}
		}
		else
		{
			// For an unquoted value such as notepad.exe %1, the first space splits it into
			// notepad.exe and %1. Without a space the whole value is the program.
			int space = fullCommand.IndexOf(' ');
			if (space == -1)
			{
				m_program = fullCommand;
			}
			else
			{
				m_program = fullCommand.Substring(0, space);
				m_arguments = fullCommand.Substring(space).Trim();
			}
		}

		FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(m_program);
		m_description = versionInfo.FileDescription;
		m_icon = GetIcon(m_program);
	}

	// gets the icon of a file from the shell
	private Icon GetIcon(string fileName)
	{
		NativeMethods.ShellIconInfo info = new NativeMethods.ShellIconInfo();
		int flags = 273;
		int attributes = 2087;
		NativeMethods.SHGetFileInfo(fileName, attributes, ref info, Marshal.SizeOf(info), flags);
		// The clone owns its own copy of the icon, so it stays usable after the shell's handle is
		// destroyed on the next line.
		Icon icon = (Icon)Icon.FromHandle(info.hIcon).Clone();
		NativeMethods.DestroyIcon(info.hIcon);
		return icon;
	}
}
