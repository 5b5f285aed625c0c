using System.IO;
using System.IO.Compression;

/// <summary>
/// Packs a calculation file into a zip of one entry, and takes that entry back out under any name.
/// </summary>
class Zip
{
    public static void Zipla(string ZipDosya, string Dosya)
    {
        Genel.DosyaSil(ZipDosya);
        using (ZipArchive Arşiv = ZipFile.Open(ZipDosya, ZipArchiveMode.Create))
            Arşiv.CreateEntryFromFile(Dosya, Path.GetFileName(Dosya));
    }

    /// <summary>
    /// The first entry is written to Dosya whatever its own name, so a renamed zip still opens.
    /// An unreadable zip leaves Dosya missing, which the caller checks. System.IO.Compression
    /// has no passwords, so Şifre is not used.
    /// </summary>
    public static void ZipiAç(string ZipDosya, string Dosya, string Şifre)
    {
        try
        {
            using (ZipArchive Arşiv = ZipFile.OpenRead(ZipDosya))
                if (Arşiv.Entries.Count > 0) Arşiv.Entries[0].ExtractToFile(Dosya, true);
        }
        catch (IOException) { }
        catch (InvalidDataException) { }
    }
}
