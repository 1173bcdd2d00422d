/*
 * Static helpers for an export connector. They resolve paths under the application-data, temp and
 * startup folders, and copy, create and delete files and folders with retries or length checks.
 * ISerializable settings round-trip through the clipboard: copy writes a header of separator,
 * title, label and TypeId, and paste rebuilds that same header to find where the settings start.
 * Connector and exporter plugins are found by loading every DLL in a startup-relative folder and
 * creating each public class that implements the named interface. Their settings travel as
 * Guid-keyed byte arrays through a MemoryStream. Other helpers build license ids, convert units,
 * parse dates and keep export data in a string dictionary under prefixed keys.
 */
using System;
using System.IO;
using System.Reflection;
using Kofax.Eclipse.Base;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Text;
using System.Diagnostics;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace GALRANIA.Common
{
    internal class Utilities
    {
        /// <summary>
        /// Written into every clipboard copy and searched for on paste as a quick first test that
        /// the clipboard holds this connector's data.
        /// </summary>
        private const string ClipboardTitle = "DorreNia - Express Export Connector";

        /// <summary>
        /// Selects which location GetSpecialName resolves; the param argument is used only by the
        /// theme, connector data, log, temp, setup and short-path cases.
        /// </summary>
        internal enum SpecialName
        {
            ExpressAppProfileName,
            ExpressDataDirectory,
            ExpressConnectorsDirectory,
            ExpressExportersDirectory,
            ExpressThemesDirectory,
            ConnectorDataDirectory,
            ConnectorDataFileName,
            ExportLogDirectory,
            ExportTempDirectory,
            SetupTempDirectory,
            MyDocuments,
            ShortPathName
        }

        /// <summary>
        /// Resolves a location. Several cases also create the directory as a side effect, so
        /// callers can use the result at once. An unknown value throws ArgumentException.
        /// </summary>
        internal static string GetSpecialName(SpecialName folder, string param)
        {
            switch (folder)
            {
                case SpecialName.ExpressAppProfileName:
                    // App.AppProfile inside the data directory; no directory is created for this
                    // case.
                    return Path.Combine(GetSpecialName(SpecialName.ExpressDataDirectory, ""), @"App.AppProfile");
                case SpecialName.ExpressDataDirectory:
                    // The folder name ends with the major.minor string from ExpressVer, so each
                    // host version of that form gets its own data folder.
                    return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"Kofax\Kofax Express " + ExpressVer());
                case SpecialName.ExpressConnectorsDirectory:
                    return Path.Combine(Application.StartupPath, "ExportConnectors");
                case SpecialName.ExpressExportersDirectory:
                    return Path.Combine(Application.StartupPath, "Exporters");
                case SpecialName.ExpressThemesDirectory:
                    return Path.Combine(Path.Combine(Application.StartupPath, "Themes"), param);
                case SpecialName.ConnectorDataDirectory:
                    // One subfolder per connector, named by param, under the common application
                    // data folder; this case does not create it.
                    return Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"DorreNia\Express\ExportConnectors"), param);
                case SpecialName.ConnectorDataFileName:
                    {
                        // Gives <data>\<param>\<param>.CBConnector; only the parent folder is
                        // created, not the file.
                        var path = Path.Combine(GetSpecialName(SpecialName.ConnectorDataDirectory, param), string.Format("{0}.CBConnector", param));
                        Directory.CreateDirectory(Path.GetDirectoryName(path));
                        return path;
                    }
                case SpecialName.ExportLogDirectory:
                    {
                        var path = Path.Combine(GetSpecialName(SpecialName.ConnectorDataDirectory, param), @"Log");
                        Directory.CreateDirectory(path);
                        return path;
                    }
                case SpecialName.ExportTempDirectory:
                    {
                        // A per-connector folder under the user's temp path, created if missing.
                        var path = Path.Combine(Path.Combine(Path.GetTempPath(), @"DorreNia\Express\ExportConnectors"), param);
                        Directory.CreateDirectory(path);
                        return path;
                    }
                case SpecialName.SetupTempDirectory:
                    // Loops until a Guid-named subfolder does not exist yet, so each setup run
                    // gets its own new, empty folder under the param subfolder.
                    for (; ; )
                    {
                        var path = Path.Combine(Path.Combine(Path.Combine(Path.GetTempPath(), @"DorreNia\Kofax\SetupConnectors"), param), Guid.NewGuid().ToString());
                        if (Directory.Exists(path)) continue;
                        Directory.CreateDirectory(path);
                        return path;
                    }
                case SpecialName.MyDocuments:
                    {
                        // Creating the Personal folder makes the returned path usable even when it
                        // is missing.
                        var path = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                        Directory.CreateDirectory(path);
                        return path;
                    }
                case SpecialName.ShortPathName:
                    // Paths of three characters or fewer, such as a drive root like C:\, are
                    // returned unchanged without calling the API.
                    if (param.Length <= 3) return param;
                    var shortPath = new StringBuilder(256);
                    // The StringBuilder capacity of 256 is passed as cchBuffer; a zero return
                    // means failure, and Win32Exception picks up the error code saved through
                    // SetLastError.
                    if (GetShortPathName(param, shortPath, shortPath.Capacity) == 0)
                        throw new System.ComponentModel.Win32Exception();
                    return shortPath.ToString();
                default:
                    throw new ArgumentException(string.Format("GetSpecialName {0}.", folder));
            }
        }


        /// <summary>
        /// SetLastError lets the Win32Exception in the ShortPathName case report this API's error
        /// code.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GetShortPathName(string lpszLongPath, StringBuilder lpszShortPath, int cchBuffer);


        /// <summary>
        /// Empty text is skipped rather than sent to the clipboard; any clipboard failure is shown
        /// in a message box instead of being thrown.
        /// </summary>
        public static void ToClipboard(string text)
        {
            try
            {
                if (0 < text.Length) Clipboard.SetText(text);
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Copies the full text form from Serialize, including the header, the settings body and
        /// the closing separator.
        /// </summary>
        public static void ToClipboard(GALRANIA.Common.ISerializable settings)
        {
            ToClipboard(Serialize(settings, false));
        }

        /// <summary>
        /// Writes the separator line, title, label and TypeId in that order, then, unless
        /// headerOnly is set, the settings body and a closing separator. FromClipboard rebuilds the
        /// header with headerOnly true, so this order must stay the same for paste to find where
        /// the settings start. The whole stream is read back as text from position 0.
        /// </summary>
        private static string Serialize(GALRANIA.Common.ISerializable settings, bool headerOnly)
        {
            using (var memory = new MemoryStream())
            {
                using (GALRANIA.Common.Serializer serializer = new GALRANIA.Common.Serializer(memory))
                {
                    serializer.Write("=========================");
                    serializer.Write(ClipboardTitle);
                    serializer.Write(settings.Label);
                    serializer.Write(settings.TypeId);
                    if (!headerOnly)
                    {
                        settings.Serialize(serializer);
                        serializer.Write("=========================");
                    }
                    memory.Position = 0;
                    return (new StreamReader(memory)).ReadToEnd();
                }
            }
        }

        /// <summary>
        /// Returns the deserialized settings, or null. The title check is a cheap filter; the exact
        /// header for these settings' Label and TypeId must also be found, so text copied from
        /// another type or label does not match. Everything after the header is encoded as UTF-8
        /// and passed to settings.Deserialize; any exception moves on to the next attempt.
        /// </summary>
        public static GALRANIA.Common.ISerializable FromClipboard(GALRANIA.Common.ISerializable settings)
        {
            string fromClipboard = FromClipboard();
            if (-1 != fromClipboard.IndexOf(ClipboardTitle, StringComparison.Ordinal))
            {
                for (int retry = 0; retry < 2; retry++) //In case of a dirty clipboard
                {
                    try
                    {
                        string text = new string[] { fromClipboard, fromClipboard.Replace("\r\n\r\n", "\r\n") }[retry]; //Remove extra end of lines
                        // The header is rebuilt with the same writer that ToClipboard uses, so the
                        // two strings compare exactly.
                        string header = Serialize(settings, true);
                        var startIndex = text.IndexOf(header, StringComparison.Ordinal);
                        if (-1 == startIndex) continue;
                        // Only the text after the header reaches the deserializer, so anything
                        // pasted before it is ignored.
                        string settingsText = text.Substring(startIndex + header.Length);
                        byte[] array = System.Text.Encoding.UTF8.GetBytes(settingsText);
                        using (var memory = new MemoryStream())
                        {
                            memory.Write(array, 0, array.Length);
                            memory.Position = 0;
                            using (GALRANIA.Common.Deserializer deserializer = new GALRANIA.Common.Deserializer(memory))
                            {
                                return settings.Deserialize(deserializer);
                            }
                        }
                    }
                    catch (Exception) { }
                }
            }
            return null;
        }

        /// <summary>
        /// Any clipboard exception, for example while another process holds the clipboard open,
        /// yields an empty string instead of being thrown.
        /// </summary>
        public static string FromClipboard()
        {
            try
            {
                return Clipboard.GetText();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }


        /// <summary>
        /// Creates the target folder, then copies over any existing destination. A failed copy is
        /// retried after a 5 second pause: tries 0, 1 and 2 sleep, and a fourth failure
        /// (numberOfTries 3) throws an exception naming the source, the target and the last error,
        /// after about 15 seconds of waiting.
        /// </summary>
        internal static void CopyFile(string fileName, string destination)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(destination));

            for (int numberOfTries = 0; true; numberOfTries++)
            {
                try
                {
                    File.Copy(fileName, destination, true);
                    break;
                }
                catch (Exception e)
                {
                    if (3 <= numberOfTries)
                        throw new Exception(string.Format("Copy File failed.\r\nSource: {0}\r\nTarget: {1}\r\nError: {2}", fileName, destination, e.Message));
                    System.Threading.Thread.Sleep(5000);
                    continue;
                }
            }
        }

        /// <summary>
        /// Rejects paths of four characters or fewer, such as C:\a. A missing file does nothing,
        /// and IO or access errors are swallowed, so a locked file stays in place without any
        /// signal to the caller.
        /// </summary>
        internal static void DeleteFile(string fileName)
        {
            if (fileName.Length <= 4)
                throw new Exception(string.Format("Trying to delete a file with a very short path: {0}", fileName));
            if (File.Exists(fileName))
            {
                try
                {
                    File.Delete(fileName);
                }
                catch (IOException) { }
                catch (UnauthorizedAccessException) { }
            }
        }

        /// <summary>
        /// Copies the tree recursively. Files go through CopyFile, so they get its overwrite and
        /// retry behaviour; each entry keeps its last path component as its name in the
        /// destination.
        /// </summary>
        internal static void CopyDirectory(string sourcePath, string destinationPath)
        {
            Directory.CreateDirectory(destinationPath);
            foreach (var entry in Directory.GetFileSystemEntries(sourcePath))
            {
                string destFileName = Path.Combine(destinationPath, Path.GetFileName(entry));
                if (Directory.Exists(entry))
                {
                    CopyDirectory(entry, destFileName);
                }
                else
                {
                    CopyFile(entry, destFileName);
                }
            }
        }

        /// <summary>
        /// Same four-character check as DeleteFile. The delete is recursive and swallows IO and
        /// access errors, so part of the folder may remain.
        /// </summary>
        internal static void DeleteDirectory(string directory)
        {
            if (directory.Length <= 4)
                throw new Exception(string.Format("Trying to delete a directory with a very short path: {0}", directory));
            if (Directory.Exists(directory))
            {
                try
                {
                    Directory.Delete(directory, true);
                }
                catch (IOException) { }
                catch (UnauthorizedAccessException) { }
            }
        }

        /// <summary>
        /// Adds only the length check; Directory.CreateDirectory also succeeds when the folder
        /// already exists.
        /// </summary>
        internal static void CreateDirectory(string directory)
        {
            if (directory.Length <= 4)
                throw new Exception(string.Format("Trying to create a directory with a very short path: {0}", directory));
            Directory.CreateDirectory(directory);
        }

        /// <summary>
        /// For an existing file, Explorer's /select switch opens the containing folder with the
        /// file highlighted; any other path is passed as is and opened directly.
        /// </summary>
        internal static void Explore(string directory)
        {
            Process.Start("explorer.exe", String.Format("{0}{1}", File.Exists(directory) ? "/select, " : "", directory));
        }

        internal static string GetAssemblyVersion(Type type)
        {
            Version ver = Assembly.GetAssembly(type).GetName().Version;
            return string.Format("{0}.{1}({2})", ver.Major, ver.Minor, ver.Build);
        }

        /// <summary>
        /// Keeps the first two dot-separated parts of the product version, so a.b.c.d gives a.b;
        /// fewer than two parts, including an empty version, give an empty string.
        /// </summary>
        internal static string ExpressVer()
        {
            string[] ver = ExpressVersion().Split(new char[] { '.' });
            if (ver.Length < 2) return string.Empty;
            return string.Format("{0}.{1}", ver[0], ver[1]);
        }
        /// <summary>
        /// Reads the install folder from the registry, then the ProductVersion of the executable in
        /// that folder. Any failure, such as a null ApplicationPath value making Path.Combine
        /// throw, yields an empty string.
        /// </summary>
        private static string ExpressVersion()
        {
            try
            {
                var fileVersionInfo = FileVersionInfo.GetVersionInfo(Path.Combine(RegistryValue(@"SOFTWARE\Kofax\Kofax Express", "ApplicationPath"), "KofaxExpress.exe"));
                return fileVersionInfo.ProductVersion;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        private static bool VersionsMatch(string[] productVersion, string[] expectedVersion)
        {
            if (null != productVersion)
            {
                for (int ix = 0; ix < productVersion.Length; ix++)
                {
                    if (ix >= expectedVersion.Length) return true;
                    if (productVersion[ix] != expectedVersion[ix]) return false;
                }
                return productVersion.Length == expectedVersion.Length;
            }
            return false;
        }

        /// <summary>
        /// Reads from HKEY_LOCAL_MACHINE. A missing key leaves key null, and the exception that
        /// follows returns an empty string; a missing or non-string value returns null through the
        /// as cast.
        /// </summary>
        internal static string RegistryValue(string keyName, string valueName)
        {
            try
            {
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(keyName))
                {
                    return key.GetValue(valueName) as string;
                }
            }
            catch (Exception) { }
            return string.Empty;
        }

        /// <summary>
        /// Builds the id from '2', a check letter, the license level number and the serial. The
        /// check sum starts at the level number plus the serial length and adds ((position+1) *
        /// character code) % 26 for each character. For serial AB at level LV (2): 2+2=4, then
        /// 65%26=13 gives 17, then 132%26=2 gives 19, and 'A'+19 is 'T', so the id is 2T2AB. Any
        /// failure, including an unknown level such as Demo, is rethrown as a generic license
        /// error.
        /// </summary>
        internal static string ExpressId(string expressSerialNumber, string expressLicenseLevel)
        {
            try
            {
                int checkBit = LicenseLevelNumber(expressLicenseLevel) + expressSerialNumber.Length;
                for (int ix = 0; ix < expressSerialNumber.Length; ix++)
                {
                    checkBit += (ix + 1) * Convert.ToInt32(expressSerialNumber[ix]) % 26;
                }
                return string.Format("2{0}{1}{2}", Convert.ToChar(Convert.ToByte('A') + checkBit % 26), LicenseLevelNumber(expressLicenseLevel), expressSerialNumber);
            }
            catch (Exception)
            {
                throw new Exception("Unable to retrieve license information.");
            }
        }

        /// <summary>
        /// An empty or whitespace part number means Demo. Otherwise the four characters at index 3
        /// to 6, uppercased, pick a level name; a part number with WSC0 there gives Workgroup.
        /// Shorter or unknown part numbers fall back to the application's own LicenseLevel.
        /// </summary>
        internal static string LicenseLevel(Kofax.Eclipse.Base.IApplication licenseData)
        {
            if (string.IsNullOrWhiteSpace(licenseData.PartNumber))
                return "Demo";

            if (7 <= licenseData.PartNumber.Length)
            {
                switch (licenseData.PartNumber.Substring(3, 4).ToUpper())
                {
                    case "DS00":
                    case "DSC0":
                        return "Desktop";
                    case "WS00":
                    case "WSC0":
                        return "Workgroup";
                    case "KS00":
                    case "KSC0":
                        return "Workstation";
                    case "LS00":
                    case "LSC0":
                        return "LV";
                    case "MS00":
                    case "MSC0":
                        return "MV";
                    case "HS00":
                    case "HSC0":
                        return "HV";
                    case "SS00":
                    case "SSC0":
                        return "SHV";
                }
            }

            return licenseData.LicenseLevel;
        }
        /// <summary>
        /// Maps a name to a number, ignoring case. The numbers are not in list order (Workstation
        /// is 6), and ExpressId embeds them, so changing one changes every id generated for that
        /// level. Any other name, including Demo, throws.
        /// </summary>
        private static int LicenseLevelNumber(string expressLicenseLevel)
        {
            if (0 == String.Compare(expressLicenseLevel, "Desktop", StringComparison.OrdinalIgnoreCase)) return 0;
            if (0 == String.Compare(expressLicenseLevel, "Workgroup", StringComparison.OrdinalIgnoreCase)) return 1;
            if (0 == String.Compare(expressLicenseLevel, "Workstation", StringComparison.OrdinalIgnoreCase)) return 6;
            if (0 == String.Compare(expressLicenseLevel, "LV", StringComparison.OrdinalIgnoreCase)) return 2;
            if (0 == String.Compare(expressLicenseLevel, "MV", StringComparison.OrdinalIgnoreCase)) return 3;
            if (0 == String.Compare(expressLicenseLevel, "HV", StringComparison.OrdinalIgnoreCase)) return 4;
            if (0 == String.Compare(expressLicenseLevel, "SHV", StringComparison.OrdinalIgnoreCase)) return 5;
            throw new Exception("Unhandled license level: " + expressLicenseLevel);
        }

        /// <summary>
        /// Drops spaces and hyphens, then regroups the rest into blocks of five joined by hyphens.
        /// Because counter starts at -1, the sixth kept character adds the first dash, so ABCDE
        /// FGHIJK becomes ABCDE-FGHIJ-K.
        /// </summary>
        internal static string Format(string str)
        {
            var strB = new StringBuilder();
            int counter = -1;
            foreach (var ix in str)
            {
                if (' ' == ix || '-' == ix) continue;
                if (5 <= ++counter)
                {
                    counter = 0;
                    strB.Append('-');
                }
                strB.Append(ix);
            }
            return strB.ToString();
        }

        /// <summary>
        /// Replaces a leading common application data, desktop or Personal folder path with a
        /// %FolderName% tag. The folders are checked in that order with a case-insensitive prefix
        /// comparison, and the first match wins; paths under none of them are returned unchanged.
        /// </summary>
        internal static string TagPath(string path)
        {
            foreach (Environment.SpecialFolder ix in new Environment.SpecialFolder[] { Environment.SpecialFolder.CommonApplicationData, Environment.SpecialFolder.DesktopDirectory, Environment.SpecialFolder.Personal })
            {
                string folder = Environment.GetFolderPath(ix);
                if (0 == string.Compare(folder, 0, path, 0, folder.Length, true))
                    return string.Format("%{0}%", ix) + path.Substring(folder.Length);
            }
            return path;
        }

        /// <summary>
        /// Only strings that start with % count as tagged. Each SpecialFolder name is formatted as
        /// %Name% and compared, ignoring case, with the start of the string, and the first match is
        /// replaced by that folder's current path; a leading % with no matching tag throws.
        /// </summary>
        internal static string ExpandPathTag(string taggedPath)
        {
            if (0 < taggedPath.Length && '%' == taggedPath[0])
            {
                foreach (Environment.SpecialFolder ix in Enum.GetValues(typeof(Environment.SpecialFolder)))
                {
                    var tag = string.Format("%{0}%", ix);
                    if (0 == string.Compare(tag, 0, taggedPath, 0, tag.Length, true))
                        return Environment.GetFolderPath(ix) + taggedPath.Substring(tag.Length);
                }
                throw new Exception(string.Format("Unexpected path tag: {0}", taggedPath));
            }
            return taggedPath;
        }

        /// <summary>
        /// Both bounds are inclusive, so In(5, 1, 5) is true; the decimal and float overloads
        /// follow the same rule.
        /// </summary>
        public static bool In(int value, int minimum, int maximum)
        {
            return minimum <= value && value <= maximum;
        }
        public static bool In(decimal value, decimal minimum, decimal maximum)
        {
            return minimum <= value && value <= maximum;
        }
        public static bool In(float value, float minimum, float maximum)
        {
            return minimum <= value && value <= maximum;
        }

        /// <summary>
        /// Scans every DLL in the startup ExportConnectors folder, loads it, and creates each
        /// public class that implements an interface named IReleaseScript2, returning the first
        /// instance whose Id equals guid. A load or construction failure silently skips the rest of
        /// that DLL. If no DLL yields a match, an exception naming the guid is thrown.
        /// </summary>
        internal static Kofax.Eclipse.Base.IReleaseScript2 LoadConnector(Guid guid)
        {
            foreach (var file in System.IO.Directory.GetFiles(Utilities.GetSpecialName(Utilities.SpecialName.ExpressConnectorsDirectory, ""), "*.dll"))
            {
                try
                {
                    var dll = Assembly.LoadFile(file);
                    foreach (var type in dll.GetTypes())
                    {
                        if (type.IsClass && type.IsVisible && null != type.GetInterface("IReleaseScript2"))
                        {
                            var connector = (Kofax.Eclipse.Base.IReleaseScript2)dll.CreateInstance(type.FullName);
                            if (null != connector)
                            {
                                if (connector.Id.Equals(guid))
                                    return connector;
                            }
                        }
                    }
                }
                catch (Exception) { }
            }
            throw new Exception(string.Format("Export Connector not found: {0}", guid));
        }

        /// <summary>
        /// Uses the same discovery as LoadConnector but collects the Name and Id of every connector
        /// found; when two connectors share a Name, the first one loaded is kept. The list is then
        /// built from the dictionary, one ConnectorInfo per name.
        /// </summary>
        internal static System.Collections.Generic.List<ConnectorInfo> LoadConnectorInfo(string connectorId)
        {
            System.Collections.Generic.IDictionary<string, Guid> connectorList = new System.Collections.Generic.Dictionary<string, Guid>();
            var dlls = System.IO.Directory.GetFiles(Utilities.GetSpecialName(Utilities.SpecialName.ExpressConnectorsDirectory, ""), "*.dll");
            foreach (var file in dlls)
            {
                try
                {
                    var dll = Assembly.LoadFile(file);
                    foreach (var type in dll.GetTypes())
                    {
                        if (type.IsClass && type.IsVisible && null != type.GetInterface("IReleaseScript2"))
                        {
                            var connector = (Kofax.Eclipse.Base.IReleaseScript2)dll.CreateInstance(type.FullName);
                            if (null != connector)
                            {
                                if (!connectorList.ContainsKey(connector.Name))
                                    connectorList.Add(connector.Name, connector.Id);
                            }
                        }
                    }
                }
                catch (Exception) { }
            }
            var connectorInfo = new System.Collections.Generic.List<ConnectorInfo>();
            foreach (var ix in connectorList)
            {
                connectorInfo.Add(new ConnectorInfo(ix.Key, ix.Value));
            }
            return connectorInfo;
        }

        /// <summary>
        /// Loads a new connector instance by guid and restores its settings from the dictionary;
        /// without a stored entry it receives an empty stream. LoadConnector throws if no connector
        /// has that guid.
        /// </summary>
        internal static Kofax.Eclipse.Base.IReleaseScript2 DeserializeConnector(Guid guid, System.Collections.Generic.IDictionary<Guid, Byte[]> connectorSettings)
        {
            var subConnector = Utilities.LoadConnector(guid);
            using (var subConnectorData = new MemoryStream(connectorSettings.ContainsKey(guid) ? connectorSettings[guid] : new Byte[0]))
            {
                subConnector.DeserializeSettings(subConnectorData);
            }
            return subConnector;
        }

        /// <summary>
        /// Serializes the connector's settings to a byte array and stores it under its Id,
        /// replacing any earlier entry; the dictionary itself is changed in place.
        /// </summary>
        internal static void SerializeConnector(Kofax.Eclipse.Base.IReleaseScript2 subConnector, ref System.Collections.Generic.IDictionary<Guid, Byte[]> connectorSettings)
        {
            using (var subConnectorData = new MemoryStream())
            {
                subConnector.SerializeSettings(subConnectorData);
                var serializedSettings = subConnectorData.ToArray();
                if (connectorSettings.ContainsKey(subConnector.Id))
                {
                    connectorSettings[subConnector.Id] = serializedSettings;
                }
                else
                {
                    connectorSettings.Add(subConnector.Id, serializedSettings);
                }
            }
        }

        /// <summary>
        /// Loads the skin assembly at &lt;name&gt;\&lt;name&gt;.dll under the theme folder for the
        /// fixed subfolder, so theme Blue loads Blue\Blue.dll. Form skinning is enabled, and the
        /// assembly is registered with the DevExpress skin manager before the skin is selected by
        /// name.
        /// </summary>
        public static void SetThemeName(string themeName)
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.LoadFile(System.IO.Path.Combine(Utilities.GetSpecialName(Utilities.SpecialName.ExpressThemesDirectory, "Kofax Express"), string.Format(System.IO.Path.Combine("{0}", "{0}.dll"), themeName)));
            DevExpress.Skins.SkinManager.EnableFormSkins();
            DevExpress.Skins.SkinManager.Default.RegisterAssembly(assembly);
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(themeName);
        }

        [DllImport("user32.dll")]
        private static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);
        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// HWND_TOPMOST (-1) with SWP_NOMOVE and SWP_NOSIZE places the window in the topmost
        /// z-order band and ignores the zero position and size arguments; the window is then asked
        /// to become the foreground window.
        /// </summary>
        internal static void SetWindowTopMost(IntPtr hWnd)
        {
            IntPtr HWND_TOPMOST = new IntPtr(-1);
            const UInt32 SWP_NOSIZE = 0x0001;
            const UInt32 SWP_NOMOVE = 0x0002;
            const UInt32 TOPMOST_FLAGS = SWP_NOMOVE | SWP_NOSIZE;
            SetWindowPos(hWnd, HWND_TOPMOST, 0, 0, 0, 0, TOPMOST_FLAGS);
            SetForegroundWindow(hWnd);
        }

        /// <summary>
        /// Runs the same discovery as for connectors, over the Exporters folder and the IExporter
        /// interface, keyed by Name so that the first exporter loaded with a given Name wins;
        /// failing DLLs are skipped.
        /// </summary>
        private static System.Collections.Generic.IDictionary<string, Kofax.Eclipse.Base.IExporter> LoadExporters()
        {
            System.Collections.Generic.IDictionary<string, Kofax.Eclipse.Base.IExporter> exporters = new System.Collections.Generic.Dictionary<string, Kofax.Eclipse.Base.IExporter>();
            var dlls = System.IO.Directory.GetFiles(Utilities.GetSpecialName(Utilities.SpecialName.ExpressExportersDirectory, ""), "*.dll");
            foreach (var file in dlls)
            {
                try
                {
                    var dll = Assembly.LoadFile(file);
                    foreach (var type in dll.GetTypes())
                    {
                        if (type.IsClass && type.IsVisible && null != type.GetInterface("IExporter"))
                        {
                            var exporter = (Kofax.Eclipse.Base.IExporter)dll.CreateInstance(type.FullName);
                            if (null != exporter)
                            {
                                if (!exporters.ContainsKey(exporter.Name))
                                    exporters.Add(exporter.Name, exporter);
                            }
                        }
                    }
                }
                catch (Exception) { }
            }
            return exporters;
        }

        /// <summary>
        /// Each discovered exporter is added to the list before its settings are restored, and
        /// DeserializeExporter swallows errors, so an exporter whose stored settings fail to load
        /// still appears. The order follows the dictionary's enumeration.
        /// </summary>
        internal static System.Collections.Generic.List<Kofax.Eclipse.Base.IExporter> DeserializeExporters(System.Collections.Generic.IDictionary<Guid, Byte[]> exporterSettings)
        {
            var exporters = new System.Collections.Generic.List<Kofax.Eclipse.Base.IExporter>();
            foreach (var ix in Utilities.LoadExporters())
            {
                exporters.Add(ix.Value);
                DeserializeExporter(ix.Value, exporterSettings);
            }
            return exporters;
        }

        /// <summary>
        /// Writes each exporter's current settings into the dictionary; an exporter that fails to
        /// serialize keeps its previously stored bytes.
        /// </summary>
        internal static void SerializeExporters(System.Collections.Generic.IList<Kofax.Eclipse.Base.IExporter> exporters, System.Collections.Generic.IDictionary<Guid, Byte[]> exporterSettings)
        {
            foreach (var exporter in exporters)
            {
                SerializeExporter(exporter, exporterSettings);
            }
        }

        /// <summary>
        /// An exporter with no stored entry gets an empty byte array.
        /// </summary>
        internal static void DeserializeExporter(Kofax.Eclipse.Base.IExporter exporter, System.Collections.Generic.IDictionary<Guid, Byte[]> exporterSettings)
        {
            Byte[] serializedSettings = exporterSettings.ContainsKey(exporter.Id) ? exporterSettings[exporter.Id] : new Byte[0];
            DeserializeExporter(exporter, serializedSettings);
        }

        /// <summary>
        /// Any exception from the exporter, including on an empty stream, is ignored, leaving the
        /// exporter in whatever state it reached.
        /// </summary>
        internal static void DeserializeExporter(Kofax.Eclipse.Base.IExporter exporter, Byte[] exporterData)
        {
            try
            {
                using (var exporterSettings = new MemoryStream(exporterData))
                {
                    exporter.DeserializeSettings(exporterSettings);
                }
            }
            catch (Exception) { }
        }

        private static void SerializeExporter(Kofax.Eclipse.Base.IExporter exporter, System.Collections.Generic.IDictionary<Guid, Byte[]> exporterSettings)
        {
            Byte[] serializedSettings = SerializeExporter(exporter);
            if (null == serializedSettings) return; // Keep the saved settings.
            if (exporterSettings.ContainsKey(exporter.Id))
            {
                exporterSettings[exporter.Id] = serializedSettings;
            }
            else
            {
                exporterSettings.Add(exporter.Id, serializedSettings);
            }
        }

        /// <summary>
        /// Returns null instead of throwing when the exporter's SerializeSettings fails; the
        /// dictionary overload treats that as no change.
        /// </summary>
        internal static byte[] SerializeExporter(Kofax.Eclipse.Base.IExporter exporter)
        {
            try
            {
                using (var exporterSettings = new MemoryStream())
                {
                    exporter.SerializeSettings(exporterSettings);
                    return exporterSettings.ToArray();
                }
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// Decrements fileNameNumber before each check, so starting from 5 it tries 000000004, then
        /// lower numbers down to 000000000, each followed by fileExtension, and returns the first
        /// path that does not exist. The new number goes back through ref, so the next call
        /// continues below the last name used. Passing -1 throws.
        /// </summary>
        internal static string GetTempFileName(string path, ref int fileNameNumber, string fileExtension)
        {
            for (; 0 <= --fileNameNumber; )
            {
                var tempPath = System.IO.Path.Combine(path, string.Format("{0:D9}{1}", fileNameNumber, fileExtension));
                if (!System.IO.File.Exists(tempPath))
                    return tempPath;
            }
            throw new Exception("No temp file name available.");
        }

        /// <summary>
        /// A missing key or a null table yields an empty string instead of an exception.
        /// </summary>
        internal static string GetValue(System.Collections.Generic.IDictionary<string, string> table, string key)
        {
            try
            {
                return table[key];
            }
            catch (Exception) { }
            return string.Empty;
        }
        /// <summary>
        /// A null list, an index past the end or a null entry all give an empty string.
        /// </summary>
        internal static string GetValue(System.Collections.Generic.IList<string> values, int index)
        {
            if (null != values && index < values.Count && null != values[index]) return values[index];
            return string.Empty;
        }

        /// <summary>
        /// Reads the day, month and year from the same character positions in value that DD, MM and
        /// YYYY take in dateFormat, stepping over any other format character one at a time. With
        /// DD.MM.YYYY, the value's characters 0-1, 3-4 and 6-9 are parsed. Parse errors or a value
        /// that is too short become 'Invalid date.', a format missing any of the three parts throws
        /// 'Unexpected date format.', and out-of-range numbers fail in the DateTime constructor.
        /// </summary>
        internal static DateTime ToDate(string dateFormat, string value)
        {
            int yy = -1, mm = -1, dd = -1;
            for (int ix = 0; ix < dateFormat.Length; )
            {
                try
                {
                    if ((ix <= dateFormat.Length - 2) && ("DD" == dateFormat.Substring(ix, 2)))
                    {
                        dd = Convert.ToInt32(value.Substring(ix, 2));
                        ix += 2;
                    }
                    else if ((ix <= dateFormat.Length - 2) && ("MM" == dateFormat.Substring(ix, 2)))
                    {
                        mm = Convert.ToInt32(value.Substring(ix, 2));
                        ix += 2;
                    }
                    else if ((ix <= dateFormat.Length - 4) && ("YYYY" == dateFormat.Substring(ix, 4)))
                    {
                        yy = Convert.ToInt32(value.Substring(ix, 4));
                        ix += 4;
                    }
                    else
                    {
                        ix++;
                    }
                }
                catch (Exception) { throw new Exception("Invalid date."); }
            }
            if (-1 == dd || -1 == mm || -1 == yy) throw new Exception("Unexpected date format.");
            return new DateTime(yy, mm, dd);
        }

        /// <summary>
        /// Sums PageCount over document numbers FirstDocumentNumber to LastDocumentNumber
        /// inclusive; an empty range gives 0.
        /// </summary>
        internal static int BatchPageCount(IBatch batch)
        {
            int numberOfPages = 0;
            for (int ix = batch.FirstDocumentNumber; ix <= batch.LastDocumentNumber; ix++)
            {
                numberOfPages += batch.GetDocument(ix).PageCount;
            }
            return numberOfPages;
        }

        /// <summary>
        /// Returns the highest SheetNumber on any page of documents 1 to DocumentCount rather than
        /// a sum; a batch with no pages gives 0. Documents and pages are addressed from 1 here.
        /// </summary>
        internal static int BatchSheetCount(IBatch batch)
        {
            int sheets = 0;
            for (int ixDocument = 0; ixDocument < batch.DocumentCount; ixDocument++)
            {
                IDocument document = batch.GetDocument(ixDocument + 1);
                for (int ix = 1; ix <= document.PageCount; ix++)
                {
                    int sheetNumber = document.GetPage(ix).SheetNumber;
                    if (sheets < sheetNumber)
                        sheets = sheetNumber;
                }
            }
            return sheets;
        }

        /// <summary>
        /// A fixed token in braces, not the name of an installed printer.
        /// </summary>
        internal static string DefaultPrinter
        {
            get { return "{Default Printer}"; }
        }

        internal static string UserName
        {
            get { return Environment.UserName; }
        }

        internal static string ComputerName
        {
            get { return Environment.MachineName; }
        }

        /// <summary>
        /// Reads a public property by name through reflection at run time; a missing property makes
        /// InvokeMember throw.
        /// </summary>
        internal static Object GetProperty(Object obj, string propertyName)
        {
            return obj.GetType().InvokeMember(propertyName, BindingFlags.GetProperty, null, obj, null);
        }

        /// <summary>
        /// SizeF(21, 29.7) gives 21.00 x 29.70 in a metric region and 8.27 x 11.69 in inches
        /// elsewhere; the decimal separator follows the current culture.
        /// </summary>
        internal static string FormatSizeCm(SizeF cm)
        {
            return FormatSizeCm(cm.Width) + " x " + FormatSizeCm(cm.Height);
        }

        internal static string FormatSizeCm(float cm)
        {
            return string.Format("{0:0.00}", CmToLocal(cm));
        }

        internal static decimal CmToLocal(float value)
        {
            return CmToLocal(value, 2);
        }

        /// <summary>
        /// Converts to inches outside metric regions, then rounds to the given number of decimals
        /// by scaling with a power of ten cut from the literal. With decimals 2 the factor is 100,
        /// so in inches 2.54 cm becomes 100*2.54/2.54+0.5=100.5, truncated to 100, then 1.00.
        /// decimals must be 0 to 10, or Substring throws; the int cast truncates toward zero, so
        /// rounding goes half up only for positive values.
        /// </summary>
        internal static decimal CmToLocal(float value, int decimals)
        {
            float conversionFactor = System.Globalization.RegionInfo.CurrentRegion.IsMetric ? 1 : 2.54F;
            float factorTo10Decimals = Convert.ToSingle("10000000000".Substring(0, 1 + decimals));
            return Convert.ToDecimal(((int)(factorTo10Decimals * value / conversionFactor + 0.5)) / factorTo10Decimals);
        }

        /// <summary>
        /// Reverses CmToLocal without rounding: the value is multiplied by 2.54 when the region is
        /// not metric.
        /// </summary>
        internal static float LocalToCm(decimal value)
        {
            float conversionFactor = System.Globalization.RegionInfo.CurrentRegion.IsMetric ? 1 : 2.54F;
            return (float)value * conversionFactor;
        }

        /// <summary>
        /// The result is truncated toward zero; 2.54 cm at 96 DPI gives 96 pixels.
        /// </summary>
        internal static int CmToPixelsH(Graphics graphics, float cm)
        {
            return (int)((cm / 2.54) * graphics.DpiX);
        }

        internal static int CmToPixelsV(Graphics graphics, float cm)
        {
            return (int)((cm / 2.54) * graphics.DpiY);
        }

        /// <summary>
        /// Starts at the control's bottom-left corner and adds each Location up the parent chain
        /// until form is reached, giving a point in the form's client area that is converted to
        /// screen coordinates for the popup. control must lie inside form; otherwise the walk
        /// reaches a null parent and throws.
        /// </summary>
        internal static void ShowMenu(Form form, Control control, PopupMenu popupMenuMask)
        {
            var menuPoint = new Point(0, control.Height);
            for (Control item = control; !Object.ReferenceEquals(form, item); item = item.Parent)
            {
                menuPoint.Offset(item.Location);
            }
            popupMenuMask.ShowPopup(form.PointToScreen(menuPoint));
        }

        /// <summary>
        /// The first call stores the current time in sortable 's' format, so every later call with
        /// the same release data returns that same export time, to the second.
        /// </summary>
        internal static DateTime ExportDate(System.Collections.Generic.IDictionary<string, string> releaseData)
        {
            if (!releaseData.Keys.Contains("CB_ExportDate"))
                releaseData.Add("CB_ExportDate", DateTime.Now.ToString("s"));
            return DateTime.Parse(releaseData["CB_ExportDate"]);
        }

        /// <summary>
        /// Reserves the first unused key of the form CB_Export_&lt;exporterId&gt;_&lt;n&gt;,
        /// starting at n = 0, by storing 'Reserved' under it. With _0 and _1 taken it returns the
        /// _2 key, so each call yields a new id.
        /// </summary>
        internal static string ExportId(System.Collections.Generic.IDictionary<string, string> releaseData, string exporterId)
        {
            for (int ix = 0; true; ix++)
            {
                var exportId = string.Format("{0}_{1}_{2}", "CB_Export", exporterId, ix);
                if (!releaseData.Keys.Contains(exportId))
                {
                    releaseData.Add(exportId, "Reserved");
                    return exportId;
                }
            }
        }

        /// <summary>
        /// Returns null, not an empty string, when the prefixed key is absent.
        /// </summary>
        internal static string GetKey(System.Collections.Generic.IDictionary<string, string> releaseData, string key)
        {
            string keyTag = string.Format("{0}_{1}", "CB_Export", key);
            if (!releaseData.Keys.Contains(keyTag))
                return null;
            return releaseData[keyTag];
        }
        /// <summary>
        /// Removes any existing prefixed key before adding, so the key always ends up holding the
        /// new value.
        /// </summary>
        internal static void SetKey(System.Collections.Generic.IDictionary<string, string> releaseData, string key, string value)
        {
            string keyTag = string.Format("{0}_{1}", "CB_Export", key);
            if (releaseData.Keys.Contains(keyTag))
                releaseData.Remove(keyTag);
            releaseData.Add(keyTag, value);
        }

        /// <summary>
        /// Matches the encoder's MimeType exactly and case-sensitively, as in image/tiff; a MIME
        /// type with no installed encoder throws.
        /// </summary>
        internal static ImageCodecInfo GetImageCodecInfo(string mimeType)
        {
            var encoders = ImageCodecInfo.GetImageEncoders();
            foreach (var ix in encoders)
            {
                if (ix.MimeType == mimeType) return ix;
            }
            throw new Exception(string.Format("Cannot find encoder of type '{0}'.", mimeType));
        }
    }
}
