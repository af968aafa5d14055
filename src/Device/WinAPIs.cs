/*
 * Managed layouts of Windows setup and HID structures for P/Invoke, with fixed-size byte arrays
 * marshalled inline so each struct matches the native field sizes.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

namespace QuaviNex.Device
{
    public struct GUID
    {
        /// <summary>
        /// The GUID is held as 4+2+2+8 raw bytes instead of typed fields, and ByValArray needs
        /// SizeConst so the marshaller knows each length.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] Data1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] Data2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] Data3;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] Data4;
    };

    public struct HIDD_ATTRIBUTES
    {
        /// <summary>
        /// By the Windows convention, callers set Size to the struct's byte size before passing it
        /// to native code.
        /// </summary>
        public int Size;
        public ushort VendorID;
        public ushort ProductID;
        public ushort VersionNumber;
    };

    public struct SP_DEVICE_INTERFACE_DETAIL_DATA
    {
        public int cbSize;
        /// <summary>
        /// The path buffer is fixed at 255 bytes, so a longer device path cannot fit.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 255)]
        public byte[] DevicePath;
    };

    public struct SP_DEVINFO_DATA
    {
        public int cbSize;
        public GUID ClassGuid;
        public Int32 DevInst;                    // DEVINST handle
        public IntPtr Reserved;
    };

    public struct SP_INTERFACE_DEVICE_DATA
    {
        public int cbSize;
        public GUID InterfaceClassGuid;
        public int Flags;
        public IntPtr Reserved;
    };
}
