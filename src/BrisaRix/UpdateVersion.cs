/*
 * Checks a web folder listing for a newer zip of the tool and installs it in place.
 * CheckExistNewVersion and DownloadVersion each fetch the listing from the UpdateUrl setting and
 * take the first link named with the BrisaRix_V prefix. DownloadVersion then asks the user, calls
 * DownloadFile to fetch the zip with resume support and UnZip to unpack it beside the running
 * program. It then starts the new executable, replaces the desktop shortcut and kills the current
 * process. Failures are caught and turned into false or a message box rather than thrown.
 */
using ICSharpCode.SharpZipLib.Zip;
using IWshRuntimeLibrary;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace BrisaRix
{
    class UpdateVersion
    {
        /// <summary>
        /// Serves both as the listing page fetched by the checks and as the prefix DownloadFile
        /// puts directly before the zip name, so it must end where a file name can be appended.
        /// </summary>
        string url = ConfigurationManager.AppSettings["UpdateUrl"];
        /// <summary>
        /// Prefix searched for in the listing and in desktop item names, and also used as the
        /// shortcut name.
        /// </summary>
        string toolName = "BrisaRix_V";
        //检查服务器版本
        public bool CheckExistNewVersion()// 检查程序是否存在新版本；
        {
            try
            {
                // Any exception, including a timeout after 3000 ms, returns false, so an
                // unreachable server looks the same as having no update.
                HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(url);// 请求远程文件
                request.Timeout = 3000; //设置超时时间
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    using (var sr = new StreamReader(response.GetResponseStream()))
                    {
                        string html = sr.ReadToEnd(); // 文件目录网页源码            

                        if (html.Contains(toolName))
                        {
                            // The match starts at the '>' that closes the link tag and runs to
                            // 'zip', and only the first match in the page counts. For example
                            // '>BrisaRix_Vabc.zip' gives remoteFileName 'BrisaRix_Vabc.zip' and
                            // newVersionName 'BrisaRix_Vabc'.
                            Match match = Regex.Match(html, ">" + toolName + ".+zip");
                            if (match.Success == false)
                                return false;
                            string remoteFileName = match.Value.Trim('>');
                            string newVersionName = Path.GetFileNameWithoutExtension(remoteFileName);

                            // An update is reported whenever the running executable's path does
                            // not contain the listed name; the comparison is by name inclusion,
                            // not by numeric order.
                            if (!Application.ExecutablePath.Contains(newVersionName))
                            {
                                return true; //存在新版本；
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
            catch
            {
                return false;
            }
            return false;
        }
        //下载最新版本
        public void DownloadVersion()
        {
            try
            {
                // Repeats the same fetch and match as CheckExistNewVersion, so it works whether or
                // not that check ran first. Any exception escaping the steps below, including from
                // DownloadFile or UnZip, ends in the cannot-connect message.
                HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(url);// 请求远程文件
                request.Timeout = 3000; //设置超时时间
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    using (var sr = new StreamReader(response.GetResponseStream()))
                    {
                        string html = sr.ReadToEnd(); // 文件目录网页源码            

                        if (html.Contains(toolName))
                        {
                            Match match = Regex.Match(html, ">" + toolName + ".+zip");
                            if (match.Success == false)
                            {
                                MessageBox.Show("已是最新版本，无需更新。\r\n", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                            string remoteFileName = match.Value.Trim('>');
                            string newVersionName = Path.GetFileNameWithoutExtension(remoteFileName);

                            if (!Application.ExecutablePath.Contains(newVersionName))
                            {
                                // Only OK continues; Cancel or closing the box leaves everything
                                // untouched.
                                if (MessageBox.Show("服务器存在新版本《" + newVersionName + "》，即将进行升级。\r\n", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != System.Windows.Forms.DialogResult.OK)
                                {
                                    return;
                                }
                                // The zip is saved in the program's own folder under its listed
                                // name, so a partial file left there by an earlier failed run is
                                // resumed rather than restarted.
                                bool downloaded = DownloadFile(Application.StartupPath + "\\" + remoteFileName, remoteFileName);
                                if (!downloaded)
                                {
                                    MessageBox.Show("下载失败，请检查网络。\r\n", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                                // Unpacks over files of the same names in the startup folder.
                                // Deleting the zip afterwards matters because DownloadFile appends
                                // to any existing file of that name.
                                UnZip(Application.StartupPath + "\\" + remoteFileName, Application.StartupPath);
                                File.Delete(Application.StartupPath + "\\" + remoteFileName);
                                try
                                {
                                    // The new executable must be at the top level of the archive
                                    // and named newVersionName plus '.exe'.
                                    string exeName = Application.StartupPath + "\\" + newVersionName + ".exe";
                                    Process p = new Process();
                                    p.StartInfo.FileName = exeName;
                                    // The new process starts before the current one is killed. If
                                    // Start throws, the empty catch below swallows it and the old
                                    // program keeps running with no message.
                                    p.Start();
                                    string desktopFilePath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                                    DirectoryInfo desktopFolder = new DirectoryInfo(desktopFilePath);
                                    // Every desktop item whose name contains the prefix is removed
                                    // before the new shortcut is made; items that cannot be
                                    // deleted are skipped silently.
                                    foreach (FileSystemInfo item in desktopFolder.GetFileSystemInfos())
                                    {
                                        if (item.Name.Contains(toolName))
                                        {
                                            try
                                            {
                                                File.Delete(desktopFilePath + "\\" + item.Name);
                                            }
                                            catch
                                            {

                                            }
                                        }
                                    }
                                    // The shortcut is named by the prefix alone, giving
                                    // 'BrisaRix_V.lnk', and points at the new executable.
                                    CreateShortcutOnDesktop(toolName, exeName);
                                    // Ends this process at once without closing forms normally. It
                                    // runs last so that the new instance and the shortcut already
                                    // exist.
                                    Process.GetCurrentProcess().Kill();
                                }
                                catch
                                { }
                            }
                            else
                            {
                                MessageBox.Show("已是最新版本，无需更新。\r\n", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        else
                        {
                            // 服务器目录中没有本工具的版本
                            MessageBox.Show("已是最新版本，无需更新。\r\n", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
            }
            catch
            {
                MessageBox.Show("暂时无法连接版本更新服务器。\r\n", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        //下载文件
        public bool DownloadFile(string localPath, string remoteFileName)
        {
            bool flag = false;
            //打开上次下载的文件
            long startPosition = 0;
            FileStream downloadFile;
            Stream networkStream = null;
            // An existing file's length becomes the resume point. File.OpenWrite starts at
            // position 0, so the Seek moves to the end and new bytes are appended. For example, a
            // 4096-byte leftover asks the server for bytes from 4096 on and writes at offset 4096.
            // Opening happens outside the try, so an open failure propagates to the caller.
            if (File.Exists(localPath))
            {
                downloadFile = File.OpenWrite(localPath);
                startPosition = downloadFile.Length;
                downloadFile.Seek(startPosition, SeekOrigin.Current); //移动文件流中的当前指针
            }
            else
            {
                downloadFile = new FileStream(localPath, FileMode.Create);
                startPosition = 0;
            }
            try
            {
                // The remote URL is UpdateUrl with the file name appended directly, with no
                // separator added.
                HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(url + remoteFileName);// 定义请求远程文件
                
                // With no leftover file, no Range header is sent and the whole file is requested.
                if (startPosition > 0)
                      request.AddRange((int)startPosition);//设置Range值,与上面的writer.Seek用意相同,是为了定义远程文件读取位置
                networkStream = request.GetResponse().GetResponseStream();//服务器返回的响应
                byte[] buffer = new byte[512]; //定义缓冲区
                int downLength = 0;
                // Copies 512 bytes at a time until Read returns 0, which marks the end of the
                // response body.
                downLength = networkStream.Read(buffer, 0, 512);
                while (downLength > 0)
                {
                    downloadFile.Write(buffer, 0, downLength);
                    downLength = networkStream.Read(buffer, 0, 512);
                }

                downloadFile.Close();
                networkStream.Close();
                // True only after the whole body was read and both streams were closed.
                flag = true;
            }
            catch
            {
                // The partly written file is kept, so the next call resumes from its length.
                downloadFile.Close();
                networkStream?.Close(); //读到一半出错也关闭响应，释放连接
                flag = false;
            }
            return flag;
        }
        //解压文件
        public List<string> UnZip(string zipfilepath, string unzippath)
        {
            List<string> filelist = new List<string>(); // 保存文件名
            // A backslash is appended unless the path ends with ':\', so 'C:\App' becomes
            // 'C:\App\' and entry names can be concatenated straight onto it.
            if (!unzippath.EndsWith("\\") || !unzippath.EndsWith(":\\"))
            {
                unzippath = unzippath + "\\";
            }
            // Resolved target folder with its trailing separator. Each entry's full path is
            // compared against it.
            string rootPath = Path.GetFullPath(unzippath);
            ZipInputStream zipinputstream = new ZipInputStream(File.OpenRead(zipfilepath));
            ZipEntry zipentry;
            // GetNextEntry moves the stream to the next entry, and Read then returns only that
            // entry's data.
            while ((zipentry = zipinputstream.GetNextEntry()) != null)
            {
                string directoryName = Path.GetDirectoryName(unzippath);
                var currentfile = Path.GetFileName(zipentry.Name);
                if (directoryName != null && !string.IsNullOrEmpty(directoryName))
                {
                    Directory.CreateDirectory(directoryName);
                }
                // Entries with no file name part, such as folder entries ending in '/', and
                // entries with a compressed size of 0 are not written.
                if (currentfile != string.Empty && zipentry.CompressedSize != 0)
                {
                    string entryPath = Path.GetFullPath(unzippath + zipentry.Name);
                    // An entry whose name resolves outside the target folder, such as '..\x.exe',
                    // is skipped, so every write stays under rootPath.
                    if (!entryPath.StartsWith(rootPath, StringComparison.OrdinalIgnoreCase))
                    {
                        continue;
                    }
                    directoryName = Path.GetDirectoryName(unzippath + zipentry.Name);
                    // Creates any subfolders named in the entry path before the file is opened.
                    Directory.CreateDirectory(directoryName);
                    // The path is listed before writing, so the returned list also includes
                    // entries whose write then failed.
                    filelist.Add(unzippath + zipentry.Name);
                    FileStream streamWriter = null;
                    try
                    {
                        // An existing file is deleted first. If it is locked, the catch below
                        // skips this entry and extraction continues with the next.
                        if (File.Exists(unzippath + zipentry.Name))
                        {
                            File.Delete(unzippath + zipentry.Name);
                        }
                        streamWriter = File.Create(unzippath + zipentry.Name);//解压文件； 
                        int size = 2048;
                        byte[] data = new byte[2048];
                        while (true)
                        {
                            size = zipinputstream.Read(data, 0, data.Length);
                            if (size > 0) streamWriter.Write(data, 0, size);
                            else break;
                        }
                        streamWriter.Close();
                    }
                    catch { streamWriter?.Close(); };
                }
            }
            zipinputstream.Close();//关闭文件压缩
            GC.Collect();//回收文件资源；
            return filelist;
        }
        /// <summary>
        /// 在桌面创建快捷方式
        /// </summary>
        /// <param name="shortcutName">快捷方式名称</param>
        /// <param name="targetPath">目标路径</param>
        /// <param name="description">描述</param>
        /// <param name="iconLocation">图表路径</param>
        public static void CreateShortcutOnDesktop(string shortcutName, string targetPath, string description = null, string iconLocation = null)
        {
            // 获取桌面文件夹路径
            string desktop = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            // Resolves the current user's physical desktop folder and hands all arguments to
            // CreateShortcut.
            CreateShortcut(desktop, shortcutName, targetPath, description, iconLocation);
        }
        /// <summary>
        /// 创建快捷方式
        /// </summary>
        /// <param name="directory">快捷方式所在目录</param>
        /// <param name="shortcutName">快捷方式名称</param>
        /// <param name="targetPath">目标路径</param>
        /// <param name="description">描述</param>
        /// <param name="iconLocation">图表路径，如: System.Environment.CurrentDirectory + "\\1.ico"</param>
        public static void CreateShortcut(string directory, string shortcutName, string targetPath, string description = null, string iconLocation = null)
        {
            // Creates the folder if it is missing so that Save has somewhere to write.
            if (!Directory.Exists(directory))
            {
                // 不存在则创建目录
                Directory.CreateDirectory(directory);
            }

            // 保存快捷方式的路径
            string shortcutPath = Path.Combine(directory, $"{shortcutName}.lnk");

            WshShell shell = new WshShell();
            // The returned object describes the .lnk at that path; nothing is written to disk
            // until Save.
            IWshShortcut shortcut = (IWshShortcut)shell.CreateShortcut(shortcutPath); // 创建快捷方式对象

            shortcut.TargetPath = targetPath;       // 指定目标路径
            // Working directory is the target's folder, so relative paths in the launched program
            // resolve next to its executable.
            shortcut.WorkingDirectory = Path.GetDirectoryName(targetPath);      // 设置起始位置
            // 1 is the normal-window value for a shortcut's window style.
            shortcut.WindowStyle = 1;               // 设置运行方式，默认为常规窗口
            shortcut.Save();                        // 保存快捷方式
        }
    }
}
