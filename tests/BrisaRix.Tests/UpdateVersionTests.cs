/*
 * Tests UpdateVersion against a local HTTP server that serves either a directory listing or a zip
 * body, and checks resumed downloads, unzipping into subfolders and the hex helpers of Public_fun.
 * Each test gets its own temporary folder, created in the constructor and deleted with its
 * contents in Dispose.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace BrisaRix.Tests
{
    /// <summary>
    /// 本机 HttpListener 代替版本更新服务器，地址与测试 App.config 的 UpdateUrl 相同
    /// </summary>
    sealed class UpdateServer : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        /// <summary>
        /// Tests set these fields before calling UpdateVersion, Handle reads them on a listener
        /// thread, and Range records the header of the last zip request.
        /// </summary>
        public string Listing = "";
        public byte[] Zip = new byte[0];
        public string Range;

        public UpdateServer()
        {
            listener.Prefixes.Add("http://127.0.0.1:31792/");
            listener.Start();
            listener.BeginGetContext(Handle, null);
        }

        void Handle(IAsyncResult result)
        {
            HttpListenerContext context;
            try
            {
                context = listener.EndGetContext(result);
            }
            catch (Exception)
            {
                // After Dispose closes the listener, the pending callback lands here and ends the
                // chain of handlers.
                return;
            }
            // Waits for the next request before answering this one, so every later check call is
            // also served.
            listener.BeginGetContext(Handle, null);
            byte[] body = Encoding.UTF8.GetBytes(Listing);
            if (context.Request.Url.AbsolutePath.EndsWith(".zip"))
            {
                Range = context.Request.Headers["Range"];
                // A header such as bytes=1000- gives from 1000, so the first 1000 bytes are
                // skipped and 206 is sent; without a header the whole file goes out with 200.
                int from = Range == null ? 0 : int.Parse(Range.Substring("bytes=".Length).TrimEnd('-'));
                body = Zip.Skip(from).ToArray();
                context.Response.StatusCode = from > 0 ? 206 : 200;
            }
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        public void Dispose()
        {
            listener.Close();
        }
    }

    public class UpdateVersionTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public UpdateVersionTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        [Fact]
        public void New_version_only_when_listing_names_a_zip_the_running_path_lacks()
        {
            UpdateVersion update = new UpdateVersion();
            using (UpdateServer server = new UpdateServer())
            {
                server.Listing = "<ul>\n<li><a href=\"BrisaRix_V9.9.9.zip\">BrisaRix_V9.9.9.zip</a></li>\n</ul>";
                Assert.True(update.CheckExistNewVersion());
                server.Listing = "<ul>\n<li><a href=\"readme.txt\">readme.txt</a></li>\n</ul>";
                Assert.False(update.CheckExistNewVersion());
            }
            // With the server gone the request fails, and the check reports no new version.
            Assert.False(update.CheckExistNewVersion());
        }

        [Fact]
        public void Download_resumes_a_partial_file_with_a_range_request()
        {
            // 3000 bytes whose values repeat 0 to 255, so a wrong resume offset would change the
            // content.
            byte[] zip = Enumerable.Range(0, 3000).Select(i => (byte)i).ToArray();
            string local = Path.Combine(dir, "BrisaRix_V9.zip");
            File.WriteAllBytes(local, zip.Take(1000).ToArray());
            using (UpdateServer server = new UpdateServer { Zip = zip })
            {
                Assert.True(new UpdateVersion().DownloadFile(local, "BrisaRix_V9.zip"));
                Assert.Equal("bytes=1000-", server.Range);
            }
            // Passes only if the remaining 2000 bytes were appended after the existing 1000.
            Assert.Equal(zip, File.ReadAllBytes(local));
        }

        [Fact]
        public void UnZip_writes_entries_including_sub_folders()
        {
            string zipPath = Path.Combine(dir, "BrisaRix_V9.zip");
            using (ZipOutputStream zip = new ZipOutputStream(File.Create(zipPath)))
            {
                foreach (string name in new[] { "BrisaRix_V9.exe", "config/atCommand.ini" })
                {
                    zip.PutNextEntry(new ZipEntry(name));
                    byte[] data = Encoding.UTF8.GetBytes("内容 " + name);
                    zip.Write(data, 0, data.Length);
                }
            }
            string target = Path.Combine(dir, "out");

            // target does not exist yet, so UnZip has to create it and the config subfolder.
            new UpdateVersion().UnZip(zipPath, target);

            Assert.Equal("内容 BrisaRix_V9.exe", File.ReadAllText(Path.Combine(target, "BrisaRix_V9.exe")));
            Assert.Equal("内容 config/atCommand.ini", File.ReadAllText(Path.Combine(target, "config", "atCommand.ini")));
        }

        [Fact]
        public void Hex_string_and_bytes_agree_and_spaces_are_ignored()
        {
            string hex = Public_fun.strConvertToHexStr("AT+GMR");
            // Each character becomes two upper-case hex digits followed by a space, the last one
            // included, and hexConvertToByteArray must skip those spaces.
            Assert.Equal("41 54 2B 47 4D 52 ", hex);
            Assert.Equal(Encoding.ASCII.GetBytes("AT+GMR"), Public_fun.hexConvertToByteArray(hex));
        }
    }
}
