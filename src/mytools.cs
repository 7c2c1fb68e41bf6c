/*
 * Renders a single character into a square icon and keeps this application's startup entry for the
 * current user in step with its executable path. getCharIcon fills the background, draws the
 * character at the given offsets, adds an inward frame, then turns the bitmap into an Icon.
 * getAutostartInit checks whether the value named after the product under the Run key points at
 * the running executable, and setAutostartRegistry writes or removes that same value.
 */
using Microsoft.VisualBasic.Devices;
using System;
using System.Data;
using System.Drawing;
using System.Management;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using static System.Windows.Forms.MonthCalendar;

namespace myresources
{
    class CharIcon
    {
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern bool DestroyIcon(IntPtr handle);
        public static Icon getCharIcon(char chr, Font f, Color fontColor, Color iconColor, int iconSize, Color frameColor, int frameSize, int xOffset, int yOffset)
        {
            Icon myIcon = SystemIcons.WinLogo;
            using (Bitmap bmp = new Bitmap(iconSize, iconSize))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    using (SolidBrush iconBrush = new SolidBrush(iconColor))
                    using (SolidBrush fontBrush = new SolidBrush(fontColor))
                    {
                        g.FillRectangle(
                        iconBrush, 0, 0, iconSize, iconSize);
                        g.DrawString(chr.ToString(), f,
                        fontBrush,
                        xOffset, yOffset);
                    }

                    using (Pen pen = new Pen(frameColor))
                    {
                        for (int i = 0; i < frameSize; i++)
                        {
                            // Each pass draws a one-pixel outline one pixel further in; with
                            // iconSize 16 and frameSize 2 the rectangles sit at offset 0 with size
                            // 15 and at offset 1 with size 13, giving a two-pixel border.
                            g.DrawRectangle(pen, i, i, iconSize - 2 * i - 1, iconSize - 2 * i - 1);
                        }
                    }

                    // The GDI handle from GetHicon is used only to build the returned Icon and is
                    // then released with DestroyIcon.
                    IntPtr Hicon = bmp.GetHicon();
                    myIcon = new Icon(Icon.FromHandle(Hicon), iconSize, iconSize);
                    CharIcon.DestroyIcon(Hicon);
                }
            }
            return myIcon;
        }
    }

    class ClassAutostart
    {
        public static bool getAutostartInit()
        {
            bool isAutostart = false;
            Microsoft.Win32.RegistryKey sk1 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run",true);
            object obj = sk1.GetValue(Application.ProductName);
            if (obj != null)
            {
                // A value pointing elsewhere means the executable has moved, so the stale entry is
                // removed and the user is told before false is returned.
                if (Application.ExecutablePath == (string)obj)
                {
                    isAutostart = true;
                }
                else
                {
                    sk1.DeleteValue(Application.ProductName,false);
                    MessageBox.Show(Application.ProductName + " is moved and Autostart is deleted" + Environment.NewLine + "Please check your Autostart setting (Others menu)", Application.ProductName + " Moved");
                    isAutostart = false;
                }
            }
            sk1.Close();
            return isAutostart;
        }
        public static void setAutostartRegistry(bool isAutostart)
        {
            Microsoft.Win32.RegistryKey sk2 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
            if (isAutostart)
            {
                // The value name is the product name and its data is the full executable path,
                // which is what getAutostartInit compares against.
                sk2.SetValue(Application.ProductName, Application.ExecutablePath);
            }
            else
            {
                sk2.DeleteValue(Application.ProductName,false);
            }
            sk2.Close();
        }
    }

}
