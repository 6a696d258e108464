using System.ComponentModel;

namespace Selteza.Shared.Win32
{
    /// <summary>
    /// Class of helpers functions for dealing with the Win32
    /// firewall
    /// </summary>
    public static class FirewallRules
    {
        /// <summary>
        /// Run the firewall command for the specified port
        /// </summary>
        public static void RunShellCommand(string portString)
        {
            ProcessRunner.RunCommand(string.Format("firewall.cpl,install \"{0}\"", portString));
        }

        /// <summary>
        /// Run the firewall command for the specified port name and port, failing if the command does not succeed
        /// </summary>
        public static void AddRule(string portName, string portString)
        {
            // If the port name doesn't begin with a quote then surround it in them
            if (!portName.StartsWith("\""))
            {
                portName = "\"" + portName + "\"";
            }

            string commandLine = string.Format("firewall.cpl,install {0} \"{1}\"", portName, portString);

            try
            {
                int res = ProcessRunner.RunCommand(commandLine);

                if (res != 0)
                {
                    throw new WindowsFirewallException(new Win32Exception(res));
                }
            }
            catch (Win32Exception ex)
            {
                throw new WindowsFirewallException(ex);
            }
        }
    }
}
