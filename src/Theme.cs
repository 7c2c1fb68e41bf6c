/*
 * Applies a light or dark look to WinForms controls, menus and charts according to the darkTheme
 * setting, and derives fonts from the system menu font. setForm colors a form, then walks every
 * descendant through setAllControls and setControl, which passes charts to setChartTheme.
 * setFontSize walks the tree the same way. Dark menus use CustomToolStripRenderer backed by
 * MyColorTable, and light menus use the stock professional renderer. Group box hover highlighting
 * needs groupboxInit to fill a list that the form also keeps in its Tag, because Item_MouseEnter
 * reads the list from there.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using System.Management;


namespace myresources
{
    class Theme
    {
        [DllImport("user32")]
        private static extern IntPtr GetDC(IntPtr hwnd);

        [DllImport("user32")]
        private static extern IntPtr ReleaseDC(IntPtr hwnd, IntPtr hdc);

        [DllImport("user32.dll", CharSet = CharSet.Unicode)] // Unicode version
        static extern IntPtr FindWindowEx(IntPtr parentHandle, IntPtr childAfter, string lclassName, string windowTitle);

        [DllImport("user32.dll")]
        public static extern bool GetWindowRect(IntPtr hWnd, out RECT lpRect);

        [StructLayout(LayoutKind.Sequential)]
        public struct RECT
        {
            public int Left;        // x position of upper-left corner
            public int Top;         // y position of upper-left corner
            public int Right;       // x position of lower-right corner
            public int Bottom;      // y position of lower-right corner
        }

        [DllImport("user32.dll", SetLastError = true)]
        static extern int GetWindowLong(IntPtr hWnd, int nIndex);

        /// <summary>
        /// Shared palette: setForm, setControl, getBackColor and getForeColor pick the light or
        /// dark pair by the darkTheme setting.
        /// </summary>
        public static Color backColorLight = Color.FromArgb(240, 240, 240);
        public static Color backColorDark = Color.FromArgb(24, 24, 24);
        public static Color foreColorLight = Color.Black;
        public static Color foreColorDark = Color.FromArgb(200, 200, 200);

        /// <summary>
        /// Static initializers run in text order, so backColorDark is already set here. Color is a
        /// struct, so later changes to backColorDark or foreColorDark do not reach these menu
        /// colors.
        /// </summary>
        static Color DarkMenuBackground = backColorDark;
        static Color DarkMenuHighlight = Color.FromArgb(111, 111, 111);
        static Color ImageMargin = Color.FromArgb(131, 131, 131);
        static Color DarkMenuTextColor = foreColorDark;

        /// <summary>
        /// Recurses through all descendants but leaves the starting control's own font unchanged.
        /// </summary>
        public static void setFontSize(Control control)
        {
            foreach (Control childControl in control.Controls)
            {
                childControl.Font = getFont(childControl);
                if (childControl.Controls.Count > 0)
                {
                    setFontSize(childControl);
                }
            }
        }

        /// <summary>
        /// Builds a Segoe UI font from the system menu font. Any style other than plain Bold
        /// becomes Regular. The size is clamped to 9–12 points: 8pt gives 9, 14pt gives 12 and 10pt
        /// stays 10. The classicFontStyle setting overrides both with bold 12 points. Buttons
        /// always get 9 points but keep the chosen style. On any error the system menu font itself
        /// is returned.
        /// </summary>
        public static Font getFont(Control control)
        {
            Font returnFont = SystemFonts.MenuFont;

            try
            {
                FontStyle currentStyle = SystemFonts.MenuFont.Style;
                if (currentStyle != FontStyle.Bold) currentStyle = FontStyle.Regular;

                float fontSize = SystemFonts.MenuFont.SizeInPoints;
                if (fontSize < 9) fontSize = 9;
                else if (fontSize > 12) fontSize = 12;

                if (global::myresources.Properties.Settings.Default.classicFontStyle)
                {
                    currentStyle = FontStyle.Bold;
                    fontSize = 12;
                }

                if (control is Button)
                {
                    returnFont = new Font("Segoe UI", 9, currentStyle, GraphicsUnit.Point);
                }
                else
                {
                    returnFont = new Font("Segoe UI", fontSize, currentStyle, GraphicsUnit.Point);
                }
            }
            catch
            {
                returnFont = SystemFonts.MenuFont;
            }

            return returnFont;
        }

        /// <summary>
        /// The form is colored here because setAllControls touches only children. Errors are
        /// swallowed, and whatever was already applied stays.
        /// </summary>
        public static void setForm(Form form)
        {
            try
            {
                if (global::myresources.Properties.Settings.Default.darkTheme)
                {
                    form.BackColor = backColorDark;
                    form.ForeColor = foreColorDark;
                }
                else
                {
                    form.BackColor = backColorLight;
                    form.ForeColor = foreColorLight;
                }
                setAllControls(form);
            }
            catch
            {}
        }

        /// <summary>
        /// Depth-first over all descendants, not the starting control itself.
        /// </summary>
        public static void setAllControls(Control control)
        {
            
            foreach (Control childControl in control.Controls)
            {
                setControl(childControl);
                if (childControl.Controls.Count > 0)
                {
                    setAllControls(childControl);
                }
            }
        }

        /// <summary>
        /// Charts get their own scheme and return early, so the generic BackColor and ForeColor
        /// below are not applied to them.
        /// </summary>
        public static void setControl(Control control)
        {
            try
            {
                if (control is Chart)
                {
                    setChartTheme(control);
                    return;
                }
                
                if (global::myresources.Properties.Settings.Default.darkTheme)
                {
                    control.BackColor = backColorDark;
                    control.ForeColor = foreColorDark;
                }
                else
                {
                    control.BackColor = backColorLight;
                    control.ForeColor = foreColorLight;
                }
            }
            catch
            {}

        }

        /// <summary>
        /// Handles only ContextMenuStrip, MenuStrip and StatusStrip, leaving any other object
        /// unchanged. Each call creates a new renderer, so calling again after the setting changes
        /// switches the look.
        /// </summary>
        public static void setMenuTheme(object menuObject)
        {
            if (global::myresources.Properties.Settings.Default.darkTheme)
            {
                if (menuObject is ContextMenuStrip)
                {
                    ((ContextMenuStrip)menuObject).Renderer = new CustomToolStripRenderer();
                }
                else if (menuObject is MenuStrip)
                {
                    ((MenuStrip)menuObject).Renderer = new CustomToolStripRenderer();
                }
                else if (menuObject is StatusStrip)
                {
                    ((StatusStrip)menuObject).Renderer = new CustomToolStripRenderer();
                }
            }
            else
            {
                if (menuObject is ContextMenuStrip)
                {
                    ((ContextMenuStrip)menuObject).Renderer = new System.Windows.Forms.ToolStripProfessionalRenderer(new System.Windows.Forms.ProfessionalColorTable());
                }
                else if (menuObject is MenuStrip)
                {
                    ((MenuStrip)menuObject).Renderer = new System.Windows.Forms.ToolStripProfessionalRenderer(new System.Windows.Forms.ProfessionalColorTable());
                }
                else if (menuObject is StatusStrip)
                {
                    ((StatusStrip)menuObject).Renderer = new System.Windows.Forms.ToolStripProfessionalRenderer(new System.Windows.Forms.ProfessionalColorTable());
                }
            }
        }

        /// <summary>
        /// Shifts each RGB channel by greyLevel, clamped to 0–255, and returns an opaque color
        /// because alpha is not carried over. For example, (24,24,24) with 15 gives (39,39,39), and
        /// (240,240,240) with -10 gives (230,230,230).
        /// </summary>
        public static Color addGreyLevel(Color baseColor, int greyLevel)
        {
            Color returnColor = baseColor;
            try
            {
                int R = sumColorComponent(baseColor.R, greyLevel);
                int G = sumColorComponent(baseColor.G, greyLevel);
                int B = sumColorComponent(baseColor.B, greyLevel);

                returnColor = Color.FromArgb(R, G, B);

            }
            catch
            {}
            return returnColor;
        }

        /// <summary>
        /// Clamping keeps Color.FromArgb from throwing on out-of-range values: 250 plus 15 stops at
        /// 255, and 5 minus 10 at 0.
        /// </summary>
        static private int sumColorComponent(int value1, int value2)
        {
            int value = value1 + value2;

            if (value < 0)
            {
                value = 0;
            }
            else if (value > 255)
            {
                value = 255;
            }
            return value;
        }

        /// <summary>
        /// Hooks Item_MouseEnter on direct children only and collects the direct child group boxes;
        /// nested controls are not visited. If anything throws, the list is emptied, so
        /// Item_MouseEnter has nothing to highlight.
        /// </summary>
        public static void groupboxInit(Control control, List<GroupBox> groupBoxes)
        {
            try
            {
                foreach (Control childControl in control.Controls)
                {
                    childControl.MouseEnter += new System.EventHandler(Item_MouseEnter);
                    if (childControl is GroupBox)
                    {
                        groupBoxes.Add((GroupBox)childControl);
                    }
                }

            }
            catch
            {
                groupBoxes.Clear();
            }
        }

        /// <summary>
        /// Resets every registered group box to the form's color. If the mouse entered a group box,
        /// it tints that one: 15 lighter on the dark theme, 10 darker on the light one. Entering
        /// any other hooked control only clears the highlight. If the form's Tag holds no such
        /// list, the exception is swallowed and nothing changes.
        /// </summary>
        public static void Item_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                Form senderForm = ((Control)sender).FindForm();
                List<GroupBox> groupBoxes = (List<GroupBox>)senderForm.Tag;

                if (!groupBoxes.Any()) return;
                Color color = senderForm.BackColor;

                foreach (GroupBox gb in groupBoxes)
                {
                    gb.BackColor = color;
                }

                if (sender is GroupBox)
                {
                    GroupBox controlGroupBox = (GroupBox)sender;
                    if (global::myresources.Properties.Settings.Default.darkTheme)
                    {
                        color = addGreyLevel(color, 15);
                    }
                    else
                    {
                        color = addGreyLevel(color, -10);
                    }
                    controlGroupBox.BackColor = color;
                }
            }
            catch
            {}
        }


        /// <summary>
        /// Gives the same light/dark choice as setControl, for code that needs the color value
        /// itself.
        /// </summary>
        public static Color getBackColor()
        {
            Color returnColor = backColorLight;
            if (global::myresources.Properties.Settings.Default.darkTheme)
            {
                returnColor = backColorDark;
            }
            return returnColor;
        }

        public static Color getForeColor()
        {
            Color returnColor = foreColorLight;
            if (global::myresources.Properties.Settings.Default.darkTheme)
            {
                returnColor = foreColorDark;
            }
            return returnColor;
        }

        /// <summary>
        /// Expects a chart area named ChartArea1 and at least one legend. If either is missing, the
        /// lookup throws and the remaining settings are skipped, while those already set stay. Grid
        /// and axis lines are gray on both themes.
        /// </summary>
        public static void setChartTheme(Control control)
        {
            try
            {
                Chart tempChart = (Chart)control;
                Color backColor = getBackColor();
                Color foreColor = getForeColor();
                tempChart.BackColor = backColor;
                tempChart.ForeColor = foreColor;
                tempChart.ChartAreas["ChartArea1"].BackColor = backColor;
                tempChart.ChartAreas["ChartArea1"].AxisX.LabelStyle.ForeColor = foreColor;
                tempChart.ChartAreas["ChartArea1"].AxisY.LabelStyle.ForeColor = foreColor;
                tempChart.ChartAreas["ChartArea1"].AxisX.MajorGrid.LineColor = Color.Gray;
                tempChart.ChartAreas["ChartArea1"].AxisY.MajorGrid.LineColor = Color.Gray;
                tempChart.ChartAreas["ChartArea1"].AxisX.LineColor = Color.Gray;
                tempChart.ChartAreas["ChartArea1"].AxisY.LineColor = Color.Gray;
                tempChart.Legends[0].BackColor = backColor;
                tempChart.Legends[0].ForeColor = foreColor;
            }
            catch
            {}
        }

        /// <summary>
        /// Dark-theme renderer: MyColorTable supplies backgrounds and highlights, and the overrides
        /// force the text and submenu arrow color to the light DarkMenuTextColor.
        /// </summary>
        public class CustomToolStripRenderer : ToolStripProfessionalRenderer
        {
            public CustomToolStripRenderer() : base(new MyColorTable()) { }

            protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
            {
                e.TextColor = DarkMenuTextColor;
                base.OnRenderItemText(e);
            }

            protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e)
            {
                // Only menu items' arrows are recolored; other items keep the default arrow color.
                if (e.Item is ToolStripMenuItem)
                {
                    e.ArrowColor = DarkMenuTextColor;
                }
                base.OnRenderArrow(e);
            }

            /// <summary>
            /// Draws a white tick in place of the default check glyph and does not call the base
            /// method. The image rectangle shrinks by 2 pixels per side horizontally and 3
            /// vertically, so a 16×16 area becomes 12×10. The tick runs from the left edge at half
            /// height down to a third of the width at the bottom, then up to the top right.
            /// </summary>
            protected override void OnRenderItemCheck(ToolStripItemImageRenderEventArgs e)
            {
                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                var rect = new Rectangle(e.ImageRectangle.Location, e.ImageRectangle.Size);
                rect.Inflate(-2, -3);
                using (Pen pen = new Pen(Color.White, 2f))
                {
                    e.Graphics.DrawLines(pen, new Point[] {
                        new Point(rect.Left, rect.Bottom - rect.Height/2),
                        new Point(rect.Left+ rect.Width/3, rect.Bottom),
                        new Point(rect.Right, rect.Top)
                    });
                }
            }
        }



        /// <summary>
        /// Dark palette: drop-down and menu strip backgrounds use DarkMenuBackground. Selected and
        /// pressed items and buttons use DarkMenuHighlight. The image margin is flat grey because
        /// all three gradient stops share one color. Colors not overridden fall back to
        /// ProfessionalColorTable.
        /// </summary>
        public class MyColorTable : ProfessionalColorTable
        {
            public override Color ToolStripDropDownBackground
            {
                get { return DarkMenuBackground; }
            }
            public override Color ImageMarginGradientBegin
            {
                get { return ImageMargin; }
            }
            public override Color ImageMarginGradientMiddle
            {
                get { return ImageMargin; }
            }
            public override Color ImageMarginGradientEnd
            {
                get { return ImageMargin; }
            }
            public override Color MenuBorder
            {
                get { return Color.LightGray; }
            }
            public override Color MenuItemBorder
            {
                get { return Color.Black; }
            }
            public override Color MenuItemSelected
            {
                get { return DarkMenuHighlight; }
            }
            public override Color MenuStripGradientBegin
            {
                get { return DarkMenuBackground; }
            }
            public override Color MenuStripGradientEnd
            {
                get { return DarkMenuBackground; }
            }
            public override Color MenuItemSelectedGradientBegin
            {
                get { return DarkMenuHighlight; }
            }
            public override Color MenuItemSelectedGradientEnd
            {
                get { return DarkMenuHighlight; }
            }
            public override Color MenuItemPressedGradientBegin
            {
                get { return DarkMenuHighlight; }
            }
            public override Color MenuItemPressedGradientEnd
            {
                get { return DarkMenuHighlight; }
            }
            public override Color ButtonSelectedGradientBegin
            {
                get { return DarkMenuHighlight; }
            }
            public override Color ButtonSelectedGradientMiddle
            {
                get { return DarkMenuHighlight; }
            }
            public override Color ButtonSelectedGradientEnd
            {
                get { return DarkMenuHighlight; }
            }
        }
    }
}
