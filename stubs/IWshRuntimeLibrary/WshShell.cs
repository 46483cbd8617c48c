// 替身：Windows Script Host 的 WshShell COM 对象（Mono 下没有 COM）。
// CreateShortcut 返回的快捷方式 Save() 时把目标、起始位置和运行方式写成文本文件。
using System.IO;

namespace IWshRuntimeLibrary
{
    public class WshShell
    {
        /// <summary>
        /// Any path is accepted here, whereas WSH's CreateShortcut fails unless the path ends in
        /// .lnk or .url.
        /// </summary>
        public object CreateShortcut(string pathLink)
        {
            return new WshShortcut(pathLink);
        }

        class WshShortcut : IWshShortcut
        {
            public WshShortcut(string fullName)
            {
                FullName = fullName;
            }

            public string FullName { get; }
            public string TargetPath { get; set; }
            public int WindowStyle { get; set; }
            public string WorkingDirectory { get; set; }

            public void Save()
            {
                File.WriteAllLines(FullName, new[]
                {
                    "TargetPath=" + TargetPath,
                    "WorkingDirectory=" + WorkingDirectory,
                    "WindowStyle=" + WindowStyle
                });
            }
        }
    }
}
