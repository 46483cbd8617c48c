/*
 * Declares the Windows Script Host shortcut COM interface with just the members the updater uses:
 * target, working directory, window style and Save. Each member carries its DispId, and strings
 * marshal as BSTR.
 */
#pragma warning disable CS1591

namespace IWshRuntimeLibrary
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    [Guid("F935DC23-1CF0-11D0-ADB9-00C04FD58A0B")]
    // Only some members are declared, so calls go through IDispatch by DispId, not by vtable slot.
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [DefaultMember("FullName")]
    [ComImport]
    public interface IWshShortcut
    {
        /// <summary>
        /// DispId 0 is the default member, matching DefaultMember, and returns the shortcut's full
        /// .lnk path.
        /// </summary>
        [DispId(0)]
        string FullName { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0)] get; }
        [DispId(0x3ed)]
        string TargetPath { [DispId(0x3ed)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x3ed)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x3ee)]
        int WindowStyle { [DispId(0x3ee)] get; [DispId(0x3ee)] [param: In] set; }
        [DispId(0x3ef)]
        string WorkingDirectory { [DispId(0x3ef)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x3ef)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x7d1)]
        void Save();
    }
}
