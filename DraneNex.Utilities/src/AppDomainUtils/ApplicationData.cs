/*
 * Resolves file and folder paths under the user's roaming and local application data folders, and
 * reads, writes, renames and deletes XML-serialized data there. Many path methods build
 * <roaming>\product\subproduct. Product and subproduct come from ConfigAppDomain values, with
 * resource strings as defaults, so whatever ConfigAppDomain.InitAppDomain stored decides the
 * folder. The GetFileName family creates missing folders one segment at a time, then applies a
 * FileExistsAction to an existing file: keep it, delete it, or switch to a numbered name. The
 * serialization methods resolve a path this way and hand it to Serializer; the library-path
 * methods edit the Revit application's library path table.
 */
using System;
using System.IO;
using System.IO.IsolatedStorage;
using System.Security.AccessControl;
using System.Windows;
using System.Dynamic;
using System.Data;
using System.Data.Common;
using System.Linq;

using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

using DraneNex.Utilities.SerializationUtils;


namespace DraneNex.Utilities.AppDomainUtils
{
    public class ApplicationData
    {
        /// <summary>
        /// Maps the flag to Delete or None: true removes an existing file and false keeps it.
        /// Neither choice picks a numbered name.
        /// </summary>
        public static string GetFileName(string FileName, bool DeleteIfExist)
        {
            return GetFileName(FileName, DeleteIfExist ? FileExistsAction.Delete : FileExistsAction.None);
        }

        /// <summary>
        /// Same flag mapping as GetFileName, applied to the product-only folder that
        /// GetFileNameInToolsFolder uses.
        /// </summary>
        public static string GetFileNameInToolsFolder(string FileName, bool DeleteIfExist)
        {
            return GetFileNameInToolsFolder(FileName, DeleteIfExist ? FileExistsAction.Delete : FileExistsAction.None);
        }


        /// <summary>
        /// Returns &lt;roaming&gt;\product\subproduct without creating it. A value stored under
        /// ApplicationData_SubProductE58_HACK replaces the subproduct; for example, product P,
        /// subproduct S and HACK value H give &lt;roaming&gt;\P\H.
        /// </summary>
        public static string GetApplicationDataAndToolFolder()
        {
            string roaming = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string productE58 = Properties.Resources.ApplicationData_ProductE58;
            string subproductE58 = Properties.Resources.ApplicationData_SubProductE58;

            string product = ConfigAppDomain.GetValue("ApplicationData_ProductE58", productE58);
            string subproduct = ConfigAppDomain.GetValue("ApplicationData_SubProductE58", subproductE58);
            subproduct = ConfigAppDomain.GetValue("ApplicationData_SubProductE58_HACK", subproduct);

            string full = Path.Combine(product, subproduct);

            return Path.Combine(roaming, full);
        }

        /// <summary>
        /// Appends folderName to the folder from GetApplicationDataAndToolFolder and, by default,
        /// creates it when it is missing.
        /// </summary>
        public static string GetFolderInApplicationDataAndToolFolder(string folderName, bool createIfNotExist = true)
        {
            string folder = GetApplicationDataAndToolFolder();
            folder = System.IO.Path.Combine(folder, folderName);
            if (createIfNotExist && !InputOutputUtilities.DirectoryExists(folder))
            {
                InputOutputUtilities.CreateDirectory(folder);
            }
            return folder;
        }



        /// <summary>
        /// Like the parameterless overload, but toolName takes the place of the configured
        /// subproduct and the HACK override is not read. The folder is created only when
        /// createIfNotExist is true.
        /// </summary>
        public static string GetApplicationDataAndToolFolder(string toolName, bool createIfNotExist = false)
        {
            string roaming = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string productE58 = Properties.Resources.ApplicationData_ProductE58;
            string product = ConfigAppDomain.GetValue("ApplicationData_ProductE58", productE58);

            string subproduct = toolName;
            string full = Path.Combine(product, subproduct);

            string resultFolder = Path.Combine(roaming, full);

            if (createIfNotExist && !InputOutputUtilities.DirectoryExists(resultFolder))
            {
                InputOutputUtilities.CreateDirectory(resultFolder);
            }

            return resultFolder;
        }

