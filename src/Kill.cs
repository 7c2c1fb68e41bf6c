/*
 * Lists the running processes that have a window title in the drop-down of a tool-strip menu item,
 * one entry per process name, sorted by display name. buildMenu clears the drop-down and calls
 * buildMenuDataList, which resolves each executable path through getPath and the native query.
 * addMenuItems then creates the items. Each item's Tag holds its ProcessStruct, so the Process can
 * be reached from the item. When nothing qualifies, and after killAddEmpty, a single entry with
 * emptyText is left.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Process = System.Diagnostics.Process;

namespace myresources
{
    class Kill
    {
        /// <summary>
        /// One menu entry: the process, its executable path (empty when unreadable), display name
        /// and icon. As a struct it is copied out of lists, which addMenuItems relies on.
        /// </summary>
        public struct ProcessStruct
        {
            public Process process;
            public String Path;
            public String appName;
            public Image menuImage;
        }

        public const String emptyText = "Empty";

        [DllImport("kernel32.dll", EntryPoint = "QueryFullProcessImageName")]
        static extern bool QueryFullProcessImageName([In]IntPtr hprocess, [In]int dwFlags,
           [Out]StringBuilder lpExeName, out int size);

        [DllImport("kernel32.dll", EntryPoint = "OpenProcess")]
        static extern IntPtr OpenProcess(ProcessAccessFlags dwDesiredAccess, [MarshalAs(UnmanagedType.Bool)] bool bInheritHandle, int dwProcessId);

        [DllImport("kernel32.dll", EntryPoint = "CloseHandle", SetLastError = true)]
        static extern bool CloseHandle(IntPtr hHandle);

        /// <summary>
        /// Access rights for OpenProcess. Only QueryLimitedInformation is used here, and
        /// PROCESS_QUERY_LIMITED_INFORMATION has the same value under another name.
        /// </summary>
        [Flags]
        public enum ProcessAccessFlags : uint
        {
            All = 0x001F0FFF,
            Terminate = 0x00000001,
            CreateThread = 0x00000002,
            VirtualMemoryOperation = 0x00000008,
            VirtualMemoryRead = 0x00000010,
            DuplicateHandle = 0x00000040,
            CreateProcess = 0x000000080,
            SetQuota = 0x00000100,
            SetInformation = 0x00000200,
            QueryInformation = 0x00000400,
            QueryLimitedInformation = 0x00001000,
            Synchronize = 0x00100000,
            PROCESS_QUERY_LIMITED_INFORMATION = 0x00001000
        }

        /// <summary>
        /// Clearing first stops entries from earlier calls piling up, since the menu is rebuilt on
        /// each call.
        /// </summary>
        static public void buildMenu(ToolStripMenuItem killCtxMenu)
        {
            killCtxMenu.DropDownItems.Clear();
            List<ProcessStruct> menuDataList = new List<ProcessStruct>();
            buildMenuDataList(menuDataList);
            addMenuItems(menuDataList, killCtxMenu);
        }

        /// <summary>
        /// Adds one ProcessStruct for each distinct name among processes with a window title. A
        /// process under the windir folder is skipped without recording its name, so a later
        /// process with that name is still checked. An exception skips only that process.
        /// </summary>
        static private void buildMenuDataList(List<ProcessStruct> menuDataList)
        {
            Process[] processlist = Process.GetProcesses();
            List<Process> procList = new List<Process>();
            procList.Clear();
            foreach (Process theprocess in processlist)
            {
                if (!String.IsNullOrEmpty(theprocess.MainWindowTitle))
                {
                    procList.Add(theprocess);
                }

            }

            List<String> processNames = new List<string>();
            processNames.Clear();
            ProcessStruct pStruct;

            String windir = System.Environment.GetEnvironmentVariable("windir");
            foreach (Process process in procList)
            {
                if (!processNames.Contains(process.ProcessName))
                {
                    try
                    {
                        pStruct.Path = getPath(process);
                        // Case-insensitive, so C:\WINDOWS\explorer.exe is skipped when windir is
                        // C:\Windows.
                        if (pStruct.Path.StartsWith(windir, StringComparison.OrdinalIgnoreCase)) continue;

                        if (pStruct.Path != "")
                        {
                            pStruct.appName = getAppName(pStruct.Path);
                            pStruct.menuImage = getImage(pStruct.Path);
                        }
                        else
                        {
                            // With no path, the process name and the gray arrow replace the
                            // product name and the file icon.
                            pStruct.appName = process.ProcessName;
                            pStruct.menuImage = myresources.Properties.Resources.gray_arrow;
                        }

                        pStruct.process = process;
                        menuDataList.Add(pStruct);
                        // The name is recorded only after a successful add, so the first usable
                        // process of each name wins.
                        processNames.Add(pStruct.process.ProcessName);

                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Sorts the names, then takes the first list entry that still has each name. It overwrites
        /// that entry's name in the list with a marker, so a second identical name finds the second
        /// entry. A failure on one name skips the rest of that item's steps.
        /// </summary>
        static private void addMenuItems(List<ProcessStruct> menuDataList, ToolStripMenuItem killCtxMenu)
        {
            List<String> appNames = new List<string>();
            foreach (ProcessStruct pStruct in menuDataList)
            {
                appNames.Add(pStruct.appName);
            }
            appNames.Sort();
            ProcessStruct foundpStruct = new ProcessStruct();

            foreach (String appName in appNames)
            {
                try
                {
                    for (int i = 0; i < menuDataList.Count; i++)
                    {
                        if (appName == menuDataList[i].appName)
                        {
                            foundpStruct = menuDataList[i];
                            ProcessStruct foundpStruct2 = menuDataList[i];
                            foundpStruct2.appName = "Szia cica!";
                            menuDataList[i] = foundpStruct2;
                            break;
                        }
                    }

                    killCtxMenu.DropDownItems.Add(foundpStruct.appName, foundpStruct.menuImage);
                    int order = killCtxMenu.DropDownItems.Count - 1;
                    killCtxMenu.DropDownItems[order].Tag = foundpStruct;

                    // A process that is not responding gets the red arrow in place of its icon.
                    if (!foundpStruct.process.Responding)
                    {
                        killCtxMenu.DropDownItems[order].Image = myresources.Properties.Resources.red_arrow;
                    }
                }
                catch
                {
                }
            }

            if (killCtxMenu.DropDownItems.Count == 0)
            {
                killCtxMenu.DropDownItems.Add(emptyText);
            }
        }

        /// <summary>
        /// Converts the icon Windows associates with the file to a bitmap, and falls back to the
        /// gray arrow if extraction fails or yields nothing.
        /// </summary>
        static private Image getImage(String path)
        {
            Image returnImage = null;
            
            try
            {
                using (Icon icon = System.Drawing.Icon.ExtractAssociatedIcon(path))
                {
                    returnImage = icon.ToBitmap();
                }
                if (returnImage == null)
                {
                    returnImage = myresources.Properties.Resources.gray_arrow;
                }
            }
            catch
            {
                returnImage = myresources.Properties.Resources.gray_arrow;
            }
            return returnImage;
        }

        static private String getAppName(String path)
        {
            return FileVersionInfo.GetVersionInfo(path).ProductName;
        }

        /// <summary>
        /// Turns any failure of the native lookup into an empty string, which buildMenuDataList
        /// treats as an unknown path.
        /// </summary>
        static private String getPath(Process proc)
        {
            String path = "";
            try
            {
                path = GetExecutablePathAboveVista(proc.Id);
            }
            catch
            {
                path = "";
            }
            return path;

        }

        static public void killAddEmpty(ToolStripMenuItem killCtxMenu)
        {
            killCtxMenu.DropDownItems.Clear();
            killCtxMenu.DropDownItems.Add(emptyText);
        }

        /// <summary>
        /// Opens the process with limited query rights, reads its full image path into a
        /// 1024-character buffer and closes the handle in finally. A failure to open or to query
        /// ends in a Win32Exception carrying the last error code.
        /// </summary>
        static private string GetExecutablePathAboveVista(int ProcessId)
        {
            StringBuilder buffer = new StringBuilder(1024);
            IntPtr hprocess = OpenProcess(ProcessAccessFlags.QueryLimitedInformation, false, ProcessId);
            if (hprocess != IntPtr.Zero)
            {
                try
                {
                    // size goes in as the buffer capacity and comes back as the number of
                    // characters written.
                    int size = buffer.Capacity;
                    if (QueryFullProcessImageName(hprocess, 0, buffer, out size))
                    {
                        return buffer.ToString();
                    }
                }
                finally
                {
                    CloseHandle(hprocess);
                }

            }
            throw new Win32Exception(Marshal.GetLastWin32Error());
        }


    }
}
