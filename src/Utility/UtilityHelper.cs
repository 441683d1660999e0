using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace daltavik.Utility
{
    public static class UtilityHelper
    {
        /// <summary>One profile as the native profile parser returns it.</summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct tagProfile
        {
            public int groupId;
            /// <summary>ANSI string pointers; the first is the one shown.</summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public IntPtr[] groupName;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public IntPtr[] displayName;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public IntPtr[] desc;
            [MarshalAs(UnmanagedType.LPStr)]
            public string format;
            [MarshalAs(UnmanagedType.LPStr)]
            public string extName;
            public int device;
        }

        /// <summary>The parser's result block: profileNum tagProfile values at profile.</summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct GroupProfile
        {
            public IntPtr profile;
            public int profileNum;
        }

        /// <summary>A profile setting as the native parser describes it.</summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct tagConfigItem
        {
        }

        /// <summary>The marshalled bytes of a structure.</summary>
        public static byte[] StructToBytes(object structure)
        {
            int size = Marshal.SizeOf(structure);
            byte[] bytes = new byte[size];
            IntPtr ptr = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.StructureToPtr(structure, ptr, false);
                Marshal.Copy(ptr, bytes, 0, size);
                Marshal.DestroyStructure(ptr, structure.GetType());
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
            return bytes;
        }

        /// <summary>
        /// Frees a block that StructureToPtr filled: first the memory its fields own, then the
        /// block itself. Does nothing for IntPtr.Zero.
        /// </summary>
        public static void FreeStructure(IntPtr ptr, Type type)
        {
            if (ptr == IntPtr.Zero) return;
            Marshal.DestroyStructure(ptr, type);
            Marshal.FreeHGlobal(ptr);
        }

        /// <summary>count structures of type T read one after another from p.</summary>
        public static List<T> MarshalPtrToStructArray<T>(IntPtr p, int count)
        {
            List<T> list = new List<T>();
            int size = Marshal.SizeOf(typeof(T));
            for (int i = 0; i < count; i++)
            {
                list.Add((T)Marshal.PtrToStructure(new IntPtr(p.ToInt64() + (long)i * size), typeof(T)));
            }
            return list;
        }
    }
}
