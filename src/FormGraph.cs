using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace myresources
{
    public partial class FormGraph : Form
    {
        public FormGraph()
        {
            InitializeComponent();
            // Elements takes the chart from the Tag.
            Tag = chart1;
        }

        private void FormGraph_Load(object sender, EventArgs e)
        {
            Icon = Properties.Resources.icon128;
            setTheme();
        }

        public void setTheme()
        {
            Theme.setForm(this);
        }

        private void FormGraph_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Elements shows the same instance again, so a close by hand only hides it.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }

        private void chart1_FormatNumber(object sender, FormatNumberEventArgs e)
        {
            switch (e.Format)
            {
                case "MyAxisY":
                    e.LocalizedValue = e.Value.ToString() + "%";
                    break;
                case "MyAxisX":
                    // The live graph keeps no time scale.
                    e.LocalizedValue = "";
                    break;
            }
        }
    }
}
