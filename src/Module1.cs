/*
 * Locates the first running process named mlb2k12 and writes bytes into its memory. FindGame
 * stores that process's ID in the shared G_PID, so it must succeed before wMem is called; until
 * then G_PID is zero. Each wMem call opens its own handle, writes, and closes the handle, so no
 * handle is held between calls.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic.CompilerServices;

namespace WindowsApplication1
{
    [StandardModule]
    internal sealed class Module1
    {
        private const int PROCESS_ALL_ACCESS = 0x1F0FFF;

        // 遊戲的 Process ID
        private static int G_PID;

        [DllImport("kernel32")]
        private static extern IntPtr OpenProcess(int dwDesiredAccess, bool bInheritHandle, int dwProcessId);

        [DllImport("kernel32")]
        private static extern bool WriteProcessMemory(IntPtr hProcess, IntPtr lpBaseAddress, byte[] lpBuffer, IntPtr nSize, out IntPtr lpNumberOfBytesWritten);

        [DllImport("kernel32")]
        private static extern bool CloseHandle(IntPtr hObject);

        // 偵測MLB 2k12 (mlb2k12.exe)
        public static bool FindGame()
        {
            Process[] Game = Process.GetProcessesByName("mlb2k12");
            if (Game.Length == 0)
            {
                return false;
            }

            // When several processes share the name, only the first element of the returned array
            // is used.
            G_PID = Game[0].Id;
            return true;
        }

        // 將 Value 的低 Size 個位元組寫入遊戲記憶體的 Address
        public static void wMem(long Address, long Value, int Size)
        {
            IntPtr hProcess = OpenProcess(PROCESS_ALL_ACCESS, false, G_PID);
            IntPtr Written;
            // BitConverter.GetBytes on a long always yields 8 bytes in machine byte order, and
            // Size bytes are written from the start of that array; on a little-endian machine,
            // Value 5 with Size 4 writes 05 00 00 00.
            WriteProcessMemory(hProcess, new IntPtr(Address), BitConverter.GetBytes(Value), new IntPtr(Size), out Written);
            CloseHandle(hProcess);
        }
    }
}
