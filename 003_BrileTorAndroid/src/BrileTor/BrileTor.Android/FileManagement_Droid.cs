/*
 * Provides file helpers for shared code through the Xamarin.Forms dependency service, mostly
 * working on files in the app's Personal folder. Saving and reading text share one static lock, so
 * an append and a read don't overlap within the process. Deletes, renames and the remaining
 * methods run without that lock. GetDataFromIniFile reads key=value lines from install.ini in the
 * Personal folder. ClearWebViewCache works on the app_webview folder next to the Personal folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Android.Webkit;
using MineNo.Models;
using Jalvabex.Mobile.Core.Interfaces;
[assembly: Xamarin.Forms.Dependency(typeof(MineNo.Droid.FileManagement_Droid))]

namespace MineNo.Droid
{
    public class FileManagement_Droid:IFileManagement
    {
        /// <summary>
        /// Static, so every instance, including any the dependency service creates, shares the same
        /// lock.
        /// </summary>
        static object locker = new object();

        public void SaveTextFile(string filename, string content)
        {
           
            lock (locker)
            {
                // Appends rather than overwrites, creating the file if it is missing, and adds a
                // newline so each call ends up on its own line.
                File.AppendAllText(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), filename), content+Environment.NewLine);
            }

        }
        public String ReadTextFile(string filename)
        {
            lock (locker)
            {
                string AppDataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), filename);
                // A missing file yields an empty string, so callers can't tell a missing file from
                // an empty one.
                if (File.Exists(AppDataFolder))
                {
                    return File.ReadAllText(AppDataFolder);
                }
                else
                {
                    return ""; //no value available
                }
            }
        }
        public void DeleteFile(string filename)
        {
            // Takes a name relative to the Personal folder; a missing file is ignored without
            // error.
            string AppDataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), filename);
            if(File.Exists(AppDataFolder))
            {
                File.Delete(AppDataFolder);
            }
        }
        /// <summary>
        /// Takes a full path and returns true only when the file existed and is gone after the
        /// delete; it returns false if the file was never there or still exists.
        /// </summary>
        public bool DeleteFileFullPath(string filePath)
        {
            if(File.Exists(filePath))
            {
                File.Delete(filePath);
                if(File.Exists(filePath))
                {
                    return false;
                }
                else
                {
                    return true;
                }
                
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Every out value starts at a default, so callers get values even when install.ini is
        /// missing. The method returns true only if some line contains AccessToken=. Lines are read
        /// in order, so a key that appears twice keeps its last value.
        /// </summary>
        public bool GetDataFromIniFile(out string accessToken, out string languageCode, out string firstName, out string loginType, out string eMail)
        {
            bool result = false;
            accessToken = "";
            languageCode = "ES";
            firstName = " ";
            loginType = "Jalvabex";
            eMail = "1";

            string AppDataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "install.ini");
            if(File.Exists(AppDataFolder))
            {
                foreach (string line in File.ReadLines(AppDataFolder))
                {
                    string Keyvalue = "AccessToken=";
                    // The start is the key's index plus the key length, and the length is the line
                    // length minus the key length, so the value runs to the end of the line. For
                    // example, 'AccessToken=abc' has length 15; 15 minus 12 is 3, and
                    // Substring(12, 3) gives 'abc'.
                    int LineLengthWithoutInilabel = line.Length - Keyvalue.Length;

                    int resultIndex = line.IndexOf(Keyvalue);
                    if(resultIndex > -1)
                    {
                        accessToken = line.Substring(resultIndex + 12, LineLengthWithoutInilabel);
                        result = true;
                    }

                    // Every line is tested for all five keys. The offsets 13, 10, 10 and 6 used
                    // below equal the lengths of their keys.
                    Keyvalue = "LanguageCode=";
                    LineLengthWithoutInilabel = line.Length - Keyvalue.Length;
                    resultIndex = line.IndexOf(Keyvalue);
                    if (resultIndex > -1)
                    {
                        languageCode = line.Substring(resultIndex + 13, LineLengthWithoutInilabel);
                    }

                    Keyvalue = "FirstName=";
                    LineLengthWithoutInilabel = line.Length - Keyvalue.Length;
                    resultIndex = line.IndexOf(Keyvalue);
                    if (resultIndex > -1)
                    {
                        firstName = line.Substring(resultIndex + 10, LineLengthWithoutInilabel);
                    }

                    Keyvalue = "LoginType=";
                    LineLengthWithoutInilabel = line.Length - Keyvalue.Length;
                    resultIndex = line.IndexOf(Keyvalue);
                    if (resultIndex > -1)
                    {
                        loginType = line.Substring(resultIndex + 10, LineLengthWithoutInilabel);
                    }

                    Keyvalue = "EMail=";
                    LineLengthWithoutInilabel = line.Length - Keyvalue.Length;
                    resultIndex = line.IndexOf(Keyvalue);
                    if (resultIndex > -1)
                    {
                        eMail = line.Substring(resultIndex + 6, LineLengthWithoutInilabel);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Passing null as the callback means the outcome of the removal isn't reported back.
        /// </summary>
        public void ClearCookies()
        {
            // remove all cookies
            Android.Webkit.CookieManager.Instance.RemoveAllCookies(null);
        }
        public void ClearWebViewCache()
        {
            // Goes one level up from the Personal folder to the app_webview folder beside it.
            string cachePath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "..", "app_webview");
            try
            {
                if(Directory.Exists(cachePath))
                {
                    // Only files directly in this folder are deleted; subfolders stay. Any error
                    // ends the loop and is swallowed, leaving the remaining files in place.
                    foreach (string file in Directory.EnumerateFiles(cachePath))
                    {
                        File.Delete(file);
                    }
                }
            }
            catch
            {
                //do nothing
            }
        }
        /// <summary>
        /// Returns an empty list when the folder doesn't exist. Otherwise it returns one model per
        /// file at the top level of the folder, not including subfolders.
        /// </summary>
        public List<FileInfoModel> GetFilesFromDirectory(string path)
        {
            List<FileInfoModel> fileInfos = new List<FileInfoModel>();
            if(Directory.Exists(path))
            {
                string[] files = Directory.GetFiles(path);
                foreach (string file in files)
                {
                    FileInfo fileInfo = new FileInfo(file);

                    FileInfoModel fileInfoModel = new FileInfoModel();
                    fileInfoModel.Name = fileInfo.Name;
                    fileInfoModel.FullPath = fileInfo.FullName;
                    fileInfoModel.Extension = fileInfo.Extension;
                    fileInfoModel.CreationDateTime = fileInfo.CreationTime;
                    fileInfoModel.Size = fileInfo.Length;
                    fileInfos.Add(fileInfoModel);
                }
            }
            return fileInfos;
        }

        public bool EditFileName(string originalPath, string newFileName)
        {
            try
            {
                // A name without '/' is placed in the original file's folder; for example,
                // '/data/a.txt' with 'b.txt' becomes '/data/b.txt'. A name containing '/' is used
                // as a path as given.
                if(!newFileName.Contains("/"))
                {
                    newFileName = originalPath.Substring(0, originalPath.LastIndexOf('/'))+"/"+newFileName;
                }

                // Any failure, such as an existing target or a missing source, is caught and
                // returned as false.
                File.Move(originalPath, newFileName);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
