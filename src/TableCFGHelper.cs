/*
 * Holds two static utilities. One maps a code name to a table name, and GetExcelName returns that
 * name unchanged. The other reports an IPv4 address of this machine.
 */
using System.Collections.Generic;
using Framework;
using Game;

public static class TableCFGHelper
{
    private static Dictionary<string, string> codeName2ExcelNames;

    static TableCFGHelper()
    {
        // The dictionary is created before InitXLS2ConfigSettings runs, so any entries that method
        // adds have a map to go into.
        codeName2ExcelNames = new Dictionary<string, string>();
        InitXLS2ConfigSettings();
    }
	
    private static void InitXLS2ConfigSettings()
    {  
    }

    public static string GetExcelName(string codeName)
    {
        return codeName;
    }
}

public static class DevelopmentHelper
{
    /// <summary>
    /// Checks every interface that supports IPv4 and overwrites localIp with each IPv4 unicast
    /// address it finds, so the last one enumerated is returned, which can be a loopback address.
    /// If none is found, string.Empty is returned.
    /// </summary>
    public static string GetLocalIp()
    {
        string localIp = string.Empty;
        System.Net.NetworkInformation.NetworkInterface[] NetWorkInterfaces = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();
        foreach (System.Net.NetworkInformation.NetworkInterface ni in NetWorkInterfaces)
        {
            if (ni.Supports(System.Net.NetworkInformation.NetworkInterfaceComponent.IPv4))
            {
                System.Net.NetworkInformation.UnicastIPAddressInformationCollection UnicastIPAddressInformationCollection = ni.GetIPProperties().UnicastAddresses;
                if (UnicastIPAddressInformationCollection.Count > 0)
                {
                    foreach (System.Net.NetworkInformation.UnicastIPAddressInformation ip in UnicastIPAddressInformationCollection)
                    {
                        if (ip.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                        {
                            localIp = ip.Address.ToString();
                        }
                    }
                }
            }
        }
        return localIp;
    }
}