        /// <summary>
        /// Joins the roaming folder with both names as given; no configured values are read and no
        /// folder is created.
        /// </summary>
        public static string GetApplicationDataAndToolFolder(string t4rName, string toolWithVersionName)
        {
            string roaming = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            return Path.Combine(roaming, t4rName, toolWithVersionName);

        }

        /// <summary>
        /// Returns &lt;roaming&gt;\product, the parent of the subproduct folders, without creating
        /// it.
        /// </summary>
        public static string GetApplicationData()
        {
            string roaming = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string productE58 = Properties.Resources.ApplicationData_ProductE58;
            string product = ConfigAppDomain.GetValue("ApplicationData_ProductE58", productE58);

            return Path.Combine(roaming, product);
        }

        /// <summary>
        /// How an existing file is handled. None returns its path as is. Delete removes it and
        /// returns the same path. DeleteOrAddIndex tries to delete it and falls back to a numbered
        /// name only if deletion throws. AddIndex keeps it and goes straight to the numbered name,
        /// e.g. data.xml becomes data1.xml.
        /// </summary>
        public enum FileExistsAction
        {
            None,
            Delete,
            DeleteOrAddIndex,
            AddIndex
        }

        #region GetFileName...............................................

        /// <summary>
        /// Resolves FileName, after StringUtils.PrepareFileName, inside
        /// &lt;roaming&gt;\product\subproduct, creates missing folders, then applies
        /// fileExistsAction. When IsWoodFramingCltOrSmartDocumentation is true, the subproduct is
        /// read from the StaticFolder key, whose default is the resource string rather than the
        /// configured subproduct. The HACK key still overrides either value.
        /// </summary>
        public static string GetFileName(string FileName, FileExistsAction fileExistsAction)
        {
            #region  FIle Address
            FileName = StringUtils.PrepareFileName(FileName);

            string commonPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

            string productE58 = Properties.Resources.ApplicationData_ProductE58;
            string subproductE58 = Properties.Resources.ApplicationData_SubProductE58;


            string product = ConfigAppDomain.GetValue("ApplicationData_ProductE58", productE58);
            string subproduct = ConfigAppDomain.GetValue("ApplicationData_SubProductE58", subproductE58);

            if (ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation())
            {
                subproduct = ConfigAppDomain.GetValue("ApplicationData_SubProductE58StaticFolder", subproductE58);
            }

            subproduct = ConfigAppDomain.GetValue("ApplicationData_SubProductE58_HACK", subproduct);

            string relativeFolder = System.IO.Path.Combine(product, subproduct);
            string relativeFile = System.IO.Path.Combine(relativeFolder, FileName);

            // Combining and splitting again moves any folder part of FileName into relativeFolder,
            // so the folder-creation loop also builds those subfolders.
            string fileName = System.IO.Path.GetFileName(relativeFile);
            relativeFolder = System.IO.Path.GetDirectoryName(relativeFile);
            string path = System.IO.Path.Combine(commonPath, relativeFolder);

            string full;

            if (!System.IO.Directory.Exists(path))
            {
                
                // Each backslash-separated segment is created in turn. For example, P\S\sub under
                // <roaming> creates <roaming>\P, then <roaming>\P\S, then <roaming>\P\S\sub. The
                // loop runs only when the last folder is missing.
                string[] Folders = relativeFolder.Split('\\');
                string currentFolder = commonPath;
                for (int i = 0; i < Folders.Length; i++)
                {
                    currentFolder = System.IO.Path.Combine(currentFolder, Folders[i]);
                    if (!System.IO.Directory.Exists(currentFolder))
                    {
                        System.IO.Directory.CreateDirectory(currentFolder);
                    }
                }
            }
            // Only the file part is appended here, because any folder part of FileName is already
            // inside path.
            full = path + "\\" + fileName;

            #endregion  FIle Address

            if (System.IO.File.Exists(full))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(full);
                        break;
                    // If deletion throws, for example on a locked file, the file is left and
                    // numbered names from 1 upward are tried. The stem of FileName is used, so
                    // report.xml gives report1.xml, or report2.xml if report1.xml also exists.
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            System.IO.File.Delete(full);
                        }
                        catch (Exception)
                        {
                            int n = 1;
                            do
                            {
                                string fileN = System.IO.Path.GetFileNameWithoutExtension(FileName) + n.ToString() + System.IO.Path.GetExtension(FileName);
                                full = System.IO.Path.Combine(path, fileN);
                                n++;
                            }
                            while (System.IO.File.Exists(full));
                        }
                        break;
                    // No deletion is attempted; the existing file stays and the first free
                    // numbered name is returned.
                    case FileExistsAction.AddIndex:
                        int m = 1;
                        do
                        {
                            string fileN = System.IO.Path.GetFileNameWithoutExtension(FileName) + m.ToString() + System.IO.Path.GetExtension(FileName);
                            full = System.IO.Path.Combine(path, fileN);
                            m++;
                        }
                        while (System.IO.File.Exists(full));
                        break;
                }
            }
            return full;
        }

        /// <summary>
        /// Works under the local, non-roaming application data folder and creates Folder segment by
        /// segment when it is missing. Only Delete acts on an existing file here; every other
        /// action returns that file's path unchanged.
        /// </summary>
        public static string GetFileNameInUserLocal(string Folder, string FileName, FileExistsAction fileExistsAction)
        {
            string commonPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            string full = System.IO.Path.Combine(commonPath, Folder);

            if (!Directory.Exists(full))
            {
                string[] Folders = Folder.Split('\\');
                string path = commonPath;
                for (int i = 0; i < Folders.Length; i++)
                {
                    path = path + "\\" + Folders[i];
                    if (!Directory.Exists(path))
                    {
                        Directory.CreateDirectory(path);
                    }
                }
            }
            string filename = System.IO.Path.Combine(full, FileName);

            if (System.IO.File.Exists(filename))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(filename);
                        break;
                }
            }


            return filename;
        }


        /// <summary>
        /// Uses Folder as given and creates it when it is missing, then handles an existing file as
        /// GetFileName does. With a null or empty Folder, nothing is created and the result is a
        /// backslash followed by FileName.
        /// </summary>
        public static string GetFileNameInFolder(string FileName, string Folder, FileExistsAction fileExistsAction)
        {
            string full = Folder;

            if (!string.IsNullOrEmpty(full) && !Directory.Exists(full))
            {
                Directory.CreateDirectory(full);
            }

            string filename = full + "\\" + FileName;

            if (System.IO.File.Exists(filename))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(filename);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            System.IO.File.Delete(filename);
                        }
                        catch (Exception)
                        {
                            int n = 1;
                            do
                            {
                                string fileN = System.IO.Path.GetFileNameWithoutExtension(FileName) + n.ToString() + System.IO.Path.GetExtension(FileName);
                                filename = System.IO.Path.Combine(full, fileN);
                                n++;
                            }
                            while (System.IO.File.Exists(filename));
                        }
                        break;
                    case FileExistsAction.AddIndex:
                        int m = 1;
                        do
                        {
                            string fileN = System.IO.Path.GetFileNameWithoutExtension(FileName) + m.ToString() + System.IO.Path.GetExtension(FileName);
                            filename = System.IO.Path.Combine(full, fileN);
                            m++;
                        }
                        while (System.IO.File.Exists(filename));
                        break;
                }
            }
            return filename;
        }

        /// <summary>
        /// Returns the configured product folder name alone, or the resource string when no value
        /// is stored.
        /// </summary>
        public static string GetToolNameFolderName()
        {
            return ConfigAppDomain.GetValue("ApplicationData_ProductE58", Properties.Resources.ApplicationData_ProductE58);
        }

        /// <summary>
        /// When the combined folder is missing, each backslash-separated segment of FolderName is
        /// created under Folder. The combined path is returned.
        /// </summary>
        public static string GetFolderNameInFolder(string FolderName, string Folder, FileExistsAction fileExistsAction)
        {
            string full = System.IO.Path.Combine(Folder, FolderName);
            if (!Directory.Exists(full))
            {
                string[] Subfolders = FolderName.Split('\\');
                string path = Folder;
                for (int i = 0; i < Subfolders.Length; i++)
                {
                    path = path + "\\" + Subfolders[i];
                    if (!Directory.Exists(path))
                    {
                        Directory.CreateDirectory(path);
                    }
                }
            }
            return full;
        }


        /// <summary>
        /// Like GetFileName, but places the file directly under &lt;roaming&gt;\product, without
        /// the subproduct, PrepareFileName or the HACK override. A product value that contains
        /// backslashes is created as nested folders.
        /// </summary>
        public static string GetFileNameInToolsFolder(string FileName, FileExistsAction fileExistsAction)
        {
            string commonPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string productE58 = Properties.Resources.ApplicationData_ProductE58;
            string product = ConfigAppDomain.GetValue("ApplicationData_ProductE58", productE58);
            string full = System.IO.Path.Combine(commonPath, product);

            if (!Directory.Exists(full))
            {
                string[] Folders = product.Split('\\');
                string path = commonPath;
                for (int i = 0; i < Folders.Length; i++)
                {
                    path = path + "\\" + Folders[i];
                    if (!Directory.Exists(path))
                    {
                        Directory.CreateDirectory(path);
                    }
                }
            }

            string filename = full + "\\" + FileName;

            if (System.IO.File.Exists(filename))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(filename);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            System.IO.File.Delete(filename);
                        }
                        catch (Exception)
                        {
                            int n = 1;
                            do
                            {
                                string fileN = System.IO.Path.GetFileNameWithoutExtension(FileName) + n.ToString() + System.IO.Path.GetExtension(FileName);
                                filename = System.IO.Path.Combine(full, fileN);
                                n++;
                            }
                            while (System.IO.File.Exists(filename));
                        }
                        break;
                    case FileExistsAction.AddIndex:
                        int m = 1;
                        do
                        {
                            string fileN = System.IO.Path.GetFileNameWithoutExtension(FileName) + m.ToString() + System.IO.Path.GetExtension(FileName);
                            filename = System.IO.Path.Combine(full, fileN);
                            m++;
                        }
                        while (System.IO.File.Exists(filename));
                        break;
                }
            }
            return filename;
        }
        #endregion


        #region SerializationXml...........................................

        /// <summary>
        /// Resolves through GetFileName with Delete, so the folder chain is created and an existing
        /// file is removed before Serializer writes.
        /// </summary>
        public static void SerializeXml(object oSerializationObject, string sFileName)
        {
            string full = GetFileName(sFileName, true);
            Serializer.SerializeXml(oSerializationObject, full);
        }

        /// <summary>
        /// Writes under &lt;roaming&gt;\productFolder\subProductFolder, ignoring the configured
        /// names. Folders are created segment by segment, and GetFullPath deletes any existing file
        /// before the write.
        /// </summary>
        public static void SerializeXml(object oSerializationObject, string sFileName, string productFolder, string subProductFolder)
        {
            string Folder = Path.Combine(productFolder, subProductFolder);

            string roamingPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string full = Path.Combine(roamingPath, Folder);

            if (!Directory.Exists(full))
            {
                string[] Folders = Folder.Split('\\');
                string path = roamingPath;
                for (int i = 0; i < Folders.Length; i++)
                {
                    path = path + "\\" + Folders[i];
                    if (!Directory.Exists(path))
                    {
                        Directory.CreateDirectory(path);
                    }
                }
            }

            string path_data = GetFullPath(full, sFileName, FileExistsAction.Delete);
            Serializer.SerializeXml(oSerializationObject, path_data);
        }

        /// <summary>
        /// The path comes from GetFileName with Delete, which also creates the folder chain when it
        /// is missing.
        /// </summary>
        public static void DeleteFile(string sFileName)
        {
            InputOutputUtilities.DeleteFile(GetFileName(sFileName, true));
        }


        /// <summary>
        /// Resolves with the keep action, which still creates missing folders, and returns null
        /// when the file is absent. Errors from Serializer are not caught here.
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string sFileName)
        {
            string full = GetFileName(sFileName, false);
            if (System.IO.File.Exists(full))
            {
                return Serializer.DeserializeXml(oSerializationClass, full);
            }
            else
            {
                return null;
            }
           
        }

        /// <summary>
        /// Returns null when the file is absent. Unlike the single-name overload, it creates no
        /// folders, because GetFullPath only joins names.
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string sFileName, string productFolder, string subProductFolder)
        {
            string Folder = Path.Combine(productFolder, subProductFolder);
            string full = GetFullPath(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Folder), sFileName, FileExistsAction.None);

            if (System.IO.File.Exists(full))
            {
                return Serializer.DeserializeXml(oSerializationClass, full);
            }
            return null;
        }

        /// <summary>
        /// Builds the same path as the DeserializeXml overload above, without checking that the
        /// file exists.
        /// </summary>
        public static string GetFilePath(string sFileName, string productFolder, string subProductFolder)
        {
            string Folder = Path.Combine(productFolder, subProductFolder);
            return GetFullPath(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Folder), sFileName, FileExistsAction.None);
        }


        /// <summary>
        /// Joins folder and FileName with a backslash and creates no folders, then applies the same
        /// FileExistsAction rules as GetFileName.
        /// </summary>
        public static string GetFullPath(string folder, string FileName, FileExistsAction fileExistsAction)
        {
            string filename = folder + "\\" + FileName;

            if (System.IO.File.Exists(filename))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(filename);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            System.IO.File.Delete(filename);
                        }
                        catch (Exception)
                        {
                            int n = 1;
                            do
                            {
                                string fileN = System.IO.Path.GetFileNameWithoutExtension(FileName) + n.ToString() + System.IO.Path.GetExtension(FileName);
                                filename = System.IO.Path.Combine(folder, fileN);
                                n++;
                            }
                            while (System.IO.File.Exists(filename));
                        }
                        break;
                    case FileExistsAction.AddIndex:
                        int m = 1;
                        do
                        {
                            string fileN = System.IO.Path.GetFileNameWithoutExtension(FileName) + m.ToString() + System.IO.Path.GetExtension(FileName);
                            filename = System.IO.Path.Combine(folder, fileN);
                            m++;
                        }
                        while (System.IO.File.Exists(filename));
                        break;
                }
            }

            return filename;
        }

        /// <summary>
        /// Tests writing by creating and deleting test_Permissions.txt in
        /// &lt;roaming&gt;\product\subproduct, built from the resource strings only, not the
        /// configured values. When that folder does not exist, the roaming folder itself is tested
        /// instead. Any exception, not only access denial, returns false.
        /// </summary>
        public static bool CheckWritePermissionsInApplicationDataFolder()
        {
            string roaming = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string productE58 = Properties.Resources.ApplicationData_ProductE58;
            string subproductE58 = Properties.Resources.ApplicationData_SubProductE58;
            string front = Path.Combine(productE58, subproductE58);
            string full = Path.Combine(roaming, front);
            string full_TestFile = full + "\\test_Permissions.txt";

            if (Directory.Exists(full))
            {
                try
                {
                    using (FileStream fs = new FileStream(full_TestFile, FileMode.Create))
                    using (TextWriter writer = new StreamWriter(fs))
                    {
                        writer.WriteLine("some text");
                    }
                    File.Delete(full_TestFile);
                }

                catch (UnauthorizedAccessException)
                {
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            else
            {
                full_TestFile = roaming + "\\test_Permissions.txt";

                try
                {
                    using (FileStream fs = new FileStream(full_TestFile, FileMode.Create))
                    using (TextWriter writer = new StreamWriter(fs))
                    {
                        writer.WriteLine("sometext");
                    }
                    File.Delete(full_TestFile);
                }

                catch (UnauthorizedAccessException)
                {
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Tests the given folder the same way. A folder that does not exist is reported as
        /// writable, because no write is tried.
        /// </summary>
        public static bool CheckWritePermissionsInApplicationDataFolder(string folder)
        {
            string full_TestFile = folder + "\\test_Permissions.txt";

            if (Directory.Exists(folder))
            {
                try
                {
                    using (FileStream fs = new FileStream(full_TestFile, FileMode.Create))
                    using (TextWriter writer = new StreamWriter(fs))
                    {
                        writer.WriteLine("some text");
                    }
                    File.Delete(full_TestFile);
                }

                catch (UnauthorizedAccessException)
                {
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            return true;
        }


        #endregion

        #region serialization

        /// <summary>
        /// Any exception, from path resolution or from deserialization, gives null. That is the
        /// same result as a missing file, so callers cannot tell the two apart.
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string sFileName, bool catchExceptions)
        {
            try
            {
                string full = GetFileName(sFileName, false);
                if (System.IO.File.Exists(full))
                {
                    return Serializer.DeserializeXml(oSerializationClass, full);
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {
                return null;
            }

        }

        /// <summary>
        /// Reads fullPath as given, with no folder lookup, and passes useCanDeserializeToCheck on
        /// to Serializer. Returns null when the file is absent.
        /// </summary>
        public static object DeserializeXmlFromPath(Type oSerializationClass, string fullPath, bool useCanDeserializeToCheck = false)
        {
            if (System.IO.File.Exists(fullPath))
            {
                return Serializer.DeserializeXml(oSerializationClass, fullPath, useCanDeserializeToCheck: useCanDeserializeToCheck);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Goes through GetFileName with the keep action, so missing folders are created even
        /// though only a path is asked for.
        /// </summary>
        public static string GetFilePath(string sFileName)
        {
            return GetFileName(sFileName, false);
        }

        #endregion

        #region renameFile

        /// <summary>
        /// Both names resolve under the GetFileName folder; the new one uses Delete, so an existing
        /// target is removed first, as File.Copy does not overwrite. The copy happens before the
        /// delete: if the copy fails the old file stays, and if the delete fails both files remain.
        /// All errors are swallowed.
        /// </summary>
        public static void RenameFile(string pathOld, string pathNew)
        {
            try
            {
                string oldP = GetFileName(pathOld, false);
                string newP = GetFileName(pathNew, true);

                System.IO.File.Copy(oldP, newP);
                System.IO.File.Delete(oldP);
            }
            catch (Exception)
            {
            }
        }

        public static void SerializeXmlWithPath(object oSerializationObject, string fullPath)
        {
            Serializer.SerializeXml(oSerializationObject, fullPath);
        }

        /// <summary>
        /// For an existing file, this writes to a temporary name, sets the original creation and
        /// last-write times on it, copies it over fullPath and deletes it. If any of those steps
        /// throws, the object is written straight to fullPath without the time-setting steps. A
        /// file that does not exist yet is simply written.
        /// </summary>
        public static void SerializeXmlWithPreservedDates(object oSerializationObject, string fullPath)
        {
            if (File.Exists(fullPath))
            {
                try
                {
                    string tempFilePath = DraneNex.Utilities.FileUtils.FileNameUtils.GetFileTempName(fullPath);
                    DateTime modDate = DraneNex.Utilities.FileUtils.FileInfoUtils.GetLastWriteTime(fullPath);
                    DateTime CreationDate = DraneNex.Utilities.FileUtils.FileInfoUtils.GetCreationTime(fullPath);

                    Serializer.SerializeXml(oSerializationObject, tempFilePath);
                    DraneNex.Utilities.FileUtils.FileInfoUtils.SetCreationTime(tempFilePath, CreationDate);
                    DraneNex.Utilities.FileUtils.FileInfoUtils.SetLastWriteTime(tempFilePath, modDate);
                    InputOutputUtilities.CopyFile(tempFilePath, fullPath);
                    InputOutputUtilities.DeleteFile(tempFilePath);
                }
                catch
                {
                    Serializer.SerializeXml(oSerializationObject, fullPath);
                }
            }
            else
            {
                Serializer.SerializeXml(oSerializationObject, fullPath);
            }
        }

        #endregion


        /// <summary>
        /// Returns the same folder that the folder-taking overloads use, without creating it or
        /// reading configured values.
        /// </summary>
        public static string GetFolderPath(string productFolder, string subProductFolder)
        {
            string Folder = Path.Combine(productFolder, subProductFolder);
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Folder);
        }

        /// <summary>
        /// Any failure, such as a missing directory or a locked file, is swallowed.
        /// </summary>
        public static void DeleteFileByFullPath(string fullPath)
        {
            try
            {
                System.IO.File.Delete(fullPath); 
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Copies into the path that GetFileName resolves with Delete, so an existing file of that
        /// name is removed first. Returns the destination path, or an empty string when the copy
        /// throws.
        /// </summary>
        public static string CopyFile2IsolatedStorage(string sourceFullFileName, string destinationFileName)
        {
            string destinationFullFileName = GetFileName(destinationFileName, true);
            try
            {
                System.IO.File.Copy(sourceFullFileName, destinationFullFileName);
                return destinationFullFileName;
            }
            catch
            {
            }
            return string.Empty;
        }

        /// <summary>
        /// Registers libraryPath under the name "T4B " + displayName. Entries under the plain, "T4B
        /// " and "T4R " names are removed first, then the table is read again. If the prefixed key
        /// is still present with another value it is replaced; with the same value nothing is
        /// written back.
        /// </summary>
        public static void SetLibraryPaths(UIControlledApplication application, string displayName, string libraryPath)
        {
            RemoveFromLibraryPath(application, displayName);

            System.Collections.Generic.IDictionary<string, string> paths = application.ControlledApplication.GetLibraryPaths();
            displayName = "T4B " + displayName;

            foreach (System.Collections.Generic.KeyValuePair<string, string> pair in paths)
            {
                if (pair.Key.Equals(displayName))
                {
                    // if path is different, replace it in library paths...

                    if (!pair.Value.Equals(libraryPath))
                    {
                        // Remove and Add change the dictionary being enumerated, so the loop
                        // returns right after them instead of continuing.
                        paths.Remove(pair);
                        paths.Add(displayName, libraryPath);
                        application.ControlledApplication.SetLibraryPaths(paths);
                    }
                    return;
                }
            }
            // if key does not exist, add it...

            paths.Add(displayName, libraryPath);
            application.ControlledApplication.SetLibraryPaths(paths);
        }

        /// <summary>
        /// Entries are removed by display name alone, through RemoveFromLibraryPath.
        /// </summary>
        public static void RemoveLibraryPath(UIControlledApplication application, string displayName, string libraryPath)
        {
            RemoveFromLibraryPath(application, displayName);
        }

        /// <summary>
        /// Removes the plain, "T4B " and "T4R " variants of displayName and writes the table back
        /// only when at least one was removed. Any exception is swallowed.
        /// </summary>
        public static void RemoveFromLibraryPath(UIControlledApplication application, string displayName)
        {
            try
            {
                System.Collections.Generic.IDictionary<string, string> paths = application.ControlledApplication.GetLibraryPaths();
                string t4bDisplayName = "T4B " + displayName;
                bool removed = false;

                if (paths.ContainsKey(displayName))
                {
                    paths.Remove(displayName);
                    removed = true;
                }

                if (paths.ContainsKey(t4bDisplayName))
                {
                    paths.Remove(t4bDisplayName);
                    removed = true;
                }

                string t4rDisplayName = "T4R " + displayName;
                if (paths.ContainsKey(t4rDisplayName))
                {
                    paths.Remove(t4rDisplayName);
                    removed = true;
                }


                if (removed)
                {
                    application.ControlledApplication.SetLibraryPaths(paths);
                }
            }
            catch
            {

            }
        }
    }
}
