/*
 * Builds one device identification string from the C: volume serial number, the first network
 * interface's MAC address, the baseboard serial number, and the machine, domain and user names,
 * joined with "|". The disk and baseboard values come from WMI, through the Win32_LogicalDisk
 * class and a Win32_BaseBoard query. CihazTanim calls the three helpers and strips the quotes that
 * DiskBilgiÖğren adds.
 */
using System;
using System.Management;
using System.Net.NetworkInformation;

class Ek2
{
    public static string DiskBilgiÖğren(string Sürücü, string Bilgi)
    {
        try
        {
            ManagementClass dm = new ManagementClass("Win32_LogicalDisk");
            string r = "Disk Yok!";

            foreach (ManagementObject mo in dm.GetInstances())
            {
                // Only the first two characters of Sürücü are compared, so "C:\" matches the disk
                // named "C:"; a shorter argument throws and falls into the catch.
                if (mo.GetPropertyValue("Name").ToString() == Sürücü.Substring(0, 2))
                {
                    r = mo.GetPropertyValue(Bilgi).ToString();
                    // The serial gets a hyphen after its fourth character, for example "1A2B3C4D"
                    // becomes "1A2B-3C4D".
                    if (Bilgi == "VolumeSerialNumber") r = r.Insert(4, "-");
                    break;
                }
            }
            // Found values and the no-match default come back wrapped in quotes, but the catch
            // result does not.
            return "\"" + r + "\"";
        }
        catch
        {
            return "Disk Yok!";
        }
    }


    public static string AnaKartSeriNoÖğren()
    {
        ManagementObjectSearcher Mo = new ManagementObjectSearcher("Select * From Win32_BaseBoard");

        string r = "";
        // Each board overwrites r, so the last instance wins, and the result is an empty string
        // when none is returned.
        foreach (ManagementObject mng in Mo.Get())
            r = mng.GetPropertyValue("SerialNumber").ToString();
        return r;
    }


    public static string MacAdresÖğren()
    {
        NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();
        // Takes whichever interface the array lists first and throws if there are none.
        return nics[0].GetPhysicalAddress().ToString();
    }



    public static string CihazTanim()
    {
        string HardDiskID = DiskBilgiÖğren("C:", "VolumeSerialNumber");     // HardDisk SeriNo
        string MymacAdress = MacAdresÖğren();    //Mac Adres
        string AnaKartSeriNo = AnaKartSeriNoÖğren();   //AnaKart SeriNo
        string CihazAdi = System.Environment.MachineName;  //Bilgisayarın Adı
        string AğGrubu = System.Environment.UserDomainName;  //Ağ Grubu
        string KullanıcıAdı = System.Environment.UserName;  //Windows Üzerine Kayıtlı Kullanıcı Adı
        string Ayırıcı = (HardDiskID + "|" + MymacAdress + "|" + AnaKartSeriNo +
            "|" + CihazAdi + "|" + AğGrubu + "|" + KullanıcıAdı).Replace("\"", "");
        return Ayırıcı;
    }
}
