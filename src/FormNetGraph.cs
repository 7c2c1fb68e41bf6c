/*
 * Hosts the network chart: on load it hands the chart and form to Elements, which sets the series
 * colors, and it records each move or resize into Elements. Y labels pass through
 * Elements.downUpFormat; X labels are blanked.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace myresources
{
    public partial class FormNetGraph : Form
    {
        public FormNetGraph(ContextMenuStrip ctxMenu)
        {
            InitializeComponent();
            // The caller supplies the context menu, so the chart shares one menu with the rest of
            // the program.
            chart1.ContextMenuStrip = ctxMenu;
        }

        private void FormNetGraph_Load(object sender, EventArgs e)
        {
            // Elements fills the chart and writes the title every second.
            Elements.netGraph = chart1;
            Elements.formNetGraph = this;
            Elements.setNetGraphColor();

            Icon = Properties.Resources.icon128;
            setTheme();

            // These are marker strings, not .NET formats; the chart passes them to FormatNumber,
            // which picks the label text.
            chart1.ChartAreas[0].AxisY.LabelStyle.Format = "MyAxisY";
            chart1.ChartAreas[0].AxisX.LabelStyle.Format = "MyAxisX";
        }

        public void setTheme()
        {
            Theme.setForm(this);
        }

        private void chart1_FormatNumber(object sender, FormatNumberEventArgs e)
        {
            switch (e.Format)
            {
                case "MyAxisY":
                    e.LocalizedValue = Elements.downUpFormat(e.Value);
                    break;
                case "MyAxisX":
                    e.LocalizedValue = "";
                    break;
            }
        }

        private void FormNetGraph_LocationChanged(object sender, EventArgs e)
        {
            Elements.formNetgPosX = Location.X;
            Elements.formNetgPosY = Location.Y;
        }

        private void FormNetGraph_Resize(object sender, EventArgs e)
        {
            // Size is the outer window size, not the client area.
            Elements.formNetgSizeX = Size.Width;
            Elements.formNetgSizeY = Size.Height;
        }
    }
}
