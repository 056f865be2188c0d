/*
 * Collects facts about the local Windows machine and starts two helper programs. The queries read
 * live data from Environment, WMI through System.Management, NetworkInformation and DriveInfo, and
 * most catch their own errors, returning an empty string, "Error", "0Ghz" or false instead of
 * throwing. getComputerInfo is the one composite report: it appends the environment values, then
 * the text built by GetLocalIPAddress and GetDriveInfo, then a line when the uvnc_service service
 * is running. runOCSAgentInventory and getOCSXML are linked only through the current working
 * directory, which the first passes to the agent and the second searches for XML files. The static
 * UpgradeConfig merges appSettings from a file on the domain's NETLOGON share into the running
 * executable's own config file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Diagnostics;
using System.Management;
using System.Configuration;
using System.ServiceProcess;

namespace JalsaTec
{
    /// <summary>
    /// Has no fields, so each call reads fresh system data and instances carry no state between
    /// calls; UpgradeConfig is the only static member.
    /// </summary>
    class QuickBarTools
    {
        //Opens the problem step recorder
        public bool runProblemStepRecorder()
        {
            // status stays false when psr.exe is not in the system directory, so a missing tool is
            // reported rather than attempted.
            bool status = false;

            Process psrProc = new Process();
            ProcessStartInfo psrPSI = new ProcessStartInfo();


            if (File.Exists(Environment.SystemDirectory + @"\" + "psr.exe"))
            {
                try
                {
                    psrPSI.WindowStyle = ProcessWindowStyle.Normal;
                    psrPSI.FileName = Environment.SystemDirectory + @"\" + "psr.exe";
                    psrProc.StartInfo = psrPSI;
                    // Start returns once the process is launched; the method neither waits for the
                    // recorder nor keeps track of it, and the catch turns any launch failure into
                    // false.
                    psrProc.Start();
                    status = true;
                }
                catch    {
                    status = false;
                }
                
            }

            return status;
        }


        //General Client Info
        public string getComputerInfo()
        {
            StringBuilder results = new StringBuilder();

            try
            {
                results.AppendLine("Username: " + Environment.UserName);
                results.AppendLine("Domain: " + Environment.UserDomainName);
                results.AppendLine("ComputerName: " + Environment.MachineName);
                results.AppendLine("OS: " + Environment.OSVersion);

                //Add ethernet or wifi
                results.Append(GetLocalIPAddress());

                // Append rather than AppendLine is used for both helper results because each
                // already ends every line it writes with a newline.
                results.Append(GetDriveInfo());

                if (IsVNCAvailable())
                {
                    results.AppendLine("Remote Assistance Available through VNC");
                }
            }
            catch
            {
                // Reached when any step above throws; GetLocalIPAddress has no catch of its own,
                // so its failures land here. Text already appended is kept, so the report ends
                // with this marker after whatever was collected before the failure.
                results.Append("--Error Collecting Computer Info--");
            }

            return results.ToString();
        }




        //Gets the machine name
        public string getName()
        {
            return Environment.MachineName;

        }

        //Gets the username
        public string getUsername()
        {
            return Environment.UserName;
        }

        //Gets the serial number for the machine
        public string getSerialNumber()
        {
            string serialnumber = String.Empty;

            try
            {
                ManagementObjectSearcher searcher;
                searcher = new ManagementObjectSearcher(" Select * From Win32_BIOS ");

                foreach (ManagementObject queryObj in searcher.Get())
                {
                    // If the query returns several instances, the loop keeps the last value. A
                    // null SerialNumber makes ToString throw, which sends control to the catch.
                    serialnumber = queryObj["SerialNumber"].ToString();
                }
            }
            catch
            {
                // This getter returns the literal "Error" on failure, while the other WMI getters
                // return an empty string.
                serialnumber = "Error";
            }

            return serialnumber;

        }

        //Gets the CPU Speed
        public string GetCpuSpeedInGHz()
        {
            double clockSpeed = 0;
            try
            {
                using (ManagementClass mgmtClass = new ManagementClass("Win32_Processor"))
                {
                    foreach (ManagementObject mo in mgmtClass.GetInstances())
                    {
                        // CurrentClockSpeed is an unsigned MHz value, so multiplying by 0.001
                        // gives GHz: 2400 becomes 2.4 and the method returns "2.4Ghz". The break
                        // keeps only the first processor instance returned; if WMI or the cast
                        // fails, clockSpeed stays 0 and the result is "0Ghz".
                        clockSpeed = 0.001 * (UInt32)mo.Properties["CurrentClockSpeed"].Value;
                        break;
                    }
                }
            }
            catch
            {
            }

            // double.ToString uses the current culture, so on some systems the separator is a
            // comma, as in "2,4Ghz".
            return clockSpeed.ToString() + "Ghz";
        }

        //Gets drive information
        public string GetDriveInfo()
        {

            try
            {
                DriveInfo[] allDrives = DriveInfo.GetDrives();
                StringBuilder sb = new StringBuilder();
                foreach (DriveInfo d in allDrives)
                {
                    sb.AppendLine("Drive " + d.Name);
                    sb.AppendLine("  Drive type: " + d.DriveType);
                    // Volume properties of a drive that is not ready, such as an empty optical
                    // drive, would throw, so those drives show only their name and type.
                    if (d.IsReady == true)
                    {
                        sb.AppendLine("  Volume label: " + d.VolumeLabel);
                        sb.AppendLine("  File system: " + d.DriveFormat);
                        // Both figures are raw byte counts, free space first; TotalFreeSpace is
                        // the whole free space on the volume, regardless of per-user quotas.
                        sb.AppendLine(string.Format("  Free Space: {0} / {1} bytes", d.TotalFreeSpace, d.TotalSize));
                    }
                }

                return sb.ToString();
            }
            catch
            {
                // Any exception discards the text built so far, so the caller gets an empty string
                // rather than a partial drive list.
                return String.Empty;
            }

           
        }

        //Get the Manufacturer
        public string GetManufacturer()
        {
            string manufacturer = String.Empty;


            try
            {
                ManagementObjectSearcher searcher;
                searcher = new ManagementObjectSearcher("Select * from Win32_ComputerSystem");

                foreach (ManagementObject queryObj in searcher.Get())
                {
                    // The loop keeps the last instance's value; a null Manufacturer or any WMI
                    // failure leaves whatever was set before, which is the empty string if nothing
                    // was read.
                    manufacturer = queryObj["Manufacturer"].ToString();
                }
            }
            catch
            {
            }

            return manufacturer;
        }

        //Get Model
        public string GetModel()
        {
            string model = String.Empty;

            try
            {
                ManagementObjectSearcher searcher;
                searcher = new ManagementObjectSearcher("Select * from Win32_ComputerSystem");

                foreach (ManagementObject queryObj in searcher.Get())
                {
                    // Uses the same query and failure handling as GetManufacturer, reading the
                    // Model property instead.
                    model = queryObj["Model"].ToString();
                }
            }
            catch
            {
            }

            return model;
        }


        //Gets th OSInfo

        public string getOSInfo()
        {
            return Environment.OSVersion.ToString();
        }


        //Gets the Amount of physical Memory
        public string getPhysicalMemory()
        {
            string physicalMemory = String.Empty;

            try
            {
                // ManagementObjectSearcher will query via WMI
                ManagementObjectSearcher searcher;
                searcher = new ManagementObjectSearcher("SELECT * FROM Win32_OperatingSystem");

                foreach (ManagementObject queryObj in searcher.Get())
                {
                    // TotalVisibleMemorySize is in kilobytes and counts the memory the operating
                    // system can use; a value of 16777216 yields "16777216KB", which is 16 GiB.
                    physicalMemory = queryObj["TotalVisibleMemorySize"].ToString() + "KB";
                }
            }
            catch
            {
            }

            return physicalMemory;
        }


        //Gets the IP of the default gateway
        public string getGateway()
        {

            // The flag is set on every pass of the loop, so it reflects only the current interface
            // and never carries over from a previous one.
            bool isEthernetOrWireless = false;

            var IPv4 = string.Empty;
            string gatewayIP = string.Empty;

            try
            {
                // Interfaces are scanned in the order returned and every IPv4 gateway found
                // overwrites gatewayIP, so with Ethernet and Wi-Fi both up, the gateway of the
                // last such interface that has one is returned; empty if none.
                foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (ni.OperationalStatus == OperationalStatus.Up)

                    {

                        if (ni.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
                        {
                            isEthernetOrWireless = true;
                        }


                        else if (ni.NetworkInterfaceType == NetworkInterfaceType.Wireless80211)
                        {
                            isEthernetOrWireless = true;
                        }

                        else
                        {
                            isEthernetOrWireless = false;
                        }

                        if (isEthernetOrWireless)
                        {
                            IPInterfaceProperties nip = ni.GetIPProperties();
                            foreach (UnicastIPAddressInformation ip in nip.UnicastAddresses)
                            {
                                if (ip.Address.AddressFamily == AddressFamily.InterNetwork)
                                {
                                    // Only the first IPv4 unicast address of each interface is
                                    // taken; IPv6 addresses fail the AddressFamily check and are
                                    // skipped.
                                    IPv4 = ip.Address.ToString();
                                    break;
                                }
                            }


                            foreach (GatewayIPAddressInformation gip in nip.GatewayAddresses)
                            {
                                if (gip.Address.AddressFamily == AddressFamily.InterNetwork)
                                {
                                    gatewayIP = gip.Address.ToString();
                                }
                            }

                        }




                    }

                }
            }
            catch
            {

            }
            return gatewayIP;
        }


        //Gets the Mac address
        public string getMAC()
        {

            bool isEthernetOrWireless = false;

            var IPv4 = string.Empty;
            string gatewayIP = string.Empty;
            string macAddress = string.Empty;


            try
            {
                foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (ni.OperationalStatus == OperationalStatus.Up)

                    {

                        if (ni.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
                        {
                            // GetPhysicalAddress().ToString gives twelve hex digits without
                            // separators, such as 001A2B3C4D5E. Every up Ethernet or wireless
                            // interface overwrites macAddress, so the last one in enumeration
                            // order wins, whether or not it has an IP address.
                            macAddress = ni.GetPhysicalAddress().ToString();

                            isEthernetOrWireless = true;
                        }


                        else if (ni.NetworkInterfaceType == NetworkInterfaceType.Wireless80211)
                        {
                            macAddress = ni.GetPhysicalAddress().ToString();
                            isEthernetOrWireless = true;
                        }

                        else
                        {
                            isEthernetOrWireless = false;
                        }

                        if (isEthernetOrWireless)
                        {
                            IPInterfaceProperties nip = ni.GetIPProperties();
                            foreach (UnicastIPAddressInformation ip in nip.UnicastAddresses)
                            {
                                if (ip.Address.AddressFamily == AddressFamily.InterNetwork)
                                {
                                    IPv4 = ip.Address.ToString();
                                    break;
                                }
                            }


                            foreach (GatewayIPAddressInformation gip in nip.GatewayAddresses)
                            {
                                if (gip.Address.AddressFamily == AddressFamily.InterNetwork)
                                {
                                    gatewayIP = gip.Address.ToString();
                                }
                            }

                        }




                    }

                }
            }
            catch
            {

            }
            return macAddress;
        }

        //Gets the ipv4 IP address
        public string getIP()
        {


            bool isEthernetOrWireless = false;

            var IPv4 = string.Empty;

            try
            {
                // Each up Ethernet or wireless interface with an IPv4 address overwrites IPv4, so
                // with several active adapters the last one in enumeration order wins. Any adapter
                // that reports the Ethernet type counts, including virtual ones. An empty result
                // means nothing matched or enumeration failed.
                foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (ni.OperationalStatus == OperationalStatus.Up)

                    {

                        if (ni.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
                        {
                            isEthernetOrWireless = true;
                        }


                        else if (ni.NetworkInterfaceType == NetworkInterfaceType.Wireless80211)
                        {
                            isEthernetOrWireless = true;
                        }

                        else
                        {
                            isEthernetOrWireless = false;
                        }

                        if (isEthernetOrWireless)
                        {
                            IPInterfaceProperties nip = ni.GetIPProperties();
                            foreach (UnicastIPAddressInformation ip in nip.UnicastAddresses)
                            {
                                if (ip.Address.AddressFamily == AddressFamily.InterNetwork)
                                {
                                    IPv4 = ip.Address.ToString();
                                    break;
                                }
                               
                            }


                            foreach (GatewayIPAddressInformation gip in nip.GatewayAddresses)
                            {
                                if (gip.Address.AddressFamily == AddressFamily.InterNetwork)
                                {
                                }
                            }

                        }
                    }
                }
            }
            catch
            {

            }

            return IPv4;


        }



        //Gets the path of the OCS Inventory agent, empty if it is not installed
        private string getOCSAgentpath()
        {
            string returnstring = String.Empty;

            // The 32-bit Program Files folder is checked first, so if both copies exist the x86
            // path is returned; both paths are fixed to drive C.
            if (File.Exists(@"C:\Program Files (x86)\OCS Inventory Agent\OCSInventory.exe"))
            {
                returnstring = @"C:\Program Files (x86)\OCS Inventory Agent\OCSInventory.exe";
            }
            else if (File.Exists(@"C:\Program Files\OCS Inventory Agent\OCSInventory.exe"))
            {
                returnstring = @"C:\Program Files\OCS Inventory Agent\OCSInventory.exe";
            }

            return returnstring;

        }


        //get OCS XML fileNames

        public string getOCSXML()
        {
            string outputXML = string.Empty;

            // Matches files in the current working directory whose names start with the machine
            // name and end in .xml, for example PC01.xml or PC01-anything.xml.
            string pattern = Environment.MachineName + "*.xml";


            // GetFiles is not wrapped in a try, so an unreadable or missing directory throws to
            // the caller.
            string[] fileOCS = Directory.GetFiles(Directory.GetCurrentDirectory(), pattern);

            if (fileOCS.Length != 0)
            {
                // When several files match, the first name GetFiles returns is used, and the order
                // of that array is not guaranteed.
                outputXML = fileOCS[0];
            }

            return outputXML;
        }


        //Runs the OCS Inventory agent. Should not cause program to crash if it fails to run.
        public bool runOCSAgentInventory()
        {
            bool status = false;
            string agentpath = String.Empty;

            Process installProcess = new Process();
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.WindowStyle = ProcessWindowStyle.Hidden;

            agentpath = getOCSAgentpath();

            if (!String.IsNullOrEmpty(agentpath))
            {
                try
                {
                    // status is set before Start and cleared by the catch, so true means only that
                    // the process was launched, not that the inventory finished.
                    status = true;
                    startInfo.FileName = agentpath;
                    // The current directory is quoted so paths with spaces survive, and it is the
                    // same directory getOCSXML searches; because Start does not wait, a call to
                    // getOCSXML right after may not find the file yet.
                    startInfo.Arguments = "/local /xml=\"" + Directory.GetCurrentDirectory() + "\"";

                    installProcess.StartInfo = startInfo;
                    installProcess.Start();
                }
                catch
                {
                    status = false;
                }
            }


            return status;

        }


        //Checks if VNC is installed
        public bool IsVNCAvailable()
        {
            bool returnstatus = false;

            try
            {
                // The lookup uses the exact service name, not the display name; an absent service
                // yields null, and only the Running state counts, so an installed but stopped
                // service gives false.
                var ultraVNCServerService = ServiceController.GetServices().FirstOrDefault(s => s.ServiceName == "uvnc_service");

                if (ultraVNCServerService != null && ultraVNCServerService.Status == ServiceControllerStatus.Running)
                {
                    returnstatus = true;
                }
            }
            catch (Exception)
            {
                // Any failure to list services, for example when access is denied, is reported as
                // not available.
                returnstatus = false;
            }

            return returnstatus;
        }


        //Get IPAddresses and drive info
        public string GetLocalIPAddress()
        {
            StringBuilder sb = new StringBuilder();
            bool isEthernetOrWireless = false;
            // The block starts with this heading; each up Ethernet or wireless adapter then gets
            // its name, type and MAC, followed by tab-indented IPv4 address and mask pairs, IPv4
            // gateways and DNS servers. Nothing here catches exceptions, so failures reach the
            // caller.
            sb.AppendLine("Network Interfaces");
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (ni.OperationalStatus == OperationalStatus.Up)
                {

                    if (ni.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
                    {
                        sb.AppendLine(ni.Name);
                        sb.AppendLine("\tType: Ethernet");
                        sb.AppendLine("\tMAC: " + ni.GetPhysicalAddress().ToString());
                        isEthernetOrWireless = true;
                    }

                    else if (ni.NetworkInterfaceType == NetworkInterfaceType.Wireless80211)
                    {
                        sb.AppendLine(ni.Name);
                        // Wireless adapters also print their description line, which Ethernet
                        // adapters do not.
                        sb.AppendLine(ni.Description);
                        sb.AppendLine("\tType: Wireless");
                        sb.AppendLine("\tMAC: " + ni.GetPhysicalAddress().ToString());
                        isEthernetOrWireless = true;
                    }

                    else
                    {
                        // Other up interfaces, such as loopback or tunnels, print nothing because
                        // the flag is cleared for them here.
                        isEthernetOrWireless = false;
                    }



                    if (isEthernetOrWireless)
                    {
                        IPInterfaceProperties nip = ni.GetIPProperties();
                        foreach (UnicastIPAddressInformation ip in nip.UnicastAddresses)
                        {

                            if (ip.Address.AddressFamily == AddressFamily.InterNetwork)
                            {
                                sb.AppendLine("\tIP: " + ip.Address.ToString());
                                sb.AppendLine("\tMask: " + ip.IPv4Mask.ToString());
                            }

                        }


                        foreach (GatewayIPAddressInformation gip in nip.GatewayAddresses)
                        {
                            if (gip.Address.AddressFamily == AddressFamily.InterNetwork)
                            {
                                sb.AppendLine("\tGateway: " + gip.Address.ToString());
                            }
                        }
                        // DNS servers are listed with no address family filter, so IPv6 DNS
                        // entries can appear next to IPv4 ones.
                        foreach (System.Net.IPAddress dns in nip.DnsAddresses)
                        {
                            sb.AppendLine("\tDNS: " + dns.ToString());
                        }

                    }


                }
            }

            return sb.ToString();
        }

        //Loads the file specified into the settings.  Default is a file of the same name in the NETLOGON share
        //Requires there to be a valid domain setting and the computer is connected to the domain.
        public static bool UpgradeConfig()
        {
            //Used to try/fail should a share not exist.  Should not crash the program
            bool overrideCompleted = false;
            Configuration overrideConfig;
            var configMap = new ExeConfigurationFileMap();
            // Builds \\<UserDomainName>\NETLOGON\JalsaTec.exe.config. On a machine outside a
            // domain, UserDomainName is the local machine name, so the path points at a share that
            // normally does not exist and File.Exists returns false.
            string overrideConfigFile = @"\\" + Environment.UserDomainName + "\\NETLOGON\\" + "JalsaTec.exe.config";


            try
            {
                if (File.Exists(overrideConfigFile))
                {
                    configMap.ExeConfigFilename = overrideConfigFile;
                    // The share file is opened as a mapped configuration and used only as the
                    // source of appSettings; the running executable's own config is then opened as
                    // the target.
                    Configuration overrideSettings = ConfigurationManager.OpenMappedExeConfiguration(configMap, ConfigurationUserLevel.None);


                    overrideConfig = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

                    foreach (KeyValueConfigurationElement oneKey in overrideSettings.AppSettings.Settings)
                    {

                        // Keys missing locally are added; existing keys are removed and re-added,
                        // so the share's value replaces the local one. Local keys that the share
                        // file lacks stay unchanged.
                        if (overrideConfig.AppSettings.Settings[oneKey.Key] == null)
                        {
                            overrideConfig.AppSettings.Settings.Add(oneKey);
                        }
                        else
                        {
                            overrideConfig.AppSettings.Settings.Remove(oneKey.Key);
                            overrideConfig.AppSettings.Settings.Add(oneKey);
                        }

                    }

                    // ConfigurationSaveMode.Full writes every setting back to the executable's
                    // config file beside the program, which needs write access there; a failure
                    // lands in the catch and the method returns false.
                    overrideConfig.Save(ConfigurationSaveMode.Full);

                    // RefreshSection drops the cached appSettings section, so later
                    // ConfigurationManager.AppSettings reads in this process see the merged
                    // values.
                    ConfigurationManager.RefreshSection("appSettings");

                    // True only when the share file existed and the merge was saved; a missing
                    // file returns false without touching the local config.
                    overrideCompleted = true;
                }
            }
            catch
            {
            }

            return overrideCompleted;
        }
    }
}
