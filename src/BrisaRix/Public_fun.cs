/*
 * Shared helpers and state. They convert between strings and hex text, use WMI to list devices
 * whose caption names a COM port, and hold static buffers (a queue and four string lists) that the
 * rest of the program reaches through the class. Only GetComNameList needs an instance; it wraps
 * GetHarewareInfo and filters the names it returns.
 */
using ICSharpCode.SharpZipLib.Zip;
using IWshRuntimeLibrary;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Management;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using File = System.IO.File;

namespace BrisaRix
{
    class Public_fun
    {
        /// <summary>
        /// 转换为十六进制字符串
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string strConvertToHexStr(string str)
        {
            // Each char is cast to byte, so only its low 8 bits are kept. Each one becomes two
            // uppercase hex digits plus a space, so 'AB' gives '41 42 ' with a trailing space.
            string returnStr = "";
            foreach (char chr in str)
            {
                byte Data = (byte)chr;
                returnStr += String.Format("{0:X2} ", Data);
            }
            return returnStr;
        }
        /// <summary>
        /// 十六进制字符串转换为byte[]
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static byte[] hexConvertToByteArray(string str)
        {
            // Spaces are removed first so that strConvertToHexStr output reads back: '41 42 '
            // becomes '4142' and then the bytes 0x41, 0x42.
            str = str.Replace(" ", "");
            byte[] tempBuffer = new byte[str.Length / 2];
            for (int i = 0; i < str.Length; i += 2)
            {
                // Each pair is parsed in base 16. An odd digit count makes the last Substring
                // throw, and a non-hex pair makes Convert throw.
                tempBuffer[i / 2] = (byte)Convert.ToInt32(str.Substring(i, 2), 16);
            }
            return tempBuffer;
        }
        /// <summary>
        /// 获取计算机com口列表，正常情况下为USB Serial Port (COM50)或Prolific USB-to-Serial Comm Port (COM50),程序区分不是很好
        /// </summary>
        /// <returns>电脑所有COM端口</returns>
        public List<string> GetComNameList()
        {
            List<string> comNameList = new List<string>();
            // Names are kept only if they contain 'COM' followed by digits, for example 'USB
            // Serial Port (COM5)'. The whole device name is returned, not just the port.
            string[] strArr = GetHarewareInfo(HardwareEnum.Win32_PnPEntity, "Name");
            foreach (string str in strArr)
            {
                if (Regex.IsMatch(str, @"COM[0-9]+"))
                {
                    comNameList.Add(str);
                }
            }
            return comNameList;
        }
        /// <summary>
        /// 获取指定计算机硬件型号信息，如：GetHarewareInfo(HardwareEnum.Win32_PnPEntity, "Name");
        /// </summary>
        /// <param name="hardType">HardwareEnum硬件信息类型枚举</param>
        /// <param name="propKey">对应信息类型的属性如：GetHarewareInfo(HardwareEnum.Win32_PnPEntity, "Name");</param>
        /// <returns>对应信息键值对集合</returns>
        public static string[] GetHarewareInfo(HardwareEnum hardType, string propKey)
        {
            List<string> strs = new List<string>();
            try
            {
                // The WQL query selects PnP entities whose caption contains '(COM'; propKey only
                // picks which property is read from each result.
                using (var searcher = new ManagementObjectSearcher("select * from Win32_PnPEntity where Caption like '%(COM%'"))
                {
                    var hardInfos = searcher.Get();
                    foreach (var hardInfo in hardInfos)
                    {
                        // Devices where the property is missing or null are left out rather than
                        // added as empty strings.
                        if (hardInfo.Properties[propKey].Value != null)
                        {
                            var str = hardInfo.Properties[propKey].Value.ToString();
                            strs.Add(str);
                        }
                    }
                }
                return strs.ToArray();
            }
            catch
            {
                // 查询失败时返回空数组，调用方直接遍历结果
                return new string[0];
            }
            finally
            {
                strs = null;
            }
        }
        /// <summary>
        /// 计算机硬件类型枚举
        /// </summary>
        public enum HardwareEnum
        {
            // 硬件
            Win32_ParallelPort,     //打印机端口
            Win32_SerialPort,       //COM端口
            Win32_SerialPortConfiguration,  //COM端口配置
            Win32_USBController,            //USB控制器
            Win32_PnPEntity,                //所有即插即用设备
        }

        /// <summary>
        /// Shared static buffers that other code reads and writes through the class; they carry no
        /// synchronisation of their own.
        /// </summary>
        static public Queue atResponseQueue = new Queue();
        static public List<string> RMCList = new List<string>();
        static public List<string> GGAList = new List<string>();
        static public List<string> GSVList = new List<string>();
        static public List<string> GSAList = new List<string>();
        /// <summary>
        /// Holds the same four list objects, not copies, so items added to RMCList and the others
        /// show up through ListList. It must stay below them, because static initializers run in
        /// text order and an earlier position would store nulls.
        /// </summary>
        static public List<List<string>> ListList = new List<List<string>>() {RMCList,GGAList,GSVList,GSAList};
    }
}
